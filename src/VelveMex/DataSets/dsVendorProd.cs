/*
 * Typed table and row for product-vendor entries keyed by a single PKProdVendorID, each carrying a
 * product id, display name, decimal discount, vendor id and two int mode fields. The table adds
 * its columns in InitClass, rebinds them by name in InitVars and makes every row a drVendorProd,
 * so Find, the indexer and GetNewRow can cast. The row's properties read and write cells through
 * those column fields, and its getters return 0 or an empty string when a cell is DBNull or
 * unreadable.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
    public class dtVendorProd : BrironexDataTable
    {
        public BrironexDataColumn FKProdIDColumn;
        public BrironexDataColumn NameToDisplayColumn;
        public BrironexDataColumn DiscountColumn;
        public BrironexDataColumn FKVendorIDColumn;
        public BrironexDataColumn PKProdVendorIDColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn PrevModeFormColumn;

        public dtVendorProd()
        {
            TableName = "ProdDtl";
            // The key is one column, built from a field InitClass must already have set; two rows
            // with the same PKProdVendorID throw ConstraintException on add.
            PrimaryKey = new BrironexDataColumn[] { PKProdVendorIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            FKProdIDColumn = AddDataColumn("FKProdID", typeof(long), "FKProdID/N");
            NameToDisplayColumn = AddDataColumn("NameToDisplay", typeof(string), 100, "NameToDisplay");
            DiscountColumn = AddDataColumn("Discount", typeof(decimal));
            FKVendorIDColumn = AddDataColumn("FKVendorID", typeof(long), "FKVendorID/N");
            PKProdVendorIDColumn = AddDataColumn("PKProdVendorID", typeof(long), "PKProdVendorID/N");
            // PrevModeForm is added before ModeForm, so it comes first in Columns. InitVars and
            // the row bind by name, so the order shows only where Columns is walked by index.
            PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
            ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
        }
        /// <summary>
        /// Rebinds each field by column name; a name missing from Columns leaves its field null,
        /// and that property then reads 0 or an empty string while its setter throws.
        /// </summary>
        internal override void InitVars()
        {
            FKProdIDColumn = (BrironexDataColumn)Columns["FKProdID"];
            NameToDisplayColumn = (BrironexDataColumn)Columns["NameToDisplay"];
            DiscountColumn = (BrironexDataColumn)Columns["Discount"];
            FKVendorIDColumn = (BrironexDataColumn)Columns["FKVendorID"];
            PKProdVendorIDColumn = (BrironexDataColumn)Columns["PKProdVendorID"];
            PrevModeFormColumn = (BrironexDataColumn)Columns["PrevModeForm"];
            ModeFormColumn = (BrironexDataColumn)Columns["ModeForm"];
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drVendorProd Find(object Key)
        {
            // Takes one key value, e.g. Find(42L), and returns null when no row matches. Unlike
            // the two-key tables, it does not unpack object[], so an array is passed on as a
            // single value.
            return ((drVendorProd)(this.Rows.Find(Key)));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtVendorProd(DataTable table)
        {
            // Copies only settings, not columns or rows. CaseSensitive, Locale and Namespace come
            // across only where they differ from the source's DataSet, and a source without a
            // DataSet throws.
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
        public drVendorProd this[int index]
        {
            get
            {
                return ((drVendorProd)(this.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drVendorProd row)
        {
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            // Clone and Copy use this so the copy stays a dtVendorProd.
            return (new dtVendorProd());
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drVendorProd GetNewRow()
        {
            drVendorProd newVal = (drVendorProd)this.NewRow();
            // Only the key is set. Every new row starts at key 0, so a second row added before its
            // key changes throws ConstraintException; the other cells keep their column defaults.
            newVal.PKProdVendorID = 0;
            return newVal;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // Every row this table makes comes from here, which keeps the drVendorProd casts in
            // Find, the indexer and GetNewRow valid.
            return (new drVendorProd(builder));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override Type GetRowType()
        {
            return typeof(drVendorProd);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drVendorProd row)
        {
            // Remove discards the row instead of marking it Deleted, so a later adapter update
            // sends no delete for it.
            this.Rows.Remove(row);
        }
    }


    public class drVendorProd : BrironexDataRow
    {
        private dtVendorProd tableVendorProd;

        internal drVendorProd(DataRowBuilder rb)
            : base(rb)
        {
            // Assumes the row came from a dtVendorProd; any other table type throws
            // InvalidCastException here.
            tableVendorProd = (dtVendorProd)Table;
        }

        #region Properties
        public long FKProdID
        {
            get
            {
                try
                {
                    return ((long)(base[tableVendorProd.FKProdIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableVendorProd.FKProdIDColumn] = value;
            }
        }

        public string NameToDisplay
        {
            get
            {
                try
                {
                    return ((string)(base[tableVendorProd.NameToDisplayColumn]));
                }
                catch (System.Exception e)
                {
                    return "";
                }
            }
            set
            {
                base[tableVendorProd.NameToDisplayColumn] = value;
            }
        }

        /// <summary>
        /// DBNull reads 0, so an unset discount and a zero discount look the same. The value comes
        /// back as stored, with no scaling or range check here.
        /// </summary>
        public decimal Discount
        {
            get
            {
                try
                {
                    return ((decimal)(base[tableVendorProd.DiscountColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableVendorProd.DiscountColumn] = value;
            }
        }

        public long FKVendorID
        {
            get
            {
                try
                {
                    return ((long)(base[tableVendorProd.FKVendorIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableVendorProd.FKVendorIDColumn] = value;
            }
        }

        /// <summary>
        /// 0 is both the key GetNewRow assigns and the fallback for a DBNull or unreadable cell.
        /// </summary>
        public long PKProdVendorID
        {
            get
            {
                try
                {
                    return ((long)(base[tableVendorProd.PKProdVendorIDColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableVendorProd.PKProdVendorIDColumn] = value;
            }
        }

        /// <summary>
        /// ModeForm and PrevModeForm are independent int columns; writing one does not copy
        /// anything into the other.
        /// </summary>
        public int ModeForm
        {
            get
            {
                try
                {
                    return ((int)(base[tableVendorProd.ModeFormColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableVendorProd.ModeFormColumn] = value;
            }
        }

        public int PrevModeForm
        {
            get
            {
                try
                {
                    return ((int)(base[tableVendorProd.PrevModeFormColumn]));
                }
                catch (System.Exception e)
                {
                    return 0;
                }
            }
            set
            {
                base[tableVendorProd.PrevModeFormColumn] = value;
            }
        }
        #endregion
    }
}
