namespace VelveMex.DataSets {
    using System;


    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drAdvanceAdj : BrironexDataRow {

        private dtAdvanceAdj tableAdvanceAdj;

        internal drAdvanceAdj(global::System.Data.DataRowBuilder rb) :
                base(rb) {
            this.tableAdvanceAdj = ((dtAdvanceAdj)(this.Table));
        }

        public long FKInvID {
            get {
                try {
                    return ((long)(this[this.tableAdvanceAdj.FKInvIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAdvanceAdj.FKInvIDColumn] = value;
            }
        }

        public long FKInvSrID {
            get {
                try {
                    return ((long)(this[this.tableAdvanceAdj.FKInvSrIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAdvanceAdj.FKInvSrIDColumn] = value;
            }
        }

        public long FKID {
            get {
                try {
                    return ((long)(this[this.tableAdvanceAdj.FKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAdvanceAdj.FKIDColumn] = value;
            }
        }

        public long FKSeriesID {
            get {
                try {
                    return ((long)(this[this.tableAdvanceAdj.FKSeriesIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAdvanceAdj.FKSeriesIDColumn] = value;
            }
        }

        public string EntryNo {
            get {
                try {
                    return ((string)(this[this.tableAdvanceAdj.EntryNoColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableAdvanceAdj.EntryNoColumn] = value;
            }
        }

        public System.DateTime EntryDate {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableAdvanceAdj.EntryDateColumn]));
                }
                catch {
                    return global::System.DateTime.Now;
                }
            }
            set {
                this[this.tableAdvanceAdj.EntryDateColumn] = value;
            }
        }

        public decimal Amount {
            get {
                try {
                    return ((decimal)(this[this.tableAdvanceAdj.AmountColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableAdvanceAdj.AmountColumn] = value;
            }
        }

        public decimal Interest {
            get {
                try {
                    return ((decimal)(this[this.tableAdvanceAdj.InterestColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableAdvanceAdj.InterestColumn] = value;
            }
        }

        public decimal Rebate {
            get {
                try {
                    return ((decimal)(this[this.tableAdvanceAdj.RebateColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableAdvanceAdj.RebateColumn] = value;
            }
        }

        public decimal AdvAdjAmt {
            get {
                try {
                    return ((decimal)(this[this.tableAdvanceAdj.AdvAdjAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tableAdvanceAdj.AdvAdjAmtColumn] = value;
            }
        }

        public int ModeForm {
            get {
                try {
                    return ((int)(this[this.tableAdvanceAdj.ModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAdvanceAdj.ModeFormColumn] = value;
            }
        }

        public int pModeForm {
            get {
                try {
                    return ((int)(this[this.tableAdvanceAdj.PrevModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAdvanceAdj.PrevModeFormColumn] = value;
            }
        }

        public long FKAccountID {
            get {
                try {
                    return ((long)(this[this.tableAdvanceAdj.FKAccountIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAdvanceAdj.FKAccountIDColumn] = value;
            }
        }

        public bool IsPDCApplied {
            get {
                try {
                    return Convert.ToBoolean(this[this.tableAdvanceAdj.IsPDCAppliedColumn]);
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableAdvanceAdj.IsPDCAppliedColumn] = value;
            }
        }
    }
}
