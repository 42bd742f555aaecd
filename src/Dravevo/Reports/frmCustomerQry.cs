/*
 * Runs a customer query report. The user picks a customer and a date range; the form fetches a
 * customer-detail set and a three-table query set from the wsCustomerQry service and binds them to
 * four grids on tabs. Double-clicks on those grids open detail windows. The base class drives the
 * cycle: SetFormLoad builds the ribbon controls and empty grids, PreViewData validates the input,
 * ViewData fetches, PostViewData binds and formats, and PostView focuses the grid on the current
 * tab. dsWalkCustDtl and dsCustomer are replaced by each view and read later by printing,
 * drill-down and SetCustomerString. Ticked rows in the customer grid filter those later service
 * calls by name, and ticked rows in the product grid filter them by product ID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using SystemClass;
using GeneralClass;
using ErrorClass;
using ZenroLor;
using Dravevo;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using C1.C1Report;
using Dravevo.Account;
using wsTrekkerWinServices;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    public partial class frmCustomerQry : frmReportbaseNew
    {
        /// <summary>
        /// Transaction and TranAlias hold the display name and service alias of the
        /// transaction-grid row last double-clicked. The product-grid double-click also overwrites
        /// TranAlias with SINV, SRTN, SGRN or SCRN.
        /// </summary>
        private string Transaction;
        private string TranAlias;
        /// <summary>
        /// Filled by wsGetCustomerQryDtl on each view. Table 0 feeds the transaction grid, table 1
        /// the product grid and table 2 the ledger grid, so code that indexes it by position
        /// depends on that order.
        /// </summary>
        DataSet dsCustomer = new DataSet();
        wsCustomerQry objCustomerQry = new wsCustomerQry();
        DataSet dsProdQryPrint = new DataSet();
        /// <summary>
        /// Customer-detail rows from wsGetWalkCustomerDtl. Table 0 is bound to dgWalkCust, and its
        /// Select and Customer columns are what SetCustomerString reads.
        /// </summary>
        DataSet dsWalkCustDtl = new DataSet();
        /// <summary>
        /// Comma-joined list of ticked customer names, each padded to 50 characters. It is rebuilt
        /// by SetCustomerString just before each service call that takes it, so it always reflects
        /// the current ticks.
        /// </summary>
        string StrCustomer = "";
        /// <summary>
        /// Set only by the third constructor. A positive value makes SetForm preselect that
        /// customer and run the view at once; zero leaves the form waiting for input.
        /// </summary>
        private long FKCustomerID;
        /// <summary>
        /// These ribbon buttons and cboCustomer are created in SetFormLoad rather than by the
        /// designer, so they are null until that method has run.
        /// </summary>
        BrironexButtonHost btnLedger;
        BrironexButtonHost btnOutstanding;
        /// <summary>
        /// The combo's text (SelectedItem) and ID (SelectedValue) are used separately. Empty text
        /// means no customer was chosen. A value that does not convert to a positive ID makes
        /// PostViewData show the Select column of the customer grid.
        /// </summary>
        Dravevo.Custom_Controls.cboCustomerHost cboCustomer;

        /// <summary>
        /// Builds the designer controls only; Tag and FKCustomerID keep their defaults.
        /// </summary>
        public frmCustomerQry()
        {
            InitializeComponent();
        }
        public frmCustomerQry(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// Opens the form with a customer already chosen; SetForm uses FKCustomerID to load the
        /// data immediately.
        /// </summary>
        public frmCustomerQry(object Tag, long FKCustomerID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.FKCustomerID = FKCustomerID;
        }
        /// <summary>
        /// Prepares the ribbon and the grids before any data exists. Each host control is created
        /// before it is added to a ribbon group and before it is referred to further down.
        /// </summary>
        public override void SetFormLoad()
        {
            this.ISGraphBtn = false;
            this.cboCustomer = new Dravevo.Custom_Controls.cboCustomerHost("cboCustomer", "Customer", 70, 300, true);
            this.btnLedger = new BrironexButtonHost("btnLedger", "Ledger Account");
            this.btnLedger.Width = 100;
            this.btnLedger.Click += new EventHandler(btnLedger_Click);
            this.btnOutstanding = new BrironexButtonHost("btnOutstanding", "Outstanding");
            this.btnOutstanding.Width = 100;
            this.btnOutstanding.Click += new EventHandler(btnOutstanding_Click);

            //Add New Buttons
            this.rgb1.Items.Add(btnLedger);
            this.rgb1.Items.Add(btnOutstanding);
            this.rgb1.Visible = true;

            this.rgbQuery.Items.Add(this.cboCustomer);
            this.rgbQuery.Visible = true;
            this.rgbDateRange.Visible = true;
            this.rgbButtons.Visible = true;
            this.btnProduct.Visible = true;
            // The default range runs from General.gbldtCurrFRDate up to the current moment.
            dtpFromDate.Value = General.gbldtCurrFRDate;
            dtpToDate.Value = DateTime.Now;
            fdgRpt.Visible = false;
            tabDetail.Dock = DockStyle.Fill;
            dgTransaction.BackColor = Color.White;
            dgProd.BackColor = Color.White;
            dgWalkCust.BackColor = Color.White;
            dgFinancialData.BackColor = Color.White;
            // The tab text is appended with no space. At this point the first tab page is
            // selected, so the result is "Customer QueryCustomer Detail", the same key form passed
            // to setGridColProperties below.
            ReportName = "Customer Query" + tabDetail.SelectedTab.Text;
            // Both flags are turned off so a typed name that is not in the list still stands.
            // ViewData and GetDataForGrids pass that text to the service as the customer name.
            cboCustomer.CheckTextValidation = false;
            cboCustomer.LimitToList = false;
            // The Ledger button appears only when General.gblboolIsAccounts is set.
            btnLedger.Visible = General.gblboolIsAccounts;
            setGridColProperties(dgProd, "Customer QueryProduct Detail");
            setGridColProperties(dgTransaction, "Customer QueryTransaction Detail");
            setGridColProperties(dgWalkCust, "Customer QueryCustomer Detail");
            setGridColProperties(dgFinancialData, "Customer QueryLedger Detail");
            this.RptName = this.Text;
            this.dgProd.AllowEditing = true;
            dgProd.Dock = DockStyle.Fill;
            dgTransaction.Dock = DockStyle.Fill;
            dgWalkCust.Dock = DockStyle.Fill;
            dgFinancialData.Dock = DockStyle.Fill;
            // Each grid starts with one fixed header row and no data rows. SetPrintData tests
            // Rows.Count > Rows.Fixed on the product grid, so an unviewed form prints nothing.
            dgProd.Rows.Fixed = 1;
            dgProd.Rows.Count = 1;
            dgTransaction.Rows.Fixed = 1;
            dgTransaction.Rows.Count = 1;
            dgFinancialData.Rows.Fixed = 1;
            dgFinancialData.Rows.Count = 1;
            dgWalkCust.Rows.Fixed = 1;
            dgWalkCust.Rows.Count = 1;
            IsRemoveRow = false;
            // Switching to the transaction tab raises SelectedIndexChanged. That handler updates
            // ReportName to "Customer QueryTransaction Detail" and hides lblFooter.
            this.tabDetail.SelectedTab = this.tcpTransactionDetail;
            cboCustomer.TabIndex = 2;
            btnOutstanding.TabIndex = 3;
            btnProduct.TabIndex = 4;
            dgProd.AllowSorting = AllowSortingEnum.SingleColumn;
            dgTransaction.AllowSorting = AllowSortingEnum.SingleColumn;
            dgFinancialData.AllowSorting = AllowSortingEnum.SingleColumn;
        }
        /// <summary>
        /// After the base setup, a preset customer ID is selected in the combo, first by
        /// SetDropDownByID and then as SelectedValue, before SetViewData is called so the grids
        /// open filled.
        /// </summary>
        public override void SetForm()
        {
            base.SetForm();
            if (this.FKCustomerID > 0)
            {
                cboCustomer.SetDropDownByID(FKCustomerID);
                cboCustomer.SelectedValue = FKCustomerID;
                SetViewData();
            }
        }
        /// <summary>
        /// All four grids are unbound first, so a failed validation leaves them empty rather than
        /// showing the previous customer. FromDate and ToDate are also taken from the pickers
        /// before any check, because later service calls read these fields.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            this.dgFinancialData.DataSource = null;
            this.dgTransaction.DataSource = null;
            this.dgProd.DataSource = null;
            this.dgWalkCust.DataSource = null;
            FromDate = SwilConvert.ToDateTime(dtpFromDate.Value);
            ToDate = SwilConvert.ToDateTime(dtpToDate.Value);
            
            // Checked before the dates so that only one message shows. Each failure sets
            // IsValidDate to false; valid input leaves it unchanged here.
            if (cboCustomer.SelectedItem == "")
            {
                GlobalError.Show("SelCust");
                IsValidDate = false;
                return;
            }

            if (dtpFromDate.ValueIsNull || dtpToDate.ValueIsNull)
            {
                GlobalError.Show("PropDt");
                IsValidDate = false;
                return;
            }
            // Only the date parts are compared, so a to-date on the same day as the from-date
            // passes whatever the times are.
            if (SwilConvert.ToDateTime(dtpToDate.Value).Date < SwilConvert.ToDateTime(dtpFromDate.Value).Date)
            {
                GlobalError.Show("PropDtRange");
                IsValidDate = false;
            }
        }
        /// <summary>
        /// Both fetches pass the combo text as well as its ID, so a typed customer with no list ID
        /// can still be queried by name. dsCustomer is filled by GetDataForGrids.
        /// </summary>
        public override void ViewData()
        {
            dsWalkCustDtl = objCustomerQry.wsGetWalkCustomerDtl(SwilConvert.ToInt64(cboCustomer.SelectedValue),
                                                                 cboCustomer.SelectedItem);

            IsValidDate = true;
            GetDataForGrids(cboCustomer.SelectedItem);
        }
        /// <summary>
        /// Binds each grid by the TableName of its source table, then hides columns and sets
        /// captions by column name. Those lookups rely on the service returning columns with
        /// exactly these names.
        /// </summary>
        public override void PostViewData()
        {
            dgWalkCust.BindData(dsWalkCustDtl, dsWalkCustDtl.Tables[0].TableName);
            dgTransaction.BindData(dsCustomer, dsCustomer.Tables[0].TableName);
            dgProd.BindData(dsCustomer, dsCustomer.Tables[1].TableName);
            dgFinancialData.BindData(dsCustomer, dsCustomer.Tables[2].TableName);
            // When the combo value is not a positive ID, the Select column is shown so the user
            // can tick which returned customer rows to include. SetCustomerString later reads
            // those ticks.
            if (SwilConvert.ToInt64(cboCustomer.SelectedValue) > 0)
            {
                dgWalkCust.Cols["Select"].Visible = false;
            }
            else
            {
                dgWalkCust.Cols["Select"].Visible = true;
            }
            // Runs after binding because SetFinancialGrid addresses the ledger columns by name.
            SetFinancialGrid();
            dgTransaction.Cols["Order"].Visible = false;
            dgTransaction.Cols["TaxAmt"].Caption = "Tax Amt";
            dgTransaction.Cols["AdjAmt"].Caption = "Adjust Amt";
            dgProd.Cols["SalesCrNoteAmt"].Caption = "Cr Note Amt";
            dgProd.Cols["SalesCrNoteQty"].Caption = "Cr Note Qty";

            dgProd.Cols["SalesInvQty"].Caption = "Invoice Qty";
            dgProd.Cols["SalesInvAmt"].Caption = "Invoice Amt";
            dgProd.Cols["SalesRtnQty"].Caption = "Return Qty";
            dgProd.Cols["SalesRtnAmt"].Caption = "Return Amt";
            dgProd.Cols["SalesReplQty"].Caption = "Replacement Qty";
            dgProd.Cols["SalesReplAmt"].Caption = "Replacement Amt";
            
            dgProd.Cols["NameToDisplay"].Caption = "Product";
            dgProd.Cols["PKProdID"].Visible = false;
            dgProd.Cols["ProdAlias"].Visible = false;
            dgProd.Cols["Brand"].Visible = false;
            dgProd.Cols["Strength"].Visible = false;
            dgProd.Cols["IsVirtual"].Visible = false;
            dgProd.Cols["Category"].Visible = false;


            // Every product column except Select is made read-only. Select is the tick box that
            // chooses products for printing and for header double-clicks.
            for (int i = 0; i < dgProd.Cols.Count; i++)
            {
                if (dgProd.Cols[i].Name != "Select")
                {
                    dgProd.Cols[i].AllowEditing = false;
                }
            }
            // Sizes are computed first. ReportbaseSetColumn and setGridColProperties then run on
            // the sized grids, so any widths they set are applied last.
            dgTransaction.AutoSizeCols();
            dgWalkCust.AutoSizeCols();
            dgProd.AutoSizeCols();
            dgFinancialData.AutoSizeCols();
            this.ReportbaseSetColumn(dgProd);
            this.ReportbaseSetColumn(dgTransaction);
            this.ReportbaseSetColumn(dgWalkCust);
            this.ReportbaseSetColumn(dgFinancialData);
            // The same keys as in SetFormLoad are applied again now that binding has created the
            // real columns.
            setGridColProperties(dgProd, "Customer QueryProduct Detail");
            setGridColProperties(dgTransaction, "Customer QueryTransaction Detail");
            setGridColProperties(dgWalkCust, "Customer QueryCustomer Detail");
            setGridColProperties(dgFinancialData, "Customer QueryLedger Detail");
            // The customer grid is left out of the alignment pass.
            SetColumnsAlignment(dgProd);
            SetColumnsAlignment(dgTransaction);
            SetColumnsAlignment(dgFinancialData);
            // The base post-view step runs only after all grid formatting is done.
            base.PostViewData();
        }
        /// <summary>
        /// Picks the grid on the selected tab by comparing page names, then sets columns for it
        /// through the base class. The customer tab is handled by the final else branch.
        /// </summary>
        public override void SetColumnData(object sender, EventArgs e)
        {
            if (tabDetail.SelectedTab.Name == tcpTransactionDetail.Name)
            {
                this.ReportbaseSetColumn(dgTransaction);
                base.SetColumnData(dgTransaction);
            }
            else if (tabDetail.SelectedTab.Name == tcpProductDetail.Name)
            {
                this.ReportbaseSetColumn(dgProd);
                base.SetColumnData(dgProd);
            }
            else if(tabDetail.SelectedTab.Name == tcbFinancialDetail.Name)
            {
                this.ReportbaseSetColumn(dgFinancialData);
                base.SetColumnData(dgFinancialData);
            }
            else
            {
                this.ReportbaseSetColumn(dgWalkCust);
                base.SetColumnData(dgWalkCust);
            }
        }

        /// <summary>
        /// Builds one combined report of invoice, return, replacement and credit-note lines for the
        /// chosen customer, the current date range and the ticked products. For example, ticked
        /// products with IDs 15 and 42 give "15" padded to 12 characters, a comma, then "42" padded
        /// to 12; the leading comma from the first append is stripped.
        /// </summary>
        private void SetPrintData(bool IsPrintPreview)
        {
            string strProd = "";
            DataSet dsProd = new DataSet();
            DataSet dsSale = new DataSet();
            DataSet dsSRtn = new DataSet();
            DataSet dsSGrn = new DataSet();
            DataSet dsSCrn = new DataSet();
            // Commits any pending cell edit so the latest Select tick is in the row data before it
            // is read.
            dgProd.Update();
            // With no data rows, nothing at all happens, not even a message.
            if (dgProd.Rows.Count > dgProd.Rows.Fixed)
            {
                CustID = SwilConvert.ToInt64(cboCustomer.SelectedValue);
                // If no product is ticked, strProd stays empty and the four service calls below
                // get an empty product list.
                DataRow[] foundRows = dsCustomer.Tables[1].Select("Select ='True'");
                if (foundRows.Length > 0)
                {
                    // Walks the grid rows rather than the table, so products are listed in the
                    // grid's current sort order. Moving dgProd.Row leaves the cursor on the last
                    // row.
                    for (int counter = dgProd.Rows.Fixed; counter < dgProd.Rows.Count; counter++)
                    {
                        dgProd.Row = counter;
                        if (SwilConvert.ToBoolean(dgProd.Rows[dgProd.Row]["Select"]))
                        {
                            strProd = strProd + "," + dgProd.Rows[dgProd.Row]["PKProdID"].ToString().PadRight(12, ' ');
                        }
                    }
                    if (strProd != "")
                    {
                        if (strProd.Substring(0, 1) == ",")
                            strProd = strProd.Substring(1, strProd.Length - 1);
                    }
                }
                // Refreshes StrCustomer so the current ticks in the customer grid apply to the
                // four calls below.
                SetCustomerString();
                // These are the same four aliases the product-grid double-click maps to its
                // invoice, return, replacement and credit-note columns.
                dsSale = objCustomerQry.wsGetCustomerProdQryTrnDtl("SINV", CustID, FromDate, ToDate, strProd, StrCustomer);
                dsSRtn = objCustomerQry.wsGetCustomerProdQryTrnDtl("SRTN", CustID, FromDate, ToDate, strProd, StrCustomer);
                dsSGrn = objCustomerQry.wsGetCustomerProdQryTrnDtl("SGRN", CustID, FromDate, ToDate, strProd, StrCustomer);
                dsSCrn = objCustomerQry.wsGetCustomerProdQryTrnDtl("SCRN", CustID, FromDate, ToDate, strProd, StrCustomer);
                // Return, replacement and credit-note rows are merged into the invoice table, so
                // the report gets a single recordset. Each merge runs only if that call returned a
                // table.
                if (dsSRtn.Tables.Count > 0)
                    dsSale.Tables[0].Merge(dsSRtn.Tables[0]);
                if (dsSGrn.Tables.Count > 0)
                    dsSale.Tables[0].Merge(dsSGrn.Tables[0]);
                if (dsSCrn.Tables.Count > 0)
                    dsSale.Tables[0].Merge(dsSCrn.Tables[0]);
                // The report opens only if the merged table has rows. Otherwise, preview and print
                // show different messages.
                if (dsSale.Tables.Count > 0 && dsSale.Tables[0].Rows.Count > 0)
                {
                    // Show runs first and its Cancel flag is checked afterwards, so cancelling the
                    // report dialog skips filling and printing.
                    Report report = new Report("REPT", "Customer Query", false, IsDotMatrix);
                    // The connection string is cleared so the report draws its data from the
                    // Recordset that SetPrintDoc assigns.
                    report.c1Report1.DataSource.ConnectionString = null;
                    report.Show();
                    if (!report.c1Report1.Cancel)
                    {
                        try
                        {
                            SetPrintDoc(report, dsSale);
                            if (IsPrintPreview)
                                report.MethodPreview();
                            else
                                report.MethodPrint();
                        }
                        catch
                        {
                            // Any failure while filling, previewing or printing shows this message
                            // and closes the report window.
                            GlobalError.Show("NtConReqField");
                            report.Close();
                        }
                    }
                }
                else
                {
                    if (IsPrintPreview)
                    {
                        GlobalError.Show("NoPrevw");
                        return;
                    }
                    GlobalError.Show("PrintData");
                }
            }
        }

        public override void PrintData(bool IsPreview)
        {
           
             // Preview and print both go through SetPrintData; the flag only picks MethodPreview
             // or MethodPrint.
             SetPrintData(IsPreview);
          
        }

        /// <summary>
        /// Adds header values to the first data row, binds the recordset and the header subreport,
        /// hides report fields for hidden grid columns and sets date formats. It writes to Rows[0],
        /// so dsInv must hold at least one row; SetPrintData only calls it when it does.
        /// </summary>
        public void SetPrintDoc(Report objReport, DataSet dsInv)
        {
            // The three columns are added together, so checking for FromDate alone covers all
            // three.
            if (dsInv.Tables[0].Columns.Contains("FromDate") == false)
            {
                dsInv.Tables[0].Columns.Add("FromDate", typeof(DateTime));
                dsInv.Tables[0].Columns.Add("ToDate", typeof(DateTime));
                dsInv.Tables[0].Columns.Add("Customer");
            }
            if (dtpToDate.ValueIsNull == false && dtpFromDate.ValueIsNull == false)
            {
                // The values are written only to the first row; the header section reads them from
                // there.
                dsInv.Tables[0].Rows[0]["FromDate"] = SwilConvert.ToDateTime(dtpFromDate.Value).ToShortDateString();
                dsInv.Tables[0].Rows[0]["ToDate"] = SwilConvert.ToDateTime(dtpToDate.Value).ToShortDateString();
                dsInv.Tables[0].Rows[0]["Customer"] = cboCustomer.SelectedItem;
                objReport.c1Report1.Sections.Header.Fields["FromDateLbl"].Visible = true;
            }
            objReport.c1Report1.DataSource.Recordset = dsInv.Tables[0];
            DataSet dsReport = objwsGeneral.wsGetReportsHeader();
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__HdrField1"))
                objReport.c1Report1.Sections.Header.Fields["__HdrField1"].Subreport.DataSource.Recordset = dsReport.Tables[0];
            // For each column marked not visible in dtColList that has both a "Lbl" header field
            // and a "Ctl" detail field, both are hidden. Every later listed pair is then moved
            // left by the hidden pair's widths. For example, a hidden label of width 1000 and
            // control of width 1200 move each later label left 1000 and each later control left
            // 1200. Shifts add up when several columns are hidden. Only fields listed after the
            // hidden one move, so the list order decides which fields shift.
            for (int cnt = 0; cnt < dtColList.Rows.Count; cnt++)
            {
                if (SwilConvert.ToBoolean(dtColList.Rows[cnt]["Visible"]) == false)
                {
                    if (objReport.c1Report1.Sections.Header.Fields.Contains(dtColList.Rows[cnt]["FieldName"].ToString() + "Lbl") && objReport.c1Report1.Sections.Detail.Fields.Contains(dtColList.Rows[cnt]["FieldName"].ToString() + "Ctl"))
                    {
                        double lblWidth = 0, lblLeft = 0, ctlWidth = 0, ctlLeft = 0;
                        lblWidth = objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[cnt]["FieldName"].ToString() + "Lbl"].Width;
                        ctlWidth = objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[cnt]["FieldName"].ToString() + "Ctl"].Width;
                        objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[cnt]["FieldName"].ToString() + "Lbl"].Visible = false;
                        objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[cnt]["FieldName"].ToString() + "Ctl"].Visible = false;
                        for (int cntCol = cnt + 1; cntCol < dtColList.Rows.Count; cntCol++)
                        {
                            if (objReport.c1Report1.Sections.Header.Fields.Contains(dtColList.Rows[cntCol]["FieldName"].ToString() + "Lbl") && objReport.c1Report1.Sections.Detail.Fields.Contains(dtColList.Rows[cntCol]["FieldName"].ToString() + "Ctl"))
                            {
                                // The new header label position is worked out from the Header
                                // field itself.
                                objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[cntCol]["FieldName"].ToString() + "Lbl"].Left = objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[cntCol]["FieldName"].ToString() + "Lbl"].Left - lblWidth;
                                objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[cntCol]["FieldName"].ToString() + "Ctl"].Left = objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[cntCol]["FieldName"].ToString() + "Ctl"].Left - ctlWidth;
                            }
                        }
                    }
                }
            }
            // These fields are looked up without a Contains check, so the report layout must
            // define DateCtl, FromDateCtl and ToDateCtl.
            objReport.c1Report1.Sections.Detail.Fields["DateCtl"].Format = SystemClass.General.gblstrDateFormat;
            objReport.c1Report1.Sections.Header.Fields["FromDateCtl"].Format = SystemClass.General.gblstrDateFormat;
            objReport.c1Report1.Sections.Header.Fields["ToDateCtl"].Format = SystemClass.General.gblstrDateFormat;
        }
        /// <summary>
        /// Sends every BrironexFlexGrid found on the selected tab page to the base SendData under
        /// the title "Customer Query". In the designer layout each page holds one grid.
        /// </summary>
        public override void SendData(object sender, EventArgs e)
        {
            if (tabDetail.TabPages.Count > 0)
            {
                Control.ControlCollection pnlControls = tabDetail.TabPages[tabDetail.SelectedIndex].Controls;
                foreach (Control c in pnlControls)
                {
                    if (c is BrironexFlexGrid)
                    {
                        BrironexFlexGrid grd = (BrironexFlexGrid)c;
                        base.SendData(grd, "Customer Query");
                    }
                }
            }
        }

        public override void FindData(object sender, EventArgs e)
        {
            // Hands the search to GetFocusedControl over the form's controls.
            GetFocusedControl(this.Controls);
        }

        /// <summary>
        /// After the base step, focus goes to the grid on the current tab; the transaction grid is
        /// the fallback.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            if (this.tabDetail.SelectedTab == this.tcbFinancialDetail)
            {
                this.dgFinancialData.Focus();
            }
            else if (this.tabDetail.SelectedTab == this.tcpProductDetail)
            {
                this.dgProd.Focus();
            }
            else if (this.tabDetail.SelectedTab == this.tcpCustomerDetail)
            {
                this.dgWalkCust.Focus();
            }
            else
            {
                this.dgTransaction.Focus();
            }
        }

        /// <summary>
        /// Builds dsReport from copies of the current tables, because an ADO.NET DataTable can
        /// belong to only one DataSet at a time. The customer-detail table comes first, renamed
        /// Table0, followed by the transaction, product and ledger tables. If dsWalkCustDtl has no
        /// table, the dsCustomer tables start at index 0 instead.
        /// </summary>
        public override void PrintFormat()
        {
            dsReport = new DataSet();
            if (dsWalkCustDtl.Tables.Count > 0)
            {
                dsReport.Tables.Add(dsWalkCustDtl.Tables[0].Copy());
                dsReport.Tables[0].TableName = "Table0";
            }
            if (dsCustomer.Tables.Count > 0)
            {
                dsReport.Tables.Add(dsCustomer.Tables[0].Copy());
                dsReport.Tables.Add(dsCustomer.Tables[1].Copy());
                dsReport.Tables.Add(dsCustomer.Tables[2].Copy());
            }
            base.PrintFormat();
        }

        /// <summary>
        /// Reads the DataRow bound to the current grid row and its Transaction and TranAlias
        /// values, then opens a non-modal MDI child listing that transaction type for the customer.
        /// The header text takes the date range from SetReportHeader with slashes turned into
        /// dashes.
        /// </summary>
        private void dgTransaction_CallDoubleClick(object sender, EventArgs e)
        {
            DataRow drSelRow = ((DataRowView)dgTransaction.Rows[dgTransaction.Row].DataSource).Row;
            string HeadMsg = SetReportHeader(FromDate, ToDate);
            CustID = SwilConvert.ToInt64(cboCustomer.SelectedValue);
            Transaction = SwilConvert.ToString(drSelRow["Transaction"]);
            TranAlias = SwilConvert.ToString(drSelRow["TranAlias"]);
            HeadMsg = Transaction + " For Customer- " + cboCustomer.SelectedItem + " " + HeadMsg.Replace("/", "-");
            // Rows with a blank Transaction name open nothing.
            if (Transaction.Trim().Length != 0)
            {
                // StrCustomer is rebuilt so the current ticks in the customer grid filter the
                // detail call.
                SetCustomerString();
                DataSet dsCustomerTrn = objCustomerQry.wsGetCustomerQryTrnDtl(TranAlias, CustID, FromDate, ToDate, StrCustomer);
                frmQryTrnDtl frmQryTrnDtls = new frmQryTrnDtl(dsCustomerTrn, false, HeadMsg);
                frmQryTrnDtls.MdiParent = General.gblMainForm;
                frmQryTrnDtls.Show();
            }
        }

        /// <summary>
        /// Handles three cases. A header double-click on Select toggles every product tick. A
        /// header double-click on another column uses all ticked products. A cell double-click uses
        /// that row's product. The clicked column then picks the transaction alias, and any result
        /// opens in a modal window.
        /// </summary>
        private void dgProd_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            if (dgProd.Row >= 0)
            {
                HitTestInfo hti = dgProd.HitTest(e.X, e.Y);
                if (hti.Type == HitTestTypeEnum.Cell || hti.Type == HitTestTypeEnum.ColumnHeader)
                {
                    CustID = SwilConvert.ToInt64(cboCustomer.SelectedValue);
                    if (hti.Type == HitTestTypeEnum.ColumnHeader && dgProd.Cols[dgProd.Col].Name == "Select")
                    {
                        // The new state is the opposite of row 1's tick: if row 1 is ticked, every
                        // row is unticked, otherwise every row is ticked. The loop starts at 1,
                        // after the single fixed header row.
                        bool value = SwilConvert.ToBoolean(dgProd.Rows[1]["Select"]);
                        for (int counter = 1; counter < dgProd.Rows.Count; counter++)
                        {
                            dgProd.Rows[counter]["Select"] = !value;
                        }
                        dgProd.Update();
                        return;
                    }
                    // Drill-down proceeds only when the last view returned transaction rows in
                    // table 0.
                    if (dsCustomer.Tables.Count > 0 && dsCustomer.Tables[0].Rows.Count > 0)
                    {
                        dgProd.Update();
                        string strProd = "";
                        DataSet dsProdQry = new DataSet();
                        if (hti.Type == HitTestTypeEnum.ColumnHeader)
                        {
                            DataRow[] foundRows;
                            foundRows = dsCustomer.Tables[1].Select("Select ='True'");
                            if (foundRows.Length > 0)
                            {
                                for (int counter = 0; counter < dgProd.Rows.Count; counter++)
                                {
                                    if (SwilConvert.ToBoolean(dgProd.Rows[counter]["Select"]))
                                    {
                                        strProd = strProd + "," + dgProd.Rows[counter]["PKProdID"].ToString().PadRight(12, ' ');
                                    }
                                }
                                if (strProd != "")
                                {
                                    if (strProd.Substring(0, 1) == ",")
                                        strProd = strProd.Substring(1, strProd.Length - 1);
                                }
                            }
                        }
                        else if (dgProd.Row >= dgProd.Rows.Fixed)
                        {
                            strProd = dgProd.Rows[dgProd.Row]["PKProdID"].ToString().PadRight(12, ' ');
                        }
                        if (strProd != "")
                        {
                            string strHeadMsg = "";
                            string strFromDt = SetDate(dtpFromDate.Value);
                            string strToDt = SetDate(dtpToDate.Value);
                            SetCustomerString();
                            // Each pair of quantity and amount columns maps to one alias: invoice
                            // to SINV, return to SRTN, replacement to SGRN and credit note to
                            // SCRN. Any other column leaves dsProdQry empty, so no window opens.
                            if (SwilConvert.ToString(dgProd.Cols[dgProd.Col].Name) == "SalesInvQty" || SwilConvert.ToString(dgProd.Cols[dgProd.Col].Name) == "SalesInvAmt")
                            {
                                strHeadMsg = "Invoice Detail For Customer: " + cboCustomer.SelectedItem + " From Date:" + strFromDt + " ToDate:" + strToDt;
                                TranAlias = "SINV";
                                dsProdQry = objCustomerQry.wsGetCustomerProdQryTrnDtl(TranAlias, CustID, FromDate, ToDate, strProd, StrCustomer);
                            }
                            else if (SwilConvert.ToString(dgProd.Cols[dgProd.Col].Name) == "SalesRtnQty" || SwilConvert.ToString(dgProd.Cols[dgProd.Col].Name) == "SalesRtnAmt")
                            {
                                strHeadMsg = "Return Detail For Customer: " + cboCustomer.SelectedItem + " From Date:" + strFromDt + " ToDate:" + strToDt;
                                TranAlias = "SRTN";
                                dsProdQry = objCustomerQry.wsGetCustomerProdQryTrnDtl(TranAlias, CustID, FromDate, ToDate, strProd, StrCustomer);
                            }
                            else if (SwilConvert.ToString(dgProd.Cols[dgProd.Col].Name) == "SalesReplQty" || SwilConvert.ToString(dgProd.Cols[dgProd.Col].Name) == "SalesReplAmt")
                            {
                                strHeadMsg = "Replacement Detail For Customer: " + cboCustomer.SelectedItem + " From Date:" + strFromDt + " ToDate:" + strToDt;
                                TranAlias = "SGRN";
                                dsProdQry = objCustomerQry.wsGetCustomerProdQryTrnDtl(TranAlias, CustID, FromDate, ToDate, strProd, StrCustomer);
                            }
                            else if (SwilConvert.ToString(dgProd.Cols[dgProd.Col].Name) == "SalesCrNoteQty" || SwilConvert.ToString(dgProd.Cols[dgProd.Col].Name) == "SalesCrNoteAmt")
                            {
                                strHeadMsg = "Credit Note Detail For Customer: " + cboCustomer.SelectedItem + " From Date:" + strFromDt + " ToDate:" + strToDt;
                                TranAlias = "SCRN";
                                dsProdQry = objCustomerQry.wsGetCustomerProdQryTrnDtl(TranAlias, CustID, FromDate, ToDate, strProd, StrCustomer);
                            }
                            // Unlike the transaction and ledger drill-downs, this window is modal.
                            if (dsProdQry.Tables.Count > 0 && dsProdQry.Tables[0].Rows.Count > 0)
                            {
                                frmQryTrnDtl frmQryProdTrnDtls = new frmQryTrnDtl(dsProdQry, true, strHeadMsg);
                                frmQryProdTrnDtls.ShowDialog();
                            }
                        }
                        else
                        {
                            // Shown when no product ID was resolved, for example a header
                            // double-click with no product ticked.
                            GlobalError.Show("SelProd");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Cancels editing for the listed product fields, which include the ID, name, quantity,
        /// amount and unit columns. Fields not listed, such as Select, stay editable.
        /// </summary>
        private void dgProd_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField.ToString() == "PKProdID" || e.Column.DataColumn.DataField.ToString() == "NameToDisplay" || e.Column.DataColumn.DataField.ToString() == "SalesInvQty" || e.Column.DataColumn.DataField.ToString() == "SalesInvAmt" || e.Column.DataColumn.DataField.ToString() == "SalesRtnQty" || e.Column.DataColumn.DataField.ToString() == "SalesRtnAmt" || e.Column.DataColumn.DataField.ToString() == "SalesReplQty" || e.Column.DataColumn.DataField.ToString() == "SalesReplAmt" || e.Column.DataColumn.DataField.ToString() == "SalesCrNoteQty" || e.Column.DataColumn.DataField.ToString() == "SalesCrNoteAmt" || e.Column.DataColumn.DataField.ToString() == "Unit")
                e.Cancel = true;
        }
        private void tcpWalkingCust_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// On the Select header, sets every row to the opposite of row 0's tick, including row 0
        /// itself, then commits the change.
        /// </summary>
        private void dgWalkCust_HeadClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Select")
            {
                bool value = SwilConvert.ToBoolean(dgWalkCust.Rows[0]["Select"]);
                for (int counter = 0; counter < dgWalkCust.Rows.Count; counter++)
                {
                    dgWalkCust.Rows[counter]["Select"] = !value;
                }
                dgWalkCust.Update();
            }
        }
        /// <summary>
        /// Maps the ledger row's Tran text to a one-letter type: Sales to S, Credit Note to C,
        /// Debit Note to D, Receipt to R, Opening Balance to O and Payment to P. It then opens a
        /// non-modal detail window. Any other text, such as a total row, opens nothing. The dates
        /// come from the last PreViewData.
        /// </summary>
        private void dgFinancialData_CallDoubleClick(object sender, EventArgs e)
        {
            DataRow drSelRow = ((DataRowView)dgFinancialData.Rows[dgFinancialData.Row].DataSource).Row;
            string HeadMsg = "";
            HeadMsg = drSelRow["Tran"].ToString() + " For Customer: " + cboCustomer.SelectedItem + " (Detail)";
            if (drSelRow["Tran"].ToString().Trim().Length != 0)
            {
                CustID = SwilConvert.ToInt64(cboCustomer.SelectedValue);
                string TranType = "";
                DataSet dsSaleNote;
                switch (SwilConvert.ToString(drSelRow["Tran"]))
                {
                    case "Sales":
                        TranType = "S";
                        break;
                    case "Credit Note":
                        TranType = "C";
                        break;
                    case "Debit Note":
                        TranType = "D";
                        break;
                    case "Receipt":
                        TranType = "R";
                        break;
                    case "Opening Balance":
                        TranType = "O";
                        break;
                    case "Payment":
                        TranType = "P";
                        break;
                }
                if (TranType != "")
                {
                    dsSaleNote = objCustomerQry.wsGetSaleCustomerDetailWise(CustID, TranType, FromDate, ToDate);
                    frmQryTrnDtl frmQryTrnDtl1 = new frmQryTrnDtl(dsSaleNote, false, HeadMsg, true);
                    frmQryTrnDtl1.MdiParent = General.gblMainForm;
                    frmQryTrnDtl1.Show();
                }
            }
        }

        /// <summary>
        /// Keeps ReportName in step with the tab text. lblFooter is visible only on the product
        /// tab.
        /// </summary>
        private void tabDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabDetail.SelectedTab != null)
            {
                ReportName = "Customer Query" + tabDetail.SelectedTab.Text;
            }
            lblFooter.Visible = (this.tabDetail.SelectedTab == this.tcpProductDetail);
        }

        /// <summary>
        /// Opens the ledger for the customer's posting account over the picked date range as an MDI
        /// child. A missing or zero FKPostingID shows a message instead.
        /// </summary>
        private void btnLedger_Click(object sender, EventArgs e)
        {
            IsValidDate = true;
            if (cboCustomer.SelectedItem == "")
            {
                GlobalError.Show("SelCust");
                IsValidDate = false;
            }
            if (IsValidDate)
            {
                PostingID = SwilConvert.ToInt64(cboCustomer.Columns["FKPostingID"].Value);
                if (PostingID > 0)
                {
                    frmLedgerDisplay frmLedgerDisplay1 = new frmLedgerDisplay(PostingID, cboCustomer.Columns["Account"].Value.ToString(),
                        SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date, false, true, 0, "");
                    frmLedgerDisplay1.MdiParent = this.MdiParent;
                    frmLedgerDisplay1.Show();
                }
                else
                {
                    GlobalError.Show("LedgAcAvail", "Customer Query", MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// Opens the outstanding summary for the chosen customer's posting account and ID. Only the
        /// to-date is passed, and the window is shown without an MDI parent.
        /// </summary>
        private void btnOutstanding_Click(object sender, EventArgs e)
        {
            IsValidDate = true;
            if (cboCustomer.SelectedItem == "")
            {
                GlobalError.Show("SelCust");
                IsValidDate = false;
            }
            if (IsValidDate)
            {
                PostingID = SwilConvert.ToInt64(cboCustomer.Columns["FKPostingID"].Value);
                OutStandingReport frmOSReport = new OutStandingReport(Tag, "Summary", "S", PostingID, SwilConvert.ToInt64(cboCustomer.SelectedValue), SwilConvert.ToDateTime(dtpToDate.Value).Date, false, true, "", true, false, false, false, 0, false,' ');
                frmOSReport.Show();
            }
        }
        /// <summary>
        /// Hides the Order column, blanks the Tran caption, fixes three widths and shows Tran in
        /// bold. It must run after the ledger table is bound.
        /// </summary>
        private void SetFinancialGrid()
        {
            dgFinancialData.Cols["Order"].Visible = false;
            dgFinancialData.Cols["Tran"].Caption = "";
            dgFinancialData.Cols["Tran"].Width = 200;
            dgFinancialData.Cols["Debit"].Width = 100;
            dgFinancialData.Cols["Credit"].Width = 100;
            dgFinancialData.Cols["Tran"].Style.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        }
        /// <summary>
        /// Besides the customer ID, date range and name, it passes the base class's
        /// strFilterProduct and strFilterLocation.
        /// </summary>
        private void GetDataForGrids(string CustName)
        {
            dsCustomer = objCustomerQry.wsGetCustomerQryDtl(SwilConvert.ToInt64(cboCustomer.SelectedValue), FromDate, ToDate, CustName, strFilterProduct, strFilterLocation);
        }

        /// <summary>
        /// Joins the Customer value of every ticked row in the customer-detail table, each padded
        /// to 50 characters. Two ticked names give the first name padded to 50, a comma, then the
        /// second padded to 50. With no table or no ticks the result is an empty string.
        /// </summary>
        private void SetCustomerString()
        {
            StrCustomer = "";
            if (dsWalkCustDtl.Tables.Count > 0)
            {
                foreach (DataRow dr in dsWalkCustDtl.Tables[0].Rows)
                {
                    if (SwilConvert.ToBoolean(dr["Select"]))
                    {
                        StrCustomer = StrCustomer + "," + SwilConvert.ToString(dr["Customer"]).PadRight(50, ' ');
                    }
                }
                if (StrCustomer != "")
                {
                    if (StrCustomer.Substring(0, 1) == ",")
                        StrCustomer = StrCustomer.Substring(1, StrCustomer.Length - 1);
                }
            }
        }
        private void dgWalkCust_MouseUp(object sender, MouseEventArgs e)
        {
            // Each grid's MouseUp is forwarded unchanged to the base form handler.
            this.frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgProd_MouseUp(object sender, MouseEventArgs e)
        {
            this.frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgFinancialData_MouseUp(object sender, MouseEventArgs e)
        {
            this.frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgTransaction_MouseUp(object sender, MouseEventArgs e)
        {
            this.frmReportbaseNew_MouseUp(sender, e);
        }
    }
}
