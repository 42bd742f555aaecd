/*
 * Shows an adjustment report on a ribbon report form: quantities and amounts for shortage, surplus
 * and net, over a date range, optionally grouped by product attributes. CreateControls and
 * SetFormLoad set up the ribbon and default values. ViewData checks the dates, fills GroupOn from
 * the Home tab selections, builds an ordering string and fetches dsReport through
 * objRpt.wsAdjustment. PostViewData then hides helper columns and sets the title, and PostView
 * groups rows with totals. GroupingData reads the GroupOn array that ViewData fills, so ViewData
 * must run before PostView or RemoveRow regroups the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using GeneralClass;
using SystemClass;
namespace Dravevo.Reports
{    
    #region Adjustment Report
    public class frmAdjustmentRpt : frmReportGroups
    {

        #region Variable Declaration
        // Place all member variable here!
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grouping column names in order, up to six. Unused slots stay null, and the first null
        /// ends the list.
        /// </summary>
        private string[] GroupOn;
        /// <summary>
        /// Ordering text built from GroupOn by OrderingReport and passed to the data call.
        /// </summary>
        string OrderrString = "";
        #endregion

        #region Constructor and Dispose
        public frmAdjustmentRpt()
        {
            InitializeComponent();           
        }
        /// <summary>
        /// Same setup as the default constructor, and also keeps the caller's tag in Tag.
        /// </summary>
        public frmAdjustmentRpt(object tag)
        {
            InitializeComponent();
            this.Tag = tag;
        }
        /// <summary>
        /// Clean UP any resourcess being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Overrides
        public override void CreateControls()
        {
            base.CreateControls();
            // Removing rgbView and adding it back after rgbProCategory keeps the View group last
            // on the Home tab.
            rtabHome.Groups.Remove(rgbView);
            rtabHome.Groups.Add(rgbProCategory);
            rtabHome.Groups.Add(rgbView);
            SummaryReport = true;
            DetailReport = true;
            // Wires the Ctrl+Alt shortcuts that toggle the grouping buttons.
            this.KeyDown += new KeyEventHandler(AdjustmentRpt_KeyDown);
        }
        public override void SetFormLoad()
        {
            rgbDateRange.Visible = true;
            rgbQuery.Visible = true;
            cboReportType.Visible = true;
            rgbButtons.Visible = true;
            btnProduct.Visible = true;

            // Both dates default to today, so the first view covers a single day.
            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;
            RptName = this.Text;

            cboReportType.TabIndex = 2;
            btnProduct.TabIndex = 3;
        }
        public override void ViewData()
        {
            // Equal dates pass. An inverted range shows the "ValDt" error, sets IsValidDate false
            // and leaves dsReport as it was.
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                // A new array on each view, so grouping from an earlier view does not carry over.
                GroupOn = new string[6];
                CopyArrayList(GroupOn);
                OrderrString=OrderingReport(GroupOn);
                // Empty product or location filter strings are turned into null before the call.
                dsReport = objRpt.wsAdjustment(dtpFromDate.Value, dtpToDate.Value, ReportType,OrderrString,(this.strFilterProduct 
                    == "" ? null : this.strFilterProduct),(this.strFilterLocation == "" ? null : this.strFilterLocation));
                IsValidDate = true;
            }
            else
            {
                GlobalError.Show("ValDt");
                IsValidDate = false;
            }
        }
        public override void PostViewData()
        {
            if (fdgRpt.Cols.Contains("ExpiryDate"))
                fdgRpt.Cols["ExpiryDate"].Format = General.gblstrDateFormatMfgExp;
            fdgRpt.Cols["NameToDisplay"].Caption = "Product";
            // The real Product column is renamed and hidden, while NameToDisplay is captioned
            // "Product" in its place.
            fdgRpt.Cols["Product"].Caption = "'Product'";
            fdgRpt.Cols["Product"].Visible = false;
            fdgRpt.Cols["Shelf No."].Visible = false;
            fdgRpt.Cols["MarketingCo"].Visible = false;
            fdgRpt.Cols["Manufacturing Co."].Visible = false;
            fdgRpt.Cols["Brand"].Visible = false;
            fdgRpt.Cols["Strength"].Visible = false;
            fdgRpt.Cols["FKProdID"].Visible = false;
            fdgRpt.Cols["Shortage Qty(Unit1)"].Visible = false;
            fdgRpt.Cols["Shortage Qty(Unit2)"].Visible = false;
            fdgRpt.Cols["Surplus Qty(Unit1)"].Visible = false;
            fdgRpt.Cols["Surplus Qty(Unit2)"].Visible = false;
            fdgRpt.Cols["Net Qty(Unit1)"].Visible = false;
            fdgRpt.Cols["Net Qty(Unit2)"].Visible = false;
            fdgRpt.Cols["Shortage Amount"].Visible = false;
            fdgRpt.Cols["Surplus Amount"].Visible = false;
            SetAttribute();
            SetReportHeader();
        }
        public override void OnDoubleClick()
        {
            // Rows with no DataRowView behind them, such as grouping rows, end the handler with no
            // action.
            DataRowView drv = this.fdgRpt.Rows[fdgRpt.Row].DataSource as DataRowView;
            if (drv == null)
                return;
            DataRow dr = drv.Row;
            if (dr["FKProdID"] != null)
            {
                // Opens the product query for this row over the same dates. In summary mode ('S')
                // the lot is 0; otherwise it is the row's "Lot No.".
                frmProductQuery frmSQ = new frmProductQuery(true, this.dtpFromDate.Value, this.dtpToDate.Value, SwilConvert.ToInt64(dr["FKProdID"]),
                   (ReportType == 'S' ? 0 : SwilConvert.ToInt64(dr["Lot No."])));
                frmSQ.ShowDialog();
            }
        }
        public override void PostView()
        {
            // Grouping runs before base.PostView so the base sees the grouped grid.
            GroupingData();
            base.PostView();
            this.fdgRpt.Focus();
        }
        #endregion

        #region Helper Function
        void AdjustmentRpt_KeyDown(object sender, KeyEventArgs e)
        {
            // Every branch needs Ctrl+Alt without Shift and a selected tab whose name contains
            // "Home". C, M, B, P, S and O toggle rtgbProdCategory, rtgbMktg, rtgbBrand,
            // rtgbProduct, rtgbStrength and rtgbProductGp1.
            if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.C && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbProdCategory);
            }
            else if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.M && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbMktg);
            }
            else if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.B && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbBrand);
            }
            else if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.P && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbProduct);
            }
            else if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.S && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbStrength);
            }
            else if (!e.Shift && e.Control && e.Alt && e.KeyCode == Keys.O && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(rtgbProductGp1);
            }
        }
        private void GroupingData()
        {
            // An empty result leaves the grid ungrouped and the header unchanged.
            if (dsReport.Tables[0].Rows.Count > 0)
            {
                HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
                // The columns summed in group and grand totals, passed as both sets of total
                // columns below.
                string[] Total = { "Shortage", "Shortage Qty(Unit1)", "Shortage Qty(Unit2)", "Surplus", "Surplus Qty(Unit1)",
                                     "Surplus Qty(Unit2)", "Shortage Amount", "Surplus Amount", "Net Qty", "Net Qty(Unit1)", "Net Qty(Unit2)","Net Amount" };
                int Cnt = 0;
                // When grouping is set, each group column moves to positions 1, 2 and so on. For
                // example, GroupOn {"Brand","Strength",null,...} puts Brand at 1 and Strength at
                // 2, then the loop stops at the null. Sorting is turned off so rows keep their
                // group order.
                if (GroupOn[0] != null)
                {
                    foreach (string temp in GroupOn)
                    {
                        if (temp == null)
                        {
                            break;
                        }
                        fdgRpt.Cols[temp].Move(Cnt + 1);
                        Cnt += 1;
                    }
                    GroupData(fdgRpt, GroupOn, "NameToDisplay", Total, Total, true);
                    fdgRpt.AllowSorting = AllowSortingEnum.None;
                }
                else
                {
                    // Without grouping, single-column sorting is allowed and only the Total
                    // columns are summed.
                    fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
                    GroupData(fdgRpt, Total);
                }
                ((RowColCollection)this.fdgRpt.Cols).Frozen = this.fdgRpt.Cols["NameToDisplay"].SafeIndex;
            }
        }
        public void CopyArrayList(string[] GroupOn)
        {
            // Copies only when the Home tab is selected. Otherwise GroupOn stays all null and the
            // report is ungrouped.
            if (rbnBase.SelectedTab.Name == "rtabHome")
            {
                ProdCatList.CopyTo(GroupOn);
            }
        }
        public override bool RemoveRow()
        {
            // The grid is regrouped only when the base actually removed a row, so the totals are
            // rebuilt without it.
            bool bl = base.RemoveRow();
            if (bl)
            {
                GroupingData();
            }
            return bl;
        }
        private void SetReportHeader()
        {
            HeaderText = SetReportHeader(this.dtpFromDate, this.dtpToDate);
            // With rgbProCategory.Text "Brand", the title begins "Brand Wise Adjustment Report(",
            // then the selected report type, then the date header.
            if (rgbProCategory.Text != "")
            {
                this.Text = rgbProCategory.Text + " Wise " + "Adjustment Report(" + this.cboReportType.SelectedItem.ToString() + ")" + HeaderText;
            }
            else
            {
                this.Text = "Adjustment Report(" + this.cboReportType.SelectedItem.ToString() + ")" + HeaderText;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmAdjustmentRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmAdjustmentRpt";
            this.Text = "Adjustment Report";
            this.ResumeLayout(false);

        }

        #endregion
    }
    #endregion
}
