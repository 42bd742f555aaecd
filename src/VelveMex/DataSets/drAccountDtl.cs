/*
 * Gives typed access to one row of the account detail table. Each property reads or writes its
 * cell through the matching column object held by the owning dtAccountDtl. In this code the rows
 * are built by dtAccountDtl.NewRowFromBuilder, which passes its builder to the internal
 * constructor. Getters fall back to a fixed default when the read fails, so a null cell reads as 0
 * or an empty string. Setters let their exceptions through.
 */
namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drAccountDtl : BrironexDataRow {
        
        /// <summary>
        /// The owning table is cast once in the constructor, so each accessor can reach its column
        /// fields without recasting Table. The column field is read on every access, so a field
        /// that the table rebinds later is picked up here.
        /// </summary>
        private dtAccountDtl tableAccountDtl;
        
        /// <summary>
        /// The cast of Table throws InvalidCastException for any table that is not a dtAccountDtl
        /// or a subclass of it.
        /// </summary>
        internal drAccountDtl(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableAccountDtl = ((dtAccountDtl)(this.Table));
        }
        
        public long FKAccountID {
            get {
                // A null cell holds DBNull.Value, and unboxing that to long throws. The catch also
                // covers a deleted row or a null column field. In each of these cases it returns
                // 0, so a missing account key cannot be told apart from a stored 0.
                try {
                    return ((long)(this[this.tableAccountDtl.FKAccountIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            // The setter is not wrapped in try, so a read-only column, a deleted row or a value
            // the column cannot convert throws to the caller.
            set {
                this[this.tableAccountDtl.FKAccountIDColumn] = value;
            }
        }
        
        public string Account {
            get {
                try {
                    return ((string)(this[this.tableAccountDtl.AccountColumn]));
                }
                catch {
                    // A null or unreadable cell comes back as an empty string rather than null, so
                    // callers cannot tell an unset account from an empty one.
                    return "";
                }
            }
            set {
                this[this.tableAccountDtl.AccountColumn] = value;
            }
        }
        
        public decimal CurrBal {
            get {
                try {
                    // dtAccountDtl declares this column as decimal, so the unbox matches any
                    // stored value. In practice a DBNull cell or an inaccessible row is what lands
                    // in the catch and reads as 0.
                    return ((decimal)(this[this.tableAccountDtl.CurrBalColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAccountDtl.CurrBalColumn] = value;
            }
        }
        
        public string CurrBalCrDr {
            get {
                try {
                    return ((string)(this[this.tableAccountDtl.CurrBalCrDrColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableAccountDtl.CurrBalCrDrColumn] = value;
            }
        }
        
        public decimal OpBal {
            get {
                try {
                    return ((decimal)(this[this.tableAccountDtl.OpBalColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAccountDtl.OpBalColumn] = value;
            }
        }
        
        public string OpCrDr {
            get {
                try {
                    return ((string)(this[this.tableAccountDtl.OpCrDrColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableAccountDtl.OpCrDrColumn] = value;
            }
        }
        
        public decimal pOpBal {
            get {
                try {
                    return ((decimal)(this[this.tableAccountDtl.pOpBalColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAccountDtl.pOpBalColumn] = value;
            }
        }
        
        public string pOpCrDr {
            get {
                try {
                    return ((string)(this[this.tableAccountDtl.pOpCrDrColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableAccountDtl.pOpCrDrColumn] = value;
            }
        }
        
        public long FKLocationID {
            get {
                try {
                    return ((long)(this[this.tableAccountDtl.FKLocationIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAccountDtl.FKLocationIDColumn] = value;
            }
        }
        
        public long pFKLocationID {
            get {
                try {
                    return ((long)(this[this.tableAccountDtl.pFKLocationIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAccountDtl.pFKLocationIDColumn] = value;
            }
        }
        
        public string StockLocation {
            get {
                try {
                    // StockLocation is added in dtAccountDtl.InitClass with only a name and a
                    // type, unlike the other columns. It still reads and writes the same way here.
                    return ((string)(this[this.tableAccountDtl.StockLocationColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableAccountDtl.StockLocationColumn] = value;
            }
        }
        
        public int ModeForm {
            get {
                try {
                    // The column is declared as int, so the cast matches a stored value. A null
                    // cell reads as 0 here, and so does PrevModeForm below.
                    return ((int)(this[this.tableAccountDtl.ModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAccountDtl.ModeFormColumn] = value;
            }
        }
        
        public int PrevModeForm {
            get {
                try {
                    return ((int)(this[this.tableAccountDtl.PrevModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableAccountDtl.PrevModeFormColumn] = value;
            }
        }
    }
}
