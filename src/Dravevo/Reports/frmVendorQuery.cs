/*
 * Queries one vendor over a date range and shows the result in three tabbed grids: transactions,
 * products and ledger data. The base report class drives the flow: SetFormLoad adds the ribbon
 * buttons and sets up the grids, PreViewData records FromDate and ToDate and checks the vendor and
 * dates, and PostViewData binds tables 0, 1 and 2 of dsReport to the three grids. The vendor
 * combo's commit handler keeps VendorID and PostingID in step with the selection, and these
 * fields, with the stored dates, feed the detail forms opened by double-clicks and the ribbon
 * buttons. Printing builds its own data set from four transaction-type queries, limited to the
 * ticked products.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using ZenroLor;
using SystemClass;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wsTrekkerWinServices.View;

namespace Dravevo.Reports
{
	public class frmVendorQuery : Dravevo.frmReportbaseNew
	{
        /// <summary>
        /// Holds the Transaction text of the last double-clicked row in dgTransaction; only
        /// dgTransaction_CallDoubleClick sets it.
        /// </summary>
        private string Transaction;
        private BrironexButtonHost btnLedger;
        /// <summary>
        /// Vendor of the current query, where zero means none. It is set by the three-argument
        /// constructor and by the combo commit handler, and PreViewData resets it to zero when no
        /// vendor is selected. Printing and the detail forms pass it on.
        /// </summary>
        public long VendorID;
        /// <summary>
        /// Ledger posting account of the selected vendor, read from the combo's FKPostingID column.
        /// The Ledger button needs it above zero, while Outstanding passes it on as it stands.
        /// </summary>
        public long PostingID;
        /// <summary>
        /// Each constructor replaces this with a new instance that is also assigned to objRpt, so
        /// both names refer to one object.
        /// </summary>
        private wsVendorQuery objVendorQuery = new wsVendorQuery();
        DataSet dsProdQryPrint = new DataSet();
        DataSet dsVendor = new DataSet();
        /// <summary>
        /// Read by SetPrintDoc. Each row gives a FieldName and a Visible flag, and a row flagged
        /// not visible hides the report's matching Lbl and Ctl fields.
        /// </summary>
        public DataTable dtColList = new DataTable();
        private BrironexButtonHost btnOutstanding;
        private Dravevo.Custom_Controls.cboVendorHost cboVendor;
        private BrironexRibbonGroup rgb2;
        /// <summary>
        /// Read by SetVisibleRows to show or hide product rows whose IsVirtual is 1.
        /// </summary>
        public BrironexCheckBoxHost chkShowVirtual;
        /// <summary>
        /// Captured in PreViewData before validation. The detail queries and print queries use
        /// these values, not the pickers' current values, so they follow the last query run.
        /// </summary>
        public DateTime FromDate, ToDate;
        private System.ComponentModel.IContainer components;
        private BrironexTabControl tabDetail;
        private System.Windows.Forms.TabPage tcpTransaction;
        private BrironexFlexGrid dgTransaction;
        private System.Windows.Forms.TabPage tcpProductWise;
        private BrironexFlexGrid dgProd;
        private System.Windows.Forms.TabPage tcbFinancialData;
        private BrironexFlexGrid dgFinancialData;
		#region Constructor
		public frmVendorQuery()
		{
			InitializeComponent();
            // Chained assignment: the same new wsVendorQuery becomes both objVendorQuery and
            // objRpt, replacing the instance made by the field initializer.
            objRpt = objVendorQuery = new wsVendorQuery();
            IsAnalysisTab = false;
		}
		
		/// <summary>
		/// Sets up the form as the parameterless constructor does, and Tag keeps the value that
		/// InitializeComponent gives it.
		/// </summary>
		public frmVendorQuery(object Tag)
		{
			InitializeComponent();
            objRpt = objVendorQuery = new wsVendorQuery();
            IsAnalysisTab = false;
		}

        /// <summary>
        /// this.Tag takes the caller's value, replacing the one set by InitializeComponent.
        /// </summary>
        public frmVendorQuery(object Tag,Int64 FKVendorID)
        {
            InitializeComponent();
            this.Tag = Tag;
            objRpt = objVendorQuery = new wsVendorQuery();
            IsAnalysisTab = false;
            // SetForm picks this vendor and views its query (an entry's Options open it so).
            VendorID = FKVendorID;
        }
		
		#endregion

		#region User Defined Functions

        /// <summary>
        /// Runs the base load first. It then adds a ribbon group holding the Ledger and Outstanding
        /// buttons, sets the default dates, hooks the vendor combo and sets up the three grids.
        /// TabPageList lists the grids in the same order as the tab pages.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            IsMultiTabPage = true;
            ISGraphBtn = false;
            rgb2 = new BrironexRibbonGroup("rgb2", "");

            btnLedger = new BrironexButtonHost("btnLedger", "Ledger Account");
            btnLedger.Width = 100;
            btnLedger.Click += new System.EventHandler(btnLedger_Click);
            // The new group is inserted at position 3 among the Home tab's groups, so it comes
            // after the first three.
            this.rtabHome.Groups.Insert(3, rgb2);
            this.rgb2.Items.Add(btnLedger);

            btnOutstanding = new BrironexButtonHost("btnOutstanding", "Outstanding");
            btnOutstanding.Width = 100;
            btnOutstanding.Click += new System.EventHandler(btnOutstanding_Click); 
            this.rgb2.Items.Add(btnOutstanding);
            
            // The From date starts at the global current from-date, and the To date starts at now,
            // including the current time.
            dtpFromDate.Value = SystemClass.General.gbldtCurrFRDate;
            dtpToDate.Value = System.DateTime.Now;

            // The base report grid is hidden; the tab control filling the panel takes its place.
            fdgRpt.Visible = false;
            ///Vendor drop down
            this.cboVendor = (Dravevo.Custom_Controls.cboVendorHost)rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["Vendor"];

            tabDetail.Dock = DockStyle.Fill;
            dgTransaction.BackColor = Color.White;
            dgProd.BackColor = Color.White;
            dgFinancialData.BackColor = Color.White;
            ((BrironexComboBox)((Control)this.cboVendor.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboVendor_SelectionChangeCommitted);
            // cboVendor is the host found by the name Vendor in group rgb1 of the Home tab. Its
            // commit event is taken from the host control's second child, so VendorID and
            // PostingID update when a vendor is committed there.
            this.cboVendor.SetDropDown();

            dgFinancialData.BackColor = Color.White;
            tabDetail.Dock = DockStyle.Fill;
            dgTransaction.Dock = DockStyle.Fill;
            dgProd.Dock = DockStyle.Fill;
            dgFinancialData.Dock = DockStyle.Fill; 
            
            this.ReportName = "Vendor Query";
            RptName = this.Text;
            // The Ledger button is visible only when the global accounts flag is on.
            btnLedger.Visible = SystemClass.General.gblboolIsAccounts;
            // Editing stays on so the Select column in dgProd can be changed; the print and detail
            // code read that column.
            dgProd.AllowEditing = true;
            dgProd.AllowSorting = AllowSortingEnum.SingleColumn;
            // Product images are drawn only when ViewType is 'R'. In other views
            // dgProd_OwnerDrawCell is never attached.
            if (ViewType=='R')
            {
                dgProd.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(dgProd_OwnerDrawCell);
                dgProd.DrawMode = DrawModeEnum.OwnerDraw;
            }
            dgTransaction.AllowSorting = AllowSortingEnum.SingleColumn;
            dgFinancialData.AllowSorting = AllowSortingEnum.SingleColumn;
            IsAnalysisTab = false;
            // Same order as the tab pages: transaction, product, ledger.
            TabPageList = new object[] { dgTransaction, dgProd, dgFinancialData };
        }

        /// <summary>
        /// With VendorID zero or below, no vendor is selected and nothing runs until the user
        /// commits one in the combo.
        /// </summary>
        public override void SetForm()
        {
            base.SetForm();
            if (this.VendorID > 0)
            {
                this.cboVendor.SelectedValue = VendorID;
                SetViewData();
            }
        }

        /// <summary>
        /// Clears all three grids and records the picker dates before any check, so a failed check
        /// still leaves the grids empty. On either failure a message shows and IsValidDate is set
        /// false; a missing vendor also resets VendorID to zero.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            this.dgFinancialData.DataSource = null;
            this.dgTransaction.DataSource = null;
            this.dgProd.DataSource = null;

            FromDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
            ToDate = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value);

            // The vendor check comes first, so when the vendor is missing and the dates are also
            // reversed, only the vendor message shows.
            if (GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue) <= 0)
            {
                SystemClass.GlobalError.Show("SelVend");
                VendorID = 0;
                IsValidDate = false;
                return;
            } 
            else if (dtpToDate.Value < dtpFromDate.Value)
            {
                // Equal dates pass; only a To date earlier than the From date is rejected.
                SystemClass.GlobalError.Show("PropDtRange");
                IsValidDate = false;
                return;
            }
        }

        public override void PostViewData()
        {
            // The base binds only its own grid: each tab's grid shows its table of the query.
            dgTransaction.BindData(dsReport, dsReport.Tables[0].TableName);
            // The query result must hold at least three tables, in the order transaction, product,
            // ledger. Reading Tables[2] on a shorter set throws.
            dgProd.BindData(dsReport, dsReport.Tables[1].TableName);
            dgFinancialData.BindData(dsReport, dsReport.Tables[2].TableName);
            // Styling comes after binding, because SetFinancialGrid looks up the Tran column that
            // the bound table supplies. base.PostViewData runs last.
            SetFinancialGrid();

            base.PostViewData();
        }
        
        /// <summary>
        /// Preview and print both go through SetPrintData, which builds its own data set rather
        /// than printing the grids as shown.
        /// </summary>
        public override void PrintData(Boolean IsPreview)
        {
            SetPrintData(IsPreview);
        }

        #region setPrintDataMethod
        /// <summary>
        /// Collects the FKProdID of each ticked dgProd row and runs the detail query for PINV,
        /// PRTN, PGRN and PDRN with the stored VendorID and dates. It merges their rows into the
        /// first table of the PINV result and sends that table to the REPT report. When dgProd has
        /// no data rows, a no-preview or no-print message shows instead. When there are rows but
        /// the merged table is empty, nothing happens.
        /// </summary>
        private void SetPrintData(Boolean IsPrintPreview)
        {
            string strProdID = "";
            DataSet dsInv = new DataSet();
            DataSet dsInvRtn = new DataSet();
            DataSet dsPGRN = new DataSet();
            DataSet dsPDRN = new DataSet();
            if (this.dgProd.Rows.Count > this.dgProd.Rows.Fixed)
            {
                // Setting dgProd.Row moves the grid's current row as the loop runs, so the cursor
                // ends on the last row.
                for (int iLoopI = this.dgProd.Rows.Fixed; iLoopI < this.dgProd.Rows.Count; iLoopI++)
                {
                    this.dgProd.Row = iLoopI;
                    if (GeneralClass.SwilConvert.ToBoolean(dgProd.Rows[dgProd.Row]["Select"]) == true)
                    {
                        // Each ID is padded with spaces to 12 characters and gets a leading comma.
                        // For example, IDs 7 and 15 give two 13-character pieces, 26 characters in
                        // all.
                        strProdID = strProdID + "," + dgProd.Rows[dgProd.Row]["FKProdID"].ToString().PadRight(12, ' ');
                    }
                }

                // Only the first comma is cut, leaving 25 characters in the example. With nothing
                // ticked, strProdID stays empty and is passed as an empty string.
                if (strProdID != "" && strProdID.Substring(0, 1) == ",")
                {
                    strProdID = strProdID.Substring(1, strProdID.Length - 1);
                }

                // Each source returns its own DataSet, and the PINV result then receives the rows
                // of the other three.
                dsInv = objVendorQuery.wsGetVendorProdQryTrnDtl("PINV", VendorID, FromDate, ToDate, strProdID);
                dsInvRtn = objVendorQuery.wsGetVendorProdQryTrnDtl("PRTN", VendorID, FromDate, ToDate, strProdID);
                dsPGRN = objVendorQuery.wsGetVendorProdQryTrnDtl("PGRN", VendorID, FromDate, ToDate, strProdID);
                dsPDRN = objVendorQuery.wsGetVendorProdQryTrnDtl("PDRN", VendorID, FromDate, ToDate, strProdID);
                // DataTable.Merge appends the other table's rows, and with the default schema
                // action any columns missing from dsInv's table are added.
                if (dsInvRtn.Tables.Count > 0)
                {
                    dsInv.Tables[0].Merge(dsInvRtn.Tables[0]);
                }
                if (dsInvRtn.Tables.Count > 0)
                {
                    dsInv.Tables[0].Merge(dsPGRN.Tables[0]);
                }
                if (dsInvRtn.Tables.Count > 0)
                {
                    dsInv.Tables[0].Merge(dsPDRN.Tables[0]);
                }
                // Only a merged table that has rows reaches the report; otherwise the method ends
                // without a message.
                if (dsInv.Tables.Count > 0 && dsInv.Tables[0].Rows.Count>0)
                {

                    // FromDate, ToDate and Vendor are added together, so checking FromDate alone
                    // decides for all three.
                    if (!dsInv.Tables[0].Columns.Contains("FromDate"))
                    {
                        dsInv.Tables[0].Columns.Add("FromDate", typeof(DateTime));
                        dsInv.Tables[0].Columns.Add("ToDate", typeof(DateTime));
                        dsInv.Tables[0].Columns.Add("Vendor");
                    }

                    Dravevo.Report objReport = new Dravevo.Report("REPT", "Vendor Query", false, IsDotMatrix);
                    // The connection string is cleared; the rows come from the DataTable that
                    // SetPrintDoc assigns as Recordset.
                    objReport.c1Report1.DataSource.ConnectionString = null;
                    objReport.Show();
                    // Cancel is read after Show; when it is true, nothing is bound or printed.
                    if (objReport.c1Report1.Cancel == false)
                    {
                        try
                        {
                            SetPrintDoc(objReport,dsInv);
                            if (IsPrintPreview == true)
                            {
                                objReport.MethodPreview();
                            }
                            else
                            {
                                objReport.MethodPrint();
                            }
                        }
                        catch
                        {
                            // Any exception while binding or printing shows one generic message
                            // and closes the report window.
                            SystemClass.GlobalError.Show("NtConReqField");
                            objReport.Close();
                        }
                    }
                }

            }
            else
            {
                    // Reached when dgProd has no rows beyond its fixed rows.
                    if (IsPrintPreview == true)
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
        /// Binds the merged table and the header data, then writes the date range and vendor into
        /// the first data row. It hides the report columns that dtColList marks as not visible and
        /// shifts later columns left to close the gap. The layout must hold DateCtl, FromDateCtl
        /// and ToDateCtl, plus FromDateLbl when both dates are set. A missing field throws, and
        /// SetPrintData catches that.
        /// </summary>
        public void SetPrintDoc(Dravevo.Report objReport,DataSet dsInv)
        {
            objReport.c1Report1.DataSource.Recordset = dsInv.Tables[0];
            DataSet dsPrint = new DataSet();
            // This header data feeds the __HdrField1 subreport when the layout has that field.
            dsPrint = objwsGeneral.wsGetReportsHeader();
            if (!this.dtpToDate.ValueIsNull && !this.dtpFromDate.ValueIsNull)
            {
                // Converting to a short date string and back drops the time part, so a picker
                // value at 14:30 comes back at 00:00.
                dsInv.Tables[0].Rows[0]["FromDate"] = GeneralClass.SwilConvert.ToDateTime(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).ToShortDateString());
                dsInv.Tables[0].Rows[0]["ToDate"] = GeneralClass.SwilConvert.ToDateTime(GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).ToShortDateString());
                // Only row 0 gets these values; later rows leave them empty.
                dsInv.Tables[0].Rows[0]["Vendor"] = cboVendor.SelectedItem;
                objReport.c1Report1.Sections.Header.Fields["FromDateLbl"].Visible = true;
            }
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__HdrField1"))
            {
                objReport.c1Report1.Sections.Header.Fields["__HdrField1"].Subreport.DataSource.Recordset = dsPrint.Tables[0];
            }
            // Example: columns A, B and C in that order, with B hidden and B's label 1000 wide.
            // B's label and control are hidden, and C's label and control each move left by B's
            // widths, so C starts where B did. With two hidden columns, each later column moves by
            // the sum of both widths. Only rows after a hidden one move, so dtColList must list
            // columns in their left-to-right report order.
            for (int i = 0; i < dtColList.Rows.Count; i++)
            {
                // A hidden column is handled only when its label exists. Its ...Ctl detail field
                // must then exist too, since it is read without a check.
                if (!GeneralClass.SwilConvert.ToBoolean(dtColList.Rows[i]["Visible"]) && objReport.c1Report1.Sections.Header.Fields.Contains(dtColList.Rows[i]["FieldName"].ToString() + "Lbl") == true)
                {
                    double tmpWidth = 0, tmpWidth2 = 0;
                    tmpWidth = objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Width;
                    tmpWidth2 = objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Width;

                    objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Visible = false;
                    objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Visible = false;
                    for (int j = i + 1; j < dtColList.Rows.Count; j++)
                    {
                        // A later column moves only when both its label and its control exist, so
                        // the two stay aligned.
                        if (objReport.c1Report1.Sections.Header.Fields.Contains(dtColList.Rows[j]["FieldName"].ToString() + "Lbl") == true
                                && objReport.c1Report1.Sections.Detail.Fields.Contains(dtColList.Rows[j]["FieldName"].ToString() + "Ctl") == true)
                        {
                            // The header label of the same name moves left by the width of
                            // the hidden label.
                            objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Lbl"].Left = objReport.c1Report1.Sections.Header.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Lbl"].Left - tmpWidth;
                            // The control moves by the hidden control's width, which can differ
                            // from the label's width.
                            objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Ctl"].Left = objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Ctl"].Left - tmpWidth2;
                        }

                    }

                }
            }
            // Date fields use the global date format.
            objReport.c1Report1.Sections.Detail.Fields["DateCtl"].Format = SystemClass.General.gblstrDateFormat;
            objReport.c1Report1.Sections.Header.Fields["FromDateCtl"].Format = SystemClass.General.gblstrDateFormat;
            objReport.c1Report1.Sections.Header.Fields["ToDateCtl"].Format = SystemClass.General.gblstrDateFormat;
        }
        #endregion
 
        /// <summary>
        /// Left empty, so the advanced-option action does nothing on this form.
        /// </summary>
        public override void AdvancedOptionData(Object sender, EventArgs e)
        {
        }

        public override void FindData(Object sender, EventArgs e)
        {
            GetFocusedControl(this.Controls);
        }

        /// <summary>
        /// After the base step, focus goes to the grid of the selected tab, matched by tab text.
        /// Any tab other than the first two gives focus to the ledger grid.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            if (this.tabDetail.SelectedTab.Text == this.tcpTransaction.Text)
            {
                this.dgTransaction.Focus();
            }
            else if (this.tabDetail.SelectedTab.Text == this.tcpProductWise.Text)
            {
                this.dgProd.Focus();
            }
            else
            {
                this.dgFinancialData.Focus();
            }
        }
		#endregion

		#region Form Event Method
        /// <summary>
        /// Focus starts on the vendor combo when the form is first shown.
        /// </summary>
        private void frmVendorQry_Shown(object sender, System.EventArgs e)
        {
            this.cboVendor.Focus();
        }

        /// <summary>
        /// Maps the row's Tran text to a one-letter code: Purchase P, Credit Note C, Debit Note D,
        /// Payment R, Opening Balance O, Job Work J. It then opens the transaction detail form for
        /// VendorID and the stored dates as an MDI child. Any other text opens nothing. The row's
        /// DataSource must be a DataRowView for the cast to succeed.
        /// </summary>
        private void dgFinancialData_CallDoubleClick(object sender, EventArgs e)
        {
            DataRow dr = ((DataRowView)dgFinancialData.Rows[dgFinancialData.Row].DataSource).Row;
            string strHeader = "";
            strHeader = dr["Tran"].ToString()+ " For Vendor: " + cboVendor.SelectedItem + " (Detail)";
            if (dr["Tran"].ToString().Trim().Length != 0)
            {
                string strTransaction = "";
                // Matching is exact and case-sensitive with no trimming, unlike the emptiness test
                // above.
                if (dr["Tran"].ToString() == "Purchase")
                {
                    strTransaction = "P";
                }
                else if (dr["Tran"].ToString() == "Credit Note")
                {
                    strTransaction = "C";
                }
                else if (dr["Tran"].ToString() == "Debit Note")
                {
                    strTransaction = "D";
                }
                else if (dr["Tran"].ToString() == "Payment")
                {
                    strTransaction = "R";
                }
                else if (dr["Tran"].ToString() == "Opening Balance")
                {
                    strTransaction = "O";
                }
                else if (dr["Tran"].ToString() == "Job Work")
                {
                    strTransaction = "J";
                }
                if (strTransaction != "")
                {
                    frmQueryTrnDtl objfrmQueryTrnDtl = new frmQueryTrnDtl(VendorID, false, strTransaction, FromDate, ToDate, strHeader, true,true);
                    objfrmQueryTrnDtl.MdiParent = this.MdiParent;
                    objfrmQueryTrnDtl.Show();
                }
            }
        }

        /// <summary>
        /// Rereads the posting ID from the combo's FKPostingID column, overwriting the field. It
        /// opens the ledger for the Account column's text over the picker dates with times dropped,
        /// not over the stored FromDate and ToDate. A posting ID of zero or less shows an
        /// account-not-available message instead.
        /// </summary>
        private void btnLedger_Click(object sender, EventArgs e)
        {
            PostingID = GeneralClass.SwilConvert.ToInt64(cboVendor.Columns["FKPostingID"].Value);
            if (PostingID > 0)
            {
                frmLedgerDisplayRpt objLedger = new frmLedgerDisplayRpt(PostingID, cboVendor.Columns["Account"].Value.ToString(), GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, false, true, 0, null, 0, false);
                objLedger.Show();
            }
            else
            {
                SystemClass.GlobalError.Show("AccNtAvail", "Vendor Query", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The tab text is appended with no space between, giving for example "Vendor QueryProduct
        /// Detail". The footer label shows only on the Product Detail tab.
        /// </summary>
        private void tabDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabDetail.SelectedTab != null)
            {
                ReportName = "Vendor Query" + tabDetail.SelectedTab.Text;
            }
            this.lblFooter.Visible = tabDetail.SelectedTab == tcpProductWise;
        }

        /// <summary>
        /// Opens the payable summary for the selected vendor up to the To date. PostingID is passed
        /// as last set by the combo commit or the Ledger button; the combo is not reread.
        /// </summary>
        private void btnOutstanding_Click(object sender, EventArgs e)
        {
            frmPayable objPayable = new frmPayable(this.Tag, "Summary", "P", PostingID, GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, false, true, "", true, false, false, false,0,false, ' ');
            objPayable.Show();   
        }

        /// <summary>
        /// Opens the detail form for the row's Transaction text, with VendorID and the stored
        /// dates. A blank Transaction opens nothing.
        /// </summary>
        private void dgTransaction_CallDoubleClick(object sender, EventArgs e)
        {
            DataRow dr = ((DataRowView)dgTransaction.Rows[dgTransaction.Row].DataSource).Row;
            // The base header's '/' characters become '-' in the title, so a/b shows as a-b.
            string strHeader = base.SetReportHeader(FromDate, ToDate);
            strHeader = dr["Transaction"].ToString() + " For Vendor " + cboVendor.SelectedItem + " " + strHeader.Replace("/", "-");
            Transaction = dr["Transaction"].ToString();
            if (Transaction.Trim().Length != 0)
            {
                frmQueryTrnDtl objfrmDtl = new frmQueryTrnDtl(Transaction, VendorID, FromDate, ToDate, strHeader, true);
                objfrmDtl.MdiParent = this.MdiParent;
                objfrmDtl.Show();
            }
        }

        /// <summary>
        /// Cancels editing for the listed product, quantity, amount and unit columns. Other
        /// columns, such as Select, stay editable.
        /// </summary>
        private void dgProd_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "FKProdID" || e.Column.DataColumn.DataField == "NameToDisplay" || e.Column.DataColumn.DataField == "PurchaseInvQty" || e.Column.DataColumn.DataField == "PurchaseInvAmt" || e.Column.DataColumn.DataField == "PurchaseRtnQty" || e.Column.DataColumn.DataField == "PurchaseRtnAmt" || e.Column.DataColumn.DataField == "PurchaseReplQty" || e.Column.DataColumn.DataField == "PurchaseReplAmt" || e.Column.DataColumn.DataField == "PurchaseDrNoteQty" || e.Column.DataColumn.DataField == "PurchaseDrNoteAmt" || e.Column.DataColumn.DataField == "Unit")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The column is taken from dgProd.Col, the current column, not from the hit-test position.
        /// On the Select column, a double-click on a cell or the header sets every row's tick the
        /// same way. On any other column it gathers the ticked product IDs as SetPrintData does and
        /// opens the detail form for that column's source. Invoice, return, replacement and debit
        /// note columns map to PINV, PRTN, PGRN and PDRN; other columns open nothing.
        /// </summary>
        private void dgProd_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo hittest = this.dgProd.HitTest(e.X, e.Y);
            string strProdID = "";
            string strHeader = "";
            string strFromDate = "";
            string strToDate = "";
            if (hittest.Type == HitTestTypeEnum.Cell || hittest.Type == HitTestTypeEnum.ColumnHeader)
            {
                if (dgProd.Cols[dgProd.Col].Name == "Select")
                {
                    // Row 1's value is read once, and every row from index 1 on gets its opposite,
                    // so ticks true, false, true all become false.
                    if (dgProd.Rows.Count > 1)
                    {
                        bool blbool=GeneralClass.SwilConvert.ToBoolean(dgProd.Rows[1]["Select"]);
                        for (int iLoop = 1; iLoop < dgProd.Rows.Count; iLoop++)
                        {
                            dgProd.Rows[iLoop]["Select"] = !blbool;
                        }
                        dgProd.Update();
                    }
                }
                else
                {
                    // Goes on only when the first table of dsReport has at least one row.
                    if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
                    {
                        for (int iLoopI = 0; iLoopI < dgProd.Rows.Count; iLoopI++)
                        {
                            if (GeneralClass.SwilConvert.ToBoolean(dgProd.Rows[iLoopI]["Select"]) == true)
                            {
                                strProdID = strProdID + "," + dgProd.Rows[iLoopI]["FKProdID"].ToString().PadRight(12, ' ');
                            }
                        }

                        // Unlike SetPrintData, the emptiness test trims first; the leading comma
                        // is then cut the same way.
                        if (strProdID.Trim().Length > 0 && strProdID.Substring(0, 1) == ",")
                        {
                            strProdID = strProdID.Substring(1, strProdID.Length - 1);
                        }

                        strHeader = "";
                        // The title shows the picker dates through SetDate, while the query uses
                        // the FromDate and ToDate stored by the last PreViewData. The two differ
                        // if the pickers changed since then.
                        strFromDate = base.SetDate(dtpFromDate.Value);
                        strToDate = base.SetDate(dtpToDate.Value);

                        string Source = "";
                        if (dgProd.Cols[dgProd.Col].Name == "PurchaseInvQty" || dgProd.Cols[dgProd.Col].Name == "PurchaseInvAmt")
                        {
                            strHeader = "Invoice Detail For Vendor: " + cboVendor.SelectedItem + " From Date:" + strFromDate + " ToDate:" + strToDate;
                            Source = "PINV";
                        }
                        else if (dgProd.Cols[dgProd.Col].Name == "PurchaseRtnQty" || dgProd.Cols[dgProd.Col].Name == "PurchaseRtnAmt")
                        {
                            strHeader = "Return Detail For Vendor: " + cboVendor.SelectedItem + " From Date:" + strFromDate + " ToDate:" + strToDate;
                            Source = "PRTN";
                        }
                        else if (dgProd.Cols[dgProd.Col].Name == "PurchaseReplQty" || dgProd.Cols[dgProd.Col].Name == "PurchaseReplAmt")
                        {
                            strHeader = "Replacement Detail For Vendor: " + cboVendor.SelectedItem + " From Date:" + strFromDate + " ToDate:" + strToDate;
                            Source = "PGRN";
                        }
                        else if (dgProd.Cols[dgProd.Col].Name == "PurchaseDrNoteQty" || dgProd.Cols[dgProd.Col].Name == "PurchaseDrNoteAmt")
                        {
                            strHeader = "Debit Note Detail For Vendor: " + cboVendor.SelectedItem + " From Date:" + strFromDate + " ToDate:" + strToDate;
                            Source = "PDRN";
                        }

                        if (Source != "")
                        {
                            frmQueryTrnDtl objfrmDtl = new frmQueryTrnDtl(Source, VendorID,strProdID, FromDate, ToDate, strHeader, true,true);
                            objfrmDtl.MdiParent = this.MdiParent;
                            objfrmDtl.Show();
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Ignored while the form is disposing or when nothing is selected. A selected value whose
        /// text is -1 sets VendorID and PostingID to zero. Any other value sets VendorID from that
        /// value and PostingID from the FKPostingID column.
        /// </summary>
        private void cboVendor_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (!IsDisposing && this.cboVendor.SelectedIndex != -1)
            {
                if (GeneralClass.SwilConvert.ToString(this.cboVendor.SelectedValue) != "-1")
                {
                    VendorID = GeneralClass.SwilConvert.ToInt64(this.cboVendor.SelectedValue);
                    PostingID = GeneralClass.SwilConvert.ToInt64(cboVendor.Columns["FKPostingID"].Value);
                }
                else
                {
                    VendorID = 0;
                    PostingID = 0;
                }
            }
        }

        /// <summary>
        /// The outer test reads the grid's current row, dgProd.Row, while e.Row is the row being
        /// drawn; node rows are skipped. An image is drawn in the ImageID or CUImageID column when
        /// the cell text is not blank, loaded by the cell's numeric ID. The ImageID check looks at
        /// table 1 and the CUImageID check at table 0. The base OwnerDrawCell then runs for each
        /// cell that passes the outer test.
        /// </summary>
        private void dgProd_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            if (dgProd.Row > 0 && !dgProd.Rows[e.Row].IsNode)
            {
                if (dsReport != null && dsReport.Tables.Count > 0)
                {
                    if (dsReport.Tables[1].Columns.Contains("ImageID"))
                    {
                        if (e.Row >= dgProd.Rows.Fixed && e.Col == dgProd.Cols.IndexOf("ImageID") && GeneralClass.SwilConvert.ToString(dgProd[e.Row, e.Col]).Trim() != "")
                        {
                            e.Image = Dravevo.UIGeneral.LoadImage(GeneralClass.SwilConvert.ToInt64(dgProd[e.Row, e.Col]), true);
                            if (e.Image != null)
                            {
                                // The height changes only when an image loads, so rows without
                                // images keep their height.
                                dgProd.Rows[e.Row].Height = SystemClass.General.gblintImageSize;
                            }
                        }
                    }
                    if (dsReport.Tables[0].Columns.Contains("CUImageID"))
                    {
                        if (e.Row >= dgProd.Rows.Fixed && e.Col == dgProd.Cols.IndexOf("CUImageID") && GeneralClass.SwilConvert.ToString(dgProd[e.Row, e.Col]).Trim() != "")
                        {
                            e.Image = Dravevo.UIGeneral.LoadCUImage(GeneralClass.SwilConvert.ToInt64(dgProd[e.Row, e.Col]));
                            if (e.Image != null)
                            {
                                dgProd.Rows[e.Row].Height = SystemClass.General.gblintImageSize;
                            }
                        }
                    }
                }
                OwnerDrawCell(sender, e);
            }
        }

        /// <summary>
        /// Shows the Tran column in bold 8.25-point text. A result without a Tran column is left
        /// unchanged.
        /// </summary>
        private void SetFinancialGrid()
        {
            if (this.dgFinancialData.Cols["Tran"] != null)
            {
                this.dgFinancialData.Cols["Tran"].Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }
        }

        /// <summary>
        /// Each IsVirtual = 1 row of the product table maps to grid row table index plus fixed row
        /// count, so with one fixed row, table row 4 is grid row 5. The mapping holds only while
        /// grid rows follow table order. Each mapped row is shown or hidden according to
        /// chkShowVirtual.
        /// </summary>
        public void SetVisibleRows()
        {
            if (dsReport != null && dsReport.Tables.Count > 0)
            {
                DataRow[] dtr = dsReport.Tables[1].Select("IsVirtual = 1");
                for (int i = 0; i < dtr.Length; i++)
                {
                    this.dgProd.Rows[this.dgProd.Rows.Fixed + dsReport.Tables[1].Rows.IndexOf(dtr[i])].Visible = chkShowVirtual.Checked;
                }
            }
        }
        
        /// <summary>
        /// Each grid's mouse-up goes to the base form's shared handler.
        /// </summary>
        private void dgProd_MouseUp(object sender, MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgFinancialData_MouseUp(object sender, MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgTransaction_MouseUp(object sender, MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The designer container holds tabDetail and is disposed before the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tab pages inside gbBase, each holding one grid. It wires the double-click,
        /// mouse-up, tab-change and Shown handlers. The Tag set here is the default that the
        /// three-argument constructor replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Vendor Query";
            this.tabDetail = new ZenroLor.BrironexTabControl(this.components);
            this.tcpTransaction = new System.Windows.Forms.TabPage();
            this.dgTransaction = new ZenroLor.BrironexFlexGrid();
            this.tcpProductWise = new System.Windows.Forms.TabPage();
            this.dgProd = new ZenroLor.BrironexFlexGrid();
            this.tcbFinancialData = new System.Windows.Forms.TabPage();
            this.dgFinancialData = new ZenroLor.BrironexFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.tabDetail.SuspendLayout();
            this.tcpTransaction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTransaction)).BeginInit();
            this.tcpProductWise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProd)).BeginInit();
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
            // frmVendorQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmVendorQuery";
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
            this.tcbFinancialData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFinancialData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
	}
}
