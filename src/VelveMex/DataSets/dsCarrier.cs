/*
 * Wraps a single carrier table. InitClass creates and adds it with constraint checks off. InitVars
 * finds it again by the name "Carrier_Mas" and, when asked, sets up its columns and expressions.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The carrier master: one Carrier_Mas table.
    ///</summary>
    public class dsCarrier : BrironexDataSet {
        
        private dtCarrier dtCarrier_Mas;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsCarrier() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtCarrier Carrier_Mas {
            get {
                return this.dtCarrier_Mas;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtCarrier_Mas = ((dtCarrier)(this.Tables["Carrier_Mas"]));
            // With initTable false, only the field is rebound. A missing table leaves Carrier_Mas
            // null without error.
            if ((initTable == true)) {
                if ((this.dtCarrier_Mas != null)) {
                    this.dtCarrier_Mas.InitVars();
                    this.dtCarrier_Mas.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtCarrier_Mas = new dtCarrier();
            this.Tables.Add(this.dtCarrier_Mas);
            // With constraints off, rows are not checked against unique or key rules as they load.
            this.EnforceConstraints = false;
        }
    }
}
