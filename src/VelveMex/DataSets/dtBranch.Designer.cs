namespace VelveMex.DataSets {
    using System;
    using System.Data;
    public class dtBranch : BrironexDataTable {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn BranchColumn;
        public BrironexDataColumn AliasColumn;
        public BrironexDataColumn NoColumn;
        public BrironexDataColumn AddressColumn;
        public BrironexDataColumn FKStationIDColumn;
        public BrironexDataColumn StationColumn;
        public BrironexDataColumn FKLocalityIDColumn;
        public BrironexDataColumn LocalityColumn;
        public BrironexDataColumn PincodeColumn;
        public BrironexDataColumn Phone1Column;
        public BrironexDataColumn Phone2Column;
        public BrironexDataColumn FaxColumn;
        public BrironexDataColumn SupplierColumn;
        public BrironexDataColumn CustomerColumn;
        public BrironexDataColumn FKSupplierIDColumn;
        public BrironexDataColumn FKCustomerIDColumn;
        public BrironexDataColumn EDILoc1Column;
        public BrironexDataColumn EDILoc2Column;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public BrironexDataColumn PwdColumn;
        public BrironexDataColumn FKNonSaleableIDColumn;
        public BrironexDataColumn FKHoldLocationIDColumn;
        public dtBranch() {
            this.TableName = "Branch_Mas";
            BrironexDataColumn[] PK = { PKIDColumn };
            this.PrimaryKey = PK;
        }
        internal override void InitClass() {
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
            BranchColumn = AddDataColumn("Branch", typeof(string), 100, "Branch");
            AliasColumn = AddDataColumn("Alias", typeof(string), 100, "Alias");
            NoColumn = AddDataColumn("No", typeof(long), "No", 0L);
            AddressColumn = AddDataColumn("Address", typeof(string), 100, "Address");
            FKStationIDColumn = AddDataColumn("FKStationID", typeof(long), "FKStationID/N");
            StationColumn = AddDataColumn("Station", typeof(string), 100, "Station");
            FKLocalityIDColumn = AddDataColumn("FKLocalityID", typeof(long), "FKLocalityID/N");
            LocalityColumn = AddDataColumn("Locality", typeof(string), 100, "Locality");
            PincodeColumn = AddDataColumn("Pincode", typeof(string), "Pincode");
            Phone1Column = AddDataColumn("Phone1", typeof(string), 20, "Phone1");
            Phone2Column = AddDataColumn("Phone2", typeof(string), 20, "Phone2");
            FaxColumn = AddDataColumn("Fax", typeof(string), 20, "Fax");
            SupplierColumn = AddDataColumn("Supplier", typeof(string), 100, "Supplier");
            CustomerColumn = AddDataColumn("Customer", typeof(string), 100, "Customer");
            FKSupplierIDColumn = AddDataColumn("FKSupplierID", typeof(long), "FKSupplierID/N");
            FKCustomerIDColumn = AddDataColumn("FKCustomerID", typeof(long), "FKCustomerID/N");
            EDILoc1Column = AddDataColumn("EDILoc1", typeof(string), 100, "EDILoc1");
            EDILoc2Column = AddDataColumn("EDILoc2", typeof(string), 100, "EDILoc2");
            AddDataColumn("Email", typeof(string), 100, "Email");
            AddDataColumn("Website", typeof(string), 100, "Website");
            AddDataColumn("Contact", typeof(string), 100, "Contact");
            UserNameColumn = AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
            PwdColumn = AddDataColumn("Pwd", typeof(string), "Pwd/N");
            FKNonSaleableIDColumn = AddDataColumn("FKNonSaleableID", typeof(long), "FKNonSaleableID/N");
            FKHoldLocationIDColumn = AddDataColumn("FKHoldLocationID", typeof(long), "FKHoldLocationID/N");
        }
        internal override void InitVars() {
            PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            BranchColumn = ((BrironexDataColumn)(this.Columns["Branch"]));
            AliasColumn = ((BrironexDataColumn)(this.Columns["Alias"]));
            NoColumn = ((BrironexDataColumn)(this.Columns["No"]));
            AddressColumn = ((BrironexDataColumn)(this.Columns["Address"]));
            FKStationIDColumn = ((BrironexDataColumn)(this.Columns["FKStationID"]));
            StationColumn = ((BrironexDataColumn)(this.Columns["Station"]));
            FKLocalityIDColumn = ((BrironexDataColumn)(this.Columns["FKLocalityID"]));
            LocalityColumn = ((BrironexDataColumn)(this.Columns["Locality"]));
            PincodeColumn = ((BrironexDataColumn)(this.Columns["Pincode"]));
            Phone1Column = ((BrironexDataColumn)(this.Columns["Phone1"]));
            Phone2Column = ((BrironexDataColumn)(this.Columns["Phone2"]));
            FaxColumn = ((BrironexDataColumn)(this.Columns["Fax"]));
            SupplierColumn = ((BrironexDataColumn)(this.Columns["Supplier"]));
            CustomerColumn = ((BrironexDataColumn)(this.Columns["Customer"]));
            FKSupplierIDColumn = ((BrironexDataColumn)(this.Columns["FKSupplierID"]));
            FKCustomerIDColumn = ((BrironexDataColumn)(this.Columns["FKCustomerID"]));
            EDILoc1Column = ((BrironexDataColumn)(this.Columns["EDILoc1"]));
            EDILoc2Column = ((BrironexDataColumn)(this.Columns["EDILoc2"]));
            UserNameColumn = ((BrironexDataColumn)(this.Columns["UserName"]));
            FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
            PwdColumn = (BrironexDataColumn)Columns["Pwd"];
            FKNonSaleableIDColumn = (BrironexDataColumn)Columns["FKNonSaleableID"];
            FKHoldLocationIDColumn = (BrironexDataColumn)Columns["FKHoldLocationID"];
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drBranch Find(object Key) {
            return ((drBranch)(this.Rows.Find(Key)));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtBranch(DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) this.CaseSensitive = table.CaseSensitive;
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) this.Locale = table.Locale;
            if ((table.Namespace != table.DataSet.Namespace)) this.Namespace = table.Namespace;
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drBranch this[int index] {
            get {
                return ((drBranch)(this.Rows[index]));
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drBranch row) {
            this.Rows.Add(row);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataTable CreateInstance() {
            return new dtBranch();
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drBranch GetNewRow() {
            drBranch tmp = ((drBranch)(this.NewRow()));
            tmp.PKID = 0;
            return tmp;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new drBranch(builder);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(drBranch);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drBranch row) {
            this.Rows.Remove(row);
        }
    }
    public class drBranch : BrironexDataRow {
        private dtBranch tableBranch;
        internal drBranch(DataRowBuilder rb) : 
                base(rb) {
            tableBranch = ((dtBranch)(this.Table));
        }
        public long PKID {
            get {
                try {
                    return ((long)(this[tableBranch.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableBranch.PKIDColumn] = value;
            }
        }
        public string Branch {
            get {
                try {
                    return ((string)(this[tableBranch.BranchColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.BranchColumn] = value;
            }
        }
        public long No {
            get {
                try {
                    return ((long)(this[tableBranch.NoColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableBranch.NoColumn] = value;
            }
        }
        public string Alias {
            get {
                try {
                    return ((string)(this[tableBranch.AliasColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.AliasColumn] = value;
            }
        }
        public string Address {
            get {
                try {
                    return ((string)(this[tableBranch.AddressColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.AddressColumn] = value;
            }
        }
        public long FKStationID {
            get {
                try {
                    return ((long)(this[tableBranch.FKStationIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableBranch.FKStationIDColumn] = value;
            }
        }
        public string Station {
            get {
                try {
                    return ((string)(this[tableBranch.StationColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.StationColumn] = value;
            }
        }
        public long FKLocalityID {
            get {
                try {
                    return ((long)(this[tableBranch.FKLocalityIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableBranch.FKLocalityIDColumn] = value;
            }
        }
        public string Locality {
            get {
                try {
                    return ((string)(this[tableBranch.LocalityColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.LocalityColumn] = value;
            }
        }
        public string Pincode {
            get {
                try {
                    return ((string)(this[tableBranch.PincodeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.PincodeColumn] = value;
            }
        }
        public string Phone1 {
            get {
                try {
                    return ((string)(this[tableBranch.Phone1Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.Phone1Column] = value;
            }
        }
        public string Phone2 {
            get {
                try {
                    return ((string)(this[tableBranch.Phone2Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.Phone2Column] = value;
            }
        }
        public string Fax {
            get {
                try {
                    return ((string)(this[tableBranch.FaxColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.FaxColumn] = value;
            }
        }
        public string Supplier {
            get {
                try {
                    return ((string)(this[tableBranch.SupplierColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.SupplierColumn] = value;
            }
        }
        public string Customer {
            get {
                try {
                    return ((string)(this[tableBranch.CustomerColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.CustomerColumn] = value;
            }
        }
        public long FKSupplierID {
            get {
                try {
                    return ((long)(this[tableBranch.FKSupplierIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableBranch.FKSupplierIDColumn] = value;
            }
        }
        public long FKCustomerID {
            get {
                try {
                    return ((long)(this[tableBranch.FKCustomerIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableBranch.FKCustomerIDColumn] = value;
            }
        }
        public string EDILoc1 {
            get {
                try {
                    return ((string)(this[tableBranch.EDILoc1Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.EDILoc1Column] = value;
            }
        }
        public string EDILoc2 {
            get {
                try {
                    return ((string)(this[tableBranch.EDILoc2Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.EDILoc2Column] = value;
            }
        }
        public string UserName {
            get {
                try {
                    return ((string)(this[tableBranch.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableBranch.UserNameColumn] = value;
            }
        }
        public long FKUserID {
            get {
                try {
                    return ((long)(this[tableBranch.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableBranch.FKUserIDColumn] = value;
            }
        }
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[tableBranch.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[tableBranch.DATE_MODIFIEDColumn] = value;
            }
        }

        public string Pwd
        {
            get
            {
                try
                {
                    return (string)this[tableBranch.PwdColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableBranch.PwdColumn] = value; }
        }

        public long FKNonSaleableID
        {
            get
            {
                try
                {
                    return (long)this[tableBranch.FKNonSaleableIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableBranch.FKNonSaleableIDColumn] = value; }
        }

        public long FKHoldLocationID
        {
            get
            {
                try
                {
                    return (long)this[tableBranch.FKHoldLocationIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableBranch.FKHoldLocationIDColumn] = value; }
        }
    }
    public class drAccountMas : BrironexDataRow {
        private dtAccountMas tableAccountMas;
        internal drAccountMas(DataRowBuilder rb) : 
                base(rb) {
            tableAccountMas = ((dtAccountMas)(this.Table));
        }
        public long PKID {
            get {
                try {
                    return ((long)(this[tableAccountMas.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableAccountMas.PKIDColumn] = value;
            }
        }
        public string Account {
            get {
                try {
                    return ((string)(this[tableAccountMas.AccountColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.AccountColumn] = value;
            }
        }
        public string Alias {
            get {
                try {
                    return ((string)(this[tableAccountMas.AliasColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.AliasColumn] = value;
            }
        }
        public long FKAccGrpID {
            get {
                try {
                    return ((long)(this[tableAccountMas.FKAccGrpIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableAccountMas.FKAccGrpIDColumn] = value;
            }
        }
        public string AccountGroup {
            get {
                try {
                    return ((string)(this[tableAccountMas.AccountGroupColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.AccountGroupColumn] = value;
            }
        }
        public decimal OpBal {
            get {
                try {
                    return ((decimal)(this[tableAccountMas.OpBalColumn]));
                }
                catch {
                    return new decimal(0);
                }
            }
            set {
                this[tableAccountMas.OpBalColumn] = value;
            }
        }
        public string OpCrDr {
            get {
                try {
                    return ((string)(this[tableAccountMas.OpCrDrColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.OpCrDrColumn] = value;
            }
        }
        public decimal CurrBal {
            get {
                try {
                    return ((decimal)(this[tableAccountMas.CurrBalColumn]));
                }
                catch {
                    return new decimal(0);
                }
            }
            set {
                this[tableAccountMas.CurrBalColumn] = value;
            }
        }
        public string CurrBalCrDr {
            get {
                try {
                    return ((string)(this[tableAccountMas.CurrBalCrDrColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.CurrBalCrDrColumn] = value;
            }
        }
        public string Address {
            get {
                try {
                    return ((string)(this[tableAccountMas.AddressColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.AddressColumn] = value;
            }
        }
        public long FKStationID {
            get {
                try {
                    return ((long)(this[tableAccountMas.FKStationIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableAccountMas.FKStationIDColumn] = value;
            }
        }
        public string Station {
            get {
                try {
                    return ((string)(this[tableAccountMas.StationColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.StationColumn] = value;
            }
        }
        public long FKLocalityID {
            get {
                try {
                    return ((long)(this[tableAccountMas.FKLocalityIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableAccountMas.FKLocalityIDColumn] = value;
            }
        }
        public string Locality {
            get {
                try {
                    return ((string)(this[tableAccountMas.LocalityColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.LocalityColumn] = value;
            }
        }
        public string Pincode {
            get {
                try {
                    return ((string)(this[tableAccountMas.PincodeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.PincodeColumn] = value;
            }
        }
        public string Phone1 {
            get {
                try {
                    return ((string)(this[tableAccountMas.Phone1Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.Phone1Column] = value;
            }
        }
        public string Phone2 {
            get {
                try {
                    return ((string)(this[tableAccountMas.Phone2Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.Phone2Column] = value;
            }
        }
        public string UserName {
            get {
                try {
                    return ((string)(this[tableAccountMas.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.UserNameColumn] = value;
            }
        }
        public long FKUserID {
            get {
                try {
                    return ((long)(this[tableAccountMas.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableAccountMas.FKUserIDColumn] = value;
            }
        }
        public string Email {
            get {
                try {
                    return ((string)(this[tableAccountMas.EmailColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.EmailColumn] = value;
            }
        }
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[tableAccountMas.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[tableAccountMas.DATE_MODIFIEDColumn] = value;
            }
        }
        public string State {
            get {
                try {
                    return ((string)(this[tableAccountMas.StateColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableAccountMas.StateColumn] = value;
            }
        }
        public long PKAccountID {
            get {
                try {
                    return ((long)(this[tableAccountMas.PKAccountIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[tableAccountMas.PKAccountIDColumn] = value;
            }
        }
        public bool ApplyCostCenter {
            get {
                try {
                    return ((bool)(this[tableAccountMas.ApplyCostCenterColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[tableAccountMas.ApplyCostCenterColumn] = value;
            }
        }

        public long FKMasterAccGrpID1
        {
            get
            {
                try
                {
                    return (long)this[tableAccountMas.FKMasterAccGrpID1Column];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableAccountMas.FKMasterAccGrpID1Column] = value; }
        }

        public long FKMasterAccGrpID2
        {
            get
            {
                try
                {
                    return (long)this[tableAccountMas.FKMasterAccGrpID2Column];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableAccountMas.FKMasterAccGrpID2Column] = value; }
        }

        public long FKMasterAccGrpID3
        {
            get
            {
                try
                {
                    return (long)this[tableAccountMas.FKMasterAccGrpID3Column];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableAccountMas.FKMasterAccGrpID3Column] = value; }
        }

        public string MasterGroup1
        {
            get
            {
                try
                {
                    return (string)this[tableAccountMas.MasterGroup1Column];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableAccountMas.MasterGroup1Column] = value; }
        }

        public string MasterGroup2
        {
            get
            {
                try
                {
                    return (string)this[tableAccountMas.MasterGroup2Column];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableAccountMas.MasterGroup2Column] = value; }
        }

        public string MasterGroup3
        {
            get
            {
                try
                {
                    return (string)this[tableAccountMas.MasterGroup3Column];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableAccountMas.MasterGroup3Column] = value; }
        }
    }
}
