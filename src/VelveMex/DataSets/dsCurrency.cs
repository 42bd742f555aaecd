/*
 * Typed dataset with one dtCurrency table, exposed as Currency_Mas. InitClass creates and adds it
 * with constraint checking turned off, and InitVars finds it again by the name Currency_Mas.
 */
namespace VelveMex.DataSets {
    public class dsCurrency : BrironexDataSet {
        private dtCurrency dtCurrency;
        public dtCurrency Currency_Mas {
            get {
                return this.dtCurrency;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public dsCurrency() {
            DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtCurrency = ((dtCurrency)(Tables["Currency_Mas"]));
            // Column fields are rebound only when initTable is true and the table was found.
            if ((initTable == true)
                        && (this.dtCurrency != null)) {
                this.dtCurrency.InitVars();
                this.dtCurrency.InitExpressions();
            }
        }

        internal override void InitClass() {
            base.InitClass();
            this.dtCurrency = new dtCurrency();
            Tables.Add(this.dtCurrency);
            this.EnforceConstraints = false;
        }
    }
}
