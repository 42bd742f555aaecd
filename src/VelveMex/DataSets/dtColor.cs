/*
 * Defines a typed DataTable named "Color_Mas" with five columns (two long, two string, one
 * DateTime), keyed on PKID. InitClass creates the columns into public fields and InitVars rebinds
 * them by name. The overrides make the table build drColor rows and dtColor copies. GetNewRow
 * returns a detached row with PKID set to 0, and AddRow inserts it, which is when the key is
 * checked.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for drColor rows, stored under the table name "Color_Mas" and keyed on PKID.
    /// </summary>
    public class dtColor : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn ColorColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtColor()
            : base()
        {
            this.TableName = "Color_Mas";
            // PKIDColumn must already be assigned when this runs, or the key cannot be set; after
            // that, a second row with an existing PKID is rejected when it is added.
            this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        internal override void InitClass()
        {
            // The base setup comes first, then the five columns follow in this order.
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(long));
            ColorColumn = AddDataColumn("Color", typeof(string));
            UserNameColumn = AddDataColumn("UserName", typeof(string));
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime));
        }

        internal override void InitVars()
        {
            // Names are looked up in Columns, which gives null for an unknown name, so they must
            // match InitClass exactly.
            PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            ColorColumn = (BrironexDataColumn)this.Columns["Color"];
            UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
            FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drColor this[int index]
        {
            // The cast holds because NewRowFromBuilder makes drColor rows; an index equal to
            // Rows.Count throws IndexOutOfRangeException.
            get { return (drColor)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new dtColor();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drColor(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drColor GetNewRow()
        {
            // The new row is detached, so its PKID of 0 is not checked against the key until
            // AddRow.
            drColor retValue = (drColor)this.NewRow();
            retValue.PKID = 0;
            return retValue;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void AddRow(drColor row)
        {
            // Throws ConstraintException if a row with the same PKID is already in the table.
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            return typeof(drColor);
        }
    }
}
