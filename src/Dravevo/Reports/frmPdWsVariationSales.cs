/*
 * Shows product-wise sales or purchase totals in a grid, filtered by date range, product,
 * location, party and a variation rate, with up to four grouping levels. The load handler adds the
 * rate box and grouping button to the ribbon, then restores the settings saved under the report
 * name. ViewData fetches and binds the data, orders and groups the grid, and saves the current
 * settings back under that same name. The grouping button changes the four level fields, which
 * take effect on the next ViewData. The export and send overrides pass the grid or data set to the
 * base helpers.
 */
using System;
using GeneralClass;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using wsTrekkerWinServices;
using C1.Win.C1Ribbon;



namespace Dravevo.Reports
{
    public partial class frmPdWsVariationSales : frmReportbaseNew
    {
        #region Constructors
        /// <summary>
        /// With this constructor TrnType stays empty, so every comparison with "Sales" fails and
        /// the form runs as the purchase report with the PINV code.
        /// </summary>
        public frmPdWsVariationSales()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only a TrnType of exactly "Sales" selects the sales variant; any other value gives the
        /// purchase variant.
        /// </summary>
        public frmPdWsVariationSales(string TrnType)
        {
            InitializeComponent();
            this.TrnType = TrnType;
        }

        #endregion Constructors

        #region Declarations
        /// <summary>
        /// Replaced on each valid ViewData; the export and column handlers use whatever it last
        /// held.
        /// </summary>
        System.Data.DataSet dsReport = new System.Data.DataSet();
        string strFilterSeries = "";
        string TrnType = "";
        wsReports objRpt = new wsReports();

        /// <summary>
        /// Column names for grouping levels one to four, where an empty string turns a level off.
        /// They are filled from saved parameters on load or from the grouping dialog, read by
        /// SetGroupOnString and saved again by ViewData.
        /// </summary>
        private string GrpProdByLevel1 = "";
        private string GrpProdByLevel2 = "";
        private string GrpProdByLevel3 = "";
        private string GrpProdByLevel4 = "";
        private string GroupName;
        /// <summary>
        /// Created in the load handler rather than the designer, so both are null until Load has
        /// run; ViewData reads txtVarRate.Text.
        /// </summary>
        BrironexRibbonTextBox txtVarRate;
        BrironexButtonHost btnReportGrouping;

        /// <summary>
        /// Holds the chosen grouping columns packed from index 0 in level order. SetGroupOnString
        /// clears it on each view, so unused slots are null.
        /// </summary>
        string[] GroupOn = new string[4];

        /// <summary>
        /// Passed to the grouping dialog as its report key.
        /// </summary>
        string Report = "Variation Sales";

        #endregion Declarations

        #region Functions
        /// <summary>
        /// Acts only after a report has been viewed, since before that the data set has no tables.
        /// </summary>
        public override void SetColumnData(object sender, EventArgs e)
        {
            if (dsReport.Tables.Count > 0)
            {
                SetColumnData(fdgRpt);
            }
        }
        public override void ExportExcelData(object sender, EventArgs e)
        {
            ExportExcelData(fdgRpt);
        }
        public override void ExportXmlData(object sender, EventArgs e)
        {
            ExportXmlData(dsReport);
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
        {     }
        public override void SendData(object sender, EventArgs e)
        {
            SendData(fdgRpt, "Report");
        }

        public override void ViewData()
        {
            // Equal dates count as a valid one-day range.
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                // The transaction code is SINV for the sales variant and PINV otherwise, and the
                // rate text is converted to decimal before the call.
                dsReport = objRpt.wsProductWiseSales(dtpFromDate.Value, dtpToDate.Value, strFilterProduct, strFilterLocation, strFilterParty, chkDeductReturn.Checked, 'S', chkIncludePending.Checked, TrnType == "Sales" ? "SINV" : "PINV", strFilterSeries, SwilConvert.ToDecimal(txtVarRate.Text));
                fdgRpt.BindData(dsReport, dsReport.Tables[0].TableName);
                // Every column is hidden first, then only the product name and the sales or
                // purchase column are shown. The hidden columns stay in the grid for grouping and
                // column settings.
                for (int i = 0; i < fdgRpt.Cols.Count; i++)
                {
                    fdgRpt.Cols[i].Visible = false;
                }
                fdgRpt.Cols["NameToDisplay"].Visible = true;
                fdgRpt.Cols[TrnType == "Sales" ? "Sales" : "Purchase"].Visible = true;
                fdgRpt.Cols["NameToDisplay"].Caption = "Product";
                fdgRpt.Cols["Product"].Caption = "'Product'";
                fdgRpt.Cols["Category"].Caption = "Prod. Catg";
                fdgRpt.Cols["MarketingCo"].Caption = "Marketing Co.";
                fdgRpt.Cols["ManufacturingCo"].Caption = "Manufacturing Co.";
                fdgRpt.Cols["ShelfID"].Caption = "Shelf No.";

                // The title is rebuilt from the current dates so it matches the data just loaded.
                HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
                this.Text = ReportName + HeaderText;

                ReportbaseSetColumn(fdgRpt);
                setGridColProperties(fdgRpt, ReportName);

                // Must run after binding, because it moves grid columns by name into positions 1
                // to 4 and rebuilds GroupOn. The grouping call below reads GroupOn.
                SetGroupOnString();

                // Columns to total; the first entry follows TrnType so it matches the visible
                // amount column.
                string[] strNumericCols = { TrnType == "Sales" ? "Sales" : "Purchase", "Amount", "Net Amount", "FreeQty(SellLoose)", "Qty(SellLoose)", "TaxAmt", "Qty(Unit1)", "FreeQty(Unit1)", "Qty(Unit2)", "FreeQty(Unit2)" };

                // Sorts ascending over columns 1 to 4, which start with the grouping columns just
                // moved there, so rows with equal group keys sit together before grouping.
                fdgRpt.Sort(SortFlags.Ascending, 1, 4);
                // Grouping is on if any level is set. The block looks up the first chosen group
                // column, GroupOn[0], by name.
                if (GrpProdByLevel1 != "" || GrpProdByLevel2 != "" || GrpProdByLevel3 != "" || GrpProdByLevel4 != "")
                {
                    GroupData(this.fdgRpt, GroupOn, fdgRpt.Cols[fdgRpt.Cols[GroupOn[0]].SafeIndex].Name, strNumericCols, strNumericCols, true);
                    // Opens the outline to level 6, which is deeper than the four possible group
                    // levels.
                    fdgRpt.Tree.Show(6);
                    // Frozen is a column count, so every column left of the first grouping column
                    // stays fixed while scrolling.
                    fdgRpt.Cols.Frozen = fdgRpt.Cols[GroupOn[0]].SafeIndex;
                }
                else
                {
                    GroupData(this.fdgRpt, strNumericCols);
                    fdgRpt.Cols.Frozen = fdgRpt.Cols["NameToDisplay"].SafeIndex;
                }
                // Names pair with values by position and are saved under ReportName. The
                // "GroupLavel" spellings must match the names the load handler compares.
                string[] strRptParam = { "IsDotMatrix", "DeductReturn", "IncChallan", "VarRate", "GroupLavel1", "GroupLavel2", "GroupLavel3", "GroupLavel4" };
                string[] strRptParamValue = { SwilConvert.ToString(IsDotMatrix), SwilConvert.ToString(chkDeductReturn.Checked), SwilConvert.ToString(chkIncludePending.Checked) , txtVarRate.Text, GrpProdByLevel1, GrpProdByLevel2, GrpProdByLevel3, GrpProdByLevel4 };
                UIGeneral.RptParameterSet(strRptParam, strRptParamValue, ReportName);
            }
            else
            {
                // On a reversed range the grid is cleared with an empty table before the message,
                // while dsReport keeps its previous content.
                System.Data.DataTable dtRpt;
                dtRpt = new System.Data.DataTable();
                fdgRpt.DataSource = dtRpt;
                MessageBox.Show("Invalid Date Range ", "Variation Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Opens the product query modally for the current row's FKProdID over this report's dates.
        /// The wait cursor stays until that dialog closes.
        /// </summary>
        public override void OnDoubleClick()
        {
            this.Cursor = Cursors.WaitCursor;
            frmProductQuery frm = new frmProductQuery(true);
            frm.dtpFromDate.Value = dtpFromDate.Value;
            frm.dtpToDate.Value = dtpToDate.Value;
            // The combo is filled with every product (condition 1>0) before the selection is set,
            // so the row's product id can match an item.
            UIGeneral.FillCombo(frm.cboProduct, "tblProd_Mas", "PKProdID", "NameToDisplay", "NameToDisplay", "1>0", "Alias", false);
            frm.cboProduct.SelectedValue = SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKProdID"]);
            frm.ShowDialog();
            this.Cursor = Cursors.Default;
        }

        #endregion Functions

        #region Events
        /// <summary>
        /// The ribbon controls are created here before the parameter loop, because restoring
        /// VarRate writes into txtVarRate.Text.
        /// </summary>
        private void frmPdWsVariationSales_Load(object sender, EventArgs e)
        {
            btnReportGrouping = new BrironexButtonHost();
            txtVarRate = new BrironexRibbonTextBox();

            txtVarRate.Label = "Variation Rate ( ± )";
            btnReportGrouping.Text = "Grouping Levels";
            btnReportGrouping.Width = 120;
            btnReportGrouping.Click += new EventHandler(btnReportGrouping_Click);

            rgb1.Items.Add(txtVarRate);
            rgbDateRange.Visible = true;
            rgbButtons.Visible = true;
            btnProduct.Visible = true;
            rgb1.Visible = true;
            rgb2.Items.Add(btnReportGrouping);
            rgb2.Visible = true;
            rgbSingleCheckBoxes.Visible = true;
            chkDeductReturn.Visible = true;
            chkIncludePending.Visible = true;


            // ReportName is set from TrnType before the lookup, because saved parameters are keyed
            // by it. The sales and purchase variants therefore keep separate settings.
            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
            if (TrnType == "Sales")
            {
                ReportName = "Product Wise Sales (Variation Report) ";
                this.Text = ReportName + HeaderText;
            }
            else
            {
                ReportName = "Product Wise Purchase (Variation Report) ";
                this.Text = ReportName + HeaderText;
            }
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = wsGeneralService.GetRptParameter(ReportName);

            // Only the first table is read and unknown parameter names are ignored. With no saved
            // rows, the controls and level fields keep their defaults.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (ds.Tables[0].Rows[i]["ParameterName"].ToString() == "IsDotMatrix")
                    {
                        IsDotMatrix = SwilConvert.ToBoolean(ds.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (ds.Tables[0].Rows[i]["ParameterName"].ToString() == "IncChallan")
                    {
                        chkIncludePending.Checked = SwilConvert.ToBoolean(ds.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (ds.Tables[0].Rows[i]["ParameterName"].ToString() == "DeductReturn")
                    {
                        chkDeductReturn.Checked = SwilConvert.ToBoolean(ds.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (ds.Tables[0].Rows[i]["ParameterName"].ToString() == "VarRate")
                    {
                        txtVarRate.Text = SwilConvert.ToString(ds.Tables[0].Rows[i]["ParameterValue"]);
                    }

                    else if (ds.Tables[0].Rows[i]["ParameterName"].ToString() == "GroupLavel1")
                    {
                        GrpProdByLevel1 = SwilConvert.ToString(ds.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (ds.Tables[0].Rows[i]["ParameterName"].ToString() == "GroupLavel2")
                    {
                        GrpProdByLevel2 = SwilConvert.ToString(ds.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (ds.Tables[0].Rows[i]["ParameterName"].ToString() == "GroupLavel3")
                    {
                        GrpProdByLevel3 = SwilConvert.ToString(ds.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (ds.Tables[0].Rows[i]["ParameterName"].ToString() == "GroupLavel4")
                    {
                        GrpProdByLevel4 = SwilConvert.ToString(ds.Tables[0].Rows[i]["ParameterValue"]);
                    }
                
                }

            }

        }
        /// <summary>
        /// The dialog opens with the current levels preselected, and its selections are read back
        /// once it closes. The grid is not regrouped until the next ViewData.
        /// </summary>
        private void btnReportGrouping_Click(object sender, EventArgs e)
        {
            frmGroupLevels frm = new frmGroupLevels(this.Report);
            frm.cboGrpProdByLevel1.SelectedItem = GrpProdByLevel1;
            frm.cboGrpProdByLevel2.SelectedItem = GrpProdByLevel2;
            frm.cboGrpProdByLevel3.SelectedItem = GrpProdByLevel3;
            frm.cboGrpProdByLevel4.SelectedItem = GrpProdByLevel4;
            frm.ShowDialog();
            GrpProdByLevel1 = SwilConvert.ToString(frm.cboGrpProdByLevel1.SelectedItem);
            GrpProdByLevel2 = SwilConvert.ToString(frm.cboGrpProdByLevel2.SelectedItem);
            GrpProdByLevel3 = SwilConvert.ToString(frm.cboGrpProdByLevel3.SelectedItem);
            GrpProdByLevel4 = SwilConvert.ToString(frm.cboGrpProdByLevel4.SelectedItem);
        }

        /// <summary>
        /// Grid position follows the level number while GroupOn is packed. For example, with only
        /// level 2 = "Category" and level 4 = "ShelfID", Category moves to column 2 and ShelfID to
        /// column 4. GroupOn becomes {"Category", "ShelfID", null, null}, and GroupName becomes
        /// "Category ShelfID ".
        /// </summary>
        private void SetGroupOnString()
        {
            GroupName = "";
            // A fresh array each call keeps levels cleared since the last view from lingering in
            // GroupOn.
            GroupOn = new string[4];
            int cnt = 0;
            if (GrpProdByLevel1 != "")
            {
                GroupName += GrpProdByLevel1.Trim() + " ";
                this.fdgRpt.Cols[GrpProdByLevel1].Move(1);
                GroupOn.SetValue(GrpProdByLevel1, cnt);
                cnt++;
            }
            if (GrpProdByLevel2 != "")
            {
                GroupName += GrpProdByLevel2.Trim() + " ";
                this.fdgRpt.Cols[GrpProdByLevel2].Move(2);
                GroupOn.SetValue(GrpProdByLevel2, cnt);
                cnt++;
            }
            if (GrpProdByLevel3 != "")
            {
                GroupName += GrpProdByLevel3.Trim() + " ";
                this.fdgRpt.Cols[GrpProdByLevel3].Move(3);
                GroupOn.SetValue(GrpProdByLevel3, cnt);
                cnt++;
            }
            if (GrpProdByLevel4 != "")
            {
                GroupName += GrpProdByLevel4.Trim() + " ";
                this.fdgRpt.Cols[GrpProdByLevel4].Move(4);
                GroupOn.SetValue(GrpProdByLevel4, cnt);
                cnt++;

            }
        }

        #endregion Events
    }
}
