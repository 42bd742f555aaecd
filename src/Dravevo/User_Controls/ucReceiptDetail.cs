/*
 * Grid editor for the detail lines of a payment, receipt or voucher entry. Each line is matched to
 * an outstanding invoice picked from a drop-down, and a running balance is kept in the PartyName
 * column footer. For the five handled aliases, editing SeriesNo loads the invoice list through a
 * service, and AfterColumnUpdate copies the chosen invoice into the dsInvoice.Detail row.
 * CalculateBalanceAmount writes the balance into the footer as text, and the update handlers parse
 * it back to limit amounts. Deleting only flags a row with ModeForm 2, and RowNo picks the
 * VoucherDtl line whose rows stay visible.
 */
using System;
using System.Data;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;
using SystemClass;
using wsTrekkerWinServices;
using SwilDropDown = Dravevo.Custom_Controls.SwilDropDown;

namespace Dravevo.User_Controls
{
    public partial class ucReceiptDetail : ucDetail
    {
        /// <summary>
        /// Holds the last invoice list fetched by FillInvoiceDropDown. Its Tables[0] is bound to
        /// the drop-down, so a drop-down row index also indexes this table's rows.
        /// </summary>
        public DataSet dsSalesPurchaseInv = new DataSet();
        /// <summary>
        /// Service proxy that loads the invoice list and, for aliases not starting with V_,
        /// computes the balance.
        /// </summary>
        private wsReceipts objwsReceipts = new wsReceipts();
        /// <summary>
        /// Balance service for V_PY, V_RC and V_JR. Only the constructor that takes RowNo creates
        /// it, and CalculateBalanceAmount calls it for those aliases.
        /// </summary>
        private wsVouchers objwsVouchers;
        private dtDetail Detail = new dtDetail();
        /// <summary>
        /// Index into dsInvoice.VoucherDtl of the voucher line this control edits. It picks the
        /// ledger, party and location for the invoice list and supplies the SrNo that tags and
        /// filters detail rows. The shorter constructors leave it at 0.
        /// </summary>
        int RowNo;


        public ucReceiptDetail()
        {
            InitializeComponent();
        }

        public ucReceiptDetail(int x,int y,Char TranType,string TranAlias,Object Tag,dsPurchase dsInvoice,dtDetail dtDetail)
            : base()
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice, false);
            this.dtDetail = dtDetail;
            this.CreateControls();
        }

        public ucReceiptDetail(int x, int y, Char TranType,string TranAlias,Object Tag, dsPurchase dsInvoice, dtDetail dtDetail,int RowNo)
            : base()
        {
            InitializeComponent();
            // TranAlias is set before CreateControls runs, because CreateControls wires handlers
            // and drop-downs only for the payment and receipt aliases.
            this.TranAlias = TranAlias;
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice, false);
            this.dtDetail = dtDetail;
            this.RowNo = RowNo;
            this.CreateControls();
            objwsVouchers = new wsVouchers(Tag, TranAlias);
        }

        #region Override Method

        public override void CreateControls()
        {
            SuspendLayout();
            dgInvDtl = new BrironexTrueDbGridNew();
            dgInvDtl.Name = "dgInvDtl";
            this.Controls.Add(dgInvDtl);

            // Only these five aliases get invoice matching. For any other alias the grid is bound
            // with no handlers, drop-down or balance.
            if (TranAlias == "PYMT" || TranAlias =="RCPT" || TranAlias == "V_PY" || TranAlias == "V_RC" || TranAlias == "V_JR")
            {
                dgInvDtl.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgInvDtl_AfterColumnUpdate);
                dgInvDtl.RowColumnChange += new BrironexTrueDbGridNew.MyEventHandlerOnRowColChange(dgInvDtl_RowColumnChange);
                dgInvDtl.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(dgInvDtl_BeforeDelete);
                dgInvDtl.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgInvDtl_BeforeColumnEdit);
                dgInvDtl.BeforeColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgInvDtl_BeforeColumnUpdate);
                dgInvDtl.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(dgInvDtl_ButtonClick);
                dgInvDtl.CheckRefrence += new BrironexTrueDbGridNew.MyEventHandlerOnCheckRefrence(dgInvDtl_CheckRefrence);

                // This drop-down serves the SeriesNo column. It stays empty until
                // FillInvoiceDropDown runs on a SeriesNo edit or button click.
                ddInvoiceNo = new SwilDropDown();
                ddInvoiceNo.Name = "ddInvoice";
                this.Controls.Add(ddInvoiceNo);

                dtpEntryDate = new BrironexDateTimePicker();
                dtpEntryDate.Name = "dtpEntryDate";
                this.Controls.Add(dgInvDtl);
            }

            this.ResumeLayout();
            this.PerformLayout();
        }

        public override void SetFormLoad()
        {
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            UIGeneral.LoadLayout(this.dgInvDtl, "");
            // Binding happens at form load rather than in CreateControls, so dsInvoice must
            // already be set by SetProperties.
            this.dgInvDtl.SetBinding(this.dsInvoice, dsInvoice.Detail.TableName, true);
            this.dgInvDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgInvDtl.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.dgInvDtl.IsExtraFeature = true;
            this.dgInvDtl.IsPrintBarcode = false;
            if (TranAlias == "PYMT" || TranAlias == "RCPT" || TranAlias == "V_PY" || TranAlias == "V_RC" || TranAlias == "V_JR")
            {
                dgInvDtl.SetDropDown(this.ddInvoiceNo, "SeriesNo");
                if (TranAlias == "PYMT")
                {
                    this.dgInvDtl.Columns["InvoiceDate"].Editor = this.dtpEntryDate;
                    this.dgInvDtl.Columns["InvoiceDate"].NumberFormat = General.gblstrDateFormat;
                     if (dgInvDtl.ContainsColumn("Vendor"))
                    {
                        this.dgInvDtl.Columns["Vendor"].Caption = "Party";
                    }
                }
                else
                {
                    if (dgInvDtl.ContainsColumn("Customer"))
                    {
                        this.dgInvDtl.Columns["Customer"].Caption = "Party";
                    }
                }
                // Shows the starting balance once the columns and bindings exist.
                this.CalculateBalanceAmount();
            }
        }

        public override void ReadData(General.FormMode nMode)
        {
            dgInvDtl.ClearFilter();
            // Clears the row position so the handlers do not act on a stale index from earlier
            // data.
            dgInvDtl.RowIndex = -1;
            dgInvDtl.SetFooterText();
            if (TranAlias == "PYMT" || TranAlias == "RCPT" || TranAlias == "V_PY" || TranAlias == "V_RC" || TranAlias == "V_JR")
            {
                // View mode shows a fixed zero balance without calling the service, while Edit
                // mode recomputes it.
                if (nMode == General.FormMode.View)
                {
                    dgInvDtl.Columns["PartyName"].FooterText = "Balance Amount = 0.00";
                }
                else if (nMode == General.FormMode.Edit)
                {
                    CalculateBalanceAmount();
                }
            }
        }

        #endregion

        #region Evenets

        private void dgInvDtl_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "SeriesNo")
            {
                decimal BalanceAmt = 0;
                // This row's amount is zeroed first so the balance computed next does not count
                // the invoice being replaced. The full remaining balance is then available for the
                // new pick.
                if (dsInvoice.Detail[dgInvDtl.Row].PayRcptAmt > 0)
                {
                    dsInvoice.Detail[dgInvDtl.Row].PayRcptAmt = 0;
                }
                this.CalculateBalanceAmount();
                if (dgInvDtl.Columns["PartyName"].FooterText != string.Empty)
                {
                    // The balance is read back from the footer text, so it depends on the exact
                    // "Balance Amount = " prefix written by CalculateBalanceAmount.
                    BalanceAmt = SwilConvert.ToDecimal(dgInvDtl.Columns["PartyName"].FooterText.Replace("Balance Amount = ", ""));
                }

                // Copies the invoice at the drop-down's current row into the detail row.
                drDetail dr = dsInvoice.Detail[dgInvDtl.Row];
                dr.FKInvoiceID = SwilConvert.ToInt64(this.ddInvoiceNo.Columns["FKInvID"].Value);
                dr.FKPartyID = SwilConvert.ToInt64(ddInvoiceNo.Columns["FKPartyID"].Value);
                dr.PartyName = SwilConvert.ToString(ddInvoiceNo.Columns["Party"].Value);
                dr.FKAccountID = SwilConvert.ToInt64(ddInvoiceNo.Columns["FKAccountID"].Value);
                if (TranAlias == "PYMT")
                {
                    dr.InvoiceDate = SwilConvert.ToDateTime(ddInvoiceNo.Columns["RefDate"].Value);
                    dr.InvoiceNo = SwilConvert.ToString(ddInvoiceNo.Columns["RefNo"].Value);
                }
                dr.CreditAmt = SwilConvert.ToDecimal(ddInvoiceNo.Columns["CreditAmt"].Value);
                dr.NetAmt = SwilConvert.ToDecimal(ddInvoiceNo.Columns["NetAmt"].Value);
                // A CrDr of -1 takes the full due amount; otherwise the due amount is capped at
                // the remaining balance. With balance 500, a due amount of 300 gives 300 and a due
                // amount of 800 gives 500. When the balance is 0 or less, the amount is left as it
                // is.
                if (SwilConvert.ToInt16(ddInvoiceNo.Columns["CrDr"].Value) == -1)
                {
                    dr.PayRcptAmt = dr.CreditAmt;
                }
                else if (dr.CreditAmt <= BalanceAmt)
                {
                    dr.PayRcptAmt = dr.CreditAmt;
                }
                else if (BalanceAmt > 0)
                {
                    dr.PayRcptAmt = BalanceAmt;
                }

                // Rebate, interest and the p-prefixed fields are cleared so nothing from the
                // previous invoice carries over.
                dr.Rebate = 0;
                dr.Interest = 0;

                dr.pPayRcptAmt = 0;
                dr.pRebate = 0;
                dr.pInterest = 0;

                // The count check keeps the lookup inside the fetched list. Serial ID, location
                // and CrDr come from the list row at the drop-down's position.
                if (this.dsSalesPurchaseInv.Tables[0].Rows.Count > this.ddInvoiceNo.Row)
                {
                    dr.FKInvoiceSrID = SwilConvert.ToInt64(this.dsSalesPurchaseInv.Tables[0].Rows[this.ddInvoiceNo.Row]["FKInvSrID"]);
                    dr.FKLocationID = SwilConvert.ToInt64(this.dsSalesPurchaseInv.Tables[0].Rows[this.ddInvoiceNo.Row]["FKLocationID"]);
                    dr.CrDr = SwilConvert.ToDecimal(this.dsSalesPurchaseInv.Tables[0].Rows[this.ddInvoiceNo.Row]["CrDr"]);
                }
                if (TranAlias == "V_PY" || TranAlias == "V_RC" || TranAlias == "V_JR")
                {
                    // Tags the row with the voucher line's SrNo so SetgridRow keeps it visible
                    // under this voucher line.
                    dr.InvoiceSrNo = dsInvoice.VoucherDtl[RowNo].SrNo;
                }

                // Recomputes the balance with the new amount in place.
                this.CalculateBalanceAmount();
            }
            else if (e.Column.DataColumn.DataField == "PayRcptAmt" || e.Column.DataColumn.DataField == "Rebate" || e.Column.DataColumn.DataField == "Interest")
            {
                this.CalculateBalanceAmount();
            }
        }

        private void dgInvDtl_RowColumnChange(Object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            // Recalculates only when the cursor moves to another row, not on column moves within
            // the same row.
            if (e.LastRow != dgInvDtl.Row)
            {
                this.CalculateBalanceAmount();
            }
        }

        private void dgInvDtl_BeforeDelete(Object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            // Soft delete: the row is flagged ModeForm 2 and stays in the table, and the grid's
            // own delete is cancelled. The queries in this control skip flagged rows with ModeForm
            // <> 2.
            this.dsInvoice.Detail[this.dgInvDtl.Row].ModeForm = 2;
            this.CalculateBalanceAmount();
            if (e != null)
            {
                e.Cancel = true;
            }
        }

        private void dgInvDtl_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Syncs the bookmark to the current row before the checks below read dgInvDtl.Row.
            this.dgInvDtl.Bookmark = this.dgInvDtl.Row;
            // Flagged rows are read-only.
            if (dsInvoice.Detail[dgInvDtl.Row].ModeForm == 2)
            {
                e.Cancel = true;
                return;
            }
            // Other columns stay locked until an invoice has been picked in SeriesNo.
            if (e.Column.DataColumn.DataField != "SeriesNo" && SwilConvert.ToString(this.dgInvDtl.Columns["SeriesNo"].Value).Length == 0)
            {
                e.Cancel = true;
                return;
            }
            if (e.Column.DataColumn.DataField == "SeriesNo")
            {
                // The list is reloaded on each edit so it reflects the current ledger and party.
                FillInvoiceDropDown();
            }
        }

        private void dgInvDtl_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            // Skips all checks when an earlier handler has already cancelled the update.
            if (e.Cancel == false)
            {
                // FooterBalance is the balance before this edit, so it already counts the column's
                // old value.
                decimal FooterBalance = SwilConvert.ToDecimal(SwilConvert.ToString(this.dgInvDtl.Columns["PartyName"].FooterText).Replace("Balance Amount = ", ""));
                // An amount may rise by at most the remaining balance. With balance 200 and old
                // value 100, a new value of 350 fails because 200 + 100 < 350. The row is then set
                // to 200 and the edit is cancelled. When no positive balance remains, the check is
                // skipped.
                if (e.Column.DataColumn.DataField == "PayRcptAmt" && FooterBalance > SwilConvert.ToDecimal(0) && FooterBalance + SwilConvert.ToDecimal(e.OldValue) < SwilConvert.ToDecimal(e.Column.DataColumn.Value))
                {
                    GlobalError.Show("MoreThanBalAmt", "Payment", System.Windows.Forms.MessageBoxButtons.OK);
                    this.dsInvoice.Detail[this.dgInvDtl.Row].PayRcptAmt = FooterBalance;
                    e.Cancel = true;
                }
                // Interest is limited by the same test and reset the same way.
                if (e.Column.DataColumn.DataField == "Interest" && FooterBalance > SwilConvert.ToDecimal(0) && FooterBalance + SwilConvert.ToDecimal(e.OldValue) < SwilConvert.ToDecimal(e.Column.DataColumn.Value))
                {
                    GlobalError.Show("MoreThanBalAmt", "Payment", System.Windows.Forms.MessageBoxButtons.OK);
                    this.dsInvoice.Detail[this.dgInvDtl.Row].Interest = FooterBalance;
                    e.Cancel = true;
                }
                if (e.Column.DataColumn.DataField == "SeriesNo")
                {
                    if (SwilConvert.ToString(e.Column.DataColumn.Value) != string.Empty)
                    {
                        // Rejects a pick whose invoice ID and invoice serial ID already appear on
                        // a non-deleted row. The serial ID is taken from the list row at the
                        // drop-down's position.
                        drDetail[] drPresent = dsInvoice.Detail.GetSelectedRows("FKInvoiceID = " + SwilConvert.ToInt64(ddInvoiceNo.Columns["FKInvID"].Value) + " And FKInvoiceSrID=" + SwilConvert.ToInt64(dsSalesPurchaseInv.Tables[0].Rows[ddInvoiceNo.Row]["FKInvSrID"]) + " And ModeForm <> 2 ");
                        if (drPresent.Length > 0)
                        {
                            GlobalError.Show("Exist", "Receipt Detail", System.Windows.Forms.MessageBoxButtons.OK);
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                    {
                        // An empty SeriesNo is never accepted.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Grid Button Click Event.
        /// </summary>
        private void dgInvDtl_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "SeriesNo")
            {
                // The column button opens the same invoice list as editing SeriesNo.
                FillInvoiceDropDown();
            }
        }

        public bool dgInvDtl_CheckRefrence()
        {
            // Guards against a current row index past the end of the table.
            if (dsInvoice.Detail.Rows.Count > dgInvDtl.Row)
            {
                drDetail[] drDetail;
                // Only a flagged row is checked. The method shows an error and returns true when a
                // live row already holds the same invoice and serial; otherwise it returns false.
                if (dsInvoice.Detail[dgInvDtl.Row].ModeForm.ToString().Trim() == "2")
                {
                    drDetail = dsInvoice.Detail.GetSelectedRows("ModeForm <> 2 And FKInvoiceID = " + dsInvoice.Detail[dgInvDtl.Row].FKInvoiceID + " And FKInvoiceSrID = " + dsInvoice.Detail[dgInvDtl.Row].FKInvoiceSrID);
                    if (drDetail.Length > 0)
                    {
                        GlobalError.Show("Exist", "Payment", System.Windows.Forms.MessageBoxButtons.OK);
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        #region GeneralFunctions

            public void FillInvoiceDropDown() {
                
                // Voucher aliases take ledger, party, party flag and location from voucher line
                // RowNo. Other aliases use the header's posting account and party, with flag 'B'
                // and location 0.
                long LedgerID = (TranAlias.Contains("V_")?dsInvoice.VoucherDtl[RowNo].FKAccountID :dsInvoice.Transaction[0].FKPostAccID) ;
                long PartyID = (TranAlias.Contains("V_") ? dsInvoice.VoucherDtl[RowNo].FKPartyID : dsInvoice.Transaction[0].FKPartyID);
                char TranType = (TranAlias.Contains("V_") ? dsInvoice.VoucherDtl[RowNo].PartyFlag : 'B');
                long  LocationID = (TranAlias.Contains("V_") ? dsInvoice.VoucherDtl[RowNo].FKLocationID : 0);

            // Series, invoice ID, posting flag and credit card flag always come from the first
            // Transaction row.
            dsSalesPurchaseInv = objwsReceipts.wsGetInvoiceListDtl(LedgerID, dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID, dsInvoice.Transaction[0].PostInAc, dsInvoice.Transaction[0].RcptByCreditCard, PartyID,TranAlias,TranType,LocationID);
            this.ddInvoiceNo.SetDataBinding(dsSalesPurchaseInv, dsSalesPurchaseInv.Tables[0].TableName.ToString(), false);
            this.ddInvoiceNo.DisplayMember ="SeriesNo";
            this.ddInvoiceNo.ValueMember ="SeriesNo";
            // Key columns (FK prefix in any case) and CrDr stay in the list so AfterColumnUpdate
            // can read them, but they are hidden from the user.
            foreach (DataColumn dc in dsSalesPurchaseInv.Tables[0].Columns)
            {
                if (dc.ColumnName.StartsWith("FK", StringComparison.OrdinalIgnoreCase) || dc.ColumnName == "CrDr")
                {
                    ddInvoiceNo.DisplayColumns[dc.ColumnName].Visible = false;
                }
            }
            ddInvoiceNo.Columns["CreditAmt"].Caption = "Due Amt";
            // The date columns are formatted only when the receipt is not by credit card.
            if (!dsInvoice.Transaction[0].RcptByCreditCard)
            {
                this.ddInvoiceNo.Columns["EntryDate"].NumberFormat = General.gblstrDateFormat;
                this.ddInvoiceNo.Columns["DueDate"].NumberFormat = General.gblstrDateFormat;
                this.ddInvoiceNo.DisplayColumns["EntryDate"].Width = 75;
            }
            if (TranAlias == "PYMT" )
            {
                this.ddInvoiceNo.Columns["RefDate"].NumberFormat = General.gblstrDateFormat;
            }
            this.ddInvoiceNo.DisplayColumns["SeriesNo"].Width = 65;
            this.ddInvoiceNo.Height = 200;
            this.ddInvoiceNo.Width = 600;
            this.ddInvoiceNo.ColumnHeaders = true;
            this.ddInvoiceNo.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddInvoiceNo.FillOnKeyPress = false;
            UIGeneral.SetColumnSequence(this.ddInvoiceNo);
        }

        public void CalculateBalanceAmount()
        {
            // Nothing is computed without a header row, and the footer keeps its previous text.
            if (dsInvoice.Transaction.Rows.Count > 0)
            {
                decimal BalanceAmt = 0.00M;
                // UpdateData pushes the pending grid edit into its row first. AcceptChanges then
                // marks every row in dsInvoice Unchanged, so RowState no longer shows edits after
                // any recalculation.
                this.dgInvDtl.UpdateData();
                this.dsInvoice.AcceptChanges();
            
                // Voucher aliases are balanced only against their own voucher line, while other
                // aliases pass the whole dataset.
                BalanceAmt = (TranAlias == "V_PY" || TranAlias == "V_RC" || TranAlias == "V_JR" ? objwsVouchers.wsCalculateDetailBalance(this.dsInvoice.Detail, dsInvoice.VoucherDtl[RowNo]) : objwsReceipts.wsCalculateBalanceAmount(this.dsInvoice));
                // The rounded value is written as text, and both update handlers parse it back.
                // The prefix here must stay identical to the one they strip.
                this.dgInvDtl.Columns["PartyName"].FooterText = "Balance Amount = " + SwilConvert.ToString(SwilConvert.Round(BalanceAmt));
                SetgridRow();
            }
        }

        /// <summary>
        /// Sets grid row to visible false.
        /// </summary>
        private void SetgridRow()
        {
            // Runs only when both tables have rows, so every row stays visible when VoucherDtl is
            // empty. Rows tagged with a SrNo other than that of voucher line RowNo are hidden, and
            // each table position is mapped to a grid bookmark with RowBookmark.
            if (dsInvoice.Detail.Rows.Count > 0 && dsInvoice.VoucherDtl.Rows.Count > 0)
            {
                DataRow[] dr = dsInvoice.Detail.Select("InvoiceSrNo<>" + dsInvoice.VoucherDtl[RowNo].SrNo);
                foreach (DataRow dr1 in dr)
                {
                    dgInvDtl.Splits[0].Rows[dgInvDtl.RowBookmark(dsInvoice.Detail.Rows.IndexOf(dr1))].Visible = false;
                }
            
            }
        }
        #endregion

    }
}
