/*
 * Extends dsPurchase with four private fields for transaction, advance-adjustment and voucher
 * tables. InitVars runs the base binding first and then looks up Transaction, AdvanceAdj,
 * VoucherTrn and VoucherDtl again. After that, the private fields point at the same table objects
 * that the base fields gi, dtAdvanceAdj, gj and gk hold. InitClass builds all the base tables
 * through base.InitClass before adding its own four instances.
 */
#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsReceipt : dsPurchase {
        private dtTransaction dtTransaction;

        /// <summary>
        /// This field is named dtPaymentDtl yet is typed and looked up as the AdvanceAdj table, not
        /// the PaymentDtl table held by the base class.
        /// </summary>
        private dtAdvanceAdj dtPaymentDtl;
        
        private dtVoucherTrn dtVoucherTrn;
        
        private dtVoucherDtl dtVoucherDtl;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsReceipt() {
            this.DataSetName = "NewDataSet";
        }
        
        internal override void InitVars(bool initTable) {
            // The base binding runs first over the same table names, so with initTable true,
            // InitVars and InitExpressions run twice on each of these four tables.
            base.InitVars(initTable);
            this.dtTransaction = ((dtTransaction)(this.Tables["Transaction"]));
            if ((initTable && this.dtTransaction != null)) {
                this.dtTransaction.InitVars();
                this.dtTransaction.InitExpressions();
            }
            this.dtPaymentDtl = ((dtAdvanceAdj)(this.Tables["AdvanceAdj"]));
            if ((initTable && this.dtPaymentDtl != null))
            {
                this.dtPaymentDtl.InitVars();
                this.dtPaymentDtl.InitExpressions();
            }
            this.dtVoucherTrn = ((dtVoucherTrn)(this.Tables["VoucherTrn"]));
            if ((initTable && this.dtVoucherTrn != null)) {
                this.dtVoucherTrn.InitVars();
                this.dtVoucherTrn.InitExpressions();
            }
            this.dtVoucherDtl = ((dtVoucherDtl)(this.Tables["VoucherDtl"]));
            if ((initTable && this.dtVoucherDtl != null)) {
                this.dtVoucherDtl.InitVars();
                this.dtVoucherDtl.InitExpressions();
            }
        }
        
        internal override void InitClass() {
            // The base tables are added before these four, so Tables.Add throws
            // DuplicateNameException if any of the new tables reuses a name already present.
            base.InitClass();
            this.dtTransaction = new dtTransaction();
            this.Tables.Add(this.dtTransaction);
            this.dtPaymentDtl = new dtAdvanceAdj();
            this.Tables.Add(this.dtPaymentDtl);
            this.dtVoucherTrn = new dtVoucherTrn();
            this.Tables.Add(this.dtVoucherTrn);
            this.dtVoucherDtl = new dtVoucherDtl();
            this.Tables.Add(this.dtVoucherDtl);
            this.EnforceConstraints = false;
        }
    }
}
#pragma warning restore 1591
