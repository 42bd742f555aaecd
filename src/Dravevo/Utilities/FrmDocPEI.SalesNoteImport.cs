/*
 * Imports exported sales documents, such as credit notes and returns, as new transactions in the
 * selected series for the selected customer. ReadFromFile loads the export into dsExport, either
 * from XML or from one of three CSV-style formats parsed by the service, and lets the user tick
 * the header rows to import. TagIDs then runs alias-based mapping and a confirmation dialog, whose
 * result is kept in dsImportIDs. SalesImport walks the ticked headers and builds one header, its
 * detail lines, unique IDs and billing heads in the service's dataset for each, then saves it.
 * Shared form state (dsExport, Remark, IsSameTransaction, intSerLocID) ties these steps together,
 * so a file must be read and mapped before SalesImport runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using GeneralClass;
using ZenroLor;
using VelveMex.DataSets;
using Dravevo.VATForms;
using C1.Win.C1Sizer;
using C1.Win.C1List;
using Dravevo.CommonUI;
using wsTrekkerWinServices;

namespace Dravevo.Utilities
{
    public partial class FrmDocPEI : ZenroLor.BrironexUserControl
    {
        /// <summary>
        /// Each ticked header row in dsExport table 0 becomes a separate saved document. The
        /// matching lines come from dsExport table 1, are remapped to local product IDs and are
        /// saved through objWsDistCrNote. An exception on any row stops the remaining rows and is
        /// reported once through ErrorHandling.
        /// </summary>
        private void SalesImport(wsTrekkerWinServices.wsSalesCrNote objWsDistCrNote)
        {
            try
            {
                // The rows below are added to the dataset exposed by the service object;
                // wsSaveData takes no dataset argument and saves what has been placed there.
                dsPurchase dsInvoice = objWsDistCrNote.dsInvoice;

                // The customer's posting account is read once and later written into FKAccountID
                // and FKPostAccID of every header row.
                CustomerPostingID = SwilConvert.ToInt64(cboCustomer.Columns["FKPostingID"].Value);

                VelveMex.DataSets.dsInvoiceList dsAllSource = new VelveMex.DataSets.dsInvoiceList();

                IsSameTran();

                dsInvoiceList dsGetReturn = new dsInvoiceList();

                // For transactions other than returns, the customer's existing returns are loaded
                // once so detail lines can be linked to a challan below. For return transactions
                // dsGetReturn stays empty and is never queried.
                if (!Transaction.ToUpper().Contains("RETURN"))
                {
                    objWsDistCrNote.wsGetReturn(dsGetReturn, SwilConvert.ToInt64(cboCustomer.SelectedValue), false);
                }

                foreach (DataRow dr1 in dsExport.Tables[0].Rows)
                {
                    // Cleared at the start of every iteration, including unticked rows, so each
                    // saved document holds only its own header and lines.
                    dsInvoice.Clear();

                    if (SwilConvert.ToBoolean(dr1["CheckIt"]))
                    {
                        // Remark collects the names of products and billing heads that could not
                        // be mapped for this document; resetting it here keeps remarks from
                        // carrying over to the next document.
                        Remark = "";
                        DataRow dr = dsInvoice.Tables[0].NewRow();
                        // A key of 0 marks the header as a new document.
                        dr["PKInvID"] = 0;
                        dr["FKSeriesID"] = cboSeries.SelectedValue;

                        objWsDistCrNote.wsGetSetSeriesInfo(SwilConvert.ToInt64(cboSeries.SelectedValue));

                        // With IsSameTransaction the source entry number and date are kept.
                        // Otherwise the entry number is 0 and the date is the picked day plus the
                        // clock time at import, so a document imported at 14:05 gets the picked
                        // day at 14:05.
                        if (IsSameTransaction)
                        {
                            dr["EntryNo"] = dr1["EntryNo"];
                            dr["EntryDate"] = dr1["EntryDate"];
                        }
                        else
                        {
                            dr["EntryNo"] = 0;
                            dr["EntryDate"] = SwilConvert.ToDateTime(dtpDate.Value) + System.DateTime.Now.TimeOfDay;
                        }
                        dr["FKPartyID"] = cboCustomer.SelectedValue;
                        dr["Party"] = cboCustomer.Text;

                        // Optional columns are guarded with Contains so the same code runs when
                        // the dataset schema lacks them.
                        if (dr.Table.Columns.Contains("CustomerType"))
                        {
                            // The header is marked "W" when the customer is the global walk-in
                            // customer and "R" for any other customer.
                            dr["CustomerType"] = (SwilConvert.ToInt64(cboCustomer.SelectedValue) == SystemClass.General.gblstrWalkInCustomer ? "W" : "R");
                        }
                        dr["NetAmt"] = 0;
                        
                        if (dr.Table.Columns.Contains("OtherAdjAmt"))
                        {
                            dr["OtherAdjAmt"] = 0;
                        }
                        dr["DraftMode"] = false;
                        if (dr.Table.Columns.Contains("CrNoteNo"))
                        {
                            // The credit note number takes the source entry number whether or not
                            // IsSameTransaction is set.
                            dr["CrNoteNo"] = dr1["EntryNo"];
                        }
                        dr["FKUserID"] = SystemClass.General.gblstrUserID;
                        dr["PRINT_COUNT"] = 0;
                        
                        #region

                        dr["RoundOfDiff"] = dr1["RoundOfDiff"];
                        dr["CashAmt"] = dr1["CashAmt"];
                        dr["Credit"] = dr1["IsCreditInv"];
                        dr["CreditAmt"] = dr1["CreditAmt"];
                        dr["CreditDate"] = dr1["CreditDate"];
                        // Cheque and credit-card fields are copied only for non-return
                        // transactions; for returns these columns keep the new row's defaults.
                        if (!Transaction.ToUpper().Contains("RETURN"))
                        {
                            dr["Cheque"] = dr1["IsCheque"];
                            dr["ChequeNo"] = dr1["ChequeNo"];
                            dr["ChequeAmt"] = dr1["ChequeAmt"];
                            dr["ChequeDate"] = dr1["ChequeDate"];
                            dr["FKBankChequeId"] = dr1["BankChequeId"];
                            dr["CreditCard"] = dr1["IsCreditCard"];
                            dr["CreditCardAmt"] = dr1["CreditCardAmt"];
                            dr["CreditCardNo"] = dr1["CreditCardNo"];
                            dr["CreditCardDate"] = dr1["CreditCardDate"];
                            dr["FKBankCreditCardID"] = dr1["BankCreditCardID"];
                        }

                        dr["CashDisc"] = SwilConvert.ToDecimal(dr1["CashDiscAmt"]);

                        dr["TradeDisc"] = dr1["TradeDiscAmt"];
                        dr["SchemeDisc"] = dr1["SchemeDiscAmt"];
                        dr["LotDisc"] = dr1["LotDiscAmt"];
                        dr["AdjAmt"] = dr1["AdjAmt"];

                        if (dr1.Table.Columns.Contains("CashDisc"))
                        {
                            // When the source has a CashDisc column, the source CashDisc value
                            // replaces the CashDiscAmt value set above.
                            dr["CashDisc"] = SwilConvert.ToDecimal(dr1["CashDisc"]);
                        }

                     
                        #endregion

                        // The source document number and date are recorded as GRNo and GRDate,
                        // which link the new document back to the exported one.
                        dr["GRNo"] = dr1["DocumentNo"];
                        dr["GRDate"] = dr1["EntryDate"];

                        // PostInAc is taken from the selected series' row in the combo, not from
                        // the file.
                        dr["PostInAc"] = SwilConvert.ToBoolean(cboSeries.Columns["PostInAc"].Value);
                        if (dr.Table.Columns.Contains("FKAccountID"))
                        {
                            dr["FKAccountID"] = CustomerPostingID;
                        }
                        if (dr.Table.Columns.Contains("FKPostAccID"))
                        {
                            dr["FKPostAccID"] = CustomerPostingID;
                        }
                        dr["FKLocationID"] = intSerLocID;
                        dsInvoice.Tables[0].Rows.Add(dr);

                        // All source invoices are loaded into dsAllSource so that each line can be
                        // linked to its original invoice line below.
                        objWsDistCrNote.wsGetInvoice(dsAllSource, null, 0L, "");

                        // The document's lines are selected by the header's ID and series ID, with
                        // a null FKSeriesID matched as 0.
                        DataRow[] drExportDetail = dsExport.Tables[1].Select("ID = " + SwilConvert.ToInt64(dr1["ID"]) + "And Isnull(FKSeriesID,0) = " + SwilConvert.ToInt64(dr1["SeriesID"]));

                        foreach (DataRow drDetail in drExportDetail)
                        {
                            // SetID replaces the exported product ID with a local one, with the
                            // alias passed along, and writes it back into the export detail row.
                            drDetail["FKProdID"] = SetID("Product", SwilConvert.ToInt64(drDetail["FKProdID"]), SwilConvert.ToString(drDetail["Alias"]));

                            // An unmapped product (ID 0) is skipped and only noted. With two
                            // unmapped products A and B, Remark ends as "Product Not
                            // Imported:A\r\nB\r\n".
                            if (SwilConvert.ToInt64(drDetail["FKProdID"]) == 0)
                            {
                                if (Remark.Length == 0)
                                {
                                    Remark = "Product Not Imported:";
                                }
                                Remark += SwilConvert.ToString(drDetail["NameToDisplay"]) + "\r\n";
                                continue;
                            }
                            // ID and FKSeriesID of 0 mark a new detail line; SrNo is kept from the
                            // file and is the key that unique IDs and the duplicate check use to
                            // find this line.
                            DataRow drNew = dsInvoice.Tables[1].NewRow();
                            drNew["ID"] = 0;
                            drNew["FKSeriesID"] = 0;
                            drNew["SrNo"] = drDetail["SrNo"];
                            // The original invoice line is found by invoice serial number,
                            // reference invoice number matched against Sr, and local product ID.
                            // The first match supplies invoice, series, serial and lot; with no
                            // match all four are 0.
                            DataRow[] drSource = dsAllSource.Tables[0].Select("SrNo=" + SwilConvert.ToInt64(drDetail["InvSrNo"]) + "And Sr ='" + drDetail["RefInvoiceNo"] + "' And " +
                                " FKProdID=" + SwilConvert.ToInt64(drDetail["FKProdID"]));

                            if (drSource.Length > 0)
                            {
                                drNew["FKInvoiceID"] = drSource[0]["ID"];
                                drNew["FKInvoiceSrID"] = drSource[0]["FKSeriesID"];
                                drNew["InvoiceSrNo"] = drSource[0]["SrNo"];
                                drNew["FKLotID"] = drSource[0]["FKLotID"];
                            }
                            else
                            {
                                drNew["FKInvoiceID"] = 0;
                                drNew["FKInvoiceSrID"] = 0;
                                drNew["InvoiceSrNo"] = 0;
                                drNew["FKLotID"] = 0;
                            }

                            if (!Transaction.ToUpper().Contains("RETURN"))
                            {
                                // For non-returns, the line is linked to an earlier return
                                // (challan) whose non-empty GRNO equals RefReturnNo, with the same
                                // SrNo and product; with no match the challan fields are 0.
                                DataRow[] drgetSource = dsGetReturn.Tables[0].Select("SrNo=" + SwilConvert.ToInt64(drDetail["SrNo"]) + "And Isnull(GRNO,'') <> '' And GRNO ='" +
                                drDetail["RefReturnNo"] + "' And  FKProdID=" + SwilConvert.ToInt64(drDetail["FKProdID"]));

                                if (drgetSource.Length > 0)
                                {
                                    drNew["FKChallanID"] = drgetSource[0]["ID"];
                                    drNew["FKChallanSrID"] = drgetSource[0]["FKSeriesID"];
                                    drNew["ChallanSrNo"] = drgetSource[0]["SrNo"];
                                }
                                else
                                {
                                    drNew["FKChallanID"] = 0;
                                    drNew["FKChallanSrID"] = 0;
                                    drNew["ChallanSrNo"] = 0;
                                }
                            }

                            drNew["FKProdID"] = drDetail["FKProdID"];

                            // SetProductDetails runs before the source values are copied, so the
                            // assignments that follow overwrite any of the same columns it filled.
                            // IsMfgDateApplied and IsExpiryApplied, read below, are not set
                            // elsewhere in this method.
                            SetProductDetails(SwilConvert.ToInt64(drDetail["FKProdID"]), drNew, true);

                            drNew["Batch"] = drDetail["Batch"];
                            drNew["Color"] = drDetail["Color"];
                            drNew["MRP"] = drDetail["MRP"];
                            drNew["ExpiryDate"] = drDetail["ExpiryDate"];
                            drNew["Barcode"] = drDetail["Barcode"];
                            // The manufacturing date is kept only for products that apply it;
                            // other products get DBNull whatever the file holds.
                            if (SwilConvert.ToBoolean(drNew["IsMfgDateApplied"]))
                            {
                                drNew["MfgDate"] = drDetail["MfgDate"];
                            }
                            else
                            {
                                drNew["MfgDate"] = DBNull.Value;
                            }
                            drNew["Rate"] = drDetail["Rate"];
                            drNew["RateUnit"] = drDetail["RateUnit"];
                            SetExcise(drDetail, drNew);
                            drNew["ChargedRate"] = drDetail["ChargedRate"];
                            drNew["Qty"] = drDetail["Qty"];
                            drNew["QtyUnit"] = drDetail["QtyUnit"];
                            drNew["FreeQty"] = drDetail["FreeQty"];
                            drNew["FreeQtyUnit"] = drDetail["FreeQtyUnit"];
                            drNew["TradeDisc"] = drDetail["TradeDisc"];
                            drNew["SchemeDisc"] = drDetail["SchemeDisc"];
                            drNew["SchemeDiscType"] = drDetail["SchemeDiscType"];
                            drNew["LotDisc"] = drDetail["LotDisc"];
                            drNew["CauseOfVirtual"] = drDetail["CauseOfVirtual"];
                            drNew["Remarks"] = drDetail["Remarks"];
                            drNew["ModeForm"] = 0;

                            if (drNew.Table.Columns.Contains("BatchToPrint"))
                            {
                                drNew["BatchToPrint"] = drDetail["BatchToPrint"];
                            }
                            if (drNew.Table.Columns.Contains("ColorToPrint"))
                            {
                                drNew["ColorToPrint"] = drDetail["ColorToPrint"];
                            }
                            if (drNew.Table.Columns.Contains("MRPToPrint"))
                            {
                                drNew["MRPToPrint"] = drDetail["MRPToPrint"];
                            }

                            // A non-zero return type from the file is kept. Otherwise the line
                            // becomes expiry when the product applies expiry, an expiry date is
                            // present and the document date is on or after it. Any other line
                            // becomes saleable; an expiry one day before the document date
                            // therefore yields the expiry type.
                            if (SwilConvert.ToInt64(drDetail["ReturnTypeID"]) != 0)
                            {
                                drNew["ReturnTypeID"] = drDetail["ReturnTypeID"];
                            }
                            else
                            {
                                if (drNew.Table.Columns.Contains("IsExpiryApplied") && SwilConvert.ToBoolean(drNew["IsExpiryApplied"]) &&
                                    drDetail["ExpiryDate"].ToString() != "" && SwilConvert.ToDateTime(dtpDate.Value) >= SwilConvert.ToDateTime(drDetail["ExpiryDate"]))
                                {
                                    drNew["ReturnTypeID"] = SystemClass.General.gblstrExpiryID;
                                }
                                else
                                {
                                    drNew["ReturnTypeID"] = SystemClass.General.gblstrSaleableID;
                                }
                            }
                            // Expiry and damaged lines go to a non-saleable location: the header's
                            // FKNonSaleableID when above 0, else the global non-saleable location.
                            // All other lines take the header location, which is intSerLocID.
                            if (SwilConvert.ToInt64(drNew["ReturnTypeID"]) == SystemClass.General.gblstrExpiryID || SwilConvert.ToInt64(drNew["ReturnTypeID"]) == SystemClass.General.gblstrDamagedID)
                            {
                                drNew["FKLocationID"] = (SwilConvert.ToInt64(dr["FKNonSaleableID"]) > 0 ? SwilConvert.ToInt64(dr["FKNonSaleableID"]) : SystemClass.General.gblstrNonSalableStockLoc);
                            }
                            else
                            {
                                drNew["FKLocationID"] = dr["FKLocationID"];
                            }
                            // The line is added before its unique IDs so that ChkDuplicateUniqueID
                            // can later find it by SrNo.
                            dsInvoice.Tables["Detail"].Rows.Add(drNew);

                            ImportUniqueID(dsInvoice, dsExport, drNew, dr1, drDetail);
                        }
                        #region Bill Headings Detail
                        // Billing heads for this document are added, and unmapped head names are
                        // appended to Remark.
                        SetBillingHeadDetail(dsExport, dsInvoice, SwilConvert.ToInt64(dr1["ID"]), SwilConvert.ToInt64(dr1["SeriesID"]));
                        #endregion

                        // The document is saved only when none of its unique IDs already exist and
                        // it has at least one line or a Price Difference row. Otherwise it is
                        // dropped without a success message.
                        if (ChkDuplicateUniqueID(dsInvoice))
                        {
                            if (dsInvoice.Tables[1].Rows.Count > 0 || dsInvoice.Tables.Contains("Price Difference") && dsInvoice.Tables["Price Difference"].Rows.Count > 0)
                            {
                                // Expressions are evaluated on dsInvoice with mode 'S' before
                                // totals are set and the document is saved.
                                objWsGeneral.wsCalculateExpression(dsInvoice, 'S');

                                objWsDistCrNote.wsSetTotalForGrid();

                                // wsSaveData returns the new document ID; only a positive ID
                                // counts as success.
                                Int64 MaxID2 = objWsDistCrNote.wsSaveData(true);

                                if (MaxID2 > 0)
                                {
                                    // Any collected remark is stored against the series and the
                                    // new document ID, under the tag that GetTag derives from
                                    // Transaction.
                                    if (Remark != "")
                                    {
                                        wsTrekkerWinServices.wsRemarks objWsRemark = new wsTrekkerWinServices.wsRemarks();
                                        GetTag(Transaction);

                                        objWsRemark.wsInserRemark(SwilConvert.ToInt64(cboSeries.SelectedValue), MaxID2, tag, Remark);
                                    }
                                    SystemClass.GlobalError.Show("ImportSuc", Transaction, "");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the whole import loop, so headers after the failing one are
                // not imported.
                SystemClass.GlobalError.ErrorHandling("FiltNtProp", ex, true, ex.Message, "frmDocPEI_DistribCrNoteImport");
            }
        }
        /// <summary>
        /// Copies the unique IDs of one exported line into dsImport's ProdUniqueMas. With
        /// IsSameTransaction they are matched on the In* columns, otherwise on the Out* columns,
        /// using header ID, line SrNo and line series. Each new row gets InTrnID 0 and ModeForm 0,
        /// which is exactly what ChkDuplicateUniqueID selects, so every imported unique ID is
        /// checked before saving.
        /// </summary>
        private void ImportUniqueID(DataSet dsImport, DataSet dsExport, DataRow drImpDtl, DataRow drExpTrn, DataRow drExpDtl)
        {
            DataRow[] drArr = new DataRow[0];

            if (IsSameTransaction)
            {
                drArr = dsExport.Tables["ProdUnique_Mas"].Select("InTrnID = " + SwilConvert.ToInt64(drExpTrn["ID"]) + " And InTrnSrNo = " +
                                            SwilConvert.ToInt64(drExpDtl["SrNo"]) + " And InTrnFKSeriesID = " + SwilConvert.ToInt64(drExpDtl["FKSeriesID"]));
            }
            else
            {
                drArr = dsExport.Tables["ProdUnique_Mas"].Select("OutTrnID = " + SwilConvert.ToInt64(drExpTrn["ID"]) + " And OutTrnSrNo = " +
                                            SwilConvert.ToInt64(drExpDtl["SrNo"]) + " And OutTrnFKSeriesID = " + SwilConvert.ToInt64(drExpDtl["FKSeriesID"]));
            }
            foreach (DataRow drPU in drArr)
            {
                DataRow dr = dsImport.Tables["ProdUniqueMas"].NewRow();
                dr["PKProdUniqueID"] = 0;
                // The product is remapped by ID alone, with an empty alias.
                dr["FKProdID"] = SetID("Product", SwilConvert.ToInt64(drPU["FKProdID"]), "");
                dr["UniqueID"] = drPU["UniqueID"];
                dr["FKLotID"] = drPU["FKLotID"];
                // InTrnSrNo ties the unique ID to the new line's SrNo; the transaction IDs stay 0
                // for a new document.
                dr["InTrnSrNo"] = drImpDtl["SrNo"];
                dr["InTrnID"] = 0;
                dr["OutTrnSrNo"] = 0;
                dr["OutTrnID"] = 0;
                // With IsSameTransaction the unique ID follows the line's location, which may be
                // non-saleable; otherwise it gets the series location.
                if (IsSameTransaction)
                {
                    dr["FKLocationID"] = drImpDtl["FKLocationID"];
                }
                else
                {
                    dr["FKLocationID"] = intSerLocID;
                }
                // Sold is set as the string "True".
                dr["Sold"] = "True";
                dr["ModeForm"] = 0;
                dsImport.Tables["ProdUniqueMas"].Rows.Add(dr);
            }
        }
        /// <summary>
        /// The export dataset is renamed and mapped; the result is false when the mapping dialog is
        /// cancelled.
        /// </summary>
        private bool ImportMasterData()
        {
            dsExport.DataSetName = "NewDataSet";

            return TagIDs();
        }
        /// <summary>
        /// Returns true only when a file was chosen and read and has header rows. Master
        /// transactions return true straight away; other transactions need at least one row ticked
        /// and the mapping confirmed. Both branches show the same open-file dialog; the web option
        /// only presets its folder from the branch EDI location.
        /// </summary>
        private bool ReadFromFile()
        {
            bool Flag = true;
            dsExport = new DataSet();
            string FileName = "";

            if (!chkOnWeb.Checked)
            {
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                FileName = openFileDialog1.FileName.ToString();
            }
            else
            {
                DataSet dsBranch = objWsBranch.wsGetEdiLoc(SwilConvert.ToInt64(SystemClass.General.gblstrAccBranchNo));
                if (dsBranch.Tables.Count > 0 && dsBranch.Tables[0].Rows.Count > 0)
                {
                    openFileDialog1.InitialDirectory = dsBranch.Tables[0].Rows[0]["EDILoc1"].ToString();
                }
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                FileName = openFileDialog1.FileName.ToString();
            }

            if (FileName != "")
            {
                // For XML the file is read directly and must pass GetValidTransaction. A read
                // error returns false with no message.
                if (SaveAsXML)
                {
                    try
                    {
                        dsExport.ReadXml(FileName);

                        if (!GetValidTransaction())
                        {
                            SystemClass.GlobalError.Show("ImpNtPoss");
                            return false;
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    // For other formats an empty transaction structure comes from the service and
                    // is filled by the chosen parser; a null result means failure. If none of the
                    // three options is checked, the empty structure is kept.
                    dsExport = objWsGeneral.wsGetTrnDtl();

                    if (optFileFormatCSVDocS1.Checked)
                    {
                        if (objWsGeneral.wsCreateDataSetFromCSV(FileName, dsExport) == null)
                        {
                            return false;
                        }
                    }
                    else if (optFileFormatCSVDocA1.Checked)
                    {
                        if (objWsGeneral.wsCreateDataSetFromCSVA1(FileName, dsExport) == null)
                        {
                            return false;
                        }
                    }
                    else if (optFileFormatSamarth.Checked)
                    {
                        if (objWsGeneral.wsCreateDataSetFromSamarth(FileName, dsExport) == null)
                        {
                            return false;
                        }
                    }
                }
                if (dsExport.Tables.Count > 0 && dsExport.Tables[0].Rows.Count > 0)
                {
                    if (Transaction != "Product Master" && Transaction != "Role Master" && Transaction != "Branch Master")
                    {
                        // CheckIt defaults to ticked and is moved to the first column. Unticked
                        // rows stay in dsExport and are skipped by SalesImport.
                        dsExport.Tables[0].Columns.Add("CheckIt", typeof(bool));
                        dsExport.Tables[0].Columns["CheckIt"].DefaultValue = 1;
                        dsExport.Tables[0].Columns[dsExport.Tables[0].Columns.Count - 1].SetOrdinal(0);

                        // Each entry gives a column name, a caption and a width.
                        string[,] show =
							{
								{ "DocumentNo", "EntryNo","75" },
								{ "EntryDate", "EntryDate","75" }
							};
                        // The selection form's shared static list is emptied before reuse.
                        if (frmMultiSelectionBase.dsList != null && frmMultiSelectionBase.dsList.Tables.Count > 0 && frmMultiSelectionBase.dsList.Tables.Count > 0)
                        {
                            frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                        }
                        frmMultiSelectionBase objSel = new frmMultiSelectionBase(dsExport, show, "Import Transactions Detail"
                                , 270, 300, new Point(115, 130));
                        objSel.ShowDialog();

                        // At least one row must remain ticked after the dialog. When accepted,
                        // dsExport refers to the shared list itself rather than the copy before
                        // mapping runs.
                        dsExport = frmMultiSelectionBase.dsList.Copy();
                        if (!objSel.IsCancel && dsExport.Tables[0].Select("Isnull(CheckIt,0)>0").Length > 0)
                        {
                            dsExport = frmMultiSelectionBase.dsList;
                            Flag = TagIDs();
                            return Flag;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Checks every new unique-ID row (InTrnID 0, ModeForm not "2") whose line has no challan
        /// link, asking the service whether product and unique ID already exist. All duplicates are
        /// shown in one message and the method returns false. Duplicates U1 and U2 build ", U1,
        /// U2", and Substring(2) gives "U1, U2". An exception also returns false.
        /// </summary>
        private bool ChkDuplicateUniqueID(DataSet dsPurInv)
        {
            string duplicateStr = "";

            try
            {
                for (int i = 0; i < dsPurInv.Tables["ProdUniqueMas"].Rows.Count; i++)
                {
                    if (SwilConvert.ToInt64(dsPurInv.Tables["ProdUniqueMas"].Rows[i]["InTrnID"]) == 0 && dsPurInv.Tables["ProdUniqueMas"].Rows[i]["ModeForm"].ToString() != "2")
                    {
                        DataRow[] drHead = dsPurInv.Tables[1].Select("SrNo = " + SwilConvert.ToInt64(dsPurInv.Tables["ProdUniqueMas"].Rows[i]["InTrnSrNo"]));
                        if (drHead.Length > 0 && SwilConvert.ToInt64(drHead[0]["FKChallanID"]) == 0)
                        {
                            Int64 pkID = 0;
                            Int64 prodID = SwilConvert.ToInt64(dsPurInv.Tables["ProdUniqueMas"].Rows[i]["FKProdID"]);
                            string UniqueID = dsPurInv.Tables["ProdUniqueMas"].Rows[i]["UniqueID"].ToString();


                            // An empty key, as on a new row, leaves pkID at 0.
                            if (dsPurInv.Tables["ProdUniqueMas"].Rows[i]["PKProdUniqueID"].ToString() != "")
                            {
                                pkID = SwilConvert.ToInt64(dsPurInv.Tables["ProdUniqueMas"].Rows[i]["PKProdUniqueID"]);
                            }
                            Int64 UniqueDuplicateID = objWsProduct.wsProdUniqueCheckDuplicate(pkID, prodID, UniqueID);

                            if (UniqueDuplicateID >= 1)
                            {
                                duplicateStr += ", " + UniqueID;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmPurchaseInvoice_ChkDuplicateUniqueID()");
                return false;
            }
            if (duplicateStr != "")
            {
                duplicateStr = duplicateStr.Substring(2);

                SystemClass.GlobalError.Show("FailDueUniqID", duplicateStr, "");
                return false;
            }
            return true;
        }
        /// <summary>
        /// The party comes from the vendor combo when it is visible, mode 'V', otherwise from the
        /// customer combo, mode 'C'. For non-XML files, one Product row per detail line is added so
        /// the products can be mapped by alias. dsImportIDs takes the dialog's linked IDs even when
        /// the dialog is cancelled, and the method then returns false.
        /// </summary>
        private bool TagIDs()
        {
            Int64 ID = 0;
            char Mode = ' ';
            if (cboVendor.Visible)
            {
                ID = SwilConvert.ToInt64(cboVendor.SelectedValue);
                Mode = 'V';
            }
            else
            {
                ID = SwilConvert.ToInt64(cboCustomer.SelectedValue);
                Mode = 'C';
            }

            if (dsExport.Tables.Contains("Detail") && !optFileFormatXML.Checked)
            {
                string ProdAlias = "";

                if (!dsExport.Tables.Contains("Product"))
                {
                    dsExport.Tables.Add(new dtProduct());
                }
                foreach (DataRow dr in dsExport.Tables["Detail"].Rows)
                {
                    DataRow drProduct = dsExport.Tables["Product"].NewRow();
                    ProdAlias = SwilConvert.ToString(dr["Alias"]);
                    // An empty alias falls back to the exported product ID as text, so ID 42 gives
                    // the alias "42".
                    if(ProdAlias == "")
                    {
                        ProdAlias = SwilConvert.ToString(dr["FKProdID"]);
                    }
                    drProduct["Alias"] = ProdAlias;
                    drProduct["NameToDisplay"] = dr["NameToDisplay"];
                    dsExport.Tables["Product"].Rows.Add(drProduct);
                }
            }
            dsImportIDs = objWsGeneral.wsIDGetByAlias(dsExport, ID, Mode, chkIsImportIDByAlias.Checked,chkUpdateMaster.Checked);
            {
                frmSetProdIDByAlias objSetProdIDByAlias = new frmSetProdIDByAlias(dsExport, dsImportIDs, chkUpdateMaster.Checked, intSerLocID, chkIsImportIDByAlias.Checked, this.optFileFormatXML.Checked, this.TranAlias);
                objSetProdIDByAlias.ShowDialog();
                dsImportIDs = objSetProdIDByAlias.dsLinkedID;
                if (objSetProdIDByAlias.IsCancel == true)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Runs only when the import dataset has a BillingHeadDtl table with FKBillingHeadID. The
        /// document's export rows are matched by FKInvID and series, and each head is remapped with
        /// SetID. A mapped head gets a new row with its amounts plus the account and tax data from
        /// the billing-head master; an unmapped head is listed in Remark.
        /// </summary>
        private void SetBillingHeadDetail(DataSet dsExport, DataSet dsImport, Int64 ID, Int64 FKSeriesID)
        {
            wsTrekkerWinServices.wsBillingHeadMaster objWsBill = new wsTrekkerWinServices.wsBillingHeadMaster();
            if (dsImport.Tables.Contains("BillingHeadDtl") && dsImport.Tables["BillingHeadDtl"].Columns.Contains("FKBillingHeadID"))
            {
                string BHeadStr = "";

                DataRow[] drBill = dsExport.Tables["BillingHead_Dtl"].Select("FKInvID= " + ID + " And FKSeriesID= " + FKSeriesID);
                foreach (DataRow drB in drBill)
                {
                    drB["FKBillingHeadID"] = SetID("BillingHead", SwilConvert.ToInt64(drB["FKBillingHeadID"]), "");
                    if (SwilConvert.ToInt64(drB["FKBillingHeadID"]) > 0)
                    {
                        DataRow drW = dsImport.Tables["BillingHeadDtl"].NewRow();
                        drW["FKBillingHeadID"] = drB["FKBillingHeadID"];
                        drW["FKSeriesID"] = cboSeries.SelectedValue;
                        drW["FKID"] = 0;
                        // SrNo is the row's zero-based position in the whole BillingHead_Dtl
                        // table, not within this document, so the third export row gets 2.
                        drW["SrNo"] = drB.Table.Rows.IndexOf(drB);
                        drW["ValID"] = drB["ValID"];
                        drW["GrossAmt"] = drB["GrossAmt"];
                        drW["Amount"] = drB["Amount"];

                        objWsBill.wsGetUniqueData(SwilConvert.ToInt64(drB["FKBillingHeadID"]));
                        DataSet dsBillMas = objWsBill.dsBillingHead;
                        if (dsBillMas.Tables[0].Rows.Count > 0)
                        {
                            drW["FKAccountID"] = dsBillMas.Tables[0].Rows[0]["FKAccountID"];
                            drW["AccountName"] = dsBillMas.Tables[0].Rows[0]["Account"];
                            drW["FKTaxID"] = dsBillMas.Tables[0].Rows[0]["FKTaxID"];
                            drW["TaxCode"] = dsBillMas.Tables[0].Rows[0]["TaxCode"];
                            drW["TaxCalcMethod"] = dsBillMas.Tables[0].Rows[0]["TaxCalcMethod"];
                            drW["AddLess"] = dsBillMas.Tables[0].Rows[0]["AddLess"];
                        }

                        drW["TotalAftDisc"] = drB["TotalAftDisc"];
                        drW["ICRate"] = drB["ICRate"];
                        drW["ICAmt"] = drB["ICAmt"];
                        drW["TaxableAmt"] = drB["TaxableAmt"];
                        drW["TaxAmt"] = drB["TaxAmt"];
                        drW["FinalAmt"] = drB["FinalAmt"];
                        drW["Remarks"] = drB["EntryRemark"];

                        dsImport.Tables["BillingHeadDtl"].Rows.Add(drW);
                    }
                    else
                    {
                        if (BHeadStr.Length == 0)
                        {
                            BHeadStr = "BillingHead Not Imported:";
                        }
                        BHeadStr += SwilConvert.ToString(drB["BillingHead"]) + "\r\n";
                    }
                }
                // The list is appended even when empty; the first unmapped head adds the heading
                // "BillingHead Not Imported:".
                this.Remark += BHeadStr;
            }
        }
    }
}
