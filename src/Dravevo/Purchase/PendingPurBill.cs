/*
 * Maintains pending purchase bills in a grid, entered as opening balances according to the form
 * title. CreateControls builds the vendor, stock location, transaction and date editors, creates
 * the wsPendingPurBill service and hands its list dataset, detail dataset and unique column to the
 * base form. SetFormLoad then attaches those editors to grid columns. When an account id is
 * supplied through the second constructor, ReadData and BaseRefresh load only that account's data;
 * otherwise BaseRefresh uses the generic wsGetData. Grid events copy ids and names from the chosen
 * dropdown row into the bill, seed new rows from the row above, and block party, series and
 * location edits on rows whose ModeForm is 1.
 */
using System;
using System.Text;

namespace Dravevo.Purchase
{
    public class PendingPurBill:Base.frmBaseFormView
    {
        #region Class Variable

        wsTrekkerWinServices.wsPendingPurBill objwsPendingBills;
        VelveMex.DataSets.dsPendingBills dsPendingBillsList;
        VelveMex.DataSets.dsPendingBills dsPendingBills;
        Dravevo.Custom_Controls.ddVendor ddVendor;
        Dravevo.Custom_Controls.ddStockLoc ddLocation;
        ZenroLor.BrironexDropDown ddTransaction;
        ZenroLor.BrironexDateTimePicker dtpDate;

        /// <summary>
        /// Zero, which the first constructor leaves in place, means no account filter in ReadData
        /// and BaseRefresh.
        /// </summary>
        private long FKAccountID;

        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructor

        public PendingPurBill(object Tag)
            : base()
        {
            InitializeComponent();
            this.Tag = Tag;
            this.CreateControls();
            this.FormInfo = Convert.ToString("Dravevo.Receivable.frmPendingPurBill");
        }
        public PendingPurBill(object Tag,long FKAccountID):base()
        {
            InitializeComponent();
            this.Tag = Tag;
            this.CreateControls();
            this.FormInfo = Convert.ToString("Dravevo.Receivable.frmPendingPurBill");
            // The id is set after CreateControls, which is acceptable because it is read only
            // later, in ReadData and BaseRefresh.
            this.FKAccountID = FKAccountID;
        }

        #endregion

        #region Base Form Events/Functions

        /// <summary>
        /// Creates the necessary grids/dropdowns etc required in the base form.
        /// </summary>
        public override void CreateControls()
        {
            #region Bind DropDown

            this.ddVendor = new Custom_Controls.ddVendor();
            this.ddVendor.Name = "ddVendor";
            this.Controls.Add(this.ddVendor);

            this.ddLocation = new Custom_Controls.ddStockLoc();
            this.ddLocation.Name = "ddLocation";
            this.Controls.Add(this.ddLocation);

            this.dtpDate = new ZenroLor.BrironexDateTimePicker();
            this.dtpDate.Name = "dtpDate";
            this.Controls.Add(this.dtpDate);

            this.ddTransaction = new ZenroLor.BrironexDropDown();
            this.ddTransaction.Name = "ddTransaction";
            this.Controls.Add(this.ddTransaction);

            #endregion

            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);
            this.dgName.OnAddNewRow += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAddNew(dgName_OnAddNewRow);

            // The same service object is stored as objwsBase, so base-class calls such as
            // wsGetData reach this service.
            this.objwsBase = this.objwsPendingBills = new wsTrekkerWinServices.wsPendingPurBill();

            // The base form's dsBaseList and dsBase point at the service's own datasets, so
            // whatever the service loads is what the grid shows.
            this.dsBaseList = this.dsPendingBillsList = this.objwsPendingBills.dsPendingBillsList;
            this.dsBase = this.dsPendingBills = this.objwsPendingBills.dsPendingBills;
            this.UniqueColumn = this.objwsPendingBills.UniqueColumn;
            this.PendingBills = true;
        }
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.SetDropDown();
            dgName.FetchRowStyles = false;
        }
        public override void ReadData()
        {           
            // The account-specific load runs before base.ReadData, so the base read works on data
            // already limited to that account.
            if (this.FKAccountID > 0)
            {
                objwsPendingBills.wsGetAccountData(this.FKAccountID);
            }
            base.ReadData();
        }
        public override void BaseRefresh()
        {
            // This reloads through the service only and does not call the base BaseRefresh.
            this.IsDisposing = false;
            dgName.EditActive = false;
            if (FKAccountID > 0)
            {
                objwsPendingBills.wsGetAccountData(this.FKAccountID);
            }
            else
            {
                this.objwsBase.wsGetData();
            }
        }

        #region DropDown

        private void SetDropDown()
        {
            // The transaction list is filled before BindDropDown attaches it to the FKInvSrID
            // column.
            FillddTransaction();
            //// Bind DropDown
            BindDropDown();
            //// Locked Column
            this.dgName.Splits[0].DisplayColumns["Account"].Locked = true;
            BindDatePicker();
        }

        private void BindDropDown()
        {
            this.dgName.SetDropDown(this.ddVendor, "Vendor");
            this.dgName.SetDropDown(ddLocation, "StockLocation");
            // FKInvSrID stores a TranValue, and FillddTransaction sets ValueTranslate so that the
            // grid cell shows the matching TranName.
            this.dgName.SetDropDown(ddTransaction, "FKInvSrID");
        }
        private void BindDatePicker()
        {
            // One date picker instance serves as the editor for both date columns.
            dgName.Columns["InvDate"].Editor = this.dtpDate;
            dgName.Columns["DueDate"].Editor = this.dtpDate;
            //Set Date Format
            dgName.Columns["InvDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgName.Columns["DueDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
        }
        /// <summary>
        /// To Fill Dropdown
        /// </summary>
        private void FillddTransaction()
        {
            // Builds a two-row lookup table in code, with the values stored as strings.
            VelveMex.BrironexDataSet ds = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dt = new VelveMex.BrironexDataTable();
            dt.TableName = "Transaction";
            dt.Columns.Add("TranName");
            dt.Columns.Add("TranValue");

            System.Data.DataRow dr = dt.NewRow();
            dr = dt.NewRow();
            dr[0] = "Invoice/Cr Note";
            dr[1] = "-4";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "Debit Note";
            dr[1] = "-3";
            dt.Rows.Add(dr);

            ds.Tables.Add(dt);
            ddTransaction.DataSource = ds.Tables[0];
            ddTransaction.ColumnHeaders = false;
            ddTransaction.DisplayColumns["TranValue"].Visible = false;
            ddTransaction.DisplayMember = "TranName";
            ddTransaction.ValueMember = "TranValue";
            // With ValueTranslate on, a cell holding a TranValue is displayed as its TranName.
            ddTransaction.ValueTranslate = true;
            ddTransaction.Width = 150;
            ddTransaction.EmptyRows = true;
        }

        #endregion

        #region Grid Events

        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The row is taken from the grid's current position, not from the event arguments.
            VelveMex.DataSets.drPendingBills _drPendingBills = (VelveMex.DataSets.drPendingBills)((System.Data.DataRowView)dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "Party")
            {
                // Update foreign key
                _drPendingBills.FKPartyID = GeneralClass.SwilConvert.ToInt64(((System.Data.DataSet)ddVendor.DataSource).Tables[0].Rows[ddVendor.Row]["PKID"]);
                // Update account foreign key
                _drPendingBills.FKAccountID = GeneralClass.SwilConvert.ToInt64(((System.Data.DataSet)ddVendor.DataSource).Tables[0].Rows[ddVendor.Row]["FKPostingID"]);
                // Update Account Name
                _drPendingBills.Account = GeneralClass.SwilConvert.ToString(((System.Data.DataSet)ddVendor.DataSource).Tables[0].Rows[ddVendor.Row]["Account"]);
            }
            else if (e.Column.DataColumn.DataField == "StockLocation")
            {
                // Update Location
                _drPendingBills.FKLocationID = GeneralClass.SwilConvert.ToInt64(((System.Data.DataSet)ddLocation.DataSource).Tables[0].Rows[ddLocation.Row]["PKID"]);
                // The location id and name both come from the stock location dropdown's current
                // row.
                _drPendingBills.StockLocation = GeneralClass.SwilConvert.ToString(((System.Data.DataSet)ddLocation.DataSource).Tables[0].Rows[ddLocation.Row]["StockLocation"]);
            }
            else if(e.Column.DataColumn.DataField=="DueAmt")
            {
                // NetAmt is filled from DueAmt only when it is zero or negative: NetAmt 0 with
                // DueAmt 500 becomes 500, while NetAmt 800 is left unchanged.
                if (_drPendingBills.NetAmt <= 0)
                {
                    _drPendingBills.NetAmt = _drPendingBills.DueAmt;
                }
            }
        }

        private void dgName_OnAddNewRow(object sender, EventArgs e)
        {
            VelveMex.DataSets.drPendingBills _drPending = (VelveMex.DataSets.drPendingBills)((System.Data.DataRowView)dgName[dgName.Row]).Row;
            // The index is the new row's position in the list table and decides whether a previous
            // row exists to copy from.
            int index = dsPendingBillsList.PendingBills.Rows.IndexOf(((System.Data.DataRowView)dgName[dgName.Row]).Row);
            //// Assigning Financial Year End Date
            _drPending.InvDate = (System.Convert.ToDateTime(SystemClass.General.gbldtFRDate)).AddDays(-1);
            // The first row (index 0) keeps its defaults, and any later row copies location,
            // party, account and series from the row directly above it.
            if (index != 0)//// Assigning Prevous Location Id & Name
            {
                _drPending.StockLocation = dsPendingBillsList.PendingBills[index - 1].StockLocation;       //// Location Name
                _drPending.FKLocationID = dsPendingBillsList.PendingBills[index - 1].FKLocationID;        //// LocationID

                _drPending.Party = dsPendingBillsList.PendingBills[index - 1].Party;                      //// Party Name
                _drPending.FKPartyID = dsPendingBillsList.PendingBills[index - 1].FKPartyID;              //// Party ID
                _drPending.Account = dsPendingBillsList.PendingBills[index - 1].Account;                  //// Account Name
                _drPending.FKAccountID = dsPendingBillsList.PendingBills[index - 1].FKAccountID;          //// Account ID

                _drPending.FKInvSrID = dsPendingBillsList.PendingBills[index - 1].FKInvSrID;              //// Invoice FKID
            }
        }
        /// <summary>
        /// Editing party, series or location is cancelled when the row's ModeForm is 1; every other
        /// column, and rows in other modes, stay editable.
        /// </summary>
        private void dgName_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            VelveMex.DataSets.drPendingBills _drPendingBills = (VelveMex.DataSets.drPendingBills)((System.Data.DataRowView)dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "Party")
            {
                if (_drPendingBills.ModeForm == 1)
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "FKInvSrID")
            {
                if (_drPendingBills.ModeForm == 1)
                {
                    e.Cancel = true;
                }
            }
            else if(e.Column.DataColumn.DataField=="StockLocation")
            {
                if(_drPendingBills.ModeForm==1)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The same ModeForm 1 checks are repeated at update time, so a value that reaches the
        /// update stage for these columns is still rejected.
        /// </summary>
        private void dgName_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            VelveMex.DataSets.drPendingBills _drPendingBills = (VelveMex.DataSets.drPendingBills)((System.Data.DataRowView)dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "Party")
            {
                if (_drPendingBills.ModeForm == 1)
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "FKInvSrID")
            {
                if (_drPendingBills.ModeForm == 1)
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "StockLocation")
            {
                if (_drPendingBills.ModeForm == 1)
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region Form Functions

        /// <summary>
        /// Open any external window according to the need...
        /// </summary>
        /// <param name="Form">Form Name</param>
        public override void OpenForm(string Form, bool IsFromNew, bool IsFromEdit)
        {
            // An empty form name does nothing.
            if (Form != string.Empty)
            {
                try
                {

                    // The arguments are the Tag and a party id. The id is 0 when IsFromNew is true
                    // or when the grid row is not below RowCount (e.g. RowCount 5 and Row 5 gives
                    // 0).
                    object[] ReportParam ={this.Tag,IsFromNew==false? 
                                         dgName.RowCount > dgName.Row ? ((VelveMex.DataSets.drPendingBills)((System.Data.DataRowView)dgName[dgName.Row]).Row).FKPartyID : 0
                                          : 0 };


                    // The form type name is matched case-insensitively, and the type needs a
                    // constructor that accepts these two arguments. A name that resolves to no
                    // type yields null, which fails on the next use and ends in the catch block.
                    object obj = System.Reflection.Assembly.GetExecutingAssembly().CreateInstance(Form, true, System.Reflection.BindingFlags.Default, null, ReportParam, null, null);
                    Dravevo.Base.frmBaseFormView FrmObj = (Dravevo.Base.frmBaseFormView)obj;
                    FrmObj.UserDefinedFormID = UserDefinedFormID;
                    // The dialog is modal, so the refresh and reselection happen only after it
                    // closes.
                    FrmObj.ShowDialog();
                    BaseRefresh();

                    // The grid returns to the first list row with the same party id. A party id of
                    // 0 matches only rows whose FKPartyID is 0.
                    System.Data.DataRow[] dr = dsBaseList.Tables[0].Select("FKPartyID=" + ReportParam[1]);
                    if (dr.Length > 0)
                    {
                        dgName.Row = dsBaseList.Tables[0].Rows.IndexOf(dr[0]);
                        dgName.Bookmark = dgName.Row;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, whether in creating, casting, showing or reselecting, is
                    // reported here, and the form stays open.
                    SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "Open Form");
                }
            }
        }

        #endregion  

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PendingPurBill));
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowColSelect = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(1004, 473);
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.OnAddNewRow += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAddNew(this.dgName_OnAddNewRow);
            this.dgName.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgName_BeforeColumnEdit);
            this.dgName.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(this.dgName_BeforeColumnUpdate);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1010, 494);
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, true);
            // 
            // PendingPurBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "PendingPurBill";
            this.Text = "Pending Purchase Bills (Opening Balance)";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
