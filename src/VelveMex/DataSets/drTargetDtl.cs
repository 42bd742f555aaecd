/*
 * Gives typed access to one row of the Target_Dtl table built by dtTargetDtl. That table's
 * NewRowFromBuilder creates each drTargetDtl, and its TableNewRow handler fills SrNo through the
 * setters here. When the table sits in a dsReferBy with at least one Transaction row, the handler
 * also fills FKReferID. Each property reads or writes one column through the BrironexDataColumn
 * fields that dtTargetDtl assigns in InitClass or InitVars, using the DataRow indexer. Every
 * getter swallows any failure of the read or the cast and returns a fixed fallback, while setters
 * let indexer exceptions reach the caller.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace VelveMex.DataSets {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drTargetDtl : BrironexDataRow {
        
        /// <summary>
        /// Cached once in the constructor so every property reaches its column field without
        /// casting Table again; a row's Table does not change, so the cache stays valid.
        /// </summary>
        private dtTargetDtl tableTargetDtl;

        /// <summary>
        /// Only code in this assembly can call this; dtTargetDtl.NewRowFromBuilder calls it with
        /// the builder the DataTable supplies during NewRow, which is how GetNewRow and the
        /// TableNewRow handler receive a drTargetDtl.
        /// </summary>
        internal drTargetDtl(DataRowBuilder rb) : 
                base(rb) {
            // The cast succeeds only when the builder belongs to a dtTargetDtl; any other table
            // type throws InvalidCastException here, before any property can run.
            this.tableTargetDtl = ((dtTargetDtl)(this.Table));
        }
        
        public long FKReferID {
            get {
                try {
                    // A DBNull left in the column makes the unboxing cast to long fail, and that
                    // failure is caught below rather than reaching the caller.
                    return ((long)(this[this.tableTargetDtl.FKReferIDColumn]));
                }
                catch {
                    // The fallback cannot be told apart from a stored 0: DBNull, a deleted row
                    // whose current version cannot be read, or a value of another type all come
                    // back as 0.
                    return 0;
                }
            }
            set {
                // Writes the boxed long straight into the column. In a dsReferBy with Transaction
                // rows, a new row already holds the first Transaction row's PKID here, and a later
                // write overwrites that link.
                this[this.tableTargetDtl.FKReferIDColumn] = value;
            }
        }
        
        /// <summary>
        /// Set by dtTargetDtl_TableNewRow when the row is created. For example, if
        /// ComputeMax("SrNo") gives 4 and the column default is 0, Math.Max picks 4 and the new row
        /// receives 5. The setter does not check for duplicate numbers.
        /// </summary>
        public long SrNo {
            get {
                try {
                    return ((long)(this[this.tableTargetDtl.SrNoColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.SrNoColumn] = value;
            }
        }
        
        /// <summary>
        /// Stored as a single char. An unset or unreadable column reads back as a space, so a
        /// comparison against a code letter simply fails to match instead of throwing.
        /// </summary>
        public char Basis {
            get {
                try {
                    return ((char)(this[this.tableTargetDtl.BasisColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableTargetDtl.BasisColumn] = value;
            }
        }
        
        /// <summary>
        /// FKProdID, FKMktGroupID and FKProdCatgID are separate long columns, and this row enforces
        /// no link between them; an empty one reads as 0.
        /// </summary>
        public long FKProdID {
            get {
                try {
                    return ((long)(this[this.tableTargetDtl.FKProdIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.FKProdIDColumn] = value;
            }
        }
        
        /// <summary>
        /// InitClass adds this column with only a name and a type, unlike its neighbours, which
        /// also pass a second name string. The getter still treats it like every other string
        /// column.
        /// </summary>
        public string NameToDisplay {
            get {
                try {
                    return ((string)(this[this.tableTargetDtl.NameToDisplayColumn]));
                }
                catch {
                    // The empty string covers both DBNull and a failed read, so an empty result
                    // does not show whether the column was ever set.
                    return "";
                }
            }
            set {
                this[this.tableTargetDtl.NameToDisplayColumn] = value;
            }
        }
        
        public long FKMktGroupID {
            get {
                try {
                    return ((long)(this[this.tableTargetDtl.FKMktGroupIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.FKMktGroupIDColumn] = value;
            }
        }
        
        public long FKProdCatgID {
            get {
                try {
                    return ((long)(this[this.tableTargetDtl.FKProdCatgIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.FKProdCatgIDColumn] = value;
            }
        }
        
        public string Brand {
            get {
                try {
                    return ((string)(this[this.tableTargetDtl.BrandColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTargetDtl.BrandColumn] = value;
            }
        }
        
        public string Product {
            get {
                try {
                    return ((string)(this[this.tableTargetDtl.ProductColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTargetDtl.ProductColumn] = value;
            }
        }
        
        /// <summary>
        /// ID is a string column, not a numeric key, so a missing value reads as an empty string
        /// rather than 0.
        /// </summary>
        public string ID {
            get {
                try {
                    return ((string)(this[this.tableTargetDtl.IDColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTargetDtl.IDColumn] = value;
            }
        }
        
        public string Description {
            get {
                try {
                    return ((string)(this[this.tableTargetDtl.DescriptionColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTargetDtl.DescriptionColumn] = value;
            }
        }
        
        /// <summary>
        /// Typed as object so the getter can return either a boxed DateTime or DBNull.Value.
        /// Callers must test for DBNull before unboxing, because casting the result straight to
        /// DateTime throws when the column is empty.
        /// </summary>
        public object TargetFromDate {
            get {
                try {
                    // The cast confirms that the stored value is a DateTime before it is boxed
                    // again as object; anything else falls to the DBNull fallback.
                    return ((System.DateTime)(this[this.tableTargetDtl.TargetFromDateColumn]));
                }
                catch {
                    return DBNull.Value;
                }
            }
            // Pass DBNull.Value to clear the date. Any other object goes to the indexer, which
            // converts it to DateTime or throws.
            set {
                this[this.tableTargetDtl.TargetFromDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Behaves like TargetFromDate. Nothing here checks that this date falls on or after
        /// TargetFromDate.
        /// </summary>
        public object TargetToDate {
            get {
                try {
                    return ((System.DateTime)(this[this.tableTargetDtl.TargetToDateColumn]));
                }
                catch {
                    return DBNull.Value;
                }
            }
            set {
                this[this.tableTargetDtl.TargetToDateColumn] = value;
            }
        }
        
        /// <summary>
        /// An empty column reads as 0, which cannot be told apart from a real target of zero.
        /// </summary>
        public decimal TargetQty {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.TargetQtyColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.TargetQtyColumn] = value;
            }
        }
        
        /// <summary>
        /// Each quantity has a char unit code and a separate UnitDesc string column. The setters
        /// write them independently, so the caller must keep the code and its text in step.
        /// </summary>
        public char TargetQtyUnit {
            get {
                try {
                    return ((char)(this[this.tableTargetDtl.TargetQtyUnitColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableTargetDtl.TargetQtyUnitColumn] = value;
            }
        }
        
        public string TargetQtyUnitDesc {
            get {
                try {
                    return ((string)(this[this.tableTargetDtl.TargetQtyUnitDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTargetDtl.TargetQtyUnitDescColumn] = value;
            }
        }
        
        public decimal TargetValue {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.TargetValueColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.TargetValueColumn] = value;
            }
        }
        
        /// <summary>
        /// QualQty, QualQtyUnit, QualQtyUnitDesc and QualValue follow the same pattern as the
        /// Target group above: a quantity, a unit code, the unit text and an amount.
        /// </summary>
        public decimal QualQty {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.QualQtyColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.QualQtyColumn] = value;
            }
        }
        
        public char QualQtyUnit {
            get {
                try {
                    return ((char)(this[this.tableTargetDtl.QualQtyUnitColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableTargetDtl.QualQtyUnitColumn] = value;
            }
        }
        
        public string QualQtyUnitDesc {
            get {
                try {
                    return ((string)(this[this.tableTargetDtl.QualQtyUnitDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTargetDtl.QualQtyUnitDescColumn] = value;
            }
        }
        
        public decimal QualValue {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.QualValueColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.QualValueColumn] = value;
            }
        }
        
        public decimal IncentiveQty {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.IncentiveQtyColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.IncentiveQtyColumn] = value;
            }
        }
        
        public char IncentiveQtyUnit {
            get {
                try {
                    return ((char)(this[this.tableTargetDtl.IncentiveQtyUnitColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableTargetDtl.IncentiveQtyUnitColumn] = value;
            }
        }
        
        public string IncentiveQtyUnitDesc {
            get {
                try {
                    return ((string)(this[this.tableTargetDtl.IncentiveQtyUnitDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTargetDtl.IncentiveQtyUnitDescColumn] = value;
            }
        }
        
        public decimal IncentiveValue {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.IncentiveValueColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.IncentiveValueColumn] = value;
            }
        }
        
        /// <summary>
        /// IncentiveValueType and ATValueType are char codes and use the same space fallback as the
        /// unit codes.
        /// </summary>
        public char IncentiveValueType {
            get {
                try {
                    return ((char)(this[this.tableTargetDtl.IncentiveValueTypeColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableTargetDtl.IncentiveValueTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// The AT group repeats the quantity, unit, unit text, amount and type pattern of the
        /// Incentive group above, with the same fallbacks.
        /// </summary>
        public decimal ATQty {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.ATQtyColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.ATQtyColumn] = value;
            }
        }
        
        public char ATQtyUnit {
            get {
                try {
                    return ((char)(this[this.tableTargetDtl.ATQtyUnitColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableTargetDtl.ATQtyUnitColumn] = value;
            }
        }
        
        public string ATQtyUnitDesc {
            get {
                try {
                    return ((string)(this[this.tableTargetDtl.ATQtyUnitDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTargetDtl.ATQtyUnitDescColumn] = value;
            }
        }
        
        public decimal ATValue {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.ATValueColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.ATValueColumn] = value;
            }
        }
        
        public char ATValueType {
            get {
                try {
                    return ((char)(this[this.tableTargetDtl.ATValueTypeColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableTargetDtl.ATValueTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// A missing or unreadable flag reads as false, so an unset row looks the same as one with
        /// the flag off.
        /// </summary>
        public bool IsCalcIncentive {
            get {
                try {
                    return ((bool)(this[this.tableTargetDtl.IsCalcIncentiveColumn]));
                }
                catch {
                    return false;
                }
            }
            set {
                this[this.tableTargetDtl.IsCalcIncentiveColumn] = value;
            }
        }
        
        /// <summary>
        /// The Actual group holds achieved figures beside the targets. This row compares nothing;
        /// any comparison between the two must be done by the caller.
        /// </summary>
        public decimal ActualQty {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.ActualQtyColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.ActualQtyColumn] = value;
            }
        }
        
        public char ActualQtyUnit {
            get {
                try {
                    return ((char)(this[this.tableTargetDtl.ActualQtyUnitColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableTargetDtl.ActualQtyUnitColumn] = value;
            }
        }
        
        public string ActualQtyUnitDesc {
            get {
                try {
                    return ((string)(this[this.tableTargetDtl.ActualQtyUnitDescColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                this[this.tableTargetDtl.ActualQtyUnitDescColumn] = value;
            }
        }
        
        public decimal ActualValue {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.ActualValueColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.ActualValueColumn] = value;
            }
        }
        
        /// <summary>
        /// QualIncentiveAmount and ATIncentiveAmount are stored values. This row does not derive
        /// them from the Qual or AT quantities, so they must be written explicitly.
        /// </summary>
        public decimal QualIncentiveAmount {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.QualIncentiveAmountColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.QualIncentiveAmountColumn] = value;
            }
        }
        
        public decimal ATIncentiveAmount {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.ATIncentiveAmountColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.ATIncentiveAmountColumn] = value;
            }
        }
        
        /// <summary>
        /// InitClass declares this column as int, which matches the unboxing cast; DBNull or a
        /// failed read yields 0.
        /// </summary>
        public int ModeForm {
            get {
                try {
                    return ((int)(this[this.tableTargetDtl.ModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.ModeFormColumn] = value;
            }
        }
        
        /// <summary>
        /// Nothing in this row copies ModeForm into PrevModeForm when ModeForm changes; the caller
        /// must set both.
        /// </summary>
        public int PrevModeForm {
            get {
                try {
                    return ((int)(this[this.tableTargetDtl.PrevModeFormColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.PrevModeFormColumn] = value;
            }
        }
        
        public char TargetDuring {
            get {
                try {
                    return ((char)(this[this.tableTargetDtl.TargetDuringColumn]));
                }
                catch {
                    return ' ';
                }
            }
            set {
                this[this.tableTargetDtl.TargetDuringColumn] = value;
            }
        }
        
        /// <summary>
        /// Falls back to 0 like the other long keys, so a 0 result may mean the column is unset.
        /// </summary>
        public long FKModelBasketID {
            get {
                try {
                    return ((long)(this[this.tableTargetDtl.FKModelBasketIDColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.FKModelBasketIDColumn] = value;
            }
        }
        
        /// <summary>
        /// TargetPoints is a decimal column and, like the other amounts, reads as 0 when it is
        /// unset or unreadable.
        /// </summary>
        public decimal TargetPoints {
            get {
                try {
                    return ((decimal)(this[this.tableTargetDtl.TargetPointsColumn]));
                }
                catch {
                    return 0;
                }
            }
            set {
                this[this.tableTargetDtl.TargetPointsColumn] = value;
            }
        }
        
        public string Remarks {
            get {
                try {
                    return ((string)(this[this.tableTargetDtl.RemarksColumn]));
                }
                catch {
                    return "";
                }
            }
            set {
                // As with every setter here, no exception is caught, so a failed write surfaces
                // immediately even though a failed read of the same column would not.
                this[this.tableTargetDtl.RemarksColumn] = value;
            }
        }
    }
    
    



}
