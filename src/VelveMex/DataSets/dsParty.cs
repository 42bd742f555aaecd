/*
 * Typed dataset holding the six tables of a party lookup, each behind a read-only property over a
 * private field. InitClass creates them and adds them to Tables in a fixed order with constraint
 * checking off. InitVars finds each one again by the names Party, Balance, LicDtl, PendingOrd,
 * Points and PendingTran. When initTable is true, InitVars also has each typed table that is
 * present refresh its column fields and expressions.
 */
namespace VelveMex.DataSets {
    using System.Diagnostics;
    
    
    /// <summary>
    ///The party a transaction is made for, as the party-detail procedure returns it
    ///(blTran.blGetPartyDtl): the party itself, its current balance, its licences, its orders
    ///still pending, its points and its pending transactions.
    ///</summary>
    public class dsParty : BrironexDataSet {
        
        private dtCustVend dtParty;
        
        private dtPartyBalance dtBalance;
        
        private dtLicDtl dtLicDtl;
        
        private dtDetail dtPendingOrd;
        
        private dtPartyPoints dtPoints;
        
        private BrironexDataTable dtPendingTran;
        
        [DebuggerNonUserCode()]
        public dsParty() : base() {
            this.DataSetName = "NewDataSet";
        }
        
        public dtCustVend Party {
            get {
                return this.dtParty;
            }
        }
        
        public dtPartyBalance Balance {
            get {
                return this.dtBalance;
            }
        }
        
        public dtLicDtl LicDtl {
            get {
                return this.dtLicDtl;
            }
        }
        
        public dtDetail PendingOrd {
            get {
                return this.dtPendingOrd;
            }
        }
        
        public dtPartyPoints Points {
            get {
                return this.dtPoints;
            }
        }
        
        public BrironexDataTable PendingTran {
            get {
                return this.dtPendingTran;
            }
        }
        
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtParty = ((dtCustVend)(this.Tables["Party"]));
            this.dtBalance = ((dtPartyBalance)(this.Tables["Balance"]));
            this.dtLicDtl = ((dtLicDtl)(this.Tables["LicDtl"]));
            this.dtPendingOrd = ((dtDetail)(this.Tables["PendingOrd"]));
            this.dtPoints = ((dtPartyPoints)(this.Tables["Points"]));
            // Cast only to the base table type, since this table has no typed subclass.
            this.dtPendingTran = ((BrironexDataTable)(this.Tables["PendingTran"]));
            if ((initTable == true)) {
                // PendingTran is left out, so only the five typed tables have their column fields
                // and expressions refreshed.
                foreach (BrironexDataTable dt in new BrironexDataTable[] { this.dtParty, this.dtBalance, this.dtLicDtl, this.dtPendingOrd, this.dtPoints }) {
                    if ((dt != null)) {
                        dt.InitVars();
                        dt.InitExpressions();
                    }
                }
            }
        }
        
        /// <summary>
        /// The tables in the order the procedure returns its result sets.
        /// </summary>
        internal override void InitClass() {
            base.InitClass();
            this.dtParty = new dtCustVend();
            // The name is set after construction and must match the key InitVars uses to find this
            // table again.
            this.dtParty.TableName = "Party";
            this.Tables.Add(this.dtParty);
            this.dtBalance = new dtPartyBalance();
            this.dtBalance.TableName = "Balance";
            this.Tables.Add(this.dtBalance);
            this.dtLicDtl = new dtLicDtl();
            this.dtLicDtl.TableName = "LicDtl";
            this.Tables.Add(this.dtLicDtl);
            // dtDetail takes its table name through its constructor instead of a TableName
            // assignment.
            this.dtPendingOrd = new dtDetail("PendingOrd");
            this.Tables.Add(this.dtPendingOrd);
            this.dtPoints = new dtPartyPoints();
            this.Tables.Add(this.dtPoints);
            // Created untyped and given no columns in this class.
            this.dtPendingTran = new BrironexDataTable();
            this.dtPendingTran.TableName = "PendingTran";
            this.Tables.Add(this.dtPendingTran);
            this.EnforceConstraints = false;
        }
    }
}
