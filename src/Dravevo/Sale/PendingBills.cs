/*
 * Grid form for entering pending bills as opening balances, built on frmBaseFormView. Each
 * constructor runs InitializeComponent and then CreateControls, which creates the editor controls
 * and points the base fields objwsBase, dsBaseList and dsBase at one wsPendingBill service object
 * and its datasets. SetFormLoad binds the dropdowns and date picker to grid columns. The grid
 * handlers fill IDs from dropdown picks, copy values from the previous row into new rows, and
 * refuse changes to party, transaction and location on rows whose ModeForm is 1. A positive
 * FKAccountID makes BaseRefresh load through wsGetAccountData instead of wsGetData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using Dravevo.Base;
using System.Reflection;
using Dravevo.Custom_Controls;



namespace Dravevo.Sale
{
    public partial class PendingBills : frmBaseFormView
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Frees the designer container only when disposing is true, then passes the call on to the
        /// base class in both cases.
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
        /// Sets up the grid, group box and resizer, and hooks the four grid events handled below;
        /// the BeginInit/EndInit and layout suspend pairs batch these property changes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PendingBills));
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
            this.dgName.PreviewInfo.ZoomFactor = 75D;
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
            this.gbBase.Dock = DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1010, 494);
            
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, true);
            // 
            // PendingBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "PendingBills";
            this.Text = "Pending Bills (Opening Balance)";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        wsTrekkerWinServices.wsPendingBill objwsPendingBills;
        VelveMex.DataSets.dsPendingBills dsPendingBillsList, dsPendingBills;
        ddCustomer ddCustomer;
        ddStockLoc ddLocation;
        ZenroLor.BrironexDropDown ddTransaction;
        private global::ZenroLor.BrironexDateTimePicker dtpDate;
        /// <summary>
        /// Stays zero when the one-argument constructor is used; any positive value switches data
        /// loading to the account-specific service call.
        /// </summary>
        private Int64 FKAccountID;

        /// <summary>
        /// Without an account ID, BaseRefresh falls back to the general wsGetData load.
        /// </summary>
        public PendingBills(object Tag)
        {
            this.InitializeComponent();

            this.Tag = Tag;
            CreateControls();
            this.FormInfo = "Dravevo.Receivable.frmPendingBill";
        }

        public PendingBills(object Tag, Int64 FKAccountID)
        {
            this.InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            this.FormInfo = "Dravevo.Receivable.frmPendingBill";
            // Set after CreateControls, so it only takes effect in the later ReadData and
            // BaseRefresh calls that check it.
            this.FKAccountID = FKAccountID;
        }
        
        public override void CreateControls()
        {
            
            ddCustomer = new ddCustomer();
            ddCustomer.Name = "ddCustomer";
            // Each editor is added to the form's Controls so that the grid can later host it
            // through SetDropDown or as a column Editor.
            this.Controls.Add(ddCustomer);

            ddLocation = new Dravevo.Custom_Controls.ddStockLoc();
            ddLocation.Name = "ddLocation";
            this.Controls.Add(ddLocation);

            dtpDate = new BrironexDateTimePicker();
            dtpDate.Name = "dtpDate";
            this.Controls.Add(dtpDate);

            ddTransaction = new SwilDropDown();
            ddTransaction.Name = "ddTransaction";
            this.Controls.Add(ddTransaction);

            // The chained assignments make the base class and this form share one service object
            // and the same dataset instances, so rows edited through the base are the rows that
            // dsPendingBillsList indexes in OnAddNewRow.
            objwsBase = objwsPendingBills = new wsTrekkerWinServices.wsPendingBill();
            dsBaseList = dsPendingBillsList = objwsPendingBills.dsPendingBillsList;
            dsBase = dsPendingBills = objwsPendingBills.dsPendingBills;
            UniqueColumn = objwsPendingBills.UniqueColumn;
            this.PendingBills = true;
        }

        public override void SetFormLoad()
        {
            // The base load runs first; the dropdown and date bindings are applied after it.
            base.SetFormLoad();
            SetDropDown();
            this.dgName.FetchRowStyles = false;            
        }

        public override void ReadData()
        {
            if (this.FKAccountID > 0)
            {
                // Runs before base.ReadData, only when an account was passed in.
                this.objwsPendingBills.wsGetAccountData(this.FKAccountID);
            }
            base.ReadData();
        }

        public override void BaseRefresh()
        {
            // Leaves grid edit mode before the data is reloaded.
            IsDisposing = false;
            this.dgName.EditActive = false;
            if (this.FKAccountID > 0)
            {
                this.objwsPendingBills.wsGetAccountData(this.FKAccountID);
            }
            else
            {
                objwsBase.wsGetData();
            }
        }

        private void SetDropDown()
        {
            this.FillddTransaction();
            this.BindDropDown();
            // Account is locked because AfterColumnUpdate fills it from the customer dropdown's
            // selected row.
            this.dgName.Splits[0].DisplayColumns["Account"].Locked = true;
            this.dgName.Columns["Customer"].FilterDropdown = false;
            BindDatePicker();
        }

        private void BindDropDown()
        {
            this.dgName.SetDropDown(this.ddCustomer, "Customer");
            this.dgName.SetDropDown(this.ddLocation, "StockLocation");
            // With ValueTranslate set in FillddTransaction, the stored FKInvSrID values "-1" and
            // "-2" are shown as "Invoice/Dr Note" and "Credit Note".
            this.dgName.SetDropDown(this.ddTransaction, "FKInvSrID");
            this.ddCustomer.SetDropDown();

        }
        private void BindDatePicker()
        {
            this.dgName.Columns["InvDate"].Editor = this.dtpDate;
            this.dgName.Columns["DueDate"].Editor = this.dtpDate;
            // Both date columns share one picker and use the global date format.
            this.dgName.Columns["InvDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            this.dgName.Columns["DueDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
        }

        private void FillddTransaction()
        {
            // Builds an in-memory two-row lookup table, since the transaction choices are fixed
            // rather than loaded from the service.
            BrironexDataSet dtbl = new BrironexDataSet();
            BrironexDataTable datatable = new BrironexDataTable();
            datatable.TableName = "Transaction";
            datatable.Columns.Add("TranName");
            datatable.Columns.Add("TranValue");
            DataRow dr = datatable.NewRow();
            dr = datatable.NewRow();
            dr["TranName"] = "Invoice/Dr Note"; dr["TranValue"] = "-1";
            datatable.Rows.Add(dr);
            dr = datatable.NewRow();
            dr["TranName"] = "Credit Note"; dr["TranValue"] = "-2";
            datatable.Rows.Add(dr);
            dtbl.Tables.Add(datatable);
            this.ddTransaction.DataSource = dtbl.Tables[0];
            this.ddTransaction.ColumnHeaders = false;
            // The value column is hidden, so the list shows only the names.
            ddTransaction.DisplayColumns["TranValue"].Visible = false;
            this.ddTransaction.DisplayMember = "TranName";
            this.ddTransaction.ValueMember = "TranValue";
            this.ddTransaction.ValueTranslate = true;
            this.ddTransaction.Width = 150;
            this.ddTransaction.EmptyRows = true;
        }
        
        /// <summary>
        /// Reads the dropdown's current Row index into the first table of its DataSource and copies
        /// that row's IDs and names into the grid row just edited.
        /// </summary>
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            VelveMex.DataSets.drPendingBills dr = (VelveMex.DataSets.drPendingBills)((DataRowView)this.dgName[this.dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "Party")
            {
                // A party pick sets three fields at once: the party ID from PKID, the posting
                // account ID from FKPostingID, and the Account text shown in the locked column.
                dr.FKPartyID = GeneralClass.SwilConvert.ToInt64(((DataSet)this.ddCustomer.DataSource).Tables[0].Rows[this.ddCustomer.Row]["PKID"]);
                dr.FKAccountID = GeneralClass.SwilConvert.ToInt64(((DataSet)this.ddCustomer.DataSource).Tables[0].Rows[this.ddCustomer.Row]["FKPostingID"]);
                dr.Account = GeneralClass.SwilConvert.ToString(((DataSet)this.ddCustomer.DataSource).Tables[0].Rows[this.ddCustomer.Row]["Account"]);
            }
            else if (e.Column.DataColumn.DataField == "StockLocation")
            {
                dr.FKLocationID = GeneralClass.SwilConvert.ToInt64(((DataSet)this.ddLocation.DataSource).Tables[0].Rows[this.ddLocation.Row]["PKID"]);
                dr.StockLocation = GeneralClass.SwilConvert.ToString(((DataSet)this.ddLocation.DataSource).Tables[0].Rows[this.ddLocation.Row]["StockLocation"]);
            }
            else if (e.Column.DataColumn.DataField == "DueAmt")
            {
                // Only a zero or negative net amount is replaced; for example, with NetAmt 0 and
                // DueAmt 500, NetAmt becomes 500, while a NetAmt of 700 stays as it is.
                if (dr.NetAmt <= 0)
                {
                    dr.NetAmt = dr.DueAmt;
                }
            }
        }

        private void dgName_OnAddNewRow(object sender, EventArgs e)
        {
            VelveMex.DataSets.drPendingBills dr = (VelveMex.DataSets.drPendingBills)((DataRowView)this.dgName[this.dgName.Row]).Row;
            int index = this.dsPendingBillsList.PendingBills.Rows.IndexOf(((DataRowView)this.dgName[this.dgName.Row]).Row);
            // A new bill defaults to the day before gbldtFRDate, so it falls before the period the
            // opening balance starts.
            dr.InvDate = (object)Convert.ToDateTime(SystemClass.General.gbldtFRDate).AddDays(-1);
            // The first row has no earlier row to copy from; every later row takes location,
            // party, account and transaction type from the row just above it, to speed up entry of
            // bills for the same party.
            if (index != 0)
            {
                dr.StockLocation = dsPendingBillsList.PendingBills[index - 1].StockLocation;
                dr.FKLocationID = dsPendingBillsList.PendingBills[index - 1].FKLocationID;
                dr.Party = dsPendingBillsList.PendingBills[index - 1].Party;
                dr.FKPartyID = dsPendingBillsList.PendingBills[index - 1].FKPartyID;
                dr.Account = dsPendingBillsList.PendingBills[index - 1].Account;
                dr.FKAccountID = dsPendingBillsList.PendingBills[index - 1].FKAccountID;
                dr.FKInvSrID = dsPendingBillsList.PendingBills[index - 1].FKInvSrID;
            }

        }

        /// <summary>
        /// Cancels entering edit mode on Party, FKInvSrID and StockLocation when the row's ModeForm
        /// is 1; other columns, and rows in other modes, stay editable.
        /// </summary>
        private void dgName_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            VelveMex.DataSets.drPendingBills dr = (VelveMex.DataSets.drPendingBills)((DataRowView)this.dgName[this.dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "Party")
            {
                if (dr.ModeForm == 1)
                {
                    e.Cancel =true;
                    return;
                }
            }
            else if (e.Column.DataColumn.DataField == "FKInvSrID")
            {
                if (dr.ModeForm == 1)
                {
                    e.Cancel=true;
                    return;
                }
            }
            else if (e.Column.DataColumn.DataField == "StockLocation")
            {
                if (dr.ModeForm == 1)
                {
                    e.Cancel=true;
                    return;
                }
            }
        }

        /// <summary>
        /// Repeats the same ModeForm 1 check when a value is committed, so those three fields are
        /// refused at both the edit and the update step.
        /// </summary>
        private void dgName_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {

            VelveMex.DataSets.drPendingBills dr = (VelveMex.DataSets.drPendingBills)((DataRowView)this.dgName[this.dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "Party")
            {
                if (dr.ModeForm == 1)
                {
                    e.Cancel =true;
                    return;
                }
            }
            else if (e.Column.DataColumn.DataField == "FKInvSrID")
            {
                if (dr.ModeForm == 1)
                {
                    e.Cancel=true;
                    return;
                }
            }
            else if (e.Column.DataColumn.DataField == "StockLocation")
            {
                if (dr.ModeForm == 1)
                {
                    e.Cancel=true;
                    return;
                }
            }
        }




        public override void OpenForm(string Form, bool IsFromNew, bool IsFromEdit)
        {
            // An empty form name does nothing.
            if (Form != String.Empty)
            {
                try
                {
                    object instance;
                    // The second argument is 0 when opening for a new record; otherwise it is the
                    // current row's FKPartyID, or 0 when Row is not less than RowCount, for
                    // example on the add-new row.
                    object[] args = new object[] { this.Tag, IsFromNew ? 0L : (this.dgName.RowCount > this.dgName.Row ? ((VelveMex.DataSets.drPendingBills)((DataRowView)this.dgName[this.dgName.Row]).Row).FKPartyID : 0L) };
                    // CreateInstance matches the type name case-insensitively and passes args to a
                    // constructor taking (object, Int64), such as this class's second constructor.
                    instance = Assembly.GetExecutingAssembly().CreateInstance(Form, true, BindingFlags.Default, null, args, null, null);

                    Dravevo.Base.frmBaseFormView frmView = (Dravevo.Base.frmBaseFormView)instance;

                    frmView.UserDefinedFormID = this.UserDefinedFormID;
                    // The modal dialog blocks until it closes, and only then is the list reloaded.
                    frmView.ShowDialog();
                    this.BaseRefresh();
                    // Builds a filter such as "FKPartyID=42" and moves the grid to the first
                    // reloaded row with that party; if no row matches, the selection is left
                    // unchanged.
                    var t = this.dsBaseList.Tables[0].Select("FKPartyID=" + args[1]);
                    if (t.Length > 0)
                    {
                        this.dgName.Row = this.dsBaseList.Tables[0].Rows.IndexOf(t[0]);
                        this.dgName.Bookmark = this.dgName.Row;
                    }
                }
                catch (Exception e)
                {
                    // Any failure while creating, showing or relocating is passed to the shared
                    // error handler instead of being thrown further.
                    SystemClass.GlobalError.ErrorHandling("Exception", e, true, e.Message, "Open Form");
                }
            }


        }
    }
}
