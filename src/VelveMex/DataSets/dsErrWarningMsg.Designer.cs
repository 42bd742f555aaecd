namespace VelveMex.DataSets {
    
    #pragma warning disable 1591
    
    public class dsErrWarningMsg : BrironexDataSet {
        
        private dtErrWarningMsg dtErrWarningMsg;
        
        public dtErrWarningMsg ErrWarningMsg_Mas {
            get {
                return this.dtErrWarningMsg;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsErrWarningMsg() {
            this.DataSetName = "NewDataSet";
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtErrWarningMsg = ((dtErrWarningMsg)(this.Tables["ErrWarningMsg_Mas"]));
            if ((initTable && (this.dtErrWarningMsg != null))) {
                this.dtErrWarningMsg.InitVars();
				this.dtErrWarningMsg.InitExpressions();
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtErrWarningMsg = new dtErrWarningMsg();
            this.Tables.Add(this.dtErrWarningMsg);
            this.EnforceConstraints = false;
        }
        
    public void AddDefaultData() {
       this.dtErrWarningMsg.AddDefaultData();
    }
    }
}

#pragma warning restore 1591
