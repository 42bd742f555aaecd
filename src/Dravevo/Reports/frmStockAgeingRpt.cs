/*
 * Builds a stock ageing report form on top of frmReportGroups. SetFormLoad adds an as-on date
 * picker and an ageing text box to a ribbon group. ViewData first calls CoppyArrayList to fill
 * GroupOn and OrderString, then asks objRpt.wsStockAging for dsReport. Outside analysis mode,
 * PostViewData groups the rows, hides columns, freezes columns and draws a two-row header that
 * pairs each ageing bucket's quantity and value columns. RemoveRow rebuilds that grouping and
 * header after a row is removed, and it relies on GroupOn having been filled by an earlier
 * ViewData.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenroLor;
using GeneralClass;
using C1.Win.C1Input;
using C1.Win.C1List;
using System.Data.SqlClient;

namespace Dravevo.Reports
{
    public partial class frmStockAgeingRpt : frmReportGroups
    {
        #region --- Variables ---
        ZenroLor.BrironexTextBoxHost txtAgeing;
        private C1.Win.C1Ribbon.RibbonDatePicker dtpAsOnDate;
        /// <summary>
        /// GroupOn holds up to six grouping column names in order, with a null ending the list.
        /// OrderString is built from GroupOn and is passed to the query as its ordering.
        /// </summary>
        string[] GroupOn; string OrderString = "";
        #endregion

        #region ---- Constructor ----
        public frmStockAgeingRpt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the report name and turns on both the summary and the detail report modes.
        /// </summary>
        public frmStockAgeingRpt(object Tag)
        {
            InitializeComponent();
            this.RptName = "Stock Ageing Report";
            this.Tag = Tag;
            SummaryReport = true;
            DetailReport = true;
        }
        /// <summary>
        /// When IsAnalysis is true, PostViewData, PostView, RemoveRow and CoppyArrayList skip all
        /// of their grid work.
        /// </summary>
        public frmStockAgeingRpt(object Tag, bool IsAnalysis)
        {
            InitializeComponent();
            this.RptName = "Stock Ageing Report";
            this.Tag = Tag;
            SummaryReport = true;
            DetailReport = true;
            this.IsAnalysis = IsAnalysis;
        }
        #endregion

        #region --- User Defined Function ---

        public override void SetFormLoad()
        {
            dtpAsOnDate = new C1.Win.C1Ribbon.RibbonDatePicker();
            
            dtpAsOnDate.Label = "As On Date";
            dtpAsOnDate.LabelWidth = 70;
            dtpAsOnDate.TextAreaWidth = 75;
            dtpAsOnDate.Format = SystemClass.General.gblstrDateFormat;


            // The ageing text starts from the global ageing period; MergeAgeingColumns splits it
            // on commas into bucket boundaries.
            txtAgeing = new ZenroLor.BrironexTextBoxHost("txtAgeing", "Ageing", 70, 100, true);
            this.rgb5.Items.Add(dtpAsOnDate);
            
            this.rgb5.Items.Add(txtAgeing);
            this.rgb5.Visible = true;
            this.rgbQuery.Visible = rgbButtons.Visible = cboReportType.Visible = btnProduct.Visible = true;
            txtAgeing.Text = SystemClass.General.gblstrAgeingPeriod;

            txtAgeing.TabIndex = 0; cboReportType.TabIndex = 1; btnProduct.TabIndex = 2;

            txtAgeing.KeyPress += new KeyPressEventHandler(txtAgeing_KeyPress);
            this.KeyDown += new KeyEventHandler(frmStockAgeingRpt_KeyDown);

            // rgbView is removed and added back so that it ends up after rgbProCategory. Two fixed
            // rows give row 0 for the bucket captions and row 1 for the Qty and Value labels that
            // MergeAgeingColumns writes.
            if (!this.IsAnalysis)
            {
                this.rtabHome.Groups.Remove(this.rgbView);
                this.rtabHome.Groups.Add(this.rgbProCategory);
                this.rtabHome.Groups.Add(this.rgbView);
                fdgRpt.Rows.Count = 2;
                fdgRpt.Rows.Fixed = 2;
            }
        }

        public override void ViewData()
        {
           CoppyArrayList();
            // An empty date picker sends DBNull.Value to the query instead of a date.
            if (dtpAsOnDate.ValueIsNull)
                dsReport = objRpt.wsStockAging(txtAgeing.Text, GeneralClass.SwilConvert.ToChar(cboReportType.SelectedValue), strFilterProduct, strFilterLocation, OrderString, DBNull.Value);
            else
                dsReport = objRpt.wsStockAging(txtAgeing.Text, GeneralClass.SwilConvert.ToChar(cboReportType.SelectedValue), strFilterProduct, strFilterLocation, OrderString, dtpAsOnDate.Value);
        }

        public override void PostViewData()
        {
            if (!this.IsAnalysis)
            {
                ReportbaseSetColumn(fdgRpt);
                // GroupData runs only when rows came back.
                if (dsReport.Tables[0].Rows.Count > 0)
                {
                    GroupData();
                }
                // The title is set here because it becomes ReportName, which setGridColProperties
                // receives further down.
                SetReportHeader();
                fdgRpt.Cols["NameToDisplay"].Caption = "Product";
                fdgRpt.Cols["Product"].Caption = "'Product'";
                fdgRpt.Cols["ProdId"].Visible = fdgRpt.Cols["ProdAlias"].Visible = fdgRpt.Cols["Category"].Visible = fdgRpt.Cols["Brand"].Visible = fdgRpt.Cols["Product"].Visible = fdgRpt.Cols["Strength"].Visible = fdgRpt.Cols["ShelfID"].Visible = false;
                fdgRpt.Cols["MarketingCo"].Visible = fdgRpt.Cols["MRPValue"].Visible = fdgRpt.Cols["SaleRateValue"].Visible = false;
                fdgRpt.Cols["TradeRateValue"].Visible = fdgRpt.Cols["DistRateValue"].Visible = fdgRpt.Cols["PurchaseRateValue"].Visible = fdgRpt.Cols["CostRateValue"].Visible = false;
                SetAttribute();
                // When ReportType is 'L', more columns are hidden on top of the ones hidden above.
                if (this.ReportType == 'L')
                {
                    fdgRpt.Cols["ManufacturingCo"].Visible = false;
                    fdgRpt.Cols["ExpiryDate"].Visible = false;
                    fdgRpt.Cols["MfgDate"].Visible = false;
                    fdgRpt.Cols["StockDate"].Visible = false;
                    fdgRpt.Cols["TradeRate"].Visible = false;
                    fdgRpt.Cols["DistributionRate"].Visible = false;
                    fdgRpt.Cols["ExciseRate"].Visible = false;
                    fdgRpt.Cols["CostRate"].Visible = false;
                    fdgRpt.Cols["SuggestedRate"].Visible = false;
                    fdgRpt.Cols["Strength"].Visible = false;
                    fdgRpt.Cols["ShelfID"].Visible = false;
                }
                // Called again so the column settings apply after the visibility changes above.
                ReportbaseSetColumn(fdgRpt);
                setGridColProperties(fdgRpt, this.ReportName);
                MergeAgeingColumns();
                // Frozen is set to the index of NameToDisplay, so the columns to its left stay
                // fixed while scrolling, including the grouping columns that GroupData moved
                // there.
                fdgRpt.Cols.Frozen = fdgRpt.Cols["NameToDisplay"].SafeIndex;
            }
        }
       
        public override void PostView()
        {
            base.PostView();
            if (!this.IsAnalysis)
            {
                foreach (C1.Win.C1FlexGrid.Column c in fdgRpt.Cols)
                {
                    // Only columns typed System.Decimal get the global number format; columns
                    // without a DataType are skipped.
                    if (c.DataType != null && c.DataType.FullName.ToString() == "System.Decimal")
                    {
                        c.Format = SystemClass.General.gblstrNumberFormat;
                    }

                }
                fdgRpt.Focus();

            }

        }
        public override bool RemoveRow()
        {
            // Grouping and merged headers are rebuilt only when the base class actually removed a
            // row, so the subtotals are recomputed over the remaining rows.
            bool isRowRemoved = base.RemoveRow();
            if (isRowRemoved && !this.IsAnalysis)
            {
                GroupData();
                MergeAgeingColumns();
            }
            return isRowRemoved;
        }

        /// <summary>
        /// Lets backspace (8), comma (44), Enter (13) and the digits '0' to '9' (48 to 57) through.
        /// Any other key is swallowed and an error is shown; for example, '-' (45) is rejected.
        /// </summary>
        private void txtAgeing_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch ((int)e.KeyChar)
            {
                case 8:
                case 44: 
                        break;

                case 13:
                    break;
                default:
                    if (((int)e.KeyChar > 57 || (int)e.KeyChar < 48))
                    {
                        e.Handled = true;
                        SystemClass.GlobalError.Show("NtValIn", "OutStanding Report", MessageBoxButtons.OK);
                        return;
                    }
                    break;
            }
        }
        
        private void frmStockAgeingRpt_KeyDown(object sender, KeyEventArgs e)
        {
            // Each branch needs Ctrl+Alt without Shift while a tab whose name contains "Home" is
            // selected. The key letter (C, M, B, P, S or O) picks which ribbon toggle is passed to
            // ShortKeyPressChanged.
            if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.C && this.rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbProdCategory);
            }
            else if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.M && this.rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbMktg);
            }
            else if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.B && this.rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbBrand);
            }
            else if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.P && this.rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbProduct);
            }
            else if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.S && this.rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbStrength);
            }
            else if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.O && this.rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbProductGp1);
            }
        }

        private void CoppyArrayList()
        {
            if (!this.IsAnalysis)
            {
                // A fresh six-slot array is made on each call. It is filled from ProdCatList only
                // when rtabHome is the selected tab; otherwise it stays all null, and GroupData
                // takes the ungrouped path.
                GroupOn = new string[6];
                if (rbnBase.SelectedTab.Name == "rtabHome")
                {
                    ProdCatList.CopyTo(GroupOn);
                }
                OrderString = OrderingReport(GroupOn);
            }
        }

        private void GroupData()
        {
            int cntLevel = 0; string strFields = ""; int count = 0;
            // The subtotal columns are the visible columns whose caption contains '-', such as the
            // bucket "0-30", or contains "Total".
            DataRow[] drs = dtColList.Select("Caption like '%-%' or Caption like '%Total%'");
            foreach (DataRow dr in drs)
            {
                if (GeneralClass.SwilConvert.ToBoolean(dr["Visible"]))
                {
                    count = count + 1;
                    strFields = strFields + dr["FieldName"] + ",";
                }
            }
            // The trailing comma is dropped so that Split returns no empty last entry; the array
            // of length count is replaced by the result of Split.
            string[] SubTotalColumns = new string[count]; strFields = strFields.Substring(0, strFields.Length - 1); 
            SubTotalColumns = strFields.Split(',');
            string strFrozenField = "NameToDisplay";
            // Grouping columns are moved to positions 1, 2 and so on in GroupOn order, stopping at
            // the first null. The rows are then grouped on them, with subtotals over the bucket
            // and total columns, using NameToDisplay's column name.
            if (GroupOn[0] != null)
            {
                foreach (string Group in GroupOn)
                {
                    if (Group == null) break;
                    fdgRpt.Cols[Group].Move(cntLevel + 1);
                    cntLevel++;
                }
                GroupData(fdgRpt, GroupOn, fdgRpt.Cols[fdgRpt.Cols[strFrozenField].SafeIndex].Name, SubTotalColumns, SubTotalColumns, true);
            }
            else
            {
                GroupData(fdgRpt, SubTotalColumns);
            }
            // For report type "L" the outline is shown down to level cntLevel + 1; for example,
            // with two grouping columns it is shown to level 3.
            if (((Object)cboReportType.SelectedValue).ToString() == "L")
            {
                fdgRpt.Tree.Show(cntLevel + 1); 
            }
        }

        /// <summary>
        /// The title names the ribbon category group when it has text and always includes the
        /// chosen report type. It is copied into ReportName.
        /// </summary>
        private void SetReportHeader()
        {
            if (rgbProCategory.Text != "")
            {
                this.Text = "";
                this.Text = rgbProCategory.Text + " Wise Stock Ageing(" + cboReportType.SelectedItem.ToString() + ")";
            }
            else
            {
                this.Text = "Stock Ageing(" + cboReportType.SelectedItem.ToString() + ")";
            }
            this.ReportName = this.Text;
        }

        /// <summary>
        /// Example: the text "0,30,60" yields the buckets "0-30", "30-60" and "60-Above". A
        /// trailing empty entry also makes the previous bucket end in "Above". A bucket is drawn
        /// only if a column with that name exists.
        /// </summary>
        private void MergeAgeingColumns()
        {
            string[] AgeingPeriod = txtAgeing.Text.Split(',');
            // Merging is enabled for row 0 only, so each bucket caption can span its quantity
            // column and its "(StockValue)" column.
            fdgRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            fdgRpt.Rows[0].AllowMerging = true; C1.Win.C1FlexGrid.CellRange mCol;
            string colName = "";

            for (int i = 0; i < AgeingPeriod.Length; i++)
            {
                colName = AgeingPeriod[i] + "-" + (i + 1 < AgeingPeriod.Length && AgeingPeriod[i + 1] != "" ? AgeingPeriod[i + 1] : "Above");
                if (fdgRpt.Cols.Contains(colName))
                {
                    // The merged range runs across row 0 from the bucket's quantity column to its
                    // "(StockValue)" column, and it takes the bucket name as its caption.
                    mCol = fdgRpt.GetCellRange(0, fdgRpt.Cols[colName].SafeIndex, 0, fdgRpt.Cols[colName + "(StockValue)"].SafeIndex);
                    mCol.Data = fdgRpt.Cols[colName].Name;
                    mCol.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                    fdgRpt[1, fdgRpt.Cols[colName].SafeIndex] = "Qty";
                    fdgRpt[1, fdgRpt.Cols[colName + "(StockValue)"].SafeIndex] = "Value";
                }
            }
            // TotalQty and TotalValue are merged the same way under a single "Total" caption, with
            // Qty and Value in row 1.
            mCol = fdgRpt.GetCellRange(0, fdgRpt.Cols["TotalQty"].SafeIndex, 0, fdgRpt.Cols["TotalValue"].SafeIndex);
            mCol.Data = "Total";
            mCol.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            fdgRpt[1, fdgRpt.Cols["TotalQty"].SafeIndex] = "Qty";
            fdgRpt[1, fdgRpt.Cols["TotalValue"].SafeIndex] = "Value";
        }

        #endregion
    }
}
