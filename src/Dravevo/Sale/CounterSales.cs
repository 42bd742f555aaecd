/*
 * Turns the inherited sales-invoice form into a counter-sales screen where items are keyed into
 * one running detail grid and later split off into separate invoices. CreateControls, which both
 * constructors run, moves the inherited header, detail and footer controls and builds a
 * payment-mode panel for cheque and card. SetFormLoad then binds that panel to bsBase, hides
 * inherited controls that are not used here and adds two ribbon buttons. Ticking rows in the
 * grid's Select column updates a running total. CreateInvoice hands dsInvoice to a SalesInvoice
 * dialog and removes the ticked rows once that dialog is saved. ShowAll offers to save pending
 * rows, opens frmCreateInvoice for the entry date and series, and then calls SetForm for the same
 * series.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;
using SystemClass;
using GeneralClass;
using Dravevo.CommonUI;
using Dravevo.Custom_Controls;

namespace Dravevo.Sale
{
    public class CounterSales : Dravevo.Sale.SalesInvoice
    {
        #region Variables and Controls
        private BrironexRibbonButton rbtnShowAll;
        private BrironexRibbonButton rbtnCreateInvoice;
        /// <summary>
        /// Shows the sum of FinalAmt over ticked detail rows less the cash discount; only
        /// dgInvDtl_AfterColumnUpdate rewrites it, and only when the Select column changes.
        /// </summary>
        private BrironexLabel lblTotal;

        /// <summary>
        /// Panel placed inside the footer; each payment way has a check box that enables its
        /// amount, number, date and bank or type fields, and all of them are bound to transaction
        /// columns in SetFormLoad.
        /// </summary>
        private BrironexGroupBox gbPaymentMode;
        private BrironexCheckBox chkCheque;
        private BrironexCheckBox chkCreditCard;
        private BrironexTextBox txtChequeAmt;
        private BrironexTextBox txtCreditCardAmt;
        private BrironexLabel lblChequeNo;
        private BrironexLabel lblCreditCardNo;
        private BrironexTextBox txtChequeNo;
        private BrironexTextBox txtCreditCardNo;
        private BrironexLabel lblChequeDate;
        private BrironexLabel lblCreditCardExpiryDate;
        private BrironexDateTimePicker dtpChequeDate;
        private BrironexDateTimePicker dtpCreditCardExpiryDate;
        private BrironexLabel lblChequeBank;
        private BrironexLabel lblCreditCardType;
        private cboBank cboChequeBank;
        private cboCrCardBank cboCreditCardType;
        
        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        private wsTrekkerWinServices.wsSalesInvoice objwsSalesInvoice = new wsTrekkerWinServices.wsSalesInvoice();
        /// <summary>
        /// Balance last worked out by either check-box handler; each handler recomputes it from the
        /// transaction row before using it, so nothing carries over between calls.
        /// </summary>
        private decimal BalAmt = 0.0M;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the CounterSales class.
        /// </summary>
        public CounterSales()
        {
            // InitializeComponent must run first because it creates the components container that
            // CreateControls passes to the new labels and group box.
            InitializeComponent();
            Tag = 6217;
            CreateControls();
        }

        /// <summary>
        /// Initializes a new instance of the CounterSales class.
        /// </summary>
        /// <param name="Tag">Entry Form ID</param>
        public CounterSales(Object Tag)
        {
            InitializeComponent();
            // Same steps as the parameterless constructor, but the caller supplies the form id
            // instead of the fixed value.
            this.Tag = Tag;
            CreateControls();
        }

        #endregion

        #region Overrides
       
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The wait cursor covers the inherited key handling and either dialog opened below;
            // the default cursor returns only after those calls return.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            base.OnKeyDown(e);
            if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.H)
            {
                this.ShowAll();
            }
            else if (e.Control && e.Alt && !e.Shift && e.KeyCode == Keys.I)
            {
                this.CreateInvoice();
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        public override void CreateControls()
        {
            // Base controls must exist first, since every line below moves, resizes or hooks
            // events on ucHeader, ucDetail and ucFooter members.
            base.CreateControls();
            FormHeading = "Counter Sales       (" + General.gblstrUserName + ")";
            //=> Header Changes
            ucHeader.lblMandEntryNo.Location = new System.Drawing.Point(450, 2);
            // Invoice number, series, entry number and date move to the right, and the header
            // loses 40 pixels of height; the address, reference and sales-person fields that would
            // use that room are hidden in SetFormLoad.
            ucHeader.lblInvoiceNo.Location = new System.Drawing.Point(460, 5);
            ucHeader.cboSeries.Location = new System.Drawing.Point(535, 3);
            ucHeader.cboEntryNo.Location = new System.Drawing.Point(600, 3);
            ucHeader.lblMandEntryDate.Location = new System.Drawing.Point(700, 2);
            ucHeader.lblDate.Location = new System.Drawing.Point(710, 5);
            ucHeader.dtpEntryDate.Location = new System.Drawing.Point(760, 3);
            ucHeader.Height -= 40;
            gbHeader.Height -= 35;
            // A series change recomputes the next entry number through SetEntryNo.
            ucHeader.cboSeries.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboSeries_ValueChange);
            //=> Detail Changes
            ucDetail.dgInvDtl.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgInvDtl_AfterColumnUpdate);
            // Clicking the Select column header inverts every row's tick; see dgInvDtl_HeadClick.
            ucDetail.dgInvDtl.HeadClick += new C1.Win.C1TrueDBGrid.ColEventHandler(dgInvDtl_HeadClick);
            // Detail area moves up 40 pixels into the space freed by the shorter header and loses
            // 25 pixels of height, leaving room for the taller footer.
            gbDetail.Location = new System.Drawing.Point(gbDetail.Location.X, gbDetail.Location.Y - 40);
            ucDetail.Location = new System.Drawing.Point(ucDetail.Location.X, ucDetail.Location.Y - 40);
            gbDetail.Height -= 25;
            ucDetail.Height -= 25;
            // lblTotal
            lblTotal = new BrironexLabel(components, 5, 95, 350, 18, "Total Amount of Selected Items : 0.0", "lblTotal");
            ucFooter.Controls.Add(this.lblTotal);
            // FooterChanges
            ucFooter.lblRoundOff.Location = new System.Drawing.Point(450, 95);
            // Round-off and net amount move onto the same y 95 row as the total label, below the
            // payment panel.
            ucFooter.txtRoundOff.Location = new System.Drawing.Point(550, 95);
            ucFooter.lblNet.Location = new System.Drawing.Point(ucFooter.lblNet.Location.X, 95);
            ucFooter.lnkNetAmt.Location = new System.Drawing.Point(ucFooter.lnkNetAmt.Location.X, 95);
            //gblNarrationFooter
            gbFooter.Location = new Point(gbFooter.Location.X, (gbFooter.Location.Y - 68));
            // The footer moves up 68 pixels and grows by 67 so it holds the 85-pixel payment panel
            // plus the total row.
            gbFooter.Height += 67;
            ucFooter.Height += 67;
            // gbPaymentMode
            gbPaymentMode = new BrironexGroupBox(components, 5, 5, 1000, 85, "Payment Mode", "gbPaymentMode", 4);
            ucFooter.Controls.Add(gbPaymentMode);
            
            // Cheque row at y 20 and card row at y 50 share the same columns (amount at x 120,
            // number at 335, date at 525, bank or type at 700), so the two rows line up.
            chkCheque = new BrironexCheckBox(5, 20, 23, 18, "chkCheque", "Cheque", 5);
            chkCheque.CheckedChanged += new EventHandler(chkCheque_CheckedChanged);
            chkCreditCard = new BrironexCheckBox(5, 50, 23, 18, "chkCreditCard", "Card", 10);
            chkCreditCard.CheckedChanged += new EventHandler(chkCreditCard_CheckedChanged);
            txtChequeAmt = new BrironexTextBox(120, 20, 80, 18, "txtChequeAmt", 6);
            // Every detail field starts disabled; the check-box handlers enable a row's fields
            // only while its box is ticked.
            txtChequeAmt.Enabled = false;
            txtCreditCardAmt = new BrironexTextBox(120, 50, 80, 18, "txtCreditCardAmt", 11);
            txtCreditCardAmt.Enabled = false;
            lblChequeNo = new BrironexLabel(components, 210, 20, 114, 18, "Cheque No.", "lblChequeNo");
            lblCreditCardNo = new BrironexLabel(components, 210, 50, 114, 18, "Card No.", "lblCreditCardNo");
            txtChequeNo = new BrironexTextBox(335, 20, 80, 18, "txtChequeNo", 7, false);
            txtChequeNo.Enabled = false;
            txtCreditCardNo = new BrironexTextBox(335, 50, 80, 18, "txtCreditCardNo", 12, false);
            txtCreditCardNo.Enabled = false;
            lblChequeDate = new BrironexLabel(components, 425, 20, 75, 18, "Date", "lblChequeDate");
            lblCreditCardExpiryDate = new BrironexLabel(components, 425, 50, 88, 18, "Expiry Date", "lblCreditCardExpiryDate");
            dtpChequeDate = new BrironexDateTimePicker(525, 20, 100, 18, "dtpChequeDate", 8);
            dtpChequeDate.Enabled = false;
            dtpCreditCardExpiryDate = new BrironexDateTimePicker(525, 50, 100, 18, "dtpCreditCardExpiryDate", 13);
            dtpCreditCardExpiryDate.Enabled = false;
            lblChequeBank = new BrironexLabel(components, 635, 20, 45, 18, "Bank", "lblChequeBank");
            lblCreditCardType = new BrironexLabel(components, 635, 50, 45, 18, "Type", "lblCreditCardType");
            cboChequeBank = new cboBank(700, 20, 275, 18, "cboChequeBank", 9);
            cboChequeBank.Enabled = false;
            // Built with the default constructor and then given a name, location and size one by
            // one, so it matches the cheque row's bank combo.
            cboCreditCardType = new cboCrCardBank();
            cboCreditCardType.Name = "cboCreditCardType";
            cboCreditCardType.Location = new System.Drawing.Point(700,50);
            cboCreditCardType.Size = new System.Drawing.Size(275,18);
            cboCreditCardType.Enabled = false;
            gbPaymentMode.Controls.Add(this.chkCheque);
            gbPaymentMode.Controls.Add(this.chkCreditCard);
            gbPaymentMode.Controls.Add(this.txtChequeAmt);
            gbPaymentMode.Controls.Add(this.txtCreditCardAmt);
            gbPaymentMode.Controls.Add(this.lblChequeNo);
            gbPaymentMode.Controls.Add(this.lblCreditCardNo);
            gbPaymentMode.Controls.Add(this.txtChequeNo);
            gbPaymentMode.Controls.Add(this.txtCreditCardNo);
            gbPaymentMode.Controls.Add(this.lblChequeDate);
            gbPaymentMode.Controls.Add(this.lblChequeDate);
            gbPaymentMode.Controls.Add(this.lblCreditCardExpiryDate);
            gbPaymentMode.Controls.Add(this.dtpChequeDate);
            gbPaymentMode.Controls.Add(this.dtpCreditCardExpiryDate);
            gbPaymentMode.Controls.Add(this.lblChequeBank);
            gbPaymentMode.Controls.Add(this.lblCreditCardType);
            gbPaymentMode.Controls.Add(this.cboChequeBank);
            gbPaymentMode.Controls.Add(this.cboCreditCardType);
            ucHeader.cboSeries.FilterGenerateNo = false;
        }

        public override void SetFormLoad()
        {
            // Base load runs before the column defaults and bindings below, which all use
            // dsInvoice and bsBase.
            base.SetFormLoad();

            FirstControlToFocused = ucDetail.dgInvDtl;
            // Transaction
            dsInvoice.Transaction.ChequeColumn.DefaultValue = false;
            dsInvoice.Transaction.CreditCardColumn.DefaultValue = false;
            // DateTime.Now is read once here, so every transaction row created later defaults to
            // this load moment, not to the time the row is added.
            dsInvoice.Transaction.ChequeDateColumn.DefaultValue = DateTime.Now;
            dsInvoice.Transaction.CreditCardDateColumn.DefaultValue = DateTime.Now;
            // Detail
            dsInvoice.Detail.SelectColumn.DefaultValue = false;

            //=> Payment Mode
            chkCheque.DataBindings.Add("Checked", bsBase, "Cheque", false, DataSourceUpdateMode.OnPropertyChanged);
            // OnPropertyChanged writes each edit straight into the current row, so the check-box
            // handlers read amounts already typed for the other payment way, and the text the
            // handlers set is stored back the same way.
            txtChequeAmt.DataBindings.Add("Text", bsBase, "ChequeAmt", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtChequeNo.DataBindings.Add("Text", bsBase, "ChequeNo", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpChequeDate.DataBindings.Add("Value", bsBase, "ChequeDate", false, DataSourceUpdateMode.OnPropertyChanged, DateTime.Now);
            // The bank combo's SelectedValue binds to FKBankChequeID; the card type combo below
            // binds the same way to FKBankCreditCardID.
            cboChequeBank.DataBindings.Add("SelectedValue", bsBase, "FKBankChequeID", false, DataSourceUpdateMode.OnPropertyChanged);
            chkCreditCard.DataBindings.Add("Checked", bsBase, "CreditCard", false, DataSourceUpdateMode.OnPropertyChanged);
            txtCreditCardAmt.DataBindings.Add("Text", bsBase, "CreditCardAmt", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtCreditCardNo.DataBindings.Add("Text", bsBase, "CreditCardNo", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpCreditCardExpiryDate.DataBindings.Add("Value", bsBase, "CreditCardDate", false, DataSourceUpdateMode.OnPropertyChanged, DateTime.Now);
            cboCreditCardType.DataBindings.Add("SelectedValue", bsBase, "FKBankCreditCardID", false, DataSourceUpdateMode.OnPropertyChanged);
            // Removal of Buttons
            rbtnShippingDetails.Visible = false;
            // Inherited ribbon buttons, header fields and footer fields that counter sales does
            // not use are hidden here; they stay on the form.
            rbtnPaymentDetails.Visible = false;
            // Party-history buttons are hidden only when the history tab exists, and the options
            // group below gets the same null check.
            if (rtabHistory != null)
            {
                rbtnPartyHistory.Visible = false;
                rbtnPartyProdHistory.Visible = false;
            }
            rbtnRateList.Visible = false;
            rbtnOpenVoucher.Visible = false;
            rbtnResetOrderReferences.Visible = false;
            if (rgbOptions != null) rgbOptions.Visible = false;
            rbtnBrowseDateWise.Visible = false;
            rbtnBrowseMonthWise.Visible = false;
            rbtnBrowsePartyWise.Visible = false;
            rbtnBrowseEntryWise.Visible = false;
            ucHeader.txtAddress.Visible = false;
            ucHeader.txtCreditDays.Visible = false;
            ucHeader.txtCurrentBal.Visible = false;
            ucHeader.txtRefNo.Visible = false;
            ucHeader.txtRegNo.Visible = false;
            ucHeader.cboExciseType.Visible = false;
            ucHeader.cboReferBy.Visible = false;
            ucHeader.cboSalesPerson.Visible = false;
            ucHeader.lblAddress.Visible = false;
            ucHeader.lblCashCrdit.Visible = false;
            ucHeader.lblCreditDays.Visible = false;
            ucHeader.lblCurrentBal.Visible = false;
            ucHeader.lblExciseType.Visible = false;
            ucHeader.lblMandVendorInvNo.Visible = false;
            ucHeader.lblRefBy.Visible = false;
            ucHeader.lblRefDate.Visible = false;
            ucHeader.lblRefNo.Visible = false;
            ucHeader.lblSalesPerson.Visible = false;
            ucHeader.dtpRefDate.Visible = false;

            ucFooter.lblAdjustments.Visible = false;
            ucFooter.lblBillingHead.Visible = false;
            ucFooter.lblCashDisc.Visible = false;
            ucFooter.lblDiscounts.Visible = false;
            ucFooter.lblDue.Visible = false;
            ucFooter.lblGrossAmt.Visible = false;
            ucFooter.lblOtherAdj.Visible = false;
            ucFooter.lblPaid.Visible = false;
            ucFooter.lblTax.Visible = false;
            ucFooter.lnkAdjustments.Visible = false;
            ucFooter.lnkBillingHead.Visible = false;
            ucFooter.lnkDiscounts.Visible = false;
            ucFooter.lnkDue.Visible = false;
            ucFooter.lnkPaymentDetails.Visible = false;
            ucFooter.lnkTax.Visible = false;
            ucFooter.txtCashDisc.Visible = false;
            ucFooter.txtCashDiscAmt.Visible = false;
            ucFooter.txtOtherAdj.Visible = false;
            ucFooter.txtGrossAmt.Visible = false;
            ucFooter.cboCashDiscType.Visible = false;
            // Editable
            gbPaymentMode.Enabled = General.gblboolEditSalesPayMode;
            #region Ribbon Initialization
            // Built after the inherited ribbon exists; the small images and tooltips name the same
            // shortcut keys that OnKeyDown handles.
            rbtnShowAll = new BrironexRibbonButton("rbtnShowAll", "Show All", "Ctrl+Alt+H", "Show All(<i><u>Ctrl+Alt+H</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnShowAll.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_H;
            rbtnShowAll.Click += new EventHandler(rbtnShowAll_Click);

            rbtnCreateInvoice = new BrironexRibbonButton("rbtnCreateInvoice", "Create Invoice", "Ctrl+Alt+I", "Create Invoice(<i><u>Ctrl+Alt+I</i></u>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            rbtnCreateInvoice.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_I_16_;
            rbtnCreateInvoice.Click += new EventHandler(rbtnCreateInvoice_Click);
            rgbDetails.Items.Add(this.rbtnShowAll);
            rgbDetails.Items.Add(this.rbtnCreateInvoice);
            #endregion
        }

        public override void ReadData(General.FormMode nMode)
        {
            base.ReadData(nMode);
            // After the base read, the Select column is made visible and drawn as check boxes,
            // which is how rows are picked for CreateInvoice.
            ucDetail.dgInvDtl.Splits[0].DisplayColumns["Select"].Visible = true;
            ucDetail.dgInvDtl.Columns["Select"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
        }

        public override void PostReadData(General.FormMode nMode)
        {
            // Cleared before the base read and rebuilt after it; without the reset, each read
            // would append the series ids again.
            rbtnBrowseSeries.strFilterSeries = "";
            base.PostReadData(nMode);
            // Party selection stays locked on this screen.
            ucHeader.cboParty.Enabled = false;
            DataTable dtbSeries = (DataTable)ucHeader.cboSeries.DataSource;
            for (int i = 0; i < dtbSeries.Rows.Count; i++)
            {
                // Each PKSeriesID is padded to a fixed 12 characters and appended; for example,
                // ids 3 and 15 give "3" plus 11 spaces, then "15" plus 10 spaces, a 24-character
                // filter.
                rbtnBrowseSeries.strFilterSeries = rbtnBrowseSeries.strFilterSeries + dtbSeries.Rows[i]["PKSeriesID"].ToString().PadRight(12, ' ');
            }
            if (nMode == General.FormMode.Edit)
            {
                // Only edit mode resets the entry number here; a series change reaches SetEntryNo
                // through cboSeries_ValueChange.
                SetEntryNo();
            }
        }

        public override void PostCopyToNew()
        {
            base.PostCopyToNew();
        }

        public override void FillDataTable()
        {
            base.FillDataTable();
            // Runs after the base fill, so 'W' is the value the first transaction row keeps.
            dsInvoice.Transaction[0].CustomerType = 'W';
        }
        #endregion
        #region Control Events
        private void chkCreditCard_CheckedChanged(object sender, System.EventArgs e)
        {
            // The balance left to collect is NetAmt minus everything already assigned (received,
            // credit and cheque). The card amount itself is left out of that sum, so re-ticking
            // offers the full remainder; e.g. NetAmt 1000, ReceivedAmt 600 gives 400.
            BalAmt = SwilConvert.ToDecimal(dsInvoice.Transaction[0].NetAmt - (dsInvoice.Transaction[0].ReceivedAmt + dsInvoice.Transaction[0].CreditAmt + dsInvoice.Transaction[0].ChequeAmt));
            // Ticking offers the balance and unticking writes 0.00; through the binding this text
            // becomes CreditCardAmt.
            txtCreditCardAmt.Text = chkCreditCard.Checked ? SwilConvert.ToString(BalAmt) : "0.00";
            // One chained assignment enables or disables the card amount, expiry date, number and
            // type together with the check box.
            txtCreditCardAmt.Enabled = dtpCreditCardExpiryDate.Enabled = txtCreditCardNo.Enabled = cboCreditCardType.Enabled = chkCreditCard.Checked;
            // Unticking also clears the card number and type, so no details remain next to a zero
            // amount.
            if (!chkCreditCard.Checked)
            {
                txtCreditCardAmt.Text = "0.00";
                txtCreditCardNo.Text = "";
                cboCreditCardType.Text = "";
            }
        }

        private void chkCheque_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same balance rule as the card handler: NetAmt 1000 with 300 received and 200 on card
            // leaves 500 offered as the cheque amount. The cheque amount already stored is left
            // out of the subtraction, so the full remainder always shows.
            BalAmt = SwilConvert.ToDecimal(dsInvoice.Transaction[0].NetAmt - (dsInvoice.Transaction[0].ReceivedAmt + dsInvoice.Transaction[0].CreditAmt + dsInvoice.Transaction[0].CreditCardAmt));
            // Ticking offers the balance and unticking writes 0.00, which the binding stores in
            // ChequeAmt.
            txtChequeAmt.Text = chkCheque.Checked ? SwilConvert.ToString(BalAmt) : "0.00";
            txtChequeAmt.Enabled = dtpChequeDate.Enabled = txtChequeNo.Enabled = cboChequeBank.Enabled = chkCheque.Checked;
            // Unticking clears the cheque number and bank as well as the amount.
            if (!chkCheque.Checked)
            {
                txtChequeAmt.Text = "0.00";
                txtChequeNo.Text = "";
                cboChequeBank.Text = "";
            }
        }

        private void rbtnCreateInvoice_Click(object sender, System.EventArgs e)
        {
            CreateInvoice();
        }

        private void CreateInvoice()
        {
            drDetail[] drDtl;
            // Only ticked rows that carry a product are taken; a ticked row with FKProdID 0 stays.
            // If no row qualifies, no dialog opens.
            drDtl = dsInvoice.Detail.GetSelectedRows("Select = 1 and FKProdID <> 0");
            if (drDtl.Length > 0)
            {
                // The dialog is given dsInvoice itself and is shown modally, so the checks below
                // run only after it closes.
                SalesInvoice sInvoice = new SalesInvoice(true, dsInvoice);
                sInvoice.ShowDialog();
                // Ticked rows are removed only when the dialog was saved; closing it any other way
                // leaves them in the grid.
                if (sInvoice.IsSaveButtonClick)
                {
                    // Rows were gathered into an array first, so removing them from the table does
                    // not disturb this loop.
                    foreach (drDetail dr in drDtl)
                    {
                        dsInvoice.Detail.RemoveRow(dr);
                    }
                    // The grid is refreshed and totals recomputed so they reflect only the rows
                    // that remain.
                    ucDetail.dgInvDtl.UpdateData();
                    SetTotalForGrid();
                }
            }
        }

        private void rbtnShowAll_Click(object sender, System.EventArgs e)
        {
            ShowAll();
        }

        private void ShowAll()
        {
            // SaveMsg runs before the dialog and before the SetForm call below.
            SaveMsg();
            // frmCreateInvoice receives the current entry date and series; ShowDialog blocks until
            // it closes, and then SetForm(0, FKSeriesID) runs for the same series.
            frmCreateInvoice frmCreate = new frmCreateInvoice(dsInvoice.Transaction[0].EntryDate, FKSeriesID);
            frmCreate.ShowDialog();
            SetForm(0, FKSeriesID);
        }

        private void dgInvDtl_HeadClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Header clicks on other columns do nothing except the grid refresh at the end.
            if (e.Column.DataColumn.DataField == "Select")
            {
                // Each row is inverted on its own rather than all set to one value: ticks T, F, T
                // become F, T, F.
                foreach (drDetail dr in dsInvoice.Detail.Rows)
                {
                    if (dr.Select == true)
                    {
                        dr.Select = false;
                    }
                    else
                    {
                        dr.Select = true;
                    }
                }
            }
            ucDetail.dgInvDtl.UpdateData();
        }

        private void dgInvDtl_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Select")
            {
                // Sums FinalAmt over ticked rows, then subtracts CashDiscAmt once; ticked rows of
                // 250 and 150 with a cash discount of 20 show 380, and with nothing ticked the
                // label shows 0 - 20 = -20.
                decimal decValue = 0.0M;
                foreach (drDetail dr in dsInvoice.Detail.Rows)
                {
                    if (dr.Select == true)
                    {
                        decValue = decValue + dr.FinalAmt;
                    }
                }
                decValue = decValue - SwilConvert.ToDecimal(dsInvoice.Transaction[0].CashDiscAmt);
                lblTotal.Text = "Total Amount of Selected Items : " + SwilConvert.ToString(decValue);
            }
        }
        #endregion
        #region Other Functions

        private void SaveMsg()
        {
            // Finds the first row with ModeForm 0 and a product; the user is asked at most once,
            // because both answers break out of the loop.
            foreach (drDetail dr in dsInvoice.Detail.Rows)
            {
                if (dr.ModeForm == 0 && dr.FKProdID!=0)
                {
                    if (GlobalError.Show("SaveCurSale", "Counter Sales", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                    {
                        break;
                    }
                    else
                    {
                        // Yes saves through the inherited BaseSave; any other answer skips the
                        // save, and ShowAll carries on either way.
                        BaseSave(false, true, false);
                        break;
                    }
                }
            }
        }

        private void SetEntryNo()
        {
            // Zero stays zero; otherwise the transaction takes one past EntryNo, so EntryNo 41
            // gives 42.
            if (EntryNo == 0)
            {
                dsInvoice.Transaction[0].EntryNo = 0;
            }
            else
            {
                dsInvoice.Transaction[0].EntryNo = SwilConvert.ToInt64(EntryNo + 1);
            }
        }

        private void cboSeries_ValueChange(object sender, System.EventArgs e)
        {
            SetEntryNo();
        }

        public override void BaseShortCutKeys()
        {
            // The shortcut list opens modeless and owned by this form, so it stays above it; the
            // form id in Tag is passed as a string.
            frmShortcutKeys objShortCut = new frmShortcutKeys(685, 80, 330, 575, 'T', 'O', SwilConvert.ToString(Tag));
            objShortCut.Owner = this;
            objShortCut.Show();
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and is released here only on an
            // explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "CounterSales";
            this.Text = "Counter Sales";
        }
        #endregion
    }
}
