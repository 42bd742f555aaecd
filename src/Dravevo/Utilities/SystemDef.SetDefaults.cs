/*
 * Collects the company-wide settings into one key and value dataset and sends it to the server
 * through a web service. SetSystemDefault reads almost every value from the SystemClass.General
 * globals, wraps non-string values in SwilConvert.ToString, and hands each literal key with its
 * value to SetSysDefValues in a fixed sequence. A few values are read from the form's own controls
 * instead. Once every pair is staged, the method sets the user column default, accepts the pending
 * changes on the shared dsSysDefault dataset and passes that dataset, with the caller's
 * ChangeBranch flag, to wsSetSystemDefault. The dataset must already hold a first table with an
 * FKUserID column before the method runs.
 */
namespace Dravevo.Utilities
{
    using System.ComponentModel;
    using GeneralClass;
    using System.Data.SqlClient;
    using System.Drawing.Design;
    using System.Management;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    using Microsoft.CSharp.RuntimeBinder;
    using ZenroLor;
    using VelveMex;
    using Dravevo.Base;

    public partial class SystemDef : frmPopupBase
    {
        /// <summary>
        /// Stages every company-wide default into SystemClass.General.dsSysDefault as a key and
        /// value pair, then saves the set for the signed-in user. Most values come from the
        /// SystemClass.General globals, so the form must have copied its edits into those globals
        /// before this runs. Only the prompt fields, printer name, computer name and update path
        /// are read straight from the form controls.
        /// </summary>
        private void SetSystemDefault(bool ChangeBranch)
        {
            // The company identity keys take the global strings exactly as they are, with no
            // trimming, conversion or empty check. An empty or null global therefore reaches
            // SetSysDefValues unchanged, and whatever that method does with it decides what is
            // stored under these keys.
            this.SetSysDefValues("CompanyName", SystemClass.General.gblstrCompanyName);
            this.SetSysDefValues("CompanyAlias", SystemClass.General.gblstrCompanyAlias);
            this.SetSysDefValues("CompanyAdd", SystemClass.General.gblstrCompanyAdd);
            this.SetSysDefValues("Contact1", SystemClass.General.gblstrContact1);
            this.SetSysDefValues("Contact2", SystemClass.General.gblstrContact2);
            this.SetSysDefValues("ServerName", SystemClass.General.gblstrServerName);
            // The connection details (server name, UID, password and, on line 61, the database
            // name) are saved alongside the display settings in the same dataset.
            this.SetSysDefValues("UID", SystemClass.General.gblstrUID);
            this.SetSysDefValues("Password", SystemClass.General.gblstrPassword);
            this.SetSysDefValues("Contact3", SystemClass.General.gblstrContact3);
            // Station, Pincode, Email and Fax are plain string globals passed without conversion.
            // A pincode is stored as whatever text the global holds, so leading zeros or spaces
            // survive as typed.
            this.SetSysDefValues("Station", SystemClass.General.gblstrStation);
            this.SetSysDefValues("Pincode", SystemClass.General.gblstrPincode);
            this.SetSysDefValues("Email", SystemClass.General.gblstrEmail);
            this.SetSysDefValues("Fax", SystemClass.General.gblstrFax);
            // The registration block starts here. CSTDate is a string global sent as is, unlike
            // the period dates further down, which go through ToDateTimeString. A date typed into
            // CSTDate is therefore stored in whatever text form the global already has.
            this.SetSysDefValues("CP", SystemClass.General.gblstrCP);
            this.SetSysDefValues("CST", SystemClass.General.gblstrCST);
            this.SetSysDefValues("CSTDate", SystemClass.General.gblstrCSTDate);
            // TIN and each of the five LIC entries follow one pattern of three keys: the number,
            // then its IDate and its VDate, each a string global sent without conversion. The five
            // licences give fifteen keys, LIC1 through LIC5VDate, and each licence's dates are
            // paired with it only by the shared prefix in the key name.
            this.SetSysDefValues("TIN", SystemClass.General.gblstrTIN);
            this.SetSysDefValues("TINIDate", SystemClass.General.gblstrTINIDate);
            this.SetSysDefValues("TINVDate", SystemClass.General.gblstrTINVDate);
            this.SetSysDefValues("LIC1", SystemClass.General.gblstrLIC1);
            this.SetSysDefValues("LIC1IDate", SystemClass.General.gblstrLIC1IDate);
            this.SetSysDefValues("LIC1VDate", SystemClass.General.gblstrLIC1VDate);
            this.SetSysDefValues("LIC2", SystemClass.General.gblstrLIC2);
            this.SetSysDefValues("LIC2IDate", SystemClass.General.gblstrLIC2IDate);
            this.SetSysDefValues("LIC2VDate", SystemClass.General.gblstrLIC2VDate);
            this.SetSysDefValues("LIC3", SystemClass.General.gblstrLIC3);
            this.SetSysDefValues("LIC3IDate", SystemClass.General.gblstrLIC3IDate);
            this.SetSysDefValues("LIC3VDate", SystemClass.General.gblstrLIC3VDate);
            this.SetSysDefValues("LIC4", SystemClass.General.gblstrLIC4);
            this.SetSysDefValues("LIC4IDate", SystemClass.General.gblstrLIC4IDate);
            this.SetSysDefValues("LIC4VDate", SystemClass.General.gblstrLIC4VDate);
            this.SetSysDefValues("LIC5", SystemClass.General.gblstrLIC5);
            this.SetSysDefValues("LIC5IDate", SystemClass.General.gblstrLIC5IDate);
            this.SetSysDefValues("LIC5VDate", SystemClass.General.gblstrLIC5VDate);
            // PAN, and TAN and STRN after the period dates, are plain string globals. They sit
            // apart from the other registration numbers in the call sequence, but each is stored
            // under its own fixed key.
            this.SetSysDefValues("PAN", SystemClass.General.gblstrPAN);
            // The period start and end dates go through ToDateTimeString, so the dataset holds
            // them as text in that method's format rather than as DateTime values.
            this.SetSysDefValues("FRDate", GeneralClass.SwilConvert.ToDateTimeString(SystemClass.General.gbldtFRDate));
            // TODate uses the same conversion as FRDate. Both ends of the period are therefore
            // stored in one text format, while the licence dates above keep whatever text their
            // globals hold.
            this.SetSysDefValues("TODate", GeneralClass.SwilConvert.ToDateTimeString(SystemClass.General.gbldtTODate));
            this.SetSysDefValues("TAN", SystemClass.General.gblstrTAN);
            this.SetSysDefValues("STRN", SystemClass.General.gblstrSTRN);
            this.SetSysDefValues("DBName", SystemClass.General.gblstrDBName);
            // Values that are not already strings are passed through SwilConvert.ToString, so
            // every entry reaches the server as text. Booleans, chars, ints and decimals are
            // therefore stored in whatever text form that method produces.
            this.SetSysDefValues("Lang", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrLang));
            // Three font groups, for labels, edit fields and reports, each store a face name, a
            // size and a style under three separate keys. All nine are string globals, so a font
            // size of 10 is stored as the global's text rather than as a number.
            this.SetSysDefValues("LBLFont", SystemClass.General.gblstrLBLFont);
            this.SetSysDefValues("LBLFontSize", SystemClass.General.gblstrLBLFontSize);
            this.SetSysDefValues("LBLFontStyle", SystemClass.General.gblstrLBLFontStyle);
            this.SetSysDefValues("EditFont", SystemClass.General.gblstrEditFont);
            this.SetSysDefValues("EditFontSize", SystemClass.General.gblstrEditFontSize);
            this.SetSysDefValues("EditFontStyle", SystemClass.General.gblstrEditFontStyle);
            this.SetSysDefValues("RepFont", SystemClass.General.gblstrRepFont);
            this.SetSysDefValues("RepFontSize", SystemClass.General.gblstrRepFontSize);
            this.SetSysDefValues("RepFontStyle", SystemClass.General.gblstrRepFontStyle);
            // Two date formats are kept: DateFormat and DateFormatMfgExp. Each is a string global
            // stored as is, so the pattern text must already be in the form the readers of these
            // keys expect.
            this.SetSysDefValues("DateFormat", SystemClass.General.gblstrDateFormat);
            this.SetSysDefValues("DateFormatMfgExp", SystemClass.General.gblstrDateFormatMfgExp);
            // The three barcode action keys and InitialProdBarcode are plain strings taken from
            // their globals with no conversion.
            this.SetSysDefValues("BarcodePrint", SystemClass.General.gblstrBarcodePrint);
            this.SetSysDefValues("BarcodeSave", SystemClass.General.gblstrBarcodeSave);
            this.SetSysDefValues("BarcodeCancel", SystemClass.General.gblstrBarcodeCancel);
            this.SetSysDefValues("InitialProdBarcode", SystemClass.General.gblstrInitialProdBarcode);
            // CashBankGroup is filled from gblintCashGroup, so the key carries Bank in its name
            // while the global does not. BankGroup on the next line reads gblintBankGroup. Both
            // ints pass through SwilConvert.ToString, so a group id of 12 is stored as the text
            // that method makes of 12.
            this.SetSysDefValues("CashBankGroup", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintCashGroup));
            this.SetSysDefValues("BankGroup", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintBankGroup));
            // From WalkInCustomer to AccCustomer, every ledger setting is wrapped in
            // SwilConvert.ToString, even where the global carries the str prefix. Each value
            // therefore reaches the dataset through the same conversion, whatever its declared
            // type.
            this.SetSysDefValues("WalkInCustomer", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrWalkInCustomer));
            this.SetSysDefValues("AccFreightInward", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccFreightInward));
            this.SetSysDefValues("AccFreightOutward", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccFreightOutward));
            this.SetSysDefValues("AccCashDisc", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccCashDisc));
            this.SetSysDefValues("AccCashInHand", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccCashInHand));
            this.SetSysDefValues("AccPayRebate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccPayRebate));
            this.SetSysDefValues("AccPayInterest", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccPayInterest));
            this.SetSysDefValues("AccRcptRebate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccRcptRebate));
            this.SetSysDefValues("AccRcptInterest", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccRcptInterest));
            this.SetSysDefValues("AccOtherAdjPurch", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccOtherAdjPurch));
            this.SetSysDefValues("AccOpBalDiff", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccOpBalDiff));
            this.SetSysDefValues("AccOtherAdjSale", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccOtherAdjSale));
            this.SetSysDefValues("AccCustomer", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccCustomer));
            // BranchNo reads gblstrAccBranchNo, so the key drops the Acc part of the global's
            // name. Match the two by this call when either is renamed.
            this.SetSysDefValues("BranchNo", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrAccBranchNo));
            // DotMatrixPort, LaserPort, SerialPort and BarcodePort are plain strings, while
            // DataLength among them is an int global converted to text.
            this.SetSysDefValues("DotMatrixPort", SystemClass.General.gblstrDotMatrixPort);
            this.SetSysDefValues("LaserPort", SystemClass.General.gblstrLaserPort);
            this.SetSysDefValues("SerialPort", SystemClass.General.gblstrSerialPort);
            this.SetSysDefValues("DataLength", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintDataLength));
            this.SetSysDefValues("BarcodePort", SystemClass.General.gblstrBarcodePort);
            // SortGridDetail, SortPurchGridDetail and OrderStatusOn come from char globals.
            // SwilConvert.ToString turns each single character into text, so the dataset holds a
            // string for each, not a char.
            this.SetSysDefValues("SortGridDetail", GeneralClass.SwilConvert.ToString(SystemClass.General.gblCharSortGridDetail));
            this.SetSysDefValues("SortPurchGridDetail", GeneralClass.SwilConvert.ToString(SystemClass.General.gblCharSortPurchGridDetail));
            this.SetSysDefValues("OrderStatusOn", GeneralClass.SwilConvert.ToString(SystemClass.General.gblCharOrderStatusOn));
            // DumpDays reads gblDumpDays, whose name carries no type prefix. The conversion stores
            // it as text whatever type the global has.
            this.SetSysDefValues("DumpDays", GeneralClass.SwilConvert.ToString(SystemClass.General.gblDumpDays));
            // Nine unit names and a case-lot unit are stored as plain strings under Unit1 to Unit9
            // and UnitCaseLot, giving ten keys in all.
            this.SetSysDefValues("Unit1", SystemClass.General.gblstrUnit1);
            this.SetSysDefValues("Unit2", SystemClass.General.gblstrUnit2);
            this.SetSysDefValues("Unit3", SystemClass.General.gblstrUnit3);
            this.SetSysDefValues("Unit4", SystemClass.General.gblstrUnit4);
            this.SetSysDefValues("Unit5", SystemClass.General.gblstrUnit5);
            this.SetSysDefValues("Unit6", SystemClass.General.gblstrUnit6);
            this.SetSysDefValues("Unit7", SystemClass.General.gblstrUnit7);
            this.SetSysDefValues("Unit8", SystemClass.General.gblstrUnit8);
            this.SetSysDefValues("Unit9", SystemClass.General.gblstrUnit9);
            this.SetSysDefValues("UnitCaseLot", SystemClass.General.gblstrUnitCaseLot);
            // ProdConv1 and ProdConv2 are plain string globals stored without conversion.
            this.SetSysDefValues("ProdConv1", SystemClass.General.gblstrProdConv1);
            this.SetSysDefValues("ProdConv2", SystemClass.General.gblstrProdConv2);
            // Rate factors exist only for units 4 to 9, six keys in all. Units 1 to 3 and the case
            // lot have no factor key in this method. Each factor is an int global converted with
            // SwilConvert.ToString.
            this.SetSysDefValues("Unit4RateFactor", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintUnit4RateFactor));
            this.SetSysDefValues("Unit5RateFactor", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintUnit5RateFactor));
            this.SetSysDefValues("Unit6RateFactor", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintUnit6RateFactor));
            this.SetSysDefValues("Unit7RateFactor", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintUnit7RateFactor));
            this.SetSysDefValues("Unit8RateFactor", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintUnit8RateFactor));
            this.SetSysDefValues("Unit9RateFactor", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintUnit9RateFactor));
            // The keys ending in YN read the gblboolDef globals. They are separate from the later
            // SellLoose, ProdBatch, ProdExpiryDt, ProdMfgDt, ProdColor and ProdUniqueID keys,
            // which read other globals. SellLooseYN and SellLoose are therefore two stored values
            // that can differ.
            this.SetSysDefValues("SellLooseYN", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolDefSellLoose));
            this.SetSysDefValues("BatchYN", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolDefBatch));
            this.SetSysDefValues("ColorYN", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolDefColor));
            this.SetSysDefValues("ExpDateYN", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolDefExpDate));
            this.SetSysDefValues("MfgDateYN", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolDefMfgDate));
            this.SetSysDefValues("UniqueIDYN", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolDefUniqueID));
            // Six flags are stored for the company header parts: alias, address, station, pincode
            // and two phones. The phone flags are keyed Phone1ToPrint and Phone2ToPrint, while the
            // values they refer to by name are stored as Contact1 and Contact2, so the link is by
            // position and not by a shared name.
            this.SetSysDefValues("AliasToPrint", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAliasToPrint));
            this.SetSysDefValues("AddressToPrint", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAddressToPrint));
            this.SetSysDefValues("StationToPrint", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolStationToPrint));
            this.SetSysDefValues("PincodeToPrint", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolPincodeToPrint));
            this.SetSysDefValues("Phone1ToPrint", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolPhone1ToPrint));
            this.SetSysDefValues("Phone2ToPrint", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolPhone2ToPrint));
            // Rate flags cover units 4 to 9 plus the case lot, seven keys in all. That is one more
            // than the rate factors, because the case lot has a rate flag here but no rate factor
            // key. Each flag is a string global stored as is.
            this.SetSysDefValues("RateFlagRateUnit4", SystemClass.General.gblstrRateFlagRateUnit4);
            this.SetSysDefValues("RateFlagRateUnit5", SystemClass.General.gblstrRateFlagRateUnit5);
            this.SetSysDefValues("RateFlagRateUnit6", SystemClass.General.gblstrRateFlagRateUnit6);
            this.SetSysDefValues("RateFlagRateUnit7", SystemClass.General.gblstrRateFlagRateUnit7);
            this.SetSysDefValues("RateFlagRateUnit8", SystemClass.General.gblstrRateFlagRateUnit8);
            this.SetSysDefValues("RateFlagRateUnit9", SystemClass.General.gblstrRateFlagRateUnit9);
            this.SetSysDefValues("RateFlagRateUnitCaseLot", SystemClass.General.gblstrRateFlagRateUnitCaseLot);
            // ApplyLT, UnitInProdName, UseLotWiseRate and IsVirtualProdRpt are booleans, each
            // stored through SwilConvert.ToString as text.
            this.SetSysDefValues("ApplyLT", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolApplyLT));
            this.SetSysDefValues("UnitInProdName", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolUnitInProdName));
            this.SetSysDefValues("UseLotWiseRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolUseLotWiseRate));
            this.SetSysDefValues("IsVirtualProdRpt", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolIsVirtualProdRpt));
            this.SetSysDefValues("SellLoose", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolSellLoose));
            // Barcode reads gblboolProdBarcode. The key drops the Prod prefix that the
            // neighbouring ProdBatch, ProdExpiryDt, ProdMfgDt and ProdColor keys keep.
            this.SetSysDefValues("Barcode", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolProdBarcode));
            this.SetSysDefValues("ProdBatch", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolProdBatch));
            this.SetSysDefValues("ProdExpiryDt", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolProdExpiryDt));
            this.SetSysDefValues("ProdMfgDt", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolProdMfgDt));
            this.SetSysDefValues("ProdColor", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolProdColor));
            this.SetSysDefValues("ProdVendorWise", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolProdVendorWise));
            this.SetSysDefValues("UseZeroTearFacility", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolUseZeroTearFacility));
            // NoOfLinesToMoveForward is a string global stored as is, while FixedLengthFormat and
            // GridStyle after it go through SwilConvert.ToString.
            this.SetSysDefValues("NoOfLinesToMoveForward", SystemClass.General.gblstrNoOfLinesToMoveForward);
            this.SetSysDefValues("FixedLengthFormat", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolFixedLengthFormat));
            this.SetSysDefValues("GridStyle", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrGridStyle));
            // The product code layout is stored as six int settings: a total length, then one
            // value each for category, marketing, manufacturing, brand and product. Each is
            // converted to text on its own, and nothing in this method compares the five parts
            // with the total length.
            this.SetSysDefValues("ProductCodeLength", GeneralClass.SwilConvert.ToString(SystemClass.General.gblIntProductCodeLength));
            this.SetSysDefValues("ProductCodeCategory", GeneralClass.SwilConvert.ToString(SystemClass.General.gblIntProductCodeCategory));
            this.SetSysDefValues("ProductCodeMarketing", GeneralClass.SwilConvert.ToString(SystemClass.General.gblIntProductCodeMarketing));
            this.SetSysDefValues("ProductCodeManufacturing", GeneralClass.SwilConvert.ToString(SystemClass.General.gblIntProductCodeManufacturing));
            this.SetSysDefValues("ProductCodeBrand", GeneralClass.SwilConvert.ToString(SystemClass.General.gblIntProductCodeBrand));
            this.SetSysDefValues("ProductCodeProduct", GeneralClass.SwilConvert.ToString(SystemClass.General.gblIntProductCodeProduct));
            this.SetSysDefValues("ProdUniqueID", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolProdUniqueID));
            // TradeDisc, SchemeDisc and LotDisc are booleans. SchemeDiscType between them comes
            // from a char global and is converted to text in the same way.
            this.SetSysDefValues("TradeDisc", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolTradeDisc));
            this.SetSysDefValues("SchemeDisc", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolSchemeDisc));
            this.SetSysDefValues("SchemeDiscType", GeneralClass.SwilConvert.ToString(SystemClass.General.gblcharSchemeDiscType));
            this.SetSysDefValues("LotDisc", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolLotDisc));
            this.SetSysDefValues("ShowSchemeOnQty", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolShowSchemeOnQty));
            this.SetSysDefValues("ConfirmUpdateRates", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolConfirmUpdateRates));
            // The key "ImportPRAsSR" is filled from gblboolConfirmImportPRAsSR, so the key name
            // and the global's name differ. Keep this pairing when either name changes.
            this.SetSysDefValues("ImportPRAsSR", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolConfirmImportPRAsSR));
            // RoundOffSInv reads gblboolRoundOfInv, and RoundoffPostAcc further down reads
            // gblstrRoundOfAccId. The spelling of round off differs between these keys and their
            // globals, so search by this call and not by a shared spelling.
            this.SetSysDefValues("RoundOffSInv", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolRoundOfInv));
            this.SetSysDefValues("AllowWalkingCustomer", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAllowWalkingCustomer));
            // UseLic5OfCustomerAsCardDtl reads gblboolUseLic5OfCustAsCardDtl. The key spells out
            // Customer where the global abbreviates it.
            this.SetSysDefValues("UseLic5OfCustomerAsCardDtl", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolUseLic5OfCustAsCardDtl));
            this.SetSysDefValues("WarningOfCostRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolWarningOfCostRate));
            this.SetSysDefValues("AllowNewSKU", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAllowNewSKU));
            this.SetSysDefValues("StandingOrder", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolStandingOrder));
            this.SetSysDefValues("RoundoffPostAcc", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrRoundOfAccId));
            this.SetSysDefValues("ProdNameStyle", SystemClass.General.gblstrProdNameStyle);
            // Nine boolean flags keyed AddXInPurRate are converted one by one.
            // AddFutureSchemeInPurRate reads gblboolAddFutureSchemePurRate, whose name lacks the
            // In that every other key in this group shares with its global.
            this.SetSysDefValues("AddCashDiscInPurRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAddCashDiscInPurRate));
            this.SetSysDefValues("AddFreightInPurRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAddFreightInPurRate));
            this.SetSysDefValues("AddFreeQtyInPurRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAddFreeQtyInPurRate));
            this.SetSysDefValues("AddFreeProdInPurRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAddFreeProdInPurRate));
            this.SetSysDefValues("AddFutureSchemeInPurRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAddFutureSchemePurRate));
            this.SetSysDefValues("AddLotDiscInPurRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAddLotDiscInPurRate));
            this.SetSysDefValues("AddSchemeDiscInPurRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAddSchemeDiscInPurRate));
            this.SetSysDefValues("AddTaxInPurRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAddTaxInPurRate));
            this.SetSysDefValues("AddTradeDiscInPurRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAddTradeDiscInPurRate));
            this.SetSysDefValues("AutoApplyPromotion", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAutoApplyPromotion));
            // ProductCodeString is a plain string global stored as is. It is kept apart from the
            // six int ProductCode settings above.
            this.SetSysDefValues("ProductCodeString", SystemClass.General.gblstrProductCodeString);
            // The packing master flags are stored separately for purchases and for sales, so each
            // side can be on or off independently.
            this.SetSysDefValues("ApplyPackingMasOnPur", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolApplyPackingMasOnPur));
            this.SetSysDefValues("ApplyPackingMasOnSales", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolApplyPackingMasOnSales));
            // DotMatrixPrinter, ThermalPrinter and LaserPrinter are saved as three separate
            // booleans. Nothing in this method requires exactly one of them to be true, so
            // whatever combination the globals hold is stored.
            this.SetSysDefValues("DotMatrixPrinter", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolDotMatrixPrinter));
            this.SetSysDefValues("ThermalPrinter", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolThermalPrinter));
            this.SetSysDefValues("LaserPrinter", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolLaserPrinter));
            // MarginOnNetPurRate, MarginOnSellingRate and MarginOnMRP are likewise three
            // independent booleans. This method does not make them exclusive of one another.
            this.SetSysDefValues("MarginOnNetPurRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolMarginOnNetPurRate));
            this.SetSysDefValues("MarginOnSellingRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolMarginOnSellingRate));
            this.SetSysDefValues("MarginOnMRP", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolMarginOnMRP));
            // HomeCurrency passes through SwilConvert.ToString despite the str prefix on its
            // global. CashDiscCalcOn after it comes from a char global.
            this.SetSysDefValues("HomeCurrency", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrHomeCurrency));
            this.SetSysDefValues("CashDiscCalcOn", GeneralClass.SwilConvert.ToString(SystemClass.General.gblcharCashDiscCalcOn));
            // Each key is stored exactly as written, including odd spellings such as this one,
            // "Promt" and "Roundofactor". Renaming a key here changes the name the value is saved
            // under, so it must match whatever reads the value back.
            this.SetSysDefValues("gblcharProdListOptOn", GeneralClass.SwilConvert.ToString(SystemClass.General.gblcharProdListOptOn));
            // TradeRate and DistributionRate are two booleans stored as text. As with the other
            // flag groups, both can be saved as true together.
            this.SetSysDefValues("TradeRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolTradeRate));
            this.SetSysDefValues("DistributionRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolDistributionRate));
            // UseCaptionMaster, MultiColumnQtyEditor, AddWeightWithBarcode, UseDecimalQty and
            // RateInclusiveTax each store one boolean global as text under a key that matches the
            // global's name without its prefix.
            this.SetSysDefValues("UseCaptionMaster", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolUseCaptionMaster));
            this.SetSysDefValues("MultiColumnQtyEditor", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolMultiColumnQtyEditor));
            this.SetSysDefValues("AddWeightWithBarcode", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAddWeightWithBarcode));
            this.SetSysDefValues("UseDecimalQty", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolUseDecimalQty));
            this.SetSysDefValues("RateInclusiveTax", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolRateInclusiveTax));
            // The key "BillByBillReceipt" is filled from gblboolBillyBillRcpt. The two names
            // differ, so match them by this line and not by name.
            this.SetSysDefValues("BillByBillReceipt", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolBillyBillRcpt));
            // MessageBoxSound matches its global. AllowExpiredBatch reads gblboolAllowExpired, so
            // the key adds Batch where the global has none.
            this.SetSysDefValues("MessageBoxSound", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolMessageBoxSound));
            this.SetSysDefValues("AllowExpiredBatch", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAllowExpired));
            // From here to line 215 the values are taken from the form controls as typed, not from
            // the globals. An empty box is sent as an empty string, and no numeric check is made
            // on the number of prompts or the prompt widths.
            this.SetSysDefValues("NoofPromt", this.cboNoOfPrompt.Text);
            // The three prompt captions pair with the three widths by number, so Promt1 goes with
            // widthPromt1. All six boxes are saved whatever count cboNoOfPrompt shows. A count of
            // 1 still sends Promt2, Promt3 and their widths.
            this.SetSysDefValues("Promt1", this.txtPrompt1.Text);
            this.SetSysDefValues("Promt2", this.txtPrompt2.Text);
            this.SetSysDefValues("Promt3", this.txtPrompt3.Text);
            this.SetSysDefValues("widthPromt1", this.txtPrompt1width.Text);
            this.SetSysDefValues("widthPromt2", this.txtPrompt2width.Text);
            this.SetSysDefValues("widthPromt3", this.txtPrompt3width.Text);
            // The method returns here to reading globals. DefaultRemark and AgeingPeriod are
            // string globals stored as is, so an ageing period is kept as text rather than as a
            // number of days.
            this.SetSysDefValues("DefaultRemark", SystemClass.General.gblstrDefaultRemark);
            this.SetSysDefValues("AgeingPeriod", SystemClass.General.gblstrAgeingPeriod);
            // UseColourForProdCatg reads gblboolUseColForProdCatg, and the two product list keys
            // expand the Catg, Prod and List abbreviations of their globals. Match them by these
            // calls.
            this.SetSysDefValues("RateOnColourBasis", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolRateOnColourBasis));
            this.SetSysDefValues("UseColourForProdCatg", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolUseColForProdCatg));
            this.SetSysDefValues("ProductCatgWiseProductList", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolProdCatgWiseProdList));
            this.SetSysDefValues("BrandWiseProductList", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolBrandWiseProdList));
            this.SetSysDefValues("ShowMsgForAlreadyPurchased", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolShowMsgForAlreadyPurchased));
            this.SetSysDefValues("AutoIssueAvaliableStk", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAutoIssueAvaliableStk));
            this.SetSysDefValues("UseCaseLotForExtRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolUseCaseLotForExtRate));
            this.SetSysDefValues("AutoVerifyVoucher", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAutoVerifyVoucher));
            this.SetSysDefValues("UseUnitDefination", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolUseUnitDefination));
            // CouponFormatFile, StockValCalcOn and StockTransferValuationRate are plain strings.
            // The last of these reads gblstrStockTrnValuationRate, which abbreviates Transfer.
            this.SetSysDefValues("CouponFormatFile", SystemClass.General.gblstrCouponFormatFile);
            this.SetSysDefValues("StockValCalcOn", SystemClass.General.gblstrStockValCalcOn);
            this.SetSysDefValues("StockTransferValuationRate", SystemClass.General.gblstrStockTrnValuationRate);
            // NoOfRecentDoc and NoOfDaysNearExpiry are int globals converted to text. The second
            // reads gblintNoOfDaysNearExp, which shortens Expiry.
            this.SetSysDefValues("NoOfRecentDoc", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintNoOfRecentDoc));
            this.SetSysDefValues("NoOfDaysNearExpiry", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintNoOfDaysNearExp));
            // UnIdentifyVendorID reads gblUnIdentifyVendorID, which has no type prefix. The
            // conversion stores it as text whatever its type.
            this.SetSysDefValues("UnIdentifyVendorID", GeneralClass.SwilConvert.ToString(SystemClass.General.gblUnIdentifyVendorID));
            // The sales round-off factor is a decimal, and it is saved in the text form
            // SwilConvert.ToString gives it.
            this.SetSysDefValues("SalesCalcRoundofactor", GeneralClass.SwilConvert.ToString(SystemClass.General.gbldecimalRoundOffFactorForSales));
            // The sales, purchase and profit valuation rates are three string globals stored
            // without conversion.
            this.SetSysDefValues("SalesValuationRate", SystemClass.General.gblstrSalesValuationRate);
            this.SetSysDefValues("PurchaseValuationRate", SystemClass.General.gblstrPurchaseValuationRate);
            this.SetSysDefValues("ProfitValuationRate", SystemClass.General.gblstrProfitValuationRate);
            // CalcPerBasicSalary is a decimal converted to text. RoundNetSalary and
            // RoundBasicSalary after it are two independent booleans.
            this.SetSysDefValues("CalcPerBasicSalary", GeneralClass.SwilConvert.ToString(SystemClass.General.gbldecimalCalcPerBasicSalary));
            this.SetSysDefValues("RoundNetSalary", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolRoundNetSalary));
            this.SetSysDefValues("RoundBasicSalary", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolRoundBasicSalary));
            // CashAtPaymentCounter, CashAtSalesCounter and NoCounterManagement are stored
            // independently. This method does not keep them exclusive, so NoCounterManagement can
            // be saved as true alongside either cash flag.
            this.SetSysDefValues("CashAtPaymentCounter", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolCashAtPaymentCounter));
            this.SetSysDefValues("CashAtSalesCounter", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolCashAtSalesCounter));
            this.SetSysDefValues("NoCounterManagement", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolNoCounterManagement));
            this.SetSysDefValues("MessageForPendingTran", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolMessageForPendingTran));
            // AmountOnFourDec is a boolean. QtyNumberFormat reads gblstrNumberFormat, whose name
            // lacks Qty, and AmountRoundOfFactor is an int converted to text.
            this.SetSysDefValues("AmountOnFourDec", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAmountOnFourDec));
            this.SetSysDefValues("QtyNumberFormat", SystemClass.General.gblstrNumberFormat);
            this.SetSysDefValues("AmountRoundOfFactor", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintAmountRoundOfFactor));
            // ExciseType reads gblPExciseType and is passed as is, with no SwilConvert call.
            this.SetSysDefValues("ExciseType", SystemClass.General.gblPExciseType);
            this.SetSysDefValues("Dimension", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolDimension));
            this.SetSysDefValues("VirtualItem", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolVirtualItem));
            // NonSalableStockLoc, HoldStockLoc and InTransitStockLoc store three separate stock
            // locations, each wrapped in SwilConvert.ToString.
            this.SetSysDefValues("NonSalableStockLoc", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrNonSalableStockLoc));
            this.SetSysDefValues("HoldStockLoc", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrHoldStockLoc));
            this.SetSysDefValues("InTransitStockLoc", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrInTransitStockLoc));
            this.SetSysDefValues("AliasInProdList", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolIsAliasInProdList));
            // BillingHeadRedemption and DefaultWalkinRefBy pass string globals through
            // SwilConvert.ToString, like the ledger settings near the top.
            this.SetSysDefValues("BillingHeadRedemption", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrBillingHeadRedemption));
            this.SetSysDefValues("DefaultWalkinRefBy", GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrDefaultWalkinRefBy));
            // The two due-date keys are filled from gblboolLRDate and gblboolInvoiceDate. The keys
            // name the purpose and the globals do not, so keep this line as the place that pairs
            // them.
            this.SetSysDefValues("CalcDueDateFromLRDate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolLRDate));
            this.SetSysDefValues("CalcDueDateFromInvoiceDate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolInvoiceDate));
            // CustomerSelectionInReceipt reads gblCustSelectInRcpt and is passed as is. MinMargin
            // is a string global, so a minimum margin is stored as typed text and not as a number.
            this.SetSysDefValues("CustomerSelectionInReceipt", SystemClass.General.gblCustSelectInRcpt);
            this.SetSysDefValues("MinMargin", SystemClass.General.gblstrMinMargin);
            this.SetSysDefValues("ReferBySingleSelection", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolReferBySingle));
            this.SetSysDefValues("ShowAlertMsg", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolShowAlertMsg));
            this.SetSysDefValues("ApplyPostInAc", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolApplyPostInAc));
            // Tax rates are stored under three keys with the suffixes 1, 4 and 12, each from a
            // decimal global converted to text. A value of 5.5 in gbldecimalTaxRateFor4 is saved
            // under TaxRateFor4 as the text SwilConvert.ToString makes of 5.5.
            this.SetSysDefValues("TaxRateFor1", GeneralClass.SwilConvert.ToString(SystemClass.General.gbldecimalTaxRateFor1));
            this.SetSysDefValues("TaxRateFor4", GeneralClass.SwilConvert.ToString(SystemClass.General.gbldecimalTaxRateFor4));
            this.SetSysDefValues("TaxRateFor12", GeneralClass.SwilConvert.ToString(SystemClass.General.gbldecimalTaxRateFor12));
            this.SetSysDefValues("ShelfWisePrinting", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolShelfWisePrinting));
            // DiscOnSalesRate and DiscOnSalesDisc are two independent booleans, both stored as
            // text.
            this.SetSysDefValues("DiscOnSalesRate", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolDiscOnSalesRate));
            this.SetSysDefValues("DiscOnSalesDisc", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolDiscOnSalesDisc));
            // AutoFeedInPendingOrder is a string global stored as is. AutoFeedInPendingSalesOrder
            // further down is a separate key read from its own global.
            this.SetSysDefValues("AutoFeedInPendingOrder", SystemClass.General.gblstrAutoFeedInPendingOrder);
            // Seven ledger settings, from BankOverdraft to ExpenseAccount, come from int globals
            // and are converted to text. Unlike the Acc keys above, these keys carry no Acc
            // prefix.
            this.SetSysDefValues("BankOverdraft", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintBankOverdraft));
            this.SetSysDefValues("OpeningStock", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintOpeningStock));
            this.SetSysDefValues("SundryCreditors", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintSundryCreditors));
            this.SetSysDefValues("SundryDebtors", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintSundryDebtors));
            this.SetSysDefValues("SalesAccount", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintSalesAccount));
            this.SetSysDefValues("PurchaseAccount", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintPurchaseAccount));
            this.SetSysDefValues("ExpenseAccount", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintExpenseAccount));
            // AllowDecimalQty is a different key from UseDecimalQty above, and each reads its own
            // global, so both values are saved side by side.
            this.SetSysDefValues("AllowDecimalQty", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAllowDecimalQty));
            this.SetSysDefValues("UniqueAlias", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolUniqueAlias));
            this.SetSysDefValues("AutoFeedInPendingSalesOrder", SystemClass.General.gblstrAutoFeedInPendingSalesOrder);
            this.SetSysDefValues("OrderGenBatchWise", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolOrderGenBatchWise));
            // SKUDefinition is a plain string global stored without conversion.
            this.SetSysDefValues("SKUDefinition", SystemClass.General.gblstrSKUDefinition);
            // ShowLastPurDtl, ShowLastSalesDtl, AutoAlreadyPurchase and AutoAddReferBy are
            // booleans converted to text.
            this.SetSysDefValues("ShowLastPurDtl", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolShowLastPurDtl));
            this.SetSysDefValues("ShowLastSalesDtl", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolShowLastSalesDtl));
            this.SetSysDefValues("AutoAlreadyPurchase", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAutoAlreadyPurchase));
            this.SetSysDefValues("AutoAddReferBy", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolAutoAddReferBy));
            // ExpiryDay and CutCommand are string globals passed unchanged, so any control
            // characters in the cut command text reach the dataset exactly as held.
            this.SetSysDefValues("ExpiryDay", SystemClass.General.gblstrExpiryDay);
            this.SetSysDefValues("CutCommand", SystemClass.General.gblstrCutCommand);
            // NOofColumns, LeftMargin and RightMargin are int globals converted to text. The key
            // spells NOof with a capital O, and it is stored under that exact spelling.
            this.SetSysDefValues("NOofColumns", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintNoofColumns));
            this.SetSysDefValues("LeftMargin", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintLeftMargin));
            this.SetSysDefValues("RightMargin", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintRightMargin));
            // UpdatePromotion is a boolean and PromotionQtyRatio an int, both stored as text.
            this.SetSysDefValues("UpdatePromotion", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolUpdatePromotion));
            this.SetSysDefValues("PromotionQtyRatio", GeneralClass.SwilConvert.ToString(SystemClass.General.gblintPromotionQtyRatio));
            // The printer name and computer name come from the form, so the values saved are the
            // ones on screen even if the globals differ.
            this.SetSysDefValues("PrinterName", this.txtPrinterName.Text);
            this.SetSysDefValues("ComputerName", this.cboComputer.Text);
            // UsePriceList is read from its global, unlike the printer and computer names just
            // before it, which are taken from the form.
            this.SetSysDefValues("UsePriceList", GeneralClass.SwilConvert.ToString(SystemClass.General.gblboolUsePriceList));
            // The backup schedule is held as a decimal and saved as text, in the same way as the
            // other numeric settings.
            this.SetSysDefValues("ScheduleBackup", GeneralClass.SwilConvert.ToString(SystemClass.General.gbldecimalScheduleBackup));
            // BackupPath is a string global stored as is, while ScheduleBackup before it is the
            // decimal converted to text.
            this.SetSysDefValues("BackupPath", SystemClass.General.gblstrBackupPath);
            // The update path is read from the text box and passed through SwilConvert.ToString
            // even though Text is already a string.
            this.SetSysDefValues("PathForUpdate", GeneralClass.SwilConvert.ToString(this.txtUpdPath.Text));
            // The user ID is set as the default of the FKUserID column, not written into each row
            // by hand, and it is converted to a string first whatever its stored type. In ADO.NET
            // a column default fills only rows created after it is set, so this line's place
            // relative to the SetSysDefValues calls above decides which rows receive it.
            SystemClass.General.dsSysDefault.Tables[0].Columns["FKUserID"].DefaultValue = SystemClass.General.gblstrUserID.ToString();
            // AcceptChanges marks every row in the dataset as Unchanged just before it is sent.
            // Anything that reads RowState after this point, on either side of the call, will see
            // no added or modified rows.
            SystemClass.General.dsSysDefault.AcceptChanges();
            // The whole dataset goes to the server in a single web service call, and ChangeBranch
            // is passed through untouched. Nothing here catches a SOAP fault or a network error,
            // so a failed save surfaces as an exception in the caller, and the values already
            // staged in dsSysDefault stay in memory.
            this.objwsGeneral.wsSetSystemDefault(SystemClass.General.dsSysDefault, ChangeBranch);
        }
    }
}
