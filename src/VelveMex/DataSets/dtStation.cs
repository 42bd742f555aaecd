/*
 * Defines a typed table of seven columns keyed on PKID. NewRowFromBuilder makes its rows
 * drStation, and the typed indexer reads them back.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for drStation rows, stored under the table name "Station_Mas" and keyed on PKID.
    /// </summary>
    public class dtStation : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn StationColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn DistrictColumn;
        public BrironexDataColumn FKDistrictIDColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtStation()
            : base()
        {
            this.TableName = "Station_Mas";
            // PKIDColumn must already hold the column when this runs, so this line depends on
            // InitClass having set it. As the key, PKID becomes unique and non-null, so adding a
            // second row with PKID 5 throws.
            this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        internal override void InitClass()
        {
            // base.InitClass runs first, and the fields assigned after it include the one the
            // constructor's primary key uses.
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(long));
            StationColumn = AddDataColumn("Station", typeof(string));
            UserNameColumn = AddDataColumn("UserName", typeof(string));
            DistrictColumn = AddDataColumn("District", typeof(string));
            FKDistrictIDColumn = AddDataColumn("FKDistrictID", typeof(long));
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            // DATE_MODIFIED is a plain DateTime column, and nothing in this table fills it in when
            // a row is added or changed.
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime));
        }

        internal override void InitVars()
        {
            // Rebinding by name matters most for PKIDColumn, because the constructor's key uses
            // that field. A renamed column would leave it null.
            PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            StationColumn = (BrironexDataColumn)this.Columns["Station"];
            UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
            DistrictColumn = (BrironexDataColumn)this.Columns["District"];
            FKDistrictIDColumn = (BrironexDataColumn)this.Columns["FKDistrictID"];
            FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drStation this[int index]
        {
            get { return (drStation)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new dtStation();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drStation(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            return typeof(drStation);
        }
    }
}
