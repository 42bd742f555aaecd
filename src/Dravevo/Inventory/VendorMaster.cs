/*
 * Edits vendor records in a grid bound to datasets held by a vendor web-service wrapper, with
 * lookup drop-downs attached to grid columns. The constructor that takes a tag calls
 * CreateControls, which fills the base-class fields objwsBase, dsBaseList, dsBase and UniqueColumn
 * and hooks extra grid events. SetFormLoad then binds and fills every drop-down. Edit events keep
 * the current row's foreign-key fields in step with drop-down choices, block some edits, and keep
 * the two refer-by columns pointing at different records. Print, preview and export each call
 * wsGetData with an empty filter and zero count before handing off to the base form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VelveMex.DataSets;
using SystemClass;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;
using VelveMex;
using GeneralClass;
using C1.C1Report;

namespace Dravevo.Inventory
{
    /// <summary>
    /// Summary description for frmVendorMaster.
    /// </summary>
    public partial class VendorMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Points to the same object as dsBaseList; CreateControls assigns both, so row lookups
        /// here read the data the grid shows.
        /// </summary>
        private dsCustVend dsVendorList;
        private dsCustVend dsVendor;
        /// <summary>
        /// Built in CreateControls rather than InitializeComponent, so it is null until
        /// CreateControls runs.
        /// </summary>
        private Dravevo.Custom_Controls.ddReferBy ddReferBy;
        /// <summary>
        /// Second refer-by lookup, used for the ReferByPD column; its selection must differ from
        /// ddReferBy's.
        /// </summary>
        private Dravevo.Custom_Controls.ddReferBy ddPriceDiscRef;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent creates and places these lookups, and every one except dtpDate
        /// starts with Visible set to false.
        /// </summary>
        private ddAccounts ddPostingAccount;
        private ddStation ddStation;
        private ddLocality ddLocality;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        private ddBank ddBank;
        private ddCarrier ddCarrier;
        private ZenroLor.BrironexDropDown ddStatus;
        /// <summary>
        /// Runs only InitializeComponent; CreateControls is not called, so objwsBase and the
        /// dataset fields stay unset.
        /// </summary>
        public VendorMaster()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        
        /// <summary>
        /// Tag is stored on the base before CreateControls runs; FormInfo is set last.
        /// </summary>
        public VendorMaster(Object Tag)
        {
            InitializeComponent();
            base.Tag = Tag;
            CreateControls();
            FormInfo = "Dravevo.Inventory.frmVendorMaster";
            
        }

        
        /// <summary>
        /// 
        /// Function to set this form.Basically creates the web service objects 
        /// asigns the grid data source to the dataset contained within the webservice 
        /// class.This allows us to abstract the webservice class away from this 
        /// form.while still being bound to the grid
        /// 
        /// </summary>
       

        public override void CreateControls()
        {

     
            // The casts below depend on objwsBase holding the wsVendorServices instance created
            // here.
            objwsBase = new wsVendorServices ();
            dsBaseList = dsVendorList = ((wsVendorServices)objwsBase).dsPartyList;
            dsBase = dsVendor = ((wsVendorServices)objwsBase).dsParty;
            UniqueColumn = ((wsVendorServices)objwsBase).UniqueColumn;
            // Typing in the grid raises AutoCompleteFilter, and the handler asks the service for
            // matching rows.
            dgName.AutoCompleteFilter += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerAutoCompleteFilter(dgName_AutoCompleteFilter);
            dgName.IsAutoComplete = true;
            dgName.IsFilter = false;

            // The refer-by lookups are added to gbBase so the grid can host them once BindDropDown
            // attaches them to columns.
            ddReferBy = new ddReferBy();
            ddPriceDiscRef = new ddReferBy();
            gbBase.Controls.Add(ddPriceDiscRef);
            gbBase.Controls.Add(ddReferBy);

            // This handler is attached here, while the other grid handlers are attached in
            // InitializeComponent.
            dgName.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgName_BeforeColumnUpdate);
        }


        #region Event Handlers

        /// <summary>
        /// base.SetFormLoad runs first; SetDropDown then looks up grid columns by name, so those
        /// columns must exist by this point.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            SetDropDown();
        }

        /// <summary>
        /// Columns are bound to their editors before the lookups are filled. ReferByFor is set to
        /// "V" before SetDropDown is called on each refer-by lookup.
        /// </summary>
        private void SetDropDown()
        {
            BindDropDown();
            BindDateTimePicker();
            FillAccountDropDown();
            FillStationDropDown();
            FillLocalityDropDown();
            FillBankDropDown();
            FillCarrierDropDown();
            FillStatusDropDown(); 
            SetProperties();

            ddReferBy.ReferByFor ="V";
            ddPriceDiscRef.ReferByFor = "V";
            ddReferBy.SetDropDown();
            ddPriceDiscRef.SetDropDown();
           
        }

        

        /// <summary>
        /// Six columns are bound without a check, so each must be present in the grid. ReferBy and
        /// ReferByPD are bound only when ContainsColumn finds them.
        /// </summary>
        private void BindDropDown()
        {
            dgName.SetDropDown(ddLocality, "Locality");
            dgName.SetDropDown(ddStation, "Station");
            dgName.SetDropDown(ddPostingAccount, "Account");
            dgName.SetDropDown(ddBank, "Bank");
            dgName.SetDropDown(ddCarrier, "Carrier");
            dgName.SetDropDown(ddStatus, "StatusDesc");


            if (dgName.ContainsColumn("ReferBy"))
            {
                dgName.SetDropDown(ddReferBy, "ReferBy");
            }
            if (dgName.ContainsColumn("ReferByPD"))
            {
                dgName.SetDropDown(ddPriceDiscRef, "ReferByPD");
            }
        }

        /// <summary>
        /// A single date picker is the editor for all three date columns, and each column shows its
        /// value in the global date format.
        /// </summary>
        private void BindDateTimePicker()
        {
            this.dgName.Columns["DOB"].Editor = dtpDate;
            this.dgName.Columns["DOW"].Editor = dtpDate;
            this.dgName.Columns["DiscDate"].Editor = dtpDate;
            this.dgName.Columns["DOB"].NumberFormat =  General.gblstrDateFormat;
            this.dgName.Columns["DOW"].NumberFormat = General.gblstrDateFormat;
            this.dgName.Columns["DiscDate"].NumberFormat = General.gblstrDateFormat;
        }

        private void FillAccountDropDown()
        {
            this.ddPostingAccount.SetDropDown();
            this.ddPostingAccount.ColumnCaptionHeight = -1;
        }

        private void FillStationDropDown()
        {
           
            this.ddStation.SetDropDown();
        }

        private void FillLocalityDropDown()
        {
           
            this.ddLocality.SetDropDown();
        }

        private void FillBankDropDown()
        {

            this.ddBank.SetDropDown();
        }

        private void FillCarrierDropDown()
        {

            this.ddCarrier.SetDropDown();
        }

        /// <summary>
        /// Builds a two-row in-memory list: Active maps to code A and InActive to code I. The grid
        /// shows Status and stores StatusType.
        /// </summary>
        private void FillStatusDropDown()
        {
            BrironexDataSet ds = new BrironexDataSet();
            BrironexDataTable dt = new BrironexDataTable();
            dt.TableName = "tblStatus";
            dt.Columns.Add("Status");
            dt.Columns.Add("StatusType");

            System.Data.DataRow dr = dt.NewRow();

            dr = dt.NewRow();
            dr["Status"] = "Active";
            dr["StatusType"] = "A";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Status"] = "InActive";
            dr["StatusType"] = "I";
            dt.Rows.Add(dr);

            ds.Tables.Add(dt);
            // DataSource is given the DataTable, not the DataSet. For that reason the StatusDesc
            // branch of dgName_AfterColumnUpdate casts ddStatus.DataSource to DataTable.
            this.ddStatus.DataSource = ds.Tables[0];
            this.ddStatus.ColumnCaptionHeight = -1;
            this.ddStatus.DisplayColumns["StatusType"].Visible = false;
            this.ddStatus.DisplayMember = "Status";
            this.ddStatus.ValueMember = "StatusType";
            this.ddStatus.ValueTranslate = true;
            this.ddStatus.ExtendRightColumn = true;
        }

        /// <summary>
        /// Caps how many characters each column accepts, for example six for Pincode and three for
        /// CreditDays.
        /// </summary>
        private void SetProperties()
        {
            this.dgName.Columns["Pincode"].DataWidth = 6;
            this.dgName.Columns["Phone1"].DataWidth = 20;
            this.dgName.Columns["Phone2"].DataWidth = 20;
            this.dgName.Columns["CreditDays"].DataWidth = 3;
            this.dgName.Columns["Fax"].DataWidth = 20;
        }
      

        /// <summary>
        /// The row-count check makes sure the grid's current row has a backing row in the list
        /// dataset before it is cast.
        /// </summary>
        private void dgName_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (this.dsVendorList.Transaction.Rows.Count > this.dgName.Row)
            {
                drCustVend dr = (drCustVend)((DataRowView)this.dgName[this.dgName.Row]).Row;
                int index = this.dsVendorList.Transaction.Rows.IndexOf(((DataRowView)this.dgName[this.dgName.Row]).Row);
                if (e.Column.DataColumn.DataField == "AliasButton")
                {
                    if (this.dgName.RowCount - 1 < index)
                        return;
                    // An alias that is already set is never replaced; a new one is requested only
                    // for a blank alias.
                    if (dr.Alias != "")
                    {
                        return;
                    }

                    // When the service returns null, the row is left unchanged; otherwise
                    // UpdateData commits the new alias through the grid.
                    string getalias = objwsBase.wsGetNewAlias();
                    if (getalias != null)
                    {
                        dr.Alias = getalias;
                        this.dgName.UpdateData();
                    }
                }
            }
        }

        /// <summary>
        /// For each lookup column, the handler copies the key of the drop-down's current row into
        /// the matching foreign-key field. An empty cell sets that key to 0. For example, picking
        /// the station on drop-down row 3 stores the PKID found in row 3 of its first table as
        /// FKStationID.
        /// </summary>
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {

            drCustVend dr = (drCustVend)((DataRowView)this.dgName[this.dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "Station")
            {

                if (SwilConvert.ToString(this.dgName.Columns["Station"].Value) != "")
                {
                    dr.FKStationID = SwilConvert.ToInt64(((DataSet)(this.ddStation.DataSource)).Tables[0].Rows[this.ddStation.Row]["PKID"]);
                }
                else
                {
                    dr.FKStationID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Locality")
            {

                if (SwilConvert.ToString(this.dgName.Columns["Locality"].Value) != "")
                {
                    dr.FKLocalityID = SwilConvert.ToInt64(((DataSet)(this.ddLocality.DataSource)).Tables[0].Rows[this.ddLocality.Row]["PKID"]);
                }
                else
                {
                    dr.FKLocalityID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Bank")
            {

                if (SwilConvert.ToString(this.dgName.Columns["Bank"].Value) != "")
                {
                    dr.FKBankID = SwilConvert.ToInt64(((DataSet)(this.ddBank.DataSource)).Tables[0].Rows[this.ddBank.Row]["PKID"]);
                }
                else
                {
                    dr.FKBankID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "Carrier")
            {

                if (SwilConvert.ToString(this.dgName.Columns["Carrier"].Value) != "")
                {
                    dr.FKCarrierID = SwilConvert.ToInt64(((DataSet)(this.ddCarrier.DataSource)).Tables[0].Rows[this.ddCarrier.Row]["PKID"]);
                }
                else
                {
                    dr.FKCarrierID = 0;
                }
            }

            else if (e.Column.DataColumn.DataField == "Account")
            {

                // Unlike the other lookups there is no empty check here. The key comes from
                // PKAccountID, and the account text is copied as well.
                dr.FKPostingID = SwilConvert.ToInt64(((DataSet)(this.ddPostingAccount.DataSource)).Tables[0].Rows[this.ddPostingAccount.Row]["PKAccountID"]);
                dr.Account = SwilConvert.ToString(((DataSet)(this.ddPostingAccount.DataSource)).Tables[0].Rows[this.ddPostingAccount.Row]["Account"]);
             }
             else if (e.Column.DataColumn.DataField == "StatusDesc")
            {
                // Status stores the hidden code, not the shown text. Choosing InActive gives "I",
                // which sets DiscDate to today; any other code clears DiscDate to DBNull.
                dr.Status = SwilConvert.ToString(((DataTable)(this.ddStatus.DataSource)).Rows[this.ddStatus.Row]["StatusType"]);

                if (dr.Status == "I")
                {
                    dr.DiscDate = System.DateTime.Today;
                }
                else
                {
                    dr.DiscDate = System.DBNull.Value;
                }
                
             }
            else if (e.Column.DataColumn.DataField == "ReferBy")
            {

                if (SwilConvert.ToString(this.dgName.Columns["ReferBy"].Value) != "")
                {
                    dr.FKReferByID = SwilConvert.ToInt64(((DataSet)(this.ddReferBy.DataSource)).Tables[0].Rows[this.ddReferBy.Row]["PKID"]);
                }
                else
                {
                    dr.FKReferByID = 0;
                }
            }

            else if (e.Column.DataColumn.DataField == "ReferByPD")
            {

                if (SwilConvert.ToString(this.dgName.Columns["ReferByPD"].Value) != "")
                {
                    dr.FKReferByIDPD = SwilConvert.ToInt64(((DataSet)(this.ddPriceDiscRef.DataSource)).Tables[0].Rows[this.ddPriceDiscRef.Row]["PKID"]);
                }
                else
                {
                    dr.FKReferByIDPD = 0;
                }
            }
         
        }

        /// <summary>
        /// DiscDate can be edited only when Status is neither "A" nor empty. Account is locked once
        /// FKPostingID is above 0, so a posting account chosen in the grid cannot be changed there
        /// afterwards.
        /// </summary>
        private void dgName_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            drCustVend dr = (drCustVend)((DataRowView)this.dgName[this.dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "DiscDate")
            {

                if (dr.Status == "A" || dr.Status == "")
                {
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "Account")
            {
                if (dr.FKPostingID > 0)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Passes the typed text and the grid's record count straight to the service's data fetch.
        /// </summary>
        void dgName_AutoCompleteFilter(object sender, EventArgs e, string FilterText, int RecordCount)
        {
            objwsBase.wsGetData(FilterText, RecordCount);
        }

        /// <summary>
        /// Keeps ReferBy and ReferByPD from naming the same record. For example, if FKReferByIDPD
        /// is 12 and the ReferBy selection has PKID 12, the update is cancelled and the "DiffRef"
        /// error is shown. An empty selection skips the check.
        /// </summary>
        private void dgName_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            drCustVend dr = (drCustVend)((DataRowView)this.dgName[this.dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "ReferBy")
            {
               String sel = SwilConvert.ToString(this.dgName.Columns["ReferBy"].Value);
                if (sel == "")
                {
                    return;
                }
                // The key is read from the drop-down's current PKID cell, because the new row's
                // FKReferByID is only set later, in dgName_AfterColumnUpdate.
                long pkid = SwilConvert.ToInt64(this.ddReferBy.Columns["PKID"].Value);
               
                if (dr.FKReferByIDPD == pkid)
                {
                    GlobalError.Show("DiffRef");
                    e.Cancel = true;
                }
            }
            else if (e.Column.DataColumn.DataField == "ReferByPD")
            {
                String sel = SwilConvert.ToString(this.dgName.Columns["ReferByPD"].Value);
                if (sel == "")
                {
                    return;
                }
                long pkid = SwilConvert.ToInt64(this.ddPriceDiscRef.Columns["PKID"].Value);

                if (dr.FKReferByID == pkid)
                {
                    GlobalError.Show("DiffRef");
                    e.Cancel = true;   
                }
            }
        }

        /// <summary>
        /// Fetches data with an empty filter and zero count before printing; BasePreview and
        /// BaseOptions1Click do the same.
        /// </summary>
        public override void BasePrint()
        {
            objwsBase.wsGetData("", 0);
            base.BasePrint();

        }

        public override void BasePreview()
        {
            objwsBase.wsGetData("", 0);
            base.BasePreview();
        }

        #endregion
        #region Export

        /// <summary>
        /// Exports the grid to Excel after the same fetch that print and preview make.
        /// </summary>
        public override void BaseOptions1Click()
        {
            objwsBase.wsGetData("", 0);
            BaseExportToExcel(this.dgName);
        }

        #endregion
    }
}
