/*
 * Holds one designation table, built and added in InitClass with constraints off. InitVars rebinds
 * it by name, so Designation_Mas points at the table the data set actually holds.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The designation master: one Designation_Mas table.
    ///</summary>
    public class dsDesignation : BrironexDataSet {
        
        private dtDesignation dtDesignation_Mas;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsDesignation() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtDesignation Designation_Mas {
            get {
                return this.dtDesignation_Mas;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // Runs after base.InitVars. With initTable true, the table's own column fields and
            // expressions are set up; with false, only this field is rebound.
            this.dtDesignation_Mas = ((dtDesignation)(this.Tables["Designation_Mas"]));
            if ((initTable == true)) {
                if ((this.dtDesignation_Mas != null)) {
                    this.dtDesignation_Mas.InitVars();
                    this.dtDesignation_Mas.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtDesignation_Mas = new dtDesignation();
            this.Tables.Add(this.dtDesignation_Mas);
            this.EnforceConstraints = false;
        }
    }
}
