/*
 * Exposes one row of the Packing_Mas table as typed properties. Each property reads or writes a
 * column that the owning dtPacking table holds in a public field. Rows are created only through
 * dtPacking.NewRowFromBuilder, which is why the constructor can cast Table to dtPacking and keep
 * it. Every getter turns a failed cast, such as one on DBNull, into a fixed fallback. Callers
 * therefore never see an exception on read, but they also cannot tell an empty cell from a stored
 * zero, empty string or false.
 */
namespace VelveMex.DataSets {
    using System;
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drPacking : BrironexDataRow {
        /// <summary>
        /// Cached owner table; every property accessor goes through its column fields instead of
        /// looking columns up by name.
        /// </summary>
        private dtPacking tablePacking;

        internal drPacking(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            // The cast succeeds because only dtPacking creates this row type, and caching the
            // result avoids repeating the cast on each property access.
            this.tablePacking = ((dtPacking)(this.Table));
        }

        public long PKID {
            get {
                // Unboxing DBNull to long throws, so a PKID left null reads as 0, the same value
                // that GetNewRow assigns to new rows.
                try {
                    return ((long)(this[this.tablePacking.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                // Writes go through the DataRow indexer, so the change follows the usual row
                // versioning until AcceptChanges or RejectChanges is called.
                this[this.tablePacking.PKIDColumn] = value;
            }
        }

        public string Product {
            get {
                try {
                    return ((string)(this[this.tablePacking.ProductColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePacking.ProductColumn] = value;
            }
        }

        public long FKProdID {
            get {
                try {
                    return ((long)(this[this.tablePacking.FKProdIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tablePacking.FKProdIDColumn] = value;
            }
        }

        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tablePacking.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tablePacking.FKUserIDColumn] = value;
            }
        }

        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[this.tablePacking.DATE_MODIFIEDColumn]));
                }
                catch {
                    // Unlike the other fallbacks, this one is not fixed: a null DATE_MODIFIED
                    // reads as the current local time, so two reads of the same row can return
                    // different values.
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tablePacking.DATE_MODIFIEDColumn] = value;
            }
        }
        
        public int ModeForm {
            get {
                try {
                    return ((int)(this[this.tablePacking.ModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tablePacking.ModeFormColumn] = value;
            }
        }
        
        public int PrevModeForm {
            get {
                try {
                    return ((int)(this[this.tablePacking.PrevModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tablePacking.PrevModeFormColumn] = value;
            }
        }
        
        public bool WarningFlag {
            get {
                try {
                    return ((bool)(this[this.tablePacking.WarningFlagColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tablePacking.WarningFlagColumn] = value;
            }
        }
        
        public string PackingProduct {
            get {
                try {
                    return ((string)(this[this.tablePacking.PackingProductColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tablePacking.PackingProductColumn] = value;
            }
        }
        
        public decimal TotalQty {
            get {
                try {
                    return ((decimal)(this[this.tablePacking.TotalQtyColumn]));
                }
                catch {
                    // A null TotalQty reads as 0, so sums over rows treat missing quantities as
                    // zero.
                    return new System.Decimal(0);
                }
            }
            set {
                this[this.tablePacking.TotalQtyColumn] = value;
            }
        }
        
        public long PKProdID {
            get {
                try {
                    return ((long)(this[this.tablePacking.PKProdIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tablePacking.PKProdIDColumn] = value;
            }
        }
    }
}
