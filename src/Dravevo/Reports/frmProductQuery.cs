/*
 * Shows stock balances for one selected product over a date range and lets the user drill into the
 * movements behind each figure. ViewData fetches raw rows from the report web service into
 * dsProdQry. PostViewData then works on a copy of those rows: it either sorts them by lot or
 * merges adjacent rows that share batch, colour, MRP and location, adds column expressions for
 * Opening, Received, Issued and Stock As On, and binds the result to the grid. Ticking the Check
 * column on grid rows selects lots for later actions. The Opening, Received and Issued drill-downs
 * and printing join the LotStr values of the ticked rows into a comma list and send it back to the
 * service. Constructors preset the product, lot, location and dates, and CreateControls and
 * SetFormLoad push these into the ribbon controls.
 */
namespace Dravevo.Reports
{
    using C1.Win.C1FlexGrid;
    using C1.Win.C1Ribbon;
    using GeneralClass;
    using ZenroLor;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Dravevo.Custom_Controls;
    using Dravevo.Inventory;
    using wsTrekkerWinServices;

    /// <summary>
    /// Report form built on frmReportbaseNew; it overrides the base hooks for loading, viewing,
    /// printing and row removal, and adds ribbon controls for product, lot-wise mode, location and
    /// balance recalculation.
    /// </summary>
    public class frmProductQuery : frmReportbaseNew
    {
        /// <summary>
        /// When true, SetFormLoad loads the report at once through SetViewData instead of resetting
        /// the date pickers.
        /// </summary>
        private bool IsFrmRpt;
        /// <summary>
        /// Lot to highlight. When above zero, CreateControls switches Lot Wise on and PostViewData
        /// ticks only the rows whose LotStr holds this lot.
        /// </summary>
        private long FKLotID;
        /// <summary>
        /// Product to preselect in CreateControls; zero leaves the combo empty.
        /// </summary>
        private long FKProdID;
        /// <summary>
        /// Location id passed to wsProdQry together with the location filter string.
        /// </summary>
        private long FKLocationID;
        private IContainer components;
        private wsReports objwsReports = new wsReports();
        private wsProductMaster objWsProduct = new wsProductMaster();
        private BrironexDateTimePicker dtpExpDate = new BrironexDateTimePicker();
        private BrironexButtonHost btnRecalculateProduct;
        private BrironexCheckBoxHost chkLotWise;
        private BrironexButtonHost btnLocation;
        public cboProductHost cboProduct;
        /// <summary>
        /// Result of the last Received or Issued drill-down, handed to the detail dialog.
        /// </summary>
        private DataSet DsInOutProd = new DataSet();
        /// <summary>
        /// Raw result of the last ViewData. PostViewData works on a copy, so toggling Lot Wise can
        /// rebuild the view without another service call. The drill-downs also read its
        /// FKLocationID column, and PrintFormat copies its first table.
        /// </summary>
        private DataSet dsProdQry = new DataSet();

        /// <summary>
        /// Plain entry with no presets; IsFrmRpt stays false, so SetFormLoad sets the date range
        /// itself.
        /// </summary>
        public frmProductQuery()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The Tag is assigned after InitializeComponent, so it replaces the Tag set there.
        /// </summary>
        public frmProductQuery(object Tag)
        {
            this.InitializeComponent();
            base.Tag = Tag;
        }

        /// <summary>
        /// When IsFrmRpt is true, the report loads as soon as the form loads.
        /// </summary>
        public frmProductQuery(bool IsFrmRpt)
        {
            this.InitializeComponent();
            base.Tag = 0x199;
            this.IsFrmRpt = IsFrmRpt;
        }

        /// <summary>
        /// Opens preset to a product, location and lot, with a range from the global start date
        /// gbldtFRDate to now. It sets IsFrmRpt so the data loads at once, and places the form at
        /// the given bounds.
        /// </summary>
        public frmProductQuery(bool IsStkQuery, long ProdID, long LocationID, long FKLotID, int Width, int Height, int X, int Y)
        {
            this.InitializeComponent();
            base.FromDate = SystemClass.General.gbldtFRDate;
            base.ToDate = DateTime.Now;
            base.Tag = 0x199;
            this.FKProdID = ProdID;
            this.FKLocationID = LocationID;
            this.IsFrmRpt = true;
            this.FKLotID = FKLotID;
            base.IsOnDoubleClick = true;
            base.Size = new Size(Width, Height);
            // Manual start position is needed, or Windows Forms ignores the Location set on the
            // next line.
            base.StartPosition = FormStartPosition.Manual;
            base.Location = new Point(X, Y);
        }

        /// <summary>
        /// Entry with an explicit date range, product and lot. CreateControls copies these dates
        /// into the pickers because FromDate is no longer DateTime.MinValue.
        /// </summary>
        public frmProductQuery(bool IsFrmRpt, DateTime FromDate, DateTime ToDate, long ProdID, long FKLotID)
        {
            this.InitializeComponent();
            this.IsFrmRpt = IsFrmRpt;
            base.FromDate = FromDate;
            base.ToDate = ToDate;
            this.FKProdID = ProdID;
            this.FKLotID = FKLotID;
            base.IsOnDoubleClick = true;
            base.Tag = 0x199;
        }

        private void btnLocation_Click(object sender, EventArgs e)
        {
            this.SetLocationFilter();
        }

        /// <summary>
        /// Rebuilds the view from the cached dsProdQry, with no service call, when Lot Wise is
        /// toggled. With no product selected there is nothing to rebuild.
        /// </summary>
        private void chkLotWise_CheckedChanged(object sender, EventArgs e)
        {
            if (SwilConvert.ToInt64(this.cboProduct.SelectedValue) > 0L)
            {
                this.PostViewData();
            }
        }

        /// <summary>
        /// Creates the ribbon hosts that SetFormLoad later adds to ribbon groups, so this must run
        /// first, or those additions would use null fields. It then applies any presets from the
        /// constructor.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            this.cboProduct = new cboProductHost("cboProduct", "Product", 70, 250, true);
            this.btnLocation = new BrironexButtonHost("btnLocation", "Location");
            this.btnLocation.Click += new EventHandler(this.btnLocation_Click);
            this.chkLotWise = new BrironexCheckBoxHost("chkLotWise", "Lot Wise", true);
            this.btnRecalculateProduct = new BrironexButtonHost();
            this.btnRecalculateProduct.BackColor = Color.Transparent;
            this.btnRecalculateProduct.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnRecalculateProduct.Name = "btnRecalculateProduct";
            this.btnRecalculateProduct.Text = "Recalculate Product Balances";
            this.btnRecalculateProduct.Width = 200;
            this.btnRecalculateProduct.Click += new EventHandler(this.btnRecalculateProduct_Click);
            // FromDate keeps DateTime.MinValue unless a constructor set it, so only the dated
            // constructors overwrite the pickers here.
            if (base.FromDate != DateTime.MinValue)
            {
                this.dtpFromDate.Value = base.FromDate;
                this.dtpToDate.Value = base.ToDate;
            }
            // Preselects the product given to a constructor; zero skips this.
            if (this.FKProdID > 0L)
            {
                this.cboProduct.SetDropDownByID(this.FKProdID);
                this.cboProduct.SelectedValue = this.FKProdID;
            }
            // This runs before SetFormLoad attaches the CheckedChanged handler, so setting Checked
            // here does not fire PostViewData.
            if (this.FKLotID > 0L)
            {
                this.chkLotWise.Checked = true;
            }
        }

        /// <summary>
        /// Places the controls in the ribbon groups, wires the keyboard and grid events, and either
        /// loads data at once or sets the default date range.
        /// </summary>
        public override void SetFormLoad()
        {
            this.KeyDown += new KeyEventHandler(this.frmProductQuery_KeyDown);
            this.rgbQuery.Items.Add(this.cboProduct);
            this.rgbQuery.Items.Add(this.chkLotWise);
            this.rgb1.Items.Add(this.btnRecalculateProduct);
            this.rgb1.Visible = true;
            this.rgbButtons.Visible = true;
            this.rgbButtons.Items.Add(this.btnLocation);
            this.rgbDateRange.Visible = true;
            this.rgbQuery.Visible = true;
            ((BrironexCheckBox) this.chkLotWise.Control).CheckedChanged += new EventHandler(this.chkLotWise_CheckedChanged);
            this.fdgRpt.BackColor = Color.White;
            this.fdgRpt.Rows[0].Height = 40;
            base.ReportName = "Product Query";
            // Preset entries load immediately. Otherwise the range runs from the global start date
            // to today and the grid stays empty until the user asks for the report.
            if (this.IsFrmRpt)
            {
                this.SetViewData();
            }
            else
            {
                this.dtpFromDate.Value = SystemClass.General.gbldtFRDate;
                this.dtpToDate.Value = DateTime.Now;
            }
            this.lblFooter.Visible = false;
            base.ReportbaseSetColumn(this.fdgRpt);
            this.setGridColProperties(this.fdgRpt, base.ReportName);
            base.RptName = this.Text;
            this.fdgRpt.AllowEditing = true;
            base.ISGraphBtn = false;
            // Leaves only the header row, so no stale data shows before the first load.
            this.fdgRpt.Rows.Fixed = 1;
            this.fdgRpt.Rows.Count = 1;
            this.fdgRpt.CellButtonClick += new RowColEventHandler(this.fdgRpt_CellButtonClick);
            this.fdgRpt.KeyUp += new KeyEventHandler(this.fdgRpt_KeyUp);
            this.fdgRpt.BeforeDoubleClick += new BeforeMouseDownEventHandler(this.fdgRpt_BeforeDoubleClick);
            this.cboProduct.TabIndex = 2;
            this.chkLotWise.TabIndex = 3;
            this.btnRecalculateProduct.TabIndex = 4;
            this.btnLocation.TabIndex = 5;
            this.chkLotWise.Width = 70;
        }

        /// <summary>
        /// Double-clicking a column or row header acts on the grid's current column, taken from
        /// fdgRpt.Col and not from the hit position. It is ignored when the grid has no data rows.
        /// </summary>
        private void fdgRpt_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo info = this.fdgRpt.HitTest(e.X, e.Y);
            if ((info.Type == HitTestTypeEnum.ColumnHeader) || (info.Type == HitTestTypeEnum.RowHeader))
            {
                if (this.fdgRpt.Rows.Count > this.fdgRpt.Rows.Fixed)
                {
                    // Toggles every row to the opposite of row 1's value. For example, if row 1 is
                    // ticked, all rows become unticked. Row 1 is the first data row because
                    // SetFormLoad fixes a single header row.
                    if ((this.fdgRpt.Cols[this.fdgRpt.Col].Name == "Check") && (this.fdgRpt.Rows.Count > this.fdgRpt.Rows.Fixed))
                    {
                        bool flag = SwilConvert.ToBoolean(this.fdgRpt.Rows[1]["Check"]);
                        for (int i = 1; i < this.fdgRpt.Rows.Count; i++)
                        {
                            this.fdgRpt.Rows[i]["Check"] = !flag;
                        }
                        this.fdgRpt.Update();
                    }
                    else if (this.fdgRpt.Cols[this.fdgRpt.Col].Name.ToString() == "Recieved")
                    {
                        this.RecieveClick();
                    }
                    if (this.fdgRpt.Cols[this.fdgRpt.Col].Name.ToString() == "Issued")
                    {
                        this.IssueClick();
                    }
                    if (this.fdgRpt.Cols[this.fdgRpt.Col].Name.ToString() == "Opening")
                    {
                        this.OpeningClick();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the ellipsis button that PostViewData puts in the UniqueID column. It only acts
        /// for rows whose product uses unique IDs.
        /// </summary>
        private void fdgRpt_CellButtonClick(object sender, RowColEventArgs e)
        {
            if (this.fdgRpt.Cols[this.fdgRpt.Col].Name.ToString().ToUpper() == "UNIQUEID")
            {
                if (SwilConvert.ToBoolean(this.fdgRpt.Rows[this.fdgRpt.Row]["IsUniqueIDApplied"]))
                {
                    // Commits any pending cell edit before the row's values are read.
                    this.fdgRpt.Update();
                    long iD = SwilConvert.ToInt64(this.cboProduct.SelectedValue);
                    string strLotWhere = SwilConvert.ToString(this.fdgRpt.Rows[this.fdgRpt.Row]["LotStr"].ToString());
                    this.fdgRpt.Rows[this.fdgRpt.Row]["Batch"].ToString();
                    this.fdgRpt.Rows[this.fdgRpt.Row]["Color"].ToString();
                    SwilConvert.ToDecimal(this.fdgRpt.Rows[this.fdgRpt.Row]["MRP"].ToString());
                    // Loads all unique IDs for the product and the row's lot list. The dataset is
                    // passed by reference to the unique-ID dialog.
                    DataSet dsGetUniqueID = this.objWsProduct.wsGetAllUniqueID(iD, strLotWhere);
                    // The balance passed is Opening + Recieved - Issued for this row. For example,
                    // 10 + 5 - 3 = 12.
                    new frmUniqueMaster().ReadForProdQry(this.cboProduct.SelectedItem, iD, strLotWhere, ((SwilConvert.ToDecimal(this.fdgRpt.Rows[this.fdgRpt.Row]["Opening"]) + SwilConvert.ToDecimal(this.fdgRpt.Rows[this.fdgRpt.Row]["Recieved"])) - SwilConvert.ToDecimal(this.fdgRpt.Rows[this.fdgRpt.Row]["Issued"])), ref dsGetUniqueID);
                }
            }
        }

        /// <summary>
        /// Alt+N, Alt+R and Alt+S match the hints in the column captions set in PostViewData. They
        /// act on all ticked rows, whichever cell is current.
        /// </summary>
        private void fdgRpt_KeyUp(object sender, KeyEventArgs e)
        {
            if (((e.Alt && !e.Shift) && !e.Control) && (e.KeyCode == Keys.N))
            {
                this.OpeningClick();
            }
            if (((e.Alt && !e.Shift) && !e.Control) && (e.KeyCode == Keys.R))
            {
                this.RecieveClick();
            }
            if (((e.Alt && !e.Shift) && !e.Control) && (e.KeyCode == Keys.S))
            {
                this.IssueClick();
            }
        }

        private void frmProductQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+D runs the recalculation only when its button is visible and enabled.
            if ((((!e.Alt && !e.Shift) && e.Control) && (e.KeyCode == Keys.D)) && (this.btnRecalculateProduct.Visible && this.btnRecalculateProduct.Enabled))
            {
                this.btnRecalculateProduct_Click(sender, e);
            }
        }

        private void frmProductQuery_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+P opens the location filter.
            if (e.Control && (e.KeyCode == Keys.P))
            {
                this.SetLocationFilter();
            }
        }

        private void frmProductQuery_Shown(object sender, EventArgs e)
        {
            this.cboProduct.Focus();
        }

        /// <summary>
        /// Designer setup. The string Tag set here is replaced in every constructor except the
        /// parameterless one. Shown and KeyUp are wired here, while KeyDown is wired in
        /// SetFormLoad.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmProductQuery));
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(9f, 16f);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x3f2, 650);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "frmProductQuery";
            base.Tag = "410";
            this.Text = "Product Query";
            this.Shown += new EventHandler(this.frmProductQuery_Shown);
            this.KeyUp += new KeyEventHandler(this.frmProductQuery_KeyUp);
            base.Controls.SetChildIndex(this.rbnBase, 0);
            base.Controls.SetChildIndex(this.gbBase, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Lists issues for the ticked lots between the two picker dates, using wsProdQryOutStock,
        /// and shows them in the detail dialog in 'I' mode.
        /// </summary>
        public void IssueClick()
        {
            long iD = SwilConvert.ToInt64(this.cboProduct.SelectedValue);
            DataSet set = new DataSet();
            string strXMLWhere = "";
            string strFilterLocation = null;
            DateTime fromDate = SwilConvert.ToDateTime(this.dtpFromDate.Value.ToString()).Date;
            DateTime toDate = SwilConvert.ToDateTime(this.dtpToDate.Value.ToString()).Date;
            DataSet dsCheck = new DataSet();
            // The grid's data source is the dataset bound by PostViewData. With no data rows
            // nothing happens and no message is shown.
            dsCheck = (DataSet) this.fdgRpt.DataSource;
            if (((dsCheck != null) && (dsCheck.Tables.Count > 0)) && (dsCheck.Tables[0].Rows.Count > 0))
            {
                foreach (DataRow row in dsCheck.Tables[0].Rows)
                {
                    // Rows deleted from the grid are skipped, so removed lots are left out of the
                    // query.
                    if ((row.RowState != DataRowState.Deleted) && SwilConvert.ToBoolean(row["Check"]))
                    {
                        // Builds a list with a leading comma. For example, rows with LotStr "12"
                        // and "15,18" give ",12,15,18", and the next step trims it to "12,15,18".
                        strXMLWhere = strXMLWhere + "," + row["LotStr"];
                        if (this.dsProdQry.Tables[0].Columns.Contains("FKLocationID"))
                        {
                            // The location list comes from the whole of dsProdQry, not from the
                            // ticked row, when that table has an FKLocationID column.
                            strFilterLocation = this.GetXMLFromFilter(this.dsProdQry, "Int", "FKLocationID");
                        }
                    }
                }
                if (((strXMLWhere != "") && (strXMLWhere.Substring(0, 1).ToString() == ",")) && (strXMLWhere != ""))
                {
                    strXMLWhere = strXMLWhere.Substring(1, strXMLWhere.Length - 1);
                }
                if (strXMLWhere != "")
                {
                    // An empty location list falls back to the form-wide strFilterLocation.
                    this.DsInOutProd = this.objwsReports.wsProdQryOutStock(iD, strXMLWhere, fromDate, toDate, (strFilterLocation == "") ? this.strFilterLocation : strFilterLocation);
                    new FrmProdQryInOutDtl(this.DsInOutProd, iD, this.cboProduct.SelectedItem, 'I') { Text = "Product Issued" }.ShowDialog(this);
                }
                else
                {
                    // Shown when no row is ticked.
                    SystemClass.GlobalError.Show("OneValRow");
                }
            }
        }

        private void btnRecalculateProduct_Click(object sender, EventArgs e)
        {
            // A product must be selected. The recalculation runs for the selected product id only.
            if (SwilConvert.ToInt64(this.cboProduct.SelectedValue) != 0L)
            {
                UIGeneral.ReCalculateProductBal(SwilConvert.ToInt64(this.cboProduct.SelectedValue), true);
            }
            else
            {
                SystemClass.GlobalError.Show("SelProd", this.Text, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// After the base view step, focus moves to the grid so the keyboard shortcuts work right
        /// away.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            this.fdgRpt.Focus();
        }

        /// <summary>
        /// Builds the displayed table from a copy of dsProdQry. It does nothing before the first
        /// successful ViewData, because the field starts as an empty DataSet.
        /// </summary>
        public override void PostViewData()
        {
            if (this.dsProdQry.Tables.Count > 0)
            {
                base.PostViewData();
                // Working on a copy keeps dsProdQry raw, so the view can be rebuilt in either
                // mode.
                DataSet set = this.dsProdQry.Copy();
                int count = set.Tables[0].Rows.Count;
                bool isLotWise = this.chkLotWise.Checked;
                // Becomes the 1-based grid row to select afterwards; it stays 0 when rows are
                // merged.
                int num2 = 0;
                if (isLotWise)
                {
                    // Lot-wise mode shows one row per lot, sorted by FKLotID, and refills the
                    // cleared copy in that order.
                    DataRow[] dataRows = this.dsProdQry.Tables[0].Select("", "FKLotID");
                    set.Clear();
                    foreach (DataRow row in dataRows)
                    {
                        // Rows of other lots are unticked on the dsProdQry rows themselves, so
                        // this persists in the cache. Each other row moves num2 to its own
                        // position. Example: lots 3, 5 and 7 with preset lot 5 give num2 = 2. With
                        // no preset lot, num2 ends on the last row.
                        if ((this.FKLotID > 0L) && (SwilConvert.ToInt64(row["FKLotID"]) != this.FKLotID))
                        {
                            row["Check"] = false;
                        }
                        else
                        {
                            num2 = set.Tables[0].Rows.Count + 1;
                        }
                        set.Tables[0].Rows.Add(row.ItemArray);
                    }
                }
                else
                {
                    // Merges each run of adjacent rows with equal Batch, MRP and FKLocationID.
                    // Colour must also match, unless gblboolRateOnColourBasis is set. Equal keys
                    // are only merged when the service returns them next to each other.
                    int index = 0;
                    while ((index + 1) < count)
                    {
                        // Example: two rows for batch B1, with OpeningStock 4 and 6 and LotStr
                        // "11" and "12", become one row with OpeningStock 10 and LotStr "11,12".
                        if ((set.Tables[0].Rows[index]["Batch"].ToString() == set.Tables[0].Rows[index + 1]["Batch"].ToString()) && ((SystemClass.General.gblboolRateOnColourBasis || (set.Tables[0].Rows[index]["Color"].ToString() == set.Tables[0].Rows[index + 1]["Color"].ToString())) && ((set.Tables[0].Rows[index]["MRP"].ToString() == set.Tables[0].Rows[index + 1]["MRP"].ToString()) && (set.Tables[0].Rows[index]["FKLocationID"].ToString() == set.Tables[0].Rows[index + 1]["FKLocationID"].ToString()))))
                        {
                            set.Tables[0].Rows[index]["OpeningStock"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["OpeningStock"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["OpeningStock"]);
                            set.Tables[0].Rows[index]["PIBeforeQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["PIBeforeQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["PIBeforeQty"]);
                            set.Tables[0].Rows[index]["PIBetweenQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["PIBetweenQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["PIBetweenQty"]);
                            set.Tables[0].Rows[index]["SRBeforeQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["SRBeforeQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["SRBeforeQty"]);
                            set.Tables[0].Rows[index]["SRBetweenQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["SRBetweenQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["SRBetweenQty"]);
                            set.Tables[0].Rows[index]["SDBetweenQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["SDBetweenQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["SDBetweenQty"]);
                            set.Tables[0].Rows[index]["SDBeforeQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["SDBeforeQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["SDBeforeQty"]);
                            set.Tables[0].Rows[index]["PCOBeforeQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["PCOBeforeQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["PCOBeforeQty"]);
                            set.Tables[0].Rows[index]["PCOBetweenQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["PCOBetweenQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["PCOBetweenQty"]);
                            set.Tables[0].Rows[index]["PCIBeforeQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["PCIBeforeQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["PCIBeforeQty"]);
                            set.Tables[0].Rows[index]["PCIBetweenQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["PCIBetweenQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["PCIBetweenQty"]);
                            set.Tables[0].Rows[index]["ShrtSurpRBeforeQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["ShrtSurpRBeforeQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["ShrtSurpRBeforeQty"]);
                            set.Tables[0].Rows[index]["ShrtSurpIBeforeQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["ShrtSurpIBeforeQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["ShrtSurpIBeforeQty"]);
                            set.Tables[0].Rows[index]["ShrtSurpRBetweenQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["ShrtSurpRBetweenQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["ShrtSurpRBetweenQty"]);
                            set.Tables[0].Rows[index]["ShrtSurpIBetweenQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["ShrtSurpIBetweenQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["ShrtSurpIBetweenQty"]);
                            set.Tables[0].Rows[index]["PRBeforeQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["PRBeforeQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["PRBeforeQty"]);
                            set.Tables[0].Rows[index]["PDBeforeQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["PDBeforeQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["PDBeforeQty"]);
                            set.Tables[0].Rows[index]["PRBetweenQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["PRBetweenQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["PRBetweenQty"]);
                            set.Tables[0].Rows[index]["PDBetweenQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["PDBetweenQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["PDBetweenQty"]);
                            set.Tables[0].Rows[index]["SIBeforeRQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["SIBeforeRQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["SIBeforeRQty"]);
                            set.Tables[0].Rows[index]["SIBetweenRQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["SIBetweenRQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["SIBetweenRQty"]);
                            set.Tables[0].Rows[index]["StockAsOn"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["StockAsOn"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["StockAsOn"]);
                            set.Tables[0].Rows[index]["CurrentStock"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["CurrentStock"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["CurrentStock"]);
                            set.Tables[0].Rows[index]["Opening"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["Opening"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["Opening"]);
                            set.Tables[0].Rows[index]["Recieved"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["Recieved"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["Recieved"]);
                            set.Tables[0].Rows[index]["Issued"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["Issued"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["Issued"]);
                            set.Tables[0].Rows[index]["StockTransferRecievedBefore"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["StockTransferRecievedBefore"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["StockTransferRecievedBefore"]);
                            set.Tables[0].Rows[index]["StockTransferRecieved"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["StockTransferRecieved"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["StockTransferRecieved"]);
                            set.Tables[0].Rows[index]["StockTransferIssued"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["StockTransferIssued"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["StockTransferIssued"]);
                            set.Tables[0].Rows[index]["StockTransferIssuedBefore"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["StockTransferIssuedBefore"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["StockTransferIssuedBefore"]);
                            set.Tables[0].Rows[index]["JWRBeforeQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["JWRBeforeQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["JWRBeforeQty"]);
                            set.Tables[0].Rows[index]["JWRBetweenQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["JWRBetweenQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["JWRBetweenQty"]);
                            set.Tables[0].Rows[index]["JWIBeforeQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["JWIBeforeQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["JWIBeforeQty"]);
                            set.Tables[0].Rows[index]["JWIBetweenQty"] = SwilConvert.ToDecimal(set.Tables[0].Rows[index]["JWIBetweenQty"]) + SwilConvert.ToDecimal(set.Tables[0].Rows[index + 1]["JWIBetweenQty"]);
                            // Joins the lot lists, so later drill-downs and printing cover every
                            // lot in the merged row.
                            set.Tables[0].Rows[index]["LotStr"] = SwilConvert.ToString(set.Tables[0].Rows[index]["LotStr"]) + "," + SwilConvert.ToString(set.Tables[0].Rows[index + 1]["LotStr"]);
                            if (this.FKLotID > 0L)
                            {
                                // Ticks the row only if the preset lot is a whole item in the
                                // list. Lot 12 matches "12", "12,15", "9,12" and "9,12,15", but
                                // not "112".
                                if (((SwilConvert.ToString(set.Tables[0].Rows[index]["LotStr"]) == SwilConvert.ToString(this.FKLotID)) || SwilConvert.ToString(set.Tables[0].Rows[index]["LotStr"]).StartsWith(SwilConvert.ToString(this.FKLotID) + ",")) || (SwilConvert.ToString(set.Tables[0].Rows[index]["LotStr"]).EndsWith("," + SwilConvert.ToString(this.FKLotID)) || SwilConvert.ToString(set.Tables[0].Rows[index]["LotStr"]).Contains("," + SwilConvert.ToString(this.FKLotID) + ",")))
                                {
                                    set.Tables[0].Rows[index]["Check"] = true;
                                }
                                else
                                {
                                    set.Tables[0].Rows[index]["Check"] = false;
                                }
                            }
                            // The index is not advanced after a removal, so a third matching row
                            // is merged into the same row.
                            set.Tables[0].Rows.RemoveAt(index + 1);
                            count--;
                            continue;
                        }
                        // A row that does not merge with the next one gets the same tick test
                        // before the walk moves on.
                        if (this.FKLotID > 0L)
                        {
                            if (((SwilConvert.ToString(set.Tables[0].Rows[index]["LotStr"]) == SwilConvert.ToString(this.FKLotID)) || SwilConvert.ToString(set.Tables[0].Rows[index]["LotStr"]).StartsWith(SwilConvert.ToString(this.FKLotID) + ",")) || (SwilConvert.ToString(set.Tables[0].Rows[index]["LotStr"]).EndsWith("," + SwilConvert.ToString(this.FKLotID)) || SwilConvert.ToString(set.Tables[0].Rows[index]["LotStr"]).Contains("," + SwilConvert.ToString(this.FKLotID) + ",")))
                            {
                                set.Tables[0].Rows[index]["Check"] = true;
                            }
                            else
                            {
                                set.Tables[0].Rows[index]["Check"] = false;
                            }
                        }
                        index++;
                    }
                }
                // Computed columns are read-only, so the expressions are set only after merging
                // has written to these columns. The merged sums of Opening, Recieved, Issued and
                // StockAsOn are then replaced by values derived from the component columns.
                set.Tables[0].Columns["Opening"].Expression = "OpeningStock +(PIBeforeQty+SRBeforeQty+SDBeforeQty+PCOBeforeQty+ShrtSurpRBeforeQty+StockTransferRecievedBefore)-(PRBeforeQty+PDBeforeQty+SIBeforeRQty+PCIBeforeQty+ShrtSurpIBeforeQty+StockTransferIssuedBefore+JWRBeforeQty+JWIBeforeQty)";
                // Example: OpeningStock 100, PIBeforeQty 20 and PRBeforeQty 5 give an Opening of
                // 115. PIBetweenQty 10 gives Recieved 10, SIBetweenRQty 8 gives Issued 8, and
                // StockAsOn is 115 + 10 - 8 = 117.
                set.Tables[0].Columns["Recieved"].Expression = "PIBetweenQty+SRBetweenQty+SDBetweenQty+PCOBetweenQty+ShrtSurpRBetweenQty+StockTransferRecieved+JWRBetweenQty";
                set.Tables[0].Columns["Issued"].Expression = "PRBetweenQty+PDBetweenQty+SIBetweenRQty+PCIBetweenQty+ShrtSurpIBetweenQty+StockTransferIssued+JWIBetweenQty";
                set.Tables[0].Columns["StockAsOn"].Expression = "Opening+Recieved-Issued";
                this.fdgRpt.BindData(set, set.Tables[0].TableName);
                if ((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0))
                {
                    // Batch, colour and unique-ID columns show only if the product uses them,
                    // according to the first raw row, and the matching global option is on.
                    this.fdgRpt.Cols["Batch"].Visible = Convert.ToBoolean(this.dsProdQry.Tables[0].Rows[0]["IsBatchApplied"]) && SystemClass.General.gblboolProdBatch;
                    this.fdgRpt.Cols["Color"].Visible = Convert.ToBoolean(this.dsProdQry.Tables[0].Rows[0]["IsColorApplied"]) && SystemClass.General.gblboolProdColor;
                    this.fdgRpt.Cols["UniqueID"].Visible = Convert.ToBoolean(this.dsProdQry.Tables[0].Rows[0]["IsUniqueIDApplied"]) && SystemClass.General.gblboolProdUniqueID;
                }
                // Rate columns are shown only in lot-wise mode, and only to administrators.
                if (!this.chkLotWise.Checked || !SystemClass.General.gblboolIsAdmin)
                {
                    this.fdgRpt.Cols["SaleRate"].Visible = false;
                    this.fdgRpt.Cols["PurchaseRate"].Visible = false;
                    this.fdgRpt.Cols["CostRate"].Visible = false;
                }
                this.fdgRpt.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;
                this.fdgRpt.Cols["ExpiryDate"].Visible = SystemClass.General.gblboolProdExpiryDt && this.chkLotWise.Checked;
                // This resets UniqueID visibility from the global option alone, replacing the
                // per-product value set above.
                this.fdgRpt.Cols["UniqueID"].Visible = SystemClass.General.gblboolProdUniqueID;
                // Lot numbers and stock location only mean something per lot, so they show only in
                // lot-wise mode.
                if (isLotWise)
                {
                    this.fdgRpt.Cols["LotStr"].Visible = true;
                    this.fdgRpt.Cols["StockLocation"].Visible = true;
                    this.fdgRpt.Cols["LotStr"].Caption = "Lot No";
                }
                else
                {
                    this.fdgRpt.Cols["LotStr"].Visible = false;
                    this.fdgRpt.Cols["StockLocation"].Visible = false;
                }
                // Ids and the component quantity columns feed the expressions but stay hidden.
                this.fdgRpt.Cols["FKProdID"].Visible = false;
                this.fdgRpt.Cols["FKLotID"].Visible = false;
                this.fdgRpt.Cols["FKLocationID"].Visible = false;
                this.fdgRpt.Cols["OpeningStock"].Visible = false;
                this.fdgRpt.Cols["PIBeforeQty"].Visible = false;
                this.fdgRpt.Cols["PIBetweenQty"].Visible = false;
                this.fdgRpt.Cols["SRBeforeQty"].Visible = false;
                this.fdgRpt.Cols["SRBetweenQty"].Visible = false;
                this.fdgRpt.Cols["SDBeforeQty"].Visible = false;
                this.fdgRpt.Cols["SDBetweenQty"].Visible = false;
                this.fdgRpt.Cols["PCOBeforeQty"].Visible = false;
                this.fdgRpt.Cols["PCOBetweenQty"].Visible = false;
                this.fdgRpt.Cols["ShrtSurpRBeforeQty"].Visible = false;
                this.fdgRpt.Cols["ShrtSurpRBetweenQty"].Visible = false;
                this.fdgRpt.Cols["ShrtSurpIBeforeQty"].Visible = false;
                this.fdgRpt.Cols["ShrtSurpIBetweenQty"].Visible = false;
                this.fdgRpt.Cols["PRBeforeQty"].Visible = false;
                this.fdgRpt.Cols["PRBetweenQty"].Visible = false;
                this.fdgRpt.Cols["PDBeforeQty"].Visible = false;
                this.fdgRpt.Cols["PDBetweenQty"].Visible = false;
                this.fdgRpt.Cols["PIBeforeQty"].Visible = false;
                this.fdgRpt.Cols["PIBetweenQty"].Visible = false;
                this.fdgRpt.Cols["SIBeforeRQty"].Visible = false;
                this.fdgRpt.Cols["SIBetweenRQty"].Visible = false;
                this.fdgRpt.Cols["PCIBeforeQty"].Visible = false;
                this.fdgRpt.Cols["PCIBetweenQty"].Visible = false;
                this.fdgRpt.Cols["StockTransferIssuedBefore"].Visible = false;
                this.fdgRpt.Cols["StockTransferIssued"].Visible = false;
                this.fdgRpt.Cols["StockTransferRecievedBefore"].Visible = false;
                this.fdgRpt.Cols["StockTransferRecieved"].Visible = false;
                this.fdgRpt.Cols["CurrentStockUnit"].Visible = false;
                this.fdgRpt.Cols["IsBatchApplied"].Visible = false;
                this.fdgRpt.Cols["IsColorApplied"].Visible = false;
                this.fdgRpt.Cols["IsUniqueIDApplied"].Visible = false;
                this.fdgRpt.Cols["JWRBetweenQty"].Visible = false;
                this.fdgRpt.Cols["JWRBeforeQty"].Visible = false;
                this.fdgRpt.Cols["JWIBetweenQty"].Visible = false;
                this.fdgRpt.Cols["JWIBeforeQty"].Visible = false;
                // The captions give the shortcut keys handled in fdgRpt_KeyUp.
                this.fdgRpt.Cols["Opening"].Caption = "Opening Balance\r\n(Alt+N)";
                this.fdgRpt.Cols["Recieved"].Caption = "Received\r\n(Alt+R)";
                this.fdgRpt.Cols["Issued"].Caption = "Issued\r\n(Alt+S)";
                this.fdgRpt.Cols["StockAsOn"].Caption = "Stock As On";
                this.fdgRpt.Cols["CurrentStock"].Caption = "Current Stock";
                this.fdgRpt.ShowButtons = ShowButtonsEnum.Always;
                if ((this.dsProdQry != null) && (this.dsProdQry.Tables.Count > 0))
                {
                    this.fdgRpt.ShowButtons = ShowButtonsEnum.Always;
                    this.fdgRpt.AllowEditing = true;
                    this.fdgRpt.Cols["IsUniqueIDApplied"].AllowEditing = true;
                    this.fdgRpt.Cols["IsUniqueIDApplied"].Visible = false;
                    // The "..." combo list gives UniqueID cells the ellipsis button handled in
                    // fdgRpt_CellButtonClick.
                    this.fdgRpt.Cols["UniqueID"].ComboList = "...";
                    // Starting at column 1, only UniqueID and Check stay editable, so the user can
                    // tick lots but cannot change quantities.
                    for (int i = 1; i < this.fdgRpt.Cols.Count; i++)
                    {
                        this.fdgRpt.Cols[i].AllowEditing = (this.fdgRpt.Cols[i].Name == "UniqueID") || (this.fdgRpt.Cols[i].Name == "Check");
                    }
                }
                base.ReportbaseSetColumn(this.fdgRpt);
                this.setGridColProperties(this.fdgRpt, base.ReportName);
                base.SetColumnsAlignment(this.fdgRpt);
                this.fdgRpt.Cols["Opening"].Format = SystemClass.General.gblstrNumberFormat;
                this.fdgRpt.Cols["Recieved"].Format = SystemClass.General.gblstrNumberFormat;
                this.fdgRpt.Cols["Issued"].Format = SystemClass.General.gblstrNumberFormat;
                this.fdgRpt.AutoSizeCols();
                // The five balance columns are passed to GroupData; RemoveRow repeats this call
                // after a row is removed.
                this.GroupData(this.fdgRpt, new string[] { "Opening", "Recieved", "Issued", "StockAsOn", "CurrentStock" });
                // Moves the cursor to the preset lot's row found in the lot-wise pass.
                if (num2 > 0)
                {
                    this.fdgRpt.Row = num2;
                }
            }
        }

        /// <summary>
        /// Reads the date range, builds the header, for example "Product: " plus the item plus the
        /// range text, and clears the grid. It marks the input invalid when the end date is before
        /// the start date or no product is selected.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            base.FromDate = SwilConvert.ToDateTime(this.dtpFromDate.Value.ToString()).Date;
            base.ToDate = SwilConvert.ToDateTime(this.dtpToDate.Value.ToString()).Date;
            base.HeaderText = base.SetReportHeader(this.dtpFromDate, this.dtpToDate);
            base.HeaderText = "Product: " + this.cboProduct.SelectedItem + "  " + base.HeaderText;
            this.fdgRpt.DataSource = null;
            if (base.ToDate < base.FromDate)
            {
                SystemClass.GlobalError.Show("DtSelection");
                base.IsValidDate = false;
            }
            else if (SwilConvert.ToInt32(this.cboProduct.SelectedIndex) == -1)
            {
                SystemClass.GlobalError.Show("SelProd", this.Text, MessageBoxButtons.OK);
                base.IsValidDate = false;
            }
        }

        /// <summary>
        /// Fetches the raw rows for the selected product, the date range, the location filter and
        /// the preset location, and replaces the cache used by PostViewData.
        /// </summary>
        public override void ViewData()
        {
            this.dsProdQry = this.objwsReports.wsProdQry(SwilConvert.ToInt64(this.cboProduct.SelectedValue), base.FromDate, base.ToDate, this.strFilterLocation, this.FKLocationID);
            base.IsValidDate = true;
        }

        /// <summary>
        /// SetPrintDoc rebinds the grid to transaction-level print data. After printing,
        /// PostViewData rebuilds the balance view from the cache. When there are no lots to print,
        /// nothing is printed.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {
            if (this.SetPrintDoc())
            {
                base.PrintData(IsPreview);
                this.PostViewData();
            }
        }

        /// <summary>
        /// Hands the base printer a copy of the raw first table, when one has been loaded.
        /// </summary>
        public override void PrintFormat()
        {
            if (this.dsProdQry.Tables.Count > 0)
            {
                base.dsReport = new DataSet();
                base.dsReport.Tables.Add(this.dsProdQry.Tables[0].Copy());
            }
            base.PrintFormat();
        }

        /// <summary>
        /// Rebinds the grid to print rows for the ticked lots, or for all lots if none are ticked.
        /// It returns false, after a message, when the grid has no lot numbers.
        /// </summary>
        public bool SetPrintDoc()
        {
            long iD = SwilConvert.ToInt64(this.cboProduct.SelectedValue);
            DataSet dsPrint = new DataSet();
            string strLotWhere = "";
            string strXMLLotWhere = "";
            DateTime fromDate = SwilConvert.ToDateTime(this.dtpFromDate.Value.ToString()).Date;
            DateTime toDate = SwilConvert.ToDateTime(this.dtpToDate.Value.ToString()).Date;
            // Starts after the header rows, and skips rows with an empty LotStr.
            for (int i = this.fdgRpt.Rows.Fixed; i < this.fdgRpt.Rows.Count; i++)
            {
                this.fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
                this.fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;
                if (SwilConvert.ToString(this.fdgRpt.Rows[i]["LotStr"]) != "")
                {
                    if (SwilConvert.ToBoolean(this.fdgRpt.Rows[i]["Check"]))
                    {
                        strXMLLotWhere = strXMLLotWhere + this.fdgRpt.Rows[i]["LotStr"] + ",";
                    }
                    strLotWhere = strLotWhere + this.fdgRpt.Rows[i]["LotStr"] + ",";
                }
            }
            // Drops the trailing comma. For example, "12,15," becomes "12,15". The ticked list
            // wins over the full list.
            if (strXMLLotWhere.Length > 0)
            {
                strXMLLotWhere = strXMLLotWhere.Substring(0, strXMLLotWhere.Length - 1);
            }
            else if (strLotWhere.Length > 0)
            {
                strXMLLotWhere = strLotWhere.Substring(0, strLotWhere.Length - 1);
            }
            else
            {
                SystemClass.GlobalError.Show("PrintData");
                return false;
            }
            dsPrint = this.objwsReports.wsProdQryPrint(iD, strXMLLotWhere, fromDate, toDate, this.strFilterLocation);
            this.fdgRpt.BindData(dsPrint, dsPrint.Tables[0].TableName);
            this.fdgRpt.Cols["Trade Discount"].Visible = SystemClass.General.gblboolTradeDisc;
            this.fdgRpt.Cols["Scheme Discount"].Visible = SystemClass.General.gblboolSchemeDisc;
            this.fdgRpt.Cols["Lot Discount"].Visible = SystemClass.General.gblboolLotDisc;
            this.fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
            this.fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;
            this.fdgRpt.Cols["ExpiryDate"].Visible = SystemClass.General.gblboolProdExpiryDt;
            this.fdgRpt.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;
            this.fdgRpt.Cols["Date"].Format = SystemClass.General.gblstrDateFormat;
            this.fdgRpt.Cols["VendorInvDate"].Format = SystemClass.General.gblstrDateFormat;
            this.fdgRpt.Cols["FKLotID"].Visible = false;
            this.fdgRpt.Cols["ID"].Visible = false;
            this.fdgRpt.Cols["FKSeriesID"].Visible = false;
            this.fdgRpt.Cols["IsBatchApplied"].Visible = false;
            this.fdgRpt.Cols["IsColorApplied"].Visible = false;
            this.fdgRpt.Cols["IsUniqueIDApplied"].Visible = false;
            return true;
        }

        /// <summary>
        /// After the base class removes a row, the balance columns are passed to GroupData again so
        /// they match the remaining rows.
        /// </summary>
        public override bool RemoveRow()
        {
            bool flag = base.RemoveRow();
            if (flag)
            {
                this.GroupData(this.fdgRpt, new string[] { "Opening", "Recieved", "Issued", "StockAsOn", "CurrentStock" });
            }
            return flag;
        }

        /// <summary>
        /// Lists receipts for the ticked lots between the two picker dates, using wsProdQryInStock,
        /// and shows them in the detail dialog in 'R' mode. It gathers lots and location in the
        /// same way as IssueClick.
        /// </summary>
        public void RecieveClick()
        {
            long iD = SwilConvert.ToInt64(this.cboProduct.SelectedValue);
            DataSet set = new DataSet();
            string strXMLWhere = "";
            string strFilterLocation = null;
            DateTime fromDate = SwilConvert.ToDateTime(this.dtpFromDate.Value.ToString()).Date;
            DateTime toDate = SwilConvert.ToDateTime(this.dtpToDate.Value.ToString()).Date;
            DataSet dsCheck = new DataSet();
            dsCheck = (DataSet) this.fdgRpt.DataSource;
            if (((dsCheck != null) && (dsCheck.Tables.Count > 0)) && (dsCheck.Tables[0].Rows.Count > 0))
            {
                foreach (DataRow row in dsCheck.Tables[0].Rows)
                {
                    if ((row.RowState != DataRowState.Deleted) && SwilConvert.ToBoolean(row["Check"]))
                    {
                        strXMLWhere = strXMLWhere + "," + row["LotStr"];
                        if (this.dsProdQry.Tables[0].Columns.Contains("FKLocationID"))
                        {
                            strFilterLocation = this.GetXMLFromFilter(this.dsProdQry, "Int", "FKLocationID");
                        }
                    }
                }
                if (((strXMLWhere != "") && (strXMLWhere.Substring(0, 1).ToString() == ",")) && (strXMLWhere != ""))
                {
                    strXMLWhere = strXMLWhere.Substring(1, strXMLWhere.Length - 1);
                }
                if (strXMLWhere != "")
                {
                    // A null location list falls back to the form-wide strFilterLocation.
                    this.DsInOutProd = this.objwsReports.wsProdQryInStock(iD, strXMLWhere, fromDate, toDate, (strFilterLocation == null) ? this.strFilterLocation : strFilterLocation);
                    new FrmProdQryInOutDtl(this.DsInOutProd, iD, this.cboProduct.SelectedItem, 'R') { Text = "Product Received" }.ShowDialog(this);
                }
                else
                {
                    SystemClass.GlobalError.Show("OneValRow");
                }
            }
        }

        /// <summary>
        /// Rebinds the grid to print rows for the ticked lots, or all lots, like SetPrintDoc. It
        /// loops over every grid row from index 0, returns with no message when no lots are found,
        /// and binds only when the service returns rows.
        /// </summary>
        private void SetdgReportGrid()
        {
            long iD = SwilConvert.ToInt64(this.cboProduct.SelectedValue);
            DataSet ds = new DataSet();
            string strLotWhere = "";
            string strXMLLotWhere = "";
            DateTime fromDate = SwilConvert.ToDateTime(this.dtpFromDate.Value.ToString()).Date;
            DateTime toDate = SwilConvert.ToDateTime(this.dtpToDate.Value.ToString()).Date;
            for (int i = 0; i < this.fdgRpt.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.fdgRpt.Rows[i]["Check"]))
                {
                    strXMLLotWhere = strXMLLotWhere + this.fdgRpt.Rows[i]["LotStr"] + ",";
                }
                strLotWhere = strLotWhere + this.fdgRpt.Rows[i]["LotStr"] + ",";
            }
            if (strXMLLotWhere.Length > 0)
            {
                strXMLLotWhere = strXMLLotWhere.Substring(0, strXMLLotWhere.Length - 1);
            }
            else if (strLotWhere.Length > 0)
            {
                strXMLLotWhere = strLotWhere.Substring(0, strLotWhere.Length - 1);
            }
            else
            {
                return;
            }
            ds = this.objwsReports.wsProdQryPrint(iD, strXMLLotWhere, fromDate, toDate, this.strFilterLocation);
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.fdgRpt.BindData(ds, ds.Tables[0].TableName);
                this.fdgRpt.Cols["Date"].Format = SystemClass.General.gblstrDateFormat;
                this.fdgRpt.Cols["FKLotID"].Visible = false;
                this.fdgRpt.Cols["ID"].Visible = false;
                this.fdgRpt.Cols["IsColorApplied"].Visible = false;
                this.fdgRpt.Cols["IsBatchApplied"].Visible = false;
                this.fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
                this.fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;
                this.fdgRpt.Cols["ExpiryDate"].Visible = SystemClass.General.gblboolProdExpiryDt;
                this.fdgRpt.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;
                this.fdgRpt.Cols["Trade Discount"].Visible = SystemClass.General.gblboolTradeDisc;
                this.fdgRpt.Cols["Scheme Discount"].Visible = SystemClass.General.gblboolSchemeDisc;
                this.fdgRpt.Cols["Lot Discount"].Visible = SystemClass.General.gblboolLotDisc;
            }
        }

        /// <summary>
        /// Explains the opening balance of the ticked lots. It fetches receipts and issues from the
        /// global start date up to the day before the report's start date, and shows them together
        /// in 'O' mode.
        /// </summary>
        public void OpeningClick()
        {
            long iD = SwilConvert.ToInt64(this.cboProduct.SelectedValue);
            new DataSet();
            string strXMLWhere = "";
            string strFilterLocation = null;
            DateTime fromDate = SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Date;
            // The opening period ends the day before the From date. For example, a From date of
            // the 10th gives an end date of the 9th.
            DateTime date = SwilConvert.ToDateTime(this.dtpFromDate.Value.ToString()).Date.AddDays(-1.0);
            new DataSet();
            DataSet dsIn = new DataSet();
            DataSet dsOut = new DataSet();
            decimal num2 = new decimal(0);
            DataSet dsCheck = new DataSet();
            dsCheck = (DataSet) this.fdgRpt.DataSource;
            if (((dsCheck != null) && (dsCheck.Tables.Count > 0)) && (dsCheck.Tables[0].Rows.Count > 0))
            {
                foreach (DataRow row in dsCheck.Tables[0].Rows)
                {
                    if ((row.RowState != DataRowState.Deleted) && SwilConvert.ToBoolean(row["Check"]))
                    {
                        strXMLWhere = strXMLWhere + "," + row["LotStr"];
                        if (this.dsProdQry.Tables[0].Columns.Contains("FKLocationID"))
                        {
                            strFilterLocation = this.GetXMLFromFilter(this.dsProdQry, "Int", "FKLocationID");
                        }
                        // Adds up the raw OpeningStock of the ticked rows. The dialog receives
                        // this sum along with the movements.
                        num2 += SwilConvert.ToDecimal(row["OpeningStock"]);
                    }
                }
                if (((strXMLWhere != "") && (strXMLWhere.Substring(0, 1).ToString() == ",")) && (strXMLWhere != ""))
                {
                    strXMLWhere = strXMLWhere.Substring(1, strXMLWhere.Length - 1);
                }
                if (strXMLWhere != "")
                {
                    dsIn = this.objwsReports.wsProdQryInStock(iD, strXMLWhere, fromDate, date, (strFilterLocation == null) ? this.strFilterLocation : strFilterLocation);
                    dsOut = this.objwsReports.wsProdQryOutStock(iD, strXMLWhere, fromDate, date, this.strFilterLocation);
                    dsIn.Tables[0].NewRow();
                    // Issue rows are merged into the receipt table, so one dataset holds both
                    // directions for the dialog.
                    dsIn.Tables[0].Merge(dsOut.Tables[0]);
                    new FrmProdQryInOutDtl(dsIn, num2, iD, this.cboProduct.SelectedItem, 'O') { Text = "Product Opening Stock Detail" }.ShowDialog(this);
                }
                else
                {
                    SystemClass.GlobalError.Show("OneValRow");
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if it exists, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
