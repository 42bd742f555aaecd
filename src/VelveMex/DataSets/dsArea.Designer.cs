namespace VelveMex.DataSets {
    
    #pragma warning disable 1591
    
    public class dsArea : BrironexDataSet {
        
        private dtArea dtArea;
        
        public dtArea Area_Mas {
            get {
                return this.dtArea;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsArea() {
            this.DataSetName = "NewDataSet";
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtArea = ((dtArea)(this.Tables["Area_Mas"]));
            if ((initTable && (this.dtArea != null))) {
                this.dtArea.InitVars();
                this.dtArea.InitExpressions();
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtArea = new dtArea();
            this.Tables.Add(this.dtArea);
            this.EnforceConstraints = false;
        }
    }
}

#pragma warning restore 1591
