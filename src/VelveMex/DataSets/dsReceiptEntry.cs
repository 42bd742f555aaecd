namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The receipt entry (blReceiptEntry): the tables of a transaction (dsPurchase) and the receipt
    ///lines, one Transaction-shaped row each, in the ReceiptEntry table.
    ///</summary>
    public class dsReceiptEntry : dsPurchase {
        
        private dtTransaction dtReceiptEntry;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsReceiptEntry() : base() {
        }
        
        public dtTransaction ReceiptEntry {
            get {
                return this.dtReceiptEntry;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtReceiptEntry = ((dtTransaction)(this.Tables["ReceiptEntry"]));
            if ((initTable == true)) {
                if ((this.dtReceiptEntry != null)) {
                    this.dtReceiptEntry.InitVars();
                    this.dtReceiptEntry.InitExpressions();
                }
            }
        }
        
        internal override void InitClass() {
            base.InitClass();
            this.dtReceiptEntry = new dtTransaction();
            this.dtReceiptEntry.TableName = "ReceiptEntry";
            this.Tables.Add(this.dtReceiptEntry);
        }
    }
}
