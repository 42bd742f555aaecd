/*
 * Defines a typed table of drAddressBook rows, built like dtAccountMas. InitClass creates the
 * columns, InitVars rebinds the column fields by name, and the overrides make cloned tables and
 * new rows use the typed classes. Unlike that table, it has no GetNewRow or AddRow, so callers
 * create rows with NewRow and attach them with Rows.Add.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for drAddressBook rows, stored under the table name "tblAddressBook_Mas" and keyed on PKID.
    /// </summary>
    public class dtAddressBook : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn NameColumn;
        public BrironexDataColumn AliasColumn;
        public BrironexDataColumn AddressColumn;
        public BrironexDataColumn FKStationIDColumn;
        public BrironexDataColumn StationColumn;
        public BrironexDataColumn FKLocalityIDColumn;
        public BrironexDataColumn LocalityColumn;
        public BrironexDataColumn PincodeColumn;
        public BrironexDataColumn Phone1Column;
        public BrironexDataColumn Phone2Column;
        public BrironexDataColumn FaxColumn;
        public BrironexDataColumn DOBColumn;
        public BrironexDataColumn DOWColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtAddressBook()
            : base()
        {
            this.TableName = "tblAddressBook_Mas";
            // Built from whatever PKIDColumn holds after the base constructor has run. As the key
            // column, PKID rejects nulls and duplicate values.
            this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(long));
            NameColumn = AddDataColumn("Name", typeof(string));
            AliasColumn = AddDataColumn("Alias", typeof(string));
            AddressColumn = AddDataColumn("Address", typeof(string));
            FKStationIDColumn = AddDataColumn("FKStationID", typeof(long));
            StationColumn = AddDataColumn("Station", typeof(string));
            FKLocalityIDColumn = AddDataColumn("FKLocalityID", typeof(long));
            LocalityColumn = AddDataColumn("Locality", typeof(string));
            PincodeColumn = AddDataColumn("Pincode", typeof(string));
            Phone1Column = AddDataColumn("Phone1", typeof(string));
            Phone2Column = AddDataColumn("Phone2", typeof(string));
            FaxColumn = AddDataColumn("Fax", typeof(string));
            // Email and Web are added without a field, so InitVars has nothing to rebind for them
            // and code reaches them only through Columns by name.
            AddDataColumn("Email", typeof(string));
            AddDataColumn("Web", typeof(string));
            DOBColumn = AddDataColumn("DOB", typeof(DateTime));
            DOWColumn = AddDataColumn("DOW", typeof(DateTime));
            UserNameColumn = AddDataColumn("UserName", typeof(string));
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime));
        }

        internal override void InitVars()
        {
            // Binds by name: a missing name leaves its field null, and these names must stay in
            // step with InitClass.
            PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            NameColumn = (BrironexDataColumn)this.Columns["Name"];
            AliasColumn = (BrironexDataColumn)this.Columns["Alias"];
            AddressColumn = (BrironexDataColumn)this.Columns["Address"];
            FKStationIDColumn = (BrironexDataColumn)this.Columns["FKStationID"];
            StationColumn = (BrironexDataColumn)this.Columns["Station"];
            FKLocalityIDColumn = (BrironexDataColumn)this.Columns["FKLocalityID"];
            LocalityColumn = (BrironexDataColumn)this.Columns["Locality"];
            PincodeColumn = (BrironexDataColumn)this.Columns["Pincode"];
            Phone1Column = (BrironexDataColumn)this.Columns["Phone1"];
            Phone2Column = (BrironexDataColumn)this.Columns["Phone2"];
            FaxColumn = (BrironexDataColumn)this.Columns["Fax"];
            DOBColumn = (BrironexDataColumn)this.Columns["DOB"];
            DOWColumn = (BrironexDataColumn)this.Columns["DOW"];
            UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
            FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drAddressBook this[int index]
        {
            // An index outside the row range throws IndexOutOfRangeException. The cast holds for
            // rows built by NewRowFromBuilder.
            get { return (drAddressBook)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // Used when the table is cloned or copied, so the copy stays a dtAddressBook.
            return new dtAddressBook();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            // Every row from NewRow comes through here as a drAddressBook.
            return new drAddressBook(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            // Reports drAddressBook as this table's row type.
            return typeof(drAddressBook);
        }
    }
}
