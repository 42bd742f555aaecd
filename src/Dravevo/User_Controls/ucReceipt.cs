/*
 * Builds the header strip of an entry form, and its layout and behaviour are chosen by the
 * TranAlias string. PYMT and RCPT get a party combo, a posting-account combo, two balance boxes, a
 * Checked By combo and an embedded ucPaymentMode; the other aliases keep a header cheque combo,
 * and CHDP adds a date plus a multi-select cheques list. The constructor creates the controls,
 * SetFormLoad binds them to ParentTran.bsBase, and ReadData fills them from dsInvoice for a new or
 * a saved entry. The party and account combos feed each other and refuse changes while live detail
 * rows reference invoices. Every choice is written straight into dsInvoice.Transaction[0] or
 * dsInvoice.Detail.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SystemClass;
using GeneralClass;
using ZenroLor;
using ErrorClass;
using VelveMex;
using VelveMex.DataSets;
using wsTrekkerWinServices;
namespace Dravevo.User_Controls
{
    public class ucReceipt : ucHeader
    {
        /// <summary>
        /// Owns the labels and the button built with it in CreateControls, so Dispose releases them
        /// through this container.
        /// </summary>
        private IContainer components;
        public Dravevo.Custom_Controls.cboAccount cboAccount;
        public BrironexComboBox cboChequeNo;
        public BrironexLabel lblAccount;
        public BrironexLabel lblChequeNo;
        public BrironexLabel lblNarration;
        public BrironexLabel lblAccountBal;
        public BrironexLabel lblAccCurBalance;
        public BrironexTextBox txtNarration;
        public BrironexTextBox txtAccCurBalance;
        public ucPaymentMode ucPaymentMode;
        public BrironexCheckBox chkPaymentByCrCard;
        public BrironexLabel lblChequeDateUpTo;
        public BrironexDateTimePicker dtpChequeDateUpTo;
        public BrironexButton btnChequesList;
        public bool Receipt;
        public bool Payment;
        /// <summary>
        /// When above zero, ReadData presets the party and posting account of a new entry and then
        /// locks both combos; the shorter constructor leaves it at 0, so nothing is preset.
        /// </summary>
        private long CustomerID;
        private string CustomerName = "";
        /// <summary>
        /// Decides whether the next cheques-list click starts the selection again from the server
        /// list (true) or reopens the previous selection (false); it starts true and is set true
        /// again by every cheque-date change.
        /// </summary>
        private bool IsRefreshList = true;
        /// <summary>
        /// Holds the server's cheque list, and afterwards a copy of the dialog's selection that is
        /// merged into dsInvoice.Detail.
        /// </summary>
        private DataSet dsChequeList = new DataSet();
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHeader));
            this.SuspendLayout();
            // 
            // ucReceipt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ucReceipt";
            this.Size = new System.Drawing.Size(1005, 75);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// SetProperties runs before CreateControls because CreateControls branches on TranAlias
        /// and hands Tag and dsInvoice on to ucPaymentMode.
        /// </summary>
        public ucReceipt(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice);
            CreateControls();
        }
        /// <summary>
        /// Client for the cheque-list service used only by btnChequesList_Click; it is created for
        /// every instance, whatever the alias.
        /// </summary>
        wsChequeDeposit objWsChequeDeposit = new wsChequeDeposit();
        /// <summary>
        /// The customer values are stored before CreateControls so they are in place when ReadData
        /// later checks CustomerID on a new entry.
        /// </summary>
        public ucReceipt(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice, bool Payment, bool Receipt, long CustomerID, string CustomerName)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice);
            this.Payment = Payment;
            this.Receipt = Receipt;
            this.CustomerID = CustomerID;
            this.CustomerName = CustomerName;
            CreateControls();
        }
        /// <summary>
        /// Builds the controls shared by all aliases first, then the alias-specific ones, so fields
        /// such as txtCurrentBal, ucPaymentMode and dtpChequeDateUpTo stay null for other aliases;
        /// later code null-checks some of them for that reason. This must run before SetFormLoad,
        /// which binds to these fields.
        /// </summary>
        public override void CreateControls()
        {
            CreateEntryNoControls();
            CreateEntryNoEvents();
            // Keeps ucPaymentMode's effective date following the entry date when PDC is unchecked.
            dtpEntryDate.ValueChanged += new EventHandler(dtpEntryDate_ValueChanged);
            lblAccount = new BrironexLabel(components, 10, 25, 71, 16, "Account", "lblAccount");
            Controls.Add(lblAccount);
            cboAccount = new Custom_Controls.cboAccount(115, 26, 300, 21, "cboAccount", 7, true, "Account");
            Controls.Add(cboAccount);
            cboAccount.BeforeKeyUp += new BrironexComboBox.MyEventHandlerBeforeKeyUp(cboAccount_BeforeKeyUp);
            cboAccount.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboAccount_ValueChange);
            lblName = new BrironexLabel(components, 445, 25, 75, 16, "Customer", "lblName");
            Controls.Add(lblName);
            // For PYMT the party combo is a vendor list labelled Vendor; for every other alias it
            // is a customer list, so cboParty's concrete type depends on the alias.
            if (TranAlias == "PYMT")
            {
                lblName.Text = "Vendor";
                cboParty = new Dravevo.Custom_Controls.cboVendor(520, 26, 280, 21, "cboParty", 8, true, "Vendor");
            }
            else
            {
                lblName.Text = "Customer";
                cboParty = new Dravevo.Custom_Controls.cboCustomer(520, 26, 280, 21, "cboParty", 8, true, "Customer");
            }
            Controls.Add(cboParty);
            // Both ValueChange and Leave run SetPartyPostingAc, so the posting account is
            // refreshed even when focus leaves without a value change; PartyChange only checks for
            // invoice references.
            cboParty.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboParty_ValueChange);
            cboParty.PartyChange += new Custom_Controls.cboParty.MyEventHandlerOnPartyChange(cboParty_PartyChange);
            cboParty.Leave += new EventHandler(cboParty_Leave);
            lblChequeNo = new BrironexLabel(components, 800, 25, 85, 16, "Cheque No", "lblChequeNo");
            Controls.Add(lblChequeNo);
            cboChequeNo = new BrironexComboBox(900, 25, 97, 21, "cboChequeNo", 9, true, "Cheque No");
            cboChequeNo.BeforeDropDown += new BrironexComboBox.MyEventHandlerBeforeDropDown(cboChequeNo_BeforeDropDown);
            cboChequeNo.TextChanged += new EventHandler(cboChequeNo_TextChanged);
            Controls.Add(cboChequeNo);
            lblNarration = new BrironexLabel(components, 10, 78, 85, 16, "Narration", "lblNarration");
            Controls.Add(lblNarration);
            txtNarration = new BrironexTextBox(115, 75, 875, 25, "txtNarration", 11, false, "Narration");
            Controls.Add(txtNarration);
            // For PYMT and RCPT the balance boxes take the place of the header cheque combo, which
            // is hidden; for PYMT the cheque list lives in ucPaymentMode.cboChequeNo.
            if (TranAlias == "PYMT" || TranAlias == "RCPT")
            {
                cboParty.IsForPostingAc = true;
                lblAccCurBalance = new BrironexLabel(components, 800, 50, 70, 16, "A/c Bal.", "lblAccCurBalance");
                Controls.Add(lblAccCurBalance);
                lblCurrentBal = new BrironexLabel(components, 800, 26, 70, 16, "Balance", "lblCurrentBal");
                Controls.Add(lblCurrentBal);
                txtAccCurBalance = new BrironexTextBox(870, 50, 120, 75, "txtAccCurBalance", 3, true, "A/c Bal.");
                txtAccCurBalance.Enabled = false;
                Controls.Add(txtAccCurBalance);
                txtCurrentBal = new BrironexTextBox(870, 26, 120, 70, "txtCurrentBal", 3, true, "Balance");
                txtCurrentBal.Enabled = false;
                Controls.Add(txtCurrentBal);
                lblChequeNo.Visible = false;
                cboChequeNo.Visible = false;
                lblSalesPerson = new BrironexLabel(components, 10, 53, 101, 20, "Checked By", "lblSalesPerson");
                Controls.Add(lblSalesPerson);
                cboSalesPerson = new Custom_Controls.cboNewEmployee(115, 50, 300, 20, "cboSalesPerson", 10, false, "Checked By");
                Controls.Add(cboSalesPerson);
                // ucPaymentMode is created before the RCPT checkbox but added after it; TabIndex
                // 12 places it after the narration box (11).
                ucPaymentMode = new ucPaymentMode(3, 95, 990, 115, TranAlias, Tag, dsInvoice);
                if (TranAlias == "RCPT")
                {
                    chkPaymentByCrCard = new ZenroLor.BrironexCheckBox(803, 4, 100, 20, "chkPaymentByCrCard", "Payment By Card", 6, false, "Payment By Card");
                    Controls.Add(chkPaymentByCrCard);
                    chkPaymentByCrCard.CheckedChanged += new EventHandler(chkPaymentByCrCard_CheckedChanged);
                    chkPaymentByCrCard.Click += new EventHandler(chkPaymentByCrCard_Click);
                }
                Controls.Add(ucPaymentMode);
                ucPaymentMode.TabIndex = 12;
            }
            // CHDP moves the account and narration rows down to clear room for the date picker and
            // button, and CHDH moves narration up.
            if (TranAlias == "CHDP")
            {
                lblChequeDateUpTo = new BrironexLabel(components, 800, 3, 90, 70, "Cheque\r\nDate UpTo", "lblChequeDateUpTo");
                Controls.Add(lblChequeDateUpTo);
                dtpChequeDateUpTo = new BrironexDateTimePicker(890, 3, 100, 16, "dtpChequeDateUpTo", 5, true, "Cheque\r\nDate UpTo");
                Controls.Add(dtpChequeDateUpTo);
                dtpChequeDateUpTo.ValueChanged += new EventHandler(dtpChequeDateUpTo_ValueChanged);
                btnChequesList = new BrironexButton(components, 519, 30, 132, 32, 6, true, "Cheques List", "btnChequesList", "Cheques List");
                Controls.Add(btnChequesList);
                btnChequesList.Click += new EventHandler(btnChequesList_Click);
                lblAccount.Location = new Point(10, 35);
                cboAccount.Location = new Point(115, 35);
                lblNarration.Location = new Point(10, 65);
                txtNarration.Location = new Point(115, 65);
            }
            else if (TranAlias == "CHDH")
            {
                lblNarration.Location = new Point(10, 55);
                txtNarration.Location = new Point(115, 55);
            }
        }
        /// <summary>
        /// Every binding pushes edits into ParentTran.bsBase as soon as the property changes. The
        /// last argument is the value shown when the column holds DBNull, for example 0 for the ids
        /// and DateTime.Now for the dates. ParentTran must be set before this is called.
        /// </summary>
        public override void SetFormLoad()
        {
            SetEntryNoLoad();
            SetTabStop();
            // For CHRT, CHDH and CHDP the account combo binds to FKBankCreditCardID; PYMT and RCPT
            // bind it to FKPostAccID further down instead.
            if (TranAlias == "CHRT" || TranAlias == "CHDH" || TranAlias == "CHDP")
            {
                cboAccount.DataBindings.Add("SelectedValue", ParentTran.bsBase, "FKBankCreditCardID", false, DataSourceUpdateMode.OnPropertyChanged, 0);
                if (TranAlias == "CHDP")
                {
                    dtpChequeDateUpTo.DataBindings.Add("Value", ParentTran.bsBase, "ChequeDate", false, DataSourceUpdateMode.OnPropertyChanged, System.DateTime.Now);
                }
            }
            dtpRefDate.DataBindings.Add("Value", ParentTran.bsBase, "GRDate", false, DataSourceUpdateMode.OnPropertyChanged, System.DateTime.Now);
            txtRefNo.DataBindings.Add("Text", ParentTran.bsBase, "GRNo", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboParty.DataBindings.Add("SelectedValue", ParentTran.bsBase, "FKPartyID", false, DataSourceUpdateMode.OnPropertyChanged, 0);
            cboChequeNo.DataBindings.Add("Text", ParentTran.bsBase, "ChequeNo", false, DataSourceUpdateMode.OnPropertyChanged, 0);
            cboAccount.IsBankAccounts = IsBankAccounts;
            txtNarration.DataBindings.Add("Text", ParentTran.bsBase, "Remarks", false, DataSourceUpdateMode.OnPropertyChanged);
            if (TranAlias == "PYMT" || TranAlias == "RCPT")
            {
                // ucPaymentMode gets ParentTran and bsBase before its own SetFormLoad because that
                // call binds to them.
                ucPaymentMode.ParentTran = ParentTran;
                ucPaymentMode.bsBase = ParentTran.bsBase;
                ucPaymentMode.SetFormLoad();
                txtAccCurBalance.DataBindings.Add("Text", ParentTran.bsBase, "AccCurBalance", false, DataSourceUpdateMode.OnPropertyChanged, "");
                txtCurrentBal.DataBindings.Add("Text", ParentTran.bsBase, "CurrentBal", false, DataSourceUpdateMode.OnPropertyChanged, "");
                cboAccount.DataBindings.Add("SelectedValue", ParentTran.bsBase, "FKPostAccID", false, DataSourceUpdateMode.OnPropertyChanged, 0);
                cboSalesPerson.DataBindings.Add("SelectedValue", ParentTran.bsBase, "FKSalesPerID", false, DataSourceUpdateMode.OnPropertyChanged);
            }
            if (TranAlias == "RCPT")
            {
                chkPaymentByCrCard.DataBindings.Add("Checked", ParentTran.bsBase, "RcptByCreditCard", false, DataSourceUpdateMode.OnPropertyChanged);
            }
        }
        /// <summary>
        /// Resets or restores the header for the given mode around base.ReadData, then copies the
        /// saved values of dsInvoice.Transaction[0] into the combos, or presets a new entry.
        /// </summary>
        public override void ReadData(General.FormMode nMode)
        {
            // The account selection and the party's account filter are cleared before
            // base.ReadData, so a value left over from the previous entry does not filter the
            // party list while loading.
            if (nMode == General.FormMode.Append)
            {
                if (TranAlias == "PYMT" || TranAlias == "RCPT")
                {
                    cboAccount.SelectedItem = "";
                    cboParty.OldValue = 0;
                    cboParty.FKAccountID = 0;
                }
            }
            base.ReadData(nMode);
            // These steps read dsInvoice.Transaction[0], so they expect it to hold a row once
            // base.ReadData returns.
            if (TranAlias == "PYMT" || TranAlias == "RCPT")
            {
                ucPaymentMode.cboChequeBankAc.SetDropDown();
                if (TranAlias == "RCPT")
                {
                    ucPaymentMode.cboChequeBank.SetDropDown();
                }
                if (TranAlias == "PYMT")
                {
                    // The PYMT cheque list is scoped by the loaded row's posting account and bank
                    // account before it is refreshed.
                    ucPaymentMode.cboChequeNo.PKAccountID = dsInvoice.Transaction[0].FKPostAccID;
                    ucPaymentMode.cboChequeNo.PKBankAccountID = dsInvoice.Transaction[0].FKBankPostID;
                    ucPaymentMode.cboChequeNo.SetDropDown();
                }
            }
            // A saved entry (read in Edit, or in View from the view button) shows its account, party and balances.
            if (nMode != General.FormMode.Add)
            {
                txtNarration.Text = dsInvoice.Transaction[0].Remarks;
                if (TranAlias == "PYMT" || TranAlias == "RCPT")
                {
                    cboSalesPerson.SetDropDown(dsInvoice.Transaction[0].SalesPerson);
                    cboAccount.SetDropDownByID(dsInvoice.Transaction[0].FKPostAccID);
                    // Account and party stay editable on a saved entry only while no detail rows
                    // exist, because detail rows depend on them.
                    cboAccount.Enabled = (dsInvoice.Detail.Count == 0);
                    cboParty.Enabled = (dsInvoice.Detail.Count == 0);
                    ucPaymentMode.SetControlsProperties();
                    ucPaymentMode.cboCrCardType.SetDropDown();
                    cboParty.FKAccountID = dsInvoice.Transaction[0].FKPostAccID;
                    cboParty.SetDropDownByID(dsInvoice.Transaction[0].FKPartyID);
                    cboParty.SelectedValue = dsInvoice.Transaction[0].FKPartyID;
                    // Balances are stored as strings in the transaction row, taken from currbal()
                    // after the party and then the account have been selected.
                    dsInvoice.Transaction[0].CurrentBal = SwilConvert.ToString(cboParty.currbal());
                    cboAccount.SelectedValue = dsInvoice.Transaction[0].FKPostAccID;
                    dsInvoice.Transaction[0].AccCurBalance = SwilConvert.ToString(cboAccount.currbal());
                    if (TranAlias == "RCPT")
                    {
                        // A saved RCPT entry cannot switch card mode, since toggling it clears the
                        // account, party and details.
                        chkPaymentByCrCard.Enabled = false;
                    }
                    if (TranAlias == "PYMT")
                    {
                        ucPaymentMode.cboChequeNo.SelectedValue = dsInvoice.Transaction[0].ChequeNo;
                    }
                    ucPaymentMode.cboChequeBankAc.SelectedValue = dsInvoice.Transaction[0].FKBankPostID;
                }
                else if (TranAlias == "CHRT" || TranAlias == "CHDH")
                {
                    // The cheque list is rebuilt for the saved account and party so the bound
                    // cheque number can show up in cboChequeNo.
                    cboAccount.SetDropDown();
                    SetAccChqNo();
                }
                else
                {
                    cboAccount.SetDropDown();
                }
            }
            else
            {
                txtNarration.Text = "";
                // A new PYMT or RCPT entry re-enables the combos that a saved entry with detail
                // rows may have disabled.
                if (TranAlias == "PYMT" || TranAlias == "RCPT")
                {
                    cboAccount.Enabled = true;
                    cboParty.Enabled = true;
                    ucPaymentMode.cboCrCardType.SetDropDown();
                    ucPaymentMode.SetControlsProperties();
                    dsInvoice.Transaction[0].CurrentBal = "";
                    if (TranAlias == "RCPT")
                    {
                        chkPaymentByCrCard.Enabled = true;
                    }
                    // For example, with CustomerID 57 the party is set to 57, the posting account
                    // id and name are copied from that party row's FKPostingID and Account
                    // columns, both balances are filled, and both combos are disabled.
                    if (CustomerID > 0)
                    {
                        dsInvoice.Transaction[0].FKPartyID = CustomerID;
                        cboParty.SetDropDownByID(CustomerID);
                        cboParty.SelectedValue = CustomerID;
                        dsInvoice.Transaction[0].FKPostAccID = SwilConvert.ToInt64(cboParty.Columns["FKPostingID"].Value);
                        dsInvoice.Transaction[0].PostingAccount = SwilConvert.ToString(cboParty.Columns["Account"].Value);
                        cboAccount.SetDropDownByID(dsInvoice.Transaction[0].FKPostAccID);
                        dsInvoice.Transaction[0].CurrentBal = cboParty.currbal();
                        dsInvoice.Transaction[0].AccCurBalance = cboAccount.currbal();
                        cboParty.Enabled = cboAccount.Enabled = false;
                    }
                    // The effective date copies the entry date unless PDC is checked, the same
                    // rule dtpEntryDate_ValueChanged applies later.
                    if (!ucPaymentMode.chkPDC.Checked)
                    {
                        ucPaymentMode.dtpEffDate.Value = dtpEntryDate.Value;
                    }
                }
            }
        }
        /// <summary>
        /// Fetches the cheque entries for the current bank or card account, party and PostInAc
        /// through the base web service. It then binds dsInvoice.AdvanceAdjList to cboChequeNo,
        /// keyed and displayed by EntryNo, with the id columns hidden and captions and the date
        /// format set. cboChequeNo_TextChanged reads the hidden columns from the selected row, so
        /// they must stay in the list even though they are not shown.
        /// </summary>
        private void SetAccChqNo()
        {
            ParentTran.objwsBase.wsGetAdvanceDtl(dsInvoice.Transaction[0].FKBankCreditCardID, dsInvoice.Transaction[0].FKPartyID, dsInvoice.Transaction[0].PostInAc);
            cboChequeNo.DataSource = dsInvoice.AdvanceAdjList;
            cboChequeNo.DisplayMember = "EntryNo";
            cboChequeNo.ValueMember = "EntryNo";
            cboChequeNo.Splits[0].DisplayColumns["FKSeriesID"].Visible = false;
            cboChequeNo.Splits[0].DisplayColumns["PKID"].Visible = false;
            cboChequeNo.Splits[0].DisplayColumns["FKAccountID"].Visible = false;
            cboChequeNo.Splits[0].DisplayColumns["FKBankChequeID"].Visible = false;
            cboChequeNo.Columns["EntryNo"].Caption = "Cheque No";
            cboChequeNo.Columns["EntryDate"].Caption = "Cheque Date";
            cboChequeNo.Columns["TotalAmt"].Caption = "Cheque Amount";
            cboChequeNo.Columns["EntryDate"].NumberFormat = General.gblstrDateFormat;
        }
        /// <summary>
        /// Copies the selected party's posting account into the transaction row and the account
        /// combo, along with the account's cost-centre flag and both balances. It acts only for
        /// PYMT, RCPT and CHRT.
        /// </summary>
        private void SetPartyPostingAc()
        {
            if (TranAlias == "PYMT" || TranAlias == "RCPT" || TranAlias == "CHRT")
            {
                // Skips the update when nothing is selected or when the selected value is "-1".
                if (cboParty.SelectedIndex != -1 && cboParty.SelectedValue.ToString() != "-1")
                {
                    dsInvoice.Transaction[0].FKPostAccID = SwilConvert.ToInt64(cboParty.Columns["FKPostingID"].Value);
                    dsInvoice.Transaction[0].PostingAccount = SwilConvert.ToString(cboParty.Columns["Account"].Value);
                    cboAccount.SetDropDownByID(dsInvoice.Transaction[0].FKPostAccID);
                    cboAccount.SelectedValue = cboParty.Columns["FKPostingID"].Value;
                    dsInvoice.Transaction[0].ApplyCostCenter = SwilConvert.ToBoolean(cboAccount.Columns["ApplyCostCenter"].Value);
                    SetCostCenterOnAccChange(dsInvoice.Transaction[0]);
                    // CHRT reaches here without the balance boxes, which only PYMT and RCPT
                    // create, hence the null checks.
                    if(txtCurrentBal != null)
                        txtCurrentBal.Text = SwilConvert.ToString(cboParty.currbal());
                    dsInvoice.Transaction[0].CurrentBal = SwilConvert.ToString(cboParty.currbal());
                    if(txtAccCurBalance != null)
                        txtAccCurBalance.Text = SwilConvert.ToString(cboAccount.currbal());
                }
                // A new posting account rescopes the PYMT cheque list, and any cheque already
                // chosen is reset to 0 because it may belong to the old account.
                if (TranAlias == "PYMT")
                {
                    if (cboAccount.SelectedValue.ConvertToLong() > 0)
                    {
                        ucPaymentMode.cboChequeNo.PKAccountID = cboAccount.SelectedValue.ConvertToLong();
                        if (ucPaymentMode.cboChequeNo.SelectedValue.ConvertToLong() > 0)
                        {
                            ucPaymentMode.cboChequeNo.SelectedValue = 0;
                        }
                    }
                }
            }
        }
        private void cboChequeNo_BeforeDropDown(object sender, CancelEventArgs e)
        {
            // The list is fetched again on every drop-down, so it always matches the current
            // account and party.
            SetAccChqNo();
        }
        /// <summary>
        /// Copies the chosen cheque's hidden and visible columns into the first detail row,
        /// creating that row if Detail is empty. Only Detail[0] is ever written here, so this combo
        /// carries one cheque per entry.
        /// </summary>
        private void cboChequeNo_TextChanged(object sender, EventArgs e)
        {
            // Typing text that matches no list row leaves SelectedValue null, and the detail row
            // is then left untouched.
            if (cboChequeNo.Text != "" && cboChequeNo.SelectedValue != null)
            {
                drDetail drDetail;
                if (dsInvoice.Detail.Count == 0)
                {
                    drDetail = dsInvoice.Detail.GetNewRow();
                    dsInvoice.Detail.AddRow(drDetail);
                }
                else
                {
                    drDetail = dsInvoice.Detail[0];
                }
                drDetail.FKSeriesID = SwilConvert.ToInt64(cboChequeNo.Columns["FKSeriesID"].Value);
                drDetail.ID = SwilConvert.ToInt64(cboChequeNo.Columns["PKID"].Value);
                drDetail.FKAccountID = SwilConvert.ToInt64(cboChequeNo.Columns["FKAccountID"].Value);
                drDetail.Account = SwilConvert.ToString(cboChequeNo.Columns["Account"].Value);
                drDetail.ChequeNo = SwilConvert.ToString(cboChequeNo.Columns["EntryNo"].Value);
                drDetail.ChequeDate = SwilConvert.ToDateTime(cboChequeNo.Columns["EntryDate"].Value);
                drDetail.ChequeAmt = SwilConvert.ToDecimal(cboChequeNo.Columns["TotalAmt"].Value);
                drDetail.FKBankChequeID = SwilConvert.ToInt64(cboChequeNo.Columns["FKBankChequeID"].Value);
                drDetail.ChequeBank = SwilConvert.ToString(cboChequeNo.Columns["Bank"].Value);
                drDetail.TranAlias = SwilConvert.ToString(cboChequeNo.Columns["TranAlias"].Value);
                drDetail.InvoiceNo = SwilConvert.ToString(cboChequeNo.Columns["InvoiceNo"].Value);
                drDetail.InvoiceDate = SwilConvert.ToDateTime(cboChequeNo.Columns["InvoiceDate"].Value);
            }
        }
        private void cboParty_ValueChange(object sender, EventArgs e)
        {
            SetPartyPostingAc();
        }
        /// <summary>
        /// Refuses a party change while any detail row has a nonzero FKInvoiceID and a ModeForm
        /// other than 2: the error is shown and SelectedValue is set back to pValue.
        /// </summary>
        private void cboParty_PartyChange()
        {
            if (cboParty.pValue > 0)
            {
                drDetail[] reffetchrows = dsInvoice.Detail.GetSelectedRows("(ISNULL(FKInvoiceID,0)<> 0) And (ISNULL(ModeForm,0) <> 2)");
                if (reffetchrows.Length > 0)
                {
                    GlobalError.Show("ExForPrevDay");
                    cboParty.SelectedValue = cboParty.pValue;
                }
            }
        }
        private void cboParty_Leave(object sender, EventArgs e)
        {
            SetPartyPostingAc();
        }
        /// <summary>
        /// Runs the reference check first; the account's name, group and cost-centre flag are
        /// copied only when the check passes and an account id above 0 is selected.
        /// </summary>
        private void cboAccount_ValueChange(object sender, EventArgs e)
        {
            if (CheckRef() == true)
            {
                if (cboAccount.SelectedValue.ConvertToLong() > 0)
                {
                    dsInvoice.Transaction[0].PostingAccount = SwilConvert.ToString(cboAccount.Columns["Account"].Value);
                    dsInvoice.Transaction[0].FKAccGrpID = SwilConvert.ToInt64(cboAccount.Columns["FKAccGrpID"].Value);
                    dsInvoice.Transaction[0].ApplyCostCenter = SwilConvert.ToBoolean(cboAccount.Columns["ApplyCostCenter"].Value);
                    SetCostCenterOnAccChange(dsInvoice.Transaction[0]);
                }
            }
        }
        /// <summary>
        /// When the account does not apply cost centres, every cost-centre row gets ModeForm 2, the
        /// value the detail filters in this class exclude. When it does apply them, the rows are
        /// left as they are.
        /// </summary>
        private void SetCostCenterOnAccChange(drTransaction dr)
        {
            if (dr.ApplyCostCenter == false)
            {
                foreach (drCostCenterDtl drCostCenter in dsInvoice.CostCenterDtl.Rows)
                {
                    drCostCenter.ModeForm = 2;
                }
            }
        }
        /// <summary>
        /// For PYMT and RCPT it blocks the account change while live invoice-referencing detail
        /// rows exist, setting the combo back to pValue and returning false. If the change passes,
        /// the party list is refiltered by the new account. CHDP and CHDH only get the party's
        /// FKAccountID set.
        /// </summary>
        private bool CheckRef()
        {
            bool bRetValue = true;
            if (TranAlias == "PYMT" || TranAlias == "RCPT")
            {
                drDetail[] reffetchrows = dsInvoice.Detail.GetSelectedRows("(ISNULL(FKInvoiceID,0)<> 0) And (ISNULL(ModeForm,0) <> 2)");
                if (reffetchrows.Length > 0)
                {
                    GlobalError.Show("ExPrevAcc", "Receipt/Payment", System.Windows.Forms.MessageBoxButtons.OK);
                    cboAccount.SelectedValue = cboAccount.pValue;
                    bRetValue = false;
                }
                // With no references, a party already set and an account different from pValue,
                // the party is cleared because it may not belong to the new account.
                if (reffetchrows.Length == 0 && dsInvoice.Transaction[0].FKPartyID > 0 && cboAccount.pValue != SwilConvert.ToInt64(cboAccount.SelectedValue))
                {
                    cboParty.SelectedItem = "";
                }
                // This runs even after the account was set back, so the box shows the balance of
                // whichever account is now selected.
                txtAccCurBalance.Text = SwilConvert.ToString(cboAccount.currbal());
            }
            if (bRetValue)
            {
                cboParty.FKAccountID = SwilConvert.ToInt64(cboAccount.SelectedValue);
                if (TranAlias == "PYMT" || TranAlias == "RCPT" || TranAlias == "CHRT")
                {
                    cboParty.SetDropDown();
                    // A refiltered list with exactly two entries gets index 1 selected, so the
                    // party is filled in without a manual pick.
                    if (cboParty.ListCount == 2) { cboParty.SelectedIndex = 1; }
                    if (TranAlias == "PYMT")
                    {
                        if (cboAccount.SelectedValue.ConvertToLong() > 0)
                        {
                            ucPaymentMode.cboChequeNo.PKAccountID = cboAccount.SelectedValue.ConvertToLong();
                            if (ucPaymentMode.cboChequeNo.SelectedValue.ConvertToLong() > 0)
                            {
                                ucPaymentMode.cboChequeNo.SelectedValue = 0;
                            }
                        }
                    }
                }
            }
            return bRetValue;
        }
        /// <summary>
        /// Runs CheckRef only when the parent form is not disposing and is in View mode; otherwise
        /// it returns true. Any exception is logged and gives false.
        /// </summary>
        private bool cboAccount_BeforeKeyUp(object sender, EventArgs e)
        {
            bool bRetValue = true;
            try
            {
                if (!ParentTran.IsDisposing && ParentTran.DevMode == General.FormMode.View)
                {
                    bRetValue = CheckRef();
                }
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "ucHeader_cboParty_BeforeKeyUp");
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// Card mode disables the party combo and sets the account combo's AccFlag to 'R'; leaving
        /// card mode enables the party combo and sets AccFlag back to 'A'.
        /// </summary>
        public void chkPaymentByCrCard_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPaymentByCrCard.Checked)
            {
                cboParty.Enabled = false;
                cboAccount.AccFlag = 'R';
            }
            else
            {
                cboParty.Enabled = true;
                cboAccount.AccFlag = 'A';
            }
        }
        /// <summary>
        /// Runs after CheckedChanged. With live detail rows (ModeForm not 2), the user must confirm
        /// clearing account, party and all details; without them, account and party are simply
        /// reset.
        /// </summary>
        private void chkPaymentByCrCard_Click(object sender, EventArgs e)
        {
            DialogResult rsltDialog = DialogResult.Yes;
            DataRow[] rowDetail = dsInvoice.Detail.GetSelectedRows("ModeForm <> 2");
            if (rowDetail.Length > 0)
            {
                rsltDialog = GlobalError.Show("WantClear", "Receipt", MessageBoxButtons.YesNo);
                if (rsltDialog == DialogResult.Yes)
                {
                    cboAccount.SelectedValue = 0;
                    cboParty.SelectedValue = 0;
                    // Clearing the rows and then calling AcceptChanges drops them from dsInvoice
                    // entirely instead of leaving them marked as deleted.
                    dsInvoice.Detail.Rows.Clear();
                    dsInvoice.AcceptChanges();
                }
                else
                {
                    // On No the check state is flipped back, which fires CheckedChanged again and
                    // restores the party combo and AccFlag.
                    chkPaymentByCrCard.Checked = !chkPaymentByCrCard.Checked;
                }
            }
            else
            {
                cboAccount.SelectedValue = 0;
                cboAccount.SelectedItem = "";
                cboParty.SelectedValue = 0;
            }
        }
        private void dtpChequeDateUpTo_ValueChanged(object sender, EventArgs e)
        {
            // Only marks the list for rebuilding; the server is queried on the next button click.
            IsRefreshList = true;
        }
        private void dtpEntryDate_ValueChanged(object sender, EventArgs e)
        {
            // ucPaymentMode exists only for PYMT and RCPT, so for the other aliases this does
            // nothing.
            if (ucPaymentMode != null)
            {
                if (ucPaymentMode.chkPDC.Checked == false)
                {
                    ucPaymentMode.dtpEffDate.Value = dtpEntryDate.Value;
                }
            }
        }
        /// <summary>
        /// Loads the cheques dated up to the chosen date for this series and invoice, lets the user
        /// tick them in a multi-select dialog, and merges the ticks into dsInvoice.Detail.
        /// </summary>
        private void btnChequesList_Click(object sender, EventArgs e)
        {
            dsChequeList = objWsChequeDeposit.wsGetChequeList(dtpChequeDateUpTo.Value.ConvertToDateTime(), dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID);
            // The added bool CheckIt column is moved to ordinal 0 so the tick box comes first; the
            // dialog's ticks are read back from it below.
            dsChequeList.Tables[0].Columns.Add("CheckIt", typeof(bool));
            dsChequeList.Tables[0].Columns[dsChequeList.Tables[0].Columns.Count - 1].SetOrdinal(0);
            if (dsChequeList.Tables.Count > 0 && dsChequeList.Tables[0].Rows.Count > 0)
            {
                // Each row gives a column name, its caption and a width for the dialog.
                string[,] arrFields = new string[,]{
                                                    {"ChequeNo", "Cheque No.", "100"}, 
                                                    {"ChequeDate", "Cheque Date", "80"}, 
                                                    {"ChequeBank", "Drawing Bank", "200"}, 
                                                    {"AccountVal", "Account", "200"}, 
                                                    {"ChequeAmt", "Amount", "50"}
                                                   };
                // A fresh list clears the rows of the static dsList first. IsCancel then decides
                // the next click: after a confirmed selection, IsRefreshList becomes false and the
                // previous ticked list is reopened; after a cancel the list is rebuilt again.
                if (IsRefreshList)
                {
                    if (Dravevo.VATForms.frmMultiSelectionBase.dsList != null &&
                        Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 &&
                        Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0)
                    {
                        Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                    }
                    Dravevo.VATForms.frmMultiSelectionBase form = new Dravevo.VATForms.frmMultiSelectionBase(dsChequeList, arrFields, "Cheques", 350, 300, new Point(115, 130));
                    form.ShowDialog();
                    IsRefreshList = form.IsCancel;
                }
                else
                {
                    Dravevo.VATForms.frmMultiSelectionBase form = new Dravevo.VATForms.frmMultiSelectionBase(Dravevo.VATForms.frmMultiSelectionBase.dsList, arrFields, "Cheques", 350, 300, new Point(115, 130));
                    form.ShowDialog();
                }
                // The dialog's static dsList is copied so the merge below does not change the list
                // kept for reopening.
                dsChequeList = Dravevo.VATForms.frmMultiSelectionBase.dsList.Copy();
                if (dsChequeList.Tables.Count > 0)
                {                    
                    foreach (DataRow dr in dsChequeList.Tables[0].Rows)
                    {
                        // A detail row is matched by series and source id; for example FKSeriesID
                        // 3 and FKID 41 give the filter "FKSeriesID = 3 And ID = 41".
                        DataRow[] drChequeDetail = dsInvoice.Detail.GetSelectedRows("FKSeriesID = " + dr["FKSeriesID"].ConvertToLong() + " And ID = " + dr["FKID"].ConvertToLong());
                        if (dr["CheckIt"].ConvertToBoolean() == true)
                        {
                            if (drChequeDetail.Length==0)
                            {
                                drDetail drDetail = dsInvoice.Detail.GetNewRow();
                                drDetail.FKSeriesID = dr["FKSeriesID"].ConvertToLong();
                                drDetail.ID = dr["FKID"].ConvertToLong();
                                drDetail.FKAccountID = dr["FKAccountID"].ConvertToLong();
                                drDetail.Account = dr["AccountVal"].ConvertToString();
                                drDetail.ChequeNo = dr["ChequeNo"].ConvertToString();
                                drDetail.ChequeDate = dr["ChequeDate"].ConvertToDateTime();
                                drDetail.ChequeAmt = SwilConvert.ToDecimal(dr["ChequeAmt"]);
                                drDetail.FKBankChequeID = dr["FKBankChequeID"].ConvertToLong();
                                drDetail.ChequeBank = dr["ChequeBank"].ConvertToString();

                                drDetail.RefFKID = dr["RefFKID"].ConvertToLong();
                                drDetail.RefFKSeriesID = dr["RefFKSeriesID"].ConvertToLong();
                                drDetail.TranAlias = dr["TranAlias"].ConvertToString();

                                dsInvoice.Detail.AddRow(drDetail);
                            }
                            else
                            {
                                // A ticked cheque that already has a detail row gets its ModeForm
                                // back from PrevModeForm, which brings back a row that was
                                // unticked earlier.
                                drChequeDetail[0]["ModeForm"] = drChequeDetail[0]["PrevModeForm"];
                            }
                        }
                        else if(drChequeDetail.Length>0)
                        {
                            // An unticked cheque keeps its detail row but gets ModeForm 2, the
                            // value the detail filters exclude.
                            drChequeDetail[0]["ModeForm"] = 2;
                        }
                    }
                    // AcceptChanges marks the merged rows as unchanged in dsInvoice; the ModeForm
                    // values carry the additions and removals.
                    dsInvoice.AcceptChanges();
                }
            }
            // The grid footer is refreshed on every click, including when the server list was
            // empty.
            ParentTran.ucDetail.dgInvDtl.SetFooterText();
        }
    }
}
