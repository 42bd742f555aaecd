namespace VelveMex.DataSets {
    using System;
    
    public class dtState : BrironexDataTable {
        public BrironexDataColumn PKIDColumn;
        
        public BrironexDataColumn StateColumn;
        
        public BrironexDataColumn CapitalColumn;
        
        public BrironexDataColumn TypeColumn;
        
        public BrironexDataColumn FKCountryIDColumn;
        
        public BrironexDataColumn CountryColumn;
        
        public BrironexDataColumn UserNameColumn;
        
        public BrironexDataColumn FKUserIDColumn;
        
        public BrironexDataColumn DATE_MODIFIEDColumn;
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        public dtState() {
            this.TableName = "State_Mas";
           BrironexDataColumn[] X = new BrironexDataColumn[1];
           X[0] = this.PKIDColumn;
           this.PrimaryKey = X;
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        internal override void InitClass() {
            
            base.InitClass();

            this.PKIDColumn = base.AddDataColumn("PKID", typeof(System.Int64), "PKID/L", 0L);
            this.StateColumn = base.AddDataColumn("State", typeof(string), 100, "State");
            this.CapitalColumn = base.AddDataColumn("Capital", typeof(string), 100, "Capital");
            this.TypeColumn = base.AddDataColumn("Type", typeof(string), 10, "Type");
            this.FKCountryIDColumn = base.AddDataColumn("FKCountryID", typeof(System.Int64), "FKCountryID/N");
            this.CountryColumn = base.AddDataColumn("Country", typeof(string), 100, "Country");
            this.UserNameColumn = base.AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            this.FKUserIDColumn = base.AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
            this.DATE_MODIFIEDColumn = base.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        internal override void InitVars() {
            this.PKIDColumn = (BrironexDataColumn)base.Columns["PKID"];
            this.StateColumn = (BrironexDataColumn)base.Columns["State"];
            this.CapitalColumn = (BrironexDataColumn)base.Columns["Capital"];
            this.TypeColumn = (BrironexDataColumn)base.Columns["Type"];
            this.FKCountryIDColumn = (BrironexDataColumn)base.Columns["FKCountryID"];
            this.CountryColumn = (BrironexDataColumn)base.Columns["Country"];
            this.UserNameColumn = (BrironexDataColumn)base.Columns["UserName"];
            this.FKUserIDColumn = (BrironexDataColumn)base.Columns["FKUserID"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)base.Columns["DATE_MODIFIED"];
        }

[global::System.Diagnostics.DebuggerNonUserCode()]
        public drState Find(object Key) {
            return (drState)this.Rows.Find(Key);
        }

[global::System.Diagnostics.DebuggerNonUserCode()]
        internal dtState(System.Data.DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        public drState this[int index] {
            get {
                return ((drState)(this.Rows[index]));
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drState row) {
            this.Rows.Add(row);
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance() {
            return new dtState();
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        public drState GetNewRow() {
             drState m = (drState)this.NewRow();
            m.PKID = 0;
           return m;
       }

[global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new drState(builder);
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            return typeof(drState);
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drState row) {
            this.Rows.Remove(row);
        }
    }
    
    public class drState : BrironexDataRow {
        
        private dtState tableState;

[global::System.Diagnostics.DebuggerNonUserCode()]
        internal drState(System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableState = ((dtState)(this.Table));
        }
        
        public long PKID {
            get {
                try {
                    return ((long)(this[this.tableState.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableState.PKIDColumn] = value;
            }
        }

        
        public string State {
            get {
                try {
                    return ((string)(this[this.tableState.StateColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableState.StateColumn] = value;
            }
        }
        public string Country {
            get {
                try {
                    return ((string)(this[this.tableState.CountryColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableState.CountryColumn] = value;
            }
        }
        
        public string Type {
            get {
                try {
                    return ((string)(this[this.tableState.TypeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableState.TypeColumn] = value;
            }
        }

        public string Capital {
            get {
                try {
                    return ((string)(this[this.tableState.CapitalColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableState.CapitalColumn] = value;
            }
        }
        
        public long FKCountryID {
            get {
                try {
                    return ((long)(this[this.tableState.FKCountryIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableState.FKCountryIDColumn] = value;
            }
        }
        
        public string UserName {
            get {
                try {
                    return ((string)(this[this.tableState.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableState.UserNameColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tableState.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableState.FKUserIDColumn] = value;
            }
        }
        
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[this.tableState.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableState.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
