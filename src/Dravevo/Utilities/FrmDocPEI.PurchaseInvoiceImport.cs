/*
 * Imports the checked purchase invoices from an exported dataset as local purchase invoices,
 * through a purchase service object. For each checked row in dsExport's Transaction table it skips
 * vendor invoice numbers that the service reports as duplicates. Otherwise it builds one header
 * row and maps each detail line's product, order, challan, barcode, rate and credit-note
 * adjustments into the service's invoice dataset. Billing heads and unique IDs are then handled,
 * totals and rates calculated, and the data validated and saved, one invoice at a time. The
 * vendor, series, tax type, date and location chosen on the form supply the local keys for every
 * imported invoice. Three small wrappers pass credit note, debit note and return services to
 * PurCrNoteImport.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using GeneralClass;
using SystemClass;
using VelveMex;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using Dravevo.Custom_Controls;
using System.Collections.Generic;
using C1.Win.C1Report;
using C1.Win.C1Input.Localization;


namespace Dravevo.Utilities
{
    public partial class FrmDocPEI : ZenroLor.BrironexUserControl
    {
        /// <summary>
        /// Takes the purchase service whose dsInvoice receives the rows built here. Each invoice's
        /// rows are saved before the loop clears them and builds the next invoice, so only one
        /// invoice is held at a time.
        /// </summary>
        private void PurchaseInvImport(wsPurchase objwsPurchaseInvoice)
        {
            // The try wraps the whole loop. Any exception, such as a missing column or an empty
            // tax lookup, stops every remaining row and shows only the generic FiltNtProp message.
            // Invoices saved before the failure stay saved.
            try
            {
                VelveMex.DataSets.dsPurchase objDsPurchaseInvoice = objwsPurchaseInvoice.dsInvoice;
                // Read once from the selected vendor and written as FKPostAccID on every header
                // built below.
                VendorPostingID = SwilConvert.ToInt64(cboVendor.Columns["FKPostingID"].Value);
                DataTable dTQty = new DataTable();
                SetAlreadyPurchase(dTQty);
                // Collects the document numbers that the duplicate check rejects, joined with " ,
                // ", for the WithInvNoEx message.
                string strWithInvoiceList = "";
                // Runs once before the loop. The loop then reads IsSameTransaction to decide
                // whether entry numbers and dates are copied from the export or assigned fresh.
                IsSameTran();

                // The vendor's challan list is fetched once for all invoices. For the PPSL alias
                // it stays empty, so challan links can only come from the export row itself (see
                // the fallback below).
                VelveMex.DataSets.dsInvoiceList objwsChallan = new dsInvoiceList();
                if (TranAlias != "PPSL")
                {
                    objwsPurchaseInvoice.wsGetChallan(objwsChallan, SwilConvert.ToInt64(cboVendor.SelectedValue), false);
                }

                foreach (DataRow dRow in dsExport.Tables["Transaction"].Rows)
                {
                    // Cleared on every pass, for checked and unchecked rows alike, so header,
                    // detail and adjustment rows from the previous invoice never reach the next
                    // save.
                    objDsPurchaseInvoice.Clear();
                    // CheckIt marks the export rows the user selected. Unchecked rows are only
                    // cleared and skipped.
                    if (SwilConvert.ToBoolean(dRow["CheckIt"]))
                    {
                        VelveMex.DataSets.dsInvoiceList objwsOrder = new dsInvoiceList();
                        // Orders are refetched for each invoice because matched order lines are
                        // removed from this table below. A fresh copy gives every invoice the full
                        // list again, while inside one invoice each order line is used at most
                        // once.
                        objwsPurchaseInvoice.wsGetOrder(objwsOrder, SwilConvert.ToInt64(cboVendor.SelectedValue), intSerLocID);
                        Remark = "";
                        bool isRatesInclTax = SwilConvert.ToBoolean(dRow["RatesInclTax"]);
                        // The trimmed, upper-cased document number is checked against the vendor
                        // and the export series. A true result sends the row to the rejected list
                        // instead of importing it.
                        bool bln = objwsPurchaseInvoice.wsCheckDuplicateVendorInvoice(dRow["DocumentNo"].ToString().Trim().ToUpper(),
                          SwilConvert.ToInt64(cboVendor.SelectedValue), SwilConvert.ToInt64(dRow["SeriesID"]),
                          0, Transaction);
                        if (bln == false)
                        {
                            // Detail lines belong to this invoice when both ID and series match
                            // the header row. A null FKSeriesID counts as 0. If no line matches,
                            // no header is built and nothing is saved or reported for this row.
                            DataRow[] drrDetail = dsExport.Tables["Detail"].Select("ID = " + SwilConvert.ToInt64(dRow["ID"]) + "And IsNull(FKSeriesID,0) =" + SwilConvert.ToInt64(dRow["SeriesID"]));

                            if (drrDetail.Length > 0)
                            {
                                Int64 DutyPayd = SwilConvert.ToInt64(dRow["ID"]);
                                

                                // Header row for the new invoice. PKInvID 0 marks it as new, and
                                // the series comes from the form, not from the export.
                                DataRow drConfirmInv = objDsPurchaseInvoice.Tables[0].NewRow(); //Header Table
                                drConfirmInv["PKInvID"] = 0;
                                drConfirmInv["FKSeriesID"] = cboSeries.SelectedValue;

                                // With the same transaction the export's own entry number and date
                                // are kept. Otherwise EntryNo 0 is sent and the date is the form's
                                // date plus the current time of day.
                                if (IsSameTransaction == true)
                                {
                                    drConfirmInv["EntryNo"] = dRow["EntryNo"];
                                    drConfirmInv["EntryDate"] = dRow["EntryDate"];
                                }
                                else
                                {
                                    drConfirmInv["EntryNo"] = 0;
                                    drConfirmInv["EntryDate"] = SwilConvert.ToDateTime(dtpDate.Value) + DateTime.Now.TimeOfDay;
                                }

                                drConfirmInv["FKPartyID"] = cboVendor.SelectedValue;
                                drConfirmInv["Party"] = cboVendor.Text;

                                drConfirmInv["LRNo"] = dRow["LRNo"];
                                drConfirmInv["LRDate"] = dRow["LRDate"];
                                 drConfirmInv["PermitNo"] = dRow["PermitNo"];
                                drConfirmInv["NoOfCases"] = dRow["NoOfCases"];
                                // SetID turns the exporter's carrier ID into the local one, with
                                // an empty alias for the lookup.
                                drConfirmInv["FKCarrierID"] = SetID("Carrier", SwilConvert.ToInt64(dRow["CarrierID"]),"");
                                drConfirmInv["FreightType"] = dRow["FreightType"];
                                drConfirmInv["FreightAmt"] = dRow["FreightAmt"];


                                // The Cash flag is derived from the amount. For example, CashAmt
                                // 250 gives true and 0 gives false, while the other payment flags
                                // are copied directly.
                                drConfirmInv["Cash"] = (SwilConvert.ToDecimal(dRow["CashAmt"]) > 0);
                                drConfirmInv["CashAmt"] = SwilConvert.ToDecimal(dRow["CashAmt"]);

                                drConfirmInv["Credit"] = SwilConvert.ToBoolean(dRow["IsCreditInv"]);
                                drConfirmInv["FKPostAccID"] = VendorPostingID;
                                drConfirmInv["CreditAmt"] = SwilConvert.ToDecimal(dRow["CreditAmt"]);
                                drConfirmInv["CreditDate"] = dRow["CreditDate"];

                                drConfirmInv["Cheque"] = dRow["IsCheque"];
                                drConfirmInv["ChequeAmt"] = dRow["ChequeAmt"];
                                drConfirmInv["ChequeNo"] = dRow["ChequeNo"];
                                drConfirmInv["ChequeDate"] = dRow["ChequeDate"];

                                drConfirmInv["FKBankChequeID"] = dRow["BankChequeId"];

                                drConfirmInv["CreditCard"] = SwilConvert.ToBoolean(dRow["IsCreditCard"]);
                                drConfirmInv["CreditCardAmt"] = SwilConvert.ToDecimal(dRow["CreditCardAmt"]);
                                drConfirmInv["CreditCardNo"] = SwilConvert.ToString(dRow["CreditCardNo"]);
                                drConfirmInv["CreditCardDate"] = dRow["CreditCardDate"];
                                drConfirmInv["FKBankCreditCardID"] = SwilConvert.ToInt64(dRow["BankCreditCardID"]);

                                drConfirmInv["AdjAmt"] = SwilConvert.ToDecimal(dRow["AdjAmt"]);
                                drConfirmInv["CashDisc"] = SwilConvert.ToDecimal(dRow["CashDiscAmt"]);
                                // Rounding difference is folded into other adjustments. For
                                // example, OtherAdjAmt 2.50 with RoundOfDiff 0.35 stores 2.85.
                                drConfirmInv["OtherAdjAmt"] = SwilConvert.ToDecimal(dRow["OtherAdjAmt"]) + SwilConvert.ToDecimal(dRow["RoundOfDiff"]);

                                // The exporter's document number and date become the vendor's GR
                                // number and date on the local invoice.
                                drConfirmInv["GrNo"] = dRow["DocumentNo"];
                                drConfirmInv["GrDate"] = dRow["EntryDate"];

                                // The exporter's net amount is recorded as the vendor invoice
                                // amount, separate from the totals calculated locally before
                                // saving.
                                drConfirmInv["VendorInvAmt"] = SwilConvert.ToDecimal(dRow["NetAmt"]);

                                drConfirmInv["DraftMode"] = false;
                                drConfirmInv["FKUserID"] = SystemClass.General.gblstrUserID;

                                drConfirmInv["PRINT_COUNT"] = 0;

                                // Whether the invoice posts to accounts follows the chosen series,
                                // not the export.
                                drConfirmInv["PostInAc"] = SwilConvert.ToBoolean(cboSeries.Columns["PostInAc"].Value);
                                drConfirmInv["FKLocationID"] = intSerLocID;
                                drConfirmInv["FKTaxID"] = SwilConvert.ToInt64(cboTaxType.SelectedValue);

                                if (drConfirmInv.Table.Columns.Contains("FKCarrierID"))
                                {
                                    drConfirmInv["FKCarrierID"] = SetID("Carrier", SwilConvert.ToInt64(dRow["CarrierID"]), "");
                                }

                                // The header is added before any detail line is mapped, so a
                                // header exists even if every product later fails to map.
                                objDsPurchaseInvoice.Tables["Transaction"].Rows.Add(drConfirmInv);

                                #region "DETAIL"
                                foreach (DataRow drRow in drrDetail)
                                {
                                    // The product ID is remapped in place on the export row. Later
                                    // filters, ImportUniqueID and the adjustment lookup therefore
                                    // all see the local product ID. A result of 0 means no local
                                    // product was found.
                                    drRow["FKProdID"] = SetID("Product", SwilConvert.ToInt64(drRow["FKProdID"]), SwilConvert.ToString(drRow["Alias"]));
                                    if (SwilConvert.ToInt64(drRow["FKProdID"]) == 0)
                                    {
                                        // Unmapped products are only listed in Remark, one name
                                        // per line after a single "Product Not Imported:" prefix,
                                        // and the invoice is still imported without them.
                                        if (Remark.Length == 0)
                                            Remark = "Product Not Imported:";
                                        Remark += SwilConvert.ToString(drRow["NameToDisplay"]) + "\r\n";
                                    }
                                    else
                                    {
                                        VelveMex.DataSets.drDetail drDetail = objDsPurchaseInvoice.Detail.GetNewRow();

                                        // ID and FKSeriesID are 0 because the detail row belongs
                                        // to an invoice not yet saved.
                                        drDetail["ID"] = 0;
                                        drDetail["FKSeriesID"] = 0;
                                        drDetail["SrNo"] = drRow["SrNo"];

                                        drDetail["FKProdID"] = drRow["FKProdID"];
                                        // The service fills the product's details on the new row
                                        // first, so every field copied from the export row
                                        // afterwards overrides any value it set for the same
                                        // column.
                                        objwsPurchaseInvoice.wsGetSetProductDtails(drDetail, false);
                                        

                                        // An order line is matched first by order serial,
                                        // reference order number and product, where SrNo 0 never
                                        // matches. Failing that, it is matched by product with
                                        // equal batch and color, where nulls count as empty
                                        // strings.
                                        DataRow[] drOrder = objwsOrder.Tables[0].Select("SrNo<>0 And  SrNo=" + SwilConvert.ToInt64(drRow["OrderSrNo"]) + "And OrderNo='" + drRow["RefOrderNo"] + "' And  FKProdID=" + SwilConvert.ToInt64(drRow["FKProdID"]));
                                        if (drOrder.Length == 0)
                                             drOrder = objwsOrder.Tables[0].Select("FKProdID=" + SwilConvert.ToInt64(drRow["FKProdID"]) + "And ISNULL(Batch,'')='" + SwilConvert.ToString(drRow["Batch"]) + "' And ISNULL(Color,'') = '" + SwilConvert.ToString(drRow["Color"]) + "'");
                                        if (drOrder.Length > 0)
                                        {
                                            drDetail["FKOrderID"] = drOrder[0]["ID"];
                                            drDetail["OrderSrNo"] = drOrder[0]["SrNo"];
                                            drDetail["FKOrderSrID"] = drOrder[0]["FKSeriesID"];
                                            // The matched order line is removed, so a second
                                            // detail line for the same product takes the next one
                                            // instead of linking to the same order line again.
                                            objwsOrder.Tables[0].Rows.Remove(drOrder[0]);
                                        }
                                        else
                                        {
                                            drDetail["FKOrderID"] = 0;
                                            drDetail["OrderSrNo"] = 0;
                                            drDetail["FKOrderSrID"] = 0;
                                        }
                                        // Starts empty, so for PPSL the challan branch below
                                        // always falls through to the export row's own challan
                                        // link or to zeros.
                                        DataRow[] drChallan = new DataRow[0];

                                        if (TranAlias != "PPSL")
                                        {
                                            // A challan line is matched by challan serial, vendor
                                            // invoice number and product. Unlike order lines,
                                            // matched challan lines are not removed.
                                            drChallan = objwsChallan.Tables[0].Select("SrNo<>0 And  SrNo=" + SwilConvert.ToInt64(drRow["ChallanSrNo"]) + " And VendorInvNo='" + drRow["RefChallanNo"] + "' And  FKProdID=" + SwilConvert.ToInt64(drRow["FKProdID"]));

                                        }
                                        if (drChallan.Length > 0)
                                        {
                                            drDetail["FKChallanID"] = drChallan[0]["ID"];
                                            drDetail["FKChallanSrID"] = drChallan[0]["FKSeriesID"];
                                            drDetail["ChallanSrNo"] = drChallan[0]["SrNo"];
                                            drDetail["FKLotID"] = drChallan[0]["FKLotID"];
                                            drDetail["Barcode"] = drChallan[0]["Barcode"];
                                        }
                                        else if (SwilConvert.ToInt64(drRow["FKChallanID"]) > 0)
                                        {
                                            drDetail["FKChallanID"] = drRow["FKChallanID"];
                                            drDetail["FKChallanSrID"] = drRow["FKChallanSrID"];
                                            drDetail["ChallanSrNo"] = drRow["ChallanSrNo"];
                                            drDetail["FKLotID"] = drRow["FKLotID"];
                                            drDetail["Barcode"] = drRow["Barcode"];

                                        }
                                        else
                                        {
                                            drDetail["FKChallanID"] = 0;
                                            drDetail["FKChallanSrID"] = 0;
                                            drDetail["ChallanSrNo"] = 0;
                                            drDetail["FKLotID"] = 0;
                                        }

                                        drDetail["Batch"] = drRow["Batch"];
                                        drDetail["BatchToPrint"] = drRow["BatchToPrint"];
                                        drDetail["Color"] = drRow["Color"];
                                        drDetail["ColorToPrint"] = drRow["ColorToPrint"];
                                        drDetail["ExpiryDate"] = drRow["ExpiryDate"];
                                        // Barcodes are handled two ways. With a positive
                                        // FKBranchID on the header row, the export barcode is
                                        // copied whenever wsIsBarcodeExist returns false.
                                        // Otherwise it is copied only for lines without a challan
                                        // link and only when chkImportBarcode is checked.
                                        if (SwilConvert.ToInt64(dRow["FKBranchID"]) > 0)
                                        {
                                            drDetail["FKMfgGroupID"] = drRow["FKMfgGroupID"];
                                            bool bln1 = objWsProduct.wsIsBarcodeExist(SwilConvert.ToInt64(drRow["Barcode"]),
                                                SwilConvert.ToInt64(drRow["FKProdID"]));

                                            if (bln1 == false)
                                            {
                                                drDetail["Barcode"] = drRow["Barcode"];
                                            }
                                        }
                                        else if (SwilConvert.ToInt64(drDetail["FKChallanID"]) == 0 && chkImportBarcode.Checked)
                                        {
                                            bool bln1 = objWsProduct.wsIsBarcodeExist(SwilConvert.ToInt64(drRow["Barcode"]),
                                               SwilConvert.ToInt64(drRow["FKProdID"]));

                                            if (bln1 == false)
                                            {
                                                drDetail["Barcode"] = drRow["Barcode"];
                                            }
                                        }
                                        drDetail["FKLocationID"] = intSerLocID;
                                        drDetail["MRP"] = drRow["MRP"];
                                        drDetail["MRPToPrint"] = drRow["MRPToPrint"];
                                        // The MRP unit is taken from the rate unit of the export
                                        // line.
                                        drDetail["MRPUnit"] = drRow["RateUnit"];
                                        drDetail["Rate"] = drRow["Rate"];
                                        // Runs after the export rate is copied and before any
                                        // tax-inclusive reduction changes Rate.
                                        SetExcise(drRow, drDetail);
                                        // For rates that include tax, Rate is reduced by the tax
                                        // amount the tax service computes, so the stored rate
                                        // excludes tax.
                                        if (isRatesInclTax)
                                        {
                                            decimal decTaxAmt1 = 0;
                                            decimal decTaxAmt2 = 0;
                                            decimal decTaxAmt3 = 0;
                                            decimal decTaxRate = 0;
                                            decimal decTaxAmt4 = 0;
                                            decimal decTaxAmt5 = 0;
                                            decimal decTaxAmt6 = 0;
                                            decimal decTaxAmt7 = 0;
                                            decimal decTaxAmt8 = 0;
                                            decimal decTaxAmt9 = 0;
                                            decimal decTaxAmt10 = 0;
                                            bool blnTaxFlag1 = false;
                                            bool blnTaxFlag2 = false;
                                            string strTaxDesc = "";
                                            VelveMex.DataSets.dsTaxMaster objDsTax = new dsTaxMaster();
                                            // Looks up the tax master for the detail row's
                                            // FKTaxID, which this method never sets, so it has to
                                            // be filled before this point. An empty result throws
                                            // at Rows[0] and ends the import through the catch.
                                            objwsTax.wsGetUniqueData(SwilConvert.ToInt64(drDetail["FKTaxID"]));
                                            objDsTax = objwsTax.dsTax;
                                            decTaxRate = SwilConvert.ToDecimal(objDsTax.Tables[0].Rows[0]["TaxRate"]);
                                            // Backs tax out of the inclusive rate. For example,
                                            // Rate 118 with TaxRate 18 gives 100 / 118 * 118 =
                                            // 100.
                                            decimal decRateExclTax = 100m / (100m + decTaxRate) * SwilConvert.ToDecimal(drRow["Rate"]);
                                            decimal decTaxAmt = objwsTax.wsCalculateTaxAmt(SwilConvert.ToInt64(drDetail["FKTaxID"]), SwilConvert.ToInt64(drRow["FKProdID"]),
                                                SwilConvert.ToBoolean(drRow["AddLT"]), SwilConvert.ToDecimal(drRow["MRP"]), SwilConvert.ToChar(drDetail["MRPUnit"]),
                                                decRateExclTax, SwilConvert.ToChar(drRow["RateUnit"]), 1, SwilConvert.ToChar(drRow["RateUnit"]), 0,
                                                SwilConvert.ToChar(drRow["RateUnit"]), SwilConvert.ToDecimal(drRow["ProdConv1"]), decRateExclTax, decRateExclTax,
                                                ref decTaxAmt1, ref decTaxAmt2, ref decTaxAmt3, ref decTaxRate, ref decTaxAmt4, ref decTaxAmt5, ref decTaxAmt6,
                                                ref blnTaxFlag1, ref blnTaxFlag2, ref strTaxDesc, 'S', ref decTaxAmt7, ref decTaxAmt8, ref decTaxAmt9, ref decTaxAmt10);
                                            // The tax amount is subtracted from the original
                                            // inclusive rate. If the service returns 18 for the
                                            // example above, Rate becomes 118 - 18 = 100.
                                            drDetail["Rate"] = SwilConvert.ToDecimal(drRow["Rate"]) - decTaxAmt;
                                        }
                                        drDetail["RateUnitDesc"] = drRow["RateUnitDesc"];
                                        drDetail["RateUnit"] = drRow["RateUnit"];
                                        // When confirmed imports are treated as sale rates, the
                                        // export rate also becomes SaleRate. Later the cost rate
                                        // is calculated instead of the normal rate calculation.
                                        if (SystemClass.General.gblboolConfirmImportPRAsSR)
                                        {
                                            drDetail["SaleRate"] = drRow["Rate"];
                                            drDetail["MRPUnit"] = drRow["RateUnit"];
                                        }
                                        // Charged and Free are copied only when the local detail
                                        // table has those columns, so the import also works
                                        // against a schema without them.
                                        if (drDetail.Table.Columns.Contains("Charged"))
                                        {
                                            drDetail["Charged"] = drRow["Charged"];
                                        }
                                        if (drDetail.Table.Columns.Contains("Free"))
                                        {
                                            drDetail["Free"] = drRow["Free"];
                                        }
                                        drDetail["Qty"] = drRow["Qty"];
                                        drDetail["QtyUnitDesc"] = drRow["QtyUnitDesc"];
                                        drDetail["QtyUnit"] = drRow["QtyUnit"];
                                        drDetail["FreeQty"] = drRow["FreeQty"];
                                        drDetail["MfgDate"] = drRow["MfgDate"];
                                        drDetail["FreeQtyUnit"] = drRow["FreeQtyUnit"];
                                        drDetail["TradeDisc"] = drRow["TradeDisc"];
                                        drDetail["SchemeDisc"] = drRow["SchemeDisc"];
                                        drDetail["SchemeDiscType"] = drRow["SchemeDiscType"];
                                        drDetail["LotDisc"] = drRow["LotDisc"];
                                        drDetail["Remarks"] = drRow["Remarks"];
                                        drDetail["ModeForm"] = SwilConvert.ToInt32(drRow["ModeForm"]);
                                        drDetail["IsFreeProduct"] = drRow["IsFreeProduct"];
                                        // The row is added before ImportUniqueID, which receives
                                        // both the new detail row and the export rows it came
                                        // from.
                                        objDsPurchaseInvoice.Tables["Detail"].Rows.Add(drDetail);

                                        ImportUniqueID(objDsPurchaseInvoice, dsExport, drDetail, dRow, drRow);

                                        // Adjustment rows are tied to this detail line by invoice
                                        // ID and series, with SeriesrNo equal to the line's SrNo.
                                        DataRow[] drrAdj = dsExport.Tables["InvAdj_Dtl"].Select("FKInvID = " + SwilConvert.ToInt64(dRow["ID"]) + "And FKInvSrID = " + SwilConvert.ToInt64(dRow["SeriesID"]) + " And SeriesrNo = " + SwilConvert.ToInt64(drRow["SrNo"]));

                                        foreach (DataRow drAdj in drrAdj)
                                        {
                                            // An adjustment is carried over only if
                                            // IsCreditSlipExist returns true for this vendor,
                                            // entry number and amount.
                                            bool bln2 = IsCreditSlipExist(SwilConvert.ToInt64(cboVendor.SelectedValue), drAdj["EntryNo"].ToString(), SwilConvert.ToDecimal(drAdj["AdjAmt"]));
                                            if (bln2)
                                            {
                                                string entryNo = drAdj["EntryNo"].ToString();
                                                DataSet objDs;
                                                // Local purchase credit notes are looked up by the
                                                // vendor credit note number. Each row returned with
                                                // a matching VendorCrNoteNo adds one adjustment row.
                                                objDs = objWsGeneral.wsGetPurCrNoteByVendCrNo(entryNo);
                                                if (objDs.Tables[0].Rows.Count > 0)
                                                {
                                                    DataRow[] drrPurAdjDtl = objDs.Tables[0].Select("VendorCrNoteNo='" + entryNo + "'");
                                                    if (drrPurAdjDtl.Length > 0)
                                                    {
                                                        foreach (DataRow drPurAdjDtl in drrPurAdjDtl)
                                                        {
                                                            DataRow Dr = objDsPurchaseInvoice.Tables["PurchaseInvAdj_Dtl"].NewRow();
                                                            // Invoice keys are 0 because the purchase invoice
                                                            // has no ID yet. The credit slip keys come from the
                                                            // local credit note, and the amounts and remark come
                                                            // from the export adjustment.
                                                            Dr["FKPurchaseInvID"] = 0;
                                                            Dr["FKPurchaseInvSrID"] = 0;
                                                            Dr["FKCreditSlipID"] = drPurAdjDtl["ID"];
                                                            Dr["FKCreditSlipSrID"] = drPurAdjDtl["FKSeriesID"];
                                                            Dr["EntryNo"] = drPurAdjDtl["EntryNo"];
                                                            Dr["FKAccountID"] = SwilConvert.ToInt64(drAdj["FKAccountID"]);
                                                            Dr["CreditAmt"] = drAdj["CreditAmt"];
                                                            Dr["AdjAmt"] = drAdj["EntryAdjAmt"];
                                                            Dr["Remark"] = drAdj["EntryRemark"];

                                                            Dr["ModeForm"] = 0;

                                                            objDsPurchaseInvoice.Tables["PurchaseInvAdj_Dtl"].Rows.Add(Dr);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion
                                // Runs after all detail lines are built, using the export
                                // invoice's ID and series to find its billing heads.
                                SetBillingHeadDetail(dsExport, objDsPurchaseInvoice, SwilConvert.ToInt64(dRow["ID"]), SwilConvert.ToInt64(dRow["SeriesID"]));
                                // The calculation, validation and save steps run only when this
                                // check returns true.
                                if (ChkDuplicateUniqueID(objDsPurchaseInvoice))
                                {
                                    // Nothing is calculated or saved unless the second table of
                                    // the invoice dataset has rows.
                                    if (objDsPurchaseInvoice.Tables[1].Rows.Count > 0)
                                    {
                                        // Remark is written to the header only when at least one
                                        // product failed to map.
                                        if (Remark != "")  
                                            drConfirmInv["Remarks"] = Remark;
                                        // Calculation order: expressions first, then grid totals,
                                        // then either cost rates or rates followed by another
                                        // totals pass. Validation then sees the final figures.
                                        objWsGeneral.wsCalculateExpression(objDsPurchaseInvoice, 'P');
                                        objwsPurchaseInvoice.wsSetTotalForGrid();
                                        if (SystemClass.General.gblboolConfirmImportPRAsSR)
                                        {
                                            objwsPurchaseInvoice.wsCalculateCostRate();
                                        }
                                        else
                                        {
                                            objwsPurchaseInvoice.wsCalculateRates();
                                            objwsPurchaseInvoice.wsSetTotalForGrid();
                                        }
                                        // Validation runs in Add mode. Any message blocks the save
                                        // and is shown in a grid dialog under the SaveNtAllow
                                        // caption.
                                        VelveMex.DataSets.dsMessage objdsMsg = objwsPurchaseInvoice.wsValidData(SystemClass.General.FormMode.Add);
                                        if (objdsMsg.Messages.Count == 0)
                                        {
                                            // A positive ID means the save succeeded, and
                                            // ImportSuc is shown once for each saved invoice.
                                            Int64 Id = objwsPurchaseInvoice.wsSaveData(false);
                                            if (Id > 0)
                                                SystemClass.GlobalError.Show("ImportSuc", Transaction);
                                        }
                                        else
                                        {
                                            frmDetailGridmsg objFrmMsg = new frmDetailGridmsg();
                                            objFrmMsg.Show(objdsMsg.Messages, SystemClass.GlobalError.GetMessage("SaveNtAllow"),
                                                frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A rejected duplicate's document number is appended, with " , "
                            // between entries.
                            if (strWithInvoiceList.Length == 0)
                            {
                                strWithInvoiceList += dRow["DocumentNo"].ToString().Trim();
                            }
                            else
                            {
                                strWithInvoiceList += " , " + dRow["DocumentNo"].ToString().Trim();
                            }
                        }
                        // Runs inside the loop, so once any duplicate is rejected the message,
                        // with the list gathered so far, is shown again for each later checked
                        // row.
                        if (strWithInvoiceList.Length > 0)
                        {
                            SystemClass.GlobalError.Show("WithInvNoEx", Transaction, strWithInvoiceList);
                        }
                    }
                }
            }
            catch
            {
                SystemClass.GlobalError.Show("FiltNtProp", this.Text, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Passes a new credit note service to PurCrNoteImport, which receives a fresh service
        /// object on each call.
        /// </summary>
        private void PurchaseCreditNoteImport()
        {
            wsPurchaseCreditNote objwsPurchaseInvoice = new wsPurchaseCreditNote();
            PurCrNoteImport(objwsPurchaseInvoice);
        }

        /// <summary>
        /// Same as the credit note wrapper, but with a debit note service.
        /// </summary>
        private void PurchaseDebitNoteImport()
        {
            wsPurchaseDebitNote objwsPurchaseInvoice = new wsPurchaseDebitNote();
            PurCrNoteImport(objwsPurchaseInvoice);
        }

        /// <summary>
        /// Same as the credit note wrapper, but with a purchase return service.
        /// </summary>
        private void PurchaseReturnImport()
        {
            wsPurchaseReturn objwsPurchaseInvoice = new wsPurchaseReturn();
            PurCrNoteImport(objwsPurchaseInvoice);
        }
    } // CatClosed
} // nameSpaceClosed
