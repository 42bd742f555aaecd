/*
 * Typed row for the ProductStock table: each property reads or writes one column of the owning
 * dtProductStock through the column objects cached on that table, so the table must have built its
 * columns before these properties are used. Every getter wraps its cast in a catch that swallows
 * any exception and returns a default: 0, an empty string or the current time. A null cell, a
 * missing column or a type mismatch therefore all read the same as a genuine default value.
 */
using System;
using System.Data;

namespace VelveMex.DataSets {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drProductStock : BrironexDataRow {
        
        /// <summary>
        /// Typed reference to the owning table, taken once in the constructor; every property looks
        /// up its column object through it rather than by name.
        /// </summary>
        private dtProductStock tableProductStock;

        internal drProductStock(DataRowBuilder rb) 
                : base(rb) {
            // NewRowFromBuilder in dtProductStock creates these rows, so Table is that type there;
            // a row built over any other table type would throw InvalidCastException here.
            this.tableProductStock = ((dtProductStock)(this.Table));
        }

        public long PKID {
            get {
                try {
                    // A DBNull cell fails the unboxing and lands in the catch, so PKID reads 0
                    // both for a stored 0 and for no value at all; GetNewRow in the table also
                    // sets it to 0 explicitly.
                    return ((long)(this[this.tableProductStock.PKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProductStock.PKIDColumn] = value;
            }
        }
        
        public long FKProdID {
            get {
                try {
                    return ((long)(this[this.tableProductStock.FKProdIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProductStock.FKProdIDColumn] = value;
            }
        }
        
        public long FKLotID {
            get {
                try {
                    return ((long)(this[this.tableProductStock.FKLotIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProductStock.FKLotIDColumn] = value;
            }
        }
        
        public long FKLocationID {
            get {
                try {
                    return ((long)(this[this.tableProductStock.FKLocationIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProductStock.FKLocationIDColumn] = value;
            }
        }
        
        public System.DateTime StockDate {
            get {
                try {
                    // The StockDate column is added without a default value, so a fresh row holds
                    // DBNull and this getter returns DateTime.Now. Two reads of the same empty
                    // cell can give different times, and the value is not written back to the row.
                    return ((System.DateTime)(this[this.tableProductStock.StockDateColumn]));
                }
                catch {
                    return DateTime.Now;
                }
            }
            set {
                this[this.tableProductStock.StockDateColumn] = value;
            }
        }
        
        public decimal LocOpQty {
            get {
                try {
                    return ((decimal)(this[this.tableProductStock.LocOpQtyColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProductStock.LocOpQtyColumn] = value;
            }
        }
        
        public string Unit {
            get {
                try {
                    // Unit and StockLocation are added without a default, so on a new row they
                    // read as an empty string until set.
                    return ((string)(this[this.tableProductStock.UnitColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableProductStock.UnitColumn] = value;
            }
        }
        
        public decimal LocCurQty {
            get {
                try {
                    return ((decimal)(this[this.tableProductStock.LocCurQtyColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProductStock.LocCurQtyColumn] = value;
            }
        }
        
        public decimal ModeForm {
            get {
                try {
                    // The table creates this column as Int64, so the cell is unboxed as long and
                    // then widened to decimal; unboxing it straight to decimal would throw and
                    // always yield 0. For example, a stored 2L reads back as 2m.
                    return ((long)(this[this.tableProductStock.ModeFormColumn]));
                }
                catch {
                    return 0;
                }

            }
            set {
                this[this.tableProductStock.ModeFormColumn] = value;
            }
        }
        
        public decimal PrevModeForm {
            get {
                try {
                    // Same Int64 column layout as ModeForm, hence the long unboxing before
                    // widening to decimal.
                    return ((long)(this[this.tableProductStock.PrevModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProductStock.PrevModeFormColumn] = value;
            }
        }
        
        public decimal InStock {
            get {
                try {
                    // InStock, OutStock, pOpQty and tmpOpQty all follow this pattern: a decimal
                    // cell is returned as is, and anything unreadable reads as 0, which callers
                    // cannot tell apart from a real zero quantity.
                    return ((decimal)(this[this.tableProductStock.InStockColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProductStock.InStockColumn] = value;
            }
        }
        
        public decimal OutStock {
            get {
                try {
                    return ((decimal)(this[this.tableProductStock.OutStockColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProductStock.OutStockColumn] = value;
            }
        }
        
        public decimal pOpQty {
            get {
                try {
                    return ((decimal)(this[this.tableProductStock.pOpQtyColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProductStock.pOpQtyColumn] = value;
            }
        }
        
        public decimal tmpOpQty {
            get {
                try {
                    return ((decimal)(this[this.tableProductStock.tmpOpQtyColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProductStock.tmpOpQtyColumn] = value;
            }
        }
        
        public string StockLocation {
            get {
                try {
                    return ((string)(this[this.tableProductStock.StockLocationColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableProductStock.StockLocationColumn] = value;
            }
        }
        
        public long SrNo {
            get {
                try {
                    // SrNo is created as an Int64 column, so it is unboxed as long like the key
                    // columns.
                    return ((long)(this[this.tableProductStock.SrNoColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProductStock.SrNoColumn] = value;
            }
        }
    }
}
