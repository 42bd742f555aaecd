/*
 * Gives typed read and write access to one row of the tax-detail table, one property per column.
 * Each property finds its column through the dtTaxDetail column field captured at construction,
 * then reads or writes through the DataRow indexer. Getters unbox the stored value to the column's
 * declared type. Setters pass the value straight to the row, where the column types and the
 * table's six-column primary key apply.
 */
namespace VelveMex.DataSets {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class drTaxDetail : BrironexDataRow {
        /// <summary>
        /// Set once at construction. The accessors read columns through this table's typed fields,
        /// so the row must belong to a dtTaxDetail.
        /// </summary>
        private dtTaxDetail tableTaxDetail;

        /// <summary>
        /// Internal, so code outside the assembly cannot build a row directly.
        /// dtTaxDetail.NewRowFromBuilder calls this constructor when NewRow or GetNewRow runs, and
        /// the builder ties the new row to that table.
        /// </summary>
        internal drTaxDetail(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            // The cast throws InvalidCastException if the row's table is of any other type, so a
            // drTaxDetail never exists without a dtTaxDetail behind it. Every accessor below
            // dereferences this field without checking it.
            this.tableTaxDetail = ((dtTaxDetail)(this.Table));
        }
        
        /// <summary>
        /// Each getter returns a fallback instead of throwing. DBNull, or a missing column, fails
        /// the cast and yields 0, "" or 'T'. A stored zero and an unset value read the same.
        /// </summary>
        public decimal PostingAmt {
            get {
                // The catch is bare, so it also covers an ArgumentNullException when
                // PostingAmtColumn is still null, and the exception raised when reading a deleted
                // row, not just a DBNull value.
                try
                {
                    // The column is typeof(decimal), so a stored value unboxes here. For example,
                    // a new row from GetNewRow holds DBNull in this column because InitClass gives
                    // PostingAmt no default, so the unboxing fails and the getter reads 0 until a
                    // value is set.
                    return ((decimal)(this[this.tableTaxDetail.PostingAmtColumn]));
                }catch
                {
                    return (decimal)0;
                }
            }
            // Setters write straight to the column. Writing to a key column can throw if it
            // clashes with another row's key.
            set {
                this[this.tableTaxDetail.PostingAmtColumn] = value;
            }
        }
        
        public decimal TaxableAmt {
            get {
                try
                {
                    // TaxableAmt, like PostingAmt, has no default in InitClass, unlike the Inv,
                    // Adj, MRP, Total and SC amounts further down, which start at a real 0.
                    return ((decimal)(this[this.tableTaxDetail.TaxableAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.TaxableAmtColumn] = value;
            }
        }
        
        public long FKTaxID {
            get {
                try
                {
                    // FKTaxID is the first key column. A fresh row reads 0 here before it is set,
                    // but the table will not accept the row until a value is stored, because key
                    // columns reject DBNull.
                    return ((long)(this[this.tableTaxDetail.FKTaxIDColumn]));
                }
                catch
                {
                    return (long)0;
                }
            }
            set {
                this[this.tableTaxDetail.FKTaxIDColumn] = value;
            }
        }
        
        public string TaxCode {
            get {
                try
                {
                    // Casting DBNull to string throws InvalidCastException, so an unset code reads
                    // as the empty string, the same as a code deliberately set to "".
                    return ((string)(this[this.tableTaxDetail.TaxCodeColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableTaxDetail.TaxCodeColumn] = value;
            }
        }
        
        public decimal TaxRate {
            get {
                try
                {
                    return ((decimal)(this[this.tableTaxDetail.TaxRateColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.TaxRateColumn] = value;
            }
        }
        
        public decimal TaxAmt {
            get {
                try
                {
                    return ((decimal)(this[this.tableTaxDetail.TaxAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.TaxAmtColumn] = value;
            }
        }
        
        /// <summary>
        /// The fallback here is 'T', not a zero value. An unset calculation method therefore reads
        /// as 'T'.
        /// </summary>
        public char TaxCalcMethod {
            get {
                try
                {
                    // The unboxing succeeds only for a boxed char, which the typeof(char) column
                    // guarantees once set. TaxCalcMethod is the second key column, so a new row
                    // already reports 'T' here while the table would still reject it until a value
                    // is actually written.
                    return ((char)(this[this.tableTaxDetail.TaxCalcMethodColumn]));
                }
                catch
                {
                    return 'T';
                }
            }
            set {
                this[this.tableTaxDetail.TaxCalcMethodColumn] = value;
            }
        }
        
        public string TaxCalcMethodDesc {
            get {
                try
                {
                    // The description is a separate column. Nothing in this row or its table keeps
                    // it in step with TaxCalcMethod, so changing the method code leaves this text
                    // as it was.
                    return ((string)(this[this.tableTaxDetail.TaxCalcMethodDescColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableTaxDetail.TaxCalcMethodDescColumn] = value;
            }
        }
        
        public long NewFKTaxID {
            get {
                try
                {
                    // Unlike FKTaxID, this column is not in the primary key. A stored row may keep
                    // DBNull here, and it then reads as 0.
                    return ((long)(this[this.tableTaxDetail.NewFKTaxIDColumn]));
                }
                catch
                {
                    return (long)0;
                }
            }
            set {
                this[this.tableTaxDetail.NewFKTaxIDColumn] = value;
            }
        }
        
        public string NewTaxCode {
            get {
                try
                {
                    return ((string)(this[this.tableTaxDetail.NewTaxCodeColumn]));
                }
                catch
                {
                    return "";
                }
            }
            set {
                this[this.tableTaxDetail.NewTaxCodeColumn] = value;
            }
        }
        
        public decimal InvPostingAmt {
            get {
                try
                {
                    // InitClass gives this column a default of 0, so a new row holds a real
                    // decimal 0. The catch is then reached only on failures such as a deleted row
                    // or a DBNull written through the plain DataRow indexer.
                    return ((decimal)(this[this.tableTaxDetail.InvPostingAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.InvPostingAmtColumn] = value;
            }
        }
        
        public decimal InvTaxableAmt {
            get {
                try
                {
                    return ((decimal)(this[this.tableTaxDetail.InvTaxableAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.InvTaxableAmtColumn] = value;
            }
        }
        
        public decimal AdjPostingAmt {
            get {
                try
                {
                    return ((decimal)(this[this.tableTaxDetail.AdjPostingAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.AdjPostingAmtColumn] = value;
            }
        }
        
        public decimal AdjTaxableAmt {
            get {
                try
                {
                    return ((decimal)(this[this.tableTaxDetail.AdjTaxableAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.AdjTaxableAmtColumn] = value;
            }
        }
        
        public decimal InvMRPAmt {
            get {
                try
                {
                    return ((decimal)(this[this.tableTaxDetail.InvMRPAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.InvMRPAmtColumn] = value;
            }
        }
        
        public decimal AdjMRPAmt {
            get {
                try
                {
                    return ((decimal)(this[this.tableTaxDetail.AdjMRPAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.AdjMRPAmtColumn] = value;
            }
        }
        
        public decimal TotalAmt {
            get {
                try
                {
                    // TotalAmt is a plain stored column with no Expression. Nothing here computes
                    // it from the other amounts, so it holds whatever was last assigned, or 0 from
                    // its default.
                    return ((decimal)(this[this.tableTaxDetail.TotalAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.TotalAmtColumn] = value;
            }
        }
        
        public decimal SCAmt {
            get {
                try
                {
                    // SCAmt, SCOnAmt and SCRate are independent columns. Setting one does not
                    // update the others.
                    return ((decimal)(this[this.tableTaxDetail.SCAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.SCAmtColumn] = value;
            }
        }
        
        public decimal AdSCAmt {
            get {
                try
                {
                    return ((decimal)(this[this.tableTaxDetail.AdSCAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.AdSCAmtColumn] = value;
            }
        }
        
        public decimal SCOnAmt {
            get {
                try
                {
                    return ((decimal)(this[this.tableTaxDetail.SCOnAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.SCOnAmtColumn] = value;
            }
        }
        
        public decimal AdSCOnAmt {
            get {
                try
                {
                    return ((decimal)(this[this.tableTaxDetail.AdSCOnAmtColumn]));
                }
                catch
                {
                    return (decimal)0;
                }
            }
            set {
                this[this.tableTaxDetail.AdSCOnAmtColumn] = value;
            }
        }
        
        /// <summary>
        /// These four posting-account IDs are part of the primary key. When the row is in the table
        /// they cannot hold DBNull, so the 0 fallback only shows up on detached or faulty rows.
        /// </summary>
        public long FKTPostAccID {
            get {
                try
                {
                    // Property order here differs from key order. For Find(object[]) the key runs
                    // FKTaxID, TaxCalcMethod, FKSPPostAccID, FKTPostAccID, FKSCPostAccID,
                    // FKAdSCPostAccID, so FKSPPostAccID comes before this value.
                    return ((long)(this[this.tableTaxDetail.FKTPostAccIDColumn]));
                }
                catch
                {
                    return (long)0;
                }
            }
            set {
                this[this.tableTaxDetail.FKTPostAccIDColumn] = value;
            }
        }
        
        public long FKSPPostAccID {
            get {
                try
                {
                    return ((long)(this[this.tableTaxDetail.FKSPPostAccIDColumn]));
                }
                catch
                {
                    return (long)0;
                }
            }
            set {
                this[this.tableTaxDetail.FKSPPostAccIDColumn] = value;
            }
        }
        
        public long FKSCPostAccID {
            get {
                try
                {
                    return ((long)(this[this.tableTaxDetail.FKSCPostAccIDColumn]));
                }
                catch
                {
                    return (long)0;
                }
            }
            set {
                this[this.tableTaxDetail.FKSCPostAccIDColumn] = value;
            }
        }

        public long FKAdSCPostAccID {
            get {
                try
                {
                    return ((long)(this[this.tableTaxDetail.FKAdSCPostAccIDColumn]));
                }
                catch
                {
                    return (long)0;
                }
            }
            set {
                this[this.tableTaxDetail.FKAdSCPostAccIDColumn] = value;
            }
        }

        public decimal SCRate
        {
            get
            {
                try
                {
                    // InitClass gives SCRate and AdSCRate no default, so on a new row they hold
                    // DBNull and read 0 here until set. The SC amount columns differ: they start
                    // with a stored 0.
                    return (decimal)this[tableTaxDetail.SCRateColumn];
                }
                catch
                {
                    // The int literal 0 converts implicitly to decimal, so this fallback equals
                    // the (decimal)0 used by the other getters.
                    return 0;
                }
            }
            set { this[tableTaxDetail.SCRateColumn] = value; }
        }

        public decimal AdSCRate
        {
            get
            {
                try
                {
                    // Same lookup as SCRate, through AdSCRateColumn. If InitVars finds no AdSCRate
                    // column after a Clone or deserialization, the field stays null and this
                    // getter returns 0 for every row.
                    return (decimal)this[tableTaxDetail.AdSCRateColumn];
                }
                catch
                {
                    return 0;
                }
            }
            // Assigning through a null AdSCRateColumn would throw here, since the setter has no
            // try block, unlike the getter.
            set { this[tableTaxDetail.AdSCRateColumn] = value; }
        }
    }

}
