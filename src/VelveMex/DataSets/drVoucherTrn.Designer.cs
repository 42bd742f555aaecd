namespace VelveMex.DataSets {
    using System;



    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drVoucherTrn : BrironexDataRow {

        private dtVoucherTrn tableVoucherTrn;

        internal drVoucherTrn(global::System.Data.DataRowBuilder rb) :
                base(rb) {
            this.tableVoucherTrn = ((dtVoucherTrn)(this.Table));
        }

        public long PKVoucherID {
            get {
                try {
                    return ((long)(this[this.tableVoucherTrn.PKVoucherIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableVoucherTrn.PKVoucherIDColumn] = value;
            }
        }

        public long FKSeriesID {
            get {
                try {
                    return ((long)(this[this.tableVoucherTrn.FKSeriesIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableVoucherTrn.FKSeriesIDColumn] = value;
            }
        }

        public string VoucherType {
            get {
                try {
                    return ((string)(this[this.tableVoucherTrn.VoucherTypeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableVoucherTrn.VoucherTypeColumn] = value;
            }
        }

        public long EntryNo {
            get {
                try {
                    return ((long)(this[this.tableVoucherTrn.EntryNoColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableVoucherTrn.EntryNoColumn] = value;
            }
        }

        public System.DateTime EntryDate {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableVoucherTrn.EntryDateColumn]));
                }
                catch {
                    return global::System.DateTime.Now;
                }
            }
            set {
                this[this.tableVoucherTrn.EntryDateColumn] = value;
            }
        }

        public string RefNo {
            get {
                try {
                    return ((string)(this[this.tableVoucherTrn.RefNoColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableVoucherTrn.RefNoColumn] = value;
            }
        }

        public System.DateTime RefDate {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableVoucherTrn.RefDateColumn]));
                }
                catch {
                    return global::System.DateTime.Now;
                }
            }
            set {
                this[this.tableVoucherTrn.RefDateColumn] = value;
            }
        }

        public decimal VoucherAmt {
            get {
                try {
                    return ((decimal)(this[this.tableVoucherTrn.VoucherAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableVoucherTrn.VoucherAmtColumn] = value;
            }
        }

        public string VoucherAmtType {
            get {
                try {
                    return ((string)(this[this.tableVoucherTrn.VoucherAmtTypeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableVoucherTrn.VoucherAmtTypeColumn] = value;
            }
        }

        public string VoucherNarration {
            get {
                try {
                    return ((string)(this[this.tableVoucherTrn.VoucherNarrationColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableVoucherTrn.VoucherNarrationColumn] = value;
            }
        }

        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tableVoucherTrn.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableVoucherTrn.FKUserIDColumn] = value;
            }
        }

        public string UserName {
            get {
                try {
                    return ((string)(this[this.tableVoucherTrn.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableVoucherTrn.UserNameColumn] = value;
            }
        }

        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableVoucherTrn.DATE_MODIFIEDColumn]));
                }
                catch {
                    return global::System.DateTime.Now;
                }
            }
            set {
                this[this.tableVoucherTrn.DATE_MODIFIEDColumn] = value;
            }
        }

        public bool DraftMode {
            get {
                try {
                    return ((bool)(this[this.tableVoucherTrn.DraftModeColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableVoucherTrn.DraftModeColumn] = value;
            }
        }

        public int PRINT_COUNT {
            get {
                try {
                    return ((int)(this[this.tableVoucherTrn.PRINT_COUNTColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableVoucherTrn.PRINT_COUNTColumn] = value;
            }
        }
        public string TranAlias {
            get {
                try {
                    return ((string)(this[this.tableVoucherTrn.TranAliasColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableVoucherTrn.TranAliasColumn] = value;
            }
        }
        public string Series {
            get {
                try {
                    return ((string)(this[this.tableVoucherTrn.SeriesColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableVoucherTrn.SeriesColumn] = value;
            }
        }
        public string EntryTime {
            get {
                try {
                    return ((string)(this[this.tableVoucherTrn.EntryTimeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableVoucherTrn.EntryTimeColumn] = value;
            }
        }
        public string TrnStatus {
            get {
                try {
                    return ((string)(this[this.tableVoucherTrn.TrnStatusColumn]));
                }
                catch {
                    return "A";
                }
            }
            set {
                this[this.tableVoucherTrn.TrnStatusColumn] = value;
            }
        }
    }
}
