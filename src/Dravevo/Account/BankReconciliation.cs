/*
 * Loads the bank statement rows for one bank account and date range from a web service into
 * dsBankstmt and shows them in an editable grid. It keeps running and summary balances up to date,
 * can link selected rows to a voucher, and saves the table back. GetAndBindDataWithGrid replaces
 * dsBankstmt and binds the grid. Grid edit handlers change the current row, then call
 * SetBalanceInGrid and SetBalanceInControl, which ends in GetDifference. The caption of btnView
 * switches SetViewData between a View mode and a Link mode. Every handler reads
 * dsBankstmt.Tables[0] using the grid's row index, so grid rows and table rows must stay in the
 * same order.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using SystemClass;
using GeneralClass;
using System.Collections.Generic;
using ZenroLor;
using SwilDropDown = Dravevo.Custom_Controls.SwilDropDown;
#endregion

namespace Dravevo.Account
{
    /// <summary>
    /// Form for entering and importing bank statement data. It is built on the shared base form,
    /// which supplies the ribbon, the base buttons and the save, exit and layout hooks that are
    /// overridden below.
    /// </summary>
    public class BankReconciliation : Dravevo.Base.frmBaseC1Form
    {
        #region Variables
        /// <summary>
        /// Container that CreateControls passes to the labels, buttons and group boxes it builds at
        /// load time. Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        BrironexRibbonButton rbtnRefresh, rbtnReImport, rbtnLinkWithAccount, rbtnReconciliationReport;
        BrironexGroupBox gbFooter, gbDetail, gbHeader;
        BrironexLabel lblTo, lblFrom;
        Dravevo.Custom_Controls.cboAccount cboBank;
        BrironexLabel lblBankAccount, lblDate;
        BrironexDateTimePicker dtpFromDate, dtpToDate;
        BrironexTextBox txtBalance;
        BrironexLabel lblBalance;
        BrironexButton btnView;
        BrironexTextBox txtBalStmt;
        BrironexLabel lblBalStmt;
        BrironexTextBox txtDifference;
        BrironexLabel lblDifference;
        BrironexTrueDbGridNew dgReconciliation;
        BrironexDateTimePicker dtpEditor;
        SwilDropDown ddTransactionType;
        BrironexLabel lblVoucher;
        BrironexComboBox cboVoucher;
        BrironexLabel lblBalanceCrDr, lblStmtBalCrDr, lblDiffrenceCrDr;
        BrironexLabel lblBankOpBal;
        BrironexTextBox txtBankOpBal;
        BrironexLabel lblBankOpBalCrDr;
        /// <summary>
        /// Web service proxy for every fetch, re-import, voucher lookup and save on this form. A
        /// new proxy is made for each form instance.
        /// </summary>
        wsTrekkerWinServices.wsBankReconciliation objwsBankReconciliation = new wsTrekkerWinServices.wsBankReconciliation();
        wsTrekkerWinServices.wsRemarks objRemarks = new wsTrekkerWinServices.wsRemarks();
        /// <summary>
        /// Working copy of the statement. GetAndBindDataWithGrid replaces it as a whole, and
        /// BaseSave sends it as a whole. Tables[0] holds the rows. Rows have a ModeForm value: 2 is
        /// set by the delete handler, 9 rows carry a balance, and 10 is taken out at load.
        /// </summary>
        System.Data.DataSet dsBankstmt = new System.Data.DataSet();
        /// <summary>
        /// Vouchers for the selected bank. LinkWithAccount fills it, and the Link branch of
        /// SetViewData reads it to find a voucher's amount.
        /// </summary>
        System.Data.DataSet dsVoucher = new System.Data.DataSet();

        #endregion

        #region UserDefindFunctions
        /// <summary>
        /// The default constructor tags the form with the bank reconciliation transaction value.
        /// The other constructor lets the caller supply the tag.
        /// </summary>
        public BankReconciliation()
        {
            // The container must exist before the Load event, because CreateControls builds its
            // labels and group boxes with it.
            components = new System.ComponentModel.Container();
            InitializeComponent();
            this.Tag = SystemClass.General.Transactions.BankReconciliation;
        }
        public BankReconciliation(object Tag)
        {
            components = new System.ComponentModel.Container();
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the component container only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets only the form size and caption and wires Load and Shown. The controls themselves
        /// are built later, in CreateControls, when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            slBase.BeginInit();
            rbnBase.BeginInit();
            this.SuspendLayout();
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "BankReconciliation";
            this.Text = "Bank Statement Data Entry/Import";
            this.Load += new System.EventHandler(this.BankReconciliation_Load);
            this.Shown += new System.EventHandler(this.BankReconciliation_Shown);
            slBase.EndInit();
            rbnBase.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Events

        /// <summary>
        /// The ribbon tabs are created first. SetFormLoad then hides some base ribbon buttons, adds
        /// this form's own buttons and loads the first data.
        /// </summary>
        private void BankReconciliation_Load(object sender, EventArgs e)
        {
            CreateRibbonTabs();
            SetFormLoad();
        }
        private void BankReconciliation_Shown(object sender, EventArgs e)
        {
            // Runs after Load, when cboBank has been created and placed, so the bank combo can
            // take focus.
            cboBank.Focus();
        }
        /// <summary>
        /// Keyboard shortcuts. Most are Alt plus a key with no Ctrl or Shift. Ctrl+Alt+L sets the
        /// ribbon layout, and Ctrl+0 to Ctrl+4 run the option buttons. The first if blocks are
        /// separate tests, and only the G/L group and the Ctrl+digit group are else-if chains. The
        /// wait cursor is shown for the whole handler.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.W)
            {
                // Alt+W does what the View button does, so it follows the button's current mode.
                // It reloads in View mode and applies the link in Link mode.
                SetViewData();
            }
            if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.S && rbtnSave.Visible && rbtnSave.Enabled && rbtnSave != null)
            {
                // Saves and asks for the schedule (the third argument is true).
                // ReconciliationReport calls the same method with false.
                BaseSave(false, false, true);
            }
            if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.F && rbtnRefresh.Visible && rbtnRefresh.Enabled && rbtnRefresh != null)
            {
                RefreshForm();
            }
            if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.A && rbtnLinkWithAccount.Visible && rbtnLinkWithAccount.Enabled && rbtnLinkWithAccount != null)
            {
                LinkWithAccount();
            }
            if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.R && rbtnReconciliationReport.Visible && rbtnReconciliationReport.Enabled && rbtnReconciliationReport != null)
            {
                ReconciliationReport();
            }
            // Unlike the other ribbon shortcuts, the ReImport shortcut checks only that the button
            // is visible, not that it is enabled.
            if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.T && rbtnReImport.Visible)
            {
                ReImport();
            }
            if (e.Control == false && e.Shift == false && e.Alt && e.KeyCode == Keys.X)
            {
                // Alt+X closes the form through the base exit routine. Handled stops the key from
                // being processed further.
                BaseExit();
                e.Handled = true;
            }
            if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.D2)
            {
                rbnBase.SelectedTab = rtabView;
            }
            if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.D6)
            {
                rbnBase.SelectedTab = rtabOptions;
            }
            if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.D1)
            {
                rbnBase.SelectedTab = rtabHome;
            }

            if (e.Control == false && e.Shift == false && e.Alt && e.KeyCode == Keys.G && rbtnSetGridLayout != null && rbtnSetGridLayout.Enabled && rbtnSetGridLayout.Visible)
            {
                SetGridLayout();
                e.Handled = true;
            }
            else if (e.Control == false && e.Shift == false && e.Alt && e.KeyCode == Keys.L && rbtnSaveLayout != null && rbtnSaveLayout.Enabled && rbtnSaveLayout.Visible)
            {
                BaseSaveLayout();
                e.Handled = true;
            }
            else if (e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.L && rbtnSetRibbonLayout != null && rbtnSetRibbonLayout.Enabled && rbtnSetRibbonLayout.Visible)
            {
                BaseSetRibbonLayout();
                e.Handled = true;
            }
            // Ctrl+0 exports the grid to Excel. Ctrl+1 to Ctrl+4 pass the Tag of option buttons 2
            // to 5 to the base options handler.
            if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D0 && rbtnOption1 != null && rbtnOption1.Enabled && rbtnOption1.Visible)
            {
                if (dgReconciliation != null)
                {
                    BaseExportToExcel(dgReconciliation);
                }
                e.Handled = true;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D1 && rbtnOption2 != null && rbtnOption2.Enabled && rbtnOption2.Visible)
            {
                BaseOptionsClick(rbtnOption2.Tag.ToString());
                e.Handled = true;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D2 && rbtnOption3 != null && rbtnOption3.Enabled && rbtnOption3.Visible)
            {
                BaseOptionsClick(rbtnOption3.Tag.ToString());
                e.Handled = true;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D3 && rbtnOption4 != null && rbtnOption4.Enabled && rbtnOption4.Visible)
            {
                BaseOptionsClick(rbtnOption4.Tag.ToString());
                e.Handled = true;
            }
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.D4 && rbtnOption5 != null && rbtnOption5.Enabled && rbtnOption5.Visible)
            {
                BaseOptionsClick(rbtnOption5.Tag.ToString());
                e.Handled = true;
            }
            // Puts the cursor back to normal after any shortcut, or when no shortcut matched.
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region UserDefindFunctions

        /// <summary>
        /// The order matters. Controls are built, then the grid layout and captions are applied.
        /// The grid is bound before its BankDate and TrnType columns are configured. SetDropDown
        /// comes last because it reads dsBankstmt.Tables[0], which exists only after the first
        /// fetch.
        /// </summary>
        private void SetFormLoad()
        {
            CreateControls();
            UIGeneral.LoadLayout(dgReconciliation, this.Name);
            UIGeneral.SetLangCaptions(this);
            // This first fetch runs before the date pickers are set to the current month below, so
            // it uses the pickers' starting values and whatever bank is selected.
            GetAndBindDataWithGrid();
            cboBank.IsBankAccounts = true;
            // Builds the string "year/month/01" from today and converts it, so From starts at the
            // first day of the current month and To is today.
            dtpFromDate.Value = (SwilConvert.ToDateTime(SwilConvert.ToString(DateTime.Now.Year) + "/" + SwilConvert.ToString(DateTime.Now.Month) + "/01"));
            dtpToDate.Value = DateTime.Now;
            // BankDate cells are edited with the hidden date picker dtpEditor and shown in the
            // global date format.
            dgReconciliation.Columns["BankDate"].Editor = this.dtpEditor;
            dgReconciliation.Columns["BankDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            // The TrnType column uses ddTransactionType. SetDropDown refills that list for the
            // current row whenever the column is edited or its button is clicked.
            dgReconciliation.SetDropDown(ddTransactionType, "TrnType");
            SetDropDown();
        }
        /// <summary>
        /// Hides the base ribbon buttons this form does not use and adds four ribbon buttons. It
        /// builds the header, detail and footer group boxes at fixed coordinates, adds them to
        /// gbBase, then ends the init and layout blocks it opened.
        /// </summary>
        private void CreateControls()
        {
            //Approved Tab
            rbtnLock.Visible = false;
            //Home Tab
            rbtnNew.Visible = false;
            rbtnPrint.Visible = false;
            rbtnDelete.Visible = false;
            rbtnCancel.Visible = false;
            rbtnCancelChanges.Visible = false;
            rbtnDraft.Visible = false;
            rgbPrint.Visible = false;

            slBase.BeginInit();
            rbnBase.BeginInit();
            this.SuspendLayout();

            //Refresh button
            this.rbtnRefresh = new ZenroLor.BrironexRibbonButton("btnRefresh", "Refresh", "Ctrl+F", "Refresh(<i><u>(Ctrl+F)</i></u>)");
            this.rbtnRefresh.SmallImage = Dravevo.Properties.Resources.Find;
            this.rbtnRefresh.LargeImage = Dravevo.Properties.Resources.Find;
            this.rbtnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //ReImport
            this.rbtnReImport = new ZenroLor.BrironexRibbonButton("btnReImport", "ReImport", "Alt+T", "ReImport(<i><u>(Alt+T)</i></u>)");
            this.rbtnReImport.SmallImage = Dravevo.Properties.Resources.DateWiseList;
            this.rbtnReImport.LargeImage = Dravevo.Properties.Resources.DateWiseList;
            this.rbtnReImport.Click += new System.EventHandler(this.btnReImport_Click);
            //LinkWithAccount
            this.rbtnLinkWithAccount = new ZenroLor.BrironexRibbonButton("btnLinkWithAccount", "Link With Account", "Alt+A", "Link With Account(<i><u>(Alt+A)</i></u>)");
            this.rbtnLinkWithAccount.SmallImage = Dravevo.Properties.Resources.CancelChanges;
            this.rbtnLinkWithAccount.LargeImage = Dravevo.Properties.Resources.CancelChanges;
            this.rbtnLinkWithAccount.Click += new System.EventHandler(this.btnLinkWithAccount_Click);
            //ReconciliationReport
            this.rbtnReconciliationReport = new ZenroLor.BrironexRibbonButton("btnReconciliationReport", "Reconciliation Report", "Alt+R", "Reconciliation Report(<i><u>(Alt+R)</i></u>)");
            this.rbtnReconciliationReport.SmallImage = Dravevo.Properties.Resources.Draft3;
            this.rbtnReconciliationReport.LargeImage = Dravevo.Properties.Resources.Draft3;
            this.rbtnReconciliationReport.Click += new System.EventHandler(this.btnReconciliationReport_Click);

            // All four new buttons go into the Home group, next to the base buttons that were left
            // visible.
            rgbHome.Items.Add(rbtnRefresh);
            rgbHome.Items.Add(rbtnReImport);
            rgbHome.Items.Add(rbtnLinkWithAccount);
            rgbHome.Items.Add(rbtnReconciliationReport);

            //lblDate
            lblDate = new BrironexLabel(this.components, 110, 13, 50, 20, "Date", "lblDate");
            //lblFrom
            this.lblFrom = new BrironexLabel(this.components, 6, 33, 50, 20, "From", "lblFrom");
            //dtpFromDate
            this.dtpFromDate = new BrironexDateTimePicker(64, 33, 120, 20, "dtpFromDate", 1, true);
            //lblTo
            this.lblTo = new BrironexLabel(this.components, 6, 62, 50, 20, "To", "lblTo");
            //dtpToDate
            this.dtpToDate = new BrironexDateTimePicker(64, 62, 120, 20, "dtpToDate", 2, true);
            //lblBankAccount
            this.lblBankAccount = new BrironexLabel(this.components, 200, 35, 102, 16, "Bank Account", "lblBankAccount");
            //cboBank
            this.cboBank = new Dravevo.Custom_Controls.cboAccount(315, 31, 209, 23, "cboBank", 3, true);
            this.cboBank.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboBank_ValueChange);

            //lblBankOpBal
            lblBankOpBal = new BrironexLabel(this.components, 200, 62, 102, 20, "Bank Op.Bal.", "lblBankOpBal");
            // Opening balance from the bank side. GetAndBindDataWithGrid fills it from the
            // ModeForm 10 row, and SetBalanceInControl uses it as the starting value of its
            // book-side total.
            this.txtBankOpBal = new BrironexTextBox(315, 62, 110, 20, "txtBankOpBal", 4, false, true, SystemClass.General.gblintAmountRoundOfFactor, false);

            //lblBankOpBalCrDr
            lblBankOpBalCrDr = new BrironexLabel(this.components, 430, 62, 30, 20, "Cr", "lblBankOpBalCrDr");

            //btnView
            this.btnView = new BrironexButton(components, 900, 62 - 30, 75, 32, 5, true, "Vie&w", "btnView");
            this.btnView.Click += new EventHandler(this.btnView_Click);
            //dgReconciliation
            this.dgReconciliation = new BrironexTrueDbGridNew(6, 15, 987, 325, "dgReconciliation", "", 6, true);
            // Sorting is off, so grid row indices stay the same as dsBankstmt.Tables[0] row
            // indices. Every handler that indexes the table with dgReconciliation.Row depends on
            // this.
            this.dgReconciliation.AllowSort = false;
            this.dgReconciliation.FetchRowStyles = true;
            // BeforeDelete turns deletes into a ModeForm 2 mark. BeforeColumnEdit locks cells.
            // AfterColumnUpdate keeps debit and credit exclusive and recomputes totals.
            // OnAddNewRow sets defaults. ButtonClick refreshes the TrnType list.
            this.dgReconciliation.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(dgReconciliation_BeforeDelete);
            this.dgReconciliation.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgReconciliation_BeforeColumnEdit);
            this.dgReconciliation.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgReconciliation_AfterColumnUpdate);
            this.dgReconciliation.OnAddNewRow += new BrironexTrueDbGridNew.MyEventHandlerOnAddNew(dgReconciliation_OnAddNewRow);
            this.dgReconciliation.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(dgReconciliation_ButtonClick);
            this.dgReconciliation.IsExtraFeature = true;
            this.dgReconciliation.IsUpdateBarcode = false;

            //lblBalance
            lblBalance = new BrironexLabel(this.components, 2, 20, 200, 20, "Balance As Per Bank Statement", "lblBalance");
            //txtBalance
            txtBalance = new BrironexTextBox(205, 17, 110, 20, "txtBalance", 7, true, true, SystemClass.General.gblintAmountRoundOfFactor, false);
            this.txtBalance.ReadOnly = true;

            //lblBalanceCrDr
            lblBalanceCrDr = new BrironexLabel(this.components, 315, 19, 40, 20, "", "lblBalanceCrDr");
            //lblBalStmt
            lblBalStmt = new BrironexLabel(this.components, 400, 20, 200, 16, "Balance As Per Account Books", "lblBalStmt");
            //txtBalStmt
            txtBalStmt = new BrironexTextBox(600, 17, 110, 20, "txtBalStmt", 8, true, true, SystemClass.General.gblintAmountRoundOfFactor, false);
            this.txtBalStmt.ReadOnly = true;

            //lblStmtBalCrDr
            lblStmtBalCrDr = new BrironexLabel(this.components, 710, 19, 40, 20, "", "lblStmtBalCrDr");

            //lblDifference
            lblDifference = new BrironexLabel(this.components, 775, 20, 80, 20, "Difference", "lblDifference");
            //txtDifference
            txtDifference = new BrironexTextBox(850, 17, 110, 20, "txtDifference", 9, true, true, SystemClass.General.gblintAmountRoundOfFactor, false);
            this.txtDifference.ReadOnly = true;

            //lblDiffrenceCrDr
            lblDiffrenceCrDr = new BrironexLabel(this.components, 960, 19, 40, 20, "", "lblDiffrenceCrDr");

            //ddTransactionType
            this.ddTransactionType = new SwilDropDown(305, 100, "ddTransactionType", true);
            this.Controls.Add(this.ddTransactionType);

            //dtpEditor
            this.dtpEditor = new BrironexDateTimePicker();
            this.dtpEditor.Name = "dtpEditor";

            //lblVoucher
            this.lblVoucher = new BrironexLabel(this.components, 540, 35, 115, 16, "Select Voucher", "lblVoucher");
            this.lblVoucher.Visible = false;
            //cboVoucher
            this.cboVoucher = new BrironexComboBox(660, 35, 209, 23, "cboVoucher", 4, true);
            this.cboVoucher.Visible = false;
            this.cboVoucher.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboVoucher_ValueChange);

            //gbHeader
            this.gbHeader = new BrironexGroupBox(this.components, 6, 153, 998, 93, "", "gbHeader", 7, true);
            this.gbHeader.Controls.Add(this.btnView);
            this.gbHeader.Controls.Add(this.dtpToDate);
            this.gbHeader.Controls.Add(this.dtpFromDate);
            this.gbHeader.Controls.Add(lblDate);
            this.gbHeader.Controls.Add(this.lblTo);
            this.gbHeader.Controls.Add(this.lblFrom);
            this.gbHeader.Controls.Add(this.cboBank);
            this.gbHeader.Controls.Add(this.lblBankAccount);
            this.gbHeader.Controls.Add(this.lblVoucher);
            this.gbHeader.Controls.Add(this.cboVoucher);
            this.gbHeader.Controls.Add(lblBankOpBal);
            this.gbHeader.Controls.Add(this.txtBankOpBal);
            this.gbHeader.Controls.Add(lblBankOpBalCrDr);

            //gbDetail
            this.gbDetail = new BrironexGroupBox(this.components, 6, 246, 999, 348, "", "gbDetail", 8, true);
            this.gbDetail.Controls.Add(this.dgReconciliation);

            //gbFooter
            this.gbFooter = new BrironexGroupBox(this.components, 6, 594, 1010, 50, "", "gbFooter", 9, true);
            this.gbFooter.Controls.Add(this.txtDifference);
            this.gbFooter.Controls.Add(lblDifference);
            this.gbFooter.Controls.Add(this.txtBalStmt);
            this.gbFooter.Controls.Add(lblBalStmt);
            this.gbFooter.Controls.Add(this.txtBalance);
            this.gbFooter.Controls.Add(lblBalance);
            this.gbFooter.Controls.Add(lblBalanceCrDr);
            this.gbFooter.Controls.Add(lblStmtBalCrDr);
            this.gbFooter.Controls.Add(lblDiffrenceCrDr);

            // The group boxes are added to the base form's gbBase panel, so the base form controls
            // how they sit relative to the ribbon.
            this.gbBase.Controls.Add(this.gbFooter);
            this.gbBase.Controls.Add(this.gbDetail);
            this.gbBase.Controls.Add(this.gbHeader);

            // Closes the init and layout blocks opened above and those opened when the controls
            // were created, so the grid, date pickers and bank combo finish initialising.
            slBase.EndInit();
            rbnBase.EndInit();
            this.gbBase.ResumeLayout(false);
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            this.dtpToDate.EndInit();
            this.dtpFromDate.EndInit();
            this.cboBank.EndInit();
            this.gbDetail.ResumeLayout(false);
            this.dgReconciliation.EndInit();
            this.gbFooter.ResumeLayout(false);
            this.gbFooter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Rebuilds the TrnType choices for the current grid row. An unlinked row (empty
        /// FKVoucherID) gets seven bank-side entries. A linked row with CreditAmt &gt; 0 gets two
        /// deposit entries, and a linked row with DebitAmt &gt; 0 gets two withdrawal entries. A
        /// linked row with both amounts at zero, or a grid row past the table's last row, gets an
        /// empty list.
        /// </summary>
        public void SetDropDown()
        {
            VelveMex.BrironexDataSet dataSet = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dt1 = new VelveMex.BrironexDataTable();
            dt1.TableName = "TranType";
            dt1.Columns.Add("TranName");
            System.Data.DataRow dr = dt1.NewRow();

            // When the grid is on its add-new row, dgReconciliation.Row equals Rows.Count, so this
            // test fails and the list stays empty.
            if (dsBankstmt.Tables[0].Rows.Count > dgReconciliation.Row)
            {
                // ToString of a DBNull gives an empty string, so an unlinked row takes this branch
                // even when the column holds null.
                if (dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["FKVoucherID"].ToString() == "")
                {
                    dr = dt1.NewRow();
                    dr["TranName"] = "Interest & Dividend collected by bank";
                    dt1.Rows.Add(dr);
                    dr = dt1.NewRow();
                    dr["TranName"] = "Direct payment into the bank by a customer";
                    dt1.Rows.Add(dr);
                    dr = dt1.NewRow();
                    dr["TranName"] = "Interest credited(provided) by bank";
                    dt1.Rows.Add(dr);
                    dr = dt1.NewRow();
                    dr["TranName"] = "Dishonour of cheque credited earlier by bank";
                    dt1.Rows.Add(dr);
                    dr = dt1.NewRow();
                    dr["TranName"] = "Dishonour of bills discounted earlier by bank";
                    dt1.Rows.Add(dr);
                    dr = dt1.NewRow();
                    dr["TranName"] = "Interest and Bank charges charged by bank";
                    dt1.Rows.Add(dr);
                    dr = dt1.NewRow();
                    dr["TranName"] = "Direct payment done by bank(ECS)";
                    dt1.Rows.Add(dr);
                }
                else if (dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["FKVoucherID"].ToString() != "")
                {
                    // Credit is checked first. If a row somehow has both amounts above zero, only
                    // the deposit entries are offered.
                    if (SwilConvert.ToDecimal(dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["CreditAmt"]) > 0)
                    {
                        dr = dt1.NewRow();
                        dr["TranName"] = "Deposit";
                        dt1.Rows.Add(dr);
                        dr = dt1.NewRow();
                        dr["TranName"] = "Cheque deposited but not credited by bank";
                        dt1.Rows.Add(dr);
                    }
                    else if (SwilConvert.ToDecimal(dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["DebitAmt"]) > 0)
                    {
                        dr = dt1.NewRow();
                        dr["TranName"] = "Withdrawl";
                        dt1.Rows.Add(dr);
                        dr = dt1.NewRow();
                        dr["TranName"] = "Cheque issued but not presented in bank";
                        dt1.Rows.Add(dr);
                    }
                }
            }
            // AfterColumnUpdate casts this DataSource back to BrironexDataTable to read the chosen
            // TranName, so the table type and its TranName column must stay as they are.
            dataSet.Tables.Add(dt1);
            ddTransactionType.DataSource = dataSet.Tables[0];
            ddTransactionType.ColumnCaptionHeight = -1;
            // The display and value members are both TranName, so the grid cell stores the text
            // itself. BeforeColumnEdit compares that text against these exact strings, so a
            // wording change here must be made there too.
            ddTransactionType.DisplayMember = "TranName";
            ddTransactionType.ValueMember = "TranName";
        }

        #endregion

        #region ButtonEvents

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }
        private void btnReImport_Click(object sender, EventArgs e)
        {
            ReImport();
        }
        private void btnLinkWithAccount_Click(object sender, EventArgs e)
        {
            LinkWithAccount();
        }
        private void btnReconciliationReport_Click(object sender, EventArgs e)
        {
            ReconciliationReport();
        }
        /// <summary>
        /// The same button runs both modes, depending on its current caption.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            SetViewData();
        }

        #endregion

        #region UserDefindFunctions

        /// <summary>
        /// In View mode it checks the bank and dates, reloads the table, warns when there are no
        /// rows and recomputes the totals. In Link mode it first switches back to View. It stamps
        /// the chosen voucher on the selected rows only when a voucher is chosen, at least one row
        /// is selected and the rows add up to the voucher amount. On any failure it shows a message
        /// and restores Link mode so the user can try again.
        /// </summary>
        private void SetViewData()
        {
            // Removing the & mnemonic turns "Vie&w" into "View" and "Lin&k" into "Link".
            if (btnView.Text.Replace("&", "") == "View")
            {
                if (CheckEmpty())
                {
                    GetAndBindDataWithGrid();
                    // The warning does not stop the method. SetBalanceInControl still runs, and
                    // with no rows it clears the footer totals and labels.
                    if (dsBankstmt.Tables[0].Rows.Count <= 0)
                    {
                        GlobalError.Show("NoDataShow", "Bank Statement", MessageBoxButtons.OK);
                    }
                    SetBalanceInControl();
                }
            }
            else if (btnView.Text.Replace("&", "") == "Link")
            {
                decimal vAmtRec = 0.0M;
                // Switches to View mode at the start. Every error branch below sets "Lin&k" again
                // and shows the voucher combo.
                btnView.Text = "Vie&w";
                cboVoucher.Visible = lblVoucher.Visible = false;
                if (SwilConvert.ToInt64(cboVoucher.SelectedValue) > 0)
                {
                    if (dgReconciliation.SelectedRows.Count > 0)
                    {
                        // SelectedRows gives grid row indices, which are used directly as indices
                        // into dsBankstmt.Tables[0].
                        foreach (int str in dgReconciliation.SelectedRows)
                        {
                            // Debit and credit are added together, not netted. Rows with 500 debit
                            // and 250 credit give 750, which must equal the voucher amount
                            // exactly.
                            vAmtRec += (SwilConvert.ToDecimal(dsBankstmt.Tables[0].Rows[str]["DebitAmt"]) + SwilConvert.ToDecimal(dsBankstmt.Tables[0].Rows[str]["CreditAmt"]));
                        }
                        // Finds the voucher in dsVoucher by the combo's PKVoucherID and the
                        // FKSeriesID of its current row, and takes the first match's VoucherAmt
                        // for an exact decimal comparison.
                        if (vAmtRec == SwilConvert.ToDecimal(dsVoucher.Tables[0].Select("PKVoucherID = " + SwilConvert.ToInt64(cboVoucher.SelectedValue) + " And FKSeriesID = " + SwilConvert.ToInt64(cboVoucher.Columns["FKSeriesID"].Value))[0]["VoucherAmt"]))
                        {
                            foreach (int str in dgReconciliation.SelectedRows)
                            {
                                // Every selected row gets the same voucher ID, series, cheque
                                // number and cheque date. Once FKVoucherID is set,
                                // BeforeColumnEdit locks the row's debit and credit cells.
                                dsBankstmt.Tables[0].Rows[str]["FKVoucherID"] = SwilConvert.ToInt64(cboVoucher.SelectedValue);
                                dsBankstmt.Tables[0].Rows[str]["FKSeriesID"] = SwilConvert.ToInt64(cboVoucher.Columns["FKSeriesID"].Value);
                                dsBankstmt.Tables[0].Rows[str]["ChequeNo"] = SwilConvert.ToString(cboVoucher.Columns["ChequeNo"].Value);
                                dsBankstmt.Tables[0].Rows[str]["ChequeDate"] = SwilConvert.ToString(cboVoucher.Columns["ChequeDate"].Value);
                            }
                            // Pushes the changed values to the grid display before the totals are
                            // recomputed from the table.
                            dgReconciliation.UpdateData();
                            SetBalanceInControl();
                        }
                        else
                        {
                            GlobalError.Show("RecAmtEqVouch", "Bank Statement", MessageBoxButtons.OK);
                            btnView.Text = "Lin&k";
                            cboVoucher.Visible = true;
                            lblVoucher.Visible = true;
                        }
                    }
                    else
                    {
                        GlobalError.Show("OneRec", "Bank Statement", MessageBoxButtons.OK);
                        btnView.Text = "Lin&k";
                        cboVoucher.Visible = true;
                        lblVoucher.Visible = true;
                    }
                }
                else
                {
                    GlobalError.Show("AtVouch", "Bank Statement", MessageBoxButtons.OK);
                    btnView.Text = "Lin&k";
                    cboVoucher.Visible = true;
                    lblVoucher.Visible = true;
                }
            }
        }

        #endregion

        #region BaseFunctions

        /// <summary>
        /// Applies the stored layout only after CreateControls has created the grid, so an early
        /// call does nothing.
        /// </summary>
        public override void SetGridLayout()
        {
            if (dgReconciliation != null)
            {
                UIGeneral.SetGridLayout(dgReconciliation, this, this.Name, true);
            }
        }
        /// <summary>
        /// Saves column settings for every grid in the form's controls and the form position, then
        /// confirms with a message.
        /// </summary>
        public override void BaseSaveLayout()
        {
            UIGeneral.SaveGridColProperties(this.Controls);
            SetFormPosition();
            SwilMessageBox objSmgbx = new SwilMessageBox();
            objSmgbx.Show(GlobalError.GetMessage("LaySave"), "Save Layout", true);
        }
        public override void BaseOptions1Click()
        {
            if (dgReconciliation != null)
            {
                BaseExportToExcel(dgReconciliation);
            }
        }
        /// <summary>
        /// Does nothing but show a message when the table is empty. Otherwise it commits the grid
        /// edit in progress so it is part of validation, validates, and sends the whole dataset
        /// with the date range and bank ID to the service. After a successful save it clears the
        /// rows and the three footer totals.
        /// </summary>
        public override bool BaseSave(bool FromDraft, bool SetNewForm, bool ShowSchedule)
        {
            if (dsBankstmt.Tables[0].Rows.Count > 0)
            {
                dgReconciliation.UpdateData();
                bool saved = false;
                if (ValidData())
                {
                    System.Data.DataRow[] rr = dsBankstmt.Tables[0].Select("ModeForm = 9");
                    // When any ModeForm 9 row is present, the row at position 0 of the table is
                    // removed before the dataset is sent.
                    if (rr.Length > 0)
                    {
                        dsBankstmt.Tables[0].Rows.RemoveAt(0);
                    }
                    saved = objwsBankReconciliation.wsSetBankStmt(dsBankstmt, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value), SwilConvert.ToInt64(cboBank.SelectedValue));
                }
                if (saved)
                {
                    dsBankstmt.Tables[0].Clear();
                    txtDifference.Clear();
                    txtBalance.Clear();
                    txtBalStmt.Clear();
                    GlobalError.Show("Saved", "Bank Statement", MessageBoxButtons.OK);
                }
            }
            else
            {
                GlobalError.Show("NoDataSave", "Bank Statement", MessageBoxButtons.OK);
            }
            return true;
        }
        #endregion

        #region UserDefindFunctions

        /// <summary>
        /// Only leaves Link mode and hides the voucher picker. It does not reload the data.
        /// </summary>
        private void RefreshForm()
        {
            btnView.Text = "Vie&w";
            cboVoucher.Visible = lblVoucher.Visible = false;
        }
        /// <summary>
        /// Saves without the schedule prompt, then opens the reconciliation report as a modal
        /// dialog for the same bank and date range. A successful save clears the grid rows, so View
        /// is needed again after the report closes.
        /// </summary>
        private void ReconciliationReport()
        {
            if (CheckEmpty())
            {
                BaseSave(false, false, false);
                Dravevo.Reports.frmReconciliationReport rpt = new Dravevo.Reports.frmReconciliationReport(SwilConvert.ToInt64(cboBank.SelectedValue), SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value), true);
                rpt.ShowDialog();
            }

        }
        /// <summary>
        /// Enters Link mode. It shows the voucher picker, sets the caption to "Lin&amp;k" and loads
        /// the vouchers for the selected bank into dsVoucher. The ID columns stay in the combo's
        /// data for the lookups in SetViewData and cboVoucher_ValueChange but are hidden from view.
        /// </summary>
        private void LinkWithAccount()
        {
            lblVoucher.Visible = true;
            cboVoucher.Visible = true;
            btnView.Text = "Lin&k";
            dsVoucher = objwsBankReconciliation.wsGetVoucher(SwilConvert.ToInt64(cboBank.SelectedValue));
            cboVoucher.DataSource = dsVoucher.Tables[0];
            cboVoucher.DisplayMember = "EntryNo";
            cboVoucher.ValueMember = "PKVoucherID";
            cboVoucher.Splits[0].DisplayColumns["PKVoucherID"].Visible = false;
            cboVoucher.Splits[0].DisplayColumns["FKSeriesID"].Visible = false;
            cboVoucher.Columns["EntryNo"].Caption = "Voucher";
            cboVoucher.Columns["VoucherAmt"].Caption = "Amount";
        }
        /// <summary>
        /// Merges a fresh import into the current table without discarding local edits. It loads
        /// the table first if it is empty. Each imported row whose FKVoucherID and FKSeriesID match
        /// an existing row updates that row's amounts and bank side, and any other imported row is
        /// appended. Totals are recomputed only when the import returned rows.
        /// </summary>
        private void ReImport()
        {
            if (CheckEmpty())
            {
                // Commits the grid edit in progress so the merge sees the current values.
                dgReconciliation.UpdateData();
                if (dsBankstmt.Tables[0].Rows.Count == 0)
                {
                    GetAndBindDataWithGrid();
                }
                System.Data.DataSet dsPeriod = objwsBankReconciliation.wsReImportBankStmt(SwilConvert.ToInt64(cboBank.SelectedValue), SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value));
                if (dsPeriod.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataRow[] r;
                    foreach (System.Data.DataRow dr in dsPeriod.Tables[0].Rows)
                    {
                        // Only the first matching row is updated, and its other columns, such as
                        // BankDate and TrnType, are kept.
                        r = dsBankstmt.Tables[0].Select("FKVoucherID = " + dr["FKVoucherID"] + " And FKSeriesID = " + dr["FKSeriesID"]);
                        if (r.Length > 0)
                        {
                            r[0]["DebitAmt"] = dr["DebitAmt"];
                            r[0]["CreditAmt"] = dr["CreditAmt"];
                            r[0]["BankAmt"] = dr["BankAmt"];
                            r[0]["BankAmtCrDr"] = dr["BankAmtCrDr"];
                        }
                        else
                        {
                            // Adds a new row from the imported row's values in column order, so
                            // the imported table must have the same column layout as
                            // dsBankstmt.Tables[0].
                            dsBankstmt.Tables[0].Rows.Add(dr.ItemArray);
                        }
                    }
                    SetBalanceInControl();
                }
                if (dsBankstmt.Tables[0].Rows.Count == 0)
                {
                    GlobalError.Show("NoDataShow", "Bank Statement", MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// When a voucher is picked that is already linked to a row in the table, the user is asked
        /// whether to go on. Yes stays in Link mode. No resets the combo to 0 and leaves Link mode.
        /// A selection of zero or below shows a message asking for a voucher.
        /// </summary>
        private void cboVoucher_ValueChange(object sender, EventArgs e)
        {
            if (SwilConvert.ToInt64(cboVoucher.SelectedValue) > 0)
            {
                System.Data.DataRow[] r = dsBankstmt.Tables[0].Select("FKVoucherID = " + SwilConvert.ToInt64(cboVoucher.SelectedValue) + " And FKSeriesID = " + SwilConvert.ToInt64(cboVoucher.Columns["FKSeriesID"].Value));
                if (r.Length > 0)
                {
                    if (DialogResult.Yes == GlobalError.Show("AnotherVouch", "Link Voucher", MessageBoxButtons.YesNo))
                    {
                        btnView.Text = "Lin&k";
                        cboVoucher.Visible = true;
                        lblVoucher.Visible = true;
                    }
                    else
                    {
                        btnView.Text = "Vie&w";
                        cboVoucher.SelectedValue = 0;
                        cboVoucher.Visible = false;
                        lblVoucher.Visible = false;
                    }
                }
            }
            else
            {
                GlobalError.Show("LnkWithVouch", "Link Voucher", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Fills FKAccountID with the newly selected bank on rows whose account ID converts to 0.
        /// Rows that already have an account are left as they are.
        /// </summary>
        private void cboBank_ValueChange(object sender, EventArgs e)
        {
            foreach (System.Data.DataRow dr in dsBankstmt.Tables[0].Rows)
            {
                if (SwilConvert.ToInt64(dr["FKAccountID"]) == 0)
                {
                    dr["FKAccountID"] = SwilConvert.ToInt64(cboBank.SelectedValue);
                }
            }
        }
        /// <summary>
        /// Turns the two footer totals back into signed numbers and shows their difference as an
        /// absolute amount with Cr or Dr. Because of the label rules in SetBalanceInControl, diff
        /// works out to bankBal minus bal. With bal 1000 (shown Dr) and bankBal 400 (shown Cr),
        /// diff is -600 and shows as 600 Dr. A zero difference shows as 0 Dr.
        /// </summary>
        private void GetDifference()
        {
            decimal balStmt = 0.00M;
            decimal bal = 0.00M;
            balStmt = lblStmtBalCrDr.Text == "Cr" ? SwilConvert.ToDecimal(-1) * SwilConvert.ToDecimal(txtBalStmt.Text) : SwilConvert.ToDecimal(txtBalStmt.Text);
            bal = lblBalanceCrDr.Text == "Dr" ? SwilConvert.ToDecimal(-1) * SwilConvert.ToDecimal(txtBalance.Text) : SwilConvert.ToDecimal(txtBalance.Text);
            decimal diff = bal - balStmt;
            if (diff > 0)
            {
                txtDifference.Text = SwilConvert.ToString(diff);
                lblDiffrenceCrDr.Text = "Cr";
            }
            else
            {
                txtDifference.Text = SwilConvert.ToString(diff * SwilConvert.ToDecimal(-1));
                lblDiffrenceCrDr.Text = "Dr";
            }
        }

        /// <summary>
        /// Writes a running balance into each row except rows with ModeForm 2 or 9, in table order,
        /// not date order. The first ModeForm 9 row seeds the credit or debit total. With a seed of
        /// 100 Cr, a 300 debit row shows 200 Dr, and a following 500 credit row shows 300 Cr. A
        /// zero balance shows as Cr.
        /// </summary>
        private void SetBalanceInGrid()
        {
            decimal dAmt = 0.00M;
            decimal cAmt = 0.00M;
            decimal balAmt = 0.00M;
            System.Data.DataRow[] r1 = dsBankstmt.Tables[0].Select("ModeForm=9");
            if (r1.Length > 0)
            {
                if (SwilConvert.ToString(r1[0]["BalanceCrDr"]) == "Cr")
                {
                    cAmt += SwilConvert.ToDecimal(r1[0]["Balance"]);
                }
                else
                {
                    dAmt += SwilConvert.ToDecimal(r1[0]["Balance"]);
                }
            }
            foreach (System.Data.DataRow dr in dsBankstmt.Tables[0].Rows)
            {
                if (SwilConvert.ToInt32(dr["ModeForm"]) != 2 && SwilConvert.ToInt32(dr["ModeForm"]) != 9)
                {
                    dAmt = dAmt + SwilConvert.ToDecimal(dr["DebitAmt"]);
                    cAmt = cAmt + SwilConvert.ToDecimal(dr["CreditAmt"]);
                    balAmt = dAmt - cAmt;
                    dr["Balance"] = Math.Abs(balAmt);
                    dr["BalanceCrDr"] = balAmt > 0 ? "Dr" : "Cr";
                }
            }
            // Commits every pending change in the dataset, so all rows read as unchanged
            // afterwards, including the new balances and any edits made before this call.
            dsBankstmt.AcceptChanges();
        }
        /// <summary>
        /// Computes the two footer totals when the table has rows. bal starts from the bank opening
        /// balance (negative when Cr) and adds debit minus credit for rows whose BankDate lies in
        /// the range. bankBal adds each ModeForm 9 balance (negative when Cr) plus debit minus
        /// credit for rows whose VoucherDate lies in the range. An opening balance of 1000 Cr and a
        /// 300 debit row in range give bal -700, shown as 700 Cr.
        /// </summary>
        private void SetBalanceInControl()
        {
            if (dsBankstmt.Tables[0].Rows.Count > 0)
            {
                // Runs first, so the row balances are up to date. The totals below are built from
                // the amount columns, not from those balances.
                SetBalanceInGrid();
                decimal bankBal = 0M;
                decimal bal = 0M;
                bal = SwilConvert.ToDecimal(txtBankOpBal.Text);
                string strbal = lblBankOpBalCrDr.Text;
                if (strbal == "Cr")
                {
                    bal = SwilConvert.ToDecimal(-1) * bal;
                }
                foreach (System.Data.DataRow dr in dsBankstmt.Tables[0].Rows)
                {
                    if (SwilConvert.ToInt32(dr["ModeForm"]) == 9)
                    {
                        bankBal = bankBal + (SwilConvert.ToString(dr["BalanceCrDr"]) == "Cr" ? SwilConvert.ToDecimal(-1) : SwilConvert.ToDecimal(1)) * SwilConvert.ToDecimal(dr["Balance"]);
                    }
                    else
                    {
                        if (SwilConvert.ToString(dr["BankDate"]) != "")
                        {
                            // Both ends of the range are inclusive, and only the date parts are
                            // compared, so times of day do not matter.
                            if (SwilConvert.ToDateTime(dr["BankDate"]).Date >= SwilConvert.ToDateTime(dtpFromDate.Value).Date)
                            {
                                if (SwilConvert.ToDateTime(dr["BankDate"]).Date <= SwilConvert.ToDateTime(dtpToDate.Value).Date)
                                {
                                    bal = bal + SwilConvert.ToDecimal(dr["DebitAmt"]) - SwilConvert.ToDecimal(dr["CreditAmt"]);
                                }
                            }
                        }
                        // A row with both a bank date and a voucher date in the range counts in
                        // both totals.
                        if (SwilConvert.ToString(dr["VoucherDate"]) != "")
                        {
                            if (SwilConvert.ToDateTime(dr["VoucherDate"]).Date >= SwilConvert.ToDateTime(dtpFromDate.Value).Date)
                            {
                                if (SwilConvert.ToDateTime(dr["VoucherDate"]).Date <= SwilConvert.ToDateTime(dtpToDate.Value).Date)
                                {
                                    bankBal = bankBal + SwilConvert.ToDecimal(dr["DebitAmt"]) - SwilConvert.ToDecimal(dr["CreditAmt"]);
                                }
                            }
                        }
                    }
                }
                // The sign rules differ. A positive bankBal shows as Cr, but a positive bal shows
                // as Dr. GetDifference undoes each rule when it rebuilds the signed values.
                lblStmtBalCrDr.Text = bankBal > 0 ? "Cr" : "Dr";
                lblBalanceCrDr.Text = bal > 0 ? "Dr" : "Cr";
                txtBalStmt.Text = SwilConvert.ToString(Math.Abs(bankBal));
                txtBalance.Text = SwilConvert.ToString(Math.Abs(bal));
                GetDifference();
            }
            else
            {
                // With no rows, all three totals and their Cr/Dr labels are cleared.
                txtBalStmt.Clear();
                txtBalance.Clear();
                txtDifference.Clear();
                lblBalanceCrDr.Text = "";
                lblDiffrenceCrDr.Text = "";
                lblStmtBalCrDr.Text = "";
            }
        }
        /// <summary>
        /// Returns false when the bank or dates are missing. Otherwise it checks every row except
        /// ModeForm 2 and 9. An unlinked row with no BankDate fails, and so does a row whose debit
        /// and credit are both zero or less. It stops at the first failing row after showing its
        /// message. A linked row may have no BankDate.
        /// </summary>
        private bool ValidData()
        {
            bool result = true;
            if (CheckEmpty())
            {
                System.Data.DataRow[] r = dsBankstmt.Tables[0].Select("ModeForm <> 2 And ModeForm <> 9");
                foreach (System.Data.DataRow dr in r)
                {
                    if (SwilConvert.ToInt64(dr["FKVoucherID"]) == 0 && dr["BankDate"].ToString() == string.Empty)
                    {
                        GlobalError.Show("FilBankDt", "Bank Statement", MessageBoxButtons.OK);
                        return false;
                    }
                    else if (SwilConvert.ToDecimal(dr["DebitAmt"]) <= 0 && SwilConvert.ToDecimal(dr["CreditAmt"]) <= 0)
                    {
                        GlobalError.Show("AmtVal", "Bank Statement", MessageBoxButtons.OK);
                        return false;
                    }
                }
            }
            else
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Replaces dsBankstmt with the service result. The ModeForm 10 row's balance and Cr/Dr go
        /// into the opening-balance controls, and that row is then removed, so it is never shown,
        /// summed or saved. With no such row, the opening-balance controls keep their previous
        /// values.
        /// </summary>
        private void GetAndBindDataWithGrid()
        {
            dsBankstmt = objwsBankReconciliation.wsGetBankStmt(SwilConvert.ToInt64(cboBank.SelectedValue), SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value));

            System.Data.DataRow[] r1 = dsBankstmt.Tables[0].Select("ModeForm=10");
            if (r1.Length > 0)
            {
                txtBankOpBal.Text = SwilConvert.ToString(r1[0]["Balance"]);
                lblBankOpBalCrDr.Text = SwilConvert.ToString(r1[0]["BalanceCrDr"]);
                dsBankstmt.Tables[0].Rows.Remove(r1[0]);
            }

            // Binding by table name makes the grid show the new dataset's first table. The earlier
            // dataset is no longer used.
            dgReconciliation.SetDataBinding(dsBankstmt, dsBankstmt.Tables[0].TableName, true);
        }
        /// <summary>
        /// Requires a bank ID above zero and a value in both date pickers, checked in that order.
        /// The first failure shows its message and returns false.
        /// </summary>
        private bool CheckEmpty()
        {
            bool result = true;
            if (SwilConvert.ToInt64(cboBank.SelectedValue) <= 0)
            {
                GlobalError.Show("SelAcc", "Bank Statement", MessageBoxButtons.OK);
                return false;
            }
            if (dtpFromDate.ValueIsDbNull || dtpToDate.ValueIsDbNull)
            {
                GlobalError.Show("Dt", "Bank Statement", MessageBoxButtons.OK);
                return false;
            }
            return result;
        }
        #endregion

        #region DataGridEvents
        /// <summary>
        /// Cancels the real delete and marks the current row with ModeForm 2. The row stays in the
        /// table and is sent on save. It is left out of the running balance and validation, and
        /// BeforeColumnEdit blocks edits on it.
        /// </summary>
        private void dgReconciliation_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (e != null)
            {
                e.Cancel = true;
            }
            dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["ModeForm"] = 2;
        }

        /// <summary>
        /// These checks are separate. Any of them may set Cancel, and none clears it. Deleted rows
        /// and the Balance, BankAmtCrDr and Voucher columns are always locked. A linked row's
        /// amounts are locked. Editing TrnType rebuilds its list. Three money-in types lock the
        /// debit cell, and four money-out types lock the credit cell.
        /// </summary>
        private void dgReconciliation_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["ModeForm"].ToString() == "2")
            {
                e.Cancel = true;
            }
            if (e.Column.DataColumn.DataField == "DebitAmt" || e.Column.DataColumn.DataField == "CreditAmt")
            {
                // A non-empty FKVoucherID means the row is linked, either from the service or by
                // SetViewData, so its amounts come from the voucher.
                if (dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["FKVoucherID"].ToString() != "")
                {
                    e.Cancel = true;
                }
            }
            if (e.Column.DataColumn.DataField == "Balance" || e.Column.DataColumn.DataField == "BankAmtCrDr" || e.Column.DataColumn.DataField == "Voucher")
            {
                e.Cancel = true;
            }
            if (e.Column.DataColumn.DataField == "TrnType")
            {
                SetDropDown();
            }
            if (e.Column.DataColumn.DataField == "DebitAmt")
            {
                if (dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["TrnType"].ToString() == "Interest & Dividend collected by bank" || dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["TrnType"].ToString() == "Direct payment into the bank by a customer" || dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["TrnType"].ToString() == "Interest credited(provided) by bank")
                {
                    e.Cancel = true;
                }
            }
            if (e.Column.DataColumn.DataField == "CreditAmt")
            {
                if (dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["TrnType"].ToString() == "Dishonour of cheque credited earlier by bank" || dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["TrnType"].ToString() == "Dishonour of bills discounted earlier by bank" || dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["TrnType"].ToString() == "Interest and Bank charges charged by bank" || dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["TrnType"].ToString() == "Direct payment done by bank(ECS)")
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Commits the cell value to the table first. Entering a debit sets credit to 0, BankAmt to
        /// the debit and Dr. Entering a credit sets debit to 0, BankAmt to minus the credit and Cr.
        /// A debit of 300 gives BankAmt 300 Dr, and a credit of 300 gives BankAmt -300 Cr.
        /// SetBalanceInControl at the end recomputes the footer totals from the whole table.
        /// </summary>
        private void dgReconciliation_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            dgReconciliation.UpdateData();
            if (e.Column.DataColumn.DataField == "DebitAmt")
            {
                dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["CreditAmt"] = 0.00;
                dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["BankAmt"] = dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["DebitAmt"];
                dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["BankAmtCrDr"] = "Dr";
                SetBalanceInGrid();
                txtBalStmt.Text = SwilConvert.ToString(dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["Balance"]);
                lblStmtBalCrDr.Text = SwilConvert.ToString(dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["BalanceCrDr"]);
            }
            if (e.Column.DataColumn.DataField == "CreditAmt")
            {
                dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["DebitAmt"] = 0.00;
                dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["BankAmt"] = SwilConvert.ToDecimal(dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["CreditAmt"]) * SwilConvert.ToDecimal(-1);
                dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["BankAmtCrDr"] = "Cr";
                SetBalanceInGrid();
                txtBalStmt.Text = SwilConvert.ToString(dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["Balance"]);
                lblStmtBalCrDr.Text = SwilConvert.ToString(dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["BalanceCrDr"]);
            }

            if (e.Column.DataColumn.DataField == "TrnType")
            {
                // Copies the TranName of the dropdown's current row into the cell. This depends on
                // the DataSource still being the BrironexDataTable built by SetDropDown.
                dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["TrnType"] = SwilConvert.ToString(((VelveMex.BrironexDataTable)ddTransactionType.DataSource).Rows[ddTransactionType.Row]["TranName"]);
            }
            SetBalanceInControl();
        }
        /// <summary>
        /// A new row gets the current bank's account ID and zero debit and credit, so the sums and
        /// ValidData's amount test see numbers rather than nulls. The running balance is then
        /// recomputed.
        /// </summary>
        private void dgReconciliation_OnAddNewRow(object sender, EventArgs e)
        {
            dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["FKAccountID"] = SwilConvert.ToInt64(cboBank.SelectedValue);
            dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["DebitAmt"] = 0.00;
            dsBankstmt.Tables[0].Rows[dgReconciliation.Row]["CreditAmt"] = 0.00;
            SetBalanceInGrid();
        }
        /// <summary>
        /// Refreshes the TrnType list when the column's button is pressed, in case the current
        /// row's link state or amounts have changed since the last rebuild.
        /// </summary>
        private void dgReconciliation_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "TrnType")
            {
                SetDropDown();
            }
        }
        #endregion

        #region Base Functions

        /// <summary>
        /// Runs the base grid layout first, then applies this form's own layout to
        /// dgReconciliation.
        /// </summary>
        public override void SetGridLayout(ZenroLor.BrironexTrueDbGridNew dg)
        {
            base.SetGridLayout(dg);
            SetGridLayout();
        }
        /// <summary>
        /// Saves the base layout first, then saves the column settings and form position and shows
        /// the confirmation message.
        /// </summary>
        public override void SaveLayout(Control.ControlCollection conCollection)
        {
            base.SaveLayout(conCollection);
            BaseSaveLayout();
        }
        public override void ExportToExcel()
        {
            BaseExportToExcel(dgReconciliation);
        }
        #endregion
    }
}
