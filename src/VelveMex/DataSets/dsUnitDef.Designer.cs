namespace VelveMex.DataSets {
    using System;
    
    public class dtUnitDef : BrironexDataTable {
        public BrironexDataColumn PKIDColumn;
        
        public BrironexDataColumn UnitColumn;
        
        public BrironexDataColumn EqualColumn;
        
        public BrironexDataColumn Unit1Column;
        
        public BrironexDataColumn Multiply1Column;
        
        public BrironexDataColumn Unit2Column;
        
        public BrironexDataColumn Multiply2Column;
        
        public BrironexDataColumn Unit3Column;
        
        public BrironexDataColumn Multiply3Column;
        
        public BrironexDataColumn Constant1Column;
        
        public BrironexDataColumn DivideColumn;
        
        public BrironexDataColumn Constant2Column;
        
        public BrironexDataColumn UserNameColumn;
        
        public BrironexDataColumn DATE_MODIFIEDColumn;
        
        public BrironexDataColumn FKUserIDColumn;
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        public dtUnitDef() {
            this.TableName = "UnitDef_Mas";
           BrironexDataColumn[] X = new BrironexDataColumn[1];
           X[0] = this.PKIDColumn;
           this.PrimaryKey = X;
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        internal override void InitClass() {
            
            base.InitClass();

            this.PKIDColumn = base.AddDataColumn("PKID", typeof(System.Int64), "PKID/L", 0L);
            this.UnitColumn = base.AddDataColumn("Unit", typeof(string), 100);
            this.EqualColumn = base.AddDataColumn("Equal", typeof(string), "=/L", "=");
            this.Unit1Column = base.AddDataColumn("Unit1", typeof(string), 100);
            this.Multiply1Column = base.AddDataColumn("Multiply1", typeof(string), "X/L", "X");
            this.Unit2Column = base.AddDataColumn("Unit2", typeof(string), 100);
            this.Multiply2Column = base.AddDataColumn("Multiply2", typeof(string), "X/L", "X");
            this.Unit3Column = base.AddDataColumn("Unit3", typeof(string), 100);
            this.Multiply3Column = base.AddDataColumn("Multiply3", typeof(string), "X/L", "X");
            this.Constant1Column = base.AddDataColumn("Constant1", typeof(decimal), "Constant1", "1");
            this.DivideColumn = base.AddDataColumn("Divide", typeof(string), "//L", "/");
            this.Constant2Column = base.AddDataColumn("Constant2", typeof(decimal), "Constant2", "1");
            this.UserNameColumn = base.AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            this.FKUserIDColumn = base.AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
            this.DATE_MODIFIEDColumn = base.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        internal override void InitVars() {
            this.PKIDColumn = (BrironexDataColumn)base.Columns["PKID"];
            this.UnitColumn = (BrironexDataColumn)base.Columns["Unit"];
            this.EqualColumn = (BrironexDataColumn)base.Columns["Equal"];
            this.Unit1Column = (BrironexDataColumn)base.Columns["Unit1"];
            this.Multiply1Column = (BrironexDataColumn)base.Columns["Multiply1"];
            this.Unit2Column = (BrironexDataColumn)base.Columns["Unit2"];
            this.Multiply2Column = (BrironexDataColumn)base.Columns["Multiply2"];
            this.Unit3Column = (BrironexDataColumn)base.Columns["Unit3"];
            this.Multiply3Column = (BrironexDataColumn)base.Columns["Multiply3"];
            this.Constant1Column = (BrironexDataColumn)base.Columns["Constant1"];
            this.DivideColumn = (BrironexDataColumn)base.Columns["Divide"];
            this.Constant2Column = (BrironexDataColumn)base.Columns["Constant2"];
            this.UserNameColumn = (BrironexDataColumn)base.Columns["UserName"];
            this.FKUserIDColumn = (BrironexDataColumn)base.Columns["FKUserID"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)base.Columns["DATE_MODIFIED"];
        }

[global::System.Diagnostics.DebuggerNonUserCode()]
        public drUnitDef Find(object Key) {
            return (drUnitDef)this.Rows.Find(Key);
        }

[global::System.Diagnostics.DebuggerNonUserCode()]
        internal dtUnitDef(System.Data.DataTable table) {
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
        public drUnitDef this[int index] {
            get {
                return ((drUnitDef)(this.Rows[index]));
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drUnitDef row) {
            this.Rows.Add(row);
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance() {
            return new dtUnitDef();
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        public drUnitDef GetNewRow() {
             drUnitDef m = (drUnitDef)this.NewRow();
            m.PKID = 0;
           return m;
       }

[global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new drUnitDef(builder);
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            return typeof(drUnitDef);
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drUnitDef row) {
            this.Rows.Remove(row);
        }
    }
    
    public class drUnitDef : BrironexDataRow {
        
        private dtUnitDef tableUnitDef;

[global::System.Diagnostics.DebuggerNonUserCode()]
        internal drUnitDef(System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableUnitDef = ((dtUnitDef)(this.Table));
        }
        
        public long PKID {
            get {
                try {
                    return ((long)(this[this.tableUnitDef.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableUnitDef.PKIDColumn] = value;
            }
        }
        
        public string Unit {
            get {
                try {
                    return ((string)(this[this.tableUnitDef.UnitColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableUnitDef.UnitColumn] = value;
            }
        }
        
        public string Unit1 {
            get {
                try {
                    return ((string)(this[this.tableUnitDef.Unit1Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableUnitDef.Unit1Column] = value;
            }
        }
        
        public string Unit2 {
            get {
                try {
                    return ((string)(this[this.tableUnitDef.Unit2Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableUnitDef.Unit2Column] = value;
            }
        }
        
        public string Unit3 {
            get {
                try {
                    return ((string)(this[this.tableUnitDef.Unit3Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableUnitDef.Unit3Column] = value;
            }
        }
        
        public decimal Constant1 {
            get {
                try {
                    return ((decimal)(this[this.tableUnitDef.Constant1Column]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableUnitDef.Constant1Column] = value;
            }
        }
        
        public decimal Constant2 {
            get {
                try {
                    return ((decimal)(this[this.tableUnitDef.Constant2Column]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableUnitDef.Constant2Column] = value;
            }
        }
        
        public string UserName {
            get {
                try {
                    return ((string)(this[this.tableUnitDef.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableUnitDef.UserNameColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tableUnitDef.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableUnitDef.FKUserIDColumn] = value;
            }
        }
        
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[this.tableUnitDef.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableUnitDef.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
