/*
 * Shows a trading account as two tree-style grids, expenses from table 0 and income from table 1
 * of one data set that a web service returns for a date range, a location and an optional
 * last-year comparison. PreViewData, ViewData and PostViewData form one refresh: the first
 * recomputes the financial-year start and clears both grids, the second validates the dates and
 * fills dsTrading, and the third binds that data through SetAsOnGrid and groups the balance
 * columns. ExportFlag records the grid clicked last, and the export, send and column handlers act
 * on that grid. Double-clicking a row opens a group-detail or ledger form for the same period, and
 * RemoveRow deletes a row and subtracts its amount from every ancestor group in the data table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using SystemClass;
using GeneralClass;

namespace Dravevo.Account
{
    public partial class frmTreeTrading : frmReportbaseNew
    {
        BrironexLabel lblExpenses;
        BrironexLabel lblIncome;
        /// <summary>
        /// The expenses grid shows dsTrading.Tables[0] and the income grid shows
        /// dsTrading.Tables[1]; RemoveRow and PrintData depend on this pairing.
        /// </summary>
        BrironexFlexGrid dgExpenses;
        BrironexFlexGrid dgIncome;

        private IContainer components = null; 
        wsTrekkerWinServices.wsMessageService objMessage=new wsTrekkerWinServices.wsMessageService();
        /// <summary>
        /// Service proxy that ViewData calls to fetch the trading data set.
        /// </summary>
        wsTrekkerWinServices.wsAccReports objwsAcc = new wsTrekkerWinServices.wsAccReports();
        /// <summary>
        /// Holds the last fetched report. RemoveGridRow changes its tables in place, so a later
        /// print shows the reduced amounts until the next refresh.
        /// </summary>
        System.Data.DataSet dsTrading = new System.Data.DataSet();
        /// <summary>
        /// Start of the financial year that contains the To date. It is found by stepping back
        /// whole years from the global financial-year start. It goes to the service, to the
        /// group-detail drill-down and to the closing-stock form.
        /// </summary>
        DateTime FYSDate;
        /// <summary>
        /// Set only by the grid Click handlers. It starts at 1, so the expenses grid is the default
        /// target until the income grid is clicked.
        /// </summary>
        int ExportFlag = 1; //Flag=1 Expenses,Flag=2 Income
        /// <summary>
        /// The export, send and column-setting handlers act only while Flag is 0, its default
        /// value.
        /// </summary>
        int Flag;
        BrironexCheckBoxHost chkLastYearComp;
        /// <summary>
        /// Public so a parent form can preset it before showing this form. SetFormLoad copies it
        /// into the checkbox when IsOnDoubleClick is set, PreViewData copies the checkbox back into
        /// it, and OpenForm passes it on to child group forms.
        /// </summary>
        public bool LastYearComparision;
        /// <summary>
        /// Selected in cboLocation on load. It stays 0 unless the dated constructor supplies it or
        /// SetFormLoad applies the user's default location.
        /// </summary>
        long FKLocationID = 0;
        /// <summary>
        /// True for the parameterless and Tag constructors and false for the dated one. Only when
        /// it is true may SetFormLoad replace FKLocationID with the user's default location.
        /// </summary>
        bool IsDefaultFormOpen = false;

        BrironexButtonHost btnCloseingStock;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.SuspendLayout();
            // 
            // frmTreeTrading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmTreeTrading";
            this.Text = "Trading A/c";
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.Shown += new System.EventHandler(this.frmTreeTrading_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public frmTreeTrading()
        {
            InitializeComponent();
            IsDefaultFormOpen = true;
        }
        public frmTreeTrading(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            IsDefaultFormOpen = true;
        }
        /// <summary>
        /// Used when another form opens this report for a given range. Because FromDate is set,
        /// SetFormLoad shows these dates and keeps the given SDate as FYSDate instead of deriving
        /// it. The time part of ToDate is dropped.
        /// </summary>
        public frmTreeTrading(object FromDt, DateTime ToDate,DateTime SDate,long LocationID)
        {
            InitializeComponent();
            this.FromDate = SwilConvert.ToDateTime(FromDt);
            this.ToDate = ToDate.Date;
            FYSDate = SDate;
            FKLocationID = LocationID;
        }

        /// <summary>
        /// Builds the two headed grids inside gbBase, the expenses grid at the top and the income
        /// grid 240 pixels lower, each 220 high. It adds the comparison checkbox to rgbQuery and
        /// the closing-stock button to rgb1. Both grids get the same handlers: Click records which
        /// grid is the export target, MouseDown moves the current row to the row under the pointer,
        /// and a double click drills down.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            this.lblExpenses = new BrironexLabel(components, 383, 8, 0, 0, "Expenses", "lblExpenses");
            this.lblExpenses.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.lblExpenses.AutoSize = true;
            this.lblIncome = new BrironexLabel(components, 383, 248, 0, 0, "Income", "lblIncome");
            this.lblIncome.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.lblIncome.AutoSize = true;
            this.dgExpenses = new BrironexFlexGrid(4, 29, 1000, 220, "dgExpenses", 6);
            this.dgExpenses.Click += new System.EventHandler(this.dgExpenses_Click);
            this.dgExpenses.CallDoubleClick += new BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.dgExpenses_CallDoubleClick);
            this.dgExpenses.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgExpenses_MouseUp);
            this.dgExpenses.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgExpenses_MouseDown);
            this.dgIncome = new BrironexFlexGrid(4, 269, 1000, 220, "dgIncome", 7);
            this.dgIncome.Click += new System.EventHandler(this.dgIncome_Click);
            this.dgIncome.CallDoubleClick += new BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.dgIncome_CallDoubleClick);
            this.dgIncome.MouseUp += new MouseEventHandler(this.dgIncome_MouseUp);
            this.dgIncome.MouseDown += new MouseEventHandler(this.dgIncome_MouseDown);
            // When checked, ViewData asks the service for last-year figures, SetAsOnGrid shows the
            // last-year columns and PrintData picks the last-year report layout.
            this.chkLastYearComp = new BrironexCheckBoxHost("chkLastYearComp", "Last Year Comparison", 2);
            this.chkLastYearComp.Width = 200;
            this.rgbQuery.Items.Add(this.chkLastYearComp);
            this.gbBase.Controls.Add(this.lblExpenses);
            this.gbBase.Controls.Add(this.dgExpenses);
            this.gbBase.Controls.Add(this.lblIncome);
            this.gbBase.Controls.Add(this.dgIncome);

            //--- ----CLOSING STOCK
            this.btnCloseingStock = new BrironexButtonHost();
            this.btnCloseingStock.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseingStock.Width = 120;
            this.btnCloseingStock.Click += new System.EventHandler(this.btnCloseingStock_Click);
            this.btnCloseingStock.Text = "Closing Stock";
            rgb1.Items.Add(this.btnCloseingStock);
        }
        /// <summary>
        /// Prepares the dates, the location box and the grid appearance before any data is loaded.
        /// If the form was opened from a drill-down, it also runs the report at once.
        /// </summary>
        public override void SetFormLoad()
        {

            // FromDate is set only by the dated constructor. Otherwise FYSDate is derived by
            // stepping the global financial-year start back one year at a time until it is not
            // after the To date. For example, a start one month later than the To date steps back
            // once, to twelve months earlier.
            if (FromDate != DateTime.MinValue)
            {
                this.dtpFromDate.Value = FromDate;
                this.dtpToDate.Value = ToDate;
            }
            else
            {
                FYSDate = Convert.ToDateTime(General.gbldtFRDate, General.objGl);
                while (FYSDate > dtpToDate.Value.ToDateTime())
                {
                    FYSDate = FYSDate.ToDateTime().AddYears(-1);
                }
            }
            ISGraphBtn = false;
            IsSetColumn = false;

            this.rgbDateRange.Visible = true;
            this.rgbQuery.Visible = true;
            this.cboLocation.Visible = true;
            this.rgb1.Visible = true;
            this.fdgRpt.Visible = false;


            // With more than one registered location, a user limited to a single location gets
            // that user's default location, but only on the default constructors. For such a user
            // the location box is also disabled.
            if (General.gblintRegLocations > 1 && IsDefaultFormOpen == true && General.gblIntUserLocationCount == 1)
            {
                FKLocationID = General.gblIntUserDefLocationID;
            }
            if (General.gblintRegLocations > 1)
            {
                this.cboLocation.Enabled = General.gblIntUserLocationCount == 1 ? false : true;
            }
            this.ReportName = "Trading Sheet";
            this.cboLocation.SetDropDown();
            // SetDropDown has to fill the list first, otherwise the selected value has no item to
            // match.
            this.cboLocation.SelectedValue = FKLocationID;
            // The result is not used here. An invalid range still shows its message and clears
            // IsValidDate.
            ValidDate();
            dgExpenses.BackColor = Color.White;
            dgExpenses.ExtendLastCol = true;
            dgExpenses.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Owner drawing lets dgExpenses_OwnerDrawCell and dgIncome_OwnerDrawCell colour each
            // row by its GrpAccFlag.
            dgExpenses.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            dgExpenses.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(dgExpenses_OwnerDrawCell);
            dgIncome.BackColor = Color.White;
            dgIncome.ExtendLastCol = true;
            dgIncome.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgIncome.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;

            dgIncome.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(dgIncome_OwnerDrawCell);

            // The location box is hidden when only one location is registered.
            this.cboLocation.Visible = this.cboLocation.Visible = General.gblintRegLocations == 1 ? false : true;
            setGridColProperties(dgExpenses, this.ReportName);
            setGridColProperties(dgIncome, this.ReportName);
            this.RptName = this.Text;
            // A parent drill-down sets IsOnDoubleClick and LastYearComparision before showing this
            // form. The checkbox is restored first so the immediate SetViewData runs in the same
            // comparison mode.
            if (IsOnDoubleClick == true)
            {
                this.chkLastYearComp.Checked = LastYearComparision;
                this.SetViewData();
            }

            this.cboLocation.TabIndex = 1;
            btnCloseingStock.TabIndex = 2;
            // Allows sorting on several columns at once in both grids.
            dgIncome.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.Multiple;
            dgExpenses.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.Multiple;
        }
        /// <summary>
        /// Runs before each fetch. FYSDate is derived again because the user may have changed the
        /// To date since load. Both grids are unbound, and the checkbox state is stored so that
        /// drill-downs opened later inherit it.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            FYSDate = Convert.ToDateTime(General.gbldtFRDate, General.objGl);
            while (FYSDate > dtpToDate.Value.ToDateTime())
            {
                FYSDate = FYSDate.ToDateTime().AddYears(-1);
            }
            dgExpenses.DataSource = null;
            dgIncome.DataSource = null;
            LastYearComparision = chkLastYearComp.Checked;
        }
        /// <summary>
        /// Fetches only when ValidDate passes. On an invalid range dsTrading keeps its earlier
        /// contents, and ValidDate has already shown the message.
        /// </summary>
        public override void ViewData()
        {
            bool IsValid = ValidDate();
            if (IsValid == true)
            {
                dsTrading = objwsAcc.wsAccTreeTrading(dtpFromDate.Value, dtpToDate.Value.ToDateTime().Date, 'T', FYSDate, cboLocation.SelectedValue.ToInt64(), chkLastYearComp.Checked);
            }
        }
        /// <summary>
        /// Binds and shapes both grids, applies the saved column settings for this report name,
        /// then groups on the current and last-year balance columns.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            SetAsOnGrid(0, dtpFromDate.Value, dtpToDate.Value.ToDateTime().Date);
            setGridColProperties(dgExpenses, this.ReportName);
            setGridColProperties(dgIncome, this.ReportName);
            GroupData(dgExpenses, new string[] { "GrpAccBalance", "LastGrpAccBalance" });
            GroupData(dgIncome, new string[] { "GrpAccBalance", "LastGrpAccBalance" });
        }
        /// <summary>
        /// Prints or previews only after a fetch has filled dsTrading. The layout name follows the
        /// comparison checkbox. The header subreport takes the company header table, and the two
        /// detail subreports take the expenses and income tables.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {
            if (dsTrading != null && dsTrading.Tables.Count > 0)
            {
                string RPTName = (chkLastYearComp.Checked ? "Last Year Trading A/c" : "Trading A/c");
                Dravevo.Report frmRpt = new Report("REPT", RPTName, false, IsDotMatrix);
                frmRpt.Show();
                // Cancel is read after Show. A cancelled report form is closed without binding any
                // data.
                if (frmRpt.c1Report1.Cancel == false)
                {
                    try
                    {

                        System.Data.DataSet dsRpt = objwsGeneral.wsGetReportsHeader();

                        frmRpt.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = dsRpt.Tables[0];
                        frmRpt.c1Report1.Sections.Detail.Fields["__DtlField1"].Subreport.DataSource.Recordset = dsTrading.Tables[0];
                        frmRpt.c1Report1.Sections.Detail.Fields["__DtlField2"].Subreport.DataSource.Recordset = dsTrading.Tables[1];

                        

                        string ToDate = UIGeneral.SetDate(dtpToDate.Value.ToDateTime());
                        // A positive location ID means a specific location is chosen, so its name
                        // is appended to the printed To date.
                        if (cboLocation.SelectedValue.ToInt64() > 0)
                        {
                            ToDate = ToDate + "  at  " + cboLocation.SelectedItem;
                        }

                        // Calculated is turned off so the report prints the Text values set below
                        // as plain text rather than evaluating them as expressions.
                        frmRpt.c1Report1.Sections.Header.Fields["ToDateCtl"].Calculated = false;
                        frmRpt.c1Report1.Sections.Header.Fields["FromDateCtl"].Calculated = false;
                        frmRpt.c1Report1.Sections.Header.Fields["ToDateCtl"].Text = ToDate;
                        frmRpt.c1Report1.Sections.Header.Fields["FromDateCtl"].Text = UIGeneral.SetDate(dtpFromDate.Value.ToDateTime());

                        if (IsPreview == true)
                        {
                            frmRpt.MethodPreview();
                        }
                        else
                        {
                            frmRpt.MethodPrint();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while binding or printing is reported and the half-built
                        // report form is closed.
                        GlobalError.ErrorHandling("NtConReqField", null, true, ex.Message, "FrmPrintInput");
                        frmRpt.Close();
                    }
                }
                else
                {
                    frmRpt.Close();
                }
            }
        }
        /// <summary>
        /// Exports only the grid chosen by the last click, expenses when ExportFlag is 1 and income
        /// otherwise.
        /// </summary>
        public override void ExportPdfData(object sender, EventArgs e)
        {
            if (Flag == 0)
            {
                if (ExportFlag == 1)
                {
                    ExportPdfData(dgExpenses);
                }
                else
                {
                    ExportPdfData(dgIncome);
                }
            }

        }
        /// <summary>
        /// HTML export follows the same grid choice as the PDF export.
        /// </summary>
        public override void ExportHtmlData(object sender, EventArgs e)
        {
            if (Flag == 0)
            {
                if (ExportFlag == 1)
                {
                    ExportHtmlData(dgExpenses);
                }
                else
                {
                    ExportHtmlData(dgIncome);
                }
            }
        }
        public override void AdvancedOptionData(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The subject text names the side being sent, so each grid is sent on its own.
        /// </summary>
        public override void SendData(object sender, EventArgs e)
        {
            if (Flag == 0)
            {
                if (ExportFlag == 1)
                {
                    SendData(dgExpenses, "Trading (Expenses) A/c");
                }
                else
                {
                    SendData(dgIncome, "Trading (Income) A/c");
                }
            }
        }
        /// <summary>
        /// Column settings apply only to the last clicked grid.
        /// </summary>
        public override void SetColumnData(object sender, EventArgs e)
        {
            if (Flag == 0)
            {
                if (ExportFlag == 1)
                {
                    SetColumnData(dgExpenses);
                }
                else
                {
                    SetColumnData(dgIncome);
                }
            }
        }
        /// <summary>
        /// Chooses the grid by keyboard focus rather than by ExportFlag.
        /// </summary>
        public override void FindData(object sender, EventArgs e)
        {
            if (dgExpenses.Focused == true)
            {
                FindData(dgExpenses);
            }
            if (dgIncome.Focused == true)
            {
                FindData(dgIncome);
            }

        }
        /// <summary>
        /// Returns focus to the grid that ExportFlag names after a view.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            if (ExportFlag == 1)
            {
                dgExpenses.Focus();
            }
            else
            {
                dgIncome.Focus();
            }
        }
        /// <summary>
        /// The focused grid decides the table: the expenses grid edits Tables[0], and any other
        /// focus edits the income grid and Tables[1]. It does nothing without a fetched data set
        /// and always returns true.
        /// </summary>
        public override bool RemoveRow()
        {

            if (dsTrading != null && dsTrading.Tables.Count > 0)
            {
                if (this.dgExpenses.Focused == true)
                {
                    RemoveGridRow(dgExpenses, dsTrading.Tables[0]);
                }
                else
                {
                    RemoveGridRow(dgIncome, dsTrading.Tables[1]);
                }
            }
            return true;
        }
        /// <summary>
        /// Deletes the current grid row and keeps the group totals consistent. It first subtracts
        /// the row's amount from each ancestor group in the data table, then removes the row itself
        /// and, for a group row, its nested rows from the grid, then regroups.
        /// </summary>
        private void RemoveGridRow(BrironexFlexGrid dg, System.Data.DataTable dt)
        {
            int GroupLevel = dg.Rows[dg.Row]["GroupLevel"].ToInt32(), Row = dg.Row;
            long MasterGrpID = 0;
            DataRow[] dr;
            decimal GrpAccDtlBal = 0;
            // Group rows (GroupLevel 0 or more) carry their amount in GrpAccDtlBal and their
            // parent in MasterGrpID. Account rows (GroupLevel -1) use the absolute Balance and
            // their parent group FKAccGrpID.
            if (GroupLevel >= 0)
            {
                MasterGrpID = dg.Rows[Row]["MasterGrpID"].ToInt64();
                GrpAccDtlBal = dg.Rows[Row]["GrpAccDtlBal"].ToDecimal();
            }
            else
            {
                GrpAccDtlBal = Math.Abs(dg.Rows[Row]["Balance"].ToDecimal());
                MasterGrpID = dg.Rows[Row]["FKAccGrpID"].ToInt64();
            }

            // Walks up the group chain until MasterGrpID is 0. Groups below the top (level above
            // 0) lose the amount from GrpAccDtlBal, and the level-0 group loses it from
            // GrpAccBalance. For example, an account with Balance -250 under a level-1 group whose
            // parent is level 0 takes 250 off both.
            while (MasterGrpID > 0)
            {
                // The ID is compared as a quoted literal in the DataTable filter expression.
                dr = dt.Select("PKAccGrpID = '" + MasterGrpID + "'");
                GroupLevel = dr[0]["GroupLevel"].ToInt32();
                if (GroupLevel > 0)
                {
                    dr[0]["GrpAccDtlBal"] = (dr[0]["GrpAccDtlBal"].ToDecimal() - GrpAccDtlBal).ToDecimal();
                }
                else if (GroupLevel == 0)
                {
                    dr[0]["GrpAccBalance"] = (dr[0]["GrpAccBalance"].ToDecimal() - GrpAccDtlBal).ToDecimal();
                }
                MasterGrpID = dr[0]["MasterGrpID"].ToInt64();
            }


            GroupLevel = dg.Rows[dg.Row]["GroupLevel"].ToInt32();
            Row = dg.Row;
            // A group row (flag neither "Acc" nor empty) also takes its nested rows with it. Each
            // removal shifts the next row into the same index, so deletion continues while the row
            // there is deeper or an account (-1), and stops at the next row of the same or a
            // shallower level. For example, a level-1 group followed by level 2, -1 and 1 rows
            // loses the level 2 and -1 rows and keeps the level-1 row.
            if (SwilConvert.ToString(dg.Rows[Row]["GrpAccFlag"]) != "Acc" && SwilConvert.ToString(dg.Rows[Row]["GrpAccFlag"]) != "")
            {

                dg.RemoveItem(Row);
                while (Row < dg.Rows.Count && (dg.Rows[Row]["GroupLevel"].ToInt32() > GroupLevel || dg.Rows[Row]["GroupLevel"].ToInt32() == -1))
                {
                    dg.RemoveItem(Row);
                }
            }
            else
            {
                dg.RemoveItem(Row);
            }

            // Only GrpAccBalance is regrouped here, unlike PostViewData, which also groups the
            // last-year column.
            GroupData(dg, new string[] { "GrpAccBalance" });


        }
        /// <summary>
        /// A menu-item sender takes the upload export. Any other sender writes expenses to Sheet1
        /// and income to Sheet2; the last argument is true only for the second sheet.
        /// </summary>
        public override void ExportExcelData(object sender, EventArgs e)
        {
            if(sender.GetType().Name=="BrironexToolStripMenuItem")
            {
                ExportUpLoadExcelData();
            }
            else
            {
                ExportExcelData(dgExpenses, "Sheet1",false);
                ExportExcelData(dgIncome, "Sheet2",true);
            }
        }
        /// <summary>
        /// Checks in order and stops at the first failure, showing a message and setting
        /// IsValidDate to false. The To date must not be later than now. If a From date is given,
        /// it must not be after the To date, and both dates must fall inside the global financial
        /// year. A From date equal to the converted DBNull value counts as blank and skips the
        /// later checks.
        /// </summary>
        private bool ValidDate()
        {
            //----TO DATE SHOULD NOT BE GREATER THAN TODAY'S DATE
            if (dtpToDate.Value.ToDateTime() > DateTime.Now)
            {
                GlobalError.Show("NtGrethen", "To Date", "Today", "Trading");
                IsValidDate = false;
                return false;
            }
            //----CHECK FOR FROMDATE BEING BLNAK----
            if (dtpFromDate.Value != SwilConvert.ToDateTime(System.DBNull.Value))
            {
                //----FROM DATE SHOULD NOT BE GREATER THAN TO DATE
                if (dtpFromDate.Value.ToDateTime() > dtpToDate.Value.ToDateTime())
                {
                    GlobalError.Show("NtGrethen", "From Date", "To Date", "Trading");
                    IsValidDate = false;
                    return false;
                }
                //----FROM DATE MUST BE WITHIN THE CURRENT FINANCIAL YEAR----
                if ((dtpFromDate.Value.ToDateTime().Date < General.gbldtFRDate.Date) || (dtpFromDate.Value.ToDateTime().Date > General.gbldtTODate.Date) || dtpToDate.Value.ToDateTime().Date < General.gbldtFRDate.Date || dtpToDate.Value.ToDateTime().Date > General.gbldtTODate.Date)
                {
                    GlobalError.Show("OutFinyear", "Invalid Date", MessageBoxButtons.OK);
                    IsValidDate = false;
                    return false;
                }
                else
                {
                    IsValidDate = true;
                    return true;
                }
            }
            else
            {
                IsValidDate = true;
                return true;
            }
        }
        /// <summary>
        /// Makes the expenses grid the target of export, send, column and PostView focus.
        /// </summary>
        private void dgExpenses_Click(object sender, EventArgs e)
        {
            ExportFlag = 1;
        }
        /// <summary>
        /// Makes the income grid the target of those same actions.
        /// </summary>
        private void dgIncome_Click(object sender, EventArgs e)
        {
            ExportFlag = 2;
        }
        /// <summary>
        /// Opens the stock detail for the range from FYSDate to the To date at the selected
        /// location. The report is refreshed only when CurStockDtlShow returns true and the dates
        /// still validate.
        /// </summary>
        private void btnCloseingStock_Click(object sender, EventArgs e)
        {
            bool IsShow = false;
            Inventory.frmCurStockDtl frmCsDtl = new Inventory.frmCurStockDtl();
            IsShow = frmCsDtl.CurStockDtlShow(FYSDate, dtpToDate.Value.ToDateTime().Date, cboLocation.SelectedValue.ToInt64());
            if (IsShow == true)
            {
                bool ret = ValidDate();
                if (ret == true)
                {
                    SetViewData();
                }
            }
        }

        private void dgExpenses_CallDoubleClick(object sender, EventArgs e)
        {
            //----ON DOUBLE CLICK----
            this.OpenForm('E');
        }
        private void dgIncome_CallDoubleClick(object sender, EventArgs e)
        {
            //----ON DOUBLE CLICK----
            this.OpenForm('I');
        }
        /// <summary>
        /// Drills down from the current row of the expenses grid ('E') or the income grid. Rows
        /// with DataIndex -1 are not bound to a data row and are ignored. Also ignored are the
        /// Gross Profit and Gross Loss lines, the opening-stock group and the group with PKAccGrpID
        /// 15.
        /// </summary>
        private void OpenForm(char PLType)
        {
            if (PLType == 'E')
            {
                DataRowView dr = (DataRowView)dgExpenses.Rows[dgExpenses.Row].DataSource;
                int iIndex1 = dgExpenses.Rows[dgExpenses.Row].DataIndex;

                if (iIndex1.ToString() != "-1")
                {

                    if (dgExpenses.Rows[dgExpenses.Row]["GrpAccName"].ToString().Trim() != "Gross Profit:" && dgExpenses.Rows[dgExpenses.Row]["GrpAccName"].ToString().Trim() != "Gross Loss:" && dgExpenses.Rows[dgExpenses.Row]["PKAccGrpID"].ToInt64() != General.gblintOpeningStock && dgExpenses.Rows[dgExpenses.Row]["PKAccGrpID"].ToInt64() != 15)
                    {
                        // A group row with GrpAccID -1 opens the ledger display. Any other group
                        // row opens frmAccGrpDtl with this form's period, FYSDate, location and
                        // comparison flag, and IsOnDoubleClick is set so the child can run
                        // straight away.
                        if (dgExpenses.Rows[dgExpenses.Row]["GrpAccID"] != System.DBNull.Value && dgExpenses.Rows[dgExpenses.Row]["GrpAccFlag"].ToString().StartsWith("Grp") == true)
                        {
                            //--------OPEN THE FORM GROUP DETAILS----------
                            if (dgExpenses.Rows[dgExpenses.Row]["GrpAccID"].ToInt64() == -1)
                            {
                                frmLedgerDisplay frmLD = new frmLedgerDisplay(dgExpenses.Rows[dgExpenses.Row]["GrpAccID"].ToInt64(), dgExpenses.Rows[dgExpenses.Row]["GrpAccName"].ToString(), dtpFromDate.Value, dtpToDate.Value.ToDateTime().Date, true, true, cboLocation.SelectedValue.ToInt64(), "");
                                frmLD.MdiParent = General.gblMainForm;
                                frmLD.Show();
                            }
                            else
                            {
                                frmAccGrpDtl frmACG = new frmAccGrpDtl(dgExpenses.Rows[dgExpenses.Row]["GrpAccID"].ToInt64(), dtpFromDate.Value.ToDateTime().Date, dtpToDate.Value.ToDateTime().Date, 'T', FYSDate, cboLocation.SelectedValue.ToInt64());
                                frmACG.LastYearComparision = this.LastYearComparision;
                                frmACG.MdiParent = General.gblMainForm;
                                frmACG.IsOnDoubleClick = true;
                                frmACG.Show();
                            }
                        }
                        else if (dgExpenses.Rows[dgExpenses.Row]["GrpAccID"] != System.DBNull.Value && dgExpenses.Rows[dgExpenses.Row]["GrpAccFlag"].ToString() == "Acc")
                        {
                            //----OPEN THE FORM ACCOUNT DETAIL----
                            frmLedgerDisplay frmLD = new frmLedgerDisplay(dgExpenses.Rows[dgExpenses.Row]["GrpAccID"].ToInt64(), dgExpenses.Rows[dgExpenses.Row]["GrpAccName"].ToString(), dtpFromDate.Value, dtpToDate.Value.ToDateTime().Date, true, true, cboLocation.SelectedValue.ToInt64(), "");
                            frmLD.MdiParent = General.gblMainForm;
                            frmLD.Show();
                        }
                    }
                }
            }
            else
            {
                // The income branch tests account rows before group rows, unlike the expenses
                // branch, but a row's flag is either "Acc" or starts with "Grp", so each row
                // reaches the same form either way.
                DataRowView dr = (DataRowView)dgIncome.Rows[dgIncome.Row].DataSource;
                int iIndex1 = dgIncome.Rows[dgIncome.Row].DataIndex;
                if (iIndex1.ToString() != "-1")
                {
                    if (dgIncome.Rows[dgIncome.Row]["GrpAccName"].ToString().Trim() != "Gross Profit:" && dgIncome.Rows[dgIncome.Row]["GrpAccName"].ToString().Trim() != "Gross Loss:" && dgIncome.Rows[dgIncome.Row]["PKAccGrpID"].ToInt64() != General.gblintOpeningStock && dgIncome.Rows[dgIncome.Row]["PKAccGrpID"].ToInt64() != 15)
                    {
                        //----OPEN THE FORM ACCOUNT DETAIL----
                        if (dgIncome.Rows[dgIncome.Row]["GrpAccID"] != System.DBNull.Value && dgIncome.Rows[dgIncome.Row]["GrpAccFlag"].ToString() == "Acc")
                        {
                            frmLedgerDisplay frmLD = new frmLedgerDisplay(dgIncome.Rows[dgIncome.Row]["GrpAccID"].ToInt64(), dgIncome.Rows[dgIncome.Row]["GrpAccName"].ToString(), dtpFromDate.Value, dtpToDate.Value.ToDateTime().Date, true, true, cboLocation.SelectedValue.ToInt64(), "");
                            frmLD.MdiParent = General.gblMainForm;
                            frmLD.Show();
                        }
                        //--------OPEN THE FORM GROUP DETAILS----------
                        else if (dgIncome.Rows[dgIncome.Row]["GrpAccID"] != System.DBNull.Value && dgIncome.Rows[dgIncome.Row]["GrpAccFlag"].ToString().StartsWith("Grp") == true)
                        {
                            if (dgIncome.Rows[dgIncome.Row]["GrpAccID"].ToInt64() == -1)
                            {
                                frmLedgerDisplay frmLD = new frmLedgerDisplay(dgIncome.Rows[dgIncome.Row]["GrpAccID"].ToInt64(), dgIncome.Rows[dgIncome.Row]["GrpAccName"].ToString(), dtpFromDate.Value, dtpToDate.Value.ToDateTime().Date, true, true, cboLocation.SelectedValue.ToInt64(), "");
                                frmLD.MdiParent = General.gblMainForm;
                                frmLD.Show();
                            }
                            else
                            {
                                frmAccGrpDtl frmACG = new frmAccGrpDtl(dgIncome.Rows[dgIncome.Row]["GrpAccID"].ToInt64(), dtpFromDate.Value.ToDateTime().Date, dtpToDate.Value.ToDateTime().Date, 'T', FYSDate, cboLocation.SelectedValue.ToInt64());
                                frmACG.LastYearComparision = this.LastYearComparision;
                                frmACG.MdiParent = General.gblMainForm;
                                frmACG.IsOnDoubleClick = true;
                                frmACG.Show();
                            }
                        }

                    }
                }
            }

        }
        /// <summary>
        /// Colours each cell by its row's GrpAccFlag prefix while data is bound: Grp0 to Grp5 use
        /// successively lighter blues, Acc rows are green and all others black. Every cell is drawn
        /// in bold 10-point type.
        /// </summary>
        private void dgExpenses_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            if (dgExpenses.DataSource != null)
            {

                if (SwilConvert.ToString(dgExpenses[e.Row, "GrpAccFlag"]).StartsWith("Grp0"))
                {
                    e.Style.ForeColor = Color.DarkBlue;
                }
                else if (SwilConvert.ToString(dgExpenses[e.Row, "GrpAccFlag"]).StartsWith("Grp1"))
                {
                    e.Style.ForeColor = Color.Blue;
                }
                else if (SwilConvert.ToString(dgExpenses[e.Row, "GrpAccFlag"]).StartsWith("Grp2"))
                {
                    e.Style.ForeColor = Color.SlateBlue;
                }
                else if (SwilConvert.ToString(dgExpenses[e.Row, "GrpAccFlag"]).StartsWith("Grp3"))
                {
                    e.Style.ForeColor = Color.BlueViolet;
                }
                else if (SwilConvert.ToString(dgExpenses[e.Row, "GrpAccFlag"]).StartsWith("Grp4"))
                {
                    e.Style.ForeColor = Color.SkyBlue;
                }
                else if (SwilConvert.ToString(dgExpenses[e.Row, "GrpAccFlag"]).StartsWith("Grp5"))
                {
                    e.Style.ForeColor = Color.LightBlue;
                }
                else if (SwilConvert.ToString(dgExpenses[e.Row, "GrpAccFlag"]).StartsWith("Acc"))
                {
                    e.Style.ForeColor = Color.Green;
                }
                else
                {
                    e.Style.ForeColor = Color.Black;
                }
                e.Style.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Applies the same colours and font to the income grid.
        /// </summary>
        private void dgIncome_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            if (dgIncome.DataSource != null)
            {
                if (SwilConvert.ToString(dgIncome[e.Row, "GrpAccFlag"]).StartsWith("Grp0"))
                {
                    e.Style.ForeColor = Color.DarkBlue;
                }
                else if (SwilConvert.ToString(dgIncome[e.Row, "GrpAccFlag"]).StartsWith("Grp1"))
                {
                    e.Style.ForeColor = Color.Blue;
                }
                else if (SwilConvert.ToString(dgIncome[e.Row, "GrpAccFlag"]).StartsWith("Grp2"))
                {
                    e.Style.ForeColor = Color.SlateBlue;
                }
                else if (SwilConvert.ToString(dgIncome[e.Row, "GrpAccFlag"]).StartsWith("Grp3"))
                {
                    e.Style.ForeColor = Color.BlueViolet;
                }
                else if (SwilConvert.ToString(dgIncome[e.Row, "GrpAccFlag"]).StartsWith("Grp4"))
                {
                    e.Style.ForeColor = Color.SkyBlue;
                }
                else if (SwilConvert.ToString(dgIncome[e.Row, "GrpAccFlag"]).StartsWith("Grp5"))
                {
                    e.Style.ForeColor = Color.LightBlue;
                }
                else if (SwilConvert.ToString(dgIncome[e.Row, "GrpAccFlag"]).StartsWith("Acc"))
                {
                    e.Style.ForeColor = Color.Green;
                }
                else
                {
                    e.Style.ForeColor = Color.Black;
                }
                e.Style.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            }

        }
        /// <summary>
        /// Focuses the income grid when the form first appears; ExportFlag still names the expenses
        /// grid until a grid is clicked.
        /// </summary>
        private void frmTreeTrading_Shown(object sender, EventArgs e)
        {
            dgIncome.Focus();
        }
        /// <summary>
        /// Passes the mouse-up to the base form's handler so both grids behave like the base report
        /// grid.
        /// </summary>
        private void dgExpenses_MouseUp(object sender, MouseEventArgs e)
        {
            frmReportbaseNew_MouseUp(sender, e);
        }
        private void dgIncome_MouseUp(object sender, MouseEventArgs e)
        {
            frmReportbaseNew_MouseUp(sender, e);
        }
        /// <summary>
        /// Moves the current row to the row under the pointer on mouse-down, so a later RemoveRow
        /// or double click acts on the clicked row.
        /// </summary>
        private void dgIncome_MouseDown(object sender, MouseEventArgs e)
        {
            dgIncome.Row = dgIncome.MouseRow;
        }
        private void dgExpenses_MouseDown(object sender, MouseEventArgs e)
        {
            dgExpenses.Row = dgExpenses.MouseRow;
        }
        /// <summary>
        /// Binds both grids to the two fetched tables and hides every ID, level, flag and helper
        /// balance column, leaving the name and amount columns. It then captions and sizes the
        /// amount columns by comparison mode. The PKAccGrpID and FromDate parameters are not read
        /// here; the dates come from the pickers.
        /// </summary>
        public void SetAsOnGrid(long PKAccGrpID, object FromDate, DateTime AsOnDate)
        {
            dgExpenses.BindData(dsTrading, dsTrading.Tables[0].TableName);
            dgIncome.BindData(dsTrading, dsTrading.Tables[1].TableName);

            dgExpenses.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            dgIncome.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);

            dgExpenses.Cols["GroupLevel"].Visible = false;
            dgExpenses.Cols["MasterGrpID"].Visible = false;
            dgExpenses.Cols["PKAccGrpID"].Visible = false;
            dgExpenses.Cols["AccountGroup"].Visible = false;
            dgExpenses.Cols["Account"].Visible = false;
            dgExpenses.Cols["AccountID"].Visible = false;
            dgExpenses.Cols["Balance"].Visible = false;
            dgExpenses.Cols["GrpAccBalType"].Visible = false;
            dgExpenses.Cols["GrpAccFlag"].Visible = false;
            dgExpenses.Cols["AccGrpbalance"].Visible = false;
            dgExpenses.Cols["GrpAccID"].Visible = false;
            dgExpenses.Cols["FKAccGrpID"].Visible = false;
            dgExpenses.Cols["SchNo"].Visible = false;
            dgExpenses.Cols["GrpAccName"].Caption = "Particular";

            dgExpenses.Cols["LastAccGrpbalance"].Visible = false;
            dgExpenses.Cols["LastGrpAccBalType"].Visible = false;
            dgExpenses.Cols["LastBalance"].Visible = false;

            dgIncome.Cols["GroupLevel"].Visible = false;
            dgIncome.Cols["MasterGrpID"].Visible = false;
            dgIncome.Cols["PKAccGrpID"].Visible = false;
            dgIncome.Cols["AccountGroup"].Visible = false;
            dgIncome.Cols["Account"].Visible = false;
            dgIncome.Cols["AccountID"].Visible = false;
            dgIncome.Cols["Balance"].Visible = false;
            dgIncome.Cols["GrpAccBalType"].Visible = false;
            dgIncome.Cols["GrpAccFlag"].Visible = false;
            dgIncome.Cols["AccGrpbalance"].Visible = false;
            dgIncome.Cols["GrpAccID"].Visible = false;
            dgIncome.Cols["FKAccGrpID"].Visible = false;
            dgIncome.Cols["SchNo"].Visible = false;
            dgIncome.Cols["GrpAccName"].Caption = "Particular";

            dgIncome.Cols["LastAccGrpbalance"].Visible = false;
            dgIncome.Cols["LastGrpAccBalType"].Visible = false;
            dgIncome.Cols["LastBalance"].Visible = false;

            string PreviousYear = "", YearRange = "";

            // Within one calendar year the captions use the To year and the year before it. Across
            // years they use the From year, a dash and the last two digits of the To year. For
            // example, From in 2023 and To in 2024 give "2023-24" and "2022-23".
            if (dtpFromDate.Value.ToDateTime().Year == dtpToDate.Value.ToDateTime().Year)
            {
                PreviousYear = (dtpToDate.Value.ToDateTime().AddYears(-1).Year).ToString();
                YearRange = dtpToDate.Value.ToDateTime().Year.ToString();
            }
            else
            {
                PreviousYear = ((dtpFromDate.Value.ToDateTime().AddYears(-1).Year).ToString()) + "-" + (dtpToDate.Value.ToDateTime().AddYears(-1).Year.ToString()).Substring(2, 2);
                YearRange = (dtpFromDate.Value.ToDateTime().Year).ToString() + "-" + (dtpToDate.Value.ToDateTime().Year.ToString()).Substring(2, 2);
            }

            // The last-year columns are moved toward the front, with the name column narrowed to
            // 545 so they fit. The current amount columns are captioned with the year range to
            // match.
            if (chkLastYearComp.Checked == true)
            {
                dgExpenses.Cols["LastGrpAccBalance"].Caption = "Amount(" + PreviousYear + ")";
                dgExpenses.Cols["LastGrpAccDtlBal"].Caption = PreviousYear;
                dgExpenses.Cols["LastGrpAccDtlBal"].Move(2);
                dgExpenses.Cols["LastGrpAccBalance"].Move(1);
                dgExpenses.Cols["LastGrpAccDtlBal"].Width = 80;
                dgExpenses.Cols["LastGrpAccBalance"].Width = 130;
                dgExpenses.Cols["GrpAccName"].Width = 545;

                dgIncome.Cols["LastGrpAccBalance"].Caption = "Amount(" + PreviousYear + ")";
                dgIncome.Cols["LastGrpAccDtlBal"].Caption = PreviousYear;
                dgIncome.Cols["LastGrpAccDtlBal"].Move(2);
                dgIncome.Cols["LastGrpAccBalance"].Move(1);
                dgIncome.Cols["LastGrpAccDtlBal"].Width = 80;
                dgIncome.Cols["LastGrpAccBalance"].Width = 130;
                dgIncome.Cols["GrpAccName"].Width = 545;

                dgExpenses.Cols["GrpAccDtlBal"].Width = 80;
                dgIncome.Cols["GrpAccDtlBal"].Width = 80;
                dgExpenses.Cols["GrpAccBalance"].Caption = "Amount(" + YearRange + ")";
                dgExpenses.Cols["GrpAccDtlBal"].Caption = YearRange;
                dgIncome.Cols["GrpAccBalance"].Caption = "Amount(" + YearRange + ")";
                dgIncome.Cols["GrpAccDtlBal"].Caption = YearRange;
            }
            else
            {
                // Without comparison the last-year columns are hidden, the name column widens to
                // 700 and the amount columns get plain captions.
                dgExpenses.Cols["LastGrpAccBalance"].Visible = false;
                dgExpenses.Cols["LastGrpAccDtlBal"].Visible = false;
                dgExpenses.Cols["GrpAccName"].Width = 700;

                dgIncome.Cols["LastGrpAccBalance"].Visible = false;
                dgIncome.Cols["LastGrpAccDtlBal"].Visible = false;
                dgIncome.Cols["GrpAccName"].Width = 700;
                dgIncome.Cols["GrpAccBalance"].Caption = "Amount";
                dgIncome.Cols["GrpAccDtlBal"].Caption = "";
                dgExpenses.Cols["GrpAccBalance"].Caption = "Amount";
                dgExpenses.Cols["GrpAccDtlBal"].Caption = "";
            }

        }

    }
}
