/*
 * Shows current stock with sales value, cost value and margin, on top of a shared report base
 * form. SetFormLoad adds two rate pickers to the query panel and sets their defaults. ViewData
 * fetches the dataset from the report type, both rate codes and the product and location filters.
 * PostViewData hides detail columns, renames captions and totals the value columns per group.
 * RemoveRow groups again after a row is removed.
 */
using System;
using ZenroLor;
using System.Windows.Forms;
using GeneralClass;
using Dravevo.Custom_Controls;
using Dravevo.Utilities;


namespace Dravevo.Reports
{
    public class frmCurrentStkRpt : frmReportbaseNew
    {
        /// <summary>
        /// Created in SetFormLoad rather than in the constructor, so ViewData must not run before
        /// SetFormLoad.
        /// </summary>
        private cboRateHost cboSales;
        private cboRateHost cboCost;
        private System.ComponentModel.IContainer components;

        #region DESIGNER GENERATED CODE
        /// <summary>
        /// Both constructors turn on summary and detail modes; the Tag overload also stores the
        /// caller's tag.
        /// </summary>
        public frmCurrentStkRpt()
        {
            InitializeComponent();
            this.SummaryReport = true;
            this.DetailReport = true;
        }

        public frmCurrentStkRpt(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            SummaryReport = true;
            DetailReport = true;
        }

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
            this.SuspendLayout();
            // 
            // frmCurrentStkRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmCurrentStkRpt";
            this.Text = "Current Stock Profit";
            this.ResumeLayout(false);

        }
        #endregion

        public override void SetFormLoad()
        {
            cboSales = new cboRateHost("cboSales", "Sales", 70, 100, true);
            cboCost = new cboRateHost("cboCost", "Cost", 70, 100, true);

            rgbButtons.Visible = true;
            btnProduct.Visible = true;
            rgbQuery.Visible = true;
            cboReportType.ComboBoxWidth = 173;
            cboReportType.Visible = true;
            rgbQuery.Items.Add(cboSales);
            rgbQuery.Items.Add(cboCost);
            ReportName = "Current Stock Profit";

           
            ReportName = this.Text;
            // ViewData passes true only when this value is "L", so the default "S" gives false.
            cboReportType.SelectedValue = "S";
            cboSales.SetDropDown(); cboCost.SetDropDown();
            // A value already selected after SetDropDown is kept; only a blank or whitespace value
            // falls back to "S" for sales and "C" for cost.
            cboSales.SelectedValue = (GeneralClass.SwilConvert.ToString(cboSales.SelectedValue).Trim().Length==0?"S":GeneralClass.SwilConvert.ToString(cboSales.SelectedValue));
            cboCost.SelectedValue = (GeneralClass.SwilConvert.ToString(cboCost.SelectedValue).Trim().Length==0?"C":GeneralClass.SwilConvert.ToString(cboCost.SelectedValue));

            RptName = this.Text;
            cboReportType.TabIndex = 0;
            cboSales.TabIndex = 1;
            cboCost.TabIndex = 2;
            btnProduct.TabIndex = 3;
            fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
        }

        public override void  ViewData()
        {
            // Both rate codes must be non-empty; otherwise an error is shown and IsValidDate stays
            // false.
            if (( GeneralClass.SwilConvert.ToString(cboSales.SelectedValue)!="" && GeneralClass.SwilConvert.ToString(cboCost.SelectedValue)!=""))
            {
                // ToChar passes each rate code as one character, so the default "S" and "C" go
                // through as 'S' and 'C'.
                dsReport = objRpt.wsCurrentStockProfitReports(GeneralClass.SwilConvert.ToBoolean(cboReportType.SelectedValue.ToString() == "L" ? true : false), GeneralClass.SwilConvert.ToChar(cboSales.SelectedValue), GeneralClass.SwilConvert.ToChar(cboCost.SelectedValue), strFilterProduct, strFilterLocation);
                IsValidDate = true;
            }
            else
            {
                 SystemClass.GlobalError.Show("ValuaOn");
                 IsValidDate = false;
            }
        }

        public override void PostViewData()
        {
            // Freezes the columns up to Product so it stays in view while scrolling.
            fdgRpt.Cols.Frozen = fdgRpt.Cols["Product"].SafeIndex;
            fdgRpt.Cols["Category"].Visible = false;
            fdgRpt.Cols["Brand"].Visible = false;
            fdgRpt.Cols["MarketingCo"].Visible = false;
            fdgRpt.Cols["ManufacturingCo"].Visible = false;
            fdgRpt.Cols["Strength"].Visible = false;
            fdgRpt.Cols["ShelfID"].Visible = false;
            fdgRpt.Cols["Unit1"].Visible = false;
            fdgRpt.Cols["Unit2"].Visible = false;
            fdgRpt.Cols["'Product'"].Visible = false;
            fdgRpt.Cols["Current Stock(Unit1)"].Visible = false;
            fdgRpt.Cols["Current Stock(Unit2)"].Visible = false;
            // Only the SellLoose stock column stays visible, shown with the caption "Current
            // Stock".
            fdgRpt.Cols["Current Stock(SellLoose)"].Caption = "Current Stock";
            fdgRpt.Cols["Sales Value"].Caption = "Closing Stock Value";
            fdgRpt.Cols["ProdAlias"].Visible = false;
            GroupData(); 

        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();

        }


       private void GroupData()
       {
           // These keys are the dataset's column names, so "Sales Value" still works after its
           // caption is changed.
           string[] strSum = { "Sales Value", "Cost Value", "Margin Rs"};
           GroupData(fdgRpt, strSum);
       }

       public override bool RemoveRow()
       {
           // Groups again only when the base removal succeeded, so the group totals match the
           // remaining rows.
           bool BlnReturn = base.RemoveRow();
           if (BlnReturn)
           {
               GroupData();
           }
           return BlnReturn;
       }
    }
}
