/*
 * Enters sales orders on the shared transaction base. Each constructor sets Tag and any series,
 * document type, invoice flag or invoice dataset before calling CreateControls, because that
 * method reads them. CreateControls ties the base to the web service's dataset and builds the
 * header, footer and detail controls. In invoice mode it also adds OK and Cancel buttons and a
 * Shown handler that shrinks the window. In that mode PostReadData asks the service to fill the
 * order lines from the invoice dataset and switches to Edit when a saved order comes back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using ZenroLor;
using VelveMex.DataSets;
using Dravevo.User_Controls;

namespace Dravevo.Sale
{
    /// <summary>
    /// Sales order entry (SORD) on the shared transaction base. Opened from a sales invoice
    /// (IsFromInvoice) it shows only the order lines made from the invoice's OrderBookQty, with
    /// OK and Cancel: the invoice reads IsCancel and takes dsPurchase.
    /// </summary>
    public class SalesOrder : Dravevo.Base.frmBaseTransaction
    {
        /// <summary>
        /// The OK and Cancel buttons are created with this container, so Dispose releases them
        /// along with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private wsTrekkerWinServices.wsSalesOrder objwsSalesOrder;
        public dsPurchase dsPurchase;
        /// <summary>
        /// Set only by the constructor that takes an invoice dataset; PostReadData hands it to the
        /// service in invoice mode.
        /// </summary>
        private dsPurchase dsInvoice;
        private bool IsFromInvoice;
        /// <summary>
        /// Stays false unless Cancel is clicked; closing through OK leaves it false.
        /// </summary>
        public bool IsCancel;
        private BrironexButton btnOK;
        private BrironexButton btnCancel;

        public SalesOrder()
        {
            InitializeComponent();
            this.Tag = General.Transactions.SalesOrder;
            CreateControls();
        }

        public SalesOrder(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }

        public SalesOrder(object Tag, string DocType)
        {
            InitializeComponent();
            this.Tag = Tag;
            // Set before CreateControls, which passes DocumentType to the header control.
            this.DocumentType = SwilConvert.ToChar(DocType);
            CreateControls();
        }

        public SalesOrder(object Tag, long ProductID)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            // Set after CreateControls, so the product ID is not yet there while the controls are
            // being built.
            SearchProductID = ProductID;
        }

        /// <summary>
        /// An order of a series, as frmMainPage.FormInfo and the transaction logs open node 382
        /// with a series: (node, series, false).
        /// </summary>
        public SalesOrder(object Tag, long FKSeriesID, bool IsFromInvoice)
        {
            InitializeComponent();
            this.Tag = Tag;
            // Both values must be in place before CreateControls, which checks IsFromInvoice to
            // decide whether to add the buttons.
            this.FKSeriesID = FKSeriesID;
            this.IsFromInvoice = IsFromInvoice;
            CreateControls();
        }

        public SalesOrder(object Tag, bool IsFromInvoice, dsPurchase dsInvoice)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.IsFromInvoice = IsFromInvoice;
            this.dsInvoice = dsInvoice;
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
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // SalesOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "SalesOrder";
            this.Text = "Sales Order";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void CreateControls()
        {
            TranAlias = "SORD";
            TranType = 'S';
            StockFlag = 'N';
            IsMandatoryRefNo = false;
            objwsSalesOrder = new wsTrekkerWinServices.wsSalesOrder();
            // The base and this form share one dataset object from the service, so base reads and
            // saves, this form and the caller all see the same rows.
            dsBase = dsPurchase = objwsSalesOrder.dsInvoice;
            objwsBase = objwsSalesOrder;
            SuspendLayout();

            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsPurchase.Transaction;
            ucHeader = new ucHeader(3, 10, TranType, TranAlias, Tag, dsPurchase, DocumentType);
            ucFooter = new ucFooter(3, 10, TranType, TranAlias, Tag, dsPurchase);
            ucDetail = new ucDetail(3, 10, TranType, TranAlias, Tag, dsPurchase);

            gbHeader.Controls.Add(ucHeader);
            gbFooter.Controls.Add(ucFooter);
            gbDetail.Controls.Add(ucDetail);

            // The buttons and the Shown handler exist only in invoice mode; otherwise btnOK and
            // btnCancel stay null and nothing else here touches them.
            if (IsFromInvoice)
            {
                btnOK = new BrironexButton(components, 3, 200, 67, 24, 2, true, "O&K", "btnOK");
                btnOK.Anchor = AnchorStyles.Bottom;
                btnCancel = new BrironexButton(components, 70, 200, 67, 24, 3, true, "&Cancel", "btnCancel");
                btnCancel.Anchor = AnchorStyles.Bottom;
                btnOK.Click += new EventHandler(btnOK_Click);
                btnCancel.Click += new EventHandler(btnCancel_Click);
                gbBase.Controls.Add(btnOK);
                gbBase.Controls.Add(btnCancel);
                this.Shown += new EventHandler(SalesOrder_Shown);
            }
            ResumeLayout(false);
            PerformLayout();
        }

        void SalesOrder_Shown(object sender, EventArgs e)
        {
            // Lays out a compact dialog: the detail grid moves to the top at 995x175, and the
            // buttons sit below it at y 200 inside a 300-high window.
            slBase.SetAutoResize(this, false);
            this.Size = new Size(1010, 300);
            gbDetail.Location = new Point(3, 10);
            gbDetail.Size = new Size(995, 175);
            btnOK.Location = new Point(3, 200);
            btnCancel.Location = new Point(70, 200);
            // With the title-bar close button removed, OK and Cancel are the buttons left for
            // closing.
            this.ControlBox = false;
            this.CenterToParent();
        }

        public override void SetFormLoad()
        {
            MainGrid = ucDetail.dgInvDtl;
            FirstControlToFocused = ucHeader.cboParty;
            SaveBeforePrint = true;
            ShowProductDetail = false;

            rbtnBillingHead.Visible = false;
            rbtnbAdjustReturn.Visible = false;
            rbtnClearOrder.Visible = false;
            rbtnClearChallan.Visible = false;
            rbtnPaymentDetails.Visible = false;
            rbtnRcptEntry.Visible = false;
            rbtnPrintBarcode.Visible = false;
            // These buttons are hidden only when their ribbon tab exists, since the check is on
            // the tab and not on the button.
            if (rtabRefrences != null) rbtnOpenVoucher.Visible = false;
            if (rtabReview != null) rbtnBatchWiseDtl.Visible = false;
            ucDetail.ddLot.LimitToList = false;

            ucHeader.lblCashCrdit.Visible = false;
            ucFooter.lnkBillingHead.Visible = false; ucFooter.lblBillingHead.Visible = false;
            ucFooter.lnkAdjustments.Visible = false; ucFooter.lblAdjustments.Visible = false;
            ucFooter.lblPaid.Visible = false; ucFooter.lnkPaymentDetails.Visible = false; ucFooter.lblDue.Visible = false;
            ucFooter.lnkDue.Visible = false;

            // Lines cannot be added or deleted, so the grid keeps only the lines made from the
            // invoice, though their cells can still be edited.
            if (IsFromInvoice)
            {
                rbnBase.Visible = false;
                gbHeader.Visible = false;
                gbFooter.Visible = false;
                ucDetail.dgInvDtl.AllowAddNew = false;
                ucDetail.dgInvDtl.AllowDelete = false;
            }
        }

        public override void PostReadData(General.FormMode nMode)
        {
            base.PostReadData(nMode);
            if (IsFromInvoice)
            {
                //the order lines of the invoice: the party's pending order for it, or a new one
                objwsSalesOrder.wsSetSalesOrderByInvoice(dsInvoice);
                // A positive PKInvID means the service returned a saved order. The form takes its
                // ID and series and goes into Edit mode; otherwise it keeps the mode it was read
                // in.
                if (dsPurchase.Transaction.Count > 0 && dsPurchase.Transaction[0].PKInvID > 0)
                {
                    nUID = dsPurchase.Transaction[0].PKInvID;
                    FKSeriesID = dsPurchase.Transaction[0].FKSeriesID;
                    DevMode = General.FormMode.Edit;
                }
                // Totals are recalculated because the service filled the lines after the base
                // read.
                SetTotalForGrid();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK does not save here; it only closes once ValidData passes, leaving dsPurchase for
            // the caller.
            if (ValidData())
            {
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The flag is set before closing so the caller can tell Cancel apart from OK.
            IsCancel = true;
            this.Close();
        }
    }
}
