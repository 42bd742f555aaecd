/*
 * Shows one customer's sales activity over a date range in four tabbed grids: transactions,
 * products, ledger (financial) totals and walk-in customer details. SetFormLoad adds the ribbon
 * buttons and prepares the grids. PreViewData checks the customer and dates, ViewData fetches
 * walk-in details and hands the customer name to the base, and PostViewData binds the base's
 * dsReport tables and the walk-in set to the grids. Double-clicks on the grids open frmQueryTrnDtl
 * detail forms, and printing merges four transaction kinds into one report recordset. CustID,
 * FromDate, ToDate, TranAlias and StrCustomer are shared state that each handler sets just before
 * it uses them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using C1.C1Report;
using GeneralClass;


namespace Dravevo.Reports
{
    /// <summary>
    /// Summary description for frmCustomerQuery.
    /// </summary>
    public class frmCustomerQuery : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Service object for every query on this form. Each constructor replaces this instance
        /// with a new one and also stores it in the base's objRpt, so the base and this form use
        /// the same object.
        /// </summary>
        wsTrekkerWinServices.Reports.wsCustomerQuery objCustomerQuery = new wsTrekkerWinServices.Reports.wsCustomerQuery();
        /// <summary>
        /// Display name of the transaction row last double-clicked in the transaction grid, used in
        /// the detail form's title.
        /// </summary>
        string Transaction;
        /// <summary>
        /// Alias passed to detail forms and service calls. The transaction grid supplies it from
        /// its row, and the product grid sets it to SINV, SRTN, SGRN or SCRN according to the
        /// clicked column.
        /// </summary>
        string TranAlias;
        /// <summary>
        /// Customer id given to the third constructor. When it is above 0, SetForm preselects that
        /// customer and runs the view at once.
        /// </summary>
        long FKCustomerID;

        /// <summary>
        /// Read from the customer combo's FKPostingID column by the ledger and outstanding buttons.
        /// The ledger form opens only when this is above 0.
        /// </summary>
        public long PostingID;


        /// <summary>
        /// Refreshed from the customer combo's selected value just before each service call or
        /// detail form, so it always follows the current selection.
        /// </summary>
        public long CustID;
        public string strFilterProduct;

        /// <summary>
        /// Captured from the date pickers in PreViewData. The drill-down and print queries use
        /// these values, so they reflect the dates of the last view run rather than later edits to
        /// the pickers.
        /// </summary>
        public DateTime FromDate;

        public DateTime ToDate;

        /// <summary>
        /// Created in SetFormLoad rather than in the designer, and placed in the ribbon group rgb2.
        /// </summary>
        ZenroLor.BrironexButtonHost btnLedger;

        ZenroLor.BrironexButtonHost btnOutstanding;


        System.ComponentModel.IContainer components;

        DataSet dsCustomer = new DataSet();
        DataSet dsProdQryPrint = new DataSet();
        /// <summary>
        /// Walk-in customer rows for the selected customer. ViewData fills it, PostViewData binds
        /// it, and SetCustomerString reads its Select ticks.
        /// </summary>
        DataSet dsWalkCustDtl = new DataSet();
        /// <summary>
        /// Comma-joined names of the ticked walk-in customers, each padded to 50 characters.
        /// SetCustomerString rebuilds it before every query that passes it.
        /// </summary>
        string StrCustomer = "";

        /// <summary>
        /// Rows with FieldName and Visible columns. SetPrintDoc hides each report column whose
        /// Visible value is false.
        /// </summary>
        public DataTable dtColList = new DataTable();
        
        /// <summary>
        /// Customer selector hosted in the ribbon. SetFormLoad takes it from item "Customer" of
        /// group rgb1 on tab rtabHome, and ViewData looks it up again the same way.
        /// </summary>
        public Dravevo.Custom_Controls.cboCustomerHost cboCustomer;

        ZenroLor.BrironexTabControl tabDetail;
        System.Windows.Forms.TabPage tcpTransactionDetail;
        System.Windows.Forms.TabPage tcpProductDetail;
        ZenroLor.BrironexFlexGrid dgTransaction;
        ZenroLor.BrironexFlexGrid dgProd;

        System.Windows.Forms.TabPage tcpCustomerDetail;
        ZenroLor.BrironexFlexGrid dgWalkCust;
        ZenroLor.BrironexRibbonGroup rgb2;
        System.Windows.Forms.TabPage tcbFinancialDetail;
        ZenroLor.BrironexFlexGrid dgFinancialData;

        /// <summary>
        /// Builds the form with the designer's Tag of "432".
        /// </summary>
        public frmCustomerQuery()
        {
            InitializeComponent();

            objRpt = objCustomerQuery = new wsTrekkerWinServices.Reports.wsCustomerQuery();
            this.IsAnalysisTab = false;
        }
      

        /// <summary>
        /// The Tag is assigned after InitializeComponent, so the value passed here replaces the
        /// designer's "432".
        /// </summary>
        public frmCustomerQuery(object Tag)
        {
            InitializeComponent();

            objRpt = objCustomerQuery = new wsTrekkerWinServices.Reports.wsCustomerQuery();
            this.Tag = Tag;
            this.IsAnalysisTab = false;
        }

       
        /// <summary>
        /// Same as the Tag constructor, but also keeps a customer id so that SetForm can open the
        /// view already filled for that customer.
        /// </summary>
        public frmCustomerQuery(object Tag, long FKCustomerID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.Tag = Tag;
            objRpt = objCustomerQuery = new wsTrekkerWinServices.Reports.wsCustomerQuery();
            this.IsAnalysisTab = false;

            this.FKCustomerID = FKCustomerID;
        }


        /// <summary>
        /// Sets common behaviour of the form
        /// </summary>
        /// <remarks></remarks>
        public override void SetFormLoad()
        {
            // Adds a fourth ribbon group holding the Ledger and Outstanding buttons. It then hides
            // the base grid and lets the four tab grids fill their pages.
            this.IsMultiTabPage = true;
            this.ISGraphBtn = false;
            // The group is inserted at index 3 of the home tab's groups, so it sits after the
            // first three existing groups.
            rgb2 = new ZenroLor.BrironexRibbonGroup("rgb2", "");
            this.btnLedger = new ZenroLor.BrironexButtonHost("btnLedger", "Ledger Account");
            this.btnLedger.Width = 100;
            this.btnLedger.Click += new System.EventHandler(this.btnLedger_Click);
            this.rtabHome.Groups.Insert(3, this.rgb2);
            this.rgb2.Items.Add(this.btnLedger);
            this.IsAnalysisTab = false;

            this.btnOutstanding = new ZenroLor.BrironexButtonHost("btnOutstanding", "Outstanding");
            this.btnOutstanding.Width = 100;
            this.btnOutstanding.Click += new System.EventHandler(this.btnOutstanding_Click);
            this.rgb2.Items.Add(this.btnOutstanding);
            // The from date defaults to the global current-period start date and the to date to
            // the present moment.
            this.dtpFromDate.Value = SystemClass.General.gbldtCurrFRDate;
            this.dtpToDate.Value = System.DateTime.Now;

            // The base's own grid fdgRpt is hidden; data appears only in the tab grids.
            this.fdgRpt.Visible = false;
            this.tabDetail.Dock = System.Windows.Forms.DockStyle.Fill ;

            this.dgTransaction.BackColor = System.Drawing.Color.White;
            this.dgProd.BackColor = System.Drawing.Color.White;
            this.dgWalkCust.BackColor = System.Drawing.Color.White;
            this.dgFinancialData.BackColor = System.Drawing.Color.White;

           
            ReportName = "Customer Query";

            // The Ledger button is shown only when the global accounts flag is set.
            this.btnLedger.Visible = SystemClass.General.gblboolIsAccounts;
            RptName = ReportName;
            this.dgProd.AllowEditing = true;
            this.dgProd.Dock = DockStyle.Fill;
            this.dgTransaction.Dock = DockStyle.Fill;
            this.dgWalkCust.Dock = DockStyle.Fill;
            this.dgFinancialData.Dock = DockStyle.Fill;

            // Each grid keeps one fixed header row and no data rows until PostViewData binds it.
            this.dgProd.Rows.Fixed = 1;
            this.dgProd.Rows.Count = 1;
            this.dgTransaction.Rows.Fixed = 1;
            this.dgTransaction.Rows.Count = 1;
            this.dgFinancialData.Rows.Fixed = 1;
            this.dgFinancialData.Rows.Count = 1;
            this.dgWalkCust.Rows.Fixed = 1;
            this.dgWalkCust.Rows.Count = 1;

            IsRemoveRow = false;

            tabDetail.SelectedTab = tcpTransactionDetail;
            // The ribbon item must be a cboCustomerHost, or this cast throws during form load.
            cboCustomer = (Dravevo.Custom_Controls.cboCustomerHost)this.rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["Customer"];
            this.btnOutstanding.TabIndex = 3;

            this.dgProd.AllowSorting = AllowSortingEnum.SingleColumn;
            // Only in view type 'R' is the product grid owner-drawn, so that dgProd_OwnerDrawCell
            // can paint product and customer images into the ImageID and CUImageID cells.
            if (this.ViewType == 'R')
            {
                this.dgProd.OwnerDrawCell += new OwnerDrawCellEventHandler(dgProd_OwnerDrawCell);
                this.dgProd.DrawMode = DrawModeEnum.OwnerDraw;
            }

            this.dgTransaction.AllowSorting = AllowSortingEnum.SingleColumn;
            this.dgFinancialData.AllowSorting = AllowSortingEnum.SingleColumn;

            // Hands the base the four tab grids in the order transaction, product, financial,
            // walk-in.
            TabPageList = new object[] { dgTransaction, dgProd,dgFinancialData,dgWalkCust };
        }



        /// <summary>
        /// Displays the form
        /// </summary>
        /// <remarks></remarks>
        public override void SetForm()
        {
            // When a customer id was given to the constructor, it is selected both in the
            // drop-down list and as the value, and the view runs without the user starting it.
            base.SetForm();


            if (FKCustomerID > 0)
            {
                cboCustomer.SetDropDownByID(FKCustomerID);
                cboCustomer.SelectedValue = FKCustomerID;
                base.SetViewData();
            }
        }

        /// <summary>
        /// Set Common data access functionality
        /// </summary>
        /// <remarks></remarks>
        public override void PreViewData()
        {
            // Clears all four grids first, so a failed check leaves them empty instead of showing
            // the previous customer's data.
            base.PreViewData();

            dgFinancialData.DataSource = null;
            this.dgTransaction.DataSource = null;
            this.dgProd.DataSource = null;
            this.dgWalkCust.DataSource = null;


            // FromDate and ToDate are stored before any check, so they change even when validation
            // then fails.
            this.FromDate = GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value);

            this.ToDate = GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value);

            // The checks run in order: customer chosen, both dates present, and to date not before
            // from date. Each failure shows its message, sets IsValidDate to false and stops.
            if (this.cboCustomer.SelectedItem == "")
            {
                SystemClass.GlobalError.Show("SelCust");
                this.IsValidDate = false;
                return;
            }


            if (this.dtpFromDate.ValueIsNull || this.dtpToDate.ValueIsNull)
            {
                SystemClass.GlobalError.Show("PropDt");
                this.IsValidDate = false;
                return;
            }

            // Only the date parts are compared. For example, from 10 Jan 15:00 and to 10 Jan 09:00
            // passes because both are 10 Jan.
            DateTime dtTo = GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value);
            if (dtTo.Date < GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date)
            {
                SystemClass.GlobalError.Show("PropDtRange");
                this.IsValidDate = false;
                return;
            }

        }

        /// <summary>
        /// get data from database and set into form
        /// </summary>
        /// <remarks></remarks>
        public override void ViewData()
        {

            // Walk-in details are fetched by customer id and display name before base.ViewData
            // runs, so dsWalkCustDtl is ready when PostViewData binds it.
            dsWalkCustDtl = objCustomerQuery.wsGetWalkCustomerDtl(GeneralClass.SwilConvert.ToInt64(this.cboCustomer.SelectedValue), cboCustomer.SelectedItem);

            this.cboCustomer = (Dravevo.Custom_Controls.cboCustomerHost)this.rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["Customer"];
            // Puts the customer name into slot 3 of the base's ValueArray before the base runs its
            // query.
            ValueArray[3] = cboCustomer.SelectedItem;
            base.ViewData();

        }



        /// <summary>
        /// Requires dsReport to hold at least three tables and dsWalkCustDtl at least one;
        /// otherwise the table lookups below throw.
        /// </summary>
        public override void PostViewData()
        {
            // The base binds only its own grid: each tab's grid shows its table of the query, the walk-in customers' the one ViewData
            // read (SetCustomerString reads their ticks there).
            this.dgTransaction.BindData(dsReport, dsReport.Tables[0].TableName);
            this.dgProd.BindData(dsReport, dsReport.Tables[1].TableName);
            this.dgFinancialData.BindData(dsReport, dsReport.Tables[2].TableName);
            this.dgWalkCust.BindData(dsWalkCustDtl, dsWalkCustDtl.Tables[0].TableName);
            // Styling runs after binding because the Tran column exists only once the financial
            // table is bound.
            SetFinancialGrid();
            base.PostViewData();
        }



        /// <summary>
        /// Builds a product filter from the ticked product rows, fetches invoice, return,
        /// replacement and credit-note lines for the customer, and prints or previews them as one
        /// report. When the product grid has no data rows it does nothing and shows no message.
        /// </summary>
        private void SetPrintData(bool IsPrintPreview)
        {
            string StrProductID = "";
            DataSet DsPrintSalesInvoice = new DataSet();
            DataSet DsPrintSalesReturn = new DataSet();
            DataSet DsPrintSalesReplacement = new DataSet();
            DataSet DsPrintSalesCreditNote = new DataSet();


            // Commits any pending cell edit, so the latest Select ticks are in dsReport.Tables[1]
            // before the Select query below.
            this.dgProd.Update();
            if (this.dgProd.Rows.Count > this.dgProd.Rows.Fixed)
            {

                this.CustID = GeneralClass.SwilConvert.ToInt64(this.cboCustomer.SelectedValue);
                // If no row is ticked, StrProductID stays empty and the four queries run with an
                // empty product filter.
                DataRow[] drSelected = this.dsReport.Tables[1].Select("Select ='True'");
                if (drSelected.Length > 0)
                {
                    // Walks the grid rather than drSelected and moves the grid's current row on
                    // each step, so the current row ends on the last data row.
                    for (int intCtr = this.dgProd.Rows.Fixed; intCtr < this.dgProd.Rows.Count; intCtr++)
                    {
                        this.dgProd.Row = intCtr;
                        if (GeneralClass.SwilConvert.ToBoolean(this.dgProd.Rows[this.dgProd.Row]["Select"]) == true)
                        {
                            // Each id is padded to 12 characters and preceded by a comma. For
                            // example, ids 7 and 15 give ",7" plus 11 spaces followed by ",15"
                            // plus 10 spaces, and the leading comma is removed below.
                            StrProductID = StrProductID + "," + this.dgProd.Rows[this.dgProd.Row]["FKProdID"].ToString().PadRight(12, ' ');
                        }
                    }

                    if (StrProductID != "")
                    {
                        if (StrProductID.Substring(0, 1) == ",")
                            StrProductID = StrProductID.Substring(1, StrProductID.Length - 1);
                    }
                }

                // Refreshes the walk-in filter from the current ticks before the queries.
                SetCustomerString();
                // The four calls differ only in the alias, so each returns one transaction kind
                // for the same customer, dates, products and walk-in customers.
                DsPrintSalesInvoice = this.objCustomerQuery.wsGetCustomerProdQryTrnDtl("SINV", this.CustID, this.FromDate, this.ToDate, StrProductID, StrCustomer);
                DsPrintSalesReturn = this.objCustomerQuery.wsGetCustomerProdQryTrnDtl("SRTN", this.CustID, this.FromDate, this.ToDate, StrProductID, StrCustomer);
                DsPrintSalesReplacement = this.objCustomerQuery.wsGetCustomerProdQryTrnDtl("SGRN", this.CustID, this.FromDate, this.ToDate, StrProductID, StrCustomer);
                DsPrintSalesCreditNote = this.objCustomerQuery.wsGetCustomerProdQryTrnDtl("SCRN", this.CustID, this.FromDate, this.ToDate, StrProductID, StrCustomer);

                // Return, replacement and credit-note rows are merged into the invoice set's first
                // table, which becomes the single report source. This requires the invoice result
                // to contain a table.
                if (DsPrintSalesReturn.Tables.Count > 0)
                    DsPrintSalesInvoice.Tables[0].Merge(DsPrintSalesReturn.Tables[0]);
                if (DsPrintSalesReplacement.Tables.Count > 0)
                    DsPrintSalesInvoice.Tables[0].Merge(DsPrintSalesReplacement.Tables[0]);
                if (DsPrintSalesCreditNote.Tables.Count > 0)
                    DsPrintSalesInvoice.Tables[0].Merge(DsPrintSalesCreditNote.Tables[0]);



                // The report opens only when the merged table has rows. Otherwise preview shows
                // NoPrevw and print shows PrintData.
                if (DsPrintSalesInvoice.Tables.Count > 0 && DsPrintSalesInvoice.Tables[0].Rows.Count > 0)
                {
                    Dravevo.Report frmP = new Dravevo.Report("REPT", "Customer Query", false,this.IsDotMatrix);


                    // The connection string is cleared, and SetPrintDoc then supplies the merged
                    // table as the report's recordset.
                    frmP.c1Report1.DataSource.ConnectionString = null;
                    frmP.Show();

                    // Output is produced only if the report form has not been cancelled after
                    // Show.
                    if (frmP.c1Report1.Cancel == false)
                    {
                        try
                        {
                            // Any exception while filling, previewing or printing shows
                            // NtConReqField and closes the report form.
                            SetPrintDoc(frmP, DsPrintSalesInvoice);
                            

                            if (IsPrintPreview == true)
                            {
                                frmP.MethodPreview();
                            }
                            else
                            {
                                frmP.MethodPrint();
                            }
                            

                        }
                        catch
                        {
                            SystemClass.GlobalError.Show("NtConReqField");
                            frmP.Close();
                        }
                    }
                }
                else
                {
                    if (IsPrintPreview == true)
                    {
                        SystemClass.GlobalError.Show("NoPrevw");
                        return;
                    }
                    SystemClass.GlobalError.Show("PrintData");

                }

            }



        }

        /// <summary>
        /// Show report Document
        /// </summary>
        /// <param name="IsPreview"></param>
        /// <remarks></remarks>
        public override void PrintData(bool IsPreview)
        {
            // Both preview and print go through SetPrintData; IsPreview selects MethodPreview or
            // MethodPrint.
            SetPrintData(IsPreview);

        }


        /// <summary>
        /// Add headers and designed to the report
        /// </summary>
        /// <param name="objReport"></param>
        /// <param name="dsInv"></param>
        /// <remarks></remarks>
        public void SetPrintDoc(Dravevo.Report objReport, DataSet dsInv)
        {
            // Adds FromDate, ToDate and Customer columns once, checked by FromDate alone. The
            // values are written only into the first row, so the table must have at least one row,
            // which SetPrintData ensures.
            if (!dsInv.Tables[0].Columns.Contains("FromDate"))
            {
                dsInv.Tables[0].Columns.Add("FromDate", typeof(System.DateTime));
                dsInv.Tables[0].Columns.Add("ToDate", typeof(System.DateTime));
                dsInv.Tables[0].Columns.Add("Customer");
            }

            // The header values and the FromDateLbl field appear only when both pickers hold a
            // value. These are the pickers' current values, not the FromDate and ToDate fields.
            if (!this.dtpToDate.ValueIsNull && !this.dtpFromDate.ValueIsNull)
            {
                dsInv.Tables[0].Rows[0]["FromDate"] = GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).ToShortDateString();
                dsInv.Tables[0].Rows[0]["ToDate"] = GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).ToShortDateString();
                dsInv.Tables[0].Rows[0]["Customer"] = this.cboCustomer.SelectedItem;
                objReport.c1Report1.Sections.Header.Fields["FromDateLbl"].Visible = true;
            }

            objReport.c1Report1.DataSource.Recordset = dsInv.Tables[0];
            // Company header data from objwsGeneral feeds the subreport in __HdrField1 when that
            // field exists in the layout.
            DataSet ds = objwsGeneral.wsGetReportsHeader();
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__HdrField1") == true)
            {
                objReport.c1Report1.Sections.Header.Fields["__HdrField1"].Subreport.DataSource.Recordset = ds.Tables[0];
            }

            // For each column marked not visible whose Lbl header field and Ctl detail field both
            // exist, both fields are hidden and every column listed after it in dtColList is
            // shifted left by the hidden widths. For example, if A (header width 1000) is hidden,
            // later columns B and C each move 1000 left. Header and detail fields use their own
            // widths, and columns listed before the hidden one stay where they are.
            for (int i = 0; i < dtColList.Rows.Count; i++)
            {
                if (!String.Equals(SwilConvert.ToBoolean(dtColList.Rows[i]["Visible"]), true))
                {

                    if (objReport.c1Report1.Sections.Header.Fields.Contains(dtColList.Rows[i]["FieldName"].ToString() + "Lbl") == true && objReport.c1Report1.Sections.Detail.Fields.Contains(dtColList.Rows[i]["FieldName"].ToString() + "Ctl") == true)
                    {
                        double wt = 0;
                        double wt1 = 0;
                        wt = objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Width;
                        wt1 = objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Width;
                        objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Visible = false;
                        objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Visible = false;

                        for (int j = i + 1; j < dtColList.Rows.Count; j++)
                        {
                            if (objReport.c1Report1.Sections.Header.Fields.Contains(dtColList.Rows[j]["FieldName"].ToString() + "Lbl") == true && objReport.c1Report1.Sections.Detail.Fields.Contains(dtColList.Rows[j]["FieldName"].ToString() + "Ctl") == true)
                            {
                                objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Lbl"].Left = objReport.c1Report1.Sections[SectionTypeEnum.Header].Fields[dtColList.Rows[j]["FieldName"].ToString() + "Lbl"].Left - wt;
                                objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Ctl"].Left = objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Ctl"].Left - wt1;
                            }
                        }
                    }
                }


            }
            // DateCtl, FromDateCtl and ToDateCtl take the global date format, so these three
            // fields must exist in the report layout.
            objReport.c1Report1.Sections.Detail.Fields["DateCtl"].Format = SystemClass.General.gblstrDateFormat;
            objReport.c1Report1.Sections.Header.Fields["FromDateCtl"].Format = SystemClass.General.gblstrDateFormat;
            objReport.c1Report1.Sections.Header.Fields["ToDateCtl"].Format = SystemClass.General.gblstrDateFormat;
        }

        /// <summary>
        /// Object opens to find selected data
        /// </summary>
        /// <remarks></remarks>
        public override void FindData(object sender, System.EventArgs e)
        {
            // Passes the form's control collection to the base's GetFocusedControl.
            GetFocusedControl(this.Controls);
        }


        /// <summary>
        /// Set focus on the grid on which post action is done
        /// </summary>
        /// <remarks></remarks>
        public override void PostView()
        {
            // After the base's post-view step, focus goes to the grid of the selected tab, with
            // the transaction grid as the default.
            base.PostView();

            if (tabDetail.SelectedTab == this.tcbFinancialDetail)
            {
                this.dgFinancialData.Focus();
            }
            else if (tabDetail.SelectedTab == this.tcpProductDetail)
                this.dgProd.Focus();
            else if (tabDetail.SelectedTab == this.tcpCustomerDetail)
                this.dgWalkCust.Focus();
            else
                this.dgTransaction.Focus();

        }

       

        /// <summary>
        /// Opens the detail form for the double-clicked transaction row. The title is the row's
        /// Transaction text, " For Customer- ", the customer name, and the header date text with
        /// "/" replaced by "-". The query uses the row's TranAlias, the stored dates and the ticked
        /// walk-in customers.
        /// </summary>
        private void dgTransaction_CallDoubleClick(object sender, EventArgs e)
        {

            DataRow dr = ((DataRowView)this.dgTransaction.Rows[this.dgTransaction.Row].DataSource).Row;
            String StrDate;
            StrDate = this.SetReportHeader(FromDate, ToDate);
            this.CustID = GeneralClass.SwilConvert.ToInt64(cboCustomer.SelectedValue);


            this.Transaction = GeneralClass.SwilConvert.ToString(dr["Transaction"]);
            this.TranAlias = GeneralClass.SwilConvert.ToString(dr["TranAlias"]);
            StrDate = Transaction + " For Customer- " + this.cboCustomer.SelectedItem + " " + StrDate.Replace("/", "-");
            SetCustomerString();

            frmQueryTrnDtl frm = new frmQueryTrnDtl(this.TranAlias, this.CustID, this.FromDate, this.ToDate, StrCustomer, StrDate);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// A header double-click on Select toggles every data row. A header double-click elsewhere
        /// drills into all ticked products, and a cell double-click drills into that row's product.
        /// The clicked column picks the transaction kind.
        /// </summary>
        private void dgProd_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {

            if (this.dgProd.Row >= 0)
            {
                HitTestInfo htInfo = dgProd.HitTest(e.X, e.Y);
                if (htInfo.Type == HitTestTypeEnum.Cell || htInfo.Type == HitTestTypeEnum.ColumnHeader)
                {

                    this.CustID = GeneralClass.SwilConvert.ToInt64(this.cboCustomer.SelectedValue); ;

                    if (htInfo.Type == HitTestTypeEnum.ColumnHeader && this.dgProd.Cols[this.dgProd.Col].Name == "Select")
                    {
                        // The new value is the inverse of row 1, so if the first data row is
                        // ticked, every row becomes unticked. The loop starts at 1 to skip the
                        // single fixed header row.
                        bool blnValue = GeneralClass.SwilConvert.ToBoolean(this.dgProd.Rows[1]["Select"]);
                        for (int intCtr = 1; intCtr < this.dgProd.Rows.Count; intCtr++)
                        {
                            this.dgProd.Rows[intCtr]["Select"] = !blnValue;
                        }
                        this.dgProd.Update();
                    }
                    else if (this.dsReport.Tables.Count > 0 && this.dsReport.Tables[0].Rows.Count > 0)
                    {
                        this.dgProd.Update();
                        string StrProductID = "";
                        DataSet dsProdTransaction = new DataSet();

                        if (htInfo.Type == HitTestTypeEnum.ColumnHeader)
                        {
                            DataRow[] drSelected = this.dsReport.Tables[1].Select("Select ='True'");
                            if (drSelected.Length > 0)
                            {
                                for (int intCtr = 0; intCtr < this.dgProd.Rows.Count; intCtr++)
                                {
                                    if (GeneralClass.SwilConvert.ToBoolean(this.dgProd.Rows[intCtr]["Select"]) == true)
                                    {
                                        StrProductID = StrProductID + "," + this.dgProd.Rows[intCtr]["FKProdID"].ToString().PadRight(12, ' ');
                                    }
                                }
                                if (StrProductID != "")
                                {
                                    if (StrProductID.Substring(0, 1) == ",")
                                        StrProductID = StrProductID.Substring(1, StrProductID.Length - 1);
                                }
                            }
                        }
                        else
                        {
                            // A cell double-click uses only that row's id, padded to 12 characters
                            // like the ticked list.
                            if (this.dgProd.Row >= this.dgProd.Rows.Fixed)
                                StrProductID = this.dgProd.Rows[this.dgProd.Row]["FKProdID"].ToString().PadRight(12, ' ');
                        }
                        if (StrProductID != "")
                        {
                            string StrDate = "";

                            // SetDate formats the picker values for the title only; the query
                            // still uses the stored FromDate and ToDate.
                            StrDate = SetDate(this.dtpFromDate.Value);
                            string StrDate1 = SetDate(this.dtpToDate.Value);
                            SetCustomerString();

                            // Each quantity/amount column pair maps to one alias: invoice SINV,
                            // return SRTN, replacement SGRN, credit note SCRN. Any other column
                            // leaves dsProdTransaction empty, so no form opens and no message
                            // appears.
                            if (GeneralClass.SwilConvert.ToString(this.dgProd.Cols[this.dgProd.Col].Name) == "SalesInvQty" || GeneralClass.SwilConvert.ToString(this.dgProd.Cols[this.dgProd.Col].Name) == "SalesInvAmt")
                            {
                                StrDate = "Invoice Detail For Customer: " + this.cboCustomer.SelectedItem + " From Date:" + StrDate + " ToDate:" + StrDate1;
                                this.TranAlias = "SINV";
                                dsProdTransaction = this.objCustomerQuery.wsGetCustomerProdQryTrnDtl(this.TranAlias, this.CustID, this.FromDate, this.ToDate, StrProductID, StrCustomer);
                            }
                            else if (GeneralClass.SwilConvert.ToString(this.dgProd.Cols[this.dgProd.Col].Name) == "SalesRtnQty" || GeneralClass.SwilConvert.ToString(this.dgProd.Cols[this.dgProd.Col].Name) == "SalesRtnAmt")
                            {
                                StrDate = "Return Detail For Customer: " + this.cboCustomer.SelectedItem + " From Date:" + StrDate + " ToDate:" + StrDate1;
                                this.TranAlias = "SRTN";
                                dsProdTransaction = this.objCustomerQuery.wsGetCustomerProdQryTrnDtl(this.TranAlias, this.CustID, this.FromDate, this.ToDate, StrProductID, StrCustomer);
                            }
                            else if (GeneralClass.SwilConvert.ToString(this.dgProd.Cols[this.dgProd.Col].Name) == "SalesReplQty" || GeneralClass.SwilConvert.ToString(this.dgProd.Cols[this.dgProd.Col].Name) == "SalesReplAmt")
                            {
                                StrDate = "Replacement Detail For Customer: " + this.cboCustomer.SelectedItem + " From Date:" + StrDate + " ToDate:" + StrDate1;
                                this.TranAlias = "SGRN";
                                dsProdTransaction = this.objCustomerQuery.wsGetCustomerProdQryTrnDtl(this.TranAlias, this.CustID, this.FromDate, this.ToDate, StrProductID, StrCustomer);
                            }
                            else if (GeneralClass.SwilConvert.ToString(this.dgProd.Cols[this.dgProd.Col].Name) == "SalesCrNoteQty" || GeneralClass.SwilConvert.ToString(this.dgProd.Cols[this.dgProd.Col].Name) == "SalesCrNoteAmt")
                            {
                                StrDate = "Credit Note Detail For Customer: " + this.cboCustomer.SelectedItem + " From Date:" + StrDate + " ToDate:" + StrDate1;
                                this.TranAlias = "SCRN";
                                dsProdTransaction = this.objCustomerQuery.wsGetCustomerProdQryTrnDtl(this.TranAlias, this.CustID, this.FromDate, this.ToDate, StrProductID, StrCustomer);
                            }

                            // The detail form opens only when the query returned rows. It receives
                            // the product list but not the walk-in filter used by the query.
                            if (dsProdTransaction.Tables.Count > 0 && dsProdTransaction.Tables[0].Rows.Count > 0)
                            {
                                frmQueryTrnDtl frm = new frmQueryTrnDtl(this.TranAlias, this.CustID, StrProductID, this.FromDate, this.ToDate, StrDate, true);
                                frm.MdiParent = this.MdiParent;
                                frm.Show();
                            }
                        }
                        else
                        {
                            // Shown when no product is ticked for a header drill-down, or when a
                            // cell drill-down hits a row before the first data row.
                            SystemClass.GlobalError.Show("SelProd");
                        }
                    }

                }
            }
        }


        private void dgProd_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Cancels editing on the id, name, unit and all quantity/amount fields, so product
            // columns outside this list, such as Select, stay editable.
            if (e.Column.DataColumn.DataField.ToString() == "PKProdID"
                || e.Column.DataColumn.DataField.ToString() == "NameToDisplay"
                || e.Column.DataColumn.DataField.ToString() == "SalesInvQty"
                || e.Column.DataColumn.DataField.ToString() == "SalesInvAmt"
                || e.Column.DataColumn.DataField.ToString() == "SalesRtnQty"
                || e.Column.DataColumn.DataField.ToString() == "SalesRtnAmt"
                || e.Column.DataColumn.DataField.ToString() == "SalesReplQty"
                || e.Column.DataColumn.DataField.ToString() == "SalesReplAmt"
                || e.Column.DataColumn.DataField.ToString() == "SalesCrNoteQty"
                || e.Column.DataColumn.DataField.ToString() == "SalesCrNoteAmt"
                || e.Column.DataColumn.DataField.ToString() == "Unit")
            {
                e.Cancel = true;
            }
        }

        private void tcpWalkingCust_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A header click on Select sets every row to the inverse of row 0's value.
        /// </summary>
        private void dgWalkCust_HeadClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Select")
            {
                bool Value = GeneralClass.SwilConvert.ToBoolean(this.dgWalkCust.Rows[0]["Select"]);
                for (int i = 0; i < this.dgWalkCust.Rows.Count; i++)
                {
                    this.dgWalkCust.Rows[i]["Select"] = !Value;
                }
                this.dgWalkCust.Update();
            }
        }

        /// <summary>
        /// Maps the double-clicked row's Tran text to a one-letter alias; for example, "Receipt"
        /// becomes "R". A blank Tran, or a text outside the six listed, opens nothing.
        /// </summary>
        private void dgFinancialData_CallDoubleClick(object sender, EventArgs e)
        {
            DataRow dr = ((DataRowView)this.dgFinancialData.Rows[this.dgFinancialData.Row].DataSource).Row;

            String StrTitle = "";
            StrTitle = dr["Tran"].ToString() + " For Customer: " + this.cboCustomer.SelectedItem + " (Detail)";
            if (dr["Tran"].ToString().Trim().Length != 0)
            {
                this.CustID = GeneralClass.SwilConvert.ToInt64(cboCustomer.SelectedValue);
                string strTrnAlias = "";
                switch (GeneralClass.SwilConvert.ToString(dr["Tran"]))
                {
                    case "Sales": strTrnAlias = "S"; break;
                    case "Credit Note": strTrnAlias = "C"; break;
                    case "Debit Note": strTrnAlias = "D"; break;
                    case "Receipt": strTrnAlias = "R"; break;
                    case "Opening Balance": strTrnAlias = "O"; break;
                    case "Payment": strTrnAlias = "P"; break;

                }
                if (strTrnAlias != "")
                {
                    frmQueryTrnDtl frm = new frmQueryTrnDtl(this.CustID,false, strTrnAlias, this.FromDate, this.ToDate,StrTitle, true);
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// The footer label is visible only on the product tab.
        /// </summary>
        private void tabDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabDetail.SelectedTab == this.tcpProductDetail )
            {
                this.lblFooter.Visible = true;
            }
            else
            {
                this.lblFooter.Visible = false;
            }
        }

        private void btnLedger_Click(object sender, EventArgs e)
        {
            // Reads the combo and pickers directly, so the ledger opens even before a view has
            // run. It needs a selected customer and a posting id above 0, otherwise LedgAcAvail is
            // shown.
            IsValidDate = true;
            if (this.cboCustomer.SelectedItem == "")
            {
                SystemClass.GlobalError.Show("SelCust");
                IsValidDate = false;
            }

            if (IsValidDate)
            {
                this.PostingID = GeneralClass.SwilConvert.ToInt64(this.cboCustomer.Columns["FKPostingID"].Value);

                if (this.PostingID > 0)
                {


                    // The Account column of the selected customer row supplies the ledger name,
                    // and only the date parts of the pickers are passed.
                    frmLedgerDisplayRpt objLedgerRpt = new frmLedgerDisplayRpt(this.PostingID, this.cboCustomer.Columns["Account"].Value.ToString(), GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).Date, false, true, 0, null, 0,false);
                    objLedgerRpt.MdiParent = this.MdiParent;
                    objLedgerRpt.Show();
                }
                else
                {
                    SystemClass.GlobalError.Show("LedgAcAvail", "Customer Query", MessageBoxButtons.OK);

                }
            }
        }

        private void btnOutstanding_Click(object sender, EventArgs e)
        {

            // Unlike the ledger button, this opens the receivables summary without checking the
            // posting id, and it passes only the to date.
            IsValidDate = true;
            if (this.cboCustomer.SelectedItem == "")
            {
                SystemClass.GlobalError.Show("SelCust");
                IsValidDate = false;
            }

            if (IsValidDate)
            {
                this.PostingID = GeneralClass.SwilConvert.ToInt64(this.cboCustomer.Columns["FKPostingID"].Value);
                frmReceivable frm = new frmReceivable(this.Tag, "Summary", "S", PostingID, GeneralClass.SwilConvert.ToInt64(this.cboCustomer.SelectedValue), GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).Date, false, true, "",true,false,false,false,0,false,' ');
                frm.Show();
            }
        }

        private void dgProd_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {

            // Custom drawing runs only while the grid's current row is above 0 and the drawn row
            // is not a group node. In that case the base's OwnerDrawCell is also called for the
            // cell.
            if (this.dgProd.Row > 0 && this.dgProd.Rows[e.Row].IsNode == false)
            {

                // ImageID presence is checked on the product table (Tables[1]) but CUImageID on
                // the transaction table (Tables[0]). Both cells are read from the product grid.
                if (this.dsReport != null && this.dsReport.Tables.Count > 0 && this.dsReport.Tables[1].Columns.Contains("ImageID") == true)
                {
                    if (e.Row >= this.dgProd.Rows.Fixed && e.Col == this.dgProd.Cols.IndexOf("ImageID"))
                    {
                        if (GeneralClass.SwilConvert.ToString(this.dgProd[e.Row, e.Col]).Trim() != "")
                        {
                            // A loaded image grows its row to the global image size. A blank cell
                            // or a null image leaves the row height unchanged.
                            e.Image = Dravevo.UIGeneral.LoadImage(GeneralClass.SwilConvert.ToInt64(this.dgProd[e.Row, e.Col]), true);
                            if (e.Image != null)
                                this.dgProd.Rows[e.Row].Height = SystemClass.General.gblintImageSize;
                        }
                    }
                }

                if (this.dsReport != null && this.dsReport.Tables.Count > 0 && this.dsReport.Tables[0].Columns.Contains("CUImageID") == true)
                {
                    if (e.Row >= this.dgProd.Rows.Fixed && e.Col == this.dgProd.Cols.IndexOf("CUImageID"))
                    {
                        if (GeneralClass.SwilConvert.ToString(this.dgProd[e.Row, e.Col]).Trim() != "")
                        {
                            e.Image = Dravevo.UIGeneral.LoadCUImage(GeneralClass.SwilConvert.ToInt64(this.dgProd[e.Row, e.Col])); 
                           

                            if (e.Image != null)
                                this.dgProd.Rows[e.Row].Height = SystemClass.General.gblintImageSize;
                        }
                    }
                }

                OwnerDrawCell(sender, e);
            }

        }

        private void SetFinancialGrid()
        {
            // Only the Tran column is bolded, and only when the financial table contains it.
            if (this.dgFinancialData.Cols["Tran"] != null)
                ((RowCol)this.dgFinancialData.Cols["Tran"]).Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }

        private void SetCustomerString()
        {
            // For example, ticked walk-in rows "A" and "B" give "A" plus 49 spaces, then ",B" plus
            // 49 spaces. The result is empty when there is no table or nothing is ticked.
            StrCustomer = "";
            if (dsWalkCustDtl.Tables.Count > 0)
            {
                foreach (DataRow dr in dsWalkCustDtl.Tables[0].Rows)
                {
                    if (SwilConvert.ToBoolean(dr["Select"]) == true)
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

        private void dgWalkCust_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Each tab grid forwards mouse-up to the base handler, so the grids share the base's
            // mouse-up behaviour.
            base.frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgProd_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);

        }

        private void dgFinancialData_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);

        }

        private void dgTransaction_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);

        }




        #region Dispose method whch was created by Windows Form Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization; the
            // base then releases its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Customer Query";
            this.tabDetail = new ZenroLor.BrironexTabControl(this.components);
            this.tcpCustomerDetail = new System.Windows.Forms.TabPage();
            this.dgWalkCust = new ZenroLor.BrironexFlexGrid();
            this.tcpTransactionDetail = new System.Windows.Forms.TabPage();
            this.dgTransaction = new ZenroLor.BrironexFlexGrid();
            this.tcpProductDetail = new System.Windows.Forms.TabPage();
            this.dgProd = new ZenroLor.BrironexFlexGrid();
            this.tcbFinancialDetail = new System.Windows.Forms.TabPage();
            this.dgFinancialData = new ZenroLor.BrironexFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.tabDetail.SuspendLayout();
            this.tcpCustomerDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWalkCust)).BeginInit();
            this.tcpTransactionDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTransaction)).BeginInit();
            this.tcpProductDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProd)).BeginInit();
            this.tcbFinancialDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFinancialData)).BeginInit();
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.tabDetail);
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1016, 436);
            this.gbBase.Controls.SetChildIndex(this.tabDetail, 0);
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.tcpCustomerDetail);
            this.tabDetail.Controls.Add(this.tcpTransactionDetail);
            this.tabDetail.Controls.Add(this.tcpProductDetail);
            this.tabDetail.Controls.Add(this.tcbFinancialDetail);
            this.tabDetail.Location = new System.Drawing.Point(2, 30);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.SelectedIndex = 0;
            this.tabDetail.Size = new System.Drawing.Size(1000, 550);
            this.tabDetail.TabIndex = 2;
            this.tabDetail.SelectedIndexChanged += new System.EventHandler(this.tabDetail_SelectedIndexChanged);
            // 
            // tcpCustomerDetail
            // 
            this.tcpCustomerDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tcpCustomerDetail.Controls.Add(this.dgWalkCust);
            this.tcpCustomerDetail.Location = new System.Drawing.Point(4, 25);
            this.tcpCustomerDetail.Name = "tcpCustomerDetail";
            this.tcpCustomerDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tcpCustomerDetail.Size = new System.Drawing.Size(992, 521);
            this.tcpCustomerDetail.TabIndex = 2;
            this.tcpCustomerDetail.Text = "Customer Detail";
            this.tcpCustomerDetail.Leave += new System.EventHandler(this.tcpWalkingCust_Leave);
            // 
            // dgWalkCust
            // 
            this.dgWalkCust.Location = new System.Drawing.Point(3, 3);
            this.dgWalkCust.Name = "dgWalkCust";
            this.dgWalkCust.Size = new System.Drawing.Size(990, 430);
            this.dgWalkCust.TabIndex = 1;
            this.dgWalkCust.Text = "swilTrueDbGrid1";
            this.dgWalkCust.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgWalkCust_MouseUp);
            // 
            // tcpTransactionDetail
            // 
            this.tcpTransactionDetail.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tcpTransactionDetail.Controls.Add(this.dgTransaction);
            this.tcpTransactionDetail.Location = new System.Drawing.Point(4, 25);
            this.tcpTransactionDetail.Name = "tcpTransactionDetail";
            this.tcpTransactionDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tcpTransactionDetail.Size = new System.Drawing.Size(992, 430);
            this.tcpTransactionDetail.TabIndex = 0;
            this.tcpTransactionDetail.Text = "Transaction Detail";
            this.tcpTransactionDetail.UseVisualStyleBackColor = true;
            // 
            // dgTransaction
            // 
            this.dgTransaction.Location = new System.Drawing.Point(3, 3);
            this.dgTransaction.Name = "dgTransaction";
            this.dgTransaction.Size = new System.Drawing.Size(990, 430);
            this.dgTransaction.TabIndex = 0;
            this.dgTransaction.Text = "c1TrueDBGrid1";
            this.dgTransaction.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.dgTransaction_CallDoubleClick);
            this.dgTransaction.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgTransaction_MouseUp);
            // 
            // tcpProductDetail
            // 
            this.tcpProductDetail.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tcpProductDetail.Controls.Add(this.dgProd);
            this.tcpProductDetail.Location = new System.Drawing.Point(3, 3);
            this.tcpProductDetail.Name = "tcpProductDetail";
            this.tcpProductDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tcpProductDetail.Size = new System.Drawing.Size(990, 430);
            this.tcpProductDetail.TabIndex = 1;
            this.tcpProductDetail.Text = "Product Detail";
            // 
            // dgProd
            // 
            this.dgProd.Location = new System.Drawing.Point(3, 3);
            this.dgProd.Name = "dgProd";
            this.dgProd.Size = new System.Drawing.Size(990, 430);
            this.dgProd.TabIndex = 1;
            this.dgProd.Text = "c1TrueDBGrid1";
            this.dgProd.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(this.dgProd_BeforeDoubleClick);
            this.dgProd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgProd_MouseUp);
            // 
            // tcbFinancialDetail
            // 
            this.tcbFinancialDetail.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tcbFinancialDetail.Controls.Add(this.dgFinancialData);
            this.tcbFinancialDetail.Location = new System.Drawing.Point(4, 25);
            this.tcbFinancialDetail.Name = "tcbFinancialDetail";
            this.tcbFinancialDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tcbFinancialDetail.Size = new System.Drawing.Size(992, 521);
            this.tcbFinancialDetail.TabIndex = 3;
            this.tcbFinancialDetail.Text = "Ledger Detail";
            // 
            // dgFinancialData
            // 
            this.dgFinancialData.Location = new System.Drawing.Point(3, 3);
            this.dgFinancialData.Name = "dgFinancialData";
            this.dgFinancialData.Size = new System.Drawing.Size(990, 350);
            this.dgFinancialData.TabIndex = 1;
            this.dgFinancialData.Text = "c1TrueDBGrid1";
            this.dgFinancialData.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.dgFinancialData_CallDoubleClick);
            this.dgFinancialData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgFinancialData_MouseUp);
            // 
            // frmCustomerQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Tag = "432";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.tabDetail.ResumeLayout(false);
            this.tcpCustomerDetail.ResumeLayout(false);
            this.tcpCustomerDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWalkCust)).EndInit();
            this.tcpTransactionDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTransaction)).EndInit();
            this.tcpProductDetail.ResumeLayout(false);
            this.tcpProductDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProd)).EndInit();
            this.tcbFinancialDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFinancialData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
