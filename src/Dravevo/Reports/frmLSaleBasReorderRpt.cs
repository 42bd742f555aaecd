/*
 * Builds and runs a reorder report in which each product's reorder quantity is its max level minus
 * current stock, shown when stock is at or below its min level. SetFormLoad adds the min-level,
 * max-level and query ribbon groups, then restores saved parameters. PreViewData turns the chosen
 * min and max basis into date windows held in four fields. ViewData validates the inputs and calls
 * ReorderRpt, which passes those windows and the filters to the report service and keeps the
 * result in dsSalesRpt. PostViewData binds that data to fdgRpt and sets up the grid, SetHeader
 * describes the chosen bases, and ReportData returns only the rows ticked in the Select column.
 */
using System;
using GeneralClass;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;

namespace Dravevo.Reports
{
    public partial class frmLSaleBasReorderRpt : frmReportbaseNew
    {
        /// <summary>
        /// Set only by the (bool, bool) constructor and false otherwise. When true, the grid gets
        /// an editable Select column, btnUpdateToOrder and the loose-quantity option are shown, and
        /// rows with a positive reorder quantity start out ticked.
        /// </summary>
        private bool OrderBookFlag;
        /// <summary>
        /// Read only in SetFormLoad, where the multiple-orders checkbox is shown only when this and
        /// OrderBookFlag are both true.
        /// </summary>
        private bool IsVendorWise;
        private wsTrekkerWinServices.wsReports objRpt = new wsTrekkerWinServices.wsReports();
        private wsTrekkerWinServices.wsProductService objProduct = new wsTrekkerWinServices.wsProductService();
        /// <summary>
        /// Holds the service result from ReorderRpt. Every later step reads its first table:
        /// binding, the header, exports and ReportData. PostViewData and ReportData each add a
        /// column to that table.
        /// </summary>
        private DataSet dsSalesRpt = new DataSet();
        private DataTable dtTemp = new DataTable();
        private wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        private ZenroLor.BrironexRibbonCheckBox chkConsiderIndent;
        private ZenroLor.BrironexRibbonCheckBox chkConsiderSales;
        private ZenroLor.BrironexRibbonCheckBox chkConsiderSalesOrder;
        private ZenroLor.BrironexRibbonComboBox cboMinLevel;
        private RibbonDatePicker dtpMinFromDate;
        private RibbonDatePicker dtpMinToDate;
        private BrironexRibbonLabel ribbonLabel11;
        private ZenroLor.BrironexRibbonTextBox txtMinNoOfDays;
        private BrironexRibbonLabel ribbonLabel10;
        private ZenroLor.BrironexRibbonComboBox cboMaxLevel;
        private RibbonDatePicker dtpMaxFromDate;
        private RibbonDatePicker dtpMaxToDate;
        private BrironexRibbonLabel ribbonLabel8;
        private BrironexRibbonLabel ribbonLabel9;
        private ZenroLor.BrironexRibbonTextBox txtMaxNoOfDays;
        private BrironexRibbonLabel ribbonLabe20;
        public ZenroLor.BrironexRibbonCheckBox chkForLooseQty;
        public ZenroLor.BrironexRibbonCheckBox chkMultipleOrders;
        private System.ComponentModel.IContainer components;
        private PrintDialog dlgPrint;

        /// <summary>
        /// These four windows are filled by PreViewData and passed unchanged to the service in
        /// ReorderRpt. Each stays null when its basis is Product Master, or when Day Sales has a
        /// zero day count.
        /// </summary>
        private object MinFromDate;
        private object MinToDate;
        private object MaxFromDate;
        private object MaxToDate;

        public frmLSaleBasReorderRpt()
        {
            InitializeComponent();
            this.IsLblVisible = true;
        }
        /// <summary>
        /// Keeps the default flags, so the form runs as a plain report with no order selection.
        /// </summary>
        public frmLSaleBasReorderRpt(object Tag)
        {
            InitializeComponent();
            base.Tag = Tag;
            this.IsLblVisible = true;
        }

        /// <summary>
        /// Flag turns on order-book mode. IsVendorWise only matters in that mode, where it also
        /// offers one order per vendor.
        /// </summary>
        public frmLSaleBasReorderRpt(bool Flag, bool IsVendorWise)
        {
            InitializeComponent();
            OrderBookFlag = Flag;
            this.IsVendorWise = IsVendorWise;
            this.IsLblVisible = true;
        }
        /// <summary>
        /// The ribbon items are created and added here rather than in InitializeComponent. The two
        /// level combos each get a ChangeCommitted handler, so changing either one re-runs
        /// SetControlsAndMinMaxBasis.
        /// </summary>
        public override void SetFormLoad()
        {
            cboVendor.IsSave = false;

            this.chkConsiderIndent = new ZenroLor.BrironexRibbonCheckBox("chkConsiderIndent", "Indent");
            this.chkConsiderSales = new ZenroLor.BrironexRibbonCheckBox("chkConsiderSales", "Invoice");
            this.chkConsiderSalesOrder = new ZenroLor.BrironexRibbonCheckBox("chkConsiderSalesOrder", "Order");
            this.cboMinLevel = new ZenroLor.BrironexRibbonComboBox("cboMinLevel", "Select", 45, 85);
            this.dtpMinFromDate = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.dtpMinToDate = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.ribbonLabel11 = new ZenroLor.BrironexRibbonLabel("ribbonLabel11", "");
            this.txtMinNoOfDays = new ZenroLor.BrironexRibbonTextBox("txtMinNoOfDays", "Days", 35, 30);
            this.ribbonLabel10 = new ZenroLor.BrironexRibbonLabel("ribbonLabel10", "");
            this.cboMaxLevel = new ZenroLor.BrironexRibbonComboBox("cboMaxLevel", "Select", 45, 85);
            this.dtpMaxFromDate = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.dtpMaxToDate = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.ribbonLabel8 = new ZenroLor.BrironexRibbonLabel("ribbonLabel8", "");
            this.ribbonLabel9 = new ZenroLor.BrironexRibbonLabel("ribbonLabel9", "");
            this.ribbonLabe20 = new ZenroLor.BrironexRibbonLabel("ribbonLabe20", "");
            this.txtMaxNoOfDays = new ZenroLor.BrironexRibbonTextBox("txtMaxNoOfDays", "Days", 35, 30);
            this.chkForLooseQty = new ZenroLor.BrironexRibbonCheckBox("chkForLooseQty", "Generate For Loose Qty");
            this.chkMultipleOrders = new ZenroLor.BrironexRibbonCheckBox("chkMultipleOrders", "Generate Multiple Orders Vendor wise");

            this.cboMinLevel.ChangeCommitted += new System.EventHandler(this.cboMinLevel_ChangeCommitted);

            dtpMinFromDate.Label = "From";
            dtpMinFromDate.LabelWidth = 45;
            dtpMinFromDate.Name = "dtpMinFromDate";
            dtpMinFromDate.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.TextAlwaysVisible;
            dtpMinFromDate.TextAreaWidth = 80;


            dtpMinToDate.Label = "To";
            dtpMinToDate.LabelWidth = 45;
            dtpMinToDate.Name = "dtpMinToDate";
            dtpMinToDate.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.TextAlwaysVisible;
            dtpMinToDate.TextAreaWidth = 80;
            
            this.rgb1.Items.Add(this.cboMinLevel);
            this.rgb1.Items.Add(this.dtpMinFromDate);
            this.rgb1.Items.Add(this.dtpMinToDate);
            this.rgb1.Items.Add(this.ribbonLabel11);
            this.rgb1.Items.Add(this.txtMinNoOfDays);
            this.rgb1.Items.Add(this.ribbonLabel10);
            this.rgb1.Text = "Min Level";
            this.rgb1.Visible = true;

            this.cboMaxLevel.ChangeCommitted += new System.EventHandler(this.cboMaxLevel_ChangeCommitted);

            dtpMaxFromDate.Label = "From";
            dtpMaxFromDate.LabelWidth = 45;
            dtpMaxFromDate.Name = "dtpMaxFromDate";
            dtpMaxFromDate.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.TextAlwaysVisible;
            dtpMaxFromDate.TextAreaWidth = 80;


            dtpMaxToDate.Label = "To";
            dtpMaxToDate.LabelWidth = 45;
            dtpMaxToDate.Name = "dtpMaxToDate";
            dtpMaxToDate.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.TextAlwaysVisible;
            dtpMaxToDate.TextAreaWidth = 80;

            this.rgb2.Items.Add(this.cboMaxLevel);
            this.rgb2.Items.Add(this.dtpMaxFromDate);
            this.rgb2.Items.Add(this.dtpMaxToDate);
            this.rgb2.Items.Add(this.ribbonLabel8);
            this.rgb2.Items.Add(this.txtMaxNoOfDays);
            this.rgb2.Items.Add(this.ribbonLabel9);
            this.rgb2.Text = "Max Level";
            this.rgb2.Visible = true;

            this.rgbQuery.Items.Add(this.chkMultipleOrders);
            this.rgbQuery.Items.Add(this.chkConsiderSales);
            this.rgbQuery.Items.Add(this.chkConsiderSalesOrder);
            this.rgbQuery.Items.Add(this.chkConsiderIndent);
            this.rgbQuery.Items.Add(this.chkForLooseQty);
            // The group caption states the formula. For example, with max level 100, min level 20
            // and stock 15, the reorder quantity is 100 - 15 = 85. With stock 25, the product is
            // above its min level and gets no reorder.
            this.rgbQuery.Text = "Reorder Qty = Max Level - Current Stock(If Current Stock <= Min Level)";
            this.rgbQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgbView.Visible = true;
            this.rgbButtons.Visible = true;
            // Removing the buttons group and inserting it again at index 1 moves it to the second
            // position on the home tab.
            rtabHome.Groups.Remove(this.rgbButtons);
            rtabHome.Groups.Insert(1, this.rgbButtons);
            btnManufacturer.Visible = true;
            btnProduct.Width = 90;
            btnProduct.Visible = true;
            rgbQuery.Visible = true;
            cboVendor.LabelWidth = 50;
            cboVendor.ComboBoxWidth = 100;
            cboVendor.Visible = true;
            chkConsiderSalesOrder.Visible = true;
            chkDisplayProduct.Visible = true;
            dtpFromDate.Value = System.DateTime.Today;
            dtpToDate.Value = System.DateTime.Today;
            // Both range pickers start at the global from-date and end today. They stay disabled
            // until a level combo is set to Date Range Sales.
            dtpMaxFromDate.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
            dtpMaxToDate.Value = System.DateTime.Today;
            this.dtpMaxFromDate.Format = SystemClass.General.gblstrDateFormat;
            this.dtpMaxToDate.Format = SystemClass.General.gblstrDateFormat;
            dtpMinFromDate.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
            dtpMinToDate.Value = System.DateTime.Today;
            this.dtpMinFromDate.Format = SystemClass.General.gblstrDateFormat;
            this.dtpMinToDate.Format = SystemClass.General.gblstrDateFormat;
            // Everything starts disabled here, and SetControlsAndMinMaxBasis at the end of this
            // method enables only what matches the current combo text.
            dtpMaxFromDate.Enabled = false;
            dtpMaxToDate.Enabled = false;
            dtpMinFromDate.Enabled = false;
            dtpMinToDate.Enabled = false;
            txtMaxNoOfDays.Enabled = false;
            txtMinNoOfDays.Enabled = false;
            ReportName = "Reorder Report";
            cboMinLevel.TextAreaWidth = 96;
            cboMaxLevel.TextAreaWidth = 96;
            cboMinLevel.DropDownStyle = RibbonComboBoxStyle.DropDownList;
            cboMaxLevel.DropDownStyle = RibbonComboBoxStyle.DropDownList;
            cboMaxLevel.Items.Clear();
            cboMaxLevel.Items.Add("Day Sales");
            cboMaxLevel.Items.Add("Date Range Sales");
            cboMaxLevel.Items.Add("Product Master");
            cboMinLevel.Items.Clear();
            cboMinLevel.Items.Add("Day Sales");
            cboMinLevel.Items.Add("Date Range Sales");
            cboMinLevel.Items.Add("Product Master");
            // Both levels default to Day Sales, so SetControlsAndMinMaxBasis sets MinBasis and
            // MaxBasis to 0 unless other text is in place when it runs.
            cboMaxLevel.Text = "Day Sales";
            cboMinLevel.Text = "Day Sales";
            btnUpdateToOrder.Visible = OrderBookFlag;
            chkForLooseQty.Visible = OrderBookFlag;
            chkMultipleOrders.Visible = OrderBookFlag && IsVendorWise;
            RptName = this.Text;
            // SetControlsAndMinMaxBasis runs after RestoreParameters, so the enabled controls and
            // the basis codes match whatever combo text is set at that point.
            RestoreParameters();
            SetControlsAndMinMaxBasis();
            fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
        }
        /// <summary>
        /// Works out each level's sales window from its combo and inputs. Day Sales with N days
        /// gives a window from today's midnight minus N days up to the current moment, including
        /// the time of day. For example, 30 days covers the last 30 calendar days plus today so
        /// far. Date Range Sales copies the two pickers. Any other case leaves both ends null.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();

            // A zero or empty day count falls through to the final else, which gives null dates
            // rather than a zero-length window.
            if (cboMinLevel.Text == "Day Sales" && SwilConvert.ToInt64(txtMinNoOfDays.Text) != 0)
            {
                MinFromDate = Convert.ToDateTime(System.DateTime.Today).AddDays(-1 * SwilConvert.ToInt16(txtMinNoOfDays.Text));
                MinToDate = System.DateTime.Now;
            }
            else if (cboMinLevel.Text == "Date Range Sales")
            {
                MinFromDate = dtpMinFromDate.Value;
                MinToDate = dtpMinToDate.Value;
            }
            else
            {
                MinFromDate = null;
                MinToDate = null;
            }
            if (cboMaxLevel.Text == "Day Sales" && SwilConvert.ToInt64(txtMaxNoOfDays.Text) != 0)
            {
                MaxFromDate = Convert.ToDateTime(System.DateTime.Today).AddDays(-1 * SwilConvert.ToInt16(txtMaxNoOfDays.Text));
                MaxToDate = System.DateTime.Now;
            }
            else if (cboMaxLevel.Text == "Date Range Sales")
            {
                MaxFromDate = dtpMaxFromDate.Value;
                MaxToDate = dtpMaxToDate.Value;
            }
            else
            {
                MaxFromDate = null;
                MaxToDate = null;
            }
        }
        public override void ViewData()
        {
            // The checks run in order: the main date range first, then at least one source among
            // Invoice, Order and Indent, then each Date Range Sales window. Any failure sets
            // IsValidDate to false, shows a message and skips the service call.
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                IsValidDate = true;
                if (chkConsiderSalesOrder.Checked || chkConsiderSales.Checked || chkConsiderIndent.Checked)
                {
                    // Only the Date portion is compared, so pickers set to the same day with
                    // different times still pass. The window of a level whose basis is not Date
                    // Range Sales is not checked.
                    if ((cboMaxLevel.Text == "Date Range Sales" && (SwilConvert.ToDateTime(dtpMaxFromDate.Value).Date > SwilConvert.ToDateTime(dtpMaxToDate.Value).Date)) ||
                        (cboMinLevel.Text == "Date Range Sales" && (SwilConvert.ToDateTime(dtpMinFromDate.Value).Date > SwilConvert.ToDateTime(dtpMinToDate.Value).Date)))
                    {
                        MessageBox.Show("Date From Can't be greater than Date UpTo Sales Order /Sales /Indent Option");
                        IsValidDate = false;
                    }
                    else
                    {
                        ReorderRpt();
                    }
                }
                else
                {
                    MessageBox.Show("At Least One Select From Consider Sales Order /Sales /Indent Option");
                    IsValidDate = false;
                }
            }
            else
            {
                IsValidDate = false;
                BrironexMessageBox.Show(138, "From Date", "To Date", "Invalid Date Range");
            }
        }
        /// <summary>
        /// Binds the service result to the grid, adds the computed Rate column, hides the key
        /// columns, builds the header, and in order-book mode pre-ticks rows. The last step leaves
        /// Select as the only editable column.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            fdgRpt.BindData(dsSalesRpt, dsSalesRpt.Tables[0].TableName);
            // Rate is an expression column, so it updates when its inputs change. For example,
            // Stock Value 500 with Stock(Unit1) 20 gives 25. Stock of zero or less divides by 1,
            // giving 500.
            dsSalesRpt.Tables[0].Columns.Add("Rate", typeof(decimal));
            dsSalesRpt.Tables[0].Columns["Rate"].Expression = "[Stock Value]/iif([Stock(Unit1)]>0,[Stock(Unit1)],1)";
            // SetOrdinal at the current index of Stock Value puts Rate just before it and moves
            // Stock Value one place right.
            dsSalesRpt.Tables[0].Columns["Rate"].SetOrdinal(dsSalesRpt.Tables[0].Columns.IndexOf("Stock Value"));
            SetGridColumn();
            fdgRpt.Cols["FKVendorID"].Visible = false;

            // These checks run only for FKInvID and FKProdID. FKVendorID above is hidden without
            // any check.
            if (fdgRpt.Cols.Contains("FKInvID"))
            {
                fdgRpt.Cols["FKInvID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("FKProdID"))
            {
                fdgRpt.Cols["FKProdID"].Visible = false;
            }
            HeaderText = SetHeader();
            if (OrderBookFlag && dsSalesRpt != null && dsSalesRpt.Tables.Count > 0 && dsSalesRpt.Tables[0].Rows.Count > 0)
            {
                // The loop starts at Rows.Fixed so header rows are skipped. A row starts ticked
                // exactly when its reorder quantity is greater than 0.
                for (int i = fdgRpt.Rows.Fixed; i < fdgRpt.Rows.Count; i++)
                {
                    fdgRpt.Rows[i]["Select"] = (SwilConvert.ToDecimal(fdgRpt.Rows[i]["Qty"]) > 0);
                }
            }

            if (dsSalesRpt != null && dsSalesRpt.Tables.Count > 0)
            {
                // Starting at 1 skips column 0. This loop runs after SetGridColumn, so whatever
                // editing that method allowed, only Select stays editable in the end.
                for (int i = 1; i < fdgRpt.Cols.Count; i++)
                {
                    this.fdgRpt.Cols[i].AllowEditing = (fdgRpt.Cols[i].Name == "Select");
                }
            }
        }
        public override void SetColumnData(object sender, EventArgs e)
        {
            if (dsSalesRpt.Tables.Count > 0)
            {
                SetColumnData(fdgRpt);
            }
        }
        /// <summary>
        /// Builds up to two lines, one for the min basis and one for the max basis, using the codes
        /// set in SetControlsAndMinMaxBasis. It returns an empty string when there are no result
        /// rows or when a basis code is not 0, 1 or 2.
        /// </summary>
        public string SetHeader()
        {
            string HeaderText = "";
            if (dsSalesRpt != null && dsSalesRpt.Tables.Count > 0 && dsSalesRpt.Tables[0].Rows.Count > 0)
            {
                if (this.MinBasis == 0)
                {
                    HeaderText = "Min Level Basis Days Sales: No Of Days=" + txtMinNoOfDays.Text;
                }
                else if (this.MinBasis == 1)
                {
                    DateTime FrDate = new DateTime(); DateTime ToDate = new DateTime();
                    FrDate = dtpMinFromDate.Value; ToDate = dtpMinToDate.Value;
                    string frDt = ""; string toDt = "";
                    // For dd/MM/yyyy the parts are joined without zero padding, so day 5 of month
                    // 3 is written as "5/3/" followed by the year. Any other format uses the short
                    // date of the current culture.
                    if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
                    {
                        frDt = FrDate.Day + "/" + FrDate.Month + "/" + FrDate.Year;
                        toDt = ToDate.Day + "/" + ToDate.Month + "/" + ToDate.Year;
                    }
                    else
                    {
                        frDt = FrDate.ToShortDateString();
                        toDt = ToDate.ToShortDateString();
                    }
                    HeaderText = "Min Level Basis Date Range Sales: From Date " + frDt + "  To Date " + toDt;
                }
                else if (this.MinBasis == 2)
                {
                    HeaderText = "Min Level From Product Master";
                }
                if (this.MaxBasis == 0)
                {
                    // Each max-level line starts with a line break, so the header reads as two
                    // lines when a min-level line comes before it.
                    HeaderText = HeaderText + "\r\n Max Level Basis Days Sales: No Of Days=" + txtMaxNoOfDays.Text;
                }
                else if (this.MaxBasis == 1)
                {
                    DateTime FrDate = new DateTime(); DateTime ToDate = new DateTime();
                    FrDate = dtpMaxFromDate.Value; ToDate = dtpMaxToDate.Value;
                    string frDt = ""; string toDt = "";
                    if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
                    {
                        frDt = FrDate.Day + "/" + FrDate.Month + "/" + FrDate.Year;
                        toDt = ToDate.Day + "/" + ToDate.Month + "/" + ToDate.Year;
                    }
                    else
                    {
                        frDt = FrDate.ToShortDateString();
                        toDt = ToDate.ToShortDateString();
                    }
                    HeaderText = HeaderText + "\r\n Max Level Basis Date Range Sales: From Date " + frDt + "  To Date " + toDt;
                }
                else if (this.MaxBasis == 2)
                {
                    HeaderText = HeaderText + "\r\n Max Level From Product Master";
                }
            }
            return HeaderText;
        }

        public override void ExportExcelData(object sender, EventArgs e)
        {
            ExportExcelData(fdgRpt);
        }
        public override void ExportXmlData(object sender, EventArgs e)
        {
            ExportXmlData(dsSalesRpt);
        }
        public override void ExportPdfData(object sender, EventArgs e)
        {
            ExportPdfData(fdgRpt);
        }
        public override void ExportHtmlData(object sender, EventArgs e)
        {
            ExportHtmlData(fdgRpt);
        }
        public override void ExportRtfData(object sender, EventArgs e)
        {
            ExportRtfData(fdgRpt);
        }
        public override void AdvancedOptionData(object sender, EventArgs e)
        {

        }
        public override void SendData(object sender, EventArgs e)
        {
            SendData(fdgRpt, "Report");
        }

        /// <summary>
        /// When a vendor is chosen and no products were filtered, the product filter becomes every
        /// product linked to that vendor. Otherwise the existing product filter is passed through.
        /// The two Product Master flags tell the service to take levels from the product master
        /// instead of the sales windows.
        /// </summary>
        private void ReorderRpt()
        {
            string strFilterProductNew = "";
            if (SwilConvert.ToInt64(cboVendor.SelectedValue) > 0 && strFilterProduct.Trim().Length == 0)
            {
                dsListProduct dsProd = new dsListProduct();
                objProduct.wsGetProdVendorWise(dsProd, SwilConvert.ToInt64(cboVendor.SelectedValue));
                if (dsProd.Tables.Count > 0)
                {
                    for (int i = 0; i < dsProd.Tables[0].Rows.Count; i++)
                    {
                        // Each ID is padded on the right to 12 characters and followed by a comma.
                        // For example, ID 57 becomes "57" plus ten spaces and a comma. The result
                        // has a trailing comma and is empty if the vendor has no products.
                        strFilterProductNew = strFilterProductNew + dsProd.Tables[0].Rows[i]["FKProdID"].ToString().PadRight(12, ' ').ToString() + ",";
                    }
                }
            }
            else
            {
                strFilterProductNew = strFilterProduct;
            }
            // The result replaces dsSalesRpt completely, so earlier grid edits and added columns
            // do not carry over to a new run.
            dsSalesRpt = objRpt.wsReorderRpt(MinFromDate, MinToDate, MaxFromDate, MaxToDate, cboMaxLevel.Text == "Product Master", cboMinLevel.Text == "Product Master", strFilterProductNew, strFilterLocation, strFilterParty, chkConsiderSales.Checked, chkConsiderSalesOrder.Checked, chkConsiderIndent.Checked, this.chkDisplayProduct.Checked, SwilConvert.ToInt32(txtMinNoOfDays.Text), SwilConvert.ToInt32(txtMaxNoOfDays.Text));
            IsValidDate = true;
        }
        /// <summary>
        /// Applies saved column properties for the report, then hides, formats and re-captions
        /// fixed column names. Each of those columns must be in the service result, because the
        /// Cols lookups here are not checked with Contains.
        /// </summary>
        private void SetGridColumn()
        {
            setGridColProperties(fdgRpt, this.ReportName);

            fdgRpt.Cols["FKProdID"].Visible = false;
            // The Max Sales Order Qty and Max Indent Qty columns are shown only when the max level
            // comes from the product master.
            fdgRpt.Cols["Max Sales Order Qty"].Visible = cboMaxLevel.Text == "Product Master";
            fdgRpt.Cols["Max Indent Qty"].Visible = cboMaxLevel.Text == "Product Master";
            fdgRpt.Cols["MinStock"].Format = "0.00";
            fdgRpt.Cols["MaxStock"].Format = "0.00";
            fdgRpt.AutoSizeCols();
            fdgRpt.Cols["Qty"].Format = "0.00";
            fdgRpt.Cols["Select"].DataType = typeof(bool);
            fdgRpt.Cols["Select"].Width = 40;

            fdgRpt.Cols["Category"].Visible = false;
            fdgRpt.Cols["GroupName"].Visible = false;
            fdgRpt.Cols["Brand"].Visible = false;
            fdgRpt.Cols["Strength"].Visible = false;
            fdgRpt.Cols["FKInvoiceID"].Visible = false;
            fdgRpt.Cols["PurchaseDtl"].Visible = false;
            fdgRpt.Cols["StockUnit"].Caption = "";
            fdgRpt.Cols["Unit1"].Caption = "";
            fdgRpt.Cols["Unit2"].Caption = "";
            fdgRpt.Cols["Qty"].Caption = "ReOrder Qty";
            fdgRpt.Cols["Stock(Unit1)"].Format = "0.00";
            fdgRpt.Cols["Stock"].Format = "0.00";
            fdgRpt.Cols["Stock(Unit2)"].Format = "0.00";
            fdgRpt.Cols["Stock Value"].Format = "0.00";
            // In order-book mode, every column except Select is marked editable here. In the other
            // mode, the grid-wide AllowEditing is false. PostViewData then limits editing per
            // column to Select.
            if (OrderBookFlag)
            {
                fdgRpt.AllowEditing = true;
                for (int i = 0; i < fdgRpt.Cols.Count; i++)
                {
                    if (fdgRpt.Cols[i].Name != "Select")
                    {
                        fdgRpt.Cols[i].AllowEditing = true;
                    }
                }
                fdgRpt.AutoSizeCols();
                fdgRpt.Cols["Select"].Visible = true;
                btnUpdateToOrder.Visible = true;
            }
            else
            {
                fdgRpt.AllowEditing = false;
                fdgRpt.Cols["Select"].Visible = false;
                btnUpdateToOrder.Visible = false;
                for (int i = 0; i < fdgRpt.Cols.Count; i++)
                {
                    fdgRpt.Cols[i].AllowEditing = true;
                }
                fdgRpt.AutoSizeCols();
            }
        }
        /// <summary>
        /// Returns a copy of the table's schema holding only ticked rows, where a null Select
        /// counts as unticked. Rows are sorted by vendor first and then by the grid's sort column
        /// if there is one. Each copied row gets a Remarks text with its max level, min level and
        /// stock.
        /// </summary>
        public DataSet ReportData()
        {
            DataSet dsReorder = new DataSet();
            if (dsSalesRpt != null && dsSalesRpt.Tables.Count > 0)
            {
                string sortOrder = string.Empty;
                string filter = "Isnull(Select,'False')=True";
                string str = "FKVendorID Asc ";

                // Remarks is added before Clone, so the returned schema includes it.
                dsSalesRpt.Tables[0].Columns.Add("Remarks", typeof(string));
                dsReorder = dsSalesRpt.Clone();
                DataRow[] filteredGroup = new DataRow[0];

                // In multiple-orders mode, each row with no vendor (FKVendorID 0) copies
                // PurchaseDtl from the first row in the same GroupName that has a vendor. If no
                // such row exists, its PurchaseDtl is left as it is.
                if (this.chkMultipleOrders.Checked)
                {
                    foreach (DataRow dr1 in dsSalesRpt.Tables[0].Rows)
                    {
                        if (SwilConvert.ToInt64(dr1["FKVendorID"]) == 0)
                        {
                            // Apostrophes in the group name are doubled so the Select filter
                            // string stays valid.
                            DataRow[] drgroup = dsSalesRpt.Tables[0].Select("GroupName = '" + SwilConvert.ToString(dr1["GroupName"]).Replace("'", "''") + "' And FKVendorID<>0");
                            if (drgroup.Length > 0)
                                dr1["PurchaseDtl"] = drgroup[0]["PurchaseDtl"];
                        }
                    }
                }
                if (fdgRpt.SortColumn != null)
                {
                    if (fdgRpt.SortColumn.Sort == C1.Win.C1FlexGrid.SortFlags.Ascending)
                    {
                        sortOrder = " Asc";
                    }
                    else if (fdgRpt.SortColumn.Sort == C1.Win.C1FlexGrid.SortFlags.Descending)
                    {
                        sortOrder = " Desc";
                    }
                    // The sort string becomes, for example, "FKVendorID Asc ,Qty Desc". If the
                    // sort column has neither flag, no direction is added and Select uses its
                    // default ascending order.
                    filteredGroup = dsSalesRpt.Tables[0].Select(filter, str + "," + fdgRpt.SortColumn.Name.ToString() + sortOrder);
                }
                else
                {
                    filteredGroup = dsSalesRpt.Tables[0].Select(filter, str);
                }
                foreach (DataRow dr2 in filteredGroup)
                {
                    dr2["Remarks"] = "Max level= " + SwilConvert.ToString(dr2["Max Qty"]) + "/Min Level= " + SwilConvert.ToString(dr2["Min Qty"]) + "/ Current Qty =" + SwilConvert.ToString(dr2["Stock"]);
                    // The values are added through ItemArray, so the returned set gets new rows
                    // and the rows in dsSalesRpt stay where they are, with their Remarks now set.
                    dsReorder.Tables[0].Rows.Add(dr2.ItemArray);
                }
            }
            return dsReorder;
        }

        /// <summary>
        /// Keeps the inputs in step with both combos. Day Sales enables only its day count, and
        /// Date Range Sales enables only its pickers. A disabled day box is cleared, so no stale
        /// count reaches the service. The basis codes 0, 1 and 2 match the combo item order and are
        /// read by SetHeader.
        /// </summary>
        private void SetControlsAndMinMaxBasis()
        {
            dtpMaxFromDate.Enabled = (cboMaxLevel.Text == "Date Range Sales");
            dtpMaxToDate.Enabled = (cboMaxLevel.Text == "Date Range Sales");
            dtpMinFromDate.Enabled = (cboMinLevel.Text == "Date Range Sales");
            dtpMinToDate.Enabled = (cboMinLevel.Text == "Date Range Sales");
            txtMaxNoOfDays.Enabled = (cboMaxLevel.Text == "Day Sales");
            txtMaxNoOfDays.Text = (txtMaxNoOfDays.Enabled) ? txtMaxNoOfDays.Text : "";
            txtMinNoOfDays.Enabled = (cboMinLevel.Text == "Day Sales");
            txtMinNoOfDays.Text = (txtMinNoOfDays.Enabled) ? txtMinNoOfDays.Text : "";
            // Text that matches no item leaves the previous MinBasis in place. The same holds for
            // MaxBasis below.
            if (cboMinLevel.Text == "Day Sales")
            {
                this.MinBasis = 0;
            }
            else if (cboMinLevel.Text == "Date Range Sales")
            {
                this.MinBasis = 1;
            }
            else if (cboMinLevel.Text == "Product Master")
            {
                this.MinBasis = 2;
            }

            if (cboMaxLevel.Text == "Day Sales")
            {
                this.MaxBasis = 0;
            }
            else if (cboMaxLevel.Text == "Date Range Sales")
            {
                this.MaxBasis = 1;
            }
            else if (cboMaxLevel.Text == "Product Master")
            {
                this.MaxBasis = 2;
            }
            // Indent and Order can be toggled only when the max level is sales based. Their
            // checked state is not changed here.
            chkConsiderIndent.Enabled = cboMaxLevel.Text == "Date Range Sales" || cboMaxLevel.Text == "Day Sales";
            chkConsiderSalesOrder.Enabled = cboMaxLevel.Text == "Date Range Sales" || cboMaxLevel.Text == "Day Sales";

        }

        /// <summary>
        /// A double-click on a cell or row header, while the current column is Select, sets every
        /// row to the opposite of row 1's value. So if row 1 is ticked, everything is cleared, and
        /// otherwise everything is ticked.
        /// </summary>
        private void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            if (dsSalesRpt != null && dsSalesRpt.Tables.Count > 0 && dsSalesRpt.Tables[0].Rows.Count > 0)
            {
                C1FlexGrid ctl = new C1FlexGrid();
                HitTestInfo hit = fdgRpt.HitTest(e.X, e.Y);
                if (hit.Type == HitTestTypeEnum.RowHeader || hit.Type == HitTestTypeEnum.Cell)
                {
                    if (fdgRpt.Cols[fdgRpt.Col].Name == "Select")
                    {
                        // Row 1 is the first data row only when the grid has exactly one fixed
                        // row. The loop below also starts at 1.
                        bool val = SwilConvert.ToBoolean(fdgRpt.Rows[1]["Select"]);
                        for (int i = 1; i < fdgRpt.Rows.Count; i++)
                        {
                            fdgRpt.Rows[i]["Select"] = !val;
                        }
                        fdgRpt.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Both combos share one handler body, so any change recomputes the enabled controls and
        /// both basis codes together.
        /// </summary>
        private void cboMaxLevel_ChangeCommitted(object sender, EventArgs e)
        {
            SetControlsAndMinMaxBasis();
        }

        private void cboMinLevel_ChangeCommitted(object sender, EventArgs e)
        {
            SetControlsAndMinMaxBasis();
        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLSaleBasReorderRpt));
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.SuspendLayout();

            this.dlgPrint.UseEXDialog = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "frmLSaleBasReorderRpt";
            this.Tag = "406";
            this.Text = "Reorder Report";
            
            this.ResumeLayout(false);
        }

        #endregion
    }
}
