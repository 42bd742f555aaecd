/*
 * Builds the stock valuation report screens (product-wise, tax-wise or group-wise, each as summary
 * or detail) on top of the shared report form. The form lifecycle overrides work as a pipeline.
 * SetFormLoad sets up the series dropdown and the entry-number range. PreViewData records the
 * chosen series. ViewData calls the web service that matches RptName and ReportType and stores the
 * result in dsStockValuationRpt. PostViewData binds that result to fdgRpt, hides the key columns
 * and groups rows with subtotals. The product-wise report also keeps user-chosen grouping levels
 * across runs; SetGroupOnString turns them into GroupAt before grouping, and RemoveRow regroups
 * after a row is deleted.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZenroLor;
using Dravevo.Custom_Controls;
using GeneralClass;

namespace Dravevo.Reports
{
    public class frmStockValuationRpt : frmReportbaseNew
    {
        #region Control Decleration

        /// <summary>
        /// Series selector; its selected value becomes SeriesID, which limits every service query.
        /// </summary>
        private cboSeriesHost cboEntryNo1;
        /// <summary>
        /// Lower bound of the entry-number range; SetFormLoad fills it with the latest entry
        /// number.
        /// </summary>
        private BrironexTextBoxHost txtEntryNoFrom;
        private BrironexTextBoxHost txtEntryNoUpto;
        /// <summary>
        /// Opens the grouping-levels dialog. It sits in rgb2, which is shown only for the
        /// product-wise report.
        /// </summary>
        private BrironexButtonHost btnReportGrouping;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Captured in PreViewData and passed to every service call in ViewData, so PreViewData has
        /// to run before ViewData.
        /// </summary>
        long SeriesID;

        /// <summary>
        /// Column names picked in the grouping dialog. They start null and persist across report
        /// runs until the dialog changes them.
        /// </summary>
        string GrpProdByLevel1, GrpProdByLevel2, GrpProdByLevel3, GrpProdByLevel4;
        /// <summary>
        /// Non-empty grouping levels packed in order from index 0. Unused slots are null;
        /// SetGroupOnString clears and refills the array on each product-wise run.
        /// </summary>
        string[] GroupAt = new string[4];

        /// <summary>
        /// Web service proxy that supplies both the latest entry number and all six report
        /// datasets.
        /// </summary>
        wsTrekkerWinServices.wsStkValuation objStkRpt = new wsTrekkerWinServices.wsStkValuation();

        string GroupName;
        /// <summary>
        /// Replaced by ViewData and bound by PostViewData. If RptName matches no known report, it
        /// keeps its previous contents.
        /// </summary>
        System.Data.DataSet dsStockValuationRpt = new DataSet();
        /// <summary>
        /// Passed to the grouping-levels dialog so the dialog knows which report it is configuring.
        /// </summary>
        string Report = "Stock Valuation";

        #endregion

        #region Constructors

        public frmStockValuationRpt()
        {
            InitializeComponent();
            // Defaults the title to the plain report name; this value matches none of the three
            // names that ViewData and PostViewData branch on.
            RptName = "Stock Valuation";
            SummaryReport = true;
            DetailReport = true;
        }

        public frmStockValuationRpt(string ReportName)
        {
            InitializeComponent();
            RptName = ReportName;
            SummaryReport = true;
            DetailReport = true;
        }

        public frmStockValuationRpt(object Tag, string ReportName)
        {
            // Tag is assigned before the components are built because SetFormLoad later hands it
            // to the series dropdown.
            this.Tag = Tag;
            InitializeComponent();
            RptName = ReportName;
            SummaryReport = true;
            DetailReport = true;
        }


        #endregion

        #region Inherited Functions

        public override void SetFormLoad()
        {
            DataSet ds = new DataSet();

            #region Initialize Controls

            // The trailing numbers appear to be tab positions; with the settings below they order
            // the range boxes after the report type (0) and before the grouping button (4).
            txtEntryNoFrom = new BrironexTextBoxHost("txtEntryNoFrom", "From", 50, 50, true, 2);
            txtEntryNoUpto = new BrironexTextBoxHost("txtEntryNoUpto", "To", 50, 50, true, 3);
            cboEntryNo1 = new cboSeriesHost("cboEntryNo", "Entry No From", 50, 50, true);

            btnReportGrouping = new BrironexButtonHost();

            #endregion

            this.Text = RptName;

            ((cboSeries)cboEntryNo1.Control.Controls[1]).SetDropDown(SwilConvert.ToString(Tag), "Calculate Stock Value", 2, "CSTK");



            // Looks up the latest entry number so the report opens on a sensible range.
            ds = objStkRpt.wsGetMaxEntryNo();

            // Both bounds get the same value, so the first run covers only that single latest
            // entry. Row 0 is read directly, which means the service must return at least one row.
            txtEntryNoFrom.Text = ds.Tables["Table"].Rows[0]["EntryNo"].ToString();
            txtEntryNoUpto.Text = ds.Tables["Table"].Rows[0]["EntryNo"].ToString();
            cboEntryNo1.SelectedIndex = 0;
            // "S" selects the summary variant by default; ViewData and PostViewData check
            // ReportType against 'S' and 'L'.
            cboReportType.SelectedValue = "S";


            #region Add All Controls on Respective Group

            rgb1.Visible = true;

            // The grouping button is shown only for the product-wise report, because only
            // GroupProductSummary and GroupProductDetail use the chosen levels.
            if (RptName == "Product Wise Stock Valuation")
            {
                rgb2.Visible = true;
            }
            else 
            {
                rgb2.Visible = false;
            }

            rgb2.Items.Add(btnReportGrouping);
            btnReportGrouping.BackColor = Color.Transparent;
            btnReportGrouping.Text = "Grouping Levels";
            btnReportGrouping.Width = 120;
            btnReportGrouping.Click += new EventHandler(btnReportGrouping_Click);

            rgb1.Items.Add(cboEntryNo1);
            rgb1.Items.Add(txtEntryNoFrom);
            rgb1.Items.Add(txtEntryNoUpto);

            rgbQuery.Visible = true;

            cboReportType.Visible = true;

            #endregion

            #region Control Property

            // The range boxes are excluded from saving and accept only whole numbers, since they
            // are converted with ToInt64 before each query.
            txtEntryNoFrom.IsSave = false;
            txtEntryNoUpto.IsSave = false;
            txtEntryNoFrom.IsInteger = true;
            txtEntryNoUpto.IsInteger = true;

            #endregion

            // Copies the caption back into RptName, so any caption change made here also decides
            // which report branch runs.
            RptName = this.Text;

            cboReportType.TabIndex = 0;

            btnReportGrouping.TabIndex = 4;

        }

        public override void SetForm()
        {
            // Refreshes ReportType from the report-type combo so the next view uses the user's
            // current choice.
            GetReportType();
        }

        public override void PreViewData()
        {
            base.PreViewData();

            // Owner draw is turned on before binding so the grid's custom drawing applies to the
            // coming data.
            fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;

            // The series is read here instead of in ViewData, so the value is fixed before the
            // service queries run.
            SeriesID = SwilConvert.ToInt64(cboEntryNo1.SelectedValue);

        }

        public override void ViewData()
        {
            // Selects one of six service calls from RptName and ReportType. Each call gets the
            // same From/To entry numbers and series. A ReportType other than 'S' or 'L' leaves the
            // dataset unchanged.
            if (RptName == "Product Wise Stock Valuation")
            {
                if (ReportType == 'S')
                {
                    dsStockValuationRpt = objStkRpt.wsProductWiseSummaryRpt(SwilConvert.ToInt64(txtEntryNoFrom.Text), SwilConvert.ToInt64(txtEntryNoUpto.Text), SeriesID);

                }
                else if (ReportType == 'L')
                {
                    dsStockValuationRpt = objStkRpt.wsProductWiseDetailRpt(SwilConvert.ToInt64(txtEntryNoFrom.Text), SwilConvert.ToInt64(txtEntryNoUpto.Text), SeriesID);
                }

            }
            else if (RptName == "Tax Wise Stock Valuation")
            {
                if (ReportType == 'S')
                {
                    dsStockValuationRpt = objStkRpt.wsTaxWiseSummaryRpt(SwilConvert.ToInt64(txtEntryNoFrom.Text), SwilConvert.ToInt64(txtEntryNoUpto.Text), SeriesID);
                }
                else if (ReportType == 'L')
                {
                    dsStockValuationRpt = objStkRpt.wsTaxWiseDetailRpt(SwilConvert.ToInt64(txtEntryNoFrom.Text), SwilConvert.ToInt64(txtEntryNoUpto.Text), SeriesID);
                }

            }
            else if (RptName == "Group Wise Stock Valuation")
            {
                if (ReportType == 'S')
                {
                    dsStockValuationRpt = objStkRpt.wsGroupWiseSummaryRpt(SwilConvert.ToInt64(txtEntryNoFrom.Text), SwilConvert.ToInt64(txtEntryNoUpto.Text), SeriesID);
                }
                else if (ReportType == 'L')
                {
                    dsStockValuationRpt = objStkRpt.wsGroupWiseDetailRpt(SwilConvert.ToInt64(txtEntryNoFrom.Text), SwilConvert.ToInt64(txtEntryNoUpto.Text), SeriesID);
                }
            }

        }

        public override void PostViewData()
        {
            base.PostViewData();

            // Each branch binds the first table and then hides columns by name. Every named column
            // must exist in the table that the matching service call returns, because the code
            // indexes fdgRpt.Cols by name.
            if (RptName == "Product Wise Stock Valuation")
            {
                if (ReportType == 'S')
                {
                    fdgRpt.BindData(dsStockValuationRpt, dsStockValuationRpt.Tables[0].TableName);

                    // The date format is applied even though the column is hidden just below; it
                    // still affects the value if the column is shown again.
                    fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;

                    fdgRpt.Cols["FKStockValID"].Visible = false;
                    fdgRpt.Cols["FKProdID"].Visible = false;

                    fdgRpt.Cols["EntryNo"].Visible = false;
                    fdgRpt.Cols["EntryDate"].Visible = false;
                    fdgRpt.Cols["FKLocationID"].Visible = false;
                    fdgRpt.Cols["StockLocation"].Visible = false;
                    fdgRpt.Cols["Alias"].Visible = false;
                    fdgRpt.Cols["Strength"].Visible = false;
                    fdgRpt.Cols["Shelf No."].Visible = false;
                    fdgRpt.Cols["Brand"].Visible = false;
                    // Grouping columns must be moved and GroupAt rebuilt before
                    // GroupProductSummary runs, because that method groups on GroupAt.
                    SetGroupOnString();
                    GroupProductSummary();
                }
                else if (ReportType == 'L')
                {
                    fdgRpt.BindData(dsStockValuationRpt, dsStockValuationRpt.Tables[0].TableName);

                    fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                    fdgRpt.Cols["FKStockValID"].Visible = false;
                    fdgRpt.Cols["FKProdID"].Visible = false;

                    fdgRpt.Cols["EntryNo"].Visible = false;
                    fdgRpt.Cols["EntryDate"].Visible = false;
                    // Only relabels the lot column header; the column stays visible in the detail
                    // report.
                    fdgRpt.Cols["FKLotID"].Caption = "Lot No";
                    fdgRpt.Cols["FKLocationID"].Visible = false;
                    fdgRpt.Cols["Alias"].Visible = false;
                    fdgRpt.Cols["Strength"].Visible = false;
                    fdgRpt.Cols["Shelf No."].Visible = false;
                    fdgRpt.Cols["ExpiryDate"].Visible = false;
                    fdgRpt.Cols["MfgDate"].Visible = false;
                    fdgRpt.Cols["Manufacturing Co."].Visible = false;
                    fdgRpt.Cols["Brand"].Visible = false;
                    SetGroupOnString();
                    GroupProductDetail();
                }

                // Runs after the grouping call, so it replaces the freeze position that
                // GroupProductSummary or GroupProductDetail set. Columns up to the product name
                // stay fixed while scrolling.
                fdgRpt.Cols.Frozen = fdgRpt.Cols["NameToDisplay"].SafeIndex;
            }
            else if (RptName == "Tax Wise Stock Valuation")
            {
                if (ReportType == 'S')
                {
                    fdgRpt.BindData(dsStockValuationRpt, dsStockValuationRpt.Tables[0].TableName);
                    fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                    fdgRpt.Cols["FKStockValID"].Visible = false;

                    fdgRpt.Cols["EntryNo"].Visible = false;
                    fdgRpt.Cols["EntryDate"].Visible = false;
                    fdgRpt.Cols["FKTaxID"].Visible = false;
                    fdgRpt.Cols["Code"].Visible = false;
                    fdgRpt.Cols["FKLocationID"].Visible = false;
                    fdgRpt.Cols["StockLocation"].Visible = false;
                    // The tax summary hides no product key, unlike the tax detail below, because
                    // only the detail table is handled as having FKProdID.
                    GroupTaxSummary();
                }
                else if (ReportType == 'L')
                {
                    fdgRpt.BindData(dsStockValuationRpt, dsStockValuationRpt.Tables[0].TableName);
                    fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                    fdgRpt.Cols["FKStockValID"].Visible = false;
                    fdgRpt.Cols["FKProdID"].Visible = false;

                    fdgRpt.Cols["EntryNo"].Visible = false;
                    fdgRpt.Cols["EntryDate"].Visible = false;
                    fdgRpt.Cols["FKTaxID"].Visible = false;
                    fdgRpt.Cols["Code"].Visible = false;
                    fdgRpt.Cols["FKLotID"].Caption = "Lot No";
                    fdgRpt.Cols["FKLocationID"].Visible = false;
                    fdgRpt.Cols["Alias"].Visible = false;
                    fdgRpt.Cols["Strength"].Visible = false;
                    fdgRpt.Cols["Brand"].Visible = false;
                    GroupTaxDetail();
                }

            }
            else if (RptName == "Group Wise Stock Valuation")
            {
                if (ReportType == 'S')
                {
                    fdgRpt.BindData(dsStockValuationRpt, dsStockValuationRpt.Tables[0].TableName);

                    fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                    
                    fdgRpt.Cols["FKStockValID"].Visible = false;
                    fdgRpt.Cols["PKMktGroupID"].Visible = false;

                    fdgRpt.Cols["EntryNo"].Visible = false;
                    fdgRpt.Cols["EntryDate"].Visible = false;
                    fdgRpt.Cols["FKLocationID"].Visible = false;

                    GroupWiseSummary();
                }
                else if (ReportType == 'L')
                {
                    fdgRpt.BindData(dsStockValuationRpt, dsStockValuationRpt.Tables[0].TableName);    
                    fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                    
                    fdgRpt.Cols["FKStockValID"].Visible = false;
                    fdgRpt.Cols["PKMktGroupID"].Visible = false;

                    fdgRpt.Cols["EntryNo"].Visible = false;
                    fdgRpt.Cols["EntryDate"].Visible = false;
                    fdgRpt.Cols["FKProdID"].Visible = false;
                    fdgRpt.Cols["FKLotID"].Caption = "Lot No";
                    fdgRpt.Cols["FKLocationID"].Visible = false;
                    fdgRpt.Cols["Alias"].Visible = false;
                    fdgRpt.Cols["Strength"].Visible = false;
                    fdgRpt.Cols["Brand"].Visible = false;
                    GroupWiseDetail();
                }
            }
        }

        public override void PostView()
        {
            base.PostView();
            // Moves keyboard focus to the grid once the report is shown so the user can scroll it
            // straight away.
            fdgRpt.Focus();
        }

        #endregion

        #region User Functions

        void GroupWiseDetail()
        {
            // Groups first by entry and then by marketing company inside each entry, subtotalling
            // gross amount. No freeze is set here, so the grid keeps whatever freeze it already
            // has.
            string[] GrpCols = { "EntryNo", "Marketing Co." };
            // Captions and actual column names are paired by index, so both arrays must have the
            // same length and order.
            string[] SumColsCaption = { "GrossAmt" }; //Mention the Amt Column Names those need to be Grouped
            string[] SumColsName = { "GrossAmt" }; //Mention the Amt Column Actual Names those need to be Summed              
            GroupData(fdgRpt, GrpCols, "Marketing Co.", SumColsCaption, SumColsName, true);
        }

        void GroupWiseSummary()
        {
            // Groups by entry only. "Marketing Co." is still passed as the column that labels the
            // rows.
            string[] GrpCols = { "EntryNo" };
            string[] SumColsCaption = { "GrossAmt" }; //Mention the Amt Column Names those need to be Grouped
            string[] SumColsName = { "GrossAmt" }; //Mention the Amt Column Actual Names those need to be Summed              
            GroupData(fdgRpt, GrpCols, "Marketing Co.", SumColsCaption, SumColsName, true);
            fdgRpt.Cols.Frozen = fdgRpt.Cols["EntryNo"].SafeIndex;
        }

        void GroupTaxDetail()
        {
            string[] GrpCols = { "EntryNo", "Description" };
            string[] SumColsCaption = { "GrossAmt", "TaxAmt" }; //Mention the Amt Column Names those need to be Grouped
            // Captions and real names differ in the second slot ("TaxAmt" versus "TaxAmount"), so
            // the subtotal caption can differ from the source column.
            string[] SumColsName = { "GrossAmt", "TaxAmount" }; //Mention the Amt Column Actual Names those need to be Summed              
            GroupData(fdgRpt, GrpCols, "Description", SumColsCaption, SumColsName, true);
            fdgRpt.Cols.Frozen = fdgRpt.Cols["EntryNo"].SafeIndex;
        }
        void GroupTaxSummary()
        {
            // The summary lists tax before gross, the reverse of the detail order, and uses
            // "TaxAmt" for both caption and name.
            string[] GrpCols = { "EntryNo" };
            string[] SumColsCaption = { "TaxAmt", "GrossAmt" }; //Mention the Amt Column Names those need to be Grouped
            string[] SumColsName = { "TaxAmt", "GrossAmt" }; //Mention the Amt Column Actual Names those need to be Summed              
            GroupData(fdgRpt, GrpCols, "Description", SumColsCaption, SumColsName, true);
            fdgRpt.Cols.Frozen = fdgRpt.Cols["EntryNo"].SafeIndex;
        }

        /// <summary>
        /// Groups product detail rows by the user's chosen levels in GroupAt and subtotals gross
        /// and tax amounts.
        /// </summary>
        void GroupProductDetail()
        {
            string[] SumColsCaption = { "GrossAmt", "TaxAmount" }; //Mention the Amt Column Names those need to be Grouped
            string[] SumColsName = { "GrossAmt", "TaxAmount" };   //Mention the Amt Column Actual Names those need to be Summed              

            // Both branches make the same GroupData call. The only difference is which column the
            // freeze ends at: the first-level column when any level is chosen, otherwise EntryNo.
            if (SwilConvert.ToString(GrpProdByLevel1) != "" || SwilConvert.ToString(GrpProdByLevel2) != "" || SwilConvert.ToString(GrpProdByLevel3) != "" || SwilConvert.ToString(GrpProdByLevel4) != "")
            {
                GroupData(fdgRpt, GroupAt, "NameToDisplay", SumColsCaption, SumColsName, true);
                fdgRpt.Cols.Frozen = fdgRpt.Cols[GrpProdByLevel1].SafeIndex;
            }
            else
            {
                GroupData(fdgRpt, GroupAt, "NameToDisplay", SumColsCaption, SumColsName, true);
                fdgRpt.Cols.Frozen = fdgRpt.Cols["EntryNo"].SafeIndex;
            }

        }

        void GroupProductSummary()
        {
            string[] SumColsCaption = { "GrossAmt" }; //Mention the Amt Column Names those need to be Grouped
            string[] SumColsName = { "GrossAmt" };    //Mention the Amt Column Actual Names those need to be Summed              


            // When levels are chosen, the tree outline is also shown to level 6 after grouping;
            // without levels it is left as GroupData sets it.
            if (SwilConvert.ToString(GrpProdByLevel1) != "" || SwilConvert.ToString(GrpProdByLevel2) != "" || SwilConvert.ToString(GrpProdByLevel3) != "" || SwilConvert.ToString(GrpProdByLevel4) != "")
            {
                GroupData(fdgRpt, GroupAt, "NameToDisplay", SumColsCaption, SumColsName, true);
                fdgRpt.Tree.Show(6);
                fdgRpt.Cols.Frozen = fdgRpt.Cols[GrpProdByLevel1].SafeIndex;
            }
            else
            {
                GroupData(fdgRpt, GroupAt, "NameToDisplay", SumColsCaption, SumColsName, true);
                fdgRpt.Cols.Frozen = fdgRpt.Cols["EntryNo"].SafeIndex;
            }

            
        }

        /// <summary>
        /// After the base removes a row, rebuilds the grouping for the current report so subtotals
        /// match the remaining rows. The product-wise branches reuse the GroupAt built on the last
        /// PostViewData and do not move columns again.
        /// </summary>
        public override bool RemoveRow()
        {
            bool returnValue = base.RemoveRow();

            // If the base reports no removal, no regrouping is done and the grid stays as it was.
            if (returnValue == true)
            {
                if (RptName == "Product Wise Stock Valuation")
                {
                    if (ReportType == 'S')
                    {
                        GroupProductSummary();
                    }
                    else if (ReportType == 'L')
                    {
                        GroupProductDetail();
                    }
                }
                else if (RptName == "Tax Wise Stock Valuation")
                {
                    if (ReportType == 'S')
                    {
                        GroupTaxSummary();
                    }
                    else if (ReportType == 'L')
                    {
                        GroupTaxDetail();
                    }
                }
                else if (RptName == "Group Wise Stock Valuation")
                {
                    if (ReportType == 'S')
                    {
                        GroupWiseSummary();
                    }
                    else if (ReportType == 'L')
                    {
                        GroupWiseDetail();
                    }
                }
            }

            return returnValue;

        }

        /// <summary>
        /// Shows the current levels in the dialog and reads them back after it closes, whatever way
        /// it was closed. The new levels take effect only on the next view, because
        /// SetGroupOnString runs in PostViewData.
        /// </summary>
        void btnReportGrouping_Click(object sender, EventArgs e)
        {
            frmGroupLevels frmGrmpLevel = new frmGroupLevels(Report);

            frmGrmpLevel.cboGrpProdByLevel1.SelectedItem = GrpProdByLevel1;
            frmGrmpLevel.cboGrpProdByLevel2.SelectedItem = GrpProdByLevel2;
            frmGrmpLevel.cboGrpProdByLevel3.SelectedItem = GrpProdByLevel3;
            frmGrmpLevel.cboGrpProdByLevel4.SelectedItem = GrpProdByLevel4;
            frmGrmpLevel.ShowDialog();

            // Converting through SwilConvert.ToString turns an empty selection into a string value
            // that the non-empty checks elsewhere compare against.
            GrpProdByLevel1 = SwilConvert.ToString(frmGrmpLevel.cboGrpProdByLevel1.SelectedItem);
            GrpProdByLevel2 = SwilConvert.ToString(frmGrmpLevel.cboGrpProdByLevel2.SelectedItem);
            GrpProdByLevel3 = SwilConvert.ToString(frmGrmpLevel.cboGrpProdByLevel3.SelectedItem);
            GrpProdByLevel4 = SwilConvert.ToString(frmGrmpLevel.cboGrpProdByLevel4.SelectedItem);
        }

        /// <summary>
        /// Turns the four level settings into the grid layout used for grouping. Example: Level1
        /// "Brand", Level2 empty, Level3 "Category" moves Brand to column 1 and Category to column
        /// 3, and gives GroupAt {"Brand","Category",null,null} and GroupName "Brand Category ".
        /// </summary>
        void SetGroupOnString()
        {
            GroupName = "";
            int Index = 0;
            // Clearing first stops levels from a previous run from staying in GroupAt after the
            // user removes them.
            Array.Clear(GroupAt, 0, GroupAt.Length);
            if (SwilConvert.ToString(GrpProdByLevel1) != "")
            {
                GroupName = GroupName + GrpProdByLevel1.Trim() + " ";
                // Each level goes to a fixed column position matching its level number, not its
                // packed index, so skipped levels leave their slot to whatever column is already
                // there.
                fdgRpt.Cols[GrpProdByLevel1].Move(1);
                GroupAt.SetValue(GrpProdByLevel1, Index++);
            }
            if (SwilConvert.ToString(GrpProdByLevel2) != "")
            {
                GroupName = GroupName + GrpProdByLevel2.Trim() + " ";
                fdgRpt.Cols[GrpProdByLevel2].Move(2);
                GroupAt.SetValue(GrpProdByLevel2, Index++);
            }
            if (SwilConvert.ToString(GrpProdByLevel3) != "")
            {
                GroupName = GroupName + GrpProdByLevel3.Trim() + " ";
                fdgRpt.Cols[GrpProdByLevel3].Move(3);
                GroupAt.SetValue(GrpProdByLevel3, Index++);
            }
            if (SwilConvert.ToString(GrpProdByLevel4) != "")
            {
                GroupName = GroupName + GrpProdByLevel4.Trim() + " ";
                fdgRpt.Cols[GrpProdByLevel4].Move(4);
                GroupAt.SetValue(GrpProdByLevel4, Index++);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the form's name, caption and size. The report controls are created in
        /// SetFormLoad, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmStockValuationRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmStockValuationRpt";
            this.Text = "Stock Valuation Report";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
