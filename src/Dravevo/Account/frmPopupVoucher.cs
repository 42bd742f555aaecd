/*
 * Copies one saved voucher across a date range, using a voucher service proxy and a purchase
 * dataset that the calling form passes in. The load handler fills the dates and the starting
 * amount from the first Transaction row of that dataset. Save sends the same dates and the same
 * FKSeriesID to two service calls in turn. The first call, wsPopUpValidData, returns messages, and
 * any message stops the save. The second call, wsGenerateMultipleVoucher, receives the basis
 * letter, the count and both amounts. The popup closes only when the second call returns true.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using VelveMex.DataSets;
using ZenroLor;

namespace Dravevo.Account
{
    /// <summary>
    /// Copy To Multiple (Ctrl+M on a saved voucher): makes copies of the loaded voucher for the
    /// dates from..to, one in all ('O'), one a month ('M') or one every few days ('D'), with every
    /// amount scaled from the voucher's amount to the new amount (wsGenerateMultipleVoucher). The
    /// dates are checked first against the series (wsPopUpValidData).
    /// </summary>
    public class frmPopupVoucher : Dravevo.Base.frmPopupBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Service proxy owned by the caller; it serves both the date check and the generation call
        /// on save.
        /// </summary>
        private wsTrekkerWinServices.wsVouchers objwsVouchers;
        /// <summary>
        /// Caller's voucher dataset; only row 0 of its Transaction table is read, so it must hold
        /// at least one row before the form loads.
        /// </summary>
        private dsPurchase dsPurchase;
        private string TranAlias;

        public BrironexDateTimePicker dtpFromDate;
        public BrironexDateTimePicker dtpToDate;
        public BrironexRadioButton optLumpSum;
        public BrironexRadioButton optMonthly;
        public BrironexRadioButton optDays;
        public BrironexTextBox txtNoOfDaysMonths;
        public BrironexTextBox txtAmountBefore;
        public BrironexTextBox txtNewAmount;
        private BrironexLabel lblFromDate;
        private BrironexLabel lblToDate;
        private BrironexLabel lblNoOfDaysMonths;
        private BrironexLabel lblAmountBefore;
        private BrironexLabel lblNewAmount;

        /// <summary>
        /// InitializeComponent must run first because it creates the components container that
        /// CreateControls hands to every label and radio button.
        /// </summary>
        internal frmPopupVoucher(object Tag, string TranAlias, wsTrekkerWinServices.wsVouchers objwsVouchers, dsPurchase dsPurchase)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.TranAlias = TranAlias;
            this.objwsVouchers = objwsVouchers;
            this.dsPurchase = dsPurchase;
            CreateControls();
        }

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
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(420, 240);
            this.Name = "frmPopupVoucher";
            this.Text = "Copy To Multiple";
            this.Load += new System.EventHandler(this.frmPopupVoucher_Load);
            this.ResumeLayout(false);
        }

        void CreateControls()
        {
            this.SuspendLayout();
            // gbBase and the Save, Cancel and Return Back buttons come from frmPopupBase; this
            // method only resizes, fills and repositions them.
            gbBase.Size = new System.Drawing.Size(416, 185);
            lblFromDate = new BrironexLabel(components, 10, 22, 90, 13, "From Date", "lblFromDate");
            dtpFromDate = new BrironexDateTimePicker(110, 18, 100, 20, "dtpFromDate", 1, true);
            lblToDate = new BrironexLabel(components, 215, 22, 60, 13, "To Date", "lblToDate");
            dtpToDate = new BrironexDateTimePicker(280, 18, 100, 20, "dtpToDate", 2, true);
            optLumpSum = new BrironexRadioButton(components, 10, 50, 90, 20, "Lump Sum", "optLumpSum", 3, true, true);
            optMonthly = new BrironexRadioButton(components, 110, 50, 90, 20, "Monthly", "optMonthly", 4, true, false);
            optDays = new BrironexRadioButton(components, 210, 50, 90, 20, "Days", "optDays", 5, true, false);
            lblNoOfDaysMonths = new BrironexLabel(components, 10, 85, 130, 13, "No. of Days/Months", "lblNoOfDaysMonths");
            txtNoOfDaysMonths = new BrironexTextBox(150, 81, 60, 20, "txtNoOfDaysMonths", 6, true, true, 0, true);
            lblAmountBefore = new BrironexLabel(components, 10, 115, 130, 13, "Voucher Amount", "lblAmountBefore");
            txtAmountBefore = new BrironexTextBox(150, 111, 100, 20, "txtAmountBefore", 7, false, true, SystemClass.General.gblintAmountRoundOfFactor, false);
            lblNewAmount = new BrironexLabel(components, 10, 145, 130, 13, "New Amount", "lblNewAmount");
            txtNewAmount = new BrironexTextBox(150, 141, 100, 20, "txtNewAmount", 8, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);
            gbBase.Controls.AddRange(new Control[] { lblFromDate, dtpFromDate, lblToDate, dtpToDate, optLumpSum, optMonthly, optDays,
                lblNoOfDaysMonths, txtNoOfDaysMonths, lblAmountBefore, txtAmountBefore, lblNewAmount, txtNewAmount });
            btnSave.Location = new System.Drawing.Point(280, 190);
            btnCancel.Location = new System.Drawing.Point(350, 190);
            btnReturnBack.Visible = false;
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the defaults from the loaded voucher: both dates start on its entry date and the
        /// count starts at 1. A voucher with NetAmt 5000 opens with 5000 in both amount boxes, so
        /// the scaling starts at a ratio of one.
        /// </summary>
        private void frmPopupVoucher_Load(object sender, EventArgs e)
        {
            UIGeneral.SetLangCaptions(this);
            dtpFromDate.Value = SwilConvert.ToDateTime(dsPurchase.Transaction[0].EntryDate);
            dtpToDate.Value = dtpFromDate.Value;
            txtNoOfDaysMonths.Text = "1";
            txtAmountBefore.Text = SwilConvert.ToString(dsPurchase.Transaction[0].NetAmt);
            txtNewAmount.Text = txtAmountBefore.Text;
        }

        /// <summary>'O' lump sum, 'M' monthly, 'D' every few days.</summary>
        public char BasisOf
        {
            // Monthly is tested before Days; when neither is checked, Lump Sum is assumed and 'O'
            // is returned.
            get { return optMonthly.Checked ? 'M' : (optDays.Checked ? 'D' : 'O'); }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The series of the loaded voucher is used for both the date check and the generation.
            long FKSeriesID = dsPurchase.Transaction[0].FKSeriesID;
            dsMessage dsMessages = objwsVouchers.wsPopUpValidData(SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value), FKSeriesID);
            // Any message at all blocks the generation; the messages are shown together and the
            // form stays open.
            if (dsMessages.Messages.Count > 0)
            {
                string strMsg = "";
                foreach (drMessage dr in dsMessages.Messages.Rows)
                {
                    // Lines are joined with CRLF and no leading separator, so the messages "A" and
                    // "B" become "A\r\nB".
                    strMsg += (strMsg == "" ? "" : "\r\n") + dr.Message;
                }
                SystemClass.GlobalError.Show(strMsg, this.Text);
                return;
            }
            // The amounts go through SwilConvert.ToDecimal exactly as typed. When the service
            // returns false the popup stays open, so the user can change the values and try again.
            if (objwsVouchers.wsGenerateMultipleVoucher(SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value), BasisOf, SwilConvert.ToInt32(txtNoOfDaysMonths.Text),
                SwilConvert.ToDecimal(txtAmountBefore.Text), SwilConvert.ToDecimal(txtNewAmount.Text), FKSeriesID))
            {
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
