namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The transaction series master: one Series_Mas table.
    ///</summary>
    public class dsTransactionSeries : BrironexDataSet {
        
        private dtTransactionSeries dtSeries_Mas;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsTransactionSeries() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtTransactionSeries Series_Mas {
            get {
                return this.dtSeries_Mas;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtSeries_Mas = ((dtTransactionSeries)(this.Tables["Series_Mas"]));
            if ((initTable == true)) {
                if ((this.dtSeries_Mas != null)) {
                    this.dtSeries_Mas.InitVars();
                    this.dtSeries_Mas.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtSeries_Mas = new dtTransactionSeries();
            this.Tables.Add(this.dtSeries_Mas);
            this.EnforceConstraints = false;
        }
    }
}
