/*
 * Defines a typed HSN_Mas table keyed on PKID, with columns for the HSN code, description, an
 * FKGSTID link, and the user and time of last change. InitClass creates the seven columns without
 * captions or defaults, InitVars binds the fields to them by name, and the indexer and row factory
 * make every row a drHSN.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for drHSN rows, stored under the table name "HSN_Mas" and keyed on PKID.
    /// </summary>
    public class dtHSN : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn HSNCODEColumn;
        public BrironexDataColumn DescriptionColumn;
        public BrironexDataColumn FKGSTIDColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtHSN()
            : base()
        {
            this.TableName = "HSN_Mas";
            // PKID has no default, and the key makes it non-null, so each row needs its PKID set
            // before it is added. A repeated value throws ConstraintException.
            this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(long));
            HSNCODEColumn = AddDataColumn("HSNCODE", typeof(string));
            DescriptionColumn = AddDataColumn("Description", typeof(string));
            FKGSTIDColumn = AddDataColumn("FKGSTID", typeof(long));
            UserNameColumn = AddDataColumn("UserName", typeof(string));
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime));
        }

        /// <summary>
        /// Names here must match InitClass exactly; a name that is not found leaves its field null.
        /// </summary>
        internal override void InitVars()
        {
            PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            HSNCODEColumn = (BrironexDataColumn)this.Columns["HSNCODE"];
            DescriptionColumn = (BrironexDataColumn)this.Columns["Description"];
            FKGSTIDColumn = (BrironexDataColumn)this.Columns["FKGSTID"];
            UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
            FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drHSN this[int index]
        {
            // Throws for an index outside the row range. The class has no Find or AddRow, so
            // callers look up and add rows through Rows.
            get { return (drHSN)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // Clone and Copy create the copy here, so it keeps the typed class.
            return new dtHSN();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drHSN(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            return typeof(drHSN);
        }
    }
}
