/*
 * Moves document data between this form and files. Export names a file from the branch,
 * transaction, current time, series and start number, then writes XML or CSV to one of three
 * places: the branch's configured folder, a temp folder for emailing, or a path picked in a save
 * dialog; in web mode it uploads an XML copy instead. Import starts at ImportData, which checks
 * the inputs, has ReadFromFile fill dsExport, then sends the work to a routine chosen by
 * transaction alias. Fields such as TranAlias, dsExport, IsRefreshList and lAMCFlag carry state
 * between these steps.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using SystemClass;
using C1.Win.C1List;
using Dravevo.Custom_Controls;
using GeneralClass;
using wsTrekkerWinServices;


namespace Dravevo.Utilities
{
    public partial class FrmDocPEI : ZenroLor.BrironexUserControl
    {
        #region Export To
        /// <summary>
        /// Writes dsExport to a file, or uploads it, and then resets the screen. The current
        /// TranAlias is stored in the dataset's extended properties, so the written file carries
        /// the alias that GetValidTransaction later compares against.
        /// </summary>
        public void SaveToFile(DataSet dsExport)
        {
            if (!dsExport.ExtendedProperties.Contains("TranAlias"))
            {
                dsExport.ExtendedProperties.Add("TranAlias", "");
            }
            dsExport.ExtendedProperties["TranAlias"] = TranAlias;
            String FileName;
            // The time part is ddMMyyHHmmss, with each piece padded to two digits. Day 5 becomes
            // "05", and a four-digit year keeps only its last two digits. The series text and the
            // start number are added after the time.
            FileName = cboBranch.Text + " " + Transaction.Trim() + System.DateTime.Today.Date.Day.ToString().PadLeft(2, '0') + System.DateTime.Today.Date.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Date.Year.ToString().Remove(0, 2).PadLeft(2, '0') + SwilConvert.ToString(System.DateTime.Now.Hour).PadLeft(2, '0') + SwilConvert.ToString(System.DateTime.Now.Minute).PadLeft(2, '0') + SwilConvert.ToString(System.DateTime.Now.Second).PadLeft(2, '0') + cboSeries.Text + txtfrmNo.Text;
            if (SaveAsXML)
            {
                FileName += ".xml";
            }
            else
            {
                FileName += ".csv";
            }
            // The branch's EDI locations decide the target. EDILoc2 is used for local export and
            // EDILoc1 for web upload.
            DataSet dsEdiLoc = objWsBranch.wsGetEdiLoc(BranchID);
            if (chkOnWeb.Checked == false)
            {
                String Folder = "";
                // A configured EDILoc2 folder comes before both email and the save dialog, so the
                // user is not asked for a path when a folder is set.
                if (dsEdiLoc.Tables.Count > 0 && dsEdiLoc.Tables[0].Rows.Count > 0 && dsEdiLoc.Tables[0].Rows[0]["EDILoc2"].ToString() != "")
                {
                    Folder = dsEdiLoc.Tables[0].Rows[0]["EDILoc2"].ToString();
                    // The emptiness check above makes the string non-empty here, so taking its
                    // last character cannot fail.
                    if (Folder.Substring(Folder.Length - 1, 1) != "\\")
                    {
                        Folder += "\\";
                    }
                    Folder += FileName;
                }
                else
                {
                    // For email the file goes to a temp folder under the executable directory,
                    // which is created if missing, so the mail form can open it by path.
                    if (IsEmail == true)
                    {
                        if (!System.IO.Directory.Exists(General.gblstrExecutableDir + "\\BRIRONEXTemp\\"))
                        {
                            System.IO.Directory.CreateDirectory(General.gblstrExecutableDir + "\\BRIRONEXTemp\\");
                        }
                        Folder = General.gblstrExecutableDir + "\\BRIRONEXTemp\\" + FileName;
                    }
                    else
                    {
                       
                        if (SaveAsXML)
                        {
                            dlgSave.Filter = "XML Files (*.xml)|*.xml";
                        }
                        else
                        {
                            dlgSave.Filter = "csv Files (*.csv)|*.csv";
                        }

                        dlgSave.FileName = FileName;
                        // If the dialog is cancelled, Folder is left empty, and the code further
                        // down shows the "LocToExport" message.
                        if (dlgSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            Folder = dlgSave.FileName;
                        }
                        else
                        {
                            Folder = "";
                        }
                    }
                }
                if (Folder != "")
                {
                    if (SaveAsXML)
                    {
                        // WriteSchema puts the table and column definitions into the file, so
                        // reading it back restores the same structure and types.
                        dsExport.WriteXml(Folder, XmlWriteMode.WriteSchema);
                    }
                    else
                    {
                        String strTextFromCSV = "";
                        // The selected CSV layout decides which web-service formatter builds the
                        // text. Option S1 uses wsCreateCSVFromDataSet, and any other choice uses
                        // the A1 variant.
                        if (optFileFormatCSVDocS1.Checked == true)
                        {
                            strTextFromCSV = objWsGeneral.wsCreateCSVFromDataSet(dsExport).ToString();
                        }
                        else
                        {
                            strTextFromCSV = objWsGeneral.wsCreateCSVFromDataSetA1(dsExport).ToString();
                        }
                        System.IO.File.WriteAllText(Folder, strTextFromCSV);
                    }
                    
                    if (IsEmail == true)
                    {
                        frmMail objfrmMail = new frmMail(Folder);
                        String mailID = "";

                        // PathExist is read from the mail form built on the written file. If it is
                        // false, nothing is mailed and "NoDataFound" is shown.
                        if (objfrmMail.PathExist == true)
                        {
                            // Builds a comma-separated recipient list from the EMail column of the
                            // first table. Empty values are skipped, and so is any address already
                            // found as a substring of the list. For example, two rows with a@x and
                            // one with b@x give "a@x,b@x," before the last comma is removed.
                            foreach (DataRow Dr in dsExport.Tables[0].Rows)
                            {
                                if (SwilConvert.ToString(Dr["EMail"]) != "" && !mailID.Contains(SwilConvert.ToString(Dr["EMail"])))
                                {
                                    mailID += SwilConvert.ToString(Dr["EMail"]) + ",";
                                }
                            }
                            General.RemoveLastComma(ref mailID);
                            objfrmMail.txtTo.Text = mailID;
                            objfrmMail.ShowDialog();
                            objfrmMail.Close();
                            RefreshScreen();
                        }
                        else
                        {
                            // The form caption is cut to at most 30 characters for the message
                            // title.
                            GlobalError.Show("NoDataFound", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        GlobalError.Show("ExpSucc");
                        RefreshScreen();
                    }
                }
                else
                {
                    GlobalError.Show("LocToExport");
                }
            }
            else
            {
                // Web export needs EDILoc1. The dataset is always written as XML to the temp
                // folder, uploaded to EDILoc1 plus the file name, and then the local temp copy is
                // deleted.
                if (dsEdiLoc.Tables.Count > 0 && dsEdiLoc.Tables[0].Rows.Count > 0 && SwilConvert.ToString(dsEdiLoc.Tables[0].Rows[0]["EDILoc1"]) != "")
                {
                    if (!System.IO.Directory.Exists(General.gblstrExecutableDir + "\\BRIRONEXTemp\\"))
                    {
                        System.IO.Directory.CreateDirectory(General.gblstrExecutableDir + "\\BRIRONEXTemp\\");
                    }
                    dsExport.WriteXml(General.gblstrExecutableDir + "\\BRIRONEXTemp\\" + FileName, XmlWriteMode.WriteSchema);
                    UIGeneral.UploadOnWeb(SwilConvert.ToString(dsEdiLoc.Tables[0].Rows[0]["EDILoc1"]) + "\\" + FileName, General.gblstrExecutableDir + "\\BRIRONEXTemp\\" + FileName, true);
                    System.IO.File.Delete(General.gblstrExecutableDir + "\\BRIRONEXTemp\\" + FileName);
                    GlobalError.Show("ExpSucc");
                    RefreshScreen();
                }
                else
                {
                    GlobalError.Show("EdiLocBranMas");
                }
            }
        }
        #endregion

        #region  Option Selection 
        /// <summary>
        /// Enables or disables controls to match the Import/Export radio choice. SetExciseCombo
        /// runs after gbImport.Enabled is set because it reads that flag.
        /// </summary>
        private void SetOptions()
        {
            gbImport.Enabled = optImport.Checked;
            SetExciseCombo();
            lblFr.Enabled = optExport.Checked;
            txtfrmNo.Enabled = optExport.Checked;
            lblTo.Enabled = optExport.Checked;
            txttoNo.Enabled = optExport.Checked;
            chkExpAllProduct.Enabled = optExport.Checked;
            cboBranch.Enabled = optExport.Checked;
            gbDateRange.Enabled = optExport.Checked;
            gbFileFormatAs.Enabled = true;
            btnEmail.Enabled = optExport.Checked;
            // The entry list button needs export mode and a known transaction, and the transaction
            // name must not contain "Master".
            btnEntryList.Enabled = ((optExport.Checked == true) && ((Transaction != null) && (!Transaction.Contains("Master"))));

            // In branch mode the format is fixed to XML and cannot be changed, and the customer
            // and vendor combos are turned off.
            if (ForBranch == true)
            { 
                optFileFormatXML.Checked=true ;
                gbFileFormatAs.Enabled = false;

                cboCustomer.Enabled = false;
                cboVendor.Enabled = false;

            }
        }

        /// <summary>
        /// Sets up the excise type combo and the branch and update-master controls for import.
        /// Excise type can only be chosen for the two CSV document formats.
        /// </summary>
        private void SetExciseCombo()
        {
            cboExciseType.SetExciseType();
            if (gbImport.Enabled == true)
            {
                cboExciseType.Enabled = optFileFormatCSVDocA1.Checked || optFileFormatCSVDocS1.Checked;
                if (cboExciseType.Enabled)
                    cboExciseType.SetDropDown();                   
                // The A1 CSV format clears the branch selection and locks the branch combo; any
                // other format unlocks it.
                if (optFileFormatCSVDocA1.Checked == true)
                {
                    cboBranch.SelectedValue = DBNull.Value;
                    cboBranch.Enabled = false;
                }
                else
                {
                    cboBranch.Enabled = true;
                }
            }
            if (optImport.Checked == true)
            {
                // Updating masters is offered only for XML imports. For other formats the box is
                // also unchecked, so an earlier tick is not carried over.
                if (optFileFormatXML.Checked == true)
                {
                    chkUpdateMaster.Enabled = true;
                }
                else
                {
                    chkUpdateMaster.Enabled = false;
                    chkUpdateMaster.Checked = false;
                }
            }
        }
        #endregion

        #region Export to Csv or xml

        /// <summary>
        /// Stores the flag in the field of the same name and then sends export work by transaction.
        /// Master data goes to its own routines; documents need one of 14 purchase or sales
        /// aliases. It returns false only when branch mode has no branch chosen; an unsupported
        /// alias shows a message but still returns true.
        /// </summary>
        private bool ExportData(bool ExportFlag)
        {
            this.ExportFlag = ExportFlag;
            if (Transaction == "Product Master")
            {
                ProductMasExport();
            }
            else if (Transaction == "Role Master" || Transaction == "Branch Master")
            {
                RoleBranchMasExp();
            }
            else
            {
                if (ForBranch == true)
                {
                    if (SwilConvert.ToInt64(cboBranch.SelectedValue) == 0)
                    {
                        GlobalError.Show("SelBranch");
                        return false ;
                    }
                }
                if (TranAlias == "SINV" || TranAlias == "SORD" || TranAlias == "SPSL" || TranAlias == "SRTN" || TranAlias == "SGRN" || TranAlias=="SCRN" || TranAlias=="SDRN" || TranAlias == "PINV" || TranAlias == "PORD" || TranAlias == "PPSL" || TranAlias == "PGRN" || TranAlias == "PRTN" || TranAlias == "PDRN" || TranAlias == "PCRN")
                {
                    Export(TranAlias);
                }
                else
                {
                    GlobalError.Show("ExpOptNtAvail");
                }
            }
            return true;
        }
        /// <summary>
        /// Copies excise details from an exported detail row into the row being imported. The rate
        /// is always copied. The type comes from the file for XML, from the combo for the CSV
        /// document formats when the combo has text, and is otherwise the char 'N'.
        /// </summary>
        private void SetExcise(DataRow drExpDtl, DataRow drImpDtl)
        {
            drImpDtl["ExciseRate"] = drExpDtl["ExciseRate"];
            if (optFileFormatXML.Checked == true)
            {
                drImpDtl["ExciseType"] = drExpDtl["ExciseType"];
            }
            else if (cboExciseType.Text.Length != 0 && (optFileFormatCSVDocA1.Checked == true || optFileFormatCSVDocS1.Checked == true))
            {
                drImpDtl["ExciseType"] = cboExciseType.SelectedValue;
            }
            else
            {
                drImpDtl["ExciseType"] = 'N';
            }
        }
        #endregion 

        #region Import From Csv or xml
        
        /// <summary>
        /// Enables the alias checkbox only in import mode, then loads its checked state from the
        /// saved "DocPEIParameter" settings. If several rows have the name "IsExportIDsByAlias",
        /// the last one wins.
        /// </summary>
        public void SetchkIsImport()
        {
            chkIsImportIDByAlias.Enabled = optImport.Checked;

            DataSet dsData = new DataSet();
            dsData = objWsGeneral.GetRptParameter("DocPEIParameter");
            if (dsData.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                {
                    if (dsData.Tables[0].Rows[i]["ParameterName"].ToString() == "IsExportIDsByAlias")
                        chkIsImportIDByAlias.Checked = SwilConvert.ToBoolean(dsData.Tables[0].Rows[i]["ParameterValue"]);
                }
            }
        }

        /// <summary>
        /// Saves the checkbox state back under the same parameter group, so SetchkIsImport restores
        /// it next time.
        /// </summary>
        public void SetParameters()
        {
            String[] strParaName = { "IsExportIDsByAlias" };
            String[] strParaValue = { SwilConvert.ToString(chkIsImportIDByAlias.Checked) };
            objWsGeneral.wsSetRptParameter(strParaName, strParaValue, "DocPEIParameter",false);
        }      

        /// <summary>
        /// Turns a party ID from the file into the linked local ID using dsImportIDs. XML imports
        /// match on PartyMasterID; other formats match on PartyMasterAlias. An empty alias matches
        /// nothing. For example, a row with the given MasterType, PartyMasterID 15 and FKLinkedID
        /// 42 turns ID 15 into 42. If there is no table, no match, or an FKLinkedID of zero or
        /// less, the result is 0.
        /// </summary>
        private long SetID(String MasterType, long ID, String Alias)
        {
            if (dsImportIDs.Tables.Count > 0)
            {
                DataRow[] dr = new DataRow[0];
                if (optFileFormatXML.Checked == true)
                {
                    // Null IDs are treated as 0 and null aliases as '' in the filter, so rows with
                    // missing values compare as those defaults.
                    dr = dsImportIDs.Tables[0].Select("MasterType='" + MasterType + "' And Isnull(PartyMasterID,0)=" + ID);
                }
                else
                {
                    if (Alias != "")
                    {
                        dr = dsImportIDs.Tables[0].Select("MasterType='" + MasterType + "' And Isnull(PartyMasterAlias,'')='" + Alias + "'");
                    }
                }
                if (dr.Length > 0 && SwilConvert.ToInt64(dr[0]["FKLinkedID"]) > 0)
                {
                    ID = SwilConvert.ToInt64(dr[0]["FKLinkedID"]);
                }
                else
                {
                    ID = 0;
                }
            }
            else
            {
                ID = 0;
            }
            return ID;
        }
        #endregion 

        #region Refresh Part
        /// <summary>
        /// Copies the export filters from the controls into fields. The party comes from the vendor
        /// combo when it is visible, and from the customer combo otherwise.
        /// </summary>
        private void GetExpParameter()
        {
            if (cboVendor.Visible == true)
                PartyID = SwilConvert.ToInt64(cboVendor.SelectedValue);
            else
                PartyID = SwilConvert.ToInt64(cboCustomer.SelectedValue);
            SeriesID = SwilConvert.ToInt64(cboSeries.SelectedValue);
            frmNo = SwilConvert.ToInt64(txtfrmNo.Text);
            toNo = SwilConvert.ToInt64(txttoNo.Text);
        }

        /// <summary>
        /// Resets the selections and inputs after an export. IsRefreshList = true makes the next
        /// GetIDList query the service again instead of reusing dsSelectedId.
        /// </summary>
        public void RefreshScreen()
        {
            cboSeries.SelectedValue = -1;
            cboTransaction.SelectedValue = -1;
            cboBranch.SelectedValue = -1;
            txtfrmNo.Text = "";
            txttoNo.Text = "";
            cboCustomer.SelectedValue = 0;
            cboVendor.SelectedValue = 0;
            cboExciseType.SelectedValue = "";
            IsRefreshList = true;
        }

        #endregion 

        #region Check CrSlip Num existance while Import

        /// <summary>
        /// Checks a vendor credit slip against the vendor's credit notes. An empty slip number
        /// passes at once. Otherwise the vendor must have notes, one must match the number, and the
        /// first match must have CrAmt at least AdjAmt. For example, CrAmt 500 with AdjAmt 600
        /// shows "CrNoteAmtInSuff" and returns false.
        /// </summary>
        bool IsCreditSlipExist(Int64 VendorID, String CreditSlipNo, Decimal AdjAmt)
        {
            if (CreditSlipNo != "")
            {
                wsPurchaseInvoice ws = new wsPurchaseInvoice();
                DataSet dsV = ws.wsGetCrNote(VendorID, 0, 0, false);
                if (dsV.Tables[0].Rows.Count > 0)
                {
                    DataRow[] drV = dsV.Tables[0].Select("VendorCrNoteNo='" + CreditSlipNo + "'");
                    if (drV.Length > 0)
                    {
                        // Both branches return, so only the first matching credit note is ever
                        // checked.
                        foreach (DataRow Dr in drV)
                        {
                            if (SwilConvert.ToDecimal(Dr["CrAmt"]) >= AdjAmt)
                            {
                                return true;
                            }
                            else
                            {
                                GlobalError.Show("CrNoteAmtInSuff");
                                return false;
                            }
                        }
                    }
                    else
                    {
                        GlobalError.Show("CrSlipNumEx", CreditSlipNo, "");
                        return false;
                    }
                }
                else
                {
                    GlobalError.Show("CrSlipNtEx");
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region ImportDatafrmFile
        /// <summary>
        /// Runs an import for the current TranAlias and returns false when reading or validation
        /// fails. A product import with no vendor selected shows a message but still returns true.
        /// </summary>
        private bool ImportData()
        {
            if (TranAlias == "PROD")
            {
                if (SwilConvert.ToInt64(cboVendor.SelectedValue) > 0)
                {
                    if (ReadFromFile())
                    {
                        ProductMasImport();
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    GlobalError.Show("SelVend", "Export Import", MessageBoxButtons.OK);
                }
            }
            else if (TranAlias == "ROLE" || TranAlias == "BRANCH")
            {
                if (ReadFromFile())
                {
                    if (TranAlias == "ROLE")
                    {
                        RoleMasImport();
                    }
                    else
                    {
                        BranchImport();
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // ValidImport also reads the file, so document imports do not call ReadFromFile
                // again here.
                if (ValidImport() == true)
                {
                    // The series row sets intSerLocID and replaces TranAlias, so the import
                    // routine chosen below follows the selected series' alias.
                    intSerLocID = objWsGeneral.wsSeriesSelect(SwilConvert.ToInt64(cboSeries.SelectedValue));
                    TranAlias = SwilConvert.ToString(cboSeries.Columns["TranAlias"].Value);
                    if (TranAlias == "PORD")
                    {
                        PurchaseOrdImport();
                    }
                    else if (TranAlias == "PINV")
                    {
                        PurchaseInvoiceImport();
                    }
                    else if (TranAlias == "PPSL")
                    {
                        PurchaseChallanImport();
                    }
                    else if (TranAlias == "PGRN")
                    {
                        PurchaseReplacementImport();
                    }
                    else if (TranAlias == "PCRN")
                    {
                        PurchaseCreditNoteImport();
                    }
                    else if (TranAlias == "PDRN")
                    {
                        PurchaseDebitNoteImport();
                    }
                    else if (TranAlias == "PRTN")
                    {
                        PurchaseReturnImport();
                    }
                    else if (TranAlias == "SINV")
                    {
                        SalesInvoiceImport();
                    }
                    else if (TranAlias == "SPSL")
                    {
                        SalesChallanImport();
                    }
                    else if (TranAlias == "SGRN")
                    {
                        SalesReplacementImport();
                    }
                    else if (TranAlias == "SORD")
                    {
                        SalesOrdImport();
                    }
                    else if (TranAlias == "SCRN")
                    {
                        SalesCreditNoteImport();
                    }
                    else if (TranAlias == "SDRN")
                    {
                        SalesDebitNoteImport();
                    }
                    else if (TranAlias == "SRTN")
                    {
                        SalesReturnImport();
                    }
                    else
                    {
                        GlobalError.Show("ImpOptNtAvail");
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region "Clear Data"
        /// <summary>
        /// A lighter reset than RefreshScreen. Branch, party and excise selections stay as they
        /// are, and IsRefreshList is not touched.
        /// </summary>
        public void ClearData()
        {
            cboSeries.SelectedValue = -1;
            cboTransaction.SelectedValue = -1;
            txtfrmNo.Text = "";
            txttoNo.Text = "";
        }
        #endregion 

        #region AMC and Menu Locking
        /// <summary>
        /// Shows the due-date message, with lAMCFlag choosing the caption: true for a payment
        /// reminder, false for discontinued service. The date text is the first 16 characters of
        /// one entry from the due date's list of format strings.
        /// </summary>
        void ShowCsvMsg()
        {
            if (lAMCFlag == true)
                GlobalError.Show("ASCChrgDueOn", SwilConvert.ToString(SwilConvert.ToDateTime(General.gbldtAscDueDate).GetDateTimeFormats()[103]).Substring(0, 16), "Pay Your AMC Charges");
            else
                GlobalError.Show("ASCChrgDueOn", SwilConvert.ToString(SwilConvert.ToDateTime(General.gbldtAscDueDate).GetDateTimeFormats()[103]).Substring(0, 16), "Services Discountinued");
        }

        /// <summary>
        /// Decides whether the entries in ds may be used, given the due date. With no due date, or
        /// with the current period's from and to dates both before it, the answer is true.
        /// Otherwise the latest EntryDate is taken, and the answer is true only if the due date is
        /// no earlier than 90 days before that date. Latest entry D with due D+10 gives 100 days,
        /// which is allowed, and 10 days, which is within 30, so a reminder is shown. Due D-100
        /// gives -10 days and returns false.
        /// </summary>
        Boolean MenuLockAscDt(DataSet ds)
        {
            Boolean res;
            Boolean gblIsShow = false;
            res = true;
            if (SwilConvert.ToString(General.gbldtAscDueDate) != "")
            {
                if (General.gbldtCurrFRDate.Date < SwilConvert.ToDateTime(General.gbldtAscDueDate).Date
                    && General.gbldtCurrTODate.Date < SwilConvert.ToDateTime(General.gbldtAscDueDate).Date)
                {
                    res = true;
                }
                else
                {
                    DateTime mAscLockDt = SwilConvert.ToDateTime(ds.Tables[0].Compute("Max(EntryDate)", ""));
                    DateTime mAscDT = mAscLockDt.Date;
                    DateTime mAscChkDt = mAscDT.AddDays(-90);

                    TimeSpan ts = SwilConvert.ToDateTime(General.gbldtAscDueDate).Subtract(mAscChkDt);
                    res = ts.Days >= 0;
                    TimeSpan ts1 = SwilConvert.ToDateTime(General.gbldtAscDueDate).Subtract(mAscDT);
                    // A reminder is shown only when the due date is at most 30 days after the
                    // latest entry, including dates already past, and the entries are still
                    // allowed.
                    if (ts1.Days <= 30)
                    {
                        if (res == true)
                        {
                            gblIsShow = true;
                        }
                    }
                }
                if (gblIsShow == true)
                {
                    lAMCFlag = true;
                    ShowCsvMsg();
                }
            }
            return res;
        }

        /// <summary>
        /// Wraps MenuLockAscDt. When access is refused it shows the discontinued message, using
        /// lAMCFlag = false, and returns false.
        /// </summary>
        Boolean MenuLockAscDtWin(DataSet ds)
        {
            if (MenuLockAscDt(ds) == false)
            {
                lAMCFlag = false;
                ShowCsvMsg();
                return false;
            }
            return true;
        }
        #endregion AMC and Menu Locking

        #region CheckSameTransaction
        /// <summary>
        /// Sets IsSameTransaction to whether the series in the first exported row has the current
        /// TranAlias. dsExport must have at least one row in its first table.
        /// </summary>
        void IsSameTran()
        {
            if (UIGeneral.GetTranAliasBySeries(SwilConvert.ToInt64(dsExport.Tables[0].Rows[0]["SeriesID"])) == TranAlias)
            {
                IsSameTransaction = true;
            }
            else
            {
                IsSameTransaction = false;
            }
        }
        #endregion

        #region Branch
        /// <summary>
        /// Fills the branch combo from the branch service. It shows names, stores PKID as the
        /// value, hides every column except "Branch", and starts with no selection.
        /// </summary>
        void SetBranchCombo()
        {
            objWsBranch.wsGetData();
            DataSet ds = objWsBranch.dsBranchList;
            
            cboBranch.DataSource = ds.Tables[0];
            cboBranch.DisplayMember = "Branch";
            cboBranch.ValueMember = "PKID";
            cboBranch.SelectedIndex = -1;

            for (int i = 0; i < cboBranch.Splits[0].DisplayColumns.Count; i++)
            {
                if (cboBranch.Splits[0].DisplayColumns[i].DataColumn.DataField == "Branch")
                {
                    cboBranch.Splits[0].DisplayColumns[i].Visible = true;
                    cboBranch.Splits[0].DisplayColumns[i].AllowSizing = true;
                    cboBranch.Splits[0].DisplayColumns[i].AutoSize();
                }
                else
                {
                    cboBranch.Splits[0].DisplayColumns[i].Visible = false;
                }
            }
            cboBranch.ColumnHeaders = true;
            cboBranch.SelectedIndex = -1;
            cboBranch.ExtendRightColumn = true;
        }

        #endregion

        #region Valid Import
        /// <summary>
        /// Checks an import in a fixed order, showing a message and returning false at the first
        /// failure. The Samarth format is allowed only for purchase invoices, and a series, a date,
        /// and the visible vendor or customer are required. ReadFromFile must come before the later
        /// checks because they read the dsExport it fills.
        /// </summary>
        bool ValidImport()
        {
            if (optFileFormatSamarth.Checked == true && TranAlias != "PINV")
            {
                GlobalError.Show("ImpNtPoss");
                return false;
            }
            if (SwilConvert.ToString(cboSeries.SelectedValue) == "")
            {
                GlobalError.Show("Series");
                return false;
            }
            if (dtpDate.ValueIsDbNull == true)
            {
                GlobalError.Show("DtLock");
                return false;
            }
            if (cboVendor.Visible == true && SwilConvert.ToString(cboVendor.SelectedValue) == "")
            {
                GlobalError.Show("Vend");
                return false;
            }
            if (cboCustomer.Visible == true && SwilConvert.ToString(cboCustomer.SelectedValue) == "")
            {
                GlobalError.Show("Cust");
                return false;
            }
            if (ReadFromFile() == false)
            {
                GlobalError.Show("ImpNtPoss", this.Text, MessageBoxButtons.OK);
                return false;
            }
            // lAMCFlag is cleared after a refused check, so the flag does not stay set for later
            // messages.
            if (MenuLockAscDtWin(dsExport) == false)
            {
                lAMCFlag = false;
                return false;
            }
            // A file tied to a branch, meaning FKBranchID is greater than 0, can only be imported
            // into that same branch.
            if (SwilConvert.ToInt64(dsExport.Tables[0].Rows[0]["FKBranchID"]) > 0)
            {
                if (SwilConvert.ToInt64(dsExport.Tables[0].Rows[0]["FKBranchID"]) != SwilConvert.ToInt64(General.gblstrBranchNo))
                {
                    GlobalError.Show("InValBranch");
                    return false;
                }
            }
            // Party checks apply only to the CSV formats. The file's PartyStation, if set, must
            // equal this branch's alias, and the Detail GroupAlias, if set, must equal the alias
            // in brackets in the party combo.
            if (optFileFormatXML.Checked != true && optFileFormatSamarth.Checked != true)
            {
                if (SwilConvert.ToString(dsExport.Tables[0].Rows[0]["PartyStation"]).Trim() != "")
                {
                    if (SwilConvert.ToString(dsExport.Tables[0].Rows[0]["PartyStation"]).Trim() != General.gblstrBranchAlias.Trim())
                    {
                        GlobalError.Show("InValParty");
                        return false;
                    }
                }
                String strAlias = "";
                if (cboVendor.Visible == true && cboVendor.Text.Contains("("))
                {
                    // Takes the text between the last "(" and the final character, assuming the
                    // text ends in ")". For "Shop (S12)" the "(" is at index 5 and the length is
                    // 10, so Substring(6, 3) gives "S12".
                    strAlias = cboVendor.Text.Substring(cboVendor.Text.LastIndexOf("(") + 1, cboVendor.Text.Length - cboVendor.Text.LastIndexOf("(") - 2);
                }
                else if ( cboCustomer.Visible == true && cboCustomer.Text.Contains("("))
                {
                    strAlias = cboCustomer.Text.Substring(cboCustomer.Text.LastIndexOf("(") + 1, cboCustomer.Text.Length - cboCustomer.Text.LastIndexOf("(") - 2);
                }

                if (SwilConvert.ToString(dsExport.Tables["Detail"].Rows[0]["GroupAlias"]).Trim() != "")
                {
                    if (SwilConvert.ToString(dsExport.Tables["Detail"].Rows[0]["GroupAlias"]).Trim() != strAlias.Trim())
                    {
                        GlobalError.Show("InValParty");
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region ValidTransaction in Export
        /// <summary>
        /// Compares the current TranAlias with the alias stored in the loaded file. Aliases are
        /// compatible within a group: orders, invoices and challans; the two replacements; PCRN
        /// with SDRN; and PDRN, PRTN, SCRN, SRTN. For example, current PINV with file SORD passes,
        /// and current PCRN with file SCRN fails. Any other current alias always passes.
        /// </summary>
        bool GetValidTransaction()
        {
            bool res = false;
            String TransAlias = SwilConvert.ToString(dsExport.ExtendedProperties["TranAlias"]);

            switch (TranAlias)
            {
                case "PORD":
                case "PINV":
                case "PPSL":
                case "SINV":
                case "SPSL":
                case "SORD":
                    if (TransAlias == "PORD" || TransAlias == "PINV" || TransAlias == "PPSL" || TransAlias == "SINV" || TransAlias == "SPSL" || TransAlias == "SORD")
                    {
                        res = true;
                    }
                    break;
                case "PGRN":
                case "SGRN":
                    if (TransAlias == "PGRN" || TransAlias == "SGRN")
                    {
                        res = true;
                    }
                    break;
                case "PCRN":
                case "SDRN":
                    if (TransAlias == "PCRN" || TransAlias == "SDRN")
                    {
                        res = true;
                    }
                    break;
                case "PDRN":
                case "PRTN":
                case "SCRN":
                case "SRTN":
                    if (TransAlias == "PDRN" || TransAlias == "PRTN" || TransAlias == "SCRN" || TransAlias == "SRTN")
                    {
                        res = true;
                    }
                    break;
                default:
                    res = true;
                    break;
            }
            return res;
        }
        #endregion 

        #region  Get ID List
        /// <summary>
        /// Builds one dataset with the full data for every transaction in the chosen ID list. With
        /// IsRefreshList set, the IDs come from the service using the given filters. Otherwise the
        /// cached dsSelectedId is used, and only rows with CheckIt true are fetched. An empty ID
        /// table shows a message and returns an empty dataset.
        /// </summary>
        public DataSet GetIDList(string TranAlias, object FromDate, object ToDate, Int64 PartyID, Int64 frmNo, Int64 toNo, Int64 SeriesID)
        {
            Int64 tmpID;
            DataSet dsData = new DataSet();
            DataSet dsIDs = new DataSet();
            String TableName = "";
            String ColName = "";

            if (IsRefreshList == true)
            {
                dsIDs = objWsGeneral.wsGetIDList(TranAlias, FromDate, ToDate, PartyID, frmNo, toNo, SeriesID);
            }
            else
            {
                dsIDs = dsSelectedId;
            }
            
            if (dsIDs.Tables.Count > 0)
            {
                if (dsIDs.Tables[0].Rows.Count == 0)
                {
                    GlobalError.Show("NoExpForParam", this.Text, MessageBoxButtons.OK);
                    cboSeries.Focus();
                    return dsData;
                }
                if (TranAlias != "CONV")
                {
                    // Outside CONV the result starts from the service's transaction template.
                    // Clear removes its rows but keeps the tables and columns, so each merged
                    // document fills an empty structure. Taxes, active customers and active
                    // vendors are also requested before the loop.
                    dsData = objWsGeneral.wsGetTrnDtl();
                    dsData.Clear();
                    objWsGeneral.wsGetTableNColByTranAlias(TranAlias, ref TableName, ref ColName);
                    objwsTax.wsGetAllTaxForList();

                    wsCustomerService objCustomer = new wsCustomerService();
                    objCustomer.wsActiveCustomerGetAll();
                    wsVendorServices objVendor = new wsVendorServices();
                    objVendor.wsActiveVendorGetAll();
                }
                foreach (DataRow Dr in dsIDs.Tables[0].Rows)
                {
                    if (IsRefreshList == true || (Dr.Table.Columns.Contains("CheckIt") == true && SwilConvert.ToBoolean(Dr["CheckIt"]) == true))
                    {
                        tmpID = SwilConvert.ToInt64(Dr["ID"]);
                        Int64 tmpSeriesID = SwilConvert.ToInt64(Dr["FKSeriesID"]);
                        DataSet dsTmpData = new DataSet();
                        // Each document is fetched by its own series and ID. Outside CONV,
                        // UIGeneral.AddData shapes it using the table and column names,
                        // VendorPostingID and BranchNo before it is merged.
                        dsTmpData = objWsGeneral.wsGetTrnData(TranAlias, tmpSeriesID, tmpID);
                        if (TranAlias != "CONV")
                        {
                            dsData.Merge(UIGeneral.AddData(TranAlias, dsTmpData, TableName, ColName, VendorPostingID, BranchNo, dsData));
                        }
                        else
                        {
                            dsData.Merge(dsTmpData);
                        }

                    }
                }
            }
            else
            {
                GlobalError.Show("ExpImpNtAvail", "Export/Import", MessageBoxButtons.OK);
            }
            return dsData;
        }
        #endregion 

        #region Get TAG
         /// <summary>
         /// Sets the tag field from a transaction display name. Some Sales and Distribution names
         /// share a value, such as the invoice, order and return pairs. Any name not listed gives
         /// 0.
         /// </summary>
         private void GetTag(string Transaction)
        {
            switch (Transaction)
            {
                case "Purchase Order":
                    tag = 302;
                    break;

                case "Purchase Invoice":
                    tag = 304;
                    break;

                case "Purchase Challan":
                    tag = 311;
                    break;

                case "Purchase Replacement":
                    tag = 308;
                    break;

                case "Purchase Credit Note":
                    tag = 314;
                    break;

                case "Purchase Debit Note":
                    tag = 309;
                    break;

                case "Purchase Return":
                    tag = 306;
                    break;

                case "Sales Invoice":
                case "Distribution Invoice":
                    tag = 383;
                    break;

                case "Distribution Challan":
                    tag = 385;
                    break;

                case "Distribution Replacement":
                    tag = 387;
                    break;

                case "Distribution Order":
                case "Sales Order":
                    tag = 382;
                    break;

                case "Sales Return":
                case "Distribution Return":
                    tag = 386;
                    break;

                case "Distribution Debit Note":
                    tag = 389;
                    break;

                case "Distribution Credit Note":
                    tag = 388;
                    break;
                default:
                    tag = 0;
                    break;
            }
        }
        #endregion 
    }
}
