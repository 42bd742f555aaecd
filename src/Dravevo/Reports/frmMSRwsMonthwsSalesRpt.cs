/*
 * Builds a month-by-month sales report for a chosen transaction type, adding a growth percentage
 * that compares each current-year row with the row after it. CreateControls adds the transaction
 * combo and filter buttons to the ribbon. SetForm and the combo's commit event call GetTranName,
 * which turns the selected item into the TranAlias passed to the report query and into the series
 * filter's alias list. Preview first runs PreViewData, which validates the input and builds the
 * title; then ViewData, which fetches dsReport; then PostViewData and PostView, which shape the
 * grid and end the update begun in PreViewData. OwnerDrawCell then relabels total rows and
 * computes growth while cells paint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ZenroLor;
using GeneralClass;
using SystemClass;
using ErrorClass;

namespace Dravevo.Reports
{
    /// <summary>
    /// Fills the frmReportGroups hooks (CreateControls, SetForm, PreViewData, ViewData,
    /// PostViewData, PostView, OwnerDrawCell) to shape one fixed report layout.
    /// </summary>
    public class frmMSRwsMonthwsSalesRpt : Dravevo.Reports.frmReportGroups
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Main transaction alias that GetTranName sets from the combo item and that ViewData
        /// passes to wsMSRWsMonthWsProductSale; it is cleared before every recalculation.
        /// </summary>
        private string TranAlias;
        public Dravevo.Custom_Controls.cboTranTypeHost cboTranType;
        /// <summary>
        /// Code and display name that SetTranName picks from the combo value; SetReportHeader puts
        /// the name into the window title, so an unmatched value leaves the title as just
        /// "(Detail)".
        /// </summary>
        public string ProdCusWsTranType = "";
        public string ProdCusWsTranName = "";
        string SetHeader = string.Empty;

        /// <summary>
        /// Challan alias that GetTranName sets only when a "+" item pulls challans in, and clears
        /// otherwise.
        /// </summary>
        private string ChlnTranAlias = "";
        private VelveMex.DataSets.dtProdWiseReport dsProdWiseReport = new VelveMex.DataSets.dtProdWiseReport();
        private string ColumnString = "", OrderString = "";
        private string[] GroupOn, ExtraPartyCols, ExtraProdCols, ExtraEntryNoCols;
        private System.Collections.ArrayList MergeArrayList = new System.Collections.ArrayList();
        private int SelectedTabIndex = 0;
        private string SelectedButtons = "";

        #region Designer

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "MSR Wise Month Wise Product Sale";
        }

        #endregion Designer

        #region Constructor
        public frmMSRwsMonthwsSalesRpt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the caller's Tag but leaves RptName and the report-type flags at whatever the base
        /// class provides.
        /// </summary>
        public frmMSRwsMonthwsSalesRpt(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Enables the summary, detail, month-wise and date-wise views and turns off the monthly,
        /// quarterly and cumulative ones; IsAnalysis later decides whether the grid is touched at
        /// all.
        /// </summary>
        public frmMSRwsMonthwsSalesRpt(object Tag, string ReportName,bool IsAnalysis)
        {
            InitializeComponent();
            RptName = ReportName;
            this.Tag = Tag;
            SummaryReport = true;
            DetailReport = true;
            MontwiseReport = true;
            DatewiseReport = true;
            MonthlyReport = false;
            QuarterlyReport = false;
            CumulativeReport = false;
            this.IsAnalysis = IsAnalysis;
        }

        /// <summary>
        /// Sets the same view flags as the analysis constructor but leaves IsAnalysis unset, and
        /// stores the tab index and button arguments in SelectedTabIndex and SelectedButtons.
        /// </summary>
        public frmMSRwsMonthwsSalesRpt(object Tag, string ReportName,long TabIndex,string args)
        {
            InitializeComponent();
            RptName = ReportName;
            this.Tag = Tag;
            SummaryReport = true;
            DetailReport = true;
            MontwiseReport = true;
            DatewiseReport = true;
            MonthlyReport = false;
            QuarterlyReport = false;
            CumulativeReport = false;
            // The long tab index is cast to int without a range check, so a value outside int
            // range wraps.
            SelectedTabIndex =(int) TabIndex;
            SelectedButtons = args;
        }

        #endregion Constructor

        #region SetFormLoad

        /// <summary>
        /// Puts keyboard focus in the order transaction combo, series, product, then customer.
        /// </summary>
        public override void SetFormLoad()
        {
            cboTranType.TabIndex = 3;
            btnSeries.TabIndex = 5;
            btnProduct.TabIndex = 6;
            btnCustomer.TabIndex = 7;
        }
        #endregion SetFormLoad

        #region SetForm

        /// <summary>
        /// GetTranName runs here so the series filter and TranAlias match the default combo item
        /// before the first preview.
        /// </summary>
        public override void SetForm()
        {
            GetTranName();
            this.IsAutoSizeColumn = false;
        }
        #endregion SetFormLoad

        #region Create Controls

        /// <summary>
        /// The base class creates the ribbon groups and buttons first, because everything below
        /// adds to or changes them.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();

            // The combo is built with label "Transaction", widths 70 and 150 and mode 'S'; its
            // width is changed again further down.
            this.cboTranType = new Custom_Controls.cboTranTypeHost("cboTranType", "Transaction", 70,150,false,false,'S'); ;
            // The inner BrironexComboBox sits at Controls[1] of the ribbon host; its commit event
            // re-runs GetTranName whenever the user picks another transaction type.
            rgbQuery.Items.Add(cboTranType);
            ((BrironexComboBox)(((ComboBoxRibbon)(cboTranType).Control)).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboTranType_SelectionChangeCommitted);

            rgbDateRange.Visible = true;
            rgbQuery.Visible = true;
            cboTranType.Visible = true;

            rgbButtons.Visible = true;
            btnProduct.ToolTip = "Product Filter";
            btnCustomer.ToolTip = "Customer Filter";
            btnSeries.ToolTip = "Series Filter";

            btnCustomer.Visible = true;
            btnProduct.Visible = true;
            btnSeries.Visible = true;

            this.cboTranType.ComboBoxWidth = 135;
            this.cboTranType.LabelWidth = 0;
            btnProduct.Width = 70;
            btnCustomer.Width = 70;
            btnSeries.Width = 70;

            //--Used for Showing In BackGround grid	And Used In Print As Well
            this.ReportName = this.RptName;

            // The list has to be filled by SetDropDown before "SI" can be selected, otherwise the
            // value would not match any item.
            cboTranType.SetDropDown();
            cboTranType.SelectedValue = "SI";

            // Removing each group and adding it again moves it to the end in the order date range,
            // query, buttons, view; it also renames the two tabs with access-key prefixes.
            if (!IsAnalysis)
            {
                rtabHome.Groups.Remove(rgbDateRange);
                rtabHome.Groups.Remove(rgbQuery);
                rtabHome.Groups.Remove(rgbButtons);
                rtabHome.Groups.Remove(rgbView);
                rtabHome.Groups.Add(rgbDateRange);
                rtabHome.Groups.Add(rgbQuery);
                rtabHome.Groups.Add(rgbButtons);
                rtabHome.Groups.Add(rgbView);
                rtabHome.Text = "&1.Sales";
                rtabView.Text = "&2.View";
            }
            this.dtpFromDate.LabelWidth = 16;
            this.dtpToDate.LabelWidth = 16;
        }
        #endregion Create Controls

        #region PreViewData

        /// <summary>
        /// Clearing dsReport first means a failed or skipped fetch cannot leave the last report's
        /// data in place for PostViewData.
        /// </summary>
        public override void PreViewData()
        {
            dsReport = null;
            if (!IsAnalysis)
            {
                // BeginUpdate is matched by EndUpdate in PostView, or in the else branch below
                // when the input is invalid, so grid painting is not left suspended.
                fdgRpt.BeginUpdate();
            }
            base.PreViewData();
            // With no transaction type the error is shown and IsValidDate is set to false, which
            // skips the title and series steps below.
            if (cboTranType.SelectedValue == null)
            {
                SystemClass.GlobalError.Show("SelTrn");
                IsValidDate = false;
            }
            this.FromDate = SwilConvert.ToDateTime(dtpFromDate.Value);
            this.ToDate = SwilConvert.ToDateTime(dtpToDate.Value);

            if (IsValidDate)
            {
                // An empty or null series filter is filled by GetFilter so that the query always
                // gets a series list.
                if (btnSeries.strFilterSeries == "" || btnSeries.strFilterSeries == null)
                {
                    this.btnSeries.GetFilter();
                }

                // SetTranName has to run before SetReportHeader, because the title is built from
                // ProdCusWsTranName.
                this.SetTranName();
                this.SetReportHeader();

                HeaderText = SetReportHeader(FromDate,ToDate);
                
            }
            else
            {
                if(!IsAnalysis)
                fdgRpt.EndUpdate();
            }
            // Owner-draw mode is what makes the grid call OwnerDrawCell, which supplies the growth
            // column and the total-row labels.
            fdgRpt.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
        }

        /// <summary>
        /// A "-" in the item text tells the query to subtract returns, and a "+" tells it to add
        /// challans; TranAlias and the series filter come from GetTranName. With no selection
        /// dsReport stays null.
        /// </summary>
        public override void ViewData()
        {
            if (cboTranType.SelectedValue != null)
            {
                bool MinusQty = cboTranType.SelectedItem.ToString().Contains("-");
                bool PlusQty = cboTranType.SelectedItem.ToString().Contains("+");
                dsReport = objRpt.wsMSRWsMonthWsProductSale(this.FromDate, this.ToDate, this.strFilterProduct, this.strFilterLocation, this.strFilterParty,
                                MinusQty, 'L', PlusQty, this.TranAlias, btnSeries.strFilterSeries);
            }
        }

        /// <summary>
        /// Only a non-analysis run with data gets its captions set, the month amount columns hidden
        /// and a taller wrapping header row.
        /// </summary>
        public override void PostViewData()
        {
            if (dsReport != null && !IsAnalysis)
            {
                fdgRpt.Focus();
                SetVisColsForReport();
                SetCaptionForReport();

                // A 35-pixel header with word wrap gives long captions such as
                // "Productivity(Unit)" room for two lines.
                fdgRpt.Rows[0].Height = 35;
                fdgRpt.Styles["Fixed"].WordWrap = true;
            }
        }

        private void SetCaptionForReport()
        {
            // Each lookup by name expects the query to return these exact columns; an indexer with
            // a missing name returns null, so setting Caption on it would throw.
            fdgRpt.Cols["TotalUnit"].Caption = "Total(Unit)";
            fdgRpt.Cols["PrdtyUnit"].Caption = "Productivity(Unit)";
            fdgRpt.Cols["PrdtyRs"].Caption = "Productivity(Rs)";
            fdgRpt.Cols["GrowthRs"].Caption = "%Growth(Rs)";
            fdgRpt.Cols["DataType"].Caption = "";
        }

        /// <summary>
        /// The twelve month amount columns are only hidden; their values stay in the grid, and
        /// OwnerDrawCell still reads them to work out growth.
        /// </summary>
        private void SetVisColsForReport()
        {
            fdgRpt.Cols["AprAmt"].Visible = false;
            fdgRpt.Cols["MayAmt"].Visible = false;
            fdgRpt.Cols["JunAmt"].Visible = false;
            fdgRpt.Cols["JulAmt"].Visible = false;
            fdgRpt.Cols["AugAmt"].Visible = false;
            fdgRpt.Cols["SepAmt"].Visible = false;
            fdgRpt.Cols["OctAmt"].Visible = false;
            fdgRpt.Cols["NovAmt"].Visible = false;
            fdgRpt.Cols["DecAmt"].Visible = false;
            fdgRpt.Cols["JanAmt"].Visible = false;
            fdgRpt.Cols["FebAmt"].Visible = false;
            fdgRpt.Cols["MarAmt"].Visible = false;
        }

        /// <summary>
        /// Ends the update started in PreViewData and gives the grid focus; RemoveRow also calls
        /// it.
        /// </summary>
        public override void PostView()
        {
            if(!IsAnalysis)
            {
                fdgRpt.EndUpdate();
                fdgRpt.Focus();
            }
        }

        /// <summary>
        /// The base drawing runs first, so the text set here replaces the text it would have shown
        /// for these cells.
        /// </summary>
        public override void OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            base.OwnerDrawCell(sender, e);

            if (fdgRpt.DataSource != null)
            {
                // Total rows carry a "Z" prefix in this column; the current-year ("C.Y") row shows
                // the name without it, and the last-year ("L.Y") row shows nothing, so each total
                // has one label.
                if (fdgRpt.Cols[e.Col].Name == "ReferBy(Locality)")
                {
                    if (SwilConvert.ToString(fdgRpt[e.Row, "DataType"]) == "C.Y" && SwilConvert.ToString(fdgRpt[e.Row, "ReferBy(Locality)"]) == "ZTotalQty")
                    {
                        e.Text = "TotalQty";
                    }
                    if (SwilConvert.ToString(fdgRpt[e.Row, "DataType"]) == "L.Y" && SwilConvert.ToString(fdgRpt[e.Row, "ReferBy(Locality)"]) == "ZTotalQty")
                    {
                        e.Text = "";
                    }
                    if (SwilConvert.ToString(fdgRpt[e.Row, "DataType"]) == "C.Y" && SwilConvert.ToString(fdgRpt[e.Row, "ReferBy(Locality)"]) == "ZTotalValue")
                    {
                        e.Text = "TotalValue";
                    }
                    if (SwilConvert.ToString(fdgRpt[e.Row, "DataType"]) == "L.Y" && SwilConvert.ToString(fdgRpt[e.Row, "ReferBy(Locality)"]) == "ZTotalValue")
                    {
                        e.Text = "";
                    }
                    if (SwilConvert.ToString(fdgRpt[e.Row, "DataType"]) == "C.Y" && SwilConvert.ToString(fdgRpt[e.Row, "ReferBy(Locality)"]) == "ZTotal MSR")
                    {
                        e.Text = "Total MSR";
                    }
                    if (SwilConvert.ToString(fdgRpt[e.Row, "DataType"]) == "L.Y" && SwilConvert.ToString(fdgRpt[e.Row, "ReferBy(Locality)"]) == "ZTotal MSR")
                    {
                        e.Text = "";
                    }
                }

                // Growth is worked out only while the cell paints, so it is not stored in the data
                // source.
                if (fdgRpt.Cols[e.Col].Name == "GrowthRs")
                {
                    if(SwilConvert.ToString(fdgRpt[e.Row, "DataType"]) == "C.Y")
                    {
                        decimal PrevYear = 0m;

                        decimal currYear = SwilConvert.ToDecimal(fdgRpt[e.Row, "AprAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row, "MayAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row, "JunAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row, "JulAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row, "AugAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row, "SepAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row, "OctAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row, "NovAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row, "DecAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row, "JanAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row, "FebAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row, "MarAmt"]);

                        // The row after a C.Y row is read as its previous year; on the last row
                        // there is none, PrevYear stays 0 and the growth equals currYear times
                        // 100.
                        if (e.Row + 1 < fdgRpt.Rows.Count)
                        {
                            PrevYear = SwilConvert.ToDecimal(fdgRpt[e.Row + 1, "AprAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row + 1, "MayAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row + 1, "JunAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row + 1, "JulAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row + 1, "AugAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row + 1, "SepAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row + 1, "OctAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row + 1, "NovAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row + 1, "DecAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row + 1, "JanAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row + 1, "FebAmt"]) +
                                           SwilConvert.ToDecimal(fdgRpt[e.Row + 1, "MarAmt"]);
                        }
                        // A PrevYear of zero or less is replaced by 1 as the divisor. The ratio is
                        // rounded before it is multiplied by 100: with factor 2, current 150 and
                        // previous 100, (150-100)/100 = 0.5, which rounds to 0.50 and gives 50.00;
                        // with previous 0 and current 150 the result is 15000.
                        decimal GrowthPer = Math.Round(((currYear - PrevYear) / (PrevYear > 0 ? PrevYear : 1))
                                                , General.gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero) * 100;
                        e.Text = SwilConvert.ToString(GrowthPer);
                    }
                    // Last-year rows always show "0.00" in the growth column.
                    if (SwilConvert.ToString(fdgRpt[e.Row, "DataType"]) == "L.Y")
                    {
                        e.Text = "0.00";
                    }
                }
            }
        }

        #endregion PreViewData

        #region Event Method
        /// <summary>
        /// After the base removes a row, PostView is called again to end the grid update and put
        /// focus back; when nothing is removed the grid is left as it was.
        /// </summary>
        public override bool RemoveRow()
        {
            bool Result = base.RemoveRow();
            if (Result)
            {
                PostView();
            }

            return Result;
        }

        /// <summary>
        /// The check skips the work once dtpFromDate has been disposed, so the alias logic never
        /// reads controls that are gone.
        /// </summary>
        private void cboTranType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!dtpFromDate.IsDisposed)
                this.GetTranName();
        }

        /// <summary>
        /// Matches the exact combo value: the four SI variants all map to SINV/"Sales" and the four
        /// PI variants to PINV/"Purchase". Any value not listed keeps the previous code and name.
        /// </summary>
        private void SetTranName()
        {
            switch (this.cboTranType.SelectedValue.ToString())
            {
                case "PSC":
                    this.ProdCusWsTranType = "PSC";
                    this.ProdCusWsTranName = "Pending Sales Challan";
                    break;
                case "SC":
                    this.ProdCusWsTranType = "SPSL";
                    this.ProdCusWsTranName = "Sales Challan";
                    break;
                case "PSO":
                    this.ProdCusWsTranType = "PSO";
                    this.ProdCusWsTranName = "Pending Sales Order";
                    break;
                case "SO":
                    this.ProdCusWsTranType = "SO_R";
                    this.ProdCusWsTranName = "Sales Order";
                    break;
                case "SR":
                    this.ProdCusWsTranType = "SR_R";
                    this.ProdCusWsTranName = "Sales Return";
                    break;
                case "SI":
                case "SISR":
                case "SIPSC":
                case "SIPSCSR":
                    this.ProdCusWsTranType = "SINV";
                    this.ProdCusWsTranName = "Sales";
                    break;
                case "PPC":
                    this.ProdCusWsTranType = "PPC";
                    this.ProdCusWsTranName = "Pending Purchase Challan";
                    break;
                case "PC":
                    this.ProdCusWsTranType = "PPSL";
                    this.ProdCusWsTranName = "Purchase Challan";
                    break;
                case "PPO":
                    this.ProdCusWsTranType = "PPO";
                    this.ProdCusWsTranName = "Pending Purchase Order";
                    break;
                case "PO":
                    this.ProdCusWsTranType = "PO_R";
                    this.ProdCusWsTranName = "Purchase Order";
                    break;
                case "PR":
                    this.ProdCusWsTranType = "PR_R";
                    this.ProdCusWsTranName = "Purchase Return";
                    break;
                case "PI":
                case "PIPR":
                case "PIPPC":
                case "PIPPCPR":
                    this.ProdCusWsTranType = "PINV";
                    this.ProdCusWsTranName = "Purchase";
                    break;
                case "SCRN":
                    this.ProdCusWsTranType = "SCRN";
                    this.ProdCusWsTranName = "Sales Credit Note";
                    break;
                case "PDRN":
                    this.ProdCusWsTranType = "PDRN";
                    this.ProdCusWsTranName = "Purchase Debit Note";
                    break;
            }
        }

        /// <summary>
        /// Starts by clearing the aliases, the series filter and its data set and putting DocType
        /// back to "B", so nothing from the previous selection is kept.
        /// </summary>
        private void GetTranName()
        {
            this.TranAlias = "";
            this.ChlnTranAlias = "";
            this.btnSeries.strFilterSeries = "";
            this.btnSeries.dsSeries = null;
            this.btnSeries.DocType = "B";
            // Which branch set is used depends on the report name, not on the item. Inside each
            // set the specific words are tested before the bare "Purchase" or "Sales", so an
            // order, note, return or challan item never falls through to the invoice branch.
            if (ReportName.Contains("Purchase"))
            {
                if (cboTranType.SelectedItem.Contains("Purchase Order"))
                {
                    btnSeries.TranAlias = "'PORD','POBK'";
                    this.TranAlias = "PORD";
                }
                else if (cboTranType.SelectedItem.Contains("Purchase Debit Note"))
                {
                    btnSeries.TranAlias = "'PINV','PDRN'";
                    // Adding "+" to a debit note item adds purchase returns to the series list,
                    // and PRTN becomes the challan alias.
                    if (cboTranType.SelectedItem.Contains("+"))
                    {
                        btnSeries.TranAlias += ",'PRTN'";
                        ChlnTranAlias = "PRTN";
                    }
                    this.TranAlias = "PDRN";
                }
                else if (cboTranType.SelectedItem.Contains("Purchase Return") && !cboTranType.SelectedItem.Contains("-"))
                {
                    btnSeries.TranAlias = "'PRTN'";
                    this.TranAlias = "PRTN";
                }
                else if (cboTranType.SelectedItem.Contains("Purchase Challan") && !cboTranType.SelectedItem.Contains("+"))
                {
                    btnSeries.TranAlias = "'PPSL'";
                    this.TranAlias = "PPSL";
                }
                else if (cboTranType.SelectedItem.Contains("Purchase"))
                {
                    // Example: an item with "Purchase", "-" and "+" gives the series list
                    // 'PGRN','PINV','PRTN','PDRN','PPSL', with TranAlias PINV and ChlnTranAlias
                    // PPSL.
                    btnSeries.TranAlias = "'PGRN','PINV'";
                    if (cboTranType.SelectedItem.Contains("-"))
                    {
                        btnSeries.TranAlias += ",'PRTN','PDRN'";
                    }
                    if (cboTranType.SelectedItem.Contains("+"))
                    {
                        btnSeries.TranAlias += ",'PPSL'";
                        ChlnTranAlias = "PPSL";
                    }
                    this.TranAlias = "PINV";
                }
                else if (SwilConvert.ToString(cboTranType.SelectedValue) == "PBTR")
                {
                    btnSeries.TranAlias = "'PINV'";
                    btnSeries.DocType = "T";
                    this.TranAlias = "PINV";
                }
                else if (SwilConvert.ToString(cboTranType.SelectedValue) == "PSMP")
                {
                    btnSeries.TranAlias = "'PINV'";
                    btnSeries.DocType = "M";
                    this.TranAlias = "PINV";
                }
            }
            else
            {
                // Follows the same order as the purchase branches with the sales aliases; here the
                // order branch adds one alias, where the purchase order branch adds two.
                if (cboTranType.SelectedItem.Contains("Sales Order"))
                {
                    btnSeries.TranAlias = "'SORD'";
                    this.TranAlias = "SORD";
                }
                else if (cboTranType.SelectedItem.Contains("Sales Credit Note"))
                {
                    btnSeries.TranAlias = "'SINV','SCRN'";
                    if (cboTranType.SelectedItem.Contains("+"))
                    {
                        btnSeries.TranAlias += ",'SRTN'";
                        ChlnTranAlias = "SRTN";
                    }
                    this.TranAlias = "SCRN";
                }
                else if (cboTranType.SelectedItem.Contains("Sales Return") && !cboTranType.SelectedItem.Contains("-"))
                {
                    btnSeries.TranAlias = "'SRTN'";
                    this.TranAlias = "SRTN";
                }
                else if (cboTranType.SelectedItem.Contains("Sales Challan")  && !cboTranType.SelectedItem.Contains("+"))
                {
                    btnSeries.TranAlias = "'SPSL'";
                    this.TranAlias = "SPSL";
                }
                else if (cboTranType.SelectedItem.Contains("Sales"))
                {
                    // Example: an item with "Sales" and "-" only gives 'SGRN','SINV','SRTN','SCRN'
                    // and TranAlias SINV, and leaves ChlnTranAlias empty.
                    btnSeries.TranAlias = "'SGRN','SINV'";
                    if (cboTranType.SelectedItem.Contains("-"))
                    {
                        btnSeries.TranAlias += ",'SRTN','SCRN'";
                    }
                    if (cboTranType.SelectedItem.Contains("+"))
                    {
                        btnSeries.TranAlias += ",'SPSL'";
                        ChlnTranAlias = "SPSL";
                    }
                    this.TranAlias = "SINV";
                }
                else if (SwilConvert.ToString(cboTranType.SelectedValue) == "SBTR")
                {
                    btnSeries.TranAlias = "'SINV'";
                    btnSeries.DocType = "T";
                    this.TranAlias = "SINV";
                }
                else if (SwilConvert.ToString(cboTranType.SelectedValue) == "SSMP")
                {
                    btnSeries.TranAlias = "'SINV'";
                    btnSeries.DocType = "M";
                    this.TranAlias = "SINV";
                }
            }
        }

        #endregion Event Method
   
        #region Build Report Extensions
        /// <summary>
        /// Builds the title from the transaction name, adding " Analysis " in analysis mode, for
        /// example "Sales Analysis (Detail)". ReportName is taken before HeaderText is appended, so
        /// the stored name has no date header.
        /// </summary>
        private void SetReportHeader()
        {
            this.Text = "";
            this.Text = this.Text + ProdCusWsTranName + (IsAnalysis ? " Analysis " : "") + "(Detail)";
            this.ReportName = this.Text;
            this.Text = this.Text + HeaderText;
        }

        /// <summary>
        /// Refreshes the title, then builds the comma-ended column list that the grouping uses;
        /// every name is followed by a comma, which the checks below rely on.
        /// </summary>
        public void SetColumnString()
        {
            SetReportHeader();
            ColumnString = "";
            //--Group By
            if (ReportType == 'C' || ReportType == 'W' || ReportType == 'Q')
            {
                //Order By Columns Are Same As Group By Columns
                ColumnString = "NameToDisplay,ProdAlias,Category,Brand,Product,Strength,ShelfID,MarketingCo,ManufacturingCo,ReferBy,SalesPerson,Party,PartyAlias,Address,Phone,Mobile,Fax,Email,Website,DOB,DOW,Account,Station,District,State,Country,Region,Area,Locality,EntryDate,";
            }
            else
            {
                // Report types other than C, W and Q take their column list from the base class.
                ColumnString = base.SetColumnString();
            }
            //--To save LineItem
            if (ReportType == 'L')
            {

                // ID is matched as a whole name between commas, so names such as FKSeriesID
                // or ShelfID do not stop ID from being added on its own.
                if (!("," + ColumnString + ",").Contains(",ID,"))
                {
                    ColumnString += "ID,";
                }
                // These checks match any part of the list, so a longer column name that contains
                // FKSeriesID or TranAlias also counts as present and stops the column being added.
                if (!ColumnString.Contains("FKSeriesID"))
                {
                    ColumnString += "FKSeriesID,";
                }
                if (!ColumnString.Contains("TranAlias"))
                {
                    ColumnString += "TranAlias,";
                }
            }
        }
        #endregion Build Report Extensions
    }
}
