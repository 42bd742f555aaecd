/*
 * Defines a typed table of customer-to-location links and its row type. The table declares its
 * columns in InitClass, rebinds the column fields by name in InitVars, and adds typed Find,
 * indexer, add, remove and select helpers. NewRowFromBuilder and GetRowType make every row it
 * creates a drCustomerLOCDtl, which the casts in Find, the indexer, GetNewRow and GetSelectedRows
 * rely on. The key is the pair of customer and location ids, so each pair can appear only once,
 * and the row's getters turn DBNull or read errors into 0 or an empty string.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
    public class dtCustomerLOCDtl : BrironexDataTable
    {
        /// <summary>
        /// Column handles the row properties index by; they are null until InitClass or InitVars
        /// assigns them.
        /// </summary>
        public BrironexDataColumn FKCustomerIDColumn;
        public BrironexDataColumn FKLocationIDColumn;
        /// <summary>
        /// These keep the same long type as the key columns, but nothing in this file links their
        /// values to FKCustomerID or FKLocationID.
        /// </summary>
        public BrironexDataColumn pFKCustomerIDColumn;
        public BrironexDataColumn pFKLocationIDColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn PrevModeFormColumn;
        public BrironexDataColumn CustomerColumn;
        public BrironexDataColumn StockLocationColumn;

        public dtCustomerLOCDtl()
        {
            // dsStockLocation renames this table to CustLoc after construction, so this name holds
            // only when the table is used on its own.
            TableName = "CustomerLoc_Lnk";
            // Builds the key from the fields InitClass assigns, so those fields must be set before
            // this body runs. With the key in place, adding a second row with the same customer
            // and location pair throws ConstraintException.
            PrimaryKey = new BrironexDataColumn[] { FKCustomerIDColumn, FKLocationIDColumn };
        }

        /// <summary>
        /// Creates the columns on a fresh table and keeps their handles; the order of the
        /// AddDataColumn calls sets the order of Columns.
        /// </summary>
        internal override void InitClass()
        {
            base.InitClass();
            FKCustomerIDColumn = AddDataColumn("FKCustomerID", typeof(long), "FKCustomerID/N");
            FKLocationIDColumn = AddDataColumn("FKLocationID", typeof(long), "FKLocationID/N");
            pFKCustomerIDColumn = AddDataColumn("pFKCustomerID", typeof(long), "pFKCustomerID/N");
            pFKLocationIDColumn = AddDataColumn("pFKLocationID", typeof(long), "pFKLocationID/N");
            ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
            CustomerColumn = AddDataColumn("Customer", typeof(string), "Customer/L");
            StockLocationColumn = AddDataColumn("StockLocation", typeof(string));
        }
        /// <summary>
        /// Rebinds the handles by column name for a table whose columns already exist. A name
        /// missing from Columns leaves its field null; that property then reads its default, and
        /// its setter throws.
        /// </summary>
        internal override void InitVars()
        {
            FKCustomerIDColumn = (BrironexDataColumn)Columns["FKCustomerID"];
            FKLocationIDColumn = (BrironexDataColumn)Columns["FKLocationID"];
            pFKCustomerIDColumn = (BrironexDataColumn)Columns["pFKCustomerID"];
            pFKLocationIDColumn = (BrironexDataColumn)Columns["pFKLocationID"];
            ModeFormColumn = (BrironexDataColumn)Columns["ModeForm"];
            PrevModeFormColumn = (BrironexDataColumn)Columns["PrevModeForm"];
            CustomerColumn = (BrironexDataColumn)Columns["Customer"];
            StockLocationColumn = (BrironexDataColumn)Columns["StockLocation"];
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drCustomerLOCDtl Find(object Key)
        {
            // An object[] is matched against both key columns in order, customer then location,
            // e.g. Find(new object[] { 12L, 3L }). A single non-array value goes to the one-value
            // Find, which throws ArgumentException because the key has two columns. No match
            // returns null.
            return ((drCustomerLOCDtl)(Key is object[] ? this.Rows.Find((object[])Key) : this.Rows.Find(Key)));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtCustomerLOCDtl(DataTable table)
        {
            // Copies table settings only, not columns or rows. table.DataSet must not be null, or
            // the comparisons below throw NullReferenceException.
            this.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only where the source differs from
            // its DataSet, so otherwise this table keeps inheriting them from whatever set it
            // joins.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their culture name strings, not by reference.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drCustomerLOCDtl this[int index]
        {
            get
            {
                return ((drCustomerLOCDtl)(this.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drCustomerLOCDtl row)
        {
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            // Clone and Copy call this to make a new instance of the same typed class.
            return (new dtCustomerLOCDtl());
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drCustomerLOCDtl GetNewRow()
        {
            // The row stays detached until AddRow. Both key cells start at 0, so two new rows
            // added without setting their ids collide on the key (0, 0).
            drCustomerLOCDtl newVal = (drCustomerLOCDtl)this.NewRow();
            newVal.FKCustomerID = 0;
            newVal.FKLocationID = 0;
            return newVal;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // NewRow and row loading go through this, so every row in this table is a
            // drCustomerLOCDtl.
            return (new drCustomerLOCDtl(builder));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            // Select builds its result array with this type, which is what lets GetSelectedRows
            // cast the whole array.
            return typeof(drCustomerLOCDtl);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drCustomerLOCDtl row)
        {
            // Rows.Remove drops the row outright rather than leaving it marked Deleted, so a later
            // adapter update sees no delete for it.
            this.Rows.Remove(row);
        }

        public drCustomerLOCDtl[] GetSelectedRows(string Expr)
        {
            // Expr uses DataTable filter syntax, e.g. "FKCustomerID = 12". No match gives an empty
            // array; a malformed expression throws, and nothing here catches it.
            DataRow[] rows = Select(Expr);
            return (drCustomerLOCDtl[])rows;
        }
    }

    public class drCustomerLOCDtl : BrironexDataRow
    {
        private dtCustomerLOCDtl tableCustomerLOCDtl;

        internal drCustomerLOCDtl(DataRowBuilder rb)
            : base(rb)
        {
            // Like the other rows, this cast assumes the row was built by a dtCustomerLOCDtl.
            tableCustomerLOCDtl = (dtCustomerLOCDtl)Table;
        }

        #region Properties

        /// <summary>
        /// A DBNull key part reads 0, which is also the value GetNewRow puts in, so 0 can't tell an
        /// unset link from a fresh row.
        /// </summary>
        public long FKCustomerID
        {
            get
            {
                try
                {
                    return ((long)(base[tableCustomerLOCDtl.FKCustomerIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableCustomerLOCDtl.FKCustomerIDColumn] = value;
            }
        }

        public long FKLocationID
        {
            get
            {
                try
                {
                    return ((long)(base[tableCustomerLOCDtl.FKLocationIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableCustomerLOCDtl.FKLocationIDColumn] = value;
            }
        }

        public long pFKCustomerID
        {
            get
            {
                try
                {
                    return ((long)(base[tableCustomerLOCDtl.pFKCustomerIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableCustomerLOCDtl.pFKCustomerIDColumn] = value;
            }
        }

        public long pFKLocationID
        {
            get
            {
                try
                {
                    return ((long)(base[tableCustomerLOCDtl.pFKLocationIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableCustomerLOCDtl.pFKLocationIDColumn] = value;
            }
        }

        /// <summary>
        /// DBNull reads as 0 here and in PrevModeForm; the two values are stored independently.
        /// </summary>
        public int ModeForm
        {
            get
            {
                try
                {
                    return ((int)(base[tableCustomerLOCDtl.ModeFormColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableCustomerLOCDtl.ModeFormColumn] = value;
            }
        }

        public int PrevModeForm
        {
            get
            {
                try
                {
                    return ((int)(base[tableCustomerLOCDtl.PrevModeFormColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableCustomerLOCDtl.PrevModeFormColumn] = value;
            }
        }

        public string Customer
        {
            get
            {
                try
                {
                    return ((string)(base[tableCustomerLOCDtl.CustomerColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableCustomerLOCDtl.CustomerColumn] = value;
            }
        }

        public string StockLocation
        {
            get
            {
                try
                {
                    return ((string)(base[tableCustomerLOCDtl.StockLocationColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableCustomerLOCDtl.StockLocationColumn] = value;
            }
        }
        #endregion
    }
}
