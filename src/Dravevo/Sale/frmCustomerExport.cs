/*
 * Lets a user export customer records to Excel with a chosen set of columns, and import customer
 * records back from an Excel file. On load the column list is filled from the customer service's
 * result set, and the select-all box and the export button keep four key columns checked. Export
 * refetches customers, narrowed by any party filter picked through the filter button, and copies
 * only the checked columns into a new table for UIGeneral.ExportToExcel. Import reads the file
 * into the service's schema, then resolves or creates the station, locality, account and refer-by
 * records for each row. It then drops rows with no ID or party and saves each non-duplicate
 * customer separately, together with its license and refer-by detail tables.
 */
using System;
using System.Windows.Forms;
using ZenroLor;
using SystemClass;
using VelveMex;
using System.Data;
using Dravevo.Reports;
using GeneralClass;
using Dravevo.Payroll;

namespace Dravevo.Sale
{
    public partial class frmCustomerExport : BrironexUserControl
    {
        /// <summary>
        /// Web service proxies and helpers are created once per control and reused by every
        /// handler. objCustomer supplies both the export data and the import schema, and objGeneral
        /// does the name-to-ID lookups and the duplicate check.
        /// </summary>
        wsTrekkerWinServices.wsCustomerService objCustomer = new wsTrekkerWinServices.wsCustomerService();
        wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();
        wsTrekkerWinServices.wsLedgerAccount objWsLedger = new wsTrekkerWinServices.wsLedgerAccount();
        wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        Dravevo.Utilities.ExportImportTranMaster objExportImport = new Dravevo.Utilities.ExportImportTranMaster();

        /// <summary>
        /// Holds the last customer data set fetched or imported. GetCustomerColumns, export and
        /// import each replace it, and GetSameRecord reads whatever it holds at the time.
        /// </summary>
        DataSet dsCustomer;
        SwilMessageBox objMsgbox = new SwilMessageBox();

        /// <summary>
        /// Party filter chosen in frmFilterCustomer. It stays null until the filter button is used,
        /// and only export applies it, since import always fetches with "0".
        /// </summary>
        string strFilterCustomer;

        public frmCustomerExport() {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the parameterless constructor, but stores the given object in Tag once the
        /// designer controls exist.
        /// </summary>
        public frmCustomerExport(object Tag) {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Fills the checklist with column names from wsGetAllCustomerExl("0"), in the table's
        /// column order, and then checks the four key columns. Columns whose names start with FK in
        /// any letter case, plus LicDesc and DATE_MODIFIED, are left out, so they can never be
        /// exported. The list is not cleared first, so a second call would add every name again.
        /// </summary>
        public void GetCustomerColumns()
        {
            dsCustomer = objCustomer.wsGetAllCustomerExl("0");

            foreach (DataColumn dcColumn in dsCustomer.Tables[0].Columns)
            {
                if (!dcColumn.ColumnName.StartsWith("FK", StringComparison.OrdinalIgnoreCase) && dcColumn.ColumnName != "FKAccountID" && dcColumn.ColumnName != "LicDesc" && dcColumn.ColumnName != "DATE_MODIFIED")
                {
                    lstCustomerColumns.Items.Add(dcColumn.ColumnName);
                }
            }

            // Customer ID, Party, Account ID and Posting A/c start checked. Export and select-all
            // recheck the same four, so they are always part of an export.
            lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("Customer ID"), true);
            lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("Party"), true);
            lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("Account ID"), true);
            lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("Posting A/c"), true);
        }

        #region Events
        /// <summary>
        /// Columns are listed when the control loads, after the designer has created the checklist.
        /// </summary>
        private void frmCustomerExport_Load(object sender, EventArgs e)
        {
            this.GetCustomerColumns();
        }

        /// <summary>
        /// Checks or clears every item to match the box, then re-checks the four key columns, so
        /// clearing Select All still leaves those four checked.
        /// </summary>
        private void chkCustomerSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCustomerSelectAll.Checked)
            {
                for (int i = 0; i < lstCustomerColumns.Items.Count; i++)
                {
                    lstCustomerColumns.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < lstCustomerColumns.Items.Count; i++)
                {
                    lstCustomerColumns.SetItemChecked(i, false);
                }
            }

            lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("Customer ID"), true);
            lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("Party"), true);
            lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("Account ID"), true);
            lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("Posting A/c"), true);
        }

        /// <summary>
        /// Builds the export in three passes. First it expands the checked set with dependent and
        /// key columns, then it refetches customers with the current filter, then it copies only
        /// the checked columns of each row into a new table. Columns keep the list's order and the
        /// source column's data type.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            bool blnIsExported = false, blnLic1 = false, blnLic2 = false, blnLic3 = false, blnLic4 = false, blnLic5 = false;
            BrironexDataSet dsExportCustomer = new BrironexDataSet();
            BrironexDataTable dtExportCustomer = new BrironexDataTable();

            // Records which license number columns are checked, so that each one's issue and
            // expiry date columns can be forced on. For example, checking License3 also checks
            // IssueDate3(mm/dd/yyyy) and ValidTill3(mm/dd/yyyy).
            foreach (int i in lstCustomerColumns.CheckedIndices)
            {
                if (lstCustomerColumns.Items[i].ToString() == "License1") blnLic1 = true;
                if (lstCustomerColumns.Items[i].ToString() == "License2") blnLic2 = true;
                if (lstCustomerColumns.Items[i].ToString() == "License3") blnLic3 = true;
                if (lstCustomerColumns.Items[i].ToString() == "License4") blnLic4 = true;
                if (lstCustomerColumns.Items[i].ToString() == "License5") blnLic5 = true;
            }

            if (blnLic1) { lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("IssueDate1(mm/dd/yyyy)"), true); lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("ValidTill1(mm/dd/yyyy)"), true);
            }
            if (blnLic2) {lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("IssueDate2(mm/dd/yyyy)"), true);lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("ValidTill2(mm/dd/yyyy)"), true); }
            if (blnLic3) {lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("IssueDate3(mm/dd/yyyy)"), true);lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("ValidTill3(mm/dd/yyyy)"), true); }
            if (blnLic4) {lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("IssueDate4(mm/dd/yyyy)"), true);lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("ValidTill4(mm/dd/yyyy)"), true); }
            if (blnLic5) {lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("IssueDate5(mm/dd/yyyy)"), true);lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("ValidTill5(mm/dd/yyyy)"), true); }

            // Re-checks the key columns in case the user cleared them by hand after load.
            lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("Customer ID"), true);
            lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("Party"), true);
            lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("Account ID"), true);
            lstCustomerColumns.SetItemChecked(lstCustomerColumns.Items.IndexOf("Posting A/c"), true);

            // Reloads the data with the party filter so the export reflects current records. The
            // column names below are looked up by name in this result's first table.
            dsCustomer = objCustomer.wsGetAllCustomerExl(strFilterCustomer);
            DataColumn dc;

            foreach (int i in lstCustomerColumns.CheckedIndices)
            {
                dc = new DataColumn();
                dc.ColumnName = dsCustomer.Tables[0].Columns[lstCustomerColumns.Items[i].ToString()].ColumnName;
                dc.DataType = dsCustomer.Tables[0].Columns[lstCustomerColumns.Items[i].ToString()].DataType;
                dtExportCustomer.Columns.Add(dc);
            }

            dsExportCustomer.Tables.Add(dtExportCustomer);

            foreach (DataRow drCustomer in dsCustomer.Tables[0].Rows)
            {
                DataRow dr = dsExportCustomer.Tables[0].NewRow();

                foreach (DataColumn dcColumn in dsExportCustomer.Tables[0].Columns)
                {
                    // Only non-empty values are copied. A DBNull or an empty string in the source
                    // both give "" from ToString, so that cell stays DBNull in the export row.
                    if (drCustomer[dcColumn.ColumnName].ToString() != "")
                    {
                        dr[dcColumn.ColumnName] = drCustomer[dcColumn.ColumnName];
                    }
                }

                dsExportCustomer.Tables[0].Rows.Add(dr);
            }
            // ExportToExcel returning false is the only outcome reported to the user here.
            blnIsExported = UIGeneral.ExportToExcel(dsExportCustomer);

            if (blnIsExported == false)
            {
                GlobalError.Show("ProdExp", "Export Failed", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Imports customers from an Excel file the user picks. In phase one it walks every row,
        /// resolving names to IDs and creating any missing stations, localities, accounts and
        /// refer-by entries. In phase two it removes incomplete rows and saves each remaining
        /// customer through its own service call.
        /// </summary>
        private void btnCustomerImport_Click(object sender, EventArgs e)
        {
            bool blnIsExported = false;
            OpenFileDialog ofdExcelfile;

            ofdExcelfile = new OpenFileDialog();
            ofdExcelfile.Filter = "Excel Files(*.xlsx,*.xls)|*.xlsx;*.xls|Excel Files(*.xlsx)|*.xlsx|Excel Files(*.xls)|*.xls";
            ofdExcelfile.Title = "Select an Excel File";

            // These IDs carry over from row to row, but each branch below overwrites them before
            // use, so a value from an earlier row is never written to a later one.
            long lngRstatoinID = 0;
            long lngAccountID = 0;
            long lngRefbyId = 0;
            long lngNewCustomer = 0;
            long lngLocalityID = 0;

            if (ofdExcelfile.ShowDialog() == DialogResult.OK)
            {
                if (ofdExcelfile.FileName == "")
                {
                    objMsgbox.Show(objMessage.GetMessage(847), "");
                    return;
                }
                string strctrlName = ofdExcelfile.FileName;

                // The service's "0" result serves as the column schema, which ImportFromExcelNew
                // fills from the file. A null result, or one with no tables, ends the import with
                // no message.
                dsCustomer = objCustomer.wsGetAllCustomerExl("0");
                dsCustomer = UIGeneral.ImportFromExcelNew(dsCustomer, strctrlName);

                if (dsCustomer != null && dsCustomer.Tables.Count > 0)
                {
                    bool blnIsStation = false;
                    bool blnIsAccount = false;
                    bool blnIsRefBy = false;
                    bool blnIsLocalityOrAddress = false;

                    // A column takes part in ID resolution only if its Import extended property
                    // reads "True". Any such column whose name contains ReferBy turns on the
                    // refer-by step, which then handles ReferBy1 to ReferBy3.
                    foreach (DataColumn dcCustomerColumns in dsCustomer.Tables[0].Columns)
                    {
                        if (dcCustomerColumns.ColumnName == "Station Name" && SwilConvert.ToString(dcCustomerColumns.ExtendedProperties["Import"]) == "True") { blnIsStation = true; }
                        if (dcCustomerColumns.ColumnName == "Locality" && SwilConvert.ToString(dcCustomerColumns.ExtendedProperties["Import"]) == "True") { blnIsLocalityOrAddress = true; }
                        if (dcCustomerColumns.ColumnName == "Posting A/c" && SwilConvert.ToString(dcCustomerColumns.ExtendedProperties["Import"]) == "True") { blnIsAccount = true; }
                        if (dcCustomerColumns.ColumnName.Contains("ReferBy") && SwilConvert.ToString(dcCustomerColumns.ExtendedProperties["Import"]) == "True") { blnIsRefBy = true; }
                    }

                    // Each lookup step has its own try, so a failure resolving a station is
                    // reported and the row still goes on to locality, account and refer-by.
                    foreach (DataRow drCustomer in dsCustomer.Tables[0].Rows)
                    {
                        try
                        {
                            if (blnIsStation)
                            {
                                if (drCustomer["Station Name"].ToString().Trim().Length > 0)
                                {
                                    // A wsGetFKID result of 0 is treated as not found, and a new
                                    // station is created from the name. For example, an unknown
                                    // station name yields the ID that SetNewStation returns, and
                                    // that ID is written to FKStationID.
                                    lngRstatoinID = objGeneral.wsGetFKID("uspStationGetID", "Station", drCustomer["Station Name"].ToString());
                                    if (lngRstatoinID == 0)
                                    {
                                        lngRstatoinID = objExportImport.SetNewStation(drCustomer["Station Name"].ToString());
                                    }
                                    drCustomer["FKStationID"] = lngRstatoinID;
                                }
                                else
                                {
                                    // A blank name clears the foreign key rather than leaving
                                    // whatever the column held.
                                    drCustomer["FKStationID"] = DBNull.Value;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "Station ID ");
                        }
                        try
                        {
                            if (blnIsLocalityOrAddress)
                            {
                                if (drCustomer["Locality"].ToString().Trim().Length > 0)
                                {
                                    lngLocalityID = objGeneral.wsGetFKID("uspLocalityGetID", "Locality", drCustomer["Locality"].ToString());
                                    if (lngLocalityID == 0)
                                    {
                                        lngLocalityID = objExportImport.SetNewLocality(drCustomer["Locality"].ToString());
                                    }
                                    drCustomer["FKLocalityID"] = lngLocalityID;
                                }
                                else
                                {
                                    drCustomer["FKLocalityID"] = DBNull.Value;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "Locality ID ");
                        }
                        // The account step has no try of its own, so an exception from the lookup
                        // or from SetNewCustAccount leaves the handler and stops the import. It
                        // runs after station resolution, so SetNewCustAccount can read this row's
                        // resolved FKStationID.
                        if (blnIsAccount)
                        {
                            // A blank posting account takes the Customer column's value. If that
                            // is blank too, no lookup runs and Account ID is set to 0.
                            if (drCustomer["Posting A/c"].ToString().Trim().Length == 0)
                            {
                                drCustomer["Posting A/c"] = drCustomer["Customer"];
                                lngAccountID = 0;
                            }

                            if (drCustomer["Posting A/c"].ToString().Trim().Length > 0)
                            {
                                lngAccountID = objGeneral.wsGetFKID("uspAccountGetID", "Account", drCustomer["Posting A/c"].ToString());
                                if (lngAccountID == 0)
                                {
                                    // When no account with that name exists, a new ledger account
                                    // is created from this row, and its returned ID is used.
                                    lngAccountID = SetNewCustAccount(drCustomer);
                                }
                            }
                            drCustomer["Account ID"] = lngAccountID;
                        }
                        try
                        {
                            if (blnIsRefBy)
                            {
                                // ReferBy1 to ReferBy3 are handled in turn. Each non-blank name is
                                // resolved or created and stored in the matching FKReferByID
                                // column, and each blank one clears that column.
                                for (int i = 1; i <= 3; i++)
                                {
                                    if (drCustomer["ReferBy" + i].ToString().Trim().Length > 0)
                                    {
                                        lngRefbyId = objGeneral.wsGetFKID("uspReferByGetID", "ReferBy", drCustomer["ReferBy" + i].ToString());
                                        if (lngRefbyId == 0)
                                        {
                                            lngRefbyId = objExportImport.SetNewReferBy(drCustomer["ReferBy" + i].ToString());
                                        }
                                        drCustomer["FKReferByID" + i] = lngRefbyId;
                                    }
                                    else
                                    {
                                        drCustomer["FKReferByID" + i] = DBNull.Value;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "Refer ID ");
                        }
                    }

                    try
                    {
                        // Detail table templates. Each customer gets its own clones of these,
                        // named LicDetail and ReferBy, alongside a Transaction table cloned from
                        // the customer schema.
                        DataTable dtLicDetails = new DataTable();
                        dtLicDetails.Columns.Add("FKCustomerID");
                        dtLicDetails.Columns.Add("Description");
                        dtLicDetails.Columns.Add("No");
                        dtLicDetails.Columns.Add("IssueDate", typeof(DateTime));
                        dtLicDetails.Columns.Add("ValidTill", typeof(DateTime));
                        dtLicDetails.Columns.Add("CustomerLicName");
                        dtLicDetails.Columns.Add("ModeForm");

                        DataTable dtReferBy = new DataTable();
                        dtReferBy.Columns.Add("FKCustomerID");
                        dtReferBy.Columns.Add("FKReferByID");
                        dtReferBy.Columns.Add("SrNo");
                        dtReferBy.Columns.Add("ModeForm", typeof(long));
                        dtReferBy.Columns["ModeForm"].DefaultValue = 0;

                        // Rows lacking a Customer ID or a Party are dropped. Delete only marks
                        // them, and the AcceptChanges call removes them, so the save loop never
                        // sees them.
                        DataRow[] drDelete = dsCustomer.Tables[0].Select("[Customer ID] IS NULL  OR [Party] IS NULL OR [Party] = ''");

                        for (int i = 0; i < drDelete.Length; i++)
                        {
                            int index = dsCustomer.Tables[0].Rows.IndexOf(drDelete[i]);
                            dsCustomer.Tables[0].Rows[index].Delete();
                        }

                        dsCustomer.AcceptChanges();

                        bool blnAllSaved = true;
                        foreach (DataRow dr in dsCustomer.Tables[0].Rows)
                        {
                            DataSet dsExportCustomer = new DataSet();
                            dsExportCustomer.Tables.Add(dsCustomer.Tables[0].Clone()); dsExportCustomer.Tables[0].TableName = "Transaction";
                            dsExportCustomer.Tables.Add(dtLicDetails.Clone()); dsExportCustomer.Tables[1].TableName = "LicDetail";
                            dsExportCustomer.Tables.Add(dtReferBy.Clone()); dsExportCustomer.Tables[2].TableName = "ReferBy";

                            // Checks the customer master for a duplicate by Party and Alias,
                            // passing the row's own Customer ID as well. An empty result means no
                            // conflict and the row is saved; any other result skips the row but
                            // still counts it as success.
                            string[] strRevCode = { "tblCustomer_Mas", "Customer", dr["Party"].ToString(), "Alias", dr["Alias"].ToString(), "PKCustomerID", dr["Customer ID"].ToString() };
                            if (objGeneral.wsCheckDuplicate(strRevCode).Trim().Length == 0)
                            {
                                // The current user is stamped on the row before ItemArray copies
                                // it into the Transaction table.
                                dr["FKUserID"] = SystemClass.General.gblstrUserID;
                                dsExportCustomer.Tables[0].Rows.Add(dr.ItemArray);

                                // Each non-blank License1 to License5 becomes a LicDetail row; for
                                // example, only License2 filled gives one row with Description
                                // "License 2". The date strings are converted by the DateTime
                                // columns on assignment, so an unreadable date throws and lands in
                                // the outer catch, which ends the import for all remaining rows.
                                if (dr["License1"].ToString().Trim().Length > 0 || dr["License2"].ToString().Trim().Length > 0 || dr["License3"].ToString().Trim().Length > 0 || dr["License4"].ToString().Trim().Length > 0 || dr["License5"].ToString().Trim().Length > 0)
                                {
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        if (dr["License" + i].ToString().Trim().Length > 0)
                                        {
                                            DataRow drLicDetails = dsExportCustomer.Tables[1].NewRow();

                                            if (dr["Customer ID"].ToString() != "") { drLicDetails["FKCustomerID"] = dr["Customer ID"].ToString(); }
                                            drLicDetails["Description"] = "License " + i;
                                            drLicDetails["No"] = SwilConvert.ToString(dr["License" + i]);
                                            if (dr["IssueDate" + i + "(mm/dd/yyyy)"].ToString() != "") { drLicDetails["IssueDate"] = SwilConvert.ToString(dr["IssueDate" + i + "(mm/dd/yyyy)"]); }
                                            if (dr["ValidTill" + i + "(mm/dd/yyyy)"].ToString() != "") { drLicDetails["ValidTill"] = SwilConvert.ToString(dr["ValidTill" + i + "(mm/dd/yyyy)"]); }
                                            drLicDetails["ModeForm"] = 0;

                                            dsExportCustomer.Tables[1].Rows.Add(drLicDetails);
                                        }
                                    }
                                }

                                // Refer-by rows are built only when the refer-by step ran, using
                                // the IDs it wrote to FKReferByID1 to FKReferByID3. SrNo keeps the
                                // slot number from 1 to 3, and ModeForm takes its default of 0.
                                if (blnIsRefBy)
                                {

                                    for (int i = 1; i <= 3; i++)
                                    {
                                        if (dr["ReferBy" + i].ToString().Trim().Length > 0)
                                        {
                                            DataRow drReferBy = dsExportCustomer.Tables[2].NewRow();

                                            if (dr["Customer ID"].ToString() != "") { drReferBy["FKCustomerID"] = dr["Customer ID"].ToString(); }
                                            if (dr["FKReferByID" + i].ToString() != "") { drReferBy["FKReferByID"] = SwilConvert.ToString(dr["FKReferByID" + i].ToString()); }
                                            drReferBy["SrNo"] = i;

                                            dsExportCustomer.Tables[2].Rows.Add(drReferBy);
                                        }
                                    }
                                }

                                // AcceptChanges marks the added rows as unchanged before the data
                                // set goes to wsSetCustomerExlData, whose result counts as saved
                                // only when it is above 0.
                                dsExportCustomer.AcceptChanges();

                                lngNewCustomer = objCustomer.wsSetCustomerExlData(dsExportCustomer);
                                // A customer that fails to save makes the whole import fail. If
                                // every row was dropped by the filter above, it stays false and
                                // "Import Failed" is shown.
                                blnIsExported = lngNewCustomer > 0 ? true : false;
                                if (!blnIsExported) { blnAllSaved = false; }
                            }
                            else
                            {
                                blnIsExported = true;
                            }
                        }

                        // Success needs both the flag from the last row and no failure on any
                        // earlier row.
                        if (blnIsExported && blnAllSaved)
                        {
                            GlobalError.Show("ImpSucc");
                        }
                        else
                        {
                            GlobalError.Show("ProbImport", "Import Failed", MessageBoxButtons.OK);
                        }

                    }
                    catch (Exception ext)
                    {
                        GlobalError.ErrorHandling("DelNtPoss", ext, true, ext.Message, "New Code");
                    }
                }
            }
        }
        #endregion

        #region User Defined Function

        /// <summary>
        /// Creates a ledger account for an imported customer whose posting account was not found,
        /// using the blank ledger data set from wsGetSingleLedgerAcc(0) for the table layouts. The
        /// new account row takes the posting account name and falls under the Sundry Debtors group,
        /// looked up by name. It starts with a zero Cr opening balance and copies the address, the
        /// pincode and the station ID resolved earlier for this row.
        /// </summary>
        private long SetNewCustAccount(DataRow drCurrentRow)
        {
            DataSet dsLedgerAcc;

            dsLedgerAcc = objWsLedger.wsGetSingleLedgerAcc(0);

            DataRow drLedger = dsLedgerAcc.Tables[0].NewRow();
            drLedger["PKAccountID"] = 0;
            drLedger["Account"] = drCurrentRow["Posting A/c"].ToString();
            drLedger["Alias"] = drCurrentRow["Alias"].ToString();
            drLedger["FKAccGrpID"] = objGeneral.wsGetFKID("uspAccGrpGetID", "AccountGroup", "Sundry Debtors");
            drLedger["CrDr"] = "Cr";
            drLedger["OpBal"] = 0.0m;
            drLedger["FKUserID"] = SystemClass.General.gblstrUserID;
            drLedger["Address"] = drCurrentRow["Address"].ToString();
            drLedger["FKStationID"] = SwilConvert.ToInt64(drCurrentRow["FKStationID"]);
            drLedger["Pincode"] = SwilConvert.ToInt32(drCurrentRow["Pincode"]);
            dsLedgerAcc.Tables[0].Rows.Add(drLedger);

            // Table 1 is emptied, and table 2 receives one license row for each non-blank License1
            // to License5, linked by the new row's PKAccountID of 0.
            dsLedgerAcc.Tables[1].Rows.Clear();

            if (drCurrentRow["License1"].ToString().Trim().Length > 0 || drCurrentRow["License2"].ToString().Trim().Length > 0 || drCurrentRow["License3"].ToString().Trim().Length > 0 || drCurrentRow["License4"].ToString().Trim().Length > 0 || drCurrentRow["License5"].ToString().Trim().Length > 0)
            {
                for (int i = 1; i <= 5; i++)
                {
                    if (drCurrentRow["License" + i].ToString().Trim().Length > 0)
                    {
                        DataRow dr = dsLedgerAcc.Tables[2].NewRow();

                        dr["FKAccountID"] = drLedger["PKAccountID"];
                        dr["Description"] = "License " + i;
                        dr["No"] = SwilConvert.ToString(drCurrentRow["License" + i]);
                        if (drCurrentRow["IssueDate" + i + "(mm/dd/yyyy)"].ToString() != "") { dr["IssueDate"] = SwilConvert.ToString(drCurrentRow["IssueDate" + i + "(mm/dd/yyyy)"]); }
                        if (drCurrentRow["ValidTill" + i + "(mm/dd/yyyy)"].ToString() != "") { dr["ValidTill"] = SwilConvert.ToString(drCurrentRow["ValidTill" + i + "(mm/dd/yyyy)"]); }

                        dsLedgerAcc.Tables[2].Rows.Add(dr);
                    }
                }
            }

            dsLedgerAcc.AcceptChanges();

            // The value wsSetLedgerAcc returns becomes the account ID that the caller stores in
            // the row's Account ID.
            return objWsLedger.wsSetLedgerAcc();
        }
        /// <summary>
        /// Finds rows in dsCustomer with the same Customer ID whose Customer and Alias either match
        /// this row's values or are blank. Single quotes are doubled so the names stay inside the
        /// Select filter's string literals; for example, Baker's Store becomes Baker''s Store.
        /// </summary>
        private DataRow[] GetSameRecord(DataRow drCurrentRow)
        {

            long lngCustomerID = SwilConvert.ToInt64(drCurrentRow["Customer ID"]);
            string strParty = drCurrentRow["Customer"].ToString();
            string strAlias = drCurrentRow["Alias"].ToString();

            DataRow[] drRecord = dsCustomer.Tables[0].Select
                               ("[Customer ID] = " + lngCustomerID + " And (" +
                                "[Customer] IS NULL OR [Customer] = '' OR " +
                                 "[Customer] = '" + strParty.Replace("'", "''") + "') And ([Alias] IS NULL OR [Alias] ='' OR [Alias] = '" +
                                 strAlias.Replace("'", "''") + "') "
                               );

            return drRecord;
        }

        /// <summary>
        /// Shows the filter dialog modally and keeps its party filter for the next export. The
        /// result is not checked, so whatever strFilterParty holds when the dialog closes replaces
        /// the previous filter, even if the dialog was cancelled.
        /// </summary>
        private void btnCustomerFilter_Click(object sender, EventArgs e)
        {
            frmFilterCustomer ofrmCustomerFilter = new frmFilterCustomer();
            ofrmCustomerFilter.ShowDialog();
            strFilterCustomer = ofrmCustomerFilter.strFilterParty;
        }
        #endregion
    }
}
