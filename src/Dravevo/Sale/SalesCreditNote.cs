/*
 * A sales credit note entry form built on the base transaction form. Each constructor runs
 * InitializeComponent, sets Tag and then calls CreateControls. CreateControls sets the transaction
 * codes, takes the invoice dataset from the credit note web service, and builds the header, footer
 * and detail user controls over that one dataset. SetFormLoad wires the grid and first focus, sets
 * the base flags, and enables or hides ribbon and footer controls according to global settings.
 * ReadData only runs an empty SetDefault. PostReadData adds the print count to the title in normal
 * mode.
 */
namespace Dravevo.Sale
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ZenroLor;
	using Dravevo.Base;
	using Dravevo.User_Controls;
	using VelveMex.DataSets;
    using C1.Win.C1Ribbon;
    using C1.Win.C1Input;
    using C1.Win.C1List;
    using wsTrekkerWinServices;
    using GeneralClass;

	public class SalesCreditNote : Dravevo.Base.frmBaseTransaction
    {
        /// <summary>
        /// Initialised with the field, before any constructor body runs, so CreateControls can read
        /// its dsInvoice.
        /// </summary>
        private wsSalesCreditNote objwsSalesCreditNote = new wsSalesCreditNote();
        private wsProductService objwsProduct = new wsProductService();
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the same dataset object as dsBase, typed as dsPurchase so the Transaction table
        /// can be reached directly.
        /// </summary>
        private dsPurchase dsPurInv;
        /// <summary>
        /// Set only by the constructor that takes a bool.
        /// </summary>
        private bool IsServiceInvoice;


        #region  Constructor
        public SalesCreditNote()
        {
            InitializeComponent();
            // When no Tag is given, the form tags itself as the SalesCreditNote transaction.
            this.Tag = SystemClass.General.Transactions.SalesCreditNote;
            CreateControls();
        }

        public SalesCreditNote(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }

        public SalesCreditNote(object Tag, long ProductID)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            // Assigned after CreateControls has built the controls.
            SearchProductID = ProductID;
        }

        public SalesCreditNote(object Tag, bool IsServiceInvoice)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            this.IsServiceInvoice = IsServiceInvoice;
        }
        #endregion

        #region Create Controls
        public override void CreateControls()
        {
            #region Creating Object

            // These codes must be set before the user controls below are constructed, because each
            // of those controls receives TranType and TranAlias.
            TranAlias = "SCRN";
            TranType = 'S';
            StockFlag = 'I';
            PostInAc = true;

            // The chained assignment makes the base form and this form share the service's
            // dataset, so edits made through either one land in the same tables.
            this.dsBase = this.dsPurInv = objwsSalesCreditNote.dsInvoice;
            this.objwsBase = this.objwsSalesCreditNote;
            // Layout stays suspended until ResumeLayout and PerformLayout at the end, so the
            // controls added in between are laid out once.
            this.SuspendLayout();

            // The base binding source is pointed at the Transaction table of the shared dataset.
            this.bsBase = new BrironexBindingSource();
            this.bsBase.DataSource = this.dsPurInv.Transaction;


            // All three controls get the same position arguments, codes, Tag and dataset, so
            // header, footer and detail edit one set of tables.
            this.ucHeader = new Dravevo.User_Controls.ucHeader(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsPurInv);
            this.ucFooter = new Dravevo.User_Controls.ucFooter(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsPurInv);
            this.ucDetail = new Dravevo.User_Controls.ucDetail(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsPurInv);
            // The previous-info panel is created only when the global flag is on. It sits 80 above
            // the footer group box and is 400 narrower than the form. For example, with the footer
            // at Y 500 the panel goes at Y 420.
            if (SystemClass.General.gblboolShowLastSalesDtl == true)
            {
                this.ucPreviousInfo = new User_Controls.ucPreviousInfo(3, this.gbFooter.Location.Y - 80, this.Width - 400, 60, false);
                this.gbBase.Controls.Add(this.ucPreviousInfo);
            }
            #endregion
            #region Adding SaleInvControl

            this.gbHeader.Controls.Add(this.ucHeader);
            this.gbFooter.Controls.Add(this.ucFooter);
            this.gbDetail.Controls.Add(this.ucDetail);
            #endregion
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void InitializeComponent()
        {
            this.rbnBase.BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // SalesCreditNote
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "SalesCreditNote";
            this.Text = "Sales Credit Note";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.rbnBase.EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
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
        #endregion

        #region Form Events
        public override void SetFormLoad()
        {
            // The detail control's grid becomes the form's main grid.
            this.MainGrid = this.ucDetail.dgInvDtl;

            this.FirstControlToFocused = this.ucHeader.cboParty;
            this.IsMandatoryRefNo = false;
            this.SaveBeforePrint = true;
            this.ShowProductDetail = true;

            // The cast result is null-checked, so the options group is hidden only when it exists.
            if ((RibbonGroup)this.rgbOptions != null)
            {
                ((RibbonGroup)this.rgbOptions).Visible = false;
            }
            // Whether the entry date can be edited follows the global gblboolEditPurDateForPur
            // setting.
            this.ucHeader.dtpEntryDate.Enabled = SystemClass.General.gblboolEditPurDateForPur;
            ((RibbonItem)this.rbtnPaymentDetails).Enabled = SystemClass.General.gblboolEditPurchasePayMode;

            // Turning off LimitToList lets the lot drop-down take values that are not in its list.
            this.ucDetail.ddLot.LimitToList = false;

            ((RibbonItem)this.rbtnClearOrder).Visible = false;
            ((RibbonItem)this.rbtnbAdjustReturn).Visible = false;
            // The challan clear button is relabelled as clear return, and its tooltip names the
            // Ctrl+K shortcut.
            this.rbtnClearChallan.Text = "Clear Return";
            this.rbtnClearChallan.ToolTip = "Clear Pending Return (<i><u>Ctrl+K</u></i>)";

            // The three cash discount inputs share one setting, so they are enabled or disabled
            // together.
            this.ucFooter.txtCashDisc.Enabled = SystemClass.General.gblboolEditCashDisc;
            this.ucFooter.txtCashDiscAmt.Enabled = SystemClass.General.gblboolEditCashDisc;
            this.ucFooter.cboCashDiscType.Enabled = SystemClass.General.gblboolEditCashDisc;

            // The review buttons are set only when the review tab exists, and each one is
            // null-checked on its own. The three discount or amount buttons follow
            // gblboolEditDisc, and the rate hike button follows gblboolEditRate.
            if (this.rtabReview != null)
            {
                if (this.rbtnChangeTradeDisc != null)
                    this.rbtnChangeTradeDisc.Enabled = SystemClass.General.gblboolEditDisc;
                if (this.rbtnChangeLotDisc != null)
                    this.rbtnChangeLotDisc.Enabled = SystemClass.General.gblboolEditDisc;
                if (this.rbtnChangeBillAmt != null)
                    this.rbtnChangeBillAmt.Enabled = SystemClass.General.gblboolEditDisc;
                if (this.rbtnChangeRateHike != null)
                    this.rbtnChangeRateHike.Enabled = SystemClass.General.gblboolEditRate;
            }

            // The panel exists only when CreateControls created it under the global flag. Its grid
            // layout is loaded under this form's Name.
            if (this.ucPreviousInfo != null)
            {
                UIGeneral.LoadLayout(ucPreviousInfo.dgPreviousInfo, this.Name);
            }
        }
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            // The base ReadData is not called here, and SetDefault has an empty body.
            SetDefault();
        }

        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            base.PostReadData(nMode);
            if (nMode == SystemClass.General.FormMode.Normal)
            {
                // Reads row 0 of Transaction, so in normal mode at least one transaction row must
                // be loaded.
                this.Text = (this.Text + "    (Print Count " + dsPurInv.Transaction[0].PRINT_COUNT + ")");
            }
        }

        private void SetDefault()
        {
        }
        #endregion
    }
}
