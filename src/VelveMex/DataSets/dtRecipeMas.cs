/*
 * Defines the Recipe_Mas table and its typed row drRecipe. InitClass adds five columns and stores
 * them in the fields that drRecipe reads, and InitVars fetches the same fields back from Columns
 * by name. A second, internal constructor copies naming and locale settings from an existing
 * DataTable. NewRowFromBuilder, GetRowType and CreateInstance keep rows and clones typed.
 */
namespace VelveMex.DataSets
{
    using System;
    using System.Data;
    using System.Diagnostics;

     public class dtRecipeMas : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn RecipeColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtRecipeMas()
        {
            TableName = "Recipe_Mas";
            // Built from PKIDColumn as it is when this line runs, so that field must already be
            // set by then.
            this.PrimaryKey = new BrironexDataColumn[] { this.PKIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(System.Int64), "PKID/L", 0);
            RecipeColumn = AddDataColumn("Recipe", typeof(System.String), 100, "Recipe");
            UserNameColumn = AddDataColumn("UserName", typeof(System.String), 100, "UserName/L");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }

        internal override void InitVars()
        {
            this.PKIDColumn = (BrironexDataColumn)Columns["PKID"];
            this.RecipeColumn = (BrironexDataColumn)Columns["Recipe"];
            this.UserNameColumn = (BrironexDataColumn)Columns["UserName"];
            this.FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)Columns["DATE_MODIFIED"];
        }

        [DebuggerNonUserCode]
        public drRecipe Find(object Key)
        {
            // Needs the PKID primary key. Returns null when no row has the given key.
            return (drRecipe)Rows.Find(Key);
        }

        [DebuggerNonUserCode]
        internal dtRecipeMas(DataTable table)
        {
            TableName = table.TableName;
            // table.DataSet must be non-null, since each check reads it. CaseSensitive, Locale and
            // Namespace are copied only where the source differs from its data set.
            if (table.CaseSensitive != table.DataSet.CaseSensitive)
            {
                this.CaseSensitive = table.CaseSensitive;
            }

            // Locales are compared by their culture-name strings.
            if (table.Locale.ToString() != table.DataSet.Locale.ToString())
            {
                this.Locale = table.Locale;
            }

            if (table.Namespace != table.DataSet.Namespace)
            {
                this.Namespace = table.Namespace;
            }

            // Prefix and MinimumCapacity are copied as they are. Columns and rows are not copied.
            Prefix = table.Prefix;
            MinimumCapacity = table.MinimumCapacity;
        }

        [DebuggerNonUserCode]
        public drRecipe this[int index]
        {
            get
            {
                return (drRecipe)Rows[index];
            }
        }

        [DebuggerNonUserCode]
        public void AddRow(drRecipe row)
        {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode]
        protected override DataTable CreateInstance()
        {
            return new dtRecipeMas();
        }

        [DebuggerNonUserCode]
        public drRecipe GetNewRow()
        {
            drRecipe NewRow = (drRecipe)this.NewRow();

            // Gives a detached row with PKID 0; AddRow must be called to put it in the table.
            NewRow.PKID = 0;
            return NewRow;
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new drRecipe(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(drRecipe);
        }

        [DebuggerNonUserCode]
        public void RemoveRow(drRecipe row)
        {
            // Removes the row from the collection outright instead of marking it Deleted.
            this.Rows.Remove(row);
        }

   }
}
