/*
 * Sets up the purchase invoice transaction form on top of a shared transaction base form. The
 * constructors store the form's tag and an optional document type. CreateControls then fixes the
 * transaction codes and binds the base to the purchase dataset from the invoice web service
 * object. It also builds header, footer and detail controls that all share that dataset.
 * SetFormLoad picks the main grid, the first focused control and which edit buttons are enabled
 * from global settings, and ValidData adds checks after the base validation. A Margin Details
 * review button and Ctrl+M both open a sales rate dialog for the detail row under the grid cursor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using wsTrekkerWinServices;
using ZenroLor;

namespace Dravevo.Purchase
{
    public class PurchaseInvoice : Dravevo.Base.frmBaseTransaction
    {
        /// <summary>
        /// Once CreateControls runs this is the same dataset object as dsBase; the header, footer
        /// and detail controls and the margin dialog all work on it.
        /// </summary>
        VelveMex.DataSets.dsPurchase dsPurInv;
        public  BrironexRibbonButton rbtnMargin;
        bool IsServiceInvoice;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created with the form, so it already exists in CreateControls, which takes its dsInvoice
        /// as the form's dataset and hands the object to the base as objwsBase.
        /// </summary>
        wsPurchaseInvoice objwsPurchaseInvoice = new wsPurchaseInvoice();

        public PurchaseInvoice()
        {
            InitializeComponent();
            this.Tag = SystemClass.General.Transactions.PurchaseInvoice;
            CreateControls();
        }
        public PurchaseInvoice(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }
        /// <summary>
        /// DocumentType is set before CreateControls because the header control is built with it
        /// there, and SetFormLoad later chooses the first focused control from it.
        /// </summary>
        public PurchaseInvoice(object Tag, string DocType)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.DocumentType = GeneralClass.SwilConvert.ToChar(DocType);
            CreateControls();
        }
        /// <summary>
        /// SearchProductID is assigned only after the controls have been created.
        /// </summary>
        public PurchaseInvoice(object Tag, long ProductID)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            SearchProductID = ProductID;
        }
        /// <summary>
        /// The flag is stored after CreateControls, so nothing that runs during control creation
        /// sees it set.
        /// </summary>
        public PurchaseInvoice(object Tag, bool IsServiceInvoice)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            this.IsServiceInvoice = IsServiceInvoice;
        }
        #region Implement Base Methods

        /// <summary>
        /// TranType, TranAlias, Tag and DocumentType are passed into each user control here, so
        /// they must be final before the controls are built. dsBase and dsPurInv point at the same
        /// dataset, and the binding source is bound to its Transaction table.
        /// </summary>
        public override void CreateControls()
        {
            TranAlias = "PINV";
            TranType = 'P';
            StockFlag = 'I';
            IsMandatoryRefNo = true;
            PostInAc = true;
            dsBase = dsPurInv = objwsPurchaseInvoice.dsInvoice;
            objwsBase = objwsPurchaseInvoice;
            SuspendLayout();
            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsPurInv.Transaction;
            ucHeader = new User_Controls.ucHeader(3, 10, TranType, TranAlias, Tag, dsPurInv, DocumentType);
            ucFooter = new User_Controls.ucFooter(3, 10, TranType, TranAlias, Tag, dsPurInv);
            ucDetail = new User_Controls.ucDetail(3, 10, TranType, TranAlias, Tag, dsPurInv);

            // The previous-details strip is added only when this global flag is on. It sits 80
            // pixels above the footer's top and is 400 pixels narrower than the form, which is why
            // SetFormLoad checks ucPreviousInfo for null.
            if (SystemClass.General.gblboolShowLastPurDtl)
            {
                ucPreviousInfo = new User_Controls.ucPreviousInfo(3, this.gbFooter.Location.Y - 80, this.Width - 400, 60, false);
                this.gbBase.Controls.Add(ucPreviousInfo);
            }

            this.gbHeader.Controls.Add(ucHeader);
            this.gbFooter.Controls.Add(ucFooter);
            this.gbDetail.Controls.Add(ucDetail);

            // Ctrl+M on the form opens the margin dialog, doing the same as the ribbon button.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PurchaseInvoice_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Runs after the controls exist: document type 'M' starts focus on the refer-by combo, and
        /// every other type starts it on the party combo.
        /// </summary>
        public override void SetFormLoad()
        {
            this.MainGrid = ucDetail.dgInvDtl;
            if (this.DocumentType == 'M')
                FirstControlToFocused = ucHeader.cboReferBy;
            else
                FirstControlToFocused = ucHeader.cboParty;
            SaveBeforePrint = true;
            this.ShowProductDetail = true;

            if (rtabRefrences != null)
                this.rbtnResetOrderReferences.Visible = true;

            //Based on Admin Settings
            this.ucHeader.dtpEntryDate.Enabled = SystemClass.General.gblboolEditPurDateForPur;
            this.rbtnPaymentDetails.Enabled = SystemClass.General.gblboolEditPurchasePayMode;
            //Rackprice can be changed in LOT Column also
            this.ucDetail.ddLot.LimitToList = false;

            // Review buttons exist only when the review tab was created, so each is null-checked.
            // The trade, lot discount and bill amount buttons share one setting, while the rate
            // hike button has its own.
            if (rtabReview != null)
            {
                if (this.rbtnChangeTradeDisc != null)
                    this.rbtnChangeTradeDisc.Enabled = SystemClass.General.gblboolEditDiscForPur;
                if (this.rbtnChangeLotDisc != null)
                    this.rbtnChangeLotDisc.Enabled = SystemClass.General.gblboolEditDiscForPur;
                if (this.rbtnChangeBillAmt != null)
                    this.rbtnChangeBillAmt.Enabled = SystemClass.General.gblboolEditDiscForPur;

                if (this.rbtnChangeRateHike != null)
                    this.rbtnChangeRateHike.Enabled = SystemClass.General.gblboolEditPurRateForPur;
            }
            if (this.ucPreviousInfo != null)
            {
                // Restores the saved column layout of the previous-details grid under this form's
                // name.
                UIGeneral.LoadLayout(ucPreviousInfo.dgPreviousInfo, this.Name);
            }
            IsAlreadyPurchased = false;
        }

        /// <summary>
        /// Returns the base result unchanged: the rate difference check and the net amount message
        /// run only after base validation passes, and neither reassigns blnReturn.
        /// </summary>
        public override bool ValidData()
        {
            bool blnReturn = base.ValidData();
            if (blnReturn)
            {
                // Only in edit mode is the Detail table compared for rate differences.
                if (DevMode == SystemClass.General.FormMode.Edit)
                    UIGeneral.CheckRateDifference(dsPurInv, "Detail");

                if (SystemClass.General.gblboolApplyPackingMasOnPur)
                {
                    // Shows the net amount of the first Transaction row when the packing setting
                    // is on.
                    SystemClass.GlobalError.Show("NetAmt", GeneralClass.SwilConvert.ToString(dsPurInv.Transaction[0].NetAmt),
                          "Purchase Invoice");
                }
            }
            return blnReturn;
        }
        #endregion

        #region Review Reports

        /// <summary>
        /// Calls the base first so its review group exists, then appends the Margin Details button
        /// to that group.
        /// </summary>
        public override void CreateReviewButtons()
        {
            base.CreateReviewButtons();
            rbtnMargin = new BrironexRibbonButton("rbtnMargin", "Margin Details ", "Ctrl+M", "Margin Details (<i><u>Ctrl+M</u></i>)");
            rbtnMargin.LargeImage = Dravevo.Properties.Resources.ClearAdjustments;
            rbtnMargin.SmallImage = Dravevo.Properties.Resources.ClearAdjustments;
            rbtnMargin.Click += new EventHandler(rbtnMargin_Click);
            rgbReview.Items.Add(rbtnMargin);
        }

        private void rbtnMargin_Click(object sender, EventArgs e)
        {
            MarginDetail();
        }
       
        #endregion

        /// <summary>
        /// Only plain Ctrl+M is taken, so with Shift or Alt also held the key is ignored here.
        /// Handled is set so the key is not processed further.
        /// </summary>
        private void PurchaseInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && !e.Shift && !e.Alt)
            {
                if (e.KeyCode == Keys.M)
                {
                    MarginDetail();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Reads the rights row for the sales rate calculation form, then opens that form modally
        /// for the detail row at the grid's current row.
        /// </summary>
        private void MarginDetail()
        {
            DataRow[] drRights = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" +
                GeneralClass.SwilConvert.ToInt32(SystemClass.General.Transactions.Sales_Rate_Calc_Rep));
            // The dialog opens only when that form is not set to no access and the grid row index
            // falls within the rows of the list the grid is bound to.
            if (!GeneralClass.SwilConvert.ToBoolean(drRights[0]["RightNoAccess"]) && dsPurInv != null
                && dsPurInv.Tables.Count > 0 && dsPurInv.Tables[1].Rows.Count > 0
                && ((CurrencyManager)ucDetail.dgInvDtl.BindingContext[ucDetail.dgInvDtl.DataSource, ucDetail.dgInvDtl.DataMember]).List.Count > ucDetail.dgInvDtl.Row)
            {
                // The grid row index is used as the index into that list, so the row follows the
                // order the grid shows.
                DataRow dr = ((DataRowView)((CurrencyManager)ucDetail.dgInvDtl.BindingContext[ucDetail.dgInvDtl.DataSource, ucDetail.dgInvDtl.DataMember]).List[ucDetail.dgInvDtl.Row]).Row;
                
                // The dialog receives the row's series ID, ID and serial number plus the whole
                // dataset, so it works on the same data the invoice shows.
                frmSalesRateCalc objPrice = new frmSalesRateCalc(GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]),
                    GeneralClass.SwilConvert.ToInt64(dr["ID"]), GeneralClass.SwilConvert.ToInt64(dr["SrNo"]), dsPurInv);
                objPrice.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the container when it exists, then lets the base release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the fixed 1010 by 650 client size and title, and orders the ribbon and base group
        /// box inside begin/end init and suspended layout; the group box ends up first in the
        /// control order.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "PurchaseInvoice";
            this.Text = "Purchase Invoice";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
