/*
 * Typed row for the discount master table, wrapping each column of the underlying DataRow in a
 * property that reads through the column objects held by dtDiscountMas. Every getter catches any
 * failure of its cast, including DBNull, a mismatched boxed type or a null column field, and
 * returns a per-property default. Setters write the raw value and let the DataRow raise its own
 * errors. Identifier columns and their matching text columns are separate fields, so the row never
 * keeps a pair in step by itself.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;
    
    public class drDiscountMas : BrironexDataRow {
        /// <summary>
        /// Owning table, cached in the constructor; the column fields it exposes must already be
        /// assigned before any property is read or written.
        /// </summary>
        private dtDiscountMas tableDiscountMas;
        
        internal drDiscountMas(System.Data.DataRowBuilder rb) : 
                base(rb) {
            // The cast fails if the row was created by a table other than dtDiscountMas.
            tableDiscountMas = ((dtDiscountMas)(this.Table));
        }
        
        public long PKID {
            get {
                try {
                    // DBNull or any value not boxed as long makes the unbox throw, and 0 is
                    // returned. An unset key and a key of 0 are indistinguishable through this
                    // getter.
                    return ((long)(this[tableDiscountMas.PKIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                this[tableDiscountMas.PKIDColumn] = value;
            }
        }
        
        public System.DateTime FromDate {
            get {
                try {
                    // Unbox failure falls back to DateTime.MinValue, while ToDate falls back to
                    // DateTime.MaxValue. A row with both dates empty therefore reads as the widest
                    // possible span, not as an empty one.
                    return ((System.DateTime)(this[tableDiscountMas.FromDateColumn]));
                }
                catch {
                    return System.DateTime.MinValue;
                }
            }
            set {
                this[tableDiscountMas.FromDateColumn] = value;
            }
        }
        
        public string FromTime {
            get {
                try {
                    // The time is held as text apart from FromDate; nothing in this row combines
                    // the two, so any date-and-time comparison is left to callers.
                    return ((string)(this[tableDiscountMas.FromTimeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDiscountMas.FromTimeColumn] = value;
            }
        }
        
        public System.DateTime ToDate {
            get {
                try {
                    return ((System.DateTime)(this[tableDiscountMas.ToDateColumn]));
                }
                catch {
                    // DateTime.MaxValue as the empty value means an open-ended ToDate compares
                    // later than every real date.
                    return System.DateTime.MaxValue;
                }
            }
            set {
                this[tableDiscountMas.ToDateColumn] = value;
            }
        }
        
        public string ToTime {
            get {
                try {
                    // Stored as plain text, like FromTime; an empty column reads as "", not null.
                    return ((string)(this[tableDiscountMas.ToTimeColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDiscountMas.ToTimeColumn] = value;
            }
        }
        
        public char During {
            get {
                try {
                    // A null or non-char value reads as a space, the same fallback used by
                    // ApplyQtyUnit.
                    return ((char)(this[tableDiscountMas.DuringColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[tableDiscountMas.DuringColumn] = value;
            }
        }
        
        public long FKPartyID {
            get {
                try {
                    // Like every identifier getter here, a missing value reads as 0.
                    return ((long)(this[tableDiscountMas.FKPartyIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                // Only this column changes; Party keeps its old text until it is set separately.
                this[tableDiscountMas.FKPartyIDColumn] = value;
            }
        }
        
        public string Party {
            get {
                try {
                    // Text companion to FKPartyID, read independently; a null reads as "".
                    return ((string)(this[tableDiscountMas.PartyColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDiscountMas.PartyColumn] = value;
            }
        }
        
        public long FKReferByID {
            get {
                try {
                    return ((long)(this[tableDiscountMas.FKReferByIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                // Written alone; ReferBy is not updated with it.
                this[tableDiscountMas.FKReferByIDColumn] = value;
            }
        }
        
        public string ReferBy {
            get {
                try {
                    return ((string)(this[tableDiscountMas.ReferByColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDiscountMas.ReferByColumn] = value;
            }
        }
        
        public long FKMktGroupID {
            get {
                try {
                    return ((long)(this[tableDiscountMas.FKMktGroupIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                // Setting the group identifier leaves GroupName as it was; each needs its own
                // assignment.
                this[tableDiscountMas.FKMktGroupIDColumn] = value;
            }
        }
        
        public string GroupName {
            get {
                try {
                    return ((string)(this[tableDiscountMas.GroupNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDiscountMas.GroupNameColumn] = value;
            }
        }
        
        public long FKProdCatgID {
            get {
                try {
                    return ((long)(this[tableDiscountMas.FKProdCatgIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                // ProductCategory is a separate column and is not refreshed by this setter.
                this[tableDiscountMas.FKProdCatgIDColumn] = value;
            }
        }
        
        public string ProductCategory {
            get {
                try {
                    return ((string)(this[tableDiscountMas.ProductCategoryColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDiscountMas.ProductCategoryColumn] = value;
            }
        }
        
        public long FKProdID {
            get {
                try {
                    // A missing product identifier reads as 0, so 0 cannot be told apart from "no
                    // product" here.
                    return ((long)(this[tableDiscountMas.FKProdIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                this[tableDiscountMas.FKProdIDColumn] = value;
            }
        }
        
        public long FKLotID {
            get {
                try {
                    return ((long)(this[tableDiscountMas.FKLotIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                this[tableDiscountMas.FKLotIDColumn] = value;
            }
        }
        
        public long FKLocationID {
            get {
                try {
                    return ((long)(this[tableDiscountMas.FKLocationIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                this[tableDiscountMas.FKLocationIDColumn] = value;
            }
        }
        
        public string NameToDisplay {
            get {
                try {
                    return ((string)(this[tableDiscountMas.NameToDisplayColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDiscountMas.NameToDisplayColumn] = value;
            }
        }
        
        public string StockLocation {
            get {
                try {
                    return ((string)(this[tableDiscountMas.StockLocationColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDiscountMas.StockLocationColumn] = value;
            }
        }
        
        public decimal ApplyQty {
            get {
                try {
                    // The stored value must be a boxed decimal for the unbox to succeed. DBNull or
                    // any other boxed type reads as 0M, hiding the difference between "no
                    // quantity" and zero.
                    return ((decimal)(this[tableDiscountMas.ApplyQtyColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[tableDiscountMas.ApplyQtyColumn] = value;
            }
        }
        
        public char ApplyQtyUnit {
            get {
                try {
                    // A null unit reads as a space, so callers testing for a specific unit char
                    // fall through on empty rows.
                    return ((char)(this[tableDiscountMas.ApplyQtyUnitColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[tableDiscountMas.ApplyQtyUnitColumn] = value;
            }
        }
        
        public decimal ApplyAmt {
            get {
                try {
                    // Amount falls back to 0M on any read failure, just as ApplyQty does.
                    return ((decimal)(this[tableDiscountMas.ApplyAmtColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[tableDiscountMas.ApplyAmtColumn] = value;
            }
        }
        
        public decimal TradeDisc {
            get {
                try {
                    // Each discount value below is read from its own column with the same 0M
                    // fallback; none is computed from another.
                    return ((decimal)(this[tableDiscountMas.TradeDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[tableDiscountMas.TradeDiscColumn] = value;
            }
        }
        
        public decimal SchemeDisc {
            get {
                try {
                    return ((decimal)(this[tableDiscountMas.SchemeDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[tableDiscountMas.SchemeDiscColumn] = value;
            }
        }
        
        public decimal SchemeDiscRs {
            get {
                try {
                    // SchemeDisc and SchemeDiscRs are independent columns. Writing one leaves the
                    // other unchanged.
                    return ((decimal)(this[tableDiscountMas.SchemeDiscRsColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[tableDiscountMas.SchemeDiscRsColumn] = value;
            }
        }
        
        public decimal LotDisc {
            get {
                try {
                    return ((decimal)(this[tableDiscountMas.LotDiscColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[tableDiscountMas.LotDiscColumn] = value;
            }
        }
        
        public decimal FreePoints {
            get {
                try {
                    // An empty value reads as 0M.
                    return ((decimal)(this[tableDiscountMas.FreePointsColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[tableDiscountMas.FreePointsColumn] = value;
            }
        }
        
        public long FKBillingHeadID {
            get {
                try {
                    return ((long)(this[tableDiscountMas.FKBillingHeadIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                // BillingHead text is held in its own column and must be set alongside this
                // identifier.
                this[tableDiscountMas.FKBillingHeadIDColumn] = value;
            }
        }
        
        public string BillingHead {
            get {
                try {
                    return ((string)(this[tableDiscountMas.BillingHeadColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDiscountMas.BillingHeadColumn] = value;
            }
        }
        
        public decimal FreeQty {
            get {
                try {
                    // FreeQty and FreeValue each fall back to 0M separately; a row can show a
                    // quantity with a zero value or the reverse.
                    return ((decimal)(this[tableDiscountMas.FreeQtyColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[tableDiscountMas.FreeQtyColumn] = value;
            }
        }
        
        public decimal FreeValue {
            get {
                try {
                    return ((decimal)(this[tableDiscountMas.FreeValueColumn]));
                }
                catch {
                    return 0M;
                }
            }
            set {
                this[tableDiscountMas.FreeValueColumn] = value;
            }
        }
        
        public long FKFreeProdID {
            get {
                try {
                    // A missing free-product identifier reads as 0; FreeProduct holds its text
                    // separately.
                    return ((long)(this[tableDiscountMas.FKFreeProdIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                this[tableDiscountMas.FKFreeProdIDColumn] = value;
            }
        }
        
        public string FreeProduct {
            get {
                try {
                    return ((string)(this[tableDiscountMas.FreeProductColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDiscountMas.FreeProductColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                try {
                    // The user identifier falls back to 0 and UserName to "", each independently.
                    return ((long)(this[tableDiscountMas.FKUserIDColumn]));
                }
                catch {
                    return 0l;
                }
            }
            set {
                this[tableDiscountMas.FKUserIDColumn] = value;
            }
        }
        
        public string UserName {
            get {
                try {
                    return ((string)(this[tableDiscountMas.UserNameColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[tableDiscountMas.UserNameColumn] = value;
            }
        }
        
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[tableDiscountMas.DATE_MODIFIEDColumn]));
                }
                catch {
                    // An empty modification time reads as the current moment, so repeated reads of
                    // the same row return different values.
                    return System.DateTime.Now;
                }
            }
            set {
                this[tableDiscountMas.DATE_MODIFIEDColumn] = value;
            }
        }
        
        public bool LowestFree {
            get {
                try {
                    // DBNull reads as false, so an unset flag and an explicit false look the same.
                    return ((bool)(this[tableDiscountMas.LowestFreeColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[tableDiscountMas.LowestFreeColumn] = value;
            }
        }
    }
}
