/*
 * Defines a typed table whose rows are drAccountMas objects and whose columns are held in public
 * fields for direct access. InitClass creates the columns on a fresh table, and InitVars rebinds
 * the same fields by column name on an existing one, so the two lists must name the same columns.
 * NewRow goes through NewRowFromBuilder, which makes every row a drAccountMas. GetNewRow creates a
 * detached row and AddRow attaches it. CreateInstance makes table clones come out as dtAccountMas
 * rather than a plain DataTable.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for drAccountMas rows, stored under the table name "Transaction" and keyed on PKID.
    /// </summary>
    public class dtAccountMas : BrironexDataTable
    {
        /// <summary>
        /// Column handles filled by InitClass or InitVars. They are public and writable, so
        /// reassigning one changes only the field and not the table's Columns.
        /// </summary>
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn AccountColumn;
        public BrironexDataColumn AliasColumn;
        public BrironexDataColumn FKAccGrpIDColumn;
        public BrironexDataColumn AccountGroupColumn;
        public BrironexDataColumn OpBalColumn;
        public BrironexDataColumn OpCrDrColumn;
        public BrironexDataColumn CurrBalColumn;
        public BrironexDataColumn CurrBalCrDrColumn;
        public BrironexDataColumn AddressColumn;
        public BrironexDataColumn FKStationIDColumn;
        public BrironexDataColumn StationColumn;
        public BrironexDataColumn FKLocalityIDColumn;
        public BrironexDataColumn LocalityColumn;
        public BrironexDataColumn PincodeColumn;
        public BrironexDataColumn Phone1Column;
        public BrironexDataColumn Phone2Column;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn EmailColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public BrironexDataColumn StateColumn;
        public BrironexDataColumn PKAccountIDColumn;
        public BrironexDataColumn ApplyCostCenterColumn;
        public BrironexDataColumn FKMasterAccGrpID1Column;
        public BrironexDataColumn FKMasterAccGrpID2Column;
        public BrironexDataColumn FKMasterAccGrpID3Column;
        public BrironexDataColumn MasterGroup1Column;
        public BrironexDataColumn MasterGroup2Column;
        public BrironexDataColumn MasterGroup3Column;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtAccountMas()
            : base()
        {
            // The table is registered as "Transaction" even though its rows are drAccountMas, so
            // code that looks this table up in a data set must use that name.
            this.TableName = "Transaction";
            // Only the base constructor has run before this body, so PKIDColumn holds whatever
            // that call assigned to it. The key is built from that field, and as the key column
            // PKID then rejects nulls and duplicate values.
            this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        internal override void InitClass()
        {
            // base.InitClass runs first, so any columns it adds come before these; columns take
            // their ordinals in the order they are added here.
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(long));
            AccountColumn = AddDataColumn("Account", typeof(string));
            AliasColumn = AddDataColumn("Alias", typeof(string));
            FKAccGrpIDColumn = AddDataColumn("FKAccGrpID", typeof(long));
            AccountGroupColumn = AddDataColumn("AccountGroup", typeof(string));
            OpBalColumn = AddDataColumn("OpBal", typeof(decimal));
            OpCrDrColumn = AddDataColumn("OpCrDr", typeof(string));
            CurrBalColumn = AddDataColumn("CurrBal", typeof(decimal));
            CurrBalCrDrColumn = AddDataColumn("CurrBalCrDr", typeof(string));
            AddressColumn = AddDataColumn("Address", typeof(string));
            FKStationIDColumn = AddDataColumn("FKStationID", typeof(long));
            StationColumn = AddDataColumn("Station", typeof(string));
            FKLocalityIDColumn = AddDataColumn("FKLocalityID", typeof(long));
            LocalityColumn = AddDataColumn("Locality", typeof(string));
            PincodeColumn = AddDataColumn("Pincode", typeof(string));
            Phone1Column = AddDataColumn("Phone1", typeof(string));
            Phone2Column = AddDataColumn("Phone2", typeof(string));
            UserNameColumn = AddDataColumn("UserName", typeof(string));
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            EmailColumn = AddDataColumn("Email", typeof(string));
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(DateTime));
            StateColumn = AddDataColumn("State", typeof(string));
            PKAccountIDColumn = AddDataColumn("PKAccountID", typeof(long));
            // These seven columns use AddDataColumn overloads with extra arguments, whose effect
            // is decided by BrironexDataTable; the columns above pass only a name and a type.
            ApplyCostCenterColumn = AddDataColumn("ApplyCostCenter", typeof(bool), "ApplyCostCenter", false);
            FKMasterAccGrpID1Column = AddDataColumn("FKMasterAccGrpID1", typeof(long), "FKMasterAccGrpID1/N");
            FKMasterAccGrpID2Column = AddDataColumn("FKMasterAccGrpID2", typeof(long), "FKMasterAccGrpID2/N");
            FKMasterAccGrpID3Column = AddDataColumn("FKMasterAccGrpID3", typeof(long), "FKMasterAccGrpID3/N");
            MasterGroup1Column = AddDataColumn("MasterGroup1", typeof(string), "MasterGroup1/N");
            MasterGroup2Column = AddDataColumn("MasterGroup2", typeof(string), "MasterGroup2/N");
            MasterGroup3Column = AddDataColumn("MasterGroup3", typeof(string), "MasterGroup3/N");
        }

        internal override void InitVars()
        {
            // Binds by name. A name missing from Columns leaves its field null, and a column of
            // another DataColumn type makes the cast throw InvalidCastException. These strings
            // must match the ones used in InitClass.
            PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            AccountColumn = (BrironexDataColumn)this.Columns["Account"];
            AliasColumn = (BrironexDataColumn)this.Columns["Alias"];
            FKAccGrpIDColumn = (BrironexDataColumn)this.Columns["FKAccGrpID"];
            AccountGroupColumn = (BrironexDataColumn)this.Columns["AccountGroup"];
            OpBalColumn = (BrironexDataColumn)this.Columns["OpBal"];
            OpCrDrColumn = (BrironexDataColumn)this.Columns["OpCrDr"];
            CurrBalColumn = (BrironexDataColumn)this.Columns["CurrBal"];
            CurrBalCrDrColumn = (BrironexDataColumn)this.Columns["CurrBalCrDr"];
            AddressColumn = (BrironexDataColumn)this.Columns["Address"];
            FKStationIDColumn = (BrironexDataColumn)this.Columns["FKStationID"];
            StationColumn = (BrironexDataColumn)this.Columns["Station"];
            FKLocalityIDColumn = (BrironexDataColumn)this.Columns["FKLocalityID"];
            LocalityColumn = (BrironexDataColumn)this.Columns["Locality"];
            PincodeColumn = (BrironexDataColumn)this.Columns["Pincode"];
            Phone1Column = (BrironexDataColumn)this.Columns["Phone1"];
            Phone2Column = (BrironexDataColumn)this.Columns["Phone2"];
            UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
            FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            EmailColumn = (BrironexDataColumn)this.Columns["Email"];
            DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
            StateColumn = (BrironexDataColumn)this.Columns["State"];
            PKAccountIDColumn = (BrironexDataColumn)this.Columns["PKAccountID"];
            ApplyCostCenterColumn = (BrironexDataColumn)this.Columns["ApplyCostCenter"];
            FKMasterAccGrpID1Column = (BrironexDataColumn)Columns["FKMasterAccGrpID1"];
            FKMasterAccGrpID2Column = (BrironexDataColumn)Columns["FKMasterAccGrpID2"];
            FKMasterAccGrpID3Column = (BrironexDataColumn)Columns["FKMasterAccGrpID3"];
            MasterGroup1Column = (BrironexDataColumn)Columns["MasterGroup1"];
            MasterGroup2Column = (BrironexDataColumn)Columns["MasterGroup2"];
            MasterGroup3Column = (BrironexDataColumn)Columns["MasterGroup3"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drAccountMas this[int index]
        {
            // The cast holds for rows created through this table, because NewRowFromBuilder makes
            // drAccountMas rows. An index outside 0 to Rows.Count-1 throws
            // IndexOutOfRangeException.
            get { return (drAccountMas)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // DataTable.Clone and Copy call this, so copies of the table stay dtAccountMas.
            return new dtAccountMas();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            // NewRow calls this, so every row the table makes is a drAccountMas.
            return new drAccountMas(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drAccountMas GetNewRow()
        {
            // The row is detached: it has the table's schema but is not in Rows until AddRow is
            // called. PKID is set to 0 before the row is returned.
            drAccountMas retValue = (drAccountMas)this.NewRow();
            retValue.PKID = 0;
            return retValue;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void AddRow(drAccountMas row)
        {
            // Rows.Add throws ArgumentException if the row belongs to another table or is already
            // added. It throws ConstraintException on a key clash, such as a second row with PKID
            // 0, when constraints are enforced.
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            // Tells DataTable which row class this table's rows use.
            return typeof(drAccountMas);
        }
    }
}
