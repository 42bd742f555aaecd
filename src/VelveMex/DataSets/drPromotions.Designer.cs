#pragma warning disable 1591

namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drPromotions : BrironexDataRow {
        
        private dtPromotions tablePromotions;

        internal drPromotions(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tablePromotions = ((dtPromotions)(this.Table));
        }

        public long PKID {
            get {
                try {
                    return ((long)(this[this.tablePromotions.PKIDColumn]));
                }
                catch {
                    return ((long)(0));
                }
            }
            set {
                this[this.tablePromotions.PKIDColumn] = value;
            }
        }

        public System.DateTime PromotionFromDt {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tablePromotions.PromotionFromDtColumn]));
                }
                catch {
                    return ((global::System.DateTime)(global::System.DateTime.MinValue));
                }
            }
            set {
                this[this.tablePromotions.PromotionFromDtColumn] = value;
            }
        }
        
        public System.DateTime PromotionToDt {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tablePromotions.PromotionToDtColumn]));
                }
                catch {
                    return ((global::System.DateTime)(global::System.DateTime.MaxValue));
                }
            }
            set {
                this[this.tablePromotions.PromotionToDtColumn] = value;
            }
        }
        
        public string PromotionFromTime {
            get {
                try {
                    return ((string)(this[this.tablePromotions.PromotionFromTimeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.PromotionFromTimeColumn] = value;
            }
        }
        
        public string PromotionToTime {
            get {
                try {
                    return ((string)(this[this.tablePromotions.PromotionToTimeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.PromotionToTimeColumn] = value;
            }
        }
        
        public char PromotionDuring {
            get {
                try {
                    return ((char)(this[this.tablePromotions.PromotionDuringColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tablePromotions.PromotionDuringColumn] = value;
            }
        }
        
        public string PromotionDuringToDisplay {
            get {
                try {
                    return ((string)(this[this.tablePromotions.PromotionDuringToDisplayColumn]));
                }
                catch {
                    return "Sales";
                }
            }
            set {
                this[this.tablePromotions.PromotionDuringToDisplayColumn] = value;
            }
        }
        
        public string Vendor {
            get {
                try {
                    return ((string)(this[this.tablePromotions.VendorColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.VendorColumn] = value;
            }
        }
        
        public long FKVendorID {
            get {
                try {
                    return ((long)(this[this.tablePromotions.FKVendorIDColumn]));
                }
                catch {
                    return ((long)(0));
                }
            }
            set {
                this[this.tablePromotions.FKVendorIDColumn] = value;
            }
        }
        
        public string Customer {
            get {
                try {
                    return ((string)(this[this.tablePromotions.CustomerColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.CustomerColumn] = value;
            }
        }
        
        public long FKCustomerID {
            get {
                try {
                    return ((long)(this[this.tablePromotions.FKCustomerIDColumn]));
                }
                catch {
                    return ((long)(0));
                }
            }
            set {
                this[this.tablePromotions.FKCustomerIDColumn] = value;
            }
        }

        public char PromotionApplyOn {
            get {
                try {
                    return ((char)(this[this.tablePromotions.PromotionApplyOnColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tablePromotions.PromotionApplyOnColumn] = value;
            }
        }
        
        public string PromotionApplyOnToDisplay {
            get {
                try {
                    return ((string)(this[this.tablePromotions.PromotionApplyOnToDisplayColumn]));
                }
                catch {
                    return "Product";
                }
            }
            set {
                this[this.tablePromotions.PromotionApplyOnToDisplayColumn] = value;
            }
        }
        
        public string NameToDisplay {
            get {
                try {
                    return ((string)(this[this.tablePromotions.NameToDisplayColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.NameToDisplayColumn] = value;
            }
        }
        
        public long FKProdID {
            get {
                try {
                    return ((long)(this[this.tablePromotions.FKProdIDColumn]));
                }
                catch {
                    return ((long)(0));
                }
            }
            set {
                this[this.tablePromotions.FKProdIDColumn] = value;
            }
        }
        
        public string GroupName {
            get {
                try {
                    return ((string)(this[this.tablePromotions.GroupNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.GroupNameColumn] = value;
            }
        }
        
        public long FKMktGroupID {
            get {
                try {
                    return ((long)(this[this.tablePromotions.FKMktGroupIDColumn]));
                }
                catch {
                    return ((long)(0));
                }
            }
            set {
                this[this.tablePromotions.FKMktGroupIDColumn] = value;
            }
        }
        
        public decimal PromotionApplyQty {
            get {
                try {
                    return ((decimal)(this[this.tablePromotions.PromotionApplyQtyColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tablePromotions.PromotionApplyQtyColumn] = value;
            }
        }
        
        public decimal PromotionApplyAmt {
            get {
                try {
                    return ((decimal)(this[this.tablePromotions.PromotionApplyAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tablePromotions.PromotionApplyAmtColumn] = value;
            }
        }
        
        public string Promotion {
            get {
                try {
                    return ((string)(this[this.tablePromotions.PromotionColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.PromotionColumn] = value;
            }
        }
        
        public string PromotionToDisplay {
            get {
                try {
                    return ((string)(this[this.tablePromotions.PromotionToDisplayColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.PromotionToDisplayColumn] = value;
            }
        }
        
        public int PromotionQty {
            get {
                try {
                    return ((int)(this[this.tablePromotions.PromotionQtyColumn]));
                }
                catch {
                    return ((int)(0));
                }
            }
            set {
                this[this.tablePromotions.PromotionQtyColumn] = value;
            }
        }
        
        public decimal PromotionAmt {
            get {
                try {
                    return ((decimal)(this[this.tablePromotions.PromotionAmtColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tablePromotions.PromotionAmtColumn] = value;
            }
        }
        
        public decimal PromotionCashPer {
            get {
                try {
                    return ((decimal)(this[this.tablePromotions.PromotionCashPerColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tablePromotions.PromotionCashPerColumn] = value;
            }
        }
        
        public string PromotionProdDisplay {
            get {
                try {
                    return ((string)(this[this.tablePromotions.PromotionProdDisplayColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.PromotionProdDisplayColumn] = value;
            }
        }
        
        public long FKPromotionProdID {
            get {
                try {
                    return ((long)(this[this.tablePromotions.FKPromotionProdIDColumn]));
                }
                catch {
                    return ((long)(0));
                }
            }
            set {
                this[this.tablePromotions.FKPromotionProdIDColumn] = value;
            }
        }
        
        public string ProdUnitApply {
            get {
                try {
                    return ((string)(this[this.tablePromotions.ProdUnitApplyColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.ProdUnitApplyColumn] = value;
            }
        }
        
        public char PromotionUnit {
            get {
                try {
                    return ((char)(this[this.tablePromotions.PromotionUnitColumn]));
                }
                catch {
                    return '1';
                }
            }
            set {
                this[this.tablePromotions.PromotionUnitColumn] = value;
            }
        }
        
        public string StockLocation {
            get {
                try {
                    return ((string)(this[this.tablePromotions.StockLocationColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.StockLocationColumn] = value;
            }
        }
        
        public long FKLocationID {
            get {
                try {
                    return ((long)(this[this.tablePromotions.FKLocationIDColumn]));
                }
                catch {
                    return ((long)(0));
                }
            }
            set {
                this[this.tablePromotions.FKLocationIDColumn] = value;
            }
        }
        
        public decimal FreeQtyValue {
            get {
                try {
                    return ((decimal)(this[this.tablePromotions.FreeQtyValueColumn]));
                }
                catch {
                    return ((decimal)(0));
                }
            }
            set {
                this[this.tablePromotions.FreeQtyValueColumn] = value;
            }
        }
        
        public long FKBillingHeadID {
            get {
                try {
                    return ((long)(this[this.tablePromotions.FKBillingHeadIDColumn]));
                }
                catch {
                    return ((long)(0));
                }
            }
            set {
                this[this.tablePromotions.FKBillingHeadIDColumn] = value;
            }
        }
        
        public string BillingHead {
            get {
                try {
                    return ((string)(this[this.tablePromotions.BillingHeadColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.BillingHeadColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tablePromotions.FKUserIDColumn]));
                }
                catch {
                    return ((long)(0));
                }
            }
            set {
                this[this.tablePromotions.FKUserIDColumn] = value;
            }
        }
        
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tablePromotions.DATE_MODIFIEDColumn]));
                }
                catch {
                    return ((global::System.DateTime)(global::System.DateTime.Now));
                }
            }
            set {
                this[this.tablePromotions.DATE_MODIFIEDColumn] = value;
            }
        }
        
        public string UserName {
            get {
                try {
                    return ((string)(this[this.tablePromotions.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.UserNameColumn] = value;
            }
        }

        public bool Apply {
            get {
                try {
                    return ((bool)(this[this.tablePromotions.ApplyColumn]));
                }
                catch {
                    return ((bool)(true));
                }
            }
            set {
                this[this.tablePromotions.ApplyColumn] = value;
            }
        }
        
        public string Batch {
            get {
                try {
                    return ((string)(this[this.tablePromotions.BatchColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.BatchColumn] = value;
            }
        }
        
        public string Series {
            get {
                try {
                    return ((string)(this[this.tablePromotions.SeriesColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePromotions.SeriesColumn] = value;
            }
        }

        public long FKLotID
        {
            get
            {
                try
                {
                    return (long)this[tablePromotions.FKLotIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tablePromotions.FKLotIDColumn] = value; }
        }

        public char PromotionApplyUnit
        {
            get
            {
                try
                {
                    return (char)this[tablePromotions.PromotionApplyUnitColumn];
                }
                catch
                {
                    return ' ';
                }
            }
            set { this[tablePromotions.PromotionApplyUnitColumn] = value; }
        }
    }
}

#pragma warning restore 1591
