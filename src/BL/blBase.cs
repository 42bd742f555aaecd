/*
 * Builds the base object for business-logic classes: the constructor takes a one-time snapshot of
 * the application-wide settings held in SystemClass.General and copies them into instance fields,
 * plus two static date fields. A second group of fields holds stored-procedure names, table and
 * column names and validation switches; the constructor does not set these, so they keep their
 * declared defaults until assigned. The helper methods append error or warning rows to a message
 * DataSet, run the cost-rate update stored procedure through the shared connection, and create a
 * preconfigured serial port. Disposal only flips a flag, and subclasses can override Dispose(bool)
 * to add their own cleanup.
 */
using System;
using System.Data;
using System.Linq;
using VelveMex;
using BrironexDataSets = VelveMex.DataSets;
using SwilConvert = GeneralClass.SwilConvert;
using DialogResult = System.Windows.Forms.DialogResult;
using SerialPort = System.IO.Ports.SerialPort;
using Handshake = System.IO.Ports.Handshake;

namespace BL
{
    public partial class blBase : IDisposable
    {
        /// <summary>
        /// Static and internal, so a single value is shared by every blBase instance in the
        /// assembly rather than copied per object; it starts as true and nothing in this class
        /// changes it.
        /// </summary>
        internal static bool IsWSAllow=true;
        #region Extra Variable for Sales

        /// <summary>
        /// These initial values ('A', 'A', true) are only defaults: field initializers run before
        /// the constructor body, which then overwrites all three with the values from
        /// SystemClass.General.
        /// </summary>
        public char gblCharSortGridDetail = 'A';
        public char gblCharSortPurchGridDetail = 'A';
        public bool gblboolRateInclusiveTax = true;
        #endregion
        #region General class variables
        /// <summary>
        /// Every field in this region is filled once by the constructor, so an instance keeps the
        /// settings as they were when it was created. Later changes to SystemClass.General are not
        /// seen by an existing object, except through reference-type members whose contents change
        /// in place.
        /// </summary>
        public bool gblboolIsAliasInProdList;
        public bool gblboolVirtualItem;
        public DateTime gbldtFRDate;
        public bool gblboolMultiColumnQtyEditor;
        public bool gblboolUseUnitDefination;
        public long gblstrHomeCurrency;
        public string gblstrUnit1;
        public string gblstrUnit2;
        public string gblstrUnit3;
        public string gblstrProdConv1;
        public string gblstrProdConv2;
        public bool gblboolDefSellLoose;
        public long gblstrAccBranchNo;
        public string gblstrInitialProdBarcode;
        public long gblUnIdentifyVendorID;
        public bool gblboolIsServInv;
        public bool gblboolProdBarcode;
        public bool gblboolDefBatch;
        public bool gblboolDefColor;
        public bool gblboolDefExpDate;
        public bool gblboolDefMfgDate;
        public bool gblboolDefUniqueID;
        public long gblstrAccFreightInward;
        public long gblstrAccFreightOutward;
        public long gblstrAccCashDisc;
        public long gblstrAccPayRebate;
        public long gblstrAccPayInterest;
        public long gblstrAccRcptRebate;
        public long gblstrAccRcptInterest;
        public long gblstrAccCashInHand;
        public long gblstrAccOtherAdjPurch;
        public long gblstrAccOtherAdjSale;
        public bool gblboolRoundOfInv;
        public long gblstrRoundOfAccId;

        public  bool gblboolAddTradeDiscInPurRate;
        public  bool gblboolAddSchemeDiscInPurRate;
        public  bool gblboolAddLotDiscInPurRate;
        public  bool gblboolAddTaxInPurRate;
        public  bool gblboolAddFreeQtyInPurRate;
        public  bool gblboolAddCashDiscInPurRate;
        public  bool gblboolAddFreightInPurRate;
        public  bool gblboolAddFreeProdInPurRate;
        public  bool gblboolAddFutureSchemeInPurRate;
        /// <summary>
        /// The constructor does not copy these four rounding flags from SystemClass.General, so
        /// they stay false on every new instance unless they are assigned after construction.
        /// </summary>
        public bool gblboolRoundOffSaleRate10Paisa;
        public bool gblboolRoundOffSaleRate25Paisa;
        public bool gblboolRoundOffSaleRate50Paisa;
        public bool gblboolRoundOffSaleRate1Rupee;
        public bool gblboolTradeRate;
        public bool gblboolDistributionRate;
        public bool gblboolAddWeightWithBarcode;
        public bool gblboolRateOnColourBasis;
        public string gblstrStockValCalcOn;
        public long gblstrUserID;
        public long gblintFKRoleID;
        public string gblstrUserLocationID;
        public long gblIntUserDefLocationID;
        public string gblstrUserDefLocation;
        public long gblstrSaleableID;
		public long gblstrInTransitStockLoc;
        public long gblstrRecdShortID;
        public long gblstrExpiryID;
        public long gblstrDamagedID;
        public long gblstrPriceDiffID;
        public long gblstrReplID;
        public long gblstrMRPReplID;
        public long gblstrMRPSaleableID;
        public long gblstrMRPExpiryID;
        public long gblstrMRPDamagedID;
        public long gblstrShelfExpiryID;
        /// <summary>
        /// Only the reference is copied, so this field and SystemClass.General.gbldsRights point to
        /// the same DataSet: rows added or changed through either one are visible through the
        /// other.
        /// </summary>
        public DataSet gbldsRights;
        public string gblstrStockTrnValuationRate;
        public bool gblboolConfirmUpdateRates;
        public int gblintNoOfDaysNearExp;
        /// <summary>
        /// Despite the str prefix this holds a decimal; the constructor converts the global setting
        /// with SwilConvert.ToDecimal rather than assigning it directly.
        /// </summary>
        public decimal gblstrMinMargin;
        public string gblstrUnit4;
        public string gblstrUnit5;
        public string gblstrUnit6;
        public string gblstrUnit7;
        public string gblstrUnit8;
        public string gblstrUnit9;
        public bool gblboolEditSalesPayMode;
        public bool gblboolApplyPackingMasOnPur;
        public bool gblboolApplyPackingMasOnSales;
        public bool gblboolUseLotWiseRate;
        /// <summary>
        /// These two are static, so every constructor call overwrites them for all instances and
        /// the most recently built object sets the value. Before any blBase has been constructed
        /// they hold default(DateTime), which is 01/01/0001.
        /// </summary>
        public static DateTime gbldtCurrFRDate;
        public static DateTime gbldtCurrTODate;
        public decimal gblMinOverDueAmt;
        public int gblMaxOverDueDays;
        public int gblOverDueFlag;
        public long gblstrWalkInCustomer;
        public int gblintProductCount;
        public long gblintSundryDebtors;
        public long gblintSundryCreditors;
        public long gblintOpeningStock;
        public char gblcharProdListOptOn;
        public string gblstrProductCodeString;
        public int gblintAmountRoundOfFactor;
        public bool gblboolProdCatgWiseProdList;
        public bool gblboolProdVendorWise;
        public bool gblboolBrandWiseProdList;
        public long gblstrNonSalableStockLoc;
        public char gblcharSeprater;
        public string gblstrAutoFeedInPendingSalesOrder;
        /// <summary>
        /// Holds the configured port setting as text; GetSerialPort does not apply it, so a caller
        /// that wants this port has to set PortName itself.
        /// </summary>
        public string gblstrSerialPort; 
        public int gblintDataLength;
        public bool gblboolProdExpiryDt;
        public long gblintPurchaseAccount;
        public long gblintSalesAccount;
        public string gblstrDefaultRemark;
        public bool gblboolUsePriceList;
        public char gblcharSchemeDiscType;
        public bool gblboolEditMRP;
        public bool gblboolReCalcSalRate;
        #endregion
        #region Generic variables
        
        //Set the sp names which are used to retrive save update or delete data
        public string GetDataSP;
        /// <summary>
        /// Like GetDataSP, each stored-procedure name below is null until assigned, because neither
        /// an initializer nor the constructor gives it a value.
        /// </summary>
        public string GetDataForListSP;
        public string SaveDataSP;
        public string DeleteDataSP;
        public string CancelDataSP;
        public string GetPartyDetailSP;
        public string GetIDByRefNoSP;
        public string GetPriceListSP;
        public string GetOrderListSP;
        public string GetChallanListSP;
        public string GetReturnListSP;
        public string GetInvoiceListSP;
        public string GetAdvanceListSP;
        public string CheckRefrencesSP;
        public string GetUniqueDataSP;
        public string GetDueQtySP;
        public string GetReturnQtySP;

        /// <summary>
        /// Null until assigned. PostInAc and MergeLots start as false, and TranType and StockFlag
        /// start as 'N', for every instance that does not change them.
        /// </summary>
        public string TranAlias;
        public bool PostInAc = false;
        public bool MergeLots = false;

        public char TranType = 'N';
        public char StockFlag = 'N';

        //names of refrence, unique and pkid table columns
        public string TranTableName;
        /// <summary>
        /// Null by default, unlike UniqueColInTable, UniqueColumn1 and RefColumn further down,
        /// which start as empty strings. Code that checks these columns has to handle both null and
        /// empty values.
        /// </summary>
        public string UniqueColumn;
        public string PKIDColumn;

        //is usd to check price change verify at save time
        public bool ApplyPriceList = false;

        //If true footer should be entered
        public bool ValidateFooter = false;
        //If true refrences hsould be entered before save like challan no, order no etc
        public bool ValidateRefrences = false;
        //If true margin is validated
        public bool ValidateMargin = false;
        //If true batch and colour should be entered
        public bool ValidateBatchColor = false;
        //If true specifc rate should be entered
        public bool ValidateRates = false;
        //If true lot will be validated agains ref lot invoice lot
        public bool SetLotsForReturn = false;
        //To chk unique column(In the case of if two diffrent cloumn values r same chk in the same table) to chk 
        public string UniqueColInTable = "";
        //Column from its ref table - added this bcoz in confic tab we r setting no series for invoice no than we need chk this condition too
        public string UniqueColumn1 = "";
        public string RefColumn = "";
        #endregion
        /// <summary>
        /// Copies each setting field by field. Value types and string references are taken at this
        /// moment, so the object works from a fixed snapshot. If SystemClass.General has not been
        /// loaded yet, the instance gets whatever values that class holds at that point.
        /// </summary>
        public blBase()
        { 
            gbldsRights = SystemClass.General.gbldsRights;
            gblboolIsAliasInProdList = SystemClass.General.gblboolIsAliasInProdList;
            gblboolVirtualItem = SystemClass.General.gblboolVirtualItem;
            gbldtFRDate = SystemClass.General.gbldtFRDate;
            gbldtCurrFRDate = SystemClass.General.gbldtCurrFRDate;
            gbldtCurrTODate = SystemClass.General.gbldtCurrTODate;
            gblMinOverDueAmt = SystemClass.General.gblMinOverDueAmt;
            gblMaxOverDueDays = SystemClass.General.gblMaxOverDueDays;
            gblOverDueFlag = SystemClass.General.gblOverDueFlag;
            gblboolMultiColumnQtyEditor = SystemClass.General.gblboolMultiColumnQtyEditor;
            gblboolUseUnitDefination = SystemClass.General.gblboolUseUnitDefination;
            gblCharSortGridDetail = SystemClass.General.gblCharSortGridDetail;
            gblCharSortPurchGridDetail = SystemClass.General.gblCharSortPurchGridDetail;
            gblboolRateInclusiveTax = SystemClass.General.gblboolRateInclusiveTax;
            gblstrHomeCurrency = SystemClass.General.gblstrHomeCurrency;
            gblstrUnit1 = SystemClass.General.gblstrUnit1;
            gblstrUnit2 = SystemClass.General.gblstrUnit2;
            gblstrUnit3 = SystemClass.General.gblstrUnit3;
            gblstrProdConv1 = SystemClass.General.gblstrProdConv1;
            gblstrAccBranchNo = SystemClass.General.gblstrAccBranchNo;
            gblstrInitialProdBarcode = SystemClass.General.gblstrInitialProdBarcode;
            gblUnIdentifyVendorID = SystemClass.General.gblUnIdentifyVendorID;
            gblboolIsServInv = SystemClass.General.gblboolIsServInv;
            gblboolDefBatch = SystemClass.General.gblboolDefBatch;
            gblboolDefColor = SystemClass.General.gblboolDefColor;
            gblboolDefExpDate = SystemClass.General.gblboolDefExpDate;
            gblboolDefMfgDate = SystemClass.General.gblboolDefMfgDate;
            gblboolDefUniqueID = SystemClass.General.gblboolDefUniqueID;
            gblstrProdConv2 = SystemClass.General.gblstrProdConv2;
            gblboolDefSellLoose = SystemClass.General.gblboolDefSellLoose;
            gblboolProdBarcode = SystemClass.General.gblboolProdBarcode;
            gblboolVirtualItem = SystemClass.General.gblboolVirtualItem;
            gblstrAccFreightInward = SystemClass.General.gblstrAccFreightInward;
            gblstrAccFreightOutward = SystemClass.General.gblstrAccFreightOutward;
            gblstrAccCashDisc = SystemClass.General.gblstrAccCashDisc;
            gblstrAccPayRebate = SystemClass.General.gblstrAccPayRebate;
            gblstrAccPayInterest = SystemClass.General.gblstrAccPayInterest;
            gblstrAccRcptRebate = SystemClass.General.gblstrAccRcptRebate;
            gblstrAccRcptInterest = SystemClass.General.gblstrAccRcptInterest;
            gblstrAccCashInHand = SystemClass.General.gblstrAccCashInHand;
            gblstrAccOtherAdjPurch = SystemClass.General.gblstrAccOtherAdjPurch;
            gblstrAccOtherAdjSale = SystemClass.General.gblstrAccOtherAdjSale;
            gblboolRoundOfInv = SystemClass.General.gblboolRoundOfInv;
            gblstrRoundOfAccId = SystemClass.General.gblstrRoundOfAccId;
            gblboolAddTradeDiscInPurRate = SystemClass.General.gblboolAddTradeDiscInPurRate;
            gblboolAddSchemeDiscInPurRate = SystemClass.General.gblboolAddSchemeDiscInPurRate;
            gblboolAddLotDiscInPurRate = SystemClass.General.gblboolAddLotDiscInPurRate;
            gblboolAddTaxInPurRate = SystemClass.General.gblboolAddTaxInPurRate;
            gblboolAddFreeQtyInPurRate = SystemClass.General.gblboolAddFreeQtyInPurRate;
            gblboolAddCashDiscInPurRate = SystemClass.General.gblboolAddCashDiscInPurRate;
            gblboolAddFreightInPurRate = SystemClass.General.gblboolAddFreightInPurRate;
            gblboolAddFreeProdInPurRate = SystemClass.General.gblboolAddFreeProdInPurRate;
            // The source member is named gblboolAddFutureSchemePurRate, without "In", so the two
            // names do not match even though they are paired here.
            gblboolAddFutureSchemeInPurRate = SystemClass.General.gblboolAddFutureSchemePurRate;
            gblboolTradeRate = SystemClass.General.gblboolTradeRate;
            gblboolDistributionRate = SystemClass.General.gblboolDistributionRate;
            gblboolAddWeightWithBarcode = SystemClass.General.gblboolAddWeightWithBarcode;
            gblboolRateOnColourBasis = SystemClass.General.gblboolRateOnColourBasis;
            gblstrStockValCalcOn = SystemClass.General.gblstrStockValCalcOn;
            gblstrUserID = SystemClass.General.gblstrUserID;
            gblintFKRoleID = SystemClass.General.gblintFKRoleID;
            gblstrUserLocationID = SystemClass.General.gblstrUserLocationID;
            gblIntUserDefLocationID = SystemClass.General.gblIntUserDefLocationID;
            gblstrUserDefLocation = SystemClass.General.gblstrUserDefLocation;
            gblstrSaleableID = SystemClass.General.gblstrSaleableID;
            gblstrInTransitStockLoc = SystemClass.General.gblstrInTransitStockLoc;
            gblstrRecdShortID = SystemClass.General.gblstrRecdShortID;
            gblstrExpiryID = SystemClass.General.gblstrExpiryID;
            gblstrShelfExpiryID = SystemClass.General.gblstrShelfExpiryID;
            gblstrDamagedID = SystemClass.General.gblstrDamagedID;
            gblstrPriceDiffID = SystemClass.General.gblstrPriceDiffID;
            gblstrReplID = SystemClass.General.gblstrReplID;
            gblstrMRPReplID = SystemClass.General.gblstrMRPReplID;
            gblstrMRPSaleableID = SystemClass.General.gblstrMRPSaleableID;
            gblstrMRPExpiryID = SystemClass.General.gblstrMRPExpiryID;
            gblstrMRPDamagedID = SystemClass.General.gblstrMRPDamagedID;
            gblstrNonSalableStockLoc = SystemClass.General.gblstrNonSalableStockLoc;
            gblstrStockTrnValuationRate = SystemClass.General.gblstrStockTrnValuationRate;
            gblboolConfirmUpdateRates = SystemClass.General.gblboolConfirmUpdateRates;
            gblintNoOfDaysNearExp = SystemClass.General.gblintNoOfDaysNearExp;
            // The global minimum margin is converted to decimal through SwilConvert.ToDecimal
            // before it is stored.
            gblstrMinMargin = SwilConvert.ToDecimal(SystemClass.General.gblstrMinMargin);
            gblstrUnit4 = SystemClass.General.gblstrUnit4;
            gblstrUnit5 = SystemClass.General.gblstrUnit5;
            gblstrUnit6 = SystemClass.General.gblstrUnit6;
            gblstrUnit7 = SystemClass.General.gblstrUnit7;
            gblstrUnit8 = SystemClass.General.gblstrUnit8;
            gblstrUnit9 = SystemClass.General.gblstrUnit9;
            gblboolEditSalesPayMode = SystemClass.General.gblboolEditSalesPayMode;
            gblboolApplyPackingMasOnPur = SystemClass.General.gblboolApplyPackingMasOnPur;
            gblboolApplyPackingMasOnSales = SystemClass.General.gblboolApplyPackingMasOnSales;
            gblboolUseLotWiseRate = SystemClass.General.gblboolUseLotWiseRate;
            gblstrWalkInCustomer = SystemClass.General.gblstrWalkInCustomer;
            gblintProductCount = SystemClass.General.gblintProductCount;
            gblintSundryDebtors = SystemClass.General.gblintSundryDebtors;
            gblintSundryCreditors = SystemClass.General.gblintSundryCreditors;
            gblintOpeningStock = SystemClass.General.gblintOpeningStock;
            gblcharProdListOptOn = SystemClass.General.gblcharProdListOptOn;
            gblstrProductCodeString = SystemClass.General.gblstrProductCodeString;
            gblintAmountRoundOfFactor = SystemClass.General.gblintAmountRoundOfFactor;
            gblboolProdCatgWiseProdList = SystemClass.General.gblboolProdCatgWiseProdList;
            gblboolProdVendorWise = SystemClass.General.gblboolProdVendorWise;
            gblboolBrandWiseProdList = SystemClass.General.gblboolBrandWiseProdList;
            // The field name gblcharSeprater maps from SystemClass.General.gblcharSeprator; the
            // spellings differ, so a search for one name will not find the other.
            gblcharSeprater = SystemClass.General.gblcharSeprator;
            gblstrAutoFeedInPendingSalesOrder = SystemClass.General.gblstrAutoFeedInPendingSalesOrder;
            gblstrSerialPort = SystemClass.General.gblstrSerialPort;
            gblintDataLength = SystemClass.General.gblintDataLength;
            gblboolProdExpiryDt = SystemClass.General.gblboolProdExpiryDt;
            gblintPurchaseAccount = SystemClass.General.gblintPurchaseAccount;
            gblintSalesAccount = SystemClass.General.gblintSalesAccount;
            gblstrDefaultRemark = SystemClass.General.gblstrDefaultRemark;
            gblboolUsePriceList = SystemClass.General.gblboolUsePriceList;
            gblcharSchemeDiscType = SystemClass.General.gblcharSchemeDiscType;
            gblboolEditMRP = SystemClass.General.gblboolEditMRP;
            gblboolReCalcSalRate = SystemClass.General.gblboolReCalcSalRate;
        }

        #region IDisposable Members
        /// <summary>
        /// Records whether Dispose(bool) has already run. A second Dispose call therefore leaves
        /// the object unchanged instead of repeating the work.
        /// </summary>
        protected bool disposed = false;
        /// <summary>
        /// Calls Dispose(true) first and then GC.SuppressFinalize. This order matters: it keeps the
        /// ~blBase finalizer from running later and calling Dispose(false) on an object that has
        /// already been disposed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The base version only sets disposed to true, and it does so only on the first call. It
        /// is public and virtual, so an override can release its own resources and check disposed
        /// to make sure that work also happens only once. The disposing argument is true when
        /// called from Dispose() and false when called from the finalizer.
        /// </summary>
        public virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                this.disposed = true;
            }
        }
        /// <summary>
        /// Runs only if Dispose() was never called, because Dispose() suppresses finalization. It
        /// passes false so that cleanup code can tell it is running on the finalizer thread.
        /// </summary>
        ~blBase()
        {
            this.Dispose(false);
        }
        #endregion
        
        /// <summary>
        /// Creates a new row from the Messages table, fills in its MessageCenter and Message text,
        /// and appends it. Each call adds exactly one row and does not check for an identical
        /// message already present, so calling it twice with the same text gives two rows. A null
        /// dsMessages throws a NullReferenceException before anything is added.
        /// </summary>
        public void blSetErrorMessage(BrironexDataSets.dsMessage dsMessages, string errMess, string MessageCenter)
        {
            BrironexDataSets.drMessage dr = dsMessages.Messages.GetNewRow();
            dr.MessageCenter = MessageCenter;
            dr.Message = errMess;
            dsMessages.Messages.AddRow(dr);
        }

        /// <summary>
        /// Works the same way as blSetErrorMessage but writes to the Warnings table of the given
        /// DataSet. Callers can therefore keep blocking errors and warnings apart inside one
        /// dsMessage instance.
        /// </summary>
        public void blSetwrnMess(BrironexDataSets.dsMessage dsDispMessages, string wrnMess, string MessageCenter)
        {
            BrironexDataSets.drMessage dr = dsDispMessages.Warnings.GetNewRow();
            dr.MessageCenter = MessageCenter;
            dr.Message = wrnMess;
            dsDispMessages.Warnings.AddRow(dr);
        }

        /// <summary>
        /// Pairs each parameter name with a value by array position and passes both arrays to the
        /// shared connection's ExecuteSPReturn for uspUpdateCostRate. For example, ProdId 12, LotId
        /// 3 and CostRate 45.50 produce the pairs ProdId=12, LotId=3 and CostRate=45.50. The
        /// boolean result is whatever ExecuteSPReturn returns.
        /// </summary>
        public bool blUpdateCostRate(long ProdId,long LotId,decimal CostRate)
        {
            // The order of these names must match the order of the values in objValue, because the
            // two arrays are matched index by index.
            string[] strParam= new string[] { "ProdId", "LotId", "CostRate" };
            object[] objValue = new object[] { ProdId,LotId,CostRate}; ;
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdateCostRate", strParam, objValue);
        }

        /// <summary>
        /// Returns a new, unopened SerialPort that the caller owns and must open, use and dispose.
        /// Only the handshake and the timeouts are set here; the port name, baud rate, parity and
        /// the other settings keep the SerialPort defaults.
        /// </summary>
        public SerialPort GetSerialPort()
        {
            SerialPort serialport = new SerialPort();
            // With Handshake.None, neither hardware (RTS/CTS) nor software (XON/XOFF) flow control
            // is used, so data is sent and read without waiting for any signal from the device.
            serialport.Handshake = Handshake.None;
            // The timeouts are in milliseconds, so 10000 means a blocking read or write waits 10
            // seconds and then throws a TimeoutException. The default for both is an infinite
            // wait.
            serialport.ReadTimeout = 10000;
            serialport.WriteTimeout = 10000;
            return serialport;
        }
    }
}
