/*
 * Drives a receipt entry form on top of the shared transaction base form. A constructor stores the
 * Tag and, optionally, a preset customer, then calls CreateControls. CreateControls points the
 * base data and service fields at the receipt service's data set and builds the header and detail
 * controls from it. SetFormLoad adds a cost-centre ribbon button, picks the first focused control
 * and hides buttons a receipt does not use. Before saving, ValidData copies the rebate and
 * interest totals from the detail rows onto the header row and reports any balance left. BaseSave
 * first asks for cost-centre details when cost centres apply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using GeneralClass;
using SystemClass;
using Dravevo.User_Controls;
using Dravevo.Properties;
using VelveMex;
using Dravevo.Base;
namespace Dravevo.Sale
{
    /// <summary>
    /// Payment receipts entry.
    /// </summary>
    public class PaymentReceipts : Dravevo.Base.frmBaseTransaction
    {
        private System.ComponentModel.IContainer components;
        private VelveMex.DataSets.dsPurchase dsPurchase;
        /// <summary>
        /// Service proxy whose dsInvoice becomes the form's data set; it is created as a field
        /// initializer, so it already exists when any constructor calls CreateControls.
        /// </summary>
        private wsTrekkerWinServices.wsReceipts objWsReceipts = new wsTrekkerWinServices.wsReceipts();
        /// <summary>
        /// Zero means no preset customer; SetFormLoad uses this to choose the focus control and to
        /// decide whether the detail grid is locked.
        /// </summary>
        private long CustomerID = 0;
        private string CustomerName = "";
        public ZenroLor.BrironexRibbonButton rbtnCostCenterDetail;
        #region "New & Dispose"

        public PaymentReceipts()
        {
            InitializeComponent();

            // The default constructor uses the Receipts transaction value cast to int, while the
            // other constructors store whatever Tag they are given.
            Tag = (int)General.Transactions .Receipts ;
            CreateControls();
        }
        public PaymentReceipts(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }
        /// <summary>
        /// Opened for a known customer; the id and name must be set before CreateControls because
        /// the header is built from them.
        /// </summary>
        public PaymentReceipts(object Tag,long FKCustomerID,String CustomerName)
        {
            InitializeComponent();
            this.Tag = Tag;
            CustomerID = FKCustomerID;
            this.CustomerName = CustomerName;
            CreateControls();
            
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        #endregion "New & Dispose"
        #region "Windows Form Designer generated code"
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // PaymentReceipts
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "PaymentReceipts";
            this.Text = "Receipts";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region "Tag"
/// <summary>
/// Controls are Creating.
/// </summary>
        public override void CreateControls()
        {
            #region "intitalization"
            TranAlias = "RCPT"; ;
            TranType = 'R';
            StockFlag = 'N';
            PostInAc = true;
            IsMandatoryRefNo = false;
            // The chained assignment makes dsBase, dsPurchase and the proxy's dsInvoice one
            // object, so rows the base form reads or saves are the same rows this form checks.
            dsBase = dsPurchase = objWsReceipts.dsInvoice;
            objwsBase = objWsReceipts;
            // Layout stays suspended until the ResumeLayout and PerformLayout at the end of this
            // method, so the resizing below is applied in one pass.
            this.SuspendLayout();
            #endregion
            #region "Base"
            bsBase=new ZenroLor.BrironexBindingSource();
            // Everything in this form uses row 0 of the Transaction table as the current receipt.
            bsBase.DataSource = dsPurchase.Transaction;

            
            #endregion
            #region "Header & Footer"
            // The header gets the customer id and name given to the constructor, or 0 and an empty
            // name when none was passed.
            ucHeader = new ucReceipt(3, 10, TranType, TranAlias, Tag, dsPurchase, false, true, CustomerID, CustomerName);

            // The detail control is bound to the Detail table of the same data set, which is the
            // table ValidData sums for rebate and interest.
            ucDetail = new ucReceiptDetail(3, 10, TranType, TranAlias, Tag, dsPurchase, dsPurchase.Detail);
            #endregion
            #region "Appearance"
            VisualStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Blue;
            // The form background and the detail grid footer get the same opaque colour.
            BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            ucDetail.dgInvDtl.FooterStyle.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
          
            #endregion
            #region "Size & Location"
            
            
            #endregion
            #region "End"
            gbHeader.Controls.Add(ucHeader);
            gbDetail.Controls .Add(ucDetail);
            
            
            
            // The header group grows by 137 and the detail group moves down by 140 and shrinks by
            // 70; the footer is hidden, so these three values set the whole layout.
            this.gbHeader.Size = new System.Drawing.Size(gbHeader.Width, gbHeader.Height + 137);
            // The header control is sized from the group's new height. For example, a group 100
            // high becomes 237, and the control becomes 222.
            this.ucHeader.Size = new System.Drawing.Size(gbHeader.Width, gbHeader.Height - 15);

            this.gbDetail.Size = new System.Drawing.Size(gbDetail.Width, gbDetail.Height - 70);
            this.gbDetail.Location = new System.Drawing.Point(gbDetail.Location.X, gbDetail.Location.Y+140);
           


            
            // This runs after the detail group has shrunk by 70, so it uses the reduced height. A
            // group of 300 becomes 230, and the control becomes 240.
            this.ucDetail.Size = new System.Drawing.Size(gbDetail.Width, gbDetail.Height+10);
            this.gbFooter.Visible = false;
            #endregion
            #region "Event Handling"
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(PaymentReceipts_KeyDown);
            #endregion
            #region "End"

            this.ResumeLayout(false);


            this.PerformLayout();
            #endregion
        }


        #endregion

        void PaymentReceipts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == false && e.Control && e.Alt == true && e.KeyCode == Keys.I)
            {
                // Cost-centre details are offered only when the transaction has cost centres
                // applied.
                if (dsPurchase.Transaction[0].ApplyCostCenter )
                {
                    // The dialog is given the form's own data set, and it is shown modally.
                    Dravevo.Account.frmCostCenterDtl objdtl = new Dravevo.Account.frmCostCenterDtl(dsPurchase);
                    objdtl.ShowDialog();

                }
            }
        }
        private void rbtnCostCenterDetail_Click(object sender, EventArgs e)
        {
                // This repeats the keyboard shortcut's behaviour. When cost centres are not
                // applied, clicking does nothing.
                if (dsPurchase.Transaction[0].ApplyCostCenter)
                {
                    Dravevo.Account.frmCostCenterDtl objdtl = new Dravevo.Account.frmCostCenterDtl(dsPurchase);
                    objdtl.ShowDialog();

                }
            
        }
        #region "SetFormLoad"
        public override void SetFormLoad()
        {
            // The button is created here and placed in the details group, which is then made
            // visible and added to the Home tab.
            rbtnCostCenterDetail = new ZenroLor.BrironexRibbonButton("rbtnCostCenterDetail", "Cost Center Details ", "Ctrl+Alt+I", "Cost center Details (<i><u>Ctrl+Alt+I</u></i>)", C1.Win.C1Ribbon.TextImageRelation.Overlay);
               this.rbtnCostCenterDetail.SmallImage = global::Dravevo.Properties.Resources .Ctrl_Alt_I_24_ ;
               this.rbtnCostCenterDetail.LargeImage = global::Dravevo.Properties.Resources .Ctrl_Alt_I_24_;
               this.rbtnCostCenterDetail.Click += new System.EventHandler(this.rbtnCostCenterDetail_Click);

                this.rbtnCostCenterDetail.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rgbDetails.Items.Add(this.rbtnCostCenterDetail);
            this.rgbDetails.Visible = true;
            this.rtabHome.Groups.Add(this.rgbDetails);

            // The detail grid is registered with the base form as its main grid.
            MainGrid= ucDetail.dgInvDtl;
            // Without a preset customer the account must be chosen first; with one, focus goes
            // straight to the cash amount and the detail grid is locked.
            if (CustomerID == 0)
            FirstControlToFocused = ((ucReceipt)ucHeader).cboAccount;
            else
            {
                FirstControlToFocused = ((ucReceipt)ucHeader).ucPaymentMode.txtCashAmt;
                // With a preset customer, the detail grid cannot be edited.
                ucDetail.Enabled = false;
            }
            SaveBeforePrint = true;
            ShowProductDetail = false;
            // The entry date can be changed only when the global purchase-date edit setting allows
            // it.
            ucHeader.dtpEntryDate.Enabled = SystemClass.General.gblboolEditPurDateForPur;

            ucDetail.dgInvDtl.IsUpdateBarcode = false;
            this.rbtnShippingDetails.Visible = false;
            this.rbtnPaymentDetails.Visible = false;
            this.rbtnTaxDetails.Visible = false;
            this.rbtnPromotionDetails.Visible = false;
            this.rbtnApplyPromotion.Visible = false;
            this.rbtnBillingHead.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbtnBillingHead.LargeImage = global::Dravevo.Properties.Resources.addless_24New;
            
            // The options group and references tab may be null, so each is checked before its
            // buttons are hidden.
            if (rgbOptions != null)
            {
                this.rgbOptions.Visible = false;
            }
            this.rbtnPrintBarcode.Visible = false;
            if (rtabRefrences != null)
            {
                this.rbtnRateList.Visible = false;
                this.rbtnGenericSearch.Visible = false;
                this.rbtnProductInfo.Visible = false;
                this.rbtnProductSearch.Visible = false;

            }
        }
        #endregion
        #region "ValidData"
        public override bool ValidData()
        {
            // If base validation fails, none of the rebate, interest or balance checks run and
            // false is returned.
            bool CurrentData=base.ValidData();
            if (CurrentData)
            {
                // Rows whose MOdeform is 2 are left out of the rebate and interest sums.
                decimal RebAmt = SwilConvert.ToDecimal(dsPurchase.Detail.Compute("Sum(Rebate)", "MOdeform <>2"));
                decimal IntAmt = SwilConvert.ToDecimal(dsPurchase.Detail.Compute("Sum(Interest)", "MOdeform <>2"));
                // When the header rebate is zero, the detail total is copied in silently; when it
                // differs, the user must confirm the replacement or the save stops.
                if (RebAmt > .00m && dsPurchase.Transaction[0].Rebate == .00m)
                {
                    // Example: rows with rebates 10 and 5 and MOdeform 1, with a header rebate of
                    // 0, set the header rebate to 15 without asking.
                    dsPurchase.Transaction[0].Rebate = RebAmt;
                }
                else if (RebAmt > .00m && RebAmt != dsPurchase.Transaction[0].Rebate)
                {
                    // Example: a detail total of 15 against a header rebate of 12 brings up the
                    // prompt. Answering No returns false before the interest check, so the
                    // interest is left unchanged.
                    if (System.Windows.Forms.DialogResult.Yes == GlobalError.Show("RebateDtlAmt", "Payment Receipt", System.Windows.Forms.MessageBoxButtons.YesNo))
                    {
                        dsPurchase.Transaction[0].Rebate = RebAmt;
                    }
                    else
                    {
                        return false;
                    }
                }
                // Same rule as the rebate, applied to interest.
                if (IntAmt > .00m && dsPurchase.Transaction[0].Interest == .00m)
                {
                    // Interest follows the rebate step, so if the rebate prompt was refused this
                    // line is never reached.
                    dsPurchase.Transaction[0].Interest = IntAmt;
                }
                else if (IntAmt > .00m && IntAmt != dsPurchase.Transaction[0].Interest)
                {
                    if (System.Windows.Forms.DialogResult.Yes == GlobalError.Show("InterestDtlAmt", "Payment Receipt", System.Windows.Forms.MessageBoxButtons.YesNo))
                    {
                        dsPurchase.Transaction[0].Interest = IntAmt;
                    }
                    else
                    {
                        return false;
                    }


                }
                decimal AcBalAMt = new decimal(0);
                // A positive balance left after the receipt is only reported for a party account;
                // it never stops the save.
                AcBalAMt = objWsReceipts.wsCalculateBalanceAmount(dsPurchase);
                if (AcBalAMt > .0m)
                {
                    if (dsPurchase.Transaction[0].FKPartyID > 0)
                    {
                        // The message receives the balance amount as text. The method still
                        // returns true.
                        GlobalError.Show("ReceOnAc", GeneralClass.SwilConvert.ToString(AcBalAMt), "Detail");
                    }

                }
            }
            // This returns the base validation result, which is true here only when the user did
            // not refuse either prompt.
            return CurrentData;
        }

        #endregion
        public override bool BaseSave(bool FromDraft, bool SetNewForm, bool ShowSchedule)
        {

            // With cost centres applied, the save goes ahead only if the cost-centre dialog
            // reports it was saved; closing it any other way cancels the save.
            if (dsPurchase.Transaction[0].ApplyCostCenter)
            {
                Dravevo.Account.frmCostCenterDtl objfrmCostCenterDtl = new Dravevo.Account.frmCostCenterDtl(dsPurchase); 
                objfrmCostCenterDtl.ShowDialog();
                // IsSaved decides the outcome. Cancelling or closing the dialog without saving
                // returns false, and the base save is never called.
                if (!objfrmCostCenterDtl.IsSaved)
                {
                    return false;
                }
            }


            // The base save runs only after the cost-centre step has passed or was not needed.
            return base.BaseSave(FromDraft, SetNewForm, ShowSchedule);
        }
        public override void PostReadData(General.FormMode nMode)
        {
            // The base read runs first, so the title is built from the row it has just loaded.
            base.PostReadData(nMode);
            // The print count is added to the title only when an existing record is read.
            if (nMode == General .FormMode .ReadRecord)
                this.Text = this.Text + "    (Print Count " + dsPurchase.Transaction[0].PRINT_COUNT  + ")";
        }

    }
}
