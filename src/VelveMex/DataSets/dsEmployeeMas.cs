/*
 * Typed dataset wrapping a single dtEmployeeMas table named Employee_Mas. InitClass builds that
 * table, adds it to Tables and turns constraint checking off. InitVars rebinds the private field
 * to whatever table Tables holds under that name and, when initTable is true, has it refresh its
 * own column fields and expressions.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The employee master: one Employee_Mas table.
    ///</summary>
    public class dsEmployeeMas : BrironexDataSet {
        
        private dtEmployeeMas dtEmployee_Mas;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsEmployeeMas() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtEmployeeMas Employee_Mas {
            get {
                return this.dtEmployee_Mas;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // Yields null when no Employee_Mas table is present, which the check below guards
            // against.
            this.dtEmployee_Mas = ((dtEmployeeMas)(this.Tables["Employee_Mas"]));
            if ((initTable == true)) {
                if ((this.dtEmployee_Mas != null)) {
                    this.dtEmployee_Mas.InitVars();
                    this.dtEmployee_Mas.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtEmployee_Mas = new dtEmployeeMas();
            this.Tables.Add(this.dtEmployee_Mas);
            this.EnforceConstraints = false;
        }
    }
}
