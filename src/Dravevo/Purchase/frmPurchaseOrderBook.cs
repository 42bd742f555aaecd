/*
 * Runs a purchase order book screen built on the shared transaction form: a grid lists products to
 * order, each with a vendor, and ribbon actions fill, reassign, send and print those lines.
 * CreateControls and SetFormLoad build the layout, ReadData adds a single header row with a fixed
 * key, and grid events keep vendor IDs, entry dates and a footer of last-purchase figures in step
 * with the current row. AutoGenerate merges reorder-report results into the Detail table, while
 * OrderToVendor, ChangeVendor and BaseSave call the order book web service and then reload through
 * SetForm. When opened from an invoice, the form shrinks to a select-and-confirm dialog whose OK
 * and Cancel buttons set the state the caller reads after it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenroLor;
using VelveMex.DataSets;
using VelveMex;
using GeneralClass;
using SystemClass;
using C1.C1Report;
using System.Data;
using System.Drawing;

namespace Dravevo.Purchase
{
    /// <summary>
    /// Form for the order book transaction; data lives in dsPurchaseOrderBook, which is also handed
    /// to the base class as dsBase so base load, save and print code work on the same tables.
    /// </summary>
    public class frmPurchaseOrderBook : Dravevo.Base.frmBaseTransaction
    {
        /// <summary>
        /// Order book dataset taken from the web service object in CreateControls; Transaction
        /// holds the single header row and Detail holds one row per product line.
        /// </summary>
        public VelveMex.DataSets.dsPurchase dsPurchaseOrderBook;
        /// <summary>
        /// Invoice dataset passed in by the invoice constructor; PostReadData hands it to the
        /// service to fill the order book from that invoice.
        /// </summary>
        private VelveMex.DataSets.dsPurchase dsInvoice;
        private wsTrekkerWinServices.wsPurchaseOrderBook objWsPurOrdBook = new wsTrekkerWinServices.wsPurchaseOrderBook();
        /// <summary>
        /// Sent to the service through wsSetParameterValue before any save: OrderToVendor sets it
        /// true and BaseSave sets it false.
        /// </summary>
        private bool IsNecessaryVendor;
        /// <summary>
        /// Chooses the dialog layout in SetAutoOrder and the invoice-based fill in PostReadData; it
        /// must be set before CreateControls runs.
        /// </summary>
        private bool IsFromInvoice;
        /// <summary>
        /// Set only by the Cancel button, so a caller can tell a cancelled dialog from one closed
        /// through OK.
        /// </summary>
        public bool IsCancel;
        wsTrekkerWinServices.wsProduct objProduct = new wsTrekkerWinServices.wsProduct();
        /// <summary>
        /// Last-purchase rows for the current product, replaced on every SetFooterControls call.
        /// </summary>
        DataSet dsLastPurInvDtl = new DataSet();
        /// <summary>
        /// Comma-separated party ID list returned by the vendor filter dialog, placed inside an In
        /// clause when printing; null means no vendor filter.
        /// </summary>
        string strFilterParty;
        /// <summary>
        /// Location paired with SearchProductID by SetSearchCondition to find or create the
        /// matching grid line.
        /// </summary>
        private long SearchLocationID;
        private ZenroLor.BrironexTextBox txtPurchaseRateUnit;
        private ZenroLor.BrironexDateTimePicker dtpInvDate;
        private ZenroLor.BrironexTextBox txtSchmDiscType;
        private ZenroLor.BrironexTextBox txtVendorName;
        private ZenroLor.BrironexTextBox txtVendorInvNo;
        private ZenroLor.BrironexTextBox txtQtyUnit;
        private ZenroLor.BrironexTextBox txtFreeQtyUnit;
        private ZenroLor.BrironexTextBox txtQty;
        private ZenroLor.BrironexTextBox txtFreeQty;
        private ZenroLor.BrironexTextBox txtCostRate;
        private ZenroLor.BrironexTextBox txtPurchaseRate;
        private ZenroLor.BrironexLabel lblCostRate;
        private ZenroLor.BrironexLabel lblPurchaseRate;
        private ZenroLor.BrironexLabel lblFreeQty;
        private ZenroLor.BrironexLabel lblQty;
        private ZenroLor.BrironexTextBox txtLotDisc;
        private ZenroLor.BrironexTextBox txtSchmDisc;
        private ZenroLor.BrironexTextBox txtTradeDisc;
        private ZenroLor.BrironexLabel lblVendorName;
        private ZenroLor.BrironexLabel lblInvDate;
        private ZenroLor.BrironexLabel lblVendorInvNo;
        private ZenroLor.BrironexLabel lblLotDisc;
        private ZenroLor.BrironexLabel lblSchmDisc;
        private ZenroLor.BrironexLabel lblTradeDisc;
        private ZenroLor.BrironexButton btnOK;
        private ZenroLor.BrironexButton btnCancel;
        private ZenroLor.BrironexCheckBox chkSelectAll;
        private ZenroLor.BrironexRibbonButton rbtnAutoGenerate;
        private ZenroLor.BrironexRibbonButton rbtnChangeVendor;
        private ZenroLor.BrironexRibbonButton rbtnOrderProducts;
        private ZenroLor.BrironexRibbonButton rbtnOrderToVendor;
        private ZenroLor.BrironexRibbonGroup rgbExtra;
        private ZenroLor.BrironexButtonHost btnVendorList;
        private ZenroLor.BrironexCheckBoxHost rchkPageBreak;
        private ZenroLor.BrironexCheckBoxHost rchkOrderedProducts;
        private C1.Win.C1Ribbon.RibbonDatePicker dtpFromDate;
        private C1.Win.C1Ribbon.RibbonDatePicker dtpToDate;
        private System.ComponentModel.IContainer components;
       
        /// <summary>
        /// Default constructor; the Tag value is set before CreateControls because CreateControls
        /// passes this.Tag into the header and detail user controls.
        /// </summary>
        public frmPurchaseOrderBook()
        {
            InitializeComponent();
            Tag = 313;
            CreateControls();
        }
        /// <summary>
        /// Uses the caller's Tag instead of the fixed one, so the header and detail controls
        /// receive that value.
        /// </summary>
        public frmPurchaseOrderBook(System.Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }
        /// <summary>
        /// Opens the book focused on one product at one location; both search values are stored
        /// before CreateControls so SetSearchCondition can use them later.
        /// </summary>
        public frmPurchaseOrderBook(System.Int64 FKProdID,System.Int64 FKLocationID) {
             InitializeComponent();
            Tag = 313;
            this.SearchProductID = FKProdID;
            this.SearchLocationID = FKLocationID;
            CreateControls();
        }
        /// <summary>
        /// Invoice mode; dsInvoice and IsFromInvoice are assigned before CreateControls because
        /// CreateControls and SetAutoOrder branch on IsFromInvoice.
        /// </summary>
        public frmPurchaseOrderBook(System.Object Tag,dsPurchase dsInvoice,bool IsFromInvoice)
        {
            InitializeComponent();
            this.Tag = Tag;

            this.dsInvoice = dsInvoice;
            this.IsFromInvoice = IsFromInvoice;

            CreateControls();
        }
        /// <summary>
        /// Builds the form: sets transaction identity, binds the service dataset to the base class,
        /// creates the read-only footer fields, adds the header and detail user controls, wires
        /// grid events, and finally applies the invoice-mode layout through SetAutoOrder.
        /// </summary>
        public override void CreateControls()
        {
          
            this.components = new System.ComponentModel.Container();
            this.TranAlias = "POBK";
            this.TranType = 'P';

            // Outside invoice mode the fixed UID is assigned and the first series returned for the
            // POBK alias is taken; an empty series list would make Rows[0] throw here.
            if (!IsFromInvoice) {
                this.nUID = 99999999999999999;
                DataSet dsSeries = this.objwsGeneral.wsGetSeriesList(this.TranAlias, "", null, 0);
                this.FKSeriesID = SwilConvert.ToInt64(dsSeries.Tables[0].Rows[0]["PKSeriesID"]);
            }
            this.StockFlag = 'N';
            this.PostInAc = true;
            this.IsMandatoryRefNo = false;

            // The dataset comes from the service object (through its wsTran view), so service
            // calls such as wsSetAutoGenerate and wsOrderBookAddUpd operate on the same rows the
            // grid shows.
            this.dsPurchaseOrderBook = ((wsTrekkerWinServices.wsTran)(this.objWsPurOrdBook)).dsInvoice;
            this.dsBase = this.dsPurchaseOrderBook;
            this.objwsBase = this.objWsPurOrdBook;

            this.SuspendLayout();
            // 
            // bsBase
            // 
            this.bsBase = new ZenroLor.BrironexBindingSource();
            // The base binding source points at the Transaction table, the header row that
            // ReadData creates.
            this.bsBase.DataSource = this.dsPurchaseOrderBook.Transaction;
            this.lblLotDisc = new ZenroLor.BrironexLabel(components, 722, 68, 68, 18, "Lot Disc.", "lblLotDisc");
            this.lblSchmDisc = new ZenroLor.BrironexLabel(components, 240, 68, 85, 18, "Schm Disc.", "lblSchmDisc");
            this.lblTradeDisc = new ZenroLor.BrironexLabel(components, 495, 68, 89, 18, "Trade Disc.", "lblTradeDisc");

            // Every footer box is read-only; the footer only displays the product's last purchase
            // invoice and is filled by FillDataInGroupBox or cleared by RefreshGroupBoxControl.
            this.txtPurchaseRateUnit = new ZenroLor.BrironexTextBox(911, 45, 70, 22, "txtPurchaseRateUnit", 105, false);
            this.txtPurchaseRateUnit.ReadOnly = true;
            this.dtpInvDate = new ZenroLor.BrironexDateTimePicker(340, 22, 127, 20, "dtpInvDate", 85, false);
            this.dtpInvDate.ReadOnly = true;
            this.txtSchmDiscType = new ZenroLor.BrironexTextBox(408, 68, 59, 22, "txtSchmDiscType", 104, false);
            this.txtSchmDiscType.ReadOnly = true;
            this.txtVendorName = new ZenroLor.BrironexTextBox(617, 22, 364, 22, "txtVendorName", 103, false);
            this.txtVendorName.ReadOnly = true;
            this.txtVendorInvNo = new ZenroLor.BrironexTextBox(155, 22, 59, 22, "txtVendorInvNo", 102, false);
            this.txtVendorInvNo.ReadOnly = true;
            this.txtQtyUnit = new ZenroLor.BrironexTextBox(155, 45, 59, 22, "txtQtyUnit", 101, false);
            this.txtQtyUnit.ReadOnly = true;
            this.txtFreeQtyUnit = new ZenroLor.BrironexTextBox(408, 45, 59, 22, "txtFreeQtyUnit", 100, false);
            this.txtFreeQtyUnit.ReadOnly = true;
            this.txtQty = new ZenroLor.BrironexTextBox(83, 45, 59, 22, "txtQty", 99, false);
            this.txtQty.ReadOnly = true;
            this.txtFreeQty = new ZenroLor.BrironexTextBox(340, 45, 59, 22, "txtFreeQty", 98, false);
            this.txtFreeQty.ReadOnly = true;
            // Rate and discount boxes are created with the global amount rounding factor so they
            // format amounts like other amount fields.
            this.txtCostRate = new ZenroLor.BrironexTextBox(820, 45, 70, 22, "txtCostRate", 97, true, true, (System.Int32)SystemClass.General.gblintAmountRoundOfFactor, true);
            this.txtCostRate.ReadOnly = true;
            this.txtPurchaseRate = new ZenroLor.BrironexTextBox(617, 45, 70, 22, "txtPurchaseRate", 96, true, true, (System.Int32)SystemClass.General.gblintAmountRoundOfFactor, true);
            this.txtPurchaseRate.ReadOnly = true;
            this.lblCostRate = new ZenroLor.BrironexLabel(components, 722, 45, 76, 18, "Cost Rate", "lblCostRate");

            this.lblPurchaseRate = new ZenroLor.BrironexLabel(components, 495, 45, 110, 18, "Purchase Rate", "lblPurchaseRate");
            this.lblFreeQty = new ZenroLor.BrironexLabel(components, 240, 45, 67, 20, "Free Qty", "lblFreeQty");
            this.lblQty = new ZenroLor.BrironexLabel(components, 8, 45, 31, 20, "Qty", "lblQty");

            this.txtLotDisc = new ZenroLor.BrironexTextBox(820, 68, 70, 22, "txtLotDisc", 91, true, true, (System.Int32)SystemClass.General.gblintAmountRoundOfFactor, true);
            this.txtLotDisc.ReadOnly = true;
            this.txtSchmDisc = new ZenroLor.BrironexTextBox(340, 68, 59, 22, "txtSchmDisc", 89, true, true, (System.Int32)SystemClass.General.gblintAmountRoundOfFactor, true);
            this.txtSchmDisc.ReadOnly = true;
            this.txtTradeDisc = new ZenroLor.BrironexTextBox(617, 68, 70, 22, "txtTradeDisc", 90, true);
            this.txtTradeDisc.ReadOnly = true;
            this.lblVendorName = new ZenroLor.BrironexLabel(components, 495, 24, 58, 18, "Vendor", "lblVendorName");
            this.lblInvDate = new ZenroLor.BrironexLabel(components, 240, 24, 95, 18, "Invoice Date", "lblInvDate");
            this.lblVendorInvNo = new ZenroLor.BrironexLabel(components, 6, 26, 136, 18, "Vendor Invoice No", "lblVendorInvNo");

            this.gbFooter.Controls.Add(this.lblLotDisc);
            this.gbFooter.Controls.Add(this.lblSchmDisc);
            this.gbFooter.Controls.Add(this.lblTradeDisc);
            this.gbFooter.Controls.Add(this.txtPurchaseRateUnit);
            this.gbFooter.Controls.Add(this.dtpInvDate);
            this.gbFooter.Controls.Add(this.txtSchmDiscType);
            this.gbFooter.Controls.Add(this.txtVendorName);
            this.gbFooter.Controls.Add(this.txtVendorInvNo);
            this.gbFooter.Controls.Add(this.txtQtyUnit);
            this.gbFooter.Controls.Add(this.txtFreeQtyUnit);
            this.gbFooter.Controls.Add(this.txtQty);
            this.gbFooter.Controls.Add(this.txtFreeQty);
            this.gbFooter.Controls.Add(this.txtCostRate);
            this.gbFooter.Controls.Add(this.txtPurchaseRate);
            this.gbFooter.Controls.Add(this.lblCostRate);
            this.gbFooter.Controls.Add(this.lblPurchaseRate);
            this.gbFooter.Controls.Add(this.lblFreeQty);
            this.gbFooter.Controls.Add(this.lblQty);
            this.gbFooter.Controls.Add(this.txtLotDisc);
            this.gbFooter.Controls.Add(this.txtSchmDisc);
            this.gbFooter.Controls.Add(this.txtTradeDisc);
            this.gbFooter.Controls.Add(this.lblVendorName);
            this.gbFooter.Controls.Add(this.lblInvDate);
            this.gbFooter.Controls.Add(this.lblVendorInvNo);
            // Header and detail controls get the transaction type, alias, Tag and the same
            // dataset, so their bindings refer to this form's tables.
            this.ucHeader = new Dravevo.User_Controls.ucHeader(3, 10, this.TranType, this.TranAlias,this.Tag,this.dsPurchaseOrderBook,'I');
            this.ucDetail = new Dravevo.User_Controls.ucDetail(3, 10, this.TranType, this.TranAlias,this.Tag,this.dsPurchaseOrderBook);
            this.gbHeader.Controls.Add(this.ucHeader);
            this.gbDetail.Controls.Add(this.ucDetail);

            // Fixed sizes and positions stack header, detail grid and footer vertically;
            // SetAutoOrder and the Shown handler rearrange them in invoice mode.
            this.gbHeader.Size = new System.Drawing.Size(1000, 40);
            this.gbFooter.Size = new System.Drawing.Size(1000, 90);
            this.gbDetail.Height = 233;
            this.gbFooter.Text = "Last Purchase Invoice Detail";
            this.gbHeader.Location = new Point(3, 110);
            this.gbDetail.Location = new Point(3, 152);
            this.gbFooter.Location = new Point(3, 390);
            // Grid events: a new row copies the header date, a PartyName edit updates FKPartyID, a
            // row change refreshes the footer, cell tips list best vendors, CheckRefrence blocks
            // duplicate products, and a header click toggles selection.
            ucDetail.dgInvDtl.OnAddNewRow += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAddNew(dgInvDtl_OnAddNewRow);
            ucDetail.dgInvDtl.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgInvDtl_AfterColumnUpdate);
            ucDetail.dgInvDtl.RowColumnChange +=new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnRowColChange(dgInvDtl_RowColumnChange);
            ucDetail.dgInvDtl.FetchCellTips += new C1.Win.C1TrueDBGrid.FetchCellTipsEventHandler(dgInvDtl_FetchCellTips);
            ucDetail.dgInvDtl.CheckRefrence += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnCheckRefrence(dgInvDtl_CheckRefrence);
            ucDetail.dgInvDtl.HeadClick += new C1.Win.C1TrueDBGrid.ColEventHandler(dgInvDtl_HeadClick);
            // Runs after the grid events are wired and before layout resumes, so invoice mode can
            // hide panels and disable row add and delete on the finished controls.
            this.SetAutoOrder();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Only in invoice mode: adds OK, Cancel and Select All to the base group box, hides the
        /// ribbon, header and footer, forbids adding or deleting grid rows, and defers final sizing
        /// to the Shown event; otherwise it does nothing.
        /// </summary>
        void SetAutoOrder() {
            if (IsFromInvoice) {
                this.components = new System.ComponentModel.Container();

                this.btnOK = new ZenroLor.BrironexButton(components, 420, 187, 70, 25, 2, true, "O&K", "btnOK");
                this.btnOK.Anchor = AnchorStyles.Bottom;
                this.btnCancel = new ZenroLor.BrironexButton(components, 495, 187, 70, 25, 3, true, "&Cancel", "btnCancel");
                this.btnCancel.Anchor = AnchorStyles.Bottom;
                this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
                this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
                this.chkSelectAll = new ZenroLor.BrironexCheckBox(components, 10, 190, 70, 17, "chkSelectAll", "Select All", 4, true);
                this.chkSelectAll.CheckedChanged += new System.EventHandler(chkSelectAll_CheckedChanged);

                this.gbBase.Controls.Add(chkSelectAll);
                this.gbBase.Controls.Add(this.btnOK);
                this.gbBase.Controls.Add(this.btnCancel);
                this.rbnBase.Visible = false;
                this.gbHeader.Visible = false;
                this.gbFooter.Visible = false;

                this.ucDetail.dgInvDtl.AllowAddNew = false;
                this.ucDetail.dgInvDtl.AllowDelete = false;

                // Sizing waits for Shown so it is applied after the form is displayed.
                this.Shown += new EventHandler(frmPurchaseOrderBook_Shown);
            }
        }

        /// <summary>
        /// Invoice-mode sizing: turns off slBase auto resizing for this form, then fixes the form
        /// at 1010 by 275 near the top left, moves the grid to the top, re-places OK and Cancel
        /// under it and removes the control box so the dialog closes only through its buttons.
        /// </summary>
        void frmPurchaseOrderBook_Shown(object sender, EventArgs e)
        {
            this.slBase.SetAutoResize(this, false);
            this.Size = new Size(1010, 275);
            StartPosition = FormStartPosition.Manual;
            Location = new Point(10, 250);
            this.gbDetail.Location = new Point(3, 10);
            this.gbDetail.Size = new Size(995, 175);
            this.btnOK.Location = new Point(420, 187);
            this.btnCancel.Location = new Point(495, 187);
            this.ControlBox = false;
        }

        /// <summary>
        /// One-time setup after load: makes the detail grid the main grid, hides header fields and
        /// ribbon commands that do not apply to an order book, and adds the order book's own
        /// buttons and the Print Option group.
        /// </summary>
        public override void SetFormLoad()
        {
            this.MainGrid = this.ucDetail.dgInvDtl;

            this.ucHeader.lblMandEntryNo.Visible = false;
            this.ucHeader.lblInvoiceNo.Visible = false;

            // With the entry number label hidden, the date label and picker move left to x 3 and x
            // 65, keeping their vertical positions.
            this.ucHeader.lblDate.Location = new Point(3,this.ucHeader.lblDate.Location.Y);
            this.ucHeader.dtpEntryDate.Location = new Point(65,this.ucHeader.dtpEntryDate.Location.Y);
            
            #region Ribbon
            this.rbtnPartyHistory.Visible = false;
            this.rbtnPartyProdHistory.Visible = false;

            this.rbtnNew.Visible = false;
            this.rbtnDraft.Visible = false;
            this.rbtnDelete.Visible = false;
            this.rbtnCancel.Visible = false;

            this.rbtnShippingDetails.Visible = false;
            this.rbtnTaxDetails.Visible = false;
            this.rbtnPaymentDetails.Visible = false;
            this.rbtnPromotionDetails.Visible = false;
            this.rbtnBillingHead.Visible = false;
            this.rbtnApplyPromotion.Visible = false;
            this.rbtnCopyToNew.Visible = false;
            this.rbtnPrintBarcode.Visible = false;
            this.rbtnBrowseDateWise.Visible = false;

            this.rgbBrowse.Visible = false;
            this.rgbNavigation.Visible = false;

            // Previous and Next are removed from the quick access toolbar as well as hidden with
            // the navigation group, since the book has a single fixed record.
            this.rbnqatBase.Items.Remove(this.rbtnPrevious);
            this.rbnqatBase.Items.Remove(this.rbtnNext);

            this.ucHeader.chkIsReceived.Visible = false;
            this.ucHeader.cboToLoc.Visible = false;
            this.ucHeader.cboSeries.Visible = false;
            this.ucHeader.cboEntryNo.Visible = false;
            this.ucHeader.lblMandLocation.Visible = false;
            this.ucHeader.lblToLocation.Visible = false;


            // The Alt+U shortcut shown in the caption is handled in OnKeyDown, not by the button
            // itself.
            this.rbtnAutoGenerate = new BrironexRibbonButton("rbtnAutoGenerate", "Auto Generate","Alt+U", "Auto Generate(<i><u>Alt+U</i></u>)");
            this.rbtnAutoGenerate.SmallImage = global::Dravevo.Properties.Resources.OpenVoucher;
            this.rbtnAutoGenerate.Click += new System.EventHandler(this.rbtnAutoGenerate_Click);

            this.rbtnAutoGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
           
            
            // Print Option group: the two check boxes, the vendor filter button and the date range
            // pickers are read only by SetPrintData and btnVendorList_Click.
            this.rgbExtra = new ZenroLor.BrironexRibbonGroup("rgbExtra", "Print Option");
            this.btnVendorList = new ZenroLor.BrironexButtonHost("btnVendorList", "Vendor");
            this.btnVendorList.Width = 60;
            this.btnVendorList.Height = 25;
            this.btnVendorList.TabIndex = 2;
            this.btnVendorList.Click += new System.EventHandler(this.btnVendorList_Click);

            // Chooses the table to print: checked prints the Return table as ordered-to-vendor
            // lines, unchecked prints the Detail table as the order book.
            this.rchkOrderedProducts = new ZenroLor.BrironexCheckBoxHost("rchkOrderdProducts", "Print Ordered Products", true);
            this.rchkOrderedProducts.TabIndex = 0;
            this.rchkOrderedProducts.Width = 180;
            // Controls whether the report's Vendor_Footer section forces a page break after each
            // vendor.
            this.rchkPageBreak = new ZenroLor.BrironexCheckBoxHost("rchkPageBreak", "Page Break After Each Vendor", true);
            this.rchkPageBreak.Width = 200;
            this.rchkPageBreak.TabIndex = 1;
            this.rchkOrderedProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rchkPageBreak.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // Print date range; the lower bound starts at the global from-date and the upper at
            // today, and SetPrintData refuses to print when the lower bound is after the upper.
            this.dtpFromDate = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.dtpToDate = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.dtpFromDate.Label = ">=";
            this.dtpToDate.Label = "<=";
            this.dtpFromDate.TextAreaWidth = 65;
            this.dtpToDate.TextAreaWidth = 65;
            this.dtpFromDate.LabelWidth = 15;
            this.dtpToDate.LabelWidth = 15;
            this.dtpFromDate.Format = SystemClass.General.gblstrDateFormat;
            this.dtpToDate.Format = SystemClass.General.gblstrDateFormat;
            this.dtpFromDate.Value = SystemClass.General.gbldtFRDate;
            this.dtpToDate.Value = DateTime.Today;

            this.rgbExtra.Items.Add(this.rchkOrderedProducts);
            this.rgbExtra.Items.Add(this.rchkPageBreak);
            this.rgbExtra.Items.Add(this.btnVendorList);
            this.rgbExtra.Items.Add(this.dtpFromDate);
            this.rgbExtra.Items.Add(this.dtpToDate);
         
            // Each of the four ribbon buttons calls the same private method that its Alt shortcut
            // calls in OnKeyDown, so both paths behave the same.
            this.rbtnChangeVendor = new ZenroLor.BrironexRibbonButton("rbtnChangeVendor", "Change Vendor","Alt+C", "Change Vendor(<i><u>Alt+C</i></u>)");
            this.rbtnChangeVendor.SmallImage = global::Dravevo.Properties.Resources.CancelEntry;
            this.rbtnChangeVendor.Click += new System.EventHandler(this.rbtnChangeVendor_Click);
            this.rbtnChangeVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            this.rbtnOrderProducts = new ZenroLor.BrironexRibbonButton("rbtnOrderProducts", "Ordered Products","Alt+D","Ordered Products(<i><u>Alt+D</i></u>)");
            this.rbtnOrderProducts.SmallImage = global::Dravevo.Properties.Resources.Delete2;
            this.rbtnOrderProducts.Click += new System.EventHandler(this.rbtnOrderProducts_Click);
            this.rbtnOrderProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.rbtnOrderToVendor = new ZenroLor.BrironexRibbonButton("rbtnOrderToVendor", "Order To Vendor","Alt+T","Order To Vendor(<i><u>Alt+T</i></u>)");
            this.rbtnOrderToVendor.SmallImage = global::Dravevo.Properties.Resources.Export;
            this.rbtnOrderToVendor.Click += new System.EventHandler(this.rbtnOrderToVendor_Click);

            this.rbtnOrderToVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            

            // The order book actions go into the existing details group; only the print options
            // form a new group on the home tab.
            this.rgbDetails.Items.Add(this.rbtnOrderToVendor);
            this.rgbDetails.Items.Add(this.rbtnChangeVendor);
            this.rgbDetails.Items.Add(this.rbtnOrderProducts);
            this.rgbDetails.Items.Add(this.rbtnAutoGenerate);

            this.rtabHome.Groups.Add(this.rgbExtra);

            #endregion

            // Turns off the base transaction log for this form.
            this.ReqTranLog = false;
        }

        /// <summary>
        /// Loads the book: re-reads the series for the POBK alias, lets the base class load data,
        /// binds the manufacturer drop-down to PartyName, then adds the header row and refreshes
        /// the footer for the current line.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            
            // The fixed UID is reassigned on every read, so PKInvID, SetForm and the popups always
            // receive the same key regardless of the mode the form opened in.
            nUID = 99999999999999999;
            DataSet dsSeries = this.objwsGeneral.wsGetSeriesList(this.TranAlias, "", null, 0);
            this.FKSeriesID = SwilConvert.ToInt64(dsSeries.Tables[0].Rows[0]["PKSeriesID"]);
            base.ReadData(nMode);
            ucDetail.dgInvDtl.SetDropDown(ucDetail.ddManufacturer, "PartyName");
            
            // A new header row is added after base.ReadData; its fields are written through
            // Transaction[0], the first row of the table, with today's date as the entry date.
            VelveMex.DataSets.drTransaction drInvoice = dsPurchaseOrderBook.Transaction.GetNewRow();
            dsPurchaseOrderBook.Transaction.AddRow(drInvoice);
            dsPurchaseOrderBook.Transaction[0].PKInvID = nUID;
            dsPurchaseOrderBook.Transaction[0].FKSeriesID = FKSeriesID;
            dsPurchaseOrderBook.Transaction[0].EntryDate = DateTime.Today;
            ucDetail.dgInvDtl.IsPrintBarcode = false;
            ucDetail.dgInvDtl.IsUpdateBarcode = false;
            // The grid's reference field is NameToDisplay, the same column that FetchCellTips
            // fills with vendor tips.
            ucDetail.dgInvDtl.RefField = "NameToDisplay";
            // Fills the footer with the current line's last purchase, or clears it when the
            // product has none.
            this.SetFooterControls();
        }

        /// <summary>
        /// After the base post-read, invoice mode asks the service to build order lines from the
        /// stored invoice dataset; in other modes nothing further happens.
        /// </summary>
        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            base.PostReadData(nMode);
            if (IsFromInvoice) {
                objwsBase.wsSetOrderBookByInvoice(dsInvoice);
            }
        }
        #region Events
        /// <summary>
        /// Stamps each new detail line with the header's entry date; SetPrintData filters lines by
        /// EntryDate, so a line without it would match no print range.
        /// </summary>
        private void dgInvDtl_OnAddNewRow(object sender, EventArgs e)
        {
            try
            {
                dsPurchaseOrderBook.Detail[ucDetail.dgInvDtl.Row].EntryDate = dsPurchaseOrderBook.Transaction[0].EntryDate;

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmPurchaseOrderBook_dgInvDtl_OnAddNewRow");
            }
        }

        /// <summary>
        /// After the PartyName column is edited, stores the PKID of the chosen manufacturer
        /// drop-down row as FKPartyID, or sets FKPartyID to DBNull when that PKID is zero or less,
        /// so the name and the ID stay consistent.
        /// </summary>
        private void dgInvDtl_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                drDetail drInvDtl = dsPurchaseOrderBook.Detail[ucDetail.dgInvDtl.Row];
                if (e.Column.DataColumn.DataField == "PartyName")
                {
                    if (SwilConvert.ToInt64(ucDetail.ddManufacturer.Columns["PKID"].Value) > 0)
                    {
                        drInvDtl.FKPartyID = SwilConvert.ToInt64(ucDetail.ddManufacturer.Columns["PKID"].Value);
                    }
                    else
                    {
                        drInvDtl.FKPartyIDNull = System.DBNull.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmPurchaseOrderBook_dgInvDtl_AfterColumnUpdate");
            }
        }

        /// <summary>
        /// Refreshes the footer only when the grid moved to a different row and the current column
        /// is not Select; ticking a check box therefore never triggers the service call in
        /// SetFooterControls.
        /// </summary>
        private void dgInvDtl_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            try
            {

                if (ucDetail.dgInvDtl.RowCount > 0)
                {
                    if (e.LastRow != ucDetail.dgInvDtl.Row && ucDetail.dgInvDtl.Col != ucDetail.dgInvDtl.Splits[0].DisplayColumns.IndexOf(ucDetail.dgInvDtl.Columns["Select"]))
                    {
                        this.SetFooterControls();
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmPurchaseOrderBook_dgInvDtl_RowColumnChange()");
            }
        }
        /// <summary>
        /// Duplicate check for the grid; returns true after showing the Exist message when a line
        /// not marked with Modeform 2 already has the chosen product, and false otherwise.
        /// </summary>
        private bool dgInvDtl_CheckRefrence()
        {
            Int64 FKprodID;
            // The product ID comes from the current detail row when the call stack contains a
            // frame named with _KeyUp, and otherwise from the PKProdID of the product drop-down's
            // selected row.
            if (Environment.StackTrace.Contains("_KeyUp"))
                FKprodID = dsPurchaseOrderBook.Detail[ucDetail.dgInvDtl.Row].FKProdID;
            else
                FKprodID = SwilConvert.ToInt64(ucDetail.ddProductList.Columns["PKProdID"].Value);

            // Rows whose Modeform is 2 are ignored, so only those lines count as existing entries.
            DataRow[] dr = dsPurchaseOrderBook.Detail.GetSelectedRows("Modeform <> 2 And FKProdID = " + FKprodID);
            if (dr.Length > 0)
            {
                // The message caption is the form text cut to its first 30 characters; shorter
                // text is used whole.
                SystemClass.GlobalError.Show("Exist", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Clicking the Select header inverts Select on each Detail row whose grid row at the same
        /// position is visible; a row with Select true becomes false and the reverse. UpdateData
        /// runs after a click on any header.
        /// </summary>
        private void dgInvDtl_HeadClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField.ToUpper() == "SELECT")
            {
                int BoundRowCount = 0;
                foreach (VelveMex.DataSets.drDetail drInvPur in dsPurchaseOrderBook.Detail.Rows)
                {
                    if (ucDetail.dgInvDtl.Splits[0].Rows[BoundRowCount].Visible == true)
                        drInvPur.Select = (bool)!drInvPur.Select;
                    BoundRowCount++;
                }
            }
            ucDetail.dgInvDtl.UpdateData();
        }

        /// <summary>
        /// Supplies a tooltip for the NameToDisplay cell listing the product's best vendors from
        /// the service, one line per vendor as vendor, cost rate, currency name and cost rate unit;
        /// other columns get an empty tip.
        /// </summary>
        private void dgInvDtl_FetchCellTips(object sender, C1.Win.C1TrueDBGrid.FetchCellTipsEventArgs e)
        {
            try
            {
                // The Row index is checked against the Detail count first, so a tip on the new-row
                // line beyond the data does not index past the table.
                if (e.Column != null && dsPurchaseOrderBook.Detail.Count > ucDetail.dgInvDtl.Row)
                {
                    if (e.Column.DataColumn.DataField == "NameToDisplay")
                    {
                        string tip = "";
                        string UOM = "";
                        // The service is called on each tip fetch for the current grid row's
                        // product, not for the row under the pointer.
                        DataTable d1 = objWsPurOrdBook.wsGetBestVendors(dsPurchaseOrderBook.Detail[ucDetail.dgInvDtl.Row].FKProdID).Tables[0];
                        if (d1 != null)
                        {
                            // When the home currency name is empty the tip uses Rupees; for
                            // example a vendor row V1 with CostRate 12.50 and unit Box yields "V1
                            // 12.50  Rupees/ Box".
                            if (SwilConvert.ToString(General.gblstrHomeCurrencyName).Length == 0)
                                UOM = "Rupees";
                            else
                                UOM = General.gblstrHomeCurrencyName.ToString();

                            foreach (DataRow dr in d1.Rows)
                            {
                                tip = tip + dr["Vendor"] + "  " + dr["CostRate"] + "  " + UOM + "/ " + dr["CostRateUnit"] + "\r \n";
                            }
                        }
                        d1 = null;
                        e.CellTip = tip;
                    }
                    else
                        e.CellTip = "";
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmPurchaseOrderBook_dgInvDtl_FetchCellTips");
            }
        }
        /// <summary>
        /// Copies one last-purchase row into the footer boxes; it reads GRNo, EntryDate, Vendor,
        /// quantities with units, rates and the three discounts, so the service row must carry all
        /// those columns.
        /// </summary>
        private void FillDataInGroupBox(DataRow dr)
        {
            try
            {
                txtVendorInvNo.Text = SwilConvert.ToString(dr["GRNo"]);
                dtpInvDate.Value = SwilConvert.ToDateTime(dr["EntryDate"]);
                txtVendorName.Text = SwilConvert.ToString(dr["Vendor"]);
                txtQty.Text = SwilConvert.ToString(dr["Qty"]);
                txtQtyUnit.Text = SwilConvert.ToString(dr["QtyUnit"]);
                txtFreeQty.Text = SwilConvert.ToString(dr["FreeQty"]);
                txtFreeQtyUnit.Text = SwilConvert.ToString(dr["FreeQtyUnit"]);
                txtPurchaseRate.Text = SwilConvert.ToString(dr["PurchaseRate"]);
                txtCostRate.Text = SwilConvert.ToString(dr["CostRate"]);
                txtPurchaseRateUnit.Text = SwilConvert.ToString(dr["PurchaseRateUnit"]);
                txtSchmDisc.Text = SwilConvert.ToString(dr["SchemeDisc"]);
                txtSchmDiscType.Text = SwilConvert.ToString(dr["SchemeDiscType"]);
                txtTradeDisc.Text = SwilConvert.ToString(dr["TradeDisc"]);
                txtLotDisc.Text = SwilConvert.ToString(dr["LotDisc"]);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmPurchaseOrderBook_FillDataInGroupBox");
            }
        }

        /// <summary>
        /// Resets the footer to blanks, today's date and 0.00 amounts when the current product has
        /// no last purchase.
        /// </summary>
        private void RefreshGroupBoxControl()
        {
            try
            {
                
                txtVendorInvNo.Text = "";
                 dtpInvDate.Value = System.DateTime.Today;
                txtVendorName.Text = "";
                txtQty.Text = "0.00";
                txtQtyUnit.Text = "";
                txtFreeQty.Text = "0.00";
                txtFreeQtyUnit.Text = "";
                txtPurchaseRate.Text = "0.00";
                txtCostRate.Text = "0.00";
                txtPurchaseRateUnit.Text = "";
                txtSchmDisc.Text = "0.00";
                txtSchmDiscType.Text = "0.00";
                txtTradeDisc.Text = "0.00";
                txtLotDisc.Text = "0.00";
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmPurchaseOrderBook_RefreshGroupBoxControl");
            }
        }

        /// <summary>
        /// Loads the product's batches into the lot drop-down with PKLotID hidden, only when the
        /// current detail row has batches applied; otherwise the drop-down is left as it was.
        /// </summary>
        private void SetBatchDropDown(Int64 ProdID)
        {
            try
            {
                if (dsPurchaseOrderBook.Detail[ucDetail.dgInvDtl.Row].IsBatchApplied==true)
                {
                    DataSet dsBatch = new DataSet();
                    dsBatch = objProduct.wsProdBatchNo(ProdID);
                    ucDetail.ddLot.DataSource = dsBatch.Tables[0];
                    ucDetail.ddLot.DisplayColumns["PKLotID"].Visible = false;
                }               
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmPurchaseOrderBook_SetBatchDropDown");
            }
        }
        #endregion
        /// <summary>
        /// Shows the last purchase for the current grid line: asks the service for that product's
        /// last purchase rows, picks the first row with the same FKProdID and fills the footer, or
        /// clears the footer when no row matches. When Detail is empty, or the service returns null
        /// or no tables, the footer is left unchanged.
        /// </summary>
        private void SetFooterControls()
        {
            if (dsPurchaseOrderBook.Detail.Rows.Count > 0)
            {
                dsLastPurInvDtl = objWsPurOrdBook.wsGetProdLastPurDtl(dsPurchaseOrderBook.Detail[ucDetail.dgInvDtl.Row].FKProdID);
                if (dsLastPurInvDtl != null && dsLastPurInvDtl.Tables.Count>0)
                {
                    if (dsLastPurInvDtl.Tables[0].Rows.Count > 0)
                    {
                      DataRow[] dr= dsLastPurInvDtl.Tables[0].Select("FKProdID = " + dsPurchaseOrderBook.Detail[ucDetail.dgInvDtl.Row].FKProdID);
                      if (dr.Length > 0)
                      {
                          DataRow drLastPurchaseInv = dr[0];
                          FillDataInGroupBox(drLastPurchaseInv);
                      }
                      else
                          RefreshGroupBoxControl();
                    }
                    else
                        RefreshGroupBoxControl();
                  
                }
            }
        }

        #region  Ribbon Control Event
            /// <summary>
            /// Shows the vendor filter dialog modally and keeps its party list for the next print;
            /// the value is stored even if the dialog returns null.
            /// </summary>
            private void btnVendorList_Click(object sender, System.EventArgs e) {
                Dravevo.Reports.frmFilterVendor objVendorList = new Dravevo.Reports.frmFilterVendor();
                objVendorList.ShowDialog();
                strFilterParty = objVendorList.strFilterParty;
            }
            private void rbtnAutoGenerate_Click(object sender, System.EventArgs e)
            {
                AutoGenerate();
            }
            /// <summary>
            /// Fills the book from the reorder report: opens the report dialog, and if its results
            /// are marked for update, passes them to the service with the chosen vendor mode, lets
            /// the user adjust lines the service could not process, then recalculates the Detail
            /// expressions.
            /// </summary>
            private void AutoGenerate()
            {
                try
                {
                    DataSet DataSet;
                    Int64 VendorID = 0;
                    string VendorName = "";
                    // Vendor mode defaults to L; S is used when Selected Vendor is checked with a
                    // vendor ID above zero, and B when Best Vendor is checked. For example,
                    // Selected Vendor with ID 42 gives S with VendorID 42 and that vendor's name.
                    char RepMode = 'L';
                    Dravevo.Reports.frmReorderReport objfrmReorderReport = new Dravevo.Reports.frmReorderReport(406, true, false);
                    objfrmReorderReport.ShowDialog();
                    this.Cursor = Cursors.WaitCursor;
                    if (objfrmReorderReport.IsUpdateToOrder == true)
                    {
                        DataSet = objfrmReorderReport.dsReport;
                        // An empty copy of the report schema that the service fills with the
                        // products it could not process.
                        DataSet dsUnProcess = DataSet.Clone();
                        if (DataSet != null && DataSet.Tables.Count > 0)
                        {
                            if (objfrmReorderReport.roptSelectedVendor.Checked == true && SwilConvert.ToInt64(objfrmReorderReport.cboVendor.SelectedValue) > 0)
                            {
                                RepMode = 'S';
                                VendorID = SwilConvert.ToInt64(objfrmReorderReport.cboVendor.SelectedValue);
                                VendorName = SwilConvert.ToString(objfrmReorderReport.cboVendor.SelectedItem);
                            }
                            else if (objfrmReorderReport.roptBestVendor.Checked == true)
                            {
                                RepMode = 'B';
                            }
                           
                            bool RoundToPacked = objfrmReorderReport.rchkRoundToPacked.Checked;
                            // The service merges the report rows into the order book, rounding
                            // quantities to packs when that option is checked, and places
                            // leftovers in dsUnProcess.
                            objWsPurOrdBook.wsSetAutoGenerate(dsPurchaseOrderBook, DataSet, dsUnProcess, RoundToPacked, false, RepMode, VendorID, VendorName,TranAlias,false);
                            // The unit drop-down is rebuilt after the merge, as the service may
                            // have added lines with units it does not yet list.
                            ucDetail.ddUnit.SetDropDown();
                            // The leftover grid appears only when at least one product was not
                            // processed; lines the user ticks there are applied by the loop below.
                            if (dsUnProcess.Tables.Count > 0 && dsUnProcess.Tables[0].Rows.Count > 0)
                            {
                                frmDetailGridmsg objfrmInvToPurchase = new frmDetailGridmsg(dsUnProcess, SystemClass.GlobalError.GetMessage("ProdToUpdEx"), false, false);
                                objfrmInvToPurchase.ShowDialog();
                               
                                // method used to update manual calculation from non calculation data description
                                // grid for Purchase order data generation
                                foreach (DataRow dr in dsUnProcess.Tables[0].Rows)
                                {
                                    if (SwilConvert.ToBoolean(dr["Select"]) == true)
                                    {
                                        long ProductID = SwilConvert.ToInt64(dr["FKProdID"]);
                                        long LocationID;
                                        // Lines are matched on product and location; when the
                                        // leftover table has no FKLocationID column the user's
                                        // default location is used for the match.
                                        if (dsUnProcess.Tables[0].Columns.Contains("FKLocationID"))
                                        {
                                            LocationID = SwilConvert.ToInt64(dr["FKLocationID"]);
                                        }
                                        else
                                        {
                                            LocationID = SystemClass.General.gblIntUserDefLocationID;
                                        }
                                        // Only lines not in ModeForm 2 count, and only the first
                                        // match is updated; a ticked leftover with no matching
                                        // line is skipped.
                                        drDetail[] selectedDetail = dsPurchaseOrderBook.Detail.GetSelectedRows("FKProdID = " + ProductID + " And FKLocationID = " + LocationID + " And ModeForm <> 2");
                                        if (selectedDetail.Length > 0)
                                        {
                                            // A quantity of zero or less is stored as 0, so for
                                            // example -3 becomes 0 and a typed 5 stays 5.
                                            if (SwilConvert.ToDecimal(dr["Qty"]) > 0)
                                            {
                                                selectedDetail[0].Qty = SwilConvert.ToDecimal(dr["Qty"]);
                                               
                                            }
                                            else
                                            {
                                               selectedDetail[0].Qty = 0;
                                            }
                                            // The vendor follows the mode: S uses the vendor
                                            // picked in the report, B the leftover row's first
                                            // listed vendor (FKVendorID0 and Vendor0), and L its
                                            // FKVendorID and Vendor columns.
                                            if (RepMode == 'S')
                                            {
                                                selectedDetail[0].FKPartyID = VendorID;
                                                selectedDetail[0].PartyName = VendorName;
                                            }
                                            else if (RepMode == 'B')
                                            {
                                                selectedDetail[0].FKPartyID = SwilConvert.ToInt64(dr["FKVendorID0"]);
                                                selectedDetail[0].PartyName = SwilConvert.ToString(dr["Vendor0"]);
                                            }
                                            else
                                            {
                                                selectedDetail[0].FKPartyID = SwilConvert.ToInt64(dr["FKVendorID"]);
                                                selectedDetail[0].PartyName = SwilConvert.ToString(dr["Vendor"]);
                                            }
                                            // Each adjusted line gets the report's header text as
                                            // its remarks.
                                            selectedDetail[0].Remarks = objfrmReorderReport.HeaderText;
                                        }
                                    }
                                }
                            }
                            // Recalculates Detail expressions for the P type after all merges and
                            // manual fixes, so amounts reflect the final quantities.
                            objwsGeneral.wsCalculateExpression(dsPurchaseOrderBook, "Detail", 'P');
                        }
                    }
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmPurchaseOrderBook_btnAutoGenerate_Click");
                }
                // The cursor is restored after the catch, so it returns to normal even when a step
                // throws.
                this.Cursor = Cursors.Default;
            }
            private void rbtnOrderToVendor_Click(object sender, System.EventArgs e)
            {
                OrderToVendor();
            }
            /// <summary>
            /// Sends the selected lines to vendors: the vendor-required flag is sent to the service
            /// before ValidData, and only when at least one line has Select set does the service
            /// place the order and the form reload; otherwise the OneRec message appears.
            /// </summary>
            private void OrderToVendor()
            {
                IsNecessaryVendor = true;
                objWsPurOrdBook.wsSetParameterValue(IsNecessaryVendor);
                if (ValidData())
                {
                    drDetail[] drInvDtl = dsPurchaseOrderBook.Detail.GetSelectedRows("Select = 1");
                    if (drInvDtl.Length > 0)
                    {
                        objWsPurOrdBook.wsOrderBookAddUpd();
                        this.SetForm(nUID, FKSeriesID);
                    }
                    else
                        SystemClass.GlobalError.Show("OneRec", "Purchase OrderBook", MessageBoxButtons.OK);
                }
            }
            private void rbtnOrderProducts_Click(object sender, System.EventArgs e)
            {
                OrderdProducts();
            }
            /// <summary>
            /// Opens the ordered products popup for this series and UID and reloads the form after
            /// it closes, so changes made there show in the grid.
            /// </summary>
            private void OrderdProducts()
            {
                OrderdProductPopUp objProd = new OrderdProductPopUp(this, FKSeriesID, nUID);
                objProd.ShowDialog();
                this.SetForm(nUID, FKSeriesID);
            }
            private void rbtnChangeVendor_Click(object sender, System.EventArgs e)
            {
                ChangeVendor();
            }
            /// <summary>
            /// Saves current edits first through BaseSave so the change vendor popup works on
            /// stored lines, then reloads after the popup closes.
            /// </summary>
            private void ChangeVendor()
            {
                BaseSave(false, false, false);
                    ChangeVendorPopUp frmChangeVendor = new ChangeVendorPopUp(this, FKSeriesID, nUID);
                    frmChangeVendor.ShowDialog();
                    this.SetForm(nUID, FKSeriesID);
            }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            SetOkClick();
        }
        /// <summary>
        /// Closes the invoice-mode dialog only when ValidData passes; IsCancel stays false, so the
        /// caller can treat the close as a confirmation.
        /// </summary>
        private void SetOkClick()
        {
            bool IsValidData = this.ValidData();
            if (IsValidData) {
                Close();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsCancel = true;
            Close();
        }
        /// <summary>
        /// Sets Select on every Detail row to the check box value, whether or not the row is
        /// visible, unlike the header click, which skips hidden rows.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (VelveMex.DataSets.drDetail drInvPur in dsPurchaseOrderBook.Detail.Rows)
            {
                drInvPur["Select"] = chkSelectAll.Checked;
            }
        }
        /// <summary>
        /// Saves without requiring a vendor: clears the vendor flag on the service, calls the base
        /// save with SetNewForm forced to false, reloads the same series and UID, and returns the
        /// base result.
        /// </summary>
        public override bool BaseSave(bool FromDraft, bool SetNewForm,bool ShowSchedule)
        {
            bool retvalue = false;
            IsNecessaryVendor = false;
            objWsPurOrdBook.wsSetParameterValue(IsNecessaryVendor);

            retvalue= base.BaseSave(FromDraft,false,ShowSchedule);
            this.SetForm(nUID, FKSeriesID);
            return retvalue;
        }

       
        #region form Events
        /// <summary>
        /// Base key handling runs first, then Alt alone with U, D, T or C runs auto generate,
        /// ordered products, order to vendor or change vendor; any Ctrl or Shift with Alt is
        /// ignored here.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            base.OnKeyDown(e);
            if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.U)
            {
                    AutoGenerate();
            }
            else if(e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.D)
            {
                    OrderdProducts();
            }
            else if(e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.T)
            {
                    OrderToVendor();
            }
            else if(e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.C)
            {
                    ChangeVendor();
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Prints or previews lines in the chosen date range: sets the per-vendor page break, picks
        /// the Return or Detail table, copies matching rows into a clone of the dataset, attaches
        /// the company header, then prints copies or shows a preview. An empty result or a reversed
        /// date range shows a message instead.
        /// </summary>
        public override void SetPrintData(bool IsPrintPreview, string AttachmentType)
        {
            DataRow[] dr;
            string strTableName;
            string strCompanyName = "";
            string strAliasName = "";
            DataSet NewDs = dsPurchaseOrderBook.Clone();
            foreach (Section section in objReport.c1Report1.Sections)
            {
                if (section.Name == "Vendor_Footer")
                {
                    if (rchkPageBreak.Checked == true)
                    {
                        objReport.c1Report1.Sections["Vendor_Footer"].ForcePageBreak = ForcePageBreakEnum.After;
                    }
                    else
                    {
                        objReport.c1Report1.Sections["Vendor_Footer"].ForcePageBreak = ForcePageBreakEnum.None;
                    }
                }
            }

            // From and to dates may be equal; only a from date later than the to date is rejected
            // with the ValRange message.
            if (dtpFromDate.Value <= dtpToDate.Value)
            {

                if (rchkOrderedProducts.Checked == true)
                {
                  
                    strTableName = dsPurchaseOrderBook.Return.TableName;
                    objReport.c1Report1.Sections.Header.Fields["titleLbl"].Text = "ORDERED TO VENDOR(From " + SystemClass.General.SetDate(dtpFromDate.Value) + " Upto " + SystemClass.General.SetDate(dtpToDate.Value) + ")";
                }
                else
                {
                   
                    strTableName = dsPurchaseOrderBook.Detail.TableName;
                    objReport.c1Report1.Sections.Header.Fields["titleLbl"].Text = "ORDER BOOK(From " + SystemClass.General.SetDate(dtpFromDate.Value) + " Upto " + SystemClass.General.SetDate(dtpToDate.Value) + ")";
                }
                if (strFilterParty != null)
                {
                    // The upper bound is the day after the to date with a strict less-than, so
                    // every time on the to date is included; for a range from day D1 to day D2,
                    // rows qualify from midnight of D1 up to but not including midnight of D2 plus
                    // one.
                    dr = ((BrironexDataSet)dsPurchaseOrderBook).Tables[strTableName].Select("FKPartyID In (" + strFilterParty + ") And EntryDate>= '" + dtpFromDate.Value.Date + "' and EntryDate< '" + dtpToDate.Value.Date.AddDays(1) + "'");
                }
                else
                {
                    dr = ((BrironexDataSet)dsPurchaseOrderBook).Tables[strTableName].Select("EntryDate>= '" + dtpFromDate.Value.Date + "' and EntryDate< '" + dtpToDate.Value.Date.AddDays(1) + "'");
                }
                if (dr.Length > 0)
                {
                    foreach (DataRow drow in dr)
                    {
                        // Matching rows are copied into the cloned dataset so the report sees only
                        // filtered rows while the form's tables are left untouched.
                        DataRow one = NewDs.Tables[strTableName].NewRow();
                        one.ItemArray = drow.ItemArray;
                        NewDs.Tables[strTableName].Rows.Add(one);
                    }
                    DataSet dscompany = objwsGeneral.wsGetReportsHeader();
                    objReport.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = dscompany.Tables[0];
                
                    objReport.c1Report1.DataSource.Recordset = NewDs.Tables[strTableName];
                    
                    objWsPurOrdBook.wsGetTableNCol(ref strCompanyName, ref strAliasName);

                    // Series and ID for printing come from the first copied row, which exists
                    // because this branch runs only when rows matched.
                    long SeriesID = SwilConvert.ToInt64(NewDs.Tables[strTableName].Rows[0]["FKSeriesID"]);
                    long UID = SwilConvert.ToInt64(NewDs.Tables[strTableName].Rows[0]["ID"]);
                    if (IsPrintPreview == false)
                    {
                        // For several copies the report prints once per copy, each time after
                        // writing the copy number into every row of the clone's first table; a
                        // single copy prints once with the form's page length.
                        if (NoOfCopies > 1)
                        {
                            for (int c = 1; c <= NoOfCopies; c++)
                            {
                                foreach (DataRow dr1 in NewDs.Tables[0].Rows)
                                {
                                    dr1["CopyNo"] = c;
                                }
                                objReport.c1Report1.DataSource.Recordset = NewDs.Tables[strTableName];
                                objReport.MethodPrint(strCompanyName, strAliasName, UID, SeriesID, (int)NoOfCopies, "");
                            }
                        }
                        else
                        {
                            objReport.MethodPrint(strCompanyName, strAliasName, UID, SeriesID, (int)NoOfCopies, this.PageLength, "");
                        }
                        // Printing returns here, so the preview below runs only when
                        // IsPrintPreview is true.
                        return;
                    }
                    objReport.MethodPreview();
                    objReport.ShowDialog();
                }
                else
                {
                    // With no matching rows the message depends on the request: NoPrevw for
                    // preview, PrintData for print.
                    if (IsPrintPreview == true)
                    {
                        SystemClass.GlobalError.Show("NoPrevw", this.Text, MessageBoxButtons.OK);
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("PrintData", this.Text, MessageBoxButtons.OK);
                    }
                }
            }
            else
            {
                SystemClass.GlobalError.Show("ValRange", "Order Book", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// When a product was passed in, focuses its line for the stored location, creating it with
        /// product details from the service if absent, and moves the grid to that row; a
        /// SearchProductID of zero or less does nothing.
        /// </summary>
        public override void SetSearchCondition()
        {
            if (SearchProductID > 0)
            {
                drDetail drInvDtl;
                drDetail[] searchData = dsPurchaseOrderBook.Detail.GetSelectedRows("FKProdID=" + SearchProductID + " And FKLocationID=" + SearchLocationID);
                if (searchData.Length > 0)
                {
                    drInvDtl = searchData[0];
                }
                else
                {
                    drInvDtl = dsPurchaseOrderBook.Detail.GetNewRow();
                    drInvDtl.FKProdID = SearchProductID;
                    drInvDtl.FKLocationID = SearchLocationID;
                    objWsPurOrdBook.wsGetSetProductDtails(drInvDtl, false);
                    dsPurchaseOrderBook.Detail.Rows.Add(drInvDtl);
                }
                ucDetail.dgInvDtl.Focus();
                // The row index is looked up after any add, so the grid lands on the new line as
                // well as on an existing one.
                ucDetail.dgInvDtl.Row = ucDetail.dgInvDtl.RowIndex = dsPurchaseOrderBook.Detail.Rows.IndexOf(drInvDtl);
                
            }
        }

        /// <summary>
        /// Opens the shortcut key list as an owned window at the form's right side: 340 pixels left
        /// of the right edge at y 80, sized 330 by 380. For a form at x 10 and width 1010 it opens
        /// at x 680.
        /// </summary>
        public override void BaseShortCutKeys() {
            Dravevo.CommonUI.frmShortcutKeys objShortcutKeys = new Dravevo.CommonUI.frmShortcutKeys(this.Location.X + this.Size.Width - 340, 80, 330, 380, 'T', 'B', SwilConvert.ToString(this.Tag));
            objShortcutKeys.Owner = this;
            objShortcutKeys.Show();
        }

        /// <summary>
        /// Disposes the components container, which holds the controls created with it, then lets
        /// the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's fixed 1010 by 650 client size and title with scaling off; controls are
        /// built later in CreateControls, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmPurchaseOrderBook";
            this.Text = "Purchase Order Book";
            this.ResumeLayout(false);
        }
    }
}
