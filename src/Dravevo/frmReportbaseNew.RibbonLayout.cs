/*
 * Builds a report screen's ribbon tabs, groups and items from a table of layout strings, each
 * string naming one or more screens. CreateRibbonControls picks the strings whose screen list
 * holds the running form's class name. It reads each semicolon entry either as bool flags to turn
 * on or as a place (tab/group=class) with an optional item. LayoutItem supplies each item, either
 * moving an item the base already holds in a field or constructing a new one by reflection.
 * LayoutType resolves a class name in this program's assembly or the C1 ribbon assembly. Items are
 * renamed to the entry's Name, so screens can look them up by group and name.
 */
using System;
using System.Linq;
using System.Reflection;
using C1.Win.C1Ribbon;

namespace Dravevo
{
    public partial class frmReportbaseNew
    {
        /// <summary>
        /// The ribbon items of the report screens that look theirs up by group and name
        /// (rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"]):
        /// "Screen[, Screen]: [tab/]group[=GroupClass] [Name Type Caption]; ...", where "tab/" alone
        /// makes the tab of that member of this base (rtabAnalysis). A Type that is a
        /// member of this base (cboReportType, cboLocation, btnManufacturer, btnVendor,
        /// chkShowVirtual, btnProductFilter) puts that item there under the Name; any other is the
        /// class (ZenroLor, Custom_Controls or C1 ribbon) of a new item. A group the tab does not
        /// hold is made before the View group. An entry of the base's report type flags
        /// ("SummaryReport DetailReport") sets them, so that the base's Report Type (SetControls)
        /// lists the types the screen reads from it ("S", "L", and its drill-down's "M", "D").
        /// Names, groups and types are the ones the screens read; the captions, and the items a
        /// screen reaches only by position, are guesses.
        /// </summary>
        static readonly string[] RibbonLayout =
        {
            "frmAccountBal: rgb1 CompareFrom BrironexComboBoxHost Compare; rgb1 CompareTo BrironexComboBoxHost Compare; rgb2 FromOpDebitAmt BrironexTextBoxHost From; rgb2 ToOpDebitAmt BrironexTextBoxHost To; rgb2 FromOpCreditAmt BrironexTextBoxHost From; rgb2 ToOpCreditAmt BrironexTextBoxHost To; rgb3 FromCurDebitAmt BrironexTextBoxHost From; rgb3 ToCurDebitAmt BrironexTextBoxHost To; rgb3 FromCurCreditAmt BrironexTextBoxHost From; rgb3 ToCurCreditAmt BrironexTextBoxHost To; rgb4 Location cboLocation Location",
            "frmAccountTransaction: rgb1 GroupOn cboReportTypeAccHost Group On; rgb1 Account cboAccountHost Account; rgb1 Location cboLocation Location; rgb4 ShowNarration BrironexCheckBoxHost Show Narration; rgb4 Narration BrironexTextBoxHost Narration",
            "frmSalesBillRpt: DetailReport DatewiseReport",
            "frmAdjustment: SummaryReport DetailReport; rgb1 ReportType cboReportType Report Type; rgbProduct=rgbProduct",
            "frmProductWiseSTK: SummaryReport DetailReport; rgb1 ReportType cboReportType Report Type; rgb2 SeriesID cboSeriesHost Series; rgbProduct=rgbProduct",
            "frmTaxWiseSTK, frmGroupWiseSTK: SummaryReport DetailReport; rgb1 ReportType cboReportType Report Type; rgb2 SeriesID cboSeriesHost Series",
            "frmBankReconciliationRpt: rgb1 Bank cboAccountHost Bank",
            "frmCheckListRptUserWiseDtl: rgb1 Transaction btnTransactionFilterHost Transaction; rgb1 Users btnUserFilterHost Users",
            "frmCustomerLedger: SummaryReport DetailReport MontwiseReport DatewiseReport; rgb1 ReportType cboReportType Report Type; rgb1 ShowOnAccTrn BrironexCheckBoxHost Show On Account Transaction; rgb2 Customer cboCustomerHost Customer; rgb2 Customerbtn btnCustomerFilterHost Customers; rgb2 PostingAcc cboAccountHost Posting Account",
            "frmVendorLedgerRpt: SummaryReport DetailReport MontwiseReport DatewiseReport; rgb1 ReportType cboReportType Report Type; rgb1 ShowOnAccTrn BrironexCheckBoxHost Show On Account Transaction; rgb2 Vendor cboVendorHost Vendor; rgb2 Vendorbtn btnVendorFilterHost Vendors; rgb2 PostingAcc cboAccountHost Posting Account",
            "frmCustomerQuery: rgb1 Customer cboCustomerHost Customer",
            "frmVendorQuery: rgb1 Vendor cboVendorHost Vendor",
            "frmCustomerWiseProfit, frmDateWiseProfit, frmInvoiceWiseProfit, frmMonthWiseProfit: rgb1 DeductRet BrironexCheckBoxHost Deduct Return",
            "frmDailyPurchaseReport, frmDailySalesReport: rgb1 SeriesWiseTotal BrironexCheckBoxHost Series Wise Total",
            "frmGoodsExpiry: rgb1 VendorFilter btnVendor Vendor; rgb2 chkPrintLot BrironexCheckBoxHost Print Lot; rgb2 NilStockLots BrironexCheckBoxHost Nil Stock Lots; rgbProduct=rgbProduct",
            "frmLedgerDisplayRpt: rgb1 Location cboLocation Location; rgb1 Account cboAccountHost Account; rgb2 btnAccount btnAccountFilterHost Accounts; rgb2 Show0Balance BrironexCheckBoxHost Show Zero Balance",
            "frmLogRpt: rgb1 LastUser cboUserHost Last User; rgb1 User cboUserHost User; rgb2 Series btnSeriesFilterHost Series; rtabPrintLog/rgb1 LastUser cboUserHost Last User; rtabPrintLog/rgb1 User cboUserHost User; rtabPrintBarCodeLog/rgb1 LastUser cboUserHost Last User; rtabPrintBarCodeLog/rgb1 User cboUserHost User; rtabPrintBarCodeLog/rgb2 Product btnProductFilter Product; rtabMasterLog/rgb1 Master cboMastersNameHost Master; rtabMasterLog/rgb1 LastUser cboUserHost Last User; rtabMasterLog/rgb1 User cboUserHost User",
            "frmMinQtyBestVendorReorderDtl, frmHoldStock: SummaryReport DetailReport; rgb1 ReportType cboReportType Report Type; rgb1 ReOrderAsOn BrironexRibbonDatePicker Reorder As On; rgb1 Print cboPrintNoHost Print; rgb2 Manufacturer btnManufacturer Manufacturer; rgb3 PrintOth BrironexCheckBoxHost Print Other; rgb3 RegenerateRep BrironexCheckBoxHost Regenerate Report",
            "frmMissingEntry: rgb1 Series btnSeriesFilterHost Series",
            "frmMktGroupOutstandingRpt: rgb1 MarketingGrp cboMktGrpHost Marketing Group",
            "frmNonMovingItems: SummaryReport DetailReport; rgb1 ReportType cboReportType Report Type; rgb1 InclNilStock BrironexCheckBoxHost Include Nil Stock; rgb2 FilterVendor btnVendor Vendor",
            "frmNonSaleableInSTK: SummaryReport DetailReport; rgb1 ReportType cboReportType Report Type; rgb1 InclNilStock BrironexCheckBoxHost Include Nil Stock; rgb2 Manufacturer btnManufacturer Manufacturer",
            "frmOrderVerificationCustomer, frmOrderVerificationVendor: rgb1 EqualToOrder BrironexCheckBoxHost Equal To Order; rgb1 LessThanOrder BrironexCheckBoxHost Less Than Order; rgb1 MoreThanOrder BrironexCheckBoxHost More Than Order; rgb1 PendingOrder BrironexCheckBoxHost Pending Order",
            "frmOutStandingReport: SummaryReport DetailReport MontwiseReport DatewiseReport; rgb1 ReportType cboReportType Report Type; rgb1 Location cboLocation Location; rgb3 AutoAdjustment BrironexCheckBoxHost Auto Adjustment; rgb3 PrintPreview BrironexCheckBoxHost Print Preview; rgb3 OverDueBy BrironexTextBoxHost Over Due By; rgb4 CredtitNote BrironexComboBoxHost Credit Note; rgb4 Reports BrironexComboBoxHost Reports; rgb4 ReferBy cboReferByForBasisHost Refer By",
            "frmPayable: SummaryReport DetailReport MontwiseReport DatewiseReport; rtabAnalysis/; rgb1 ReportType cboReportType Report Type; rgb1 Date BrironexRibbonDatePicker As On; rgb1 Location cboLocation Location; rgb2 DebitNote BrironexComboBoxHost Debit Note; rgb2 Reports BrironexComboBoxHost Reports; rgb2 ReferBy cboReferByForBasisHost Refer By; rgb3 AutoAdjustment BrironexCheckBoxHost Auto Adjustment; rgb3 PrintPreview BrironexCheckBoxHost Print Preview; rgb3 OverDueBy BrironexTextBoxHost Over Due By",
            "frmReceivable: SummaryReport DetailReport MontwiseReport DatewiseReport; rtabAnalysis/; rgb1 ReportType cboReportType Report Type; rgb1 Date BrironexRibbonDatePicker As On; rgb1 Location cboLocation Location; rgb2 CreditNote BrironexComboBoxHost Credit Note; rgb2 Reports BrironexComboBoxHost Reports; rgb2 ReferBy cboReferByForBasisHost Refer By; rgb3 AutoAdjustment BrironexCheckBoxHost Auto Adjustment; rgb3 PrintPreview BrironexCheckBoxHost Print Preview; rgb3 OverDueBy BrironexTextBoxHost Over Due By",
            "frmPayableAgeing: SummaryReport DetailReport MontwiseReport DatewiseReport; rtabAnalysis/; rgb1 ReportType cboReportType Report Type; rgb1 Date BrironexRibbonDatePicker As On; rgb1 Location cboLocation Location; rgb2 DebitNote BrironexComboBoxHost Debit Note; rgb2 Reports BrironexComboBoxHost Reports; rgb2 ReferBy cboReferByForBasisHost Refer By; rgb2 AutoAdjustment BrironexCheckBoxHost Auto Adjustment; rgb2 Ageing BrironexTextBoxHost Ageing; rgb3 ConsiderDueDt BrironexCheckBoxHost Consider Due Date; rgb3 IncBillNotDue BrironexCheckBoxHost Include Bills Not Due; rgb3 PrintPreview BrironexCheckBoxHost Print Preview",
            "frmReceivableAgeing: SummaryReport DetailReport MontwiseReport DatewiseReport; rtabAnalysis/; rgb1 ReportType cboReportType Report Type; rgb1 Date BrironexRibbonDatePicker As On; rgb1 Location cboLocation Location; rgb2 CreditNote BrironexComboBoxHost Credit Note; rgb2 Reports BrironexComboBoxHost Reports; rgb2 ReferBy cboReferByForBasisHost Refer By; rgb2 AutoAdjustment BrironexCheckBoxHost Auto Adjustment; rgb2 Ageing BrironexTextBoxHost Ageing; rgb3 ConsiderDueDt BrironexCheckBoxHost Consider Due Date; rgb3 IncBillNotDue BrironexCheckBoxHost Include Bills Not Due; rgb3 PrintPreview BrironexCheckBoxHost Print Preview",
            "frmPDCDepositReport: rgb1 ShowOnlyPending BrironexCheckBoxHost Show Only Pending",
            "frmPartyProductHistory: rgb1 chkOrder BrironexCheckBoxHost Order; rgb1 chkInvoice BrironexCheckBoxHost Invoice; rgb1 chkReturn BrironexCheckBoxHost Return; rgb2 chkProducts BrironexCheckBoxHost Products; rgb2 chkCustomers BrironexCheckBoxHost Customers",
            "frmPaySlips: rgb1 Emp cboEmployeeHost Employee; rgb1 Year cboYearHost Year; rgb1 Month cboMonthHost Month; rgbPayroll",
            "frmSalaryRegEP: rgb1 ESI cboSalRegTypeHost Register; rgb1 Year cboYearHost Year; rgb1 Month cboMonthHost Month; rgbPayroll",
            "frmAdvanceDtl: rgbPayroll",
            "frmPaymentRpt: rtabAnalysis/; rgb1 ReportType cboReportTypeHost Report Type; rgb1 Location cboLocation Location; rgb1 GenerateBasis cboReferByForBasisHost Generate Basis",
            "frmPriceList: rgb1 OptAll BrironexRadioButtonHost All; rgb1 OptCurrent BrironexRadioButtonHost Current; rgb1 OptDifferent BrironexRadioButtonHost Different; rgb2 IsIncludeVirtualProduct BrironexCheckBoxHost Include Virtual Product; rgbProduct=rgbProduct",
            "frmProductDetail: rgb1 GroupOn cboGroupOnHost Group On; rgb1 NilStock BrironexCheckBoxHost Nil Stock",
            "frmProductQry: rgb1 Product cboProductHost Product; rgb1 Barcode cboSKUListHost Barcode; rgb1 LotWise BrironexCheckBoxHost Lot Wise; rgb3 Location btnLocationFilterHost Location",
            "frmProductWiseABCAnalysisPurchase, frmProductWiseABCAnalysisSale: rgb2 CategoryA BrironexTextBoxHost Category A; rgb2 CategoryB BrironexTextBoxHost Category B; rgb2 CategoryC BrironexTextBoxHost Category C",
            "frmProductWiseProfit: rtabAnalysis/; rgb1 ReportType cboReportTypeHost Report Type; rgb1 DeductRet BrironexCheckBoxHost Deduct Return; rgb2 btnProductFilter btnProductFilter Product; rgbProduct=rgbProduct",
            "frmProductWiseStkTfr: SummaryReport DetailReport; rgb1 ReportType cboReportType Report Type; rgb2 Manufacturer btnManufacturer Manufacturer",
            "frmSalesOrderStatus, frmPurchaseOrderStatus, frmSalesChallanStatus, frmPurchaseChallanStatus, frmSalesReturnStatus, frmPurchaseReturnStatus, frmSalesCrDrNoteStatus, frmPurchaseCrDrNoteStatus: SummaryReport DetailReport; rgb1 ReportType cboReportType Report Type; rgb2 OptAll BrironexRadioButtonHost All; rgb2 OptAdjusted BrironexRadioButtonHost Adjusted; rgb2 OptPending BrironexRadioButtonHost Pending; rgb3 PartiallyAdjusted BrironexCheckBoxHost Partially Adjusted",
            "frmReturnStatusRpt: rgb1 OptAdjusted BrironexRadioButtonHost Adjusted; rgb1 OptPending BrironexRadioButtonHost Pending",
            "frmSalesDetailReport, frmPurchaseDetailReport: rgb1 OptDayWise BrironexRadioButtonHost Day Wise; rgb2 IncludeReturn BrironexCheckBoxHost Include Return; rgb2 SeriesWise BrironexCheckBoxHost Series Wise",
            "frmRateAndLotStockRpt1: rtabAnalysis/; rgb1 Location cboLocation Location; rgb1 Product cboProductHost Product; rgb1 chkLotRateWise BrironexCheckBoxHost Lot Rate Wise",
            "frmRegisterReport: rgb1 FormType BrironexComboBoxHost Form Type; rgb2 FormNoFilter btnFormNoHost Form No",
            "frmSalesAndStkStatement: rgb1 ReportType cboSumDtlHost Report Type; rgbProduct=rgbProduct",
            "frmScheduleReport: rgb1 Sent BrironexCheckBoxHost Sent; rgb1 Pending BrironexCheckBoxHost Pending; rgb1 Cancelled BrironexCheckBoxHost Cancelled; rgb2 ReportFor cboReportForHost Report For; rgb3 ContactList btnContactListHost Contact List",
            "frmStockAgeing: SummaryReport DetailReport; rgb1 AsOnDate BrironexRibbonDatePicker As On; rgb1 Ageing BrironexTextBoxHost Ageing; rgb2 ReportType cboReportType Report Type; rgbProduct=rgbProduct",
            "frmStockDetail: SummaryReport DetailReport; rgb1 ReportType cboReportType Report Type; rgb1 Date BrironexRibbonDatePicker As On; rgb2 VirtualProduct chkShowVirtual Virtual Product; rgb3 PositiveStock BrironexCheckBoxHost Positive Stock; rgb3 NegativeStock BrironexCheckBoxHost Negative Stock; rgb3 ZeroStock BrironexCheckBoxHost Zero Stock; rgb4 Manufacturer btnManufacturer Manufacturer; rgbProduct=rgbProduct",
            "frmUniqueIDQuery: rgb1 Product cboProductUniqueIDHost Product; rgb1 UniqueID cboUniqueIDHost Unique ID",
            "frmTrialBal: rgb1 ReportType cboSumDtlHost Report Type; rgb1 Location cboLocation Location; rgb2 AsOnDate BrironexRibbonDatePicker As On; rgb2 GroupName cboAccGroupHost Group; rgb2 chkCreditDebit BrironexCheckBoxHost Credit/Debit",
        };

        /// <summary>
        /// Lays the screen's items (RibbonLayout) into the groups of its tabs. It runs at the end
        /// of CreateControls, so a screen finds them from its own CreateControls on; a screen that
        /// builds its ribbon itself overrides it with nothing.
        /// </summary>
        public virtual void CreateRibbonControls()
        {
            // Every layout string is scanned, so a screen named in more than one string receives
            // the entries of each, in table order.
            foreach (string layout in RibbonLayout)
            {
                // Only screen[0] (the comma list of class names) and screen[1] (the entries) are
                // read, so a colon inside an entry or caption would cut that screen's entries
                // short.
                string[] screen = layout.Split(':');
                // The match is on the exact runtime class name, so a class derived from a listed
                // screen gets none of that screen's layout unless it is listed itself.
                if (!screen[0].Split(',').Select(s => s.Trim()).Contains(GetType().Name))
                    continue;
                foreach (string entry in screen[1].Split(';'))
                {
                    // An entry whose every word is a public bool field of the base is a flag
                    // entry, for example "SummaryReport DetailReport". A place word such as "rgb1"
                    // or "rtabAnalysis/" names no bool field, so an item entry fails this test and
                    // falls through.
                    if (entry.Trim().Split(' ').All(flag => typeof(frmReportbaseNew).GetField(flag)?.FieldType == typeof(bool)))
                    {
                        // Each word is set to true on this form; nothing here sets a flag back to
                        // false.
                        foreach (string flag in entry.Trim().Split(' '))
                            typeof(frmReportbaseNew).GetField(flag).SetValue(this, true);
                        continue;
                    }
                    // Splits into at most four parts: place, item Name, item Type and the Caption,
                    // which keeps its spaces. For example, "rgb1 ShowOnAccTrn BrironexCheckBoxHost
                    // Show On Account Transaction" gives the caption "Show On Account
                    // Transaction". An entry with more than two parts must have a caption, because
                    // part[3] is read whenever part.Length > 2.
                    string[] part = entry.Trim().Split(new char[] { ' ' }, 4);
                    // "tab/group" gives two parts and a bare group gives one; "rtabAnalysis/"
                    // gives "rtabAnalysis" and an empty group name.
                    string[] place = part[0].Split('/');
                    // "group=Class" gives the group name and the class to build it from, for
                    // example "rgbProduct=rgbProduct"; a bare name gives one part.
                    string[] group = place[place.Length - 1].Split('=');
                    // Without a tab prefix the entry goes to the Home tab; "rtabMasterLog/rgb1
                    // Master ..." looks up the ribbon tab named rtabMasterLog instead.
                    RibbonTab tab = place.Length > 1 ? rbnBase.Tabs[place[0]] : rtabHome;
                    if (tab == null)
                    {
                        // A tab of this base the screen names (rtabAnalysis), before the View tab.
                        tab = new ZenroLor.BrironexRibbonTab(place[0], "");
                        rbnBase.Tabs.Insert(rbnBase.Tabs.IndexOf(rtabView), tab);
                        // The new tab is stored in the base's public field of the same name, so
                        // code that reads that field (rtabAnalysis) finds it. A tab name that the
                        // ribbon does not yet hold must therefore be a public field of
                        // frmReportbaseNew.
                        typeof(frmReportbaseNew).GetField(place[0]).SetValue(this, tab);
                    }
                    // A tab-only entry such as "rtabAnalysis/" stops here, having only made sure
                    // the tab exists.
                    if (group[0] == "")
                        continue;
                    // An existing group of that name is reused, so every later "rgb1" entry on the
                    // same tab adds to one group.
                    RibbonGroup rgb = tab.Groups[group[0]];
                    if (rgb == null)
                    {
                        // A named group class is built through its constructor taking one string;
                        // otherwise a plain BrironexRibbonGroup carries the entry's group name.
                        rgb = group.Length > 1 ? (RibbonGroup)Activator.CreateInstance(LayoutType(group[1]), "") : new ZenroLor.BrironexRibbonGroup(group[0], "");
                        // New groups are inserted just before the View group when this tab holds
                        // it, else at the end, so they sit ahead of the View group.
                        tab.Groups.Insert(tab.Groups.Contains(rgbView) ? tab.Groups.IndexOf(rgbView) : tab.Groups.Count, rgb);
                        // A group that arrives empty stays hidden until an item is added, while a
                        // group class that already holds items shows at once. A bare entry like
                        // "rgbPayroll" therefore makes an empty, hidden group.
                        rgb.Visible = rgb.Items.Count > 0;
                    }
                    // Only entries with an item Name and Type add an item; "rgbProduct=rgbProduct"
                    // and "rgbPayroll" stop once the group exists.
                    if (part.Length > 2)
                    {
                        // Adding an item shows the group even when it was hidden for being empty.
                        rgb.Items.Add(LayoutItem(part[1], part[2], part[3]));
                        rgb.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// The base's own item of that member name, taken from the group it stood in, or a new item
        /// of that class; named Name, shown.
        /// </summary>
        RibbonItem LayoutItem(string Name, string ItemType, string Caption)
        {
            // ItemType is first tried as a field of the base, public or not. For example,
            // "cboLocation" finds the base's own location item, while "BrironexCheckBoxHost" names
            // no field and falls through to construction.
            FieldInfo member = typeof(frmReportbaseNew).GetField(ItemType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            RibbonItem item = null;
            if (member != null)
            {
                // The field must already hold an item when this runs, since its Group is read
                // next; the item is then moved out of that group into the layout's group.
                item = (RibbonItem)member.GetValue(this);
                if (item.Group != null)
                    item.Group.Items.Remove(item);
            }
            else
            {
                // The constructors of the ribbon hosts: (name, label, label width, width, visible),
                // the date picker's (name, label, label width, width), the check, option and
                // button hosts' (name, text, visible).
                foreach (object[] args in new object[][] { new object[] { Name, Caption, 70, 150, true }, new object[] { Name, Caption, 50, 90 }, new object[] { Name, Caption, true } })
                {
                    // Constructors are matched on exact argument types (string, string, int, int,
                    // bool, and so on) in the listed order. A class with both the five- and the
                    // three-argument form is therefore built with the five.
                    ConstructorInfo ctor = LayoutType(ItemType).GetConstructor(args.Select(a => a.GetType()).ToArray());
                    if (ctor != null)
                    {
                        item = (RibbonItem)ctor.Invoke(args);
                        break;
                    }
                }
            }
            // The Name is overwritten even on a base member, so a screen finds the base's
            // cboReportType under the entry's Name, for example "ReportType".
            item.Name = Name;
            item.Visible = true;
            return item;
        }

        /// <summary>
        /// Resolves a layout class name by trying three namespaces in order. The first hit wins,
        /// and the result is null when none of them holds the name.
        /// </summary>
        static Type LayoutType(string Name)
        {
            Assembly program = typeof(frmReportbaseNew).Assembly;
            // The ZenroLor and Custom_Controls names are searched only in this program's assembly;
            // only the C1.Win.C1Ribbon lookup goes to the assembly that holds RibbonItem.
            return program.GetType("ZenroLor." + Name) ?? program.GetType("Dravevo.Custom_Controls." + Name) ?? typeof(RibbonItem).Assembly.GetType("C1.Win.C1Ribbon." + Name);
        }
    }
}
