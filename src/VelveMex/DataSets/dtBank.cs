/*
 * Defines a typed DataTable named "Bank_Mas" with sixteen columns (four long, eleven string and
 * one DateTime) and PKID as its primary key. InitClass creates the columns into public fields, and
 * InitVars rebinds those fields by name to columns that already exist. The builder, row-type and
 * instance overrides make the table produce drBank rows and dtBank copies. GetNewRow hands out a
 * detached row with PKID set to 0, and AddRow puts a row into the table, which is when the key is
 * checked.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for drBank rows, stored under the table name "Bank_Mas" and keyed on PKID.
    /// </summary>
    public class dtBank : BrironexDataTable
    {
        /// <summary>
        /// Each column field is null until InitClass or InitVars assigns it, and the primary key
        /// below needs PKIDColumn to be set first.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn BankColumn;
        public BrironexDataColumn AddressColumn;
        public BrironexDataColumn FKStationIDColumn;
        public BrironexDataColumn FKLocalityIDColumn;
        public BrironexDataColumn StationColumn;
        public BrironexDataColumn LocalityColumn;
        public BrironexDataColumn PincodeColumn;
        public BrironexDataColumn EmailColumn;
        public BrironexDataColumn WebsiteColumn;
        public BrironexDataColumn Phone1Column;
        public BrironexDataColumn Phone2Column;
        public BrironexDataColumn FaxColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtBank()
            : base()
        {
            this.TableName = "Bank_Mas";
            // PKIDColumn must already hold its column when this line runs; if the field were still
            // null, the key could not be set. Once the key is in place, Rows.Find takes a PKID
            // value, and each PKID can appear on only one row.
            this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        internal override void InitClass()
        {
            // The base setup runs before any column is added, and the columns follow in the order
            // listed.
            base.InitClass();
            // PKID is an Int64 column and the only key column.
            PKIDColumn = AddDataColumn("PKID", typeof(long));
            BankColumn = AddDataColumn("Bank", typeof(string));
            AddressColumn = AddDataColumn("Address", typeof(string));
            FKStationIDColumn = AddDataColumn("FKStationID", typeof(long));
            FKLocalityIDColumn = AddDataColumn("FKLocalityID", typeof(long));
            StationColumn = AddDataColumn("Station", typeof(string));
            LocalityColumn = AddDataColumn("Locality", typeof(string));
            PincodeColumn = AddDataColumn("Pincode", typeof(string));
            EmailColumn = AddDataColumn("Email", typeof(string));
            WebsiteColumn = AddDataColumn("Website", typeof(string));
            Phone1Column = AddDataColumn("Phone1", typeof(string));
            Phone2Column = AddDataColumn("Phone2", typeof(string));
            FaxColumn = AddDataColumn("Fax", typeof(string));
            UserNameColumn = AddDataColumn("UserName", typeof(string));
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime));
        }

        internal override void InitVars()
        {
            // Columns is searched by name and returns null for an unknown name, so these names
            // must match the ones given in InitClass or the field is left null.
            PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            BankColumn = (BrironexDataColumn)this.Columns["Bank"];
            AddressColumn = (BrironexDataColumn)this.Columns["Address"];
            FKStationIDColumn = (BrironexDataColumn)this.Columns["FKStationID"];
            FKLocalityIDColumn = (BrironexDataColumn)this.Columns["FKLocalityID"];
            StationColumn = (BrironexDataColumn)this.Columns["Station"];
            LocalityColumn = (BrironexDataColumn)this.Columns["Locality"];
            PincodeColumn = (BrironexDataColumn)this.Columns["Pincode"];
            EmailColumn = (BrironexDataColumn)this.Columns["Email"];
            WebsiteColumn = (BrironexDataColumn)this.Columns["Website"];
            Phone1Column = (BrironexDataColumn)this.Columns["Phone1"];
            Phone2Column = (BrironexDataColumn)this.Columns["Phone2"];
            FaxColumn = (BrironexDataColumn)this.Columns["Fax"];
            UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
            FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drBank this[int index]
        {
            // The cast relies on NewRowFromBuilder making drBank rows; valid indexes run from 0 to
            // Rows.Count - 1, so on a five-row table this[5] throws IndexOutOfRangeException.
            get { return (drBank)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // Lets Clone and Copy return a dtBank rather than a plain DataTable.
            return new dtBank();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new drBank(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drBank GetNewRow()
        {
            // NewRow builds the row with this table's columns but leaves it detached; the PKID key
            // is only checked once the row is added.
            drBank retValue = (drBank)this.NewRow();
            retValue.PKID = 0;
            return retValue;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void AddRow(drBank row)
        {
            // The key is enforced here: adding a row whose PKID is already in the table throws
            // ConstraintException, and adding a row that already belongs to the table throws
            // ArgumentException.
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            // Tells the table that its rows are drBank, so typed row arrays, such as those built
            // by Select, can be cast to drBank[].
            return typeof(drBank);
        }
    }
}
