/*
 * Wraps one row of a dtProdUnique table as typed properties, each reading and writing a single
 * column through the column fields held by the owning table. The constructor casts and caches that
 * table once, and every property then finds its column through the cached reference. Getters never
 * throw. Any failure while reading, such as a DBNull cell, a deleted row or a null column field,
 * is caught and replaced by a fixed fallback value. Setters write straight into the row and let
 * any exception escape to the caller.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;
    
    
    public class drProdUnique : VelveMex.BrironexDataRow {
        
        /// <summary>
        /// Owning table, cast once at construction so that each property reaches its column field
        /// without recasting Table on every access; nothing in this class reassigns it afterwards.
        /// </summary>
        private dtProdUnique tableProdUnique_Mas;
        
        /// <summary>
        /// dtProdUnique.NewRowFromBuilder calls this for every row that table builds, so the cast
        /// of Table below succeeds; a builder belonging to any other table type would make the cast
        /// throw InvalidCastException here.
        /// </summary>
        internal drProdUnique(DataRowBuilder rb) : 
                base(rb) {
            this.tableProdUnique_Mas = ((dtProdUnique)(this.Table));
        }
        
        public long PKProdUniqueID {
            get {
                // Unboxing a DBNull cell as long throws, and the catch turns that into 0, so
                // callers cannot tell a stored 0 from a missing value; for example, a row whose
                // PKProdUniqueID cell holds DBNull reads as 0, exactly like a row saved with key
                // 0.
                try {
                    return ((long)(this[this.tableProdUnique_Mas.PKProdUniqueIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                // Setters are unguarded: the value goes through DataRow's indexer, which raises
                // the column change events and throws on a read-only column, a constraint
                // violation or a deleted row.
                this[this.tableProdUnique_Mas.PKProdUniqueIDColumn] = value;
            }
        }
        
        public long FKProdID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.FKProdIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.FKProdIDColumn] = value;
            }
        }
        
        public string NameToDisplay {
            get {
                try {
                    // Casting DBNull to string throws, so a null cell comes back as an empty
                    // string, and a null cell and a stored empty string read the same.
                    return ((string)(this[this.tableProdUnique_Mas.NameToDisplayColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableProdUnique_Mas.NameToDisplayColumn] = value;
            }
        }
        
        public string UniqueID {
            get {
                try {
                    return ((string)(this[this.tableProdUnique_Mas.UniqueIDColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableProdUnique_Mas.UniqueIDColumn] = value;
            }
        }

        
        /// <summary>
        /// Read as a plain long, independently of PromptVal1 to PromptVal3; nothing in this class
        /// ties this count to how many of those three columns are filled.
        /// </summary>
        public long NoOfPrompt {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.NoOfPromptColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.NoOfPromptColumn] = value;
            }
        }

        /// <summary>
        /// Each prompt value has its own column with its own getter and setter; an unset one reads
        /// as an empty string, and setting one leaves the other two and NoOfPrompt untouched.
        /// </summary>
        public string PromptVal1 {
            get {
                try {
                    return ((string)(this[this.tableProdUnique_Mas.PromptVal1Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableProdUnique_Mas.PromptVal1Column] = value;
            }
        }

        public string PromptVal2 {
            get {
                try {
                    return ((string)(this[this.tableProdUnique_Mas.PromptVal2Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableProdUnique_Mas.PromptVal2Column] = value;
            }
        }

        public string PromptVal3 {
            get {
                try {
                    return ((string)(this[this.tableProdUnique_Mas.PromptVal3Column]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableProdUnique_Mas.PromptVal3Column] = value;
            }
        }
        
        public long FKLotID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.FKLotIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.FKLotIDColumn] = value;
            }
        }
        
        public long FKLocationID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.FKLocationIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.FKLocationIDColumn] = value;
            }
        }
        
        /// <summary>
        /// The InTrn, RefInTrn, OutTrn and RefOutTrn groups each hold three long columns
        /// (FKSeriesID, ID, SrNo), read and written separately; no property keeps a group
        /// consistent, so a caller that changes one member must set the other two itself.
        /// </summary>
        public long InTrnFKSeriesID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.InTrnFKSeriesIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.InTrnFKSeriesIDColumn] = value;
            }
        }
        
        public long InTrnID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.InTrnIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.InTrnIDColumn] = value;
            }
        }
        
        public long InTrnSrNo {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.InTrnSrNoColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.InTrnSrNoColumn] = value;
            }
        }
        
        /// <summary>
        /// Same three-part shape as the InTrn group, stored in separate columns; a null member
        /// reads as 0, the same as a member explicitly set to 0.
        /// </summary>
        public long RefInTrnFKSeriesID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.RefInTrnFKSeriesIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.RefInTrnFKSeriesIDColumn] = value;
            }
        }
        
        public long RefInTrnID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.RefInTrnIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.RefInTrnIDColumn] = value;
            }
        }
        
        public long RefInTrnSrNo {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.RefInTrnSrNoColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.RefInTrnSrNoColumn] = value;
            }
        }
        
        /// <summary>
        /// First of the OutTrn triple; like the InTrn triple, each of its three members can be
        /// written without the others.
        /// </summary>
        public long OutTrnFKSeriesID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.OutTrnFKSeriesIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.OutTrnFKSeriesIDColumn] = value;
            }
        }
        
        public long OutTrnID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.OutTrnIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.OutTrnIDColumn] = value;
            }
        }
        
        public long OutTrnSrNo {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.OutTrnSrNoColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.OutTrnSrNoColumn] = value;
            }
        }
        
        /// <summary>
        /// Same three-part shape as the OutTrn group, stored in separate columns and read with the
        /// same 0 fallback.
        /// </summary>
        public long RefOutTrnFKSeriesID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.RefOutTrnFKSeriesIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.RefOutTrnFKSeriesIDColumn] = value;
            }
        }
        
        public long RefOutTrnID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.RefOutTrnIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.RefOutTrnIDColumn] = value;
            }
        }
        
        public long RefOutTrnSrNo {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.RefOutTrnSrNoColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.RefOutTrnSrNoColumn] = value;
            }
        }
        
        /// <summary>
        /// A DBNull cell reads as false, so an unknown state cannot be told apart from a row
        /// explicitly set to false.
        /// </summary>
        public bool Sold {
            get {
                try {
                    return ((bool)(this[this.tableProdUnique_Mas.SoldColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableProdUnique_Mas.SoldColumn] = value;
            }
        }
        
        /// <summary>
        /// Unboxed as int to match the column's int type, unlike the long used by most other
        /// numeric properties; a null cell reads as 0.
        /// </summary>
        public int ModeForm {
            get {
                try {
                    return ((int)(this[this.tableProdUnique_Mas.ModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.ModeFormColumn] = value;
            }
        }
        
        /// <summary>
        /// Kept in its own column; neither this setter nor ModeForm's touches the other, so copying
        /// the old mode here before changing ModeForm is left to the caller.
        /// </summary>
        public int PrevModeForm {
            get {
                try {
                    return ((int)(this[this.tableProdUnique_Mas.PrevModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.PrevModeFormColumn] = value;
            }
        }
        
        public long FKUserID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.FKUserIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.FKUserIDColumn] = value;
            }
        }
        
        public string Remarks {
            get {
                try {
                    return ((string)(this[this.tableProdUnique_Mas.RemarksColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableProdUnique_Mas.RemarksColumn] = value;
            }
        }
        
        /// <summary>
        /// The fallback is the current clock time, not a stored value: each read of a null cell
        /// returns a fresh time and nothing is written back, so two reads one second apart differ
        /// by one second.
        /// </summary>
        public System.DateTime DATE_MODIFIED {
            get {
                try {
                    return ((System.DateTime)(this[this.tableProdUnique_Mas.DATE_MODIFIEDColumn]));
                }
                catch {
                    return System.DateTime.Now;
                }
            }
            set {
                this[this.tableProdUnique_Mas.DATE_MODIFIEDColumn] = value;
            }
        }
        
        /// <summary>
        /// Held as a plain long like PKProdUniqueID; the row does not check that it names a row
        /// that exists in the table.
        /// </summary>
        public long RefPKProdUniqueID {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.RefPKProdUniqueIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.RefPKProdUniqueIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Like the other long properties, reads 0 both for a stored 0 and for a null cell.
        /// </summary>
        public long SrNo {
            get {
                try {
                    return ((long)(this[this.tableProdUnique_Mas.SrNoColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableProdUnique_Mas.SrNoColumn] = value;
            }
        }
    }
}
