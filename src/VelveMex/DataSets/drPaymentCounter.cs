/*
 * Wraps one row of dtPaymentCounterDtl as a typed record holding bill and entry identifiers,
 * customer and salesperson links, amount and discount figures, and the cash, credit, cheque and
 * credit-card payment cells. Each property reads or writes one cell through a column handle kept
 * on the owning table. That makes every property depend on the table's InitClass or InitVars
 * having filled those handles first. Reads wrap the unboxing cast in a catch-all block and turn
 * any failure into a per-type fallback. Writes go straight to the DataRow indexer and let its
 * exceptions reach the caller.
 */
using System;
using System.Data;

namespace VelveMex.DataSets {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drPaymentCounter :  BrironexDataRow {
        /// <summary>
        /// Owning table, cast once in the constructor so every property reaches its column handle
        /// without casting Table again on each access. It is read by all properties and never
        /// reassigned after construction.
        /// </summary>
        private dtPaymentCounterDtl table;
        
        /// <summary>
        /// Reached from dtPaymentCounterDtl.NewRowFromBuilder, the hook the DataTable machinery
        /// uses whenever it makes a row for that table. If the builder came from a table of another
        /// type, the cast below throws InvalidCastException and no row is created.
        /// </summary>
        internal drPaymentCounter(System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.table = ((dtPaymentCounterDtl)(this.Table));
        }


        /// <summary>
        /// The getter unboxes the cell inside a catch-all. A DBNull cell, a null column handle or a
        /// deleted row all throw there and come back as false. An unset flag and a stored false
        /// therefore read the same; call IsNull with table.SelectColumn when the difference
        /// matters.
        /// </summary>
        public bool Select {
            get {
                try {
                    return ((bool)(this[this.table.SelectColumn]));
                } catch {
                    return false;
                }
            }
            // The setter has no guard. A null column handle makes the indexer throw, and a value
            // the column cannot take is rejected by the DataRow. A successful write raises the
            // table's column-change events and marks an Unchanged row as Modified.
            set {
                this[this.table.SelectColumn] = value;
            }
        }
        
        /// <summary>
        /// String getters use a plain reference cast, so they only fail on DBNull, a non-string
        /// value or a missing handle. Each of those returns an empty string. The same pattern
        /// repeats for every string property below, including BillNo, Customer, ChequeNo and
        /// CreditCardNo.
        /// </summary>
        public string TranAlias {
            get {
                try {
                    return ((string)(this[this.table.TranAliasColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.table.TranAliasColumn] = value;
            }
        }
        
        public string TranName {
            get {
                try {
                    return ((string)(this[this.table.TranNameColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.table.TranNameColumn] = value;
            }
        }
        
        public string BillNo {
            get {
                try {
                    return ((string)(this[this.table.BillNoColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.table.BillNoColumn] = value;
            }
        }
        
        /// <summary>
        /// Long getters return 0 on any failure. Example: if the ID cell holds DBNull, unboxing
        /// DBNull.Value to long throws InvalidCastException and the getter returns 0, exactly as
        /// for a stored 0. Every FK…ID property below follows the same rule, so 0 also stands for
        /// an unreadable link.
        /// </summary>
        public long ID {
            get {
                try {
                    return ((long)(this[this.table.IDColumn]));
                } catch {
                    return 0;
                }
            }
            // Assigning ID = 42 stores a boxed long 42 in a column created as typeof(long). The
            // getter's unbox needs exactly that boxed type, so it reads back 42.
            set {
                this[this.table.IDColumn] = value;
            }
        }
        
        public long FKSeriesID {
            get {
                try {
                    return ((long)(this[this.table.FKSeriesIDColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.FKSeriesIDColumn] = value;
            }
        }
        
        public string EntryNo {
            get {
                try {
                    return ((string)(this[this.table.EntryNoColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.table.EntryNoColumn] = value;
            }
        }
        
        /// <summary>
        /// On failure this returns DateTime.Now, so there is no fixed fallback value. Each read of
        /// an empty EntryDate yields the clock time of that read, and two reads of the same empty
        /// cell differ. Check IsNull with table.EntryDateColumn before relying on the value.
        /// </summary>
        public System.DateTime EntryDate {
            get {
                try {
                    return ((System.DateTime)(this[this.table.EntryDateColumn]));
                } catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.table.EntryDateColumn] = value;
            }
        }
        
        public long FKCustomerID {
            get {
                try {
                    return ((long)(this[this.table.FKCustomerIDColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.FKCustomerIDColumn] = value;
            }
        }
        
        public string Customer {
            get {
                try {
                    return ((string)(this[this.table.CustomerColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.table.CustomerColumn] = value;
            }
        }
        
        public string CustomerRegNo {
            get {
                try {
                    return ((string)(this[this.table.CustomerRegNoColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.table.CustomerRegNoColumn] = value;
            }
        }
        
        public long FKSalesPerID {
            get {
                try {
                    return ((long)(this[this.table.FKSalesPerIDColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.FKSalesPerIDColumn] = value;
            }
        }
        
        public string SalesPerson {
            get {
                try {
                    return ((string)(this[this.table.SalesPersonColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.table.SalesPersonColumn] = value;
            }
        }
        
        /// <summary>
        /// Decimal getters unbox the cell and return 0 on failure. Example: DBNull in GrossAmt
        /// makes the unbox throw, so the getter returns 0. A stored 1250.50 reads back as exactly
        /// 1250.50, since decimal keeps base-ten digits without rounding.
        /// </summary>
        public decimal GrossAmt {
            get {
                try {
                    return ((decimal)(this[this.table.GrossAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.GrossAmtColumn] = value;
            }
        }
        
        public decimal TradeDisc {
            get {
                try {
                    return ((decimal)(this[this.table.TradeDiscColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.TradeDiscColumn] = value;
            }
        }
        
        public decimal SchemeDisc {
            get {
                try {
                    return ((decimal)(this[this.table.SchemeDiscColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.SchemeDiscColumn] = value;
            }
        }
        
        public decimal LotDisc {
            get {
                try {
                    return ((decimal)(this[this.table.LotDiscColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.LotDiscColumn] = value;
            }
        }
        
        public decimal TaxAmt {
            get {
                try {
                    return ((decimal)(this[this.table.TaxAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.TaxAmtColumn] = value;
            }
        }
        
        /// <summary>
        /// Nothing in this class computes one amount from the others. TotalAmt, NetAmt, the
        /// discounts and the adjustments are separate cells, each read and written on its own. Any
        /// arithmetic link between them is kept by whatever fills the row.
        /// </summary>
        public decimal TotalAmt {
            get {
                try {
                    return ((decimal)(this[this.table.TotalAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.TotalAmtColumn] = value;
            }
        }
        
        public decimal CashDisc {
            get {
                try {
                    return ((decimal)(this[this.table.CashDiscColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.CashDiscColumn] = value;
            }
        }
        
        /// <summary>
        /// A free string cell read beside CashDisc and CashDiscAmt. Nothing here checks its value
        /// or ties it to either decimal.
        /// </summary>
        public string CashDiscType {
            get {
                try {
                    return ((string)(this[this.table.CashDiscTypeColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.table.CashDiscTypeColumn] = value;
            }
        }
        
        public decimal CashDiscAmt {
            get {
                try {
                    return ((decimal)(this[this.table.CashDiscAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.CashDiscAmtColumn] = value;
            }
        }
        
        public decimal AdjAmt {
            get {
                try {
                    return ((decimal)(this[this.table.AdjAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.AdjAmtColumn] = value;
            }
        }
        
        public decimal OtherAdjAmt {
            get {
                try {
                    return ((decimal)(this[this.table.OtherAdjAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.OtherAdjAmtColumn] = value;
            }
        }
        
        public decimal NetAmt {
            get {
                try {
                    return ((decimal)(this[this.table.NetAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.NetAmtColumn] = value;
            }
        }
        
        public decimal CashAmt {
            get {
                try {
                    return ((decimal)(this[this.table.CashAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.CashAmtColumn] = value;
            }
        }
        
        /// <summary>
        /// Credit, Cheque and CreditCard are independent bool cells beside their own amount, number
        /// and date cells. No property ties a flag to its amount, so for example ChequeAmt can hold
        /// a value while Cheque reads false.
        /// </summary>
        public bool Credit {
            get {
                try {
                    return ((bool)(this[this.table.CreditColumn]));
                } catch {
                    return false;
                }
            }
            set {
                this[this.table.CreditColumn] = value;
            }
        }
        
        public decimal CreditAmt {
            get {
                try {
                    return ((decimal)(this[this.table.CreditAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.CreditAmtColumn] = value;
            }
        }
        
        public long FKPostAccID {
            get {
                try {
                    return ((long)(this[this.table.FKPostAccIDColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.FKPostAccIDColumn] = value;
            }
        }
        
        public string PostingAccount {
            get {
                try {
                    return ((string)(this[this.table.PostingAccountColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.table.PostingAccountColumn] = value;
            }
        }
        
        /// <summary>
        /// Uses the same clock-time fallback as EntryDate, and ChequeDate and CreditCardDate below
        /// do too. An empty date cell reads as the moment of the call, not as a missing value.
        /// </summary>
        public System.DateTime CreditDate {
            get {
                try {
                    return ((System.DateTime)(this[this.table.CreditDateColumn]));
                } catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.table.CreditDateColumn] = value;
            }
        }
        
        public bool Cheque {
            get {
                try {
                    return ((bool)(this[this.table.ChequeColumn]));
                } catch {
                    return false;
                }
            }
            set {
                this[this.table.ChequeColumn] = value;
            }
        }
        
        public decimal ChequeAmt {
            get {
                try {
                    return ((decimal)(this[this.table.ChequeAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.ChequeAmtColumn] = value;
            }
        }
        
        public string ChequeNo {
            get {
                try {
                    return ((string)(this[this.table.ChequeNoColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.table.ChequeNoColumn] = value;
            }
        }
        
        public System.DateTime ChequeDate {
            get {
                try {
                    return ((System.DateTime)(this[this.table.ChequeDateColumn]));
                } catch {
                    return DateTime.Now;
                }
            }
            set {
                this[this.table.ChequeDateColumn] = value;
            }
        }
        
        public long FKBankChequeID {
            get {
                try {
                    return ((long)(this[this.table.FKBankChequeIDColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.FKBankChequeIDColumn] = value;
            }
        }
        
        public bool CreditCard {
            get {
                try {
                    return ((bool)(this[this.table.CreditCardColumn]));
                } catch {
                    return false;
                }
            }
            set {
                this[this.table.CreditCardColumn] = value;
            }
        }
        
        public decimal CreditCardAmt {
            get {
                try {
                    return ((decimal)(this[this.table.CreditCardAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.CreditCardAmtColumn] = value;
            }
        }
        
        public string CreditCardNo {
            get {
                try {
                    return ((string)(this[this.table.CreditCardNoColumn]));
                } catch {
                    return "";
                }
            }
            set {
                this[this.table.CreditCardNoColumn] = value;
            }
        }
        
        public System.DateTime CreditCardDate {
            get {
                try {
                    return ((System.DateTime)(this[this.table.CreditCardDateColumn]));
                } catch {
                    return DateTime.Now;
                }
            }
            set {
                this[this.table.CreditCardDateColumn] = value;
            }
        }
        
        public long FKBankCreditCardID {
            get {
                try {
                    return ((long)(this[this.table.FKBankCreditCardIDColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.FKBankCreditCardIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Another independent decimal cell with the 0 fallback. Setting it does not change NetAmt
        /// or any other amount on the row.
        /// </summary>
        public decimal RoundOfDiff {
            get {
                try {
                    return ((decimal)(this[this.table.RoundOfDiffColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.RoundOfDiffColumn] = value;
            }
        }
        
        public decimal ICAmt {
            get {
                try {
                    return ((decimal)(this[this.table.ICAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.ICAmtColumn] = value;
            }
        }
        
        public decimal ExciseAmt {
            get {
                try {
                    return ((decimal)(this[this.table.ExciseAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.ExciseAmtColumn] = value;
            }
        }
        
        /// <summary>
        /// Like every decimal property, the setter writes only this cell. The getter gives 0 both
        /// for a stored zero and for an unreadable cell.
        /// </summary>
        public decimal ReceivedAmt {
            get {
                try {
                    return ((decimal)(this[this.table.ReceivedAmtColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.ReceivedAmtColumn] = value;
            }
        }
        
        /// <summary>
        /// Bool cell with the false fallback, so a missing value cannot be told from a stored false
        /// without IsNull.
        /// </summary>
        public bool PostInAc {
            get {
                try {
                    return ((bool)(this[this.table.PostInAcColumn]));
                } catch {
                    return false;
                }
            }
            set {
                this[this.table.PostInAcColumn] = value;
            }
        }
        
        public long FKLocationID {
            get {
                try {
                    return ((long)(this[this.table.FKLocationIDColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.FKLocationIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Last of the long id properties. Like the rest, it returns 0 on any read failure, and its
        /// setter throws if the handle is null.
        /// </summary>
        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.table.FKUserIDColumn]));
                } catch {
                    return 0;
                }
            }
            set {
                this[this.table.FKUserIDColumn] = value;
            }
        }
    }
}
