/*
 * Builds a product-wise sales report screen that turns the selected transaction type, ribbon tab,
 * report type and stored filter tables into arguments for one call to the product-wise sales web
 * service. ViewData reads the selected transaction item's text for dispatch, sample and pending
 * flags. It copies filter tables and a sort string from fixed ValueArray slots, then adjusts
 * OrderString and ColumnString by report type and active tab before calling wsViewData.
 * SetTranName separately maps the selected transaction code to a service transaction type and
 * display name, and trims the window title.
 */
using System; 
using wsTrekkerWinServices;
using wsTrekkerWinServices.Reports;
using System.Data;
using System.Windows.Forms;
using GeneralClass; using ZenroLor;
using Dravevo.Custom_Controls;
using Dravevo;

namespace Dravevo.Reports
{
    /// <summary>
    /// Form specialised for sales, where ReportTypeFlag "S" is set by the tagged constructors; the
    /// parameterless constructor leaves it untouched.
    /// </summary>
    public class frmProductWiseSales : frmProductWiseTrn
    {
        /// <summary>
        /// Created in every constructor and assigned to objRpt in the same statement, so this field
        /// and objRpt refer to one service instance.
        /// </summary>
        private wsProductWiseSales objwsProductWiseSales;
        /// <summary>
        /// Refreshed from the ribbon on each ViewData call that has a selected transaction type.
        /// </summary>
        private Dravevo.Custom_Controls.btnProductFilterHost btnproduct;        

        public frmProductWiseSales()
        {
            InitializeComponent();
            objRpt = objwsProductWiseSales = new wsTrekkerWinServices.Reports.wsProductWiseSales();
        }

        /// <summary>
        /// Stores the caller's tag on the form and fixes the report name shown for this screen.
        /// </summary>
        public frmProductWiseSales(object tag)
        {
            InitializeComponent();
            objRpt = objwsProductWiseSales = new wsTrekkerWinServices.Reports.wsProductWiseSales();
            this.Tag = tag;
            ReportTypeFlag = "S";
            ReportName = "Product Wise Sales Report";
        }

        /// <summary>
        /// Sets the same fixed report name as the tag constructor rather than the ReportName
        /// argument, and always sets IsAnalysis to true regardless of the IsAnalysis argument.
        /// </summary>
        public frmProductWiseSales(object tag,string ReportName,bool IsAnalysis)
        {
            InitializeComponent();
            objRpt = objwsProductWiseSales = new wsTrekkerWinServices.Reports.wsProductWiseSales();
            this.Tag = tag;
            ReportTypeFlag = "S";
            this.ReportName = "Product Wise Sales Report";
            this.IsAnalysis = true;
        }

        public override void ViewData()
        {
            if (TrnType.SelectedValue != null)
            {
                // Flags are read from the displayed item text, not its value: "-" marks dispatch
                // and "+" marks sample. "Pending" counts only without "+", so text holding both
                // "Pending" and "+" gives sample true and pending false.
                bool IsDispatchFlag = TrnType.SelectedItem.ToString().Contains("-");
                bool IsSampleFlag = TrnType.SelectedItem.ToString().Contains("+");
                bool IsPendingFlag = TrnType.SelectedItem.ToString().Contains("Pending") && !TrnType.SelectedItem.ToString().Contains("+");
                // Direct cast, so an item of another type in group "rgb2" throws
                // InvalidCastException.
                btnproduct = (btnProductFilterHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["btnProductFilter"];
                // Cleared on every run so a sort order built by a previous call is not carried
                // over.
                OrderString = "";
                bool IsPreviousYearCompare;
                // Previous-year comparison applies only on tabs other than Home, Analysis and
                // View, and then only when the checkbox is both checked and visible.
                if (((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab != this.rtabHome && ((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab != this.rtabAnalysis && ((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab != base.rtabView)
                {
                    IsPreviousYearCompare = this.chkPrevyearComp.Checked && this.chkPrevyearComp.Visible;
                }
                else
                {
                    IsPreviousYearCompare = false;
                }
                // ValueArray slots 8 to 11 hold product, location, party and sales-person filter
                // tables; a null slot clears the matching filter, and a non-DataTable value throws
                // on the cast.
                if (ValueArray[8] != null)
                {
                    dtFilterProduct = (DataTable)ValueArray[8];
                }
                else
                {
                    dtFilterProduct = null;
                }
                if (ValueArray[9] != null)
                {
                    dtFilterLocation = (DataTable)ValueArray[9];
                }
                else
                {
                    dtFilterLocation = null;
                }
                if (ValueArray[10] != null)
                {
                    dtFilterParty = (DataTable)ValueArray[10];
                }
                else
                {
                    dtFilterParty = null;
                }
                if (ValueArray[11] != null)
                {
                    dtFilterSalesPerson = (DataTable)ValueArray[11];
                }
                else
                {
                    dtFilterSalesPerson = null;
                }
                // Slot 15 holds the user's sort string; when it is null OrderString stays empty.
                if (ValueArray[15] != null)
                {
                    OrderString = SwilConvert.ToString(ValueArray[15]);
                }
                // For 'M' the year and month IDs are always added to the sort. Home and Analysis
                // discard the user's order; on other tabs, for example, "Party" becomes
                // "Party,EntryDateYearID,EntryDateMonthID", plus ",EntryDate" when ColumnString
                // mentions EntryDate.
                if (ReportType == 'M')
                {
                    if (((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab == this.rtabHome || ((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab == this.rtabAnalysis)
                    {
                        OrderString = "EntryDateYearID,EntryDateMonthID";
                    }
                    else if (OrderString == "")
                    {
                        OrderString = "EntryDateYearID,EntryDateMonthID";
                    }
                    else
                    {
                        OrderString += ",EntryDateYearID,EntryDateMonthID";
                    }
                    // Contains is a plain substring test on the comma-separated list, so any
                    // column name that includes "EntryDate" also matches.
                    if (ColumnString.Contains("EntryDate"))
                    {
                        OrderString += ",EntryDate";
                    }
                    if (ColumnString.Contains("EntryNo"))
                    {
                        OrderString += ",EntryNo";
                    }
                    // ColumnString keeps a trailing comma after each name, so the appended fields
                    // end with "," too.
                    ColumnString += "EntryDateYearID,EntryDateMonthID,";
                }
                else if (ReportType == 'D')
                {
                    // For 'D' the date becomes the sole sort on Home and Analysis and is added
                    // after the user's order on other tabs.
                    if (((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab == this.rtabHome || ((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab == this.rtabAnalysis)
                    {
                        OrderString = "EntryDate";
                    }
                    else if (OrderString == "")
                    {
                        OrderString = "EntryDate";
                    }
                    else
                    {
                        OrderString += ",EntryDate";
                    }
                }
                else
                {
                    // Any other report type sorts by entry number on Home and Analysis, adding
                    // EntryNo to the columns so the sort field is present in the result.
                    if (((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab == this.rtabHome || ((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab == this.rtabAnalysis)
                    {
                        OrderString = "EntryNo";
                        if (!ColumnString.Contains(OrderString))
                        {
                            ColumnString += OrderString + ",";
                        }
                    }
                    // Product-by-area and product-by-station tabs default to sorting by
                    // NameToDisplay only when no sort came from slot 15.
                    if (((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab == this.rtabProductArea || ((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab == this.rtabProductStation)
                    {
                        if (OrderString == "")
                        {
                            OrderString = "NameToDisplay";
                            if (!ColumnString.Contains(OrderString))
                            {
                                ColumnString += OrderString + ",";
                            }
                        }
                    }
                    // Area-by-product and station-by-product tabs default to sorting by Party
                    // under the same empty-order rule.
                    if (((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab == this.rtabAreaProduct || ((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab == this.rtabStationProduct)
                    {
                        if (OrderString == "")
                        {
                            OrderString = "Party";
                            if (!ColumnString.Contains(OrderString))
                            {
                                ColumnString += OrderString + ",";
                            }
                        }
                    }
                }
                // When the sort mentions ReferBy, the whole OrderString, which may hold several
                // fields, is appended as one entry unless ColumnString already contains it.
                if (OrderString.Contains("ReferBy"))
                {
                    if (!ColumnString.Contains(OrderString))
                    {
                        ColumnString += OrderString + ",";
                    }
                }
                // The result replaces dsReport. The product filter comes from ValueArray while the
                // series filter is read straight from btnSeries.
                dsReport = objwsProductWiseSales.wsViewData(dtpFromDate.Value, dtpToDate.Value, TranAlias, ChlnTranAlias, IsDispatchFlag, IsSampleFlag, IsPendingFlag, OnlyCrNote, dtFilterProduct, dtFilterLocation, dtFilterParty, dtFilterSalesPerson, btnSeries.dtFilter,ReportType,ColumnString,OrderString,IsPreviousYearCompare,0);

            }
            else
            {
                // With no transaction type selected, the base form's ViewData runs instead.
                base.ViewData();
            }
        }

        /// <summary>
        /// Unknown codes leave both values unchanged. The branch-transfer and sample codes set only
        /// the name, so ProdCusWsTranType keeps whatever value it already held. A null
        /// SelectedValue throws on ToString.
        /// </summary>
        public override void SetTranName()
        {
            switch (TrnType.SelectedValue.ToString())
            {
                case "PSC":
                    ProdCusWsTranType = "PSC";
                    ProdCusWsTranName = "Pending Sales Challan";
                    break;
                case "SC":
                    ProdCusWsTranType = "SPSL";
                    ProdCusWsTranName = "Sales Challan";
                    break;
                case "PSO":
                    ProdCusWsTranType = "PSO";
                    ProdCusWsTranName = "Pending Sales Order";
                    break;
                case "SO":
                    ProdCusWsTranType = "SO_R";
                    ProdCusWsTranName = "Sales Order";
                    break;
                case "SOPF":
                    ProdCusWsTranType = "SOPF";
                    ProdCusWsTranName = "Performa Invoice";
                    break;
                case "PSOPF":
                    ProdCusWsTranType = "PSOPF";
                    ProdCusWsTranName = "Pending Performa Invoice";
                    break;
                case "SR":
                    ProdCusWsTranType = "SR_R";
                    ProdCusWsTranName = "Sales Return";
                    break;
                case "SBTR":
                case "SISRBTR":
                    ProdCusWsTranName = "Branch Transfer";
                    break;
                case "SSMP":
                case "SISRSMP":
                    ProdCusWsTranName = "Sample Distribution";
                    break;
                case "SRBTR":
                    ProdCusWsTranName = "Branch Transfer (Return)";
                    break;
                case "SRSMP":
                    ProdCusWsTranName = "Sample Distribution (Return)";
                    break;
                // Four codes, plain and combined variants, all map to the same "SINV" type and
                // "Sales" name.
                case "SI":
                case "SISR":
                case "SIPSC":
                case "SIPSCSR":
                    ProdCusWsTranType = "SINV";
                    ProdCusWsTranName = "Sales";
                    break;
                case "SCRN":
                    ProdCusWsTranType = "SCRN";
                    ProdCusWsTranName = "Sales Credit Note";
                    break;
                case "PBTR":
                case "PIPRBTR":
                    ProdCusWsTranName = "Branch Transfer";
                    break;
                case "PSMP":
                case "PIPRSMP":
                    ProdCusWsTranName = "Sample Distribution";
                    break;
                case "PRBTR":
                    ProdCusWsTranName = "Branch Transfer (Return)";
                    break;
                case "PRSMP":
                    ProdCusWsTranName = "Sample Distribution (Return)";
                    break;
            }
            // Drops the last character of a non-empty title and appends " Wise " if anything
            // remains; a one-character title ends empty. Each call trims again, so repeated calls
            // keep changing the title.
            if (this.Text != "")
            {
                this.Text = this.Text.Substring(0, this.Text.Length - 1);
                if (this.Text != "")
                    this.Text += " Wise ";
            }
        }
        #region Designer generated code

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then always lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created by InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Product Wise Sales Report";
        }

        #endregion
    }
}
