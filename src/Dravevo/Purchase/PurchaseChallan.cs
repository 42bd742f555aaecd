/*
 * Builds a purchase challan entry form on the shared transaction base form. It wires a purchase
 * challan service object's invoice dataset into header, detail and footer user controls, and all
 * of them share that one dataset. Each constructor records the tag and any optional settings and
 * then calls CreateControls, which reads ForAlreadyPurchased, so that flag must be set first. In
 * the already-purchased mode the form becomes a compact grid-only dialog with OK and Cancel, and
 * it reads in a supplied dataset under an unidentified vendor. A Margin Details ribbon button and
 * Ctrl+M both open a sales rate calculator for the current detail row, after a rights check.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using ZenroLor;
using Dravevo.User_Controls;
using wsTrekkerWinServices;
using Dravevo.Base;
using GeneralClass;
using VelveMex.DataSets;
namespace Dravevo.Purchase
{
    public class PurchaseChallan : frmBaseTransaction
    {
        /// <summary>
        /// Table name passed with the supplied dataset to wsSetPurchaseChallan in PostReadData; it
        /// defaults to Detail unless the four-argument constructor overrides it.
        /// </summary>
        private string TableName = "Detail"; 

        public PurchaseChallan()
        {
            InitializeComponent();
            // Without a caller tag, the form uses the Purchase transaction value, which
            // CreateControls then passes to each user control.
            Tag = SystemClass.General.Transactions.Purchase;
            CreateControls();
        }

        public PurchaseChallan(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }

        public PurchaseChallan(object Tag , bool ForAlreadyPurchased , dsPurchase dsAlreadyPurchased)
        {
            InitializeComponent();
            this.Tag = Tag;
            // Both already-purchased fields are assigned before CreateControls, because it reads
            // ForAlreadyPurchased to decide whether to add the OK and Cancel buttons and the Shown
            // handler.
            this.ForAlreadyPurchased = ForAlreadyPurchased;
            this.dsAlreadyPurchased = dsAlreadyPurchased;
            CreateControls();
        }

        public PurchaseChallan(object Tag, bool ForAlreadyPurchased, dsPurchase dsAlreadyPurchased , string TableName)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.ForAlreadyPurchased = ForAlreadyPurchased;
            this.dsAlreadyPurchased = dsAlreadyPurchased;
            this.TableName = TableName;
            CreateControls();
        }

        public PurchaseChallan(object Tag, long ProductID)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            // SearchProductID is set only after CreateControls has built the controls and the
            // dataset.
            this.SearchProductID = ProductID;
        }

        public override void CreateControls()
        {
            this.TranAlias = "PPSL";
            this.TranType = 'P';
            this.StockFlag = 'I';
            IsMandatoryRefNo = true;

            objwsPurchaseChallan = new wsPurchaseChallan();
            // dsBase and dsPurInv both reference the service object's invoice dataset, so the base
            // form, the binding source and all three user controls work on the same tables.
            dsBase = dsPurInv = ((wsTran)this.objwsPurchaseChallan).dsInvoice;
            objwsBase = objwsPurchaseChallan;
            this.SuspendLayout();

            bsBase = new BrironexBindingSource();
            this.bsBase.DataSource = dsPurInv.Transaction;
            
            ucHeader = new ucHeader(3, 10, TranType, TranAlias, base.Tag, dsPurInv);
            ucFooter = new ucFooter(3, 10, TranType, TranAlias, base.Tag, dsPurInv);
            ucDetail = new ucDetail(3, 10, TranType, TranAlias, base.Tag, dsPurInv);
            if (SystemClass.General.gblboolShowLastPurDtl)
            {
                // The previous-purchase panel sits 80 pixels above the footer group and spans the
                // form width less 400; on a 1010-wide form it is 610 wide.
                ucPreviousInfo = new ucPreviousInfo(3, gbFooter.Location.Y - 80, this.Width - 400, 60, false);
                this.gbBase.Controls.Add(ucPreviousInfo);
            }

            gbHeader.Controls.Add(ucHeader);
            gbFooter.Controls.Add(ucFooter);
            gbDetail.Controls.Add(ucDetail);

            if (ForAlreadyPurchased)
            {
                // Dialog mode places OK and Cancel at y=200, the same positions
                // PurchaseChallan_Shown reapplies after resizing.
                btnOK = new BrironexButton(components, 3, 200, 67, 24, 2, true, "O&K", "btnOK");
                btnOK.Anchor = AnchorStyles.Bottom;
                btnCancel = new BrironexButton(components, 70, 200, 67, 24, 3, true, "&Cancel", "btnCancel");
                btnCancel.Anchor = AnchorStyles.Bottom;
                btnOK.Click += new EventHandler(btnOK_Click);
                btnCancel.Click += new EventHandler(btnCancel_Click);
                this.gbBase.Controls.Add(btnOK);
                this.gbBase.Controls.Add(btnCancel);
                this.Shown += new EventHandler(PurchaseChallan_Shown);
            }
            // Ctrl+M is handled here in both modes, apart from the shortcut text shown on the
            // ribbon button.
            this.KeyDown += new KeyEventHandler(PurchaseChallan_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        void PurchaseChallan_Shown(object sender, EventArgs e)
        {
            // Auto-resize is turned off before sizing so the fixed 1010 by 300 dialog layout
            // holds; the detail group fills most of it, and with the control box removed OK and
            // Cancel are the way to close.
            this.slBase.SetAutoResize(this,false);
            this.Size = new Size(1010,300);
            this.Location = new System.Drawing.Point(0, 250);
            gbDetail.Location = new Point(3, 10);
            gbDetail.Size = new Size(995, 175);
            btnOK.Location = new Point(3, 200);
            btnCancel.Location = new Point(70, 200);
            this.CenterToParent();
            this.ControlBox = false;
            this.CenterToParent();
        }

        public override void SetFormLoad()
        {
            // Registers the detail grid and party combo with the base form so its generic grid and
            // focus handling act on them.
            this.MainGrid = ucDetail.dgInvDtl;
            this.FirstControlToFocused = ucHeader.cboParty;
            this.SaveBeforePrint = true;
            this.ShowProductDetail = true;
            this.IsOpenVoucherButton = false;
            ucHeader.dtpEntryDate.Enabled = SystemClass.General.gblboolEditPurDateForPur;
            this.rbtnBillingHead.Visible = false;
            this.rbtnPaymentDetails.Visible = false;
            this.rbtnClearChallan.Visible = false;
            if (rtabRefrences != null) this.rbtnResetOrderReferences.Visible = true;
            if (rtabRefrences != null) this.rbtnOpenVoucher.Visible = false ;
            this.ucHeader.lblCashCrdit.Visible = false;
            // Lot entries are not restricted to the dropdown list, so a new lot can be typed on a
            // challan.
            ucDetail.ddLot.LimitToList = false;

            // Billing head, payment and due links in the footer are hidden, in line with the
            // hidden ribbon buttons above.
            this.ucFooter.lnkBillingHead.Visible = false;
            this.ucFooter.lblBillingHead.Visible = false;
            this.ucFooter.lblPaid.Visible = false;
            this.ucFooter.lnkPaymentDetails.Visible = false;
            this.ucFooter.lblDue.Visible = false;
            this.ucFooter.lnkDue.Visible = false;
            // In dialog mode only the detail grid stays visible, and its rows can be edited but
            // not added or removed.
            if (ForAlreadyPurchased == true)
            {
                this.rbnBase.Visible = false;
                this.gbHeader.Visible = false;
                this.gbFooter.Visible = false;
                this.ucDetail.dgInvDtl.AllowAddNew = false;
                this.ucDetail.dgInvDtl.AllowDelete = false;
            }
            if (rtabReview != null)
            {
                // Discount-changing review buttons follow the purchase discount edit setting, and
                // the rate hike button follows the purchase rate edit setting; each is
                // null-checked first.
                if (rbtnChangeTradeDisc != null) rbtnChangeTradeDisc.Enabled = SystemClass.General.gblboolEditDiscForPur;
                if (rbtnChangeLotDisc != null) rbtnChangeLotDisc.Enabled = SystemClass.General.gblboolEditDiscForPur;
                if (rbtnChangeBillAmt != null) rbtnChangeBillAmt.Enabled = SystemClass.General.gblboolEditDiscForPur;
                if (rbtnChangeRateHike != null) rbtnChangeRateHike.Enabled = SystemClass.General.gblboolEditPurRateForPur;
            }
            if (ucPreviousInfo != null)
                UIGeneral.LoadLayout(ucPreviousInfo.dgPreviousInfo, this.Name);

            IsAlreadyPurchased = false;
        }

        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            if (ForAlreadyPurchased == true)
            {
                // The party is set to the unidentified vendor before the supplied dataset is
                // handed over together with TableName.
                dsPurInv.Transaction[0].FKPartyID = SystemClass.General.gblUnIdentifyVendorID;
                this.objwsPurchaseChallan.wsSetPurchaseChallan(dsAlreadyPurchased, TableName);

                // A positive invoice ID at this point makes the form record that ID and series and
                // switch to edit mode; otherwise the mode is left unchanged.
                if (dsPurInv.Transaction[0].PKInvID > 0)
                {
                    nUID = dsPurInv.Transaction[0].PKInvID;
                    FKSeriesID = dsPurInv.Transaction[0].FKSeriesID;
                    DevMode = SystemClass.General.FormMode.Edit;
                }
            }
        }

        public override bool ValidData()
        {
            bool flgResult = base.ValidData();
            if (flgResult)
            {
                // These extra checks run only when base validation passes, and they do not change
                // the returned result.
                if (DevMode == SystemClass.General.FormMode.Edit)
                {
                    UIGeneral.CheckRateDifference(dsPurInv, "Detail");
                }

                if (SystemClass.General.gblboolApplyPackingMasOnPur == true)
                {
                    // When packing master is applied on purchase, the net amount is reported
                    // through the global error display under the Purchase Invoice caption.
                    SystemClass.GlobalError.Show("NetAmt", SwilConvert.ToString(dsPurInv.Transaction[0].NetAmt), "Purchase Invoice");
                }

            }
            return flgResult;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SetOkClick();
        }

        public void SetOkClick()
        {
            // The form closes only on valid data; IsCancel stays false, so a caller can tell OK
            // from Cancel.
            bool flgResult = ValidData();
            if (flgResult)
            {
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel skips validation and sets IsCancel before closing.
            IsCancel = true;
            this.Close();
        }


        public BrironexRibbonButton rbtnMargin;
        public override void CreateReviewButtons()
        {
            // The Margin button is appended after the base review buttons in the review group.
            base.CreateReviewButtons();

            rbtnMargin = new BrironexRibbonButton("rbtnMargin", "Margin Details ", "Ctrl+M", "Margin Details (<i><u>Ctrl+M</u></i>)");
            rbtnMargin.LargeImage = Dravevo.Properties.Resources.ClearAdjustments;
            rbtnMargin.SmallImage = Dravevo.Properties.Resources.ClearAdjustments;
            rbtnMargin.Click += new EventHandler(rbtnMargin_Click);
            rgbReview.Items.Add(rbtnMargin);
        }

        void rbtnMargin_Click(object sender, EventArgs e)
        {
            MarginDetail();
        }

        void PurchaseChallan_KeyDown(object sender, KeyEventArgs e)
        {
            // Only plain Ctrl+M counts; if Shift or Alt is also held, the key passes through.
            // Handled stops further processing of the key.
            if (e.Control == true && e.Shift == false && e.Alt == false && e.KeyCode == Keys.M)
            {
                MarginDetail();
                e.Handled = true;
            }
        }

        private void MarginDetail()
        {
            // Access is looked up in the rights table by the SaleDetail form ID, and the
            // calculator opens only when the first matching row does not deny access.
            DataRow[] dr = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + SwilConvert.ToInt32(SystemClass.General.Transactions.SaleDetail));
            if (!SwilConvert.ToBoolean(dr[0]["RightNoAccess"]))
            {
                if (dsPurInv != null && dsPurInv.Tables.Count > 0 && dsPurInv.Tables[1].Rows.Count > 0)
                {
                    // The grid's current row index is used as an index into the list the grid is
                    // bound to, so the row follows the order the grid shows; the blank new-entry
                    // row has no list row and is skipped.
                    int nGridRow = ucDetail.dgInvDtl.Row;
                    CurrencyManager cmDetail = (CurrencyManager)ucDetail.dgInvDtl.BindingContext[ucDetail.dgInvDtl.DataSource, ucDetail.dgInvDtl.DataMember];
                    if (nGridRow >= 0 && nGridRow < cmDetail.List.Count)
                    {
                        // The series, ID and serial number of the selected detail row are passed
                        // with the whole dataset to the sales rate calculator, which is shown
                        // modally.
                        DataRow dr1 = ((DataRowView)cmDetail.List[nGridRow]).Row;
                        frmSalesRateCalc ofrm = new frmSalesRateCalc(SwilConvert.ToInt64(dr1["FKSeriesID"]), SwilConvert.ToInt64(dr1["ID"]), SwilConvert.ToInt64(dr1["SrNo"]), dsPurInv);
                        ofrm.ShowDialog();
                    }
                }
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private wsPurchaseChallan objwsPurchaseChallan;
        /// <summary>
        /// Public, so other code can read the same dataset the service object holds.
        /// </summary>
        public dsPurchase dsPurInv;
        private dsPurchase dsAlreadyPurchased;
        private BrironexButton btnOK;
        private BrironexButton btnCancel;
        private bool ForAlreadyPurchased;
        /// <summary>
        /// Set only by Cancel; it stays false when the dialog closes through OK.
        /// </summary>
        public bool IsCancel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base form's own cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // PurchaseChallan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "PurchaseChallan";
            this.Text = "Purchase Challan";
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
