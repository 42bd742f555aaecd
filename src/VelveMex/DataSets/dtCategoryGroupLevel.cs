/*
 * Typed DataTable for the category-group table, whose rows surface as drCategoryGroupLevel.
 * InitClass defines the eight columns and keeps the returned column objects in public fields.
 * InitVars rebinds those fields by column name, and the row properties read their cells through
 * these fields. NewRowFromBuilder and GetRowType make every row this table creates, returns or
 * selects a drCategoryGroupLevel. Find, the indexer, AddRow, GetNewRow and RemoveRow give typed
 * access to the rows.
 */
#region

using System;
using System.Data;
using System.Diagnostics;

using VelveMex;
#endregion

namespace VelveMex.DataSets
{
    public class dtCategoryGroupLevel : BrironexDataTable
    {

        public BrironexDataColumn PKIDColumn;

        public BrironexDataColumn CategoryGroupColumn;

        public BrironexDataColumn GroupLevelColumn;

        public BrironexDataColumn FKCatgGroupIDMasColumn;

        public BrironexDataColumn MasterCategoryColumn;

        public BrironexDataColumn UserNameColumn;

        public BrironexDataColumn FKUserIDColumn;

        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtCategoryGroupLevel()
        {
            this.TableName = "CatgGroup_Mas";
            // The key array takes whatever PKIDColumn holds when this body runs, so it relies on
            // InitClass having filled the field before this point.
            this.PrimaryKey = new BrironexDataColumn[1] { PKIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            // The returned column objects are stored because the row properties index cells with
            // them rather than by name.
            this.PKIDColumn = AddDataColumn("PKID", typeof(System.Int64),"PKID/L",0L);
            this.CategoryGroupColumn = AddDataColumn("CategoryGroup", typeof(System.String), 100, "CategoryGroup");
            this.GroupLevelColumn = AddDataColumn("GroupLevel", typeof(System.Int64), "GroupLevel");
            this.FKCatgGroupIDMasColumn = AddDataColumn("FKCatgGroupIDMas", typeof(System.Int64),"FKCatgGroupIDMas/N");
            this.MasterCategoryColumn = AddDataColumn("MasterCategory", typeof(System.String), 100, "MasterCategory");
            this.UserNameColumn = AddDataColumn("UserName", typeof(System.String), 100, "UserName/L");
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }

        internal override void InitVars()
        {
            // Rebinds each field to the existing column by name. DataColumnCollection returns null
            // for an unknown name, so a missing column leaves its field null.
            this.PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            this.CategoryGroupColumn = (BrironexDataColumn)this.Columns["CategoryGroup"];
            this.GroupLevelColumn = (BrironexDataColumn)this.Columns["GroupLevel"];
            this.FKCatgGroupIDMasColumn = (BrironexDataColumn)this.Columns["FKCatgGroupIDMas"];
            this.MasterCategoryColumn = (BrironexDataColumn)this.Columns["MasterCategory"];
            this.UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
            this.FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drCategoryGroupLevel Find(object Key)
        {
            // Key is matched against the primary key. The result is null when no row matches, and
            // Rows.Find throws MissingPrimaryKeyException if the table has no primary key.
            return (drCategoryGroupLevel)this.Rows.Find(Key);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtCategoryGroupLevel(global::System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            // Copies the source table's settings, not its columns or rows. CaseSensitive, Locale
            // and Namespace are taken only where they differ from the source's DataSet. The source
            // table must belong to a DataSet, or these comparisons throw NullReferenceException.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Compares Locale names. For example, a table in fr-FR inside a DataSet in en-US
            // copies fr-FR, while matching cultures are left untouched.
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drCategoryGroupLevel this[int index]
        {
            get
            {
                // An index outside 0 to Rows.Count - 1 throws IndexOutOfRangeException.
                return ((drCategoryGroupLevel)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drCategoryGroupLevel row)
        {
            // The row must come from this table and must not already be attached; Rows.Add throws
            // otherwise.
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // DataTable.Clone and Copy call this, so a clone keeps this typed class instead of
            // becoming a plain DataTable.
            return new dtCategoryGroupLevel();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drCategoryGroupLevel GetNewRow()
        {
            drCategoryGroupLevel row = (drCategoryGroupLevel)this.NewRow();
            // The new row is detached until it is passed to AddRow. PKID starts at 0, so adding
            // two fresh rows without setting PKID gives them the same key.
            row.PKID = 0;
            return row;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            // DataTable.NewRow calls this hook, which is what makes every row created here a
            // drCategoryGroupLevel.
            return new drCategoryGroupLevel(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType()
        {
            // Reporting the row type lets DataTable build typed row arrays for this table.
            return typeof(drCategoryGroupLevel);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drCategoryGroupLevel row)
        {
            // Rows.Remove drops the row from the table entirely rather than marking it Deleted, so
            // the row does not show up as a deletion among the table's changes.
            this.Rows.Remove(row);
        }
    }
}
