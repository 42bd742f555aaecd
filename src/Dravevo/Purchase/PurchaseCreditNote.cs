/*
 * Sets up a purchase credit-note entry form on top of the shared transaction base form.
 * CreateControls sets the transaction alias, type and flags. It points the base dataset and base
 * service at the credit-note service's invoice dataset, then builds header, footer and detail user
 * controls that all receive that same dataset. SetFormLoad picks the grid and the first focused
 * control, and enables or hides ribbon buttons according to global purchase settings. Each
 * constructor runs InitializeComponent and then CreateControls.
 */
namespace Dravevo.Purchase
{
    using System.Windows.Forms;
    using ZenroLor;
    using wsTrekkerWinServices;
    using Dravevo.User_Controls;

    public class PurchaseCreditNote : Base.frmBaseTransaction
    {
        #region Constructor
        /// <summary>
        /// This service instance supplies dsPurchase and also becomes objwsBase, so the base form's
        /// operations and the three user controls work on one dataset.
        /// </summary>
        wsPurchaseCreditNote objwsPurchaseCreditNote = new wsPurchaseCreditNote();
        private VelveMex.DataSets.dsPurchase dsPurchase;
        private System.ComponentModel.IContainer components;

        public PurchaseCreditNote()
        {
            InitializeComponent();
            // The parameterless constructor fixes Tag to the purchase credit-note transaction
            // constant; the other constructors take Tag from the caller.
            Tag = SystemClass.General.Transactions.C314_PCreditNote;
            CreateControls();
        }

        public PurchaseCreditNote(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }

        public PurchaseCreditNote(object Tag, long ProductID)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            // SearchProductID is assigned only after CreateControls has finished, so it is not yet
            // set while the controls are being built.
            this.SearchProductID = ProductID;
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region CreateControls
        public override void CreateControls()
        {
            // These values are passed into the header, footer and detail constructors below, so
            // they have to be assigned before those controls are created.
            TranAlias = "PCRN";
            TranType = 'P';
            StockFlag = 'N';
            PostInAc = true;
            // The chained assignment makes dsBase and dsPurchase the same object, so rows edited
            // through the user controls are the rows the base form works with.
            dsBase = dsPurchase = ((wsTran)objwsPurchaseCreditNote).dsInvoice;
            objwsBase = objwsPurchaseCreditNote;
            this.SuspendLayout();
            bsBase = new BrironexBindingSource();
            ((BrironexBindingSource)bsBase).DataSource = dsPurchase.Transaction as object;

            // All three controls get the same type, alias, Tag and dataset, so they read and write
            // the same Transaction data that bsBase is bound to.
            ucHeader = new Dravevo.User_Controls.ucHeader(3, 10, TranType, TranAlias, Tag, dsPurchase);
            ucFooter = new Dravevo.User_Controls.ucFooter(3, 10, TranType, TranAlias, Tag, dsPurchase);
            ucDetail = new Dravevo.User_Controls.ucDetail(3, 10, TranType, TranAlias, Tag, dsPurchase);


            this.gbHeader.Controls.Add(ucHeader);
            this.gbFooter.Controls.Add(ucFooter);
            this.gbDetail.Controls.Add(ucDetail);
            // This closes the SuspendLayout above, so the three added controls are laid out once
            // rather than after each Add.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region SetFormLoad
        public override void SetFormLoad()
        {
            MainGrid = ucDetail.dgInvDtl;
            FirstControlToFocused = ucHeader.cboParty;
            SaveBeforePrint = true;
            ShowProductDetail = true;
            IsMandatoryRefNo = true;
            // The entry date and payment-mode button are editable only when the matching global
            // purchase settings allow it.
            ucHeader.dtpEntryDate.Enabled = SystemClass.General.gblboolEditPurDateForPur;
            rbtnPaymentDetails.Enabled = SystemClass.General.gblboolEditPurchasePayMode;
            // Challan, order and return adjustment buttons are hidden for this transaction type.
            rbtnClearChallan.Visible = false;
            rbtnClearOrder.Visible = false;
            rbtnbAdjustReturn.Visible = false;
            // Each ribbon item is null-checked before use, so a missing review tab or button is
            // skipped instead of throwing.
            if (rtabReview != null)
            {
                if (rbtnChangeTradeDisc != null)
                {
                    rbtnChangeTradeDisc.Enabled = SystemClass.General.gblboolEditDiscForPur;
                }
                if (rbtnChangeLotDisc != null)
                {
                    rbtnChangeLotDisc.Enabled = SystemClass.General.gblboolEditDiscForPur;
                }
                if (rbtnChangeBillAmt != null)
                {
                    rbtnChangeBillAmt.Enabled = SystemClass.General.gblboolEditDiscForPur;
                }
                if (rbtnChangeRateHike != null)
                {
                    rbtnChangeRateHike.Enabled = SystemClass.General.gblboolEditPurRateForPur;
                }
            }
        }
        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // PurchaseCreditNote
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "PurchaseCreditNote";
            this.Text = "Purchase Credit Note";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
