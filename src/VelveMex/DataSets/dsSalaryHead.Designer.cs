namespace VelveMex.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsSalaryHead : BrironexDataSet {
        
        private dtSalaryHead dtSalaryHead;
        
        public dtSalaryHead SalaryHead {
            get {
                return this.dtSalaryHead;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsSalaryHead() {
            DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtSalaryHead = ((dtSalaryHead)(this.Tables["SalaryHead"]));
            if ((initTable == true)) {
                if ((this.dtSalaryHead != null)) {
                    this.dtSalaryHead.InitVars();
                    this.dtSalaryHead.InitExpressions();
                }
            }
        }

        internal override void InitClass() {
            base.InitClass();
            this.dtSalaryHead = new dtSalaryHead();
            this.Tables.Add(this.dtSalaryHead);
            EnforceConstraints = false;
        }
    }
}
