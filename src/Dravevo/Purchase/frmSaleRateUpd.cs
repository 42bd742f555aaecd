/*
 * Lists purchase detail rows for calculating sale rates, from a chosen start date up to today, and
 * opens a rate-calculation dialog for a double-clicked row. SetFormLoad sets up the base report
 * controls and hooks the from-date picker so FromDate and ToDate stay in step with it. ViewData
 * fetches rows for that range and drops some of them, and PostViewData binds the result to the
 * grid and trims its columns. OnDoubleClick reads the bound row behind the current grid row.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.Purchase
{
    public partial class frmSaleRateUpd : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Range sent to the service. FromDate is the date part of the from-date picker, and ToDate
        /// is re-read as today each time the picker changes or the form loads.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        wsPurchaseInvoice objPurInv = new wsPurchaseInvoice();
        /// <summary>
        /// Starts true, but both constructors reset it to false before the form is used.
        /// </summary>
        public bool IsPrintOption = true;
        public frmSaleRateUpd()
        {
            InitializeComponent();
            IsPrintOption = false;
        }
        public frmSaleRateUpd(Object Tag)
        {
            InitializeComponent();
            IsPrintOption = false;
            this.Tag = Tag;
        }
        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            // Time of day is dropped, so a pick of 14:30 on some day starts the range at midnight
            // of that day.
            FromDate = SwilConvert.ToDateTime(dtpFromDate.Value).Date;
            ToDate = DateTime.Today;
        }

        // Override Abstract Methods
        public override void SetFormLoad()
        {
            fdgRpt.Visible = true;
            // Reads the picker before it is reset below; the handler attached next recomputes the
            // range once Value changes.
            FromDate = SwilConvert.ToDateTime(dtpFromDate.Value).Date;
            ToDate = DateTime.Today;
            // The handler is attached before Value is set to Now, so that assignment refreshes
            // FromDate from the new value whenever it differs from the old one.
            dtpFromDate.ValueChanged += new EventHandler(dtpFromDate_ValueChanged);
            dtpFromDate.Value = System.DateTime.Now;
            rgbDateRange.Visible = true;
            dtpToDate.Visible = false; dtpFromDate.Visible = true;
            ReportName = "Calculate Sale Rate";

            // The format comes from the global setting, so the designer's fixed dd/MM/yyyy is
            // replaced at load.
            dtpDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDate.Value = System.DateTime.Now;
            IsAutoSizeColumn = false;
            // Multi-column sorting is allowed, which is why OnDoubleClick maps grid rows through
            // DataSource instead of by position.
            fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.MultiColumn;
            base.ReportbaseSetColumn(fdgRpt);
        }
        public override void PreViewData()
        {
            base.PreViewData();
        }
        public override void ViewData()
        {
            // The two trailing arguments are passed as null; only the date range narrows the query
            // here.
            dsReport = objPurInv.wsSaleRateUpdGetDtl(FromDate, ToDate, null, null);
            // LIKE with no wildcard matches TranAlias exactly, so a PPSL row with DueQty 0 or -2
            // is removed, while one with DueQty 3 stays. Select returns a separate array, so
            // removing rows inside the loop does not disturb it.
            System.Data.DataRow[] rows = dsReport.Tables["Detail"].Select("TranAlias like 'PPSL' And DueQty <= 0");
            if (rows.Length > 0)
            {
                foreach (System.Data.DataRow rMRow in rows)
                    dsReport.Tables["Detail"].Rows.Remove(rMRow);
            }
        }
        public override void PostViewData()
        {
            base.PostViewData();
            if (dsReport.Tables.Count > 0)
            {
                // Binds the second table by its own name, so the first table is not shown.
                fdgRpt.BindData(dsReport, dsReport.Tables[1].TableName);
                SetVisibleColumn();
                SetColumnCaption();      
                // Two decimals, so 12.5 shows as 12.50.
                fdgRpt.Cols["PurchaseRate"].Format = "0.00";
                fdgRpt.Cols["NetSalesRate"].Format = "0.00";
                fdgRpt.Cols["TranDate"].Format = SystemClass.General.gblstrDateFormat;

                fdgRpt.Cols["SrNo"].WidthDisplay = 50;
                fdgRpt.Cols["NameToDisplay"].WidthDisplay = 250;
                
            }
        }
        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }
        public override void OnDoubleClick()
        {
            base.OnDoubleClick();
            // Requires loaded data and a current row below the fixed header rows before the row is
            // read.
            if (dsReport != null && dsReport.Tables.Count > 0 && fdgRpt.Row >= fdgRpt.Rows.Fixed && dsReport.Tables[1].Rows.Count >= fdgRpt.Row)
            {
                // Going through DataSource gives the underlying DataRow even after the user sorts
                // the grid.
                System.Data.DataRowView dv = (System.Data.DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource;
                System.Data.DataRow dr = dv.Row;
                frmSalesRateCalc ofrm = new frmSalesRateCalc(SwilConvert.ToInt64(dr["FKSeriesID"]),SwilConvert.ToInt64(dr["ID"]),SwilConvert.ToInt64(dr["SrNo"]));
                // Modal with this form as owner; the dialog is disposed once it closes.
                ofrm.ShowDialog(this);
                ofrm.Dispose();
            }
        }
        private void SetVisibleColumn()
        {
            // Hides every column from index 1 on, then turns back on only the listed ones; column
            // 0 keeps its state.
            for (int cnt = 1; cnt < fdgRpt.Cols.Count; cnt++)
                fdgRpt.Cols[cnt].Visible = false;
            fdgRpt.Cols["SrNo"].Visible = true;
            fdgRpt.Cols["PartyDocNo"].Visible = true;
            fdgRpt.Cols["FreightAmt"].Visible = true;
            fdgRpt.Cols["InvoiceAmount"].Visible = true;
            fdgRpt.Cols["PurchaseRate"].Visible = true;
            fdgRpt.Cols["PartyName"].Visible = true;
            fdgRpt.Cols["TranName"].Visible = true;
            fdgRpt.Cols["TranDate"].Visible = true;
            fdgRpt.Cols["NameToDisplay"].Visible = true;
            fdgRpt.Cols["MRP"].Visible = true;
            fdgRpt.Cols["SaleRate"].Visible = true;
            fdgRpt.Cols["NetSalesRate"].Visible = true;
            fdgRpt.Cols["CustomerMargin"].Visible = true;
            fdgRpt.Cols["VendorMargin"].Visible = true;
            fdgRpt.Cols["Qty"].Visible = true;
            fdgRpt.Cols["QtyUnitDesc"].Visible = true;
            // The caption is set here as well, so it holds even when SetColumnCaption is not run.
            fdgRpt.Cols["QtyUnitDesc"].Caption = "QtyUnit";
            fdgRpt.Cols["FreeQty"].Visible = true;
            fdgRpt.Cols["FreeQtyUnitDesc"].Visible = true;
            fdgRpt.Cols["FreeQtyUnitDesc"].Caption = "FreeQtyUnit";
            fdgRpt.Cols["SchemeDisc"].Visible = true;
            fdgRpt.Cols["LotDisc"].Visible = true;
            fdgRpt.Cols["CashDisc"].Visible = true;
            fdgRpt.Cols["TradeDisc"].Visible = true;
            fdgRpt.Cols["TaxCode"].Visible = true;
            fdgRpt.Cols["TaxRate"].Visible = true;
        }
        private void SetColumnCaption()
        {
            fdgRpt.Cols["PartyDocNo"].Caption = "VendorInvoiceNo.";
            fdgRpt.Cols["FreightAmt"].Caption = "Freight";
            fdgRpt.Cols["InvoiceAmount"].Caption = "Amount";
            fdgRpt.Cols["PartyName"].Caption = "Vendor";
            fdgRpt.Cols["TranName"].Caption = "Transaction";
            fdgRpt.Cols["TranDate"].Caption = "InvoiceDate";
            fdgRpt.Cols["ProdProduct"].Caption = "'Product'";
        }
    }
}
