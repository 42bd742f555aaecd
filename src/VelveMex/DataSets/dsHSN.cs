/*
 * Typed dataset over one dtHSN table named HSN_Mas. InitClass creates and adds the table with
 * constraint checking off. InitVars rebinds the field by that name and lets the table refresh its
 * column fields and expressions only when initTable is true.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The HSN code master: one HSN_Mas table.
    ///</summary>
    public class dsHSN : BrironexDataSet {
        
        private dtHSN dtHSN_Mas;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsHSN() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtHSN HSN_Mas {
            get {
                return this.dtHSN_Mas;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // A missing HSN_Mas table leaves the field null, so nothing is refreshed below.
            this.dtHSN_Mas = ((dtHSN)(this.Tables["HSN_Mas"]));
            if ((initTable == true)) {
                if ((this.dtHSN_Mas != null)) {
                    this.dtHSN_Mas.InitVars();
                    this.dtHSN_Mas.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtHSN_Mas = new dtHSN();
            this.Tables.Add(this.dtHSN_Mas);
            this.EnforceConstraints = false;
        }
    }
}
