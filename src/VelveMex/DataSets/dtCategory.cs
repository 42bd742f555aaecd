/*
 * Defines a typed category table and its row type. dtCategory keeps five column fields: InitClass
 * fills them when it creates the columns, and InitVars refreshes them when the columns already
 * exist. Row access, lookup, add and remove go through typed wrappers. NewRowFromBuilder makes
 * every row this table creates a drCategory, which lets the indexer, Find and GetNewRow cast
 * without failing. drCategory reads its values through the column fields of its owning table.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace VelveMex.DataSets
{
    public class dtCategory : BrironexDataTable
    {

        public BrironexDataColumn PKCategoryIDColumn;
        public BrironexDataColumn CategoryColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtCategory()
        {
            this.TableName = "Category_Mas";
            // The key array holds whatever PKCategoryIDColumn refers to when this body runs. Find
            // depends on this key, because Rows.Find searches the primary-key column and throws
            // MissingPrimaryKeyException when none is set.
            this.PrimaryKey = new BrironexDataColumn[] { PKCategoryIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            PKCategoryIDColumn = AddDataColumn("PKCategoryID", typeof(long));
            CategoryColumn = AddDataColumn("Category", typeof(string));
            ModeFormColumn = AddDataColumn("ModeForm", typeof(long));
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime));
        }

        internal override void InitVars()
        {
            // Columns[name] returns null for a missing name, so a table lacking one of these
            // columns leaves that field null and the matching drCategory property falls back to
            // its default.
            PKCategoryIDColumn = ((BrironexDataColumn)(Columns["PKCategoryID"]));
            CategoryColumn = ((BrironexDataColumn)(Columns["Category"]));
            ModeFormColumn = ((BrironexDataColumn)(Columns["ModeForm"]));
            FKUserIDColumn = ((BrironexDataColumn)(Columns["FKUserID"]));
            DATE_MODIFIEDColumn = ((BrironexDataColumn)(Columns["DATE_MODIFIED"]));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drCategory Find(object Key)
        {
            // Key is matched against PKCategoryID, and no match returns null.
            return ((drCategory)(this.Rows.Find(Key)));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtCategory(global::System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            // Settings are copied only where the source table differs from its DataSet, so
            // table.DataSet must be non-null or these comparisons throw NullReferenceException. No
            // columns or rows are copied.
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
        public drCategory this[int index]
        {
            get
            {
                // Rows[index] throws IndexOutOfRangeException outside 0 to Count-1.
                return ((drCategory)(this.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drCategory row)
        {
            // The row must be detached and created by this table; Rows.Add throws
            // ArgumentException for a row of another table.
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // Clone and Copy call CreateInstance, so copies are dtCategory rather than plain
            // DataTable.
            return new dtCategory();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drCategory GetNewRow()
        {
            drCategory row = ((drCategory)(this.NewRow()));
            // The row is still detached, and every new row starts with key 0, so adding a second
            // one while another row already holds 0 conflicts on the primary key when constraints
            // are enforced.
            row.PKCategoryID = 0;
            return row;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new drCategory(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Type GetRowType()
        {
            return typeof(drCategory);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drCategory row)
        {
            // Rows.Remove deletes the row and accepts the change at once, so the row leaves the
            // table without a pending Deleted state.
            this.Rows.Remove(row);
        }
    }
    public class drCategory : BrironexDataRow
    {
        private dtCategory tableCategory;
        internal drCategory(global::System.Data.DataRowBuilder rb)
            : base(rb)
        {
            tableCategory = ((dtCategory)(this.Table));
        }

        public long PKCategoryID
        {
            get
            {
                // DBNull or a missing column makes the cast or the lookup throw, and the catch
                // returns 0, so unset keys read as 0.
                try
                {
                    return ((long)(this[tableCategory.PKCategoryIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableCategory.PKCategoryIDColumn] = value;
            }
        }
        public string Category
        {
            get
            {
                try
                {
                    return ((string)(this[tableCategory.CategoryColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                this[tableCategory.CategoryColumn] = value;
            }
        }
        public long ModeForm
        {
            get
            {
                try
                {
                    return ((long)(this[tableCategory.ModeFormColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableCategory.ModeFormColumn] = value;
            }
        }
        public long FKUserID
        {
            get
            {
                try
                {
                    return ((long)(this[tableCategory.FKUserIDColumn]));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this[tableCategory.FKUserIDColumn] = value;
            }
        }
        public System.DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[tableCategory.DATE_MODIFIEDColumn]));
                }
                catch
                {
                    // A null DATE_MODIFIED reads as the current time, which changes from one read
                    // to the next.
                    return System.DateTime.Now;
                }
            }
            set
            {
                this[tableCategory.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
