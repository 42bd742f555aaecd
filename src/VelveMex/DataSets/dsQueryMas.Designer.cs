namespace VelveMex.DataSets {
    
    #pragma warning disable 1591
    
    public class dsQueryMas : BrironexDataSet {
        
        private dtQueryMas dtQueryMas;
        
        private dtQueryDtl dtQueryDtl;
        
        public dtQueryMas Query_Mas {
            get {
                return this.dtQueryMas;
            }
        }
        
        public dtQueryDtl Query_Dtl {
            get {
                return this.dtQueryDtl;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public dsQueryMas() {
            this.DataSetName = "NewDataSet";
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtQueryMas = ((dtQueryMas)(this.Tables["Query_Mas"]));
            if ((initTable && (this.dtQueryMas != null))) {
                this.dtQueryMas.InitVars();
				this.dtQueryMas.InitExpressions();
            }
            this.dtQueryDtl = ((dtQueryDtl)(this.Tables["Query_Dtl"]));
            if ((initTable && (this.dtQueryDtl != null))) {
                this.dtQueryDtl.InitVars();
				this.dtQueryDtl.InitExpressions();
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtQueryMas = new dtQueryMas();
            this.Tables.Add(this.dtQueryMas);
            this.dtQueryDtl = new dtQueryDtl();
            this.Tables.Add(this.dtQueryDtl);
            this.EnforceConstraints = false;
        }
    }
}

#pragma warning restore 1591
