/*
 * Copies an invoice's header and line rows from entry tables into a common row layout, adds
 * points-ledger rows fetched from a web service, and strips rows flagged for removal.
 * SetTranDetail fills one common header row and stores the invoice key in the static ID. SetDetail
 * then writes that ID into each common line row, so SetTranDetail must run first for the same
 * invoice. Most optional fields are copied only when the source table has the column, which lets
 * one routine serve customer and vendor entries with different layouts. SetDeleteRow runs over a
 * whole DataSet afterwards and drops rows whose ModeForm is 2.
 */
using System;
using System.Linq;
using System.Web; 
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using GL = ErrorClass.MessageClass;
using System.Data.SqlClient;
using System.Net.Mail;
using VelveMex;


namespace Dravevo
{
    public static partial class UIGeneral
    {
        #region TranMaster Common
        /// <summary>
        /// Fills drCommon from the entry header drMain. drMain must hold the columns read without a
        /// check, such as PKInvID, FKSeriesID, EntryNo, License1 to License5, GrossAmt, the
        /// discount and amount columns, NetAmt, DraftMode, TrnStatus, UserName, DATE_MODIFIED,
        /// PRINT_COUNT, ICAmt and ExciseAmt. TranType 'S' takes party details from the customer
        /// cache and 'P' takes them from the vendor cache. Any other character skips the party
        /// block, so those fields and RatesInclTax keep whatever drCommon already had.
        /// </summary>
        public static void SetTranDetail(DataRow drCommon, DataRow drMain, string IdentityFieldName, long FKPostingID, long BranchNo, char TranType)
        {
            drCommon["ID"] = drMain["PKInvID"];
            // Kept in the static ID so that SetDetail, called afterwards for each line, stamps the
            // same invoice key on the line rows; a later call for another invoice replaces it.
            UIGeneral.ID = GeneralClass.SwilConvert.ToInt64(drMain["PKInvID"]);
            drCommon["SeriesID"] = drMain["FKSeriesID"];
            if (drMain.Table.Columns.Contains("Series"))
                drCommon["Series"] = drMain["Series"];
            drCommon["EntryNo"] = drMain["EntryNo"];
            drCommon["EntryDate"] = drMain["EntryDate"];
            drCommon["License1"] = drMain["License1"];
            drCommon["License2"] = drMain["License2"];
            drCommon["License3"] = drMain["License3"];
            drCommon["License4"] = drMain["License4"];
            drCommon["License5"] = drMain["License5"];

            if (TranType == 'S')
            {
                // The column named with a space, "License 1", is separate from License1 above and
                // feeds the party registration number.
                if (drMain.Table.Columns.Contains("License 1"))
                    drCommon["PartyRegNo"] = GeneralClass.SwilConvert.ToString(drMain["License 1"]);
                // PartyAddress always comes from drMain's Address, while PartyAdd1 below comes
                // from the cache row when one is found.
                drCommon["PartyID"] = drMain["FKPartyID"];
                drCommon["PartyAddress"] = drMain["Address"];
                if (drMain.Table.Columns.Contains("CustomerType"))
                    drCommon["PartyType"] = drMain["CustomerType"];
                if (drMain.Table.Columns.Contains("FKSalesPerID"))
                    drCommon["SalesPerID"] = drMain["FKSalesPerID"];
                if (drMain.Table.Columns.Contains("SalesPerson"))
                    drCommon["SalePer"] = drMain["SalesPerson"];
                // If drMain has both SalesPerson and Employee, the Employee value is written last
                // and wins.
                if (drMain.Table.Columns.Contains("Employee"))
                    drCommon["SalePer"] = drMain["Employee"];
                DataRow drParty = null;
                // Rows.Find looks the party up by primary key in the global customer cache and
                // returns null when no row matches, which leads to the fallback below.
                drParty = SystemClass.General.gbldsCustomer.Tables[0].Rows.Find(GeneralClass.SwilConvert.ToInt64(drMain["FKPartyID"]));
                if (drParty != null)
                {
                    drCommon["PartyName"] = GeneralClass.SwilConvert.ToString(drParty["Customer"]);
                    drCommon["PartyAdd1"] = GeneralClass.SwilConvert.ToString(drParty["Address"]);
                    drCommon["PartyStation"] = drParty["Station"];
                    drCommon["PartyAlias"] = drParty["Alias"];
                    drCommon["Phone1"] = drParty["Phone1"];
                    drCommon["Phone2"] = drParty["Phone2"];
                    drCommon["Pincode"] = drParty["Pincode"];
                    drCommon["PartyState"] = drParty["State"];
                    drCommon["Website"] = drParty["Website"];
                    drCommon["Contact"] = drParty["Contact"];
                    drCommon["EMail"] = drParty["EMail"];
                }
                else if (drMain.Table.Columns.Contains("Customer"))
                {
                    // When the customer is not in the cache, the name and address on the entry
                    // itself are used instead, if drMain carries them.
                    drCommon["PartyName"] = drMain["Customer"];
                    if (drMain.Table.Columns.Contains("Address"))
                        drCommon["PartyAdd1"] = drMain["Address"];
                }
                // Sales take the tax-inclusive flag from the global setting, while purchases below
                // always record false.
                drCommon["RatesInclTax"] = SystemClass.General.gblboolRateInclusiveTax;
            }

            if (TranType == 'P')
            {
                // Purchases look up the vendor cache the same way. A vendor not found leaves the
                // party name and contact fields unset, with no fallback to drMain.
                DataRow drParty = SystemClass.General.gbldsVendor.Tables[0].Rows.Find(GeneralClass.SwilConvert.ToInt64(drMain["FKPartyID"]));
                drCommon["PartyID"] = drMain["FKPartyID"];
               drCommon["PartyAddress"] = drMain["Address"];

               if (drParty != null)
               {
                   drCommon["PartyName"] = GeneralClass.SwilConvert.ToString(drParty["Vendor"]);
                   drCommon["PartyAdd1"] = GeneralClass.SwilConvert.ToString(drParty["Address"]);
                   drCommon["PartyStation"] = drParty["Station"];
                   drCommon["PartyAlias"] = drParty["Alias"];
                   drCommon["Phone1"] = drParty["Phone1"];
                   drCommon["Phone2"] = drParty["Phone2"];
                   drCommon["Pincode"] = drParty["Pincode"];
                   drCommon["Website"] = drParty["Website"];
                   drCommon["Contact"] = drParty["Contact"];
                   drCommon["EMail"] = drParty["EMail"];
               }

               // The vendor's own document number, amount and date go to the PartyDocumentNo,
               // PartyInvAmt and PartyInvDate fields only when the entry form has those columns.
               if (drMain.Table.Columns.Contains("GrNo"))
                   drCommon["PartyDocumentNo"] = drMain["GrNo"];
               if (drMain.Table.Columns.Contains("VendorInvAmt"))
                   drCommon["PartyInvAmt"] = drMain["VendorInvAmt"];
               if (drMain.Table.Columns.Contains("VendorInvDate"))
                   drCommon["PartyInvDate"] = drMain["VendorInvDate"];
               drCommon["RatesInclTax"] = false;
            }
            // ReferBy is always reset to 0 here; the ReferBy1 to ReferBy3 columns are copied
            // separately further down.
            drCommon["ReferBy"] = 0;
            drCommon["GrossAmt"] = drMain["GrossAmt"];
            // When a Code column is present, FKTaxID is read too, and both are copied together.
            if (drMain.Table.Columns.Contains("Code"))
            {
                drCommon["TaxID"] = drMain["FKTaxID"];
                drCommon["Code"] = drMain["Code"];
            }
            if (drMain.Table.Columns.Contains("PermitNo"))
                drCommon["PermitNo"] = drMain["PermitNo"];
            drCommon["TradeDiscAmt"] = drMain["TradeDisc"];
            drCommon["SchemeDiscAmt"] = drMain["SchemeDisc"];
            drCommon["LotDiscAmt"] = drMain["LotDisc"];
            drCommon["TaxAmt"] = drMain["TaxAmt"];
            drCommon["TotalAmt"] = drMain["TotalAmt"];
            drCommon["CashDiscAmt"] = drMain["CashDiscAmt"];
            if (drMain.Table.Columns.Contains("CashDisc"))
            {
                drCommon["CashDisc"] = drMain["CashDisc"];
                drCommon["CashDiscType"] = drMain["CashDiscType"];
            }

            // Settlement fields (adjustments, payment modes, transport details) are copied only
            // for entry forms that have an AdjAmt column. Without it, the whole block is skipped
            // even if, say, LRNo exists.
            if (drMain.Table.Columns.Contains("AdjAmt"))
            {
                drCommon["AdjAmt"] = drMain["AdjAmt"];
                if (drMain.Table.Columns.Contains("OtherAdjAmt"))
                    drCommon["OtherAdjAmt"] = drMain["OtherAdjAmt"];
                if (drMain.Table.Columns.Contains("ReceivedAmt"))
                    drCommon["RecvAmt"] = drMain["ReceivedAmt"];
                if (drMain.Table.Columns.Contains("CashAmt"))
                    drCommon["CashAmt"] = drMain["CashAmt"];
                if (drMain.Table.Columns.Contains("Credit"))
                {
                    drCommon["IsCreditInv"] = drMain["Credit"];
                    drCommon["CreditAmt"] = drMain["CreditAmt"];
                    drCommon["CreditDate"] = drMain["CreditDate"];
                }

                // The card and bank fields are grouped under the Cheque column's presence, so an
                // entry form with Cheque must also carry the credit card columns.
                if (drMain.Table.Columns.Contains("Cheque"))
                {
                    drCommon["IsCheque"] = drMain["Cheque"];
                    drCommon["ChequeNo"] = drMain["ChequeNo"];
                    drCommon["ChequeAmt"] = drMain["ChequeAmt"];
                    drCommon["ChequeDate"] = drMain["ChequeDate"];
                    drCommon["BankChequeId"] = drMain["FKBankChequeID"];
                    drCommon["IsCreditCard"] = drMain["CreditCard"];
                    drCommon["CreditCardAmt"] = drMain["CreditCardAmt"];
                    drCommon["CreditCardNo"] = drMain["CreditCardNo"];
                    drCommon["CreditCardDate"] = drMain["CreditCardDate"];
                    drCommon["BankCreditCardID"] = drMain["FKBankCreditCardID"];
                    if (drMain.Table.Columns.Contains("ThroughBank"))
                    {
                        drCommon["IsThroughBank"] = drMain["ThroughBank"];
                        drCommon["ThroughBankAmt"] = drMain["ThroughBankAmt"];
                        drCommon["ThroughBankID"] = drMain["FKBankThroughBankID"];
                    }
                    // The payment mode label is chosen in fixed priority: credit card, then
                    // cheque, then credit, else cash. For example, Cheque and CreditCard both true
                    // gives "Credit Card", and all three false gives "Cash".
                    if (GeneralClass.SwilConvert.ToBoolean(drMain["CreditCard"]))
                        drCommon["TranType"] = "Credit Card";
                    else if (GeneralClass.SwilConvert.ToBoolean(drMain["Cheque"]))
                        drCommon["TranType"] = "Cheque";
                    else if (GeneralClass.SwilConvert.ToBoolean(drMain["Credit"]))
                        drCommon["TranType"] = "On Credit";
                    else
                        drCommon["TranType"] = "Cash";
                }

                if (drMain.Table.Columns.Contains("LRNo"))
                {
                    drCommon["LRNo"] = drMain["LRNo"];
                    drCommon["LRDate"] = drMain["LRDate"];
                }
                if (drMain.Table.Columns.Contains("FreightType"))
                {
                    drCommon["FreightType"] = drMain["FreightType"];
                    drCommon["FreightAmt"] = drMain["FreightAmt"];
                }
                if (drMain.Table.Columns.Contains("Carrier"))
                {
                    drCommon["Carrier"] = drMain["Carrier"];
                    drCommon["CarrierID"] = drMain["FKCarrierID"];
                }
                // PermitNo, already copied to PermitNo above, is also stored as RoadPermitNo
                // inside this block.
                if (drMain.Table.Columns.Contains("PermitNo"))
                    drCommon["RoadPermitNo"] = drMain["PermitNo"];
                if (drMain.Table.Columns.Contains("RoundOfDiff"))
                    drCommon["RoundOfDiff"] = drMain["RoundOfDiff"];
                if (drMain.Table.Columns.Contains("ReceivedAmt"))
                    drCommon["ReceivedAmt"] = drMain["ReceivedAmt"];
            }
            drCommon["NetAmt"] = drMain["NetAmt"];
            // Zero or a negative id leaves PostAccID untouched; the same rule applies to BranchNo
            // below.
            if (FKPostingID > 0)
                drCommon["PostAccID"] = FKPostingID;
            if (drMain.Table.Columns.Contains("InvStatus"))
                drCommon["EntryStatus"] = drMain["InvStatus"];
            drCommon["DraftMode"] = drMain["DraftMode"];
            drCommon["TrnStatus"] = drMain["TrnStatus"];
            drCommon["UserName"] = drMain["UserName"];
            // A header with no modification time gets the current time instead.
            drCommon["DATE_MODIFIED"] = (drMain["DATE_MODIFIED"] == DBNull.Value ? DateTime.Now : drMain["DATE_MODIFIED"]);
            drCommon["PRINT_COUNT"] = drMain["PRINT_COUNT"];
            drCommon["ICAmt"] = drMain["ICAmt"];
            drCommon["ExciseAmt"] = drMain["ExciseAmt"];
            if (BranchNo > 0)
                drCommon["FKBranchID"] = BranchNo;
            // The document number joins the series text and the entry number with no separator.
            // For example, Series "SA" and EntryNo 15 give "SA15", and without a Series column the
            // result is just "15".
            drCommon["DocumentNo"] = (drMain.Table.Columns.Contains("Series") ? GeneralClass.SwilConvert.ToString(drMain["Series"]) : "") + GeneralClass.SwilConvert.ToString(drMain["EntryNo"]);
            if (drMain.Table.Columns.Contains("Remarks"))
                drCommon["Remarks"] = drMain["Remarks"];

            if (drMain.Table.Columns.Contains("PostInAc"))
                drCommon["PostInAc"] = drMain["PostInAc"];

            if (drMain.Table.Columns.Contains("GRNo"))
            {
                drCommon["GRNo"] = drMain["GRNo"];
                drCommon["GRDt"] = drMain["GRDate"];
            }

            if (drMain.Table.Columns.Contains("ReferBy1"))
            {
                drCommon["ReferBy1"] = drMain["ReferBy1"];
                drCommon["ReferBy2"] = drMain["ReferBy2"];
                drCommon["ReferBy3"] = drMain["ReferBy3"];
            }
            // DeliveryDate is copied only when its text form is not empty, so a blank date leaves
            // the column as it was.
            if (drMain.Table.Columns.Contains("DeliveryDate") && GeneralClass.SwilConvert.ToString(drMain["DeliveryDate"]) != "")
                drCommon["DeliveryDate"] = drMain["DeliveryDate"];
            if (drMain.Table.Columns.Contains("NoOfCases"))
                drCommon["NoOfCases"] = drMain["NoOfCases"];

            // The user id comes from the global user id, not from drMain like UserName above, so
            // the two can differ.
            drCommon["FKUserID"] = SystemClass.General.gblstrUserID;

            if (drMain.Table.Columns.Contains("AdjGrossAmt"))
                drCommon["AdjGrossAmt"] = drMain["AdjGrossAmt"];
            if (drMain.Table.Columns.Contains("InvGrossAmt"))
                drCommon["InvGrossAmt"] = drMain["InvGrossAmt"];
        }

        /// <summary>
        /// Fills one common line row from an entry line row drMain. The invoice key comes from the
        /// static ID set by SetTranDetail, so that call must come first for the same invoice.
        /// </summary>
        public static void SetDetail(DataRow drCommon, DataRow drMain, string TranAlias)
        {
            if (drMain.Table.Columns.Contains("FKSeriesID"))
                drCommon["FKSeriesID"] = drMain["FKSeriesID"];
            drCommon["ID"] = ID;
            drCommon["SrNo"] = drMain["SrNo"];
            // Order, invoice and return link fields are copied only when the entry form carries
            // them, and some are renamed, for example FKSalesOrdID to OrderID and FKInvoiceID to
            // FKInvID.
            if (drMain.Table.Columns.Contains("FKSalesOrdID"))
                drCommon["OrderID"] = drMain["FKSalesOrdID"];
            if (drMain.Table.Columns.Contains("FKSalesOrdSrID"))
                drCommon["OrderSrID"] = drMain["FKSalesOrdSrID"];
            if (drMain.Table.Columns.Contains("OrderSrNo"))
                drCommon["OrderSrNo"] = drMain["OrderSrNo"];
            if (drMain.Table.Columns.Contains("FKInvoiceID"))
                drCommon["FKInvID"] = drMain["FKInvoiceID"];
            if (drMain.Table.Columns.Contains("FKInvoiceSrID"))
                drCommon["FKInvSrID"] = drMain["FKInvoiceSrID"];
            if (drMain.Table.Columns.Contains("InvoiceSrNo"))
                drCommon["InvSrNo"] = drMain["InvoiceSrNo"];
            if (drMain.Table.Columns.Contains("ReturnSrNo"))
                drCommon["ReturnSrNo"] = drMain["ReturnSrNo"];
            if (drMain.Table.Columns.Contains("Scheme"))
                drCommon["Scheme"] = drMain["Scheme"];
            // From here most product fields are read without a presence check, so drMain must have
            // these columns.
            drCommon["FKProdID"] = drMain["FKProdID"];
            drCommon["NameToDisplay"] = drMain["NameToDisplay"];
            drCommon["NameToPrint"] = drMain["NameToPrint"];
            drCommon["Alias"] = drMain["ProdAlias"];
            drCommon["FKProdCatgID"] = drMain["FKProdCatgID"];
            drCommon["FKMktGroupID"] = drMain["FKMktGroupID"];
            drCommon["Category"] = drMain["Category"];
            drCommon["GroupName"] = drMain["GroupName"];
            drCommon["MfgGroupName"] = drMain["MfgGroupName"];
            drCommon["GroupAlias"] = drMain["GroupAlias"];
            drCommon["MfgGroupAlias"] = drMain["MfgGroupAlias"];
            drCommon["SCRate"] = drMain["SCRate"];
            drCommon["AdSCRate"] = drMain["AdSCRate"];
            drCommon["Batch"] = drMain["Batch"];
            drCommon["Color"] = drMain["Color"];
            // The colour value is written under both spellings, Color and Colour.
            drCommon["Colour"] = drMain["Color"];
            if (drMain.Table.Columns.Contains("Barcode"))
                drCommon["Barcode"] = drMain["Barcode"];
            if (drMain.Table.Columns.Contains("ExpiryDate"))
                drCommon["ExpiryDate"] = drMain["ExpiryDate"];
            if (drMain.Table.Columns.Contains("FKLotID"))
            {
                drCommon["FKLotID"] = drMain["FKLotID"];
                drCommon["FKLocationID"] = drMain["FKLocationID"];
            }
            // Maps the return type id to a label by comparing it with global ids in order. An id
            // that matches none of them leaves ReturnType unset.
            if (drMain.Table.Columns.Contains("ReturnTypeID"))
            {
                drCommon["ReturnTypeID"] = drMain["ReturnTypeID"];
                if (GeneralClass.SwilConvert.ToInt64(drMain["ReturnTypeID"]) == SystemClass.General.gblstrExpiryID)
                    drCommon["ReturnType"] = "Expired";
                else if (GeneralClass.SwilConvert.ToInt64(drMain["ReturnTypeID"]) == SystemClass.General.gblstrShelfExpiryID)
                    drCommon["ReturnType"] = "Shelf Expired";
                else if (GeneralClass.SwilConvert.ToInt64(drMain["ReturnTypeID"]) == SystemClass.General.gblstrDamagedID)
                    drCommon["ReturnType"] = "Damaged";
                else if (GeneralClass.SwilConvert.ToInt64(drMain["ReturnTypeID"]) == SystemClass.General.gblstrSaleableID)
                    drCommon["ReturnType"] = "Saleable";
                else if (GeneralClass.SwilConvert.ToInt64(drMain["ReturnTypeID"]) == SystemClass.General.gblstrPriceDiffID)
                    drCommon["ReturnType"] = "Price Difference";
                else if (GeneralClass.SwilConvert.ToInt64(drMain["ReturnTypeID"]) == SystemClass.General.gblstrRecdShortID)
                    drCommon["ReturnType"] = "Received Short";
            }
            drCommon["Rate"] = drMain["Rate"];
            drCommon["RateUnitDesc"] = drMain["RateUnitDesc"];
            drCommon["RateUnit"] = drMain["RateUnit"];
            drCommon["CurrQty"] = drMain["CurrQty"];

            if (drMain.Table.Columns.Contains("OrderedQty"))
                drCommon["OrderedQty"] = drMain["OrderedQty"];
            drCommon["Qty"] = drMain["Qty"];
            drCommon["QtyUnitDesc"] = drMain["QtyUnitDesc"];
            drCommon["QtyUnit"] = drMain["QtyUnit"];
            drCommon["FreeQty"] = drMain["FreeQty"];
            drCommon["FreeQtyUnitDesc"] = drMain["FreeQtyUnitDesc"];
            drCommon["FreeQtyUnit"] = drMain["FreeQtyUnit"];
            drCommon["ProdConv1"] = drMain["ProdConv1"];
            drCommon["GrossAmt"] = drMain["GrossAmt"];
            drCommon["TradeDisc"] = drMain["TradeDisc"];
            drCommon["TradeDiscAmt"] = drMain["TradeDiscAmt"];
            drCommon["SchemeDisc"] = drMain["SchemeDisc"];
            drCommon["LotDisc"] = drMain["LotDisc"];
            drCommon["FKTaxID"] = drMain["FKTaxID"];
            // Tax code and rate come from the global tax cache keyed by FKTaxID. An unknown tax id
            // leaves Code and TaxRate unset, while TaxAmt is still copied.
            DataRow drTax = SystemClass.General.gbldsTax.Tables[0].Rows.Find(GeneralClass.SwilConvert.ToInt64(drMain["FKTaxID"]));
            if (drTax != null)
            {
                drCommon["Code"] = drTax["TaxCode"];
                drCommon["TaxRate"] = drTax["TaxRate"];
            }
            drCommon["TaxAmt"] = drMain["TaxAmt"];
            drCommon["TaxableAmt"] = drMain["TaxableAmt"];
            drCommon["TotalAftDisc"] = drMain["TotalAftDisc"];
            // ModeForm 0 marks the line as kept; SetDeleteRow later removes only rows whose
            // ModeForm is 2.
            drCommon["ModeForm"] = 0;
            drCommon["FKLinkedProdID"] = drMain["FKLinkedProdID"];
            drCommon["MinStock"] = drMain["MinStock"];
            drCommon["MaxStock"] = drMain["MaxStock"];
            drCommon["IsFreeProduct"] = drMain["IsFreeProduct"];
            drCommon["SellLoose"] = drMain["SellLoose"];
            drCommon["IsExpiryApplied"] = drMain["IsExpiryApplied"];
            drCommon["IsMfgDateApplied"] = drMain["IsMfgDateApplied"];
            drCommon["IsUniqueIDApplied"] = drMain["IsUniqueIDApplied"];
            drCommon["IsColorApplied"] = drMain["IsColorApplied"];
            drCommon["IsBarCodeApplied"] = drMain["IsBarCodeApplied"];
            drCommon["IsBatchApplied"] = drMain["IsBatchApplied"];
            drCommon["FinalAmt"] = drMain["FinalAmt"];

            drCommon["SchemeDiscAmt"] = drMain["SchemeDiscAmt"];
            drCommon["SchemeDiscType"] = drMain["SchemeDiscType"];
            drCommon["TotQty"] = drMain["TotQty"];

            if (drMain.Table.Columns.Contains("MRPAmount"))
                drCommon["MRPAmount"] = drMain["MRPAmount"];

            if (drMain.Table.Columns.Contains("MRP"))
                drCommon["MRP"] = drMain["MRP"];

            // The MRP unit falls back in order: MRPUnit, then MRPSaleRateUnit, then the RateUnit
            // already copied above. This step must therefore stay after the RateUnit assignment.
            if (drMain.Table.Columns.Contains("MRPUnit"))
                drCommon["MRPUnit"] = drMain["MRPUnit"];
            else if (drMain.Table.Columns.Contains("MRPSaleRateUnit"))
                drCommon["MRPUnit"] = drMain["MRPSaleRateUnit"];
            else
                drCommon["MRPUnit"] = drCommon["RateUnit"];


            drCommon["Remarks"] = drMain["Remarks"];

            // When both PrevQty and pQty exist, pQty is written second and overrides PrevQty.
            if (drMain.Table.Columns.Contains("PrevQty"))
                drCommon["pQty"] = drMain["PrevQty"];
            if (drMain.Table.Columns.Contains("pQty"))
            {
                drCommon["pQty"] = drMain["pQty"];
                drCommon["pQtyUnit"] = drMain["pQtyUnit"];
                drCommon["pFreeQty"] = drMain["pFreeQty"];
                drCommon["pFreeQtyUnit"] = drMain["pFreeQtyUnit"];
            }
            if (drMain.Table.Columns.Contains("ValID"))
                drCommon["ValID"] = drMain["ValID"];
            drCommon["AddLT"] = drMain["AddLT"];
            if (drMain.Table.Columns.Contains("UniqueID"))
                drCommon["UniqueID"] = drMain["UniqueID"];
            if (drMain.Table.Columns.Contains("PKProdUniqueID"))
                drCommon["PKProdUniqueID"] = drMain["PKProdUniqueID"];
            drCommon["Unit1"] = drMain["Unit1"];
            drCommon["Unit2"] = drMain["Unit2"];
            drCommon["ICRate"] = drMain["ICRate"];
            drCommon["ExciseRate"] = drMain["ExciseRate"];
            drCommon["ExciseType"] = drMain["ExciseType"];
            if (drMain.Table.Columns.Contains("Charged"))
                drCommon["Charged"] = drMain["Charged"];
            if (drMain.Table.Columns.Contains("Free"))
                drCommon["Free"] = drMain["Free"];
            if (drMain.Table.Columns.Contains("FKMfgGroupId"))
                drCommon["FKMfgGroupId"] = GeneralClass.SwilConvert.ToInt64(drMain["FKMfgGroupId"]);
            if (drMain.Table.Columns.Contains("ProdStrength"))
                drCommon["Strength"] = drMain["ProdStrength"];
            if (drMain.Table.Columns.Contains("TradeRate"))
                drCommon["TradeRate"] = drMain["TradeRate"];
            if (drMain.Table.Columns.Contains("MfgDate"))
                drCommon["MfgDate"] = drMain["MfgDate"];
            if (drMain.Table.Columns.Contains("BatchToPrint"))
                drCommon["BatchToPrint"] = drMain["BatchToPrint"];
            if (drMain.Table.Columns.Contains("ColorToPrint"))
                drCommon["ColorToPrint"] = drMain["ColorToPrint"];
            if (drMain.Table.Columns.Contains("MRPToPrint"))
                drCommon["MRPToPrint"] = drMain["MRPToPrint"];
            if (drMain.Table.Columns.Contains("FKChallanID"))
                drCommon["FKChallanID"] = drMain["FKChallanID"];
            if (drMain.Table.Columns.Contains("FKChallanSrID"))
                drCommon["FKChallanSrID"] = drMain["FKChallanSrID"];
            if (drMain.Table.Columns.Contains("ChallanSrNo"))
                drCommon["ChallanSrNo"] = drMain["ChallanSrNo"];
            if (drMain.Table.Columns.Contains("ChallanNo"))
                drCommon["ChallanNo"] = GeneralClass.SwilConvert.ToString(drMain["ChallanNo"]);
            if (drMain.Table.Columns.Contains("InvoiceNo"))
                drCommon["InvoiceNo"] = drMain["InvoiceNo"];
            if (drMain.Table.Columns.Contains("ReturnNo"))
                drCommon["ReturnNo"] = drMain["ReturnNo"];

            if (drMain.Table.Columns.Contains("CauseOfVirtual"))
                drCommon["CauseOfVirtual"] = drMain["CauseOfVirtual"];

            if (drMain.Table.Columns.Contains("CategoryGroup"))
                drCommon["CategoryGroup"] = drMain["CategoryGroup"];
            if (drMain.Table.Columns.Contains("ChargedRate"))
                drCommon["ChargedRate"] = drMain["ChargedRate"];

            if (drMain.Table.Columns.Contains("OrderBookQty"))
                drCommon["OrderBookQty"] = drMain["OrderBookQty"];
            if (drMain.Table.Columns.Contains("Deduction"))
                drCommon["Deduction"] = drMain["Deduction"];

            if (drMain.Table.Columns.Contains("RefOrderNo"))
                drCommon["RefOrderNo"] = drMain["RefOrderNo"];
            if (drMain.Table.Columns.Contains("RefChallanNo"))
                drCommon["RefChallanNo"] = drMain["RefChallanNo"];
            if (drMain.Table.Columns.Contains("RefInvoiceNo"))
                drCommon["RefInvoiceNo"] = drMain["RefInvoiceNo"];
            if (drMain.Table.Columns.Contains("RefReturnNo"))
                drCommon["RefReturnNo"] = drMain["RefReturnNo"];
        }

        /// <summary>
        /// Fetches points ledger rows for the invoice, series and party from the general web
        /// service and appends them to a PointsLedger table in dsCommon. Each call makes a fresh
        /// service request.
        /// </summary>
        public static void SetPoints(DataSet dsCommon, DataRow drMain)
        {
            wsTrekkerWinServices.wsGeneralService clsService = new wsTrekkerWinServices.wsGeneralService();
            DataSet dsPoints = clsService.wsGetPoints(GeneralClass.SwilConvert.ToInt64(drMain["PKInvID"]), GeneralClass.SwilConvert.ToInt64(drMain["FKSeriesID"]),
                GeneralClass.SwilConvert.ToInt64(drMain["FKPartyID"]));
            // A result with no tables adds nothing.
            if (dsPoints.Tables.Count > 0)
            {
                // On the first call the table is created empty, and Merge brings in both the
                // columns and the rows of the result.
                if (!dsCommon.Tables.Contains("PointsLedger"))
                {
                    dsCommon.Tables.Add("PointsLedger");
                    dsCommon.Tables["PointsLedger"].Merge(dsPoints.Tables[0]);
                }
                else
                {
                    // Later calls add rows by ItemArray, which matches values by position. The
                    // service must therefore return columns in the same order as the first result.
                    foreach (DataRow dr in dsPoints.Tables[0].Rows)
                    {
                        dsCommon.Tables["PointsLedger"].Rows.Add(dr.ItemArray);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every row whose ModeForm is 2 from each table in the set that has rows and a
        /// ModeForm column.
        /// </summary>
        public static void SetDeleteRow(DataSet dsPrint)
        {
            DataRow[] drExp;
            foreach (DataTable dt in dsPrint.Tables)
            {
                if (dt.Rows.Count > 0 && dt.Columns.Contains("ModeForm"))
                {
                    // Select returns an array snapshot, so deleting rows in the loop does not
                    // change the collection being iterated.
                    drExp = dt.Select("ModeForm=2");
                    foreach (DataRow dr in drExp)
                    {
                        // IndexOf finds the same row again, so this deletes dr itself.
                        dt.Rows[dt.Rows.IndexOf(dr)].Delete();
                    }
                    // AcceptChanges drops the rows marked deleted from the table. It also sets
                    // every other pending change in that table to the unchanged state.
                    dt.AcceptChanges();
                }
            }
        }
        #endregion
    }

}
