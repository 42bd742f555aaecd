/*
 * Holds one department table. InitClass creates it, adds it after the base tables and turns off
 * constraint checks. InitVars finds it again by the name "Dept_Mas".
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The department master: one Dept_Mas table.
    ///</summary>
    public class dsDept : BrironexDataSet {
        
        private dtDept dtDept_Mas;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsDept() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtDept Dept_Mas {
            get {
                return this.dtDept_Mas;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // The cast throws InvalidCastException if a table of another class is stored under
            // this name. A missing table gives null instead.
            this.dtDept_Mas = ((dtDept)(this.Tables["Dept_Mas"]));
            if ((initTable == true)) {
                if ((this.dtDept_Mas != null)) {
                    this.dtDept_Mas.InitVars();
                    this.dtDept_Mas.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtDept_Mas = new dtDept();
            this.Tables.Add(this.dtDept_Mas);
            this.EnforceConstraints = false;
        }
    }
}
