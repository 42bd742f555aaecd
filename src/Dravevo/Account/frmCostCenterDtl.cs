/*
 * Popup that splits one voucher line's amount across cost centers. Both constructors build a grid
 * bound to the caller's CostCenterDtl table, with a cost-center dropdown, so edits change the
 * caller's rows directly. Rows belong to a voucher line through SrNo, which is 1 when no detail
 * row is given, and the load handler hides rows of other lines. Choosing a cost center pre-fills
 * the unallocated amount, grid events refresh the Amount footer total, and OK closes only when the
 * signed allocations match the voucher amount or nothing is allocated.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using ZenroLor;
using VelveMex.DataSets;
using Dravevo.Custom_Controls;

namespace Dravevo.Account
{
    public partial class frmCostCenterDtl : Dravevo.Base.frmPopupBase
    {
        #region "Variables"
        /// <summary>
        /// Starts true and is set false only by the Back button, so the caller can tell OK from
        /// Back after the dialog closes.
        /// </summary>
        public bool IsSaved = true;
        private BrironexTrueDbGridNew dgCostCenterDtl;
        private ddCostCenter ddCostCenter;
        private dsPurchase dsVoucher;
        /// <summary>
        /// Null when the receipt/payment constructor is used; SrNo lookups then fall back to 1 and
        /// amounts to VoucherAmtForReceiptPayment.
        /// </summary>
        private drVoucherDtl drVoucher;
        private Decimal VoucherAmtForReceiptPayment = 0;
        #endregion

        #region "Consturctor"

        /// <summary>
        /// Used to Constrctor Like Event
        /// </summary>
        /// <param name="dsVoucher"></param>
        public frmCostCenterDtl(dsPurchase dsVoucher)
        {
            InitializeComponent();
            btnCancel.Visible = false;
            btnSave.Visible = true;
            btnSave.Text = "&OK";
            btnReturnBack.Visible = true;

            this.dsVoucher = dsVoucher;
            // Sign factor: -1 for PYMT, 1 for RCPT; for any other alias this constructor has no
            // detail row set, so it is 1.
            Decimal Multiple = (GeneralClass.SwilConvert.ToString(dsVoucher.ExtendedProperties["TranAlias"]) == "PYMT" ? -1 : GeneralClass.SwilConvert.ToString(dsVoucher.ExtendedProperties["TranAlias"]) == "RCPT" ? 1 : (drVoucher == null ? 1 : (drVoucher.VoucherAmtCrDr == "Dr" ? -1 : 1)));
            // Example: PYMT with cash 100, cheque 50 and interest 10 gives -1 × (150 − 10) = -140.
            VoucherAmtForReceiptPayment = Multiple * ((dsVoucher.Transaction[0].CashAmt + dsVoucher.Transaction[0].CreditCardAmt + dsVoucher.Transaction[0].ChequeAmt + dsVoucher.Transaction[0].Rebate) - dsVoucher.Transaction[0].Interest);
            
            if (dsVoucher.Transaction[0].PostingAccount != string.Empty)
            {
                // Multiplying by the factor again gives the amount's size, so the -140 example
                // shows as 140Dr.
                this.Text += " (" + dsVoucher.Transaction[0].PostingAccount + "): Voucher Amount " + (VoucherAmtForReceiptPayment * Multiple) + (Multiple < 0 ? "Dr" : "Cr");
                 
            }
                CreateControls();
        }

        /// <summary>
        /// Used to Constrctor Like Event
        /// </summary>
        /// <param name="dsVoucher"></param>
        /// <param name="drVoucher"></param>
        public frmCostCenterDtl(dsPurchase dsVoucher, drVoucherDtl drVoucher)
        {
            InitializeComponent();
            btnCancel.Visible = false;
            btnSave.Visible = true;
            btnSave.Text = "&OK";
            btnReturnBack.Visible = true;

            this.dsVoucher = dsVoucher;
            this.drVoucher = drVoucher;
            if (drVoucher.Account != string.Empty)
            {

                // The title shows Debit when Credit is zero, otherwise Credit, followed by the
                // row's Cr/Dr marker.
                this.Text += " (" + drVoucher.Account + "): Voucher Amount " + (drVoucher.Credit == 0 ? drVoucher.Debit : drVoucher.Credit) + (drVoucher.VoucherAmtCrDr);

            }

            CreateControls();
        }


        /// <summary>
        /// Used To Create Controls
        /// </summary>
        private void CreateControls()
        {
            btnReturnBack.Click += btnReturnBack_Click;
            btnSave.Click += btnSave_Click;

            dgCostCenterDtl = new BrironexTrueDbGridNew();
            dgCostCenterDtl.Name = "dgCostCenterDtl";

            ddCostCenter = new ddCostCenter();

            gbBase.Controls.Add(ddCostCenter);
            gbBase.Controls.Add(dgCostCenterDtl);

            dgCostCenterDtl.SetDataBinding(dsVoucher, dsVoucher.CostCenterDtl.TableName, true);

            // Applies the column layout saved under this form's name; the Amount, CostCenter and
            // SrNo columns used later are looked up by name.
            UIGeneral.LoadLayout(dgCostCenterDtl, this.Name);
            dgCostCenterDtl.TabIndex = 1;

            dgCostCenterDtl.Columns["Amount"].NumberFormat = "0.00";
            dgCostCenterDtl.Dock = DockStyle.Fill;

            // Every handler below except AfterColumnUpdate only refreshes the footer, keeping the
            // total current on enter, leave, key-up, delete and row update.
            dgCostCenterDtl.AfterColumnUpdate += dgDtl_AfterColumnUpdate;
            dgCostCenterDtl.AfterUpdate += dgDtl_AfterUpdate;
            dgCostCenterDtl.DataSourceChanged += dgDtl_DataSourceChanged;
            dgCostCenterDtl.KeyUp +=dgDtl_KeyUp;
            dgCostCenterDtl.Enter +=dgDtl_Enter;
            dgCostCenterDtl.BeforeDelete += dgDtl_BeforeDelete;
            dgCostCenterDtl.Leave += dgDtl_Leave;
            dgCostCenterDtl.SetDropDown(ddCostCenter, "CostCenter");
            ddCostCenter.Width = dgCostCenterDtl.Splits[0].DisplayColumns["CostCenter"].Width;
        }

        private void dgDtl_Leave(object sender, EventArgs e)
        {
            SetFooterText();
        }

        private void dgDtl_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            SetFooterText();
        }

        private void dgDtl_Enter(object sender, EventArgs e)
        {
            SetFooterText();
        }

        private void dgDtl_KeyUp(object sender, KeyEventArgs e)
        {
            SetFooterText();
        }

        private void dgDtl_DataSourceChanged(object sender, EventArgs e)
        {
            SetFooterText();
        }

        private void dgDtl_AfterUpdate(object sender, EventArgs e)
        {
            SetFooterText();
        }

        /// <summary>
        /// Sums Amount over this line's rows, leaving out rows whose ModeForm is 2, rounds it and
        /// shows it right-aligned in the Amount footer after first resetting it to 0.00.
        /// </summary>
        private void SetFooterText()
        {
            dgCostCenterDtl.Splits[0].DisplayColumns["Amount"].FooterStyle.HorizontalAlignment =  AlignHorzEnum.Far;
            dgCostCenterDtl.Columns["Amount"].FooterText  = "0.00";
            string filterTotal = "Isnull(ModeForm,0) <>2 And Isnull(SrNo,0)=" + GeneralClass.SwilConvert.ToString(drVoucher == null ? 1 : drVoucher.SrNo);
            dgCostCenterDtl.Columns["Amount"].FooterText =GeneralClass.SwilConvert.ToString( GeneralClass.SwilConvert.Round(dsVoucher.CostCenterDtl.Compute("Sum(Amount)", filterTotal)));
        }

        /// <summary>
        /// Used to GridDtl AfterColumnUpdate Events
        /// </summary>
        private void dgDtl_AfterColumnUpdate(ColEventArgs e)
        {
            // Commits the edited cell to the bound row before it is read, then stamps the row with
            // this line's SrNo so the totals here and in SetFooterText include it.
            dgCostCenterDtl.UpdateData();
            dgCostCenterDtl.Columns["SrNo"].Value = (drVoucher == null ? 1 : drVoucher.SrNo);
            drCostCenterDtl drCostCenterDetail = (drCostCenterDtl)((DataRowView)((CurrencyManager)dgCostCenterDtl.BindingContext[dsVoucher, dsVoucher.CostCenterDtl.TableName]).List[dgCostCenterDtl.Row]).Row;
            // Same sign factor as the constructor, but with a detail row a line marked Dr takes
            // -1.
            Decimal Multiple = (GeneralClass.SwilConvert.ToString(dsVoucher.ExtendedProperties["TranAlias"]) == "PYMT" ? -1 : GeneralClass.SwilConvert.ToString(dsVoucher.ExtendedProperties["TranAlias"]) == "RCPT" ? 1 : (drVoucher == null ? 1 : (drVoucher.VoucherAmtCrDr == "Dr" ? -1 : 1)));

            switch (e.Column.DataColumn.DataField)
            {
                case "Amount":
                    // VoucherAmount holds the signed copy of Amount, e.g. 250 on a PYMT becomes
                    // -250.
                    drCostCenterDetail.VoucherAmount = Multiple * drCostCenterDetail.Amount;
                    SetFooterText();
                    break;
                case "CostCenter":
                    string filter = "Isnull(ModeForm,0) <>2 And Isnull(SrNo,0)=" + GeneralClass.SwilConvert.ToString(drVoucher == null ? 1 : drVoucher.SrNo);
                    // The voucher size: for receipts and payments the signed total times the
                    // factor is positive again; otherwise Debit for Dr lines and Credit for Cr
                    // lines.
                    Decimal VoucherAmt = (drVoucher == null ? VoucherAmtForReceiptPayment * Multiple : (drVoucher.VoucherAmtCrDr == "Dr" ? drVoucher.Debit : drVoucher.Credit));
                    drCostCenterDetail.FKCostCenterID = GeneralClass.SwilConvert.ToInt64(ddCostCenter.Columns["PKID"].Value);
                    // Pre-fills the rest still to allocate: voucher amount minus Sum(Amount) over
                    // this line's rows, e.g. 1000 with 600 in other rows and an empty new row
                    // gives 400.
                    drCostCenterDetail.Amount = VoucherAmt - GeneralClass.SwilConvert.ToDecimal(dsVoucher.CostCenterDtl.Compute("Sum(Amount)", filter));
                    drCostCenterDetail.VoucherAmount = Multiple * drCostCenterDetail.Amount;
                    SetFooterText();
                    break;
            }
        }

        /// <summary>
        /// Used to Set Grid Row Visibliity
        /// </summary>
        /// <param name="Srno"></param>
        private void SetGridRowVisibility(string Srno)
        {
            // Shows rows whose Srno text equals the given value and hides the others; the loop
            // stops before the last row of the split.
            for (int i = 0; i < dgCostCenterDtl.Splits[0].Rows.Count - 1; i++)
            {
                if ((dgCostCenterDtl.Columns["Srno"].CellValue(i)).ToString() == Srno)
                {
                    dgCostCenterDtl.Splits[0].Rows[i].Visible = true;
                }
                else
                {
                    dgCostCenterDtl.Splits[0].Rows[i].Visible = false;
                }
            }
        }

        private void btnReturnBack_Click(object sender, EventArgs e)
        {
            IsSaved = false;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            // Sums the signed VoucherAmount of this line's rows to compare with the voucher's own
            // amount.
            Decimal VoucherCRDRTotalAmt = GeneralClass.SwilConvert.ToDecimal(dsVoucher.CostCenterDtl.Compute("Sum(VoucherAmount)", "Isnull(ModeForm<2,0) And Srno=" + (drVoucher == null ? 1 : drVoucher.SrNo)));
            Decimal VoucherAmt = (drVoucher == null ? VoucherAmtForReceiptPayment : drVoucher.VoucherAmt);
            // Closes when the allocations balance or when their total is zero; otherwise an error
            // message keeps the dialog open.
            if (VoucherAmt == VoucherCRDRTotalAmt || VoucherCRDRTotalAmt ==0)
                this.Close();
            else
                SystemClass.GlobalError.Show("AccVouchAmt", this.Text, MessageBoxButtons.OK);
        }

        private void frmCostCenterDtl_Load(object sender, EventArgs e)
        {
            // Runs at load, after the constructor has built and bound the grid, so only this
            // line's rows stay visible.
            string filter = GeneralClass.SwilConvert.ToString(drVoucher == null ? 1 : drVoucher.SrNo);
            SetGridRowVisibility(filter);
        }
    }

        #endregion
}
