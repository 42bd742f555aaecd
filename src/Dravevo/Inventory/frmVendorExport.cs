/*
 * Lets the user export vendor records to Excel with a chosen set of columns, and import vendor
 * records back from an Excel file. Loading the control fills a checked list with the vendor
 * table's column names, and four key columns are forced back on whenever the selection changes or
 * an export starts. Export fetches vendors using the filter chosen through the Vendor button,
 * copies only the checked columns, and hands the result to UIGeneral.ExportToExcel. Import reads
 * the file against the vendor schema and turns station, locality, posting account, bank, carrier
 * and refer-by names into IDs, creating any that are missing. It then drops blank rows and saves
 * each non-duplicate vendor on its own, together with its license and refer-by child rows. The
 * dsVendor field is shared by all of these paths, and each path replaces it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices;
using System.IO;
using VelveMex;

namespace Dravevo.Inventory
{
    public partial class frmVendorExport : ZenroLor.BrironexUserControl
    {
        wsMessageService objMessage = new wsMessageService();
        wsVendorServices objVendor = new wsVendorServices();
        wsGeneralService objGeneral = new wsGeneralService();
        wsLedgerAccount objWsLedger = new wsLedgerAccount();

        /// <summary>
        /// Shared working set: it holds the load-time column source, then the last export fetch,
        /// then the last imported file, and GetSameRecord reads whatever it currently holds.
        /// </summary>
        DataSet dsVendor = new DataSet();
        /// <summary>
        /// Creates the missing station, locality, account, bank, carrier and refer-by records
        /// during import and returns their new IDs.
        /// </summary>
        Utilities.ExportImportTranMaster objExportImport = new Utilities.ExportImportTranMaster();

        public frmVendorExport()
        {
            InitializeComponent();
        }

        public frmVendorExport(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Fetches vendor data with "0" mainly to learn its columns, and appends every column
        /// except FK-prefixed ones (case-insensitive), Description and DATE_MODIFIED. Items are
        /// appended without clearing, so a second call lists each column twice.
        /// </summary>
        public void GetVendorColumns()
        {
            dsVendor = objVendor.wsGetAllVendorExl("0");
            foreach (DataColumn dcCurrentRow in dsVendor.Tables[0].Columns)
            {
                if (!dcCurrentRow.ColumnName.StartsWith("FK", StringComparison.OrdinalIgnoreCase) && dcCurrentRow.ColumnName != "Description" && dcCurrentRow.ColumnName != "DATE_MODIFIED")
                {
                    lstVendorColumns.Items.Add(dcCurrentRow.ColumnName);
                }
            }

            // IndexOf matches the exact column text, so these four names must match the server's
            // column names.
            lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("Vendor ID"), true);
            lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("Party"), true);
            lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("Account ID"), true);
            lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("Posting A/c"), true);
        }

        private void frmVendorExport_Load(object sender, EventArgs e)
        {
            GetVendorColumns();
        }

        /// <summary>
        /// Checks or unchecks every item, then re-checks the four key columns, so "unselect all"
        /// still leaves those four selected.
        /// </summary>
        private void chkVendorSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVendorSelectAll.Checked)
            {
                for (int i = 0; i < lstVendorColumns.Items.Count; i++)
                {
                    lstVendorColumns.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < lstVendorColumns.Items.Count; i++)
                {
                    lstVendorColumns.SetItemChecked(i, false);
                }
            }

            // Applied after the loop so it wins over the uncheck pass.
            lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("Vendor ID"), true);
            lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("Party"), true);
            lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("Account ID"), true);
            lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("Posting A/c"), true);
        }

        /// <summary>
        /// Completes the user's column choice with dependent and key columns, builds a new table
        /// from just those columns, and exports it.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            bool blnSave = false;
            bool blnLic1 = false;
            bool blnLic2 = false;
            bool blnLic3 = false;
            bool blnLic4 = false;
            bool blnLic5 = false;

            BrironexDataSet dsExport = new BrironexDataSet();
            BrironexDataTable dtExport = new BrironexDataTable();

            // Records which license number columns the user picked, so their date columns can be
            // added below.
            foreach (int indexChecked in lstVendorColumns.CheckedIndices)
            {
                if (lstVendorColumns.Items[indexChecked].ToString() == "License1")
                    blnLic1 = true;
                if (lstVendorColumns.Items[indexChecked].ToString() == "License2")
                    blnLic2 = true;
                if (lstVendorColumns.Items[indexChecked].ToString() == "License3")
                    blnLic3 = true;
                if (lstVendorColumns.Items[indexChecked].ToString() == "License4")
                    blnLic4 = true;
                if (lstVendorColumns.Items[indexChecked].ToString() == "License5")
                    blnLic5 = true;
            }

            // A chosen license always brings its two date columns with it; for example, checking
            // License2 also checks IssueDate2(mm/dd/yyyy) and ValidTill2(mm/dd/yyyy).
            if (blnLic1)
            {
                lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("IssueDate1(mm/dd/yyyy)"), true);
                lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("ValidTill1(mm/dd/yyyy)"), true);
            }

            if (blnLic2)
            {
                lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("IssueDate2(mm/dd/yyyy)"), true);
                lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("ValidTill2(mm/dd/yyyy)"), true);
            }

            if (blnLic3)
            {
                lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("IssueDate3(mm/dd/yyyy)"), true);
                lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("ValidTill3(mm/dd/yyyy)"), true);
            }

            if (blnLic4)
            {
                lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("IssueDate4(mm/dd/yyyy)"), true);
                lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("ValidTill4(mm/dd/yyyy)"), true);
            }

            if (blnLic5)
            {
                lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("IssueDate5(mm/dd/yyyy)"), true);
                lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("ValidTill5(mm/dd/yyyy)"), true);
            }

            // CheckOnClick lets the user untick the key columns by hand, so they are forced on
            // again just before the export.
            lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("Vendor ID"), true);
            lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("Party"), true);
            lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("Account ID"), true);
            lstVendorColumns.SetItemChecked(lstVendorColumns.Items.IndexOf("Posting A/c"), true);

            // Uses the filter returned by the Vendor button's dialog; until that button has been
            // used, the field is still null and that is what is sent.
            dsVendor = objVendor.wsGetAllVendorExl(strFilterVendor);

            // CheckedIndices runs in list order, so exported columns follow the list's order
            // rather than the order they were ticked. Each new column copies its name and data
            // type from the fetched table.
            foreach (int intCheckedIndex in lstVendorColumns.CheckedIndices)
            {
                DataColumn dcExportColumns = new DataColumn();
                dcExportColumns.ColumnName = dsVendor.Tables[0].Columns[lstVendorColumns.Items[intCheckedIndex].ToString()].ColumnName;
                dcExportColumns.DataType = dsVendor.Tables[0].Columns[lstVendorColumns.Items[intCheckedIndex].ToString()].DataType;
                dtExport.Columns.Add(dcExportColumns);
            }
            dsExport.Tables.Add(dtExport);

            // Copies every fetched row, but only into the selected columns.
            foreach (DataRow drCurrentRow in dsVendor.Tables[0].Rows)
            {
                DataRow drNewRow = dsExport.Tables[0].NewRow();
                foreach (DataColumn dcCopyRow in dsExport.Tables[0].Columns)
                {
                    // Values whose text is empty, which includes DBNull, are skipped, so the new
                    // cell keeps its default of DBNull.
                    if (drCurrentRow[dcCopyRow.ColumnName].ToString() != "")
                    {
                        drNewRow[dcCopyRow.ColumnName] = drCurrentRow[dcCopyRow.ColumnName];
                    }
                }
                dsExport.Tables[0].Rows.Add(drNewRow);
            }

            // A false return is the only failure signal checked here, and it shows the "ProdExp"
            // message.
            blnSave = UIGeneral.ExportToExcel(dsExport);

            if (!blnSave)
            {
                SystemClass.GlobalError.Show("ProdExp", "Export Failed", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Reads an Excel file into the vendor schema, resolves lookup names to IDs, and saves each
        /// vendor through the vendor service, then reports one overall success or failure message.
        /// </summary>
        private void btnVendorImport_Click(object sender, EventArgs e)
        {
            bool blnSave = false;
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Filter = "Excel Files(*.xlsx,*.xls)|*.xlsx;*.xls|Excel Files(*.xlsx)|*.xlsx|Excel Files(*.xls)|*.xls";
            OFD.Title = "Select An Excel File";
            // These ID holders are shared by all rows and overwritten for each row that needs
            // them.
            long intPost = 0;
            long intStation = 0;
            long intBank = 0;
            long intCarrier = 0;
            long intLocality = 0;
            long intReferBy = 0;
            long intSave = 0;
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                // Guards against an empty path even though the dialog returned OK.
                if (OFD.FileName == "")
                {
                    SystemClass.GlobalError.Show("File");
                    return;
                }
                string strExcelFile = OFD.FileName;
                // The "0" fetch supplies the column layout that ImportFromExcelNew fills from the
                // file; a null or table-less result ends the import with no message.
                dsVendor = objVendor.wsGetAllVendorExl("0");
                dsVendor = UIGeneral.ImportFromExcelNew(dsVendor, strExcelFile);

                if (dsVendor != null && dsVendor.Tables.Count > 0)
                {
                    bool blnStation = false;
                    bool blnPosting = false;
                    bool blnBank = false;
                    bool blnCarrier = false;
                    bool blnReferBy = false;
                    bool blnLocality = false;

                    // A lookup column is resolved only when its "Import" extended property reads
                    // True, so a column that is present but not flagged keeps the value as read.
                    foreach (DataColumn dcColum in dsVendor.Tables[0].Columns)
                    {
                        if (dcColum.ColumnName == "Station Name" && SwilConvert.ToString(dcColum.ExtendedProperties["Import"]) == "True")
                        {
                            blnStation = true;
                        }

                        if (dcColum.ColumnName == "Locality" && SwilConvert.ToString(dcColum.ExtendedProperties["Import"]) == "True")
                        {
                            blnLocality = true;
                        }

                        if (dcColum.ColumnName == "Posting A/c" && dcColum.ExtendedProperties["Import"].ToString() == "True")
                        {
                            blnPosting = true;
                        }

                        if (dcColum.ColumnName == "Bank Name" && dcColum.ExtendedProperties["Import"].ToString() == "True")
                        {
                            blnBank = true;
                        }
                        if (dcColum.ColumnName == "Carrier Name" && dcColum.ExtendedProperties["Import"].ToString() == "True")
                        {
                            blnCarrier = true;
                        }

                        // Contains matches ReferBy1 to ReferBy3 as well as the FKReferByID
                        // columns, and any one match turns on resolution for all three refer-by
                        // slots.
                        if (dcColum.ColumnName.Contains("ReferBy") && dcColum.ExtendedProperties["Import"].ToString() == "True")
                        {
                            blnReferBy = true;
                        }
                    }

                    // For each flagged column, wsGetFKID looks up the name through the named
                    // stored procedure, and a result of 0 means it was not found. The record is
                    // then created through objExportImport and the new ID is stored. A blank name
                    // stores DBNull instead.
                    foreach (DataRow DR in dsVendor.Tables[0].Rows)
                    {
                        if (blnStation)
                        {
                            if (DR["Station Name"].ToString().Trim().Length > 0)
                            {
                                intStation = objGeneral.wsGetFKID("uspStationGetID", "Station", DR["Station Name"].ToString());
                                if (intStation == 0)
                                {
                                    intStation = objExportImport.SetNewStation(DR["Station Name"].ToString());
                                }
                                DR["FKStationID"] = intStation;
                            }
                            else
                            {
                                DR["FKStationID"] = DBNull.Value;
                            }
                        }

                        if (blnLocality)
                        {
                            if (DR["Locality"].ToString().Trim().Length > 0)
                            {
                                intLocality = objGeneral.wsGetFKID("uspLocalityGetID", "Locality", DR["Locality"].ToString());
                                if (intLocality == 0)
                                {
                                    intLocality = objExportImport.SetNewLocality(DR["Locality"].ToString());
                                }
                                DR["FKLocalityID"] = intLocality;
                            }
                            else
                            {
                                DR["FKLocalityID"] = DBNull.Value;
                            }
                        }

                        if (blnPosting)
                        {
                            // A blank posting account falls back to the Vendor value; for example,
                            // Posting A/c "" and Vendor "X" becomes "X", which is then looked up
                            // or created. If both are blank, Account ID is set to 0.
                            if (DR["Posting A/c"].ToString().Trim().Length == 0)
                            {
                                DR["Posting A/c"] = DR["Vendor"];
                                intPost = 0;
                            }

                            if (DR["Posting A/c"].ToString().Trim().Length != 0)
                            {
                                intPost = objGeneral.wsGetFKID("uspAccountGetID", "Account", DR["Posting A/c"].ToString());

                                if (intPost == 0)
                                {
                                    // The whole row is passed, so the new account is built from
                                    // this vendor's own data.
                                    intPost = objExportImport.SetNewVendorAccount(DR);
                                }
                            }

                            DR["Account ID"] = intPost;
                        }

                        if (blnBank)
                        {
                            if (DR["Bank Name"].ToString().Trim().Length != 0)
                            {
                                intBank = objGeneral.wsGetFKID("uspBankGetID", "Bank", DR["Bank Name"].ToString());

                                if (intBank == 0)
                                {
                                    intBank = objExportImport.SetNewBank(DR["Bank Name"].ToString());
                                }
                                DR["FKBankID"] = intBank;
                            }
                            else
                            {
                                DR["FKBankID"] = DBNull.Value;
                            }
                        }

                        if (blnCarrier)
                        {
                            if (DR["Carrier Name"].ToString().Trim().Length != 0)
                            {
                                intCarrier = objGeneral.wsGetFKID("uspCarrierGetID", "Carrier", DR["Carrier Name"].ToString());
                                if (intCarrier == 0)
                                {
                                    intCarrier = objExportImport.SetNewCarrier(DR["Carrier Name"].ToString());
                                }
                                DR["FKCarrierID"] = intCarrier;
                            }
                            else
                            {
                                DR["FKCarrierID"] = DBNull.Value;
                            }
                        }
                        // A failure in refer-by resolution is reported for this row and the loop
                        // moves on to the next row, which keeps any FK values already written.
                        try
                        {
                            if (blnReferBy)
                            {
                                // Slots 1 to 3 are handled the same way, and each writes to its
                                // matching FKReferByID column.
                                for (int i = 1; i <= 3; i++)
                                {
                                    if (DR["ReferBy" + i.ToString()].ToString().Trim().Length != 0)
                                    {
                                        intReferBy = objGeneral.wsGetFKID("uspReferByGetID", "ReferBy", DR["ReferBy" + i.ToString()].ToString());
                                        if (intReferBy == 0)
                                        {
                                            intReferBy = objExportImport.SetNewReferBy(DR["ReferBy" + i.ToString()].ToString());
                                        }
                                        DR["FKReferByID" + i.ToString()] = intReferBy;
                                    }
                                    else
                                    {
                                        DR["FKReferByID" + i.ToString()] = DBNull.Value;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "Refer ID ");
                        }
                    }

                    // Schema for the license child rows; each saved vendor gets an empty clone of
                    // it.
                    DataTable dtLicense = new DataTable();
                    dtLicense.Columns.Add("FKVendorID");
                    dtLicense.Columns.Add("Description");
                    dtLicense.Columns.Add("No");
                    dtLicense.Columns.Add("IssueDate", typeof(DateTime));
                    dtLicense.Columns.Add("ValidTill", typeof(DateTime));
                    dtLicense.Columns.Add("VendorLicName");
                    dtLicense.Columns.Add("ModeForm", typeof(long));

                    // Schema for the refer-by child rows, with ModeForm defaulting to 0 because it
                    // is not set when rows are added.
                    DataTable dtReferBy = new DataTable();
                    dtReferBy.Columns.Add("FKVendorID");
                    dtReferBy.Columns.Add("FKReferByID");
                    dtReferBy.Columns.Add("SrNo");
                    dtReferBy.Columns.Add("ModeForm", typeof(long));
                    dtReferBy.Columns["ModeForm"].DefaultValue = 0;

                    //Delete Blank Rows
                    DataRow[] drChkEmpty = dsVendor.Tables[0].Select("[Vendor ID] IS NULL  OR [Party] IS NULL OR [Party] = ''");
                    // Select returns a separate array, so deleting through it does not disturb the
                    // iteration.
                    for (int i = 0; i < drChkEmpty.Length; i++)
                    {
                        int n = dsVendor.Tables[0].Rows.IndexOf(drChkEmpty[i]);
                        dsVendor.Tables[0].Rows[n].Delete();
                    }

                    // Commits the deletions; deleted rows would otherwise stay in Rows and throw
                    // when the save loop reads their values.
                    dsVendor.AcceptChanges();

                    // Turns false as soon as any non-duplicate vendor fails to save, and stays
                    // false.
                    bool blnAllSaved = true;
                    foreach (DataRow drCurrent in dsVendor.Tables[0].Rows)
                    {
                        // Each vendor is sent alone in a three-table set named Transaction,
                        // LicDetail and ReferBy. Clone copies the schema only, so each set starts
                        // empty.
                        DataSet dsSave = new DataSet();

                        dsSave.Tables.Add(dsVendor.Tables[0].Clone());
                        dsSave.Tables[0].TableName = "Transaction";

                        dsSave.Tables.Add(dtLicense.Clone());
                        dsSave.Tables[1].TableName = "LicDetail";

                        dsSave.Tables.Add(dtReferBy.Clone());
                        dsSave.Tables[2].TableName = "ReferBy";
                        // A non-empty reply from wsCheckDuplicate is treated as a duplicate, and
                        // the row is skipped without saving.
                        string[] str = { "tblVendor_Mas", "Vendor", drCurrent["Party"].ToString(), "Alias", drCurrent["Alias"].ToString(), "PKVendorID", drCurrent["Vendor ID"].ToString() };

                        if (objGeneral.wsCheckDuplicate(str).Trim().Length == 0)
                        {
                            // Set before ItemArray is copied so the saved row carries the current
                            // user's ID.
                            drCurrent["FKUserID"] = SystemClass.General.gblstrUserID;
                            dsSave.Tables[0].Rows.Add(drCurrent.ItemArray);

                            if (drCurrent["License1"].ToString().Trim().Length > 0 || drCurrent["License2"].ToString().Trim().Length > 0
                                || drCurrent["License3"].ToString().Trim().Length > 0 || drCurrent["License4"].ToString().Trim().Length > 0
                                || drCurrent["License5"].ToString().Trim().Length > 0)
                            {
                                // Adds one child row for each non-blank license slot; for example,
                                // License3 "L9" becomes Description "License 3" and No "L9". Date
                                // text is placed in the DateTime columns, which converts it, and a
                                // blank date stays DBNull.
                                for (int iLoop = 1; iLoop <= 5; iLoop++)
                                {
                                    if (drCurrent["License" + iLoop.ToString()].ToString().Trim().Length > 0)
                                    {
                                        DataRow dr = dsSave.Tables[1].NewRow();
                                        if (drCurrent["Vendor ID"].ToString() != "")
                                        {
                                            dr["FKVendorID"] = drCurrent["Vendor ID"].ToString();
                                        }

                                        dr["Description"] = "License " + iLoop.ToString();
                                        dr["No"] = GeneralClass.SwilConvert.ToString(drCurrent["License" + iLoop.ToString()]);
                                        if (drCurrent["IssueDate" + iLoop.ToString() + "(mm/dd/yyyy)"].ToString() != "")
                                        {
                                            dr["IssueDate"] = GeneralClass.SwilConvert.ToString(drCurrent["IssueDate" + iLoop.ToString() + "(mm/dd/yyyy)"]);
                                        }

                                        if (drCurrent["ValidTill" + iLoop.ToString() + "(mm/dd/yyyy)"].ToString() != "")
                                        {
                                            dr["ValidTill"] = GeneralClass.SwilConvert.ToString(drCurrent["ValidTill" + iLoop.ToString() + "(mm/dd/yyyy)"]);
                                        }

                                        dr["ModeForm"] = 0;
                                        dsSave.Tables[1].Rows.Add(dr);
                                    }
                                }
                            }

                            if (blnReferBy)
                            {
                                // Adds one child row for each filled refer-by slot, using the ID
                                // resolved earlier, and SrNo keeps the slot number from 1 to 3.
                                for (int iRow = 1; iRow <= 3; iRow++)
                                {
                                    if (drCurrent["ReferBy" + iRow.ToString()].ToString().Trim().Length > 0)
                                    {
                                        DataRow drAcc = dsSave.Tables[2].NewRow();
                                        if (drCurrent["Vendor ID"].ToString() != "")
                                        {
                                            drAcc["FKVendorID"] = drCurrent["Vendor ID"].ToString();
                                        }

                                        if (drCurrent["FKReferByID" + iRow.ToString()].ToString() != "")
                                        {
                                            drAcc["FKReferByID"] = GeneralClass.SwilConvert.ToString(drCurrent["FKReferByID" + iRow.ToString()].ToString());
                                        }

                                        drAcc["SrNo"] = iRow;
                                        dsSave.Tables[2].Rows.Add(drAcc);
                                    }
                                }
                            }

                            // Marks every row in the set as Unchanged before the set goes to the
                            // service.
                            dsSave.AcceptChanges();
                            intSave = objVendor.wsSetAdUpVendorExl(dsSave);
                            // A vendor that fails to save makes the whole import fail. A skipped
                            // duplicate counts as success.
                            blnSave = (intSave > 0);
                            if (!blnSave) { blnAllSaved = false; }
                        }
                        else
                        {
                            blnSave = true;
                        }
                    }

                    // blnSave reflects only the last row processed. If no rows remain after blank
                    // removal, it stays false and the failure message is shown; if the last row
                    // was a skipped duplicate and every earlier save worked, success is shown.
                    if (blnSave && blnAllSaved)
                    {
                        SystemClass.GlobalError.Show("ImpSucc");
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("ProbImport", "Import Failed", MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// Finds rows in dsVendor with the same Vendor ID whose Vendor and Alias are either empty
        /// or equal to this row's values. Single quotes are doubled for the filter expression, so
        /// A'B becomes 'A''B'.
        /// </summary>
        private DataRow[] GetSameRecord(DataRow drCurrentRow)
        {
            long intVendorID = GeneralClass.SwilConvert.ToInt64(drCurrentRow["Vendor ID"]);
            string strVendor = drCurrentRow["Vendor"].ToString();
            string strAlias = drCurrentRow["Alias"].ToString();
            return dsVendor.Tables[0].Select("[Vendor ID] = " + intVendorID + " And ([Vendor] IS NULL OR [Vendor] = '' OR [Vendor] = '" + strVendor.Replace("'", "''") + "') And ([Alias] IS NULL OR [Alias] ='' OR [Alias] = '" + strAlias.Replace("'", "''") + "') ");
        }

        public ZenroLor.BrironexButton btnVendorFilter;
        private string strFilterVendor;
        /// <summary>
        /// Takes the dialog's strFilterParty after it closes, whatever button closed it, and the
        /// next export uses it.
        /// </summary>
        private void btnVendorFilter_Click(object sender, EventArgs e)
        {
            Reports.frmFilterVendor frmFilter = new Reports.frmFilterVendor();
            frmFilter.ShowDialog();
            this.strFilterVendor = frmFilter.strFilterParty;
        }
    }
}
