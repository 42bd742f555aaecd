/*
 * Runs a cash and bank book report: on load it builds four account combos in a ribbon group, each
 * bound to its own copy of the account list from the accounts service, and sets both date pickers
 * to today. ViewData reads the dates and the picked account IDs, using 0 for none, and passes them
 * to FillData. FillData fetches voucher amounts for those inputs and binds them to fdgRpt. It
 * captions and shows one column pair for each picked account, hides the pairs of the others, and
 * then groups the rows by entry date. dsRptData holds the last fetched set and is shared by
 * FillData, SetColumnData and the XML export, while the other export and send handlers pass fdgRpt
 * to the base overloads of the same name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using wsTrekkerWinServices;
using SystemClass;
using VelveMex;
using C1.Win.C1Report;
using System.Drawing;

namespace Dravevo.Account
{
    /// <summary>
    /// Cash and Bank Books report. It shows receipts and payments for up to four picked accounts
    /// over a date range, grouped by entry date.
    /// </summary>
    public class frmCashBankBook : Dravevo.frmReportbaseNew
    {
       #region Constructors
        public frmCashBankBook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller's Tag is assigned after InitializeComponent, which sets its own fixed Tag;
        /// reversing the two lines would let the designer value overwrite the caller's.
        /// </summary>
        public frmCashBankBook(Object Tag) 
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region Properties
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One service proxy serves both the account lists fetched on load and the voucher-amount
        /// fetch in FillData.
        /// </summary>
        wsTrekkerWinServices.wsAccReports objReport = new wsTrekkerWinServices.wsAccReports();
        DataSet dscboOne = new DataSet();
        DataSet dscboTwo = new DataSet();
        DataSet dscboThree = new DataSet();
        DataSet dscboFour = new DataSet();
        /// <summary>
        /// Starts as an empty DataSet, so SetColumnData's table-count check fails until FillData
        /// first runs. Each fetch replaces it, whether or not rows come back.
        /// </summary>
        DataSet dsRptData = new DataSet();
        ZenroLor.BrironexComboBoxHost cboOne;
        ZenroLor.BrironexComboBoxHost cboTwo;
        ZenroLor.BrironexComboBoxHost cboThree;
        ZenroLor.BrironexComboBoxHost cboFour;

        ZenroLor.BrironexRibbonLabel lblAccBlank1;
        ZenroLor.BrironexRibbonLabel lblAccBlank2;

        /// <summary>
        /// Filled from DateTime.ToString(), so the text follows the current culture's format and is
        /// sent to the service as a string.
        /// </summary>
        string strFrmDate = "";
        string strToDate = "";

        /// <summary>
        /// 0 stands for no account picked; ViewData resets all four on every run before reading the
        /// combos.
        /// </summary>
        long cboOneAccountId = 0;
        long cboTwoAccountId = 0;
        long cboThreeAccountId = 0;
        long cboFourAccountId = 0;

        #endregion

        /// <summary>
        /// The combos and labels are created here, not in InitializeComponent, so ViewData and
        /// FillData depend on Load having run before they touch cboOne to cboFour.
        /// </summary>
        private void frmCashBankBook_Load(object sender, EventArgs e)
        {
            cboOne = new ZenroLor.BrironexComboBoxHost();
            cboTwo = new ZenroLor.BrironexComboBoxHost();
            cboThree = new ZenroLor.BrironexComboBoxHost();
            cboFour = new ZenroLor.BrironexComboBoxHost();
            lblAccBlank1 = new ZenroLor.BrironexRibbonLabel();
            lblAccBlank2 = new ZenroLor.BrironexRibbonLabel();

            cboOne.Label = "Account1";
            cboTwo.Label = "Account2";
            cboThree.Label = "Account3";
            cboFour.Label = "Account4";
            lblAccBlank1.Text = "";
            lblAccBlank2.Text = "";

            // The blank labels between the combos only space them out within the ribbon group.
            rgb1.Items.Add(cboOne);
            rgb1.Items.Add(lblAccBlank1);
            rgb1.Items.Add(cboTwo);
            rgb1.Items.Add(cboThree);
            rgb1.Items.Add(lblAccBlank2);
            rgb1.Items.Add(cboFour);

            rgb1.Visible = true;
            rgbDateRange.Visible = true;
            ReportName = "Cash and Bank Books";

            // Both ends default to today, so a first run without changes covers a single day.
            dtpFromDate.Value = System.DateTime.Today;
            dtpToDate.Value = System.DateTime.Today;

            // Each combo gets its own DataSet from a separate call, so selections do not share
            // binding position. SelectedIndex -1 starts each combo with no account.
            dscboOne = objReport.wsGetAccountDetail();
            // DisplayMember shows the Account text, and ValueMember makes SelectedValue the
            // PKAccountID that ViewData reads back.
            cboOne.Datasource = (dscboOne.Tables[0]);
            cboOne.DisplayMember = "Account";
            cboOne.ValueMember = "PKAccountID";
            cboOne.SelectedIndex = -1;

            dscboTwo = objReport.wsGetAccountDetail();
            cboTwo.Datasource = (dscboTwo.Tables[0]);
            cboTwo.DisplayMember = "Account";
            cboTwo.ValueMember = "PKAccountID";
            cboTwo.SelectedIndex = -1;

            dscboThree = objReport.wsGetAccountDetail();
            cboThree.Datasource = (dscboThree.Tables[0]);
            cboThree.DisplayMember = "Account";
            cboThree.ValueMember = "PKAccountID";
            cboThree.SelectedIndex = -1;

            dscboFour = objReport.wsGetAccountDetail();
            cboFour.Datasource = (dscboFour.Tables[0]);
            cboFour.DisplayMember = "Account";
            cboFour.ValueMember = "PKAccountID";
            cboFour.SelectedIndex = -1;   
        }

        #region ViewData
        /// <summary>
        /// Recomputes the header and all filter fields from the controls on each call, so nothing
        /// is kept from a previous run.
        /// </summary>
        public override void ViewData()
        {
            // The header is set before the fetch, so it reflects the new date range even when
            // FillData finds no rows.
            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);

            strFrmDate = dtpFromDate.Value.ToString();
            strToDate = dtpToDate.Value.ToString();

            // Each account ID starts at 0 and is only overwritten when a combo has a selection,
            // so a cleared combo sends no account.
            cboOneAccountId = 0;
            cboTwoAccountId = 0;
            cboThreeAccountId = 0;
            cboFourAccountId = 0;
            if (cboOne.SelectedIndex != -1)
            {
                // SelectedValue is the PKAccountID of the picked row and is converted to a long
                // for the service call.
                cboOneAccountId = GeneralClass.SwilConvert.ToInt64(cboOne.SelectedValue);
            }
            if (cboTwo.SelectedIndex != -1)
            {
                cboTwoAccountId = GeneralClass.SwilConvert.ToInt64(cboTwo.SelectedValue);
            }
            if (cboThree.SelectedIndex != -1)
            {
                cboThreeAccountId = GeneralClass.SwilConvert.ToInt64(cboThree.SelectedValue);
            }
            if (cboFour.SelectedIndex != -1)
            {
                cboFourAccountId = GeneralClass.SwilConvert.ToInt64(cboFour.SelectedValue);
            }

            FillData(strFrmDate, strToDate, cboOneAccountId, cboTwoAccountId, cboThreeAccountId, cboFourAccountId);
        }
        #endregion

        #region FillData
        /// <summary>
        /// The parameters share names with the form's fields and hide them, so only the passed
        /// values are used inside this method.
        /// </summary>
        void FillData(string strFrmDate, string strToDate, long cboOneAccountId, long cboTwoAccountId, long cboThreeAccountId, long cboFourAccountId)
        {
            // Slots 0-3 hold the first column of each account's pair and slots 4-7 hold the
            // second. A slot stays null when its account is not chosen (ID 0).
            string[] strColName = new string[8];
            string strHeaderName = "";

            // All four IDs are always sent, including zeros; picking only Account2 sends from, to,
            // 0, its ID, 0, 0.
            dsRptData = objReport.wsGetVoucherAmt(strFrmDate, strToDate, cboOneAccountId, cboTwoAccountId, cboThreeAccountId, cboFourAccountId);

            // When no rows come back the grid is cleared.
            if (dsRptData.Tables.Count > 0 && dsRptData.Tables[0].Rows.Count > 0)
            {
                fdgRpt.DataSource = dsRptData.Tables[0];

                // The date column takes the application-wide date format and is renamed for
                // display.
                fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["EntryDate"].Caption = "Date";
                fdgRpt.Cols["EntryNo"].Caption = "Voucher Number";

                fdgRpt.Cols["EntryDate"].Width = 105;
                fdgRpt.Cols["EntryNo"].Width = 105;

                // An ID of 0 means no account, and that account's pair of columns is hidden.
                // Otherwise both columns get the account name as a caption prefix, for example
                // "Cash (Receipts)".
                if (cboOneAccountId != 0)
                {
                    // The caption prefix is read from the combo's Account column, so it names the
                    // account picked in cboOne.
                    strHeaderName = cboOne.Columns["Account"].Value.ToString();
                    fdgRpt.Cols["Receipts"].Caption = strHeaderName + " (Receipts)";
                    fdgRpt.Cols["Payments"].Caption = strHeaderName + " (Payments)";
                    fdgRpt.Cols["Receipts"].Width = 105;
                    fdgRpt.Cols["Payments"].Width = 105;

                    // With accounts one and three picked, strColName ends as Receipts, null,
                    // ChequeReceipts, null, Payments, null, ChequePayments, null.
                    strColName[0] = "Receipts";
                    strColName[4] = "Payments";
                }
                else
                {
                    fdgRpt.Cols["Receipts"].Visible = false;
                    fdgRpt.Cols["Payments"].Visible = false;
                }

                // The second account maps onto the Deposits and Withdrawls column pair returned by
                // the service.
                if (cboTwoAccountId != 0)
                {
                    strHeaderName = cboTwo.Columns["Account"].Value.ToString();
                    fdgRpt.Cols["Deposits"].Caption = strHeaderName + " (Deposits)";
                    fdgRpt.Cols["Withdrawls"].Caption = strHeaderName + " (Withdrawls)";
                    fdgRpt.Cols["Deposits"].Width = 105;
                    fdgRpt.Cols["Withdrawls"].Width = 105;

                    strColName[1] = "Deposits";
                    strColName[5] = "Withdrawls";
                }
                else
                {
                    fdgRpt.Cols["Deposits"].Visible = false;
                    fdgRpt.Cols["Withdrawls"].Visible = false;
                }

                // Accounts three and four fill the Cheque* columns but are captioned as Deposits
                // and Withdrawls.
                if (cboThreeAccountId != 0)
                {
                    strHeaderName = cboThree.Columns["Account"].Value.ToString();
                    fdgRpt.Cols["ChequeReceipts"].Caption = strHeaderName + " (Deposits)";
                    fdgRpt.Cols["ChequePayments"].Caption = strHeaderName + " (Withdrawls)";
                    fdgRpt.Cols["ChequeReceipts"].Width = 105;
                    fdgRpt.Cols["ChequePayments"].Width = 105;

                    strColName[2] = "ChequeReceipts";
                    strColName[6] = "ChequePayments";
                }
                else
                {
                    fdgRpt.Cols["ChequeReceipts"].Visible = false;
                    fdgRpt.Cols["ChequePayments"].Visible = false;
                }

                if (cboFourAccountId != 0)
                {
                    strHeaderName = cboFour.Columns["Account"].Value.ToString();
                    fdgRpt.Cols["ChequeDeposits"].Caption = strHeaderName + " (Deposits)";
                    fdgRpt.Cols["ChequeWithdrawls"].Caption = strHeaderName + " (Withdrawls)";
                    fdgRpt.Cols["ChequeDeposits"].Width = 105;
                    fdgRpt.Cols["ChequeWithdrawls"].Width = 105;

                    strColName[3] = "ChequeDeposits";
                    strColName[7] = "ChequeWithdrawls";
                }
                else
                {
                    fdgRpt.Cols["ChequeDeposits"].Visible = false;
                    fdgRpt.Cols["ChequeWithdrawls"].Visible = false;
                }

                // The header row is made taller and word wrap is turned on, so long captions made
                // of account name plus suffix fit on two lines.
                fdgRpt.Rows[0].Height = 35;
                fdgRpt.Styles.Normal.WordWrap = true;

                  // EntryDate is the single grouping column passed to GroupData.
                  string[] strAggregate;
                string[] stAggregate = { "EntryDate" };
                strAggregate = stAggregate;

                // Groups by EntryDate, using the same column list for both of the last two
                // arguments.
                GroupData(fdgRpt, strAggregate, "EntryDate", strColName, strColName, true);
            }
            else
            {
                fdgRpt.DataSource = null;
            }
        }
        #endregion
        #region SetColumnData
        /// <summary>
        /// Overrides the ribbon handler and forwards to the base overload that takes the grid.
        /// </summary>
        public override void SetColumnData(object sender, EventArgs e)
        {
            // Skips the base setup until a report has been fetched at least once.
            if (dsRptData.Tables.Count > 0)
            {
                SetColumnData(fdgRpt);
            }
        }
        #endregion
        #region ExportExcelData
        /// <summary>
        /// Gets fdgRpt as FillData left it, with its captions, widths and hidden column pairs.
        /// </summary>
        public override void ExportExcelData(object sender, EventArgs e)
        {
            ExportExcelData(fdgRpt);
        }
        #endregion
        #region ExportXmlData
        public override void ExportXmlData(object sender, EventArgs e)
        {
            // The XML export writes the raw service DataSet, not the grid, so column captions and
            // hidden columns are not applied to it.
            ExportXmlData(dsRptData);
        }
        #endregion
        #region ExportPdfData
        public override void ExportPdfData(object sender, EventArgs e)
        {
            ExportPdfData(fdgRpt);
        }
        #endregion
        #region ExportHtmlData
        public override void ExportHtmlData(object sender, EventArgs e)
        {
            ExportHtmlData(fdgRpt);
        }
        #endregion
        #region ExportRtfData
        public override void ExportRtfData(object sender, EventArgs e)
        {
            ExportRtfData(fdgRpt);
        }
        #endregion
        #region AdvancedOptionData
        /// <summary>
        /// This report has no advanced options, so the handler does nothing.
        /// </summary>
        public override void AdvancedOptionData(object sender, EventArgs e)
        {
        }
        #endregion
        #region SendData
        public override void SendData(object sender, EventArgs e)
        {
            // The title passed here is the same literal that Load assigns to ReportName.
            SendData(fdgRpt, "Cash and Bank Books");
        }
        #endregion        

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Wraps the inherited components in BeginInit/EndInit and suspended layout, sets size,
        /// name, Tag and title, and wires Load to frmCashBankBook_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbRptBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFilterProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAlluniqueID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRptDefParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFilterBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFilterColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTranName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeriesFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeries)).BeginInit();
            this.SuspendLayout();
            // 
            // frmCashBankBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 488);
            this.Name = "frmCashBankBook";
            this.Tag = "6177";
            this.Text = "Cash and Bank Books";
            this.Load += new System.EventHandler(this.frmCashBankBook_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbRptBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFilterProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAlluniqueID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRptDefParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFilterBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFilterColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTranName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeriesFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSeries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
