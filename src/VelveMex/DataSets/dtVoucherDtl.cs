/*
 * Defines a typed table of voucher lines. InitClass creates the columns, and InitVars rebinds the
 * public column fields to them by name. Rows are drVoucherDtl objects built through
 * NewRowFromBuilder. The TableNewRow handler gives each new row an SrNo one above the current
 * maximum. GetNewRow and the RowChanged handler share pendingNewRow, so rows taken but not yet
 * added still get distinct serial numbers. Callers take a row with GetNewRow, fill it and add it
 * with AddRow; the indexer, GetSelectedRows and RemoveRow read or drop rows already in the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for voucher lines, Voucher_Dtl. The key is series, voucher and SrNo taken
    /// together.
    /// </summary>
    public class dtVoucherDtl : BrironexDataTable
    {

        /// <summary>
        /// Each field is a handle to one column. InitClass sets it when it adds the column, and
        /// InitVars sets it again by name.
        /// </summary>
        public BrironexDataColumn FKVoucherIDColumn;
        public BrironexDataColumn FKSeriesIDColumn;
        public BrironexDataColumn FKAccountIDColumn;
        public BrironexDataColumn AccountColumn;
        public BrironexDataColumn VoucherAmtColumn;
        public BrironexDataColumn VoucherAmtCrDrColumn;
        public BrironexDataColumn CurrentBalanceColumn;
        public BrironexDataColumn CreditDebitColumn;
        public BrironexDataColumn DebitColumn;
        public BrironexDataColumn CreditColumn;
        public BrironexDataColumn VoucherNarrationColumn;
        public BrironexDataColumn ModeFormColumn;
        public BrironexDataColumn PrevModeFormColumn;
        public BrironexDataColumn pFKAccountIDColumn;
        public BrironexDataColumn pVoucherAmtColumn;
        public BrironexDataColumn SrNoColumn;
        public BrironexDataColumn FKLocationIDColumn;
        public BrironexDataColumn pFKLocationIDColumn;
        public BrironexDataColumn StockLocationColumn;
        public BrironexDataColumn FKAccGrpIDColumn;
        public BrironexDataColumn AccountGroupColumn;
        public BrironexDataColumn IsFirstAcColumn;
        public BrironexDataColumn FKTaxIDColumn;
        public BrironexDataColumn TaxableAmtColumn;
        public BrironexDataColumn TaxClassificationColumn;
        public BrironexDataColumn ChequeNoColumn;
        public BrironexDataColumn ChequeDateColumn;
        public BrironexDataColumn ApplyCostCenterColumn;
        public BrironexDataColumn FKPartyIDColumn;
        public BrironexDataColumn PartyFlagColumn;
        public BrironexDataColumn PartyColumn;
        public dtVoucherDtl()
        {
            this.TableName = "Voucher_Dtl";
            // The key spans three columns, so the same SrNo may repeat across different vouchers
            // or series; only the combination of series, voucher and SrNo must be unique among
            // rows in the table.
            this.PrimaryKey = new BrironexDataColumn[] { FKSeriesIDColumn, FKVoucherIDColumn, SrNoColumn };
            // The handler gives every row that NewRow creates its SrNo, so callers never set it
            // themselves.
            this.TableNewRow += new DataTableNewRowEventHandler(dtVoucherDtl_TableNewRow);
            // This handler clears pendingNewRow once that exact row is added, so GetNewRow stops
            // adjusting against it.
            this.RowChanged += new DataRowChangeEventHandler(dtVoucherDtl_RowChanged);
        }

        /// <summary>
        /// Points each column field at the column of the same name. A name that is not found leaves
        /// its field null.
        /// </summary>
        internal override void InitVars()
        {
            // These lookups use the names given as the first argument to AddDataColumn in
            // InitClass, so renaming a column there means renaming it here too.
            FKVoucherIDColumn = ((BrironexDataColumn)(this.Columns["FKVoucherID"]));
            FKSeriesIDColumn = ((BrironexDataColumn)(this.Columns["FKSeriesID"]));
            FKAccountIDColumn = ((BrironexDataColumn)(this.Columns["FKAccountID"]));
            AccountColumn = ((BrironexDataColumn)(this.Columns["Account"]));
            VoucherAmtColumn = ((BrironexDataColumn)(this.Columns["VoucherAmt"]));
            VoucherAmtCrDrColumn = ((BrironexDataColumn)(this.Columns["VoucherAmtCrDr"]));
            CurrentBalanceColumn = ((BrironexDataColumn)(this.Columns["CurrentBalance"]));
            CreditDebitColumn = ((BrironexDataColumn)(this.Columns["CreditDebit"]));
            DebitColumn = ((BrironexDataColumn)(this.Columns["Debit"]));
            CreditColumn = ((BrironexDataColumn)(this.Columns["Credit"]));
            VoucherNarrationColumn = ((BrironexDataColumn)(this.Columns["VoucherNarration"]));
            ModeFormColumn = ((BrironexDataColumn)(this.Columns["ModeForm"]));
            PrevModeFormColumn = ((BrironexDataColumn)(this.Columns["PrevModeForm"]));
            pFKAccountIDColumn = ((BrironexDataColumn)(this.Columns["pFKAccountID"]));
            pVoucherAmtColumn = ((BrironexDataColumn)(this.Columns["pVoucherAmt"]));
            SrNoColumn = ((BrironexDataColumn)(this.Columns["SrNo"]));
            FKLocationIDColumn = ((BrironexDataColumn)(this.Columns["FKLocationID"]));
            pFKLocationIDColumn = ((BrironexDataColumn)(this.Columns["pFKLocationID"]));
            StockLocationColumn = ((BrironexDataColumn)(this.Columns["StockLocation"]));
            FKAccGrpIDColumn = ((BrironexDataColumn)(this.Columns["FKAccGrpID"]));
            AccountGroupColumn = ((BrironexDataColumn)(this.Columns["AccountGroup"]));
            IsFirstAcColumn = ((BrironexDataColumn)(this.Columns["IsFirstAc"]));
            FKTaxIDColumn = ((BrironexDataColumn)(this.Columns["FKTaxID"]));
            TaxableAmtColumn = ((BrironexDataColumn)(this.Columns["TaxableAmt"]));
            TaxClassificationColumn = ((BrironexDataColumn)(this.Columns["TaxClassification"]));
            ChequeNoColumn = ((BrironexDataColumn)(this.Columns["ChequeNo"]));
            ChequeDateColumn = ((BrironexDataColumn)(this.Columns["ChequeDate"]));
            ApplyCostCenterColumn = ((BrironexDataColumn)(this.Columns["ApplyCostCenter"]));
            FKPartyIDColumn = (BrironexDataColumn)Columns["FKPartyID"];
            PartyFlagColumn = (BrironexDataColumn)Columns["PartyFlag"];
            PartyColumn = (BrironexDataColumn)Columns["Party"];
        }

        /// <summary>
        /// Columns are added in this order, which fixes their ordinal positions.
        /// </summary>
        internal override void InitClass()
        {
            FKVoucherIDColumn = AddDataColumn("FKVoucherID", typeof(long), "FKVoucherID/N");
            FKSeriesIDColumn = AddDataColumn("FKSeriesID", typeof(long), "FKSeriesID/N");
            FKAccountIDColumn = AddDataColumn("FKAccountID", typeof(long), "FKAccountID/N");
            AccountColumn = AddDataColumn("Account", typeof(string));
            VoucherAmtColumn = AddDataColumn("VoucherAmt", typeof(decimal), "VoucherAmt/L");
            VoucherAmtCrDrColumn = AddDataColumn("VoucherAmtCrDr", typeof(string), "VoucherAmtCrDr/L");
            // new decimal(0, 0, 0, false, 1) is zero with one decimal place, that is 0.0. Debit
            // and Credit start from the same default.
            CurrentBalanceColumn = AddDataColumn("CurrentBalance", typeof(decimal), "CurrentBalance/L", new decimal(0, 0, 0, false, 1));
            CreditDebitColumn = AddDataColumn("CreditDebit", typeof(string), "CreditDebit/L");
            DebitColumn = AddDataColumn("Debit", typeof(decimal), "Debit", new decimal(0, 0, 0, false, 1));
            CreditColumn = AddDataColumn("Credit", typeof(decimal), "Credit", new decimal(0, 0, 0, false, 1));
            VoucherNarrationColumn = AddDataColumn("VoucherNarration", typeof(string));
            ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
            pFKAccountIDColumn = AddDataColumn("pFKAccountID", typeof(long), "pFKAccountID/N");
            pVoucherAmtColumn = AddDataColumn("pVoucherAmt", typeof(decimal), "pVoucherAmt/N");
            // SrNo gets no default here because the TableNewRow handler fills it for every row
            // that NewRow creates.
            SrNoColumn = AddDataColumn("SrNo", typeof(long));
            FKLocationIDColumn = AddDataColumn("FKLocationID", typeof(long), "FKLocationID/N");
            pFKLocationIDColumn = AddDataColumn("pFKLocationID", typeof(long), "pFKLocationID/N");
            StockLocationColumn = AddDataColumn("StockLocation", typeof(string), "StockLocation/L");
            FKAccGrpIDColumn = AddDataColumn("FKAccGrpID", typeof(long), "FKAccGrpID/N");
            AccountGroupColumn = AddDataColumn("AccountGroup", typeof(string));
            IsFirstAcColumn = AddDataColumn("IsFirstAc", typeof(bool));
            FKTaxIDColumn = AddDataColumn("FKTaxID", typeof(long), "FKTaxID/N");
            TaxableAmtColumn = AddDataColumn("TaxableAmt", typeof(decimal), "TaxableAmt/L");
            // The third argument differs from the column name by a space, but InitVars looks the
            // column up by the first argument, TaxClassification.
            TaxClassificationColumn = AddDataColumn("TaxClassification", typeof(string), "Tax Classification/L");
            ChequeNoColumn = AddDataColumn("ChequeNo", typeof(string), "ChequeNo");
            ChequeDateColumn = AddDataColumn("ChequeDate", typeof(System.DateTime), "ChequeDate");
            ApplyCostCenterColumn = AddDataColumn("ApplyCostCenter", typeof(bool), "ApplyCostCenter/N");
            FKPartyIDColumn = AddDataColumn("FKPartyID", typeof(long), "FKPartyID/N");
            PartyFlagColumn = AddDataColumn("PartyFlag", typeof(char), "PartyFlag/N");
            PartyColumn = AddDataColumn("Party", typeof(string), "Party/N");

        }

        /// <summary>
        /// Rows throws for an index outside 0 to Count - 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drVoucherDtl this[int index]
        {
            get
            {
                // The cast holds because NewRowFromBuilder creates every row of this table as a
                // drVoucherDtl.
                return ((drVoucherDtl)(this.Rows[index]));
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drVoucherDtl row)
        {
            // Adding raises RowChanged with Add, which clears pendingNewRow when this is that row.
            // A row that belongs to another table makes Rows.Add throw.
            this.Rows.Add(row);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // Clone and Copy call this, so their results are dtVoucherDtl as well, with the same
            // handlers attached.
            return new dtVoucherDtl();
        }
        /// <summary>
        /// Returns a detached row whose SrNo is already set by the TableNewRow handler. The row
        /// joins the table only through AddRow. While a row returned here is not yet added, the
        /// next one follows its SrNo, so two rows taken before adding either do not share it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public drVoucherDtl GetNewRow()
        {
            drVoucherDtl row = (drVoucherDtl)(this.NewRow());
            // NewRow has already run the TableNewRow handler. For example, suppose the table's
            // maximum SrNo is 4 and an earlier row from here, with SrNo 5, is still detached. If
            // the handler gives 5 again, 5 is not above 5, so this row gets 6. Once the pending
            // row has been added, its state is no longer Detached and the handler's value stands.
            if (pendingNewRow != null && pendingNewRow.RowState == DataRowState.Detached && row.SrNo <= pendingNewRow.SrNo)
                row.SrNo = pendingNewRow.SrNo + 1;
            // Only the latest row is remembered, and each call compares against it. A chain of
            // rows that are not yet added therefore gets 5, 6 and 7 in turn.
            pendingNewRow = row;
            return row;
        }
        private drVoucherDtl pendingNewRow;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            // NewRow builds every row through here, which is what makes each row in Rows a
            // drVoucherDtl.
            return new drVoucherDtl(builder);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Type GetRowType()
        {
            // Select builds its result array with this row type, which lets GetSelectedRows cast
            // the result to drVoucherDtl[].
            return typeof(drVoucherDtl);
        }
        /// <summary>
        /// Rows.Remove drops the row outright rather than marking it deleted, so no delete is
        /// recorded for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drVoucherDtl row)
        {
            // A null row, or one not in this table, makes Rows.Remove throw rather than do
            // nothing.
            this.Rows.Remove(row);
        }
        /// <summary>
        /// Expr uses DataTable.Select filter syntax, for example "FKAccountID = 12". When nothing
        /// matches, the result is an empty array.
        /// </summary>
        public drVoucherDtl[] GetSelectedRows(string Expr)
        {
            // A malformed Expr throws instead of returning an empty array.
            return ((drVoucherDtl[])(this.Select(Expr)));
        }
        public void dtVoucherDtl_TableNewRow(object sender, System.Data.DataTableNewRowEventArgs e)
        {
            drVoucherDtl row = (drVoucherDtl)e.Row;
            // If ComputeMax returns 7, the new row gets 8. The number is the maximum plus one, not
            // a count of rows, so gaps left by removed rows are not filled again.
            row.SrNo = Convert.ToInt64(this.ComputeMax("SrNo")) + 1;
        }
        private void dtVoucherDtl_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Matching by reference keeps the add of some other row from clearing the pending one.
            // A pending row that is never added stays here until the next GetNewRow replaces it,
            // and the Detached check there keeps a stale row from misleading it.
            if (e.Action == DataRowAction.Add && e.Row == pendingNewRow)
                pendingNewRow = null;
        }
    }
}
