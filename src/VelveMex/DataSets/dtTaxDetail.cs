/*
 * Defines the "TaxDtl" table of tax detail lines. InitClass, run from the base constructor,
 * appends 27 columns of amounts, rates, tax and account ids, and the constructor then keys the
 * table on six of them. Every row the table creates is a drTaxDetail made through
 * NewRowFromBuilder, so Find, the indexer, GetNewRow and GetSelectedRows can cast their results to
 * that type. Clone rebuilds the table through CreateInstance and rebinds the column fields through
 * InitVars, which must look up the same names InitClass adds.
 */
namespace VelveMex.DataSets {
    using System;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class dtTaxDetail : BrironexDataTable {
        
        public BrironexDataColumn PostingAmtColumn;
        
        public BrironexDataColumn TaxableAmtColumn;
        
        public BrironexDataColumn FKTaxIDColumn;
        
        public BrironexDataColumn TaxCodeColumn;
        
        public BrironexDataColumn TaxRateColumn;
        
        public BrironexDataColumn TaxAmtColumn;
        
        public BrironexDataColumn TaxCalcMethodColumn;

        public BrironexDataColumn TaxCalcMethodDescColumn;

        public BrironexDataColumn NewFKTaxIDColumn;

        public BrironexDataColumn NewTaxCodeColumn;

        public BrironexDataColumn InvPostingAmtColumn;

        public BrironexDataColumn InvTaxableAmtColumn;

        public BrironexDataColumn AdjPostingAmtColumn;

        public BrironexDataColumn AdjTaxableAmtColumn;

        public BrironexDataColumn InvMRPAmtColumn;

        public BrironexDataColumn AdjMRPAmtColumn;

        public BrironexDataColumn TotalAmtColumn;

        public BrironexDataColumn SCAmtColumn;

        public BrironexDataColumn AdSCAmtColumn;

        public BrironexDataColumn FKTPostAccIDColumn;

        public BrironexDataColumn FKSPPostAccIDColumn;

        public BrironexDataColumn FKSCPostAccIDColumn;

        public BrironexDataColumn FKAdSCPostAccIDColumn;

        public BrironexDataColumn SCOnAmtColumn;

        public BrironexDataColumn AdSCOnAmtColumn;
        public BrironexDataColumn SCRateColumn;
        public BrironexDataColumn AdSCRateColumn;


        /// <summary>
        /// By now the base constructor has run InitClass, so the key fields below already hold
        /// columns.
        /// </summary>
        public dtTaxDetail() {
            this.TableName = "TaxDtl";
            // Setting the key makes the six columns unique as a set and disallows DBNull in each,
            // so a row needs FKTaxID, TaxCalcMethod and all four account ids before Rows.Add. Key
            // order is FKTaxID, TaxCalcMethod, FKSPPostAccID, FKTPostAccID, FKSCPostAccID,
            // FKAdSCPostAccID, and Find(object[]) expects its values in that order.
            this.PrimaryKey = new global::System.Data.DataColumn[] {
                        this.FKTaxIDColumn,
                        this.TaxCalcMethodColumn,
                this.FKSPPostAccIDColumn,FKTPostAccIDColumn,FKSCPostAccIDColumn,FKAdSCPostAccIDColumn};
        }

        /// <summary>
        /// Looks up each column by the name used in InitClass. A name that is not found gives null,
        /// and a column that is not a BrironexDataColumn makes the cast throw.
        /// </summary>
        internal override void InitVars() {
            this.PostingAmtColumn = ((BrironexDataColumn)(base.Columns["PostingAmt"]));
            this.TaxableAmtColumn = ((BrironexDataColumn)(base.Columns["TaxableAmt"]));
            this.FKTaxIDColumn = ((BrironexDataColumn)(base.Columns["FKTaxID"]));
            this.TaxCodeColumn = ((BrironexDataColumn)(base.Columns["TaxCode"]));
            this.TaxRateColumn = ((BrironexDataColumn)(base.Columns["TaxRate"]));
            this.TaxAmtColumn = ((BrironexDataColumn)(base.Columns["TaxAmt"]));
            this.TaxCalcMethodColumn = ((BrironexDataColumn)(base.Columns["TaxCalcMethod"]));
            this.TaxCalcMethodDescColumn = ((BrironexDataColumn)(base.Columns["TaxCalcMethodDesc"]));
            this.NewFKTaxIDColumn = ((BrironexDataColumn)(base.Columns["NewFKTaxID"]));
            this.NewTaxCodeColumn = ((BrironexDataColumn)(base.Columns["NewTaxCode"]));
            this.InvPostingAmtColumn = ((BrironexDataColumn)(base.Columns["InvPostingAmt"]));
            this.InvTaxableAmtColumn = ((BrironexDataColumn)(base.Columns["InvTaxableAmt"]));
            this.AdjPostingAmtColumn = ((BrironexDataColumn)(base.Columns["AdjPostingAmt"]));
            this.AdjTaxableAmtColumn = ((BrironexDataColumn)(base.Columns["AdjTaxableAmt"]));
            this.InvMRPAmtColumn = ((BrironexDataColumn)(base.Columns["InvMRPAmt"]));
            this.AdjMRPAmtColumn = ((BrironexDataColumn)(base.Columns["AdjMRPAmt"]));
            this.TotalAmtColumn = ((BrironexDataColumn)(base.Columns["TotalAmt"]));
            this.SCAmtColumn = ((BrironexDataColumn)(base.Columns["SCAmt"]));
            this.AdSCAmtColumn = ((BrironexDataColumn)(base.Columns["AdSCAmt"]));
            this.FKTPostAccIDColumn = ((BrironexDataColumn)(base.Columns["FKTPostAccID"]));
            this.FKSPPostAccIDColumn = ((BrironexDataColumn)(base.Columns["FKSPPostAccID"]));
            this.FKSCPostAccIDColumn = ((BrironexDataColumn)(base.Columns["FKSCPostAccID"]));
            this.FKAdSCPostAccIDColumn = ((BrironexDataColumn)(base.Columns["FKAdSCPostAccID"]));
            this.SCOnAmtColumn = ((BrironexDataColumn)(base.Columns["SCOnAmt"]));
            this.AdSCOnAmtColumn = ((BrironexDataColumn)(base.Columns["AdSCOnAmt"]));
            this.SCRateColumn = (BrironexDataColumn)Columns["SCRate"];
            this.AdSCRateColumn = (BrironexDataColumn)Columns["AdSCRate"];
        }

        internal override void InitClass() {
            // Columns are appended in this order, which fixes their position in ItemArray and
            // ToArray. These first columns have no default, so a new row holds DBNull in them.
            this.PostingAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("PostingAmt", typeof(decimal), "Net Posting Amount/C")));
            this.TaxableAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("TaxableAmt", typeof(decimal), "Net Taxable Amount/C")));
            this.FKTaxIDColumn = ((BrironexDataColumn)(this.AddDataColumn("FKTaxID", typeof(long), "FKTaxID/N")));
            this.TaxCodeColumn = (BrironexDataColumn)(this.AddDataColumn("TaxCode", typeof(string), "Tax Code/L"))           ;
            this.TaxRateColumn = ((BrironexDataColumn)(this.AddDataColumn("TaxRate", typeof(decimal), "Tax (%)/L")));
            this.TaxAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("TaxAmt", typeof(decimal), "Tax Amount/C")));
            // TaxCalcMethod holds a single char and is part of the primary key.
            this.TaxCalcMethodColumn = ((BrironexDataColumn)(this.AddDataColumn("TaxCalcMethod", typeof(char), "TaxCalcMethod/N")));
            this.TaxCalcMethodDescColumn = ((BrironexDataColumn)(this.AddDataColumn("TaxCalcMethodDesc", typeof(string), "Tax Calc.Method/L")));
            this.NewFKTaxIDColumn = ((BrironexDataColumn)(this.AddDataColumn("NewFKTaxID", typeof(long), "NewFKTaxID/N")));
            this.NewTaxCodeColumn = ((BrironexDataColumn)(this.AddDataColumn("NewTaxCode", typeof(string), "New Tax Code")));
            // The literal 0 binds to the long DefaultValue overload, because int to long is a
            // better conversion than int to decimal. The setter converts it to decimal, so these
            // amount columns start at 0 in a new row instead of DBNull.
            this.InvPostingAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("InvPostingAmt", typeof(decimal), "Posting Amount/C", 0)));
            this.InvTaxableAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("InvTaxableAmt", typeof(decimal), "Taxable Amount/C", 0)));
            this.AdjPostingAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("AdjPostingAmt", typeof(decimal), "Posting Amount(Adj.)/C", 0)));
            this.AdjTaxableAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("AdjTaxableAmt", typeof(decimal), "Taxable Amount(Adj.)/C", 0)));
            this.InvMRPAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("InvMRPAmt", typeof(decimal), "MRP Value/C", 0)));
            this.AdjMRPAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("AdjMRPAmt", typeof(decimal), "MRP Value(Adj.)/C", 0)));
            this.TotalAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("TotalAmt", typeof(decimal), "Total Amount/C", 0)));
            this.SCAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("SCAmt", typeof(decimal), "SC Amount/C", 0)));
            this.AdSCAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("AdSCAmt", typeof(decimal), "Ad.SC Amount/C", 0)));
            // These four account id columns have no default, yet all four are in the primary key,
            // so each must be set on a new row before it is added.
            this.FKTPostAccIDColumn = ((BrironexDataColumn)(this.AddDataColumn("FKTPostAccID", typeof(long), "FKTPostAccID/N")));
            this.FKSPPostAccIDColumn = ((BrironexDataColumn)(this.AddDataColumn("FKSPPostAccID", typeof(long), "FKSPPostAccID/N")));
            this.FKSCPostAccIDColumn = ((BrironexDataColumn)(this.AddDataColumn("FKSCPostAccID", typeof(long), "FKSCPostAccID/N")));
            this.FKAdSCPostAccIDColumn = ((BrironexDataColumn)(this.AddDataColumn("FKAdSCPostAccID", typeof(long), "FKAdSCPostAccID/N")));
            // SCOnAmt through AdSCRate have no default and start as DBNull; Sum and Max skip
            // DBNull values in a row.
            this.SCOnAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("SCOnAmt", typeof(decimal), "SC On Amount/N")));
            this.AdSCOnAmtColumn = ((BrironexDataColumn)(this.AddDataColumn("AdSCOnAmt", typeof(decimal), "Ad. SC On Amount/N")));
            this.SCRateColumn = (BrironexDataColumn)AddDataColumn("SCRate", typeof(decimal), "SCRate/N");
            this.AdSCRateColumn = (BrironexDataColumn)AddDataColumn("AdSCRate", typeof(decimal), "AdSCRate/N");
        }

        public drTaxDetail Find(
                    object Key) {
            return ((drTaxDetail)(this.Rows.Find(Key)));
        }

        public drTaxDetail Find(
                    object[] Key) {
            return ((drTaxDetail)(this.Rows.Find(Key)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drTaxDetail this[int index] {
            // An index outside Rows throws IndexOutOfRangeException. The cast holds because
            // NewRowFromBuilder makes every row a drTaxDetail.
            get {
                return ((drTaxDetail)(this.Rows[index]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drTaxDetail row) {
            this.Rows.Add(row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new dtTaxDetail();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drTaxDetail GetNewRow() {
            return ((drTaxDetail)(this.NewRow()));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new drTaxDetail(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(drTaxDetail);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drTaxDetail row) {
            this.Rows.Remove(row);
        }

        public drTaxDetail[] GetSelectedRows(string Expr)
        {
            return ((drTaxDetail[])(this.Select(Expr)));
        }
    }

}
