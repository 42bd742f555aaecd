/*
 * Drives a "Sales And Stock Statement" report form. Stored report parameters are read into display
 * and valuation flags when the form loads and again after the Parameters dialog closes.
 * PreViewData checks the report type and sets the report flag and title. ViewData builds the sort
 * and column lists from the ribbon values and passes every flag, in order, to the report service,
 * and PostViewData and PostView then adjust the grid. Double-clicking a quantity or value cell
 * maps the column to a transaction type, gathers the product's lots, and shows an in-stock or
 * out-stock detail dialog filtered to that transaction.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZenroLor;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    public partial class frmSalesAndStkStatement : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Each constructor creates this service and also stores it in objRpt, so the base report
        /// code and the drill-down queries use the same instance.
        /// </summary>
        private wsTrekkerWinServices.Reports.wsSalesAndStkStatement objwsSalesAndStkStatement;
        private BrironexButtonHost btnParameters;
        public BrironexRibbonGroup rgbButtons;
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// The three filter tables come from ValueArray slots 2, 3 and 28 in ViewData and are null
        /// when a slot is empty; the location filter is also passed to the drill-down queries.
        /// </summary>
        public DataTable dtFilterProduct;
        public DataTable dtFilterLocation;
        public DataTable dtFilterVendor;
        public bool IsAnalysis;
        public BrironexRibbonTab rtabProduct;
        public BrironexRibbonGroup rgbProduct;
        /// <summary>
        /// Looked up in SetFormLoad from group "rgb1" of the tab selected at that moment; its value
        /// "L" or "S" drives ReportFlag, ReportType and the summary argument to the service.
        /// </summary>
        public cboSumDtlHost RptType;
        /// <summary>
        /// Set in PreViewData when the column list names ManufacturingCo, then passed to the
        /// service.
        /// </summary>
        private bool IsMfgRequired;
        /// <summary>
        /// True only when ViewData runs with the analysis tab selected.
        /// </summary>
        private bool LocationWise;
        private bool IsConsolidated;
        public bool IsLblVisible;
        /// <summary>
        /// The Disp, Deduct and Inc flags are filled by RestoreParameterWindow from stored
        /// parameter rows; a flag with no matching row keeps its previous value, false at first.
        /// </summary>
        private bool DispReturns;
        private bool DispRepl;
        private bool DispSurplus;
        private bool DispExpiry;
        private bool DispShortage;
        private bool DispStkTrn;
        private bool DispNilTrnProd;
        private bool DispPurchBillDetail;
        private bool DispVirtual;
        private bool DispRateWise;
        private bool DispProdConv;
        private bool DispFrQtySales;
        private bool DispFrQtySalesRet;
        private bool DispFrQtyPurchase;
        private bool DispFrQtyPurchaseRet;
        private bool DispFrQtyOpClStk;
        private bool DispFrValSales;
        private bool DispFrValSalesRet;
        private bool DispFrValPurchase;
        private bool DispFrValPurchaseRet;
        private bool DispFrValOpClStk;
        private bool DeductReturns;
        private bool IncPendingChallan;
        private bool DispFrQtySalesRepl;
        private bool DispFrQtyPurchaseRepl;
        private bool IncPendingReturn;
        /// <summary>
        /// Text values from the stored parameters; GetValuationRate turns them into the one-letter
        /// flags below.
        /// </summary>
        public string SalesValuationOn;
        public string PurchaseValuationOn;
        /// <summary>
        /// 'D' when the report type is "L", otherwise 'S'.
        /// </summary>
        public char ReportType;
        public char SalesValuationOnFlag;
        public char PurchaseValuationOnFlag;
        public DataSet dsRptDefParameter = new DataSet();
        /// <summary>
        /// Comma-separated sort column list; by the time ViewData calls the service it always
        /// contains NameToDisplay.
        /// </summary>
        private string OrderString = "";
        private string ColumnString = "";
        /// <summary>
        /// Set by SetDuration just before each drill-down query, with the time of day removed.
        /// </summary>
        private DateTime purchFrmDate = default(DateTime);
        private DateTime purchToDate = default(DateTime);
        /// <summary>
        /// Grouping columns copied into GroupOn by CoppyArrayList, but only while the Home tab is
        /// selected.
        /// </summary>
        public ArrayList ProdCatList = new ArrayList();

        public frmSalesAndStkStatement()
        {
            InitializeComponent();
            objRpt = objwsSalesAndStkStatement = new wsTrekkerWinServices.Reports.wsSalesAndStkStatement();
        }

        public frmSalesAndStkStatement(object Tag)
        {
            InitializeComponent();
            objRpt = objwsSalesAndStkStatement = new wsTrekkerWinServices.Reports.wsSalesAndStkStatement();
            this.Tag = Tag;
        }

        public frmSalesAndStkStatement(object Tag, bool IsAnalysis, bool IsConsolidated)
        {
            InitializeComponent();
            objRpt = objwsSalesAndStkStatement = new wsTrekkerWinServices.Reports.wsSalesAndStkStatement();
            this.Tag = Tag;
            // Only this constructor sets IsLblVisible and the consolidated and analysis options.
            IsLblVisible = true;
            this.IsConsolidated = IsConsolidated;
            this.IsAnalysis = IsAnalysis;
        }

        public override void CreateControls()
        {
            base.CreateControls();
            // Adds a Parameters button to the Home tab's "rgb2" group and makes that group
            // visible; the click opens the parameter dialog.
            btnParameters = new BrironexButtonHost();
            rtabHome.Groups["rgb2"].Visible = true;
            rtabHome.Groups["rgb2"].Items.Add(btnParameters);
            btnParameters.Text = "Parameters";
            btnParameters.BackColor = Color.Transparent;
            btnParameters.Click += new EventHandler(btnParameters_Click);
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ReportName = "Sales And Stock Statement";
            // The combo is fetched from the selected tab by key, so RptType is bound to that tab's
            // "ReportType" item.
            RptType = (cboSumDtlHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            // Loads the stored parameters before the first view, so the flags are set before any
            // service call.
            RestoreParameterWindow();
        }

        public override void PreViewData()
        {
            // Cleared here; ViewData rebuilds the order from grouping or ribbon values.
            OrderString = "";
            // With no report type selected, an error is shown and IsValidDate is set to false,
            // which makes ViewData skip the service call.
            if (RptType.SelectedValue == null)
            {
                SystemClass.GlobalError.Show("RptType");
                IsValidDate = false;
                return;
            }

            // For "L", rate-wise gives "L1" and otherwise "L2"; for "S", rate-wise gives "S1" and
            // otherwise an empty flag; any other value leaves ReportFlag unchanged.
            if (RptType.SelectedValue.ToString() == "L")
            {
                ReportFlag = DispRateWise ? "L1" : "L2";
            }
            else if (RptType.SelectedValue.ToString() == "S")
            {
                ReportFlag = DispRateWise ? "S1" : "";
            }

            // HeaderText must be set first, because SetReportHeader appends it to the window
            // title.
            HeaderText = base.SetReportHeader(dtpFromDate, dtpToDate);
            SetReportHeader();
            base.PreViewData();

            ReportType = RptType.SelectedValue.ToString() == "L" ? 'D' : 'S';
            IsValidDate = true;

            // IsMfgRequired is true only when the column list returned by SetColumnString mentions
            // ManufacturingCo.
            string columns = SetColumnString();
            IsMfgRequired = columns.Contains("ManufacturingCo");
        }

        public override void ViewData()
        {
            // Slots used here: 2 product filter, 3 location filter, 28 vendor filter, 37 sort
            // list, 38 column list.
            object[] values = ValueArray;

            // Outside the analysis tab, the order comes from the grouping columns; on the analysis
            // tab it starts as NameToDisplay and the query is location-wise.
            if (rbnBase.SelectedTab != rtabAnalysis)
            {
                CoppyArrayList();
                LocationWise = false;
            }
            else
            {
                OrderString = "NameToDisplay";
                LocationWise = true;
            }

            dtFilterProduct = values[2] != null ? (DataTable)values[2] : null;
            dtFilterLocation = values[3] != null ? (DataTable)values[3] : null;
            dtFilterVendor = values[28] != null ? (DataTable)values[28] : null;

            // A sort list in slot 37 replaces the one built above.
            if (values[37] != null)
            {
                OrderString = GeneralClass.SwilConvert.ToString(values[37]);
            }

            // NameToDisplay is always the last sort key when it is missing: "" becomes
            // "NameToDisplay" and "Category" becomes "Category,NameToDisplay"; a list that already
            // has it is written back to slot 37.
            if (OrderString == "")
            {
                OrderString = "NameToDisplay";
            }
            else if (!OrderString.Contains("NameToDisplay"))
            {
                OrderString += ",NameToDisplay";
            }
            else
            {
                values[37] = OrderString;
            }

            // The slot 38 column list gets NameToDisplay in front when it lacks it, so "Qty,Value"
            // becomes "NameToDisplay,Qty,Value".
            if (values[38] != null && OrderString.Contains("NameToDisplay"))
            {
                string columns = GeneralClass.SwilConvert.ToString(values[38]);
                ColumnString = columns.Contains("NameToDisplay") ? columns : "NameToDisplay," + columns;
            }

            if (IsValidDate)
            {
                // Arguments are positional, so their order must match the service method; the
                // sixth argument is true when the report type is summary "S".
                dsReport = objwsSalesAndStkStatement.wsViewData(dtpFromDate.Value, dtpToDate.Value, dtFilterProduct, dtFilterLocation, DispRateWise,
                    GeneralClass.SwilConvert.ToString(RptType.SelectedValue) == "S", IncPendingChallan, SalesValuationOnFlag, PurchaseValuationOnFlag, DeductReturns,
                    DispFrQtyPurchase, DispFrQtySales, DispFrQtyPurchaseRet, DispFrQtySalesRet, DispFrQtyOpClStk,
                    DispFrValPurchase, DispFrValSales, DispFrValPurchaseRet, DispFrValSalesRet, DispFrValOpClStk,
                    DispRepl, DispReturns, DispSurplus, DispShortage, DispStkTrn, DispProdConv, DispNilTrnProd, DispPurchBillDetail,
                    dtFilterVendor, DispFrQtySalesRepl, DispFrQtyPurchaseRepl, IncPendingReturn, DispExpiry, IsMfgRequired, DispVirtual,
                    LocationWise, OrderString, ColumnString);
            }
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // Auto column sizing is turned off after the base processing runs.
            IsAutoSizeColumn = false;
            // Rate-wise output repeats a product over several rows; RestrictCols lets only columns
            // with AllowMerging set merge, so only the repeated product names collapse.
            if (rbnBase.SelectedTab != rtabAnalysis && DispRateWise && fdgRpt.Cols.Contains("NameToDisplay"))
            {
                fdgRpt.AllowMerging = AllowMergingEnum.RestrictCols;
                fdgRpt.Cols["NameToDisplay"].AllowMerging = true;
            }
        }

        public override void PostView()
        {
            base.PostView();
            if (rbnBase.SelectedTab != rtabAnalysis)
            {
                fdgRpt.Focus();
            }
            // The product id stays in the bound data because the drill-down reads it from the row,
            // but it is hidden from view.
            if (fdgRpt.Cols.Contains("FKProdID"))
            {
                fdgRpt.Cols["FKProdID"].Visible = false;
            }
            if (rbnBase.SelectedTab != rtabAnalysis && fdgRpt.Cols.Contains("NameToDisplay"))
            {
                // The frozen column count is set to the product name column's index, so the
                // columns to its left stay in view during horizontal scrolling.
                fdgRpt.Cols.Frozen = fdgRpt.Cols["NameToDisplay"].SafeIndex;
            }
        }

        private void SetDuration(C1.Win.C1Ribbon.RibbonDatePicker dtpItemFromDate, C1.Win.C1Ribbon.RibbonDatePicker dtpItemToDate)
        {
            // The values are converted through their string form and cut to the date, so the lot
            // and stock queries cover whole days.
            purchFrmDate = GeneralClass.SwilConvert.ToDateTime(dtpItemFromDate.Value.ToString()).Date;
            purchToDate = GeneralClass.SwilConvert.ToDateTime(dtpItemToDate.Value.ToString()).Date;
        }

        public override void OnDoubleClick()
        {
            // Each test is independent. Return columns use Contains, so any column whose name
            // includes those words matches. Conversion-out goes straight to the out-stock detail,
            // while the others go through OpenForm.
            string colName = fdgRpt.Cols[fdgRpt.Col].Name;

            if (colName == "PurchaseQty" || colName == "PurchaseValue")
            {
                OpenForm("Purchase Invoice List");
            }
            if (colName == "ProdConvOutQty" || colName == "ProdConvOutValue")
            {
                openFormForOutStockDetail("Product Conversion");
            }
            if (colName == "ProdConvInQty" || colName == "ProdConvInValue")
            {
                OpenForm("Product Conversion");
            }
            if (colName.Contains("SalesReturnQty") || colName.Contains("SalesReturnValue"))
            {
                OpenForm("Sales Return");
            }
            if (colName == "PurchaseReplQty" || colName == "PurchaseReplValue")
            {
                OpenForm("Purchase Replacement");
            }
            if (colName == "SalesQty" || colName == "SalesValue")
            {
                OpenForm("Sales Invoice");
            }
            if (colName.Contains("PurchaseReturnQty") || colName.Contains("PurchaseRtnValue"))
            {
                OpenForm("Purchase Return");
            }
            if (colName == "SalesReplQty" || colName == "SalesReplValue")
            {
                OpenForm("Sales Replacement");
            }
        }

        /// <summary>
        /// Maps a label to an in-stock or out-stock detail; "Purchase Invoice List" queries
        /// "Purchase Invoice" and "Sales Replacement" queries "Distribution Replacement"; an
        /// unknown label does nothing.
        /// </summary>
        public void OpenForm(string OpenFormType)
        {
            if (OpenFormType == "Purchase Invoice List")
            {
                openFormForInStockDetail("Purchase Invoice");
            }
            if (OpenFormType == "Product Conversion")
            {
                openFormForInStockDetail("Product Conversion");
            }
            if (OpenFormType == "Sales Return")
            {
                openFormForInStockDetail("Sales Return");
            }
            if (OpenFormType == "Purchase Replacement")
            {
                openFormForInStockDetail("Purchase Replacement");
            }
            if (OpenFormType == "Sales Invoice")
            {
                openFormForOutStockDetail("Sales Invoice");
            }
            if (OpenFormType == "Purchase Return")
            {
                openFormForOutStockDetail("Purchase Return");
            }
            if (OpenFormType == "Purchase Debit Note")
            {
                openFormForOutStockDetail("Purchase Debit Note");
            }
            if (OpenFormType == "Sales Replacement")
            {
                openFormForOutStockDetail("Distribution Replacement");
            }
        }

        /// <summary>
        /// Each lot's LotStr is added after a comma and a leading comma is stripped, so lots A and
        /// B give ",A", then "A", then "A,B"; no rows gives "". SetDuration must run first because
        /// the query uses the purchase dates.
        /// </summary>
        private string GetLotString(DataRow productRow)
        {
            string lotString = "";
            DataSet dsProduct = objRpt.wsProdQry(GeneralClass.SwilConvert.ToInt64(productRow["FKProdID"]), purchFrmDate, purchToDate, dtFilterLocation, 0L, 0L);
            foreach (DataRow lotRow in dsProduct.Tables[0].Rows)
            {
                lotString = lotString + "," + lotRow["LotStr"];
                if (lotString != "" && lotString.Substring(0, 1) == ",")
                {
                    lotString = lotString.Substring(1, lotString.Length - 1);
                }
            }
            return lotString;
        }

        /// <summary>
        /// Keeps only rows whose Transaction equals the given name. Clone copies the schema without
        /// rows, and each match is copied through ItemArray into a new row, because a DataRow can
        /// belong to only one table.
        /// </summary>
        private static DataSet FilterTransactions(DataSet dsStock, string TransactionName)
        {
            DataRow[] rows = dsStock.Tables[0].Select("Transaction='" + TransactionName + "'");
            DataSet dsFiltered = dsStock.Clone();
            foreach (DataRow row in rows)
            {
                DataRow newRow = dsFiltered.Tables[0].NewRow();
                newRow.ItemArray = row.ItemArray;
                dsFiltered.Tables[0].Rows.Add(newRow);
            }
            return dsFiltered;
        }

        /// <summary>
        /// Reads the product from the DataRowView under the current grid row, so the grid must be
        /// bound to a view. When the product has no lots, no dialog opens. Only "Purchase Invoice"
        /// passes 'R' to the detail form.
        /// </summary>
        private void openFormForInStockDetail(string TransactionName)
        {
            SetDuration(dtpFromDate, dtpToDate);
            DataRow productRow = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
            string lotString = GetLotString(productRow);
            if (lotString != "")
            {
                DataSet dsStock = objRpt.wsProdQryInStock(GeneralClass.SwilConvert.ToInt64(productRow["FKProdID"]), lotString, purchFrmDate, purchToDate, dtFilterLocation);
                DataSet dsFiltered = FilterTransactions(dsStock, TransactionName);
                frmProductQryInOutDtl detailForm = new frmProductQryInOutDtl(dsFiltered, "", TransactionName == "Purchase Invoice" ? 'R' : ' ');
                detailForm.Text = TransactionName + "Detail";
                detailForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Same steps as the in-stock version, but it uses the out-stock query and always passes '
        /// ' to the detail form.
        /// </summary>
        private void openFormForOutStockDetail(string TransactionName)
        {
            SetDuration(dtpFromDate, dtpToDate);
            DataRow productRow = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
            string lotString = GetLotString(productRow);
            if (lotString != "")
            {
                DataSet dsStock = objRpt.wsProdQryOutStock(GeneralClass.SwilConvert.ToInt64(productRow["FKProdID"]), lotString, purchFrmDate, purchToDate, dtFilterLocation);
                DataSet dsFiltered = FilterTransactions(dsStock, TransactionName);
                frmProductQryInOutDtl detailForm = new frmProductQryInOutDtl(dsFiltered, "", ' ');
                detailForm.Text = TransactionName + "Detail";
                detailForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// The dialog is modal, so the parameters are reloaded only after it closes, and any saved
        /// changes apply on the next view.
        /// </summary>
        private void btnParameters_Click(object sender, EventArgs e)
        {
            frmSalesandStkStmtParams paramsForm = new frmSalesandStkStmtParams();
            paramsForm.ShowDialog(this);
            RestoreParameterWindow();
        }

        /// <summary>
        /// Unknown or null text returns the current flag unchanged, which keeps the default '\0'
        /// when nothing was ever set.
        /// </summary>
        private static char GetValuationFlag(string valuationOn, char currentFlag)
        {
            switch (valuationOn)
            {
                case "Sale Rate": return 'S';
                case "Billing Rate": return 'B';
                case "M.R.P": return 'M';
                case "Purchase Rate": return 'P';
                case "Cost Rate": return 'C';
                case "Trade Rate": return 'T';
                default: return currentFlag;
            }
        }

        public void GetValuationRate()
        {
            SalesValuationOnFlag = GetValuationFlag(SalesValuationOn, SalesValuationOnFlag);
            PurchaseValuationOnFlag = GetValuationFlag(PurchaseValuationOn, PurchaseValuationOnFlag);
        }

        public void RestoreParameterWindow()
        {
            // Each row holds a ParameterName and ParameterValue. Unknown names are ignored, and
            // the valuation flags are recomputed only when at least one row exists.
            dsRptDefParameter = objwsGeneral.GetRptParameter("Sales And Stock Statement Parameters");
            if (dsRptDefParameter.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dsRptDefParameter.Tables[0].Rows)
                {
                    object value = row["ParameterValue"];
                    switch (row["ParameterName"].ToString())
                    {
                        case "DispReturns": DispReturns = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispExpiry": DispExpiry = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispRepl": DispRepl = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispSurplus": DispSurplus = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispShortage": DispShortage = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispStkTrn": DispStkTrn = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispNilTrnProd": DispNilTrnProd = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispPurchBillDetail": DispPurchBillDetail = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispVirtual": DispVirtual = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispRateWise": DispRateWise = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispProdConv": DispProdConv = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispFrQtySales": DispFrQtySales = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispFrQtySalesRet": DispFrQtySalesRet = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispFrQtyPurchase": DispFrQtyPurchase = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispFrQtyPurchaseRet": DispFrQtyPurchaseRet = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispFrQtyOpClStk": DispFrQtyOpClStk = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispFrValSales": DispFrValSales = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispFrValSalesRet": DispFrValSalesRet = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispFrValPurchase": DispFrValPurchase = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispFrValPurchaseRet": DispFrValPurchaseRet = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispFrValOpClStk": DispFrValOpClStk = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DeductReturns": DeductReturns = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "IncPendingChallan": IncPendingChallan = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "SalesValuationOn": SalesValuationOn = GeneralClass.SwilConvert.ToString(value); break;
                        case "PurchaseValuationOn": PurchaseValuationOn = GeneralClass.SwilConvert.ToString(value); break;
                        case "DispFrQtySalesRepl": DispFrQtySalesRepl = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "DispFrQtyPurchaseRepl": DispFrQtyPurchaseRepl = GeneralClass.SwilConvert.ToBoolean(value); break;
                        case "IncPendingReturn": IncPendingReturn = GeneralClass.SwilConvert.ToBoolean(value); break;
                    }
                }
                GetValuationRate();
            }
        }

        private void CoppyArrayList()
        {
            // A fresh six-slot array is made on each call; on tabs other than Home it stays all
            // null, so OrderingReport returns "".
            GroupOn = new string[6];
            if (rbnBase.SelectedTab.Name == "rtabHome")
            {
                // CopyTo throws if ProdCatList holds more than six items.
                ProdCatList.CopyTo(GroupOn);
            }
            OrderString = OrderingReport(GroupOn);
            // Appends NameToDisplay, so "Category" becomes "Category,NameToDisplay" and "" becomes
            // "NameToDisplay"; the column list gets it in front if it lacks it.
            if (!OrderString.Contains("NameToDisplay"))
            {
                OrderString = (OrderString == string.Empty ? "" : OrderString + ",") + "NameToDisplay";
                if (!ColumnString.Contains("NameToDisplay"))
                {
                    ColumnString = "NameToDisplay," + ColumnString;
                }
            }
        }

        private void SetReportHeader()
        {
            // A non-empty group text becomes a title prefix, so "Brand" gives "Brand Wise Sales
            // And Stock (…) ". ReportName is copied before HeaderText is appended, so it holds no
            // date range.
            rgbProduct = (BrironexRibbonGroup)rbnBase.SelectedTab.Groups["rgbProduct"];
            if (rgbProduct.Text != "")
            {
                this.Text = "";
                this.Text = rgbProduct.Text + " Wise Sales And Stock (" + cboReportType.SelectedItem.ToString() + ") ";
            }
            else
            {
                this.Text = "Sales And Stock (" + cboReportType.SelectedItem.ToString() + ") ";
            }
            ReportName = this.Text;
            this.Text = this.Text + HeaderText;
        }

        /// <summary>
        /// Returns "" when the first slot is null, even if later slots are set; otherwise non-null
        /// groups are joined in order and nulls are skipped, so {"Category", null, "Brand"} gives
        /// "Category,Brand".
        /// </summary>
        protected string OrderingReport(string[] GroupOn)
        {
            string orderString = "";
            if (GroupOn[0] != null)
            {
                foreach (string group in GroupOn)
                {
                    if (group != null)
                    {
                        orderString = (orderString == string.Empty ? "" : orderString + ",") + group;
                    }
                }
            }
            return orderString;
        }
    }
}
