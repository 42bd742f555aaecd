/*
 * Edits one ledger account held in the first row of AccountMas, with per-location opening balances
 * in AccountDtl shown in dgBalance. CreateControls sets up the service object, dataset and binding
 * source, and SetFormLoad then binds the editors to them, so it depends on those fields already
 * being set. ReadData and cboAccGroup_ValueChange both decide whether the account belongs to
 * sundry creditors or debtors through its own group or any of three master groups, storing the
 * answer in IsAccCustVend. That flag decides whether opening balance cells can be edited. Grid
 * events keep detail rows unique per location and mark deleted rows with ModeForm 2 instead of
 * removing them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dravevo.Base;
using Dravevo.Custom_Controls;

namespace Dravevo.Account
{
    public partial class frmLedgerAccount : frmBaseFormView
    {
        #region Constructors

        //Constructor
        public frmLedgerAccount()
        {
            // InitializeComponent must run first because CreateControls adds controls to gbBase
            // and sets ddLocation, both created by the designer code.
            InitializeComponent();
            CreateControls();

        }
        //Main Constructor
        public frmLedgerAccount(object Tag, long nUID)
        {
            // Tag and nUID are set before CreateControls. nUID later becomes FKAccountID on new
            // detail rows and is passed to the voucher check and the pending bill forms.
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        #endregion

        #region Variables

        /// <summary>
        /// A separate service instance from objwsBase, used in this class only by the voucher count
        /// check in dgBalance_DeleteCheck.
        /// </summary>
        wsTrekkerWinServices.wsLedgerAccount objwsLedger = new wsTrekkerWinServices.wsLedgerAccount();
        private Dravevo.User_Controls.UCLicenceDetail ucLicenceDetail1;
        /// <summary>
        /// Supplies Cr/Dr values to the OpCrDr grid column. It is filled by FillOpCrDr each time
        /// that column's button is clicked.
        /// </summary>
        private ZenroLor.BrironexDropDown ddOpCrDr;
        private VelveMex.DataSets.dsLedgerAccount dsLedgerAccount;
        /// <summary>
        /// True when FKAccGrpID or any of FKMasterAccGrpID1 to 3 equals gblintSundryCreditors or
        /// gblintSundryDebtors. It is recomputed on every read and on every group change.
        /// </summary>
        bool IsAccCustVend = false;

        #endregion


        #region Form Events


        //For craeting com[controls with connection string
        public override void CreateControls()
        {
            ddLocation.UserLocation=true;
            // The licence detail control is built in code and placed in gbBase at (2,375), below
            // the Apply Cost Center row, with TabIndex 12.
            ucLicenceDetail1 = new Dravevo.User_Controls.UCLicenceDetail();
            gbBase.Controls.Add(ucLicenceDetail1);
            ucLicenceDetail1.Location = new Point(2, 375);
            ucLicenceDetail1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ucLicenceDetail1.Name = "ucLicenceDetail1";
            ucLicenceDetail1.Size = new System.Drawing.Size(581, 168);
            ucLicenceDetail1.TabIndex = 12;
            ddOpCrDr = new ZenroLor.BrironexDropDown();
            // ddOpCrDr is added to the form itself, not to gbBase.
            Controls.Add(ddOpCrDr);


            objwsBase = new wsTrekkerWinServices.wsLedgerAccount();
            // dsBase and dsLedgerAccount refer to the same dataset object, so whatever the base
            // form loads through dsBase is what the bindings and grid handlers here read.
            dsBase = dsLedgerAccount = ((wsTrekkerWinServices.wsLedgerAccount)objwsBase).dsLedgerAccount;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)(wsTrekkerWinServices.wsLedgerAccount)objwsBase).UniqueColumn;
            bsBase = new ZenroLor.BrironexBindingSource();
            // The binding source covers the AccountMas table. The handlers in this class always
            // address AccountMas[0], so one master row per form is assumed.
            bsBase.DataSource = dsLedgerAccount.AccountMas;


        }
        //Assign dynamic data to controls at form load event
        public override void SetFormLoad()
        {
            // Restores the saved grid layout, keyed by form name, before the grid is bound.
            UIGeneral.LoadLayout(this.dgBalance, this.Name);

            // OnPropertyChanged writes each keystroke straight into the bound AccountMas column,
            // not only when focus leaves the field.
            txtAccName.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "Account", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtAlias.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "Address", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtPincode.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "Pincode", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtPhone1.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "Phone1", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtPhone2.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "Phone2", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "Email", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            // The combos are bound through SelectedValue to the foreign key ID columns, so
            // AccountMas stores IDs. Display names such as AccountGroup and Station are copied
            // separately by the ValueChange handlers.
            cboAccGroup.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsBase, "FKAccGrpID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboStation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsBase, "FKStationID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            cboLocality.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsBase, "FKLocalityID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            chkApplyCostCenter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bsBase, "ApplyCostCenter", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            // The grid edits AccountDtl. Both drop-downs are attached by column name, so
            // StockLocation and OpCrDr cells open ddLocation and ddOpCrDr.
            dgBalance.SetBinding(dsLedgerAccount, dsLedgerAccount.AccountDtl.TableName, true);
            dgBalance.SetDropDown(ddLocation, "StockLocation");
            dgBalance.SetDropDown(ddOpCrDr, "OpCrDr");

            UIGeneral.SetGridColProperties(this.dgBalance);

                      

            
            dgBalance.RefField = "StockLocation";
                      

            FirstControlToFocused = cboAccGroup;

            // These values replace the designer limits. For example, txtAccName goes from 50 to
            // 100 characters.
            this.txtAccName.MaxLength = 100;
            this.txtAddress.MaxLength = 200;
            this.txtAlias.MaxLength = 25;
            this.txtEmail.MaxLength = 50;
            this.txtPhone1.MaxLength = 20;
            this.txtPhone2.MaxLength = 20;
            this.txtPincode.MaxLength = 20;
        }
        //Read Data from database at on append,edit,copy edit and delete mode
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            // The base read runs first so AccountMas[0] and AccountDtl hold the record. Add and
            // delete are re-enabled on each read because the single-location branch below may have
            // turned them off for an earlier record.
            base.ReadData(nMode);
            dgBalance.AllowDelete = dgBalance.AllowAddNew = true;
            // Example: an account whose FKMasterAccGrpID2 equals gblintSundryDebtors sets the flag
            // even if its direct group does not match.
            if (dsLedgerAccount.AccountMas[0].FKAccGrpID == SystemClass.General.gblintSundryCreditors ||
             dsLedgerAccount.AccountMas[0].FKAccGrpID == SystemClass.General.gblintSundryDebtors ||
             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID1 == SystemClass.General.gblintSundryCreditors ||
             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID1 == SystemClass.General.gblintSundryDebtors ||
             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID2 == SystemClass.General.gblintSundryCreditors ||
             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID2 == SystemClass.General.gblintSundryDebtors ||
             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID3 == SystemClass.General.gblintSundryCreditors ||
             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID3 == SystemClass.General.gblintSundryDebtors)
            {
                IsAccCustVend = true;
            }
            else
            {
                IsAccCustVend = false;
            }
            FillDataInControls();
            // Only this read path sets the button state. The click handler checks the groups again
            // on its own.
            btnOpeningBillEntry.Enabled = IsAccCustVend;
            
            FormID = GeneralClass.SwilConvert.ToInt64(Tag);
            // On CopyEdit the combo lists are reloaded and the group is reselected by ID from the
            // copied row.
            if (nMode == SystemClass.General.FormMode.CopyEdit)
            {
                cboLocality.SetDropDown();
                cboStation.SetDropDown();
                cboAccGroup.SetDropDownByID(dsLedgerAccount.AccountMas[0].FKAccGrpID);

            }
            // With one registered location, or a user limited to one location, an empty grid
            // receives a single row for the user's default location. That seeded row cannot be
            // deleted, and adding rows is blocked in this branch whether or not a row was seeded.
            if (SystemClass.General.gblintRegLocations == 1 || SystemClass.General.gblIntUserLocationCount == 1)
            {
                if (dgBalance.RowCount == 0)
                {
                    VelveMex.DataSets.drAccountDtl r = dsLedgerAccount.AccountDtl.GetNewRow();
                    dsLedgerAccount.AccountDtl.AddRow(r);
                    dsLedgerAccount.AccountDtl[0].FKLocationID = SystemClass.General.gblIntUserDefLocationID;
                    dsLedgerAccount.AccountDtl[0].FKAccountID = dsLedgerAccount.AccountMas[0].PKID;
                    dsLedgerAccount.AccountDtl[0].StockLocation = SystemClass.General.gblstrUserLocation;
                    // Pushes the new row into the grid so dgBalance sees it.
                    dgBalance.UpdateData();
                    dgBalance.AllowDelete = false;


                }
                dgBalance.AllowAddNew = false;

            }
        }
        //Fill Data into Controls from database ,This data has been read in readdata sub
        public override void FillDataInControls()
        {
            ucLicenceDetail1.FillDataInControl(dsLedgerAccount, ucLicenceDetail1);
        }
        //Filling Table with data from controls ,that has to be saved in database
        public override void FillDataTable()
        {
            // Commits any pending grid cell edit into AccountDtl before the base class copies data
            // for saving. The licence control is filled afterwards, with IsLedgerAccount set
            // before its FillDataTable call.
            dgBalance.UpdateData();
            base.FillDataTable();
            ucLicenceDetail1.IsLedgerAccount = true;
            ucLicenceDetail1.FillDataTable(dsLedgerAccount, ucLicenceDetail1,nUID);
        }

        #endregion

        #region Controls's events

        private void cboAccGroup_ValueChange(object sender, EventArgs e)
        {
            try
            {
                if (cboAccGroup.SelectedValue != null)
                {
                    // Copies the group name and the three master group IDs and names from the
                    // selected combo row into AccountMas[0]. The flag test below reads these fresh
                    // values.
                    dsLedgerAccount.AccountMas[0].AccountGroup = GeneralClass.SwilConvert.ToString(cboAccGroup.SelectedItem);
                    dsLedgerAccount.AccountMas[0].FKMasterAccGrpID1 = GeneralClass.SwilConvert.ToInt64(cboAccGroup.Columns["FKMasterAccGrpID1"].Value);
                    dsLedgerAccount.AccountMas[0].FKMasterAccGrpID2 = GeneralClass.SwilConvert.ToInt64(cboAccGroup.Columns["FKMasterAccGrpID2"].Value);
                    dsLedgerAccount.AccountMas[0].FKMasterAccGrpID3 = GeneralClass.SwilConvert.ToInt64(cboAccGroup.Columns["FKMasterAccGrpID3"].Value);
                    dsLedgerAccount.AccountMas[0].MasterGroup1 = GeneralClass.SwilConvert.ToString(cboAccGroup.Columns["MasterGroup1"].Value);
                    dsLedgerAccount.AccountMas[0].MasterGroup2 = GeneralClass.SwilConvert.ToString(cboAccGroup.Columns["MasterGroup2"].Value);
                    dsLedgerAccount.AccountMas[0].MasterGroup3 = GeneralClass.SwilConvert.ToString(cboAccGroup.Columns["MasterGroup3"].Value);
                }
                if (dsLedgerAccount.AccountMas[0].FKAccGrpID == SystemClass.General.gblintSundryCreditors ||
                             dsLedgerAccount.AccountMas[0].FKAccGrpID == SystemClass.General.gblintSundryDebtors ||
                             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID1 == SystemClass.General.gblintSundryCreditors ||
                             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID1 == SystemClass.General.gblintSundryDebtors ||
                             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID2 == SystemClass.General.gblintSundryCreditors ||
                             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID2 == SystemClass.General.gblintSundryDebtors ||
                             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID3 == SystemClass.General.gblintSundryCreditors ||
                             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID3 == SystemClass.General.gblintSundryDebtors)
                {
                    IsAccCustVend = true;
                }
                else
                {
                    IsAccCustVend = false;
                }
                
            }
            catch (Exception ex)
            {
                // Any exception is reported through GlobalError.ErrorHandling with a tag naming
                // this handler, and the handler returns normally.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmLedgerAccount_cboAccGroup_ValueChange");
            }        
        }

        private void cboStation_ValueChange(object sender, EventArgs e)
        {
            if (cboStation.SelectedValue != null)
            {
                // Caches the station name from the combo's Station column next to the bound
                // FKStationID.
                dsLedgerAccount.AccountMas[0].Station = GeneralClass.SwilConvert.ToString(cboStation.Columns["Station"].Value);
            }
        }

        private void btnAutoGenerate_Click(object sender, EventArgs e)
        {
            // A new alias is fetched from the service only when the field is blank or whitespace.
            // An alias that was typed in is kept.
            if (txtAlias.Text.Trim() == "")
            {
                txtAlias.Text = objwsBase.wsGetNewAlias();
            }
        }

        private void btnOpeningBillEntry_Click(object sender, EventArgs e)
        {
            
            // Debtors are tested before creditors, so an account matching both opens the sales
            // pending bill form. Each form receives this account's nUID.
            if (dsLedgerAccount.AccountMas[0].FKAccGrpID == SystemClass.General.gblintSundryDebtors ||
             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID1 == SystemClass.General.gblintSundryDebtors ||
             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID2 == SystemClass.General.gblintSundryDebtors ||
             dsLedgerAccount.AccountMas[0].FKMasterAccGrpID3 == SystemClass.General.gblintSundryDebtors)
            {
                Dravevo.Sale.PendingBills objOpeningBill = new Dravevo.Sale.PendingBills(392,this.nUID);
                objOpeningBill.MdiParent = this.MdiParent;
                objOpeningBill.Show();
                
            }
            else if(dsLedgerAccount.AccountMas[0].FKAccGrpID == SystemClass.General.gblintSundryCreditors ||
                    dsLedgerAccount.AccountMas[0].FKMasterAccGrpID1 == SystemClass.General.gblintSundryCreditors ||
                    dsLedgerAccount.AccountMas[0].FKMasterAccGrpID2 == SystemClass.General.gblintSundryCreditors ||
                    dsLedgerAccount.AccountMas[0].FKMasterAccGrpID3 == SystemClass.General.gblintSundryCreditors )
            {
                Dravevo.Purchase.PendingPurBill objOpeningBill = new Dravevo.Purchase.PendingPurBill(394, this.nUID);
                objOpeningBill.MdiParent = this.MdiParent;
                objOpeningBill.Show(); 
            }
        }

        private void dgBalance_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Rows marked with ModeForm 2 by the delete check are read-only.
            if (dsLedgerAccount.AccountDtl[dgBalance.Row].ModeForm == 2)
            {
                e.Cancel = true;
                return;
            }
            // Opening balance and Cr/Dr are editable only when the group combo's Type column is
            // "B" and the account is not a party account. Example: Type "B" with IsAccCustVend
            // false allows the edit, while a party account gets the OpBalParty message.
            if (e.Column.DataColumn.DataField == "OpBal" || e.Column.DataColumn.DataField == "OpCrDr")
            {
                if (GeneralClass.SwilConvert.ToString(cboAccGroup.Columns["Type"].Value) != "B" || IsAccCustVend)
                {
                    SwilMessageBox obj = new SwilMessageBox();
                    if (IsAccCustVend)
                    {
                        obj.Show(SystemClass.GlobalError.GetMessage("OpBalParty"), "Opening Balance", true);
                    }
                    else
                    {
                        obj.Show(SystemClass.GlobalError.GetMessage("OpBalPLTR"), "Opening Balance", true);
                    }
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // StockLocation is locked when there are several registered locations but the user
                // has only one.
                if (e.Column.DataColumn.DataField == "StockLocation" && SystemClass.General.gblintRegLocations > 1 && SystemClass.General.gblIntUserLocationCount == 1)
                {
                    e.Cancel = true;
                }
            }
        }

        private bool dgBalance_DeleteCheck(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            // The grid's own delete is cancelled whenever event args are supplied. Removal is
            // recorded by setting ModeForm to 2, and the row stays in AccountDtl.
            if (e != null)
            {
                e.Cancel = true;
            }
            // Deletion is refused when the service reports voucher detail rows for this account at
            // the row's location.
            if (objwsLedger.wsRecCountInVoucherDtl(nUID, dsLedgerAccount.AccountDtl[dgBalance.Row].FKLocationID))
            {
                SystemClass.GlobalError.Show("TrnNtDel", "Warning",MessageBoxButtons.OK);
                return false;
            }
            dsLedgerAccount.AccountDtl[dgBalance.Row].ModeForm = 2;
            dgBalance.UpdateData();
            return true;
        }

        private void dgBalance_OnAddNewRow(object sender, EventArgs e)
        {
            // Links each row added in the grid to the account being edited.
            dsLedgerAccount.AccountDtl[dgBalance.Row].FKAccountID = this.nUID;
        }

        private void dgBalance_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Commits the cell first. The location ID is then taken from the current row of
            // ddLocation, which should be the row just picked.
            dgBalance.UpdateData();
            if (e.Column.DataColumn.DataField == "StockLocation")
            {
                dsLedgerAccount.AccountDtl[dgBalance.Row].FKLocationID = GeneralClass.SwilConvert.ToInt64(ddLocation.Columns["FKLocationID"].Value);
            }
            else if (e.Column.DataColumn.DataField == "OpCrDr")
            {
                dsLedgerAccount.AccountDtl[dgBalance.Row].OpCrDr = GeneralClass.SwilConvert.ToString(ddOpCrDr.Columns["Value"].Value);
            }
        }

        private bool dgBalance_CheckRefrence()
        {
            long locationID = 0;
            
            // If the current call stack passes through a method whose name contains "_KeyUp", the
            // row's stored location is used. Otherwise the drop-down selection is used.
            if (System.Environment.StackTrace.Contains("_KeyUp"))
                locationID = dsLedgerAccount.AccountDtl[dgBalance.Row].FKLocationID;
            else
                locationID = GeneralClass.SwilConvert.ToInt64(ddLocation.Columns["FKLocationID"].Value);
            // Finds live rows, meaning rows not marked 2, that already use the location. The
            // filter is built from a long, so it is a plain numeric comparison.
            VelveMex.DataSets.drAccountDtl[] rAcd = dsLedgerAccount.AccountDtl.GetSelectedRows("Modeform <> 2 And FKLocationID = " + locationID);
            if (rAcd.Length > 0)
            {
                // A match returns true and shows the Exist message. The title is the form text cut
                // to at most 30 characters, so "Ledger Account" (14) is used whole.
                SystemClass.GlobalError.Show("Exist", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), System.Windows.Forms.MessageBoxButtons.OK);
                return true;
            }
            return false;
        }

        private void dgBalance_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The Cr/Dr list is rebuilt on every button click in the OpCrDr column.
            if (e.Column.DataColumn.DataField == "OpCrDr")
            {
                FillOpCrDr();
            }
        }

        #endregion

        /// <summary>
        /// Builds a one-column table named CrDr with the rows "Cr" and "Dr" and binds it as both
        /// display and value. dgBalance_AfterColumnUpdate reads the chosen Value back into OpCrDr.
        /// </summary>
        private void FillOpCrDr()
        {
            VelveMex.BrironexDataSet ds = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dt = new VelveMex.BrironexDataTable();
            dt.TableName = "CrDr";
            dt.Columns.Add("Value");
            DataRow r = dt.NewRow();
            r = dt.NewRow();
            r["Value"] = "Cr";
            dt.Rows.Add(r);
            r = dt.NewRow();
            r["Value"] = "Dr";
            dt.Rows.Add(r);
            ds.Tables.Add(dt);

            ddOpCrDr.DataSource = ds.Tables[0];
            ddOpCrDr.ColumnHeaders = false;
            ddOpCrDr.DisplayMember = "Value";
            ddOpCrDr.ValueMember = "Value";
        }
    }
}
