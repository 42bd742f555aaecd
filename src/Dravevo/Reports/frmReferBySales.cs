/*
 * Runs a "Refer By Sales" report form with four views (summary, date-wise, month-wise and detail),
 * each for customers or for products. SetFormLoad sets up the form and picks a tab. On each run,
 * PreViewData sets the flag and grouping, ViewData calls the wsReferBySales web service with the
 * filters, and PostViewData regroups the product and analysis results. Double-clicking a row opens
 * a new copy of this form one level deeper, through the six-argument constructor, with the clicked
 * row's dates and refer-by ID. In date-wise view, a double-click instead opens the source
 * transaction.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;
using Dravevo;
using C1.C1Preview;
using C1.Win.C1Ribbon;
using SystemClass;
using Dravevo.Reports;
using C1.Win.C1FlexGrid;


namespace Dravevo.Reports
{
    /// <summary>
    /// Report form built on frmReportbaseNew; the service object, ribbon tabs and filter tables are
    /// shared by the load, view and double-click handlers.
    /// </summary>
    public class frmReferBySales : frmReportbaseNew
    {
        public ZenroLor.BrironexRibbonTab rtabProduct; // Product
        public ZenroLor.BrironexRibbonGroup rgbProduct;
        public Dravevo.Custom_Controls.cboReportTypeHost RptType;
        public Dravevo.Custom_Controls.cboGenerateBasisHost RfrBy;
        public DataTable dtFilterProduct;
        public DataTable dtFilterLocation;
        public DataTable dtFilterReferBy;
        public DateTime FromDate, ToDate;
        public char ReportType;
        public char BasisOf;
        public bool SummaryReport;
        public bool DetailReport;
        public bool MontwiseReport;
        public bool DatewiseReport;
        public string strFilterReferBy;       

        /// <summary>
        /// Same instance as the base class's objRpt, assigned in every constructor, so base code
        /// and ViewData use one service proxy.
        /// </summary>
        private wsTrekkerWinServices.Reports.wsReferBySales objwsReferBySales;
        public BrironexCheckBoxHost DeductReturn;
        private System.ComponentModel.IContainer components;
        public ArrayList ProdCatList = new ArrayList();
        private string OrderString = "";

        public string PreReportTab = "rtabHome";
        public frmReferBySales()
        {
            InitializeComponent();
            // The service proxy is created here rather than in SetFormLoad, so objRpt is already
            // set when the base class starts using it.
            objRpt = objwsReferBySales = new wsTrekkerWinServices.Reports.wsReferBySales();
        }
        public frmReferBySales(object Tag)
        {
            InitializeComponent();
            objRpt = objwsReferBySales = new wsTrekkerWinServices.Reports.wsReferBySales();
            this.Tag = Tag;
        }
        /// <summary>
        /// Drill-down constructor used by OnDoubleClick: RptName chooses the tab, IsOnDoubleClick
        /// makes SetFormLoad run the report at once, and ReportType/BasisOf carry the parent's
        /// combo values.
        /// </summary>
        public frmReferBySales(string ReportName, bool IsOnDoubleClick, DateTime FromDate, DateTime ToDate, char ReportType, char BasisOf)
        {
            InitializeComponent();
            objRpt = objwsReferBySales = new wsTrekkerWinServices.Reports.wsReferBySales();
            this.RptName = ReportName;

            this.IsOnDoubleClick = IsOnDoubleClick;
            this.FromDate = FromDate;
            this.ToDate = ToDate;
            this.ReportType = ReportType;
            this.BasisOf = BasisOf;
            this.SummaryReport = true;
            this.MontwiseReport = true;
            this.DetailReport = true;
            this.DatewiseReport = true;
        }      
        public override void CreateControls()
        {
            // Base ribbon controls must exist before the Product tab is inserted and the combos
            // are looked up below.
            base.CreateControls();

            rtabProduct = new BrironexRibbonTab("rtabProduct", "&2.Product");
            // Index 1 puts Product right after Home, which is why Analysis and View are renumbered
            // to &3 and &4 below.
            rbnBase.Tabs.Insert(1, rtabProduct); 

            // Both combos are read from group "rgb1" of the tab selected at this moment.
            // PreViewData fetches RptType again from whichever tab is selected later.
            RptType = (Dravevo.Custom_Controls.cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            RfrBy = (Dravevo.Custom_Controls.cboGenerateBasisHost)rbnBase.SelectedTab.Groups["rgb1"].Items["GenerateBasis"];
            ((BrironexComboBox)((ComboBoxRibbon)((RibbonControlHost)RptType).Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectedValueChanged);

            rtabAnalysis.Text = "&3.Analysis";
            rtabView.Text = "&4.View";
        }
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            // The default range runs from the global financial-year start date to today; a
            // drill-down form replaces it further down.
            IsMultiTab = true;
            dtpFromDate.Value = Convert.ToDateTime(General.gbldtFRDate, General.objGl);
            dtpToDate.Value = DateTime.Today;
            ReportName = "Refer By Sales";
            RfrBy.SetDropDown();
            RfrBy.SelectedValue = "A";
            // Default series filter covers both sales invoices and credit notes. This matches the
            // checked state that DeductRet_CheckedChanged restores.
            btnSeries.TranAlias = "'SINV','SCRN'";
            btnSeries.DocType = "'B','T'";
            // RptName is set only by the drill-down constructor, so the tab chosen here follows
            // the tab the parent was on when the row was double-clicked.
            if (this.RptName == "Refer By Wise Sales")
            {
                rbnBase.SelectedTab = rtabHome;
            }
            else if (this.RptName == "Product Refer By Wise Sales")
            {
                (rbnBase.SelectedTab) = rtabProduct;
            }

            // With no name passed in (the first two constructors), the caption defaults and
            // RptName takes that value too.
            if (RptName == "")
            {
                Text = "Refer By Wise Sales";
                RptName = Text;
            }
            else
            {
                Text = RptName;
            }
            // Looked up on the tab selected at this point, so group "rgb2" must hold a
            // "DeductReturn" item on both Home and Product.
            DeductReturn = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["DeductReturn"];
            DeductReturn.Click += new EventHandler(DeductRet_CheckedChanged);
            // Drill-down path: copy the parent's settings into the combos, then run the report
            // without waiting for the user.
            if (IsOnDoubleClick == true)
            {
                if (this.BasisOf == 'A')
                {
                    RfrBy.SelectedValue = "A";
                }
                else if (this.BasisOf == 'C')
                {
                    RfrBy.SelectedValue = "C";
                }
                else if (this.BasisOf == 'S')
                {
                    RfrBy.SelectedValue = "S";
                }
                // The child opens one level deeper than the parent: Summary 'S' opens Month-wise
                // 'M', Month-wise opens Detail 'D', and Detail opens Date-wise 'L'. A Date-wise
                // parent never gets here, because OnDoubleClick opens the transaction instead.
                if (this.ReportType == 'S')
                {
                    RptType.SelectedValue = "M";
                }
                else if (this.ReportType == 'M')
                {
                    RptType.SelectedValue = "D";
                }
                else if (this.ReportType == 'D')
                {
                    RptType.SelectedValue = "L";
                }
                HeaderText = SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
                // The parent's dates, which OnDoubleClick may have narrowed to the clicked row,
                // replace the defaults set earlier in this method.
                dtpFromDate.Value = this.FromDate;
                dtpToDate.Value = this.ToDate;

                base.SetViewData();
            }
        }
        public override void PreViewData()
        {
            // Fetched again because the user may have switched tabs since CreateControls, and each
            // tab has its own ReportType combo.
            RptType = (Dravevo.Custom_Controls.cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            RptFlg();
            // GroupOn is cleared so grouping left over from the last run's PostViewData is not
            // reused; only PGroupOn is set for this run.
            GroupOn = null;
            // On Home, Summary groups by refer-by only, while Date-wise, Month-wise and Detail
            // also group by customer within each refer-by. Every other tab groups by refer-by
            // only.
            if (rbnBase.SelectedTab.Name == "rtabHome")
            {
                if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
                {
                    PGroupOn = new string[] { "ReferBy" };
                }
                else if (SwilConvert.ToChar(RptType.SelectedValue) == 'L' || SwilConvert.ToChar(RptType.SelectedValue) == 'M' || SwilConvert.ToChar(RptType.SelectedValue) == 'D')
                {
                    PGroupOn = new string[] { "ReferBy", "Customer" };
                }
            }
            else
            {
                PGroupOn = new string[] { "ReferBy" };
            }
            HeaderText = SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            SetReportHeader();
            base.PreViewData();
           
        }

        /// <summary>
        /// Builds ReportFlag from the type code and the tab: Home gives S, L, M or D, and Product
        /// adds a "2" (S2, L2, M2, D2). On any other tab no case matches and ReportFlag keeps its
        /// last value.
        /// </summary>
        private void RptFlg()
        {
            /******** Flag values 'S' = Summary, 'L' = DateWise, 'M' = MonthWise, 'D' = Detail ********/
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S' && rbnBase.SelectedTab == this.rtabHome)
            {
                ReportFlag = "S"; //Summary(Summative)
            }
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'L' && rbnBase.SelectedTab == this.rtabHome)
            {
                ReportFlag = "L"; // DateWise Summary
            }
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'M' && rbnBase.SelectedTab == this.rtabHome)
            {
                ReportFlag = "M"; // MonthWise Summary
            }
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'D' && rbnBase.SelectedTab == this.rtabHome)
            {
                ReportFlag = "D"; //Detail
            }
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S' && rbnBase.SelectedTab == this.rtabProduct)
            {
                ReportFlag = "S2"; //Summary Product
            }
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'L' && rbnBase.SelectedTab == this.rtabProduct)
            {
                ReportFlag = "L2"; //DateWise Product
            }
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'M' && rbnBase.SelectedTab == this.rtabProduct)
            {
                ReportFlag = "M2"; // MonthWise Product
            }
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'D' && rbnBase.SelectedTab == this.rtabProduct)
            {
                ReportFlag = "D2"; //Detail Product
            }

        }

        public override void ViewData()
        {
            // With no report type chosen, the base class's default data load is used instead of
            // the service call.
            if (RptType.SelectedValue != null)
            {
                // ValueArray slots 4, 5 and 6 hold the product, location and refer-by filter
                // tables. An empty slot means no product filter, or all locations from the base
                // class.
                if (((object[])(this.ValueArray))[4] != null)
                {
                    dtFilterProduct = (DataTable)((object[])(this.ValueArray))[4];
                }
                else
                {
                    dtFilterProduct = null;
                }
                if (((object[])(this.ValueArray))[5] != null)
                {
                    dtFilterLocation = (DataTable)((object[])(this.ValueArray))[5];
                }
                else
                {
                    dtFilterLocation = base.SetFilterLocation().Tables[0].Copy();
                }
                if (((object[])(this.ValueArray))[6] != null)
                {
                    dtFilterReferBy = (DataTable)((object[])(this.ValueArray))[6];
                }
                else
                {
                    // A drill-down form keeps the single refer-by table that OnDoubleClick put on
                    // it; any other form with an empty slot clears the filter.
                    if (IsOnDoubleClick == false)
                    {
                        dtFilterReferBy = null;
                    }
                }
           
                // Slots 2 and 3 go as characters, slot 7 as text and slot 8 as a flag. The tab
                // decides the "P" (product) or "C" (customer) mode passed with them.
                dsReport = objwsReferBySales.wsViewData(dtpFromDate.Value, dtpToDate.Value, SwilConvert.ToChar(((object[])(this.ValueArray))[2]), SwilConvert.ToChar(((object[])(this.ValueArray))[3]), dtFilterProduct, dtFilterLocation, dtFilterReferBy, SwilConvert.ToString(((object[])(this.ValueArray))[7]), (rbnBase.SelectedTab.Name == "rtabProduct" ? "P" : "C"), SwilConvert.ToBoolean(((object[])(this.ValueArray))[8]), this.btnSeries.dtFilter);
            }
            else
            {
                base.ViewData();
            }
        }
        public override void PostViewData()
        {
            base.PostViewData();
            // Home and View keep the base grouping. Only the remaining tabs (Product and Analysis)
            // get month-wise results grouped on "Date" and detail results grouped on "EntryDate".
            if (rbnBase.SelectedTab.Name == this.rtabHome.Name)
            {
            }

            else if (rbnBase.SelectedTab.Name == this.rtabView.Name)
            {
            }
            else
            {
                
                      if (RptType.SelectedValue.ToString() == "M")
                      {
                          GroupOn = new string[] { "Date" };
                      }

                      else if (RptType.SelectedValue.ToString() == "D")
                      {
                          GroupOn = new string[] { "EntryDate" };
                      }
                
            }
        }
      

        /// <summary>
        /// Keeps ReportFlag in step with the combo as soon as the user commits a new type, not just
        /// when the report runs.
        /// </summary>
        private void cboReportType_SelectedValueChanged(object sender, EventArgs e)
        {
            RptFlg();
        }
             
        /// <summary>
        /// Builds the caption and ReportName. Home gives "Refer By Sales Wise (type)". Analysis
        /// adds " Analysis " before the bracket. Product with group text "X" gives "X Wise Refer By
        /// Sales (type)", and with empty group text gives "Refer By Sales (type)".
        /// </summary>
        private void SetReportHeader()
        {
            Text = "";
            if (rbnBase.SelectedTab != this.rtabHome && rbnBase.SelectedTab != this.rtabAnalysis)
            {
                if (rbnBase.SelectedTab == this.rtabProduct)
                {
                    rgbProduct = (BrironexRibbonGroup)rbnBase.Tabs["rtabProduct"].Groups["rgbProduct"];
                    if (rgbProduct.Text != "")
                    {
                        Text = Text + rgbProduct.Text + "/";
                    }
                }


                if (Text != "")
                {
                    // Removes the trailing "/" added after the group text.
                    Text = Text.Substring(0, Text.Length - 1);
                }
            }
            else
            {
                Text = "Refer By Sales";
            }

            if (Text != "")
            {
                Text = Text + " Wise ";
            }
            if (rbnBase.SelectedTab == this.rtabHome || rbnBase.SelectedTab == this.rtabAnalysis)
            {
                Text = Text + (rbnBase.SelectedTab == this.rtabAnalysis ? " Analysis " : "") + "(" + RptType.SelectedItem + ")";
            }
            else
            {
                Text = Text + "Refer By Sales (" + RptType.SelectedItem + ")";
            }
            // ReportName takes the caption before the date-range HeaderText is appended; only the
            // window title shows the range.
            ReportName = Text;
            Text = Text + HeaderText;
        }

        public override void OnDoubleClick()
        {
            // Without any result rows there is no row to read, so the double-click does nothing.
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {

                // The grid is bound to a DataView, so the clicked grid row's DataSource leads back
                // to its DataRow in dsReport.
                DataRow dr = ((System.Data.DataRowView)(fdgRpt.Rows[fdgRpt.Row].DataSource)).Row;

                if (SwilConvert.ToChar(RptType.SelectedValue) != 'L')
                {
                    // The child gets the parent's whole date range first; the column checks below
                    // narrow it to the clicked row.
                    frmReferBySales frmReferBySales = new frmReferBySales((rbnBase.SelectedTab == this.rtabProduct ? "Product Refer By Wise Sales" : "Refer By Wise Sales"), true, dtpFromDate.Value, dtpToDate.Value, SwilConvert.ToChar(RptType.SelectedValue), SwilConvert.ToChar(RfrBy.SelectedValue));
                    if (dsReport.Tables[0].Columns.Contains("EntryDate"))
                    {
                        try
                        {
                            // A detail row narrows the child to that single day. A bad value is
                            // ignored and the parent's range is kept.
                            frmReferBySales.FromDate = SwilConvert.ToDateTime(dr["EntryDate"]);
                            frmReferBySales.ToDate = SwilConvert.ToDateTime(dr["EntryDate"]);
                        }
                        catch { }
                    }

                    if (dsReport.Tables[0].Columns.Contains("Date"))
                    {
                        try
                        {
                            frmReferBySales.FromDate = SwilConvert.ToDateTime(dr["Date"]);
                            // A month-wise row's date becomes the start, and the end is one month
                            // later minus a day. For a date on the 1st this is that month's last
                            // day; for the 10th it ends on the 9th of the next month.
                            frmReferBySales.ToDate = frmReferBySales.FromDate.AddMonths(1).AddDays(-1);
                        }
                        catch { }
                    }
                    if (dsReport.Tables[0].Columns.Contains("FKReferByID"))
                    {
                        try
                        {
                            // The filter takes FKReferByID from the clicked row only. It also
                            // replaces this form's own dtFilterReferBy.
                            if (SwilConvert.ToString(dr["FKReferByID"]) != "")
                            {
                                dtFilterReferBy = new DataTable();
                                dtFilterReferBy.Columns.Add("PKID", typeof(Int64));
                                DataRow dr2 = dtFilterReferBy.NewRow();
                                dr2["PKID"] = dr["FKReferByID"];
                                dtFilterReferBy.Rows.Add(dr2);

                                frmReferBySales.dtFilterReferBy = dtFilterReferBy;
                            }
                            else
                            {
                                // A row with no refer-by ID leaves the child with no refer-by
                                // table, so ViewData on the child passes none.
                                frmReferBySales.strFilterReferBy = null;
                            }                           
                        }
                        catch { }
                    }

                    // Sharing the MDI parent opens the drill-down as a sibling window inside the
                    // same main frame.
                    frmReferBySales.MdiParent = this.MdiParent;

                    frmReferBySales.Show();

                }
                else if (dsReport.Tables[0].Columns.Contains("ID") && dsReport.Tables[0].Columns.Contains("TranName"))
                {
                    try
                    {
                        // Date-wise rows open the source document through the main page, using the
                        // row's transaction name, series ID and record ID. A failure is ignored.
                        UIFunctions.OpenFormFromMainPage(dr["TranName"].ToString(), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]), 0, false);

                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Checked includes credit notes ('SCRN') with invoices so returns are netted; unchecked
        /// keeps invoices only. Any series picked under the old alias list is cleared.
        /// </summary>
        private void DeductRet_CheckedChanged(object sender, EventArgs e)
        {
            if (SwilConvert.ToBoolean(DeductReturn.Checked) == true)
            {
                btnSeries.TranAlias = "'SINV','SCRN'";
                btnSeries.DocType = "'B','T'";
            }
            else
            {
                btnSeries.TranAlias = "'SINV'";
                btnSeries.DocType = "'B','T'";
            }
            btnSeries.strFilterSeries = null;
        }

        /// <summary>
        /// Standard WinForms disposal: the component container is released only on an explicit
        /// Dispose, then the base form cleans up.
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
        /// Only sets the container, font scaling and default caption; the ribbon and grid come from
        /// the base class's CreateControls.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Refer By Sales";
        }
    }
}
