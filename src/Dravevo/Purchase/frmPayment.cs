/*
 * Sets up a payment voucher entry form on the shared base transaction form. CreateControls gives
 * the base form its transaction settings, the payment service's dataset and a header and detail
 * user control, then resizes the group boxes. SetFormLoad adds a cost-center ribbon button and
 * hides ribbon items this form does not use. ValidData checks the header Rebate and Interest
 * against the detail rows and then shows a balance worked out by the receipts service. When cost
 * centers apply, BaseSave saves only after the cost-center dialog has been saved.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using C1.Win.C1TrueDBGrid;

namespace Dravevo.Purchase
{
    public partial class frmPayment : Dravevo.Base.frmBaseTransaction
    {
        private VelveMex.DataSets.dsPurchase dsPurchase;
        /// <summary>
        /// Supplies the dataset and acts as the base web service object; objReceipts is used here
        /// only for the balance check in ValidData.
        /// </summary>
        private wsTrekkerWinServices.wsPayment objPayment = new wsTrekkerWinServices.wsPayment();
        private wsTrekkerWinServices.wsReceipts objReceipts = new wsTrekkerWinServices.wsReceipts();

        #region Constructors
        public frmPayment()
        {
            InitializeComponent();
            // Tag must be set before CreateControls, because CreateControls passes this.Tag to
            // both user controls.
            this.Tag = SystemClass.General.Transactions.PaymentVoucher;
            CreateControls();
        }
        public frmPayment(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }        
        #endregion

        #region CreateControls
        public override void CreateControls()
        {
            TranAlias = "PYMT";
            TranType = 'R';
            StockFlag = 'N';
            PostInAc = true;
            IsMandatoryRefNo = false;
            // One dataset instance is shared by the base form (dsBase) and this form (dsPurchase),
            // so edits made through either are seen by both. Later code reads Transaction[0],
            // which needs at least one Transaction row.
            dsBase = dsPurchase = objPayment.dsInvoice;
            objwsBase = objPayment;
            
            this.SuspendLayout();
            bsBase = new ZenroLor.BrironexBindingSource();
            bsBase.DataSource = dsPurchase.Transaction;
            // Both user controls get the same alias, type, Tag and dataset, so the header and
            // detail stay bound to the same transaction.
            ucHeader = new User_Controls.ucReceipt(3, 10, TranType, TranAlias, this.Tag, dsPurchase, true, false, 0, "");
            ucDetail = new User_Controls.ucReceiptDetail(3, 10, TranType, TranAlias, this.Tag, dsPurchase, dsPurchase.Detail);

            this.VisualStyle = C1.Win.C1Ribbon.VisualStyle.Office2010Silver;
            this.BackgroundColor = System.Drawing.Color.White;
            ((C1TrueDBGrid)ucDetail.dgInvDtl).FooterStyle.BackColor = System.Drawing.Color.LightGray;

            this.gbHeader.Controls.Add(this.ucHeader);
            this.gbDetail.Controls.Add(this.ucDetail);

            // The header group grows by 137 and the detail group moves down by 140, which leaves a
            // 3-pixel gap. The detail group also loses 73 in height, so its bottom edge ends 67
            // lower than before. The header control is 15 shorter than its group, and the detail
            // control is 10 taller than its group.
            this.gbHeader.Size = new System.Drawing.Size(this.gbHeader.Width, this.gbHeader.Height + 137);
            this.ucHeader.Size = new System.Drawing.Size(this.gbHeader.Width, this.gbHeader.Height - 15);
            this.gbDetail.Size = new System.Drawing.Size(this.gbDetail.Width, this.gbDetail.Height - 73);
            this.gbDetail.Location = new System.Drawing.Point(this.gbDetail.Location.X, this.gbDetail.Location.Y + 140);
            this.ucDetail.Size = new System.Drawing.Size(this.gbDetail.Width, this.gbDetail.Height + 10);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPayment_KeyDown); 
            this.gbFooter.Visible = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void frmPayment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == false && e.Control && e.Alt && e.KeyCode == Keys.I && dsPurchase.Transaction[0].ApplyCostCenter == true)
            {
                Account.frmCostCenterDtl objForm = new Account.frmCostCenterDtl(dsPurchase);
                objForm.ShowDialog();
            }
        }

        private void rbtnCostCenterDetail_Click(object sender, EventArgs e)
        {
            if (dsPurchase.Transaction[0].ApplyCostCenter == true)
            {
                Account.frmCostCenterDtl objForm = new Account.frmCostCenterDtl(dsPurchase);
                objForm.ShowDialog();
            }
        }

        public override void SetFormLoad()
        {
            // The button is created here and not in InitializeComponent; only its field is
            // declared with the designer code.
            rbtnCostCenterDetail = new ZenroLor.BrironexRibbonButton("rbtnCostCenterDetail", "Cost Center Details ", "Ctrl+Alt+I", "Cost center Details (<i><u>Ctrl+Alt+I</u></i>)", C1.Win.C1Ribbon.TextImageRelation.TextAboveImage);
            this.rbtnCostCenterDetail.SmallImage = global::Dravevo.Properties.Resources.Ctrl_Alt_I_24_;
            this.rbtnCostCenterDetail.LargeImage = global::Dravevo.Properties.Resources.Ctrl_Alt_I_24_;
            this.rbtnCostCenterDetail.Click += new System.EventHandler(this.rbtnCostCenterDetail_Click);
            this.rbtnCostCenterDetail.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rgbDetails.Items.Add(this.rbtnCostCenterDetail);
            this.rgbDetails.Visible = true;
            this.rtabHome.Groups.Add(this.rgbDetails);

            // Tells the base form which grid holds the detail rows and which control gets focus
            // first.
            MainGrid = ucDetail.dgInvDtl;
            FirstControlToFocused = ((User_Controls.ucReceipt)ucHeader).cboAccount;
            SaveBeforePrint = true;
            ShowProductDetail = false;

            ((C1.Win.C1Input.C1TextBox)ucHeader.dtpEntryDate).Enabled = SystemClass.General.gblboolEditPurDateForPur;

            // The detail grid must allow add, update and delete because the user types payment
            // lines directly into it.
            ucDetail.dgInvDtl.AllowAddNew = true;
            ucDetail.dgInvDtl.AllowUpdate = true;
            ucDetail.dgInvDtl.AllowDelete = true;           

            ucDetail.dgInvDtl.IsUpdateBarcode = false;

            rbtnShippingDetails.Visible = false;
            rbtnPaymentDetails.Visible = false;
            rbtnTaxDetails.Visible = false;
            rbtnPromotionDetails.Visible = false;
            rbtnApplyPromotion.Visible = false;
            rbtnBillingHead.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            rbtnBillingHead.LargeImage = global::Dravevo.Properties.Resources.addless_24New;

            // rgbOptions and rtabRefrences are checked for null before use; the buttons inside the
            // references tab are hidden only when that tab exists.
            if (rgbOptions != null) rgbOptions.Visible = false;
            rbtnPrintBarcode.Visible = false;

            if (rtabRefrences != null)
            {
                rbtnRateList.Visible = false;
                rbtnGenericSearch.Visible = false;
                rbtnProductInfo.Visible = false;
                rbtnProductSearch.Visible = false;
            }
        }

        public override bool ValidData()
        {
            // The rebate and interest checks run only when base validation passes.
            bool OK = base.ValidData();
            if (OK == true)
            {
                // Rows whose MOdeform is 2 are left out of both sums. Compute returns DBNull when
                // no row matches, and the result goes through SwilConvert.ToDecimal before any
                // comparison.
                decimal RebateAmt = SwilConvert.ToDecimal(dsPurchase.Detail.Compute("Sum(Rebate)", "MOdeform <>2"));
                decimal InterestAmt = SwilConvert.ToDecimal(dsPurchase.Detail.Compute("Sum(Interest)", "MOdeform <>2"));
                // Example: if the detail rebate sum is 50 and the header Rebate is 0, the header
                // is set to 50 without asking. If the header is 40, the user is asked; Yes sets it
                // to 50, and No returns false so the save stops. A sum of 0 or less leaves the
                // header unchanged.
                if (RebateAmt > 0.00M && dsPurchase.Transaction[0].Rebate == 0.00M)
                {
                    dsPurchase.Transaction[0].Rebate = RebateAmt;
                }
                else if (RebateAmt > 0.00M && RebateAmt != dsPurchase.Transaction[0].Rebate)
                {
                    if (DialogResult.Yes == SystemClass.GlobalError.Show("RebateDtlAmt", "Payment Receipt", MessageBoxButtons.YesNo))
                        dsPurchase.Transaction[0].Rebate = RebateAmt;
                    else
                        return false;
                }

                // Interest follows the same rule as Rebate: it is filled in when zero, confirmed
                // when different, and a No stops validation.
                if (InterestAmt > 0.00M && dsPurchase.Transaction[0].Interest == 0.00M)
                {
                    dsPurchase.Transaction[0].Interest = InterestAmt;
                }
                else if (InterestAmt > 0.00M && InterestAmt != dsPurchase.Transaction[0].Interest)
                {
                    if (DialogResult.Yes == SystemClass.GlobalError.Show("InterestDtlAmt", "Payment Receipt", MessageBoxButtons.YesNo))
                        dsPurchase.Transaction[0].Interest = InterestAmt;
                    else
                        return false;
                }

                decimal o = new decimal(0);
                // The whole dataset goes to the receipts service for the balance. When the balance
                // is positive and a party is set, a message shows the amount, but the message does
                // not change OK.
                o = objReceipts.wsCalculateBalanceAmount(dsPurchase);
                if (o > 0.0M && dsPurchase.Transaction[0].FKPartyID > 0)
                {
                    SystemClass.GlobalError.Show("PaidAcc", SwilConvert.ToString(o), "Detail");
                }
            }
            return OK;
        }

        public override bool BaseSave(bool FromDraft, bool SetNewForm, bool ShowSchedule)
        {
            // When cost centers apply, the modal dialog must be saved. If IsSaved is false, the
            // method returns false and the base save never runs.
            if (dsPurchase.Transaction[0].ApplyCostCenter == true)
            {
                Dravevo.Account.frmCostCenterDtl objForm = new Account.frmCostCenterDtl(dsPurchase);
                objForm.ShowDialog();
               if (objForm.IsSaved == false)
                {
                    return false;
                }
            }
            return base.BaseSave(FromDraft, SetNewForm, ShowSchedule);
        }
    }
}
