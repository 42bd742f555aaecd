/*
 * Shows a copy of a transaction DataSet in the report grid and lets the user drill into it. The
 * constructors store the data and two flags before the Load handler runs. On Load, the first table
 * is bound and columns are hidden or formatted according to those flags. Each amount column that
 * exists is passed to GroupData, and the base class and column-property helpers are then applied.
 * Double-clicking a row opens the transaction it came from, and in product-wise mode a button in
 * the UniqueID cell loads that product's unique IDs from a web service into a unique-master form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using RetailGraph;

namespace Dravevo.Reports
{
    public partial class frmQryTrnDtl : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Web service proxy, used only by the UniqueID button handler to fetch the unique IDs for
        /// a product and lot.
        /// </summary>
        wsTrekkerWinServices.wsProductMaster objWsProduct = new wsTrekkerWinServices.wsProductMaster();
        /// <summary>
        /// Set only by the data-taking constructors and left false otherwise. When true, Load shows
        /// the product columns and turns on the UniqueID cell button.
        /// </summary>
        bool IsProd;
        /// <summary>
        /// Only the four-argument constructor sets this, so forms built any other way always take
        /// the non-financial paths in Load and OnDoubleClick.
        /// </summary>
        bool IsFinancial;

        public frmQryTrnDtl()
        {
            InitializeComponent();
        }

        public frmQryTrnDtl(DataSet dsTran, bool IsProdWise)
        {
            InitializeComponent();
            // DataSet.Copy duplicates both schema and rows, so binding the grid and any edits in
            // it never touch the caller's DataSet.
            this.dsReport = dsTran.Copy();
            IsProd = IsProdWise;
        }

        public frmQryTrnDtl(DataSet dsTran, bool IsProdWise, string FormName)
        {
            InitializeComponent();
            this.dsReport = dsTran.Copy();
            IsProd = IsProdWise;
            this.Text = FormName;
        }
        public frmQryTrnDtl(DataSet dsTran, bool IsProdWise, string FormName, bool IsFromFinancial)
        {
            InitializeComponent();
            this.dsReport = dsTran.Copy();
            IsProd = IsProdWise;
            // The title is assigned after InitializeComponent, so it replaces the designer text,
            // and Load later copies it into ReportName.
            IsFinancial = IsFromFinancial;
            this.Text = FormName;
        }

        private void frmCustomerQryTrnDtl_Load(object sender, EventArgs e)
        {
            //First Load then set Report Name
            ReportName = this.Text;
            // The handler is attached here rather than in the designer. It only fires for cells
            // that show a button, which in this form is UniqueID in product-wise mode.
            this.fdgRpt.CellButtonClick +=new C1.Win.C1FlexGrid.RowColEventHandler(fdgRpt_CellButtonClick);
            // Setup runs only when the first table has at least one row, and an empty or missing
            // table falls through to the message below.
            if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                this.rgbView.Visible = false;
                this.fdgRpt.SetDataBinding(dsReport, dsReport.Tables[0].TableName, false);
                if (fdgRpt.Cols.Contains("FKSeriesID"))
                {
                    fdgRpt.Cols["FKSeriesID"].Visible = false;
                }
                // Every financial-mode column is checked with Contains before use, because
                // financial result sets differ in shape. FromDate and ToDate are hidden but still
                // get the date format.
                if (IsFinancial == true)
                {
                    if (fdgRpt.Cols.Contains("FKPartyID"))
                    {
                        fdgRpt.Cols["FKPartyID"].Visible = false;
                    }
                    if (fdgRpt.Cols.Contains("FromDate"))
                    {
                        fdgRpt.Cols["FromDate"].Visible = false;
                        fdgRpt.Cols["FromDate"].Format = SystemClass.General.gblstrDateFormat;
                    }
                    if (fdgRpt.Cols.Contains("ToDate"))
                    {
                        fdgRpt.Cols["ToDate"].Visible = false;
                        fdgRpt.Cols["ToDate"].Format = SystemClass.General.gblstrDateFormat;
                    }
                    if (fdgRpt.Cols.Contains("FlagType"))
                    {
                        fdgRpt.Cols["FlagType"].Visible = false;
                    }
                    if (fdgRpt.Cols.Contains("ID"))
                    {
                        fdgRpt.Cols["ID"].Visible = false;
                    }
                    if (fdgRpt.Cols.Contains("EntryDate"))
                    {
                        fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                    }
                    if (fdgRpt.Cols.Contains("Date"))
                    {
                        fdgRpt.Cols["Date"].Format = SystemClass.General.gblstrDateFormat;
                    }
                }
                else
                {
                    // The non-financial path does not check for ID and SeriesID, so the bound
                    // table must contain both columns.
                    fdgRpt.Cols["ID"].Visible = false;
                    fdgRpt.Cols["SeriesID"].Visible = false;
                    if (fdgRpt.Cols.Contains("EntryDate"))
                    {
                        fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                    }
                    if (fdgRpt.Cols.Contains("Date"))
                    {
                        fdgRpt.Cols["Date"].Format = SystemClass.General.gblstrDateFormat;
                    }
                }
                
                if (IsProd == true)
                {
                    // Batch and Color visibility follows the global batch setting, and UniqueID
                    // follows the global unique-ID setting. Each of these columns must exist in
                    // product-wise data.
                    fdgRpt.Cols["Batch"].Visible = SystemClass.General.gblboolProdBatch;
                    fdgRpt.Cols["Color"].Visible = SystemClass.General.gblboolProdBatch;
                    fdgRpt.Cols["FKProdID"].Visible = false;
                    
                    fdgRpt.Cols["SrNo"].Visible  = false;
                    fdgRpt.Cols["IsUniqueIDApplied"].Visible = false;
                    fdgRpt.Cols["UniqueID"].Visible = SystemClass.General.gblboolProdUniqueID;
                    // Always keeps the button visible on every row, not only on the row being
                    // edited.
                    fdgRpt.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
                    fdgRpt.AllowEditing = true;
                    // A ComboList of "..." gives the cell an ellipsis button, and clicking it
                    // raises CellButtonClick instead of opening an editor.
                    fdgRpt.Cols["UniqueID"].ComboList = "...";
                    // Editing is enabled for the grid but then removed from every column except
                    // UniqueID, so the button is the only interaction. The loop starts at 1 to
                    // skip the fixed header column.
                    for (int i = 1; i < fdgRpt.Cols.Count; i++)
                    {
                        fdgRpt.Cols[i].AllowEditing = fdgRpt.Cols[i].Name == "UniqueID" ? true : false;
                    }
                }
                
                // Auto sizing runs before the amount blocks below, so their fixed width of 125
                // replaces the computed width for those columns.
                fdgRpt.AutoSizeCols();

                //Group on All Numeric type Column that Exists
                if (dsReport.Tables[0].Columns.Contains("Amount"))
                {
                    // Each amount block checks the DataTable, not the grid, and runs in the order
                    // written. For example, a table holding Amount and TaxAmt gets GroupData for
                    // Amount and then for TaxAmt. Each of those columns is 125 wide, and the
                    // "0.00" format shows 1234.5 as 1234.50.
                    GroupData(fdgRpt, "Amount");
                    fdgRpt.Cols["Amount"].Width = 125;
                    fdgRpt.Cols["Amount"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("ReceivedAmt"))
                {
                    GroupData(fdgRpt, "ReceivedAmt");
                    fdgRpt.Cols["ReceivedAmt"].Width = 125;
                    fdgRpt.Cols["ReceivedAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("CreditCardAmt"))
                {
                    GroupData(fdgRpt, "CreditCardAmt");
                    fdgRpt.Cols["CreditCardAmt"].Width = 125;
                    fdgRpt.Cols["CreditCardAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("ChequeAmt"))
                {
                    GroupData(fdgRpt, "ChequeAmt");
                    fdgRpt.Cols["ChequeAmt"].Width = 125;
                    fdgRpt.Cols["ChequeAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("CashAmt"))
                {
                    GroupData(fdgRpt, "CashAmt");
                    fdgRpt.Cols["CashAmt"].Width = 125;
                    fdgRpt.Cols["CashAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("RebateAmt"))
                {
                    GroupData(fdgRpt, "RebateAmt");
                    fdgRpt.Cols["RebateAmt"].Width = 125;
                    fdgRpt.Cols["RebateAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("InterestAmt"))
                {
                    GroupData(fdgRpt, "InterestAmt");
                    fdgRpt.Cols["InterestAmt"].Width = 125;
                    fdgRpt.Cols["InterestAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("GrossAmt"))
                {
                    GroupData(fdgRpt, "GrossAmt");
                    fdgRpt.Cols["GrossAmt"].Width = 125;
                    fdgRpt.Cols["GrossAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("CreditAmt"))
                {
                    GroupData(fdgRpt, "CreditAmt");
                    fdgRpt.Cols["CreditAmt"].Width = 125;
                    fdgRpt.Cols["CreditAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("ExciseAmt"))
                {
                    GroupData(fdgRpt, "ExciseAmt");
                    fdgRpt.Cols["ExciseAmt"].Width = 125;
                    fdgRpt.Cols["ExciseAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("OtherAdjAmt"))
                {
                    GroupData(fdgRpt, "OtherAdjAmt");
                    fdgRpt.Cols["OtherAdjAmt"].Width = 125;
                    fdgRpt.Cols["OtherAdjAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("CashDiscAmt"))
                {
                    GroupData(fdgRpt, "CashDiscAmt");
                    fdgRpt.Cols["CashDiscAmt"].Width = 125;
                    fdgRpt.Cols["CashDiscAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("TradeDiscAmt"))
                {
                    GroupData(fdgRpt, "TradeDiscAmt");
                    fdgRpt.Cols["TradeDiscAmt"].Width = 125;
                    fdgRpt.Cols["TradeDiscAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("SchemeDiscAmt"))
                {
                    GroupData(fdgRpt, "SchemeDiscAmt");
                    fdgRpt.Cols["SchemeDiscAmt"].Width = 125;
                    fdgRpt.Cols["SchemeDiscAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("TotalAmt"))
                {
                    GroupData(fdgRpt, "TotalAmt");
                    fdgRpt.Cols["TotalAmt"].Width = 125;
                    fdgRpt.Cols["TotalAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("TaxAmt"))
                {
                    GroupData(fdgRpt, "TaxAmt");
                    fdgRpt.Cols["TaxAmt"].Width = 125;
                    fdgRpt.Cols["TaxAmt"].Format = "0.00";
                }
                if (dsReport.Tables[0].Columns.Contains("AdjAmt"))
                {
                    GroupData(fdgRpt, "AdjAmt");
                    fdgRpt.Cols["AdjAmt"].Width = 125;
                    fdgRpt.Cols["AdjAmt"].Format = "0.00";
                }

                // The base class column setup runs after all local formatting, so anything it sets
                // can override the widths and formats above.
                base.ReportbaseSetColumn(this.fdgRpt);

                this.fdgRpt.Focus();
                //First Report Name,then call
                setGridColProperties(this.fdgRpt, ReportName);
                // Alignment is applied last, once the column properties have been set for the
                // report name.
                SetColumnsAlignment(this.fdgRpt);
            }
            else 
            {
                // Shown instead of binding, so the grid stays unbound when the first table is
                // missing or has no rows.
                SystemClass.GlobalError.Show("NoDataShow");
            }
        }

        void fdgRpt_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The grid's current column is used rather than the event arguments. The name is
            // upper-cased so the match ignores case.
            if (fdgRpt.Cols[fdgRpt.Col].Name.ToString().ToUpper() == "UNIQUEID")
            {
                // Rows whose IsUniqueIDApplied converts to false get the validation message
                // instead of the lookup.
                if (GeneralClass.SwilConvert.ToBoolean(fdgRpt.Rows[fdgRpt.Row]["IsUniqueIDApplied"]) == true)
                {
                    long ProdID = GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKProdID"].ToString());
                    string Lot = GeneralClass.SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["Lot"].ToString());
                    string BatchNo = fdgRpt.Rows[fdgRpt.Row]["Batch"].ToString();
                    string Color = fdgRpt.Rows[fdgRpt.Row]["Color"].ToString();
                    decimal MRP = GeneralClass.SwilConvert.ToDecimal(fdgRpt.Rows[fdgRpt.Row]["MRP"].ToString());
                    DataSet ds = null;
                    // The lookup is keyed only on product ID and lot.
                    ds = objWsProduct.wsGetAllUniqueID(ProdID, Lot);

                    Dravevo.Inventory.frmUniqueMaster oFrmUniqMaster = new Dravevo.Inventory.frmUniqueMaster();
                    // The fetched DataSet is passed by reference along with the row's transaction
                    // name, display name, ID and SrNo. These rely on the hidden columns, which
                    // stay readable after they are hidden.
                    oFrmUniqMaster.ReadForCustQry(SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["TranName"]),SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["NameToDisplay"]), ProdID, Lot, 0, ref ds, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]),SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["SrNo"]));
                }
                else
                {
                    SystemClass.GlobalError.Show("ProdUniqIDVal");
                }
            }
        }

        public override void OnDoubleClick()
        {
            // The base behaviour runs first, and the drill-down follows from the currently
            // selected row.
            base.OnDoubleClick();
            // Financial rows take their transaction name from the Transaction column and need an
            // ID column. Other rows use TranName, and neither path checks for ID or FKSeriesID.
            if (IsFinancial == true)
            {
                if (fdgRpt.Cols.Contains("ID"))
                {
                    if (fdgRpt.Rows[fdgRpt.Row]["Transaction"] != null)
                    {
                        string TranName = fdgRpt.Rows[fdgRpt.Row]["Transaction"].ToString();
                        long FKey_MasterID = SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]);
                        // Both paths pass the series and master ID of the row, along with 0 and
                        // false, to open the matching transaction form.
                        UIGeneral.OpenFormFromMainPage(TranName, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), FKey_MasterID, 0, false);
                    }
                }
            }
            else
            {
                // The form opens only when the TranName cell holds a value.
                if (fdgRpt.Rows[fdgRpt.Row]["TranName"] != null)
                {
                    string TranName = fdgRpt.Rows[fdgRpt.Row]["TranName"].ToString();
                    long FKey_MasterID = SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]);
                    UIGeneral.OpenFormFromMainPage(TranName, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), FKey_MasterID, 0, false);
                }
            }
            
        }
    }
}
