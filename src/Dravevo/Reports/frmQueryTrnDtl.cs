/*
 * Lists the transactions behind one customer or vendor figure, either per transaction, per
 * product, or as financial detail. Constructors record the party, date range, caption and mode
 * flags; PreViewData turns the flags into ReportFlag1 and ReportFlag, and ViewData uses isVend and
 * ReportFlag1 to pick one of six service calls that fill dsReport. Double-clicking a row opens its
 * source document, and the UniqueID cell button lists the unique IDs of the row's product lot.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenroLor;
using GeneralClass;
using SystemClass;
using Dravevo;

using wsTrekkerWinServices;
using wsTrekkerWinServices.Reports;

using Dravevo.Utilities;


namespace Dravevo.Reports
{
    public partial class frmQueryTrnDtl : frmReportbaseNew
    {
        /// <summary>
        /// Used only to fetch unique IDs for the cell-button action; report data comes from
        /// objCustomerQueryDbl.
        /// </summary>
        wsProductMaster objWsProduct = new wsProductMaster();
        wsCustomerQueryDbl objCustomerQueryDbl = new wsCustomerQueryDbl();
        /// <summary>
        /// isVend selects the vendor service calls, and IsProd and IsFinancial choose the report
        /// mode in PreViewData. Each stays false unless a constructor sets it.
        /// </summary>
        bool IsProd, IsFinancial, isVend;
        string Tran, ProductID, FType, ReportFlag1, CustomerName;
        long CustomerID, VendorID;
        public DateTime FromDate, ToDate;

        #region " CONSTRUCTORS "

        public frmQueryTrnDtl()
        {
            InitializeComponent();
            IsAnalysisTab = false;
        }

        /// <summary>
        /// Customer per-transaction overload; it differs from the next one by taking a customer
        /// name string where that one takes an IsVendor bool.
        /// </summary>
        public frmQueryTrnDtl(string TranAlias, long CustID, DateTime FrmDate, DateTime ToDate, string CustName, string FormName)
        {
            InitializeComponent();

            objRpt = objCustomerQueryDbl = new wsCustomerQueryDbl();

            Tran = TranAlias;
            CustomerID = CustID;
            FromDate = FrmDate;
            this.ToDate = ToDate;
            CustomerName = CustName;
            this.Text = FormName;
            IsAnalysisTab = false;
        }

        /// <summary>
        /// Vendor overload: sets VendorID and isVend, leaving CustomerID zero.
        /// </summary>
        public frmQueryTrnDtl(string TranAlias, long VendID, DateTime FrmDate, DateTime ToDate, string FormName, bool IsVendor)
        {
            InitializeComponent();

            objRpt = objCustomerQueryDbl = new wsCustomerQueryDbl();

            Tran = TranAlias;
            VendorID = VendID;
            FromDate = FrmDate;
            this.ToDate = ToDate;
            isVend = IsVendor;
            this.Text = FormName;
            IsAnalysisTab = false;
        }

        public frmQueryTrnDtl(string TranAlias, long CustID, string ProdID, DateTime FrmDate, DateTime ToDate, string FormName, bool IsProdWise)
        {
            InitializeComponent();

            objRpt = objCustomerQueryDbl = new wsCustomerQueryDbl();

            Tran = TranAlias;
            CustomerID = CustID;
            FromDate = FrmDate;
            this.ToDate = ToDate;
            ProductID = ProdID;
            IsProd = IsProdWise;
            this.Text = FormName;
            IsAnalysisTab = false;
        }

        public frmQueryTrnDtl(string TranAlias, long VendID, string ProdID, DateTime FrmDate, DateTime ToDate, string FormName, bool IsProdWise, bool IsVendor)
        {
            InitializeComponent();

            objRpt = objCustomerQueryDbl = new wsCustomerQueryDbl();

            Tran = TranAlias;
            VendorID = VendID;
            FromDate = FrmDate;
            this.ToDate = ToDate;
            ProductID = ProdID;
            IsProd = IsProdWise;
            this.Text = FormName;
            isVend = IsVendor;
            IsAnalysisTab = false;
        }

        /// <summary>
        /// The financial overloads take a flag type instead of a transaction alias, so Tran stays
        /// null and ViewData routes by FType.
        /// </summary>
        public frmQueryTrnDtl(long CustID, bool IsProdWise, string FlagType, DateTime FrmDate, DateTime ToDate, string FormName, bool IsFromFinancial)
        {
            InitializeComponent();

            objRpt = objCustomerQueryDbl = new wsCustomerQueryDbl();

            IsProd = IsProdWise;
            FromDate = FrmDate;
            this.ToDate = ToDate;
            CustomerID = CustID;
            FType = FlagType;
            IsFinancial = IsFromFinancial;
            this.Text = FormName;
            IsAnalysisTab = false;
        }

        public frmQueryTrnDtl(long VendID, bool IsProdWise, string FlagType, DateTime FrmDate, DateTime ToDate, string FormName, bool IsFromFinancial, bool IsVendor)
        {
            InitializeComponent();

            objRpt = objCustomerQueryDbl = new wsCustomerQueryDbl();

            IsProd = IsProdWise;
            FromDate = FrmDate;
            this.ToDate = ToDate;
            VendorID = VendID;
            FType = FlagType;
            IsFinancial = IsFromFinancial;
            this.Text = FormName;
            isVend = IsVendor;
            IsAnalysisTab = false;
        }

        #endregion

        #region " OVERRIDES "

        public override void PreViewData()
        {
            // Trn when neither flag is set, Prd when only IsProd is set; once IsFinancial is true
            // IsProd is ignored, and FType "R" or "P" gives Fin1 while anything else gives Fin.
            if (IsProd == false && IsFinancial == false) ReportFlag1 = "Trn"; else if (IsProd == true && IsFinancial == false) ReportFlag1 = "Prd"; else if (FType == "R" || FType == "P") ReportFlag1 = "Fin1"; else ReportFlag1 = "Fin";
            // The bool prints as True or False, e.g. a vendor product-wise report gives
            // "True:RptType:Prd".
            ReportFlag = isVend + ":RptType:" + ReportFlag1 + "";
            base.PreViewData();
        }

        public override void ViewData()
        {
            // Fin and Fin1 both fall to the detail-wise call, which receives FType itself; only
            // the customer calls take the customer name.
            if (isVend == false)
            {
                if (ReportFlag1 == "Trn")
                    dsReport = objCustomerQueryDbl.wsGetCustomerQryTrnDtl(Tran, CustomerID, FromDate, ToDate, CustomerName);
                else if (ReportFlag1 == "Prd")
                    dsReport = objCustomerQueryDbl.wsGetCustomerProdQryTrnDtl(Tran, CustomerID, FromDate, ToDate, ProductID, CustomerName);
                else
                    dsReport = objCustomerQueryDbl.wsGetSaleCustomerDetailWise(CustomerID, FType, FromDate, ToDate);
            }
            else
            {
                if (ReportFlag1 == "Trn")
                    dsReport = objCustomerQueryDbl.wsGetVendorQryTrnDtl(Tran, VendorID, FromDate, ToDate);
                else if (ReportFlag1 == "Prd")
                    dsReport = objCustomerQueryDbl.wsGetVendorProdQryTrnDtl(Tran, VendorID, FromDate, ToDate, ProductID);
                else
                    dsReport = objCustomerQueryDbl.wsGetPurchaseVendorDetailWise(VendorID, FType, FromDate, ToDate);
            }
        }

        public override void CreateRibbonControls()
        {
           
        }

        public override void GetControlValues()
        {
        }


        public override void SetFormLoad()
        {
            // ReportName takes the caption the constructor set; the base view is set up before the
            // view selector is hidden and the cell-button handler is attached.
            base.SetFormLoad();
            IsAnalysisTab = false;
            ReportName = this.Text;
            base.SetViewData();
            rgbView.Visible = false;
            fdgRpt.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(fdgRpt_CellButtonClick);
        }

        #endregion

        private void fdgRpt_CellButtonClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Matches the column named UniqueID case-insensitively; a row without
            // IsUniqueIDApplied shows the ProdUniqIDVal message instead.
            if (fdgRpt.Cols[fdgRpt.Col].Name.ToString().ToUpper() == "UNIQUEID")
            {
                if (SwilConvert.ToBoolean(fdgRpt.Rows[fdgRpt.Row]["IsUniqueIDApplied"]) == true)
                {
                    Int64 ProdID = SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKProdID"].ToString());
                    string ProdLot = SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["Lot"].ToString());

                    string ProdBatch = fdgRpt.Rows[fdgRpt.Row]["Batch"].ToString();
                    string ProdColor = fdgRpt.Rows[fdgRpt.Row]["Color"].ToString();
                    decimal ProdMRP = SwilConvert.ToDecimal(fdgRpt.Rows[fdgRpt.Row]["MRP"].ToString());

                    // Fetches every unique ID for the row's product and lot, not just those of
                    // this line; the line is identified to the form by ID and SrNo, with a
                    // quantity of zero.
                    DataSet DSUniqe = objWsProduct.wsGetAllUniqueID(ProdID, ProdLot);

                    Dravevo.Inventory.frmUniqueMaster Unique = new Dravevo.Inventory.frmUniqueMaster();
                    Unique.ReadForCustQry(SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["TranName"]), SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["NameToDisplay"]), ProdID, ProdLot, 0, ref DSUniqe, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["SrNo"]), this);
                }
                else
                {
                    GlobalError.Show("ProdUniqIDVal");
                }
            }
        }

        public override void OnDoubleClick()
        {
            base.OnDoubleClick();

            // Financial detail reads the Transaction column and needs an ID column, while other
            // modes read TranName. Both open the form with product 0 and false.
            if (IsFinancial == true)
            {
                if (fdgRpt.Cols.Contains("ID") == true && fdgRpt.Rows[fdgRpt.Row]["Transaction"] != null)
                {
                    string Tran = fdgRpt.Rows[fdgRpt.Row]["Transaction"].ToString();
                    long ID = SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]);

                    UIFunctions.OpenFormFromMainPage(Tran, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), ID, 0, false);
                }
            }
            else
            {
                if (fdgRpt.Rows[fdgRpt.Row]["TranName"] != null)
                {
                    string Tran = fdgRpt.Rows[fdgRpt.Row]["TranName"].ToString();
                    long ID = SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]);

                    UIFunctions.OpenFormFromMainPage(Tran, SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), ID, 0, false);
                }
            }
        }
    }
}
