using System;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;

namespace Dravevo.Account
{
    /// <summary>
    /// Copy To Multiple (Ctrl+M) of a saved voucher: makes new vouchers of the voucher loaded in
    /// frmVouchers, once on the from-date, every N months or every N days between the two dates,
    /// with every amount scaled from the voucher's amount to the new amount, in the voucher's
    /// series. The copy is checked first (wsPopUpValidData) and its messages shown; then the
    /// vouchers are made (wsGenerateMultipleVoucher).
    /// </summary>
    public class frmPopupVoucher : Dravevo.Custom_Controls.BrironexForm
    {
        private wsTrekkerWinServices.wsVouchers objwsVouchers;
        private VelveMex.DataSets.dsPurchase dsPurchase;
        private BrironexLabel lblFromDate;
        private BrironexLabel lblToDate;
        private DateTimePicker dtpFromDate;
        private DateTimePicker dtpToDate;
        private BrironexRadioButton rbOnce;
        private BrironexRadioButton rbMonths;
        private BrironexRadioButton rbDays;
        private BrironexLabel lblEvery;
        private NumericUpDown nudNoOfDaysMonths;
        private BrironexLabel lblAmountBefore;
        private BrironexTextBox txtAmountBefore;
        private BrironexLabel lblNewAmount;
        private BrironexTextBox txtNewAmount;
        private BrironexButton btnGenerate;
        private BrironexButton btnCancel;

        internal frmPopupVoucher(object Tag, string TranAlias, wsTrekkerWinServices.wsVouchers objwsVouchers, VelveMex.DataSets.dsPurchase dsPurchase)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.objwsVouchers = objwsVouchers;
            this.dsPurchase = dsPurchase;
            Text = "Copy To Multiple (" + TranAlias + ")";
            dtpFromDate.Value = SwilConvert.ToDateTime(dsPurchase.Transaction[0].EntryDate);
            dtpToDate.Value = dtpFromDate.Value;
            txtAmountBefore.Text = dsPurchase.Transaction[0].NetAmt.ToString("0.00");
            txtNewAmount.Text = txtAmountBefore.Text;
        }

        private void InitializeComponent()
        {
            lblFromDate = new BrironexLabel();
            lblToDate = new BrironexLabel();
            dtpFromDate = new DateTimePicker();
            dtpToDate = new DateTimePicker();
            rbOnce = new BrironexRadioButton();
            rbMonths = new BrironexRadioButton();
            rbDays = new BrironexRadioButton();
            lblEvery = new BrironexLabel();
            nudNoOfDaysMonths = new NumericUpDown();
            lblAmountBefore = new BrironexLabel();
            txtAmountBefore = new BrironexTextBox();
            lblNewAmount = new BrironexLabel();
            txtNewAmount = new BrironexTextBox();
            btnGenerate = new BrironexButton();
            btnCancel = new BrironexButton();
            SuspendLayout();
            lblFromDate.Text = "From Date";
            lblFromDate.Location = new Point(10, 14);
            lblFromDate.Size = new Size(90, 16);
            dtpFromDate.Format = DateTimePickerFormat.Custom;
            dtpFromDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpFromDate.Location = new Point(110, 10);
            dtpFromDate.Size = new Size(120, 20);
            dtpFromDate.TabIndex = 0;
            lblToDate.Text = "To Date";
            lblToDate.Location = new Point(10, 42);
            lblToDate.Size = new Size(90, 16);
            dtpToDate.Format = DateTimePickerFormat.Custom;
            dtpToDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpToDate.Location = new Point(110, 38);
            dtpToDate.Size = new Size(120, 20);
            dtpToDate.TabIndex = 1;
            rbOnce.Text = "Once";
            rbOnce.Checked = true;
            rbOnce.Location = new Point(10, 68);
            rbOnce.Size = new Size(70, 20);
            rbOnce.TabIndex = 2;
            rbMonths.Text = "Months";
            rbMonths.Location = new Point(85, 68);
            rbMonths.Size = new Size(75, 20);
            rbMonths.TabIndex = 3;
            rbDays.Text = "Days";
            rbDays.Location = new Point(165, 68);
            rbDays.Size = new Size(65, 20);
            rbDays.TabIndex = 4;
            lblEvery.Text = "Every";
            lblEvery.Location = new Point(10, 98);
            lblEvery.Size = new Size(90, 16);
            nudNoOfDaysMonths.Minimum = 1;
            nudNoOfDaysMonths.Maximum = 366;
            nudNoOfDaysMonths.Value = 1;
            nudNoOfDaysMonths.Location = new Point(110, 94);
            nudNoOfDaysMonths.Size = new Size(60, 20);
            nudNoOfDaysMonths.TabIndex = 5;
            lblAmountBefore.Text = "Amount";
            lblAmountBefore.Location = new Point(10, 126);
            lblAmountBefore.Size = new Size(90, 16);
            txtAmountBefore.ReadOnly = true;
            txtAmountBefore.Location = new Point(110, 122);
            txtAmountBefore.Size = new Size(120, 20);
            txtAmountBefore.TabStop = false;
            lblNewAmount.Text = "New Amount";
            lblNewAmount.Location = new Point(10, 154);
            lblNewAmount.Size = new Size(90, 16);
            txtNewAmount.Location = new Point(110, 150);
            txtNewAmount.Size = new Size(120, 20);
            txtNewAmount.TabIndex = 6;
            btnGenerate.Text = "&Generate";
            btnGenerate.Location = new Point(74, 182);
            btnGenerate.Size = new Size(75, 25);
            btnGenerate.TabIndex = 7;
            btnGenerate.Click += new EventHandler(btnGenerate_Click);
            btnCancel.Text = "&Cancel";
            btnCancel.Location = new Point(155, 182);
            btnCancel.Size = new Size(75, 25);
            btnCancel.TabIndex = 8;
            btnCancel.DialogResult = DialogResult.Cancel;
            ClientSize = new Size(242, 216);
            Controls.AddRange(new Control[] { lblFromDate, dtpFromDate, lblToDate, dtpToDate, rbOnce, rbMonths, rbDays, lblEvery, nudNoOfDaysMonths, lblAmountBefore, txtAmountBefore, lblNewAmount, txtNewAmount, btnGenerate, btnCancel });
            AcceptButton = btnGenerate;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmPopupVoucher";
            ResumeLayout(false);
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            decimal AmountBefore = SwilConvert.ToDecimal(txtAmountBefore.Text);
            decimal NewAmount = SwilConvert.ToDecimal(txtNewAmount.Text);
            if (NewAmount <= 0 || AmountBefore <= 0)
            {
                SystemClass.GlobalError.Show("The amount must be more than zero", Text);
                txtNewAmount.Focus();
                return;
            }
            if (dtpToDate.Value.Date < dtpFromDate.Value.Date)
            {
                SystemClass.GlobalError.Show("To Date must not be before From Date", Text);
                dtpToDate.Focus();
                return;
            }
            char BasisOf = rbMonths.Checked ? 'M' : rbDays.Checked ? 'D' : 'O';
            long FKSeriesID = dsPurchase.Transaction[0].FKSeriesID;
            VelveMex.DataSets.dsMessage dsMessages = objwsVouchers.wsPopUpValidData(dtpFromDate.Value.Date, dtpToDate.Value.Date, FKSeriesID);
            if (dsMessages != null && dsMessages.Tables[0].Rows.Count > 0)
            {
                frmDetailGridmsg frmMsg = new frmDetailGridmsg();
                frmMsg.Show(dsMessages.Messages, SystemClass.GlobalError.GetMessage("SaveNtAllow"), frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                return;
            }
            if (objwsVouchers.wsGenerateMultipleVoucher(dtpFromDate.Value.Date, dtpToDate.Value.Date, BasisOf, (int)nudNoOfDaysMonths.Value, AmountBefore, NewAmount, FKSeriesID))
            {
                SystemClass.GlobalError.Show("Saved", Text, MessageBoxButtons.OK);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
