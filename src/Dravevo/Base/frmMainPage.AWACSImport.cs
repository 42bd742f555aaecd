/*
 * Pulls purchase invoices, sales returns and purchase debit notes from remote SOAP services and
 * saves each one as a draft entry through the wsTrekkerWinServices business objects. Each import
 * method reads a flat table with one row per item line. It starts a new entry whenever BillNumber
 * changes and saves the entry it was building before starting the next. The last entry is saved
 * after the loop. The two return-type helpers convert between the one-letter reason codes in the
 * feed and the return-type IDs held in SystemClass.General. The toolbar handlers start the form's
 * background worker and show the pending-notification count.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GeneralClass;
using VelveMex;
using ZenroLor;
using VelveMex.DataSets;
using EDE2.wsInvoices;
using EDE2.wsCrDrNote;

namespace Dravevo.Base
{
	public partial class frmMainPage : System.Windows.Forms.Form
	{
        #region "Private Methods"
        /// <summary>
        /// Builds purchase invoices from the invoice feed. It groups consecutive rows by BillNumber
        /// into one transaction row with Detail rows (reason "S") and Return rows (any other
        /// reason), and links sale lines to open orders and challans. Each bill is recalculated and
        /// saved before the next one starts. When the loop ends, every batch in the feed is
        /// confirmed.
        /// </summary>
        private void ImportPurInv()
        {
            // Bill number of the entry now in objPurInv.dsInvoice. A row whose BillNumber differs
            // from it closes that entry and opens a new one. Rows are grouped only while they are
            // consecutive, so a bill whose rows are split apart in the feed becomes two entries
            // with the same RefNo.
            string strBillNo = "";
            Invoices objInvoices = new Invoices();
            long lngPartyID = 0;

            // The service address must be set before the first call on the proxy.
            objInvoices.Url = "http://tradeservice.example/services/invoices.asmx";

            // The import runs only when the proxy's PreAuthenticate flag is true. This method
            // reads the flag but never sets it, so the flag's value decides whether anything
            // happens.
            if (objInvoices.PreAuthenticate)
            {
                wsTrekkerWinServices.wsGeneralService objGeneralService = new wsTrekkerWinServices.wsGeneralService();
                wsTrekkerWinServices.wsPurchaseInvoice objPurInv = new wsTrekkerWinServices.wsPurchaseInvoice();
                wsTrekkerWinServices.wsTaxMaster objTaxMaster = new wsTrekkerWinServices.wsTaxMaster();
                
                // Open orders and challans of the current bill's party. Both are refilled each
                // time a new bill starts, so matching in the row loop only sees the documents of
                // that bill's vendor.
                dsInvoiceList objdsInvoiceList = null;
                dsInvoiceList objdsChallanList = null;
                
                DataSet dsSeriesList;
                drTransaction drInvNote;
                drDetail drRow;
                long lngProdID = 0;

                // One row per item line. Bill-level columns (BillNumber, SellerID, BillDate)
                // repeat on every line of the same bill.
                DataTable dt = objInvoices.InvoicesToUser(SystemClass.General.AWACSDevID, SystemClass.General.AWACSUserID, SystemClass.General.AWACSPWD);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (strBillNo != GeneralClass.SwilConvert.ToString(dr["BillNumber"]))
                        {
                            // An entry is pending when either table holds rows. A bill made up
                            // only of returns still has to be saved.
                            if (objPurInv.dsInvoice.Detail.Count > 0 || objPurInv.dsInvoice.Return.Rows.Count > 0)
                            {
                                // Expressions are evaluated on both tables before the rates and
                                // grid totals are computed from them, so the totals use the
                                // evaluated values.
                                objGeneralService.wsCalculateExpression(objPurInv.dsInvoice, objPurInv.dsInvoice.Detail.TableName, 'P');
                                objGeneralService.wsCalculateExpression(objPurInv.dsInvoice, objPurInv.dsInvoice.Return.TableName, 'P');

                                objPurInv.wsCalculateRates();
                                objPurInv.wsSetTotalForGrid();

                                // A bill is saved only when no bill of the party has its reference
                                // number yet. Either way the dataset is cleared, so a duplicate
                                // bill is dropped and not retried in this run.
                                if (!objPurInv.wsCheckDuplicateRefNo())
                                {
                                    objPurInv.wsSaveData(true);
                                }
                                // Clearing the dataset resets all of its tables, so the next bill
                                // starts from an empty transaction, detail and return set.
                                objPurInv.dsInvoice.Clear();
                            }

                            strBillNo = GeneralClass.SwilConvert.ToString(dr["BillNumber"]);
                            // The transaction row is added before series and party are set.
                            // wsSetPartyDtl then reads drInvNote.FKLocationID from this new row,
                            // which at that point holds whatever value the new row starts with.
                            drInvNote = objPurInv.dsInvoice.Transaction.GetNewRow();
                            objPurInv.dsInvoice.Transaction.AddRow(drInvNote);
                            
                            // The feed's seller code is resolved as a vendor ('V') alias. The
                            // resulting party ID is reused for the series lookup, the order and
                            // challan lists, and every product lookup of this bill.
                            lngPartyID = objGeneralService.wsGetPartyIDByAlias(GeneralClass.SwilConvert.ToString(dr["SellerID"]), 'V');
                            // The location is padded to 12 characters, which wsGetSeriesList
                            // appears to expect. When a row comes back, the first row gives the
                            // series, otherwise the entry keeps the series defaults of a new row.
                            dsSeriesList = objGeneralService.wsGetSeriesList("PINV", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrUserDefLocation).PadRight(12, ' '), DBNull.Value, lngPartyID);
                            if (dsSeriesList.Tables.Count > 0 && dsSeriesList.Tables[0].Rows.Count > 0)
                            {
                                drInvNote.FKSeriesID = GeneralClass.SwilConvert.ToInt64(dsSeriesList.Tables[0].Rows[0]["PKSeriesID"]);
                                drInvNote.Series = GeneralClass.SwilConvert.ToString(dsSeriesList.Tables[0].Rows[0]["Series"]);
                                objPurInv.wsSetSeriesInfo(dsSeriesList.Tables[0].Rows[0]);
                            }
                            drInvNote.FKPartyID = lngPartyID;
                            objPurInv.wsSetPartyDtl(objPurInv.dsParty, drInvNote.FKPartyID, "PINV", drInvNote.FKLocationID);

                            // EntryDate is the time of import, while RefDate keeps the supplier's
                            // bill date, so one bill carries both dates.
                            drInvNote.EntryDate = System.DateTime.Now;
                            drInvNote.FKUserID = SystemClass.General.gblstrUserID;

                            drInvNote.RefNo = strBillNo;
                            drInvNote.RefDate = GeneralClass.SwilConvert.ToDateTime(dr["BillDate"]);

                            // Entries are saved as drafts rather than as final documents.
                            drInvNote.DraftMode = true;
                            
                            objdsInvoiceList = new dsInvoiceList();
                            // Fills the list with this party's open orders at the entry's
                            // location. Matching below removes rows from it as they are used.
                            objPurInv.wsGetOrder(objdsInvoiceList, lngPartyID, drInvNote.FKLocationID);
                            
                            objdsChallanList = new dsInvoiceList();
                            // Challans of the party, searched later by the vendor invoice number
                            // that each line carries in ChallanNumber.
                            objPurInv.wsGetChallan(objdsChallanList, lngPartyID, false);
                        }
                        // Reason "S" marks a sold line and goes to Detail. Every other reason code
                        // becomes a Return row whose return type comes from SetReturnType.
                        if (GeneralClass.SwilConvert.ToString(dr["Reason"]) == "S")
                        {
                            drRow = objPurInv.dsInvoice.Detail.GetNewRow();
                            objPurInv.dsInvoice.Detail.AddRow(drRow);
                        }
                        else
                        {
                            drRow = objPurInv.dsInvoice.Return.GetNewRow();
                            objPurInv.dsInvoice.Return.AddRow(drRow);
                            // The return type is set right after the row is added, before the
                            // product details are filled.
                            drRow.FKReturnTypeID = SetReturnType(GeneralClass.SwilConvert.ToString(dr["Reason"]));
                        }

                        // The product is found from UPC, seller code and buyer code, all scoped to
                        // the vendor party. The shown code does not check the result, so whatever
                        // ID comes back is stored.
                        lngProdID = objGeneralService.wsGetProdIDByUPCCode(GeneralClass.SwilConvert.ToString(dr["UPC"]), GeneralClass.SwilConvert.ToString(dr["SellerProductCode"]), GeneralClass.SwilConvert.ToString(dr["BuyerProductCode"]), 'V', lngPartyID);
                        drRow.FKProdID = lngProdID;
                        // Product details are filled first, and the feed values assigned below
                        // then overwrite the fields they share. FKTaxID, which the tax step reads,
                        // is never taken from the feed, so it must already be on the row by this
                        // point.
                        objPurInv.wsGetSetProductDtails(drRow, false);
                        drRow.Qty = GeneralClass.SwilConvert.ToDecimal(dr["Quantity"]);
                        // Quantities from the feed are entered in unit '1' for both paid and free
                        // quantity.
                        drRow.QtyUnit = '1';
                        drRow.FreeQty = GeneralClass.SwilConvert.ToDecimal(dr["FreeQuantity"]);
                        drRow.FreeQtyUnit = '1';
                        drRow.MRP = GeneralClass.SwilConvert.ToDecimal(dr["MRP"]);
                        drRow.Batch = GeneralClass.SwilConvert.ToString(dr["Batch"]);
                        // A DBNull Expiry leaves the date as filled above. Any other value that
                        // is not a DateTime throws here.
                        if (dr["Expiry"] != DBNull.Value)
                            drRow.ExpiryDate = (DateTime)dr["Expiry"];
                        drRow.Rate = GeneralClass.SwilConvert.ToDecimal(dr["Rate"]);
                        drRow.TradeDisc = GeneralClass.SwilConvert.ToDecimal(dr["Discount"]);
                        drRow.SchemeDisc = GeneralClass.SwilConvert.ToDecimal(dr["AddlScheme"]);
                        // AddlDiscountAmount goes into LotDisc, while Discount and AddlScheme fill
                        // the trade and scheme discounts.
                        drRow.LotDisc = GeneralClass.SwilConvert.ToDecimal(dr["AddlDiscountAmount"]);

                        // When the supplier's rate already includes tax, the tax portion is taken
                        // out so the row holds a rate before tax.
                        if (GeneralClass.SwilConvert.ToBoolean(dr["MRPInclusiveTax"]))
                        {
                            decimal decTax = 0;
                            decimal decABED1 = 0;
                            decimal decABED2 = 0;
                            decimal decABED1_Per = 0;
                            decimal decABED2_Per = 0;
                            decimal decBED = 0;
                            decimal decCST = 0;
                            decimal decSurAmt = 0;
                            decimal decFreight = 0;
                            decimal decAddlAmt = 0;
                            bool boolIsCST_Var = false;
                            bool boolIsVatAppSurOnTax_Var = false;
                            string strCST_On_Var = "";
                            dsTaxMaster objTax;
                            decimal decTaxAmt;
                            decimal decTaxRate;
                            decimal decRate;

                            objTaxMaster.wsGetUniqueData(GeneralClass.SwilConvert.ToInt64(drRow.FKTaxID));
                            objTax = objTaxMaster.dsTax;
                            // The tax master loaded for the row's FKTaxID is expected to return at
                            // least one row. Its first row supplies the percentage.
                            decTaxRate = GeneralClass.SwilConvert.ToDecimal(objTax.Tables[0].Rows[0]["TaxRate"]);
                            // Backs tax out of the inclusive rate. For example, with Rate 112 and
                            // TaxRate 12, 100 / 112 × 112 gives a base rate of 100. That base is
                            // passed as the rate to the tax calculation.
                            decRate = new decimal(100) / (new decimal(100) + decTaxRate) * GeneralClass.SwilConvert.ToDecimal(drRow.Rate);
                            decTaxAmt = objTaxMaster.wsCalculateTaxAmt(drRow.FKTaxID, drRow.FKProdID, drRow.AddLT, drRow.MRP, drRow.MRPUnit, decRate, drRow.RateUnit, 1M, drRow.RateUnit,
                                0M, drRow.RateUnit, drRow.ProdConv1, decRate, decRate, ref decTax, ref decABED1, ref decABED2, ref decTaxRate, ref decABED1_Per, ref decABED2_Per,
                                ref decBED, ref boolIsCST_Var, ref boolIsVatAppSurOnTax_Var, ref strCST_On_Var, 'S', ref decCST, ref decSurAmt, ref decFreight, ref decAddlAmt);
                            // The amount from wsCalculateTaxAmt is subtracted from the feed rate.
                            // If that call returns 12 for the example above, Rate goes from 112 to
                            // 100.
                            drRow.Rate = drRow.Rate - decTaxAmt;
                        }

                        // Only sold lines are linked to orders and challans. Return rows keep no
                        // order or challan reference.
                        if (GeneralClass.SwilConvert.ToString(dr["Reason"]) == "S")
                        {
                            // Matches on product, batch and color, with null batch and color
                            // treated as empty strings. The first match is used and then removed
                            // from the list, so a second line with the same product, batch and
                            // color links to the next open order row, not the same one.
                            DataRow[] dtRows = objdsInvoiceList.Tables[0].Select("FKProdID=" + drRow.FKProdID + "And ISNULL(Batch,'')='" + drRow.Batch + "' And ISNULL(Color,'') = '" + drRow.Color + "'");
                            if (dtRows.Length > 0)
                            {
                                drRow.FKOrderID = GeneralClass.SwilConvert.ToInt64(dtRows[0]["ID"]);
                                drRow.OrderSrNo = GeneralClass.SwilConvert.ToInt64(dtRows[0]["SrNo"]);
                                drRow.FKOrderSrID = GeneralClass.SwilConvert.ToInt64(dtRows[0]["FKSeriesID"]);
                                objdsInvoiceList.Tables[0].Rows.Remove(dtRows[0]);
                            }

                            // Challan rows are matched on the line's ChallanNumber against
                            // VendorInvNo plus product, batch and color. Matched rows are not
                            // removed, so several lines can point to the same challan row. The lot
                            // of the challan is copied onto the line.
                            DataRow[] drChallanRows = objdsChallanList.Tables[0].Select(" VendorInvNo='" + dr["ChallanNumber"] + "' And  FKProdID=" + drRow.FKProdID + " And ISNULL(Batch,'')='" + drRow.Batch + "' And ISNULL(Color,'') = '" + drRow.Color + "'");
                            if (drChallanRows.Length > 0)
                            {
                                drRow.FKChallanID = GeneralClass.SwilConvert.ToInt64(drChallanRows[0]["ID"]);
                                drRow.FKChallanSrID = GeneralClass.SwilConvert.ToInt64(drChallanRows[0]["FKSeriesID"]);
                                drRow.ChallanSrNo = GeneralClass.SwilConvert.ToInt64(drChallanRows[0]["SrNo"]);
                                drRow.FKLotID = GeneralClass.SwilConvert.ToInt64(drChallanRows[0]["FKLotID"]);
                            }
                        }
                    }
                    // Saves the last bill, which the loop leaves pending because no further
                    // BillNumber change follows it.
                    if (objPurInv.dsInvoice.Detail.Count > 0 || objPurInv.dsInvoice.Return.Rows.Count > 0)
                    {
                        objGeneralService.wsCalculateExpression(objPurInv.dsInvoice, objPurInv.dsInvoice.Detail.TableName, 'P');
                        objGeneralService.wsCalculateExpression(objPurInv.dsInvoice, objPurInv.dsInvoice.Return.TableName, 'P');

                        objPurInv.wsSetTotalForGrid();
                        objPurInv.wsCalculateRates();

                        if (!objPurInv.wsCheckDuplicateRefNo())
                        {
                            objPurInv.wsSaveData(true);
                        }
                        objPurInv.dsInvoice.Clear();
                    }

                    // The download is confirmed once all bills are processed, for every distinct
                    // BatchID found in the table.
                    foreach (DataRow drBatch in dt.DefaultView.ToTable(true, "BatchID").Rows)
                    {
                        // The cast requires BatchID to hold a Guid. A DBNull value would throw
                        // here.
                        objInvoices.ConfirmDownload((Guid)drBatch["BatchID"]);
                    }
                }
            }
        }

        /// <summary>
        /// Builds sales returns from the credit-note feed. Consecutive rows with the same
        /// BillNumber form one return for the buyer party, and every line goes to Detail with a
        /// return type from its Reason code. Rates are adjusted only when the feed's tax-inclusion
        /// flag differs from the global rate-inclusive setting.
        /// </summary>
        private void ImportSalesRtn()
        {
            string strBillNo = "";
            CrDrNotes objCreditNote = new CrDrNotes();
            long lngPartyID = 0;

            objCreditNote.Url = "http://tradeservice.example/services/crdrnotes.asmx";

            if (objCreditNote.PreAuthenticate)
            {
                wsTrekkerWinServices.wsGeneralService objGeneralService = new wsTrekkerWinServices.wsGeneralService();
                wsTrekkerWinServices.wsSalesReturn objSales = new wsTrekkerWinServices.wsSalesReturn();
                wsTrekkerWinServices.wsTaxMaster objTaxMaster = new wsTrekkerWinServices.wsTaxMaster();

                DataSet dsSeriesList;
                drTransaction drInvNote;
                drDetail drRow;
                long lngProdID = 0;

                // Same row layout idea as the invoice feed, but the party comes from BuyerID and
                // the product code from SenderProductCode.
                DataTable dt = objCreditNote.CreditNotesToUser(SystemClass.General.AWACSDevID, SystemClass.General.AWACSUserID, SystemClass.General.AWACSPWD);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (strBillNo != GeneralClass.SwilConvert.ToString(dr["BillNumber"]))
                        {
                            // Each sales return is totalled and saved, unless its reference number
                            // is already taken, before the dataset is cleared.
                            if (objSales.dsInvoice.Detail.Count > 0)
                            {
                                // Only Detail is evaluated and totalled here, because sales
                                // returns put every line in Detail.
                                objGeneralService.wsCalculateExpression(objSales.dsInvoice, objSales.dsInvoice.Detail.TableName, 'P');

                                objSales.wsSetTotalForGrid();

                                if (!objSales.wsCheckDuplicateRefNo())
                                {
                                    objSales.wsSaveData(true);
                                }
                                objSales.dsInvoice.Clear();
                            }

                            strBillNo = GeneralClass.SwilConvert.ToString(dr["BillNumber"]);

                            // The buyer is resolved as a customer ('C') alias, since a sales
                            // return comes from a customer.
                            lngPartyID = objGeneralService.wsGetPartyIDByAlias(GeneralClass.SwilConvert.ToString(dr["BuyerID"]), 'C');

                            drInvNote = objSales.dsInvoice.Transaction.GetNewRow();
                            objSales.dsInvoice.Transaction.AddRow(drInvNote);
                            // Uses the "SRTN" series type with the same padded location as the
                            // other imports.
                            dsSeriesList = objGeneralService.wsGetSeriesList("SRTN", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrUserDefLocation).PadRight(12, ' '), DBNull.Value, lngPartyID);
                            if (dsSeriesList.Tables.Count > 0 && dsSeriesList.Tables[0].Rows.Count > 0)
                            {
                                drInvNote.FKSeriesID = GeneralClass.SwilConvert.ToInt64(dsSeriesList.Tables[0].Rows[0]["PKSeriesID"]);
                                drInvNote.Series = GeneralClass.SwilConvert.ToString(dsSeriesList.Tables[0].Rows[0]["Series"]);
                                objSales.wsSetSeriesInfo(dsSeriesList.Tables[0].Rows[0]);
                            }
                            drInvNote.FKPartyID = lngPartyID;
                            objSales.wsSetPartyDtl(objSales.dsParty, drInvNote.FKPartyID, "SRTN", drInvNote.FKLocationID);

                            drInvNote.EntryDate = System.DateTime.Now;
                            drInvNote.FKUserID = SystemClass.General.gblstrUserID;

                            drInvNote.RefNo = strBillNo;
                            drInvNote.RefDate = GeneralClass.SwilConvert.ToDateTime(dr["BillDate"]);

                            drInvNote.DraftMode = true;
                        }
                        // Every line is a Detail row. "S" is not treated as a sale here:
                        // SetReturnType maps it to the received-short return type.
                        drRow = objSales.dsInvoice.Detail.GetNewRow();
                        objSales.dsInvoice.Detail.AddRow(drRow);
                        drRow.FKReturnTypeID = SetReturnType(GeneralClass.SwilConvert.ToString(dr["Reason"]));

                        lngProdID = objGeneralService.wsGetProdIDByUPCCode(GeneralClass.SwilConvert.ToString(dr["UPC"]), GeneralClass.SwilConvert.ToString(dr["SenderProductCode"]), GeneralClass.SwilConvert.ToString(dr["BuyerProductCode"]), 'V', lngPartyID);
                        drRow.FKProdID = lngProdID;
                        objSales.wsGetSetProductDtails(drRow, false);
                        drRow.Qty = GeneralClass.SwilConvert.ToDecimal(dr["Quantity"]);
                        drRow.QtyUnit = '1';
                        drRow.FreeQty = GeneralClass.SwilConvert.ToDecimal(dr["FreeQuantity"]);
                        drRow.FreeQtyUnit = '1';
                        drRow.MRP = GeneralClass.SwilConvert.ToDecimal(dr["MRP"]);
                        drRow.Batch = GeneralClass.SwilConvert.ToString(dr["Batch"]);
                        if (dr["Expiry"] != DBNull.Value)
                            drRow.ExpiryDate = (DateTime)dr["Expiry"];
                        drRow.Rate = GeneralClass.SwilConvert.ToDecimal(dr["Rate"]);
                        drRow.TradeDisc = GeneralClass.SwilConvert.ToDecimal(dr["Discount"]);
                        drRow.SchemeDisc = GeneralClass.SwilConvert.ToDecimal(dr["AddlScheme"]);
                        drRow.LotDisc = GeneralClass.SwilConvert.ToDecimal(dr["AddlDiscountAmount"]);

                        // Tax is adjusted in only two cases, when the feed rate includes tax and
                        // the setting does not, or the reverse. When both agree, the feed rate is
                        // kept unchanged.
                        if (GeneralClass.SwilConvert.ToBoolean(dr["MRPInclusiveTax"]) && SystemClass.General.gblboolRateInclusiveTax == false)
                        {
                            decimal decTax = 0;
                            decimal decABED1 = 0;
                            decimal decABED2 = 0;
                            decimal decABED1_Per = 0;
                            decimal decABED2_Per = 0;
                            decimal decBED = 0;
                            decimal decCST = 0;
                            decimal decSurAmt = 0;
                            decimal decFreight = 0;
                            decimal decAddlAmt = 0;
                            bool boolIsCST_Var = false;
                            bool boolIsVatAppSurOnTax_Var = false;
                            string strCST_On_Var = "";
                            dsTaxMaster objTax;
                            decimal decTaxAmt;
                            decimal decTaxRate;
                            decimal decRate;

                            objTaxMaster.wsGetUniqueData(GeneralClass.SwilConvert.ToInt64(drRow.FKTaxID));
                            objTax = objTaxMaster.dsTax;
                            decTaxRate = GeneralClass.SwilConvert.ToDecimal(objTax.Tables[0].Rows[0]["TaxRate"]);
                            // Same backing-out as on purchases: with Rate 112 and TaxRate 12, the
                            // base passed on is 100.
                            decRate = new decimal(100) / (new decimal(100) + decTaxRate) * GeneralClass.SwilConvert.ToDecimal(drRow.Rate);
                            decTaxAmt = objTaxMaster.wsCalculateTaxAmt(drRow.FKTaxID, drRow.FKProdID, drRow.AddLT, drRow.MRP, drRow.MRPUnit, decRate, drRow.RateUnit, 1M, drRow.RateUnit,
                                0M, drRow.RateUnit, drRow.ProdConv1, decRate, decRate, ref decTax, ref decABED1, ref decABED2, ref decTaxRate, ref decABED1_Per, ref decABED2_Per,
                                ref decBED, ref boolIsCST_Var, ref boolIsVatAppSurOnTax_Var, ref strCST_On_Var, 'S', ref decCST, ref decSurAmt, ref decFreight, ref decAddlAmt);
                            // Removes the tax portion so the rate matches a tax-exclusive setting.
                            drRow.Rate = drRow.Rate - decTaxAmt;
                        }
                        else if (!GeneralClass.SwilConvert.ToBoolean(dr["MRPInclusiveTax"]) && SystemClass.General.gblboolRateInclusiveTax)
                        {
                            decimal decTax = 0;
                            decimal decABED1 = 0;
                            decimal decABED2 = 0;
                            decimal decABED1_Per = 0;
                            decimal decABED2_Per = 0;
                            decimal decBED = 0;
                            decimal decCST = 0;
                            decimal decSurAmt = 0;
                            decimal decFreight = 0;
                            decimal decAddlAmt = 0;
                            bool boolIsCST_Var = false;
                            bool boolIsVatAppSurOnTax_Var = false;
                            string strCST_On_Var = "";
                            dsTaxMaster objTax;
                            decimal decTaxAmt;
                            decimal decTaxRate;
                            decimal decRate;

                            objTaxMaster.wsGetUniqueData(GeneralClass.SwilConvert.ToInt64(drRow.FKTaxID));
                            objTax = objTaxMaster.dsTax;
                            decTaxRate = GeneralClass.SwilConvert.ToDecimal(objTax.Tables[0].Rows[0]["TaxRate"]);
                            // Here the feed rate is taken as tax-exclusive, so it is passed to the
                            // tax calculation as it is, with no scaling.
                            decRate = GeneralClass.SwilConvert.ToDecimal(drRow.Rate);
                            decTaxAmt = objTaxMaster.wsCalculateTaxAmt(drRow.FKTaxID, drRow.FKProdID, drRow.AddLT, drRow.MRP, drRow.MRPUnit, decRate, drRow.RateUnit, 1M, drRow.RateUnit,
                                0M, drRow.RateUnit, drRow.ProdConv1, decRate, decRate, ref decTax, ref decABED1, ref decABED2, ref decTaxRate, ref decABED1_Per, ref decABED2_Per,
                                ref decBED, ref boolIsCST_Var, ref boolIsVatAppSurOnTax_Var, ref strCST_On_Var, 'S', ref decCST, ref decSurAmt, ref decFreight, ref decAddlAmt);
                            // Adds tax to reach a tax-inclusive rate. If Rate is 100 and the call
                            // returns 12, the row's rate becomes 112.
                            drRow.Rate = drRow.Rate + decTaxAmt;
                        }
                    }
                    // Saves the last return, which no later BillNumber change would flush.
                    if (objSales.dsInvoice.Detail.Count > 0)
                    {
                        objGeneralService.wsCalculateExpression(objSales.dsInvoice, objSales.dsInvoice.Detail.TableName, 'P');

                        objSales.wsSetTotalForGrid();

                        if (!objSales.wsCheckDuplicateRefNo())
                        {
                            objSales.wsSaveData(true);
                        }
                        objSales.dsInvoice.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Builds purchase debit notes from the debit-note feed, grouping consecutive rows by
        /// BillNumber under the sending vendor. Every line goes to Detail with a return type from
        /// Reason. An inclusive rate is reduced by its tax, as in ImportPurInv.
        /// </summary>
        private void ImportPurDrNote()
        {
            string strBillNo = "";
            CrDrNotes objCreditNote = new CrDrNotes();
            long lngPartyID = 0;

            objCreditNote.Url = "http://tradeservice.example/services/crdrnotes.asmx";
            if (objCreditNote.PreAuthenticate)
            {
                wsTrekkerWinServices.wsGeneralService objGeneralService = new wsTrekkerWinServices.wsGeneralService();
                wsTrekkerWinServices.wsPurchaseDebitNote objPurInv = new wsTrekkerWinServices.wsPurchaseDebitNote();
                wsTrekkerWinServices.wsTaxMaster objTaxMaster = new wsTrekkerWinServices.wsTaxMaster();

                DataSet dsSeriesList;
                drTransaction drInvNote;
                drDetail drRow;
                long lngProdID = 0;

                // Debit notes come from the same service proxy as credit notes, through a separate
                // call.
                DataTable dt = objCreditNote.DebitNotesToUser(SystemClass.General.AWACSDevID, SystemClass.General.AWACSUserID, SystemClass.General.AWACSPWD);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (strBillNo != GeneralClass.SwilConvert.ToString(dr["BillNumber"]))
                        {
                            // Only Detail is checked because debit-note lines are never added to
                            // Return.
                            if (objPurInv.dsInvoice.Detail.Count > 0)
                            {
                                objGeneralService.wsCalculateExpression(objPurInv.dsInvoice, objPurInv.dsInvoice.Detail.TableName, 'P');

                                objPurInv.wsSetTotalForGrid();

                                if (!objPurInv.wsCheckDuplicateRefNo())
                                {
                                    objPurInv.wsSaveData(true);
                                }
                                objPurInv.dsInvoice.Clear();
                            }

                            strBillNo = GeneralClass.SwilConvert.ToString(dr["BillNumber"]);

                            // The sender is resolved as a vendor ('V') alias.
                            lngPartyID = objGeneralService.wsGetPartyIDByAlias(GeneralClass.SwilConvert.ToString(dr["SenderID"]), 'V');

                            drInvNote = objPurInv.dsInvoice.Transaction.GetNewRow();
                            objPurInv.dsInvoice.Transaction.AddRow(drInvNote);
                            dsSeriesList = objGeneralService.wsGetSeriesList("PDRN", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrUserDefLocation).PadRight(12, ' '), DBNull.Value, lngPartyID);
                            if (dsSeriesList.Tables.Count > 0 && dsSeriesList.Tables[0].Rows.Count > 0)
                            {
                                drInvNote.FKSeriesID = GeneralClass.SwilConvert.ToInt64(dsSeriesList.Tables[0].Rows[0]["PKSeriesID"]);
                                drInvNote.Series = GeneralClass.SwilConvert.ToString(dsSeriesList.Tables[0].Rows[0]["Series"]);
                                objPurInv.wsSetSeriesInfo(dsSeriesList.Tables[0].Rows[0]);
                            }
                            drInvNote.FKPartyID = lngPartyID;
                            objPurInv.wsSetPartyDtl(objPurInv.dsParty, drInvNote.FKPartyID, "PDRN", drInvNote.FKLocationID);

                            drInvNote.EntryDate = System.DateTime.Now;
                            drInvNote.FKUserID = SystemClass.General.gblstrUserID;

                            drInvNote.RefNo = strBillNo;
                            drInvNote.RefDate = GeneralClass.SwilConvert.ToDateTime(dr["BillDate"]);

                            drInvNote.DraftMode = true;
                        }

                        // Each line becomes a Detail row whose return type is set before the
                        // product details are filled.
                        drRow = objPurInv.dsInvoice.Detail.GetNewRow();
                        objPurInv.dsInvoice.Detail.AddRow(drRow);
                        drRow.FKReturnTypeID = SetReturnType(GeneralClass.SwilConvert.ToString(dr["Reason"]));
                        lngProdID = objGeneralService.wsGetProdIDByUPCCode(GeneralClass.SwilConvert.ToString(dr["UPC"]), GeneralClass.SwilConvert.ToString(dr["SenderProductCode"]), GeneralClass.SwilConvert.ToString(dr["BuyerProductCode"]), 'V', lngPartyID);
                        drRow.FKProdID = lngProdID;
                        objPurInv.wsGetSetProductDtails(drRow, false);
                        drRow.Qty = GeneralClass.SwilConvert.ToDecimal(dr["Quantity"]);
                        drRow.QtyUnit = '1';
                        drRow.FreeQty = GeneralClass.SwilConvert.ToDecimal(dr["FreeQuantity"]);
                        drRow.FreeQtyUnit = '1';
                        drRow.MRP = GeneralClass.SwilConvert.ToDecimal(dr["MRP"]);
                        drRow.Batch = GeneralClass.SwilConvert.ToString(dr["Batch"]);
                        if (dr["Expiry"] != DBNull.Value)
                            drRow.ExpiryDate = (DateTime)dr["Expiry"];
                        drRow.Rate = GeneralClass.SwilConvert.ToDecimal(dr["Rate"]);
                        drRow.TradeDisc = GeneralClass.SwilConvert.ToDecimal(dr["Discount"]);
                        drRow.SchemeDisc = GeneralClass.SwilConvert.ToDecimal(dr["AddlScheme"]);
                        drRow.LotDisc = GeneralClass.SwilConvert.ToDecimal(dr["AddlDiscountAmount"]);

                        // Unlike sales returns, the global rate-inclusive setting is not consulted
                        // here. Any inclusive feed rate is reduced.
                        if (GeneralClass.SwilConvert.ToBoolean(dr["MRPInclusiveTax"]))
                        {
                            decimal decTax = 0;
                            decimal decABED1 = 0;
                            decimal decABED2 = 0;
                            decimal decABED1_Per = 0;
                            decimal decABED2_Per = 0;
                            decimal decBED = 0;
                            decimal decCST = 0;
                            decimal decSurAmt = 0;
                            decimal decFreight = 0;
                            decimal decAddlAmt = 0;
                            bool boolIsCST_Var = false;
                            bool boolIsVatAppSurOnTax_Var = false;
                            string strCST_On_Var = "";
                            dsTaxMaster objTax;
                            decimal decTaxAmt;
                            decimal decTaxRate;
                            decimal decRate;

                            objTaxMaster.wsGetUniqueData(GeneralClass.SwilConvert.ToInt64(drRow.FKTaxID));
                            objTax = objTaxMaster.dsTax;
                            decTaxRate = GeneralClass.SwilConvert.ToDecimal(objTax.Tables[0].Rows[0]["TaxRate"]);
                            // With Rate 112 and TaxRate 12, the base rate passed to the tax
                            // calculation is 100.
                            decRate = new decimal(100) / (new decimal(100) + decTaxRate) * GeneralClass.SwilConvert.ToDecimal(drRow.Rate);
                            decTaxAmt = objTaxMaster.wsCalculateTaxAmt(drRow.FKTaxID, drRow.FKProdID, drRow.AddLT, drRow.MRP, drRow.MRPUnit, decRate, drRow.RateUnit, 1M, drRow.RateUnit,
                                0M, drRow.RateUnit, drRow.ProdConv1, decRate, decRate, ref decTax, ref decABED1, ref decABED2, ref decTaxRate, ref decABED1_Per, ref decABED2_Per,
                                ref decBED, ref boolIsCST_Var, ref boolIsVatAppSurOnTax_Var, ref strCST_On_Var, 'S', ref decCST, ref decSurAmt, ref decFreight, ref decAddlAmt);
                            drRow.Rate = drRow.Rate - decTaxAmt;
                        }
                    }
                    // Saves the last debit note left pending after the loop.
                    if (objPurInv.dsInvoice.Detail.Count > 0)
                    {
                        objGeneralService.wsCalculateExpression(objPurInv.dsInvoice, objPurInv.dsInvoice.Detail.TableName, 'P');

                        objPurInv.wsSetTotalForGrid();

                        if (!objPurInv.wsCheckDuplicateRefNo())
                        {
                            objPurInv.wsSaveData(true);
                        }
                        objPurInv.dsInvoice.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Maps a return-type ID back to the feed's one-letter code. Several IDs share a letter:
        /// the plain and MRP variants of expiry, damaged, saleable and replacement all give the
        /// same code.
        /// </summary>
        private string GetReturnType(long FKReturnTypeID)
        {
            string ReturnType = "";

            // Branches are tested in order, so if two configured IDs were equal, the earlier
            // letter would win.
            if (FKReturnTypeID == SystemClass.General.gblstrExpiryID || FKReturnTypeID == SystemClass.General.gblstrShelfExpiryID || FKReturnTypeID == SystemClass.General.gblstrMRPExpiryID)
            { ReturnType = "E"; }
            else if (FKReturnTypeID == SystemClass.General.gblstrDamagedID || FKReturnTypeID == SystemClass.General.gblstrMRPDamagedID)
            { ReturnType = "B"; }
            else if (FKReturnTypeID == SystemClass.General.gblstrPriceDiffID)
            { ReturnType = "D"; }
            else if (FKReturnTypeID == SystemClass.General.gblstrSaleableID || FKReturnTypeID == SystemClass.General.gblstrMRPSaleableID)
            { ReturnType = "N"; }
            else if (FKReturnTypeID == SystemClass.General.gblstrReplID || FKReturnTypeID == SystemClass.General.gblstrMRPReplID)
            { ReturnType = "R"; }
            else if (FKReturnTypeID == SystemClass.General.gblstrRecdShortID)
            { ReturnType = "S"; };

            // An ID that matches none of the configured values returns the initial empty string.
            return ReturnType;
        }

        /// <summary>
        /// Maps a feed reason letter to a return-type ID. It is not a full inverse of
        /// GetReturnType: each letter maps back to the plain ID only, so an MRP variant read by
        /// GetReturnType comes back as its plain counterpart.
        /// </summary>
        private long SetReturnType(string ReturnType)
        {
            // Any code outside the listed cases, null included, keeps this saleable default, which
            // matches what "N" gives.
            long FKReturnTypeID = SystemClass.General.gblstrSaleableID;

            switch (ReturnType)
            {
                case "E":
                    FKReturnTypeID = SystemClass.General.gblstrExpiryID;
                    break;
                case "B":
                    FKReturnTypeID = SystemClass.General.gblstrDamagedID;
                    break;
                case "D":
                    FKReturnTypeID = SystemClass.General.gblstrPriceDiffID;
                    break;
                case "N":
                    FKReturnTypeID = SystemClass.General.gblstrSaleableID;
                    break;
                case "R":
                    FKReturnTypeID = SystemClass.General.gblstrReplID;
                    break;
                // In ImportPurInv, "S" lines go to Detail and never reach this method. Sales
                // returns and debit notes do pass "S" here.
                case "S":
                    FKReturnTypeID = SystemClass.General.gblstrRecdShortID;
                    break;
            }

            return FKReturnTypeID;
        }
        #endregion "Private Methods"

        #region "Control Events"
        /// <summary>
        /// RunWorkerAsync throws when the worker is already running, so repeated clicks during a
        /// run are ignored instead.
        /// </summary>
        private void tsbNotify_Click(object sender, EventArgs e)
        {
            if (!bgWorker.IsBusy)
            {
                bgWorker.RunWorkerAsync();
            }
        }
        /// <summary>
        /// The tooltip is rebuilt on each hover, so it shows the Counter value current at that
        /// moment.
        /// </summary>
        private void tsbNotify_MouseHover(object sender, EventArgs e)
        {
            tsbNotify.ToolTipText = Counter.ToString() + " Notification Pending.";
        }
        #endregion "Control Events"

	}
}
