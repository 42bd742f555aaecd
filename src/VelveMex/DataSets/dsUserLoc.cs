/*
 * Typed table and row for user and location id pairs, each with a location name, a branch id and
 * name, and a bool Select flag. The table creates its columns in InitClass, rebinds them by name
 * in InitVars, and builds drUserLoc rows through NewRowFromBuilder so that Find, the indexer and
 * GetNewRow can cast. The row reads and writes cells through the table's column fields, and its
 * getters turn DBNull or any read error into 0, an empty string or false.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
    public class dtUserLoc : BrironexDataTable
    {
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn FKLocationIDColumn;
        public BrironexDataColumn StockLocationColumn;
        public BrironexDataColumn SelectColumn;
        public BrironexDataColumn FKBranchIDColumn;
        public BrironexDataColumn BranchColumn;

        public dtUserLoc()
        {
            // dsStockLocation finds this table by this name, so changing it breaks the lookup
            // there.
            TableName = "UserLoc";
            // The key uses the fields InitClass fills, so they must be set before this line runs;
            // a second row with the same user and location pair then throws ConstraintException.
            PrimaryKey = new BrironexDataColumn[] { FKUserIDColumn, FKLocationIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            FKLocationIDColumn = AddDataColumn("FKLocationID", typeof(long));
            StockLocationColumn = AddDataColumn("StockLocation", typeof(string), "Location");
            SelectColumn = AddDataColumn("Select", typeof(bool), "true");
            FKBranchIDColumn = AddDataColumn("FKBranchID", typeof(long), "FKBranchID/N");
            BranchColumn = AddDataColumn("Branch", typeof(string), "Branch");
        }
        /// <summary>
        /// Looks columns up by name; a missing one leaves its field null, so that property reads
        /// its default and its setter throws.
        /// </summary>
        internal override void InitVars()
        {
            FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            FKLocationIDColumn = (BrironexDataColumn)Columns["FKLocationID"];
            StockLocationColumn = (BrironexDataColumn)Columns["StockLocation"];
            SelectColumn = (BrironexDataColumn)Columns["Select"];
            FKBranchIDColumn = (BrironexDataColumn)Columns["FKBranchID"];
            BranchColumn = (BrironexDataColumn)Columns["Branch"];
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drUserLoc Find(object Key)
        {
            // Pass the key as object[] in key order, user then location, e.g. Find(new object[] {
            // 4L, 9L }); a lone value throws ArgumentException because the key has two columns,
            // and no match returns null.
            return ((drUserLoc)(Key is object[] ? this.Rows.Find((object[])Key) : this.Rows.Find(Key)));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtUserLoc(DataTable table)
        {
            // Copies the source's name, prefix and capacity, but its case, locale and namespace
            // only where they differ from its DataSet; no columns or rows come along, and a source
            // with no DataSet throws here.
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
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
        public drUserLoc this[int index]
        {
            get
            {
                return ((drUserLoc)(this.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drUserLoc row)
        {
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            return (new dtUserLoc());
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drUserLoc GetNewRow()
        {
            // New rows start at key (0, 0) and stay detached until AddRow, so adding two without
            // setting ids breaks the key.
            drUserLoc newVal = (drUserLoc)this.NewRow();
            newVal.FKUserID = 0;
            newVal.FKLocationID = 0;
            return newVal;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // Every row this table makes comes from here, which keeps the drUserLoc casts in Find
            // and the indexer valid.
            return (new drUserLoc(builder));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            return typeof(drUserLoc);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drUserLoc row)
        {
            // Remove takes the row out immediately instead of marking it Deleted, so no delete
            // reaches a later update.
            this.Rows.Remove(row);
        }
    }

    public class drUserLoc : BrironexDataRow
    {
        private dtUserLoc tableUserLoc;

        internal drUserLoc(DataRowBuilder rb)
            : base(rb)
        {
            // Assumes a dtUserLoc built this row; any other table type throws
            // InvalidCastException.
            tableUserLoc = (dtUserLoc)Table;
        }

        #region Properties
        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(base[tableUserLoc.FKUserIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableUserLoc.FKUserIDColumn] = value;
            }
        }

        public long FKLocationID
        {
            get
            {
                try
                {
                    return ((long)(base[tableUserLoc.FKLocationIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableUserLoc.FKLocationIDColumn] = value;
            }
        }

        public string StockLocation
        {
            get
            {
                try
                {
                    return ((string)(base[tableUserLoc.StockLocationColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableUserLoc.StockLocationColumn] = value;
            }
        }

        /// <summary>
        /// A DBNull cell reads false, the same as a stored false.
        /// </summary>
        public bool Select
        {
            get
            {
                try
                {
                    return ((bool)(base[tableUserLoc.SelectColumn]));
                }
                catch (System.Exception e)
                {
                    return false;
                }
            }
            set
            {
                base[tableUserLoc.SelectColumn] = value;
            }
        }

        /// <summary>
        /// FKBranchID and Branch are separate columns, and writing one leaves the other as it was.
        /// </summary>
        public long FKBranchID
        {
            get
            {
                try
                {
                    return ((long)(base[tableUserLoc.FKBranchIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableUserLoc.FKBranchIDColumn] = value;
            }
        }

        public string Branch
        {
            get
            {
                try
                {
                    return ((string)(base[tableUserLoc.BranchColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableUserLoc.BranchColumn] = value;
            }
        }
        #endregion
    }
}
