/*
 * Builds a sales-and-stock statement form on top of the frmReportGroups report base by overriding
 * its lifecycle hooks. RestoreParameterWindow reads stored parameter rows into the boolean option
 * fields, once at load and again each time the Parameters dialog closes. A view runs in three
 * steps. PreViewData sets the dates and report type, validates them and builds the header;
 * ViewData fills the grouping columns and sort order, then makes one web-service call that fills
 * dsReport; PostViewData hides, renames and sizes grid columns and regroups the rows.
 * Double-clicking a quantity or value cell opens a dialog listing the matching transactions for
 * that row's product. IsAnalysis switches off the grid steps, the extra ribbon group and the
 * keyboard shortcuts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using Dravevo.Reports;
using GeneralClass;
using ZenroLor;
using wsTrekkerWinServices;
using SystemClass;
namespace Dravevo.Reports
{
    public partial class frmSalesAndStockStm : frmReportGroups
    {
        private wsMessageService objMessage = new wsMessageService();
        /// <summary>
        /// Start of the range sent to the statement and drill-down queries. SetDuration fills it
        /// with only the date part of the From picker, so a time of day never reaches a query.
        /// </summary>
        private DateTime purchFrmDate = new DateTime();
        /// <summary>
        /// End of the same range, taken from the To picker in the same date-only way.
        /// </summary>
        private DateTime purchToDate = new DateTime();
        SwilMessageBox objMsgbox = new SwilMessageBox();

        #region ------------------- Variable Declaration ----------------------
        /// <summary>
        /// Up to six column names to group on, copied from ProdCatList in CoppyArrayList. Unused
        /// slots stay null, and the first null ends the list in GroupData. The array stays null
        /// until ViewData runs outside analysis mode.
        /// </summary>
        string[] GroupOn;
        /// <summary>
        /// Display and calculation options. RestoreParameterWindow sets each one whose parameter
        /// row exists; a flag with no stored row keeps its previous value, which is false at first.
        /// ViewData passes most of them to the report query, and SetVisibility uses the Disp flags
        /// to show or hide column families.
        /// </summary>
        bool DispReturns = false;
        bool DispRepl = false;
        bool DispSurplus = false;
        bool DispExpiry = false;
        bool DispShortage = false;
        bool DispStkTrn = false;
        bool DispNilTrnProd = false;
        bool DispPurchBillDetail = false;
        bool DispVirtual = false;
        bool DispRateWise = false;
        bool DispProdConv = false;
        bool DispFrQtySales = false;
        bool DispFrQtySalesRet = false;
        bool DispFrQtyPurchase = false;
        bool DispFrQtyPurchaseRet = false;
        bool DispFrQtyOpClStk = false;
        bool DispFrValSales = false;
        bool DispFrValSalesRet = false;
        bool DispFrValPurchase = false;
        bool DispFrValPurchaseRet = false;
        bool DispFrValOpClStk = false;
        bool DeductReturns = false;
        bool IncPendingChallan = false;
        bool DispFrQtySalesRepl = false;
        bool DispFrQtyPurchaseRepl = false;
        bool IncPendingReturn = false;
        /// <summary>
        /// Sort order sent to the report query. It holds the grouping columns from OrderingReport
        /// followed by NameToDisplay, or only NameToDisplay in analysis mode.
        /// </summary>
        string OrderString = "";
        /// <summary>
        /// True when the column string from SetColumnString contains ManufacturingCo. PreViewData
        /// sets it and ViewData sends it with the query.
        /// </summary>
        bool IsMfgRequired = false;
        #endregion
         
        #region ----------------- Object Instances ------------------------
        /// <summary>
        /// Ribbon button that opens the parameter dialog. It is created in CreateControls, so
        /// SetFormLoad, which sizes and enables it, must run after that.
        /// </summary>
        BrironexButtonHost btnParameters;
        #endregion

        #region ------------------- Constructors ---------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="frmSalesAndStockStm"/> class.
        /// </summary>
        public frmSalesAndStockStm()
        {
            // Report options keep their field defaults until SetFormLoad calls
            // RestoreParameterWindow.
            InitializeComponent();
            this.IsLblVisible = true;
            this.SummaryReport = true;
            this.DetailReport = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmSalesAndStockStm"/> class.
        /// </summary>
        public frmSalesAndStockStm(Object Tag)
        {
            InitializeComponent();
            // The caller's Tag replaces the one InitializeComponent assigned, so it has to be set
            // after that call.
            this.Tag = Tag;
            this.IsLblVisible = true;
            this.SummaryReport = true;
            this.DetailReport = true;
        }

        /// <summary>
        /// Same as the Tag constructor but also sets IsAnalysis. That flag turns off the grid
        /// formatting, the extra ribbon group, the keyboard shortcuts and the row grouping in this
        /// form.
        /// </summary>
        public frmSalesAndStockStm(Object Tag, bool IsAnalysis)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.IsLblVisible = true;
            this.SummaryReport = true;
            this.DetailReport = true;
            this.IsAnalysis = IsAnalysis;
        }
        #endregion ---------------------------------

        #region ------------------ Methods --------------------------------

        public override void CreateControls()
        {
            // Base setup runs before the ribbon changes below.
            base.CreateControls();
            // The button's click handler opens the parameter dialog and then reloads the stored
            // options.
            btnParameters = new BrironexButtonHost() { Text = "Parameters", BackColor = Color.Transparent };
            btnParameters.Click += new EventHandler(btnParameters_Click);
            if (this.IsAnalysis == false)
            {
                // Removing rgbView and adding it back after rgbProCategory places the
                // product-category group just before the view group, which ends up last on the
                // Home tab.
                this.rtabHome.Groups.Remove(this.rgbView);
                this.rtabHome.Groups.Add(this.rgbProCategory);
                this.rtabHome.Groups.Add(this.rgbView);

                // The category shortcuts are wired only outside analysis mode.
                this.KeyDown += new KeyEventHandler(frmSalesAndStockStm_KeyDown);
            }
            // The Parameters button is added to the button group in both modes.
            rgbButtons.Items.Add(btnParameters);
        }

        public override void SetFormLoad()
        {

            // Both pickers start at today, so the default range covers a single day.
            this.dtpFromDate.Value = DateTime.Today;
            this.dtpToDate.Value = DateTime.Today;
            this.rgbDateRange.Visible = true;
            this.rgbDateRange.Text = "Duration";
            this.rgbButtons.Visible = true;
            this.rgbQuery.Visible = true;
            this.cboReportType.Visible = true;
            this.btnParameters.Width = 90;
            this.btnProduct.Width = 90;
            this.btnProduct.Visible = true;
            this.btnManufacturer.Visible = true;
            this.btnParameters.Enabled = true;

            // RptName keeps the title as it was before SetReportHeader rewrites Text. PostViewData
            // compares it to detect the closing-stock variant.
            this.RptName = this.Text;
            // The closing-stock variant leaves the combo as it is. Otherwise the combo follows
            // ReportType: 'D' selects D and any other value selects S.
            if (this.Text != "Closing Stock As On Date")
            {
                if (this.ReportType == 'D')
                {
                    cboReportType.SelectedValue = "D";
                }
                else
                {
                    cboReportType.SelectedValue = "S";
                }
            }
            if (this.IsAnalysis == false)
            {
                fdgRpt.Visible = true;
            }
            // Loads the stored options now so the first view already uses them.
            RestoreParameterWindow();

            // Fixes the tab order of the ribbon controls after the base layout.
            this.cboReportType.TabIndex = 2;
            this.btnProduct.TabIndex = 4;
            this.btnManufacturer.TabIndex = 5;
            this.btnParameters.TabIndex = 6;
            // Word wrap and single-column sorting apply only when the grid is shown, that is,
            // outside analysis mode.
            if (this.IsAnalysis == false)
            {
                fdgRpt.Styles.Normal.WordWrap = true;
                fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
            }
        }

        public override void SetForm()
        {
            GetReportType();
        }

        /// <summary>
        /// Picks a drill-down from the name of the grid column under the cursor. Each pair of names
        /// is distinct, so at most one branch runs. Product-conversion cells split by direction:
        /// the Out columns go straight to the out-stock dialog, and the In columns go through
        /// OpenForm to the in-stock dialog. Both filter on the Product Conversion transaction.
        /// </summary>
        public override void OnDoubleClick()
        {
            if (fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "PurchaseQty" || fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "PurchaseValue")
            {
                OpenForm("Purchase Invoice List");
            }
            if (fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "ProdConvOutQty" || fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "ProdConvOutValue")
            {
                openFormForOutStockDetail("Product Conversion");
            }
            if (fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "ProdConvInQty" || fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "ProdConvInValue")
            {
                OpenForm("Product Conversion");
            }
            if (fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "SalesReturnQty" || fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "SalesReturnValue")
            {
                OpenForm("Sales Return");
            }
            if (fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "PurchaseReplQty" || fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "PurchaseReplValue")
            {
                OpenForm("Purchase Replacement");
            }
            if (fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "SalesQty" || fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "SalesValue")
            {
                OpenForm("Sales Invoice");
            }
            if (fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "PurchaseReturnQty" || fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "PurchaseRtnValue")
            {
                OpenForm("Purchase Return");
            }
            if (fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "SalesReplQty" || fdgRpt.Cols[fdgRpt.Col].Name.ToString() == "SalesReplValue")
            {
                OpenForm("Sales Replacement");
            }
        }

        public override void PreViewData()
        {
            base.PreViewData();
            // The header text is built from the pickers before validation. SetReportHeader below
            // then appends it to the window title.
            this.HeaderText = this.SetReportHeader(dtpFromDate, dtpToDate);
            // Dates are stored even when the range is invalid. ViewData uses them only when
            // IsValidDate is true.
            SetDuration(this.dtpFromDate, this.dtpToDate);
            // A combo value of L gives ReportType 'D', and every other value gives 'S'.
            if (this.cboReportType.SelectedValue.ToString() == "L")
            {
                ReportType = 'D';
            }
            else
            {
                ReportType = 'S';
            }
            // A From date later than the To date makes ValidData show an error. IsValidDate then
            // becomes false and ViewData skips the query.
            if (ValidData())
            {
                SetReportHeader();
                IsValidDate = true;

                string FilterString;
                FilterString = SetColumnString();
                // This is a substring test, so any column name that contains ManufacturingCo sets
                // the flag.
                if (FilterString.Contains("ManufacturingCo"))
                {
                    IsMfgRequired = true;
                }
                else
                {
                    IsMfgRequired = false;
                }
            }
            else
            {
                IsValidDate = false;
            }
        }

        public override void ViewData()
        {
            // Outside analysis mode, GroupOn and OrderString are refreshed from the selected
            // categories before the query that uses OrderString.
            if (!IsAnalysis)
            {
                CoppyArrayList();
            }
            else
            {
                // Analysis mode does no grouping and sorts by name only.
                this.OrderString = "NameToDisplay";
            }

            if (IsValidDate == true)
            {
                // One web-service call returns the whole report into dsReport. The sixth argument
                // is true only when the combo value is S, and the two valuation flags come from
                // GetValuationRate. When IsValidDate is false the call is skipped and dsReport
                // keeps what it held before.
                this.dsReport = this.objRpt.wsSalesAndStkStatementRpt(purchFrmDate, purchToDate, strFilterProduct, strFilterLocation, DispRateWise, this.cboReportType.SelectedValue.ToString() == "S", IncPendingChallan, this.SalesValuationOnFlag, this.PurchaseValuationOnFlag, DeductReturns, DispFrQtyPurchase, DispFrQtySales, DispFrQtyPurchaseRet, DispFrQtySalesRet, DispFrQtyOpClStk, DispFrValPurchase, DispFrValSales, DispFrValPurchaseRet, DispFrValSalesRet, DispFrValOpClStk, DispRepl, DispReturns, DispSurplus, DispShortage, DispStkTrn, DispProdConv, DispNilTrnProd, DispPurchBillDetail, strFilterManufacturer, DispFrQtySalesRepl, DispFrQtyPurchaseRepl, IncPendingReturn, DispExpiry,OrderString,IsMfgRequired);
            }

        }

        public override void PostViewData()
        {
            base.PostViewData();
            if (IsAnalysis == false)
            {
                // These lookups are by column name and expect each named column to exist in the
                // result. ProdConv1 is the only column checked before it is used here.
                this.fdgRpt.Cols["Shelf No."].Visible = false;
                this.fdgRpt.Cols["FKProdID"].Visible = false;
                if (this.fdgRpt.Cols.Contains("ProdConv1"))
                {
                    this.fdgRpt.Cols["ProdConv1"].Visible = false;
                }
                this.fdgRpt.Cols["Category"].Visible = false;
                this.fdgRpt.Cols["MarketingCo"].Visible = false;
                this.fdgRpt.Cols["Product"].Visible = false;
                this.fdgRpt.Cols["Brand"].Visible = false;
                this.fdgRpt.Cols["Strength"].Visible = false;
                this.fdgRpt.Cols["Unit1"].Visible = false;
                this.fdgRpt.Cols["Unit2"].Visible = false;
                // Only captions change here; names stay the same, so later lookups by name still
                // work. The closing-stock loop below tests captions, so it sees these new
                // captions.
                this.fdgRpt.Cols["ClStock"].Caption = "Cur.Stock";
                this.fdgRpt.Cols["ClRate"].Caption = "Cur.Stock Rate";
                this.fdgRpt.Cols["ClValue"].Caption = "Cur.Stock Value";
                this.fdgRpt.Cols["Closing Stock"].Caption = "Cl.Stock As On";
                this.fdgRpt.Cols["Closing Stock(Unit2)"].Caption = "Cl.Stock As On(Unit2)";
                this.fdgRpt.Cols["Closing Stock(Unit1)"].Caption = "Cl.Stock As On(Unit1)";
                this.fdgRpt.Cols["ClStock(Unit1)"].Caption = "Cur.Stock(Unit1)";
                this.fdgRpt.Cols["ClStock(Unit2)"].Caption = "Cur.Stock(Unit2)";

                this.fdgRpt.Cols["ProdAlias"].Visible = false;

                //Freezing Column
                this.fdgRpt.Cols.Frozen = this.fdgRpt.Cols["NameToDisplay"].SafeIndex;

                // In lot mode with rate-wise output, the auto-sized block runs from NameToDisplay
                // to ProdConv1; otherwise it ends at Strength. Every column after the block gets a
                // fixed width of 70. For example, if Strength sits at index 10 in a 40-column
                // grid, columns 11 to 39 become 70 wide.
                if (this.cboReportType.SelectedValue.ToString() == "L" && DispRateWise == true)
                {
                    // The third argument of AutoSizeCols is extra space, so these columns fit
                    // their content with no padding.
                    this.fdgRpt.AutoSizeCols(fdgRpt.Cols["NameToDisplay"].SafeIndex, fdgRpt.Cols["ProdConv1"].SafeIndex, 0);
                    for (int k = this.fdgRpt.Cols["ProdConv1"].SafeIndex + 1; k < this.fdgRpt.Cols.Count; k++)
                    {
                        this.fdgRpt.Cols[k].Width = 70;
                    }
                }
                else
                {
                    this.fdgRpt.AutoSizeCols(fdgRpt.Cols["NameToDisplay"].SafeIndex, fdgRpt.Cols["Strength"].SafeIndex, 0);
                    for (int k = this.fdgRpt.Cols["Strength"].SafeIndex + 1; k < this.fdgRpt.Cols.Count; k++)
                    {
                        this.fdgRpt.Cols[k].Width = 70;
                    }
                }
                // Rate-wise output allows merging only on columns marked for it. NameToDisplay is
                // marked, so neighbouring rows with the same name show as one merged cell.
                if (DispRateWise == true)
                {
                    fdgRpt.AllowMerging = AllowMergingEnum.RestrictCols;
                    this.fdgRpt.Cols["NameToDisplay"].AllowMerging = true;
                }

                // Grouping and the per-mode column hiding run only when the query returned rows.
                // An empty result keeps only the formatting done above.
                if (this.dsReport.Tables[0].Rows.Count > 0)
                {
                    // The header text is rebuilt here because GroupData calls SetReportHeader,
                    // which appends it to the title.
                    this.HeaderText = this.SetReportHeader(dtpFromDate, dtpToDate);
                    this.GroupData();

                    // In lot mode the Unit1 and Unit2 breakdowns, several rate columns and the
                    // Other Receipts and Other Issues columns are hidden. SetVisibility later
                    // shows some of them again according to the option flags.
                    if (this.cboReportType.SelectedValue.ToString() == "L")
                    {
                        this.fdgRpt.Cols["PurchaseQty(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["ProdConvOutQty(Unit1)"].Visible = false;

                        this.fdgRpt.Cols["SalesReturnQty(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["PurchaseReplQty(Unit1)"].Visible = false;

                        this.fdgRpt.Cols["In Stock(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["SalesQty(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["PurchaseReturnQty(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["SalesReplQty(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["PurchaseQty(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["ProdConvInQty(Unit1)"].Visible = false;

                        this.fdgRpt.Cols["Out Stock(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["Closing Stock(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["ClStock(Unit1)"].Visible = false;

                        this.fdgRpt.Cols["PurchaseQty(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["ProdConvOutQty(Unit2)"].Visible = false;

                        this.fdgRpt.Cols["SalesReturnQty(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["PurchaseReplQty(Unit2)"].Visible = false;

                        this.fdgRpt.Cols["In Stock(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["SalesQty(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["PurchaseReturnQty(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["SalesReplQty(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["PurchaseQty(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["ProdConvInQty(Unit2)"].Visible = false;

                        this.fdgRpt.Cols["Out Stock(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["Closing Stock(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["ClStock(Unit2)"].Visible = false;

                        this.fdgRpt.Cols["OpStock(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["OpStock(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["ShortageStock(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["ShortageStock(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["SurplusStock(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["SurplusStock(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["IssueLocationTransfer(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["IssueLocationTransfer(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["RecievedLocationTransfer(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["RecievedLocationTransfer(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["ProdConvOutRate"].Visible = false;
                        this.fdgRpt.Cols["SurplusStockRate"].Visible = false;
                        this.fdgRpt.Cols["PurchaseReplRate"].Visible = false;
                        this.fdgRpt.Cols["RecievedLocationTransferRate"].Visible = false;
                        this.fdgRpt.Cols["Other Receipts"].Visible = false;
                        this.fdgRpt.Cols["Other Receipts(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["Other Receipts(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["Other Receipts Rate"].Visible = false;
                        this.fdgRpt.Cols["Other Receipts Value"].Visible = false;
                        this.fdgRpt.Cols["Other Issues"].Visible = false;
                        this.fdgRpt.Cols["Other Issues(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["Other Issues(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["Other Issues Rate"].Visible = false;

                        // The free-quantity columns for replacements and other movements stay
                        // visible only with rate-wise output.
                        if (DispRateWise == false)
                        {
                            this.fdgRpt.Cols["PurchaseReplFreeQty"].Visible = false;
                            this.fdgRpt.Cols["PurchaseReplFreeQty(Unit1)"].Visible = false;
                            this.fdgRpt.Cols["PurchaseReplFreeQty(Unit2)"].Visible = false;
                            this.fdgRpt.Cols["Other Free Receipts"].Visible = false;
                            this.fdgRpt.Cols["Other Free Receipts(Unit1)"].Visible = false;
                            this.fdgRpt.Cols["Other Free Receipts(Unit2)"].Visible = false;
                            this.fdgRpt.Cols["SalesReplfreeQty"].Visible = false;
                            this.fdgRpt.Cols["SalesReplfreeQty(Unit1)"].Visible = false;
                            this.fdgRpt.Cols["SalesReplfreeQty(Unit2)"].Visible = false;
                            this.fdgRpt.Cols["Other free Issues"].Visible = false;
                            this.fdgRpt.Cols["Other free Issues(Unit1)"].Visible = false;
                            this.fdgRpt.Cols["Other free Issues(Unit2)"].Visible = false;
                        }
                    }
                    else
                    {
                        // Summary mode hides only the unit breakdowns of the opening, in, out and
                        // closing stock, the current-stock unit columns and ProdProdConv.
                        this.fdgRpt.Cols["OpStock(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["In Stock(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["Out Stock(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["Closing Stock(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["OpStock(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["In Stock(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["Out Stock(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["Closing Stock(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["ClStock(Unit1)"].Visible = false;
                        this.fdgRpt.Cols["ClStock(Unit2)"].Visible = false;
                        this.fdgRpt.Cols["ProdProdConv"].Visible = false;
                    }
                    // Batch and Color follow the global product settings, and only when the result
                    // has those columns.
                    if (dsReport.Tables[0].Columns.Contains("Batch"))
                    {
                        this.fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
                    }
                    if (dsReport.Tables[0].Columns.Contains("Color"))
                    {
                        this.fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdColor;
                    }
                    if (dsReport.Tables[0].Columns.Contains("ProdMRP"))
                    {
                        this.fdgRpt.Cols["ProdMRP"].Caption = "MRP";
                    }
                    // The closing-stock variant keeps only three columns, matched by caption
                    // rather than by name. The loop starts at 1, so column 0 is left unchanged.
                    if (this.RptName == "Closing Stock As On Date")
                    {
                        for (int i = 1; i < this.fdgRpt.Cols.Count; i++)
                        {
                            if (fdgRpt.Cols[i].Caption == "NameToDisplay" || fdgRpt.Cols[i].Caption == "ClStock" || fdgRpt.Cols[i].Caption == "ClValue")
                            {
                                this.fdgRpt.Cols[i].Visible = true;
                            }
                            else
                            {
                                this.fdgRpt.Cols[i].Visible = false;
                            }

                        }
                    }
                }
                // This runs after the lot-mode hiding above, so the option flag decides for any
                // column both touch, such as SalesReturnQty(Unit1). It runs even when the result
                // is empty.
                if (this.cboReportType.SelectedValue.ToString() == "L")
                {
                    SetVisibility();
                }
            }
        }

        /// <summary>
        /// Moves the grouping columns to the left of the grid, then calls the base GroupData
        /// overload with the columns to total: Summary in S mode and the longer LotSummary
        /// otherwise. CoppyArrayList must already have created GroupOn, because its first slot is
        /// read directly.
        /// </summary>
        private void GroupData()
        {
            int j = 0;
            // Twenty totalled columns: opening, in, out, closing and current stock, each as
            // quantity, Unit1, Unit2 and value.
            string[] Summary = {"OpStock", "OpStock(Unit1)", "OpStock(Unit2)", "OPValue",
                                           "In Stock","In Stock(Unit1)","In Stock(Unit2)", "In Stock Value",
                                           "Out Stock","Out Stock(Unit1)","Out Stock(Unit2)","Out Stock Value",
                                           "Closing Stock","Closing Stock(Unit1)","Closing Stock(Unit2)","Cl.Value",
                                           "ClStock","ClStock(Unit1)","ClStock(Unit2)","ClValue"};

            // Lot mode totals the same twenty plus every movement column. Each movement comes as
            // quantity, Unit1, Unit2 and value, followed by free quantities where the movement has
            // them.
            string[] LotSummary = {"OpStock", "OpStock(Unit1)", "OpStock(Unit2)", "OPValue",
                                           "In Stock","In Stock(Unit1)","In Stock(Unit2)", "In Stock Value",
                                           "Out Stock","Out Stock(Unit1)","Out Stock(Unit2)","Out Stock Value",
                                           "Closing Stock","Closing Stock(Unit1)","Closing Stock(Unit2)","Cl.Value",
                                           "ClStock","ClStock(Unit1)","ClStock(Unit2)","ClValue",
            "ProdConvInQty","ProdConvInQty(Unit1)","ProdConvInQty(Unit2)","ProdConvInValue",
                                           "ProdConvOutQty","ProdConvOutQty(Unit1)","ProdConvOutQty(Unit2)","ProdConvOutValue",
                                           "SalesQty","SalesQty(Unit1)","SalesQty(Unit2)", "SalesValue","SalesFreeQty","SalesFreeQty(Unit1)","SalesFreeQty(Unit2)",
                                           "SalesReturnQty","SalesReturnQty(Unit1)","SalesReturnQty(Unit2)","SalesReturnValue","SalesReturnFreeQty","SalesReturnFreeQty(Unit1)","SalesReturnFreeQty(Unit2)",
                                           "SalesReturnQtyExp","SalesReturnQtyExp(Unit1)","SalesReturnQtyExp(Unit2)","SalesReturnValueExp","SalesReturnFreeQtyExp","SalesReturnFreeQtyExp(Unit1)","SalesReturnFreeQtyExp(Unit2)",
                                           "SalesReplQty","SalesReplQty(Unit1)","SalesReplQty(Unit2)","SalesReplValue",
                                           "PurchaseQty","PurchaseQty(Unit1)","PurchaseQty(Unit2)", "PurchaseValue","PurchaseFreeQty","PurchaseFreeQty(Unit1)","PurchaseFreeQty(Unit2)",
                                           "PurchaseReturnQty","PurchaseReturnQty(Unit1)","PurchaseReturnQty(Unit2)","PurchaseRtnValue","PurchaseReturnFreeQty","PurchaseReturnFreeQty(Unit1)","PurchaseReturnFreeQty(Unit2)",
                                           "PurchaseReturnQtyExp","PurchaseReturnQtyExp(Unit1)","PurchaseReturnQtyExp(Unit2)","PurchaseRtnValueExp","PurchaseReturnFreeQtyExp","PurchaseReturnFreeQtyExp(Unit1)","PurchaseReturnFreeQtyExp(Unit2)",
                                           "PurchaseReplQty","PurchaseReplQty(Unit1)","PurchaseReplQty(Unit2)","PurchaseReplValue",
                                           "SurplusStock","SurplusStock(Unit1)","SurplusStock(Unit2)","SurplusStockValue",
                                           "RecievedLocationTransfer","RecievedLocationTransfer(Unit1)","RecievedLocationTransfer(Unit2)","RecievedLocationTransferValue",
                                           "IssueLocationTransfer","IssueLocationTransfer(Unit1)","IssueLocationTransfer(Unit2)","IssueLocationTransferValue",
                                           "Other Receipts","Other Receipts(Unit1)","Other Receipts(Unit2)","Other Receipts Value",
                                           "ShortageStock","ShortageStock(Unit1)","ShortageStock(Unit2)","ShortageStockValue",
                                           "Other Issues","Other Issues(Unit1)","Other Issues(Unit2)","Other Issues Value",
                                           "SampleOut","SampleOut(Unit1)","SampleOut(Unit2)","SampleOutValue",
                                           "SampleIn","SampleIn(Unit1)","SampleIn(Unit2)","SampleInValue",
                                           "TransferOut","TransferOut(Unit1)","TransferOut(Unit2)","TransferOutValue",
                                           "TransferIn","TransferIn(Unit1)","TransferIn(Unit2)","TransferInValue",
                                           "JWIssuedQty","JWIssuedQty(Unit1)","JWIssuedQty(Unit2)","JWIssuedQtyValue",
                                           "JWReceivedQty","JWReceivedQty(Unit1)","JWReceivedQty(Unit2)","JWReceivedQtyValue"};
            // Refreshes the title before the grid is regrouped.
            SetReportHeader();
            // An empty first slot means no category was chosen. The rows are then totalled without
            // any group columns.
            if (GroupOn[0] != null)
            {
                foreach (string s in GroupOn)
                {
                    if (s == null)
                    {
                        break;
                    }
                    // Each grouping column moves to position 1, 2 and so on, in list order. For
                    // GroupOn {Category, Brand, null, ...}, Category goes to column 1, Brand goes
                    // to column 2, and the null stops the loop.
                    fdgRpt.Cols[s].Move(j + 1);
                    j++;
                }
                if (this.cboReportType.SelectedValue.ToString() == "S")
                {
                    GroupData(fdgRpt, GroupOn, "NameToDisplay", Summary, Summary, true);
                }
                else
                {
                    GroupData(fdgRpt, GroupOn, "NameToDisplay", LotSummary, LotSummary, true);
                }
            }
            else
            {
                // Only this branch catches errors. A failure is shown as a message, and freezing
                // below still runs.
                try
                {
                    if (this.cboReportType.SelectedValue.ToString() == "S")
                    {
                        GroupData(fdgRpt, Summary);
                    }
                    else
                    {
                        GroupData(fdgRpt, LotSummary);
                    }
                }
                catch (Exception ex)
                {
                    GlobalError.Show(ex.Message, "");
                }
            }
            // Freezing is reapplied because the column moves above can change the index of
            // NameToDisplay.
            this.fdgRpt.Cols.Frozen = this.fdgRpt.Cols["NameToDisplay"].SafeIndex;
        }

        public override void PostView()
        {
            base.PostView();
            if (IsAnalysis == false)
            {
                // Focus goes to the grid only when the grid is shown.
                this.fdgRpt.Focus();
            }
        }
        public override bool RemoveRow()
        {
            // After the base removes a row, the grouping and totals are rebuilt to match the
            // remaining rows. Nothing is regrouped when removal reports false.
            bool Result = base.RemoveRow();
            if (Result == true)
            {
                GroupData();
            }
            return Result;
        }

        #region Methods
        /// <summary>
        /// Converts each picker value through its string form and keeps only the date part. For
        /// example, a value with a time of 14:30 becomes midnight of the same day.
        /// </summary>
        private void SetDuration(RibbonDatePicker dtpItemFromDate, RibbonDatePicker dtpItemToDate)
        {
            this.purchFrmDate = SwilConvert.ToDateTime(dtpItemFromDate.Value.ToString()).Date;
            this.purchToDate = SwilConvert.ToDateTime(dtpItemToDate.Value.ToString()).Date;
        }

        /// <summary>
        /// Maps a drill-down label to a transaction name and a direction. Purchase invoice, product
        /// conversion, sales return and purchase replacement go to the in-stock dialog; sales
        /// invoice, purchase return, purchase debit note and sales replacement go to the out-stock
        /// dialog. The label Purchase Invoice List filters on Purchase Invoice, Sales Replacement
        /// filters on Distribution Replacement, and an unknown label does nothing.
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
        /// Opens a modal list of one product's incoming transactions of one type, within the chosen
        /// dates and the current location filter.
        /// </summary>
        private void openFormForInStockDetail(string TransactionName)
        {
            string lotStr = "";
            DataSet ds = new DataSet();
            DataSet dsProd = new DataSet();
            // Dates are read again from the pickers, because they may have changed since the last
            // view.
            SetDuration(this.dtpFromDate, this.dtpToDate);
            DataRowView myRow;
            DataRow CurrentRow;
            // The grid row must be bound to a DataRowView whose row holds FKProdID. The product
            // comes from the row under the cursor.
            myRow = (DataRowView)fdgRpt.Rows[this.fdgRpt.Row].DataSource;
            CurrentRow = myRow.Row;
            dsProd = this.objRpt.wsProdQry(GeneralClass.SwilConvert.ToInt64(CurrentRow["FKProdID"]), this.purchFrmDate, this.purchToDate, this.strFilterLocation, 0);
            // Joins the LotStr values into a comma list, removing a comma only when it is the
            // first character. For rows A and B the value goes from ',A' to 'A', then to 'A,B'. A
            // leading empty value gives ',', which becomes empty again.
            for (int i = 0; i < dsProd.Tables[0].Rows.Count; i++)
            {
                lotStr = lotStr + "," + dsProd.Tables[0].Rows[i]["LotStr"];
                if (lotStr != "")
                {
                    if (lotStr.Substring(0, 1).ToString() == ",")
                    {
                        lotStr = lotStr.Substring(1, lotStr.Length - 1);
                    }
                }
            }
            // When there are no lots, no second query runs and no dialog opens.
            if (lotStr != "")
            {
                ds = objRpt.wsProdQryInStock(GeneralClass.SwilConvert.ToInt64(CurrentRow["FKProdID"]), lotStr, this.purchFrmDate, this.purchToDate, strFilterLocation);

                // Select filters on the Transaction column. The names passed in contain no quote
                // character, and the filter string depends on that.
                DataRow[] rows = ds.Tables[0].Select("Transaction='" + TransactionName + "'");
                // Clone copies the table layout without rows. Each matching row's values are then
                // copied into a new row of that copy, so the dialog receives only this transaction
                // type.
                DataSet dsDet = ds.Clone();

                for (int i = 0; i < rows.Length; i++)
                {
                    DataRow dr = dsDet.Tables[0].NewRow();
                    dr.ItemArray = rows[i].ItemArray;
                    dsDet.Tables[0].Rows.Add(dr);
                }

                // Only Purchase Invoice passes 'R' as the third argument; every other type passes
                // a space.
                FrmProdQryInOutDtl frmInStockDtl = new FrmProdQryInOutDtl(dsDet, "", TransactionName == "Purchase Invoice" ? 'R' : ' ');
                frmInStockDtl.Text = TransactionName + "Detail";
                frmInStockDtl.ShowDialog();
            }
        }
        /// <summary>
        /// Follows the same steps as openFormForInStockDetail, but queries outgoing stock through
        /// wsProdQryOutStock and passes a space as the third argument for every type.
        /// </summary>
        private void openFormForOutStockDetail(string TransactionName)
        {
            string lotStr = "";
            DataSet ds = new DataSet();
            DataSet dsProd = new DataSet();
            SetDuration(this.dtpFromDate, this.dtpToDate);
            DataRowView myRow;
            DataRow CurrentRow;
            myRow = (DataRowView)fdgRpt.Rows[this.fdgRpt.Row].DataSource;
            CurrentRow = myRow.Row;
            dsProd = objRpt.wsProdQry(GeneralClass.SwilConvert.ToInt64(CurrentRow["FKProdID"]), this.purchFrmDate, this.purchToDate, this.strFilterLocation, 0);
            for (int i = 0; i < dsProd.Tables[0].Rows.Count; i++)
            {
                lotStr = lotStr + "," + dsProd.Tables[0].Rows[i]["LotStr"];
                if (lotStr != "")
                {
                    if (lotStr.Substring(0, 1).ToString() == ",")
                    {
                        lotStr = lotStr.Substring(1, lotStr.Length - 1);
                    }
                }
            }
            if (lotStr != "")
            {
                ds = objRpt.wsProdQryOutStock(GeneralClass.SwilConvert.ToInt64(CurrentRow["FKProdID"]), lotStr, this.purchFrmDate, this.purchToDate, strFilterLocation);
                DataRow[] rows = ds.Tables[0].Select("Transaction='" + TransactionName + "'");
                DataSet dsDet = ds.Clone();

                for (int i = 0; i < rows.Length; i++)
                {
                    DataRow dr = dsDet.Tables[0].NewRow();
                    dr.ItemArray = rows[i].ItemArray;
                    dsDet.Tables[0].Rows.Add(dr);
                }
                FrmProdQryInOutDtl frmInStockDtl = new FrmProdQryInOutDtl(dsDet, "",' ');
                frmInStockDtl.Text = TransactionName + "Detail";
                frmInStockDtl.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the parameter dialog modally. Once it closes, the stored parameters are read back
        /// into the option fields. The grid itself changes only on the next view.
        /// </summary>
        private void btnParameters_Click(object sender, EventArgs e)
        {
            frmSalesandStkStmtParams obj = new frmSalesandStkStmtParams();
            obj.ShowDialog();
            RestoreParameterWindow();
        }

        /// <summary>
        /// With Ctrl and Alt held and Shift not held, and while a tab whose name contains Home is
        /// selected, a letter passes a group to ShortKeyPressChanged. C selects rtgbProdCategory, M
        /// rtgbMktg, B rtgbBrand, P rtgbProduct, S rtgbStrength and O rtgbProductGp1. Each match
        /// returns at once, and other keys are ignored.
        /// </summary>
        private void frmSalesAndStockStm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == false && e.Control == true && e.Alt == true && (e.KeyCode == Keys.C) && ((rbnBase.SelectedTab.Name.Contains("Home")) == true))
            {
                ShortKeyPressChanged(rtgbProdCategory);
                return;
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && (e.KeyCode == Keys.M) && ((rbnBase.SelectedTab.Name.Contains("Home")) == true))
            {
                ShortKeyPressChanged(rtgbMktg);
                return;
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && (e.KeyCode == Keys.B) && ((rbnBase.SelectedTab.Name.Contains("Home")) == true))
            {
                ShortKeyPressChanged(rtgbBrand);
                return;
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && (e.KeyCode == Keys.P) && ((rbnBase.SelectedTab.Name.Contains("Home")) == true))
            {
                ShortKeyPressChanged(rtgbProduct);
                return;
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && (e.KeyCode == Keys.S) && ((rbnBase.SelectedTab.Name.Contains("Home")) == true))
            {
                ShortKeyPressChanged(rtgbStrength);
                return;
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && (e.KeyCode == Keys.O) && ((rbnBase.SelectedTab.Name.Contains("Home")) == true))
            {
                ShortKeyPressChanged(rtgbProductGp1);
                return;
            }
        }

        /// <summary>
        /// Compares the dates by date part only. Equal dates pass; only a From date later than the
        /// To date fails, after showing the ValRange message.
        /// </summary>
        private bool ValidData()
        {
            DateTime FromDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
            if (FromDate.Date > GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date)
            {
                GlobalError.Show("ValRange", this.Text, MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns the two valuation texts into the single-letter flags sent with the query. For
        /// example, Billing Rate gives 'B' and M.R.P gives 'M'. A text that matches none of the six
        /// choices leaves the flag as it was.
        /// </summary>
        public void GetValuationRate()
        {
            if (this.SalesValuationOn == "Sale Rate")
            {
                this.SalesValuationOnFlag = 'S';
            }
            else if (this.SalesValuationOn == "Billing Rate")
            {
                this.SalesValuationOnFlag = 'B';
            }
            else if (this.SalesValuationOn == "M.R.P")
            {
                this.SalesValuationOnFlag = 'M';
            }
            else if (this.SalesValuationOn == "Purchase Rate")
            {
                this.SalesValuationOnFlag = 'P';
            }
            else if (this.SalesValuationOn == "Cost Rate")
            {
                this.SalesValuationOnFlag = 'C';
            }
            else if (this.SalesValuationOn == "Trade Rate")
            {
                this.SalesValuationOnFlag = 'T';
            }

            if (this.PurchaseValuationOn == "Sale Rate")
            {
                this.PurchaseValuationOnFlag = 'S';
            }
            else if (this.PurchaseValuationOn == "Billing Rate")
            {
                this.PurchaseValuationOnFlag = 'B';
            }
            else if (this.PurchaseValuationOn == "M.R.P")
            {
                this.PurchaseValuationOnFlag = 'M';
            }
            else if (this.PurchaseValuationOn == "Purchase Rate")
            {
                this.PurchaseValuationOnFlag = 'P';
            }
            else if (this.PurchaseValuationOn == "Cost Rate")
            {
                this.PurchaseValuationOnFlag = 'C';
            }
            else if (this.PurchaseValuationOn == "Trade Rate")
            {
                this.PurchaseValuationOnFlag = 'T';
            }
        }

        /// <summary>
        /// Shows or hides each column family from its flag: returns, expiry returns, replacements,
        /// surplus, shortage, location transfers, product conversion and the four free-quantity
        /// groups. It is called only in lot mode and expects every named column to exist.
        /// </summary>
        public void SetVisibility()
        {
            this.fdgRpt.Cols["SalesReturnQty"].Visible = DispReturns;
            this.fdgRpt.Cols["SalesReturnQty(Unit1)"].Visible = DispReturns;
            this.fdgRpt.Cols["SalesReturnQty(Unit2)"].Visible = DispReturns;
            this.fdgRpt.Cols["SalesReturnValue"].Visible = DispReturns;
            this.fdgRpt.Cols["PurchaseReturnQty"].Visible = DispReturns;
            this.fdgRpt.Cols["PurchaseReturnQty(Unit1)"].Visible = DispReturns;
            this.fdgRpt.Cols["PurchaseReturnQty(Unit2)"].Visible = DispReturns;
            this.fdgRpt.Cols["PurchaseRtnValue"].Visible = DispReturns;
            this.fdgRpt.Cols["SalesReturnQtyExp"].Visible = DispExpiry;
            this.fdgRpt.Cols["SalesReturnQtyExp(Unit1)"].Visible = DispExpiry;
            this.fdgRpt.Cols["SalesReturnQtyExp(Unit2)"].Visible = DispExpiry;
            this.fdgRpt.Cols["SalesReturnValueExp"].Visible = DispExpiry;
            this.fdgRpt.Cols["SalesReturnFreeQtyExp"].Visible = DispExpiry;
            this.fdgRpt.Cols["SalesReturnFreeQtyExp(Unit1)"].Visible = DispExpiry;
            this.fdgRpt.Cols["SalesReturnFreeQtyExp(Unit2)"].Visible = DispExpiry;
            this.fdgRpt.Cols["SalesReturnRateExp"].Visible = DispExpiry;
            this.fdgRpt.Cols["PurchaseReturnQtyExp"].Visible = DispExpiry;
            this.fdgRpt.Cols["PurchaseReturnQtyExp(Unit1)"].Visible = DispExpiry;
            this.fdgRpt.Cols["PurchaseReturnQtyExp(Unit2)"].Visible = DispExpiry;
            this.fdgRpt.Cols["PurchaseRtnValueExp"].Visible = DispExpiry;
            this.fdgRpt.Cols["PurchaseReturnFreeQtyExp"].Visible = DispExpiry;
            this.fdgRpt.Cols["PurchaseReturnFreeQtyExp(Unit1)"].Visible = DispExpiry;
            this.fdgRpt.Cols["PurchaseReturnFreeQtyExp(Unit2)"].Visible = DispExpiry;
            this.fdgRpt.Cols["PurchaseRtnRateExp"].Visible = DispExpiry;
            this.fdgRpt.Cols["SalesReplQty"].Visible = DispRepl;
            this.fdgRpt.Cols["SalesReplQty(Unit1)"].Visible = DispRepl;
            this.fdgRpt.Cols["SalesReplQty(Unit2)"].Visible = DispRepl;
            this.fdgRpt.Cols["SalesReplValue"].Visible = DispRepl;
            this.fdgRpt.Cols["PurchaseReplQty"].Visible = DispRepl;
            this.fdgRpt.Cols["PurchaseReplQty(Unit1)"].Visible = DispRepl;
            this.fdgRpt.Cols["PurchaseReplQty(Unit2)"].Visible = DispRepl;
            this.fdgRpt.Cols["PurchaseReplValue"].Visible = DispRepl;
            this.fdgRpt.Cols["SurplusStock"].Visible = DispSurplus;
            this.fdgRpt.Cols["SurplusStock(Unit1)"].Visible = DispSurplus;
            this.fdgRpt.Cols["SurplusStock(Unit2)"].Visible = DispSurplus;
            this.fdgRpt.Cols["SurplusStockValue"].Visible = DispSurplus;
            this.fdgRpt.Cols["ShortageStock"].Visible = DispShortage;
            this.fdgRpt.Cols["ShortageStock(Unit1)"].Visible = DispShortage;
            this.fdgRpt.Cols["ShortageStock(Unit2)"].Visible = DispShortage;
            this.fdgRpt.Cols["ShortageStockValue"].Visible = DispShortage;
            this.fdgRpt.Cols["RecievedLocationTransfer"].Visible = DispStkTrn;
            this.fdgRpt.Cols["RecievedLocationTransfer(Unit1)"].Visible = DispStkTrn;
            this.fdgRpt.Cols["RecievedLocationTransfer(Unit2)"].Visible = DispStkTrn;
            this.fdgRpt.Cols["RecievedLocationTransferValue"].Visible = DispStkTrn;
            this.fdgRpt.Cols["IssueLocationTransfer"].Visible = DispStkTrn;
            this.fdgRpt.Cols["IssueLocationTransfer(Unit1)"].Visible = DispStkTrn;
            this.fdgRpt.Cols["IssueLocationTransfer(Unit2)"].Visible = DispStkTrn;
            this.fdgRpt.Cols["IssueLocationTransferValue"].Visible = DispStkTrn;
            this.fdgRpt.Cols["ProdConvInQty"].Visible = DispProdConv;
            this.fdgRpt.Cols["ProdConvInQty(Unit1)"].Visible = DispProdConv;
            this.fdgRpt.Cols["ProdConvInQty(Unit2)"].Visible = DispProdConv;
            this.fdgRpt.Cols["ProdConvInValue"].Visible = DispProdConv;
            this.fdgRpt.Cols["ProdConvOutQty"].Visible = DispProdConv;
            this.fdgRpt.Cols["ProdConvOutQty(Unit1)"].Visible = DispProdConv;
            this.fdgRpt.Cols["ProdConvOutQty(Unit2)"].Visible = DispProdConv;
            this.fdgRpt.Cols["ProdConvOutValue"].Visible = DispProdConv;
            this.fdgRpt.Cols["SalesFreeQty"].Visible = DispFrQtySales;
            this.fdgRpt.Cols["SalesFreeQty(Unit1)"].Visible = DispFrQtySales;
            this.fdgRpt.Cols["SalesFreeQty(Unit2)"].Visible = DispFrQtySales;
            this.fdgRpt.Cols["PurchaseFreeQty"].Visible = DispFrQtyPurchase;
            this.fdgRpt.Cols["PurchaseFreeQty(Unit1)"].Visible = DispFrQtyPurchase;
            this.fdgRpt.Cols["PurchaseFreeQty(Unit2)"].Visible = DispFrQtyPurchase;
            this.fdgRpt.Cols["SalesReturnFreeQty"].Visible = DispFrQtySalesRet;
            this.fdgRpt.Cols["SalesReturnFreeQty(Unit1)"].Visible = DispFrQtySalesRet;
            this.fdgRpt.Cols["SalesReturnFreeQty(Unit2)"].Visible = DispFrQtySalesRet;
            this.fdgRpt.Cols["PurchaseReturnFreeQty"].Visible = DispFrQtyPurchaseRet;
            this.fdgRpt.Cols["PurchaseReturnFreeQty(Unit1)"].Visible = DispFrQtyPurchaseRet;
            this.fdgRpt.Cols["PurchaseReturnFreeQty(Unit2)"].Visible = DispFrQtyPurchaseRet;
        }

        /// <summary>
        /// Reads the rows stored under the Sales And Stock Statement Parameters name and copies
        /// each known ParameterName into its field. Unknown names are ignored, and names with no
        /// row keep their previous values. The valuation flags are recomputed only when at least
        /// one row exists.
        /// </summary>
        public void RestoreParameterWindow()
        {
            dsRptDefParameter = objwsGeneral.GetRptParameter("Sales And Stock Statement Parameters");
            if (dsRptDefParameter.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsRptDefParameter.Tables[0].Rows.Count; i++)
                {
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispReturns")
                    {
                        DispReturns = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispExpiry")
                    {
                        DispExpiry = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispRepl")
                    {
                        DispRepl = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispSurplus")
                    {
                        DispSurplus = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispShortage")
                    {
                        DispShortage = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispStkTrn")
                    {
                        DispStkTrn = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispNilTrnProd")
                    {
                        DispNilTrnProd = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispPurchBillDetail")
                    {
                        DispPurchBillDetail = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispVirtual")
                    {
                        DispVirtual = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispRateWise")
                    {
                        DispRateWise = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispProdConv")
                    {
                        DispProdConv = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispFrQtySales")
                    {
                        DispFrQtySales = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispFrQtySalesRet")
                    {
                        DispFrQtySalesRet = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispFrQtyPurchase")
                    {
                        DispFrQtyPurchase = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispFrQtyPurchaseRet")
                    {
                        DispFrQtyPurchaseRet = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispFrQtyOpClStk")
                    {
                        DispFrQtyOpClStk = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispFrValSales")
                    {
                        DispFrValSales = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispFrValSalesRet")
                    {
                        DispFrValSalesRet = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispFrValPurchase")
                    {
                        DispFrValPurchase = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispFrValPurchaseRet")
                    {
                        DispFrValPurchaseRet = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispFrValOpClStk")
                    {
                        DispFrValOpClStk = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DeductReturns")
                    {
                        DeductReturns = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "IncPendingChallan")
                    {
                        IncPendingChallan = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "SalesValuationOn")
                    {
                        // Both valuation settings are kept as text and become flags through
                        // GetValuationRate after the loop.
                        SalesValuationOn = SwilConvert.ToString(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "PurchaseValuationOn")
                    {
                        PurchaseValuationOn = SwilConvert.ToString(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispFrQtySalesRepl")
                    {
                        DispFrQtySalesRepl = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "DispFrQtyPurchaseRepl")
                    {
                        DispFrQtyPurchaseRepl = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "IncPendingReturn")
                    {
                        IncPendingReturn = SwilConvert.ToBoolean(dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"]);
                    }

                }
                GetValuationRate();
            }
        }
        #endregion

        /// <summary>
        /// Builds GroupOn and the sort string for the query. GroupOn is recreated with six empty
        /// slots on each call, and ProdCatList is copied in only while rtabHome is the selected
        /// tab. On any other tab no grouping is used.
        /// </summary>
        void CoppyArrayList()
        {
            GroupOn = new string[6];
            if (rbnBase.SelectedTab.Name == "rtabHome")
            {
                ProdCatList.CopyTo(GroupOn);
            }

            // NameToDisplay is appended unless the string already contains it. An empty result
            // gives NameToDisplay, and Category gives Category,NameToDisplay.
            OrderString = OrderingReport(GroupOn);
            if (OrderString.Contains("NameToDisplay") == false)
            {
                OrderString = OrderString == string.Empty ? "" : OrderString + ",";
                OrderString = OrderString + "NameToDisplay";
            }
        }

        /// <summary>
        /// Rebuilds the window title from the category group's text and the selected report type,
        /// stores it as ReportName, then appends HeaderText. With rgbProCategory text Brand and a
        /// selected item shown as Summary, the title becomes Brand Wise Sales And Stock
        /// Statement(Summary) followed by the header text. ReportName never includes the header
        /// text.
        /// </summary>
        private void SetReportHeader()
        {
            if (rgbProCategory.Text != "")
            {
                this.Text = "";
                this.Text = rgbProCategory.Text + " Wise Sales And Stock Statement(" + this.cboReportType.SelectedItem.ToString() + ")";
            }
            else
            {
                this.Text = "Sales And Stock Statement(" + this.cboReportType.SelectedItem.ToString() + ")";
            }
            this.ReportName = this.Text;
            this.Text = this.Text + this.HeaderText;
        }
        #endregion

    }
}
