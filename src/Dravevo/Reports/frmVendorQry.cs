/*
 * Runs a vendor query screen that fetches one vendor's transactions, product totals and ledger
 * summary for a date range and shows them in three tabbed grids. The base report form's stage
 * overrides work in sequence. PreViewData clears the grids and validates the vendor and dates,
 * ViewData calls the vendor query service into dsVendor, and PostViewData binds tables 0, 1 and 2
 * and formats them. Export, send, column and focus actions dispatch to whichever grid's tab is
 * selected. Double-clicks drill into detail forms through further service calls, and printing
 * builds a report from the products ticked in the product grid's Select column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Report;
using C1.Win.C1FlexGrid;
using ZenroLor;

namespace Dravevo.Reports
{
    public class frmVendorQry : frmReportbaseNew
    {
        /// <summary>
        /// Holds the transaction name from the last double-clicked transaction row; it is set just
        /// before that row's detail is fetched.
        /// </summary>
        string Transaction;
        BrironexButtonHost btnLedger;
        BrironexButtonHost btnOutstanding;
        Dravevo.Custom_Controls.cboVendorHost cboVendor;
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Query result whose table 0 feeds the transaction grid, table 1 the product grid and
        /// table 2 the ledger grid; PostViewData and PrintFormat index these three tables directly.
        /// </summary>
        DataSet dsVendor = new DataSet();
        BrironexTabControl tabDetail;
        TabPage tcpTransaction;
        BrironexFlexGrid dgTransaction;
        /// <summary>
        /// Service proxy shared by the main query, the print fetches and every drill-down.
        /// </summary>
        wsTrekkerWinServices.wsVendorQry objVendorQry = new wsTrekkerWinServices.wsVendorQry();
        TabPage tcpProductWise;
        BrironexFlexGrid dgProd;
        /// <summary>
        /// Sits on the product tab beside dgProd but is hidden at load, so only its auto-sizing and
        /// mouse-up handler take effect.
        /// </summary>
        BrironexFlexGrid dgProduct;
        DataSet dsProdQryPrint = new DataSet();
        TabPage tcbFinancialData;
        BrironexFlexGrid dgFinancialData;

        public frmVendorQry()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The Tag passed in replaces the Tag value that InitializeComponent sets.
        /// </summary>
        public frmVendorQry(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// A positive FKVendorID makes SetForm preselect that vendor and run the query as soon as
        /// the form is set up.
        /// </summary>
        public frmVendorQry(object Tag, Int64 FKVendorID)
        {
            InitializeComponent();
            this.Tag = Tag;
            VendorID = FKVendorID;
        }
        /// <summary>
        /// Adds the ribbon buttons and vendor combo, shows the filter groups, and empties the three
        /// grids before any query has run.
        /// </summary>
        public override void SetFormLoad()
        {
            ISGraphBtn = false;
            btnLedger = new BrironexButtonHost("btnLedger", "Ledger Account");
            btnLedger.Width = 100;
            btnLedger.Click += new System.EventHandler(btnLedger_Click);
            btnOutstanding = new BrironexButtonHost("btnOutstanding", "Outstanding");
            btnOutstanding.Width = 100;
            btnOutstanding.Click += new System.EventHandler(btnOutstanding_Click);
            // The commit event is hooked on the inner combo box, the second child of the ribbon
            // host's control, because that combo raises SelectionChangeCommit; the handler keeps
            // VendorID and PostingID in step with the choice.
            cboVendor = new Dravevo.Custom_Controls.cboVendorHost("cboVendor", "Vendor", 70, 300, true);
            ((BrironexComboBox)((ComboBoxRibbon)cboVendor.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboVendor_SelectionChangeCommitted);
            rgb1.Items.Add(btnLedger);
            rgb1.Items.Add(btnOutstanding);
            rgb1.Visible = true;
            rgbDateRange.Visible = true;
            rgbQuery.Items.Add(cboVendor);
            rgbQuery.Visible = true;
            rgbButtons.Visible = true;
            btnProduct.Visible = true;
            chkShowVirtual.Visible = true;
            fdgRpt.Visible = false;
            cboVendor.SetDropDown();

            // The range starts at the global current-period from-date and ends now, so the first
            // query covers the period up to today.
            dtpFromDate.Value = SystemClass.General.gbldtCurrFRDate;
            dtpToDate.Value = System.DateTime.Now;
            dgTransaction.BackColor = Color.White;
            dgProd.BackColor = Color.White;
            // Setting Count and Fixed to 1 leaves only the header row, so each grid starts empty.
            dgProd.Rows.Count = 1;
            dgProd.Rows.Fixed = 1;
            dgFinancialData.Rows.Count = 1;
            dgFinancialData.Rows.Fixed = 1;
            dgTransaction.Rows.Count = 1;
            dgTransaction.Rows.Fixed = 1;
            dgFinancialData.BackColor = Color.White;
            tabDetail.Dock = DockStyle.Fill;
            dgTransaction.Dock = DockStyle.Fill;
            dgProd.Dock = DockStyle.Fill;
            dgFinancialData.Dock = DockStyle.Fill;
            dgProduct.Dock = DockStyle.Fill;
            // ReportName is "Vendor Query" plus the active tab's caption; with the first tab this
            // gives "Vendor QueryTransaction Detail", the same key used for that grid's column
            // settings below.
            ReportName = "Vendor Query" + tabDetail.SelectedTab.Text;
            // The ledger button appears only when the global accounts flag is on.
            btnLedger.Visible = SystemClass.General.gblboolIsAccounts;
            setGridColProperties(dgProd, "Vendor QueryProduct Detail");
            setGridColProperties(dgTransaction, "Vendor QueryTransaction Detail");
            setGridColProperties(dgFinancialData, "Vendor QueryLedger Detail");
            RptName = this.Text;
            // Editing is turned on for the whole grid so the Select checkboxes can be ticked;
            // PostViewData then locks every other column.
            dgProd.AllowEditing = true;
            dgProduct.Visible = false;
            IsRemoveRow = false;
            chkShowVirtual.TabIndex = 2;
            chkShowVirtual.Width = 110;
            cboVendor.TabIndex = 3;
            btnOutstanding.TabIndex = 4;
            btnProduct.TabIndex = 5;
            dgProd.AllowSorting = AllowSortingEnum.SingleColumn;
            dgTransaction.AllowSorting = AllowSortingEnum.SingleColumn;
            dgFinancialData.AllowSorting = AllowSortingEnum.SingleColumn;
        }
        /// <summary>
        /// The selected vendor comes from VendorID, which only the third constructor sets before
        /// this point.
        /// </summary>
        public override void SetForm()
        {
            base.SetForm();
            if (VendorID > 0)
            {
                cboVendor.SelectedValue = VendorID;
                SetViewData();
            }
        }
        /// <summary>
        /// Each failed check sets IsValidDate to false. A missing vendor also resets VendorID to 0
        /// and returns before the date check, so only one message shows per attempt.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            // Unbinding all three grids first stops the previous vendor's rows from showing if the
            // new query fails or is cancelled.
            dgFinancialData.DataSource = null;
            dgTransaction.DataSource = null;
            dgProd.DataSource = null;
            FromDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
            ToDate = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value);
            // A selected value of zero, negative or blank means no vendor; the combo handler uses
            // -1 for a placeholder entry.
            if (GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue) <= 0)
            {
                SystemClass.GlobalError.Show("SelVend");
                VendorID = 0;
                IsValidDate = false;
                return;
            }
            // The range is rejected only when the to-date is earlier; equal dates pass as a
            // one-day range.
            if (dtpToDate.Value < dtpFromDate.Value)
            {
                SystemClass.GlobalError.Show("PropDtRange");
                IsValidDate = false;
            }
        }
        /// <summary>
        /// Passes the base form's product and location filters along with the vendor and dates;
        /// success is marked only after the call returns, so an exception leaves IsValidDate as
        /// PreViewData left it.
        /// </summary>
        public override void ViewData()
        {
            dsVendor = objVendorQry.wsGetVendorQryDtl(VendorID, FromDate, ToDate, strFilterProduct, strFilterLocation);
            IsValidDate = true;
        }
        /// <summary>
        /// Needs dsVendor to hold at least three tables with the column names used below, so
        /// ViewData must have filled it first.
        /// </summary>
        public override void PostViewData()
        {

            dgTransaction.BindData(dsVendor, dsVendor.Tables[0].TableName);
            dgProd.BindData(dsVendor, dsVendor.Tables[1].TableName);
            dgFinancialData.BindData(dsVendor, dsVendor.Tables[2].TableName);
            // SetVisibleRows runs straight after binding, while dgProd's row order still matches
            // table 1.
            SetFinancialGrid();
            SetVisibleRows();
            dgTransaction.Cols["Order"].Visible = false;
            dgTransaction.Cols["TaxAmt"].Caption = "Tax Amt";
            dgProd.Cols["PurchaseDrNoteAmt"].Caption = "Dr Note Amt";
            dgProd.Cols["PurchaseDrNoteQty"].Caption = "Dr Note Qty";
            dgProd.Cols["PurchaseInvQty"].Caption = "Invoice Qty";
            dgProd.Cols["PurchaseInvAmt"].Caption = "Invoice Amt";
            dgProd.Cols["PurchaseRtnQty"].Caption = "Return Qty";
            dgProd.Cols["PurchaseRtnAmt"].Caption = "Return Amt";
            dgProd.Cols["PurchaseReplQty"].Caption = "Replacement Qty";
            dgProd.Cols["PurchaseReplAmt"].Caption = "Replacement Amt";
            dgProd.Cols["NameToDisplay"].Caption = "Product";
            // The ID, alias, brand, strength, virtual flag and category columns stay bound but
            // hidden; SetPrintData and the drill-down still read PKProdID from the rows.
            dgProd.Cols["PKProdID"].Visible = false;
            dgProd.Cols["ProdAlias"].Visible = false;
            dgProd.Cols["Brand"].Visible = false;
            dgProd.Cols["Strength"].Visible = false;
            dgProd.Cols["IsVirtual"].Visible = false;
            dgProd.Cols["Category"].Visible = false;
            // Locks every column except Select, so ticking products is the only edit the product
            // grid allows.
            for (int l = 0; l < dgProd.Cols.Count; l++)
            {
                if (dgProd.Cols[l].Name != "Select")
                {
                    dgProd.Cols[l].AllowEditing = false;
                }
            }
            // Two decimal places for all eight quantity and amount columns.
            dgProd.Cols["PurchaseDrNoteAmt"].Format = "0.00";
            dgProd.Cols["PurchaseDrNoteQty"].Format = "0.00";
            dgProd.Cols["PurchaseInvQty"].Format = "0.00";
            dgProd.Cols["PurchaseInvAmt"].Format = "0.00";
            dgProd.Cols["PurchaseRtnQty"].Format = "0.00";
            dgProd.Cols["PurchaseRtnAmt"].Format = "0.00";
            dgProd.Cols["PurchaseReplQty"].Format = "0.00";
            dgProd.Cols["PurchaseReplAmt"].Format = "0.00";
            ReportbaseSetColumn(dgProd);
            ReportbaseSetColumn(dgTransaction);
            ReportbaseSetColumn(dgFinancialData);
            // This is the second call for these grids, with the same fixed keys used at load.
            setGridColProperties(dgProd, "Vendor QueryProduct Detail");
            // The ledger grid is not included in this second pass.
            setGridColProperties(dgTransaction, "Vendor QueryTransaction Detail");
            SetColumnsAlignment(dgTransaction);
            SetColumnsAlignment(dgProd);
            SetColumnsAlignment(dgFinancialData);
            // Auto-sizing runs last, after captions, visibility and alignment are final, so widths
            // fit the shown text.
            dgTransaction.AutoSizeCols();
            dgProduct.AutoSizeCols();
            dgProd.AutoSizeCols();
            dgFinancialData.AutoSizeCols();
            base.PostViewData();
        }
        /// <summary>
        /// Uses whichever grid belongs to the selected tab; any tab other than the transaction or
        /// product tab falls through to the ledger grid.
        /// </summary>
        public override void SetColumnData(object sender, EventArgs e)
        {
            if (tabDetail.SelectedTab.Text == tcpTransaction.Text)
            {
                ReportbaseSetColumn(dgTransaction);
                SetColumnData(dgTransaction);
            }
            else if (tabDetail.SelectedTab.Text == tcpProductWise.Text)
            {
                ReportbaseSetColumn(dgProd);
                SetColumnData(dgProd);
            }
            else
            {
                ReportbaseSetColumn(dgFinancialData);
                SetColumnData(dgFinancialData);
            }
        }
        /// <summary>
        /// Printing always goes through SetPrintData, which prints ticked products, whichever tab
        /// is active.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {
            SetPrintData(IsPreview);
        }
        /// <summary>
        /// The tables are copied because a DataTable already owned by dsVendor cannot be added to a
        /// second DataSet; with no query result dsReport is left as it was.
        /// </summary>
        public override void PrintFormat()
        {
            if (dsVendor.Tables.Count > 0)
            {
                dsReport = new DataSet();
                dsReport.Tables.Add(dsVendor.Tables[0].Copy());
                dsReport.Tables.Add(dsVendor.Tables[1].Copy());
                dsReport.Tables.Add(dsVendor.Tables[2].Copy());
            }
            base.PrintFormat();
        }
        /// <summary>
        /// Prints the product-wise transaction detail for every row ticked in dgProd's Select
        /// column. Four service calls, one per transaction type, fetch the rows, which are merged
        /// into the first table, and the report form is then shown for preview or printing.
        /// </summary>
        void SetPrintData(bool IsPrintPreview)
        {
            string lstrProduct = "";
            DataSet dsPrint = new DataSet();
            DataSet dsRtnPrint = new DataSet();
            DataSet dsgeneralPrint = new DataSet();
            DataSet dsdrnPrint = new DataSet();
            // With no data rows, only the no-preview or no-print message is shown.
            if (dgProd.Rows.Count > dgProd.Rows.Fixed)
            {
                for (int l = dgProd.Rows.Fixed; l < dgProd.Rows.Count; l++)
                {
                    dgProd.Row = l;
                    if (GeneralClass.SwilConvert.ToBoolean(dgProd.Rows[dgProd.Row]["Select"]))
                    {
                        // Each ID is padded to 12 characters and comma-led; ticking IDs 17 and 204
                        // gives ",17" plus ten spaces and ",204" plus nine spaces, and the leading
                        // comma is stripped below.
                        lstrProduct = lstrProduct + "," + dgProd.Rows[dgProd.Row]["PKProdID"].ToString().PadRight(12, ' ');
                    }
                }
                if ((lstrProduct!="") && (lstrProduct.Substring(0, 1) == ","))
                {
                    lstrProduct = lstrProduct.Substring(1, lstrProduct.Length - 1);
                }

                dsPrint = objVendorQry.wsGetVendorProdQryTrnDtl("PINV", VendorID, FromDate, ToDate, lstrProduct);
                dsRtnPrint = objVendorQry.wsGetVendorProdQryTrnDtl("PRTN", VendorID, FromDate, ToDate, lstrProduct);
                dsgeneralPrint = objVendorQry.wsGetVendorProdQryTrnDtl("PGRN", VendorID, FromDate, ToDate, lstrProduct);
                dsdrnPrint = objVendorQry.wsGetVendorProdQryTrnDtl("PDRN", VendorID, FromDate, ToDate, lstrProduct);
                // Return, replacement and debit-note rows are merged into the invoice table, so
                // all four types reach the report as one record set.
                if (dsRtnPrint.Tables.Count > 0)
                {
                    dsPrint.Tables[0].Merge(dsRtnPrint.Tables[0]);
                }
                if (dsgeneralPrint.Tables.Count > 0)
                {
                    dsPrint.Tables[0].Merge(dsgeneralPrint.Tables[0]);
                }
                if (dsdrnPrint.Tables.Count > 0)
                {
                    dsPrint.Tables[0].Merge(dsdrnPrint.Tables[0]);
                }
                if (dsPrint.Tables.Count > 0 && dsPrint.Tables[0].Rows.Count > 0)
                {
                    // The report reads vendor and range values from these extra columns; they are
                    // added once, and SetPrintDoc fills them only on the first row.
                    if (!dsPrint.Tables[0].Columns.Contains("FromDate"))
                    {
                        dsPrint.Tables[0].Columns.Add("FromDate", typeof(System.DateTime));
                        dsPrint.Tables[0].Columns.Add("ToDate", typeof(System.DateTime));
                        dsPrint.Tables[0].Columns.Add("Vendor");
                    }
                    Dravevo.Report objfrmReport = new Dravevo.Report("REPT", "Vendor Query", false, IsDotMatrix);
                    objfrmReport.c1Report1.DataSource.ConnectionString = null;
                    objfrmReport.Show();
                    // Printing goes ahead only when the report form did not cancel on opening.
                    if (!objfrmReport.c1Report1.Cancel)
                    {
                        try
                        {

                            SetPrintDoc(objfrmReport, dsPrint);
                            if (IsPrintPreview)
                            {
                                objfrmReport.MethodPreview();
                            }
                            else
                            {
                                objfrmReport.MethodPrint();
                            }
                        }
                        catch
                        {
                            SystemClass.GlobalError.Show("NtConReqField");
                            objfrmReport.Close();
                        }
                    }
                }
            }
            else
            {
                if (IsPrintPreview)
                {
                    SystemClass.GlobalError.Show("NoPrevw");
                }
                else
                {
                    SystemClass.GlobalError.Show("PrintData");
                }
            }
        }
        /// <summary>
        /// Binds the merged rows to the report, stamps the range and vendor on the first row, then
        /// hides the label and detail field of every column that the base column list marks
        /// invisible, closing the gaps.
        /// </summary>
        public void SetPrintDoc(Dravevo.Report objReport, DataSet dsInv)
        {
            objReport.c1Report1.DataSource.Recordset = dsInv.Tables[0];
            DataSet dsRptHdr = objwsGeneral.wsGetReportsHeader();
            // The range and vendor are written, and the from-date label shown, only when both date
            // pickers hold a value.
            if (!dtpToDate.ValueIsNull && !dtpFromDate.ValueIsNull)
            {
                dsInv.Tables[0].Rows[0]["FromDate"] = GeneralClass.SwilConvert.ToDateTime(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).ToShortDateString());
                dsInv.Tables[0].Rows[0]["ToDate"] = GeneralClass.SwilConvert.ToDateTime(GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).ToShortDateString());
                dsInv.Tables[0].Rows[0]["Vendor"] = cboVendor.SelectedItem;
                objReport.c1Report1.Sections.Header.Fields["FromDateLbl"].Visible = true;
            }
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__HdrField1"))
            {
                // The reports header subreport is bound only when the layout contains that field.
                objReport.c1Report1.Sections.Header.Fields["__HdrField1"].Subreport.DataSource.Recordset = dsRptHdr.Tables[0];
            }
            // For each hidden column, every later column that has both fields moves left by the
            // hidden widths, so the shifts add up; if hidden fields are 1000 wide and a later
            // field sits at 5000, hiding one column moves it to 4000 and hiding two moves it to
            // 3000.
            for (int i = 0; i < dtColList.Rows.Count; i++)
            {
                if (GeneralClass.SwilConvert.ToBoolean(dtColList.Rows[i]["Visible"]) == false)
                {
                    if (objReport.c1Report1.Sections.Header.Fields.Contains(dtColList.Rows[i]["FieldName"].ToString() + "Lbl") == true)
                    {
                        double HWidth = 0;
                        double HDWidth = 0;
                        // Both widths are read before the fields are hidden and are used as the
                        // shift for the rest of the list.
                        HWidth = objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Width;
                        HDWidth = objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Width;
                        objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Visible = false;
                        objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Visible = false;
                        for (int l = i + 1; l < dtColList.Rows.Count; l++)
                        {
                            if (objReport.c1Report1.Sections.Header.Fields.Contains(dtColList.Rows[l]["FieldName"].ToString() + "Lbl") == true && objReport.c1Report1.Sections.Detail.Fields.Contains(dtColList.Rows[l]["FieldName"].ToString() + "Ctl") == true)
                            {
                                // The new header left is read from the Header section, and the
                                // detail left comes from the Detail section itself.
                                objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[l]["FieldName"].ToString() + "Lbl"].Left = objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[l]["FieldName"].ToString() + "Lbl"].Left - HWidth;
                                objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[l]["FieldName"].ToString() + "Ctl"].Left = objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[l]["FieldName"].ToString() + "Ctl"].Left - HDWidth;

                            }
                        }
                    }
                }
            }
            // Date controls use the global date format so printed dates match the rest of the
            // application.
            objReport.c1Report1.Sections.Detail.Fields["DateCtl"].Format = SystemClass.General.gblstrDateFormat;
            objReport.c1Report1.Sections.Header.Fields["FromDateCtl"].Format = SystemClass.General.gblstrDateFormat;
            objReport.c1Report1.Sections.Header.Fields["ToDateCtl"].Format = SystemClass.General.gblstrDateFormat;
        }
        /// <summary>
        /// The active tab decides which grid is exported; any tab other than transaction or product
        /// exports the ledger grid.
        /// </summary>
        public override void ExportPdfData(object sender, EventArgs e)
        {
            if (tabDetail.SelectedTab.Text == tcpTransaction.Text)
            {
                ExportPdfData(dgTransaction);
            }
            else if (tabDetail.SelectedTab.Text == tcpProductWise.Text)
            {
                ExportPdfData(dgProd);
            }
            else
            {
                ExportPdfData(dgFinancialData);
            }
        }
        public override void ExportHtmlData(object sender, EventArgs e)
        {
            if (tabDetail.SelectedTab.Text == tcpTransaction.Text)
            {
                ExportHtmlData(dgTransaction);
            }
            else if (tabDetail.SelectedTab.Text == tcpProductWise.Text)
            {
                ExportHtmlData(dgProd);
            }
            else
            {
                ExportHtmlData(dgFinancialData);
            }
        }
        public override void AdvancedOptionData(object sender, EventArgs e)
        {
        }
        public override void SendData(object sender, EventArgs e)
        {
            if (tabDetail.SelectedTab.Text == tcpTransaction.Text)
            {
                SendData(dgTransaction, "Vendor Query");
            }
            else if (tabDetail.SelectedTab.Text == tcpProductWise.Text)
            {
                SendData(dgProd, "Vendor Query");
            }
            else
            {
                SendData(dgFinancialData, "Vendor Query");
            }
        }
        /// <summary>
        /// Find acts on whatever control currently has focus on this form.
        /// </summary>
        public override void FindData(object sender, EventArgs e)
        {
            this.GetFocusedControl(this.Controls);
        }
        /// <summary>
        /// Focus is moved to the grid on the selected tab after the base post-view step.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            if (tabDetail.SelectedTab.Text == tcpTransaction.Text)
            {
                dgTransaction.Focus();
            }
            else if (tabDetail.SelectedTab.Text == tcpProductWise.Text)
            {
                dgProd.Focus();
            }
            else
            {
                dgFinancialData.Focus();
            }
        }

        /// <summary>
        /// Puts the cursor in the vendor combo when the form first appears, as choosing a vendor
        /// comes before any query.
        /// </summary>
        private void frmVendorQry_Shown(object sender, EventArgs e)
        {
            cboVendor.Focus();
        }
        /// <summary>
        /// Maps the ledger row's Tran caption to a one-letter code, e.g. "Payment" to "R" and "Job
        /// Work" to "J", and opens that detail as an MDI child. Rows with a blank caption or any
        /// other text open nothing.
        /// </summary>
        private void dgFinancialData_CallDoubleClick(object sender, EventArgs e)
        {
            DataRow dr = ((System.Data.DataRowView)dgFinancialData.Rows[dgFinancialData.Row].DataSource).Row;
            string strHeader = "";
            strHeader = dr["Tran"].ToString() + " For Vendor: " + cboVendor.SelectedItem + " (Detail)";
            if (dr["Tran"].ToString().Trim().Length != 0)
            {
                string strTran = "";
                if (dr["Tran"].ToString() == "Purchase")
                {
                    strTran = "P";
                }
                else if (dr["Tran"].ToString() == "Credit Note")
                {
                    strTran = "C";
                }
                else if (dr["Tran"].ToString() == "Debit Note")
                {
                    strTran = "D";
                }
                else if (dr["Tran"].ToString() == "Payment")
                {
                    strTran = "R";
                }
                else if (dr["Tran"].ToString() == "Opening Balance")
                {
                    strTran = "O";
                }
                else if (dr["Tran"].ToString() == "Job Work")
                {
                    strTran = "J";
                }
                if (strTran != "")
                {
                    DataSet ds = new DataSet();
                    // The detail uses the range stored by the last PreViewData, not the pickers'
                    // current values.
                    ds = objVendorQry.wsGetPurchaseVendorDetailWise(VendorID, strTran, FromDate, ToDate);
                    frmQryTrnDtl objfrmQry = new frmQryTrnDtl(ds, false, strHeader, true);
                    objfrmQry.MdiParent = SystemClass.General.gblMainForm;
                    objfrmQry.Show();
                }
            }
        }
        /// <summary>
        /// The ledger opens for the posting account in the selected vendor's FKPostingID column,
        /// over the pickers' dates with the time dropped; a non-positive account shows the
        /// not-available message.
        /// </summary>
        private void btnLedger_Click(object sender, EventArgs e)
        {
            PostingID = GeneralClass.SwilConvert.ToInt64(cboVendor.Columns["FKPostingID"].Value);
            if (PostingID > 0)
            {
                Dravevo.Account.frmLedgerDisplay objLedge = new Dravevo.Account.frmLedgerDisplay(PostingID, cboVendor.Columns["Account"].Value.ToString(), GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, false, true, 0, "");
                objLedge.Show();
            }
            else
            {
                SystemClass.GlobalError.Show("AccNtAvail", "Vendor Query", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Keeps ReportName equal to "Vendor Query" plus the tab caption, matching the keys given
        /// to setGridColProperties; the footer label shows only on the product tab.
        /// </summary>
        private void tabDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabDetail.SelectedTab != null)
            {
                ReportName = "Vendor Query" + tabDetail.SelectedTab.Text;
            }
            lblFooter.Visible = tabDetail.SelectedTab == tcpProductWise;
        }
        /// <summary>
        /// Passes the PostingID last set by the vendor selection or the ledger button, with the
        /// to-date as the as-of date.
        /// </summary>
        private void btnOutstanding_Click(object sender, EventArgs e)
        {
            OutStandingReport objfrm = new OutStandingReport(this.Tag, "Summary", "P", PostingID, GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, false, true, "", true, false, false, false, 0, false, ' ');
            objfrm.Show();
        }
        /// <summary>
        /// Opens the detail for the clicked transaction row as an MDI child; the header joins the
        /// transaction name, vendor and base report header, with each slash replaced by a dash.
        /// </summary>
        private void dgTransaction_CallDoubleClick(object sender, EventArgs e)
        {
            DataRow dr = ((System.Data.DataRowView)dgTransaction.Rows[dgTransaction.Row].DataSource).Row;
            string strHeader = SetReportHeader(FromDate, ToDate);
            strHeader = dr["Transaction"].ToString() + " For Vendor " + cboVendor.SelectedItem + " " + strHeader.Replace("/", "-");
            Transaction = dr["Transaction"].ToString();
            if (Transaction.Trim().Length != 0)
            {
                DataSet ds = new DataSet();
                ds = objVendorQry.wsGetVendorQryTrnDtl(Transaction, VendorID, FromDate, ToDate);
                frmQryTrnDtl objfrmQry = new frmQryTrnDtl(ds, false, strHeader);
                objfrmQry.MdiParent = SystemClass.General.gblMainForm;
                objfrmQry.Show();
            }
        }
        /// <summary>
        /// Cancels editing for the ID, name, unit and every quantity and amount field, leaving the
        /// other columns editable.
        /// </summary>
        private void dgProd_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField.ToString() == "PKProdID"
               || e.Column.DataColumn.DataField.ToString() == "NameToDisplay"
               || e.Column.DataColumn.DataField.ToString() == "PurchaseInvQty"
               || e.Column.DataColumn.DataField.ToString() == "PurchaseInvAmt"
               || e.Column.DataColumn.DataField.ToString() == "PurchaseRtnQty"
               || e.Column.DataColumn.DataField.ToString() == "PurchaseRtnAmt"
               || e.Column.DataColumn.DataField.ToString() == "PurchaseReplQty"
               || e.Column.DataColumn.DataField.ToString() == "PurchaseReplAmt"
               || e.Column.DataColumn.DataField.ToString() == "PurchaseDrNoteQty"
               || e.Column.DataColumn.DataField.ToString() == "PurchaseDrNoteAmt"
               || e.Column.DataColumn.DataField.ToString() == "Unit")
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Acts only on double-clicks over a header. On the Select column it flips all rows to the
        /// opposite of row 1's state, so if row 1 is ticked every row becomes unticked. On an
        /// invoice, return, replacement or debit-note column it opens that type's detail for the
        /// ticked products as a modal dialog.
        /// </summary>
        private void dgProd_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo hitTest = dgProd.HitTest(e.X, e.Y);
            if ((hitTest.Type == HitTestTypeEnum.ColumnHeader) || (hitTest.Type == HitTestTypeEnum.RowHeader))
            {
                if (dgProd.Cols[dgProd.Col].Name == "Select")
                {
                    if (dgProd.Rows.Count > 1)
                    {
                        Boolean ChkSel = GeneralClass.SwilConvert.ToBoolean(dgProd.Rows[1]["Select"]);
                        for (int l = 1; l < dgProd.Rows.Count; l++)
                        {
                            dgProd.Rows[l]["Select"] = !ChkSel;
                        }
                        dgProd.Update();
                    }
                }
                else
                {
                    // The drill-down runs only when the last query returned transaction rows.
                    if (dsVendor.Tables.Count > 0 && dsVendor.Tables[0].Rows.Count > 0)
                    {
                        string lstrProduct = "";
                        DataSet dsTemp = new DataSet();
                        for (int l = 0; l < dgProd.Rows.Count; l++)
                        {
                            if (GeneralClass.SwilConvert.ToBoolean(dgProd.Rows[l]["Select"]))
                            {
                                lstrProduct = lstrProduct + "," + dgProd.Rows[l]["PKProdID"].ToString().PadRight(12, ' ');
                            }
                        }
                        // Same comma-led, 12-character ID list as SetPrintData, with the leading
                        // comma removed.
                        if (lstrProduct.Trim().Length > 0 && lstrProduct.Substring(0, 1) == ",")
                        {
                            lstrProduct = lstrProduct.Substring(1, lstrProduct.Length - 1);
                        }
                        string strHeader = "";
                        string strFromDate = SetDate(dtpFromDate.Value);
                        string strToDate = SetDate(dtpToDate.Value);
                        string strTran = "";
                        if (dgProd.Cols[dgProd.Col].Name == "PurchaseInvQty" || dgProd.Cols[dgProd.Col].Name == "PurchaseInvAmt")
                        {
                            strHeader = "Invoice Detail For Vendor: " + cboVendor.SelectedItem + " From Date:" + strFromDate + " ToDate:" + strToDate;
                            strTran = "PINV";
                        }
                        else if (dgProd.Cols[dgProd.Col].Name == "PurchaseRtnQty" || dgProd.Cols[dgProd.Col].Name == "PurchaseRtnAmt")
                        {
                            strHeader = "Return Detail For Vendor: " + cboVendor.SelectedItem + " From Date:" + strFromDate + " ToDate:" + strToDate;
                            strTran = "PRTN";
                        }
                        else if (dgProd.Cols[dgProd.Col].Name == "PurchaseReplQty" || dgProd.Cols[dgProd.Col].Name == "PurchaseReplAmt")
                        {
                            strHeader = "Replacement Detail For Vendor: " + cboVendor.SelectedItem + " From Date:" + strFromDate + " ToDate:" + strToDate;
                            strTran = "PGRN";
                        }
                        else if (dgProd.Cols[dgProd.Col].Name == "PurchaseDrNoteQty" || dgProd.Cols[dgProd.Col].Name == "PurchaseDrNoteAmt")
                        {
                            strHeader = "Debit Note Detail For Vendor: " + cboVendor.SelectedItem + " From Date:" + strFromDate + " ToDate:" + strToDate;
                            strTran = "PDRN";
                        }

                        // Any other current column leaves strTran empty, so no dialog opens.
                        if (strTran != "")
                        {
                            dsTemp = objVendorQry.wsGetVendorProdQryTrnDtl(strTran, VendorID, FromDate, ToDate, lstrProduct);
                            frmQryTrnDtl objfrmQry = new frmQryTrnDtl(dsTemp, true, strHeader);
                            objfrmQry.ShowDialog();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ignored while the form is disposing. A "-1" selection clears both IDs to 0, which makes
        /// PreViewData ask for a vendor, while an index of -1 leaves the IDs unchanged.
        /// </summary>
        private void cboVendor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!IsDisposing)
            {
                if (cboVendor.SelectedIndex != -1)
                {
                    if (GeneralClass.SwilConvert.ToString(cboVendor.SelectedValue) != "-1")
                    {
                        VendorID = GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue);
                        PostingID = GeneralClass.SwilConvert.ToInt64(cboVendor.Columns["FKPostingID"].Value);
                    }
                    else
                    {
                        VendorID = 0;
                        PostingID = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Hides the sort column and shows the transaction captions in bold, without a header
        /// caption, beside fixed debit and credit widths.
        /// </summary>
        void SetFinancialGrid()
        {
            dgFinancialData.Cols["Order"].Visible = false;
            dgFinancialData.Cols["Tran"].Caption = "";
            dgFinancialData.Cols["Tran"].Width = 200;
            dgFinancialData.Cols["Debit"].Width = 100;
            dgFinancialData.Cols["Credit"].Width = 100;
            dgFinancialData.Cols["Tran"].Style.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
        /// <summary>
        /// Rerun after binding; with no data set or no tables, nothing changes.
        /// </summary>
        public void SetVisibleRows()
        {
            if (dsVendor != null && dsVendor.Tables.Count > 0)
            {

                // Virtual products are shown or hidden from the checkbox. Each row is found by its
                // index in table 1 plus the fixed header rows, which must line up with the grid row
                // index, so the grid must not be re-sorted or filtered between binding and this call.
                DataRow[] dRow = dsVendor.Tables[1].Select("IsVirtual = 1");
                for (int i = 0; i < dRow.Length; i++)
                {
                    // A ticked checkbox shows virtual rows; an unticked one hides them.
                    dgProd.Rows[dgProd.Rows.Fixed + dsVendor.Tables[1].Rows.IndexOf(dRow[i])].Visible = chkShowVirtual.Checked;
                }
            }
        }
        /// <summary>
        /// Each grid's mouse-up is forwarded to the base form's handler, so all four grids share
        /// its behaviour.
        /// </summary>
        private void dgProd_MouseUp(object sender, MouseEventArgs e)
        {
            this.frmReportbaseNew_MouseUp(sender, e);
        }
        private void dgProduct_MouseUp(object sender, MouseEventArgs e)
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
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the three tab pages, each holding one grid, places the hidden dgProduct on the
        /// product tab, and wires the tab change, double-click and mouse-up handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dravevo.Reports.frmVendorQry));
            this.tabDetail = new ZenroLor.BrironexTabControl(this.components);
            this.tcpTransaction = new System.Windows.Forms.TabPage();
            this.dgTransaction = new ZenroLor.BrironexFlexGrid();
            this.tcpProductWise = new System.Windows.Forms.TabPage();
            this.dgProd = new ZenroLor.BrironexFlexGrid();
            this.dgProduct = new ZenroLor.BrironexFlexGrid();
            this.tcbFinancialData = new System.Windows.Forms.TabPage();
            this.dgFinancialData = new ZenroLor.BrironexFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.tabDetail.SuspendLayout();
            this.tcpTransaction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTransaction)).BeginInit();
            this.tcpProductWise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).BeginInit();
            this.tcbFinancialData.SuspendLayout();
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
            this.tabDetail.Controls.Add(this.tcpTransaction);
            this.tabDetail.Controls.Add(this.tcpProductWise);
            this.tabDetail.Controls.Add(this.tcbFinancialData);
            this.tabDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetail.Location = new System.Drawing.Point(3, 18);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.SelectedIndex = 0;
            this.tabDetail.Size = new System.Drawing.Size(1010, 415);
            this.tabDetail.TabIndex = 2;
            this.tabDetail.SelectedIndexChanged += new System.EventHandler(this.tabDetail_SelectedIndexChanged);
            // 
            // tcpTransaction
            // 
            this.tcpTransaction.Controls.Add(this.dgTransaction);
            this.tcpTransaction.Location = new System.Drawing.Point(4, 25);
            this.tcpTransaction.Name = "tcpTransaction";
            this.tcpTransaction.Padding = new System.Windows.Forms.Padding(3);
            this.tcpTransaction.Size = new System.Drawing.Size(1002, 386);
            this.tcpTransaction.TabIndex = 0;
            this.tcpTransaction.Text = "Transaction Detail";
            this.tcpTransaction.UseVisualStyleBackColor = true;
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
            // tcpProductWise
            // 
            this.tcpProductWise.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tcpProductWise.Controls.Add(this.dgProd);
            this.tcpProductWise.Controls.Add(this.dgProduct);
            this.tcpProductWise.Location = new System.Drawing.Point(4, 25);
            this.tcpProductWise.Name = "tcpProductWise";
            this.tcpProductWise.Padding = new System.Windows.Forms.Padding(3);
            this.tcpProductWise.Size = new System.Drawing.Size(1002, 386);
            this.tcpProductWise.TabIndex = 1;
            this.tcpProductWise.Text = "Product Detail";
            this.tcpProductWise.UseVisualStyleBackColor = true;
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
            // dgProduct
            // 
            this.dgProduct.Location = new System.Drawing.Point(0, 1);
            this.dgProduct.Name = "dgProduct";
            this.dgProduct.Size = new System.Drawing.Size(1000, 361);
            this.dgProduct.TabIndex = 0;
            this.dgProduct.Text = "c1TrueDBGrid1";
            this.dgProduct.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgProduct_MouseUp);
            // 
            // tcbFinancialData
            // 
            this.tcbFinancialData.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tcbFinancialData.Controls.Add(this.dgFinancialData);
            this.tcbFinancialData.Location = new System.Drawing.Point(4, 25);
            this.tcbFinancialData.Name = "tcbFinancialData";
            this.tcbFinancialData.Padding = new System.Windows.Forms.Padding(3);
            this.tcbFinancialData.Size = new System.Drawing.Size(1002, 386);
            this.tcbFinancialData.TabIndex = 2;
            this.tcbFinancialData.Text = "Ledger Detail";
            this.tcbFinancialData.UseVisualStyleBackColor = true;
            // 
            // dgFinancialData
            // 
            this.dgFinancialData.Location = new System.Drawing.Point(3, 3);
            this.dgFinancialData.Name = "dgFinancialData";
            this.dgFinancialData.Size = new System.Drawing.Size(990, 350);
            this.dgFinancialData.TabIndex = 2;
            this.dgFinancialData.Text = "c1TrueDBGrid1";
            this.dgFinancialData.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.dgFinancialData_CallDoubleClick);
            this.dgFinancialData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgFinancialData_MouseUp);
            // 
            // frmVendorQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVendorQry";
            this.Tag = "433";
            this.Text = "Vendor Query";
            this.Shown += new System.EventHandler(this.frmVendorQry_Shown);
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.tabDetail.ResumeLayout(false);
            this.tcpTransaction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTransaction)).EndInit();
            this.tcpProductWise.ResumeLayout(false);
            this.tcpProductWise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).EndInit();
            this.tcbFinancialData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFinancialData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
