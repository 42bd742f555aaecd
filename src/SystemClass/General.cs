/*
 * Holds the program's shared settings and small helpers as static members of a partial class. The
 * enums give numeric IDs to form modes, masters, transactions, reports and menu options, and alias
 * names map screen names onto the same numbers. GetSystemDefault reads connection and
 * consolidation settings from .sys files in gblstrExecutableDir, passing each line through
 * Encrypt. SetSysDefToGeneral then copies the key/value rows of a system-defaults table into the
 * static fields through GetSysDefValue. It reads the registration fields, so those must be set
 * before it runs. The other methods stand alone: amount to words, placeholder substitution, row
 * copying, date text, digit checks and a directory write-permission test.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GeneralClass;

namespace SystemClass
{
    public partial class General
    {
        /// <summary>
        /// Numbering starts at 0 here, while FormMode starts Add at 1. A DetailMode value cast to
        /// FormMode therefore does not land on the member with the same name: DetailMode.Add is 0,
        /// which is FormMode.None, and DetailMode.Edit is 1, which is FormMode.Add.
        /// </summary>
        public enum DetailMode
        {
            Add = 0,
            Edit = 1,
            Delete = 2,
        }

        /// <summary>
        /// Many names share one value, so they compare equal and cannot be told apart at run time.
        /// A switch over FormMode may carry only one case label per value, or it will not compile.
        /// Enum.ToString on a shared value may return any of the names that hold it.
        /// default(FormMode) is 0, which reads as None.
        /// </summary>
        public enum FormMode
        {
            Add = 1,
            Edit = 2,
            Delete = 3,
            View = 4,
            /// <summary>
            /// Excel has no alias. It is the highest of the five screen modes, and the link-row
            /// marks below are placed so they do not reuse 1 to 5.
            /// </summary>
            Excel = 5,

            // The names the screens give the modes above. ReadData and PostReadData are called with
            // Add for a new entry and Edit for a saved one (FrmBase, frmBaseMaster), so each name
            // stands for the one of the two its screen means.
            AddMode = Add,
            AddNormal = Add,
            Append = Add,
            Blank = Add,
            ClearEnvt = Add,
            DevAdd = Add,
            Enter = Add,
            fmNew = Add,
            FrmDataEntry = Add,
            Insert = Add,
            NewMode = Add,
            ApproveEdit = Edit,
            Change = Edit,
            CopyEdit = Edit,
            ModificationMode = Edit,
            ModifyForm = Edit,
            Normal = Edit,
            ReadRecord = Edit,
            ViewMode = Edit,
            DeleteMode = Delete,
            Locked = View,

            // Marks of a linked row (BillingHeadPopUp): None a row that takes no part, Noaction a
            // row saved as it stands.
            None = 0,
            /// <summary>
            /// Noaction is 6, one above Excel, so it matches none of the five modes. None reuses 0,
            /// which no mode holds.
            /// </summary>
            Noaction = 6,
        }

        /// <summary>
        /// The six values 0 to 5 are all distinct. Credit and Debit continue the sequence after the
        /// four combined terms rather than starting a new range, so a stored number alone decides
        /// which member is meant.
        /// </summary>
        public enum FreightType
        {
            FOB_To_Pay = 0,
            FOB_Paid = 1,
            FOR_To_Pay = 2,
            FOR_Paid = 3
            ,
            // The freight sides the old sales invoice posts (blSalesInvOld), matched by name
            Credit = 4,
            Debit = 5
        }

        /// <summary>
        /// The two choices are numbered 1 and 2, with no member at 0. An uninitialised TrialBalance
        /// field therefore matches neither choice, and code that switches on it needs a default
        /// branch.
        /// </summary>
        public enum TrialBalance
        {
            AsOnDate = 1,
            FromToDate = 2,
        }

        /// <summary>
        /// Numeric IDs of master screens, laid out by the section comments in blocks. 100 is the
        /// group itself, 101–109 general, 121–131 inventory, 141–147 accounts, 161–168 resources
        /// and 201–227 other. Several IDs sit outside their section's block (146, 333, 707, 6818,
        /// 6819, 9020, 9021). Each number appears once among the primary members, so only the alias
        /// entries further down share values.
        /// </summary>
        public enum Master
        {
            Masters = 100,

            //General
            Locations = 101,
            Country = 102,
            Region = 103,
            State = 104,
            District = 105,
            Area = 106,
            Station = 107,
            Locality = 108,
            Zone = 109,

            //Inventory
            Inventory = 121,
            MktMfgGroup = 122,
            ProductCategory = 123,
            ProductAttribute = 124,
            Color = 125,
            StockLocation = 126,
            Product = 127,
            LocWsMinMaxStock = 128,
            PriceListMaster = 129,
            MktCompany = 130,
            ReceipeMaster = 131,

            //Multiple Product module
            CategoryGroup = 333,
            /// <summary>
            /// UnitDef takes 707 and CategoryGroup 333, both outside the 121–131 inventory block.
            /// Code that picks out inventory masters by numeric range would miss them.
            /// </summary>
            UnitDef = 707,
            VirtualItemMaster = 146,

            //Accounts
            Accounts = 141,
            LedgerGroup = 142,
            LedgerAccount = 143,
            DayBookMaster = 145,
            CostCenterMaster = 147,

            //Resources
            Resources = 161,
            Department = 162,
            Qualification = 163,
            Employee = 164,
            User = 165,
            GuestUser = 166,
            Designation = 167,
            Role = 168,

            // Other
            Bank = 201,
            CreditCardType = 202,
            Carrier = 203,
            Vendor = 204,
            Customer = 205,
            /// <summary>
            /// Customer_Vendor (219) and ReceiveFrom (223) are numbered after members listed below
            /// them. The listing order is not numeric order, so do not insert new members by
            /// position without checking each number.
            /// </summary>
            Customer_Vendor = 219,
            ReceiveFrom = 223,
            Promotion = 207,
            Tax = 208,
            Series = 209,
            Branch = 210,
            Narration = 213,
            Reference = 214,
            Currency = 215,
            SalesDiscount = 224,
            PurchaseDiscount = 225,
            SalesScheme = 226,
            PurchaseScheme = 227,
            Packing = 216,
            BillingHead = 217,
            AreaAllocation = 218,
            Others = 220,
            AddressBook = 222,
            /// <summary>
            /// The two price lists and the two accommodation entries use four-digit IDs far above
            /// the 2xx block of this section. They still collide with no other Master value.
            /// </summary>
            CustomerPriceList = 9020,
            VendorPriceList = 9021,
            AccomType = 6819,
            Accom = 6818
            ,

            // The names the screens give the masters above
            UserMaster = User,
            ProductMaster = Product,
            ProductDetail = Product,
            grpProductMaster = Product,
            /// <summary>
            /// Master.View is Product (127). It is unrelated to FormMode.View (4): the two are
            /// separate enum types and compare only after a cast.
            /// </summary>
            View = Product,
            StockLocationSecAdd = Branch,
            /// <summary>
            /// Master.Sales is Tax (208), while Transactions.Sales is 321. The same name in two
            /// enums refers to different numbers, so qualify the enum type when using it.
            /// </summary>
            Sales = Tax,
            MasterParty = Customer,
            PatientDetail = Customer,
            frmCategoryGroupLevelMaster = CategoryGroup,
            AreaLevel2 = AreaAllocation,
            ProdLocStockDetailMaster = LocWsMinMaxStock,

            // Masters the list above has no number for
            eHSNMaster = 6830,
            frmPackageMaster = 6831,
            IssueForm = 6832,
            ReferBy = 6833
        }

        /// <summary>
        /// Payroll screens use 1001 to 1003, a range no other enum in this class uses.
        /// </summary>
        public enum PayrollMenu
        {
            SalaryHead = 1001,
            SalaryStructure = 1002,
            MonthlySalary = 1003
        }

        /// <summary>
        /// Transaction screen IDs. Each section header (Transactions 300, Sales 321, Purchase 301,
        /// Inventory 341, Accounts 361) carries the group's own number. Most members follow in the
        /// same hundred, with exceptions such as 229, 410, 725, 6219 and 6821 under Sales.
        /// SalesPaymentRcpt and AdjustReciepts are both 328, so they compare equal and cannot share
        /// a switch.
        /// </summary>
        public enum Transactions
        {
            Transactions = 300,
            //Sales
            Sales = 321,
            SalesOrder = 382,
            SalesInvoice = 383,
            SalesOrdVerification = 384,
            SalesChallan = 385,
            SalesReturn = 386,
            SalesReplacement = 387,
            SalesCreditNote = 388,
            SalesDebitNote = 389,
            SalesConvertOrdToInv = 725,
            SalesConvertChlnToInv = 6219,
            SalesInvoiceTouch = 390,
            SalesChallanTouch = 410,
            InvoiceSummry = 229,
            AccomLayout=381,
            /// <summary>
            /// AccomLayout (381) and AdvanceBooking (6821) sit under Sales. The first falls inside
            /// the Sales hundred and the second far above it.
            /// </summary>
            AdvanceBooking=6821,

            //Purchase
            Purchase = 301,
            PurchOrder = 302,
            PurchInvoice = 304,
            PurchReturn = 306,
            PurchReplacement = 308,
            PurchDebitNote = 309,
            PurchChallan = 311,
            UpdateSellingRate = 312,
            OrderBook = 313,
            PurchCreditNote = 314,

            //Recipt
            CustomerReg = 329,

            //Payment

            CounterSales = 6217,
            PaymentCounter = 6218,

            //Inventory
            Inventory = 341,
            InvShortSurplus = 342,
            InvProdConversion = 343,
            InvStockTransfer = 344,
            StockEntry = 345,
            InvReconcileStock = 346,
            InvShortage = 347,
            AlreadyPurchaseList = 348,
            InvStockToReceive = 349,
            InvStockTransferIndent = 350,
            InvStockIndentToReceive = 351,
            InvSurplus = 352,

            /// <summary>
            /// StockValuation is 6208, outside the 341–352 inventory run listed above it.
            /// </summary>
            StockValuation = 6208,

            //Account
            Accounts = 361,
            AccVoucherList = 362,
            AccVoucher = 363,
            AccVarifyVoucher = 364,
            AccPaymentVoucher = 365,
            AccReceiptVoucher = 366,
            AccJournalVoucher = 367,
            AccSalesVoucher = 368,
            AccCreditNoteVoucher = 369,
            AccPurchaseVoucher = 370,
            AccDebitNoteVoucher = 371,
            BankReconciliation = 374,
            /// <summary>
            /// AccStockTransferVoucher (721) and the 742–750 vouchers sit apart from the 362–376
            /// account run, yet they belong to the same Accounts section.
            /// </summary>
            AccStockTransferVoucher = 721,
            AccDistributionVoucher = 742,
            AccSalesReturnVoucher = 743,
            AccPurCreditNoteVoucher = 744,
            AccPurDebitNoteVoucher = 745,
            AccChequeDepVoucher = 746,
            AccChequeDisVoucher = 747,
            AccChequeReturnVoucher = 750,

            /// <summary>
            /// AccReceipt and AccPayment (748, 749) fall between AccChequeDisVoucher (747) and
            /// AccChequeReturnVoucher (750). The numbers of this section interleave rather than
            /// follow the listing order.
            /// </summary>
            AccReceipt = 748,
            AccPayment = 749,

            //Payment
            SalesPaymentRcpt = 328,
            /// <summary>
            /// The payment members mix numbers from the purchase (310) and account (372–376)
            /// ranges. The two PDC report IDs sit at 715 and 716.
            /// </summary>
            Payments = 391,
            ReceiptEntry = 330,
            PurchMakePayment = 310,
            AccChequeDeposit = 372,
            AccChequeIssued = 373,
            AccChequeDishonoured = 375,
            AccChequeReturn = 376,

            AdjustReciepts = 328,
            PendingBills = 392,
            Receipts = 393,
            PendingPurchaseBills = 394,
            PurchaseOutStandingRep = 395,
            PDCToClearedRpt = 715,
            PDCToDepositRpt = 716,

            // Job Work
            IssueJobWork = 353,
            ReceiveJobWork = 354,
            JobWork = 355,

            // The names the screens give the transactions above (the form IDs UIFunctions
            // opens them by)
            PurOrder = PurchOrder,
            PurchaseOrder = PurchOrder,
            PurInvoice = PurchInvoice,
            PurchaseInvoice = PurchInvoice,
            PurchaseRepalacement = PurchReplacement,
            PurchaseDebitNote = PurchDebitNote,
            C314_PCreditNote = PurchCreditNote,
            PurchaseOrderBook = OrderBook,
            SalesChallanNew = SalesChallan,
            SalesChallanTouchScr = SalesChallanTouch,
            SalesInvoiceTouchScr = SalesInvoiceTouch,
            StockTransfer = InvStockTransfer,
            Issue_Slip = InvStockTransfer,
            StockIndent = InvStockTransferIndent,
            LocalTransferIssue = InvStockTransferIndent,
            INVENTORY_LOCATION_TRANSFER = InvStockToReceive,
            INVENTORY_INDENT = InvStockIndentToReceive,
            PaymentVoucher = AccPaymentVoucher,
            ReceiptVoucher = AccReceiptVoucher,
            JournalVoucher = AccJournalVoucher,
            ContraVoucher = 368,
            DepositCheque = AccChequeDeposit,

            // Forms the list above has no number for
            SaleDetail = 6840,
            Sales_Rate_Calc_Rep = 6841,
            Fa_DeviceImages = 6842,

        }

        /// <summary>
        /// Report screen IDs. The 4xx values come first and the later ones fall in the 6xxx range,
        /// with 739 for VendorLedger. Several screen names below resolve to one report:
        /// Outstanding_Report and TodayCheque both equal Receivables (6803), and TrialBalance and
        /// AccInfo2 both equal TBAsOnDt (425).
        /// </summary>
        public enum Reports
        {
            //Report
            MISViews = 401,
            ExpiryDetail = 403,
            ReorderReport = 406,
            RateAndLotStock = 407,
            ProductQuery = 409,
            LedgerDisplay = 423,
            TBAsOnDt = 425,
            AccountTransaction = 434,
            AccountBalances = 435,
            PreodicSalesRpt = 437,
            PreodicPurchaseRpt = 438,
            CheckListRpt = 6180,
            UserCheckListRpt = 6773,
            ScheduleRALBETO = 6197,
            /// <summary>
            /// PreodicSales and PreodicPurchase (6711, 6746) are separate entries from
            /// PreodicSalesRpt and PreodicPurchaseRpt (437, 438), not aliases of them.
            /// </summary>
            PreodicSales = 6711,
            PreodicPurchase = 6746,
            ScheduleRpt = 6223,
            Receivables = 6803,
            Payables = 6805,
            ReturnStatusReport = 6224,
            CustomerQuery = 432,
            CustomerLedger = 6228,
            VendorQuery = 433,
            VendorLedger = 739,

            // The names the screens give the reports above
            ProdExpiry = ExpiryDetail,
            IMReports = RateAndLotStock,
            /// <summary>
            /// Reports.TrialBalance is a member holding 425 and has no link to the TrialBalance
            /// enum type declared above. Inside Reports the name refers to the member.
            /// </summary>
            TrialBalance = TBAsOnDt,
            AccInfo2 = TBAsOnDt,
            Outstanding_Report = Receivables,
            TodayCheque = Receivables,
            Outstanding_Report_Payable = Payables,
            TodayPurchaseCheque = Payables,
            Mail__RALBETO_Scheduler = ScheduleRALBETO,
            CrSchedular = ScheduleRALBETO,
            MAIL_RALBETO_SCHEDULE_REPORT = ScheduleRpt,
            ScheduleProgramReminder = ScheduleRpt,
        }

        /// <summary>
        /// Option-menu IDs. Most are in the 5xx to 7xx range, with ChangeLocation (6196) and
        /// ImpDocument (6776) above it.
        /// </summary>
        public enum Options
        {
            //Option
            RGExcel = 507,
            ExpDocument = 613,
            ImpDocument = 6776,
            LogOff = 623,
            PrintDocument = 625,
            Calculator = 703,
            SendRALBETO = 803,
            UpdateOpStockFromAlPurChallan = 704,
            ChangeFinYear = 708,
            ChangeLocation = 6196,
            ReportDesigner = 711,
            BarcodeDesigner = 713
            ,
            // Options the list above has no number for
            CaptionMaster = 6845,
            BranchTransfer = 6846

        }

        public enum Exit
        {
            /// <summary>
            /// Exit has a single member. Its value 800 is close to SendRALBETO (803) in Options,
            /// but the two are different enum types.
            /// </summary>
            Exit = 800
        }

        /// <summary>
        /// Help IDs. Help itself is 700, most entries run from 718 to 724, and ShortcutKeys sits at
        /// 6780.
        /// </summary>
        public enum Help
        {
            Help = 700,
            OLSupport = 718,
            VisitUs = 719,
            ShortcutKeys = 6780,
            TrainingGuide = 720,
            RGMenuOpt = 721,
            RGFAQ = 722,
            RGConcepts = 723,
            RGActivity = 724,
        }

        //Accounting

        public const string MY_URL = "http://testede2service.aiocdawacs.com/services/";
        public const string MY_NAMESPACE = "http://zallatro.in/";
        public const string MY_LIVEURL = "http://service.zallatro.in/services/";

        /// <summary>
        /// Main window shared by every caller. It stays null until something assigns it; nothing in
        /// this class sets it.
        /// </summary>
        public static System.Windows.Forms.Form gblMainForm;
        public static VelveMex.DataSets.dsSysDefaults dsSysDefault;

        //Company
        public static string gblstrCompanyName;
        public static string gblstrCompanyAlias;
        public static string gblstrCompanyAdd;
        public static string gblstrContact1;
        public static string gblstrContact2;
        public static string gblstrContact3;
        public static string gblstrStation;
        public static string gblstrPincode;
        public static string gblstrEmail;
        public static string gblstrFax;
        public static string gblstrCP;
        public static string gblstrCST;
        public static string gblstrCSTDate;
        public static string gblstrTIN;
        public static string gblstrTINIDate;
        public static string gblstrTINVDate;
        public static string gblstrLIC1;
        public static string gblstrLIC1IDate;
        public static string gblstrLIC1VDate;
        public static string gblstrLIC2;
        public static string gblstrLIC2IDate;
        public static string gblstrLIC2VDate;
        public static string gblstrLIC3;
        public static string gblstrLIC3IDate;
        public static string gblstrLIC3VDate;
        public static string gblstrLIC4;
        public static string gblstrLIC4IDate;
        public static string gblstrLIC4VDate;
        public static string gblstrLIC5;
        public static string gblstrLIC5IDate;
        public static string gblstrLIC5VDate;
        public static string gblstrPAN;
        public static string gblstrTAN;
        public static string gblstrSTRN;
        /// <summary>
        /// Financial period bounds. SetSysDefToGeneral first parses FRDate and TODate. It then sets
        /// the current pair from the user's CurrFRDate and CurrTODate, falling back to the first
        /// pair, and finally copies the current pair back over the first. After it runs,
        /// gbldtFRDate always equals gbldtCurrFRDate.
        /// </summary>
        public static System.DateTime gbldtFRDate;
        public static System.DateTime gbldtTODate;
        public static System.DateTime gbldtCurrFRDate;
        public static System.DateTime gbldtCurrTODate;

        //Database
        public static string gblstrServerName;
        public static string gblstrDBName;
        public static string gblstrUID;
        public static string gblstrPassword;
        /// <summary>
        /// The two log flags come from optional trailing lines of db.sys. They stay false when
        /// those lines are missing.
        /// </summary>
        public static bool gblflagIsWebLogMaintain;
        public static bool gblflagIsTranLogMaintain;
        /// <summary>
        /// Folder that holds db.sys and dbConsolidation.sys. It must be set before GetSystemDefault
        /// runs, or the files are looked for in the wrong place and the fallbacks apply.
        /// </summary>
        public static string gblstrExecutableDir;
        public static string gblstrServerNameWeb;
        public static string gblstrDBNameWeb;
        public static string gblstrUIDWeb;
        public static string gblstrPasswordWeb;
        public static string gblstrWebFolderName;
        public static string gblstrWebFTPUserName;
        public static string gblstrWebFTPUserPwd;
        /// <summary>
        /// The initializer stays in force when db.sys has no valid interval line, because the inner
        /// catch in GetSystemDefault leaves the field untouched.
        /// </summary>
        public static long gblintWebTimeInterval = 180000;

        //Consolidation
        public static bool gblboolUploadOnline;
        public static bool gblboolUploadOffline;
        public static bool gblboolUploadAllVouchers;
        public static bool gblboolUploadMvouchers;
        public static bool gblboolDownloadMasters;
        public static bool gblboolDownloadOffline;
        public static bool gblboolDownloadAllVouchers;
        public static bool gblboolDownloadMVouchers;
        public static string gblstrUploadOnlineConn;
        public static string gblstrUploadOfflineConn;
        public static string gblstrUploadAllVouchersConn;
        public static string gblstrUploadMvouchersConn;
        public static string gblstrDownloadMastersConn;
        public static string gblstrDownloadOfflineConn;
        public static string gblstrDownloadAllVouchersConn;
        public static string gblstrDownloadMVouchersConn;

        /// <summary>
        /// Fixed en-US culture with user overrides turned off. It is used to parse the version date
        /// and the financial dates, so the parsing does not follow the machine's regional settings.
        /// </summary>
        public static System.Globalization.CultureInfo objGl = new System.Globalization.CultureInfo("en-US",false);

        /// <summary>
        /// Computed once when the class is first initialised, from the startup folder. Nothing here
        /// recomputes it later.
        /// </summary>
        public static string Backupdir = Application.StartupPath + "\\Backups";

        public static string gblstrRGProd = "RG";  //may be RG for Retail Graph, CS for Cross .net, US for Unisolve .net
        public static string gblstrRGProductName = "Retail Graph";   //may be "Retail Graph for Cross .NET"
        public static string gblstrVerTag = "RG11";
        public static string gblstrVersionNo = "2.4.0.01";
        /// <summary>
        /// Parsed with objGl while the class initialises. Static field initializers run in text
        /// order within a file, so objGl must stay declared above this field. If it moved below, it
        /// would still be null here and the parse would use the current culture instead.
        /// </summary>
        public static System.DateTime gbldtVersionDate = Convert.ToDateTime("2012-09-22", objGl);

        /// <summary>
        /// Shared datasets that start as null. Nothing in this class loads them, so callers must
        /// check for null before use.
        /// </summary>
        public static System.Data.DataSet gbldsCounterBal = null;
        public static System.Data.DataSet gbldsVendor=null;
        public static System.Data.DataSet gbldsCustomer = null;
        public static System.Data.DataSet gbldsCaptions = null;
        public static System.Data.DataSet gbldsRights = null;
        public static System.Data.DataSet gbldsRecentDocument = null;
        public static System.Data.DataSet gbldsAccount = null;
        public static System.Data.DataSet gbldsSalesTax = null;
        public static System.Data.DataSet gbldsPurchaseTax = null;
        public static VelveMex.DataSets.dsTaxMaster gbldsTax = null;
        public static System.Data.DataTable gbldtWordList = null; //In 'ConvertAmountinWords'

        public static System.Data.DataSet gbldsFilterProduct = null;
        public static System.Data.DataSet gbldsFilterLocation = null;
        public static System.Data.DataSet gbldsFilterSeries = null;
        public static System.Data.DataSet gbldsFilterVendor = null;
        public static System.Data.DataSet gbldsFilterCustomer = null;
        public static System.Data.DataSet gbldsFilterTransaction = null;
        public static System.Data.DataSet gbldsFilterSalesPerson = null;
        public static System.Data.DataSet gbldsFilterAccount = null;
        /// <summary>
        /// The four attribute filter sets start as empty DataSet objects rather than null. Code may
        /// add tables to them without a null check, unlike the filter sets above.
        /// </summary>
        public static System.Data.DataSet gbldsFilterProdAttribute = new System.Data.DataSet();
         public static System.Data.DataSet gbldsFilterPartyAttribute = new System.Data.DataSet();
        public static System.Data.DataSet gbldsFilterAccAttribute = new System.Data.DataSet();
        public static System.Data.DataSet gbldsFilterVendorAttribute = new System.Data.DataSet();

        public static System.Data.DataSet gbldsUserLocation = null;

        //Registration 
        public static bool gblboolFirstTime = true;
        //Licence Terms & Condition
        public static bool gblboolShowLicAgr = false;
        /// <summary>
        /// SetSysDefToGeneral overwrites this from the LicenseAgreement key and keeps true when
        /// that key is empty.
        /// </summary>
        public static bool gblboolLicAgrFirstTime = true;

        /// <summary>
        /// Registration values. SetSysDefToGeneral copies gblstrRegTo, gblstrRegAddress and
        /// gblstrRegStation into the company fields, so these must be filled first or the company
        /// fields end up null.
        /// </summary>
        public static string gblstrRegSrNo;
        public static string gblstrRegKey;
        public static string gblstrRegTo;
        public static string gblstrRegAddress;
        public static string gblstrRegStation;
        /// <summary>
        /// The business type starts as "D". Nothing in this class changes it.
        /// </summary>
        public static string gblstrRegBusinessType = "D";
        public static string gblstrRegUsers;
        public static string gblstrRegRelease;
        public static string gblstrRegPassword;
        public static System.DateTime gbldtValidTill;
        public static System.DateTime gbldtAscDueDate;
        public static string gblstrRegLocations;
        /// <summary>
        /// Number of registered locations as an integer, starting at 0. gblstrRegLocations is its
        /// text counterpart; neither is set in this class.
        /// </summary>
        public static int gblintRegLocations=0;

        public static bool gblboolIsRetail;
        public static bool gblboolIsDistribution;
        public static bool gblboolIsManufacturing;
        public static bool gblboolIsPayRoll;
        public static bool gblboolIsServInv;
        public static bool gblboolIsCounterMgmt;
        public static bool gblboolIsAccounts;

        /// <summary>
        /// User ID starts at 1. SetSysDefToGeneral takes its user as a separate parameter and does
        /// not read this field.
        /// </summary>
        public static long gblstrUserID=1;
        public static string gblstrUserName;
        public static string gblstrUserPassword;
        public static string gblstrUserLocation;
        public static string gblstrUserLocationID;
        public static long gblIntUserDefLocationID;
        public static string gblstrUserDefLocation;
        public static long gblIntUserLocationCount;
        /// <summary>
        /// DateTime.MinValue stands for "no lock date". Code that compares a document date against
        /// these fields treats any real date as later than MinValue.
        /// </summary>
        public static System.DateTime gbldtLockDate = System.DateTime.MinValue;
        public static System.DateTime gbldtLockDateMax = System.DateTime.MinValue;
        public static int gblintUserLockDays=0;
        /// <summary>
        /// Empty strings mean no default or restricted series. These fields start as "" rather than
        /// null, so string methods can be called on them without a null check.
        /// </summary>
        public static string gblstrDefaultSeries = "";
        public static string gblstrRestrictedSeries = "";

        public static bool gblboolIsAdmin = false;
        public static bool gblboolIsPurchaseManager = false;
        public static bool gblboolIsInventoryManager = false;
        public static long gblintFKRoleID = 0;

        /// <summary>
        /// The three counter flags are set by SetSysDefToGeneral from CashAtPaymentCounter,
        /// CashAtSalesCounter and NoCounterManagement. Each is false when its key is empty.
        /// </summary>
        public static bool gblboolCashAtPaymentCounter = false;
        public static bool gblboolCashAtSalesCounter = false;
        public static bool gblboolNoCounterManagement = false;

        public static decimal gbldecPaymentCounterbal = 0.0M;
        public static string gblstrChangeProdName="";

        /// <summary>
        /// The initializers in this part hold only until SetSysDefToGeneral runs. It replaces most
        /// of them with the key's value or its own fallback, and that fallback can differ: the
        /// print flags further down start true but become false when their keys are empty.
        /// </summary>
        public static bool gblboolEditSalesPayMode=true;
        public static bool gblboolRateInclusiveTax=true;
        /// <summary>
        /// 'A' is both the starting value and the fallback that SetSysDefToGeneral uses for an
        /// empty SortGridDetail key, so the sort setting never ends up blank.
        /// </summary>
        public static char gblCharSortGridDetail='A';
        public static bool gblboolShelfWisePrinting = false;
        public static bool gblboolWarningOfCostRate= true;
        public static bool gblboolShowSchemeOnQty= false;

        public static bool gblboolAllowNewSKU=false;

        public static bool gblboolEditPurchasePayMode = true;

        public static long gblUnIdentifyVendorID = 0;

        /// <summary>
        /// Purchase-grid counterpart of gblCharSortGridDetail. It is read from SortPurchGridDetail
        /// with the same 'A' fallback.
        /// </summary>
        public static char gblCharSortPurchGridDetail = 'A';

        //Barcode
        public static string gblstrBarcodePrint;
        public static string gblstrBarcodeSave;
        public static string gblstrBarcodeCancel;
        public static string gblstrInitialProdBarcode;

        /// <summary>
        /// Set from DefBarcodeLen, with 5 used when the key is empty.
        /// </summary>
        public static int gblintDefBarcodeLen;

        public static string AWACSDevID="UNI03";
        public static string AWACSUserID="";
        public static string AWACSPWD="";
        public static bool gblboolMessageForPendingTran=false;
        public static bool gblboolMultiColumnQtyEditor = false;
        public static bool gblboolAddWeightWithBarcode = false;

        /// <summary>
        /// UseDecimalQty falls back to true, matching the initializer. AutoVerifyVoucher starts
        /// false but falls back to true once defaults are loaded.
        /// </summary>
        public static bool gblboolUseDecimalQty=true;
        public static bool gblboolAutoVerifyVoucher=false;
        public static bool gblboolUseUnitDefination=false;
        public static bool gblboolReferBySingle=false;

        //Printer Parameters
        public static int gblintPrintCount;//Print Count
        public static bool gblboolIsWebConfig = false;
        /// <summary>
        /// 'D' is both the starting value and the fallback for the OrderStatusOn key.
        /// </summary>
        public static char gblCharOrderStatusOn='D';
        public static bool gblboolApplyPostInAc=true;
        public static int gblintLockDays=45;
        public static bool gblboolIsVirtualProdRpt = false;

        //Location Language Parameters
        public static long gblstrLang;
        //Label Fonts
        public static string gblstrLBLFont;
        public static string gblstrLBLFontSize;
        public static string gblstrLBLFontStyle;
        //TextEdit Fonts
        public static string gblstrEditFont;
        public static string gblstrEditFontSize;
        public static string gblstrEditFontStyle;
        //Reporting Fonts
        public static string gblstrRepFont;
        public static string gblstrRepFontSize;
        public static string gblstrRepFontStyle;

        //Account Default
        public static long gblintCashGroup=0;
        public static long gblintBankGroup=0;
        public static long gblintBankOverdraft=0;
        public static long gblintSundryCreditors=0;
        public static long gblintSundryDebtors=0;
        public static long gblintOpeningStock=0;
        public static long gblintSalesAccount=0;
        public static long gblintPurchaseAccount=0;
        public static long gblstrAccFreightInward = 0;
        public static long gblstrAccFreightOutward = 0;
        public static long gblstrAccCashDisc = 0;
        public static long gblstrAccDiscount = 0;
        public static long gblstrAccPayRebate = 0;
        public static long gblstrAccPayInterest = 0;
        public static long gblstrAccRcptRebate = 0;
        public static long gblstrAccRcptInterest = 0;
        public static long gblstrAccCashInHand = 0;
        public static long gblstrAccOtherAdjPurch = 0;
        public static long gblstrAccOtherAdjSale = 0;
        public static long gblstrAccCustomer = 0;
        public static long gblstrAccOpBalDiff = 0;
        /// <summary>
        /// Accounts the service tax, education cess and higher education cess of a service invoice
        /// post to (system defaults AccServTaxin, AccEduTaxin, AccHigherEduTaxin); 0 when not declared.
        /// </summary>
        public static long gblstrAccServTaxin = 0;
        public static long gblstrAccEduTaxin = 0;
        public static long gblstrAccHigherEduTaxin = 0;
        public static long gblintExpenseAccount = 0;
        /// <summary>
        /// Filled from the BranchNo key. gblstrBranchNo, the branch name and the alias below are
        /// not set in this class.
        /// </summary>
        public static long gblstrAccBranchNo = 0;
        public static string gblstrBranchName;
        public static long gblstrBranchNo = 0;
        public static string gblstrBranchAlias;

        public static long gblstrDefaultWalkinRefBy = 0;

        /// <summary>
        /// Filled from WalkInCustomer, with 0 when the key is empty. The name, posting account and
        /// account text fields that follow are not set in this class.
        /// </summary>
        public static long gblstrWalkInCustomer = 0;
        public static String gblstrWalkInCustomerName = null;
        public static long gblstrWalkInPostinAc = 0;
        public static string gblstrWalkInAccount = null;
        //for location wise print define port number 
        public static string gblstrDotMatrixPort;
        public static string gblstrLaserPort;
        public static string gblstrBarcodePort;

        //Client addition
        public static bool gblboolShowLastPurDtl;
        public static bool gblboolShowLastSalesDtl;
        public static bool gblboolUsePriceList;
        public static decimal gbldecimalScheduleBackup=0;
        public static string gblstrBackupPath;
        //Printer Parameters
        public static bool gblboolAliasToPrint = true; 
        public static bool gblboolAddressToPrint = true;
        public static bool gblboolStationToPrint = true;
        public static bool gblboolPincodeToPrint = true;
        public static bool gblboolPhone1ToPrint = true;
        public static bool gblboolPhone2ToPrint = true;

        //For Setting Decimal/Thousand polices in Srting/Decimal/Double Values according to systemdef settings
        // here initialize  gridstyle from SystemDefaults
        public static bool gblboolDotMatrixPrinter;
        public static bool gblboolThermalPrinter;
        public static bool gblboolLaserPrinter;
        public static bool gblboolPrintDosBased;
        public static bool gblboolUseZeroTearFacility;
        /// <summary>
        /// Kept as text, with "0" used when NoOfLinesToMoveForward is empty. Callers parse it
        /// themselves.
        /// </summary>
        public static string gblstrNoOfLinesToMoveForward;
        public static bool gblboolFixedLengthFormat;
        public static string gblstrSerialPort;
        public static int gblintDataLength;
        /// <summary>
        /// Single character from GridStyle, with 'E' used when the key is empty.
        /// </summary>
        public static char gblstrGridStyle;
        public static string gblstrCutCommand;
        /// <summary>
        /// Column count for fixed-width printing. 80 is used when NoofColumns is empty or exactly
        /// "0", so the width is never zero after loading.
        /// </summary>
        public static int gblintNoofColumns;
        public static int gblintLeftMargin;
        public static int gblintRightMargin;
        public static bool gblboolPrintDate;
        public static bool gblboolPrintPageNo;

        /// <summary>
        /// SetSysDefToGeneral sets this to false whatever the ApplyLT key holds.
        /// </summary>
        public static bool gblboolApplyLT;
        public static bool gblboolDimension;

        public static bool gblboolVirtualItem;
        public static bool gblboolUnitInProdName;
        public static bool gblboolUseLotWiseRate;
        public static bool gblboolSellLoose;

        public static bool gblboolProdBarcode;
        public static bool gblboolProdBatch;
        /// <summary>
        /// Per-user flag read with the UserID filter; false when the user has no row for
        /// EditableBatch.
        /// </summary>
        public static bool gblboolEditableBatch = false;
        public static bool gblboolProdExpiryDt;
        public static bool gblboolProdMfgDt;
        /// <summary>
        /// SetSysDefToGeneral forces this false whenever gblboolRateOnColourBasis is true, after
        /// reading both.
        /// </summary>
        public static bool gblboolProdColor;
        public static bool gblboolEditableColour;
        public static bool gblboolProdUniqueID;
        public static bool gblboolTradeDisc;
        public static bool gblboolSchemeDisc;
        /// <summary>
        /// Single character from SchemeDiscType, with 'R' used when the key is empty.
        /// </summary>
        public static Char gblcharSchemeDiscType;
        public static bool gblboolLotDisc;
        public static bool gblboolProdVendorWise;
        public static bool gblboolConfirmUpdateRates;
        public static bool gblboolConfirmImportPRAsSR;
        public static bool gblboolTradeRate;
        public static bool gblboolDistributionRate;
        /// <summary>
        /// Read from the key literally named gblcharProdListOptOn, with 'B' used when empty.
        /// </summary>
        public static char gblcharProdListOptOn;

        public static bool gblboolIsAliasInProdList;
        public static bool gblboolUseColForProdCatg;
        public static bool gblboolProdCatgWiseProdList;
        public static bool gblboolBrandWiseProdList;

        public static bool gblboolDefSellLoose;
        public static bool gblboolDefBatch;
        public static bool gblboolDefColor;
        public static bool gblboolDefMfgDate;
        public static bool gblboolDefExpDate;
        public static bool gblboolDefUniqueID;

        /// <summary>
        /// Falls back to "Brand + Product + Strength + Unit" when ProdNameStyle is empty.
        /// </summary>
        public static string gblstrProdNameStyle;

        public static bool gblboolAllowExpired;

        public static bool gblboolShowAlertMsg = true;



        public static string gblstrAutoFeedInPendingSalesOrder;
        public static bool gblboolOrderGenBatchWise = false;
        //Unit Master
        public static string gblstrUnit1;
        public static string gblstrUnit2;
        public static string gblstrUnit3;
        public static string gblstrUnit4;
        public static string gblstrUnit5;
        public static string gblstrUnit6;
        public static string gblstrUnit7;
        public static string gblstrUnit8;
        public static string gblstrUnit9;
        public static string gblstrUnitCaseLot;

        /// <summary>
        /// ProdConv1 falls back to "1" and ProdConv2 to empty.
        /// </summary>
        public static string gblstrProdConv1;
        public static string gblstrProdConv2;

        /// <summary>
        /// Product-code segment lengths, each 0 when its key is blank.
        /// </summary>
        public static int gblIntProductCodeLength;
        public static int gblIntProductCodeCategory;
        public static int gblIntProductCodeMarketing;
        public static int gblIntProductCodeManufacturing;
        public static int gblIntProductCodeBrand;
        public static int gblIntProductCodeProduct;

        public static string gblstrProductCodeString;

        /// <summary>
        /// AllowDecimalQty and UniqueAlias are converted with no empty-value fallback, so their
        /// result on a missing key depends only on SwilConvert.ToBoolean.
        /// </summary>
        public static bool gblboolAllowDecimalQty;

        public static string gblstrSKUDefinition;
        public static string gblstrExpiryDay;

        /// <summary>
        /// Per-user edit permissions. Most are true only when the stored text is exactly "True";
        /// any other text, including "true" in lower case, gives false.
        /// </summary>
        public static bool gblboolEditDate;
        public static bool gblboolEditRate;
        public static bool gblboolEditDisc;
        public static bool gblboolEditMRP;
        public static bool gblboolReCalcSalRate;
        public static bool gblboolEditNoAlias;
        public static bool gblboolAllowProdSelection;
        public static bool gblboolEditCashDisc;

        /// <summary>
        /// True only for the exact text "True" in RoundOffSInv. gblstrRoundOfAccId comes from
        /// RoundoffPostAcc with no fallback.
        /// </summary>
        public static bool gblboolRoundOfInv;
        public static long gblstrRoundOfAccId;
        public static bool gblboolApplyPackingMasOnSales;
        public static bool gblboolAllowWalkingCustomer;
        public static bool gblboolUseLic5OfCustAsCardDtl;
        public static bool gblboolStandingOrder;

        public static string gblstrCouponFormatFile;

        /// <summary>
        /// From SalesCalcRoundofactor, with 0 used when empty.
        /// </summary>
        public static decimal gbldecimalRoundOffFactorForSales;

        //Purchase
        public static bool gblboolEditPurDateForPur;
        public static bool gblboolEditPurRateForPur;
        public static bool gblboolEditSaleRateForPur;
        public static bool gblboolEditDiscForPur;
        public static bool gblboolApplyPackingMasOnPur;
        public static string gblstrMinMargin;
        public static bool gblboolUpdatePromotion;
        public static int gblintPromotionQtyRatio;
        public static bool gblboolAddTradeDiscInPurRate;
        public static bool gblboolAddSchemeDiscInPurRate;
        public static bool gblboolAddLotDiscInPurRate;
        public static bool gblboolAddTaxInPurRate;
        public static bool gblboolAddFreeQtyInPurRate;
        public static bool gblboolAddCashDiscInPurRate;
        public static bool gblboolAddFreightInPurRate;
        public static bool gblboolAddFreeProdInPurRate;
        public static bool gblboolAddFutureSchemePurRate;
        public static bool gblboolDiscOnSalesRate;
        public static bool gblboolDiscOnSalesDisc;
        public static bool gblboolMarginOnNetPurRate;
        public static bool gblboolMarginOnSellingRate;
        public static bool gblboolMarginOnMRP;
        public static bool gblboolRateOnColourBasis;
        public static bool gblboolUseCaseLotForExtRate;
        /// <summary>
        /// Rate factors fall back to 10, 10, 100, 100, 1000 and 1000 for units 4 to 9 when their
        /// keys are empty.
        /// </summary>
        public static int gblintUnit4RateFactor;
        public static int gblintUnit5RateFactor;
        public static int gblintUnit6RateFactor;
        public static int gblintUnit7RateFactor;
        public static int gblintUnit8RateFactor;
        public static int gblintUnit9RateFactor;
        /// <summary>
        /// Rate flags for units 4 to 9 and the case lot, each an empty string when its key is
        /// missing.
        /// </summary>
        public static string gblstrRateFlagRateUnit4;
        public static string gblstrRateFlagRateUnit5;
        public static string gblstrRateFlagRateUnit6;
        public static string gblstrRateFlagRateUnit7;
        public static string gblstrRateFlagRateUnit8;
        public static string gblstrRateFlagRateUnit9;
        public static string gblstrRateFlagRateUnitCaseLot;

        //Stock Locations
        public static long gblstrNonSalableStockLoc;
        public static long gblstrHoldStockLoc;
        public static long gblstrInTransitStockLoc;
        public static long gblstrSaleableID;
        public static long gblstrExpiryID;
        public static long gblstrDamagedID;
        public static long gblstrReplID;
        public static long gblstrPriceDiffID;
        public static long gblstrRecdShortID;
        public static long gblstrMRPSaleableID;
        public static long gblstrMRPExpiryID;
        public static long gblstrMRPDamagedID;
        public static long gblstrMRPReplID;
        public static long gblstrShelfExpiryID;

        //Valuation
        public static string gblstrSalesValuationRate;
        public static string gblstrPurchaseValuationRate;
        public static string gblstrStockTrnValuationRate;
        public static string gblstrProfitValuationRate;
        public static string gblstrStockValCalcOn;

        /// <summary>
        /// CalcPerBasicSalary falls back to 100 when empty. The two salary rounding flags fall back
        /// to false.
        /// </summary>
        public static decimal gbldecimalCalcPerBasicSalary;
        public static bool gblboolRoundNetSalary;
        public static bool gblboolRoundBasicSalary;
        public static bool gblboolAutoApplyPromotion;
        public static bool gblboolIsPDC;
        /// <summary>
        /// Recent-document count falls back to 10 and near-expiry days to 30 when their keys are
        /// blank.
        /// </summary>
        public static int gblintNoOfRecentDoc;
        public static int gblintNoOfDaysNearExp;


        /// <summary>
        /// The three overdue values are converted with no empty-value fallback.
        /// </summary>
        public static decimal gblMinOverDueAmt;
        public static int gblMaxOverDueDays;
        public static int gblOverDueFlag;

        /// <summary>
        /// Read from CalcDueDateFromLRDate and CalcDueDateFromInvoiceDate, both global keys. Each
        /// is false when empty.
        /// </summary>
        public static bool gblboolLRDate;
        public static bool gblboolInvoiceDate;
        public static bool gblboolShowMsgForAlreadyPurchased;
        public static bool gblboolAutoIssueAvaliableStk;
        public static string gblstrAutoFeedInPendingOrder;

        public static bool gblboolAutoAlreadyPurchase;
        public static Char gblcharCashDiscCalcOn;

        public static string gblPExciseType;

        public static long gblstrBillingHeadRedemption;
        public static bool gblboolAutoOpenBatchList;
        public static int gblDumpDays;
        public static bool gblboolMultiLocation;
        public static long gblstrHomeCurrency;
        public static string gblstrHomeCurrencyName;
        public static bool gblboolUseCaptionMaster;
        public static string gblCustSelectInRcpt;
        public static string gblstrDateFormat;
        public static string gblstrDateFormatMfgExp;
        public static string gblstrDefaultRemark;
        public static string gblstrAgeingPeriod;
        public static string gblstrExportXML;
        public static bool gblboolUniqueAlias;
        public static bool gblboolAutoAddReferBy;
        public static System.DateTime gbldtEntryDate;
        /// <summary>
        /// Tax-rate values fall back to 1.00, 4.00 and 12.50 for the keys TaxRateFor1, TaxRateFor4
        /// and TaxRateFor12.
        /// </summary>
        public static decimal gbldecimalTaxRateFor1;
        public static decimal gbldecimalTaxRateFor4;
        public static decimal gbldecimalTaxRateFor12;

        /// <summary>
        /// Read from BillByBillReceipt, with true kept when empty. Message sound also falls back to
        /// true, and the minimised ribbon to false.
        /// </summary>
        public static bool gblboolBillyBillRcpt = true;
        public static bool gblboolMessageBoxSound = true;
        public static bool gblboolMinRibbon = false;
        public static string gblstrLastDesktop = "DesktopButton";
        public static int gblintProductCount = 15;
        /// <summary>
        /// gblstrNumberFormat is loaded from QtyNumberFormat, with "0.00" used when empty.
        /// gblstrDecimalColFormat is not set in this class.
        /// </summary>
        public static string gblstrDecimalColFormat = "0.00";
        public static string gblstrNumberFormat = "0.00";
        public static bool gblboolAmountOnFourDec = false;
        /// <summary>
        /// Loaded from AmountRoundOfFactor, with 2 used when empty.
        /// </summary>
        public static int gblintAmountRoundOfFactor = 2;

        // DO NOT CHANGE ANY OF THE BELOW SHORTFORMS
        public static string _SALES_REM = "SR1/SR2/SR3/SR4/";
        public static string _SALES_COM = "SC1/SC2/SC3/SC4/";
        public static string _EXSALES_VAT = "SV0/";
        public static string _SALES_V4 = "SV1/";
        public static string _SALES_V125 = "SV2/";
        public static string _SALES_V1 = "SV3/";
        public static string _SALES_VOTH = "SV4/";
        public static string _EXSALES_MRP = "SM0/";
        public static string _SALES_M4 = "SM1/";
        public static string _SALES_M125 = "SM2/";
        public static string _SALES_M1 = "SM3/";
        public static string _SALES_MOTH = "SM4/";
        public static string _EXSALES_REM = "SR0/";
        public static string _SALES_R4 = "SR1/";
        public static string _SALES_R125 = "SR2/";
        public static string _SALES_R1 = "SR3/";
        public static string _SALES_ROTH = "SR4/";
        public static string _EXSALES_COM = "SC0/";
        public static string _SALES_C4 = "SC1/";
        public static string _SALES_C125 = "SC2/";
        public static string _SALES_C1 = "SC3/";
        public static string _SALES_COTH = "SC4/";
        /// <summary>
        /// The FEX lists hold all five digits 0 to 4 of their two-letter code in one field and have
        /// no per-digit split.
        /// </summary>
        public static string _SALES_FEX = "SF0/SF1/SF2/SF3/SF4/";
        /// <summary>
        /// All 55 I-codes: I0x to I4x, then IW, IE, IF, IA, IB and IT, each with final digits 0 to
        /// 4.
        /// </summary>
        public static string _SALES_IS = "I00/I01/I02/I03/I04/I10/I11/I12/I13/I14/I20/I21/I22/I23/I24/I30/I31/I32/I33/I34/I40/I41/I42/I43/I44/IW0/IW1/IW2/IW3/IW4/IE0/IE1/IE2/IE3/IE4/IF0/IF1/IF2/IF3/IF4/IA0/IA1/IA2/IA3/IA4/IB0/IB1/IB2/IB3/IB4/IT0/IT1/IT2/IT3/IT4/";
        /// <summary>
        /// The 20 codes I1x to I4x, leaving out I0x.
        /// </summary>
        public static string _SIC_IS = "I10/I11/I12/I13/I14/I20/I21/I22/I23/I24/I30/I31/I32/I33/I34/I40/I41/I42/I43/I44/";
        public static string _SALES_TR = "ST0/ST1/ST2/ST3/ST4/";
        public static string _EXSALES_TR = "ST0/";
        public static string _SALES_T4 = "ST1/";
        public static string _SALES_T125 = "ST2/";
        public static string _SALES_T1 = "ST3/";
        public static string _SALES_TOTH = "ST4/";
        /// <summary>
        /// One list per digit group, each holding the five codes of that group.
        /// </summary>
        public static string _SI1_IS = "I10/I11/I12/I13/I14/";
        public static string _SI2_IS = "I20/I21/I22/I23/I24/";
        public static string _SI3_IS = "I30/I31/I32/I33/I34/";
        public static string _SI4_IS = "I40/I41/I42/I43/I44/";
        /// <summary>
        /// Across each family, the EX, V4, V125, V1 and VOTH fields pick final digit 0, 1, 2, 3 and
        /// 4 respectively.
        /// </summary>
        public static string _SIC_IS_EX = "I10/I20/I30/I40/";
        public static string _SIC_IS_V4 = "I11/I21/I31/I41/";
        public static string _SIC_IS_V125 = "I12/I22/I32/I42/";
        public static string _SIC_IS_V1 = "I13/I23/I33/I43/";
        public static string _SIC_IS_VOTH = "I14/I24/I34/I44/";
        public static string _SIW_IS = "IW0/IW1/IW2/IW3/IW4/";
        public static string _SIW_IS_EX = "IW0/";
        public static string _SIW_IS_V4 = "IW1/";
        public static string _SIW_IS_V125 = "IW2/";
        public static string _SIW_IS_V1 = "IW3/";
        public static string _SIW_IS_VOTH = "IW4/";
        public static string _SIE_IS = "IE0/IE1/IE2/IE3/IE4/";
        public static string _SIE_IS_EX = "IE0/";
        public static string _SIE_IS_V4 = "IE1/";
        public static string _SIE_IS_V125 = "IE2/";
        public static string _SIE_IS_V1 = "IE3/";
        public static string _SIE_IS_VOTH = "IE4/";
        public static string _SIA_IS = "IA0/IA1/IA2/IA3/IA4/";
        public static string _SIA_IS_EX = "IA0/";
        public static string _SIA_IS_V4 = "IA1/";
        public static string _SIA_IS_V125 = "IA2/";
        public static string _SIA_IS_V1 = "IA3/";
        public static string _SIA_IS_VOTH = "IA4/";
        public static string _SIB_IS = "IB0/IB1/IB2/IB3/IB4/";
        public static string _SIB_IS_EX = "IB0/";
        public static string _SIB_IS_V4 = "IB1/";
        public static string _SIB_IS_V125 = "IB2/";
        public static string _SIB_IS_V1 = "IB3/";
        public static string _SIB_IS_VOTH = "IB4/";
        public static string _SIF_IS = "IF0/IF1/IF2/IF3/IF4/";
        public static string _SIF_IS_EX = "IF0/";
        public static string _SIF_IS_V4 = "IF1/";
        public static string _SIF_IS_V125 = "IF2/";
        public static string _SIF_IS_V1 = "IF3/";
        public static string _SIF_IS_VOTH = "IF4/";
        /// <summary>
        /// Holds I1x to I4x plus the IW, IA and IB groups, leaving out I0x, IE, IF and IT.
        /// </summary>
        public static string _SALES_IS_VAT = "I10/I11/I12/I13/I14/I20/I21/I22/I23/I24/I30/I31/I32/I33/I34/I40/I41/I42/I43/I44/IW0/IW1/IW2/IW3/IW4/IA0/IA1/IA2/IA3/IA4/IB0/IB1/IB2/IB3/IB4/";
        /// <summary>
        /// Takes the digit-0 code of I0x to I4x, IW, IA and IB, so unlike _SIC_IS_EX it also
        /// contains I00.
        /// </summary>
        public static string _SALES_IS_EX = "I00/I10/I20/I30/I40/IW0/IA0/IB0/";
        public static string _SALES_IS_V4 = "I11/I21/I31/I41/IW1/IA1/IB1/";
        public static string _SALES_IS_V125 = "I12/I22/I32/I42/IW2/IA2/IB2/";
        public static string _SALES_IS_V1 = "I13/I23/I33/I43/IW3/IA3/IB3/";
        public static string _SALES_IS_VOTH = "I14/I24/I34/I44/IW4/IA4/IB4/";
        public static string _SIT_IS = "IT0/IT1/IT2/IT3/IT4/";
        public static string _SIT_IS_EX = "IT0/";
        public static string _SIT_IS_V4 = "IT1/";
        public static string _SIT_IS_V125 = "IT2/";
        public static string _SIT_IS_V1 = "IT3/";
        public static string _SIT_IS_VOTH = "IT4/";
        /// <summary>
        /// Union of SV, SM, SR, SC and ST with digits 0 to 4, followed by every code of _SALES_IS:
        /// 80 codes in all.
        /// </summary>
        public static string _GROSS_SALES = "SV0/SV1/SV2/SV3/SV4/SM0/SM1/SM2/SM3/SM4/SR0/SR1/SR2/SR3/SR4/SC0/SC1/SC2/SC3/SC4/ST0/ST1/ST2/ST3/ST4/I00/I01/I02/I03/I04/I10/I11/I12/I13/I14/I20/I21/I22/I23/I24/I30/I31/I32/I33/I34/I40/I41/I42/I43/I44/IW0/IW1/IW2/IW3/IW4/IE0/IE1/IE2/IE3/IE4/IF0/IF1/IF2/IF3/IF4/IA0/IA1/IA2/IA3/IA4/IB0/IB1/IB2/IB3/IB4/IT0/IT1/IT2/IT3/IT4/";
        /// <summary>
        /// Purchase counterparts of the sales lists, with P replacing S in the two-letter codes.
        /// The REM, COM, VAT and MRP lists again hold digits 1 to 4.
        /// </summary>
        public static string _PURCH_VAT = "PV1/PV2/PV3/PV4/";
        public static string _PURCH_MRP = "PM1/PM2/PM3/PM4/";
        public static string _PURCH_REM = "PR1/PR2/PR3/PR4/";
        public static string _PURCH_COM = "PC1/PC2/PC3/PC4/";
        public static string _EXPURCH_VAT = "PV0/";
        public static string _PURCH_V4 = "PV1/";
        public static string _PURCH_V125 = "PV2/";
        public static string _PURCH_V1 = "PV3/";
        public static string _PURCH_VOTH = "PV4/";
        public static string _EXPURCH_MRP = "PM0/";
        public static string _PURCH_M4 = "PM1/";
        public static string _PURCH_M125 = "PM2/";
        public static string _PURCH_M1 = "PM3/";
        public static string _PURCH_MOTH = "PM4/";
        public static string _EXPURCH_REM = "PR0/";
        public static string _PURCH_R4 = "PR1/";
        public static string _PURCH_R125 = "PR2/";
        public static string _PURCH_R1 = "PR3/";
        public static string _PURCH_ROTH = "PR4/";
        public static string _EXPURCH_COM = "PC0/";
        public static string _PURCH_C4 = "PC1/";
        public static string _PURCH_C125 = "PC2/";
        public static string _PURCH_C1 = "PC3/";
        public static string _PURCH_COTH = "PC4/";
        public static string _PURCH_FEX = "PF0/PF1/PF2/PF3/PF4/";
        /// <summary>
        /// Purchase mirror of _SALES_IS, with C in place of I: 55 codes from C00 to CT4.
        /// </summary>
        public static string _PURCH_IS = "C00/C01/C02/C03/C04/C10/C11/C12/C13/C14/C20/C21/C22/C23/C24/C30/C31/C32/C33/C34/C40/C41/C42/C43/C44/CW0/CW1/CW2/CW3/CW4/CE0/CE1/CE2/CE3/CE4/CF0/CF1/CF2/CF3/CF4/CA0/CA1/CA2/CA3/CA4/CB0/CB1/CB2/CB3/CB4/CT0/CT1/CT2/CT3/CT4/";
        public static string _PIC_IS = "C10/C11/C12/C13/C14/C20/C21/C22/C23/C24/C30/C31/C32/C33/C34/C40/C41/C42/C43/C44/";
        public static string _PI0_IS = "C00/C01/C02/C03/C04/";
        public static string _PI1_IS = "C10/C11/C12/C13/C14/";
        public static string _PI2_IS = "C20/C21/C22/C23/C24/";
        public static string _PI3_IS = "C30/C31/C32/C33/C34/";
        public static string _PI4_IS = "C40/C41/C42/C43/C44/";
        public static string _PIC_IS_EX = "C00/C10/C20/C30/C40/";
        public static string _PIC_IS_V4 = "C01/C11/C21/C31/C41/";
        public static string _PIC_IS_V125 = "C02/C12/C22/C32/C42/";
        public static string _PIC_IS_V1 = "C03/C13/C23/C33/C43/";
        public static string _PIC_IS_VOTH = "C04/C14/C24/C34/C44/";
        public static string _PIW_IS = "CW0/CW1/CW2/CW3/CW4/";
        public static string _PIW_IS_EX = "CW0/";
        public static string _PIW_IS_V4 = "CW1/";
        public static string _PIW_IS_V125 = "CW2/";
        public static string _PIW_IS_V1 = "CW3/";
        public static string _PIW_IS_VOTH = "CW4/";
        public static string _PIE_IS = "CE0/CE1/CE2/CE3/CE4/";
        public static string _PIE_IS_EX = "CE0/";
        public static string _PIE_IS_V4 = "CE1/";
        public static string _PIE_IS_V125 = "CE2/";
        public static string _PIE_IS_V1 = "CE3/";
        public static string _PIE_IS_VOTH = "CE4/";
        public static string _PIA_IS = "CA0/CA1/CA2/CA3/CA4/";
        public static string _PIA_IS_EX = "CA0/";
        public static string _PIA_IS_V4 = "CA1/";
        public static string _PIA_IS_V125 = "CA2/";
        public static string _PIA_IS_V1 = "CA3/";
        public static string _PIA_IS_VOTH = "CA4/";
        public static string _PIB_IS = "CB0/CB1/CB2/CB3/CB4/";
        public static string _PIB_IS_EX = "CB0/";
        public static string _PIB_IS_V4 = "CB1/";
        public static string _PIB_IS_V125 = "CB2/";
        public static string _PIB_IS_V1 = "CB3/";
        public static string _PIB_IS_VOTH = "CB4/";
        public static string _PIF_IS = "CF0/CF1/CF2/CF3/CF4/";
        public static string _PIF_IS_EX = "CF0/";
        public static string _PIF_IS_V4 = "CF1/";
        public static string _PIF_IS_V125 = "CF2/";
        public static string _PIF_IS_V1 = "CF3/";
        public static string _PIF_IS_VOTH = "CF4/";
        public static string _PIT_IS = "CT0/CT1/CT2/CT3/CT4/";
        public static string _PIT_IS_EX = "CT0/";
        public static string _PIT_IS_V4 = "CT1/";
        public static string _PIT_IS_V125 = "CT2/";
        public static string _PIT_IS_V1 = "CT3/";
        public static string _PIT_IS_VOTH = "CT4/";
        /// <summary>
        /// Holds C1x to C4x plus CW, CA and CB, leaving out C0x, CE, CF and CT, the same selection
        /// _SALES_IS_VAT makes on the sales side.
        /// </summary>
        public static string _PURCH_IS_VAT = "C10/C11/C12/C13/C14/C20/C21/C22/C23/C24/C30/C31/C32/C33/C34/C40/C41/C42/C43/C44/CW0/CW1/CW2/CW3/CW4/CA0/CA1/CA2/CA3/CA4/CB0/CB1/CB2/CB3/CB4/";
        public static string _PURCH_IS_EX = "C00/C10/C20/C30/C40/CW0/CA0/CB0/";
        public static string _PURCH_IS_V4 = "C11/C21/C31/C41/CW1/CA1/CB1/";
        public static string _PURCH_IS_V125 = "C12/C22/C32/C42/CW2/CA2/CB2/";
        public static string _PURCH_IS_V1 = "C13/C23/C33/C43/CW3/CA3/CB3/";
        public static string _PURCH_IS_VOTH = "C14/C24/C34/C44/CW4/CA4/CB4/";
        public static string _PURCH_TR = "PT0/PT1/PT2/PT3/PT4/";
        public static string _EXPURCH_TR = "PT0/";
        public static string _PURCH_T4 = "PT1/";
        public static string _PURCH_T125 = "PT2/";
        public static string _PURCH_T1 = "PT3/";
        public static string _PURCH_TOTH = "PT4/";
        public static string _SALES_VAT = "SV1/SV2/SV3/SV4/";
        public static string _SALES_MRP = "SM1/SM2/SM3/SM4/";
        /// <summary>
        /// Union of PV, PM, PR, PC and PT with digits 0 to 4, followed by every code of _PURCH_IS:
        /// 80 codes.
        /// </summary>
        public static string _GROSS_PURCH = "PV0/PV1/PV2/PV3/PV4/PM0/PM1/PM2/PM3/PM4/PR0/PR1/PR2/PR3/PR4/PC0/PC1/PC2/PC3/PC4/PT0/PT1/PT2/PT3/PT4/C00/C01/C02/C03/C04/C10/C11/C12/C13/C14/C20/C21/C22/C23/C24/C30/C31/C32/C33/C34/C40/C41/C42/C43/C44/CW0/CW1/CW2/CW3/CW4/CE0/CE1/CE2/CE3/CE4/CF0/CF1/CF2/CF3/CF4/CA0/CA1/CA2/CA3/CA4/CB0/CB1/CB2/CB3/CB4/CT0/CT1/CT2/CT3/CT4/";
        public static string _SI0_IS = "I00/I01/I02/I03/I04/";

        /// <summary>
        /// Delimiter kept as a string, so it can be passed wherever a string separator is expected.
        /// </summary>
        public static string _DELIMETER = "|";

        /// <summary>
        /// Releases one reference on the runtime wrapper of the given COM object through
        /// Marshal.ReleaseComObject. The COM server can then close once nothing else holds it; this
        /// method does not end a process itself. Every exception is swallowed, including the
        /// ArgumentException or ArgumentNullException the call raises for a non-COM object or for
        /// null.
        /// </summary>
        public static void killProcess(object iexcelObj)
        {
            try
            {
                Marshal.ReleaseComObject(iexcelObj);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Loads connection settings from db.sys and, if present, consolidation settings from
        /// dbConsolidation.sys in gblstrExecutableDir. Values are read by line position, so both
        /// files must keep their line order. If db.sys is missing or ends early, the outer catch
        /// only fills in server and database names that are still empty. Any values decoded before
        /// the failure are kept.
        /// </summary>
        public static void GetSystemDefault(string st)
        {
            try
            {
                System.IO.TextReader tmpReader;
                // Database
                tmpReader = new System.IO.StreamReader(gblstrExecutableDir + "\\db.sys");
                // Encrypt maps letters to and from their +128 forms and is its own inverse, so it
                // decodes lines stored in the shifted form. At end of file ReadLine returns null,
                // and Encrypt throws when it calls Equals on null; that exception ends the read.
                gblstrServerName = General.Encrypt(tmpReader.ReadLine());
                // An empty first line still yields a usable server name through this fallback, so
                // db.sys may leave the server blank.
                if (SwilConvert.ToString(gblstrServerName) == "")
                {
                    gblstrServerName = ".\\SQLEXPRESS";
                }

                gblstrDBName = General.Encrypt(tmpReader.ReadLine());
                if (SwilConvert.ToString(gblstrDBName) == "")
                {
                    gblstrDBName = "RetailGraph";
                }

                // User ID and password get no fallback. An empty line leaves them as empty
                // strings.
                gblstrUID = General.Encrypt(tmpReader.ReadLine());
                gblstrPassword = General.Encrypt(tmpReader.ReadLine());

                gblstrServerNameWeb = General.Encrypt(tmpReader.ReadLine());
                gblstrDBNameWeb = General.Encrypt(tmpReader.ReadLine());
                gblstrUIDWeb = General.Encrypt(tmpReader.ReadLine());
                gblstrPasswordWeb = General.Encrypt(tmpReader.ReadLine());

                // This line's value is discarded, but the read must stay. Every later field is
                // found by position, and dropping the read would shift them all by one.
                tmpReader.ReadLine();

                gblstrWebFolderName = General.Encrypt(tmpReader.ReadLine());
                gblstrWebFTPUserName = General.Encrypt(tmpReader.ReadLine());
                gblstrWebFTPUserPwd = General.Encrypt(tmpReader.ReadLine());
                // The lines read inside this try are optional. If the file ends here, Encrypt
                // throws on null and this catch keeps the flags already set and the interval
                // initializer.
                try
                {
                    gblflagIsWebLogMaintain = SwilConvert.ToBoolean(General.Encrypt(tmpReader.ReadLine()));
                    gblflagIsTranLogMaintain = SwilConvert.ToBoolean(General.Encrypt(tmpReader.ReadLine()));
                    // Two more positional lines are skipped between the log flags and the
                    // interval.
                    tmpReader.ReadLine();
                    tmpReader.ReadLine();
                    gblintWebTimeInterval = SwilConvert.ToInt64(General.Encrypt(tmpReader.ReadLine()));
                }
                catch { }
                // Reached only when the optional block either finished or was caught. An exception
                // thrown before this point skips the close.
                tmpReader.Close();

                // The consolidation file is optional. Without it, all eight flags stay false and
                // every connection string stays null.
                if (System.IO.File.Exists(gblstrExecutableDir + "\\dbConsolidation.sys") == true)
                {
                    tmpReader = new System.IO.StreamReader(gblstrExecutableDir + "\\dbConsolidation.sys");
                    // Eight pairs follow in fixed order, a flag line then its connection line,
                    // from upload online down to download M vouchers.
                    gblboolUploadOnline = SwilConvert.ToBoolean(General.Encrypt(tmpReader.ReadLine()).ToString());
                    gblstrUploadOnlineConn = SwilConvert.ToString(General.Encrypt(tmpReader.ReadLine()));

                    gblboolUploadOffline = SwilConvert.ToBoolean(General.Encrypt((tmpReader.ReadLine())).ToString());
                    gblstrUploadOfflineConn = SwilConvert.ToString(General.Encrypt(tmpReader.ReadLine()));

                    gblboolUploadAllVouchers = SwilConvert.ToBoolean(General.Encrypt((tmpReader.ReadLine())).ToString());
                    gblstrUploadAllVouchersConn = SwilConvert.ToString(General.Encrypt(tmpReader.ReadLine()));

                    gblboolUploadMvouchers = SwilConvert.ToBoolean(General.Encrypt((tmpReader.ReadLine())).ToString());
                    gblstrUploadMvouchersConn = SwilConvert.ToString(General.Encrypt(tmpReader.ReadLine()));

                    gblboolDownloadMasters = SwilConvert.ToBoolean(General.Encrypt((tmpReader.ReadLine())).ToString());
                    gblstrDownloadMastersConn = SwilConvert.ToString(General.Encrypt(tmpReader.ReadLine()));

                    gblboolDownloadOffline = SwilConvert.ToBoolean(General.Encrypt((tmpReader.ReadLine())).ToString());
                    gblstrDownloadOfflineConn = SwilConvert.ToString(General.Encrypt(tmpReader.ReadLine()));

                    gblboolDownloadAllVouchers = SwilConvert.ToBoolean(General.Encrypt((tmpReader.ReadLine())).ToString());
                    gblstrDownloadAllVouchersConn = SwilConvert.ToString(General.Encrypt(tmpReader.ReadLine()));

                    gblboolDownloadMVouchers = SwilConvert.ToBoolean(General.Encrypt((tmpReader.ReadLine())).ToString());
                    gblstrDownloadMVouchersConn = SwilConvert.ToString(General.Encrypt(tmpReader.ReadLine()));

                    tmpReader.Close();
                }
            }
            catch
            {
                // Any failure in either file lands here. The server and database names are filled
                // in only if still empty, so a name decoded before the failure is kept.
                if (SwilConvert.ToString(gblstrServerName) == "")
                {
                    gblstrServerName = ".\\SQLEXPRESS";
                }
                if (SwilConvert.ToString(gblstrDBName) == "")
                {
                    gblstrDBName = "RetailGraph";
                }
            }
        }

        /// <summary>
        /// Copies the key/value rows of SysDef's first table into the static settings, one key at a
        /// time through GetSysDefValue. An empty value usually picks a fixed fallback, and
        /// otherwise the text is converted with SwilConvert; a few keys skip the fallback and
        /// convert whatever comes back. Keys read with UserID use the user's row (FKUserID), and
        /// the rest take the first row with the key. Several steps depend on earlier ones, so the
        /// order matters.
        /// </summary>
        public static void SetSysDefToGeneral(DataSet SysDef, long UserID)
        {
            string tmp = "";
            // An empty key means "RG". Only the three listed codes change the product name; any
            // other code keeps the name already held in gblstrRGProductName.
            tmp = GetSysDefValue("RGProd", SysDef);
            gblstrRGProd = (tmp == "") ? "RG" : SwilConvert.ToString(tmp);
            if (gblstrRGProd == "RG")
            {
                gblstrRGProductName = "Retail Graph";
            }
            else if (gblstrRGProd == "CS")
            {
                gblstrRGProductName = "Cross .Net";
            }
            else if (gblstrRGProd == "US")
            {
                gblstrRGProductName = "Unisolve .Net";
            }
            // Name, address and station come from the registration fields, not from the defaults
            // table. Those fields must already be filled when this method runs.
            gblstrCompanyName = gblstrRegTo;
            gblstrCompanyAlias = GetSysDefValue("CompanyAlias", SysDef);
            gblstrCompanyAdd = gblstrRegAddress;
            gblstrContact1 = GetSysDefValue("Contact1", SysDef);
            gblstrContact2 = GetSysDefValue("Contact2", SysDef);
            gblstrContact3 = GetSysDefValue("Contact3", SysDef);

            tmp = GetSysDefValue("Station", SysDef);
            gblstrStation = gblstrRegStation;
            gblstrPincode = GetSysDefValue("Pincode", SysDef);
            gblstrEmail = GetSysDefValue("Email", SysDef);
            gblstrFax = GetSysDefValue("Fax", SysDef);

            gblstrCP = GetSysDefValue("CP", SysDef);

            gblstrCST = GetSysDefValue("CST", SysDef);
            gblstrCSTDate = GetSysDefValue("CSTDate", SysDef);

            gblstrTIN = GetSysDefValue("TIN", SysDef);
            gblstrTINIDate = GetSysDefValue("TINIDate", SysDef);
            gblstrTINVDate = GetSysDefValue("TINVDate", SysDef);

            gblstrLIC1 = GetSysDefValue("LIC1", SysDef);
            gblstrLIC1IDate = GetSysDefValue("LIC1IDate", SysDef);
            gblstrLIC1VDate = GetSysDefValue("LIC1VDate", SysDef);

            gblstrLIC2 = GetSysDefValue("LIC2", SysDef);
            gblstrLIC2IDate = GetSysDefValue("LIC2IDate", SysDef);
            gblstrLIC2VDate = GetSysDefValue("LIC2VDate", SysDef);

            gblstrLIC3 = GetSysDefValue("LIC3", SysDef);
            gblstrLIC3IDate = GetSysDefValue("LIC3IDate", SysDef);
            gblstrLIC3VDate = GetSysDefValue("LIC3VDate", SysDef);

            gblstrLIC4 = GetSysDefValue("LIC4", SysDef);
            gblstrLIC4IDate = GetSysDefValue("LIC4IDate", SysDef);
            gblstrLIC4VDate = GetSysDefValue("LIC4VDate", SysDef);

            gblstrLIC5 = GetSysDefValue("LIC5", SysDef);
            gblstrLIC5IDate = GetSysDefValue("LIC5IDate", SysDef);
            gblstrLIC5VDate = GetSysDefValue("LIC5VDate", SysDef);

            gblstrPAN = GetSysDefValue("PAN", SysDef);

            // FRDate and TODate have no empty-value fallback. Convert.ToDateTime throws
            // FormatException on an empty string, so both keys must be present and parseable in
            // en-US form.
            gbldtFRDate = Convert.ToDateTime(GetSysDefValue("FRDate", SysDef), objGl);
            gbldtTODate = Convert.ToDateTime(GetSysDefValue("TODate", SysDef), objGl);
            gblstrTAN = GetSysDefValue("TAN", SysDef);
            gblstrSTRN = GetSysDefValue("STRN", SysDef);

            tmp = GetSysDefValue("ApplyLT", SysDef);
            gblboolApplyLT = false;


            // The language setting is 0 when the key is empty, otherwise the numeric text
            // converted to long.
            tmp = GetSysDefValue("Lang", SysDef);
            gblstrLang = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);

            gblstrLBLFont = GetSysDefValue("LBLFont", SysDef);
            // An empty label font falls back to the fixed font name on the next line, and an empty
            // size to "8". The edit and report fonts below are stored exactly as found.
            if (gblstrLBLFont == "")
            {
                gblstrLBLFont = "Microsoft Sans Serif";
            }
            gblstrLBLFontSize = GetSysDefValue("LBLFontSize", SysDef);
            if (gblstrLBLFontSize == "")
            {
                gblstrLBLFontSize = "8";
            }
            gblstrLBLFontStyle = GetSysDefValue("LBLFontStyle", SysDef);
            gblstrEditFont = GetSysDefValue("EditFont", SysDef);
            gblstrEditFontSize = GetSysDefValue("EditFontSize", SysDef);
            gblstrEditFontStyle = GetSysDefValue("EditFontStyle", SysDef);
            gblstrRepFont = GetSysDefValue("RepFont", SysDef);
            gblstrRepFontSize = GetSysDefValue("RepFontSize", SysDef);
            gblstrRepFontStyle = GetSysDefValue("RepFontStyle", SysDef);

            gblstrDateFormat = GetSysDefValue("DateFormat", SysDef);
            tmp = GetSysDefValue("DateFormatMfgExp", SysDef);
            // Manufacture and expiry dates fall back to the "MM/yy" pattern when the key is empty.
            gblstrDateFormatMfgExp = (tmp == "") ? "MM/yy" : tmp.ToString();
            gblstrBarcodePrint = GetSysDefValue("BarcodePrint", SysDef);
            gblstrBarcodeSave = GetSysDefValue("BarcodeSave", SysDef);
            gblstrBarcodeCancel = GetSysDefValue("BarcodeCancel", SysDef);
            gblstrInitialProdBarcode = GetSysDefValue("InitialProdBarcode", SysDef);
            tmp = GetSysDefValue("DefBarcodeLen", SysDef);
            gblintDefBarcodeLen = (tmp == "") ? 5 : SwilConvert.ToInt32(tmp);

            //Account Default
            tmp = GetSysDefValue("CashBankGroup", SysDef);
            gblintCashGroup = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("BankGroup", SysDef);
            // With CashBankGroup holding 12 and BankGroup empty, gblintBankGroup becomes 12 as
            // well. With both empty, both are 0.
            gblintBankGroup = (tmp == "") ? gblintCashGroup : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccFreightInward", SysDef);
            gblstrAccFreightInward = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccFreightOutward", SysDef);
            gblstrAccFreightOutward = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccCashDisc", SysDef);
            gblstrAccCashDisc = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccDiscount", SysDef);
            gblstrAccDiscount = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccCashInHand", SysDef);
            gblstrAccCashInHand = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccOtherAdjPurch", SysDef);
            gblstrAccOtherAdjPurch = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccOtherAdjSale", SysDef);
            gblstrAccOtherAdjSale = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccCustomer", SysDef);
            gblstrAccCustomer = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccOpBalDiff", SysDef);
            gblstrAccOpBalDiff = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccServTaxin", SysDef);
            gblstrAccServTaxin = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccEduTaxin", SysDef);
            gblstrAccEduTaxin = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccHigherEduTaxin", SysDef);
            gblstrAccHigherEduTaxin = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("BankOverdraft", SysDef);
            gblintBankOverdraft = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);

            tmp = GetSysDefValue("OpeningStock", SysDef);
            gblintOpeningStock = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("SundryCreditors", SysDef);
            gblintSundryCreditors = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("SundryDebtors", SysDef);
            gblintSundryDebtors = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("SalesAccount", SysDef);
            gblintSalesAccount = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("PurchaseAccount", SysDef);
            gblintPurchaseAccount = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);

            tmp = GetSysDefValue("AccPayRebate", SysDef);
            gblstrAccPayRebate = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccPayInterest", SysDef);
            gblstrAccPayInterest = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccRcptRebate", SysDef);
            gblstrAccRcptRebate = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("AccRcptInterest", SysDef);
            gblstrAccRcptInterest = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("BranchNo", SysDef);
            gblstrAccBranchNo = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("NonSalableStockLoc", SysDef);
            gblstrNonSalableStockLoc = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("HoldStockLoc", SysDef);
            gblstrHoldStockLoc = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("InTransitStockLoc", SysDef);
            gblstrInTransitStockLoc = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);

            tmp = GetSysDefValue("AliasInProdList", SysDef);
            gblboolIsAliasInProdList = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);


            tmp = GetSysDefValue("WalkInCustomer", SysDef);
            gblstrWalkInCustomer = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("ExpenseAccount", SysDef);
            gblintExpenseAccount = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);

            tmp = GetSysDefValue("Dimension", SysDef);
            gblboolDimension = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("VirtualItem", SysDef);
            gblboolVirtualItem = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("UnitInProdName", SysDef);
            gblboolUnitInProdName = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("UseLotWiseRate", SysDef);
            // UseLotWiseRate falls back to true, unlike the neighbouring product flags, which fall
            // back to false.
            gblboolUseLotWiseRate = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("SellLoose", SysDef);
            gblboolSellLoose = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("IsVirtualProdRpt", SysDef);
            gblboolIsVirtualProdRpt = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("Barcode", SysDef);
            gblboolProdBarcode = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ProdBatch", SysDef);
            gblboolProdBatch = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ProdExpiryDt", SysDef);
            gblboolProdExpiryDt = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ProdMfgDt", SysDef);
            gblboolProdMfgDt = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ProdColor", SysDef);
            gblboolProdColor = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ProdUniqueID", SysDef);
            gblboolProdUniqueID = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("TradeDisc", SysDef);
            gblboolTradeDisc = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("SchemeDisc", SysDef);
            gblboolSchemeDisc = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("SchemeDiscType", SysDef);
            // Takes a single character from SchemeDiscType, with 'R' used when the key is empty.
            gblcharSchemeDiscType = (tmp == "") ? 'R' : SwilConvert.ToChar(tmp);
            tmp = GetSysDefValue("ProdVendorWise", SysDef);
            gblboolProdVendorWise = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("LotDisc", SysDef);
            gblboolLotDisc = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ConfirmUpdateRates", SysDef);
            // ConfirmUpdateRates falls back to true. The ImportPRAsSR key fills
            // gblboolConfirmImportPRAsSR.
            gblboolConfirmUpdateRates = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ImportPRAsSR", SysDef);
            gblboolConfirmImportPRAsSR = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("RoundOffSInv", SysDef);
            // Only the exact text "True" enables rounding. "true" or "1" give false here, unlike
            // the SwilConvert.ToBoolean lines.
            gblboolRoundOfInv = (tmp == "True" ? true : false);
            tmp = GetSysDefValue("RoundoffPostAcc", SysDef);
            // RoundoffPostAcc is converted with no fallback, so an empty key gives whatever
            // SwilConvert.ToInt64 returns for an empty string.
            gblstrRoundOfAccId = SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("ProdNameStyle", SysDef);
            // An empty ProdNameStyle falls back to the four-part name pattern written here.
            gblstrProdNameStyle = (tmp == "") ? "Brand + Product + Strength + Unit" : tmp;
            tmp = GetSysDefValue("ChangeProdName", SysDef);
            gblstrChangeProdName = tmp;
            tmp = GetSysDefValue("HomeCurrency", SysDef);
            // HomeCurrency is converted with no fallback, like RoundoffPostAcc.
            gblstrHomeCurrency = SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("ProductCodeString", SysDef);
            gblstrProductCodeString = tmp;
            tmp = GetSysDefValue("AllowDecimalQty", SysDef);
            gblboolAllowDecimalQty = SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("UniqueAlias", SysDef);
            gblboolUniqueAlias = SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("CashDiscCalcOn", SysDef);
            // Cash discount basis falls back to 'I' when the key is empty.
            gblcharCashDiscCalcOn = (tmp == "") ? 'I' : SwilConvert.ToChar(tmp);

            // The key name carries the gbl prefix of the field itself. A row stored without that
            // prefix is not found, and 'B' is used.
            tmp = GetSysDefValue("gblcharProdListOptOn", SysDef);
            gblcharProdListOptOn = (tmp == "") ? 'B' : SwilConvert.ToChar(tmp);

            tmp = GetSysDefValue("AddTradeDiscInPurRate", SysDef);
            gblboolAddTradeDiscInPurRate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AddSchemeDiscInPurRate", SysDef);
            gblboolAddSchemeDiscInPurRate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AddLotDiscInPurRate", SysDef);
            gblboolAddLotDiscInPurRate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AddTaxInPurRate", SysDef);
            // AddTaxInPurRate falls back to true, while the other purchase-rate additions fall
            // back to false.
            gblboolAddTaxInPurRate = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AddFreeQtyInPurRate", SysDef);
            gblboolAddFreeQtyInPurRate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AddCashDiscInPurRate", SysDef);
            gblboolAddCashDiscInPurRate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AddFreightInPurRate", SysDef);
            gblboolAddFreightInPurRate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AddFreeProdInPurRate", SysDef);
            gblboolAddFreeProdInPurRate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AddFutureSchemeInPurRate", SysDef);
            gblboolAddFutureSchemePurRate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("TradeRate", SysDef);
            gblboolTradeRate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("DistributionRate", SysDef);
            gblboolDistributionRate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("DotMatrixPrinter", SysDef);
            gblboolDotMatrixPrinter = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ThermalPrinter", SysDef);
            gblboolThermalPrinter = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("LaserPrinter", SysDef);
            gblboolLaserPrinter = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("CutCommand", SysDef);
            // An empty CutCommand stays empty. The ternary returns "" either way.
            gblstrCutCommand = (tmp == "") ? "" : tmp;
            tmp = GetSysDefValue("NoofColumns", SysDef);
            // "" and "0" both give 80 columns; "132" gives 132.
            gblintNoofColumns = (tmp == "" || tmp == "0") ? 80 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("LeftMargin", SysDef);
            gblintLeftMargin = (tmp == "") ? 0 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("RightMargin", SysDef);
            gblintRightMargin = (tmp == "") ? 0 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("PrintDate", SysDef);
            // Date and page number printing fall back to true.
            gblboolPrintDate = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("PrintPageNo", SysDef);
            gblboolPrintPageNo = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("AutoApplyPromotion", SysDef);
            gblboolAutoApplyPromotion = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ApplyPackingMasOnPur", SysDef);
            gblboolApplyPackingMasOnPur = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ApplyPackingMasOnSales", SysDef);
            gblboolApplyPackingMasOnSales = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("DiscOnSalesRate", SysDef);
            // DiscOnSalesRate and MarginOnNetPurRate fall back to true, while their alternatives
            // fall back to false. With no keys set, discount is on the sales rate and margin on
            // the net purchase rate.
            gblboolDiscOnSalesRate = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("DiscOnSalesDisc", SysDef);
            gblboolDiscOnSalesDisc = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("MarginOnNetPurRate", SysDef);
            gblboolMarginOnNetPurRate = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("MarginOnSellingRate", SysDef);
            gblboolMarginOnSellingRate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("MarginOnMRP", SysDef);
            gblboolMarginOnMRP = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AllowExpiredBatch", SysDef);
            // AllowExpiredBatch falls back to true, so expired batches are allowed when the key is
            // missing.
            gblboolAllowExpired = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("ExciseType", SysDef);
            // Falls back to "N" when ExciseType is empty.
            gblPExciseType = (tmp == "") ? "N" : SwilConvert.ToString(tmp);

            tmp = GetSysDefValue("DumpDays", SysDef);
            gblDumpDays = (tmp == "") ? 0 : SwilConvert.ToInt32(tmp);

            tmp = GetSysDefValue("Unit1", SysDef);
            // Unit1 falls back to "Pack" and Unit2 to "PCS". The remaining unit names fall back to
            // empty strings.
            gblstrUnit1 = (tmp == "") ? "Pack" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("Unit2", SysDef);
            gblstrUnit2 = (tmp == "") ? "PCS" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("Unit3", SysDef);
            gblstrUnit3 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("Unit4", SysDef);
            gblstrUnit4 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("Unit5", SysDef);
            gblstrUnit5 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("Unit6", SysDef);
            gblstrUnit6 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("Unit7", SysDef);
            gblstrUnit7 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("Unit8", SysDef);
            gblstrUnit8 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("Unit9", SysDef);
            gblstrUnit9 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("UnitCaseLot", SysDef);
            gblstrUnitCaseLot = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("ProdConv1", SysDef);
            gblstrProdConv1 = (tmp == "") ? "1" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("ProdConv2", SysDef);
            gblstrProdConv2 = (tmp == "") ? "" : SwilConvert.ToString(tmp);

            tmp = GetSysDefValue("Unit4RateFactor", SysDef);
            // Rate factors fall back in pairs: 10 for units 4 and 5, 100 for 6 and 7, 1000 for 8
            // and 9.
            gblintUnit4RateFactor = (tmp == "") ? 10 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("Unit5RateFactor", SysDef);
            gblintUnit5RateFactor = (tmp == "") ? 10 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("Unit6RateFactor", SysDef);
            gblintUnit6RateFactor = (tmp == "") ? 100 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("Unit7RateFactor", SysDef);
            gblintUnit7RateFactor = (tmp == "") ? 100 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("Unit8RateFactor", SysDef);
            gblintUnit8RateFactor = (tmp == "") ? 1000 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("Unit9RateFactor", SysDef);
            gblintUnit9RateFactor = (tmp == "") ? 1000 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("SellLooseYN", SysDef);
            // Product defaults read from keys ending in YN. Each falls back to false.
            gblboolDefSellLoose = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("BatchYN", SysDef);
            gblboolDefBatch = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ColorYN", SysDef);
            gblboolDefColor = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("MfgDateYN", SysDef);
            gblboolDefMfgDate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ExpDateYN", SysDef);
            gblboolDefExpDate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("UniqueIDYN", SysDef);
            gblboolDefUniqueID = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("AliasToPrint", SysDef);
            // These fall back to false, so the initializers of true are replaced by false whenever
            // a key is missing.
            gblboolAliasToPrint = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AddressToPrint", SysDef);
            gblboolAddressToPrint = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("StationToPrint", SysDef);
            gblboolStationToPrint = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("PincodeToPrint", SysDef);
            gblboolPincodeToPrint = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("Phone1ToPrint", SysDef);
            gblboolPhone1ToPrint = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("Phone2ToPrint", SysDef);
            gblboolPhone2ToPrint = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("RateFlagRateUnit4", SysDef);
            gblstrRateFlagRateUnit4 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("RateFlagRateUnit5", SysDef);
            gblstrRateFlagRateUnit5 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("RateFlagRateUnit6", SysDef);
            gblstrRateFlagRateUnit6 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("RateFlagRateUnit7", SysDef);
            gblstrRateFlagRateUnit7 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("RateFlagRateUnit8", SysDef);
            gblstrRateFlagRateUnit8 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("RateFlagRateUnit9", SysDef);
            gblstrRateFlagRateUnit9 = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("RateFlagRateUnitCaseLot", SysDef);
            gblstrRateFlagRateUnitCaseLot = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("UseCaptionMaster", SysDef);
            gblboolUseCaptionMaster = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("MultiColumnQtyEditor", SysDef);
            gblboolMultiColumnQtyEditor = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AddWeightWithBarcode", SysDef);
            gblboolAddWeightWithBarcode = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("UseDecimalQty", SysDef);
            // UseDecimalQty and RateInclusiveTax fall back to true.
            gblboolUseDecimalQty = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("RateInclusiveTax", SysDef);
            gblboolRateInclusiveTax = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("RateOnColourBasis", SysDef);
            gblboolRateOnColourBasis = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("UseColourForProdCatg", SysDef);
            gblboolUseColForProdCatg = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ProductCatgWiseProductList", SysDef);
            gblboolProdCatgWiseProdList = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("BrandWiseProductList", SysDef);
            gblboolBrandWiseProdList = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ShowMsgForAlreadyPurchased", SysDef);
            // ShowMsgForAlreadyPurchased falls back to true. The auto-issue and auto-purchase
            // flags fall back to false.
            gblboolShowMsgForAlreadyPurchased = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AutoIssueAvaliableStk", SysDef);
            gblboolAutoIssueAvaliableStk = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AutoFeedInPendingOrder", SysDef);
            gblstrAutoFeedInPendingOrder = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("AutoAlreadyPurchase", SysDef);
            gblboolAutoAlreadyPurchase = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("UseCaseLotForExtRate", SysDef);
            gblboolUseCaseLotForExtRate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("AutoVerifyVoucher", SysDef);
            // Falls back to true, although the field initializer is false. Once this method runs,
            // vouchers are auto-verified unless the key says otherwise.
            gblboolAutoVerifyVoucher = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);            
            tmp = GetSysDefValue("UseUnitDefination", SysDef);
            gblboolUseUnitDefination = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("CouponFormatFile", SysDef);
            gblstrCouponFormatFile = (tmp == "") ? "" : SwilConvert.ToString(tmp);

            tmp = GetSysDefValue("StockValCalcOn", SysDef);
            // Stock valuation basis falls back to "C".
            gblstrStockValCalcOn = (tmp == "") ? "C" : SwilConvert.ToString(tmp);

            tmp = GetSysDefValue("BillByBillReceipt", SysDef);
            // BillByBillReceipt fills gblboolBillyBillRcpt and keeps true when empty.
            gblboolBillyBillRcpt = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("MessageBoxSound", SysDef);
            gblboolMessageBoxSound = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("CustomerSelectionInReceipt", SysDef);
            // Customer selection in receipts falls back to "R".
            gblCustSelectInRcpt = (tmp == "") ? "R" : SwilConvert.ToString(tmp);

            tmp = GetSysDefValue("SalesValuationRate", SysDef);
            // The sales, purchase and profit rates are taken as stored, and an empty key leaves an
            // empty string. Only the stock-transfer rate falls back to "C".
            gblstrSalesValuationRate = SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("PurchaseValuationRate", SysDef);
            gblstrPurchaseValuationRate = SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("StockTransferValuationRate", SysDef);
            gblstrStockTrnValuationRate = (tmp == "") ? "C" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("ProfitValuationRate", SysDef);
            gblstrProfitValuationRate = SwilConvert.ToString(tmp);

            tmp = GetSysDefValue("ReferBySingleSelection", SysDef);
            gblboolReferBySingle = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("TaxRateFor1", SysDef);
            // Empty tax-rate keys give 1.00, 4.00 and 12.50.
            gbldecimalTaxRateFor1 = (tmp == "") ? 1.00M : SwilConvert.ToDecimal(tmp);
            tmp = GetSysDefValue("TaxRateFor4", SysDef);
            gbldecimalTaxRateFor4 = (tmp == "") ? 4.00M : SwilConvert.ToDecimal(tmp);
            tmp = GetSysDefValue("TaxRateFor12", SysDef);
            gbldecimalTaxRateFor12 = (tmp == "") ? 12.50M : SwilConvert.ToDecimal(tmp);


            tmp = GetSysDefValue("DefaultRemark", SysDef);
            gblstrDefaultRemark = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("AgeingPeriod", SysDef);
            gblstrAgeingPeriod = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("BillingHeadRedemption", SysDef);
            gblstrBillingHeadRedemption = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("DefaultWalkinRefBy", SysDef);
            gblstrDefaultWalkinRefBy = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("NoOfRecentDoc", SysDef);
            // Blank NoOfRecentDoc gives 10, and blank NoOfDaysNearExpiry gives 30.
            gblintNoOfRecentDoc = (tmp.Trim() == "") ? 10 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("NoOfDaysNearExpiry", SysDef);
            gblintNoOfDaysNearExp = (tmp.Trim() == "") ? 30 : SwilConvert.ToInt32(tmp);
            
            tmp = GetSysDefValue("UnIdentifyVendorID", SysDef);
            gblUnIdentifyVendorID = (tmp == "") ? 0 : SwilConvert.ToInt64(tmp);
            tmp = GetSysDefValue("SalesCalcRoundofactor", SysDef);
            // SalesCalcRoundofactor falls back to 0.
            gbldecimalRoundOffFactorForSales = (tmp == "") ? 0M : SwilConvert.ToDecimal(tmp);
            tmp = GetSysDefValue("CalcPerBasicSalary", SysDef);
            // CalcPerBasicSalary falls back to 100.
            gbldecimalCalcPerBasicSalary = (tmp == "") ? 100M : SwilConvert.ToDecimal(tmp);
            tmp = GetSysDefValue("RoundNetSalary", SysDef);
            gblboolRoundNetSalary = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("RoundBasicSalary", SysDef);
            gblboolRoundBasicSalary = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);

            // The current period is per user and falls back to the company period parsed above.
            // That parse must come first, or the fallback would read DateTime.MinValue.
            tmp = GetSysDefValue("CurrFRDate", SysDef, UserID);
            gbldtCurrFRDate = (tmp == "") ? gbldtFRDate : Convert.ToDateTime(tmp, objGl);
            tmp = GetSysDefValue("CurrTODate", SysDef, UserID);
            gbldtCurrTODate = (tmp == "") ? gbldtTODate : Convert.ToDateTime(tmp, objGl);
            // The company period is overwritten with the current one. From here on both pairs hold
            // the user's dates, and the original FRDate and TODate values are no longer kept.
            gbldtFRDate = gbldtCurrFRDate;
            gbldtTODate = gbldtCurrTODate;

            tmp = GetSysDefValue("EditMRP", SysDef, UserID);
            // These per-user flags need the exact text "True", like RoundOffSInv. EditableBatch
            // and EditableColor below go through SwilConvert.ToBoolean instead.
            gblboolEditMRP = (tmp == "True" ? true : false);
            tmp = GetSysDefValue("ReCalcSalRate", SysDef, UserID);
            gblboolReCalcSalRate = (tmp == "True" ? true : false);
            tmp = GetSysDefValue("EditNoAlias", SysDef, UserID);
            gblboolEditNoAlias = (tmp == "True" ? true : false);
            tmp = GetSysDefValue("EditDate", SysDef, UserID);
            gblboolEditDate = (tmp == "True" ? true : false);
            tmp = GetSysDefValue("EditRate", SysDef, UserID);
            gblboolEditRate = (tmp == "True" ? true : false);
            tmp = GetSysDefValue("EditDisc", SysDef, UserID);
            gblboolEditDisc = (tmp == "True" ? true : false);
            tmp = GetSysDefValue("EditCashDisc", SysDef, UserID);
            gblboolEditCashDisc = (tmp == "True" ? true : false);
            tmp = GetSysDefValue("EditableBatch", SysDef, UserID);
            gblboolEditableBatch = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("EditableColor", SysDef, UserID);
            gblboolEditableColour = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AllowProdSelection", SysDef, UserID);
            gblboolAllowProdSelection = (tmp == "True" ? true : false);

             // The purchase edit flags and the two pay-mode flags are per user.
             // CalcDueDateFromLRDate and CalcDueDateFromInvoiceDate in the same run are read
             // without the user filter.
             tmp = GetSysDefValue("EditPurRateForPur", SysDef, UserID);
                gblboolEditPurRateForPur = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
                tmp = GetSysDefValue("EditPurDateForPur", SysDef, UserID);
                gblboolEditPurDateForPur = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
                tmp = GetSysDefValue("EditDiscForPur", SysDef, UserID);
                gblboolEditDiscForPur = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
                tmp = GetSysDefValue("CalcDueDateFromLRDate", SysDef);
                gblboolLRDate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
                tmp = GetSysDefValue("CalcDueDateFromInvoiceDate", SysDef);
                gblboolInvoiceDate = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
                tmp = GetSysDefValue("EditSalesPayMode", SysDef, UserID);
                // Both pay-mode flags fall back to true, so payment mode stays editable when the
                // user has no row.
                gblboolEditSalesPayMode = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
                tmp = GetSysDefValue("EditPurchasePayMode", SysDef, UserID);
                gblboolEditPurchasePayMode = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            // Must come after both RateOnColourBasis and ProdColor are read. If it ran earlier,
            // the ProdColor read would set the flag back.
            if (gblboolRateOnColourBasis)
            {
                gblboolProdColor = false;
            }

            tmp = GetSysDefValue("DotMatrixPort", SysDef);
            gblstrDotMatrixPort = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("LaserPort", SysDef);
            gblstrLaserPort = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("BarcodePort", SysDef);
            gblstrBarcodePort = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("MinMargin", SysDef);
            // Kept as text, with "0.00" used when MinMargin is empty.
            gblstrMinMargin = (tmp == "") ? "0.00" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("UpdatePromotion", SysDef);
            gblboolUpdatePromotion = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("PromotionQtyRatio", SysDef);
            // Falls back to 100 when PromotionQtyRatio is empty.
            gblintPromotionQtyRatio = (tmp == "") ? 100 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("AllowWalkingCustomer", SysDef);
            // AllowWalkingCustomer falls back to true.
            gblboolAllowWalkingCustomer = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("UseLic5OfCustomerAsCardDtl", SysDef);
            gblboolUseLic5OfCustAsCardDtl = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("StandingOrder", SysDef);
            gblboolStandingOrder = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("UseZeroTearFacility", SysDef);
            gblboolUseZeroTearFacility = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("GridStyle", SysDef);
            // Grid style is one character, with 'E' used when empty.
            gblstrGridStyle = (tmp == "") ? 'E' : SwilConvert.ToChar(tmp);
            tmp = GetSysDefValue("NoOfLinesToMoveForward", SysDef);
            gblstrNoOfLinesToMoveForward = (tmp == "") ? "0" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("FixedLengthFormat", SysDef);
            gblboolFixedLengthFormat = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("SerialPort", SysDef);
            gblstrSerialPort = (tmp == "") ? "" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("DataLength", SysDef);
            // Falls back to 9 when DataLength is empty.
            gblintDataLength = (tmp == "") ? 9 : SwilConvert.ToInt32(tmp);

            tmp = GetSysDefValue("ProductCodeLength", SysDef);
            // All product-code segment lengths fall back to 0.
            gblIntProductCodeLength = (tmp.Trim() == "") ? 0 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("ProductCodeCategory", SysDef);
            gblIntProductCodeCategory = (tmp.Trim() == "") ? 0 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("ProductCodeMarketing", SysDef);
            gblIntProductCodeMarketing = (tmp.Trim() == "") ? 0 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("ProductCodeProduct", SysDef);
            gblIntProductCodeProduct = (tmp.Trim() == "") ? 0 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("ProductCodeManufacturing", SysDef);
            gblIntProductCodeManufacturing = (tmp.Trim() == "") ? 0 : SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("ProductCodeBrand", SysDef);
            gblIntProductCodeBrand = (tmp.Trim() == "") ? 0 : SwilConvert.ToInt32(tmp);

            // Both sort settings fall back to 'A', matching their initializers.
            tmp = SwilConvert.ToString(GetSysDefValue("SortGridDetail", SysDef));
            gblCharSortGridDetail = (tmp == "") ? 'A' : SwilConvert.ToChar(tmp);
            tmp = SwilConvert.ToString(GetSysDefValue("SortPurchGridDetail", SysDef));
            gblCharSortPurchGridDetail = (tmp == "") ? 'A' : SwilConvert.ToChar(tmp);
            tmp = GetSysDefValue("ShowAlertMsg", SysDef);
            // Falls back to false, although the initializer is true.
            gblboolShowAlertMsg = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("OrderStatusOn", SysDef);
            // Falls back to 'D'.
            gblCharOrderStatusOn = (tmp.Trim() == "") ? 'D' : SwilConvert.ToChar(tmp);
            tmp = GetSysDefValue("CashAtPaymentCounter", SysDef);
            gblboolCashAtPaymentCounter = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("CashAtSalesCounter", SysDef);
            gblboolCashAtSalesCounter = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("NoCounterManagement", SysDef);
            gblboolNoCounterManagement = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("MessageForPendingTran", SysDef);
            gblboolMessageForPendingTran = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("LicenseAgreement", SysDef);
            // An empty LicenseAgreement keeps this true.
            gblboolLicAgrFirstTime = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ApplyPostInAc", SysDef);
            // ApplyPostInAc falls back to true.
            gblboolApplyPostInAc = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("MinimizedRibbon", SysDef);
            gblboolMinRibbon = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("LastDesktop", SysDef);
            // Falls back to "DesktopButton", the same as the initializer.
            gblstrLastDesktop = (tmp == "") ? "DesktopButton" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("ShelfWisePrinting", SysDef);
            gblboolShelfWisePrinting = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("WarningOfCostRate", SysDef);
            // WarningOfCostRate falls back to true; the following two flags fall back to false.
            gblboolWarningOfCostRate = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ShowSchemeOnQty", SysDef);
            gblboolShowSchemeOnQty = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AllowNewSKU", SysDef);
            gblboolAllowNewSKU = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("MinOverDueAmt", SysDef);
            // The overdue amount, days and flag are converted with no empty-value fallback.
            gblMinOverDueAmt = SwilConvert.ToDecimal(tmp);
            tmp = GetSysDefValue("MaxOverDueDays", SysDef);
            gblMaxOverDueDays = SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("OverDueFlag", SysDef);
            gblOverDueFlag = SwilConvert.ToInt32(tmp);
            tmp = GetSysDefValue("IsPDC", SysDef);
            gblboolIsPDC = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("AmountOnFourDec", SysDef);
            gblboolAmountOnFourDec = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("QtyNumberFormat", SysDef);
            // QtyNumberFormat falls back to "0.00".
            gblstrNumberFormat = (tmp == "") ? "0.00" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("AmountRoundOfFactor", SysDef);
            // Falls back to 2.
            gblintAmountRoundOfFactor = (tmp == "") ? 2 : SwilConvert.ToInt32(tmp);

            tmp = GetSysDefValue("AutoFeedInPendingSalesOrder", SysDef);
            // Falls back to "N".
            gblstrAutoFeedInPendingSalesOrder = (tmp == "") ? "N" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("OrderGenBatchWise", SysDef);
            gblboolOrderGenBatchWise = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("SKUDefinition", SysDef);
            // Falls back to "/Batch/Color".
            gblstrSKUDefinition = (tmp == "") ? "/Batch/Color" : SwilConvert.ToString(tmp);
            tmp = GetSysDefValue("ExpiryDay", SysDef);
            // Falls back to "Last".
            gblstrExpiryDay = (tmp == "") ? "Last" : SwilConvert.ToString(tmp);

            tmp = GetSysDefValue("AutoAddReferBy", SysDef);
            gblboolAutoAddReferBy = (tmp == "") ? false : SwilConvert.ToBoolean(tmp);

            tmp = GetSysDefValue("ShowLastPurDtl", SysDef);
            // ShowLastPurDtl, ShowLastSalesDtl and UsePriceList all fall back to true.
            gblboolShowLastPurDtl = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ShowLastSalesDtl", SysDef);
            gblboolShowLastSalesDtl = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("UsePriceList", SysDef);
            gblboolUsePriceList = (tmp == "") ? true : SwilConvert.ToBoolean(tmp);
            tmp = GetSysDefValue("ScheduleBackup", SysDef);
            // ScheduleBackup is converted with no fallback, and BackupPath is stored as found,
            // empty when missing.
            gbldecimalScheduleBackup = SwilConvert.ToDecimal(tmp);
            tmp = GetSysDefValue("BackupPath", SysDef);
            gblstrBackupPath = tmp;

        }

        /// <summary>
        /// Looks a key up in the first table of SysDef, whatever its user. Returns the third column
        /// of the first matching row as trimmed text, or "" when no row matches. An empty string
        /// therefore means both "missing" and "blank", and callers treat the two alike.
        /// </summary>
        public static string GetSysDefValue(string SysDefKey, DataSet SysDef)
        {
            DataTable SysDefTable = SysDef.Tables[0];
            // DataTable.Select builds a filter expression from the key text, so the key is placed
            // inside quotes. When several rows share a key, only the first returned row is used.
            DataRow[] FilRow = SysDefTable.Select("SysDefKey = '" + SysDefKey + "'");
            //if no rows match return empty string else return the value of the key
            if (FilRow.Length.Equals(0))
                return "";
            // The value sits at column index 2. The table layout must keep it there, because the
            // column is taken by position, not by name.
            return SwilConvert.ToString(FilRow[0][2]).Trim();
        }

        /// <summary>
        /// Per-user form for a DataSet. It hands the first table to the DataTable overload.
        /// </summary>
        public static string GetSysDefValue(string SysDefKey, DataSet SysDef, long UserID)
        {
            DataTable SysDefTable = SysDef.Tables[0];
            return GetSysDefValue(SysDefKey, SysDefTable, UserID);
        }

        public static string GetSysDefValue(string SysDefKey, DataTable dtSysDef, long UserID)
        {
            // Adds the FKUserID condition, so only the given user's row counts. The table must
            // have an FKUserID column, or Select throws EvaluateException.
            DataRow[] FilRow = dtSysDef.Select("SysDefKey = '" + SysDefKey + "' And FKUserID = " + UserID);
            //if no rows match return empty string else return the value of the key
            if (FilRow.Length.Equals(0))
                return "";
            return SwilConvert.ToString(FilRow[0][2]).Trim();
        }

        public static char gblcharSeprator = 'Ê';

        /// <summary>
        /// Swaps ASCII letters with their +128 counterparts and leaves every other character as it
        /// is. The mapping is its own inverse: 'A' (65) becomes 193 and 193 becomes 65 again, so
        /// the same call both encodes and decodes. Empty input is returned unchanged. A null
        /// argument throws, because Equals is called on it.
        /// </summary>
        public static String Encrypt(String strCryptString)
        {
            int i = 0;
            String RtnString="";
            int CodedPos = 0;
            if (strCryptString.Equals(""))
			{
				return strCryptString;
			}
            for (i = 0; i < strCryptString.Length; i++)
            {
                // The character is read as its numeric code so the range checks below can compare
                // numbers.
                CodedPos = SwilConvert.ToChar(strCryptString.Substring(i, 1));
                if (CodedPos > 128)
                {
                    // 193–218 and 225–250 are exactly the codes of A–Z and a–z moved up by 128.
                    // Only those are moved back. Any other code above 128 passes through
                    // unchanged.
                    if ((CodedPos >= 193 && CodedPos <= 218) || (CodedPos >= 225 && CodedPos <= 250))
                    {
                        RtnString = RtnString + SwilConvert.ToChar(CodedPos - 128);
                    }
                    else
                    {
                        RtnString = RtnString + SwilConvert.ToChar(CodedPos);
                    }
                }
                else if ((CodedPos >= 65 && CodedPos <= 90) || (CodedPos >= 97 && CodedPos <= 122))
                {
                    // 'z' (122) becomes 250 and 'a' (97) becomes 225. Digits, spaces and
                    // punctuation fall to the else branch and are not changed.
                    RtnString = RtnString + SwilConvert.ToChar(CodedPos + 128);
                }
                else
                {
                    RtnString = RtnString + SwilConvert.ToChar(CodedPos);
                }
            }
            return RtnString;
        }

        /// <summary>
        /// StringBuilder form of the same mapping. It appends to RtnString without clearing it
        /// first, so the caller must pass an empty builder or the result follows whatever the
        /// builder already holds.
        /// </summary>
        public static void Encrypt(System.Text.StringBuilder strCryptString, System.Text.StringBuilder RtnString)
        {
            int i = 0;
            int CodedPos = 0;
            if (strCryptString.Length == 0)
            {
                return;
            }
            for (i = 0; i < strCryptString.Length; i++)
            {
                CodedPos = SwilConvert.ToChar(strCryptString.ToString(i, 1));
                if (CodedPos > 128)
                {
                    if ((CodedPos >= 193 && CodedPos <= 218) || (CodedPos >= 225 && CodedPos <= 250))
                    {
                        RtnString.Append(SwilConvert.ToChar(CodedPos - 128));
                    }
                    else
                    {
                        RtnString.Append(SwilConvert.ToChar(CodedPos));
                    }
                }
                else if ((CodedPos >= 65 && CodedPos <= 90) || (CodedPos >= 97 && CodedPos <= 122))
                {
                    RtnString.Append(SwilConvert.ToChar(CodedPos + 128));
                }
                else
                {
                    RtnString.Append(SwilConvert.ToChar(CodedPos));
                }
            }
        }

        /// <summary>
        /// True only for a non-empty string made entirely of '0' to '9'. "123" gives true; "",
        /// "-5", "1.5" and " 7" give false.
        /// </summary>
        public static bool IsDigit(string strString)
        {
            if (strString != "")
            {
                foreach (char c in strString)
                    if (c < '0' || c > '9') return false;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Keeps only the digit characters of str, in order, and converts them to long. "-4.50"
        /// gives 450 and "Ab-12x3" gives 123, so signs, decimal points and separators are dropped
        /// rather than honoured.
        /// </summary>
        public static long GetNumber(string str)
        {
            string strTemp = "";
            while (str.Length > 0)
            {
                char c = System.Convert.ToChar(str.Substring(0, 1));
                // '/' and ':' are the characters just below '0' and just above '9', so this test
                // accepts exactly the ten digits.
                if (c > '/' && c < ':')
                {
                    strTemp = strTemp + c.ToString();
                }
                // Each pass removes the first character, so the loop ends once every character has
                // been looked at.
                str = str.Substring(1);
            }

            return SwilConvert.ToInt64(strTemp);
        }

        /// <summary>
        /// Writes an amount as words in the crore/lakh grouping. The integer part is padded to 9
        /// characters and cut into 2, 2, 2, 1 and 2 digit slices for crore, lakh, thousand, hundred
        /// and the rest, with paise from the two decimals. For 123456789.5 the result is " Twelve
        /// Crore Thirty Four Lakh Fifty Six Thousand Seven Hundred Eighty Nine Rupees and Paise
        /// Fifty Only", with a leading space from ntow.
        /// </summary>
        public static string ConvertAmountinWords(decimal amtn)
        {
            string sAmountinWords = "";
            string tmpWords = "";
            int intMaxLen = 12;
            int intDivider = 2;
            bool boolsIsNeg;
            string tmpAmount = "";
            boolsIsNeg = amtn < 0.0M;

            // The sign is taken from the original value; the rounded absolute value is turned into
            // text for slicing.
            tmpAmount = SwilConvert.ToString(Math.Round(Math.Abs(amtn), 2));

            if (tmpAmount.Contains("."))
            {
                string decPart = tmpAmount.Substring(tmpAmount.IndexOf('.') + 1);
                // Rounding to 2 places may leave one decimal digit. For 12.5 the text is "12.5"
                // and becomes "12.50", so the paise slice always has two digits.
                if (decPart.Length < 2)
                {
                    tmpAmount = tmpAmount + '0';
                }
                // With a decimal point the width is 12, nine integer places plus the point and two
                // decimals. The ternary always yields 12 here, because this branch is reached only
                // when the text contains ".".
                tmpAmount = tmpAmount.PadLeft(tmpAmount.Contains(".") ? 12 : 9);
            }
            else
            {
                // A whole number has no decimal part, so it is padded to the nine integer places
                // only.
                tmpAmount = tmpAmount.PadLeft(9);
            }
            // Crore Part

            intMaxLen = intMaxLen - intDivider;
            // The first two characters are the crore slice, and each slice is removed from the
            // front once used. With "123456789.50" the slice is "12", giving " Twelve Crore", and
            // "3456789.50" remains.
            tmpWords = ntow(SwilConvert.ToInt16(tmpAmount.Substring(0, intDivider)));
            sAmountinWords = sAmountinWords + ((tmpWords == "") ? "" : tmpWords + " Crore");
            tmpAmount = tmpAmount.Substring(intDivider);

            // Lacs Part
            intMaxLen = intMaxLen - intDivider;
            tmpWords = ntow(SwilConvert.ToInt16(tmpAmount.Substring(0, intDivider)));
            sAmountinWords = sAmountinWords + ((tmpWords == "") ? "" : tmpWords + " Lakh");
            tmpAmount = tmpAmount.Substring(intDivider);

            // Thousand Part
            intMaxLen = intMaxLen - intDivider;
            tmpWords = ntow(SwilConvert.ToInt16(tmpAmount.Substring(0, intDivider)));
            sAmountinWords = sAmountinWords + ((tmpWords == "") ? "" : tmpWords + " Thousand");
            tmpAmount = tmpAmount.Substring(intDivider);

            // One, Tens and Units Part
            intDivider = 1;
            // The hundreds slice is a single digit. With "789.50" left, "7" gives " Seven
            // Hundred".
            intMaxLen = intMaxLen - intDivider;

            tmpWords = ntow(SwilConvert.ToInt16(tmpAmount.Substring(0, intDivider)));
            sAmountinWords = sAmountinWords + ((tmpWords == "") ? "" : tmpWords + " Hundred");
            tmpAmount = tmpAmount.Substring(intDivider);

            // The last two integer digits are read but not removed. With "89.50" left, "89" gives
            // " Eighty Nine", and the remaining text still begins with them for the paise step.
            intDivider = 2;
            intMaxLen = 2;
            tmpWords = ntow(SwilConvert.ToInt16(tmpAmount.Substring(0, intDivider)));
            sAmountinWords = sAmountinWords + ((tmpWords == "") ? "" : tmpWords);
            // "(-)" marks a negative amount. " Rupees" is added only when some words were
            // produced.
            sAmountinWords = (boolsIsNeg ? "(-)" : "") + sAmountinWords + ((sAmountinWords == "") ? "" : " Rupees");

            // This section is use for Paise Only..
            if (tmpAmount.Contains((".")))
            {
                // Skips the two integer digits and the point: "89.50" becomes "50", which gives "
                // and Paise Fifty".
                tmpAmount = tmpAmount.Substring(intDivider + 1);
                tmpWords = ntow(SwilConvert.ToInt16(tmpAmount));
                sAmountinWords = sAmountinWords + ((tmpWords == "") ? "" : " and Paise" + tmpWords);
            }
            // " Only" is appended in every case, even when no other words were produced.
            sAmountinWords = sAmountinWords + " Only";
            return sAmountinWords;
        }

        /// <summary>
        /// Turns 0 to 99 into words with a leading space: 0 gives "", 15 gives " Fifteen", 40 gives
        /// " Forty" and 47 gives " Forty Seven". Callers pass slices of at most two digits, which
        /// keeps the tens lookup inside the nine-entry table.
        /// </summary>
        private static string ntow(int n)
        {
            int i, units;
            string[] TenWords = new string[9];
            string[] OneWords = new string[19];
            TenWords[0] = "Ten"; TenWords[1] = "Twenty"; TenWords[2] = "Thirty"; TenWords[3] = "Forty"; TenWords[4] = "Fifty"; TenWords[5] = "Sixty"; TenWords[6] = "Seventy"; TenWords[7] = "Eighty"; TenWords[8] = "Ninety";
            OneWords[0] = "One"; OneWords[1] = "Two"; OneWords[2] = "Three"; OneWords[3] = "Four"; OneWords[4] = "Five"; OneWords[5] = "Six"; OneWords[6] = "Seven"; OneWords[7] = "Eight"; OneWords[8] = "Nine";
            OneWords[9] = "Ten"; OneWords[10] = "Eleven"; OneWords[11] = "Twelve"; OneWords[12] = "Thirteen"; OneWords[13] = "Fourteen"; OneWords[14] = "Fifteen"; OneWords[15] = "Sixteen"; OneWords[16] = "Seventeen"; OneWords[17] = "Eighteen"; OneWords[18] = "Nineteen";

            // Zero returns "", which lets ConvertAmountinWords leave out a scale word such as "
            // Lakh" for an empty slice.
            if (n == 0) return "";
            // 1 to 19 map straight to OneWords, so 10 to 19 get their own words rather than a tens
            // word plus a unit.
            if (n < 20) return " " + OneWords[n - 1];
            Math.DivRem(n, 10, out units);
            // The tens digit picks TenWords and the remainder picks OneWords. A zero remainder
            // adds nothing, so 60 gives " Sixty" alone.
            i = (n) / 10;
            if (i != 0)
                return " " + TenWords[i - 1]
                        + ((units == 0) ? "" : " " + OneWords[units - 1]);
            return "";
        }


        /// <summary>
        /// Removes one trailing comma in place: "a,b," becomes "a,b" and "a,b,," becomes "a,b,".
        /// The length test comes first, because Substring on an empty string with a start of -1
        /// would throw.
        /// </summary>
        public static void RemoveLastComma(ref string stringData)
        {
            if (stringData.Length > 0 && stringData.Substring(stringData.Length - 1) == ",")
            {
                stringData = stringData.Substring(0, stringData.Length - 1);
            }
        }

        /// <summary>
        /// Maps a four-character transaction alias to its display name by exact, case-sensitive
        /// match. Any alias not listed, including a lower-case form such as "sinv", is returned
        /// unchanged.
        /// </summary>
        public static string GetTranName(string TranAlias)
        {
            string strRetVal="";
            switch(TranAlias)
            {
                case "PPAL":
                    strRetVal = "Already Purchased";
                    break;
                case "BACK":
                    strRetVal = "Buy Back";
                    break;
                case "CSTK":
                    strRetVal = "Calculate Stock Value";
                    break;
                case "SPSL":
                    strRetVal = "Sales Challan";
                    break;
                case "PPSL":
                    strRetVal = "Purchase Challan";
                    break;
                case "SGRN":
                    strRetVal = "Sales Replacement";
                    break;
                case "PGRN":
                    strRetVal = "Purchase Replacement";
                    break;
                case "SORD":
                    strRetVal = "Sales Order";
                    break;
                case "SRTN":
                    strRetVal = "Sales Return";
                    break;
                case "PRTN":
                    strRetVal = "Purchase Return";
                    break; 
                case "POBK":
                    strRetVal = "Order Book";
                    break;
                case "CONV":
                    strRetVal = "Product Conversion";
                    break;
                case "PORD":
                    strRetVal = "Purchase Order";
                    break;
                case "RCPH":
                    strRetVal = "Receipt Entry";
                    break;
                case "ROPS":
                    strRetVal = "Reconcile Opening Stock";
                    break;
                case "RCSV":
                    strRetVal = "Service Detail";
                    break;
                case "ADJS":
                    strRetVal = "Reconcile Current Stock";
                    break;
                case "LTRI":
                    strRetVal = "Issue Indent";
                    break;
                case "V_PY":
                    strRetVal = "Payment Voucher";
                    break;
                case "V_RC":
                    strRetVal = "Receipt Voucher";
                    break;
                case "V_JR":
                    strRetVal = "Journal Voucher";
                    break;
                case "SINV":
                    strRetVal = "Sales Invoice";
                    break;
                case "PINV":
                    strRetVal = "Purchase Invoice";
                    break;
                case "RCPT":
                    strRetVal = "Receipt";
                    break;
                case "PYMT":
                    strRetVal = "Make Payment";
                    break;
                case "SCRN":
                    strRetVal = "Sales Credit Note";
                    break;
                case "SDRN":
                    strRetVal = "Sales Debit Note";
                    break;
                case "PDRN":
                    strRetVal = "Purchase Debit Note";
                    break;
                case "PCRN":
                    strRetVal = "Purchase Credit Note";
                    break;
                case "CHDP":
                    strRetVal = "Cheques Deposit";
                    break;
                case "CHDH":
                    strRetVal = "Cheques Dishonour";
                    break;
                case "CHRT":
                    strRetVal = "Cheque Return";
                    break;
                case "LTRN":
                    strRetVal = "Issue Location Transfer";
                    break;
                case "V_AC":
                    strRetVal = "Account Voucher";
                    break;
                case "PRLF":
                    strRetVal = "Monthly Salary";
                    break;
                case "PJ_I":
                    strRetVal = "Issue Material For Job Work";
                    break;
                case "PJ_R":
                    strRetVal = "Receive Material From Job Work";
                    break;
                case "PJ_O":
                    strRetVal = "Job Order";
                    break;
                // Unknown aliases come back as they were passed, so callers always get text to
                // show and never an empty string for a non-empty alias.
                default:
                    strRetVal = TranAlias;
                    break;
            }
            return strRetVal;
        }

        /// <summary>
        /// Replaces each &amp;name&amp; in Expression with the value of that column in drData, or
        /// with "0" when the row has no such column. "&amp;Qty&amp; * &amp;Rate&amp;" with Qty 2
        /// and Rate 10 becomes "2 * 10". Every &amp; must have a closing partner. A lone one makes
        /// iEnd -1, and Substring then throws ArgumentOutOfRangeException.
        /// </summary>
        public static string EvaluateExpression(string Expression, DataRow drData)
        {
            string strField = "";
            string strInt = "";
            int iPos = 0;

            while (Expression.IndexOf('&', iPos) >= 0)
            {
                int iStart = Expression.IndexOf('&', iPos) + 1;
                int iEnd = Expression.IndexOf('&', iStart);
                int iLength = iEnd - iStart;
                // The field name is the text between the pair, trimmed. "&&" gives an empty name,
                // which matches no column and is replaced by "0".
                strField = Expression.Substring(iStart, iLength).Replace('&',' ').Trim();
                strInt = "";
                if (drData.Table.Columns.Contains(strField))
                {
                    strInt = SwilConvert.ToString(drData[strField]);
                }
                else
                {
                    // A missing column becomes "0", so the result still forms a number in
                    // arithmetic text.
                    strInt = "0";
                }

                // The pair and the name between them are cut out and the value is put in their
                // place.
                Expression = Expression.Substring(0, iStart - 1) + strInt + Expression.Substring(iEnd + 1);
                // Scanning resumes just after the inserted value, so an & that appears inside a
                // column value is never treated as the start of a new placeholder.
                iPos = iStart - 1 + strInt.Length;
            }

            return Expression;
        }

        /// <summary>
        /// Copies each column of the source row into the destination column of the same name.
        /// Columns found in only one of the two rows are skipped, and destination columns with no
        /// source counterpart keep their values.
        /// </summary>
        public static void CopyItemArray(DataRow drSource, DataRow drDestination)
        {
            foreach (DataColumn drCol in drSource.Table.Columns)
            {
                if (drDestination.Table.Columns.Contains(drCol.ColumnName))
                {
                    drDestination[drCol.ColumnName] = drSource[drCol.ColumnName];
                }
            }
        }

        /// <summary>
        /// When gblstrDateFormat is exactly "dd/MM/yyyy", builds day/month/year without zero
        /// padding: day 5 of month 3 gives "5/3/" followed by the year. Any other setting,
        /// including an empty or null one, uses the current culture's short date.
        /// </summary>
        public static string SetDate(DateTime Date)
        {
            string strDate = "";

            if(gblstrDateFormat == "dd/MM/yyyy")
            {
                strDate = Date.Day + "/" + Date.Month + "/" + Date.Year;
            }
            else
            {
                strDate = Date.ToShortDateString();
            }

            return strDate;
        }

        /// <summary>
        /// Reports whether the directory at Path allows writing. The start value is true unless the
        /// directory has the ReadOnly attribute. Any Allow rule with WriteData then sets it true,
        /// and any Deny rule with WriteData makes the final answer false. Rules of every account
        /// count, not only the current user's.
        /// </summary>
        public static bool DirHasWritePermission(string Path)
        {
            bool bRtnVal = false;
            bool bIsReadOnly = false;
            // Directory.GetAccessControl throws for a path that does not exist or cannot be read,
            // before the null checks below are reached.
            System.Security.AccessControl.DirectorySecurity objDirInfo=System.IO.Directory.GetAccessControl(Path);
            System.IO.DirectoryInfo objDriveInfo = new System.IO.DirectoryInfo(Path);

            // With no WriteData rule at all, the attribute alone decides the result: a directory
            // without ReadOnly gives true.
            bRtnVal = !objDriveInfo.Attributes.HasFlag(System.IO.FileAttributes.ReadOnly);

            if (objDirInfo == null)
                return false;

            // Both explicit and inherited rules are included, with identities given as security
            // identifiers.
            System.Security.AccessControl.AuthorizationRuleCollection rules =objDirInfo.GetAccessRules(true, true,typeof(System.Security.Principal.SecurityIdentifier));
            if (rules == null)
                return false;

            foreach (System.Security.AccessControl.FileSystemAccessRule objFsAccRights in rules)
            {
                // Only rules whose rights include the WriteData bit matter. A rule granting only
                // read access is ignored.
                if ((objFsAccRights.FileSystemRights & System.Security.AccessControl.FileSystemRights.WriteData) == System.Security.AccessControl.FileSystemRights.WriteData)    
                {
                    if (objFsAccRights.AccessControlType == System.Security.AccessControl.AccessControlType.Allow)
                        bRtnVal = true;
                    
                    else if (objFsAccRights.AccessControlType == System.Security.AccessControl.AccessControlType.Deny)
                        bIsReadOnly = true;
                }
            }
            // Deny wins. One Allow and one Deny WriteData rule together give false, and one Allow
            // rule on a ReadOnly directory gives true.
            return (bRtnVal && !bIsReadOnly);

        }
    }
}
