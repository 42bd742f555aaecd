/*
 * Wraps a single dtUnitDef table in a BrironexDataSet, in the same way as the other data sets.
 * InitClass adds the table with constraint checking off. InitVars finds the table again by the
 * name "UnitDef_Mas" and, when initTable is true, calls the table's InitVars and InitExpressions.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The unit definitions: one UnitDef_Mas table.
    ///</summary>
    public class dsUnitDef : BrironexDataSet {
        
        private dtUnitDef dtUnitDef_Mas;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsUnitDef() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtUnitDef UnitDef_Mas {
            get {
                return this.dtUnitDef_Mas;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // If the table is stored under any other name, this field is null afterwards and
            // UnitDef_Mas returns null.
            this.dtUnitDef_Mas = ((dtUnitDef)(this.Tables["UnitDef_Mas"]));
            if ((initTable == true)) {
                if ((this.dtUnitDef_Mas != null)) {
                    this.dtUnitDef_Mas.InitVars();
                    this.dtUnitDef_Mas.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtUnitDef_Mas = new dtUnitDef();
            this.Tables.Add(this.dtUnitDef_Mas);
            this.EnforceConstraints = false;
        }
    }
}
