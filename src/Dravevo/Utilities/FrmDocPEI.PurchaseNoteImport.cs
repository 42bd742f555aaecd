/*
 * Imports the checked rows of the export dataset's Transaction table as purchase credit or debit
 * notes through a purchase note service object, then offers three small entry points that hand
 * sales service objects to SalesInvImport. For each checked transaction, PurCrNoteImport clears
 * and refills the service's dsInvoice with one header row and one detail row per product it can
 * resolve, linking each to a matching invoice and return where found. It then adds billing heads,
 * runs expression and total calculation, validates stock, saves, and stores any accumulated remark
 * against the saved id. The Remark field is shared state, reset for each transaction and appended
 * to while that transaction is built and validated. Any exception ends the whole loop with one
 * generic error message.
 */
namespace Dravevo.Utilities
{
    using C1.Win.C1List;
    using Custom_Controls;
    using GeneralClass;
    using ZenroLor;
    using VelveMex.DataSets;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmDocPEI : ZenroLor.BrironexUserControl
    {
        /// <summary>
        /// Works row by row, and each checked transaction is saved on its own, so a failure partway
        /// leaves the notes saved before it in place and skips every later row.
        /// </summary>
        private void PurCrNoteImport(wsTrekkerWinServices.wsPurchaseCrDrNote objWsPurCrNote)
        {
            try
            {
                // dsPur is the service's own dsInvoice, reused and cleared for every transaction
                // row rather than created per note.
                dsPurchase dsPur   = objWsPurCrNote.dsInvoice;
                // Read once from the vendor combo's FKPostingID column and later written into both
                // FKAccountID and FKPostAccID of each header.
                this.VendorPostingID  = SwilConvert.ToInt64(this.cboVendor.Columns["FKPostingID"].Value);
                dsInvoiceList returnList = new dsInvoiceList();
                // With TranAlias "PRTN" the return list is never requested, so returnList stays an
                // empty dataset and any later return lookup finds no match.
                if (this.TranAlias  != "PRTN")
                {
                    objWsPurCrNote.wsGetReturn(returnList, SwilConvert.ToInt64(this.cboVendor.SelectedValue), false);
                }
                // Enumerates by hand with a try/finally that disposes the enumerator, the same
                // pattern a foreach produces; each continue inside jumps to the next transaction
                // row.
                IEnumerator enumerator = this.dsExport.Tables["Transaction"].Rows.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataRow tranRow = (DataRow) enumerator.Current;
                        // Cleared at the top of every row, checked or not, so no header, detail or
                        // billing rows from the previous transaction reach the next save.
                        dsPur.Clear();
                        if (SwilConvert.ToBoolean(tranRow["CheckIt"]))
                        {
                            // Remark gathers missing products and stock failures for this one
                            // transaction only and is written as a remark once the note is saved.
                            this.Remark  = "";
                            // PKInvID 0 is paired with validation in Add mode further down.
                            DataRow headRow = dsPur.Tables[0].NewRow();
                            headRow["PKInvID"] = 0L;
                            headRow["FKSeriesID"] = SwilConvert.ToInt64(this.cboSeries.SelectedValue);
                            // The selected series is passed to the service before the header and
                            // detail rows are filled.
                            objWsPurCrNote.wsGetSetSeriesInfo(SwilConvert.ToInt64(this.cboSeries.SelectedValue));
                            // IsSameTransaction keeps the exported number and date; otherwise
                            // EntryNo is 0 and the date is the picker's day combined with the
                            // current clock time.
                            if (this.IsSameTransaction)
                            {
                                headRow["EntryNo"] = tranRow["EntryNo"];
                                headRow["EntryDate"] = tranRow["EntryDate"];
                            }
                            else
                            {
                                headRow["EntryNo"] = 0;
                                headRow["EntryDate"] = SwilConvert.ToDateTime(this.dtpDate.Value) + DateTime.Now.TimeOfDay;
                            }
                            headRow["FKPartyID"] = this.cboVendor.SelectedValue;
                            headRow["Party"] = this.cboVendor.Text;
                            headRow["NetAmt"] = 0;
                            // Optional columns are guarded with Contains because assigning to a
                            // column the dataset lacks throws, which would be caught below and
                            // abort the entire import.
                            if (headRow.Table.Columns.Contains("OtherAdjAmt"))
                            {
                                headRow["OtherAdjAmt"] = 0;
                            }
                            headRow["DraftMode"] = false;
                            if (headRow.Table.Columns.Contains("CrNoteNo"))
                            {
                                // CrNoteNo always receives the source EntryNo, even when the
                                // header's own EntryNo was set to 0.
                                headRow["CrNoteNo"] = tranRow["EntryNo"];
                            }
                            headRow["FKUserID"] = SystemClass.General.gblstrUserID;
                            // Payment mode fields are copied only when the transaction name
                            // contains "RETURN" in no letter case.
                            if (!this.Transaction.ToUpper().Contains("RETURN"))
                            {
                                headRow["CashAmt"] = tranRow["CashAmt"];
                                headRow["Credit"] = tranRow["IsCreditInv"];
                                headRow["CreditAmt"] = tranRow["CreditAmt"];
                                headRow["CreditDate"] = tranRow["CreditDate"];
                                headRow["Cheque"] = tranRow["IsCheque"];
                                headRow["ChequeNo"] = tranRow["ChequeNo"];
                                headRow["ChequeAmt"] = tranRow["ChequeAmt"];
                                headRow["ChequeDate"] = tranRow["ChequeDate"];
                                headRow["FKBankChequeId"] = tranRow["BankChequeId"];
                                headRow["CreditCard"] = tranRow["IsCreditCard"];
                                headRow["CreditCardAmt"] = tranRow["CreditCardAmt"];
                                headRow["CreditCardNo"] = tranRow["CreditCardNo"];
                                headRow["CreditCardDate"] = tranRow["CreditCardDate"];
                                headRow["FKBankCreditCardID"] = tranRow["BankCreditCardID"];
                            }
                            headRow["CashDisc"] = SwilConvert.ToDecimal(tranRow["CashDiscAmt"]);
                            headRow["ICAmt"] = tranRow["ICAmt"];
                            headRow["ExciseAmt"] = tranRow["ExciseAmt"];
                            headRow["GrossAmt"] = tranRow["GrossAmt"];
                            headRow["LotDisc"] = tranRow["LotDiscAmt"];
                            headRow["TaxAmt"] = tranRow["TaxAmt"];
                            headRow["TotalAmt"] = tranRow["TotalAmt"];
                            if (headRow.Table.Columns.Contains("AdjAmt"))
                            {
                                headRow["AdjAmt"] = tranRow["AdjAmt"];
                            }
                            headRow["PostInAc"] = SwilConvert.ToBoolean(this.cboSeries.Columns["PostInAc"].Value);
                            if (headRow.Table.Columns.Contains("FKAccountID"))
                            {
                                headRow["FKAccountID"] = this.VendorPostingID ;
                            }
                            if (headRow.Table.Columns.Contains("FKPostAccID"))
                            {
                                headRow["FKPostAccID"] = this.VendorPostingID ;
                            }
                            if (headRow.Table.Columns.Contains("VendorCrNoteNo"))
                            {
                                headRow["VendorCrNoteNo"] = tranRow["DocumentNo"];
                            }
                            if (headRow.Table.Columns.Contains("GrDate"))
                            {
                                headRow["GrDate"] = tranRow["EntryDate"];
                            }
                            dsPur.Tables["Transaction"].Rows.Add(headRow);
                            // Picks the export detail rows whose ID matches this transaction and
                            // whose series, with null read as 0, matches its SeriesID.
                            DataRow[]   detailRows = this.dsExport.Tables["Detail"].Select("ID = " + SwilConvert.ToInt64(tranRow["ID"]) + "And Isnull(FKSeriesID,0) =" + SwilConvert.ToInt64(tranRow["SeriesID"]));
                            foreach (DataRow detailRow in detailRows)
                            {
                                // The result of SetID overwrites FKProdID in the export row
                                // itself; a result of 0 is treated as a product that could not be
                                // resolved.
                                detailRow["FKProdID"] = this.SetID("Product", SwilConvert.ToInt64(detailRow["FKProdID"]), SwilConvert.ToString(detailRow["Alias"]));
                                if (SwilConvert.ToInt64(detailRow["FKProdID"]) == 0)
                                {
                                    // The heading is added only before the first missing product,
                                    // so two missing products A and B give "Product Not
                                    // Imported:A\r\nB\r\n".
                                    if (this.Remark.Length == 0)
                                    {
                                        this.Remark = "Product Not Imported:";
                                    }
                                    this.Remark = this.Remark + SwilConvert.ToString(detailRow["NameToDisplay"]) + "\r\n";
                                }
                                else
                                {
                                    drDetail detail = (drDetail) dsPur.Tables["Detail"].NewRow();
                                    // ID and FKSeriesID start at 0 for each new detail row.
                                    detail["ID"] = 0L;
                                    detail["FKSeriesID"] = 0L;
                                    detail["SrNo"] = detailRow["SrNo"];
                                    // A fresh invoice list is requested for every detail row and
                                    // then filtered by serial number, vendor invoice number and
                                    // product, with single quotes doubled so the number cannot
                                    // break the filter text.
                                    dsInvoiceList invoiceList = new dsInvoiceList();
                                    objWsPurCrNote.wsGetInvoice(invoiceList, null, 0L, "");
                                    DataRow[] invoiceRows = invoiceList.Tables[0].Select(string.Concat(new object[] { "SrNo=", SwilConvert.ToInt64(detailRow["InvSrNo"]), "And VendorInvNo='", detailRow["RefInvoiceNo"].ToString().Replace("'", "''"), "' And  FKProdID=", SwilConvert.ToInt64(detailRow["FKProdID"]) }));
                                    // Only the first matching invoice row is used; with no match
                                    // every invoice link field and FKLotID fall back to 0.
                                    if (invoiceRows.Length > 0)
                                    {
                                        detail["FKInvoiceID"] = invoiceRows[0]["ID"];
                                        detail["FKInvoiceSrID"] = invoiceRows[0]["FKSeriesID"];
                                        detail["InvoiceSrNo"] = invoiceRows[0]["SrNo"];
                                        detail["FKLotID"] = 0L;
                                    }
                                    else
                                    {
                                        detail["FKInvoiceID"] = 0L;
                                        detail["FKInvoiceSrID"] = 0L;
                                        detail["InvoiceSrNo"] = 0L;
                                        detail["FKLotID"] = 0L;
                                    }
                                    // Return links are set only when Transaction is not exactly
                                    // "Purchase Return"; if returnList was never filled, the zeros
                                    // in the else branch are used.
                                    if (this.Transaction != "Purchase Return")
                                    {
                                        // Filtered the same way as the invoice lookup, by return
                                        // serial number, quoted return number and product.
                                        DataRow[] returnRows = returnList.Tables[0].Select("SrNo=" + SwilConvert.ToInt64(detailRow["ReturnSrNo"]) + "And  ReturnNo ='" + detailRow["RefReturnNo"].ToString().Replace("'", "''") + "' And  FKProdID=" + SwilConvert.ToInt64(detailRow["FKProdID"]));
                                        if (returnRows.Length > 0)
                                        {
                                            detail["FKChallanID"] = returnRows[0]["ID"];
                                            detail["FKChallanSrID"] = returnRows[0]["FKSeriesID"];
                                            detail["ChallanSrNo"] = returnRows[0]["SrNo"];
                                        }
                                        else
                                        {
                                            detail["FKChallanID"] = 0L;
                                            detail["FKChallanSrID"] = 0L;
                                            detail["ChallanSrNo"] = 0L;
                                        }
                                    }
                                    // Barcode and FKProdID are set before wsGetSetProductDtails,
                                    // and every field assigned after that call takes the export's
                                    // value whatever the call put there.
                                    detail["Barcode"] = detailRow["Barcode"];
                                    detail["FKProdID"] = detailRow["FKProdID"];
                                    objWsPurCrNote.wsGetSetProductDtails(detail, false);
                                    detail["Batch"] = detailRow["Batch"];
                                    detail["Color"] = detailRow["Color"];
                                    detail["ExpiryDate"] = detailRow["ExpiryDate"];
                                    detail["MfgDate"] = detailRow["MfgDate"];
                                    detail["Qty"] = detailRow["Qty"];
                                    detail["QtyUnit"] = detailRow["QtyUnit"];
                                    detail["FreeQty"] = detailRow["FreeQty"];
                                    detail["FreeQtyUnit"] = detailRow["FreeQtyUnit"];
                                    detail["TradeDisc"] = detailRow["TradeDisc"];
                                    detail["SchemeDisc"] = detailRow["SchemeDisc"];
                                    detail["SchemeDiscType"] = detailRow["SchemeDiscType"];
                                    detail["LotDisc"] = detailRow["LotDisc"];
                                    detail["Remarks"] = detailRow["Remarks"];
                                    detail["ExpiryDate"] = detailRow["ExpiryDate"];
                                    // An explicit ReturnTypeID in the export wins; otherwise the
                                    // row is expiry when the product has IsExpiryApplied, an
                                    // expiry date is given and the document date is on or after
                                    // it, and saleable in every other case.
                                    if (SwilConvert.ToInt64(detailRow["ReturnTypeID"]) != 0L)
                                    {
                                        detail["ReturnTypeID"] = detailRow["ReturnTypeID"];
                                    }
                                    else if (((detail.Table.Columns.Contains("IsExpiryApplied") && SwilConvert.ToBoolean(detail["IsExpiryApplied"])) && (detailRow["ExpiryDate"].ToString() != "")) && (SwilConvert.ToDateTime(this.dtpDate.Value) >= SwilConvert.ToDateTime(detailRow["ExpiryDate"])))
                                    {
                                        detail["ReturnTypeID"] = SystemClass.General.gblstrExpiryID;
                                    }
                                    else
                                    {
                                        detail["ReturnTypeID"] = SystemClass.General.gblstrSaleableID;
                                    }
                                    // Expiry and damaged rows go to the header's FKNonSaleableID
                                    // when it is above 0, else to the global non-salable location;
                                    // all other rows use the header's FKLocationID.
                                    if ((SwilConvert.ToInt64(detail["ReturnTypeID"]) == SystemClass.General.gblstrExpiryID) || (SwilConvert.ToInt64(detail["ReturnTypeID"]) == SystemClass.General.gblstrDamagedID))
                                    {
                                        detail["FKLocationID"] = (SwilConvert.ToInt64(headRow["FKNonSaleableID"]) > 0L) ? SwilConvert.ToInt64(headRow["FKNonSaleableID"]) : SystemClass.General.gblstrNonSalableStockLoc;
                                    }
                                    else
                                    {
                                        detail["FKLocationID"] = headRow["FKLocationID"];
                                    }
                                    if (headRow.Table.Columns.Contains("TaxCalcMethod"))
                                    {
                                        detail["TaxCalcMethod"] = detailRow["TaxCalcMethod"];
                                    }
                                    detail["MRP"] = detailRow["MRP"];
                                    detail["Rate"] = detailRow["Rate"];
                                    detail["RateUnit"] = detailRow["RateUnit"];
                                    detail["ChargedRate"] = detailRow["ChargedRate"];
                                    // SetExcise receives both the export row and the new detail
                                    // row, after the rates it may depend on have been copied.
                                    this.SetExcise(detailRow, detail);
                                    detail["TaxRate"] = detailRow["TaxRate"];
                                    if (detail.Table.Columns.Contains("BatchToPrint"))
                                    {
                                        detail["BatchToPrint"] = detailRow["BatchToPrint"];
                                    }
                                    if (detail.Table.Columns.Contains("ColorToPrint"))
                                    {
                                        detail["ColorToPrint"] = detailRow["ColorToPrint"];
                                    }
                                    if (detail.Table.Columns.Contains("MRPToPrint"))
                                    {
                                        detail["MRPToPrint"] = detailRow["MRPToPrint"];
                                    }
                                    // Every row enters with ModeForm 0; stock validation below
                                    // changes it to 2 for rows it reports.
                                    detail["ModeForm"] = 0;
                                    dsPur.Tables["Detail"].Rows.Add(detail);
                                }
                            }
                            // Billing head rows for the same transaction ID and series are added
                            // before the detail count is checked.
                            this.SetBillingHeadDetail(this.dsExport, dsPur, SwilConvert.ToInt64(tranRow["ID"]), SwilConvert.ToInt64(tranRow["SeriesID"]));
                            // When no detail row was created, for example every product was
                            // unresolved, the transaction is skipped with no save, no stored
                            // remark and no success message.
                            if (dsPur.Tables[1].Rows.Count <= 0)
                            {
                                continue;
                            }
                            // Expressions are calculated over dsPur with the 'P' option before
                            // totals are refreshed, so totals reflect the calculated values.
                            this.objWsGeneral.wsCalculateExpression(dsPur, 'P');
                            objWsPurCrNote.wsSetTotalForGrid();
                            // VendorInvAmt mirrors NetAmt after totals are refreshed, provided the
                            // header table exists, has a row and has that column.
                            if (((dsPur.Tables.Count > 0) && (dsPur.Tables[0].Rows.Count > 0)) && dsPur.Tables[0].Columns.Contains("VendorInvAmt"))
                            {
                                dsPur.Tables[0].Rows[0]["VendorInvAmt"] = dsPur.Tables[0].Rows[0]["NetAmt"];
                            }
                            // Each StockMessage row carries a RowIndex into table 1, the table the
                            // detail rows were added to.
                            dsMessage message = objWsPurCrNote.wsValidData(SystemClass.General.FormMode.Add);
                            if (message.StockMessage.Count > 0)
                            {
                                this.Remark  = this.Remark + "Following Products Not Imported Due To Qty Not Available: \r\n";
                                foreach (DataRow msgRow in message.StockMessage.Rows)
                                {
                                    // The reported row is flagged with ModeForm 2 and its
                                    // NameToDisplay appended to Remark; the row stays in the
                                    // dataset.
                                    dsPur.Tables[1].Rows[SwilConvert.ToInt16(msgRow["RowIndex"])]["ModeForm"] = 2;
                                    this.Remark  = this.Remark + SwilConvert.ToString(dsPur.Tables[1].Rows[SwilConvert.ToInt16(msgRow["RowIndex"])]["NameToDisplay"]) + "\r\n";
                                }
                            }
                            // Totals and VendorInvAmt are refreshed a second time because stock
                            // validation may have flagged rows after the first pass.
                            objWsPurCrNote.wsSetTotalForGrid();
                            if (((dsPur.Tables.Count > 0) && (dsPur.Tables[0].Rows.Count > 0)) && dsPur.Tables[0].Columns.Contains("VendorInvAmt"))
                            {
                                dsPur.Tables[0].Rows[0]["VendorInvAmt"] = dsPur.Tables[0].Rows[0]["NetAmt"];
                            }
                            // An id of 0 or below is treated as a failed save; that transaction
                            // then gets no remark and no success message, and the loop moves on.
                            long id = objWsPurCrNote.wsSaveData(true);
                            if (id <= 0L)
                            {
                                continue;
                            }
                            // The remark is stored only when something was appended, keyed by the
                            // selected series, the new id and the tag that GetTag sets for the
                            // current transaction name.
                            if (this.Remark != "")
                            {
                                wsTrekkerWinServices.wsRemarks remarks = new wsTrekkerWinServices.wsRemarks();
                                this.GetTag(this.Transaction);
                                remarks.wsInserRemark(SwilConvert.ToInt64(this.cboSeries.SelectedValue), id, (long) this.tag, this.Remark);
                            }
                            // The success message is shown once for each saved note, not once for
                            // the whole import.
                            SystemClass.GlobalError.Show("ImportSuc", this.Transaction, "");
                        }
                    }
                }
                finally
                {
                    // Disposes the enumerator only when it implements IDisposable, as a foreach
                    // would.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            catch
            {
                // Any exception from any row ends here with one generic message; notes saved for
                // earlier rows are not undone.
                SystemClass.GlobalError.Show("FiltNtProp", this.Text, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Each of these three methods creates a new service object of its own kind and hands it to
        /// SalesInvImport, which does all the import work.
        /// </summary>
        private void SalesInvoiceImport()
        {
            wsTrekkerWinServices.wsSalesInvoice objWsSalesInvoice = new wsTrekkerWinServices.wsSalesInvoice();
            this.SalesInvImport(objWsSalesInvoice);
        }

        /// <summary>
        /// Same as SalesInvoiceImport, with a sales challan service object.
        /// </summary>
        private void SalesChallanImport()
        {
            wsTrekkerWinServices.wsSalesChallan objWsSalesChallan = new wsTrekkerWinServices.wsSalesChallan();
            this.SalesInvImport(objWsSalesChallan);
        }

        /// <summary>
        /// Same pattern, with a sales replacement service object.
        /// </summary>
        private void SalesReplacementImport()
        {
            wsTrekkerWinServices.wsSalesReplacement objWsSalesReplacement = new wsTrekkerWinServices.wsSalesReplacement();
            this.SalesInvImport(objWsSalesReplacement);
        }
    }
}
