/*
 * Holds one credit card type table. It is created and added in InitClass with constraint checks
 * turned off, and found again by name in InitVars.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The credit card type master: one CreditCardType_Mas table (stored as CrCardType_Mas).
    ///</summary>
    public class dsCreditCardType : BrironexDataSet {
        
        private dtCreditCardType dtCreditCardType_Mas;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsCreditCardType() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtCreditCardType CreditCardType_Mas {
            get {
                return this.dtCreditCardType_Mas;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            // The lookup name differs from the property name. If the table carries any other name,
            // the field and property stay null and its setup is skipped.
            this.dtCreditCardType_Mas = ((dtCreditCardType)(this.Tables["CrCardType_Mas"]));
            if ((initTable == true)) {
                if ((this.dtCreditCardType_Mas != null)) {
                    this.dtCreditCardType_Mas.InitVars();
                    this.dtCreditCardType_Mas.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtCreditCardType_Mas = new dtCreditCardType();
            this.Tables.Add(this.dtCreditCardType_Mas);
            // With this off, rows that break the table's constraints can be loaded. Switching it
            // back on checks them all at once.
            this.EnforceConstraints = false;
        }
    }
}
