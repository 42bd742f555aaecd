/*
 * Gives typed access to one row of a dtSalStructureDtl table. It keeps the owning table so every
 * property can read or write its cell through that table's column objects. Getters unbox the cell
 * to the property's type inside a try and return 0, an empty string or false when that fails. That
 * covers null cells, deleted rows and values stored under a different boxed type. Setters write
 * straight through the row indexer and do not catch, so conversion and constraint errors reach the
 * caller. The class enforces no rule linking the formula, rounding and editable properties to one
 * another.
 */
namespace VelveMex.DataSets {
    
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drSalStructureDtl : BrironexDataRow {
        
        /// <summary>
        /// Set once in the constructor. The column fields reached through it are read on every
        /// access, so a column field the table rebinds later is used without touching the row.
        /// </summary>
        private dtSalStructureDtl tableSalStructureDtl;
        
        /// <summary>
        /// The cast of Table throws InvalidCastException for any table that is not a
        /// dtSalStructureDtl, so these rows cannot be built for another table type.
        /// </summary>
        internal drSalStructureDtl(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableSalStructureDtl = ((dtSalStructureDtl)(this.Table));
        }
        
        public long FKID {
            get {
                // Unboxing needs the exact type, so a cell holding an int, or DBNull.Value, makes
                // the cast throw. The catch then returns 0, which callers see the same way as a
                // stored key of 0.
                try {
                    return ((long)(this[this.tableSalStructureDtl.FKIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableSalStructureDtl.FKIDColumn] = value;
            }
        }
        
        public string SalHeadName {
            get {
                try {
                    return ((string)(this[this.tableSalStructureDtl.SalHeadNameColumn]));
                }
                catch {
                    // A null cell reads as an empty string, never null.
                    return "";
                }
            }
            set {
                this[this.tableSalStructureDtl.SalHeadNameColumn] = value;
            }
        }
        
        public long SrNo {
            get {
                try {
                    return ((long)(this[this.tableSalStructureDtl.SrNoColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableSalStructureDtl.SrNoColumn] = value;
            }
        }
        
        public long FKSalHeadID {
            get {
                try {
                    return ((long)(this[this.tableSalStructureDtl.FKSalHeadIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableSalStructureDtl.FKSalHeadIDColumn] = value;
            }
        }
        
        public long SalHeadFormula {
            get {
                // SalHeadFormula is read as a long and SalHeadFormulaDef as a string. The row
                // keeps them as two independent cells and never derives one from the other.
                try {
                    return ((long)(this[this.tableSalStructureDtl.SalHeadFormulaColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableSalStructureDtl.SalHeadFormulaColumn] = value;
            }
        }
        
        public string SalHeadFormulaDef {
            get {
                try {
                    return ((string)(this[this.tableSalStructureDtl.SalHeadFormulaDefColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableSalStructureDtl.SalHeadFormulaDefColumn] = value;
            }
        }
        
        public decimal SalHeadValue {
            get {
                // A null value reads as 0, so a head with no value set looks the same as one
                // valued at zero.
                try {
                    return ((decimal)(this[this.tableSalStructureDtl.SalHeadValueColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableSalStructureDtl.SalHeadValueColumn] = value;
            }
        }
        
        public long SalHeadType {
            get {
                try {
                    return ((long)(this[this.tableSalStructureDtl.SalHeadTypeColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableSalStructureDtl.SalHeadTypeColumn] = value;
            }
        }
        
        public string SalHeadTypeDef {
            get {
                try {
                    return ((string)(this[this.tableSalStructureDtl.SalHeadTypeDefColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableSalStructureDtl.SalHeadTypeDefColumn] = value;
            }
        }
        
        public decimal SaleHeadAmount {
            get {
                // This is a separate cell from SalHeadValue, reached through SaleHeadAmountColumn.
                // Nothing here computes one from the other.
                try {
                    return ((decimal)(this[this.tableSalStructureDtl.SaleHeadAmountColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableSalStructureDtl.SaleHeadAmountColumn] = value;
            }
        }
        
        public int ModeForm {
            get {
                try {
                    return ((int)(this[this.tableSalStructureDtl.ModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableSalStructureDtl.ModeFormColumn] = value;
            }
        }
        
        public int PrevModeForm {
            get {
                try {
                    return ((int)(this[this.tableSalStructureDtl.PrevModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableSalStructureDtl.PrevModeFormColumn] = value;
            }
        }
        
        public decimal RoundOfFactor {
            get {
                // A null factor reads as 0. No rounding is applied in this class, so a reader of 0
                // cannot tell an unset factor from a zero one.
                try {
                    return ((decimal)(this[this.tableSalStructureDtl.RoundOfFactorColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableSalStructureDtl.RoundOfFactorColumn] = value;
            }
        }
        
        public bool RoundOfToNext {
            get {
                try {
                    // A null cell reads as false. RoundOfToNext and RoundOfToPrev are separate
                    // cells, and the row does not stop both from being true at once.
                    return ((bool)(this[this.tableSalStructureDtl.RoundOfToNextColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableSalStructureDtl.RoundOfToNextColumn] = value;
            }
        }
        
        public bool RoundOfToPrev {
            get {
                try {
                    return ((bool)(this[this.tableSalStructureDtl.RoundOfToPrevColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableSalStructureDtl.RoundOfToPrevColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                // As with the other long keys, a null or differently boxed value reads as 0.
                try {
                    return ((long)(this[this.tableSalStructureDtl.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableSalStructureDtl.FKUserIDColumn] = value;
            }
        }

        public bool SalHeadIsEditable
        {
            get
            {
                try
                {
                    // A null cell reads as false, so a head whose editable flag was never set
                    // reads as not editable.
                    return ((bool)(this[this.tableSalStructureDtl.SalHeadIsEditableColumn]));
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                // The write is not guarded. Assigning to a deleted row or a read-only column
                // throws here, even though the getter would have returned false.
                this[this.tableSalStructureDtl.SalHeadIsEditableColumn] = value;
            }
        }
    }
}
