/*
 * Runs a voucher entry screen on top of the shared transaction form. CreateControls makes a
 * voucher service wrapper and uses its purchase dataset as the form's data. It then places header,
 * detail and footer controls that all share that dataset. SetFormLoad adds ribbon buttons, hides
 * items vouchers do not use, and decides from the transaction alias whether the voucher is one
 * posted by the system. ReadData and PostReadData combine that decision with the loaded row's
 * draft and auto-verify flags to enable buttons and to mark the caption when editing is blocked.
 * FillDataTable derives the net amount from the detail credits, and Ctrl+M or the template button
 * opens a popup to copy a saved voucher.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using SystemClass;
using GeneralClass;
using ZenroLor;
using Dravevo.User_Controls;
using Dravevo.Reports;
using Dravevo.Properties;
using wsTrekkerWinServices;

namespace Dravevo.Account
{
    public class frmVouchers : Dravevo.Base.frmBaseTransaction
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in CreateControls, then also stored as objwsBase and handed to the copy popup,
        /// so all of them work through one wrapper.
        /// </summary>
        wsVouchers objwsVouchers;
        /// <summary>
        /// Same instance as dsBase; ReadData, FillDataTable and CopyToMultiple all read row 0 of
        /// its Transaction table.
        /// </summary>
        VelveMex.DataSets.dsPurchase dsPurchase;
        public BrironexRibbonGroup rgbTemplate;
        public BrironexRibbonButton btnCopyToMultiple;
        private frmPopupVoucher frmPopupVoucher;
        public BrironexRibbonButton rbtnCostCenterDetail;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmVouchers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmVouchers";
            this.Text = "Voucher";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        /// <summary>
        /// Does not call CreateControls, so the service wrapper, dataset and user controls stay
        /// null with this constructor.
        /// </summary>
        public frmVouchers()
        {
            InitializeComponent();
        }

        public frmVouchers(object Tag, string TranAlias)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.TranAlias = TranAlias;
            this.CreateControls();
        }

        /// <summary>
        /// DocumentType is set before CreateControls because the header control is built with it
        /// there.
        /// </summary>
        public frmVouchers(object Tag, string TranAlias, char DocType)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.TranAlias = TranAlias;
            this.DocumentType = DocType;
            this.CreateControls();
        }

        public override void CreateControls()
        {
            // Must come first, since the dataset assigned below is taken from this wrapper.
            this.objwsVouchers = new wsVouchers(this.Tag, this.TranAlias);
            // TranType must be set before the three user controls below, which receive it as a
            // constructor argument.
            this.TranType = 'A';
            this.StockFlag = 'N';
            this.PostInAc = false;
            this.IsMandatoryRefNo = false;
            // The cast throws if the wrapper's dsInvoice is not a dsPurchase.
            this.dsBase = this.dsPurchase = (VelveMex.DataSets.dsPurchase)this.objwsVouchers.dsInvoice;
            this.objwsBase = this.objwsVouchers;
            this.SuspendLayout();

            this.bsBase = new BrironexBindingSource();
            this.bsBase.DataSource = this.dsPurchase.Transaction;
            // Header, footer and detail get the same dataset instance, so a change made in one is
            // seen by the others; the detail control is also given the VoucherDtl table for its
            // grid.
            this.ucHeader = new ucHeader(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsPurchase, this.DocumentType);
            this.ucFooter = new ucFooter(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsPurchase);
            this.ucDetail = new ucDetail(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsPurchase, this.dsPurchase.VoucherDtl);
            //
            //rgbTemplate
            // 
            this.rgbTemplate = new BrironexRibbonGroup("rgbTemplate", "", true);
            // 
            // btnCopyToMultiple
            // 
            this.btnCopyToMultiple = new BrironexRibbonButton("btnCopyToMultiple", "Copy To Multiple", "Ctrl+M", "Create From Existing Voucher(<i><u>Ctrl+M</u></i>)", Resources.ClearAdjustments, Resources.ClearAdjustments);
            // The Ctrl+M key handler calls the same CopyToMultiple, so the button and the shortcut
            // behave alike.
            this.btnCopyToMultiple.Click += new System.EventHandler(this.btnCreateFromExistingVoucher_Click);
            this.rgbTemplate.Items.Add(this.btnCopyToMultiple);

            this.gbHeader.Controls.Add(this.ucHeader);
            this.gbFooter.Controls.Add(this.ucFooter);
            this.gbDetail.Controls.Add(this.ucDetail);

            // Fixed pixel sizes and positions stack header, detail and footer from top to bottom;
            // the footer is made 12 pixels narrower than its current width.
            this.gbHeader.Height = 45;
            this.gbDetail.Height = 384;
            this.gbFooter.Height = 56;
            this.gbFooter.Width = this.gbFooter.Width - 12;

            this.gbHeader.Location = new System.Drawing.Point(3, 5);
            this.gbDetail.Location = new System.Drawing.Point(3, 47);
            this.gbFooter.Location = new System.Drawing.Point(3, 430);

            this.Shown += new EventHandler(frmVouchers_Shown);
            this.KeyDown += new KeyEventHandler(frmVouchers_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private void rbtnCostCenterDetail_Click(object sender, EventArgs e)
        {
            ucDetail.SetCostCenter();
        }
        public override void SetFormLoad()
        {
            // Depends on ucDetail and ucHeader, so CreateControls must have run before this
            // method.
            this.rbtnCostCenterDetail = new ZenroLor.BrironexRibbonButton("rbtnCostCenterDetail", "Cost Center Details ", "Ctrl+Alt+I", "Cost center Details (<i><u>Ctrl+Alt+I</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            this.rbtnCostCenterDetail.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_I_24_;
            this.rbtnCostCenterDetail.LargeImage = Dravevo.Properties.Resources.Ctrl_Alt_I_24_;
            this.rbtnCostCenterDetail.Click += new System.EventHandler(this.rbtnCostCenterDetail_Click);
            this.rbtnCostCenterDetail.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rgbDetails.Items.Add(this.rbtnCostCenterDetail);
            this.rgbDetails.Visible = true;
            this.rtabHome.Groups.Add(this.rgbDetails);

            // Hands the detail grid and the entry-number box to the base as its main grid and
            // first focused control.
            this.MainGrid = this.ucDetail.dgVoucherDtl;
            this.FirstControlToFocused = this.ucHeader.cboEntryNo;
            this.SaveBeforePrint = true;
            this.ShowProductDetail = false;
            this.ucDetail.ddAccount.LimitToList = true;

            this.rbtnShippingDetails.Visible = false;
            this.rbtnPaymentDetails.Visible = false;
            this.rbtnTaxDetails.Visible = false;
            this.rbtnPromotionDetails.Visible = false;
            this.rbtnApplyPromotion.Visible = false;
            this.rbtnBillingHead.Visible=false;
            this.rbtnBrowseCurrentYear.Visible = true;
            this.rbtnBrowseDateWise.Visible = true;
            this.rbtnBrowseMonthWise.Visible = true;
            this.rbtnBrowsePartyWise.Visible = false;
            this.rbtnPrintBarcode.Visible = false;

            this.rtabView.Groups.Add(this.rgbTemplate);
            // Aliases V_JR, V_PY and V_RC are treated as ordinary vouchers; any other alias counts
            // as a system-posted voucher, which also disables copy-to-new.
            if (this.TranAlias == "V_JR" || this.TranAlias == "V_PY" || this.TranAlias == "V_RC")
            {
                this.IsTranVoucher = false;
            }
            else
            {
                this.IsTranVoucher = true;
                this.rbtnCopyToNew.Enabled = false;
            }
            // Resets the caption from the alias each time; PostReadData later appends status text
            // to it.
            this.Text = SystemClass.General.GetTranName(this.TranAlias);
        }

        void frmVouchers_Shown(object sender, EventArgs e)
        {
            this.ucDetail.dgVoucherDtl.Focus();
        }
        //Override functions
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);
            // For a system voucher these buttons are turned off after the base has set them,
            // whatever the mode.
            if (this.IsTranVoucher)
            {
                this.IsSaveButton = false;
                this.IsNewButton = false;
                this.IsDeleteButton = false;
                this.IsCancelButton = false;
                this.IsRecallButton = false;
            }
            // A new voucher takes this branch too: the screen was written for a base that read a new
            // document in View mode (as ucReceiptDetail does), where this base reads it in Add mode.
            if (nMode == SystemClass.General.FormMode.View || nMode == SystemClass.General.FormMode.Add)
            {
                if (this.IsTranVoucher)
                {
                    this.IsSaveAsDraftButton = false;
                }
                // These self-assignments leave the button states from base.ReadData and the
                // system-voucher block unchanged for a new voucher or in view mode; only the
                // save-as-draft button is cleared, and only for system-posted vouchers.
                this.IsSaveButton = this.IsSaveButton;
                this.IsDeleteButton = this.IsDeleteButton;
            }
            else
            {
                // For a saved voucher, save, save-as-draft and delete stay enabled only while the
                // loaded voucher is a draft; a posted voucher must be converted to draft before it
                // can be changed.
                this.IsSaveAsDraftButton = this.IsSaveAsDraftButton && this.dsPurchase.Transaction[0].DraftMode;
                this.IsSaveButton = this.IsSaveButton && this.dsPurchase.Transaction[0].DraftMode;
                this.IsDeleteButton = this.IsDeleteButton && this.dsPurchase.Transaction[0].DraftMode;
                // Besides its base state, cancel needs the RightAdd right when the voucher is
                // auto-verified and the RightEdit right otherwise.
                if (this.dsPurchase.Transaction[0].AutoVerify == true)
                {
                    this.IsCancelButton = this.IsCancelButton && GeneralClass.SwilConvert.ToBoolean(this.drRights["RightAdd"]);
                }
                else
                {
                    this.IsCancelButton = this.IsCancelButton && GeneralClass.SwilConvert.ToBoolean(this.drRights["RightEdit"]);
                }
                // For a draft this overrides the earlier AND: save and delete are on for an
                // ordinary voucher even if the base had them off, and off for a system voucher.
                if (this.dsPurchase.Transaction[0].DraftMode)
                {
                    this.IsSaveButton = !this.IsTranVoucher;
                    this.IsDeleteButton = !this.IsTranVoucher;
                }
            }
        }
        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            base.PostReadData(nMode);
            // Examples: a system voucher loaded as a draft keeps save-as-draft and gets the 'Only
            // Draft' note; a posted system voucher or a posted ordinary voucher gets 'Not
            // Editable'.
            if (this.IsSaveButton == false)
            {
                if (this.IsTranVoucher)
                {
                    if (this.IsSaveAsDraftButton)
                    {
                        this.Text = this.Text + " ( Only Draft Is Allowed For Vouchers Posted By System )";
                    }
                    else
                    {
                        this.Text = this.Text + " ( Not Editable -- Convert To Draft To Edit )";
                    }
                }
                else
                {
                    this.Text = this.Text + " ( Not Editable -- Convert To Draft To Edit )";
                }
            }
        }
        public override void FillDataTable()
        {
            base.FillDataTable();
            // Sums Credit over detail rows whose ModeForm is not 2; with credits 100 and 50 where
            // the second row has ModeForm 2, NetAmt becomes 100.
            this.dsPurchase.Transaction[0].NetAmt = this.dsPurchase.VoucherDtl.ComputeSum("Credit", " ModeForm <> 2");
        }
        private void btnCreateFromExistingVoucher_Click(object sender, EventArgs e)
        {
            CopyToMultiple();
        }
        private void frmVouchers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == false && e.Control == true && e.Alt == false && e.KeyCode == Keys.M)
            {
                CopyToMultiple();
            }
            else if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.I)
            {
                this.ucDetail.SetCostCenter();
            }
        }
        private void CopyToMultiple()
        {
            // Copying needs a positive PKInvID in row 0; otherwise an error is shown under the
            // 'Voucher' key and no popup opens.
            if (SwilConvert.ToInt64(this.dsPurchase.Tables["Transaction"].Rows[0]["PKInvID"]) <= 0L)
            {
                SystemClass.GlobalError.Show("Voucher");
                return;
            }
            // The popup gets this form's wrapper and dataset, and ShowDialog blocks the form until
            // it closes.
            this.frmPopupVoucher = new frmPopupVoucher(this.Tag, this.TranAlias, this.objwsVouchers, this.dsPurchase);
            this.frmPopupVoucher.ShowDialog();
        }
    }
}
