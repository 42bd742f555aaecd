namespace VelveMex.DataSets {
    
    #pragma warning disable 1591
    
    public class dsBank : BrironexDataSet {
        
        private dtBank dtBank;
        
        public dtBank Bank_Mas {
            get {
                return this.dtBank;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsBank() {
            this.DataSetName = "NewDataSet";
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtBank = ((dtBank)(this.Tables["Bank_Mas"]));
            if ((initTable && (this.dtBank != null))) {
                this.dtBank.InitVars();
                this.dtBank.InitExpressions();
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtBank = new dtBank();
            this.Tables.Add(this.dtBank);
            this.EnforceConstraints = false;
        }
    }
}

#pragma warning restore 1591
