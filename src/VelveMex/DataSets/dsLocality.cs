/*
 * Typed dataset exposing a single dtLocality table named Locality_Mas through a read-only
 * property. InitClass constructs the table, adds it to Tables and disables constraint enforcement.
 * InitVars rebinds the field by name and, if initTable is true and the table exists, has it
 * reinitialise its column fields and expressions.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The locality master (uspLocality... procedures): one Locality_Mas table.
    ///</summary>
    public class dsLocality : BrironexDataSet {
        
        private dtLocality dtLocality_Mas;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsLocality() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtLocality Locality_Mas {
            get {
                return this.dtLocality_Mas;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtLocality_Mas = ((dtLocality)(this.Tables["Locality_Mas"]));
            if ((initTable == true)) {
                if ((this.dtLocality_Mas != null)) {
                    this.dtLocality_Mas.InitVars();
                    this.dtLocality_Mas.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtLocality_Mas = new dtLocality();
            this.Tables.Add(this.dtLocality_Mas);
            // With enforcement off, rows that break the table's constraints can still be loaded.
            this.EnforceConstraints = false;
        }
    }
}
