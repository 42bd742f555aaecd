/*
 * Maintains one promotion record on a Windows Forms screen: who it covers (a sales customer or a
 * purchase vendor, plus a location), what qualifies (a product with quantity and unit, a marketing
 * group with an amount, or an invoice value), what is given (free product or quantity, discounts,
 * points or a billing head amount) and an optional date and time window. CreateControls builds the
 * controls in code and wires their events. SetFormLoad translates captions, binds controls to the
 * Promotion_Mas row through bsBase and fills the fixed lists. ReadData prepares row 0 for add or
 * edit, then FillDataInControls and PromoApplyOnChange bring the layout in line with that row.
 * Changing Apply On rebuilds the promotion list, changing the promotion runs PromotionValueChanged
 * to swap the overlapping value controls, and FillDataTable writes the unbound values back into
 * the same row.
 */
using System;
using System.Windows.Forms;
using Dravevo.Base;
using SystemClass;
using ZenroLor;
using VelveMex.DataSets;
using System.Data;
using GeneralClass;

namespace Dravevo.Sale
{
    /// <summary>
    /// Row 0 of dsPromotion.Promotion_Mas holds the record being edited, and bindings, event
    /// handlers and FillDataTable all read and write that one row, so adding or reordering rows
    /// changes what these methods see.
    /// </summary>
    public class frmSalesPromotion : frmBaseFormView
    {
        /// <summary>
        /// Container that CreateControls creates and passes to the label, group box and radio
        /// button constructors; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Typed dataset taken from the web service object in CreateControls and also assigned to
        /// dsBase; its Promotion_Mas table is the binding source's data.
        /// </summary>
        dsPromotions dsPromotion;
        private BrironexGroupBox gbPromo;
        private BrironexLabel lblParty;
        private BrironexGroupBox gbPromoApplyOn;
        private BrironexTextBox txtFreeQtyValue;
        private BrironexLabel lblQtyValue;
        private BrironexComboBox cboFreeQtyUnit;
        private BrironexLabel lblFreeQtyUnit;
        private BrironexTextBox txtPromotionQty;
        private BrironexLabel lblPromotionValue;
        /// <summary>
        /// Free product combo; cboPromoProd_ValueChange gives it an ExcludeProduct id and its own
        /// value change reloads the free quantity units.
        /// </summary>
        private Custom_Controls.cboProduct cboPromotionProd;
        private BrironexLabel lblPromotionProd;
        private BrironexComboBox cboPromotion;
        private BrironexLabel lblPromotion;
        /// <summary>
        /// Qualifying product combo; its choice drives the unit list, the lot list and the product
        /// kept out of the free product list.
        /// </summary>
        private Custom_Controls.cboProduct cboPromoProd;
        private BrironexTextBox txtPromoQualifyQty;
        private BrironexLabel lblUnit;
        private BrironexComboBox cboUnit;
        private BrironexLabel lblPromoQualifyQty;
        private BrironexLabel lblPromoProd;
        private BrironexLabel lblStar2;
        private BrironexLabel lblStar3;
        private BrironexComboBox cboPromoApplyOn;
        /// <summary>
        /// The customer combo and the vendor combo are created at the same position, and only one
        /// of them is meant to show at a time.
        /// </summary>
        private Custom_Controls.cboCustomer cboCustomer;
        private Custom_Controls.cboMarketing cboPromoMkt;
        private BrironexLabel lblPromoMkt;
        private BrironexLabel lblPromoQualifyAmt;
        private BrironexTextBox txtPromoQualifyAmt;
        private Custom_Controls.cboBillingHead cboBillingHead;
        private BrironexLabel lblBillingHead;
        private BrironexLabel lblPromotionAmt;
        private BrironexTextBox txtPromotionValue;
        private BrironexTextBox txtPromotionCashPer;
        private BrironexLabel lblDiscount;
        private BrironexLabel lblFreeQtyTool;
        /// <summary>
        /// The two radio buttons set PromotionDuring to 'P' or 'S' when FillDataTable runs, and
        /// they switch which party combo is shown.
        /// </summary>
        private BrironexRadioButton optPurchase;
        private BrironexRadioButton optSales;
        private BrironexGroupBox gbDateRange;
        private BrironexLabel brironexLabel2;
        private BrironexLabel brironexLabel1;
        private BrironexDateTimePicker dtpPromoDateFrom;
        private BrironexDateTimePicker dtpPromoDateUpto;
        private BrironexGroupBox gbTimeRange;
        private BrironexLabel lblTimeFrom;
        private BrironexTimePicker dtpFromTime;
        private BrironexLabel lblToTime;
        private BrironexTimePicker dtpToTime;
        private Custom_Controls.cboVendor cboVendor;
        private Custom_Controls.cboLocation cboLocation;
        private BrironexLabel lblLocation;
        private BrironexLabel lblPromoApplyOn;
        private BrironexLabel lblLot;
        private Custom_Controls.cboLot cboLot;

        /// <summary>
        /// Both unit fill methods call wsGetUniqueData on this object and then read its dsProduct,
        /// so the data they read is whatever the latest call left there.
        /// </summary>
        wsTrekkerWinServices.wsProductMaster objProduct = new wsTrekkerWinServices.wsProductMaster();
        /// <summary>
        /// The caption fields start as English text and are replaced by translated text in
        /// SetFormLoad; the list fills use them only as display text, while the value keys stay
        /// fixed strings or characters.
        /// </summary>
        string ProdName = "Product";
        string MarketingName = "Marketing Group";
        string InvoiceName = "Invoice Value";
        string TradeDiscount = "Trade Discount (%)";
        string FreeProduct = "Free Product";
        string FreeQty = "Free Qty.";
        /// <summary>
        /// The field initializer builds this caption when the form object is created, so later
        /// changes to gblstrHomeCurrencyName don't reach this text.
        /// </summary>
        string SchemeDiscountRsUnit = "Scheme Discount (" + SystemClass.General.gblstrHomeCurrencyName + "/Unit)";
        string SchemeDiscount = "Scheme Discount (%)";
        string LotDisc = "Lot Discount";
        string LotDiscount = "Lot Discount (%)";
        string FreePoints = "Free Points";
        /// <summary>
        /// Used as the display text of the Billing Head item that PromoApplyOnChange adds for
        /// invoice promotions.
        /// </summary>
        string BillingHead = "Billing Head";

        #region Dispose
        /// <summary>
        /// Releases the components container only on an explicit dispose, not from a finalizer, and
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Sets only the base form's sizes, layout flags and help topics; the promotion controls
        /// are built afterwards by CreateControls, and the BeginInit and EndInit calls bracket the
        /// changes made to the four base components.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            this.hlpBase.SetHelpTopic(this.bsBase, (C1.Win.C1DynamicHelp.MapItem)null);
            this.hlpBase.SetHelpTopic(this.errRemark, (C1.Win.C1DynamicHelp.MapItem)null);
            this.rbnBase.Size = new System.Drawing.Size(517, 156);
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            this.gbBase.Size = new System.Drawing.Size(517, 472);
            this.slBase.SetAutoResize(this, false);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(510, 472);
            this.hlpBase.SetHelpTopic(this, (C1.Win.C1DynamicHelp.MapItem)null);
            this.Margin = new System.Windows.Forms.Padding(10, 7, 10, 7);
            this.Name = "frmSalesPromotion";
            this.Tag = "207";
            this.Text = "Promotion Master";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region New Contructor
        /// <summary>
        /// InitializeComponent runs before CreateControls because CreateControls adds its controls
        /// into gbBase, which InitializeComponent has already sized; nUID keeps its default value
        /// here.
        /// </summary>
        public frmSalesPromotion()
        {
            InitializeComponent();

            CreateControls();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// nUID is stored before CreateControls runs; FormID is read later from the form's Tag
        /// property, which InitializeComponent sets.
        /// </summary>
        public frmSalesPromotion(object Tag, long nUID)
        {
            InitializeComponent();
            this.nUID = nUID;
            CreateControls();
        }

        #endregion

        #region CreateControls
        /// <summary>
        /// Builds each promotion control with a fixed position, nests the controls in group boxes
        /// and wires the handlers; the controls get their data bindings only later, in SetFormLoad.
        /// </summary>
        public override void CreateControls()
        {
            // The web service object supplies both the dataset and the unique column that the base
            // form works with.
            this.objwsBase = new wsTrekkerWinServices.wsSalesPromotion();
            // dsBase and dsPromotion point to the same dataset that belongs to the web service, so
            // edits made through bsBase land in Promotion_Mas.
            dsBase = dsPromotion = ((wsTrekkerWinServices.wsSalesPromotion)objwsBase).dsPromotion;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)(wsTrekkerWinServices.wsSalesPromotion)objwsBase).UniqueColumn;

            // bsBase is replaced with a new binding source after InitializeComponent has started
            // and ended the first one's initialization, and every binding made in SetFormLoad uses
            // this new instance.
            bsBase = new BrironexBindingSource();
            bsBase.DataSource = this.dsPromotion.Promotion_Mas;

            // Every constructor below that takes components receives this instance, so it has to
            // be created before the labels and group boxes.
            components = new System.ComponentModel.Container();

            #region Bottom Frame
            // Child index 0 is the front of the z-order, so gbBase and the controls later added to
            // it are not covered by the other base controls.
            this.Controls.SetChildIndex(this.gbBase, 0);

            // Sales is created checked, so the sales layout is the starting state before any
            // record is read.
            optSales = new ZenroLor.BrironexRadioButton(components, 10, 15, 61, 21, "Sales", "optSales", 1, true, true);
            // Purchase starts unchecked with tab index 2, which puts it after Sales in tab order.
            optPurchase = new ZenroLor.BrironexRadioButton(components, 78, 15, 83, 21, "Purchase", "optPurchase", 2, true, false);

            #region Date/Time-Range
            // The time group sits in the same column as the date group (x 255), below it at y 99,
            // compared with y 40 for the date group.
            gbTimeRange = new ZenroLor.BrironexGroupBox(components, 255, 99, 248, 53, "Time", "gbTimeRange", 5, true);

            lblToTime = new ZenroLor.BrironexLabel(components, 129, 23, 25, 16, "To", "lblToTime");
            lblTimeFrom = new ZenroLor.BrironexLabel(components, 3, 23, 39, 16, "From", "lblTimeFrom");

            gbDateRange = new ZenroLor.BrironexGroupBox(components, 255, 40, 248, 53, "Date", "gbDateRange", 4, true);
            brironexLabel1 = new ZenroLor.BrironexLabel(components, 3, 23, 39, 16, "From", "brironexLabel1");
            brironexLabel2 = new ZenroLor.BrironexLabel(components, 129, 23, 25, 16, "To", "brironexLabel2");
            // The time pickers are not created through a position constructor, so Location and
            // Size are set one by one; their "HH:mm" format is applied in SetFormLoad.
            dtpToTime = new ZenroLor.BrironexTimePicker();
            this.dtpToTime.Location = new System.Drawing.Point(155, 21);
            this.dtpToTime.Size = new System.Drawing.Size(85,20);
            dtpFromTime = new ZenroLor.BrironexTimePicker();
            this.dtpFromTime.Size = new System.Drawing.Size(85, 20);
            this.dtpFromTime.Location = new System.Drawing.Point(41, 21);
            // Tab indexes 1 and 2 within the date group put the From picker before the Upto
            // picker.
            dtpPromoDateUpto = new BrironexDateTimePicker(155, 21, 85, 21, "dtpPromoDateUpto", 2, true);
            dtpPromoDateFrom = new BrironexDateTimePicker(41, 21, 85, 21, "dtpPromoDateFrom", 1, true);

            #endregion

            #region Party
            lblLocation = new ZenroLor.BrironexLabel(components, 5, 22, 68, 16, "Location", "lblLocation");
            cboLocation = new Custom_Controls.cboLocation(73, 19, 158, 23, "cboLocation", 1, true);
            // The party label is created with empty text, and ReadData, FillDataInControls or the
            // radio handlers later set it to Customer or Vendor.
            lblParty = new ZenroLor.BrironexLabel(components, 5, 52, 65, 16, "", "lblParty");

            // Vendor and customer share position (73, 49) and tab index 2, so the layout decides
            // which one shows by using Visible and BringToFront.
            cboVendor = new Custom_Controls.cboVendor(73, 49, 158, 23, "cboVendor", 2, true);
            cboCustomer = new Custom_Controls.cboCustomer(73, 49, 158, 23, "cboCustomer", 2, true);
            #endregion

            #region Promotion-Type
            //Apply-On
            this.lblStar2 = new BrironexLabel(components, 1, 78, "lblStar2",true);
            this.lblPromoApplyOn = new BrironexLabel(components, 8, 83, 65, 18, "Apply On", "lblPromoApplyOn");
            this.cboPromoApplyOn = new BrironexComboBox(73, 80, 158, 23, "cboPromoApplyOn", 3, true);
            #endregion
         
            #region Promotion
            // gbPromo has an empty caption and holds the location, party and Apply On controls;
            // the qualifying and promotion fields go into gbPromoApplyOn.
            gbPromo = new BrironexGroupBox(components, 3, 40, 241, 115, "", "gbPromo", 3, true);
            #region Promo-Left
            lblPromoProd = new BrironexLabel(components, 3, 29, 80, 17, "Product", "lblPromoProd");//Product or (Marketing)
            // Tab index 1 makes the qualifying product the first stop inside the group that holds
            // it.
            cboPromoProd = new Custom_Controls.cboProduct(105, 26, 145, 21, "cboPromoProd", 1, true);
          
            lblPromoQualifyQty = new BrironexLabel(components, 3, 59, 93, 18, "Qualifying Qty.", "lblPromoQualifyQty");
            txtPromoQualifyQty = new BrironexTextBox(105, 56, 60, 22, "txtPromoQualifyQty", 2, true);
            lblUnit = new BrironexLabel(components, 168, 59, 31, 16, "Unit", "lblUnit");
            // Its items are the product's Unit1 and Unit2, loaded by FillUnitCombo with the hidden
            // keys "1" and "2".
            cboUnit = new BrironexComboBox(200, 56, 50, 21, "", 3, true);

            #endregion

            # region Promo-Right
            // The right-hand column puts labels at x 260 and inputs at x 357 inside
            // gbPromoApplyOn.
            lblStar3 = new BrironexLabel(components, 250, 24, "lblStar3", true);
            lblPromotion = new BrironexLabel(components, 260, 29, 69, 16, "Promotion", "lblPromotion");
            cboPromotion = new BrironexComboBox(357, 26, 140, 21, "cboPromotion", 4, true);
            
            // The discount, promotion amount, free product and billing head pairs all share the
            // spot (260, 59) and (357, 56), so PromotionValueChanged has to hide every pair except
            // the one it shows.
            lblDiscount = new BrironexLabel(components, 260, 59, 83, 16, "Discount (%)", "lblDiscount");
            // Only the discount box is left visible at creation, and this matches the Trade
            // Discount (%) default that ReadData gives a new record.
            this.txtPromotionCashPer = new BrironexTextBox(357, 56, 70, 22, "txtPromotionCashPer", 5, true);
           
            lblPromotionAmt = new BrironexLabel(components, 260, 59, 95, 16, "Promotion Amt", "lblPromotionAmt");
            lblPromotionAmt.Visible = false;
            this.txtPromotionValue = new BrironexTextBox(357, 56, 70, 22, "txtPromotionValue", 5, true);
            txtPromotionValue.Visible = false;

            lblPromotionProd = new BrironexLabel(components, 260, 59, 85, 16, "Free Product", "lblPromotionProd");
            lblPromotionProd.Visible = false;
            cboPromotionProd = new Custom_Controls.cboProduct(357, 56, 140, 21, "cboPromotionProd", 5, true);
            cboPromotionProd.Visible = false;
            
            // The free quantity line starts on row 89, under the free product line;
            // PromotionValueChanged moves it to row 59 for Free Qty, where no free product line
            // shows.
            lblPromotionValue = new BrironexLabel(components, 260, 89, 62, 16, "Free Qty.", "lblPromotionValue");
            lblPromotionValue.Visible = false;
            this.txtPromotionQty = new BrironexTextBox(357, 86, 59, 22, "txtPromotionQty", 6, true);
            txtPromotionQty.Visible = false;
            // The free unit combo sits right of the free quantity box on the same row and is
            // loaded by FillFreeQtyUnitCombo.
            lblFreeQtyUnit = new BrironexLabel(components, 417, 89, 31, 16, "Unit", "lblFreeQtyUnit");
            lblFreeQtyUnit.Visible = false;
            cboFreeQtyUnit = new BrironexComboBox(449, 86, 50, 21, "cboFreeQtyUnit", 7, true);
            cboFreeQtyUnit.Visible = false;
            // The Free Qty Value line is the lowest row at y 119 and shows only for Free Product.
            lblQtyValue = new BrironexLabel(components, 260, 119, 93, 16, "Free Qty Value", "lblQtyValue");
            lblQtyValue.AutoSize = true;
            lblQtyValue.Visible = false;
            this.txtFreeQtyValue = new BrironexTextBox(357, 116, 70, 22, "txtFreeQtyValue", 8, true);
            txtFreeQtyValue.Visible = false;

            // Hint line under the qualifying fields; PromoApplyOnChange sets its text for product
            // promotions and blanks it for marketing and invoice.
            lblFreeQtyTool = new BrironexLabel(components, 3, 125, 255, 18, "(Free qty unit same as qualifying qty unit)", "lblFreeQtyTool");
            lblFreeQtyTool.Font = new System.Drawing.Font("Microsoft Sans Serif",9);
            lblFreeQtyTool.Visible = false;

            // The marketing group pair uses the same spot as the product pair (x 3 and 105, y 29
            // and 26) and takes its place when Apply On is M.
            lblPromoMkt = new BrironexLabel(components, 3, 29, 107, 18, "Marketing Group", "lblPromoMkt");
            lblPromoMkt.Visible = false;
            cboPromoMkt = new Custom_Controls.cboMarketing(105, 26, 140, 21, "cboPromoMkt", 1, true);
            cboPromoMkt.Visible = false;
            // Qualifying amount starts at y 62; PromoApplyOnChange moves it to y 59 for marketing
            // and up to y 29 for invoice, where no marketing combo sits above it.
            lblPromoQualifyAmt = new BrironexLabel(components, 3, 62, 95, 18, "Qualifying Amt", "lblPromoQualifyAmt");
            lblPromoQualifyAmt.Visible = false;
            this.txtPromoQualifyAmt = new BrironexTextBox(105, 59, 70, 21, "txtPromoQualifyAmt", 2, true);
            txtPromoQualifyAmt.Visible = false;

            // Billing head shares the discount spot; for invoice promotions PromoApplyOnChange
            // moves the amount box down to (357, 86) so that both can show together.
            lblBillingHead = new BrironexLabel(components, 260, 59, 95, 18, "Billing Head", "lblBillingHead");
            lblBillingHead.Visible = false;
            cboBillingHead = new Custom_Controls.cboBillingHead(357, 56, 140, 21, "cboBillingHead", 4, true);
            cboBillingHead.Visible = false;
            #endregion
            #region Promotion-Apply-On
            // This group, captioned Promotion, holds both the qualifying controls on the left and
            // the promotion controls on the right.
            gbPromoApplyOn = new BrironexGroupBox(components, 3, 160, 504, 155, "Promotion", "gbPromoApplyOn", 6, true);
            // The lot pair shows only for product promotions, and PromotionValueChanged enables it
            // only for Free Qty and Scheme Discount (%).
            lblLot = new BrironexLabel(components, 3, 89, 93, 16, "Lot", "lblLot");
            cboLot = new Custom_Controls.cboLot(105,86,85,21,"cboLot",7,true);
            #endregion

            
            #endregion
            // Controls added earlier sit in front of later ones in the same parent, which decides
            // which control shows when two visible controls overlap.
            gbPromoApplyOn.Controls.Add(this.lblFreeQtyTool);
            gbPromoApplyOn.Controls.Add(this.lblDiscount);
            gbPromoApplyOn.Controls.Add(this.txtPromotionCashPer);
            gbPromoApplyOn.Controls.Add(this.txtPromotionValue);
            gbPromoApplyOn.Controls.Add(this.lblPromotionAmt);
            gbPromoApplyOn.Controls.Add(this.lblBillingHead);
            gbPromoApplyOn.Controls.Add(this.cboBillingHead);
            gbPromoApplyOn.Controls.Add(this.txtPromoQualifyAmt);
            gbPromoApplyOn.Controls.Add(this.lblPromoQualifyAmt);
            gbPromoApplyOn.Controls.Add(this.lblPromoMkt);
            gbPromoApplyOn.Controls.Add(this.cboPromoMkt);
            gbPromoApplyOn.Controls.Add(this.lblStar3);
            gbPromoApplyOn.Controls.Add(this.txtFreeQtyValue);
            gbPromoApplyOn.Controls.Add(this.lblQtyValue);
            gbPromoApplyOn.Controls.Add(this.cboFreeQtyUnit);
            gbPromoApplyOn.Controls.Add(this.lblFreeQtyUnit);
            gbPromoApplyOn.Controls.Add(this.txtPromotionQty);
            gbPromoApplyOn.Controls.Add(this.lblPromotionValue);
            gbPromoApplyOn.Controls.Add(this.cboPromotionProd);
            gbPromoApplyOn.Controls.Add(this.lblPromotionProd);
            gbPromoApplyOn.Controls.Add(this.cboPromotion);
            gbPromoApplyOn.Controls.Add(this.lblPromotion);
            gbPromoApplyOn.Controls.Add(this.cboPromoProd);
            gbPromoApplyOn.Controls.Add(this.txtPromoQualifyQty);
            gbPromoApplyOn.Controls.Add(this.lblUnit);
            gbPromoApplyOn.Controls.Add(this.cboUnit);
            gbPromoApplyOn.Controls.Add(this.lblPromoQualifyQty);
            gbPromoApplyOn.Controls.Add(this.lblPromoProd);
            gbPromoApplyOn.Controls.Add(this.lblLot);
            gbPromoApplyOn.Controls.Add(this.cboLot);

            gbPromo.Controls.Add(this.lblPromoApplyOn);
            gbPromo.Controls.Add(this.cboLocation);
            gbPromo.Controls.Add(this.lblLocation);
            // cboCustomer is added before cboVendor, so if both are visible the customer combo
            // covers the shared spot until BringToFront changes the order.
            gbPromo.Controls.Add(this.cboCustomer);
            gbPromo.Controls.Add(this.cboPromoApplyOn);
            gbPromo.Controls.Add(this.lblStar2);
            gbPromo.Controls.Add(this.lblParty);
            gbPromo.Controls.Add(this.cboVendor);
            gbDateRange.Controls.Add(this.brironexLabel2);
            gbDateRange.Controls.Add(this.brironexLabel1);
            gbDateRange.Controls.Add(this.dtpPromoDateFrom);
            gbDateRange.Controls.Add(this.dtpPromoDateUpto);
            gbTimeRange.Controls.Add(this.lblTimeFrom);
            gbTimeRange.Controls.Add(this.dtpFromTime);
            gbTimeRange.Controls.Add(this.lblToTime);
            gbTimeRange.Controls.Add(this.dtpToTime);
            // Both radio buttons go into gbBase, outside the three inner group boxes.
            this.gbBase.Controls.Add(this.optPurchase);
            this.gbBase.Controls.Add(this.optSales);
            this.gbBase.Controls.Add(this.gbDateRange);
            this.gbBase.Controls.Add(this.gbTimeRange);
            this.gbBase.Controls.Add(this.gbPromo);
            this.gbBase.Controls.Add(this.gbPromoApplyOn);
            // The ValueChange handlers read or write Promotion_Mas[0], so the table needs a row by
            // the time any of them fires.
            cboPromoApplyOn.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboPromoApplyOn_ValueChange);
            cboPromotion.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboPromotion_ValueChange);
            cboPromotionProd.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboPromotionProd_ValueChange);
            cboPromoProd.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboPromoProd_ValueChange);
            // These EnabledChanged handlers move the matching party combo to the front of the
            // shared spot.
            cboCustomer.EnabledChanged += new EventHandler(cboCustomer_EnabledChanged_1);
            cboVendor.EnabledChanged += new EventHandler(cboVendor_EnabledChanged);
            // CheckedChanged fires on both checking and unchecking, and each handler applies its
            // own layout without reading Checked.
            optSales.CheckedChanged += new EventHandler(optSales_CheckedChanged);
            optPurchase.CheckedChanged += new EventHandler(optPurchase_CheckedChanged);
            #endregion
            #region DecimalFormat
            // All six numeric boxes, the quantity and percentage boxes included, take their
            // decimal places from the amount round off factor.
            txtPromoQualifyAmt.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            txtPromotionValue.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            txtFreeQtyValue.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            //Promotion
            txtPromoQualifyQty.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            txtPromotionQty.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            txtPromotionCashPer.DecimalPlace = SystemClass.General.gblintAmountRoundOfFactor;
            #endregion
        }
        #endregion

        #region FormLoad
        /// <summary>
        /// Prepares the built controls: picker formats, translated captions, bindings to bsBase
        /// columns and the fixed lists. With OnPropertyChanged, a value reaches the row as soon as
        /// the bound property changes, not when focus leaves the control.
        /// </summary>
        public override void SetFormLoad()
        {
            // Both format properties of each date picker get the global date pattern, so that all
            // of them show the same layout.
            dtpPromoDateFrom.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpPromoDateFrom.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpPromoDateUpto.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpPromoDateUpto.CustomFormat = SystemClass.General.gblstrDateFormat;
            // "HH:mm" is a 24 hour pattern, so 14:30 shows as "14:30", the same shape that
            // FillDataTable stores.
            dtpFromTime.DisplayFormat.CustomFormat = "HH:mm";
            dtpFromTime.CustomFormat = "HH:mm";
            dtpToTime.DisplayFormat.CustomFormat = "HH:mm";
            dtpToTime.CustomFormat = "HH:mm";

            // The captions are translated before the combos are filled, because the list items
            // take their display text from these fields.
            ProdName = UIGeneral.GetLangCaptions(ProdName);
            MarketingName = UIGeneral.GetLangCaptions(MarketingName);
            InvoiceName = UIGeneral.GetLangCaptions(InvoiceName);
            TradeDiscount = UIGeneral.GetLangCaptions(TradeDiscount);
            FreeProduct = UIGeneral.GetLangCaptions(FreeProduct);
            FreeQty = UIGeneral.GetLangCaptions(FreeQty);
            SchemeDiscountRsUnit = UIGeneral.GetLangCaptions(SchemeDiscountRsUnit);
            SchemeDiscount = UIGeneral.GetLangCaptions(SchemeDiscount);
            LotDisc = UIGeneral.GetLangCaptions(LotDisc);
            LotDiscount = UIGeneral.GetLangCaptions(LotDiscount);
            FreePoints = UIGeneral.GetLangCaptions(FreePoints);

            #region Data Binding
            #region Date/shift-Range-Time
            // Only the date pickers are bound; the time pickers go through FillDataTable and
            // FillDataInControls instead.
            dtpPromoDateFrom.DataBindings.Add("Value", bsBase, "PromotionFromDt", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpPromoDateUpto.DataBindings.Add("Value", bsBase, "PromotionToDt", false, DataSourceUpdateMode.OnPropertyChanged, "");
            #endregion
            #region Party
            // Both party combos stay bound at all times, and the code that hides one of them also
            // clears its value.
            cboCustomer.DataBindings.Add("SelectedValue", bsBase, "FKCustomerID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboVendor.DataBindings.Add("SelectedValue", bsBase, "FKVendorID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            #endregion
            cboLocation.DataBindings.Add("SelectedValue", bsBase, "FKLocationID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // The Apply On handler also writes PromotionApplyOn directly as a character, in
            // addition to this binding.
            cboPromoApplyOn.DataBindings.Add("SelectedValue", bsBase, "PromotionApplyOn", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboPromoProd.DataBindings.Add("SelectedValue", bsBase, "FKProdID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboPromoMkt.DataBindings.Add("SelectedValue", bsBase, "FKMktGroupID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // The Promotion column holds the item's value key, such as "Free Qty.", not its
            // translated caption.
            cboPromotion.DataBindings.Add("SelectedValue", bsBase, "Promotion", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboPromotionProd.DataBindings.Add("SelectedValue", bsBase, "FKPromotionProdID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboBillingHead.DataBindings.Add("SelectedValue", bsBase, "FKBillingHeadID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboLot.DataBindings.Add("SelectedValue", bsBase, "FKLotID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // The last argument is the binding's null value, so a null column shows as empty text.
            txtPromoQualifyQty.DataBindings.Add("Text", bsBase, "PromotionApplyQty", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtPromoQualifyAmt.DataBindings.Add("Text", bsBase, "PromotionApplyAmt", false, DataSourceUpdateMode.OnPropertyChanged, "");
            

            // PromotionAmt is typed in the amount box that the per unit scheme discount cases and
            // the Billing Head case show.
            txtPromotionValue.DataBindings.Add("Text", bsBase, "PromotionAmt", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtFreeQtyValue.DataBindings.Add("Text", bsBase, "FreeQtyValue", false, DataSourceUpdateMode.OnPropertyChanged, "");
            
            txtPromotionCashPer.DataBindings.Add("Text", bsBase, "PromotionCashPer", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtPromotionQty.DataBindings.Add("Text", bsBase, "PromotionQty", false, DataSourceUpdateMode.OnPropertyChanged, "");
            #endregion

            #region Filldropdown
            // The billing head combo gets its transaction type before SetDropDown fills it.
            cboBillingHead.TransactionType = "S";
            cboBillingHead.SetDropDown();
            cboLocation.SetDropDown();
            // FillProduct and FillPromotionalProd only set flags on the product combos; the
            // product, party and lot lists are filled in ReadData for an existing record.
            FillPromotionTypeCombo();
            FillPromotionalProd();
            FillProduct();
            cboPromoMkt.SetDropDown();
            // The apply and promotion combos hold string or character keys, so their selected
            // values are not read as integers.
            cboPromoApplyOn.SelectedValueIsInt = false;
            // The product combo's transaction date is the time that SetFormLoad runs.
            cboPromoProd.TrnDate = DateTime.Now;
            cboPromotion.SelectedValueIsInt = false;
            #endregion
        }
        #endregion

        #region ReadData
        /// <summary>
        /// Prepares row 0 for the mode, copies it into the controls and then rebuilds the layout
        /// that depends on Apply On; PromoApplyOnChange reads PromotionApplyOn and PromotionDuring
        /// from the row, so it has to come last.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            // A new record starts as a sales promotion applied on a product with Trade Discount
            // (%), and with every date and time picker empty.
            if (nMode == SystemClass.General.FormMode.Add)
            {
                // The defaults below are written through Promotion_Mas[0], which is this new row
                // only if the table was empty before AddRow.
                drPromotions drNew = dsPromotion.Promotion_Mas.GetNewRow();
                dsPromotion.Promotion_Mas.AddRow(drNew);

                #region Rows
                // 'S' matches the Sales radio button, which is checked on the next line.
                dsPromotion.Promotion_Mas[0].PromotionDuring = 'S';
                optSales.Checked = true;
                lblParty.Visible = true;
                lblParty.Text = "Customer";
                cboCustomer.Visible = true;
                cboVendor.Visible = false;

               
                // With all four pickers empty, FillDataTable stores null for both time columns
                // unless the user picks a time.
                dtpFromTime.ValueIsDbNull = true;
                dtpToTime.ValueIsDbNull = true;
                dtpPromoDateFrom.ValueIsDbNull = true;
                dtpPromoDateUpto.ValueIsDbNull = true;

                //Promo
                dsPromotion.Promotion_Mas[0].PromotionApplyOn = 'P';
                // The default is stored as the key string that PromotionValueChanged switches on.
                dsPromotion.Promotion_Mas[0].Promotion = "Trade Discount (%)";
                #endregion
                FirstControlToFocused = optSales;
            }
            else
            {
                // An existing record needs its unit and party lists filled before
                // FillDataInControls restores the unit text and the party.
                FillUnitCombo();

                // The lot list is filtered by the saved product before it is filled, so the saved
                // lot can appear in it.
                cboLot.FKProdID = dsPromotion.Promotion_Mas[0].FKProdID;
                this.cboLot.SetDropDown();
                this.cboCustomer.SetDropDown();
                this.cboVendor.SetDropDown();
                this.cboPromoProd.SetDropDown();
                this.cboPromotionProd.SetDropDown();

                // A saved 'P' gives optPurchase the first focus, and any other value gives
                // optSales.
                FirstControlToFocused = dsPromotion.Promotion_Mas[0].PromotionDuring == 'S' ? optSales : optPurchase;
            }

            FillDataInControls();
            // Tag is the form's own Tag property here, the text set in InitializeComponent.
            FormID = GeneralClass.SwilConvert.ToInt64(Tag);
            // This runs after the data is in the controls, so the list of promotion choices and
            // the visible fields match the saved Apply On value.
            PromoApplyOnChange();
        }

        #region FillProduct
        /// <summary>
        /// Sets a flag on the qualifying product combo; PromoApplyOnChange calls this again when
        /// Apply On is P.
        /// </summary>
        void FillProduct()
        {
            cboPromoProd.OnlyActualProduct = true;
        }

        /// <summary>
        /// Sets a flag on the free product combo; the Free Product case in PromotionValueChanged
        /// calls this again.
        /// </summary>
        void FillPromotionalProd()
        {
            cboPromotionProd.PromotionProduct = true;
        }
        #endregion
        #region FillPromotions
        /// <summary>
        /// Builds a two item promotion list; unlike PromoApplyOnChange, it leaves the key column
        /// visible and sets the caption column's header.
        /// </summary>
        void FillPromotions()
        {
            cboPromotion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboPromotion.ClearItems();
            // Each item is "value;caption", so "Free Product" is the key stored in the row and the
            // translated caption is what shows.
            cboPromotion.AddItem("Free Product;" + FreeProduct);
            cboPromotion.AddItem("Free Qty.;" + FreeQty);

            cboPromotion.Splits[0].DisplayColumns[1].DataColumn.Caption = "Promotion";
            cboPromotion.Splits[0].DisplayColumns[0].AutoSize();
            cboPromotion.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;

            cboPromotion.DisplayMember = cboPromotion.Splits[0].DisplayColumns[1].Name;
            cboPromotion.ValueMember = cboPromotion.Splits[0].DisplayColumns[0].Name;
            cboPromotion.SelectedValueIsInt = false;
        }
        #endregion
        #region Fill Promometion Apply On
        /// <summary>
        /// Lists the three Apply On targets with fixed keys and translated captions, hiding the key
        /// column so that only the caption shows.
        /// </summary>
        void FillPromotionTypeCombo()
        {
         
            cboPromoApplyOn.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // The item "M;" plus the marketing caption puts "M" in the hidden key column, so
            // choosing it stores 'M' in PromotionApplyOn.
            cboPromoApplyOn.AddItem("P;" + ProdName);
            cboPromoApplyOn.AddItem("M;" + MarketingName);
            cboPromoApplyOn.AddItem("I;" + InvoiceName);

            cboPromoApplyOn.Splits[0].DisplayColumns[0].AutoSize();
            cboPromoApplyOn.Splits[0].DisplayColumns[0].Visible = false;
            cboPromoApplyOn.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;

            cboPromoApplyOn.DisplayMember = cboPromoApplyOn.Splits[0].DisplayColumns[1].Name;
            cboPromoApplyOn.ValueMember = cboPromoApplyOn.Splits[0].DisplayColumns[0].Name;
            cboPromoApplyOn.Splits[0].DisplayColumns[1].DataColumn.Caption = "Apply On";
            cboPromoApplyOn.ExtendRightColumn = true;

        }
        #endregion
        #region Fill Unit Combo
        //Fill Unit
        void FillUnitCombo()
        {
            // The product id is read from row 0, not from cboPromoProd, so callers rely on the row
            // already holding the chosen product.
            cboUnit.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            DataSet dsTemp = new DataSet();
            // Units are only loaded for a saved product id greater than 0; otherwise the existing
            // items in the unit list are left untouched.
            if (dsPromotion.Promotion_Mas[0].FKProdID > 0)
            {
                // This lookup fills objProduct.dsProduct, and dsTemp then points at that dataset
                // instead of the empty one made above.
                this.objProduct.wsGetUniqueData(GeneralClass.SwilConvert.ToInt64(dsPromotion.Promotion_Mas[0].FKProdID));
                dsTemp = objProduct.dsProduct;
                // The list is cleared once the lookup returns, so a lookup that finds no row
                // leaves the unit list empty.
                cboUnit.ClearItems();
                if ((dsTemp.Tables.Count > 0) && (dsTemp.Tables[0].Rows.Count > 0))
                {
                    // Each item is "value;caption". The hidden value is "1" or "2", and this value
                    // is later stored as the PromotionUnit character.
                    cboUnit.AddItem("1;" + dsTemp.Tables[0].Rows[0]["Unit1"].ToString());
                    // For example, if Unit2 is "Box" the item is "2;Box", which shows "Box" and
                    // holds the key "2".
                    cboUnit.AddItem("2;" + dsTemp.Tables[0].Rows[0]["Unit2"].ToString());
                    cboUnit.DisplayMember = cboUnit.Splits[0].DisplayColumns[1].Name;
                    cboUnit.ValueMember = cboUnit.Splits[0].DisplayColumns[0].Name;
                    cboUnit.Splits[0].DisplayColumns[0].Visible = false;
                    cboUnit.Splits[0].DisplayColumns[1].Visible = true;
                    cboUnit.Splits[0].DisplayColumns[1].AllowSizing = true;
                    cboUnit.Splits[0].DisplayColumns[1].AutoSize();
                    // The fixed width of 220 replaces whatever width AutoSize chose on the line
                    // before.
                    cboUnit.Splits[0].DisplayColumns[1].Width = 220;
                    cboUnit.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                    cboUnit.ExtendRightColumn = true;
                }
            }
        }
        //Fill Free Qty Unit
        void FillFreeQtyUnitCombo()
        {
            // Works like FillUnitCombo, but reads FKPromotionProdID from the row and fills the
            // free quantity unit combo.
            cboFreeQtyUnit.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            DataSet dsTemp = new DataSet();
            // The check is >= 0, so a product id of 0 still triggers the product web service
            // lookup.
            if (dsPromotion.Promotion_Mas[0].FKPromotionProdID >= 0)
            {
                this.objProduct.wsGetUniqueData(GeneralClass.SwilConvert.ToInt64(dsPromotion.Promotion_Mas[0].FKPromotionProdID));
                dsTemp = objProduct.dsProduct;
                cboFreeQtyUnit.ClearItems();
                if ((dsTemp.Tables.Count > 0) && (dsTemp.Tables[0].Rows.Count > 0))
                {
                    // Same key scheme as the qualifying unit list: "1" for Unit1 and "2" for
                    // Unit2.
                    cboFreeQtyUnit.AddItem("1;" + dsTemp.Tables[0].Rows[0]["Unit1"].ToString());
                    cboFreeQtyUnit.AddItem("2;" + dsTemp.Tables[0].Rows[0]["Unit2"].ToString());
                    cboFreeQtyUnit.DisplayMember = cboFreeQtyUnit.Splits[0].DisplayColumns[1].Name;
                    cboFreeQtyUnit.ValueMember = cboFreeQtyUnit.Splits[0].DisplayColumns[0].Name;
                    cboFreeQtyUnit.Splits[0].DisplayColumns[0].Visible = false;
                    cboFreeQtyUnit.Splits[0].DisplayColumns[1].Visible = true;
                    cboFreeQtyUnit.Splits[0].DisplayColumns[1].AllowSizing = true;
                    cboFreeQtyUnit.Splits[0].DisplayColumns[1].AutoSize();
                    cboFreeQtyUnit.Splits[0].DisplayColumns[1].Width = 220;
                    cboFreeQtyUnit.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                    cboFreeQtyUnit.ExtendRightColumn = true;
                }
            }
        }
        #endregion
        #region FillDataTable
        /// <summary>
        /// Runs the base copy first and then writes the columns with no binding: both time strings,
        /// ProdUnitApply, PromotionUnit and PromotionDuring, so these assignments replace whatever
        /// the base step left there.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();

            // ValueIsDbNull being true means no time was chosen in the picker.
            if (!dtpFromTime.ValueIsDbNull)
            {
                // The time is kept as a zero padded "HH:mm" string, so 9:05 becomes "09:05", which
                // matches the custom format set on the time pickers in SetFormLoad.
                dsPromotion.Promotion_Mas[0].PromotionFromTime = GeneralClass.SwilConvert.ToDateTime(dtpFromTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + GeneralClass.SwilConvert.ToDateTime(dtpFromTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                
            }
            else
            {
                // A picker with no value stores null rather than an empty string, so the time
                // window stays optional.
                dsPromotion.Promotion_Mas[0].PromotionFromTime = null;
            }
            
            if (!dtpToTime.ValueIsDbNull)
            {
                // Seconds are dropped, so a picker value of 14:30:45 is stored as "14:30".
                dsPromotion.Promotion_Mas[0].PromotionToTime = GeneralClass.SwilConvert.ToDateTime(dtpToTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + GeneralClass.SwilConvert.ToDateTime(dtpToTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
            }
            else
            {
                dsPromotion.Promotion_Mas[0].PromotionToTime = null;
            }

            // The unit text saved here comes from the free quantity unit only while that combo is
            // both visible and enabled; in every other case the qualifying unit text is stored.
            dsPromotion.Promotion_Mas[0].ProdUnitApply = (cboFreeQtyUnit.Visible && cboFreeQtyUnit.Enabled) ? cboFreeQtyUnit.Text : cboUnit.Text;

            // PromotionUnit follows the same choice as ProdUnitApply, and it falls back to unit
            // "1" when the active combo has no selection, so the column is never left empty.
            if (cboFreeQtyUnit.Enabled)
            {
                // For example, with Unit2 chosen the selected value is "2", so PromotionUnit
                // becomes the character '2'.
                if (cboFreeQtyUnit.SelectedValue != null)
                    dsPromotion.Promotion_Mas[0].PromotionUnit = GeneralClass.SwilConvert.ToChar(cboFreeQtyUnit.SelectedValue);
                else
                    dsPromotion.Promotion_Mas[0].PromotionUnit = Convert.ToChar("1");
            }
            else
            {
                if (cboUnit.SelectedValue != null)
                    dsPromotion.Promotion_Mas[0].PromotionUnit = GeneralClass.SwilConvert.ToChar(cboUnit.SelectedValue);
                else
                    dsPromotion.Promotion_Mas[0].PromotionUnit = Convert.ToChar("1");
            }
            // The radio buttons decide the stored flag here, so checking Purchase saves 'P' even
            // though the radio handlers never write the row.
            if (optSales.Checked)
            {
                dsPromotion.Promotion_Mas[0].PromotionDuring = 'S';
            }
            else
            {
                dsPromotion.Promotion_Mas[0].PromotionDuring = 'P';
            }
            
        }
        #endregion
        #region FillDataInControls
        /// <summary>
        /// Restores the controls that have no binding: the time pickers from stored text, a unit
        /// combo's text, and the sales or purchase radio with its party combo.
        /// </summary>
        public override void FillDataInControls()
        {
            // Only an empty string is treated as "no time"; any other stored text is parsed as a
            // time by Convert.ToDateTime.
            if (dsPromotion.Promotion_Mas[0].PromotionFromTime != string.Empty)
            {
                // Convert.ToDateTime turns text such as "09:05" into today's date at 09:05, and
                // the "HH:mm" format then shows only the time.
                dtpFromTime.Value = Convert.ToDateTime(dsPromotion.Promotion_Mas[0].PromotionFromTime);
            }
            else
            {
                dtpFromTime.ValueIsDbNull = true;
            }

            if (dsPromotion.Promotion_Mas[0].PromotionToTime != string.Empty)
            {
                dtpToTime.Value = Convert.ToDateTime(dsPromotion.Promotion_Mas[0].PromotionToTime);
            }
            else
            {
                dtpToTime.ValueIsDbNull = true;
            }

            // Product promotions restore the qualifying unit combo; marketing and invoice
            // promotions restore the free quantity unit combo, which mirrors the choice made when
            // saving.
            if (dsPromotion.Promotion_Mas[0].PromotionApplyOn == 'P')
            {
                // The combo is set through its text because ProdUnitApply stores the unit's
                // display text, not the "1" or "2" key.
                cboUnit.Text = dsPromotion.Promotion_Mas[0].ProdUnitApply;
            }
            else
            {
                cboFreeQtyUnit.Text = dsPromotion.Promotion_Mas[0].ProdUnitApply;
            }

           
            // A PromotionDuring value other than 'S' or 'P' leaves the radios and the party label
            // as they were.
            if (dsPromotion.Promotion_Mas[0].PromotionDuring == 'S')
            {
                optSales.Checked = true;
                lblParty.Text = "Customer";
                // Unlike the radio handlers, this path changes only the z-order and leaves both
                // party combos' Visible as it is.
                cboCustomer.BringToFront();
                // The party combo that is not in use is cleared, so the record keeps only one
                // party.
                cboVendor.SelectedValue = "";
            }
            else if (dsPromotion.Promotion_Mas[0].PromotionDuring == 'P')
            {
                optPurchase.Checked = true;
                lblParty.Text = "Vendor";
                cboVendor.BringToFront();
                cboCustomer.SelectedValue = "";
            }
        }
        #endregion
        #endregion

        #region Method
        /// <summary>
        /// Shows, hides, clears and moves the right-hand promotion controls for the key in row 0;
        /// each case sets the whole group because several controls share one spot, and a key with
        /// no matching case leaves the layout unchanged.
        /// </summary>
        void PromotionValueChanged()
        {
            // The switch compares the stored value key, not the translated caption, so these case
            // strings have to match the value part of the items that are added to cboPromotion.
            switch (dsPromotion.Promotion_Mas[0].Promotion)
            {
                // Free Qty hides the free product line, so the quantity pair moves up to row 59
                // and the lot is enabled. Because the free unit combo is hidden, FillDataTable
                // saves the qualifying unit text.
                case "Free Qty.":
                    lblPromotionValue.Visible = true;
                    lblFreeQtyTool.Visible = true;
                    lblPromotionProd.Visible = false;
                    cboPromotionProd.Visible = false;
                    cboFreeQtyUnit.Visible = false;
                    cboFreeQtyUnit.Text = "";
                    lblFreeQtyUnit.Visible = false;
                    txtPromotionValue.Visible = false;
                    txtPromotionValue.Clear();
                    lblQtyValue.Visible = false;
                    txtFreeQtyValue.Visible = false;
                    txtFreeQtyValue.Clear();
                    lblBillingHead.Visible = false;
                    cboBillingHead.Visible = false;
                    cboBillingHead.Text = "";
                    lblPromotionAmt.Visible = false;
                    txtPromotionCashPer.Visible = false; 
                    txtPromotionCashPer.Clear();

                    txtPromotionQty.Visible = true;
                    txtPromotionQty.Clear();
                    lblDiscount.Visible = false;
                    lblPromotionValue.Location = new System.Drawing.Point(260, 59); 
                    txtPromotionQty.Location = new System.Drawing.Point(357, 56);
                    lblLot.Enabled = true;
                    cboLot.Enabled = true;
                    break;
                // Free Product shows the free product, its unit, the quantity on row 89 and the
                // free quantity value on row 119, and it resets the lot to 0.
                case "Free Product":
                    lblPromotionValue.Visible = true;
                    lblFreeQtyTool.Visible = true;
                    lblPromotionProd.Text = "Free " + ProdName;
                    lblPromotionProd.Visible = true;
                    cboPromotionProd.Visible = true;
                    lblFreeQtyUnit.Visible = true;
                    cboFreeQtyUnit.Visible = true;
                    // For a product promotion the free quantity unit is locked, because it has to
                    // equal the unit of the qualifying quantity.
                    this.cboFreeQtyUnit.Enabled = (this.dsPromotion.Promotion_Mas[0].PromotionApplyOn == 'P') ? false : true;
                    this.lblFreeQtyUnit.Enabled = (this.dsPromotion.Promotion_Mas[0].PromotionApplyOn == 'P') ? false : true;

                    // For Apply On 'M' or 'I', the visible and enabled free unit combo is where
                    // FillDataTable takes ProdUnitApply from; for 'P' it is disabled, so the
                    // qualifying unit text is saved.
                    txtPromotionValue.Visible = false;
                    txtPromotionQty.Visible = true;
                    txtPromotionQty.Clear();
                    txtPromotionValue.Clear();
                    lblQtyValue.Visible = true;
                    txtFreeQtyValue.Visible = true;
                    txtFreeQtyValue.Clear();

                    lblPromotionValue.Visible = true;
                    lblBillingHead.Visible = false;
                    cboBillingHead.Visible = false;
                    lblPromotionAmt.Visible = false;
                    txtPromotionCashPer.Visible = false; 
                    txtPromotionCashPer.Clear();

                    cboBillingHead.Text = "";
                    lblDiscount.Visible = false;

                    // The quantity pair moves down to row 89, beneath the free product line on row
                    // 59.
                    lblPromotionValue.Location = new System.Drawing.Point(260, 89);
                    txtPromotionQty.Location = new System.Drawing.Point(357, 86);
                    lblLot.Enabled = false;
                    cboLot.Enabled = false;
                    cboLot.SelectedValue = 0;
                    FillPromotionalProd();
                    break;
                // These four discount keys share one layout, with the percentage box at (357, 56)
                // labelled Discount (%).
                case "Trade Discount (%)":
                case "Lot Discount":
                case "Lot Discount (%)":
                case "Scheme Discount (%)":
                    lblPromotionValue.Visible = true;
                    txtPromotionCashPer.Visible = true;
                    lblPromotionProd.Visible = false;
                    cboPromotionProd.Visible = false;
                    cboPromotionProd.Text = "";
                    cboFreeQtyUnit.Visible = false;
                    cboFreeQtyUnit.Text = "";
                    lblFreeQtyUnit.Visible = false;
                    txtPromotionValue.Visible = false;
                    txtPromotionValue.Clear();
                    lblQtyValue.Visible = false;
                    txtFreeQtyValue.Visible = false;
                    // Hidden value fields are set to "0.00" rather than cleared, so the bound
                    // FreeQtyValue column keeps a number.
                    txtFreeQtyValue.Text = "0.00";
                    lblBillingHead.Visible = false;
                    cboBillingHead.Visible = false;
                    cboBillingHead.Text = "";
                    lblPromotionAmt.Visible = false;
                    txtPromotionQty.Visible = false;
                    txtPromotionQty.Clear();
                    lblDiscount.Visible = true;
                    // lblPromotionValue is set visible at the start of this case and hidden here,
                    // so it ends up hidden.
                    lblPromotionValue.Visible = false;
                    lblFreeQtyTool.Visible = false;
                    // Among the discount types, only Scheme Discount (%) keeps the lot selection;
                    // the other discount types reset the lot to 0.
                    if (dsPromotion.Promotion_Mas[0].Promotion == "Scheme Discount (%)")
                    {
                        lblLot.Enabled = true;
                        this.cboLot.Enabled = true;
                    }
                    else
                    {
                        lblLot.Enabled = false;
                        this.cboLot.Enabled = false;
                        cboLot.SelectedValue = 0;
                    }
                    break;
                // Both per unit scheme cases show only the amount box, labelled Promotion Amt,
                // with the percentage and quantity boxes hidden and emptied.
                case "Scheme Discount (Rs./Unit)":
                case "Scheme Discount (Rs./wt. Unit)":
                    lblPromotionValue.Visible = true;
                    lblPromotionProd.Visible = false;
                    cboPromotionProd.Visible = false;
                    cboFreeQtyUnit.Visible = false;
                    cboFreeQtyUnit.Text = "";
                    lblFreeQtyUnit.Visible = false;
                    txtPromotionValue.Visible = true;
                    lblQtyValue.Visible = false;
                    txtFreeQtyValue.Visible = false;
                    txtFreeQtyValue.Text = "0.00";
                    lblBillingHead.Visible = false;
                    cboBillingHead.Visible = false;
                    cboBillingHead.Text = "";
                    lblPromotionAmt.Visible = false;
                    txtPromotionCashPer.Visible = false;
                    txtPromotionCashPer.Clear();
                    txtPromotionQty.Visible = false;
                    txtPromotionQty.Clear();
                    lblDiscount.Visible = false;
                    lblPromotionValue.Visible = false;
                    lblPromotionAmt.Visible = true;
                    lblFreeQtyTool.Visible = false;
                    lblLot.Enabled = false;
                    this.cboLot.Enabled = false;
                    cboLot.SelectedValue = 0;
                    break;
                // Free Points hides every value input on the right, leaving only the promotion
                // combo.
                case "Free Points":
                    lblPromotionValue.Visible = false;
                    lblPromotionProd.Visible = false;
                    cboPromotionProd.Text = "";
                    cboPromotionProd.Visible = false;
                    cboFreeQtyUnit.Visible = false;
                    cboFreeQtyUnit.Text = "";
                    lblFreeQtyUnit.Visible = false;
                    txtPromotionValue.Visible = false;
                    lblFreeQtyTool.Visible = false;
                    txtPromotionValue.Clear();
                    lblQtyValue.Visible = false;
                    txtFreeQtyValue.Visible = false;
                    txtFreeQtyValue.Text = "0.00";
                    lblBillingHead.Visible = false;
                    cboBillingHead.Visible = false;
                    cboBillingHead.Text = "";
                    lblPromotionAmt.Visible = false;
                    txtPromotionCashPer.Visible = false;
                    txtPromotionCashPer.Clear();
                    txtPromotionQty.Visible = false;
                    txtPromotionQty.Clear();
                    lblDiscount.Visible = false;
                    lblLot.Enabled = false;
                    this.cboLot.Enabled = false;
                    this.cboLot.SelectedValue = 0;
                    break;
                // Billing Head shows the billing head combo at (357, 56) and the amount box; for
                // invoice promotions PromoApplyOnChange has already moved the amount box to (357,
                // 86), below the combo.
                case "Billing Head":
                    lblPromotionValue.Visible = false;
                    lblPromotionProd.Visible = false;
                    cboPromotionProd.Visible = false;
                    cboPromotionProd.Text = "";
                    cboFreeQtyUnit.Visible = false;
                    cboFreeQtyUnit.Text = "";
                    lblFreeQtyUnit.Visible = false;
                    txtPromotionValue.Visible = true;
                    txtPromotionValue.Clear();
                    lblPromotionAmt.Visible = true;
                    lblFreeQtyTool.Visible = false;
                    txtPromotionValue.Clear();
                    lblQtyValue.Visible = false;
                    txtFreeQtyValue.Visible = false;
                    txtFreeQtyValue.Text = "0.00";
                    lblBillingHead.Visible = true;
                    cboBillingHead.Visible = true;
                    cboBillingHead.Text = "";
                    txtPromotionCashPer.Visible = false;
                    txtPromotionCashPer.Clear();
                    txtPromotionQty.Visible = false;
                    txtPromotionQty.Clear();
                    lblDiscount.Visible = false;
                    lblLot.Enabled = false;
                    this.cboLot.Enabled = false;
                    this.cboLot.SelectedValue = 0;
                    break;
            }
            // Right alignment of the amount box is applied after every call, whichever case ran.
            txtPromotionValue.TextAlign = HorizontalAlignment.Right;
            
        }
        #endregion

        /// <summary>
        /// Rebuilds the list of promotion choices for the current Apply On value. Free Product is
        /// always offered; the other entries depend on the apply target, on sales or purchase, and
        /// on the lot discount setting.
        /// </summary>
        private void PromoApplyOnChange()
        {
            // The list is cleared first, so items offered for the previous Apply On value don't
            // carry over.
            cboPromotion.ClearItems();
            cboPromotion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboPromotion.AddItem("Free Product;" + FreeProduct);

            // The display and value columns are set after the first item exists, and column 0, the
            // key, is hidden.
            cboPromotion.DisplayMember = cboPromotion.Splits[0].DisplayColumns[1].Name;
            cboPromotion.ValueMember = cboPromotion.Splits[0].DisplayColumns[0].Name;
            cboPromotion.Splits[0].DisplayColumns[0].Visible = false;
            cboPromotion.Splits[0].DisplayColumns[1].Visible = true;
            cboPromotion.Splits[0].DisplayColumns[1].AllowSizing = true;
            cboPromotion.Splits[0].DisplayColumns[1].AutoSize();
            cboPromotion.Splits[0].DisplayColumns[1].Width = 220;
            cboPromotion.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboPromotion.ExtendRightColumn = true;

            // After the switch the first item is selected, so a saved promotion that is not
            // offered for the new Apply On value falls back to Free Product.
            switch (dsPromotion.Promotion_Mas[0].PromotionApplyOn)
            {
                // For a product target the list ends as Free Product and Free Qty.
                case 'P':
                    lblPromoProd.Text = ProdName;
                    // Shows the product, quantity, unit and lot fields and hides the marketing and
                    // amount fields.
                    SetQualifingControls(0);
                    cboPromoMkt.Text = "";
                    cboPromoProd.Visible = true;
                    // The qualifying amount text is emptied, since product promotions qualify by
                    // quantity.
                    txtPromoQualifyAmt.Text = "";

                    lblFreeQtyTool.Text = "(Free qty unit same as Qualifying qty unit)";
                    FillProduct();
                    cboPromotion.AddItem("Free Qty.;" + FreeQty);
                    // The amount pair goes back to (357, 56), where the discount and billing head
                    // pairs also sit.
                    lblPromotionAmt.Location = new System.Drawing.Point(260, 59);
                    txtPromotionValue.Location = new System.Drawing.Point(357, 56);
                    txtPromotionValue.TabIndex = 4;
                    break;
                // For a marketing target on a sales record with lot discount on, the list is Free
                // Product, Free Points, Lot Discount and Lot Discount (%); a purchase record with
                // lot discount off gets only Free Product.
                case 'M':
                    lblPromoMkt.Text = MarketingName;
                    SetQualifingControls(1);

                    lblFreeQtyTool.Text = "";
                    cboPromoProd.Visible = false;
                    cboPromoProd.Text = "";
                    txtPromoQualifyQty.Clear();
                    cboUnit.Text = "";
                    // The marketing case checks only the stored PromotionDuring, while the invoice
                    // case also requires the Sales radio.
                    if (dsPromotion.Promotion_Mas[0].PromotionDuring == 'S')
                    {
                        cboPromotion.AddItem("Free Points;" + FreePoints);
                    }
                    // The marketing group list is filled each time the marketing target is chosen.
                    cboPromoMkt.SetDropDown();

                    // The lot discount choices only appear for marketing groups, and only when the
                    // global lot discount setting is on.
                    if (SystemClass.General.gblboolLotDisc)
                    {
                        this.cboPromotion.AddItem("Lot Discount;" + LotDisc);
                        this.cboPromotion.AddItem("Lot Discount (%);" + LotDiscount);
                    }
                    //Marketing Visibility True
                    lblPromoQualifyAmt.Location = new System.Drawing.Point(3, 59);
                    txtPromoQualifyAmt.Location = new System.Drawing.Point(105, 56);
                    lblPromotionAmt.Location = new System.Drawing.Point(260, 59);
                    txtPromotionValue.Location = new System.Drawing.Point(357, 56);
                    txtPromotionValue.TabIndex = 4;
                    break;
                // For an invoice target a sales record gets Free Product, Free Points and Billing
                // Head, and a purchase record gets Free Product and Billing Head.
                case 'I':
                    SetQualifingControls(2);
                    lblFreeQtyTool.Text = "";
                    cboPromoProd.Text = "";
                    cboPromoMkt.Text = "";
                    cboPromoProd.Visible = false;
                    txtPromoQualifyQty.Clear();
                    cboUnit.Text = "";
                    // Free Points is offered only for sales promotions, because it checks both the
                    // stored flag and the radio button.
                    if (dsPromotion.Promotion_Mas[0].PromotionDuring == 'S' && optSales.Checked)
                    {
                        cboPromotion.AddItem("Free Points;" + FreePoints);
                    }
                    cboPromotion.AddItem("Billing Head;" + BillingHead);
                    // Index -1 removes any product selection left over from a product target.
                    cboPromoProd.SelectedIndex = -1;
                    //Invoice-Visibility-True
                    lblPromoQualifyAmt.Location = new System.Drawing.Point(3, 29);
                    txtPromoQualifyAmt.Location = new System.Drawing.Point(105, 26);
                    // The amount pair moves to row 89 so that it sits under the billing head pair
                    // when Billing Head is chosen.
                    lblPromotionAmt.Location = new System.Drawing.Point(260, 89);
                    txtPromotionValue.Location = new System.Drawing.Point(357, 86);
                    // Tab index 5 puts the amount box after the billing head combo, which has tab
                    // index 4.
                    txtPromotionValue.TabIndex = 5;
                    break;
            }
            // Selecting item 0 and then refreshing the promotion fields keeps the visible controls
            // in step with the new choice.
            cboPromotion.SelectedIndex = 0;
            PromotionValueChanged();
        }

        /// <summary>
        /// intType is 0 for product, 1 for marketing group and 2 for invoice value. The quantity,
        /// unit, product and lot controls are shown only for product; the qualifying amount is
        /// shown for marketing and invoice.
        /// </summary>
        private void SetQualifingControls(int intType)
        {
            // For example, intType 2 shows only the amount pair and hides quantity, unit,
            // marketing, product and lot; any value other than 0 or 1 gives that same result.
            txtPromoQualifyAmt.Visible = lblPromoQualifyAmt.Visible = intType != 0;
            txtPromoQualifyQty.Visible = lblPromoQualifyQty.Visible = intType == 0;
            cboUnit.Visible=lblUnit.Visible = intType == 0;
            cboPromoMkt.Visible = lblPromoMkt.Visible = intType == 1;
            lblPromoProd.Visible = cboPromoProd.Visible = intType == 0;
            lblLot.Visible = cboLot.Visible = (intType == 0);
        }

        //Event
        private void cboPromoApplyOn_ValueChange(object sender, EventArgs e)
        {
            // A cleared selection stores a blank character and leaves the existing layout as it
            // is.
            if (cboPromoApplyOn.SelectedValue != null)
            {
                // A selected "I" is written as 'I' straight into the row before the list is
                // rebuilt, so PromoApplyOnChange reads the new target.
                dsPromotion.Promotion_Mas[0].PromotionApplyOn = GeneralClass.SwilConvert.ToChar(cboPromoApplyOn.SelectedValue);
                PromoApplyOnChange();
            }
            else
            {
                dsPromotion.Promotion_Mas[0].PromotionApplyOn = ' ';
            }
        }

        private void cboPromotion_ValueChange(object sender, EventArgs e)
        {
            // PromotionValueChanged switches on the Promotion column in row 0, not on the combo's
            // selected value.
            PromotionValueChanged();
        }

        private void cboPromotionProd_ValueChange(object sender, EventArgs e)
        {
            // FillFreeQtyUnitCombo takes the product id from FKPromotionProdID in the row, not
            // from this combo.
            if (cboPromotionProd.SelectedValue != null)
            {
                FillFreeQtyUnitCombo();
            }
            else
            {
                // With no free product selected, the free unit list is emptied so that no unit
                // from an earlier product stays behind.
                this.cboFreeQtyUnit.ClearItems();
                this.cboFreeQtyUnit.Text = "";
            }
        }

        private void cboVendor_EnabledChanged(object sender, EventArgs e)
        {
            if (cboPromoApplyOn.Visible)
            {
                // Moves the vendor combo over the customer combo at their shared spot.
                cboVendor.BringToFront();
            }
        }

        private void cboCustomer_EnabledChanged_1(object sender, EventArgs e)
        {
            if (cboCustomer.Visible)
            {
                // Moves the customer combo over the vendor combo at their shared spot.
                cboCustomer.BringToFront();
            }
        }

        private void cboPromoProd_ValueChange(object sender, EventArgs e)
        {
            if (cboPromoProd.SelectedValue != null)
            {
                // The qualifying product is excluded from the free product list, so the same
                // product can't be chosen as its own free product.
                this.cboPromotionProd.ExcludeProduct = GeneralClass.SwilConvert.ToInt64(cboPromoProd.SelectedValue);
                // FillUnitCombo reads FKProdID from the row to load that product's two units.
                FillUnitCombo();

                // The lot list is reloaded for the newly chosen product; when the product is
                // cleared, the lot resets to 0 and the list is reloaded with product 0.
                cboLot.FKProdID = dsPromotion.Promotion_Mas[0].FKProdID;
                cboLot.SetDropDown();
            }
            else
            {
                // The unit list and text are emptied, and the lot resets, because without a
                // product there are no units or lots to offer.
                cboUnit.ClearItems();
                cboUnit.Text = "";
                cboLot.SelectedValue = 0;

                cboLot.FKProdID = 0;
                this.cboLot.SetDropDown();

            }
        }

        /// <summary>
        /// Switches the party area to customer and clears the vendor value; the PromotionDuring
        /// column is written later, by FillDataTable.
        /// </summary>
        private void optSales_CheckedChanged(object sender, EventArgs e)
        {
            this.lblParty.Text = "Customer";
            this.cboVendor.Visible = false;
            this.cboCustomer.Visible = true;
            this.cboVendor.SelectedValue = "";


        }

        /// <summary>
        /// Mirror of the sales handler: shows the vendor, hides the customer and clears the
        /// customer value.
        /// </summary>
        private void optPurchase_CheckedChanged(object sender, EventArgs e)
        {
            lblParty.Text = "Vendor";
            cboVendor.Visible = true;
            cboCustomer.Visible = false;
            cboCustomer.SelectedValue = "";

           
          
        }
    }
}
