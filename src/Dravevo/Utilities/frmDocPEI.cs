/*
 * Lets the user export or import transaction and master data (product, role, branch), with the
 * direction fixed by the constructor flag or chosen on the form. Load builds the transaction list
 * from the service and three added master rows, then sets up dates, group boxes and the runtime
 * Role and Branch buttons. Every change to a filter (transaction, series, party, branch, number or
 * date range) sets IsRefreshList, so the entry list dialog queries again on its next opening. The
 * OK and Email buttons both go through SetExportImport, which calls the export or import path. The
 * role and branch import methods walk the rows held in dsExport, and for each one either insert it
 * or save over an existing record.
 */
using System;
using System.Web;
using System.Net.Mail;
using System.Windows.Forms;
using System.Data;
using Dravevo.CommonUI;

namespace Dravevo.Utilities
{
    public partial class FrmDocPEI : ZenroLor.BrironexUserControl
    {      
        #region Contructor             
        /// <summary>
        /// Leaves the direction group enabled, so the user picks export or import on the form.
        /// </summary>
        public FrmDocPEI()
        {
            InitializeComponent();
            this.Text = "Export/Import Transactions";
        }
        /// <summary>
        /// "E" checks export and "I" checks import; any other value checks neither, and the title
        /// reads "Import Transactions" because the ternary only tests for "E". The direction group
        /// is disabled so the choice is locked, and the Samarth format option is only enabled for
        /// import.
        /// </summary>
        public FrmDocPEI(string ExportImportFlag)
        {
            InitializeComponent();            
            gbExportImport.Enabled = false;
            optExport.Checked = ExportImportFlag == "E";
            optImport.Checked = ExportImportFlag == "I";
            this.Text = (ExportImportFlag == "E" ? "Export" : "Import") + " Transactions";
            optFileFormatSamarth.Enabled = (ExportImportFlag == "I");
        }
        /// <summary>
        /// Same setup as the flag-only constructor, and also stores Tag on the base control;
        /// cboTransaction_ValueChange later passes that Tag as a string to cboSeries.SetDropDown.
        /// </summary>
        public FrmDocPEI(object Tag, string ExportImportFlag)
        {            
            InitializeComponent();
            base.Tag = Tag;
            gbExportImport.Enabled = false;
            optExport.Checked = ExportImportFlag == "E";
            optImport.Checked = ExportImportFlag == "I";
            this.Text = (ExportImportFlag == "E" ? "Export" : "Import") + " Transactions";
            optFileFormatSamarth.Enabled = (ExportImportFlag == "I");
        }
        /// <summary>
        /// Same setup again, and also records IsForBranch in ForBranch.
        /// </summary>
        public FrmDocPEI(object Tag, string ExportImportFlag, bool IsForBranch)
        {
            InitializeComponent();
            base.Tag = Tag;
            gbExportImport.Enabled = false;
            optExport.Checked = ExportImportFlag == "E";
            optImport.Checked = ExportImportFlag == "I";
            ForBranch = IsForBranch;
            this.Text = (ExportImportFlag == "E" ? "Export" : "Import") + " Transactions";
            optFileFormatSamarth.Enabled = (ExportImportFlag == "I");
        }
        #endregion

        #region Object Declaration

        /// <summary>
        /// One service proxy of each kind is created with every form instance and kept for the life
        /// of the form.
        /// </summary>
        private wsTrekkerWinServices.wsGeneralService objWsGeneral = new wsTrekkerWinServices.wsGeneralService();
        private wsTrekkerWinServices.wsTaxMaster objwsTax = new wsTrekkerWinServices.wsTaxMaster();
        private wsTrekkerWinServices.wsProductMaster objWsProduct = new wsTrekkerWinServices.wsProductMaster();
        private wsTrekkerWinServices.wsBranch objWsBranch = new wsTrekkerWinServices.wsBranch();
        private wsTrekkerWinServices.wsProductList objwsProductList = new wsTrekkerWinServices.wsProductList();
        private wsTrekkerWinServices.wsProdAttributeServices objwsProdAttr = new wsTrekkerWinServices.wsProdAttributeServices();
        private wsTrekkerWinServices.wsAccGroupService objwsAccount = new wsTrekkerWinServices.wsAccGroupService();
        private wsTrekkerWinServices.wsProdCategoryServices objWsProdCatg = new wsTrekkerWinServices.wsProdCategoryServices();
        private wsTrekkerWinServices.wsStation objwsStation = new wsTrekkerWinServices.wsStation();
        private wsTrekkerWinServices.wsLocality objwsLocality = new wsTrekkerWinServices.wsLocality();
        private wsTrekkerWinServices.wsLedgerAccount objwsLedger = new wsTrekkerWinServices.wsLedgerAccount();
        private wsTrekkerWinServices.wsMktGroup objWsMfgMkt = new wsTrekkerWinServices.wsMktGroup();
        private wsTrekkerWinServices.wsCategoryGroupLevel objWsCatgGroup = new wsTrekkerWinServices.wsCategoryGroupLevel();
        private wsTrekkerWinServices.wsRoleMaster objwsRole = new wsTrekkerWinServices.wsRoleMaster();

        private DataSet dsRole = new DataSet();
        private DataSet dsBranch = new DataSet();
        /// <summary>
        /// Starts true, and every filter change sets it true again, so btnEntryList_Click queries
        /// the IDs and opens a fresh list. After the dialog it takes the dialog's IsCancel value,
        /// so a confirmed selection is reopened as is on the next click, while a cancel forces a
        /// new query.
        /// </summary>
        private bool IsRefreshList = true;
        private bool ExportFlag = true;
        /// <summary>
        /// Set from the XML format option in SetExportImport just before each export or import
        /// runs.
        /// </summary>
        private bool SaveAsXML = true;
        /// <summary>
        /// The TranAlias column of the chosen transaction row; it is the key for the series
        /// dropdown and the ID list query, and it decides which of the Role and Branch buttons is
        /// shown.
        /// </summary>
        private string TranAlias = "";
        private string Remark = "";
        #endregion

        #region Events

        private void FrmDocPEI_Load(object sender, EventArgs e)
        {
            // Both buttons are placed at the same coordinates. SetCustomerVendorFlag shows at most
            // one of them, Role when TranAlias is ROLE and Branch when it is BRANCH, and only
            // while exporting.
            btnRole = new ZenroLor.BrironexButton(components, 617, 224, 100, 22, 7, true, "Role", "btnRole");
            btnBranch = new ZenroLor.BrironexButton(components, 617, 224, 100, 22, 7, true, "Branch", "btnBranch");
            Controls.Add(btnRole);
            Controls.Add(btnBranch);
            btnRole.Click += new EventHandler(btnRole_Click);
            btnBranch.Click += new EventHandler(btnBranch_Click);

            #region Buttons
            // Hidden until a transaction is picked; SetCustomerVendorFlag then shows the party
            // control that matches the transaction type.
            lblCustomer.Visible = false;
            cboCustomer.Visible = false;
            btnRole.Visible = false;
            btnBranch.Visible = false;
            #endregion

            #region Setting Form
            this.Location = new System.Drawing.Point(this.Location.X, 60);
            // The web option is shown only when the global web setting is on.
            // chkOnWeb_CheckedChanged disables Email while it is checked, so it starts unchecked.
            chkOnWeb.Visible = SystemClass.General.gblboolIsWebConfig;
            chkOnWeb.Checked = false;
            #endregion

            #region Setting Transaction
            DataTable dt = new DataTable();
            // The service table gets three extra rows, with IDs 1000, 1001 and 1002 and aliases
            // PROD, ROLE and BRANCH, so the masters appear in the same list. These rows set no
            // TranType, so SetCustomerVendorFlag recognises them by their TranName text instead.
            dt = objWsGeneral.wsGetTransactions().Tables[0];
            DataRow dr = dt.NewRow();
            dr["TranName"] = "Product Master";
            dr["PKTranID"] = 1000;
            dr["TranAlias"] = "PROD";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["TranName"] = "Role Master";
            dr["PKTranID"] = 1001;
            dr["TranAlias"] = "ROLE";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["TranName"] = "Branch Master";
            dr["PKTranID"] = 1002;
            dr["TranAlias"] = "BRANCH";
            dt.Rows.Add(dr);
            dt.AcceptChanges();
            cboTransaction.DataSource = dt;
            cboTransaction.DisplayMember = "TranName";
            cboTransaction.ValueMember = "PKTranId";
            // Hides every dropdown column except TranName, so only the name is shown.
            for (int i = 0; i < cboTransaction.Splits[0].DisplayColumns.Count; i++)
            {
                if (cboTransaction.Splits[0].DisplayColumns[i].DataColumn.DataField.ToString() != "TranName")
                {
                    cboTransaction.Splits[0].DisplayColumns[i].Visible = false;
                }
            }
            cboTransaction.Splits[0].DisplayColumns["TranName"].AutoSize();
            cboTransaction.Splits[0].DisplayColumns["TranName"].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            // Starts with nothing selected; SetExportImport refuses to run while the transaction
            // text is empty.
            cboTransaction.SelectedIndex = -1;
            SetBranchCombo();
            #endregion

            #region Setting Date
            dtpDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDate.Value = DateTime.Today;
            #endregion

            #region Group Box Settings.
            // The range and date groups stay disabled until cboTransaction_ValueChange enables
            // them. The branch combo is usable only when exporting.
            gbImport.Enabled = false;
            gbRange.Enabled = false;
            gbFileFormatAs.Enabled = true;
            lblFr.Enabled = false;
            gbDateRange.Enabled = false;
            txtfrmNo.Enabled = false;
            lblTo.Enabled = false;
            txttoNo.Enabled = false;
            cboBranch.Enabled = optExport.Checked; 
            dtpFromDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpFromDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpToDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpToDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;
            gbExportImport.Focus();            
            #endregion
            
            SetOptions();
        }
        /// <summary>
        /// Focus calls made during Load have no effect before the form is visible, so the focus on
        /// the direction group is repeated once the form is shown.
        /// </summary>
        private void FrmDocPEI_Shown(object sender, EventArgs e)
        {
            gbExportImport.Focus();
        }

        /// <summary>
        /// Enables the range groups, reloads the series list for the new alias, and marks the entry
        /// list stale. The entry list button is enabled only for exports whose transaction name
        /// does not contain "Master", which excludes the three added rows and any service
        /// transaction with that word in its name.
        /// </summary>
        private void cboTransaction_ValueChange(object sender, EventArgs e)
        {                       
            Transaction = cboTransaction.Text;
            gbRange.Enabled = true;
            gbDateRange.Enabled = true;
            TranAlias = GeneralClass.SwilConvert.ToString(cboTransaction.Columns["TranAlias"].Value);
            cboSeries.SetDropDown(GeneralClass.SwilConvert.ToString(base.Tag), 2, TranAlias);
            IsRefreshList = true;
            btnEntryList.Enabled = (optExport.Checked && (Transaction != null && !Transaction.Contains("Master")));
            SetCustomerVendorFlag();
        }
        private void cboSeries_ValueChange(object sender, EventArgs e)
        {
            // Get the Series ID and Sereis Location ID
            if (cboSeries.SelectedIndex != -1) {
                // When a series is selected, this stores its location id and selects the tax type
                // from the series' FKTaxID. With no selection both steps are skipped, but the list
                // is still marked stale.
                intSerLocID = objWsGeneral.wsSeriesSelect(GeneralClass.SwilConvert.ToInt64(cboSeries.SelectedValue));
                cboTaxType.SelectedValue = GeneralClass.SwilConvert.ToInt64(cboSeries.Columns["FKTaxID"].Value);
            }
            IsRefreshList = true;
        }
        private void cboVendor_ValueChange(object sender, EventArgs e)
        {
            IsRefreshList = true;
        }
        private void cboCustomer_ValueChange(object sender, EventArgs e)
        {
            IsRefreshList = true;
        }
        /// <summary>
        /// Repeats the party visibility and option setup when the dropdown closes, and enables the
        /// branch combo only while export is checked.
        /// </summary>
        private void cboTransaction_DropDownClosed(object sender, EventArgs e)
        {
            SetCustomerVendorFlag();
            cboBranch.Enabled = optExport.Checked;
            SetOptions();
        }
        private void cboTaxType_ValueChange(object sender, EventArgs e)
        {
            // A selected value of -1 opens the sales tax master dialog, then selects whatever nUID
            // the dialog returns.
            if (GeneralClass.SwilConvert.ToInt64(cboTaxType.SelectedValue) == -1)
            {                
                frmTaxMaster objTax = new frmTaxMaster(SystemClass.General.Master.Sales, 0);
                objTax.ShowDialog();
                cboTaxType.SelectedValue = objTax.nUID;
            } 
        }
        private void cboBranch_ValueChange(object sender, EventArgs e)
        {
            // For a positive branch id, stores the id and the branch No, then fills the customer
            // combo (sales) or the vendor combo (purchase) from the branch's linked party. The
            // customer combo is checked first. Otherwise both values are reset to 0.
            if (GeneralClass.SwilConvert.ToInt64(cboBranch.SelectedValue) > 0)
            {
                BranchID = GeneralClass.SwilConvert.ToInt64(cboBranch.SelectedValue);
                BranchNo = GeneralClass.SwilConvert.ToInt64(cboBranch.Columns["No"].Value);
                if (cboCustomer.Visible)
                {
                    cboCustomer.SetDropDownByID(GeneralClass.SwilConvert.ToInt64(cboBranch.Columns["FKCustomerID"].Value));
                    cboCustomer.SelectedValue = GeneralClass.SwilConvert.ToInt64(cboBranch.Columns["FKCustomerID"].Value);
                }
                else if (cboVendor.Visible)
                {
                    cboVendor.SetDropDownByID(GeneralClass.SwilConvert.ToInt64(cboBranch.Columns["FKSupplierID"].Value));
                    cboVendor.SelectedValue = GeneralClass.SwilConvert.ToInt64(cboBranch.Columns["FKSupplierID"].Value);
                }
                IsRefreshList = true;
            }            
            else
            {
                BranchID = 0;
                BranchNo = 0;
            }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Reads the transaction name and alias again at click time, in case the selection
            // changed without the ValueChange handler running, then runs the non-email path.
            Transaction = GeneralClass.SwilConvert.ToString(cboTransaction.Text);
            TranAlias = GeneralClass.SwilConvert.ToString(cboTransaction.Columns["TranAlias"].Value);
            IsEmail = false;
            SetExportImport();
        }
        private void optImport_Click(object sender, EventArgs e)
        {
            SetOptions();
            SetchkIsImport();
        }
        private void btnftype_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "XML Files (*.xml)|*.xml";
            openFileDialog1.ShowDialog();
        }
        private void btnEmail_Click(object sender, EventArgs e)
        {
            // Same path as OK, but with IsEmail set, so the export is marked for email.
            IsEmail = true;
            SetExportImport();
        }
        private void btnEntryList_Click(object sender, EventArgs e)
        {
            // Needs a non-blank transaction other than Product Master. GetExpParameter then fills
            // the party, number range and series values passed to wsGetIDList.
            if (cboTransaction.Text.Trim().Length > 0 && cboTransaction.Text.Trim() != "Product Master")
            {
                GetExpParameter();
                dsSelectedId = objWsGeneral.wsGetIDList(TranAlias, dtpFromDate.Value, dtpToDate.Value, PartyID, frmNo, toNo, SeriesID);
                // A null result or one with no tables shows ExpOptNtAvail; a table with no rows
                // shows TrnNtEx.
                if (dsSelectedId != null && dsSelectedId.Tables.Count > 0)
                {
                    // Adds a boolean CheckIt column and moves it to position 0, so the selection
                    // checkbox comes first in the list.
                    dsSelectedId.Tables[0].Columns.Add("CheckIt", typeof(bool));
                    dsSelectedId.Tables[0].Columns[dsSelectedId.Tables[0].Columns.Count - 1].SetOrdinal(0);
                    if (dsSelectedId.Tables[0].Rows.Count > 0)
                    {
                        string[,] ColumnList;
                        // The Party column is listed only when the query result contains it;
                        // otherwise only the invoice number and date are shown.
                        if (dsSelectedId.Tables[0].Columns.Contains("Party"))
                        {
                            ColumnList = new string[,] {
                                { "Party", "Party", "100" },
                                { "InvoiceNo", "InvoiceNo", "75" },
                                { "EntryDate", "EntryDate", "75" } };
                        }
                        else
                        {
                            ColumnList = new string[,] {
                                { "InvoiceNo", "InvoiceNo", "75" },
                                { "EntryDate", "EntryDate", "75" } };
                        }
                        // When the list is stale, the static dsList rows are cleared and the
                        // dialog opens on the new query. Otherwise it reopens on the previous
                        // dsList, so earlier check marks are kept.
                        if (IsRefreshList)
                        {
                            if (VATForms.frmMultiSelectionBase.dsList != null && VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0)
                            {
                                VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                            }
                            VATForms.frmMultiSelectionBase frmList = new VATForms.frmMultiSelectionBase(dsSelectedId, ColumnList, "Transactions Detail", 320, 300, new System.Drawing.Point(115, 130));
                            frmList.ShowDialog();
                            IsRefreshList = frmList.IsCancel;
                        }
                        else
                        {
                            VATForms.frmMultiSelectionBase frmList = new VATForms.frmMultiSelectionBase(VATForms.frmMultiSelectionBase.dsList, ColumnList, "Order Detail", 270, 300, new System.Drawing.Point(115, 130));
                            frmList.ShowDialog();
                        }
                        // The selection is taken as a copy of the dialog's static dsList, so later
                        // dialogs that clear dsList leave dsSelectedId untouched.
                        dsSelectedId = VATForms.frmMultiSelectionBase.dsList.Copy();
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("TrnNtEx");
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("ExpOptNtAvail");
                }
            }
            else
            {
                SystemClass.GlobalError.Show("SelTrn");
            }
        }
        private void btnRole_Click(object sender, EventArgs e)
        {
            SetRoleFilter();
        }
        private void btnBranch_Click(object sender, EventArgs e)
        {
            SetBranchFilter();
        }
        /// <summary>
        /// Each file format change rebuilds the excise combo through SetExciseCombo.
        /// </summary>
        private void optFileFormatCSVDocS1_CheckedChanged(object sender, EventArgs e)
        {
            SetExciseCombo();
        }
        private void optFileFormatCSVDocA1_CheckedChanged(object sender, EventArgs e)
        {
            SetExciseCombo();
        }
        private void optFileFormatXML_CheckedChanged(object sender, EventArgs e)
        {
            SetExciseCombo();
        }
        private void optFileFormatSamarth_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing the Samarth format turns on import by alias, and leaving it turns that off.
            chkIsImportIDByAlias.Checked = optFileFormatSamarth.Checked;
        }
        private void chkOnWeb_CheckedChanged(object sender, EventArgs e)
        {
            btnEmail.Enabled = !chkOnWeb.Checked;
        }
        private void txtfrmNo_TextChanged(object sender, EventArgs e)
        {
            IsRefreshList = true;
        }
        private void txttoNo_TextChanged(object sender, EventArgs e)
        {
            IsRefreshList = true;
        }
        private void dtpFromDate_TextChanged(object sender, EventArgs e)
        {
            IsRefreshList = true;
        }
        private void dtpToDate_TextChanged(object sender, EventArgs e)
        {
            IsRefreshList = true;
        }
        private void cboCustomer_TextChanged(object sender, EventArgs e)
        {
            IsRefreshList = true;
        }
        #endregion

        #region Methods

        /// <summary>
        /// This method is used to Set the Customer and Vendor Visiblity
        /// </summary>
        private void SetCustomerVendorFlag()
        {
            #region Setting For Sales
            // The three checks are separate ifs, so a later match overrides the visibility set by
            // an earlier one. Sales shows the customer combo and fills tax types where AppliedOn
            // is 'S'.
            if (GeneralClass.SwilConvert.ToChar(cboTransaction.Columns["TranType"].Value) == 'S')
            {
                lblVendor.Visible = false;
                cboVendor.Visible = false;
                lblCustomer.Visible = true;
                cboCustomer.Visible = true;
                btnRole.Visible = false;
                btnBranch.Visible = false;
                UIGeneral.FillCombo(cboTaxType, "tblTax_Mas", "PKTaxID", "Code", "AppliedOn", " AppliedOn = 'S'", true);             
            }
            #endregion

            #region Setting For Purchase
            // Purchase transactions, and Product Master, show the vendor combo and fill tax types
            // where AppliedOn is 'P'.
            if (GeneralClass.SwilConvert.ToChar(cboTransaction.Columns["TranType"].Value) == 'P' || cboTransaction.Text == "Product Master")
            {
                lblCustomer.Visible = false;
                cboCustomer.Visible = false;
                lblVendor.Visible = true;
                cboVendor.Visible = true;
                btnRole.Visible = false;
                btnBranch.Visible = false;
                UIGeneral.FillCombo(cboTaxType, "tblTax_Mas", "PKTaxID", "Code", "AppliedOn", " AppliedOn = 'P'", true);
            }
            #endregion

            #region Setting for Role
            // Role and Branch masters hide both party combos and show their own filter button, but
            // only while exporting.
            if (cboTransaction.Text == "Role Master" || cboTransaction.Text == "Branch Master")
            {
                lblVendor.Visible = false;
                cboVendor.Visible = false;
                lblCustomer.Visible = false;
                cboCustomer.Visible = false;
                btnRole.Visible = optExport.Checked && (TranAlias == "ROLE");
                btnBranch.Visible = optExport.Checked && (TranAlias == "BRANCH");
            }
            #endregion            
        }

        /// <summary>
        /// This method is used to Set the Export Import Method.
        /// </summary>
        private void SetExportImport()
        {
            // With an empty transaction this shows SelTrn and focuses the combo. Export reads the
            // parameters and then calls ExportData(true); import calls SetParameters only when
            // ImportData returns true.
            if (GeneralClass.SwilConvert.ToString(cboTransaction.Text) != "")
            {
                SaveAsXML = optFileFormatXML.Checked;
                if (optExport.Checked)
                {
                    cboBranch.Enabled = optExport.Checked;
                    GetExpParameter();
                    ExportData(true);
                }
                else
                {
                    if (ImportData())
                    {
                        SetParameters();
                    }
                }                
            }
            else
            {
                SystemClass.GlobalError.Show("SelTrn", "Export Import", MessageBoxButtons.OK);
                cboTransaction.Focus();
            }
        }
        
        #endregion

        #region Import
        public void ProductMasImport()
        {
            try
            {
                // The success message appears only when ImportMasterData returns true. An
                // exception is reported through ErrorHandling under FiltNtProp and is not thrown
                // again.
                if (ImportMasterData())
                {
                    SystemClass.GlobalError.Show("ImportSuc", "Product Master", "");
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("FiltNtProp", ex, true, ex.Message, "frmDocPEI_ProdMasterImport()");
            }
        }
        public void RoleMasImport()
        {
            try
            {
                // Reads the RoleMas and RoleDtl tables from dsExport and renames the dataset to
                // "NewDataSet" first.
                dsExport.DataSetName = "NewDataSet";
                foreach (DataRow drRoleMas in dsExport.Tables["RoleMas"].Rows)
                {
                    string RoleName = GeneralClass.SwilConvert.ToString(drRoleMas["RoleName"]);
                    VelveMex.DataSets.dsRole ds = new VelveMex.DataSets.dsRole();
                    // ds is the dataset exposed by the role service. Rows are added to it,
                    // wsSaveData is called with no argument, and ds.Clear at the end of each role
                    // makes the next role start from an empty set.
                    ds = objwsRole.dsRole;
                    // Detail rows are linked by FKRoleID to the PKID found in the imported file,
                    // before PKID is overwritten below.
                    DataRow[] drsRoleDtl = dsExport.Tables["RoleDtl"].Select("FKRoleID=" + GeneralClass.SwilConvert.ToInt64(drRoleMas["PKID"]));
                    foreach (DataRow dr in drsRoleDtl)
                    {
                        ds.RoleRightDtl.AddNewRowByItemArray(dr); 
                    }
                    // Roles are matched by name. A result of 0 inserts the role with PKID 0;
                    // otherwise the existing id is stamped so the save updates that role. In both
                    // cases FKUserID becomes the current user.
                    long PKID = objwsRole.wsISRoleExist(RoleName);
                    if (PKID == 0)
                    {
                        drRoleMas["FKUserID"] = SystemClass.General.gblstrUserID;
                        drRoleMas["PKID"] = 0;
                        ds.RoleMas.AddNewRowByItemArray(drRoleMas);
                        objwsRole.wsSaveData();
                    }
                    else
                    {
                        drRoleMas["FKUserID"] = SystemClass.General.gblstrUserID;
                        drRoleMas["PKID"] = PKID;
                        ds.RoleMas.AddNewRowByItemArray(drRoleMas);
                        objwsRole.wsSaveData();
                    }
                    ds.Clear();
                }                
                SystemClass.GlobalError.Show("ImportSuc", "Role Master", "");
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("FiltNtProp", ex, true, ex.Message, "frmDocPEI_RoleMasterImport()");
            }
        }        
        public void BranchImport()
        {
            try
            {
                dsExport.DataSetName = "NewDataSet";
                // Each imported branch is looked up by its PKID, and its supplier and customer
                // links are set to DBNull, so an imported branch carries no party link.
                foreach (DataRow drBranchMas in dsExport.Tables["BranchMas"].Rows)
                {
                    VelveMex.DataSets.dsBranch ds = new VelveMex.DataSets.dsBranch();
                    objWsBranch.wsGetUniqueData(GeneralClass.SwilConvert.ToInt64(drBranchMas["PKID"]));
                    ds = objWsBranch.dsBranch;
                    drBranchMas["FKSupplierID"] = System.DBNull.Value;
                    drBranchMas["FKCustomerID"] = System.DBNull.Value;
                    // No existing row means the imported row is added and sent through
                    // wsImportBranchRow. Otherwise the loaded row is cleared, replaced by the
                    // imported one, and saved with wsSaveData.
                    if (ds.Tables[0].Rows.Count == 0)                    
                    {
                        drBranchMas["FKUserID"] = SystemClass.General.gblstrUserID;
                        ds.Branch_Mas.AddNewRowByItemArray(drBranchMas);
                        objWsBranch.wsImportBranchRow(ds);
                    }
                    else
                    {
                        ds.Tables[0].Clear();
                        drBranchMas["FKUserID"] = SystemClass.General.gblstrUserID;
                        ds.Branch_Mas.AddNewRowByItemArray(drBranchMas);
                        objWsBranch.wsSaveData();
                    }                    
                }
                // The success message is shown once, after every branch row has been processed;
                // any exception ends the loop and is reported below.
                SystemClass.GlobalError.Show("ImportSuc", "Branch Master", "");
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("FiltNtProp", ex, true, ex.Message, "frmDocPEI_RoleMasterImport()");
            }
        }   
        #endregion    
    }
}
