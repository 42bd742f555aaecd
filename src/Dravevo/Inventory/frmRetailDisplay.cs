/*
 * Builds a stock detail report form on top of frmReportGroups, with value and rate range filters,
 * a nil-stock checkbox and an optional as-on date feeding a stock query. CreateControls adds the
 * extra ribbon items, SetFormLoad sets which base controls show, ViewData builds the order string
 * and fills dsReport, PostViewData titles, hides, groups and filters the grid rows, and PostView
 * finishes. Outside analysis mode the grid is frozen by BeginUpdate in ViewData and released by
 * EndUpdate in PostView, so these must run as a pair in that order. GroupOn is filled by
 * CoppyArrayList in ViewData and read later by GroupData, so grouping relies on ViewData having
 * run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using SystemClass;
using Dravevo.Reports;
using ReportDesigner;
using ZenroLor;
using GeneralClass;
using C1.Win.C1Ribbon;

namespace Dravevo.Inventory
{
    public partial class frmRetailDisplay : frmReportGroups
    {
        public frmRetailDisplay()
        {
            InitializeComponent();
            IsLblVisible = true;
            SummaryReport = true;
            DetailReport = true;
        }
        
        public frmRetailDisplay(object Tag)
        {
            InitializeComponent();
            this.Tag=Tag;
            IsLblVisible = true;
            SummaryReport = true;
            DetailReport = true;
        }

        /// <summary>
        /// IsAnalysis decides whether CreateControls reorders the ribbon and hooks the shortcut
        /// keys, and whether ViewData, PostViewData and PostView touch the grid at all.
        /// </summary>
        public frmRetailDisplay(object Tag, bool IsAnalysis)
        {
            InitializeComponent();
            this.Tag = Tag;
            IsLblVisible = true;
            SummaryReport = true;
            DetailReport = true;
            this.IsAnalysis=IsAnalysis;
        }

        /// <summary>
        /// Ordering built from GroupOn and passed as the first query argument; it stays "" in
        /// analysis mode because CoppyArrayList is not called there.
        /// </summary>
        private string OrderString = "";
        /// <summary>
        /// Up to six grouping column names; a null entry ends the list, and a null first entry
        /// means no grouping.
        /// </summary>
        private string[] GroupOn;

        public override void CreateControls()
        {
            base.CreateControls();
            lblStockHeader = new BrironexRibbonLabel("lblStockHeader", "Consider Products Having");
            // Each lower bound (Value Between, Rate Between) is paired with an upper bound
            // labelled "And"; ViewData checks these pairs against each other.
            txtValue1 = new BrironexTextBoxHost("txtValue1","Value Between",80,60,true,3);
            txtRate1 = new BrironexTextBoxHost("txtRate1","Rate Between",80,60,true,5);
            txtValue2 = new BrironexTextBoxHost("txtValue2","And",-1,60,true,4);
            txtRate2 = new BrironexTextBoxHost("txtRate2","And",-1,60,true,6);
            chkShowNil = new BrironexCheckBoxHost("chkShowNil", "Show Nil Stock Lots",1);
            rgbQuery.Items.Insert(1,chkShowNil);
            rgb1.Items.Add(lblStockHeader);
            rgb1.Items.Add(txtValue1);
            rgb1.Items.Add(txtRate1);
            rgb1.Items.Add(ribbonLabel1);
            rgb1.Items.Add(txtValue2);
            rgb1.Items.Add(txtRate2);
            rgb1.Visible = true;
            txtValue1.IsNumeric = true;
            txtRate1.IsNumeric = true;
            txtValue2.IsNumeric = true;
            txtRate2.IsNumeric = true;

            // Removing rgbView and adding it again after rgbProCategory keeps the view group last
            // on the Home tab.
            if (!IsAnalysis)
            {
                rtabHome.Groups.Remove(rgbView);
                rtabHome.Groups.Add(rgbProCategory);
                rtabHome.Groups.Add(rgbView);
                KeyDown += frmRetailDisplay_KeyDown;

            }
        }

        public override void  SetFormLoad()
        {
            rgbDateRange.Visible = true;
            dtpToDate.Visible = false;
            dtpFromDate.Label = "As On Date";
            dtpFromDate.LabelWidth = 60;
            // A null date makes ViewData pass null as the date argument instead of a picker value.
            dtpFromDate.ValueIsNull = true;
            rgbQuery.Visible = true;
            cboReportType.Visible = true;
            rgbButtons.Visible = true;
            btnProduct.Width = 90;
            btnProduct.Visible = true;
            btnManufacturer.Visible = true;
            chkShowVirtual.Visible = true;
            ReportName = "Stock Detail(Summary)";
            // Report type "S" lists products and any other value lists lots, so the nil-stock
            // caption follows the report type.
            if (cboReportType.SelectedValue.ToString() == "S")
            {
                chkShowNil.Text = "Show Nil Stock Products";
            }
            else
            {
                chkShowNil.Text = "Show Nil Stock Lots";
            }
            RptName = Text;
            chkShowVirtual.TabIndex = 0;
            chkShowVirtual.Width = 110;
            chkShowNil.Width = 110;
            cboReportType.TabIndex = 2;
            btnProduct.TabIndex = 7;
            btnManufacturer.TabIndex = 8;
            
        }

        public override void SetForm()
        {
            GetReportType();
        }

        public override void ViewData()
        {
            if(!IsAnalysis)
            { 
            fdgRpt.BeginUpdate();
            CoppyArrayList();
            }
            // Both ranges must be in order before querying, e.g. Value 100 to 50 fails, shows
            // "Invalid Range" and sets IsValidDate false without changing dsReport.
            if (GeneralClass.SwilConvert.ToDecimal(txtValue1.Text) <= GeneralClass.SwilConvert.ToDecimal(txtValue2.Text) && GeneralClass.SwilConvert.ToDecimal(txtRate1.Text) <= GeneralClass.SwilConvert.ToDecimal(txtRate2.Text))
            {

                if (dtpFromDate.ValueIsNull)
                {
                    // Empty filter strings are passed as null. The fifth argument is the text form
                    // of whether the type is "S", and the sixth is true when either the nil or the
                    // virtual checkbox is ticked.
                    dsReport = objRpt.wsRetailDisplay(OrderString, strFilterProduct == "" ? null : strFilterProduct, strFilterLocation == "" ? null : strFilterLocation, SystemClass.General.gblstrStockValCalcOn, (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue.ToString() == "S")), chkShowNil.Checked||chkShowVirtual.Checked, GeneralClass.SwilConvert.ToDecimal(txtValue1.Text), GeneralClass.SwilConvert.ToDecimal(txtValue2.Text), GeneralClass.SwilConvert.ToDecimal(txtRate1.Text), GeneralClass.SwilConvert.ToDecimal(txtRate2.Text),strFilterManufacturer==""?null:strFilterManufacturer,null);
                }
                else
                {

                    dsReport = objRpt.wsRetailDisplay(OrderString, strFilterProduct == "" ? null : strFilterProduct, strFilterLocation == "" ? null : strFilterLocation, SystemClass.General.gblstrStockValCalcOn, (GeneralClass.SwilConvert.ToString(cboReportType.SelectedValue.ToString() == "S")), chkShowNil.Checked || chkShowVirtual.Checked, GeneralClass.SwilConvert.ToDecimal(txtValue1.Text), GeneralClass.SwilConvert.ToDecimal(txtValue2.Text), GeneralClass.SwilConvert.ToDecimal(txtRate1.Text), GeneralClass.SwilConvert.ToDecimal(txtRate2.Text), strFilterManufacturer == "" ? null : strFilterManufacturer,dtpFromDate.Value);
                }
                IsValidDate = true;
            }
            else
            {
                SystemClass.GlobalError.Show("ValueRate", "Invalid Range", MessageBoxButtons.OK);
                IsValidDate = false;
            }
        }

        public override void PostViewData()
        {
            base.PostViewData();
            SetReportHeader();
            if(!IsAnalysis)
            { 
            SetAttribute();
            // Of the value columns only Stock Value stays visible; the other rate-based value
            // columns are hidden.
            fdgRpt.Cols["FKProdID"].Visible = false;
            fdgRpt.Cols["NameToDisplay"].Caption = "Product";
            fdgRpt.Cols["Product"].Caption = "'Product'";
            fdgRpt.Cols["Stock Value"].Visible = true;
            fdgRpt.Cols["MRP Value"].Visible = false;
            fdgRpt.Cols["Sale Rate Value"].Visible = false;
            fdgRpt.Cols["Trade Rate Value"].Visible = false;
            fdgRpt.Cols["Dist.Rate Value"].Visible = false;
            fdgRpt.Cols["Purchase Rate Value"].Visible = false;
            fdgRpt.Cols["Cost Rate Value"].Visible = false;
            fdgRpt.Cols["Extra Column"].Visible = false;
            fdgRpt.Cols["ProdAlias"].Visible = false;
            // Grouping runs only when the query returned rows.
            if (dsReport.Tables[0].Rows.Count > 0)
            {
                GroupData();
            }
            // Lot reports hide the rate columns, keep MRP, and show Batch and Color only when
            // those global product settings are on.
            if (cboReportType.SelectedValue.ToString() == "L")
            {
                fdgRpt.Cols["SaleRate"].Visible = false;
                fdgRpt.Cols["DistributionRate"].Visible = false;
                fdgRpt.Cols["TradeRate"].Visible = false;
                fdgRpt.Cols["PurchaseRate"].Visible = false;
                fdgRpt.Cols["SuggestedRate"].Visible = false;
                fdgRpt.Cols["CostRate"].Visible = false;
                fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
                fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;
                fdgRpt.Cols["MRP"].Visible = true;
                fdgRpt.Cols["FKLotID"].Caption = "Lot No";
                fdgRpt.Cols["Strength"].Visible = false;
                fdgRpt.Cols["Shelf No."].Visible = false;
            }
            
            // Runs after grouping so the grid rows it checks already include the grouped layout.
            SetVisibleRows();
            }
        }

        /// <summary>
        /// After a successful removal the grid is regrouped so the subtotals cover only the rows
        /// that remain.
        /// </summary>
        public override bool RemoveRow()
        {
            bool Removed = base.RemoveRow();
            if(Removed)
            { 
            GroupData();
            }
            return Removed;
        }

        public override void PostView()
        {
            base.PostView();
            if(!IsAnalysis)
            { 
            fdgRpt.Focus();
            // Releases the update freeze started by BeginUpdate in ViewData.
            fdgRpt.EndUpdate();
            }           
        }

        /// <summary>
        /// Colours product rows in summary reports only, skipping header row 0 and rows where
        /// MaxStock or MinStock is not positive. With Min 10 and Max 50, Stock 60 turns yellow,
        /// Stock 5 turns light green and Stock 30 is left as it is.
        /// </summary>
        public override void OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if (ReportType == 'S')
            {
                if (fdgRpt.DataSource != null)
                {
                    if (e.Row != 0)
                    {
                        if (SwilConvert.ToInt64(fdgRpt[e.Row, "MaxStock"]) > 0 && SwilConvert.ToInt64(fdgRpt[e.Row, "MinStock"]) > 0)
                        {
                            if (SwilConvert.ToInt64(fdgRpt[e.Row, "Stock"]) > SwilConvert.ToInt64(fdgRpt[e.Row, "MaxStock"]))
                            {
                                fdgRpt.Rows[e.Row].StyleNew.BackColor = Color.Yellow;
                            }
                            else if (SwilConvert.ToInt64(fdgRpt[e.Row, "Stock"]) < SwilConvert.ToInt64(fdgRpt[e.Row, "MinStock"]))
                            {
                                fdgRpt.Rows[e.Row].StyleNew.BackColor = Color.LightGreen;
                            }
                        }
                    }
                }
            }
        }

        public BrironexRibbonLabel lblStockHeader;
        public BrironexTextBoxHost txtValue1;
        public BrironexTextBoxHost txtRate1;
        public BrironexTextBoxHost txtValue2;
        public BrironexTextBoxHost txtRate2;

        /// <summary>
        /// Ctrl+Alt without Shift plus C, M, B, P, S or O toggles the matching grouping button, but
        /// only while a tab whose name contains "Home" is selected.
        /// </summary>
        void frmRetailDisplay_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.C && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbProdCategory);

            }
            if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.M && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbMktg);
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.B && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbBrand);
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.P && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbProduct);
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.S && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbStrength);
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.O && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbProductGp1);
            }
        }

        /// <summary>
        /// A fresh six-slot array is made on every call, so groupings from an earlier run never
        /// carry over. Off the Home tab it stays all null and GroupData takes the ungrouped branch.
        /// ProdCatList must hold no more than six entries or CopyTo throws.
        /// </summary>
        private void CoppyArrayList()
        {
            GroupOn = new string[6];
            if (rbnBase.SelectedTab.Name == "rtabHome") 
            {
                ProdCatList.CopyTo(GroupOn);
            }
            OrderString = OrderingReport(GroupOn);
        }

        /// <summary>
        /// With GroupOn = {"Brand","Category",null,...}, Brand moves to column 1 and Category to
        /// column 2, leaving i = 2. Columns are frozen through NameToDisplay, and the four stock
        /// columns are summed for each group.
        /// </summary>
        private void GroupData()
        {
            int i = 0;
            string[] SumCol = { "Stock", "Stock(Unit1)", "Stock(Unit2)", "Stock Value" };
            string LeastGp = "NameToDisplay";
            if (GroupOn[0] != null)
            {
                foreach (string s in GroupOn)
                {
                    if (s == null)
                        break;
                    fdgRpt.Cols[s].Move(i + 1);
                    i++;
                }
                fdgRpt.Cols.Frozen = fdgRpt.Cols[LeastGp].SafeIndex;               
                GroupData(fdgRpt, GroupOn, fdgRpt.Cols[fdgRpt.Cols[LeastGp].SafeIndex].Name, SumCol,SumCol, true);
                // Sorting is turned off while the grid is grouped; the ungrouped branch allows
                // single-column sorting.
                fdgRpt.AllowSorting = AllowSortingEnum.None;
            }
            else
            {
                fdgRpt.Cols.Frozen = fdgRpt.Cols[LeastGp].SafeIndex;
                fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
                GroupData(fdgRpt, SumCol);

            }
            if (cboReportType.SelectedValue.ToString() == "L")   
            {                                                    
                // The outline is expanded to level i + 1, e.g. level 3 with two groups, so lot
                // rows under the deepest group stay visible.
                fdgRpt.Tree.Show(i + 1);                         
            }                                            
        }


        public void SetVisibleRows()
        {
            // Holds the rows flagged as virtual; each grid row is then looked up in this array to
            // decide whether it shows.
            DataRow[] SelectRows = dsReport.Tables[0].Select("IsVirtual = 1");

            for (Int32 d = fdgRpt.Rows.Fixed; d < fdgRpt.Rows.Count; d++)
                        {
                // Each grid row is matched to its DataTable row through the row it is bound to, so
                // group and subtotal rows inserted by grouping are left as they are.
                DataRowView RowView = fdgRpt.Rows[d].DataSource as DataRowView;
                if (RowView != null && Array.IndexOf(SelectRows, RowView.Row) >= 0)
                    fdgRpt.Rows[d].Visible = chkShowVirtual.Checked;
                        }
            // Virtual item stock is fetched only when virtual rows are shown and the query
            // returned data.
            if (chkShowVirtual.Checked)
            {
                if (dsReport.Tables[0].Rows.Count > 0)
                {
                    GetVirtualItemStock(dsReport);
                }
            }
        }

        /// <summary>
        /// The ribbon category text prefixes the title, e.g. "Brand" gives "Brand Wise Stock
        /// Detail(" plus the selected report type's text and ")". ReportName is kept equal to the
        /// title.
        /// </summary>
        private void SetReportHeader()
        {
            if (rgbProCategory.Text != "")
            {
                Text = "";
                Text = rgbProCategory.Text + " Wise Stock Detail(" + cboReportType.SelectedItem.ToString() + ")";
            }
            else
            {
                Text = "Stock Detail(" + cboReportType.SelectedItem.ToString() + ")";
            }
            ReportName = Text;
        }

    }
}
