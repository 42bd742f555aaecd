namespace VelveMex.DataSets {
    
    
    public class drTransaction : global::System.Data.DataRow {
        
        private dtTransaction tableTransaction;
        
        internal drTransaction(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableTransaction = ((dtTransaction)(this.Table));
        }
        
        public long PKInvID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.PKInvIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.PKInvIDColumn] = value;
            }
        }
        
        public long FKSeriesID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKSeriesIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKSeriesIDColumn] = value;
            }
        }
        
        public long EntryNo {
            get {
                try {
                    return ((long)(this[this.tableTransaction.EntryNoColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.EntryNoColumn] = value;
            }
        }
        
        public System.DateTime EntryDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableTransaction.EntryDateColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableTransaction.EntryDateColumn] = value;
            }
        }
        
        public long FKPartyID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKPartyIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKPartyIDColumn] = value;
            }
        }
        
        public long FKTaxID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKTaxIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKTaxIDColumn] = value;
            }
        }
        
        public long FKCrNoteID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKCrNoteIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKCrNoteIDColumn] = value;
            }
        }
        
        public long FKCrNoteSrID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKCrNoteSrIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKCrNoteSrIDColumn] = value;
            }
        }
        
        public string LRNo {
            get {
                try {
                    return ((string)(this[this.tableTransaction.LRNoColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.LRNoColumn] = value;
            }
        }
        
        public System.DateTime LRDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableTransaction.LRDateColumn]));
                }
                catch {
                    return ((System.DateTime)(this[this.tableTransaction.EntryDateColumn]));
                }
            }
            set {
                this[this.tableTransaction.LRDateColumn] = value;
            }
        }
        
        public string RefNo {
            get {
                try {
                    return ((string)(this[this.tableTransaction.GRNoColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.GRNoColumn] = value;
            }
        }
        
        public System.DateTime RefDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableTransaction.GRDateColumn]));
                }
                catch {
                    return ((System.DateTime)(this[this.tableTransaction.EntryDateColumn]));
                }
            }
            set {
                this[this.tableTransaction.GRDateColumn] = value;
            }
        }
        
        public string NoOfCases {
            get {
                try {
                    return ((string)(this[this.tableTransaction.NoOfCasesColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.NoOfCasesColumn] = value;
            }
        }
        
        public string PermitNo {
            get {
                try {
                    return ((string)(this[this.tableTransaction.PermitNoColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.PermitNoColumn] = value;
            }
        }
        
        public long FKCarrierID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKCarrierIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKCarrierIDColumn] = value;
            }
        }
        
        public string FreightType {
            get {
                try {
                    return ((string)(this[this.tableTransaction.FreightTypeColumn]));
                }
                catch {
                    return "FOB_Paid(Add)";
                }
            }
            set {
                this[this.tableTransaction.FreightTypeColumn] = value;
            }
        }
        
        public decimal FreightAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.FreightAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.FreightAmtColumn] = value;
            }
        }
        
        public bool Cash {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.CashColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.CashColumn] = value;
            }
        }
        
        public decimal CashAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.CashAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.CashAmtColumn] = value;
            }
        }
        
        public bool Credit {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.CreditColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.CreditColumn] = value;
            }
        }
        
        public decimal CreditAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.CreditAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.CreditAmtColumn] = value;
            }
        }
        
        public System.DateTime CreditDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableTransaction.CreditDateColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableTransaction.CreditDateColumn] = value;
            }
        }
        
        public long FKPostAccID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKPostAccIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKPostAccIDColumn] = value;
            }
        }
        
        public bool Cheque {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.ChequeColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.ChequeColumn] = value;
            }
        }
        
        public decimal ChequeAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.ChequeAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.ChequeAmtColumn] = value;
            }
        }
        
        public string ChequeNo {
            get {
                try {
                    return ((string)(this[this.tableTransaction.ChequeNoColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.ChequeNoColumn] = value;
            }
        }
        
        public System.DateTime ChequeDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableTransaction.ChequeDateColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableTransaction.ChequeDateColumn] = value;
            }
        }
        
        public long FKBankChequeID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKBankChequeIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKBankChequeIDColumn] = value;
            }
        }
        
        public string BankCheque {
            get {
                try {
                    return ((string)(this[this.tableTransaction.BankChequeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.BankChequeColumn] = value;
            }
        }
        
        public bool CreditCard {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.CreditCardColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.CreditCardColumn] = value;
            }
        }
        
        public decimal CreditCardAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.CreditCardAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.CreditCardAmtColumn] = value;
            }
        }
        
        public string CreditCardNo {
            get {
                try {
                    return ((string)(this[this.tableTransaction.CreditCardNoColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.CreditCardNoColumn] = value;
            }
        }
        
        public System.DateTime CreditCardDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableTransaction.CreditCardDateColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableTransaction.CreditCardDateColumn] = value;
            }
        }
        
        public long FKBankCreditCardID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKBankCreditCardIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKBankCreditCardIDColumn] = value;
            }
        }
        
        public decimal GrossAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.GrossAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.GrossAmtColumn] = value;
            }
        }
        
        public decimal TradeDisc {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.TradeDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.TradeDiscColumn] = value;
            }
        }
        
        public decimal SchemeDisc {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.SchemeDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.SchemeDiscColumn] = value;
            }
        }
        
        public decimal LotDisc {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.LotDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.LotDiscColumn] = value;
            }
        }
        
        public decimal InvTotalAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.InvTotalAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.InvTotalAmtColumn] = value;
            }
        }
        
        public decimal InvGrossAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.InvGrossAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.InvGrossAmtColumn] = value;
            }
        }
        
        public decimal InvTradeDisc {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.InvTradeDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.InvTradeDiscColumn] = value;
            }
        }
        
        public decimal InvSchemeDisc {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.InvSchemeDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.InvSchemeDiscColumn] = value;
            }
        }
        
        public decimal InvLotDisc {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.InvLotDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.InvLotDiscColumn] = value;
            }
        }
        
        public decimal AdjGrossAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.AdjGrossAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.AdjGrossAmtColumn] = value;
            }
        }
        
        public decimal AdjTradeDisc {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.AdjTradeDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.AdjTradeDiscColumn] = value;
            }
        }
        
        public decimal AdjSchemeDisc {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.AdjSchemeDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.AdjSchemeDiscColumn] = value;
            }
        }
        
        public decimal AdjLotDisc {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.AdjLotDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.AdjLotDiscColumn] = value;
            }
        }
        
        public decimal BHGrossAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.BHGrossAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.BHGrossAmtColumn] = value;
            }
        }
        
        public decimal AdjAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.AdjAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.AdjAmtColumn] = value;
            }
        }
        
        public decimal OtherAdjAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.OtherAdjAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.OtherAdjAmtColumn] = value;
            }
        }
        
        public decimal TaxAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.TaxAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.TaxAmtColumn] = value;
            }
        }
        
        public string TaxCode {
            get {
                try {
                    return ((string)(this[this.tableTransaction.TaxCodeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.TaxCodeColumn] = value;
            }
        }
        
        public decimal CashDisc {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.CashDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.CashDiscColumn] = value;
            }
        }
        
        public string CashDiscType {
            get {
                try {
                    return ((string)(this[this.tableTransaction.CashDiscTypeColumn]));
                }
                catch {
                    return "%";
                }
            }
            set {
                this[this.tableTransaction.CashDiscTypeColumn] = value;
            }
        }
        
        public decimal CashDiscAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.CashDiscAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.CashDiscAmtColumn] = value;
            }
        }
        
        public decimal NetAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.NetAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.NetAmtColumn] = value;
            }
        }
        
        public decimal TotalAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.TotalAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.TotalAmtColumn] = value;
            }
        }
        
        public decimal PaidAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.PaidAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.PaidAmtColumn] = value;
            }
        }
        
        public decimal TotalDisc {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.TotalDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.TotalDiscColumn] = value;
            }
        }
        
        public string VendorInvNo {
            get {
                try {
                    return ((string)(this[this.tableTransaction.VendorInvNoColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.VendorInvNoColumn] = value;
            }
        }
        
        public System.DateTime VendorInvDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableTransaction.VendorInvDateColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableTransaction.VendorInvDateColumn] = value;
            }
        }
        
        public decimal VendorInvAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.VendorInvAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.VendorInvAmtColumn] = value;
            }
        }
        
        public bool DraftMode {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.DraftModeColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.DraftModeColumn] = value;
            }
        }
        
        public bool pDraftMode {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.pDraftModeColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.pDraftModeColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKUserIDColumn] = value;
            }
        }
        
        public string UserName {
            get {
                try {
                    return ((string)(this[this.tableTransaction.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.UserNameColumn] = value;
            }
        }
        
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[this.tableTransaction.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableTransaction.DATE_MODIFIEDColumn] = value;
            }
        }
        
        public int PRINT_COUNT {
            get {
                try {
                    return ((int)(this[this.tableTransaction.PRINT_COUNTColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.PRINT_COUNTColumn] = value;
            }
        }
        
        public long FKRcptID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKRcptIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKRcptIDColumn] = value;
            }
        }
        
        public long FKRcptSrID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKRcptSrIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKRcptSrIDColumn] = value;
            }
        }
        
        public string Party {
            get {
                try {
                    return ((string)(this[this.tableTransaction.PartyColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.PartyColumn] = value;
            }
        }
        
        public string Series {
            get {
                try {
                    return ((string)(this[this.tableTransaction.SeriesColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.SeriesColumn] = value;
            }
        }
        
        public decimal ICAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.ICAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.ICAmtColumn] = value;
            }
        }
        
        public decimal ExciseAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.ExciseAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.ExciseAmtColumn] = value;
            }
        }
        
        public string Station {
            get {
                try {
                    return ((string)(this[this.tableTransaction.StationColumn]));
                }
                catch {
                    return "Not Define";
                }
            }
            set {
                this[this.tableTransaction.StationColumn] = value;
            }
        }
        
        public string State {
            get {
                try {
                    return ((string)(this[this.tableTransaction.StateColumn]));
                }
                catch {
                    return "Not Define";
                }
            }
            set {
                this[this.tableTransaction.StateColumn] = value;
            }
        }
        
        public long FKStateID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKStateIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKStateIDColumn] = value;
            }
        }
        
        public string District {
            get {
                try {
                    return ((string)(this[this.tableTransaction.DistrictColumn]));
                }
                catch {
                    return "Not Define";
                }
            }
            set {
                this[this.tableTransaction.DistrictColumn] = value;
            }
        }
        
        public string Country {
            get {
                try {
                    return ((string)(this[this.tableTransaction.CountryColumn]));
                }
                catch {
                    return "Not Define";
                }
            }
            set {
                this[this.tableTransaction.CountryColumn] = value;
            }
        }
        
        public string Phone1 {
            get {
                try {
                    return ((string)(this[this.tableTransaction.Phone1Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.Phone1Column] = value;
            }
        }
        
        public string Phone2 {
            get {
                try {
                    return ((string)(this[this.tableTransaction.Phone2Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.Phone2Column] = value;
            }
        }
        
        public string EMail {
            get {
                try {
                    return ((string)(this[this.tableTransaction.EMailColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.EMailColumn] = value;
            }
        }
        
        public string Address {
            get {
                try {
                    return ((string)(this[this.tableTransaction.AddressColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.AddressColumn] = value;
            }
        }
        
        public string License1 {
            get {
                try {
                    return ((string)(this[this.tableTransaction.License1Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.License1Column] = value;
            }
        }
        
        public string License2 {
            get {
                try {
                    return ((string)(this[this.tableTransaction.License2Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.License2Column] = value;
            }
        }
        
        public string License3 {
            get {
                try {
                    return ((string)(this[this.tableTransaction.License3Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.License3Column] = value;
            }
        }
        
        public string License4 {
            get {
                try {
                    return ((string)(this[this.tableTransaction.License4Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.License4Column] = value;
            }
        }
        
        public string License5 {
            get {
                try {
                    return ((string)(this[this.tableTransaction.License5Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.License5Column] = value;
            }
        }
        
        public bool PostInAc {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.PostInAcColumn]));
                }
                catch {
                    return true;
                }
            }
            set {
                this[this.tableTransaction.PostInAcColumn] = value;
            }
        }
        
        public string TrnStatus {
            get {
                try {
                    return ((string)(this[this.tableTransaction.TrnStatusColumn]));
                }
                catch {
                    return "A";
                }
            }
            set {
                this[this.tableTransaction.TrnStatusColumn] = value;
            }
        }
        
        public string StatusMessage {
            get {
                try {
                    return ((string)(this[this.tableTransaction.StatusMessageColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.StatusMessageColumn] = value;
            }
        }
        
        public string PartyAlias {
            get {
                try {
                    return ((string)(this[this.tableTransaction.PartyAliasColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.PartyAliasColumn] = value;
            }
        }
        
        public string Pincode {
            get {
                try {
                    return ((string)(this[this.tableTransaction.PincodeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.PincodeColumn] = value;
            }
        }
        
        public long FKReferByID1 {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKReferByID1Column]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKReferByID1Column] = value;
            }
        }
        
        public string ReferBy1 {
            get {
                try {
                    return ((string)(this[this.tableTransaction.ReferBy1Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.ReferBy1Column] = value;
            }
        }
        
        public long FKReferByID2 {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKReferByID2Column]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKReferByID2Column] = value;
            }
        }
        
        public string ReferBy2 {
            get {
                try {
                    return ((string)(this[this.tableTransaction.ReferBy2Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.ReferBy2Column] = value;
            }
        }
        
        public long FKReferByID3 {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKReferByID3Column]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKReferByID3Column] = value;
            }
        }
        
        public string ReferBy3 {
            get {
                try {
                    return ((string)(this[this.tableTransaction.ReferBy3Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.ReferBy3Column] = value;
            }
        }
        
        public long FKLocationID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKLocationID]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKLocationID] = value;
            }
        }
        
        public char ExciseType {
            get {
                try {
                    return ((char)(this[this.tableTransaction.ExciseType]));
                }
                catch {
                    return 'N';
                }
            }
            set {
                if ((value == '\0')) {
                    this[this.tableTransaction.ExciseType] = 'N';
                }
                else {
                    this[this.tableTransaction.ExciseType] = value;
                }
            }
        }
        
        public long FKSalesPerID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKSalesPerIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKSalesPerIDColumn] = value;
            }
        }
        
        public int CreditDays {
            get {
                try {
                    return ((int)(this[this.tableTransaction.CreditDaysColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.CreditDaysColumn] = value;
            }
        }
        
        public decimal CreditLimit {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.CreditLimitColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.CreditLimitColumn] = value;
            }
        }
        
        public string CurrentBal {
            get {
                try {
                    return ((string)(this[this.tableTransaction.CurrentBalColumn]));
                }
                catch {
                    return "0.00 Cr";
                }
            }
            set {
                this[this.tableTransaction.CurrentBalColumn] = value;
            }
        }
        
        public string Carrier {
            get {
                try {
                    return ((string)(this[this.tableTransaction.CarrierColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.CarrierColumn] = value;
            }
        }
        
        public string BillingRate {
            get {
                try {
                    return ((string)(this[this.tableTransaction.BillingRateColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.BillingRateColumn] = value;
            }
        }
        
        public string PostingAccount {
            get {
                try {
                    return ((string)(this[this.tableTransaction.PostingAccountColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.PostingAccountColumn] = value;
            }
        }
        
        public long FKCreditCardPostID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKCreditCardPostIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKCreditCardPostIDColumn] = value;
            }
        }
        
        public bool AutoVerify {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.AutoVerifyColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.AutoVerifyColumn] = value;
            }
        }
        
        public decimal AdvanceAdjAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.AdvanceAdjAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.AdvanceAdjAmtColumn] = value;
            }
        }
        
        public decimal AdjPostAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.AdjPostAmtcolumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.AdjPostAmtcolumn] = value;
            }
        }
        
        public decimal ReceivedAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.ReceivedAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.ReceivedAmtColumn] = value;
            }
        }
        
        public decimal BalAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.BalAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.BalAmtColumn] = value;
            }
        }
        
        public decimal RefundAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.RefundAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.RefundAmtColumn] = value;
            }
        }
        
        public decimal AddLessAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.AddLessAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.AddLessAmtColumn] = value;
            }
        }
        
        public decimal RoundOfDiff {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.RoundOfDiffColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.RoundOfDiffColumn] = value;
            }
        }
        
        public char CustomerType {
            get {
                try {
                    return ((char)(this[this.tableTransaction.CustomerTypeColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableTransaction.CustomerTypeColumn] = value;
            }
        }
        
        public System.DateTime DeliveryDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableTransaction.DeliveryDateColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableTransaction.DeliveryDateColumn] = value;
            }
        }
        
        public char PaymentMode {
            get {
                try {
                    return ((char)(this[this.tableTransaction.PaymentModeColumn]));
                }
                catch {
                    return 'C';
                }
            }
            set {
                this[this.tableTransaction.PaymentModeColumn] = value;
            }
        }
        
        public int PaymentDays {
            get {
                try {
                    return ((int)(this[this.tableTransaction.PaymentDaysColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.PaymentDaysColumn] = value;
            }
        }
        
        public int Points {
            get {
                try {
                    return ((int)(this[this.tableTransaction.PointsColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.PointsColumn] = value;
            }
        }
        
        public decimal RedumpPoints {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.RedumpPointsColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.RedumpPointsColumn] = value;
            }
        }
        
        public decimal ReturnAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.ReturnAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.ReturnAmtColumn] = value;
            }
        }
        
        public decimal ReplAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.ReplAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.ReplAmtColumn] = value;
            }
        }
        
        public decimal MRPReturnAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.MRPReturnAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.MRPReturnAmtColumn] = value;
            }
        }
        
        public decimal MRPReplAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.MRPReplAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.MRPReplAmtColumn] = value;
            }
        }
        
        public char SeriesPayMode {
            get {
                try {
                    return ((char)(this[this.tableTransaction.SeriesPayModeColumn]));
                }
                catch {
                    return 'B';
                }
            }
            set {
                this[this.tableTransaction.SeriesPayModeColumn] = value;
            }
        }
        
        public bool AllowWalkIn {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.AllowWalkInColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.AllowWalkInColumn] = value;
            }
        }
        
        public bool SellLooseUnit {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.SellLooseUnitColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.SellLooseUnitColumn] = value;
            }
        }
        
        public bool SingleUniqueID {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.SingleUniqueIDColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.SingleUniqueIDColumn] = value;
            }
        }
        
        public bool AllowChallan {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.AllowChallanColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.AllowChallanColumn] = value;
            }
        }
        
        public bool AllowAdj {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.AllowAdjColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.AllowAdjColumn] = value;
            }
        }
        
        public bool AllowOrder {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.AllowOrderColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.AllowOrderColumn] = value;
            }
        }
        
        public bool AutoOpenPay {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.AutoOpenPayColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.AutoOpenPayColumn] = value;
            }
        }
        
        public bool AutoApplyPromo {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.AutoApplyPromoColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.AutoApplyPromoColumn] = value;
            }
        }
        
        public bool RoundOff {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.RoundOffColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.RoundOffColumn] = value;
            }
        }
        
        public bool CursorOnDetail {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.CursorOnDetailColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.CursorOnDetailColumn] = value;
            }
        }
        
        public string Connection {
            get {
                try {
                    return ((string)(this[this.tableTransaction.ConnectionColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.ConnectionColumn] = value;
            }
        }
        
        public string SPName {
            get {
                try {
                    return ((string)(this[this.tableTransaction.SPNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.SPNameColumn] = value;
            }
        }
        
        public bool MultiQtyEditor {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.MultiQtyEditorColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.MultiQtyEditorColumn] = value;
            }
        }
        
        public bool ZeroValue {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.ZeroValueColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.ZeroValueColumn] = value;
            }
        }
        
        public bool AutoOpenShipping {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.AutoOpenShippingColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.AutoOpenShippingColumn] = value;
            }
        }
        
        public bool CFTradeDisc {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.CFTradeDiscColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.CFTradeDiscColumn] = value;
            }
        }
        
        public bool DefQty {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.DefQtyColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.DefQtyColumn] = value;
            }
        }
        
        public bool ReferByMandatory {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.ReferByMandatoryColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.ReferByMandatoryColumn] = value;
            }
        }
        
        public bool AutoOpenBatchList {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.AutoOpenBatchListColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.AutoOpenBatchListColumn] = value;
            }
        }
        
        public bool ThroughBank {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.ThroughBankColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.ThroughBankColumn] = value;
            }
        }
        
        public decimal ThroughBankAmt {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.ThroughBankAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.ThroughBankAmtColumn] = value;
            }
        }
        
        public long FKBankThroughBankID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKBankThroughBankIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKBankThroughBankIDColumn] = value;
            }
        }
        
        public long FKStateIDLoc {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKStateIDLocColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKStateIDLocColumn] = value;
            }
        }
        
        public long pFKLocationID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.pFKLocationIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.pFKLocationIDColumn] = value;
            }
        }
        
        public long TempLocationID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.TempLocationIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.TempLocationIDColumn] = value;
            }
        }
        
        public bool IsReceived {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.IsReceivedColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.IsReceivedColumn] = value;
            }
        }
        
        public string VoucherNarration {
            get {
                try {
                    return ((string)(this[this.tableTransaction.VoucherNarrationColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.VoucherNarrationColumn] = value;
            }
        }
        
        public string TranName {
            get {
                try {
                    return ((string)(this[this.tableTransaction.TranNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.TranNameColumn] = value;
            }
        }
        
        public string TranAlias {
            get {
                try {
                    return ((string)(this[this.tableTransaction.TranAliasColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.TranAliasColumn] = value;
            }
        }
        
        public string VoucherAmtType {
            get {
                try {
                    return ((string)(this[this.tableTransaction.VoucherAmtTypeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.VoucherAmtTypeColumn] = value;
            }
        }
        
        public long ToLocationID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.ToLocationID]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.ToLocationID] = value;
            }
        }
        
        public string Remarks {
            get {
                try {
                    return ((string)(this[this.tableTransaction.RemarksColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.RemarksColumn] = value;
            }
        }
        
        public string AccCurBalance {
            get {
                try {
                    return ((string)(this[this.tableTransaction.AccCurBalanceColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.AccCurBalanceColumn] = value;
            }
        }
        
        public decimal Rebate {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.RebateColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.RebateColumn] = value;
            }
        }
        
        public decimal Interest {
            get {
                try {
                    return ((decimal)(this[this.tableTransaction.InterestColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[this.tableTransaction.InterestColumn] = value;
            }
        }
        
        public bool RcptByCreditCard {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.RcptByCreditCardColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.RcptByCreditCardColumn] = value;
            }
        }
        
        public char Basisof {
            get {
                try {
                    return ((char)(this[this.tableTransaction.BasisofColumn]));
                }
                catch {
                    return 'A';
                }
            }
            set {
                if ((value == '\0')) {
                    this[this.tableTransaction.BasisofColumn] = 'A';
                }
                else {
                    this[this.tableTransaction.BasisofColumn] = value;
                }
            }
        }
        
        public char ValuationOn {
            get {
                try {
                    return ((char)(this[this.tableTransaction.ValuationOnColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableTransaction.ValuationOnColumn] = value;
            }
        }
        
        public string SalesPerson {
            get {
                try {
                    return ((string)(this[this.tableTransaction.SalesPersonColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.SalesPersonColumn] = value;
            }
        }
        
        public string SeriesDesc {
            get {
                try {
                    return ((string)(this[this.tableTransaction.SeriesDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.SeriesDescColumn] = value;
            }
        }
        
        public long FKBankPostID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKBankPostIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKBankPostIDColumn] = value;
            }
        }
        
        public object EffDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableTransaction.EffDateColumn]));
                }
                catch {
                    return global::System.DBNull.Value;
                }
            }
            set {
                this[this.tableTransaction.EffDateColumn] = value;
            }
        }
        
        public long FKAccGrpID {
            get {
                try {
                    return ((long)(this[this.tableTransaction.FKAccGrpIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FKAccGrpIDColumn] = value;
            }
        }
        
        public string EntryNoSeries {
            get {
                try {
                    return ((string)(this[this.tableTransaction.EntryNoSeriesColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTransaction.EntryNoSeriesColumn] = value;
            }
        }
        
        public bool Select {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.SelectColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.SelectColumn] = value;
            }
        }
        
        public bool ApplyCostCenter {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.ApplyCostCenterColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.ApplyCostCenterColumn] = value;
            }
        }
        
        public char DocType {
            get {
                try {
                    return ((char)(this[this.tableTransaction.DocTypeColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableTransaction.DocTypeColumn] = value;
            }
        }
        
        public int NoOfDays {
            get {
                try {
                    return ((int)(this[this.tableTransaction.NoOfDaysColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.NoOfDaysColumn] = value;
            }
        }
        
        public int Frequency {
            get {
                try {
                    return ((int)(this[this.tableTransaction.FrequencyColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTransaction.FrequencyColumn] = value;
            }
        }
        
        public bool AllowZeroRate {
            get {
                try {
                    return ((bool)(this[this.tableTransaction.AllowZeroRateColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTransaction.AllowZeroRateColumn] = value;
            }
        }

        public string ProdCatgFilter
        {
            get
            {
                try
                {
                    return (string)this[tableTransaction.ProdCatgFilterColumn];
                }
                catch
                {
                    return "";
                }
            }
            set { this[tableTransaction.ProdCatgFilterColumn] = value; }
        }

        public decimal RateHikeBy
        {
            get
            {
                try
                {
                    return (decimal)this[tableTransaction.RateHikeByColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableTransaction.RateHikeByColumn] = value; }
        }

        public long FKNonSaleableID
        {
            get
            {
                try
                {
                    return (long)this[tableTransaction.FKNonSaleableIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableTransaction.FKNonSaleableIDColumn] = value; }
        }

        public decimal SCAmt
        {
            get
            {
                try
                {
                    return (decimal)this[tableTransaction.SCAmtColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableTransaction.SCAmtColumn] = value; }
        }

        public long FKSeriesReferByID
        {
            get
            {
                try
                {
                    return (long)this[tableTransaction.FKSeriesReferByIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableTransaction.FKSeriesReferByIDColumn] = value; }
        }

        public decimal AdSCAmt
        {
            get
            {
                try
                {
                    return (decimal)this[tableTransaction.AdSCAmtColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableTransaction.AdSCAmtColumn] = value; }
        }

        public bool AllowPartScheme
        {
            get
            {
                try
                {
                    return (bool)this[tableTransaction.AllowPartSchemeColumn];
                }
                catch
                {
                    return false;
                }
            }
            set { this[tableTransaction.AllowPartSchemeColumn] = value; }
        }
    }
}
