/*
 * Runs a stored query, chosen by ID, through the report web services and shows the result in a
 * grid, with drill-down into further query steps. The first constructor reads a dynamic form
 * definition to get the query ID and the refresh interval. SetFormLoad then loads the query's own
 * definition into dsQueryList and shows only the date and filter controls it asks for, adding
 * parameter controls when it has a FormParamID. ViewData runs step 1 of the query and PostViewData
 * binds the rows and adds sums. Double-clicking a data row looks up step Step+1 and opens either a
 * dynamic form or a new frmQuery, built with the runtime constructor, that holds that step's rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using System.Resources;
using C1.Win.C1FlexGrid;
using VelveMex.DataSets;
using Dravevo.User_Controls;
using SystemClass;
using Dravevo.Reports;


namespace Dravevo.Utilities
{
    public class frmQuery : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// The query to run. It comes from GridQuery in the first constructor or is passed to the
        /// runtime constructor, and a value of zero makes ViewData stop with an error.
        /// </summary>
        public long QueryID;
        /// <summary>
        /// Filled by SetFormLoad. Table 0, row 0 holds the query's settings (name, visible filters,
        /// filter names, FormParamID) and table 1 holds the drill-down steps, so the filter clicks
        /// and OnDoubleClick need SetFormLoad to have run first.
        /// </summary>
        DataSet dsQueryList;
        /// <summary>
        /// Taken from FormParamID. Above zero, ViewData and OnDoubleClick send a named parameter
        /// list built from Ucontrol; otherwise they use the fixed-argument wsGetQuery overload.
        /// </summary>
        public long ParamID = 0;
        /// <summary>
        /// Created on first use by FilterClick or ViewData, or replaced by SetFormByQueryID with
        /// the parameter controls when ParamID is above zero.
        /// </summary>
        ucDynamicControls Ucontrol;
        wsTrekkerWinServices.wsReports objReports = new wsTrekkerWinServices.wsReports();
        wsTrekkerWinServices.wsQueryDesigner objQuey = new wsTrekkerWinServices.wsQueryDesigner();

       /// <summary>
       /// Holds Ucontrol between the ribbon and gbBase when the query has parameter controls.
       /// </summary>
       BrironexGroupBox gbControl = new BrironexGroupBox();
        private string strFilter1 = "", strFilter2 = "";
        private IContainer components;
        public BrironexRibbonTab rtabQuery;
        public BrironexRibbonGroup rgbUserQuery;
        public BrironexRibbonButton tsbEIQuery;
        public BrironexRibbonButton tsbEditQuery;
        public BrironexRibbonButton tsbCreateQuery;
        public BrironexButtonHost btnFilter1;
        public BrironexButtonHost btnFilter2;
        /// <summary>
        /// Exists only when the form definition gives a refresh time above zero.
        /// </summary>
        BrironexTimer tiRefresh;

        #region Constructor

        /// <summary>
        /// Opens the query that is linked to the given dynamic form and sets up its refresh time.
        /// </summary>
        /// <param name="Tag">This is the formID of Dynamic Form</param>
        /// <param name="IsFromAnalysis">True when the form is shown as part of an analysis.</param>
        public frmQuery(object Tag, bool IsFromAnalysis)
        {
            InitializeComponent();
            this.Tag = Tag;
            
            VelveMex.DataSets.dsDynamicFrm dsForm;
            // The code reads row 0 of DynamicFrmTrn from dsForm after wsDynamicFrmGet runs, so an
            // empty table there makes the indexer throw.
            wsTrekkerWinServices.wsDynamic objWsDynamic=new wsTrekkerWinServices.wsDynamic();
            dsForm = objWsDynamic.dsFrmDef;
            objWsDynamic.wsDynamicFrmGet(GeneralClass.SwilConvert.ToInt64(this.Tag));

            // The query to run is the form definition's GridQuery value.
            QueryID = GeneralClass.SwilConvert.ToInt64(dsForm.DynamicFrmTrn[0].GridQuery);
            // RefreshTime is in seconds. A value of zero or less leaves the form without a timer.
            SetRefreshTime(dsForm.DynamicFrmTrn[0].RefreshTime);
            // In analysis mode, PostViewData does not bind the grid and SetSizeofGroupBox does not
            // dock it.
            IsAnalysis = IsFromAnalysis;
        }


        /// <summary>
        /// This contructor is for runtime query
        /// </summary>
        public frmQuery(long FormID,DataSet ds,long QryID, DateTime DateFrom, DateTime DateUpto, string ProdFilter, string CustFiler, string VendFilter, string AccFilter, bool IsOnDoubleClick)
        {
            // Used by OnDoubleClick for a drill-down step whose rows were already fetched.
            // IsOnDoubleClick makes SetFormLoad bind ds directly instead of waiting for ViewData.
            InitializeComponent();
            this.IsOnDoubleClick = IsOnDoubleClick;
            this.Controls.Add(gbBase);
            // Child index 0 puts gbBase at the front of the z-order, so it is drawn over the other
            // controls.
            this.Controls.SetChildIndex(gbBase, 0);
            this.gbBase.Controls.Add(this.fdgRpt);
            this.dsReport = ds;
            this.QueryID = QryID;
            FromDate = DateFrom;
            ToDate = DateUpto;
            strFilterProduct = ProdFilter;
            strFilterParty = CustFiler;
            strFilterParty = VendFilter;
            strFilterAcc = AccFilter;

            VelveMex.DataSets.dsDynamicFrm dsForm;
            // Tag carries the parent's form ID, so the refresh time comes from the same dynamic
            // form definition and is passed on again if this form is drilled into.
            this.Tag = FormID;
            wsTrekkerWinServices.wsDynamic objWsDynamic = new wsTrekkerWinServices.wsDynamic();
            dsForm = objWsDynamic.dsFrmDef;
            objWsDynamic.wsDynamicFrmGet(GeneralClass.SwilConvert.ToInt64(this.Tag));
            SetRefreshTime(dsForm.DynamicFrmTrn[0].RefreshTime);
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// This function create Dynamic Filter 1 and Dynamic Filter 2 from Database
        /// </summary>
        /// <param name="Filter1">Filter Name 1</param>
        /// <param name="Filter2">Filter Name 2</param>
        private void CreateDynamicFilter(string Filter1, string Filter2)
        {
            // Each button is made only for a non-blank name and is 9 pixels wide per character, so
            // a six-character name gives a width of 54. A button with no name stays null, which
            // SetFormByQueryID checks when it decides whether rgbButtons shows.
            if (Filter1.Trim() != "")
            {
                btnFilter1 = new BrironexButtonHost("btnFilter1", Filter1, true);
                btnFilter1.Width = Filter1.Length * 9;
                btnFilter1.Click += new EventHandler(btnFilter1_Click);
                rgbButtons.Items.Add(btnFilter1);
            }
            if (Filter2.Trim() != "")
            {
                btnFilter2 = new BrironexButtonHost("btnFilter2", Filter2, true);
                btnFilter2.Width = Filter2.Length * 9;
                btnFilter2.Click += new EventHandler(btnFilter2_Click);
                rgbButtons.Items.Add(btnFilter2);
            }
        }

        /// <summary>
        /// Reads the Filter2 definition column, not the FilterName2 caption, and stores the
        /// dialog's result for the next ViewData. The query does not rerun on this click.
        /// </summary>
        void btnFilter2_Click(object sender, EventArgs e)
        {
            strFilter2 = FilterClick(GeneralClass.SwilConvert.ToString(dsQueryList.Tables[0].Rows[0]["Filter2"]));
        }

        /// <summary>
        /// Same as the Filter2 handler, using the Filter1 column and strFilter1.
        /// </summary>
        void btnFilter1_Click(object sender, EventArgs e)
        {
            strFilter1 = FilterClick(GeneralClass.SwilConvert.ToString(dsQueryList.Tables[0].Rows[0]["Filter1"]));
        }


        /// <summary>
        /// Fetches the filter's nodes from the service with "0" as the first argument, builds the
        /// filter form through Ucontrol.SetDynamicFilter, and returns that form's strFilterParty as
        /// the filter string.
        /// </summary>
        private string FilterClick(string DynamicFilter)
        {
            wsTrekkerWinServices.wsDynamic objWsDynamic = new wsTrekkerWinServices.wsDynamic();
            DataSet dsFilter = objWsDynamic.wsQueryGetFilterNodes("0", DynamicFilter);
            if (Ucontrol == null)
                Ucontrol = new ucDynamicControls();
            frmDynamicFilter FrmFilter = Ucontrol.SetDynamicFilter(dsFilter);
            return FrmFilter.strFilterParty;
        }

        /// <summary>
        /// Every filter button is shown here at width 80, and SetFormByQueryID later hides the ones
        /// the query does not use. dsQueryList must load before CreateDynamicFilter, and
        /// CreateDynamicFilter must run before SetFormByQueryID, because the latter tests
        /// btnFilter1 and btnFilter2 for null.
        /// </summary>
        public override void SetFormLoad()
        {
            rtabView.Visible = true;
            rbnBase.Qat.Visible = false;
            rgb1.Visible = false;
            rgbDateRange.Visible = true;
            rgbButtons.Visible = true;
            btnProduct.Visible = true;
            btnCustomer.Visible = true;
            btnVendor.Visible = true;
            btnAccounts.Visible = true;
            btnProduct.Width = 80;
            btnCustomer.Width = 80;
            btnVendor.Width = 80;
            btnAccounts.Width = 80;
            dsQueryList = objQuey.wsGetUniqueQuery(QueryID);
            CreateDynamicFilter(GeneralClass.SwilConvert.ToString(dsQueryList.Tables[0].Rows[0]["FilterName1"]), GeneralClass.SwilConvert.ToString(dsQueryList.Tables[0].Rows[0]["FilterName2"]));
            // This tests visibility as it stands before SetFormByQueryID applies the query's
            // DateFrom setting.
            if (dtpFromDate.Visible)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(0, 0);
            }
            IsToolStrip = false;

            RptName = this.Text;
            // The default range runs from seven days before now to today. ViewData drops the time
            // of day with .Date.
            dtpFromDate.Value = DateTime.Now.AddDays(-7);
            dtpToDate.Value = DateTime.Today;
            
            // Overwrites Text, ReportName and RptName with the query name.
            SetFormByQueryID();

            // A drill-down form gets its rows from the constructor, so it restores the parent's
            // dates and binds dsReport here instead of through ViewData.
            if (IsOnDoubleClick)
            {
                dtpFromDate.Value = FromDate;
                dtpToDate.Value = ToDate;
                fdgRpt.DataSource = dsReport.Tables[0];
                // Step is hidden but OnDoubleClick still reads it from the grid row to find the
                // next step.
                fdgRpt.Cols["Step"].Visible = false;
                fdgRpt.Cols[2].Visible = false;

                UIGeneral.SetLangCaptions(this);
                string strColName = "";
                // The sums go in a total row below the data, so grid rows past the fixed ones
                // still line up with the table's rows for the drill-down.
                fdgRpt.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // This loop starts at column 0 and skips unnamed columns, while PostViewData
                // starts at column 1. Each Decimal column gets a sum at level 0 with groupOn -1,
                // which gives one total row.
                for (int i = 0; i < fdgRpt.Cols.Count; i++)
                {
                    strColName = fdgRpt.Cols[i].Name;
                    if (strColName != "")
                    {
                        fdgRpt.AutoSizeCol(fdgRpt.Cols[i].SafeIndex);
                        if (dsReport.Tables[0].Columns[strColName].DataType == typeof(System.Decimal))
                            fdgRpt.Subtotal(AggregateEnum.Sum, 0, -1, fdgRpt.Cols[i].SafeIndex);
                    }
                }

                IsToolStrip = false;
                fdgRpt.Location = new Point(fdgRpt.Location.X, fdgRpt.Location.Y - 60);
                fdgRpt.Size = new Size(fdgRpt.Size.Width, fdgRpt.Size.Height + 45);

                // The name joins RptName, the title and the Step cell read from grid row 0.
                this.ReportName = this.RptName + " " + this.Text + " " + GeneralClass.SwilConvert.ToString(fdgRpt.Rows[0]["Step"]) + " ";
                base.ReportbaseSetColumn(fdgRpt);
                // The column settings are keyed by the QueryID and Step values joined with spaces.
                setGridColProperties(fdgRpt, GeneralClass.SwilConvert.ToString(QueryID) + " " + GeneralClass.SwilConvert.ToString(fdgRpt.Rows[0]["Step"]) + " ");
            }
        }
        public override void PreViewData()
        {
            base.PreViewData();
        }

        public override void ViewData()
        {
            // The arrays start empty and getControlValues fills them by ref, setting iparam to the
            // count it used. They must come back with room for up to 11 more entries (two dates
            // plus nine fixed names), or the writes below go out of range.
            string[] sval = new string[0];
            object[] oval = new object[0];
            int iparam = 0;
            if (Ucontrol == null)
                Ucontrol = new ucDynamicControls();
            // With no query, the run is marked invalid and nothing is fetched.
            if (QueryID == 0)
            {
                SystemClass.GlobalError.Show("QryToView");
                this.IsValidDate = false;
                return;
            }
            // A new DataSet each run, so rows from an earlier run or refresh tick are not mixed
            // in.
            dsReport = new DataSet();
            if (ParamID > 0)
            {
                Ucontrol.getControlValues(ref sval, ref oval, ref iparam);

                // A date is sent only when its picker is visible, so the list holds 9 or 11
                // appended entries.
                if (dtpFromDate.Visible)
                {
                    sval[iparam] = "@FromDate";
                    oval[iparam] = SwilConvert.ToDateTime(dtpFromDate.Value).Date;
                    iparam += 1;
                }
                if (dtpToDate.Visible)
                {
                    sval[iparam] = "@ToDate";
                    oval[iparam] = SwilConvert.ToDateTime(dtpToDate.Value).Date;
                    iparam += 1;
                }
                // The top level sends 0 for @ID. A drill-down sends the clicked row's column 1
                // value instead.
                sval[iparam] = "@ID";
                oval[iparam] = 0;
                iparam += 1;
                sval[iparam] = "@FilterProduct";
                oval[iparam] = strFilterProduct;
                iparam += 1;
                
                sval[iparam] = "@FilterCustomer";
                oval[iparam] = strFilterParty;
                iparam += 1;
                
                sval[iparam] = "@FilterVendor";
                oval[iparam] = strFilterParty;
                iparam += 1;

                sval[iparam] = "@FilterAccount";
                oval[iparam] = strFilterAcc;
                iparam += 1;

                sval[iparam] = "@Filter1";
                oval[iparam] = strFilter1;
                iparam += 1;

                sval[iparam] = "@Filter2";
                oval[iparam] = strFilter2;
                iparam += 1;

                // The user and default location come from global state, not from the form.
                sval[iparam] = "@RetailGraphUserID";
                oval[iparam] = SystemClass.General.gblstrUserID;
                iparam += 1;

                sval[iparam] = "@FKLocationID";
                oval[iparam] = SystemClass.General.gblIntUserDefLocationID;
                iparam += 1;

                // Step 1 is the top level of the query, and drill-downs ask for Step+1.
                dsReport = objReports.wsGetQuery(sval, oval, iparam, QueryID, 1, dsReport);
            }
            else
            {
                // This overload always sends both dates, even when the pickers are hidden, and
                // passes "0" as the ID.
                dsReport = objReports.wsGetQuery(QueryID, 1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date, "0", strFilterProduct, strFilterParty, strFilterParty, strFilterAcc, strFilter1, strFilter2, dsReport);
            }
            // A result counts as valid only when the first table has at least one row. Otherwise
            // the user sees the NoDataShow message.
            if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                IsValidDate = true;
            }
            else
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("NoDataShow");
            }
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // In analysis mode, the grid is not bound here and only ReportName is set.
            if (!IsAnalysis)
            {
                fdgRpt.DataSource = dsReport.Tables[0];
                fdgRpt.Cols["Step"].Visible = false;
                fdgRpt.Cols[2].Visible = false;

                UIGeneral.SetLangCaptions(this);
                string strColName = "";
                fdgRpt.AutoSizeCols();
                fdgRpt.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Column 0 is skipped. Every later grid column name must exist in the table,
                // because Columns[name] returns null for a missing name and reading DataType then
                // throws.
                for (int i = 1; i < fdgRpt.Cols.Count; i++)
                {
                    strColName = fdgRpt.Cols[i].Name;
                    if (dsReport.Tables[0].Columns[strColName].DataType == typeof(System.Decimal))
                        fdgRpt.Subtotal(AggregateEnum.Sum, 0, -1, fdgRpt.Cols[i].SafeIndex);
                }

                ReportName = RptName;

                // The header text is built from the pickers only when the date range group is
                // visible.
                if (rgbDateRange.Visible)
                    HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
            }
            else
            {
                ReportName = RptName;
            }
        }

        public override void OnDoubleClick()
        {
            // Acts only when the grid is bound, has at least one data row, and the cursor is below
            // the fixed header rows on a data row (not the total row).
            if (fdgRpt.DataSource != null && fdgRpt.Rows.Count - fdgRpt.Rows.Fixed > 0 && fdgRpt.Row > fdgRpt.Rows.Fixed - 1 && !fdgRpt.Rows[fdgRpt.Row].IsNode)
            {
                // The clicked row's Step value picks the next step. For example, Step 1 looks up
                // StepID 2 in table 1 and runs step 2.
                int iRow = SwilConvert.ToInt32(fdgRpt.Rows[fdgRpt.Row]["Step"]);
                DataRow[] dr = dsQueryList.Tables[1].Select("FKQueryID = "+QueryID+" And StepID = "+(iRow+1));
                // A row with no matching step row does nothing.
                if (dr.Length > 0)
                {
                    // A step with an FKFormID above zero opens that dynamic form as a dialog,
                    // passing the row's column 1 value twice. Otherwise the next query step runs.
                    if (SwilConvert.ToInt64(dr[0]["FKFormID"]) > 0)
                    {
                        // Subtracting the fixed row count maps a grid row to a table row. With one
                        // fixed row, grid row 3 is table row 2, which holds because totals sit
                        // below the data.
                        frmDynamic dynfrm = new frmDynamic(dr[0]["FKFormID"], SwilConvert.ToString(dsReport.Tables[0].Rows[fdgRpt.Row - fdgRpt.Rows.Fixed][1]),SwilConvert.ToString(dsReport.Tables[0].Rows[fdgRpt.Row - fdgRpt.Rows.Fixed][1]));
                        dynfrm.ShowDialog();
                    }
                    else
                    {
                        string[] sval = new string[0];
                        object[] oval = new object[0];
                        int iparam = 0;
                        DataSet dsQ;
                        if (ParamID > 0)
                        {
                            Ucontrol.getControlValues(ref sval, ref oval, ref iparam);

                            if (dtpFromDate.Visible)
                            {
                                sval[iparam] = "@FromDate";
                                oval[iparam] = SwilConvert.ToDateTime(dtpFromDate.Value).Date;
                                iparam += 1;
                            }
                            if (dtpToDate.Visible)
                            {
                                sval[iparam] = "@ToDate";
                                oval[iparam] = SwilConvert.ToDateTime(dtpToDate.Value).Date;
                                iparam += 1;
                            }

                            sval[iparam] = "@ID";
                            // Unlike ViewData, @ID carries the clicked row's column 1 value as a
                            // string.
                            oval[iparam] = SwilConvert.ToString(dsReport.Tables[0].Rows[fdgRpt.Row - fdgRpt.Rows.Fixed][1]);
                            iparam += 1;

                            sval[iparam] = "@FilterProduct";
                            oval[iparam] = strFilterProduct;
                            iparam += 1;

                            sval[iparam] = "@FilterCustomer";
                            oval[iparam] = strFilterParty;
                            iparam += 1;

                            sval[iparam] = "@FilterVendor";
                            oval[iparam] = strFilterParty;
                            iparam += 1;

                            sval[iparam] = "@FilterAccount";
                            oval[iparam] = strFilterAcc;
                            iparam += 1;

                            sval[iparam] = "@Filter1";
                            oval[iparam] = strFilter1;
                            iparam += 1;

                            sval[iparam] = "@Filter2";
                            oval[iparam] = strFilter2;
                            iparam += 1;

                            sval[iparam] = "@RetailGraphUserID";
                            oval[iparam] = SystemClass.General.gblstrUserID;
                            iparam += 1;

                            sval[iparam] = "@FKLocationID";
                            oval[iparam] = SystemClass.General.gblIntUserDefLocationID;
                            iparam += 1;
                            dsQ = objReports.wsGetQuery(sval, oval, iparam, QueryID, (iRow + 1), dsReport);
                        }
                        else
                        { 
                            dsQ = objReports.wsGetQuery(QueryID, (iRow + 1), SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date, SwilConvert.ToString(dsReport.Tables[0].Rows[fdgRpt.Row - fdgRpt.Rows.Fixed][1]), strFilterProduct, strFilterParty, strFilterParty, strFilterAcc, strFilter1, strFilter2, dsReport);
                        }
                        // An empty result shows NoDataShow instead of opening a form.
                        if (dsQ.Tables.Count > 0 && dsQ.Tables[0].Rows.Count > 0)
                        {
                            // The child keeps the same Tag, QueryID, dates and filters, and
                            // IsOnDoubleClick true makes its SetFormLoad bind dsQ directly.
                            // ParamID is copied after construction because that constructor does
                            // not take it.
                            frmQuery frmQ = new frmQuery(SwilConvert.ToInt64(this.Tag), dsQ, QueryID, dtpFromDate.Value, dtpToDate.Value, strFilterProduct, strFilterParty, strFilterParty, strFilterAcc, true);
                            frmQ.MdiParent = this.MdiParent;
                            frmQ.ParamID = ParamID;
                            
                            frmQ.Size = new Size(frmQ.Size.Width, frmQ.Size.Height - 10);
                            frmQ.StartPosition = FormStartPosition.Manual;
                            frmQ.Location = new Point(0, 0);
                            // The title keeps only the text before the first '|' when that is past
                            // position 0, so a child of a child does not repeat its parent's
                            // values.
                            if (this.Text.IndexOf('|') > 0)
                            {
                                frmQ.Text = this.Text.Substring(0, this.Text.IndexOf('|')).Trim() + " ";
                            }
                            else
                                frmQ.Text = this.Text.Trim() + " ";
                            // Up to two visible named columns are added as "Caption : value | ",
                            // because the loop breaks once iI reaches 2. For example, "Sales" with
                            // Name A and Qty 5 becomes "Sales Name : A | Qty : 5 | ".
                            int iI = 0;
                            foreach (C1.Win.C1FlexGrid.Column col in fdgRpt.Cols)
                            {
                                if (col.Visible == true)
                                    if (col.Name != "")
                                    {
                                        frmQ.Text = frmQ.Text + col.Caption + " : " + SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row][col.Name]).Trim() + " | ";
                                        iI = iI + 1; 
                                    }
                                if (iI > 1)
                                    break;
                            }
                            frmQ.Show();
                        }
                        else
                        {
                            SystemClass.GlobalError.Show("NoDataShow");
                        }
                       
                    }
                }
            }
        }

        #endregion Methods

        /// <summary>
        /// Each tick reruns the base's full view cycle through SetViewData.
        /// </summary>
        private void tiRefresh_Tick(object sender, EventArgs e)
        {
            this.SetViewData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuery));
            this.SuspendLayout();
            // 
            // frmQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1002, 642);
            this.Name = "frmQuery";
            this.Text = "Query";
            this.Shown += new System.EventHandler(this.frmQuery_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Converts seconds to milliseconds, so 30 gives 30000. Closing the form stops the timer
        /// through the FormClosed handler.
        /// </summary>
        private void SetRefreshTime(int RefreshTime)
        {
            if (RefreshTime > 0)
            {
                tiRefresh = new BrironexTimer();
                tiRefresh.Interval = RefreshTime * 1000;
                tiRefresh.Start();
                tiRefresh.Tick += new EventHandler(tiRefresh_Tick);
                this.FormClosed += new FormClosedEventHandler(frmQuery_FormClosed);
            }
        }

        void frmQuery_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (tiRefresh != null)
                tiRefresh.Stop();
        }

        /// <summary>
        /// When Ucontrol exists, it reloads its values for this form's Tag from its own current ID
        /// value and text.
        /// </summary>
        private void frmQuery_Shown(object sender, EventArgs e)
        {
            if (Ucontrol != null)
            {
                Ucontrol.SetControlValues(this.Tag, Ucontrol.getIDValue, Ucontrol.getIDText);
            }
        }

        /// <summary>
        /// Everything is read from row 0 of table 0. The filter group shows when any fixed button
        /// is visible or either dynamic filter button exists.
        /// </summary>
        private void SetFormByQueryID()
        {
            DataRow drQuery = dsQueryList.Tables[0].Rows[0];
            this.Text = SwilConvert.ToString(drQuery["QueryName"]);
            this.ReportName = SwilConvert.ToString(drQuery["QueryName"]);
            this.RptName = this.ReportName;
            dtpFromDate.Visible = SwilConvert.ToBoolean(drQuery["DateFrom"]);
            dtpToDate.Visible = SwilConvert.ToBoolean(drQuery["DateUpto"]);
            rgbDateRange.Visible = dtpFromDate.Visible || dtpToDate.Visible;
            btnProduct.Visible = SwilConvert.ToBoolean(drQuery["ProductFilter"]);
            btnCustomer.Visible = SwilConvert.ToBoolean(drQuery["CustomerFilter"]);
            btnVendor.Visible = SwilConvert.ToBoolean(drQuery["VendorFilter"]);
            btnAccounts.Visible = SwilConvert.ToBoolean(drQuery["AccountFilter"]);
            rgbButtons.Visible = btnProduct.Visible || btnCustomer.Visible || btnVendor.Visible || btnAccounts.Visible || btnFilter1 != null || btnFilter2 != null;
            ParamID = SwilConvert.ToInt64(drQuery["FormParamID"]);
            // A positive ParamID makes a new Ucontrol, replacing any made earlier, inside
            // gbControl under the ribbon. Without one, gbBase fills the form.
            if (ParamID > 0)
            {
                gbControl.Controls.Clear();
                this.Controls.Add(gbControl);
                Ucontrol = new ucDynamicControls(ParamID, rbnBase.Height,true,"","");
                
                gbControl.Controls.Add(Ucontrol);
                SetSizeofGroupBox();
            }
            else
            {
                ParamID = 0;
                gbControl.Controls.Clear();
                gbBase.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Sets gbControl's height to the sum of the control table's row heights plus 20, so rows
        /// of 25, 25 and 30 give 100. gbBase goes below the ribbon and gbControl and takes the rest
        /// of the form's height.
        /// </summary>
        private void SetSizeofGroupBox()
        {
            Ucontrol.AutoSize = true;
            int[] iSizes = null;
            gbControl.Location = new Point(0, rbnBase.Height);
            iSizes = Ucontrol.tblControls.GetRowHeights();
            int i = 0;
            foreach (int k in iSizes)
            {
                i += k;
            }
            gbControl.Height = i + 20;
            gbControl.Width = this.Width - 10;
            if (!IsAnalysis)
                fdgRpt.Dock = DockStyle.Fill;
            Ucontrol.Dock = DockStyle.Fill;
            int X = 0;
            int Y = rbnBase.Height + gbControl.Height;
            gbBase.Width = this.Width - 10;
            gbBase.Height = this.Height - Y;
            gbBase.Location = new Point(X, Y);
            // Docking is turned off so the size and location set above stay in effect.
            gbBase.Dock = DockStyle.None;
        }
    }
}
