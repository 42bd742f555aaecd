/*
 * Runs the product-wise purchase report. The constructors point the inherited objRpt at this
 * form's own purchase report service. ViewData reads the transaction-type choice, the filter
 * tables and the sort order from the inherited ValueArray and the selected ribbon tab. It then
 * adjusts the sort order and column lists to suit the report type and sends everything to the
 * service in one call. SetTranName maps the transaction-type code to the service transaction type
 * and a display name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using GeneralClass;
using SystemClass;
using C1.Win.C1Report;
using wsTrekkerWinServices.Reports;
using Dravevo.Utilities;

namespace Dravevo.Reports
{
    public partial class frmProductWisePurchase : Dravevo.Reports.frmProductWiseTrn
    {
        private wsProductWisePurchase objwsProductWisePurchase;
        private Dravevo.Custom_Controls.btnProductFilterHost btnproduct;

        public frmProductWisePurchase()
        {
            InitializeComponent();
            // objRpt and objwsProductWisePurchase are assigned the same instance, so base-class
            // code that uses objRpt and ViewData call the same service object.
            objRpt = objwsProductWisePurchase = new wsProductWisePurchase();
        }
        public frmProductWisePurchase(object tag)
        {
            InitializeComponent();
            objRpt = objwsProductWisePurchase = new wsProductWisePurchase();
            this.Tag = tag;
            ReportTypeFlag = "P";
            ReportName = "Product Wise Purchase";
        }

        public frmProductWisePurchase(object tag, string ReportName, Boolean IsAnalysis)
        {
            InitializeComponent();
            objRpt = objwsProductWisePurchase = new wsProductWisePurchase();
            this.Tag = tag;
            ReportTypeFlag = "P";
            this.ReportName = "Product Wise Purchase Report";
            // IsAnalysis is set to true whatever value is passed in, and the fixed report name is
            // used in place of the ReportName argument.
            this.IsAnalysis = true;
        }

        public override void ViewData()
        {
            // When no transaction type is selected, control goes straight to the base ViewData.
            if (TrnTypeP.SelectedValue != null)
            {
                // The "-", "+" and "Pending" markers in the selected item's text become flags;
                // bolPending is true only for a Pending item without "+", so an item containing
                // both gives bolPlus true and bolPending false.
                Boolean bol = TrnTypeP.SelectedItem.ToString().Contains("-");
                Boolean bolPlus = TrnTypeP.SelectedItem.ToString().Contains("+");

                Boolean bolPending = (TrnTypeP.SelectedItem.ToString().Contains("Pending") && !(TrnTypeP.SelectedItem.ToString().Contains("+")));
                this.btnproduct = (Dravevo.Custom_Controls.btnProductFilterHost)rbnBase.SelectedTab.Groups["rgb2"].Items["btnProductFilter"];
                OrderString = "";

                Boolean bolProductChk = false;

                // Previous-year comparison is requested only from a tab other than Home, Analysis
                // and View, and only when the comparison box is both checked and visible.
                bolProductChk = (!object.ReferenceEquals(rbnBase.SelectedTab, rtabHome)
                   && !object.ReferenceEquals(rbnBase.SelectedTab, rtabAnalysis) && !object.ReferenceEquals(rbnBase.SelectedTab, ((Dravevo.frmReportbaseNew)this).rtabView)
                   && chkPrevyearComp.Checked == true && chkPrevyearComp.Visible == true);
                // Slots 8 to 11 of ValueArray hold the product, location, party and sales-person
                // filter tables; an empty slot sets that filter to null.
                if ((((object[])ValueArray)[8]) != null)
                {
                    dtFilterProduct = ((DataTable)((object[])ValueArray)[8]);
                }
                else
                {
                    dtFilterProduct = null;
                }
                if ((((object[])ValueArray)[9]) != null)
                {
                    dtFilterLocation = ((DataTable)((object[])ValueArray)[9]);
                }
                else
                {
                    dtFilterLocation = null;
                }

                if ((((object[])ValueArray)[10]) != null)
                {
                    dtFilterParty = ((DataTable)((object[])ValueArray)[10]);
                }
                else
                {
                    dtFilterParty = null;
                }

                if ((((object[])ValueArray)[11]) != null)
                {
                    dtFilterSalesPerson = ((DataTable)((object[])ValueArray)[11]);
                }
                else
                {
                    dtFilterSalesPerson = null;
                }
                // Slot 15 holds the sort order the user chose; when it is empty, OrderString stays
                // "".
                if ((((object[])ValueArray)[15]) != null)
                {
                    OrderString = GeneralClass.SwilConvert.ToString(((object[])ValueArray)[15]);
                }
                // For monthly reports the month columns are always sorted on. On Home or Analysis
                // they replace the user's order; elsewhere they follow it. For example, "Party"
                // becomes "Party,EntryDateYearID,EntryDateMonthID", plus ",EntryDate" when that
                // column is shown.
                if (ReportType == 'M')
                {
                    if (object.ReferenceEquals(rbnBase.SelectedTab, rtabHome) || object.ReferenceEquals(rbnBase.SelectedTab, rtabAnalysis))
                    {
                        OrderString = "EntryDateYearID,EntryDateMonthID";
                    }
                    else if (OrderString == "")
                    {
                        OrderString = "EntryDateYearID,EntryDateMonthID";
                    }
                    else
                    {
                        OrderString = OrderString + ",EntryDateYearID,EntryDateMonthID";
                    }
                    if (ColumnString.Contains("EntryDate")) { OrderString = OrderString + ",EntryDate"; }
                    if (ColumnString.Contains("EntryNo")) { OrderString = OrderString + ",EntryNo"; }
                    // ColumnString is treated as a list in which every column ends with a comma,
                    // so the month columns are appended in that form.
                    ColumnString = ColumnString + "EntryDateYearID,EntryDateMonthID,";
                }
                else if (ReportType == 'D')
                {
                    // Date-wise reports sort on EntryDate, either alone or after the user's order.
                    if (object.ReferenceEquals(rbnBase.SelectedTab, rtabHome) || object.ReferenceEquals(rbnBase.SelectedTab, rtabAnalysis))
                    {
                        OrderString = "EntryDate";
                    }
                    else if (OrderString == "")
                    {
                        OrderString = "EntryDate";
                    }
                    else
                    {
                        OrderString = OrderString + ",EntryDate";
                    }
                }
                else
                {
                    // In every other report type, Home and Analysis sort on EntryNo, and the
                    // column is added if missing. The Contains check is a substring test, so a
                    // longer column name that contains "EntryNo" also counts as present.
                    if (object.ReferenceEquals(rbnBase.SelectedTab, rtabHome) || object.ReferenceEquals(rbnBase.SelectedTab, rtabAnalysis))
                    {
                        OrderString = "EntryNo";
                        if (!(ColumnString.Contains(OrderString)))
                        {
                            ColumnString = ColumnString + OrderString + ",";
                        }
                    }
                    // On the product-by-area or product-by-station tabs a default sort on
                    // NameToDisplay is applied only when the user gave none; the
                    // area/station-by-product tabs default to Party.
                    if (object.ReferenceEquals(rbnBase.SelectedTab, rtabProductArea) || object.ReferenceEquals(rbnBase.SelectedTab, rtabProductStation))
                    {
                        if (OrderString == "")
                        {
                            OrderString = "NameToDisplay";
                            if (!(ColumnString.Contains(OrderString)))
                            {
                                ColumnString = ColumnString + OrderString + ",";
                            }
                        }
                    }
                    if (object.ReferenceEquals(rbnBase.SelectedTab, rtabAreaProduct) || object.ReferenceEquals(rbnBase.SelectedTab, rtabStationProduct))
                    {
                        if (OrderString == "")
                        {
                            OrderString = "Party";
                            if (!(ColumnString.Contains(OrderString)))
                            {
                                ColumnString = ColumnString + OrderString + ",";
                            }
                        }
                    }
                }
                // A sort that includes ReferBy must also be among the selected columns, so the
                // whole order string is appended when ColumnString does not already contain it.
                if (OrderString.Contains("ReferBy") && !(ColumnString.Contains(OrderString)))
                {
                    ColumnString = ColumnString + OrderString + ",";
                }

                // The final argument is always 0 here; all the filters, the flags and the adjusted
                // column and order strings go to the service in this single call.
                dsReport = objwsProductWisePurchase.wsViewData(dtpFromDate.Value, dtpToDate.Value, TranAlias, ChlnTranAlias,
                    bol, bolPlus, bolPending, OnlyCrNote, dtFilterProduct, dtFilterLocation, dtFilterParty, dtFilterSalesPerson, btnSeries.dtFilter, ReportType, ColumnString, OrderString, bolProductChk, 0);
            }
            else
            {
                base.ViewData();
            }
        }
        public override void SetTranName()
        {
            // Calls ToString on SelectedValue directly, so a transaction type must be selected
            // before this runs.
            switch (TrnTypeP.SelectedValue.ToString())
            {
                case "PPC":
                    ProdCusWsTranType = "PPC";
                    ProdCusWsTranName = "Pending Purchase Challan";
                    break;
                case "PC":
                    ProdCusWsTranType = "PPSL";
                    ProdCusWsTranName = "Purchase Challan";
                    break;
                case "PPO":
                    ProdCusWsTranType = "PPO";
                    ProdCusWsTranName = "Pending Purchase Order";
                    break;
                case "PO":
                    ProdCusWsTranType = "PO_R";
                    ProdCusWsTranName = "Purchase Order";
                    break;
                case "PR":
                    ProdCusWsTranType = "PR_R";
                    ProdCusWsTranName = "Purchase Return";
                    break;
                // All four invoice variants map to the same PINV service type and the name
                // "Purchase".
                case "PI":
                case "PIPR":
                case "PIPPC":
                case "PIPPCPR":
                    ProdCusWsTranType = "PINV";
                    ProdCusWsTranName = "Purchase";
                    break;
                case "PDRN":
                    ProdCusWsTranType = "PDRN";
                    ProdCusWsTranName = "Purchase Debit Note";
                    break;

                // The branch-transfer and sample cases set only the display name, so
                // ProdCusWsTranType keeps the value it had before; unknown codes change neither
                // value.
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
                default:
                    break;
            }
        }
    }
}
