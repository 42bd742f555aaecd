/*
 * Shows the Stock Detail report on the shared report base, using a report service plus a product
 * service for bundle lookups. Load fetches the ribbon controls and wires the report type combo to
 * enable or disable the vendor button. PreViewData picks ReportFlag and builds the window title.
 * ViewData adds the columns later steps read to the column list in ValueArray, and captures the
 * virtual-product option and the date picker. PostView needs those captured values, so ViewData
 * must run first. It freezes columns, shows or hides virtual rows and, when they are shown,
 * rewrites bundle and component stock in dsReport. OwnerDrawCell colours rows by status and
 * min/max stock.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using wsTrekkerWinServices;
using ZenroLor;
using GeneralClass;
using Dravevo;
using C1.Win.C1Ribbon;

namespace Dravevo.Reports
{
    public partial class frmStockDetail : Dravevo.frmReportbaseNew
    {
        public BrironexComboBoxHost cboReportType;
        private BrironexButtonHost btnVendor;
        public BrironexRibbonGroup rgbProduct;
        private wsTrekkerWinServices.Reports.wsStockDetail objwsStockDetail;
        private wsTrekkerWinServices.wsProduct objWsProduct;
        /// <summary>
        /// Set in ViewData from the VirtualProduct checkbox. SetVisibleRows uses it both to show or
        /// hide virtual rows and to decide whether bundle stock is recomputed.
        /// </summary>
        bool ShowVirtual = false;
        /// <summary>
        /// Assigned only in ViewData. PostView reads its value, so PostView relies on ViewData
        /// having run first.
        /// </summary>
        private BrironexRibbonDatePicker Dt1;
        // The date and the signs of stock ticked, which the report service's view method takes.
        public BrironexRibbonDatePicker Date;
        public BrironexCheckBoxHost PositiveStock, NegativeStock, ZeroStock;

        //Post Constructing 
        public frmStockDetail()
        {
            InitializeComponent();
            objRpt = objwsStockDetail = new wsTrekkerWinServices.Reports.wsStockDetail();
            objWsProduct = new wsTrekkerWinServices.wsProduct();
        }

        public frmStockDetail(object tag)
        {
            InitializeComponent();
            this.Tag = tag;
            objRpt = objwsStockDetail = new wsTrekkerWinServices.Reports.wsStockDetail();
            objWsProduct = new wsTrekkerWinServices.wsProduct();
        }
        public frmStockDetail(object Tag, bool IsAnalysis)
        {
            InitializeComponent();
            objRpt = objwsStockDetail = new wsTrekkerWinServices.Reports.wsStockDetail();
            objWsProduct = new wsTrekkerWinServices.wsProduct();
            this.Tag = Tag;
            // The 'A' view type set here skips every 'R'-only branch: owner drawing, column
            // freezing, row hiding and the date title.
            this.ViewType = 'A';
        }

        //Post Constructing Ends

        //Form Load
        public override void  SetFormLoad()
        {
 	        base.SetFormLoad();
            ReportName = ("Stock Detail");

            cboReportType = (ZenroLor.BrironexComboBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            Date = (BrironexRibbonDatePicker)rbnBase.SelectedTab.Groups["rgb1"].Items["Date"];
            PositiveStock = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["PositiveStock"];
            NegativeStock = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["NegativeStock"];
            ZeroStock = (BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb3"].Items["ZeroStock"];

            //Vendor Wise 
            btnVendor = (ZenroLor.BrironexButtonHost)this.rbnBase.SelectedTab.Groups["rgb4"].Items["Manufacturer"];
            ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)this.cboReportType.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(ReportType_SelectionChangeCommitted);
            //Consider Products Having
            rbnBase.SelectedTab.Groups["rgb3"].Items.Insert(0, new BrironexRibbonLabel("Consider Products Having"));
            // With the heading now at index 0, index 3 places the blank label after the second of
            // the group's original items.
            rbnBase.SelectedTab.Groups["rgb3"].Items.Insert(3, new BrironexRibbonLabel());
            // Owner drawing is turned on only for 'R' view, so the row colouring in OwnerDrawCell
            // applies there only.
            if (this.ViewType == 'R')
            {
                fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;
            }

            rbnBase.SelectedTab.Groups["rgb2"].Text = "Product(s)";
        }

        //On Change of the Report Type
        public void ReportType_SelectionChangeCommitted(System.Object Sender, System.EventArgs e)
        {
            // The vendor button is disabled only for report type 'S'. Every other type enables it.
            if (SwilConvert.ToChar(cboReportType.SelectedValue) == 'S')
            {
                btnVendor.Enabled = false;
            }
            else
            {
                btnVendor.Enabled = true;
            }
        }

        //Pre View Data Starts
        public override void PreViewData()
        {
            if (SwilConvert.ToChar(cboReportType.SelectedValue) == 'S')
            {
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "L";
            }
            
            // HeaderText must be built from the from/to dates before the parameterless
            // SetReportHeader runs, because that method appends HeaderText to the title.
            this.HeaderText = base.SetReportHeader(this.dtpFromDate, this.dtpToDate);

            SetReportHeader();
            base.PreViewData();
        }
        //Pre View Data Ends

        //View Data
        public override void ViewData()
        {
            string strCols = SwilConvert.ToString(this.ValueArray[this.ColumnStrPos]);
            ShowVirtual = ((ZenroLor.BrironexCheckBoxHost)this.rbnBase.Tabs["rtabHome"].Groups["rgb2"].Items["VirtualProduct"]).Checked;
            Dt1 = (ZenroLor.BrironexRibbonDatePicker)this.rbnBase.SelectedTab.Groups["rgb1"].Items["Date"];
            if (ShowVirtual == true)
            {
                // Bundle stock in SetVisibleRows reads PKProdID, SellLoose and StockUnit1, so they
                // are added to the column list. For example, "Stock,MRP" with virtual products
                // shown becomes "PKProdID,Stock,MRP", then "SellLoose,PKProdID,Stock,MRP", then
                // "StockUnit1,SellLoose,PKProdID,Stock,MRP". The check below then yields
                // "NameToDisplay,StockUnit1,SellLoose,PKProdID,Stock,MRP".
                strCols = "PKProdID,"+strCols;
                if (!strCols.Contains("SellLoose"))
                {
                    strCols = "SellLoose," + strCols;
                }
                if (!strCols.Contains("StockUnit1"))
                {
                    strCols = "StockUnit1," + strCols;
                }
            }
            // NameToDisplay is always needed, because PostView freezes columns at it without
            // checking that it exists.
            if (!strCols.Contains("NameToDisplay"))
            {
                strCols = "NameToDisplay," + strCols;
            }
            this.ValueArray[this.ColumnStrPos] = strCols;
            base.ViewData();
        }
        //View Data Ends

        //On Post View Data
        public override void PostView()
        {
            base.PostView();
            if (this.ViewType == 'R')
            {
                ((C1.Win.C1FlexGrid.RowColCollection)((C1.Win.C1FlexGrid.C1FlexGridBase)this.fdgRpt).Cols).Frozen = ((C1.Win.C1FlexGrid.C1FlexGridBase)this.fdgRpt).Cols["NameToDisplay"].SafeIndex;
                //Hide Virtual Product Rows.
                SetVisibleRows();
                // With no date picked, the method leaves the title and HeaderText unchanged.
                // Freezing and row visibility have already been applied.
                if (Dt1.ValueIsNull == true)
                {
                    return;
                }
                // The formatted date is appended to the window title, and HeaderText is replaced
                // by the date alone.
                string FDate = base.SetReportHeader(SwilConvert.ToDateTime(Dt1.Value).Date);
                this.Text = this.Text + FDate;
                HeaderText = FDate;
            }
        }
        //End On Post View Data

        public void SetVisibleRows()
        {
            // This set of virtual rows drives both the visibility pass and the bundle calculation.
            DataRow[] drFilter = dsReport.Tables[0].Select("ProdIsVirtual = 1");

            // Table row i is mapped to grid row i + 1. This relies on one fixed header row and on
            // the grid listing rows in table order.
            for (int i = 0; i < drFilter.Length; i++)
            {
                ((C1.Win.C1FlexGrid.RowCol)((C1.Win.C1FlexGrid.C1FlexGridBase)this.fdgRpt).Rows[dsReport.Tables[0].Rows.IndexOf(drFilter[i]) + 1]).Visible = ShowVirtual;
            }

            // Stock figures in dsReport are changed in place only when virtual products are shown.
            // Otherwise the rows are just hidden.
            if (ShowVirtual == true && dsReport.Tables[0].Rows.Count > 0)
            {

                // MinStockUnit1 is declared outside the bundle loop and is reset for each bundle.
                decimal MinStockUnit1, StockUnit1;
                bool bMinSet;

                MinStockUnit1 = 0;
                StockUnit1 = 0;

                DataSet dic=new DataSet();
                for (int i = 0; i < drFilter.Length; i++)
                {
                    MinStockUnit1 = 0;
                    bMinSet = false;
                    // The product service is called once per virtual row to get its linked
                    // components, each with AFKProdID, Qty and Qtyunit.
                    dic = objWsProduct.wsGetLinkActualProduct(SwilConvert.ToInt64(drFilter[i]["PKProdID"]));

                    for (int j = 0; j < dic.Tables[0].Rows.Count; j++)
                    {
                        // A component absent from the report table is skipped, so it plays no part
                        // in the bundle minimum.
                        DataRow[] drCal = dsReport.Tables[0].Select("PKProdID = " + SwilConvert.ToInt64(dic.Tables[0].Rows[j]["AFKProdID"]));
                        if (drCal.Length > 0)
                        {
                            // For Qtyunit "2", the component's StockUnit1 is multiplied by its
                            // ProdProdConv1 before dividing by Qty. Other units use StockUnit1 as
                            // is. The smallest quotient is how many bundles the stock covers.
                            // Example: component X has StockUnit1 3, conversion 12 and Qty 6,
                            // giving 36 / 6 = 6. Component Y has StockUnit1 10 and Qty 2, giving
                            // 5. The minimum is 5. A Qty of 0 throws DivideByZeroException.
                            if (dic.Tables[0].Rows[j]["Qtyunit"].ToString() == "2")
                            {
                                StockUnit1 = (Math.Round(SwilConvert.ToDecimal(drCal[0]["StockUnit1"]) * SwilConvert.ToDecimal(drCal[0]["ProdProdConv1"]), 4));
                                // bMinSet marks whether a component has set the minimum yet, so a
                                // component with no stock caps the minimum at zero.
                                if (!bMinSet)
                                {
                                    MinStockUnit1 = StockUnit1 / SwilConvert.ToDecimal(dic.Tables[0].Rows[j]["Qty"]);
                                    bMinSet = true;
                                }
                                else
                                {
                                    MinStockUnit1 = Math.Min(MinStockUnit1, StockUnit1 / SwilConvert.ToDecimal(dic.Tables[0].Rows[j]["Qty"]));
                                }
                            }
                            else
                            {
                                StockUnit1 = (Math.Round(SwilConvert.ToDecimal(drCal[0]["StockUnit1"]), 4));
                                if (!bMinSet)
                                {
                                    MinStockUnit1 = StockUnit1 / SwilConvert.ToDecimal(dic.Tables[0].Rows[j]["Qty"]);
                                    bMinSet = true;
                                }
                                else
                                {
                                    MinStockUnit1 = Math.Min(MinStockUnit1, StockUnit1 / SwilConvert.ToDecimal(dic.Tables[0].Rows[j]["Qty"]));
                                }
                            }
                        }
                        
                    }

                    // Only a positive minimum overwrites the bundle row. StockUnit1 becomes the
                    // minimum divided by the bundle's conversion. Stock stays in the minimum's
                    // units when SellLoose is set, and is divided by the conversion otherwise. A
                    // minimum of 0 or less leaves the bundle row as reported.
                    if (MinStockUnit1 > 0)
                    {
                        drFilter[i]["StockUnit1"] = MinStockUnit1 / SwilConvert.ToDecimal(drFilter[i]["ProdProdConv1"]);
                        if (SwilConvert.ToBoolean(drFilter[i]["SellLoose"]) == true)
                        {
                            drFilter[i]["Stock"] = MinStockUnit1;
                        }
                        else
                        {
                            drFilter[i]["Stock"] = MinStockUnit1 / SwilConvert.ToDecimal(drFilter[i]["ProdProdConv1"]);
                        }
                    }

                    decimal dClac = 0;

                    // The stock used by the bundles is subtracted from each component. Continuing
                    // the example with a minimum of 5: X (Qtyunit 2) loses 6 × 5 / 12 = 2.5 from
                    // StockUnit1, which goes from 3 to 0.5. Y loses 2 × 5 = 10, which takes it to
                    // 0. Stock drops by dClac, or by dClac × conversion when SellLoose is set.
                    // Bundles are processed in order, so a component shared by two bundles is
                    // already reduced when the second bundle is calculated.
                    for (int j = 0; j < dic.Tables[0].Rows.Count; j++)
                    {
                        DataRow[] drCal = dsReport.Tables[0].Select("PKProdID = " + SwilConvert.ToInt64(dic.Tables[0].Rows[j]["AFKProdID"]));
                        if (drCal.Length > 0)
                        {
                            if (dic.Tables[0].Rows[j]["Qtyunit"].ToString() == "2")
                            {
                                dClac = Math.Round(SwilConvert.ToDecimal(dic.Tables[0].Rows[j]["Qty"]) * MinStockUnit1 / SwilConvert.ToDecimal(drCal[0]["ProdProdConv1"]), 4);
								drCal[0]["StockUnit1"] = SwilConvert.ToDecimal(drCal[0]["StockUnit1"]) - dClac;
								if (SwilConvert.ToBoolean(drCal[0]["SellLoose"]) == true)
								{
									drCal[0]["Stock"] = SwilConvert.ToDecimal(drCal[0]["Stock"]) - (dClac * SwilConvert.ToDecimal(drCal[0]["ProdProdConv1"]));
								}
								else
								{
									drCal[0]["Stock"] = SwilConvert.ToDecimal(drCal[0]["Stock"]) - dClac;
								}
                                
                            }
                            else
                            {
                                dClac = Math.Round(SwilConvert.ToDecimal(dic.Tables[0].Rows[j]["Qty"]) * MinStockUnit1,4);
								drCal[0]["StockUnit1"] = SwilConvert.ToDecimal(drCal[0]["StockUnit1"]) - dClac;
								if (SwilConvert.ToBoolean(drCal[0]["SellLoose"]) == true)
								{
									drCal[0]["Stock"] = SwilConvert.ToDecimal(drCal[0]["Stock"]) - (dClac * SwilConvert.ToDecimal(drCal[0]["ProdProdConv1"]));
								}
								else
								{
									drCal[0]["Stock"] = (SwilConvert.ToDecimal(drCal[0]["Stock"])) - dClac;
								}
                            }
                        }
                    }
                }

            }

        }

        private void SetReportHeader()
        {
            rgbProduct = (ZenroLor.BrironexRibbonGroup)this.rbnBase.Tabs["rtabHome"].Groups["rgbProduct"];

            // A non-empty caption on ribbon group "rgbProduct" gives a title such as "<caption>
            // Wise Stock Detail (<type>) ". Otherwise the title is "Stock Detail (<type>) ".
            if (rgbProduct.Text != "")
            {
                this.Text = "";
                this.Text = rgbProduct.Text + " Wise Stock Detail (" + cboReportType.SelectedItem.ToString() + ") ";
            }
            else
            {
                this.Text = "Stock Detail"+" (" +cboReportType.SelectedItem.ToString() +") ";
            }

            // ReportName is taken before the date part is appended, so it holds only the name and
            // the report type.
            ReportName = this.Text;
            this.Text = this.Text + this.HeaderText;
        }
        //On Own Draw the Cell
        public override void OwnerDrawCell(System.Object sender, OwnerDrawCellEventArgs e)
        {
            // The header row 0, node (group) rows and an unbound grid are left untouched.
            if (fdgRpt.DataSource != null && e.Row != 0 && !fdgRpt.Rows[e.Row].IsNode) 
            {
                Char RptType = SwilConvert.ToChar(cboReportType.SelectedValue);


                // Grid row n maps to table row n − 1, so a count of at least n means the row lies
                // within the table.
                if (dsReport.Tables[0].Rows.Count >= e.Row && fdgRpt.Rows[e.Row].DataSource != null)
                {
                    DataRow dr = ((DataRowView)fdgRpt.Rows[e.Row].DataSource).Row;

                    // A Status other than "C" turns the row orange-red. The stock checks below can
                    // then override that colour.
                    if (dsReport.Tables[0].Columns.Contains("Status") && SwilConvert.ToString(dr["Status"]) != "C")
                    {
                        fdgRpt.Rows[e.Row].StyleNew.BackColor = Color.OrangeRed;
                    }
                    
                    if (RptType == 'S')
                    {
                        if (dsReport.Tables[0].Columns.Contains("MaxStock") && dsReport.Tables[0].Columns.Contains("MinStock") && dsReport.Tables[0].Columns.Contains("Stock"))
                        {
                            // The stock checks run only when both limits are positive, and the
                            // values are compared after SwilConvert.ToInt64. With MaxStock 100 and
                            // MinStock 10, a stock of 150 gives yellow, 5 gives light green, and
                            // 50 keeps any earlier colour.
                            if (SwilConvert.ToInt64(dr["MaxStock"]) > 0 && SwilConvert.ToInt64(dr["MinStock"]) > 0)
                            {
                                if (SwilConvert.ToInt64(dr["Stock"]) > SwilConvert.ToInt64(dr["MaxStock"]))
                                {
                                    fdgRpt.Rows[e.Row].StyleNew.BackColor = Color.Yellow;
                                    return;
                                }
                                else if (SwilConvert.ToInt64(dr["Stock"]) < SwilConvert.ToInt64(dr["MinStock"]))
                                {
                                    fdgRpt.Rows[e.Row].StyleNew.BackColor = Color.LightGreen;
                                }
                            }
                        }
                    }
                }
            }
        }
        //End On Own Draw the Cell
    }   
}
