namespace VelveMex.DataSets {
    using System;
    
    public class dtTranSeriesBillingHead : BrironexDataTable {
        public BrironexDataColumn FKSeriesIDColumn;
        
        public BrironexDataColumn FKBillingHeadIDColumn;
        
        public BrironexDataColumn BillingHeadColumn;
        
        public BrironexDataColumn pFKBillingHeadIDColumn;
       
        public BrironexDataColumn ModeFormColumn;
        
        public BrironexDataColumn prevModeFormColumn;

[global::System.Diagnostics.DebuggerNonUserCode()]
        public dtTranSeriesBillingHead() {
            this.TableName = "SeriesBH_Lnk";
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        internal override void InitClass() {
            
            base.InitClass();

            this.FKSeriesIDColumn = base.AddDataColumn("FKSeriesID", typeof(System.Int64), "FKSeriesID/N");
            this.FKBillingHeadIDColumn = base.AddDataColumn("FKBillingHeadID", typeof(System.Int64), "FKBillingHeadID/N", 0L);
            this.BillingHeadColumn = base.AddDataColumn("BillingHead", typeof(string), "BillingHead");
            this.pFKBillingHeadIDColumn = base.AddDataColumn("pFKBillingHeadID", typeof(System.Int64), "pFKBillingHeadID/N", 0L);
            this.ModeFormColumn = base.AddDataColumn("ModeForm", typeof(long), "ModeForm/N", 0L);
            this.prevModeFormColumn = base.AddDataColumn("prevModeForm", typeof(long), "prevModeForm/N", 0L);
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        internal override void InitVars() {
            this.FKSeriesIDColumn = (BrironexDataColumn)base.Columns["FKSeriesID"];
            this.FKBillingHeadIDColumn = (BrironexDataColumn)base.Columns["FKBillingHeadID"];
            this.BillingHeadColumn = (BrironexDataColumn)base.Columns["BillingHead"];
            this.pFKBillingHeadIDColumn = (BrironexDataColumn)base.Columns["pFKBillingHeadID"];
            this.ModeFormColumn = (BrironexDataColumn)base.Columns["ModeForm"];
            this.prevModeFormColumn = (BrironexDataColumn)base.Columns["prevModeForm"];
        }

[global::System.Diagnostics.DebuggerNonUserCode()]
        public drTranSeriesBillingHead Find(object Key) {
            return (drTranSeriesBillingHead)this.Rows.Find(Key);
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        internal dtTranSeriesBillingHead(System.Data.DataTable table) {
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
        public drTranSeriesBillingHead this[int index] {
            get {
                return ((drTranSeriesBillingHead)(this.Rows[index]));
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drTranSeriesBillingHead row) {
            this.Rows.Add(row);
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance() {
            return new dtTranSeriesBillingHead();
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        public drTranSeriesBillingHead GetNewRow() {
            drTranSeriesBillingHead m = (drTranSeriesBillingHead)this.NewRow();
            return m;
        }

[global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new drTranSeriesBillingHead(builder);
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            return typeof(drTranSeriesBillingHead);
        }
        
[global::System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drTranSeriesBillingHead row) {
            this.Rows.Remove(row);
        }

        public drTranSeriesBillingHead[] GetSelectedRows(string Expr) {
            return (drTranSeriesBillingHead[])this.Select(Expr);
        }
    }

    public class drTranSeriesBillingHead : BrironexDataRow {
        private dtTranSeriesBillingHead tableTranSeriesBillingHead;

[global::System.Diagnostics.DebuggerNonUserCode()]
        internal drTranSeriesBillingHead(System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableTranSeriesBillingHead = ((dtTranSeriesBillingHead)(this.Table));
        }

        public long FKSeriesID {
            get {
                try {
                    return ((long)(this[this.tableTranSeriesBillingHead.FKSeriesIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTranSeriesBillingHead.FKSeriesIDColumn] = value;
            }
        }
        
        public long FKBillingHeadID {
            get {
                try {
                    return ((long)(this[this.tableTranSeriesBillingHead.FKBillingHeadIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTranSeriesBillingHead.FKBillingHeadIDColumn] = value;
            }
        }
        
        public string BillingHead {
            get {
                try {
                    return ((string)(this[this.tableTranSeriesBillingHead.BillingHeadColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTranSeriesBillingHead.BillingHeadColumn] = value;
            }
        }
        
        public long pFKBillingHeadID {
            get {
                try {
                    return ((long)(this[this.tableTranSeriesBillingHead.pFKBillingHeadIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTranSeriesBillingHead.pFKBillingHeadIDColumn] = value;
            }
        }
        
        public long ModeForm {
            get {
                try {
                    return ((long)(this[this.tableTranSeriesBillingHead.ModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTranSeriesBillingHead.ModeFormColumn] = value;
            }
        }
        
        public long prevModeForm {
            get {
                try {
                    return ((long)(this[this.tableTranSeriesBillingHead.prevModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTranSeriesBillingHead.prevModeFormColumn] = value;
            }
        }
    }
}
