/*
 * Sets up a stock ageing report on frmReportbaseNew with a wsStockAging service. The ageing
 * periods come from a comma-separated text box; SetForm fills it with a default when empty, and
 * ViewData reads it into txtAgeing and validates it before any fetch. PreViewData picks ReportFlag
 * from the report type combo and builds the window title. After the view, MergeAgeingColumns uses
 * the same txtAgeing to build a two-row header that pairs each bucket's quantity and value
 * columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#region << Assembly >>
using C1.C1Preview;  
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using ZenroLor;
using GeneralClass;
using SystemClass;
using Dravevo;
using wsTrekkerWinServices.Reports;
#endregion
namespace Dravevo.Reports
{
    public class frmStockAgeing : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Last ageing text read from the ribbon. IsValidAgeingText and MergeAgeingColumns both
        /// read it, so ViewData refreshes it before they run.
        /// </summary>
        private string txtAgeing;
        private wsStockAging objwsStockAgeing;
        /// <summary>
        /// Assigned in SetReportHeader; its Text, when not empty, prefixes the window title.
        /// </summary>
        public BrironexRibbonGroup rgbProduct;
        // The ageing text and the date, which the report service's view method takes.
        public BrironexTextBoxHost Ageing;
        public BrironexRibbonDatePicker AsOnDate;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmStockAgeing";
        }
        #endregion

        public frmStockAgeing()
        {
            InitializeComponent();
            objRpt = objwsStockAgeing = new wsStockAging();
        }

        public frmStockAgeing(object Tag)
        {
            InitializeComponent();
            objRpt = objwsStockAgeing = new wsStockAging();
            this.Tag = Tag;
        }

        public frmStockAgeing(object Tag, Boolean IsAnalysis)
        {
            InitializeComponent();
            objRpt = objwsStockAgeing = new wsStockAging();
            this.Tag = Tag;
            // ViewType 'A' here; SetFormLoad and PostView do their grid header work only for 'R'.
            this.ViewType = 'A';
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Set after base.SetFormLoad; SetReportHeader later overwrites it with the full title.
            this.ReportName = "Stock Ageing";
            Ageing = (BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Ageing"];
            AsOnDate = (BrironexRibbonDatePicker)rbnBase.SelectedTab.Groups["rgb1"].Items["AsOnDate"];
            SwilConvert.ToDateTime(((RibbonDatePicker)((BrironexRibbonDatePicker)rbnBase.SelectedTab.Groups["rgb1"].Items["AsOnDate"])).ValueIsNull);
            // Two fixed rows hold the bucket captions and the Qty/Value sub-captions; the null
            // check skips this when no grid exists.
            if (this.ViewType == 'R' && (fdgRpt != null))
            {
                fdgRpt.Rows.Count = 2;
                fdgRpt.Rows.Fixed = 2;
            }
        }

        public override void SetForm()
        {
            base.SetForm();
            txtAgeing = SwilConvert.ToString(((BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Ageing"]).Text);
            // An empty box gets gblstrAgeingPeriod, but txtAgeing keeps the empty value until
            // ViewData reads the box again.
            if (txtAgeing.Trim().Length == 0)
                ((BrironexTextBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Ageing"]).Text = SystemClass.General.gblstrAgeingPeriod.ToString();
        }

        public override void PreViewData()
        {
            // A selected value of 'S' gives ReportFlag "S"; any other value gives "L".
            if (SwilConvert.ToChar(((BrironexComboBoxHost)rbnBase.Tabs["rtabHome"].Groups["rgb2"].Items["ReportType"]).SelectedValue) == 'S')
            {
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "L";
            }
            // HeaderText must be computed first, because SetReportHeader appends it to the window
            // title.
            HeaderText = SetReportHeader(this.dtpFromDate, this.dtpToDate);
            SetReportHeader();

            base.PreViewData();
        }

        public override void ViewData()
        {
            // Re-reads the box on each view. Empty text, or any period over 366, shows a
            // GlobalError message, sets IsValidDate to false and returns before base.ViewData.
            txtAgeing = SwilConvert.ToString(((BrironexTextBoxHost)rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["Ageing"]).Text);
            if (txtAgeing.Trim().Length == 0)
            {
                GlobalError.Show("AgePeriod");
                IsValidDate = false;
                return;
            }
            if (!IsValidAgeingText())
            {
                GlobalError.Show("PropAgePeriod");
                IsValidDate = false;
                return;
            }
            base.ViewData();
        }

        public override void PostView()
        {
            base.PostView();
            if (this.ViewType == 'R')
            {
                MergeAgeingColumns();
                // Sets the frozen column count to the NameToDisplay column's index, so that column
                // has to exist in ViewType 'R' results.
                this.fdgRpt.Cols.Frozen = this.fdgRpt.Cols["NameToDisplay"].SafeIndex;
            }
        }

        private void SetReportHeader()
        {
            this.rgbProduct = (BrironexRibbonGroup)this.rbnBase.Tabs["rtabHome"].Groups["rgbProduct"];

            // For example, group text "Brand" with type "Summary" gives "Brand Wise Stock Ageing
            // (Summary) ". ReportName keeps that title, while the window Text also gets HeaderText
            // appended.
            if (rgbProduct.Text != "")
            {
                this.Text = "";
                this.Text = this.rgbProduct.Text + " Wise Stock Ageing (" + cboReportType.SelectedItem.ToString() + ") ";
            }
            else
            {
                this.Text = "Stock Ageing (" + cboReportType.SelectedItem.ToString() + ") ";
            }
            ReportName = this.Text;
            this.Text = Text + HeaderText;
        }

        private void MergeAgeingColumns()
        {
            // For "30,60,90" the bucket columns looked up are "30-60", "60-90" and "90-Above". The
            // last value, or one followed by an empty entry, is paired with "Above".
            string[] arrAgeingValue = txtAgeing.Split(',');
            fdgRpt.AllowMerging = AllowMergingEnum.FixedOnly;
            fdgRpt.Rows[0].AllowMerging = true;
            CellRange rg;
            string colName = "";

            for (int i = 0; i < arrAgeingValue.Length; i++)
            {
                colName = arrAgeingValue[i] + "-" + (i + 1 < arrAgeingValue.Length && arrAgeingValue[i + 1] != "" ? arrAgeingValue[i + 1] : "Above");
                if (fdgRpt.Cols.Contains(colName))
                {
                    // Each bucket's row 0 range runs from its quantity column to the matching
                    // "(StockValue)" column and is captioned with the quantity column's name. Only
                    // the quantity column's presence is checked before the value column is
                    // indexed.
                    rg = fdgRpt.GetCellRange(0, fdgRpt.Cols[colName].SafeIndex, 0, fdgRpt.Cols[colName + "(StockValue)"].SafeIndex);
                    rg.Data = fdgRpt.Cols[colName].Name;
                    rg.StyleNew.TextAlign = TextAlignEnum.CenterCenter;
                    fdgRpt[1, fdgRpt.Cols[colName].SafeIndex] = "Qty";
                    fdgRpt[1, fdgRpt.Cols[colName + "(StockValue)"].SafeIndex] = "Value";
                }
            }

            // Totals get the same two-row header, but only when both TotalQty and TotalValue
            // exist.
            if (fdgRpt.Cols.Contains("TotalQty") && fdgRpt.Cols.Contains("TotalValue"))
            {
                rg = fdgRpt.GetCellRange(0, fdgRpt.Cols["TotalQty"].SafeIndex, 0, fdgRpt.Cols["TotalValue"].SafeIndex);
                rg.Data = "Total";
                rg.StyleNew.TextAlign = TextAlignEnum.CenterCenter;
                fdgRpt[1, fdgRpt.Cols["TotalQty"].SafeIndex] = "Qty";
                fdgRpt[1, fdgRpt.Cols["TotalValue"].SafeIndex] = "Value";
            }
        }

        public Boolean IsValidAgeingText()
        {
            string strAgeingString = "";
            strAgeingString = txtAgeing;
            // '/', ':', '.' and '-' all count as separators; for example, "30/60-90" becomes
            // "30,60,90".
            strAgeingString = strAgeingString.Replace("/", ",");
            strAgeingString = strAgeingString.Replace(":", ",");
            strAgeingString = strAgeingString.Replace(".", ",");
            strAgeingString = strAgeingString.Replace("-", ",");

            // Adds a trailing comma so that every entry, the last included, ends at a comma for
            // the loop below. It needs at least one character, and ViewData rejects empty text
            // before calling this.
            if (strAgeingString.Substring(strAgeingString.Length - 1, 1) != ",")
                strAgeingString = strAgeingString.Trim() + ",";

            // Each pass converts the text before the first comma and then removes it together with
            // that comma; any value over 366 returns false at once. For example, "30,400," fails
            // on 400, and "30,60," returns true.
            while (strAgeingString.Length > 0)
            {
                if (SwilConvert.ToInt64(strAgeingString.Substring(0, strAgeingString.IndexOf(","))) > 366)
                    return false;

                strAgeingString = strAgeingString.Remove(0, strAgeingString.IndexOf(",") + 1);
            }
            return true;
        }
    }
}
