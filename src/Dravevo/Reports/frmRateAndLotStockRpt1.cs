/*
 * Shows a rate and stock query for one product, in a form built on the report base form.
 * CreateControls and SetFormLoad build four grids (rate, lot, vendor and scheme) and a ribbon tab
 * of product details. A view runs in three steps: PreViewData checks that a product is chosen and
 * sets LocationID, ViewData fetches dsReport with that LocationID, and PostViewData fills the
 * labels and sets the lot grid's columns. Most of the code relies on dsReport's table numbers:
 * table 0 holds the left grid's rows, table 1 the lot rows (or the location rows when
 * chkLocRateWise is checked), and row 0 of table 4 the product summary. After a view, choosing a
 * row in the left grid filters the lot rows, and the barcode actions send table 1 and table 4 to
 * the print dialog.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using wsTrekkerWinServices.Reports;
using GeneralClass;
using ZenroLor;
using SystemClass;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    /// <summary>
    /// The form keeps its grids, ribbon items and the last fetched dsReport as fields, so the view,
    /// filter and barcode handlers all work on the same data.
    /// </summary>
    public class frmRateAndLotStockRpt1 : Dravevo.frmReportbaseNew
    {
        #region Class Level Variables
        /// <summary>
        /// The constructors store this same instance in the base field objRpt. ViewData calls
        /// wsViewData on it, and its result replaces dsReport.
        /// </summary>
        private wsTrekkerWinServices.Reports.wsRateNStockQuery objwsRateNStockQuery;
        /// <summary>
        /// Used only to fetch a lot's unique IDs when the Unique ID cell button in the lot grid is
        /// clicked.
        /// </summary>
        private wsTrekkerWinServices.wsProductMaster objwsProduct = new wsTrekkerWinServices.wsProductMaster();
        /// <summary>
        /// Used only to look up the purchase and sale tax of the product's category in
        /// SetProdCatgTaxValues.
        /// </summary>
        wsTrekkerWinServices.wsProdCategoryServices objWsProdCatg = new wsTrekkerWinServices.wsProdCategoryServices();
        /// <summary>
        /// Starts empty and is set only in PreViewData, and only when a product value above zero is
        /// selected. Otherwise the value from the previous view is kept and sent to wsViewData
        /// again.
        /// </summary>
        private string LocationID = "";
        /// <summary>
        /// Only the constructor that takes ProdID sets this. Any value above zero makes SetFormLoad
        /// preselect that product and run the view at once.
        /// </summary>
        private long ProductID;
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexFlexGrid dgRateWsStock;
        private ZenroLor.BrironexFlexGrid dgLotWsStock;
        private ZenroLor.BrironexLabel lblRateDtl;
        private ZenroLor.BrironexLabel lblLotDtl;
        private ZenroLor.BrironexContextMenuStrip CTMSRateAnsStockQuery;
        private System.Windows.Forms.ToolStripMenuItem CTMSPrintBarcode;
        private ZenroLor.BrironexFlexGrid dgVendorWsStock;
        private ZenroLor.BrironexFlexGrid dgSchemeWsStock;
        private ZenroLor.BrironexLabel swilLabel1;
        private ZenroLor.BrironexLabel swilLabel3;
        public ZenroLor.BrironexRibbonTab rtabProdDetail;
        public ZenroLor.BrironexRibbonLabel lblSalesTax;
        public ZenroLor.BrironexRibbonLabel lblPurchaseTax;
        public ZenroLor.BrironexRibbonLabel lblMarketing;
        public ZenroLor.BrironexRibbonLabel lblCategory;
        public ZenroLor.BrironexRibbonLabel lblBrand;
        public ZenroLor.BrironexRibbonLabel lblCaseLot;
        public ZenroLor.BrironexRibbonLabel lblShelfNo;
        public ZenroLor.BrironexRibbonLabel lblAlias;
        public ZenroLor.BrironexRibbonLabel lblSizeStrength;
        public ZenroLor.BrironexRibbonLabel lblManufacturer;
        public ZenroLor.BrironexRibbonLabel lblMRP;
        public ZenroLor.BrironexRibbonLabel lblPurchaseRate;
        public ZenroLor.BrironexRibbonLabel lblSalesRate;
        public ZenroLor.BrironexRibbonLabel lblMRPUnit;
        public ZenroLor.BrironexRibbonLabel lblPurchaseUnit;
        public ZenroLor.BrironexRibbonLabel lblDistributionRate;
        public ZenroLor.BrironexRibbonLabel lblTradeRate;
        public ZenroLor.BrironexRibbonLabel lblCurrentStock;
        /// <summary>
        /// Taken from ribbon group rgb1 (item key chkLotRateWise) in SetFormLoad. When checked, the
        /// form switches to the location-wise layout: grid order, grid names, headings and filters
        /// all change, and the barcode buttons are disabled.
        /// </summary>
        public BrironexCheckBoxHost chkLocRateWise;
        /// <summary>
        /// Assigned only in CreateControls and only when IsAllLocation is true, so every use of it
        /// sits behind an IsAllLocation check.
        /// </summary>
        public cboLocationHost cboLocation;
        public ZenroLor.BrironexRibbonGroup rgb2;
        public ZenroLor.BrironexRibbonGroup rgb5;
        public ZenroLor.BrironexRibbonGroup rgbQuery;
        /// <summary>
        /// Toggled by the Set No. of Labels button. When true, the lot grid shows every lot with an
        /// editable LotCurQty column and the rate grid is disabled.
        /// </summary>
        bool Checked;
        /// <summary>
        /// Set only by the (Tag, IsAllLocation) constructor. It decides whether the location combo
        /// is used, whether a product change starts a view, and which window title is shown.
        /// </summary>
        bool IsAllLocation;
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves IsAllLocation false and ProductID zero, so the form opens in single-location mode
        /// with no product chosen.
        /// </summary>
        public frmRateAndLotStockRpt1()
        {
            InitializeComponent();
            // InitializeComponent runs first because CreateControls needs the components container
            // it creates.
            this.objRpt = objwsRateNStockQuery = new wsTrekkerWinServices.Reports.wsRateNStockQuery();
        }

        /// <summary>
        /// Sets the all-location mode. CreateControls reads it when it builds the ribbon, and it
        /// also goes to the base as ReportFlag.
        /// </summary>
        public frmRateAndLotStockRpt1(object Tag, bool IsAllLocation)
        {
            InitializeComponent();
            this.objRpt = objwsRateNStockQuery = new wsTrekkerWinServices.Reports.wsRateNStockQuery();
            this.Tag = Tag;
            this.IsAllLocation = IsAllLocation;
        }
        /// <summary>
        /// The only constructor that preselects a product. IsAllLocation stays false here, so the
        /// view runs for the user's own location.
        /// </summary>
        public frmRateAndLotStockRpt1(object Tag, Int64 ProdID)
        {
            InitializeComponent();
            this.objRpt = objwsRateNStockQuery = new wsTrekkerWinServices.Reports.wsRateNStockQuery();
            this.ProductID = ProdID;
        }
        #endregion

        /// <summary>
        /// Builds the ribbon items, grids and headings on top of the base controls. IsMultiTab is
        /// set, and IsAllLocation is passed as a string in ReportFlag before the base call.
        /// </summary>
        public override void CreateControls()
        {
            IsMultiTab = true;
            ReportFlag = SwilConvert.ToString(IsAllLocation);
            base.CreateControls();
            // Replaces the base tab-change handler with this form's own handler, which hides
            // fdgRpt and moves rgbView on each tab change.
            rbnBase.SelectedTabChanged -= new EventHandler(base.rbnBase_SelectedTabChanged);
            rbnBase.SelectedTabChanged += new EventHandler(rbnBase_SelectTabChanged);
            rgb2 = new BrironexRibbonGroup("rgb2", "", false);
            rgb5 = new BrironexRibbonGroup("rgb5", "", false);
            rgbQuery = new BrironexRibbonGroup("rgbQuery", "", false);
            // In all-location mode, the location combo is read from the item keyed Location in
            // group rgb1 of whichever tab is selected at this point.
            if (IsAllLocation)
            {
                cboLocation = (cboLocationHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Location"];
            }
            // The "Product Detail" tab holds group rgb5. The labels below are only placeholders
            // until PostViewData fills them from table 4.
            rtabProdDetail = new BrironexRibbonTab("rtabProdDetail", "&3.Product Detail");
            lblMarketing = new BrironexRibbonLabel("lblMarketing", "Marketing");
            lblCategory = new BrironexRibbonLabel("lblCategory", "Category");
            lblManufacturer = new BrironexRibbonLabel("lblManufacturer", "Manufacturer");
            lblBrand = new BrironexRibbonLabel("lblBrand", "Brand");
            lblAlias = new BrironexRibbonLabel("lblAlias", "Alias");
            lblCaseLot = new BrironexRibbonLabel("lblCaseLot", "Case Lot");
            lblShelfNo = new BrironexRibbonLabel("lblShelfNo", "Shelf No");
            lblSizeStrength = new BrironexRibbonLabel("lblSizeStrength", "Size/Strength");
            // The texts "0%" and "0" are initial captions only. SetProdCatgTaxValues and
            // FillDataInControls overwrite them after each view.
            lblPurchaseTax = new BrironexRibbonLabel("lblPurchaseTax", "Purchase Tax  0%");
            lblSalesTax = new BrironexRibbonLabel("lblSalesTax", "Sales Tax  0%");
            lblMRP = new BrironexRibbonLabel("lblMRP", "MRP");
            lblPurchaseRate = new BrironexRibbonLabel("lblPurchaseRate", "Purchase Rate");
            lblSalesRate = new BrironexRibbonLabel("lblSalesRate", "Sale Rate");
            lblMRPUnit = new BrironexRibbonLabel("lblMRPUnit", "Unit");
            lblPurchaseUnit = new BrironexRibbonLabel("lblPurchaseUnit", "Unit");
            lblDistributionRate = new BrironexRibbonLabel("lblDistributionRate", "Distribution Rate");
            lblTradeRate = new BrironexRibbonLabel("lblTradeRate", "Trade Rate");
            lblCurrentStock = new BrironexRibbonLabel("lblCurrentStock", "Current Stock 0");
            // Layout stays suspended until ResumeLayout and PerformLayout at the end of this
            // method, so the grids and labels are placed in one pass.
            this.SuspendLayout();
            this.dgRateWsStock = new ZenroLor.BrironexFlexGrid();
            this.dgLotWsStock = new ZenroLor.BrironexFlexGrid();
            this.CTMSRateAnsStockQuery = new ZenroLor.BrironexContextMenuStrip(this.components);
            this.CTMSPrintBarcode = new System.Windows.Forms.ToolStripMenuItem();
            // The position arguments put the two top headings at y 10 (lot at x 510, rate at x 7)
            // and the vendor and scheme headings at y 260, each just above its grid.
            this.lblLotDtl = new ZenroLor.BrironexLabel(this.components, 510, 10, 292, 13, "Lot Detail___________________________________________________", "lblLotDtl");
            this.lblRateDtl = new ZenroLor.BrironexLabel(this.components, 7, 10, 360, 13, "Rate Detail__________________________________________________", "lblRateDtl");
            this.dgVendorWsStock = new ZenroLor.BrironexFlexGrid();
            this.dgSchemeWsStock = new ZenroLor.BrironexFlexGrid();
            this.swilLabel1 = new ZenroLor.BrironexLabel(this.components, 8, 260, 359, 13, "Vendor Detail______________________________________________", "swilLabel1");
            this.swilLabel3 = new ZenroLor.BrironexLabel(this.components, 510, 260, 352, 13, "Scheme Detail______________________________________________", "swilLabel3");
            // 
            // dgRateWsStock
            // 
            this.dgRateWsStock.Location = new System.Drawing.Point(6, 25);
            this.dgRateWsStock.Name = "dgRateWsStock";
            this.dgRateWsStock.Size = new System.Drawing.Size(497, 230);
            this.dgRateWsStock.TabIndex = 4;
            this.dgRateWsStock.Text = "c1TrueDBGrid1";
            // Changing the rate grid's row re-filters the lot table through
            // dgRateWsStock_RowColChange. This is how the lot grid follows the selected rate.
            this.dgRateWsStock.RowColChange += new System.EventHandler(this.dgRateWsStock_RowColChange);
            this.dgRateWsStock.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgRateWsStock_MouseUp);
            // 
            // dgLotWsStock
            // 
            this.dgLotWsStock.ContextMenuStrip = this.CTMSRateAnsStockQuery;
            this.dgLotWsStock.Location = new System.Drawing.Point(507, 25);
            this.dgLotWsStock.Name = "dgLotWsStock";
            // A cell button click opens the unsold unique IDs of the current lot. PostViewData
            // gives the Unique ID column its ellipsis button.
            this.dgLotWsStock.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.dgLotWsStock_CellButtonClick);
            this.dgLotWsStock.Size = new System.Drawing.Size(497, 230);
            this.dgLotWsStock.TabIndex = 5;
            this.dgLotWsStock.Text = "c1TrueDBGrid1";
            this.dgLotWsStock.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgLotWsStock_MouseUp);
            // 
            // CTMSRateAnsStockQuery
            // 
            this.CTMSRateAnsStockQuery.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CTMSPrintBarcode});
            this.CTMSRateAnsStockQuery.Name = "CTMSRateAnsStockQuery";
            this.CTMSRateAnsStockQuery.Size = new System.Drawing.Size(150, 26);
            // 
            // CTMSPrintBarcode
            // 
            this.CTMSPrintBarcode.Name = "CTMSPrintBarcode";
            this.CTMSPrintBarcode.Size = new System.Drawing.Size(149, 22);
            this.CTMSPrintBarcode.Text = "Print Barcode";
            this.CTMSPrintBarcode.Click += new System.EventHandler(this.CTMSPrintBarcode_Click);
            // 
            // lblLotDtl
            // 
            this.lblLotDtl.AutoSize = true;
            // 
            // lblRateDtl
            // 
            this.lblRateDtl.AutoSize = true;
            // 
            // dgVendorWsStock
            // 
            this.dgVendorWsStock.Location = new System.Drawing.Point(6, 275);
            this.dgVendorWsStock.Name = "dgVendorWsStock";
            this.dgVendorWsStock.Size = new System.Drawing.Size(497, 215);
            this.dgVendorWsStock.TabIndex = 6;
            this.dgVendorWsStock.Text = "c1TrueDBGrid1";
            this.dgVendorWsStock.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgVendorWsStock_MouseUp);
            // 
            // dgSchemeWsStock
            // 
            this.dgSchemeWsStock.Location = new System.Drawing.Point(507, 275);
            this.dgSchemeWsStock.Name = "dgSchemeWsStock";
            this.dgSchemeWsStock.Size = new System.Drawing.Size(497, 215);
            this.dgSchemeWsStock.TabIndex = 7;
            this.dgSchemeWsStock.Text = "c1TrueDBGrid1";
            this.dgSchemeWsStock.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgSchemeWsStock_MouseUp);
            // 
            // swilLabel1
            // 
            this.swilLabel1.AutoSize = true;
            // 
            // swilLabel3
            // 
            this.swilLabel3.AutoSize = true;
            // Group rgb5 collects all product detail labels in the order they appear on the
            // Product Detail tab.
            rgb5.Items.Add(lblMarketing);
            rgb5.Items.Add(lblCategory);
            rgb5.Items.Add(lblManufacturer);
            rgb5.Items.Add(lblBrand);
            rgb5.Items.Add(lblAlias);
            rgb5.Items.Add(lblCaseLot);
            rgb5.Items.Add(lblShelfNo);
            rgb5.Items.Add(lblSizeStrength);
            rgb5.Items.Add(lblPurchaseTax);
            rgb5.Items.Add(lblSalesTax);
            rgb5.Items.Add(lblMRP);
            rgb5.Items.Add(lblPurchaseRate);
            rgb5.Items.Add(lblSalesRate);
            rgb5.Items.Add(lblMRPUnit);
            rgb5.Items.Add(lblPurchaseUnit);
            rgb5.Items.Add(lblDistributionRate);
            rgb5.Items.Add(lblTradeRate);
            rgb5.Items.Add(lblCurrentStock);
            rgb5.Visible = true;
            // rgb5 is removed from the home tab and then added to the product tab, so it shows
            // only on the product tab.
            this.rtabHome.Groups.Remove(rgb5);
            rtabProdDetail.Groups.Add(rgb5);
            this.rbnBase.Tabs.Add(rtabProdDetail);
            // rgbView is kept off the product tab. rbnBase_SelectTabChanged removes it again each
            // time that tab is selected.
            rtabProdDetail.Groups.Remove(this.rgbView);
            // The headings and grids go into gbBase. SetPrint finds the focused grid by scanning
            // the child controls of each BrironexGroupBox on the form.
            this.gbBase.Controls.Add(lblRateDtl);
            this.gbBase.Controls.Add(lblLotDtl);
            this.gbBase.Controls.Add(swilLabel1);
            this.gbBase.Controls.Add(swilLabel3);
            this.gbBase.Controls.Add(this.dgRateWsStock);
            this.gbBase.Controls.Add(this.dgLotWsStock);
            this.gbBase.Controls.Add(this.dgVendorWsStock);
            this.gbBase.Controls.Add(this.dgSchemeWsStock);
            this.ResumeLayout(false);
            this.PerformLayout();

            // No graph button is wanted for this query.
            ISGraphBtn = false;
        }

        private void frmRateAndLotStockRpt_Shown(object sender, EventArgs e)
        {
            cboProduct.Focus();
        }

        //************ Start of Objects in Ribbon ************
        public cboProductHost cboProduct;
        #region Buttons For Set No.of Labels, Print Barcode

        /// <summary>
        /// These buttons are created and wired in SetFormLoad, not in CreateControls. Each button
        /// is added to both rgbQuery and rgb2.
        /// </summary>
        BrironexButtonHost btnSetNoOfLable;
        BrironexButtonHost btnPrintBarcode;
        #endregion

        /// <summary>
        /// Only Ctrl+B with Alt and Shift not held starts barcode printing, the same path as the
        /// Print Barcode button.
        /// </summary>
        private void frmRateAndLotStockRpt_KeyUp(object sender, KeyEventArgs e)
        {
            if ((!(e.Alt)) && (!(e.Shift)) && (e.Control) && (e.KeyCode == Keys.B))
            {
                SetPrintBarcode();
            }
        }

        /// <summary>
        /// Switches the lot grid in and out of label-count editing. Checked flips before the
        /// checks, so it also flips when no product or no lot data is present and only a message is
        /// shown.
        /// </summary>
        private void btnSetNoOfLable_Click(object sender, EventArgs e)
        {
            Checked = !Checked;
            // The product must have a value above zero, and dsReport must have a table 1 with
            // rows. Otherwise one of the two messages below is shown.
            if (SwilConvert.ToInt64(cboProduct.SelectedValue) > 0 && dsReport.Tables.Count > 1 && dsReport.Tables[1].Rows.Count > 0)
            {
                if (Checked)
                {
                    // Clearing the row filter shows every lot, so a label count can be typed for
                    // each one. The rate grid is disabled so its RowColChange cannot apply a
                    // filter again during editing.
                    dsReport.Tables[1].DefaultView.RowFilter = null;
                    dgLotWsStock.Cols["LotCurQty"].Visible = true;
                    dgLotWsStock.Cols["LotCurQty"].AllowEditing = true;
                    dgRateWsStock.Enabled = false;
                    dgLotWsStock.Focus();
                    // Puts the cursor on LotCurQty, so typing goes straight into the label count.
                    dgLotWsStock.Col = dgLotWsStock.Cols.IndexOf("LotCurQty");
                }
                else
                {
                    // Commits any pending cell edit before the filter and visible columns change.
                    dgLotWsStock.Update();
                    // Restores a filter built from the first rate row only, matching on Batch and
                    // MfgDate. This is narrower than the full filter that PostViewData builds.
                    if (dsReport.Tables[1].Rows.Count > 0 && dsReport.Tables[0].Rows.Count != 0)
                    {
                        // An empty MfgDate becomes "MfgDate is NULL", because an equality test in
                        // a DataView filter never matches a null value.
                        if (dsReport.Tables[0].Rows[0]["MfgDate"].ToString() == "")
                        {
                            dsReport.Tables[1].DefaultView.RowFilter =  "Batch = '" + SwilConvert.ToString(dsReport.Tables[0].Rows[0]["Batch"]) +
                                                                        "' And MfgDate is NULL";
                        }
                        else
                        {
                            // The date is written as the current culture's short date string
                            // inside quotes. For example, a batch B1 made on 5 March gives "Batch
                            // = 'B1' And MfgDate = '<short date>'".
                            dsReport.Tables[1].DefaultView.RowFilter =  "Batch = '" + SwilConvert.ToString(dsReport.Tables[0].Rows[0]["Batch"]) + 
                                                                        "' And MfgDate = '" + SwilConvert.ToDateTime(dsReport.Tables[0].Rows[0]["MfgDate"]).ToShortDateString() + "' ";
                        }
                    }
                    // Hiding LotCurQty and enabling the rate grid again returns the form to normal
                    // browsing.
                    dgLotWsStock.Cols["LotCurQty"].Visible = false;
                    dgRateWsStock.Enabled = true;
                    dgRateWsStock.Focus();
                }
            }
            else if (SwilConvert.ToInt64(cboProduct.SelectedValue) <= 0)
                GlobalError.Show("NoOfLabelPrn");
            else
                GlobalError.Show("NoDataToLabel");
        }

        private void btnPrintBarcode_Click(object sender, EventArgs e)
        {
            SetPrintBarcode();
        }

        //**************** End of ToolStrip Buttons  *****************

        #region Data CONTEXT MENU STRIP START5


        private void CTMSPrintBarcode_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the lot grid has focus when the menu item is clicked.
            if (dgLotWsStock.Focused)
            {
                if (SwilConvert.ToInt64(cboProduct.SelectedValue) > 0)
                {
                    try
                    {
                        dgLotWsStock.Update();
                        // Printing goes ahead unless the CurrQty text in table 4 is exactly
                        // "0.0000". Any other text, including an empty one, counts as stock in
                        // hand.
                        if (dsReport.Tables[4].Rows[0]["CurrQty"].ToString() != "0.0000")
                        {
                            DataSet dss = new DataSet();
                            // Clone copies the table structure without rows, so dss starts with
                            // empty tables that match dsReport's.
                            dss = dsReport.Clone();

                            // Looks up the lot rows whose FKLotID equals the current lot grid
                            // row's FKLotID. The value is quoted, so it is compared as text.
                            DataRow[] dr = dsReport.Tables[1].Select("FKLotID = '" + dgLotWsStock.Rows[dgLotWsStock.Row]["FKLotID"] + "'");
                            if (dr.Length > 0)
                            {
                                // Only the first match goes into the copy, so the dialog prints
                                // labels for the single lot under the cursor.
                                dss.Tables[1].Rows.Add(dr[0].ItemArray);
                                dss.AcceptChanges();
                                // SetBarCodeTable receives the one-row lot table and the product
                                // row table, and then the barcode dialog opens modally over this
                                // form.
                                Dravevo.UIGeneral.SetBarCodeTable(dss.Tables[1], dsReport.Tables[4]);
                                Dravevo.Inventory.FrmPrintBarcode objFrm = new Dravevo.Inventory.FrmPrintBarcode(dss.Tables[1], false, true);
                                objFrm.ShowDialog(this);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Any error, for example a missing table 4 row, is shown as a message
                        // instead of closing the form.
                        GlobalError.Show(err.Message, "");
                    }
                }
                else
                    GlobalError.Show("ProdGenBar");
            }
        }
        #endregion

        #region OPEN UNIQUE IDs
        /// <summary>
        /// Opens the unsold unique IDs of the current lot. It acts only when the clicked column is
        /// Unique ID and the lot row's IsUniqueIDApplied flag is true.
        /// </summary>
        private void dgLotWsStock_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Reads the DataRow behind the current grid row, which is the row the filtered
            // DataView shows there.
            DataRow dr = ((DataRowView)dgLotWsStock.Rows[dgLotWsStock.Row].DataSource).Row;
            // The column name is compared in upper case, so a name that differs only by case still
            // matches.
            if (dgLotWsStock.Cols[dgLotWsStock.Col].Name.ToUpper() == "UNIQUE ID" && SwilConvert.ToBoolean(dr["IsUniqueIDApplied"]))
            {
                dgLotWsStock.Update();
                Int64 ProductID = SwilConvert.ToInt64(cboProduct.SelectedValue);
                string LotID = SwilConvert.ToString(dr["FKLotID"].ToString());
                string Batch = dr["Batch"].ToString();
                string Color = dr["Color"].ToString();
                decimal MRP = SwilConvert.ToDecimal(dr["MRP"].ToString());
                // Fetches every unique ID of this product and lot, then keeps only the rows where
                // Sold is false.
                DataSet dsUIDs = objwsProduct.wsGetAllUniqueID(ProductID, LotID);
                DataRow[] drFilter = dsUIDs.Tables[0].Select("Sold = 'False'");
                // The unsold rows are copied into a cloned data set with the same structure. The
                // rows of the fetched table are then cleared.
                DataSet dsnew = dsUIDs.Clone();
                for (int i = 0; i < drFilter.Length; i++)
                {
                    dsnew.Tables[0].Rows.Add(drFilter[i].ItemArray);
                }
                dsUIDs.Tables[0].Rows.Clear();
                Inventory.frmUniqueMaster frmUniqueM = new Dravevo.Inventory.frmUniqueMaster();
                // The product text, product ID, lot ID and the lot's LotCurQty go to
                // frmUniqueMaster together with the unsold IDs. dsnew is passed by reference and
                // this form as the owner.
                frmUniqueM.ReadForProdQry(cboProduct.Text, ProductID, LotID, SwilConvert.ToDecimal(dr["LotCurQty"]), ref dsnew, this);
            }
        }
        #endregion

        /// <summary>
        /// In single-location mode, choosing a product at list index 1 or higher starts a view at
        /// once. In all-location mode a view starts only when the user asks for it, so a location
        /// can be chosen first.
        /// </summary>
        private void cboProduct_ValueChange(object sender, EventArgs e)
        {
            if (!IsAllLocation && cboProduct.SelectedIndex > 0)
            {
                rbnBase.Focus();
                base.SetViewData();
            }
        }

#region Calculate Stock As Per LocWise OR RateWise
        /// <summary>
        /// Keeps the dependent table filtered to the row chosen in the left grid.
        /// </summary>
        private void dgRateWsStock_RowColChange(object sender, EventArgs e)
        {
            // Runs only when the grid is bound, a product is set, a row is current, table 1 exists
            // and the row index is within the bound table's row count.
            if (dgRateWsStock.DataSource != null && SwilConvert.ToInt64(cboProduct.SelectedValue) > 0 && dgRateWsStock.Row >= 0 && dsReport.Tables.Count > 1 && ((DataView)dgRateWsStock.DataSource).Table.Rows.Count >= dgRateWsStock.Row)
            {
                DataRow dr = ((DataRowView)dgRateWsStock.Rows[dgRateWsStock.Row].DataSource).Row;
                // In rate-wise mode (checkbox clear, bound table has a Batch column) the lot table
                // is filtered. Otherwise, if the bound table has FKLocationID, table 0 is filtered
                // by location.
                if (!chkLocRateWise.Checked && dr.Table.Columns.Contains("Batch"))
                {
                    // A lot row shows only if it matches the chosen rate row on every rate field.
                    // For example, a row with Batch B1, MRP 50, AddLT false and no dates gives
                    // "Batch = 'B1' And ... And MRP = 50 ... And AddLT = False ... And ExpiryDate
                    // is NULL And MfgDate is NULL".
                    dsReport.Tables[1].DefaultView.RowFilter = "Batch = '" + SwilConvert.ToString(dr["Batch"]) + "' And Color = '" + SwilConvert.ToString(dr["Color"]) + "' And MRP = " + SwilConvert.ToDecimal(dr["MRP"]) + " And SaleRate = " + SwilConvert.ToDecimal(dr["SaleRate"]) + " And PurchaseRate = " + SwilConvert.ToDecimal(dr["PurchaseRate"]) + " And AddLT = " + SwilConvert.ToBoolean(dr["AddLT"]) + " And LT_Extra = " + SwilConvert.ToDecimal(dr["LT_Extra"]) + (dr["ExpiryDate"].ToString() == "" ? " And ExpiryDate is NULL" :" And ExpiryDate = '" + SwilConvert.ToDateTime(dr["ExpiryDate"]).ToShortDateString() + "' ") + (dr["MfgDate"].ToString() == "" ? " And MfgDate is NULL " :" And MfgDate = '" + SwilConvert.ToDateTime(dr["MfgDate"]).ToShortDateString() + "' ");
                }
                else if (dr.Table.Columns.Contains("FKLocationID"))
                {
                    // In location-wise mode the filter keeps only the table 0 rows with the
                    // selected row's FKLocationID, for example "FKLocationID = 3".
                    dsReport.Tables[0].DefaultView.RowFilter = "FKLocationID = " + SwilConvert.ToInt64(dr["FKLocationID"]);
                }
            }
        }
        #endregion

        /// <summary>
        /// Finds the ribbon items made by the base, adds the query group and buttons, and sets up
        /// the grids. If the form was opened for a given product, it also runs the first view.
        /// </summary>
        public override void SetFormLoad()
        {
            this.IsMultiGridPage = true;
            this.rtabView.Text = "&2.View";
            this.rtabAnalysis.Visible = false;
            //************ Accessing Objects in Ribbon ************************
            cboProduct = (cboProductHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Product"];
            // Like cboProduct just above, the checkbox is looked up in group rgb1 of whichever tab
            // is selected at this point.
            chkLocRateWise = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["chkLotRateWise"];
            ((BrironexComboBox) ( (ZenroLor.ComboBoxRibbon) cboProduct.Control).Controls[1]).ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboProduct_ValueChange);
            // The two barcode buttons are created here and wired to their handlers before being
            // placed in the ribbon.
            btnSetNoOfLable = new BrironexButtonHost();
            btnPrintBarcode = new BrironexButtonHost();
            btnSetNoOfLable.BackColor = System.Drawing.Color.Transparent;
            btnPrintBarcode.BackColor = System.Drawing.Color.Transparent;
            btnSetNoOfLable.Click += new EventHandler(btnSetNoOfLable_Click);
            btnPrintBarcode.Click += new EventHandler(btnPrintBarcode_Click);
            // rgbQuery goes in at position 2 of the home tab's groups and ends up holding both
            // buttons, the checkbox and the product combo.
            rtabHome.Groups.Insert(2, rgbQuery);
            rgbQuery.Items.Add(btnPrintBarcode);
            rgbQuery.Items.Add(btnSetNoOfLable);
            btnSetNoOfLable.Text = "Set No. of Labels";
            btnSetNoOfLable.Width = 150;
            btnPrintBarcode.Text = "Print Barcode";
            btnPrintBarcode.Width = 150;
            rgb2.Items.Add(btnSetNoOfLable);
            rgb2.Items.Add(btnPrintBarcode);
            rgb2.Text = "Barcode";
            rgb2.Visible = true;
            rgbQuery.Items.Add(chkLocRateWise);
            rgbQuery.Items.Add(cboProduct);
            rgbQuery.Visible = true;

            this.ReportName = "Rate & Stock Query";
            // All-location mode changes the title and fills the location dropdown with
            // non-saleable locations included.
            if (IsAllLocation)
            {
                this.Text = "Rate & Stock Query For All Locations";
                this.cboLocation.IncNonSaleable = true;
                this.cboLocation.SetDropDown();
            }
            rgbView.Visible = true;
            dgLotWsStock.AllowAddNew = false;
            dgRateWsStock.AllowAddNew = false;
            SetControl();
            fdgRpt.Visible = false;
            // RptName is copied after the title has been chosen, so it carries the all-location
            // title when that mode is on.
            this.RptName = this.Text;
            dgLotWsStock.BackColor = System.Drawing.Color.White;
            dgRateWsStock.BackColor = System.Drawing.Color.White;
            dgSchemeWsStock.BackColor = System.Drawing.Color.White;
            dgVendorWsStock.BackColor = System.Drawing.Color.White;
            // With a preselected product, saved parameters are restored first, then the product is
            // chosen by ID and the view runs at once with IsOnDoubleClick set.
            if (ProductID > 0)
            {
                this.RestoreParameters();
                cboProduct.SetDropDownByID(ProductID);
                cboProduct.SelectedValue = ProductID;
                IsOnDoubleClick = true;
                base.SetViewData();
            }
            IsRemoveRow = false;
            // Tab indexes are 1 and 2, or 2 and 3 in all-location mode.
            this.btnSetNoOfLable.TabIndex = 1;
            this.btnPrintBarcode.TabIndex = 2;
            if (IsAllLocation)
            {
                this.btnSetNoOfLable.TabIndex = 2;
                this.btnPrintBarcode.TabIndex = 3;
            }
            // All four grids sort on one column at a time.
            dgLotWsStock.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            dgRateWsStock.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            dgSchemeWsStock.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            dgVendorWsStock.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
        }

        /// <summary>
        /// Prepares a view: clears the old grid data, sets the grid order for the chosen mode,
        /// picks the location and checks that a product is chosen.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            // Unbinding the two top grids first stops data from the previous product from showing
            // while the new query runs.
            dgRateWsStock.DataSource = null;
            dgLotWsStock.DataSource = null;
            if (!chkLocRateWise.Checked)
            {
                GridPageList = new Object[] { dgRateWsStock, dgLotWsStock, dgVendorWsStock, dgSchemeWsStock };
                dgRateWsStock.Name = "dgRateWsStock";
                dgLotWsStock.Name = "dgLotWsStock";
            }
            else
            {
                // In location-wise mode, dgLotWsStock comes first in GridPageList and the two top
                // grids swap names. As a result, SetPrint's name checks treat dgLotWsStock as the
                // rate grid, and the grid named dgLocWsStock matches none of them.
                GridPageList = new Object[] { dgLotWsStock, dgRateWsStock, dgVendorWsStock, dgSchemeWsStock };
                dgRateWsStock.Name = "dgLocWsStock";
                dgLotWsStock.Name = "dgRateWsStock";
            }

            if (SwilConvert.ToInt64(cboProduct.SelectedValue) > 0)
            {
                if (IsAllLocation)
                {
                    // The location value is padded on the right to 12 characters. For example, "5"
                    // becomes "5" followed by 11 spaces.
                    LocationID = SwilConvert.ToString(cboLocation.SelectedValue).PadRight(12, ' ');
                }
                else
                {
                    // Outside all-location mode, the logged-in user's location is always used.
                    LocationID = SystemClass.General.gblstrUserLocationID;
                }
            }
            // SelectedIndex -1 means nothing is chosen. IsValidDate then becomes false and the
            // SelProd message is shown.
            if (cboProduct.SelectedIndex != -1)
            {
                IsValidDate = true;
            }
            else
            {
                GlobalError.Show("SelProd", "Empty Product", MessageBoxButtons.OK);
                IsValidDate = false;
            }
        }

        /// <summary>
        /// Replaces dsReport with the query result for the selected product, LocationID, the
        /// location-wise flag and dtFilterLocation.
        /// </summary>
        public override void ViewData()
        {
            dsReport = objwsRateNStockQuery.wsViewData(SwilConvert.ToInt64(cboProduct.SelectedValue), this.LocationID, chkLocRateWise.Checked, dtFilterLocation);
        }
        /// <summary>
        /// Public and not assigned anywhere in this form. Its current value goes to wsViewData on
        /// every view.
        /// </summary>
        public DataTable dtFilterLocation;
        /// <summary>
        /// Fills the labels from table 4, then sets filters, headings and column rules for the
        /// chosen mode. Last, it loads the category taxes and applies the language captions.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            FillDataInControls();
            if (!chkLocRateWise.Checked)
            {
                lblLotDtl.Text = "Lot Detail___________________________________________________";
                lblRateDtl.Text = "Rate Detail__________________________________________________";
                // The starting lot filter uses the first rate row and the same full set of
                // conditions as dgRateWsStock_RowColChange, so the lot grid opens showing that
                // rate's lots.
                if (dsReport.Tables[0].Rows.Count > 0)
                    dsReport.Tables[1].DefaultView.RowFilter = "Batch = '" + SwilConvert.ToString(dsReport.Tables[0].Rows[0]["Batch"]) + "' And Color = '" + SwilConvert.ToString(dsReport.Tables[0].Rows[0]["Color"]) + "' And MRP = " + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[0]["MRP"]) + " And SaleRate = " + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[0]["SaleRate"]) + " And PurchaseRate = " + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[0]["PurchaseRate"]) + " And AddLT = " + SwilConvert.ToBoolean(dsReport.Tables[0].Rows[0]["AddLT"]) + " And LT_Extra = " + SwilConvert.ToDecimal(dsReport.Tables[0].Rows[0]["LT_Extra"]) + (dsReport.Tables[0].Rows[0]["ExpiryDate"].ToString() == "" ? " And ExpiryDate is NULL" : " And ExpiryDate = '" + SwilConvert.ToDateTime(dsReport.Tables[0].Rows[0]["ExpiryDate"]).ToShortDateString() + "' ") + (dsReport.Tables[0].Rows[0]["MfgDate"].ToString() == "" ? " And MfgDate is NULL" : " And MfgDate = '" + SwilConvert.ToDateTime(dsReport.Tables[0].Rows[0]["MfgDate"]).ToShortDateString() + "' ");
                // Adds the Unique ID column to the lot table on each view. This column is where
                // the cell button is placed.
                dsReport.Tables[1].Columns.Add("Unique ID");
                // A row of -1 leaves no rate row selected after the view.
                dgRateWsStock.Row = -1;
                dgLotWsStock.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
                if (dsReport.Tables.Count > 1)
                {
                    int i;
                    dgLotWsStock.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
                    dgLotWsStock.AllowEditing = true;
                    // IsUniqueIDApplied stays in the grid, hidden, so its value is still in the
                    // row for CellButtonClick to read.
                    dgLotWsStock.Cols["IsUniqueIDApplied"].AllowEditing = true;
                    dgLotWsStock.Cols["IsUniqueIDApplied"].Visible = false;
                    // A ComboList of "..." shows an ellipsis button in the cell. Clicking it
                    // raises dgLotWsStock_CellButtonClick.
                    dgLotWsStock.Cols["Unique ID"].ComboList = "...";
                    // Every column from index 1 onward is set read-only except Unique ID.
                    for (i = 1; i < dgLotWsStock.Cols.Count; i++)
                    {
                        dgLotWsStock.Cols[i].AllowEditing = dgLotWsStock.Cols[i].Name == "Unique ID" ? true : false;
                    }
                }
                dgLotWsStock.BackColor = System.Drawing.SystemColors.Window;
                // Unique ID starts hidden. It shows again below only if the first lot row has
                // IsUniqueIDApplied true.
                dgLotWsStock.Cols["Unique ID"].Visible = false;
                dgLotWsStock.Cols["IsUniqueIDApplied"].Visible = false;
                // PurchaseRate and CostRate stay visible only when they are already visible and
                // the user is an admin or a purchase manager.
                this.dgLotWsStock.Cols["PurchaseRate"].Visible = (SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager) && dgLotWsStock.Cols["PurchaseRate"].Visible;
                this.dgLotWsStock.Cols["CostRate"].Visible = (SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager) && dgLotWsStock.Cols["CostRate"].Visible;

                if (dsReport.Tables.Count > 1 && dsReport.Tables[1].Rows.Count > 0)
                    dgLotWsStock.Cols["Unique ID"].Visible = SwilConvert.ToBoolean(dsReport.Tables[1].Rows[0]["IsUniqueIDApplied"]);
                // Sets the Batch, expiry, color and manufacture date columns and the stock
                // captions from the flags in table 4.
                SetGridVisibility();
                // Barcode actions are enabled only in rate-wise mode. The location-wise branch
                // disables them.
                btnSetNoOfLable.Enabled = true;
                btnPrintBarcode.Enabled = true;
            }
            else
            {
                // In location-wise mode the right heading reads Rate Detail and the left one
                // Location Detail, to match the swapped grid order.
                lblLotDtl.Text = "Rate Detail__________________________________________________";
                lblRateDtl.Text = "Location Detail_______________________________________________";
                // The first location row of table 1 sets the starting filter on table 0, so the
                // rate rows for that location show first.
                if (dsReport.Tables[1].Rows.Count > 0)
                    dsReport.Tables[0].DefaultView.RowFilter = "FKLocationID = " + SwilConvert.ToInt64(dsReport.Tables[1].Rows[0]["FKLocationID"]);
                dgRateWsStock.Row = -1;
                btnSetNoOfLable.Enabled = false;
                btnPrintBarcode.Enabled = false;
            }
            // SetProdCatgTaxValues fills the tax and product labels from table 4 and the category
            // tax lookup.
            SetProdCatgTaxValues(false);
            // Language captions are applied after all label texts have been set.
            Dravevo.UIGeneral.SetLangCaptions(this);
        }

        /// <summary>
        /// Printing depends on which grid has focus, so it goes through SetPrint.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {
            SetPrint(IsPreview);
        }

        /// <summary>
        /// Hides fdgRpt after the base view and puts focus on the rate grid.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            this.fdgRpt.Visible = false;
            dgRateWsStock.Focus();
        }

        /// <summary>
        /// Runs a find on whichever of the four grids is the active control, and falls back to
        /// fdgRpt when none of them is.
        /// </summary>
        public override void FindData(object sender, EventArgs e)
        {
            if (this.ActiveControl == dgRateWsStock)
                FindData(dgRateWsStock);
            else if (this.ActiveControl == dgLotWsStock)
                FindData(dgLotWsStock);
            else if (this.ActiveControl == dgSchemeWsStock)
                FindData(dgSchemeWsStock);
            else if (this.ActiveControl == dgVendorWsStock)
                FindData(dgVendorWsStock);
            else
                base.FindData(fdgRpt);
        }

        /// <summary>
        /// Prints barcodes for the whole lot table. It needs a selected product, a table 4 row and
        /// at least one row in table 1.
        /// </summary>
        private void SetPrintBarcode()
        {
            if (SwilConvert.ToInt64(cboProduct.SelectedValue) > 0 && dsReport != null && dsReport.Tables.Count >0 && dsReport.Tables[4].Rows.Count > 0 && dsReport.Tables.Count > 1 && dsReport.Tables[1].Rows.Count > 0)
            {
                try
                {
                    // Commits any pending edit, such as a label count typed in LotCurQty, before
                    // the lot table is read.
                    dgLotWsStock.Update();
                    if (dsReport.Tables.Count > 1)
                    {
                        // The full table 1 goes to SetBarCodeTable together with the product
                        // table, and then the print dialog opens modally.
                        Dravevo.UIGeneral.SetBarCodeTable(dsReport.Tables[1], dsReport.Tables[4]);
                        Dravevo.Inventory.FrmPrintBarcode objFrm = new Dravevo.Inventory.FrmPrintBarcode(dsReport.Tables[1], false, true);
                        objFrm.ShowDialog(this);
                    }
                }
                catch (Exception err)
                {
                    GlobalError.Show(err.Message, "");
                }
            }
            else if (SwilConvert.ToInt64(cboProduct.SelectedValue) <= 0)
            {
                // Without a product, ProdGenBar is shown. With a product but missing data,
                // NoPrnBarc is shown.
                GlobalError.Show("ProdGenBar");
            }
            else
            {
                GlobalError.Show("NoPrnBarc", "Message",MessageBoxButtons.OK);
            }
        }

        #region Fill Data In Controls START4

        /// <summary>
        /// Fills the product detail labels from the first row of table 4. Any error is shown as a
        /// message, and the labels keep the texts they had.
        /// </summary>
        private void FillDataInControls()
        {
            try
            {
                DataRow dr = dsReport.Tables[4].Rows[0];
                // Current stock is rounded to 2 places. For example, 12.3456 shows as 12.35.
                this.lblCurrentStock.Text = "Current Stock  " + Math.Round(SwilConvert.ToDecimal(dr["CurrQty"]), 2);
                this.lblSalesRate.Text = "Sale Rate  " + SwilConvert.Round(dr["SaleRate"]);
                this.lblTradeRate.Text = "Trade Rate  " + SwilConvert.Round(dr["TradeRate"]);
                this.lblDistributionRate.Text = "Distribution Rate  " + SwilConvert.Round(dr["DistributionRate"]);
                this.lblPurchaseRate.Text = "Purchase Rate  " + SwilConvert.Round(dr["PurchaseRate"]);
                this.lblMRP.Text = "MRP  " + SwilConvert.Round(dr["MRP"]);
                // A unit code of "1" selects Unit1, and any other non-empty code selects Unit2. An
                // empty code leaves the unit label as it was.
                if (dr["MRPSaleRateUnit"].ToString() != "")
                {
                    if (dr["MRPSaleRateUnit"].ToString() == "1")
                    {
                        this.lblMRPUnit.Text = "Unit  " + dr["Unit1"].ToString();
                    }
                    else
                    {
                       this.lblMRPUnit.Text = "Unit  " + dr["Unit2"].ToString();
                    }
                }
                // The purchase unit uses the same rule: "1" means Unit1, any other non-empty value
                // means Unit2.
                if (dr["PurchaseRateUnit"].ToString() != "")
                {
                    if (dr["PurchaseRateUnit"].ToString() == "1")
                    {
                        this.lblPurchaseUnit.Text = "Unit  " + dr["Unit1"].ToString();
                    }
                    else
                    {
                        this.lblPurchaseUnit.Text = "Unit  " + dr["Unit2"].ToString();
                    }
                }
            }
            catch (Exception err)
            {
                GlobalError.Show(err.Message, "");
            }
        }
        #endregion
        private void SetControl()
        {
        }

        #region Set Grid Visibility START4
        /// <summary>
        /// Shows or hides the Batch, ExpiryDate, Color and MfgDate columns in both top grids,
        /// following the product's flags in table 4.
        /// </summary>
        private void SetGridVisibility()
        {
            DataRow dr = dsReport.Tables[4].Rows[0];
            dgRateWsStock.Cols["Batch"].Visible = dgLotWsStock.Cols["Batch"].Visible = SwilConvert.ToBoolean(dr["IsBatchApplied"]);
            dgRateWsStock.Cols["ExpiryDate"].Visible = dgLotWsStock.Cols["ExpiryDate"].Visible = SwilConvert.ToBoolean(dr["IsExpiryApplied"]);
            dgRateWsStock.Cols["Color"].Visible = dgLotWsStock.Cols["Color"].Visible = SwilConvert.ToBoolean(dr["IsColorApplied"]);
            dgRateWsStock.Cols["MfgDate"].Visible = dgLotWsStock.Cols["MfgDate"].Visible = SwilConvert.ToBoolean(dr["IsMfgDateApplied"]);

            // A product sold loose gets its stock captions in Unit2, and otherwise in Unit1. For
            // example, with Unit1 "BOX" the caption reads "Stock ( BOX )".
            if (SwilConvert.ToBoolean(dsReport.Tables[4].Rows[0]["SellLoose"]))
            {
                dgRateWsStock.Cols["CurStock"].Caption = dgLotWsStock.Cols["CurrentStock"].Caption = "Stock" + " ( " + dr["Unit2"].ToString() + " )";
            }
            else
            {
                dgRateWsStock.Cols["CurStock"].Caption = dgLotWsStock.Cols["CurrentStock"].Caption = "Stock" + " ( " + dr["Unit1"].ToString() + " )";
            }
        }
        #endregion

        #region Set Group Box Captions START4
        /// <summary>
        /// Fills the tax labels from the category lookup and the other product detail labels from
        /// table 4. Any error is shown as a message.
        /// </summary>
        private void SetProdCatgTaxValues(bool SetLTFlag)
        {
            try 
	        {
                DataRow dr = dsReport.Tables[4].Rows[0];
                // The category ID is read from the FKProdCatgId column of table 4.
                DataSet dsTax = objWsProdCatg.wsProdCatgGetTaxType(SwilConvert.ToInt64(dr["FKProdCatgId"]), 0);
                // The tax labels are reset first, so a category with no tax row shows bare
                // captions instead of the previous product's taxes.
                lblPurchaseTax.Text = "Purchase Tax  ";
                lblSalesTax.Text = "Sale Tax  ";
                if (dsTax.Tables[0].Rows.Count > 0)
                {
                    lblPurchaseTax.Text = "Purchase Tax  " + dsTax.Tables[0].Rows[0]["Purchase Tax"].ToString();
                    lblSalesTax.Text = "Sale Tax  " + dsTax.Tables[0].Rows[0]["Sales Tax"].ToString();
                }
                lblAlias.Text = "Alias " + dr["Alias"].ToString();
                lblBrand.Text = "Brand " + dr["Brand"].ToString();
                lblCaseLot.Text = "Case Lot " + dr["CaseLot"].ToString();
                lblSizeStrength.Text = "Size/Strength " + dr["Strength"].ToString();
                lblShelfNo.Text = "Shelf No " + dr["ShelfID"].ToString(); ;
                lblMarketing.Text = "Marketing " + dr["GroupName"].ToString();
                lblManufacturer.Text = "Manufacturer " + dr["MfgGroupName"].ToString();
                lblCategory.Text = "Category " + dr["Category"]; 
	        }
	        catch (Exception err)
	        {
                GlobalError.Show(err.Message, "");
	        }
        }
        #endregion

        #region Get Print START4
        /// <summary>
        /// Prints whichever grid has focus, searching the child controls of every BrironexGroupBox
        /// on the form. If no grid is focused, a message is shown.
        /// </summary>
        private void SetPrint(bool IsPrintPreview)
        {
            bool blnFocus = false;
            string RateStockType = "";
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is BrironexGroupBox)
                {
                    foreach (Control ctr in ctrl.Controls)
                    {
                        if (ctr is ZenroLor.BrironexFlexGrid)
                        {
                            ZenroLor.BrironexFlexGrid dgRpt = (ZenroLor.BrironexFlexGrid)ctr;
                            if (dgRpt.Focused)
                            {
                                // The caption is picked by grid name. In location-wise mode the
                                // names are swapped, so the captions follow the swapped names.
                                if (dgRpt.Name == "dgRateWsStock")
                                    RateStockType = "Rate Detail  ";
                                else if (dgRpt.Name == "dgLotWsStock")
                                    RateStockType = "Lot Detail   ";
                                else if (dgRpt.Name == "dgVendorWsStock")
                                    RateStockType = "Vendor Detail   ";
                                else if (dgRpt.Name == "dgSchemeWsStock")
                                    RateStockType = "Scheme Detail   ";
                                blnFocus = true;
                                RateStockType = RateStockType + "Product " + SwilConvert.ToString(cboProduct.Text);
                                PrintData(dgRpt, IsPrintPreview);
                            }
                        }
                    }
                }
            }
            // No focused grid means nothing was printed, and the DataGrid message is shown
            // instead.
            if (!blnFocus)
                GlobalError.Show("DataGrid", ReportName, MessageBoxButtons.OK);
        }


        #endregion

        /// <summary>
        /// Replaces the base tab-change handler. On the home tab, rgbView is removed and added
        /// again so it becomes the last group, and fdgRpt is hidden on both tabs.
        /// </summary>
        private void rbnBase_SelectTabChanged(object sender, EventArgs e)
        {
            if (rbnBase.SelectedTab == rtabHome)
            {
                rtabHome.Groups.Remove(rgbView);
                rtabHome.Groups.Add(rgbView);
                fdgRpt.Visible = false;
            }
            else if (rbnBase.SelectedTab == rtabProdDetail)
            {
                rtabProdDetail.Groups.Remove(rgbView);
                fdgRpt.Visible = false;
            }
        }

        #region Multi Tabbing START4
        /// <summary>
        /// All four grids pass mouse-up to the base handler, which keeps the base form's multi-tab
        /// mouse behaviour for each grid.
        /// </summary>
        private void dgLotWsStock_MouseUp(object sender, MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgVendorWsStock_MouseUp(object sender, MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgSchemeWsStock_MouseUp(object sender, MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgRateWsStock_MouseUp(object sender, MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);
        }
        #endregion

        /// <summary>
        /// Disposes the components container, which owns the context menu and the four headings,
        /// then hands off to the base.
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
        /// Creates the components container that CreateControls passes to the context menu and
        /// headings. Every constructor calls this method first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Rate & Stock Query";
        }
    }
}
