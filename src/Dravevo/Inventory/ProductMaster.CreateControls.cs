/*
 * Builds the product master screen's controls, places them in their containers and hooks their
 * events, then binds the form's base data members. The "Lot Details" tab, with its three grids,
 * drop-downs and event handlers, and the two tax-code drop-downs are created on every path. The
 * string form of the form's Tag then picks one of two layouts. When it is "127", the form gets a
 * full "Product Details" tab and an "Image" tab. Otherwise it gets a compact header row with a
 * product combo and stock fields. Both paths create btnPrintBarcode, which is added and wired once
 * after the branch, and the method ends by pointing the base web service, dataset and binding
 * source at objwsProductMaster.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using wsTrekkerWinServices;
using ZenroLor;
using SystemClass;
using Dravevo.Custom_Controls;
using Dravevo.Base;

namespace Dravevo.Inventory
{
    public partial class ProductMaster : frmBaseFormView

    {
        #region Designer Code

        /// <summary>
        /// Runs as the form's control-building step. It only creates controls, places them and
        /// subscribes handlers; it loads no data. The last lines dereference objwsProductMaster, so
        /// that object must be assigned before this method is called.
        /// </summary>
        public override void CreateControls()
        {
            //=====================Create Form Controls==============================//

            //====General====//
            lblName = new BrironexLabel(components, 6, 160, 49, 16, "Name", "lblName");

            // The tab control is created empty. Which pages it holds, and in what order, is
            // decided later by the Tag branch: the full layout adds three pages and the compact
            // layout adds only the lot page.
            tabProduct = new BrironexTabControl(components, 2, 196, 1005, 445, "tabProduct", 0);
            //TabPage - 0 Product
            tcpLotWiseDetail = new System.Windows.Forms.TabPage("Lot Details");
            //Lot Wise Detail
            lblUniqueIDForGrid = new BrironexLabel(components, 645, 216, 103, 17, "UniqueID For", "lblUniqueIDForGrid");
            // The date picker belongs to the lot page on both layouts. It is added to that page
            // before the grids, so it sits above them in the z-order.
            dtpExpMfgDate = new BrironexDateTimePicker(343, 42, 65, 20, "dtpExpMfgDate", 11, true);
            // dgLot spans the top of the lot page. dgLoc below it and dgUniqueID beside dgLoc
            // share the lower half, with the Auto Generate button and its caption placed above
            // dgUniqueID.
            dgLot = new BrironexTrueDbGridNew(3, 3, 930, 200, "dgLot", "", 6, true);
            dgLoc = new BrironexTrueDbGridNew(2, 210, 641, 206, "dgLoc", "", 7, true);
            btnAutoGenerateUniqueID = new BrironexButton(components, 760, 210, 140, 25, 8, true, "Auto Generate", "btnAutoGenerateUniqueID");
            dgUniqueID = new BrironexTrueDbGridNew(645, 240, 290, 175, "dgUniqueID", "", 9, true);
            // The flag is set on this stock-location drop-down only. The product tab's ddLoc, also
            // a ddStockLoc, is created later without setting it.
            ddLocation = new ddStockLoc();
            ddLocation.NonSaleable = true;
            // ddManufacture and ddColor are given no location here. They are added to the lot page
            // alongside the grids.
            ddManufacture = new ddVendor(200, 100, "ddManufacture", false);
            ddColor = new ddColor(200, 100, "ddColor", false);

            //Add Controls to Form
            gbBase.Controls.Add(tabProduct);
            // lblName is added on both layouts. The compact layout positions its product combo and
            // stock fields from this label's Location.
            gbBase.Controls.Add(lblName);

            // Set Windows Serives Form Size.
            //Set Size of form Here,if size is bigger than default size of form.
            gbBase.Size = new System.Drawing.Size(1010, 645);
            //==============================================Create TabPage Wise==============================//


            tcpLotWiseDetail.Controls.Add(dtpExpMfgDate);
            // WinForms draws earlier-added children above later ones. Adding the drop-downs,
            // button and caption before dgLoc and dgLot keeps them in front of those grids where
            // they overlap.
            tcpLotWiseDetail.Controls.Add(ddColor);
            tcpLotWiseDetail.Controls.Add(lblUniqueIDForGrid);
            tcpLotWiseDetail.Controls.Add(btnAutoGenerateUniqueID);
            tcpLotWiseDetail.Controls.Add(dgUniqueID);
            tcpLotWiseDetail.Controls.Add(ddLocation);
            tcpLotWiseDetail.Controls.Add(dgLoc);
            tcpLotWiseDetail.Controls.Add(ddManufacture);
            tcpLotWiseDetail.Controls.Add(dgLot);

            // These bounds and padding match those given to tcpProduct and tcpPhoto, so all pages
            // fill the same area of tabProduct. TabIndex 1 matches the lot page's position between
            // the product and image pages in the full layout.
            tcpLotWiseDetail.Location = new System.Drawing.Point(4, 25);
            tcpLotWiseDetail.Name = "tcpLotWiseDetail";
            tcpLotWiseDetail.Padding = new System.Windows.Forms.Padding(3);
            tcpLotWiseDetail.Size = new System.Drawing.Size(992, 392);
            tcpLotWiseDetail.TabIndex = 1;


            // The lot-page handlers below are wired on both layouts, because tcpLotWiseDetail is
            // shown in either case.
            btnAutoGenerateUniqueID.Click += new System.EventHandler(this.btnAutoGenerateUniqueID_Click);
            // dgUniqueID reacts to new rows, to edits before and after a column changes, and to
            // row insertion. The grid-specific event types come from BrironexTrueDbGridNew, and
            // BeforeInsert uses the C1 grid's own cancel handler.
            dgUniqueID.OnAddNewRow += new BrironexTrueDbGridNew.MyEventHandlerOnAddNew(dgUniqueID_OnAddNewRow);
            dgUniqueID.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgUniqueID_AfterColumnUpdate);
            dgUniqueID.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgUniqueID_BeforeColumnEdit);
            dgUniqueID.BeforeInsert += new C1.Win.C1TrueDBGrid.CancelEventHandler(dgUniqueID_BeforeInsert);

            // dgLoc also listens to row/column moves and to deletes. BeforeDelete and BeforeInsert
            // use the C1 cancel event handler, so a handler can cancel the grid action.
            dgLoc.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgLoc_AfterColumnUpdate);
            dgLoc.RowColumnChange += new BrironexTrueDbGridNew.MyEventHandlerOnRowColChange(dgLoc_RowColumnChange);
            dgLoc.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgLoc_BeforeColumnEdit);
            dgLoc.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(dgLoc_BeforeDelete);
            dgLoc.BeforeInsert += new C1.Win.C1TrueDBGrid.CancelEventHandler(dgLoc_BeforeInsert);
            dgLoc.OnAddNewRow += new BrironexTrueDbGridNew.MyEventHandlerOnAddNew(dgLoc_OnAddNewRow);

            // dgLot guards deletions through the custom DeleteCheck event rather than
            // BeforeDelete, unlike dgLoc.
            dgLot.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgLot_AfterColumnUpdate);
            dgLot.OnAddNewRow += new BrironexTrueDbGridNew.MyEventHandlerOnAddNew(dgLot_OnAddNewRow);
            dgLot.RowColumnChange += new BrironexTrueDbGridNew.MyEventHandlerOnRowColChange(dgLot_RowColumnChange);
            dgLot.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgLot_BeforeColumnEdit);
            dgLot.DeleteCheck += new BrironexTrueDbGridNew.MyEventHandlerOnDeleteCheck(dgLot_DeleteCheck);
            //===========================================================================
            ddPTaxCode = new ddTaxCode();
            // Two separate ddTaxCode instances are kept. One is set to transaction type 'P' and
            // the other to 'S', so each can serve its own kind of lookup.
            ddSTaxCode = new ddTaxCode();
            ddPTaxCode.TransactonType = 'P';
            ddSTaxCode.TransactonType = 'S';
            // Both tax-code drop-downs are added straight to the form, not to gbBase or a tab
            // page, and this happens on both layouts.
            this.Controls.Add(ddPTaxCode);
            this.Controls.Add(ddSTaxCode);


            // The Tag value is set by whoever opens the form and is compared as a string. Only an
            // exact "127" builds the full editing layout; any other string takes the compact
            // branch below.
            if (GeneralClass.SwilConvert.ToString(this.Tag) == "127")
            {

                // The product page is created here but gets its controls, bounds and TabIndex 0
                // much later, after all of its children exist.
                tcpProduct = new System.Windows.Forms.TabPage("Product Details");
                // In this layout the Print Bar Code button sits in the header strip at X 580, next
                // to the category-group labels.
                btnPrintBarcode = new BrironexButton(components, 580, 163, 116, 25, 1, true, "Print Bar Code", "btnPrintBarcode");
                lblCatgGroupName = new BrironexLabel(components, 454, 160, 95, 20, "Ready To Cook", "lblCatgGroupName");
                lblCatgGroup = new BrironexLabel(components, 337, 160, 117, 20, "Category Group", "lblCatgGroup");
                // The header labels from here to lblNameDisplay are added to gbBase, not to a tab
                // page. They sit in the row above tabProduct, which starts at Y 196.
                lblLastModifiedByDisplay = new BrironexLabel(components, 820, 160, 94, 20, "John", "lblLastModifiedByDisplay");
                lblProdLastModifiedBy = new BrironexLabel(components, 700, 160, 110, 20, "Last Modified By", "lblProdLastModifiedBy");
                lblProdLastModifiedDt = new BrironexLabel(components, 820, 180, 90, 20, "12-Apr-2007", "lblProdLastModifiedDt");
                lblModifiedDate = new BrironexLabel(components, 700, 180, 125, 20, "Last Modified Date", "lblModifiedDate");
                lblNameDisplay = new BrironexLabel(components, 55, 160, 350, 20, "Ciplox Inj 5 mg (3 Ampules x 1.6 Ml)", "lblNameDisplay");
                // The four tax caption and value labels share a 9.25 pt regular font and
                // top-centre alignment. They are grouped in gbTax later.
                lblTax1 = new BrironexLabel(components, 4, 16, 130, 16, "Sales Tax", "lblTax1");
                lblTax1.TextAlign = ContentAlignment.TopCenter;
                lblTax1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                lblTax2 = new BrironexLabel(components, 3, 52, 130, 16, "Purchase Tax", "lblTax2");
                lblTax2.TextAlign = ContentAlignment.TopCenter;
                lblTax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                lblTax1Display = new BrironexLabel(components, 6, 35, 130, 13, "0%", "lblTax1Display");
                lblTax1Display.TextAlign = ContentAlignment.TopCenter;
                lblTax1Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                lblTax2Display = new BrironexLabel(components, 6, 71, 130, 13, "0%", "lblTax2Display");
                lblTax2Display.TextAlign = ContentAlignment.TopCenter;
                lblTax2Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                brironexLabel9 = new BrironexLabel(components, 14, 53, 73, 16, "Purchase", "brironexLabel9");
                brironexLabel8 = new BrironexLabel(components, 18, 16, 40, 16, "Sale", "brironexLabel8");
                // This and the other four-argument label calls below use a shorter constructor
                // overload that takes a bool flag in place of size and caption.
                brironexLabel10 = new BrironexLabel(components, 6, 15, "brironexLabel10", true);
                brironexLabel11 = new BrironexLabel(components, 6, 53, "brironexLabel11", true);
                lblProdMktGroup = new BrironexLabel(components, 7, 17, 76, 16, "Marketing", "lblProdMktGroup");
                lblProdWidth = new BrironexLabel(components, 199, 49, 47, 16, "Width", "lblProdWidth");
                lblProdLength = new BrironexLabel(components, 199, 22, 54, 16, "Length", "lblProdLength");
                lblProdHeight = new BrironexLabel(components, 4, 48, 53, 16, "Height", "lblProdHeight");
                lblProdWeight = new BrironexLabel(components, 3, 22, 56, 16, "Weight", "lblProdWeight");
                lblProductNameEnter = new BrironexLabel(components, 7, 90, 61, 16, "Product", "lblProductNameEnter");
                lblNameToPrint = new BrironexLabel(components, 7, 195, 97, 16, "Name to Print", "lblNameToPrint");
                brironexLabel1 = new BrironexLabel(components, 6, 67, 43, 16, "Unit2", "brironexLabel1");
                lblProdUnit2Display = new BrironexLabel(components, 247, 18, 45, 18, "Unit2", "lblProdUnit2Display");
                lblProdUnit = new BrironexLabel(components, 6, 21, 43, 16, "Unit1", "lblProdUnit");
                lblContain1 = new BrironexLabel(components, 5, 44, 68, 16, "Contains", "lblContain1");
                brironexLabel4 = new BrironexLabel(components, 2, 13, "brironexLabel4", true);
                brironexLabel5 = new BrironexLabel(components, 2, 36, "brironexLabel5", true);
                // The embedded "\r\n" splits this caption over two lines, which is why its height
                // is 30 where single-line captions use 16. The Purchase Rate caption does the same
                // with a height of 33.
                lblDistributionRate = new BrironexLabel(components, 151, 49, 96, 30, "Distribution\r\nRate", "lblDistributionRate");
                lblTradeRate = new BrironexLabel(components, 1, 80, 87, 16, "Trade Rate", "lblTradeRate");
                lblProdMRP = new BrironexLabel(components, 3, 20, 41, 16, "MRP", "lblProdMRP");
                lblProdSaleRt = new BrironexLabel(components, 2, 50, 77, 16, "Sale Rate", "lblProdSaleRt");
                lblProdPurchaseRt = new BrironexLabel(components, 151, 16, 110, 33, "Purchase \r\nRate", "lblProdPurchaseRt");
                lblProdMfgGroup = new BrironexLabel(components, 263, 120, 97, 16, "Manufacturer", "lblProdMfgGroup");
                lblShelfNo = new BrironexLabel(components, 361, 146, 71, 16, "Shelf No.", "lblShelfNo");
                lblProdMaxStock = new BrironexLabel(components, 361, 214, 83, 16, "Max. Stock", "lblProdMaxStock");
                lblProdMinStock = new BrironexLabel(components, 362, 193, 79, 16, "Min. Stock", "lblProdMinStock");
                lblProdBarcode = new BrironexLabel(components, 7, 171, 73, 16, "Bar Code", "lblProdBarcode");
                lblProdCaseLot = new BrironexLabel(components, 361, 170, 69, 16, "Case Lot", "lblProdCaseLot");
                lblProdAlias = new BrironexLabel(components, 7, 146, 43, 16, "Alias", "lblProdAlias");
                lblStrength = new BrironexLabel(components, 7, 120, 100, 16, "Size/Strength", "lblStrength");
                lblBrandName = new BrironexLabel(components, 7, 65, 53, 16, "Brand", "lblBrandName");
                lblCategory = new BrironexLabel(components, 7, 40, 71, 16, "Category", "lblCategory");
                lblSymbol2 = new BrironexLabel(components, 1, 5, "lblSymbol2", true);
                brironexLabel3 = new BrironexLabel(components, 1, 32, "brironexLabel3", true);
                brironexLabel7 = new BrironexLabel(components, 1, 81, "brironexLabel7", true);
                lblIncreaseSalRate = new BrironexLabel(components, 7, 221, 163, 17, "Increase Sale Rate By", "lblIncreaseSalRate");
                lblByRs = new BrironexLabel(components, 266, 221, 75, 16, "Rs./Batch", "lblByRs");



                //MarketingGroup
                cboProdMktGroup = new cboMarketing(105, 12, 250, 23, "cboProdMktGroup", 0, true);
                //CategoryGroup
                cboCategory = new cboProductCategory(105, 39, 250, 23, "cboCategory", 1, true);
                //Sale Rate Unit
                cboProdMRPSaleRtUnit = new BrironexComboBox(6, 31, 77, 16, "cboProdMRPSaleRtUnit", 0, true);
                //Purchase Rate Unit
                cboProdPurRtUnit = new BrironexComboBox(6, 69, 77, 21, "cboProdPurRtUnit", 1, true);
                //Height Unit
                cboHeightUnit = new BrironexComboBox(153, 47, 47, 21, "cboHeightUnit", 3, true);
                //Weight Unit
                cboWeightUnit = new BrironexComboBox(152, 19, 48, 21, "cboWeightUnit", 1, true);
                //Manufacture
                cboProdMfgGroup = new cboVendor(361, 116, 143, 21, "cboProdMfgGroup", 5, true);
                // The manufacturer combo is the only combo wired straight after construction. Its
                // handler is attached before the combo is added to any container.
                cboProdMfgGroup.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboProdMfgGroup_ValueChange);
                //Print Barcode
                chkPrintBarcode = new BrironexCheckBox(components, 826, 364, 121, 20, "chkPrintBarcode", "Print Barcode", 26, true);
                //SellLoose
                chkSellLoose = new BrironexCheckBox(components, 153, 66, 101, 17, "chkSellLoose", "Sell Loose", 2, true);
                //Keep Stock
                chkKeepStock = new BrironexCheckBox(components, 4, 128, 120, 22, "chkKeepStock", "Keep Stock", 5, true);
                //Is Virtual
                ChkIsVirtual = new BrironexCheckBox(components, 4, 153, 102, 17, "ChkIsVirtual", "Is Virtual", 6, true);
                //Batch
                chkProdBatch = new BrironexCheckBox(components, 4, 18, 89, 17, "chkProdBatch", "Batch", 0, true);
                //Color
                chkProdColor = new BrironexCheckBox(components, 4, 39, 82, 17, "chkProdColor", "Color ", 1, true);
                //Mfg Date
                chkProdMfgDate = new BrironexCheckBox(components, 4, 59, 102, 21, "chkProdMfgDate", "Mfg. Date", 2, true);
                //Expiry date
                chkProdExpiry = new BrironexCheckBox(components, 4, 82, 115, 20, "chkProdExpiry", "Expiry Date", 3, true);

                //UniqueID
                chkProdUniqueID = new BrironexCheckBox(components, 4, 105, 95, 39, "chkProdUniqueID", "Unique ID", 4, true);
                // The two Generate links sit to the right of the Alias and Bar Code boxes at the
                // same Y. Their click handlers are attached later.
                lnkGenerateAlias = new BrironexLinkLabel(components, 262, 143, 72, 16, "Generate", "lnkGenerateAlias", 10, true);
                lnkGenerateBarcode = new BrironexLinkLabel(components, 262, 170, 72, 16, "Generate", "lnkGenerateBarcode", 12, true);
                // dgLocation and dgProdAttribute share the lower-left area of the product page,
                // side by side at Y 250.
                dgLocation = new BrironexTrueDbGridNew(7, 250, 200, 160, "dgLocation", "", 22, true);
                dgProdAttribute = new BrironexTrueDbGridNew(213, 250, 290, 160, "dgProdAttribute", "", 23, true);
                // ddLoc and ddAttribute are given a name and size and are hidden. They are added
                // to tcpProduct but start invisible.
                ddLoc = new ddStockLoc();
                ddLoc.Name = "ddLoc";
                ddLoc.Size = new System.Drawing.Size(199, 112);
                ddLoc.Visible = false;
                ddAttribute = new ddProdAttribute();
                ddAttribute.Name = "ddAttribute";
                ddAttribute.Size = new System.Drawing.Size(216, 100);
                ddAttribute.Visible = false;
                // ddAttributeCatg is created with no name, size or visibility set here, and is
                // added to tcpProduct as is.
                ddAttributeCatg = new ddProdAttrCatg();
                // gbTax is the only group box here with an empty caption. Its contents are the
                // Sales Tax and Purchase Tax caption and value labels.
                gbTax = new BrironexGroupBox(components, 361, 1, 144, 94, "", "gbTax", 8, false);
                gbRateUnit = new BrironexGroupBox(components, 821, 1, 89, 94, "Rate Unit", "gbRateUnit", 7, false);
                // The display name passed here is "gpProdOther"-style "gpProdDimension", while the
                // field is gbProdDimension; code that finds the box by its Name must use the
                // string given here.
                gbProdDimension = new BrironexGroupBox(components, 507, 230, 313, 80, "Dimensions", "gpProdDimension", 22, false);
                gbProdStatus = new BrironexGroupBox(components, 822, 270, 110, 89, "Status", "gbProdStatus", 25, false);
                brironexGroupBox1 = new BrironexGroupBox(components, 507, 1, 314, 92, "Billing Unit", "brironexGroupBox1", 6, false);
                gpProdOther = new BrironexGroupBox(components, 508, 95, 312, 105, "Default Rates", "gpProdOther", 19, false);
                gbApplicable = new BrironexGroupBox(components, 821, 93, 110, 178, "Apply On Lot", "gbApplicable", 21, false);
                brironexGroupBox2 = new BrironexGroupBox(components, 507, 310, 313, 100, "Description", "brironexGroupBox2", 24, false);
                // The decimal-quantity box is created hidden. It is still added to the Billing
                // Unit group, so it exists but does not show until made visible elsewhere.
                chkAllowDecimalQty = new BrironexCheckBox(components, 10, 90, 150, 25, "chkAllowDecimalQty", "Allow Decimal Quantity", 4, true);
                chkAllowDecimalQty.Visible = false;
                txtProdLength = new BrironexTextBox(250, 17, 58, 22, "txtProdLength", 4, true);
                txtProdWidth = new BrironexTextBox(250, 45, 59, 22, "txtProdWidth", 5, true);
                txtProdHeight = new BrironexTextBox(87, 46, 62, 22, "txtProdHeight", 2, true);
                // txtProdWeight uses the longer constructor overload that the rate boxes also use,
                // with 3 passed where they pass the amount rounding factor.
                txtProdWeight = new BrironexTextBox(87, 18, 63, 22, "txtProdWeight", 0, true, true, 3, true);
                txtUnit3 = new BrironexTextBox(249, 63, 60, 22, "txtUnit3", 4, false);
                txtUnit2 = new BrironexTextBox(87, 62, 64, 22, "txtUnit2", 2, false);
                txtUnit1 = new BrironexTextBox(87, 14, 64, 22, "txtUnit1", 0, false);
                txtProdConv1 = new BrironexTextBox(87, 38, 64, 22, "txtProdConv1", 1, true);
                // Only the first conversion box is set to four decimal places. txtProdConv2 keeps
                // whatever its constructor sets.
                txtProdConv1.DecimalPlace = 4;
                txtProdConv2 = new BrironexTextBox(249, 39, 59, 22, "txtProdConv2", 3, true);
                //Distribution Rate Rs.
                txtDistributionRate = new BrironexTextBox(248, 46, 59, 22, "txtDistributionRate", 4, true, true, General.gblintAmountRoundOfFactor, true);
                //Trade Rate Rs.
                txtTradeRate = new BrironexTextBox(87, 76, 63, 22, "txtTradeRate", 2, true, true, General.gblintAmountRoundOfFactor, true);
                //MRP Rs.
                txtProdMRP = new BrironexTextBox(87, 18, 63, 22, "txtProdMRP", 0, true, true, General.gblintAmountRoundOfFactor, true);
                //Sale Rate Rs.
                txtProdSaleRt = new BrironexTextBox(87, 48, 63, 22, "txtProdSaleRt", 1, true, true, General.gblintAmountRoundOfFactor, true);
                //Purchase Rate Rs. 
                txtProdPurRt = new BrironexTextBox(248, 17, 59, 22, "txtProdPurRt", 3, true, true, General.gblintAmountRoundOfFactor, true);
                // The shelf, stock and case-lot boxes line up in one column at X 442, to the right
                // of their captions at X 361.
                txtProdShelfNo = new BrironexTextBox(442, 142, 62, 22, "txtProdShelfNo", 15, false);
                txtProdMaxStock = new BrironexTextBox(442, 219, 62, 22, "txtProdMaxStock", 18, true);
                txtProdMinStock = new BrironexTextBox(442, 194, 62, 22, "txtProdMinStock", 17, true);
                // The barcode and alias boxes are 151 wide, which leaves room for the Generate
                // links at X 262.
                txtProdBarcode = new BrironexTextBox(105, 168, 151, 22, "txtProdBarcode", 11, false);
                txtProdCaseLot = new BrironexTextBox(442, 168, 62, 22, "txtProdCaseLot", 16, false);
                txtProdAlias = new BrironexTextBox(105, 142, 151, 22, "txtProdAlias", 9, false);
                txtProdStrength = new BrironexTextBox(105, 116, 151, 22, "txtProdStrength", 4, false);
                txtProdName = new BrironexTextBox(105, 91, 250, 22, "txtProdName", 3, false);
                txtProdBrand = new BrironexTextBox(105, 66, 250, 22, "txtProdBrand", 2, false);
                // The increase amount box sits between the "Increase Sale Rate By" caption and the
                // "Rs./Batch" caption, in the row at Y 220.
                txtIncreaseSaleRt = new BrironexTextBox(170, 220, 83, 22, "txtIncreaseSaleRt", 14, true);
                txtNameToPrint = new BrironexTextBox(104, 194, 250, 22, "txtNameToPrint", 13, false);
                //suggested text in product description
                txtProdDesc = new BrironexRichTextBox(4, 18, 306, 80, "txtProdDesc", 0, true, true);
                //Discontinue Date
                dtpDiscDate = new BrironexDateTimePicker(6, 63, 95, 20, "dtpDiscDate", 2, true);
                // The two radio buttons go in the Status group with dtpDiscDate. Only
                // optDisContd's CheckedChanged is handled. The last constructor argument differs
                // between the two, true for Continue and false for Discontinue.
                optDisContd = new BrironexRadioButton(components, 5, 38, 120, 17, "Discontinue", "optDisContd", 1, true, false);
                optProdContd = new BrironexRadioButton(components, 4, 18, 101, 17, "Continue", "optProdContd", 0, true, true);
                // The word list shares the Description group with txtProdDesc. Single selection
                // means each click or key acts on one entry, and both the list and the text box
                // feed key and mouse events to handlers attached below.
                lstWordList = new BrironexListBox(components, 10, 56, 292, 52, "lstWordList", 1);
                lstWordList.SelectionMode = SelectionMode.One;

                // The Best Before caption, number box and unit combo are placed straight on the
                // product page at Y 208, not inside a group box.
                lblBestBefore = new BrironexLabel(components, 508, 208, 80, 22, "Best Before", "lblBestBefore");
                // The numeric box is built with the components-only constructor, so its name, tab
                // order, location and size are all set by hand on the lines that follow.
                nudBestBefore = new BrironexNumericUpDown(components);
                nudBestBefore.Name = "nudBestBefore";
                nudBestBefore.TabIndex = 20;
                nudBestBefore.Location = new System.Drawing.Point(590, 208);
                nudBestBefore.Size = new System.Drawing.Size(60, 22);

                // cboDays supplies the unit that goes with the Best Before number.
                cboBestBeforeUnit = new cboDays(660, 208,65,22, "cboBestBeforeUnit", 21, true);

                // Both Best Before inputs start disabled, and nothing in this method enables them.
                nudBestBefore.Enabled = false;
                cboBestBeforeUnit.Enabled = false;

                // The SKU Definition button sits below Print Barcode at the bottom right of the
                // product page.
                btnSKUDefinition = new BrironexButton(components, 826, 390, 110, 22, 27, true, "SKU Definition", "btnSKUDefinition");
                //Add Controls to TabPage.
                this.btnSKUDefinition.Click += new System.EventHandler(btnSKUDefinition_Click);
                // These four controls are added to tcpProduct before the main block of additions,
                // so they sit above the later-added controls in the z-order.
                tcpProduct.Controls.Add(lblBestBefore);
                tcpProduct.Controls.Add(nudBestBefore);
                tcpProduct.Controls.Add(cboBestBeforeUnit);
                tcpProduct.Controls.Add(btnSKUDefinition);
                //Photo
                dlgImage = new OpenFileDialog();
                // The image page holds the picture box, the scanner group and the Select and
                // Remove buttons. The path box is created hidden.
                tcpPhoto = new System.Windows.Forms.TabPage("Image");
                grpScanner = new BrironexGroupBox(components, 455, 6, 118, 66, "Scanner", "grpScanner", 0, false);
                btnRemoveImage = new BrironexButton(components, 457, 119, 118, 23, 19, true, "Remove Image", "btnRemoveImage");
                btnGetImage = new BrironexButton(components, 12, 28, 95, 22, 0, true, "Get Image", "btnGetImage");
                btnPath = new BrironexButton(components, 455, 87, 118, 23, 1, true, "Select Image", "btnPath");
                pctProduct = new PictureBox();
                // txtPath is hidden but is still added to the image page, so it can hold a chosen
                // path without showing it.
                txtPath = new BrironexTextBox(456, 342, 315, 22, "txtPath", 2, false);
                txtPath.Visible = false;
                //===========================================================================
                //===========================================================================
                //Add Controls to Form
                gbBase.Controls.Add(lblCatgGroupName);
                gbBase.Controls.Add(lblCatgGroup);
                gbBase.Controls.Add(lblLastModifiedByDisplay);
                gbBase.Controls.Add(lblProdLastModifiedBy);
                gbBase.Controls.Add(lblProdLastModifiedDt);
                gbBase.Controls.Add(lblModifiedDate);
                gbBase.Controls.Add(lblNameDisplay);
                // FileOk lets the handler inspect the chosen file and cancel the dialog's
                // acceptance through the CancelEventArgs.
                dlgImage.FileOk += new System.ComponentModel.CancelEventHandler(dlgImage_FileOk);
                //===========================================================================
                //Controls  add to TabControl                
                tabProduct.Controls.Add(tcpProduct);
                tabProduct.Controls.Add(tcpLotWiseDetail);
                tabProduct.Controls.Add(tcpPhoto);
                // Tab-change handling is attached only in the full layout. The compact layout has
                // a single page and no handler.
                tabProduct.SelectedIndexChanged += new EventHandler(tabProduct_SelectedIndexChanged);
                //Add Controls to TabPage.
                tcpProduct.Controls.Add(cboProdMktGroup);
                tcpProduct.Controls.Add(cboCategory);
                // The hidden ddLoc and ddAttribute drop-downs are added before dgLocation and
                // dgProdAttribute, so when shown they draw above those grids.
                tcpProduct.Controls.Add(ddLoc);
                tcpProduct.Controls.Add(chkPrintBarcode);                
                tcpProduct.Controls.Add(lnkGenerateAlias);
                tcpProduct.Controls.Add(dgLocation);
                tcpProduct.Controls.Add(ddAttribute);
                tcpProduct.Controls.Add(ddAttributeCatg);
                tcpProduct.Controls.Add(gbTax);
                tcpProduct.Controls.Add(gbRateUnit);
                tcpProduct.Controls.Add(lblProdMktGroup);
                tcpProduct.Controls.Add(gbProdDimension);
                tcpProduct.Controls.Add(lblProductNameEnter);
                tcpProduct.Controls.Add(lblNameToPrint);
                tcpProduct.Controls.Add(lnkGenerateBarcode);
                tcpProduct.Controls.Add(gbProdStatus);
                tcpProduct.Controls.Add(brironexGroupBox1);
                tcpProduct.Controls.Add(gpProdOther);
                tcpProduct.Controls.Add(lblProdMfgGroup);
                tcpProduct.Controls.Add(txtProdShelfNo);
                tcpProduct.Controls.Add(txtProdMaxStock);
                tcpProduct.Controls.Add(lblShelfNo);
                tcpProduct.Controls.Add(txtProdMinStock);
                tcpProduct.Controls.Add(txtProdBarcode);
                tcpProduct.Controls.Add(lblProdMaxStock);
                tcpProduct.Controls.Add(txtProdCaseLot);
                tcpProduct.Controls.Add(lblProdMinStock);
                tcpProduct.Controls.Add(lblProdBarcode);
                tcpProduct.Controls.Add(lblProdCaseLot);
                tcpProduct.Controls.Add(txtProdAlias);
                tcpProduct.Controls.Add(txtProdStrength);
                tcpProduct.Controls.Add(lblProdAlias);
                tcpProduct.Controls.Add(lblStrength);
                tcpProduct.Controls.Add(txtProdName);
                tcpProduct.Controls.Add(lblBrandName);
                tcpProduct.Controls.Add(lblCategory);
                tcpProduct.Controls.Add(txtProdBrand);
                tcpProduct.Controls.Add(cboProdMfgGroup);
                tcpProduct.Controls.Add(lblSymbol2);
                tcpProduct.Controls.Add(brironexLabel3);
                tcpProduct.Controls.Add(brironexLabel7);
                tcpProduct.Controls.Add(gbApplicable);
                tcpProduct.Controls.Add(txtIncreaseSaleRt);
                tcpProduct.Controls.Add(lblIncreaseSalRate);
                tcpProduct.Controls.Add(lblByRs);
                tcpProduct.Controls.Add(txtNameToPrint);
                tcpProduct.Controls.Add(dgProdAttribute);
                tcpProduct.Controls.Add(brironexGroupBox2);
                // The product page uses the same bounds and padding as the lot and image pages.
                tcpProduct.Location = new System.Drawing.Point(4, 25);
                tcpProduct.Name = "tcpProduct";
                tcpProduct.Padding = new System.Windows.Forms.Padding(3);
                tcpProduct.Size = new System.Drawing.Size(992, 392);
                tcpProduct.TabIndex = 0;

                //Product Details Group
                cboProdMktGroup.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboProdMktGroup_ValueChange);
                cboCategory.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboCategory_ValueChange);
                lnkGenerateAlias.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkGenerateAlias_LinkClicked);
                // dgLocation handles new rows, edit checks and post-edit updates, plus the custom
                // CheckRefrence event, which dgProdAttribute also handles.
                dgLocation.OnAddNewRow += new BrironexTrueDbGridNew.MyEventHandlerOnAddNew(dgLocation_OnAddNewRow);
                dgLocation.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgLocation_BeforeColumnEdit);
                dgLocation.CheckRefrence += new BrironexTrueDbGridNew.MyEventHandlerOnCheckRefrence(dgLocation_CheckRefrence);
                dgLocation.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgLocation_AfterColumnUpdate);
                //gba01
                gbTax.Controls.Add(lblTax1);
                gbTax.Controls.Add(lblTax2);
                gbTax.Controls.Add(lblTax1Display);
                gbTax.Controls.Add(lblTax2Display);
                //gba02
                gbRateUnit.Controls.Add(brironexLabel9);
                gbRateUnit.Controls.Add(brironexLabel8);
                gbRateUnit.Controls.Add(cboProdMRPSaleRtUnit);
                gbRateUnit.Controls.Add(brironexLabel10);
                gbRateUnit.Controls.Add(cboProdPurRtUnit);
                gbRateUnit.Controls.Add(brironexLabel11);

                // BeforeDropDown fires before each unit list opens, so the handlers can refill or
                // filter the list each time it drops.
                cboProdMRPSaleRtUnit.BeforeDropDown += new BrironexComboBox.MyEventHandlerBeforeDropDown(cboProdMRPSaleRtUnit_BeforeDropDown);
                cboProdPurRtUnit.BeforeDropDown += new BrironexComboBox.MyEventHandlerBeforeDropDown(cboProdPurRtUnit_BeforeDropDown);
                //gba03
                gbProdDimension.Controls.Add(cboHeightUnit);
                gbProdDimension.Controls.Add(cboWeightUnit);
                gbProdDimension.Controls.Add(txtProdLength);
                gbProdDimension.Controls.Add(lblProdWidth);
                gbProdDimension.Controls.Add(lblProdLength);
                gbProdDimension.Controls.Add(lblProdHeight);
                gbProdDimension.Controls.Add(txtProdWidth);
                gbProdDimension.Controls.Add(lblProdWeight);
                gbProdDimension.Controls.Add(txtProdHeight);
                gbProdDimension.Controls.Add(txtProdWeight);
                // The barcode link's handler is wired here among the dimension setup, separately
                // from the alias link's handler above.
                lnkGenerateBarcode.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkGenerateBarcode_LinkClicked);
                //gba05
                gbProdStatus.Controls.Add(dtpDiscDate);
                gbProdStatus.Controls.Add(optDisContd);
                gbProdStatus.Controls.Add(optProdContd);
                optDisContd.CheckedChanged += new EventHandler(optDisContd_CheckedChanged);
                //ga05
                brironexGroupBox1.Controls.Add(txtUnit3);
                brironexGroupBox1.Controls.Add(txtUnit2);
                brironexGroupBox1.Controls.Add(txtUnit1);
                brironexGroupBox1.Controls.Add(brironexLabel1);
                brironexGroupBox1.Controls.Add(lblProdUnit2Display);
                brironexGroupBox1.Controls.Add(lblProdUnit);
                brironexGroupBox1.Controls.Add(chkSellLoose);
                brironexGroupBox1.Controls.Add(lblContain1);
                brironexGroupBox1.Controls.Add(txtProdConv1);
                brironexGroupBox1.Controls.Add(txtProdConv2);
                brironexGroupBox1.Controls.Add(brironexLabel4);
                brironexGroupBox1.Controls.Add(brironexLabel5);
                brironexGroupBox1.Controls.Add(chkAllowDecimalQty);

                // WinForms raises Leave before Validating and Validated. txtUnit1 and txtUnit2
                // therefore get their Leave handler before their Validated handler, while txtUnit3
                // has only a Leave handler.
                txtUnit3.Leave += new System.EventHandler(this.txtUnit3_Leave);
                txtUnit2.Leave += new System.EventHandler(this.txtUnit2_Leave);
                txtUnit2.Validated += new System.EventHandler(this.txtUnit2_Validated);
                txtUnit1.Leave += new System.EventHandler(this.txtUnit1_Leave);
                txtUnit1.Validated += new System.EventHandler(this.txtUnit1_Validated);
                chkSellLoose.CheckedChanged += new System.EventHandler(chkSellLoose_CheckedChanged);
                // Both conversion boxes react on Leave, so their handlers run once focus moves off
                // an edited conversion factor.
                txtProdConv1.Leave += new System.EventHandler(txtProdConv1_Leave);
                txtProdConv2.Leave += new System.EventHandler(txtProdConv2_Leave);
                //gba06
                gpProdOther.Controls.Add(txtDistributionRate);
                gpProdOther.Controls.Add(lblDistributionRate);
                gpProdOther.Controls.Add(txtTradeRate);
                gpProdOther.Controls.Add(lblTradeRate);
                gpProdOther.Controls.Add(txtProdMRP);
                gpProdOther.Controls.Add(lblProdMRP);
                gpProdOther.Controls.Add(txtProdSaleRt);
                gpProdOther.Controls.Add(lblProdSaleRt);
                gpProdOther.Controls.Add(txtProdPurRt);
                gpProdOther.Controls.Add(lblProdPurchaseRt);
                // Barcode, strength, name and brand each react when focus leaves the box. Strength
                // also reacts to every text change.
                txtProdBarcode.Leave += new System.EventHandler(txtProdBarcode_Leave);
                txtProdStrength.TextChanged += new System.EventHandler(this.txtProdStrength_TextChanged);
                txtProdStrength.Leave += new System.EventHandler(txtProdStrength_Leave);
                txtProdName.Leave += new System.EventHandler(txtProdName_Leave);
                txtProdBrand.Leave += new System.EventHandler(txtProdBrand_Leave);
                //gba07
                gbApplicable.Controls.Add(chkKeepStock);
                gbApplicable.Controls.Add(ChkIsVirtual);//is Virtual
                gbApplicable.Controls.Add(chkProdBatch);
                gbApplicable.Controls.Add(chkProdColor);
                gbApplicable.Controls.Add(chkProdMfgDate);
                gbApplicable.Controls.Add(chkProdExpiry);
                gbApplicable.Controls.Add(chkProdUniqueID);

                // Each lot-attribute check box has its own CheckedChanged handler, so toggling one
                // can update the dependent lot-page fields straight away.
                ChkIsVirtual.CheckedChanged += new System.EventHandler(this.ChkIsVirtual_CheckedChanged);

                chkProdBatch.CheckedChanged += new System.EventHandler(this.chkProdBatch_CheckedChanged);
                chkProdColor.CheckedChanged += new System.EventHandler(this.chkProdColor_CheckedChanged);
                chkProdMfgDate.CheckedChanged += new System.EventHandler(this.chkProdMfgDate_CheckedChanged);
                chkProdExpiry.CheckedChanged += new System.EventHandler(this.chkProdExpiry_CheckedChanged);
                chkProdUniqueID.CheckedChanged += new System.EventHandler(this.chkProdUniqueID_CheckedChanged);
                //Product Attributes Group
                dgProdAttribute.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgProdAttribute_AfterColumnUpdate);
                dgProdAttribute.CheckRefrence += new BrironexTrueDbGridNew.MyEventHandlerOnCheckRefrence(dgProdAttribute_CheckRefrence);
                dgProdAttribute.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgProdAttribute_BeforeColumnEdit);
                // The word list is added before the description box, so it draws above it where
                // they overlap. It sits at Y 56 inside a box that starts at Y 18.
                brironexGroupBox2.Controls.Add(lstWordList);
                brironexGroupBox2.Controls.Add(txtProdDesc);
                lstWordList.MouseClick += new MouseEventHandler(lstWordList_MouseClick);
                lstWordList.KeyUp += new KeyEventHandler(lstWordList_KeyUp);
                txtProdDesc.KeyUp += new KeyEventHandler(txtProdDesc_KeyUp);
                txtProdDesc.Leave += new EventHandler(txtProdDesc_Leave);
                //Photo Tab Page
                tcpPhoto.Controls.Add(this.btnRemoveImage);
                tcpPhoto.Controls.Add(this.grpScanner);
                tcpPhoto.Controls.Add(this.btnPath);
                tcpPhoto.Controls.Add(this.pctProduct);
                tcpPhoto.Controls.Add(this.txtPath);
                tcpPhoto.Location = new System.Drawing.Point(4, 25);
                tcpPhoto.Name = "tcpPhoto";
                tcpPhoto.Padding = new System.Windows.Forms.Padding(3);
                tcpPhoto.Size = new System.Drawing.Size(992, 392);
                tcpPhoto.TabIndex = 2;

                btnRemoveImage.Click += new System.EventHandler(btnRemoveImage_Click);
                grpScanner.Controls.Add(btnGetImage);
                btnGetImage.Click += new System.EventHandler(btnGetImage_Click);
                btnPath.Click += new System.EventHandler(btnPath_Click);
                // The picture box fills most of the image page at 442 by 360 and shows the image
                // centred at its own size. TabStop is off, so keyboard focus skips it.
                pctProduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                pctProduct.Location = new System.Drawing.Point(8, 6);
                pctProduct.Name = "pctProduct";
                pctProduct.Size = new System.Drawing.Size(442, 360);
                pctProduct.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
                pctProduct.TabIndex = 18;
                pctProduct.TabStop = false;
                //Max Length
                txtProdBrand.MaxLength = 30;   //Product BRAND
                txtProdName.MaxLength = 50;    //Product NAME
                txtProdStrength.MaxLength = 30;//Product STRENGTH
                txtProdAlias.MaxLength = 25;   //Product ALIAS
                txtProdCaseLot.MaxLength = 15; //Product CASELOT
                txtProdDesc.MaxLength = 500;   //Product NOTES

            }
            else
            {
                // The compact layout builds a single header row left to right. Each control's X is
                // the previous control's Location.X plus its Width plus a small gap, so moving or
                // resizing an earlier control shifts all later ones. For example, with lblName at
                // X 6 the product combo starts at X 56.
                cboProduct = new cboProduct(lblName.Location.X + 50, 158, 350, 16, "cboProduct", 1, true);
                // The product combo's transaction date is taken from the clock once, when the
                // controls are built.
                cboProduct.TrnDate = DateTime.Now;
                // Captions take their Y from lblName and text boxes take theirs from cboProduct,
                // keeping captions and inputs aligned in the same row.
                lblProdMinStock = new BrironexLabel(components, cboProduct.Location.X + cboProduct.Width + 3, lblName.Location.Y, 70, 16, "Min. Stock", "lblProdMinStock");
                txtProdMinStock = new BrironexTextBox(lblProdMinStock.Location.X + lblProdMinStock.Width, cboProduct.Location.Y, 62, 22, "txtProdMinStock", 2, true);
                lblProdMaxStock = new BrironexLabel(components, txtProdMinStock.Location.X + txtProdMinStock.Width + 5, lblName.Location.Y, 75, 16, "Max. Stock", "lblProdMaxStock");
                txtProdMaxStock = new BrironexTextBox(lblProdMaxStock.Location.X + lblProdMaxStock.Width, cboProduct.Location.Y, 62, 22, "txtProdMaxStock", 3, true);
                lblShelfNo = new BrironexLabel(components, txtProdMaxStock.Location.X + txtProdMaxStock.Width + 5, lblName.Location.Y, 63, 16, "Shelf No.", "lblShelfNo");
                txtProdShelfNo = new BrironexTextBox(lblShelfNo.Location.X + lblShelfNo.Width, cboProduct.Location.Y, 62, 22, "txtProdShelfNo", 4, false);
                // In this layout the Print Bar Code button is fixed at X 825, and its Y is 2
                // pixels above lblName so the taller button lines up with the label row.
                btnPrintBarcode = new BrironexButton(components, 825, (lblName.Location.Y - 2), 116, 25, 5, true, "Print Bar Code", "btnPrintBarcode");

       
                // Here the shelf and stock fields go straight onto gbBase, because the compact
                // layout has no product page to hold them.
                gbBase.Controls.Add(lblShelfNo);
                gbBase.Controls.Add(txtProdShelfNo);
                gbBase.Controls.Add(lblProdMinStock);
                gbBase.Controls.Add(txtProdMinStock);
                gbBase.Controls.Add(lblProdMaxStock);
                gbBase.Controls.Add(txtProdMaxStock);
                gbBase.Controls.Add(cboProduct);

                // Selecting a product in the combo raises ValueChange. This is the compact
                // layout's only product-level handler.
                cboProduct.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboProduct_ValueChange);
                // Only the lot page is added, so the lot page is the tab control's single tab in
                // this layout.
                tabProduct.Controls.Add(tcpLotWiseDetail);
            }

            // Both branches create btnPrintBarcode at their own position, so it is added to gbBase
            // and wired once here.
            gbBase.Controls.Add(btnPrintBarcode);
            btnPrintBarcode.Click += new System.EventHandler(btnPrintBarcode_Click);

            //===========================================================================

            //=====================Assign Form Controls with dataset and table===================================//
            rbtnLock.Enabled = false;
            // Lock, save and delete start disabled on both layouts, so they stay off until other
            // code enables them.
            rbtnSave.Enabled = false;
            rbtnDelete.Enabled = false;

            // The base-form members are pointed at the product service so the shared
            // frmBaseFormView logic works with it. dsBase and dsProduct end up referring to the
            // same object read from objwsProductMaster.dsProduct.
            objwsBase = objwsProductMaster;
            dsBase = dsProduct = objwsProductMaster.dsProduct;
            // UniqueColumn is copied from the service here, so the base form takes it from the
            // same object as the dataset.
            UniqueColumn = objwsProductMaster.UniqueColumn;
            // A fresh binding source is created on each call and bound to the Product table of
            // that dataset.
            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsProduct.Product;
        }
        #endregion
    }

}
