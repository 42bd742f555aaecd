/*
 * Lists JioMoney transactions for a date range, a status and an optional entry number, and lets
 * the user refund checked rows or resend notifications to their mobile number or email through
 * TellaRio's TransactionManagement. SetFormLoad builds a ribbon group with the three action
 * buttons, the status combo and the entry-number box. Leaving that box resolves the entry number
 * through the report service into refno, which ViewData later sends with the dates and status.
 * Each action handler walks dsReport's first table. Whenever a response carries a new activation
 * code, the handler stores it globally and calls wsSetActivationCode, so the next call in the same
 * loop uses the new code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dravevo;
using Dravevo.Custom_Controls;
using SystemClass;
using GeneralClass;
using PrivoRa.POCO;
using TellaRio;

namespace Dravevo.Reports
{
    public class frmJioMoneyNotification : frmReportbaseNew
    {
        #region "Variables"
        private ZenroLor.BrironexButtonHost btnSendEmail;
        private ZenroLor.BrironexButtonHost btnRefund;
        private ZenroLor.BrironexButtonHost btnSendRalbeto;
        private ZenroLor.BrironexRibbonGroup rgbJioNotify;
        public ZenroLor.BrironexComboBoxHost cboTransState;
        public ZenroLor.BrironexTextBoxHost txtrefno;
        private System.ComponentModel.IContainer components;
        wsTrekkerWinServices.Reports.wsJioMoneyNotification objwsJioMoneyNotify;
        /// <summary>
        /// One client is shared by the refund and both notification handlers.
        /// </summary>
        TellaRio.TransactionManagement Transaction = new TransactionManagement();
        /// <summary>
        /// ResponseData holds refund replies; Response_Data holds replies to both notification
        /// handlers.
        /// </summary>
        TransactionResponse ResponseData, Response_Data;
        /// <summary>
        /// Resolved reference for the entry-number filter; it stays empty when the box is blank,
        /// and ViewData sends it trimmed.
        /// </summary>
        string refno = "";
        #endregion

        #region "CRUD"
        public frmJioMoneyNotification()
            : base()
        {
            InitializeComponent();
            this.objRpt = objwsJioMoneyNotify = new wsTrekkerWinServices.Reports.wsJioMoneyNotification();
        }

        public frmJioMoneyNotification(object Tag)
            : base()
        {
            InitializeComponent();
            this.Tag = Tag;
            this.objRpt = objwsJioMoneyNotify = new wsTrekkerWinServices.Reports.wsJioMoneyNotification();
        }
        #endregion

        #region Methods
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            btnSendEmail = new ZenroLor.BrironexButtonHost("btnSendEmail", "Send Email");
            btnSendEmail.Click += new EventHandler(btnSendEmail_Click);

            btnSendRalbeto = new ZenroLor.BrironexButtonHost("btnSendRalbeto", "Send RALBETO");
            btnSendRalbeto.Click +=new EventHandler(btnSendRalbeto_Click);

            btnRefund = new ZenroLor.BrironexButtonHost("btnRefund", "Refund");
            btnRefund.Click += new EventHandler(btnRefund_Click);

            // In AddItem mode the combo holds only the three texts added below, and the selected
            // text goes to wsViewData unchanged.
            cboTransState = new ZenroLor.BrironexComboBoxHost("cboTranState", "Status", 80, 100, true);
            ((ZenroLor.ComboBoxRibbon)(object)cboTransState.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboTransState.AddItem("Success");
            cboTransState.AddItem("Fail");
            cboTransState.AddItem("All");
                        
            rgbJioNotify = new ZenroLor.BrironexRibbonGroup("rgbJioNotify", "");
            rgbJioNotify.Items.Add(btnSendEmail);
            rgbJioNotify.Items.Add(btnSendRalbeto);
            rgbJioNotify.Items.Add(btnRefund);
            rgbJioNotify.Items.Add(cboTransState);

            txtrefno = new ZenroLor.BrironexTextBoxHost("txtrefno", "Entry No.", 80, 150, true,1);
            txtrefno.Leave += new EventHandler(txtrefno_Leave);
            rgbJioNotify.Items.Add(txtrefno);

            rgbJioNotify.Items.Add(cboTransState);

            // Inserts the group at position 1 of the home tab, after the first existing group.
            this.rtabHome.Groups.Insert(1, rgbJioNotify);
            rgbJioNotify.HasLauncherButton = true;
            rgbJioNotify.Visible = true;
            tsbChart.Visible = false;
            // The from-date defaults to yesterday, so the first view covers the previous day
            // onward.
            dtpFromDate.Value = DateTime.Today.AddDays(-1);
            this.ReportName = "JioMoney Notification/History";
            txtrefno.IsSave = false;
        }

        /// <summary>
        /// The lookup uses the dates shown when the box is left; changing the dates afterwards
        /// keeps the old refno until the box is left again.
        /// </summary>
        private void txtrefno_Leave(object sender, EventArgs e)
        {
            if (txtrefno.Text.Trim() != "")
                refno = ((wsTrekkerWinServices.Reports.wsJioMoneyNotification)objRpt).wsGetRefNo(txtrefno.Text, dtpFromDate.Value.Date, dtpToDate.Value.Date);
            else
                refno = "";
        }

        public override void PostViewData()
        {
            base.PostViewData();

            // Editing is switched on for the whole grid, then every column except Select,
            // MobileNumber and EmailID is locked again.
            fdgRpt.AllowEditing = true;

            foreach (C1.Win.C1FlexGrid.Column Col in fdgRpt.Cols)
            {
                if ((Col.Name != "Select") && (Col.Name != "MobileNumber") && (Col.Name != "EmailID"))
                    Col.AllowEditing = false;
            }
        }

        /// <summary>
        /// Handles each row whose Select flag is true, one message box per row. Only TransType
        /// "0000002000" is refunded; any other checked row gets an error box and is skipped, and
        /// the loop goes on with the next row.
        /// </summary>
        private void btnRefund_Click(object sender, EventArgs e)
        {

            foreach (DataRow dtRow in dsReport.Tables[0].Rows)
            {

                if (SwilConvert.ToBoolean(dtRow["Select"]) == true)
                {
                    if (SwilConvert.ToString(dtRow["TransType"]) != "0000002000")
                        GlobalError.Show("Transaction Not Valid For Refund", "JioMoney Refund Transaction", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, false);
                    else
                    {
                        // Amount and Rrefno are sent as strings from the row, with the global
                        // merchant, terminal and activation code; the remaining arguments are
                        // passed empty.
                        ResponseData = Transaction.RefundTransaction(General.gblstrJMMerchantID, General.gblstrJMTerminalID, SwilConvert.ToString(dtRow["TransactionAmount"]), SwilConvert.ToString(dtRow["Rrefno"]), "", "", "", General.gblstrJMActivationCode, "","","");

                        // A returned activation code replaces the global one before the result is
                        // shown, so later rows in this loop send it.
                        if (!string.IsNullOrWhiteSpace(ResponseData.NewActivationCode))
                        {
                            General.gblstrJMActivationCode = ResponseData.NewActivationCode;
                            ((wsTrekkerWinServices.Reports.wsJioMoneyNotification)objRpt).wsSetActivationCode();
                        }

                        // "0000" is treated as success and shown with an information icon; any
                        // other code shows the refund's Message with an error icon.
                        if (SwilConvert.ToString(ResponseData.ResponseCode) == "0000")
                            GlobalError.Show(ResponseData.Message, "JioMoney Refund Transaction", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, false);
                        else
                            GlobalError.Show(ResponseData.Message, "JioMoney Refund Transaction", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, false);
                    }
                }
            }
        }

        /// <summary>
        /// Checked rows with an empty MobileNumber are skipped without a message; every other
        /// checked row sends one notification to that number.
        /// </summary>
        private void btnSendRalbeto_Click(object sender, EventArgs e)
        {
            foreach (DataRow dtRow in dsReport.Tables[0].Rows)
            {

                if ((SwilConvert.ToBoolean(dtRow["Select"]) == true) && (SwilConvert.ToString(dtRow["MobileNumber"]) != ""))
                {
                    Response_Data = Transaction.NotificationTransaction(General.gblstrJMMerchantID, General.gblstrJMTerminalID, General.gblstrJMActivationCode, SwilConvert.ToString(dtRow["MobileNumber"]), "", SwilConvert.ToString(dtRow["Rrefno"]));

                    if (!string.IsNullOrWhiteSpace(Response_Data.NewActivationCode))
                    {
                        General.gblstrJMActivationCode = Response_Data.NewActivationCode;
                        ((wsTrekkerWinServices.Reports.wsJioMoneyNotification)objRpt).wsSetActivationCode();
                    }

                    // Notification replies show ResponseMessage, unlike the refund, which shows
                    // Message.
                    if (SwilConvert.ToString(Response_Data.ResponseCode) == "0000")
                        GlobalError.Show(Response_Data.ResponseMessage, "JioMoney Notification", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, false);
                    else
                        GlobalError.Show(Response_Data.ResponseMessage, "JioMoney Notification", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, false);
                }
            }
        }

        /// <summary>
        /// Works like the RALBETO handler but reads EmailID and passes it in the same argument
        /// position as the mobile number. Checked rows with a blank email are skipped silently.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            foreach (DataRow dtRow in dsReport.Tables[0].Rows)
            {
                if ((SwilConvert.ToBoolean(dtRow["Select"]) == true) && (SwilConvert.ToString(dtRow["EmailID"]) != ""))
                {
                    Response_Data = Transaction.NotificationTransaction(General.gblstrJMMerchantID, General.gblstrJMTerminalID, General.gblstrJMActivationCode, SwilConvert.ToString(dtRow["EmailID"]), "", SwilConvert.ToString(dtRow["Rrefno"]));

                    if (!string.IsNullOrWhiteSpace(Response_Data.NewActivationCode))
                    {
                        General.gblstrJMActivationCode = Response_Data.NewActivationCode;
                        ((wsTrekkerWinServices.Reports.wsJioMoneyNotification)objRpt).wsSetActivationCode();
                    }

                    if (SwilConvert.ToString(Response_Data.ResponseCode) == "0000")
                        GlobalError.Show(Response_Data.ResponseMessage, "JioMoney Notification", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, false);
                    else
                        GlobalError.Show(Response_Data.ResponseMessage, "JioMoney Notification", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, false);
                }
            }
        }

        public override void ViewData()
        {
            // The first two ValueArray entries are converted to dates. The status is the combo's
            // selected text, and the trimmed refno is empty when no entry number was resolved.
            dsReport = ((wsTrekkerWinServices.Reports.wsJioMoneyNotification)objRpt).wsViewData(SwilConvert.ToDateTime(ValueArray[0]), SwilConvert.ToDateTime(ValueArray[1]), SwilConvert.ToString(cboTransState.SelectedItem), refno.Trim());
        }
        #endregion

        #region "Designer"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmJioMoneyNotification";
            this.IsAnalysisTab = false;
        }
        #endregion
    }
}
