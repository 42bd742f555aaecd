/*
 * Shows the closing stock value per product, or per tax code when chkTaxWs is checked, for one
 * date and location. Below it, a second grid shows the opening and closing stock values held on
 * stock accounts for a period. CurStockDtlShow stores the dates and location in FrmDate, ToDate
 * and FKLocationID, and ShowProdWiseStockDtl fetches both data sets from those fields.
 * PostViewData binds the data, hides internal columns, captions the account columns and hands the
 * value columns to GroupData. Only the closing stock column of the account grid can be edited, and
 * btnUpdate_Click sends the edited dsCloseStockAc back, closing the form when the save succeeds.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using GeneralClass;
using System.Data;
using System.Drawing;

namespace Dravevo.Inventory
{
    public partial class frmCurStockDtl : frmReportbaseNew
    {        
        private wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        private wsTrekkerWinServices.wsLedgerAccount objwsLedger = new wsTrekkerWinServices.wsLedgerAccount();
        private wsTrekkerWinServices.wsAccReports objwsAcc = new wsTrekkerWinServices.wsAccReports();
        /// <summary>
        /// Rows per product or per tax code as of ToDate, replaced on each fetch; its first table
        /// feeds the upper grid, printing and every export.
        /// </summary>
        private DataSet dsCloseingStock = new DataSet();
        private DataSet dsAccDetail = new DataSet();
        /// <summary>
        /// Used only to hold the period: neither picker is added to the form, and after
        /// CurStockDtlShow each holds a date with no time part.
        /// </summary>
        private DateTimePicker FrmDate = new DateTimePicker();
        private DateTimePicker ToDate = new DateTimePicker();
        /// <summary>
        /// Opening and closing stock values per stock account for the period; it is bound to the
        /// lower grid, edited there and saved as a whole by btnUpdate_Click.
        /// </summary>
        private DataSet dsCloseStockAc = new DataSet();
        private DateTime SalesStkStmtFrmDate = DateTime.Today;
        private DateTime SalesStkStmtToDate = DateTime.Today;
        private bool Status;
        decimal TotalStockValue = 0.00M;
        private string frDateStr;
        private string toDateStr;
        /// <summary>
        /// Passed to every stock query, so both grids are limited to this one location.
        /// </summary>
        private long FKLocationID;
        DateTimePicker dt = new DateTimePicker();
        SwilMessageBox objMsgbox = new SwilMessageBox();
        public frmCurStockDtl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ShowProdWiseStockDtl reads the dates and location, so they are assigned before the form
        /// is shown.
        /// </summary>
        public bool CurStockDtlShow(DateTime FromDate, DateTime AsOnDate, long LocationID)
        {
            // The two pickers keep only the date part; PostViewData captions the opening column
            // with the day before FrmDate.
            this.SalesStkStmtFrmDate = this.FrmDate.Value = FromDate.Date;
            this.SalesStkStmtToDate = this.ToDate.Value = AsOnDate.Date;
            this.FKLocationID = LocationID;

            this.Show();

            return Status;
        }
        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            // Commits a cell that is still being edited into dsCloseStockAc; without this, the
            // last value typed would not be sent.
            dgClStockAcDtl.Update();
            bool blnRes = objwsLedger.wsSetAccStockDetail(dsCloseStockAc);
            // The form closes only when the save succeeded; otherwise it stays open with the
            // edited values so they can be saved again.
            if (blnRes)
            {
                Status = true;
                this.Close();
            }
            else
            {
                objMsgbox.Show("Stock details could not be saved.", "");
            }
        }
        private void dgClStockAcDtl_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (dgClStockAcDtl.DataSource != null)
            {
                // Pushes the edit just left into the bound data, so the totals regrouped below
                // include it.
                dgClStockAcDtl.Update();
                // Totals are regrouped only when the current cell, after the move, lies in
                // OpStockVal or ClStockVal; names are compared upper-cased, so differences in case
                // still match.
                if (dgClStockAcDtl.Cols[dgClStockAcDtl.Col].Name.ToUpper() == "OPStockVal".ToUpper() || dgClStockAcDtl.Cols[dgClStockAcDtl.Col].Name.ToUpper() == "CLStockVal".ToUpper())
                {
                    GroupData(dgClStockAcDtl, "OpStockVal","ClStockVal");
                }
            }
        }

        private void dgClStockAcDtl_BeforeRowColChange(object sender, RangeEventArgs e)
        {

        }
        #region BaseMethod
        public override void SetFormLoad()
        {
            // The base report grid is hidden; this form shows its own two grids instead, placed in
            // gbBase.
            fdgRpt.Visible = false;
            dgCloseingStockdtl.BackColor = Color.White;
            dgClStockAcDtl.BackColor = Color.White;

            this.gbBase.Controls.Add(dgCloseingStockdtl);
            this.gbBase.Controls.Add(dgClStockAcDtl);

            // btnUpdate and chkTaxWs are built in code and added to the rgb1 ribbon group rather
            // than set up in the designer.
            this.btnUpdate = new ZenroLor.BrironexButtonHost();
            btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.Width = 100;
            this.btnUpdate.Text = "Update Stock";
            // chkTaxWs must exist before ShowProdWiseStockDtl and PostViewData run below, because
            // both read its Checked state.
            chkTaxWs = new ZenroLor.BrironexRibbonCheckBox();
            chkTaxWs.Text = "Tax Code Wise";

            this.rgb1.Items.Add(this.btnUpdate);
            this.rgb1.Items.Add(this.chkTaxWs);
            this.rgb1.Visible = true;

            ReportName = this.Text;
            // The first fetch and binding happen during load, using the dates and location stored
            // by CurStockDtlShow.
            ShowProdWiseStockDtl();
            PostViewData();
            this.ReportbaseSetColumn(dgCloseingStockdtl);
            this.ReportbaseSetColumn(dgClStockAcDtl);
            this.setGridColProperties(dgCloseingStockdtl, ReportName);
            this.setGridColProperties(dgClStockAcDtl, ReportName);

            // Runs after the base column set-up. The grid was made editable in
            // InitializeComponent, and this loop locks every column except ClStockVal, compared
            // upper-cased.
            for (int i = 0; i < dgClStockAcDtl.Cols.Count; i++)
            {
                if (dgClStockAcDtl.Cols[i].Name.ToUpper() != "ClStockVal".ToUpper())
                {
                    dgClStockAcDtl.Cols[i].AllowEditing = false;
                }
            }

            RptName = this.Text;

        }
        public override void PreViewData()
        {
            base.PreViewData();
            // Unbinding both grids means the DataSource checks in PostViewData see only what the
            // next fetch binds; if the account query then returns no rows, the lower grid stays
            // unbound.
            dgCloseingStockdtl.DataSource = null;
            dgClStockAcDtl.DataSource = null;
        }
        public override void ViewData()
        {
            // Each refresh reads chkTaxWs again, so toggling it and viewing again switches between
            // product-wise and tax-code-wise rows.
            ShowProdWiseStockDtl();
        }

        public override void PostViewData()
        {
            base.PostViewData();
            dgCloseingStockdtl.BindData(dsCloseingStock, dsCloseingStock.Tables[0].TableName);
            try
            {
                int empcount = dgCloseingStockdtl.Cols.Count;
                int decimalColCount = 0;
                for (int i = 0; i < empcount; i++)
                {
                    if (dgCloseingStockdtl.Cols[i].Visible == true)
                    {
                        decimalColCount = decimalColCount + 2;
                    }
                }
                // Total of the Stock Value column, rounded by SwilConvert.Round and kept in
                // TotalStockValue.
                TotalStockValue = SwilConvert.Round(SwilConvert.ToDecimal(dsCloseingStock.Tables[0].Compute("Sum([Stock Value])", "")));

                // These quantity, sequence and current-stock columns are hidden in both modes.
                this.dgCloseingStockdtl.Cols["Stock As On(Unit1)"].Visible = false;
                this.dgCloseingStockdtl.Cols["Stock As On(Unit2)"].Visible = false;
                this.dgCloseingStockdtl.Cols["CurStock(Unit1)"].Visible = false;
                this.dgCloseingStockdtl.Cols["CurStock(Unit2)"].Visible = false;
                this.dgCloseingStockdtl.Cols["Seq"].Visible = false;
                this.dgCloseingStockdtl.Cols["CurStockValue"].Visible = false;
                // Product mode hides the ID and unit columns and renames NameToDisplay; in
                // tax-code mode the query's columns stay as returned, apart from those hidden
                // above.
                if (chkTaxWs.Checked == false)
                {
                    dgCloseingStockdtl.Cols["NameToDisplay"].Caption = "Product Name";
                    dgCloseingStockdtl.Cols["PKProdID"].Visible = false;
                    dgCloseingStockdtl.Cols["Unit1"].Visible = false;
                    dgCloseingStockdtl.Cols["Unit2"].Visible = false;
                }
                // Stock values are shown without sign, so a stored -1500.00 appears as 1500.00;
                // cells whose text is empty, such as DBNull, are left unchanged.
                for (int i = 0; i < dsCloseStockAc.Tables[0].Rows.Count; i++)
                {
                    if (dsCloseStockAc.Tables[0].Rows[i]["OpStockVal"].ToString() != "")
                    {
                        dsCloseStockAc.Tables[0].Rows[i]["OpStockVal"] = Math.Abs(SwilConvert.ToDecimal(dsCloseStockAc.Tables[0].Rows[i]["OpStockVal"]));
                    }
                    if (dsCloseStockAc.Tables[0].Rows[i]["ClStockVal"].ToString() != "")
                    {
                        dsCloseStockAc.Tables[0].Rows[i]["ClStockVal"] = Math.Abs(SwilConvert.ToDecimal(dsCloseStockAc.Tables[0].Rows[i]["ClStockVal"]));
                    }
                }

                // The opening value is the closing stock of the day before the period. For a
                // FromDate of 1 April, the caption shows 31 March.
                // Index 6 of the culture's date formats sets the caption text, so changing
                // SystemClass.General.objGl can change it.
                this.frDateStr = this.FrmDate.Value.Date.AddDays(-1).GetDateTimeFormats(SystemClass.General.objGl)[6];
                this.toDateStr = this.ToDate.Value.Date.GetDateTimeFormats(SystemClass.General.objGl)[6];

                // With no stock accounts the account grid stays hidden and unbound and a message
                // appears; its column set-up below then runs only when it is bound.
                if (dsCloseStockAc.Tables[0].Rows.Count > 0)
                {
                    dgClStockAcDtl.Visible = true;
                    dgClStockAcDtl.Enabled = true;
                    this.btnUpdate.Visible = true;
                    // The captions are set after binding, because binding builds the columns they
                    // belong to.
                    dgClStockAcDtl.BindData(dsCloseStockAc, dsCloseStockAc.Tables[0].TableName);
                    dgClStockAcDtl.Cols["OpStockVal"].Caption = "Closing Stock As " + frDateStr;
                    dgClStockAcDtl.Cols["ClStockVal"].Caption = "Closing Stock As On " + toDateStr;
                }
                else
                {
                    objMsgbox.Show(objMessage.GetMessage(542), "");
                }
                // Runs only when the grid was bound above, so the columns named here exist. The
                // key, date, previous-value and location columns stay in dsCloseStockAc for saving
                // but are not shown.
                if (dgClStockAcDtl.DataSource != null)
                {
                this.dgClStockAcDtl.Cols["PKAccountID"].Visible = false;
                this.dgClStockAcDtl.Cols["FKAccGrpID"].Visible = false;
                this.dgClStockAcDtl.Cols["OPStockDate"].Visible = false;
                this.dgClStockAcDtl.Cols["ClStockDate"].Visible = false;
                this.dgClStockAcDtl.Cols["LastOpStockDate"].Visible = false;
                this.dgClStockAcDtl.Cols["LastCLStockDate"].Visible = false;
                this.dgClStockAcDtl.Cols["LastCLStockval"].Visible = false;
                this.dgClStockAcDtl.Cols["LastOpstockVal"].Visible = false;
                this.dgClStockAcDtl.Cols["FKLocationID"].Visible = false;
                dgClStockAcDtl.Cols["Account"].Caption = "Account Name";
                }
                // Column settings, alignment and widths are applied again after the captions and
                // hidden flags are set; then GroupData is given the value columns of each grid.
                this.ReportbaseSetColumn(this.dgCloseingStockdtl);
                this.ReportbaseSetColumn(this.dgClStockAcDtl);
                SetColumnsAlignment(dgCloseingStockdtl);
                SetColumnsAlignment(dgClStockAcDtl);
                this.dgCloseingStockdtl.AutoSizeCols();
                this.dgClStockAcDtl.AutoSizeCols();
                GroupData(dgCloseingStockdtl, "Stock Value");
                if (dgClStockAcDtl.DataSource != null)
                    GroupData(dgClStockAcDtl, "OpStockVal","ClStockVal");
            }
            catch (Exception ex)
            {
                // Any exception in the set-up, such as a column name the query did not return,
                // stops the remaining steps, including grouping, and is passed to the global
                // handler.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmCurStockDtl_PostViewData()");
            }
        }
        public override void PrintData(bool IsPreview)
        {
            // Printing and each export below use only the product grid or its data set; the
            // account grid is not included.
            PrintData(dgCloseingStockdtl, IsPreview);
        }
        public override void ExportExcelData(Object sender, System.EventArgs e)
        {
            ExportExcelData(dgCloseingStockdtl, "Sheet1", true);
        }
        public override void ExportPdfData(Object sender, System.EventArgs e)
        {
            ExportPdfData(dgCloseingStockdtl);
        }
        public override void ExportXmlData(Object sender, System.EventArgs e)
        {
            ExportXmlData(dsCloseingStock);
        }
        public override void ExportHtmlData(Object sender, System.EventArgs e)
        {
            ExportHtmlData(dgCloseingStockdtl);
        }

        public override void ExportRtfData(Object sender, System.EventArgs e)
        {
            ExportRtfData(dgCloseingStockdtl);
        }
        public override void AdvancedOptionData(Object sender, System.EventArgs e)
        {
        }
        public override void SendData(Object sender, System.EventArgs e)
        {
            SendData(dgCloseingStockdtl, "Closing Stock Detail");
        }
        public override void SetColumnData(Object sender, System.EventArgs e)
        {
            // Acts on whichever grid has focus; when neither has it, nothing happens.
            if (dgCloseingStockdtl.Focused)
            {
                this.ReportbaseSetColumn(this.dgCloseingStockdtl);
                SetColumnData(dgCloseingStockdtl);
                return;
            }
            else if (dgClStockAcDtl.Focused)
            {
                this.ReportbaseSetColumn(this.dgClStockAcDtl);
                SetColumnData(dgClStockAcDtl);
                return;
            }
        }
        public override void FindData( Object sender, System.EventArgs e)
        {
            // Searches one level inside group boxes placed directly on the form and runs FindData
            // on each focused BrironexFlexGrid found there.
            foreach (Control c in this.Controls)
            {
                if (c is ZenroLor.BrironexGroupBox)
                {
                    foreach (Control a in c.Controls)
                    {
                        if (a is ZenroLor.BrironexFlexGrid)
                        {
                            ZenroLor.BrironexFlexGrid b = (ZenroLor.BrironexFlexGrid)a;
                            if (b.Focused == true)
                            {
                                FindData(b);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region FunctionRegion
        private void ShowProdWiseStockDtl()
        {
            // The tax-code query is used when chkTaxWs is checked; both queries take only the
            // as-on date and the location, not the start date.
            if (chkTaxWs.Checked == true)
            {
                dsCloseingStock = objwsAcc.wsAccCloseingStockTaxWsValue(SwilConvert.ToDateTime(this.ToDate.Value).Date,FKLocationID);
            }
            else
            {
                dsCloseingStock = objwsAcc.wsAccCloseingStockValue(SwilConvert.ToDateTime(this.ToDate.Value).Date, FKLocationID);
            }
            dt.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate,SystemClass.General.objGl);
            // A start date later than the as-on date falls back to a one-day range: From 10 May
            // and To 5 May query 5 May to 5 May.
            if (FrmDate.Value.Date > ToDate.Value.Date)
            {
                dsCloseStockAc = objwsAcc.wsGetOpClStockDtl(this.ToDate.Value.Date, ToDate.Value.Date,FKLocationID);
            }
            else
            {
                dsCloseStockAc = objwsAcc.wsGetOpClStockDtl(this.FrmDate.Value.Date, ToDate.Value.Date, FKLocationID);
            }
        }
        private void FillDatatable()
        {
            try
            {
                DataTable dtAddColunm = new DataTable();
                dsAccDetail = objwsAcc.wsGetStockAc();
                dtAddColunm = dsAccDetail.Tables[0].Copy();
                dsAccDetail.Tables[0].Clear();
                for (int i = 0; i < dgClStockAcDtl.Rows.Count; i++)
                {
                    DataRow dr = dsAccDetail.Tables[0].NewRow();
                    dr["PKAccountID"] = SwilConvert.ToInt64(dgClStockAcDtl.Cols["PKAccountID"]);
                    dr["Account"] = dgClStockAcDtl.Cols["Account"].ToString();
                    dr["OpStockVal"] = dgClStockAcDtl.Cols["OpStockVal"].ToString();
                    dr["CLStockVal"] = dgClStockAcDtl.Cols["CLStockVal"].ToString();
                    dsAccDetail.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmCurStockDtl_FillDatatable()");
            }
        }
        #endregion
    }
}
