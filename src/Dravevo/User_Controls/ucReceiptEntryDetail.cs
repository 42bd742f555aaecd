/*
 * Shows receipt entry detail rows in an editable grid whose columns use drop-downs for account,
 * party, series, payment mode, bank and credit card. The full constructor stores the row table and
 * calls CreateControls; SetFormLoad then binds the grid and attaches the drop-downs, and ReadData
 * resets the grid for add or edit mode. Grid events keep each row's Cash, Cheque and CreditCard
 * flags and their amount, date and number fields in step with what the user types. They also block
 * edits that do not fit the payment mode and reject a repeated party and posting account pair.
 * Deleting a row sets its Points to 2 instead of removing it, and such rows are struck through and
 * left out of the footer totals.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VelveMex;
using VelveMex.DataSets;

using C1.Win.C1TrueDBGrid;

using SystemClass;
using GeneralClass;

namespace Dravevo.User_Controls
{
    /// <summary>
    /// Fields such as dgInvDtl, ddAccount and dsInvoice are used here but declared in ucDetail.
    /// </summary>
    public class ucReceiptEntryDetail : ucDetail
    {
        /// <summary>
        /// This is the typed row table that the event handlers index with the grid's current row to
        /// read and write payment fields.
        /// </summary>
        private dtTransaction dtReceiptEntry;
        private Custom_Controls.ddBank ddBank;
        private Custom_Controls.ddCreditCard ddCreditCard;
        private Custom_Controls.ddPaymentMode ddPaymentMode;
        private Custom_Controls.ddCustomer ddCustomer;
        private Custom_Controls.ddSeries ddSeries;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This picker is never added to Controls; it serves only as the cell editor of the
        /// ChequeDate column.
        /// </summary>
        ZenroLor.BrironexDateTimePicker dtpEntryDate;
        wsTrekkerWinServices.wsReceipts objwsReceipt = new wsTrekkerWinServices.wsReceipts();
        /// <summary>
        /// This constructor only initializes the designer parts; it creates no grid or drop-downs,
        /// so SetFormLoad and ReadData cannot run on an instance built this way.
        /// </summary>
        public ucReceiptEntryDetail()
        {
            InitializeComponent();
        }
        public ucReceiptEntryDetail(int x, int y, char TranType, string TranAlias, object Tag, dsReceiptEntry dsInvoice, dtTransaction dtReceiptEntry)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice, false);
            // The parameter has the same name as the field, so the field must be assigned through
            // this. It is stored before CreateControls runs.
            this.dtReceiptEntry = dtReceiptEntry;
            CreateControls();
        }
        /// <summary>
        /// Creates the grid and the drop-downs, adds them to this control and wires the grid
        /// events. SetFormLoad uses every control created here, so this method must run first.
        /// </summary>
        public override void CreateControls()
        {
            this.SuspendLayout();
            //dgInvDtl 
            dgInvDtl = new ZenroLor.BrironexTrueDbGridNew();
            dgInvDtl.Name = "dgInvDtl";
            this.Controls.Add(dgInvDtl);
            //ddPaymentMode
            ddPaymentMode = new Custom_Controls.ddPaymentMode();
            this.Controls.Add(ddPaymentMode);
            //ddAccount
            ddAccount = new Custom_Controls.ddAccounts();
            this.Controls.Add(ddAccount);
            //ddCustomer
            ddCustomer = new Custom_Controls.ddCustomer();
            this.Controls.Add(ddCustomer);
            //ddBank
            ddBank = new Custom_Controls.ddBank();
            this.Controls.Add(ddBank);
            //ddCreditCard
            ddCreditCard = new Custom_Controls.ddCreditCard();
            this.Controls.Add(ddCreditCard);
            //ddSeries
            ddSeries = new Custom_Controls.ddSeries();
            this.Controls.Add(ddSeries);
            //dtpEntryDate
            dtpEntryDate = new ZenroLor.BrironexDateTimePicker();
            dtpEntryDate.Name = "dtpEntryDate";
            //Events
            dgInvDtl.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgInvDtl_AfterColumnUpdate);
            dgInvDtl.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgInvDtl_BeforeColumnEdit);
            dgInvDtl.OnAddNewRow += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAddNew(dgInvDtl_OnAddNewRow);
            dgInvDtl.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgInvDtl_BeforeColumnUpdate);
            dgInvDtl.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(dgInvDtl_BeforeDelete);
            dgInvDtl.SetFooter += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerSetFooter(dgInvDtl_SetFooter);
            this.dgInvDtl.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(dgInvDtl_FetchRowStyle);
            this.ResumeLayout();
            this.PerformLayout();
        }
        /// <summary>
        /// Binds the grid to the ReceiptEntry table of the data set and links each drop-down to the
        /// grid column of the given name. The names must match the grid's columns exactly,
        /// including CrediCardType.
        /// </summary>
        public override void SetFormLoad()
        {
            this.Dock = DockStyle.Fill;
            UIGeneral.LoadLayout(dgInvDtl, "");
            dgInvDtl.SetBinding(dsInvoice, ((dsReceiptEntry)(object)dsInvoice).ReceiptEntry.TableName, true);
            dgInvDtl.Dock = DockStyle.Fill;
            dgInvDtl.MarqueeStyle = MarqueeEnum.SolidCellBorder;
            dgInvDtl.IsExtraFeature = true;
            dgInvDtl.IsPrintBarcode = false;
            dgInvDtl.SetDropDown(ddAccount, "PostingAccount");
            dgInvDtl.SetDropDown(ddCustomer, "Party");
            dgInvDtl.SetDropDown(ddSeries, "Series");
            dgInvDtl.SetDropDown(ddPaymentMode, "PaymentMode");
            dgInvDtl.SetDropDown(ddBank, "BankCheque");
            dgInvDtl.SetDropDown(ddCreditCard, "CrediCardType");
            ddBank.SetDropDown();
            ddCustomer.IsForPostingAc = true;
            ddPaymentMode.SetDropDown();
            // One ChequeDate column holds the cheque date for cheque rows and the card date for
            // credit card rows, as SetAmount shows.
            dgInvDtl.Columns["ChequeDate"].Editor = dtpEntryDate;

        }
        /// <summary>
        /// Clears any filter, moves the grid off every row and refreshes the footers before the
        /// mode-specific steps. Modes other than Add and Edit get only this reset.
        /// </summary>
        public override void ReadData(General.FormMode nMode)
        {
            dgInvDtl.ClearFilter();
            dgInvDtl.RowIndex = -1;
            this.dgInvDtl.SetFooterText();
            if (nMode == General.FormMode.Add)
            {
                // A new entry has no rows yet, so the balance footer is set to zero directly
                // rather than computed.
                dgInvDtl.Columns["Party"].FooterText = "Balance Amt = 0.00";
                ddSeries.SetDropDown(this.Tag.ToString(), 1, "RCPT");
            }
            else if (nMode == General.FormMode.Edit)
            {
                CalculateBalanceAmount();
                ddSeries.SetDropDown(this.Tag.ToString(), 2, "RCPT");
            }

        }
        /// <summary>
        /// Sums NetAmt, Rebate and Interest over the rows not marked deleted and writes each total
        /// into its column footer. It then derives the balance shown in the Party footer from those
        /// footers.
        /// </summary>
        public void CalculateBalanceAmount()
        {
            string sFilter = "";
            // IsNull makes a row with no Points count as 0, so fresh rows are included and only
            // rows marked 2 by BeforeDelete are skipped.
            sFilter = "Isnull(Points,0) <>2";
            if (dgInvDtl.ContainsColumn("NetAmt"))
            {
                // The sum is rounded half away from zero to the global number of decimals. For
                // example, with 2 decimals a sum of 10.125 becomes 10.13.
                dgInvDtl.Columns["NetAmt"].FooterText = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtReceiptEntry.Compute("Sum(NetAmt)", sFilter)), General.gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero));
            }
            if (dgInvDtl.ContainsColumn("Rebate"))
            {
                dgInvDtl.Columns["Rebate"].FooterText = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtReceiptEntry.Compute("Sum(Rebate)", sFilter)), General.gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero));
            }
            if (dgInvDtl.ContainsColumn("Interest"))
            {
                dgInvDtl.Columns["Interest"].FooterText = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dtReceiptEntry.Compute("Sum(Interest)", sFilter)), General.gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero));
            }
            if (dsInvoice.Transaction.Rows.Count > 0 && dgInvDtl.DataSource != null)
            {
                decimal decBalanceAmt = 0.00m;
                // AcceptChanges commits every pending change in the whole data set, so all rows
                // turn Unchanged. Anything that needs Added or Modified row states must read them
                // before this runs.
                dsInvoice.AcceptChanges();
                // The balance is read back from the rounded footer texts: net plus rebate minus
                // interest. For example, 1000.00 + 50.00 - 20.00 gives "Balance Amt = 1030.00",
                // before the final SwilConvert.Round.
                decBalanceAmt = SwilConvert.ToDecimal(dgInvDtl.Columns["NetAmt"].FooterText) + SwilConvert.ToDecimal(dgInvDtl.Columns["Rebate"].FooterText) - SwilConvert.ToDecimal(dgInvDtl.Columns["Interest"].FooterText);
                dgInvDtl.Columns["Party"].FooterText = "Balance Amt = " + SwilConvert.ToString(SwilConvert.Round(decBalanceAmt));
            }
        }
        /// <summary>
        /// Copies the grid's NetAmt into the amount field of the row's active payment mode and
        /// zeroes the other two, so at most one of CashAmt, ChequeAmt and CreditCardAmt holds the
        /// amount. A row with none of the three flags set is left unchanged.
        /// </summary>
        private void SetAmount(drTransaction drReceiptEntry)
        {
            if (SwilConvert.ToString(dgInvDtl.Columns["NetAmt"].Value) != "")
            {
                if (drReceiptEntry.Cash)
                {
                    drReceiptEntry.CashAmt = SwilConvert.ToDecimal(dgInvDtl.Columns["NetAmt"].Text);
                    drReceiptEntry.ChequeAmt = 0.0m;
                    drReceiptEntry.CreditCardAmt = 0.0m;
                }
                else if (drReceiptEntry.Cheque)
                {
                    drReceiptEntry.ChequeAmt = SwilConvert.ToDecimal(dgInvDtl.Columns["NetAmt"].Text);
                    drReceiptEntry.CashAmt = 0.0m;
                    drReceiptEntry.CreditCardAmt = 0.0m;
                }
                else if (drReceiptEntry.CreditCard)
                {
                    drReceiptEntry.CreditCardAmt = SwilConvert.ToDecimal(dgInvDtl.Columns["NetAmt"].Text);
                    drReceiptEntry.ChequeAmt = 0.0m;
                    drReceiptEntry.CashAmt = 0.0m;
                }

            }
            // The ChequeDate and ChequeNo columns are shared. They fill the cheque fields for
            // cheque rows and the credit card fields for credit card rows, and cash rows ignore
            // them.
            if (SwilConvert.ToString(dgInvDtl.Columns["ChequeDate"].Value) != "")
            {
                if (drReceiptEntry.Cheque)
                {
                    drReceiptEntry.ChequeDate = SwilConvert.ToDateTime(dgInvDtl.Columns["ChequeDate"].Text);
                }
                else if (drReceiptEntry.CreditCard)
                {
                    drReceiptEntry.CreditCardDate = SwilConvert.ToDateTime(dgInvDtl.Columns["ChequeDate"].Text);
                }
            }
            if (SwilConvert.ToString(dgInvDtl.Columns["ChequeNo"].Value) != "")
            {
                if (drReceiptEntry.Cheque)
                {
                    drReceiptEntry.ChequeNo = dgInvDtl.Columns["ChequeNo"].Text;
                }
                else if (drReceiptEntry.CreditCard)
                {
                    drReceiptEntry.CreditCardNo = dgInvDtl.Columns["ChequeNo"].Text;
                }
            }
        }

        /// <summary>
        /// Looks for rows not marked deleted that have the current grid row's customer, with null
        /// counted as 0, and its posting account. It shows a message and returns true if any exist.
        /// For example, customer 15 and account 4 give the filter "... ISNULL(FKCustomerID,0) = 15
        /// And FKPostAccID = 4".
        /// </summary>
        private bool IsDetailExist()
        {
            DataRow[] drReceiptEntry = dsInvoice.Tables["ReceiptEntry"].Select("ISNULL(Points,0) <> 2 And ISNULL(FKCustomerID,0) = " + SwilConvert.ToInt64(dgInvDtl.Columns["FKCustomerID"].Value) + " And FKPostAccID = " + SwilConvert.ToInt64(dgInvDtl.Columns["FKPostAccID"].Value) + "");
            if (drReceiptEntry.Length > 0)
            {
                GlobalError.Show("Exist");
                return true;
            }
            return false;
        }
        /// <summary>
        /// Defaults each new row to cash, payment mode 'C'. It then fills series and location,
        /// either from the row above or, for the first row, from the series drop-down.
        /// </summary>
        void dgInvDtl_OnAddNewRow(object sender, EventArgs e)
        {
            dsReceiptEntry dsReceipt = (dsReceiptEntry)(object)dsInvoice;
            dsReceipt.ReceiptEntry[dgInvDtl.Row].PaymentMode = 'C';
            dsReceipt.ReceiptEntry[dgInvDtl.Row].Cash = true;
            if (dgInvDtl.Row != 0)
            {
                // Series, series text and location are carried down from the previous row only
                // when that row's series id gives a non-empty string.
                if (dsReceipt.ReceiptEntry[dgInvDtl.Row - 1].FKSeriesID.ToString().Trim().Length != 0)
                {
                    dsReceipt.ReceiptEntry[dgInvDtl.Row].FKSeriesID = dsReceipt.ReceiptEntry[dgInvDtl.Row - 1].FKSeriesID;
                    dgInvDtl.Columns["Series"].Value = dsReceipt.ReceiptEntry[dgInvDtl.Row - 1].Series;
                    dsReceipt.ReceiptEntry[dgInvDtl.Row].FKLocationID = dsReceipt.ReceiptEntry[dgInvDtl.Row - 1].FKLocationID;
                }
            }
            if (dgInvDtl.Row == 0)
            {
                // The first row takes the first entry of the series drop-down's table, so that
                // table needs at least one row when the first row is added.
                dsReceipt.ReceiptEntry[dgInvDtl.Row].FKSeriesID = SwilConvert.ToInt64(((DataTable)ddSeries.DataSource).Rows[0]["PKSeriesID"]);
                dgInvDtl.Columns["Series"].Value = SwilConvert.ToString(((DataTable)ddSeries.DataSource).Rows[0]["Series"]);
                dsReceipt.ReceiptEntry[dgInvDtl.Row].FKLocationID = SwilConvert.ToInt64(((DataTable)ddSeries.DataSource).Rows[0]["FKLocationID"]);
            }
        }
        /// <summary>
        /// Runs the duplicate check only when the update is not already cancelled and the column is
        /// bound to FKCustomerID or FKAccountID. A duplicate cancels the edit.
        /// </summary>
        void dgInvDtl_BeforeColumnUpdate(object sender, BeforeColUpdateEventArgs e)
        {
            if (!e.Cancel)
            {
                if (e.Column.DataColumn.DataField == "FKCustomerID" || e.Column.DataColumn.DataField == "FKAccountID")
                {
                    e.Cancel = IsDetailExist();
                }
            }
        }

        /// <summary>
        /// Locks cells that do not fit the row's payment mode. Cash rows cannot edit ChequeNo or
        /// ChequeDate, BankCheque is open only to cheque rows, and CrediCardType only to credit
        /// card rows.
        /// </summary>
        void dgInvDtl_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
        {
            drTransaction drReceiptEntry = dtReceiptEntry[dgInvDtl.Row];
            if (e.Column.DataColumn.DataField == "ChequeNo")
            {
                if (drReceiptEntry.Cash)
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "ChequeDate")
            {
                if (drReceiptEntry.Cash)
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "BankCheque")
            {
                if (drReceiptEntry.Cash || drReceiptEntry.CreditCard)
                e.Cancel = true;
            }
            else if (e.Column.DataColumn.DataField == "CrediCardType")
            {
                if (drReceiptEntry.Cash || drReceiptEntry.Cheque)
                    e.Cancel = true;
            }
            else if (e.Column.DataColumn.DataField == "Series")
            {
                // Rows with Points 1 or 2 keep their series. A value of 2 is the deleted marker
                // set in BeforeDelete.
                if (drReceiptEntry.Points == 1 || drReceiptEntry.Points == 2)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Copies edits back into the typed row: ids are taken from the row at each drop-down's
        /// current Row index, so that index must point at the chosen entry when this runs. Account,
        /// customer, bank and credit card sources are cast to DataSet, series to DataTable.
        /// </summary>
        void dgInvDtl_AfterColumnUpdate(ColEventArgs e)
        {
            drTransaction drReceiptEntry = dtReceiptEntry[dgInvDtl.Row];
            if (e.Column.DataColumn.DataField == "PaymentMode")
            {
                // The codes map to flags as C to Cash, H to Cheque and R to CreditCard. Any other
                // value leaves the flags unchanged, yet SetAmount still runs.
                if (SwilConvert.ToString(dgInvDtl.Columns["PaymentMode"].Value) == "C")
                {
                    drReceiptEntry.Cash = true;
                    drReceiptEntry.Cheque = false;
                    drReceiptEntry.CreditCard = false;
                   
                }
                if (SwilConvert.ToString(dgInvDtl.Columns["PaymentMode"].Value) == "H")
                {
                    drReceiptEntry.Cheque = true;
                    drReceiptEntry.Cash = false;
                    drReceiptEntry.CreditCard = false;
                    
                }
                if (SwilConvert.ToString(dgInvDtl.Columns["PaymentMode"].Value) == "R")
                {
                    drReceiptEntry.CreditCard = true;
                    drReceiptEntry.Cheque = false;
                    drReceiptEntry.Cash = false;
                    
                }
                // Changing the mode moves the current NetAmt into the new mode's amount field and
                // clears the others.
                SetAmount(drReceiptEntry);
            }
            else if (e.Column.DataColumn.DataField == "PostingAccount")
            {
                // Passes the chosen account's PKID to the customer drop-down as its FKAccountID.
                ddCustomer.FKAccountID = SwilConvert.ToInt64(((DataSet)ddAccount.DataSource).Tables[0].Rows[ddAccount.Row]["PKID"]);
           }
            else if (e.Column.DataColumn.DataField == "Party")
            {
                if (SwilConvert.ToString(dgInvDtl.Columns["Party"].Value) != "")
                {
                    // Choosing a party also sets the row's posting account id and name from that
                    // customer's FKPostingID and Account fields.
                    drReceiptEntry.FKPartyID = SwilConvert.ToInt64(((DataSet)ddCustomer.DataSource).Tables[0].Rows[ddCustomer.Row]["PKID"]);
                    drReceiptEntry.FKPostAccID = SwilConvert.ToInt64(((DataSet)ddCustomer.DataSource).Tables[0].Rows[ddCustomer.Row]["FKPostingID"]);
                    drReceiptEntry.PostingAccount = SwilConvert.ToString(((DataSet)ddCustomer.DataSource).Tables[0].Rows[ddCustomer.Row]["Account"]);
                }
            }
            else if (e.Column.DataColumn.DataField == "Series")
            {
                if (SwilConvert.ToString(dgInvDtl.Columns["Series"].Value) != "")
                {
                    drReceiptEntry.FKSeriesID = SwilConvert.ToInt64(((DataTable)ddSeries.DataSource).Rows[ddSeries.Row]["PKSeriesID"]);
                    drReceiptEntry.FKLocationID = SwilConvert.ToInt64(((DataTable)ddSeries.DataSource).Rows[ddSeries.Row]["FKLocationID"]);
                }
            }
            else if (e.Column.DataColumn.DataField == "BankCheque")
            {
                if (SwilConvert.ToString(dgInvDtl.Columns["BankCheque"].Value) != "")
                {
                    drReceiptEntry.FKBankChequeID = SwilConvert.ToInt64(((DataSet)ddBank.DataSource).Tables[0].Rows[ddBank.Row]["PKID"]);
                }
            }
            else if (e.Column.DataColumn.DataField == "CrediCardType")
            {
                if (SwilConvert.ToString(dgInvDtl.Columns["CrediCardType"].Value) != "")
                {
                    drReceiptEntry.FKBankCreditCardID = SwilConvert.ToInt64(((DataSet)ddCreditCard.DataSource).Tables[0].Rows[ddCreditCard.Row]["PKID"]);
                }
            }
            else if (e.Column.DataColumn.DataField == "ChequeNo")
            {
                if (SwilConvert.ToString(dgInvDtl.Columns["ChequeNo"].Value) != "")
                {
                    if (drReceiptEntry.Cheque)
                    {
                        drReceiptEntry.ChequeNo = dgInvDtl.Columns["ChequeNo"].Text;
                    }
                    else if (drReceiptEntry.CreditCard)
                    {
                        drReceiptEntry.CreditCardNo = dgInvDtl.Columns["ChequeNo"].Text;
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "NetAmt")
            {
                SetAmount(drReceiptEntry);
            }
            else if (e.Column.DataColumn.DataField == "ChequeDate")
            {
                if (SwilConvert.ToString(dgInvDtl.Columns["ChequeDate"].Value) != "")
                {
                    if (drReceiptEntry.Cheque)
                    {
                        drReceiptEntry.ChequeDate = SwilConvert.ToDateTime(dgInvDtl.Columns["ChequeDate"].Text);
                    }
                    else if (drReceiptEntry.CreditCard)
                    {
                        drReceiptEntry.CreditCardDate = SwilConvert.ToDateTime(dgInvDtl.Columns["ChequeDate"].Text);
                    }
                }
            }
        }
        /// <summary>
        /// Draws rows marked deleted, Points 2, in strikeout and underline. The count check skips
        /// row indexes past the end of the grid's table.
        /// </summary>
        void dgInvDtl_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            if (dgInvDtl.dtGrid.Rows.Count > e.Row && dgInvDtl.dtGrid.Rows[e.Row]["Points"].ToString().Trim() == "2")
            {
                e.CellStyle.Font = new System.Drawing.Font(e.CellStyle.Font.ToString(), e.CellStyle.Font.Size, System.Drawing.FontStyle.Strikeout | System.Drawing.FontStyle.Underline);
            }
        }
        /// <summary>
        /// Deletes softly: when the current row lies within the grid's table and deletion is
        /// allowed, it ends editing and sets Points to 2. It then refreshes the footers, so the
        /// totals drop that row.
        /// </summary>
        void dgInvDtl_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            try
            {
                if (dgInvDtl.dtGrid.Rows.Count > dgInvDtl.Row && dgInvDtl.AllowDelete)
                {
                    bool del = true;

                    if (del)
                    {
                        dgInvDtl.EditActive = false;
                        if (dgInvDtl.ContainsColumn("Points"))
                        {
                            dgInvDtl.dtGrid.Rows[dgInvDtl.Row]["Points"] = 2;
                            dgInvDtl.SetFooterText();
                        }
                    }
                    // When OverrideDelete is set, the grid's own delete is cancelled and the row
                    // stays in the table, marked 2. The null checks let this run with no event
                    // arguments.
                    if (this.dgInvDtl.OverrideDelete)
                    {
                        if (e != null)
                            e.Cancel = true;
                    }
                }
                else if (e != null)
                {

                    // A row index outside the table, or a grid that disallows deletion, cancels
                    // the delete.
                    e.Cancel = true;
                }

            }
            catch (Exception err)
            {
                // Any error during the delete is shown in a message box instead of being passed
                // on.
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Recomputes the totals and the balance whenever the grid raises SetFooter.
        /// </summary>
        void dgInvDtl_SetFooter()
        {
            CalculateBalanceAmount();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dravevo.User_Controls.ucReceiptEntryDetail));
            this.SuspendLayout();
            // 
            // ucReceiptEntryDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ucReceiptEntryDetail";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
