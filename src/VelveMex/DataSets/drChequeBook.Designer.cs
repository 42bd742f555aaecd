namespace VelveMex.DataSets {
    using System;
    
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drChequeBook : BrironexDataRow {
        
        private dtChequeBook tableChequeReceived;
        
        internal drChequeBook(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableChequeReceived = ((dtChequeBook)(this.Table));
        }
        
        public long PKID {
            get {
                try {
                    return ((long)(this[this.tableChequeReceived.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableChequeReceived.PKIDColumn] = value;
            }
        }
        
        public string ChequeNo {
            get {
                try {
                    return ((string)(this[this.tableChequeReceived.ChequeNoColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableChequeReceived.ChequeNoColumn] = value;
            }
        }
        
        public System.DateTime ChequeReceiveDate {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableChequeReceived.ChequeReceiveDateColumn]));
                }
                catch {
                    return global::System.DateTime.Now;
                }
            }
            set {
                this[this.tableChequeReceived.ChequeReceiveDateColumn] = value;
            }
        }
        
        public bool IsCancelled {
            get {
                try {
                    return ((bool)(this[this.tableChequeReceived.CancelledColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableChequeReceived.CancelledColumn] = value;
            }
        }
        
        public bool IsIssuedAsPDC {
            get {
                try {
                    return ((bool)(this[this.tableChequeReceived.IsIsuedAsPDCColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableChequeReceived.IsIsuedAsPDCColumn] = value;
            }
        }
        
        public long FKBankID {
            get {
                try {
                    return ((long)(this[this.tableChequeReceived.FKBankIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableChequeReceived.FKBankIDColumn] = value;
            }
        }
        
        public string BankAccount {
            get {
                try {
                    return ((string)(this[this.tableChequeReceived.BankAccountColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableChequeReceived.BankAccountColumn] = value;
            }
        }
        
        public string EndTo {
            get {
                try {
                    return ((string)(this[this.tableChequeReceived.EndToColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableChequeReceived.EndToColumn] = value;
            }
        }
        
        public long FKAccountID {
            get {
                try {
                    return ((long)(this[this.tableChequeReceived.FKAccountIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableChequeReceived.FKAccountIDColumn] = value;
            }
        }
        
        public string IssuedTo {
            get {
                try {
                    return ((string)(this[this.tableChequeReceived.IssuedToColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableChequeReceived.IssuedToColumn] = value;
            }
        }
        
        public decimal ChequeAmount {
            get {
                try {
                    return ((decimal)(this[this.tableChequeReceived.ChequeAmountColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableChequeReceived.ChequeAmountColumn] = value;
            }
        }
        
        public System.DateTime ChequeIssueDate {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableChequeReceived.ChequeIssueDateColumn]));
                }
                catch {
                    return global::System.DateTime.Now;
                }
            }
            set {
                this[this.tableChequeReceived.ChequeIssueDateColumn] = value;
            }
        }
        
        public long FKSeriesID {
            get {
                try {
                    return ((long)(this[this.tableChequeReceived.FKSeriesIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableChequeReceived.FKSeriesIDColumn] = value;
            }
        }
        
        public long FKID {
            get {
                try {
                    return ((long)(this[this.tableChequeReceived.FKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableChequeReceived.FKIDColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tableChequeReceived.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableChequeReceived.FKUserIDColumn] = value;
            }
        }
        
        public string UserName {
            get {
                try {
                    return ((string)(this[this.tableChequeReceived.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableChequeReceived.UserNameColumn] = value;
            }
        }
        
        public long EntryNo {
            get {
                try {
                    return ((long)(this[this.tableChequeReceived.EntryNoColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableChequeReceived.EntryNoColumn] = value;
            }
        }
        
        public bool Cleared {
            get {
                try {
                    return ((bool)(this[this.tableChequeReceived.ClearedColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableChequeReceived.ClearedColumn] = value;
            }
        }
        
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableChequeReceived.DATE_MODIFIEDColumn]));
                }
                catch {
                    return global::System.DateTime.Now;
                }
            }
            set {
                this[this.tableChequeReceived.DATE_MODIFIEDColumn] = value;
            }
        }
        
        public string TranName {
            get {
                try {
                    return ((string)(this[this.tableChequeReceived.TranNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableChequeReceived.TranNameColumn] = value;
            }
        }
        
        public string TranAlias {
            get {
                try {
                    return ((string)(this[this.tableChequeReceived.TranAliasColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableChequeReceived.TranAliasColumn] = value;
            }
        }
    }
}
