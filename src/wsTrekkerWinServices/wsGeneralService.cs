/*
 * Gives callers one facade over a single BL.Main.blGeneral instance. It covers lookup lists,
 * document series, recalculation, report parameters, grid and ribbon layouts, backup and restore,
 * CSV import and export, and assorted transaction checks. The constructor builds that instance,
 * and every method except wsGetNetworkComputer forwards to it, so any state blGeneral keeps
 * between calls is shared by all methods of one service object. Two overloads add a fixed argument
 * (the "Detail" table name and AccountID 0); the rest pass arguments through unchanged. No method
 * validates input or catches exceptions, and ref arguments are passed through so values the callee
 * writes reach the caller.
 */
using System;
using System.Data;
using BL.Main;
using BL;
using VelveMex;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    partial class wsGeneralService : wsBase
    {
        /// <summary>
        /// Set in the constructor; every forwarding method below reaches blGeneral through this one
        /// reference.
        /// </summary>
        BL.Main.blGeneral objBlGeneral;
        /// <summary>
        /// Runs before any method can be called, so objBlGeneral is already set when the forwarding
        /// calls use it.
        /// </summary>
        public wsGeneralService()
        {
            objBlGeneral = new BL.Main.blGeneral();
        }

        /// <summary>
        /// Callers pick among the wsGetList overloads by argument count and types. Three strings
        /// land here, four strings in the Alias overload, five in the filter overload, and six in
        /// the AliasMemberName overload.
        /// </summary>
        public DataSet wsGetList(string TableName, string ValueMemberName, string DisplayMemberName)
        {
            return objBlGeneral.blList(TableName, ValueMemberName, DisplayMemberName);
        }

        /// <summary>
        /// Two strings resolve here, not to wsGetList(string Query). Only the display column is
        /// given, so choosing the value column is left to blList.
        /// </summary>
        public DataSet wsGetList(string TableName, string DisplayMemberName)
        {
            return objBlGeneral.blList(TableName, DisplayMemberName);
        }

        /// <summary>
        /// IsNewNeed is forwarded as is; this wrapper adds no row or column of its own.
        /// </summary>
        public DataSet wsGetList(string TableName, string ValueMemberName, string DisplayMemberName, bool IsNewNeed)
        {
            return objBlGeneral.blList(TableName, ValueMemberName, DisplayMemberName, IsNewNeed);
        }

        /// <summary>
        /// The bool comes before Alias here, which keeps this overload distinct from the filter
        /// overloads, where the bool follows the filter strings.
        /// </summary>
        public DataSet wsGetList(string TableName, string ValueMemberName, string DisplayMemberName, bool IsNewNeed, string Alias)
        {
            return objBlGeneral.blList(TableName, ValueMemberName, DisplayMemberName, IsNewNeed, Alias);
        }

        /// <summary>
        /// IsBlank goes straight to blListWithBlank, so any blank entry comes from that method, not
        /// from this wrapper.
        /// </summary>
        public DataSet wsGetListWithBlank(string TableName, string ValueMemberName, string DisplayMemberName, bool IsBlank)
        {
            return objBlGeneral.blListWithBlank(TableName, ValueMemberName, DisplayMemberName, IsBlank);
        }

        /// <summary>
        /// Shares the wsGetListWithBlank name but is routed to blListWithBlankAndAlias, a different
        /// bl method, once an Alias is supplied.
        /// </summary>
        public DataSet wsGetListWithBlank(string TableName, string ValueMemberName, string DisplayMemberName, bool IsBlank, string Alias)
        {
            return objBlGeneral.blListWithBlankAndAlias(TableName, ValueMemberName, DisplayMemberName, IsBlank, Alias);
        }

        /// <summary>
        /// Four strings resolve here and go to blGetList, not to one of the blList overloads used
        /// by its neighbours.
        /// </summary>
        public DataSet wsGetList(string TableName, string ValueMemberName, string DisplayMemberName, string Alias)
        {
            return objBlGeneral.blGetList(TableName, ValueMemberName, DisplayMemberName, Alias);
        }

        /// <summary>
        /// FilterColName and FilterExp reach blList unchanged, so how FilterExp is written is up to
        /// the caller and blList.
        /// </summary>
        public DataSet wsGetList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp)
        {
            return objBlGeneral.blList(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp);
        }

        /// <summary>
        /// Six strings resolve here; the sixth is sent as AliasMemberName after the filter pair.
        /// </summary>
        public DataSet wsGetList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, string AliasMemberName)
        {
            return objBlGeneral.blList(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, AliasMemberName);
        }

        /// <summary>
        /// Same as the six-string overload plus a trailing IsNewNeed, all forwarded in order.
        /// </summary>
        public DataSet wsGetList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, string AliasMemberName, bool IsNewNeed)
        {
            return objBlGeneral.blList(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, AliasMemberName, IsNewNeed);
        }

        /// <summary>
        /// Named wsGetListWihBlank here and in the bl call, so it is a separate method from the
        /// wsGetListWithBlank overloads. Unlike them, it takes a filter and an alias but no IsBlank
        /// flag.
        /// </summary>
        public DataSet wsGetListWihBlank(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, string AliasMemberName)
        {
            return objBlGeneral.blGetListWihBlank(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, AliasMemberName);
        }

        /// <summary>
        /// Five strings plus a bool resolve here. The bool is IsNewNeed, not an alias or order
        /// flag.
        /// </summary>
        public DataSet wsGetList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, bool IsNewNeed)
        {
            return objBlGeneral.blList(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, IsNewNeed);
        }

        /// <summary>
        /// Override is passed on without interpretation. For example, wsGetList(t, v, d, c, e,
        /// "Name", 1) sends "Name" as OrderByExp and 1 as Override to blList.
        /// </summary>
        public DataSet wsGetList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, string OrderByExp, int Override)
        {
            return objBlGeneral.blList(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, OrderByExp, Override);
        }

        /// <summary>
        /// A single string is taken as a whole query and handed to blList(string) as given.
        /// </summary>
        public DataSet wsGetList(string Query)
        {
            return objBlGeneral.blList(Query);
        }

        /// <summary>
        /// Both word-list overloads return a DataSet; this one names the table and column, the
        /// parameterless one names neither.
        /// </summary>
        public DataSet wsGetWordList(string TableName, string ColumnName)
        {
            return objBlGeneral.blGetWordList(TableName, ColumnName);
        }

        public DataSet wsGetWordList()
        {
            return objBlGeneral.blGetWordList();
        }

        /// <summary>
        /// Two trailing bools go in the order IsNewNeed, IsOrderBy. Swapping them still compiles
        /// but changes the request.
        /// </summary>
        public DataSet wsGetList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, bool IsNewNeed, bool IsOrderBy)
        {
            return objBlGeneral.blList(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, IsNewNeed, IsOrderBy);
        }

        public DataSet wsGetTrnDtl()
        {
            return objBlGeneral.blGetTrnDtl();
        }

        /// <summary>
        /// uspname names the stored procedure used by blGetFKID. ColumnValue is passed as a string,
        /// whatever the column's type.
        /// </summary>
        public long wsGetFKID(string uspname, string ColumnName, string ColumnValue)
        {
            return objBlGeneral.blGetFKID(uspname, ColumnName, ColumnValue);
        }

        /// <summary>
        /// The whole array goes to blCheckDuplicate, and its string result is returned unchanged.
        /// </summary>
        public string wsCheckDuplicate(string[] ColumnValue)
        {

            return objBlGeneral.blCheckDuplicate(ColumnValue);
        }

        /// <summary>
        /// The procedure and table are named by the caller, so one method serves any table the
        /// procedure supports.
        /// </summary>
        public DataSet wsGetAll(string procedureName, string tblName)
        {

            return objBlGeneral.blGetAll(procedureName, tblName);
        }

        /// <summary>
        /// Saves ds through the named procedure and table. The long that blSetAddUpd returns is
        /// handed back as is.
        /// </summary>
        public long wsSetAddUpd(System.Data.DataSet ds, string procedureName, string tableName, long nUID)
        {
            return objBlGeneral.blSetAddUpd(ds, procedureName, tableName, nUID);
        }

        /// <summary>
        /// Argument order is objectID, uspName, tableName, the same order blGetById takes.
        /// </summary>
        public System.Data.DataSet wsGetByID(long objectID, string uspName, string tableName)
        {
            return objBlGeneral.blGetById(objectID, uspName, tableName);
        }

        /// <summary>
        /// Returns nothing, so the caller gets no data back from this call itself.
        /// </summary>
        public void wsGetSystemDefault(long FKUserID)
        {
            objBlGeneral.blGetSystemDefault(FKUserID);
        }

        public DataSet wsGetReportsHeader()
        {
            return objBlGeneral.blGetReportsHeader();
        }

        /// <summary>
        /// Routed to blSetSysDefault with ChangeBranch. The next method goes to blSetOnlySysDefault
        /// with ChngFinYrForAllUsers instead.
        /// </summary>
        public void wsSetSystemDefault(DataSet dsSysDefault, bool ChangeBranch)
        {
            objBlGeneral.blSetSysDefault(dsSysDefault, ChangeBranch);
        }

        public void wsSetOnlySystemDefault(DataSet dsSysDefault, bool ChngFinYrForAllUsers)
        {
            objBlGeneral.blSetOnlySysDefault(dsSysDefault, ChngFinYrForAllUsers);
        }

        public string wsGetSeries(long SeriesID)
        {
            return objBlGeneral.blGetSeries(SeriesID);
        }
        /// <summary>
        /// FilterGenerateNo is typed object, so its meaning is settled by blGetSeriesList. The
        /// later overloads add FKCustomerID, then DocType and RestrictedSeries.
        /// </summary>
        public DataSet wsGetSeriesList(string Transaction, string FKLocationID, object FilterGenerateNo)
        {
            return objBlGeneral.blGetSeriesList(Transaction, FKLocationID, FilterGenerateNo);
        }
        /// <summary>
        /// Takes only PostingInAcc, with no transaction, location or customer.
        /// </summary>
        public DataSet wsGetSeriesList(bool PostingInAcc)
        {
            return objBlGeneral.blGetSeriesList(PostingInAcc);
        }
        /// <summary>
        /// Six-argument form: DocType is a single char and RestrictedSeries a string, both passed
        /// on untouched.
        /// </summary>
        public DataSet wsGetSeriesList(string Transaction, string FKLocationID, object FilterGenerateNo, long FKCustomerID, char DocType, string RestrictedSeries)
        {
            return objBlGeneral.blGetSeriesList(Transaction, FKLocationID, FilterGenerateNo, FKCustomerID, DocType, RestrictedSeries);
        }

        public DataSet wsGetSeriesList(string Transaction, string FKLocationID, object FilterGenerateNo, long FKCustomerID)
        {
            return objBlGeneral.blGetSeriesList(Transaction, FKLocationID, FilterGenerateNo, FKCustomerID);
        }

        /// <summary>
        /// Returns the long that blSeriesSelect gives for intSeriesId, without change.
        /// </summary>
        public long wsSeriesSelect(long intSeriesId)
        {
            return objBlGeneral.blSeriesSelect(intSeriesId);
        }

        public DataSet wsGetSeriesDtl(long SeriesID)
        {
            return objBlGeneral.blGetSeriesDtl(SeriesID);
        }

        /// <summary>
        /// Recalculates for one product given by FKProdID. The next method takes no product and
        /// calls a separate bl method.
        /// </summary>
        public DataSet wsReCalculateProductValue(long FKProdID)
        {
            return objBlGeneral.blReCalculateProductValue(FKProdID);
        }

        public DataSet wsFinallyReCalculateProductValue()
        {
            return objBlGeneral.blFinallyReCalculateProductValue();
        }

        /// <summary>
        /// The three recalculation checks below each return the bool from their bl method directly.
        /// </summary>
        public bool wsReCalculateAccValue()
        {
            return objBlGeneral.blReCalculateAccountValue();
        }

        public bool wsReCalCustomerCurrBal()
        {
            return objBlGeneral.blReCalCustomerCurrBal();
        }

        public bool wsReCalVendorCurrBal()
        {
            return objBlGeneral.blReCalVendorCurrBal();
        }

        public DataSet wsGetVoucherAmtDiff()
        {
            return objBlGeneral.blGetVoucherAmtDiff();
        }

        /// <summary>
        /// paramName and paramValue are forwarded together; no length comparison happens here.
        /// SetAsDefault is passed on as given.
        /// </summary>
        public void wsSetRptParameter(string[] paramName, Object[] paramValue, string RptName, bool SetAsDefault)
        {
            objBlGeneral.blSetRptParameter(paramName, paramValue, RptName, SetAsDefault);
        }

        /// <summary>
        /// DataSet form of the same save, sent to the one-argument blSetRptParameter overload.
        /// </summary>
        public void wsSetRptParameter(System.Data.DataSet dsParameter)
        {
            objBlGeneral.blSetRptParameter(dsParameter);
        }

        /// <summary>
        /// Routed to blDeleteRptDefaultParameter, and its bool is returned.
        /// </summary>
        public bool wsDeleteRptParameter(string RptName, long UserID)
        {
            return objBlGeneral.blDeleteRptDefaultParameter(RptName, UserID);
        }

        /// <summary>
        /// NoOfCopies is an int forwarded with the table, filter column, MainID and FKSeriesID.
        /// </summary>
        public void wsPrintCountSet(string TableName, string FilterColName, long MainID, long FKSeriesID, int NoOfCopies)
        {
            objBlGeneral.blPrintCountSet(TableName, FilterColName, MainID, FKSeriesID, NoOfCopies);
        }

        /// <summary>
        /// Takes ds by ref, so if blCalculateExpression assigns a new DataSet, the caller's
        /// variable is updated too.
        /// </summary>
        public void wsCalculateExpression(ref DataSet ds, string TableName, char TranType)
        {
            objBlGeneral.blCalculateExpression(ref ds, TableName, TranType);
        }

        /// <summary>
        /// Row-level form: only the given DataRow and TranType are passed, with no table name.
        /// </summary>
        public void wsCalculateExpression(DataRow dr, char TranType)
        {
            objBlGeneral.blCalculateExpression(dr, TranType);
        }

        /// <summary>
        /// Passes ref to its own copy of the reference. Changes to the DataSet's contents reach the
        /// caller, but a newly assigned DataSet does not.
        /// </summary>
        public void wsCalculateExpression(DataSet ds, string TableName, char TranType)
        {
            objBlGeneral.blCalculateExpression(ref ds, TableName, TranType);
        }

        /// <summary>
        /// Fixes the table name to "Detail". For example, wsCalculateExpression(ds, 'S') makes the
        /// same bl call as wsCalculateExpression(ds, "Detail", 'S').
        /// </summary>
        public void wsCalculateExpression(DataSet ds, char TranType)
        {
            objBlGeneral.blCalculateExpression(ref ds, "Detail", TranType);
        }

        public void wsCalculateQty(DataRow dr)
        {
            objBlGeneral.blCalculateQty(dr);
        }

        /// <summary>
        /// All six values go to blGetGrossAmt in the same order, and its decimal is returned.
        /// </summary>
        public decimal wsGetGrossAmt(char RateUnit, char QtyUnit, decimal Qty, decimal Rate, decimal ProdConv1, int RateFactor)
        {
            return objBlGeneral.blGetGrossAmt(RateUnit, QtyUnit, Qty, Rate, ProdConv1, RateFactor);
        }

        /// <summary>
        /// Rate is ref, so the value ConvertRate leaves in it is written straight back to the
        /// caller's variable.
        /// </summary>
        public void wsConvertRate(char RateUnit, char MRPUnit, decimal ProdConv1, int RateFactor, int MRPFactor, ref decimal Rate)
        {
            objBlGeneral.ConvertRate(RateUnit, MRPUnit, ProdConv1, RateFactor, MRPFactor, ref Rate);
        }

        public DataSet wsGetPurCrNoteByVendCrNo(string VndCrNo)
        {
            return objBlGeneral.blGetPurCrNoteByVendCrNo(VndCrNo);
        }

        public DataSet wsGetVoucherID(long FKSeriesID, long TranID)
        {
            return objBlGeneral.blGetVoucherID(FKSeriesID, TranID);
        }

        /// <summary>
        /// SeriesID is typed object here, while wsIsIDExist below takes it as long.
        /// </summary>
        public long wsGetIDIfExist(string TranAlias, object SeriesID, string EntryNo, DateTime EntryDate)
        {
            return objBlGeneral.blGetIDIfExist(TranAlias, SeriesID, EntryNo, EntryDate);
        }

        public bool wsIsIDExist(string TranAlias, long SeriesID, long ID)
        {
            return objBlGeneral.blIsIDExist(TranAlias, SeriesID, ID);
        }

        /// <summary>
        /// The parameterless diagnostics here and their FKProdID overloads further down each call
        /// the bl method of matching name.
        /// </summary>
        public DataSet wsGetDtlNotInTrn()
        {
            return objBlGeneral.blGetDtlNotInTrn();
        }

        public DataSet wsGetTrnNotInDtl()
        {
            return objBlGeneral.blGetTrnNotInDtl();
        }

        public DataSet wsGetLotIDZeroRecord()
        {
            return objBlGeneral.blGetLotIDZeroRecord();
        }

        /// <summary>
        /// From here the diagnostics take FKProdID and pass it to the bl overload of the same name.
        /// </summary>
        public DataSet wsGetDtlNotInTrn(long FKProdID)
        {
            return objBlGeneral.blGetDtlNotInTrn(FKProdID);
        }

        public DataSet wsGetTrnNotInDtl(long FKProdID)
        {
            return objBlGeneral.blGetTrnNotInDtl(FKProdID);
        }

        public DataSet wsGetLotIDZeroRecord(long FKProdID)
        {
            return objBlGeneral.blGetLotIDZeroRecord(FKProdID);
        }

        public DataSet wsGetLotNotInStock(long FKProdID)
        {
            return objBlGeneral.blGetLotNotInStock(FKProdID);
        }

        public DataSet wsGetTransactions()
        {
            return objBlGeneral.blGetTransactions();
        }

        public DataSet wsGetPoints(long FKID, long FKSeriesID, long FKCustomerID)
        {
            return objBlGeneral.blGetPoints(FKID, FKSeriesID, FKCustomerID);
        }

        /// <summary>
        /// Returns a DataTable rather than a DataSet, straight from blFillReturnType.
        /// </summary>
        public DataTable wsFillReturnType(bool IsExpiry, bool IncludeMRPToMRP)
        {
            return objBlGeneral.blFillReturnType(IsExpiry, IncludeMRPToMRP);
        }

        public DataSet wsGetLastLotOfMRP(long ProdID, decimal MRP, char MRPUnit, DateTime StockDate)
        {
            return objBlGeneral.blGetLastLotOfMRP(ProdID, MRP, MRPUnit, StockDate);
        }

        public void wsUpdateNetPurchaseRate(DateTime FromDate, DateTime ToDate)
        {
            objBlGeneral.blUpdateNetPurchaseRate(FromDate, ToDate);
        }

        /// <summary>
        /// Returns nothing; any change AddMultiColumnQtyColumn makes reaches the caller through the
        /// dsInvoice object it was given.
        /// </summary>
        public void wsAddMultiColumnQtyColumn(DataSet dsInvoice, string TableName)
        {
            objBlGeneral.AddMultiColumnQtyColumn(dsInvoice, TableName);
        }

        /// <summary>
        /// As with the previous method, results can come back only through the dsInvoice passed in.
        /// </summary>
        public void wsGetMultiColumnQtyValues(DataSet dsInvoice)
        {
            objBlGeneral.GetMultiColumnQtyValues(dsInvoice);
        }

        /// <summary>
        /// Both strings, including the parameter named Tarnsaction, are forwarded unchanged.
        /// </summary>
        public DataSet wsGetFormatFileByTranAlias(string Tarnsaction, string FormatName)
        {
            return objBlGeneral.blGetFormatFileByTranAlias(Tarnsaction, FormatName);
        }

        public DataSet wsGetAllMasterToExp()
        {
            return objBlGeneral.blGetAllMasterToExp();
        }

        /// <summary>
        /// Amount and RoundFactor go to blGeneral.RoundAmount in that order; the rounding rule is
        /// entirely its own.
        /// </summary>
        public decimal wsRoundAmount(decimal Amount, decimal RoundFactor)
        {
            return objBlGeneral.RoundAmount(Amount, RoundFactor);
        }

        /// <summary>
        /// Returns nothing to the caller, like wsRecentDocumentGet below.
        /// </summary>
        public void wsTranLastSeriesGet()
        {
            objBlGeneral.blTranLastSeriesGet();
        }

        public void wsRecentDocumentGet()
        {
            objBlGeneral.blRecentDocumentGet();
        }

        /// <summary>
        /// Returns a DataTable for the given series and entry date, straight from blGetDeleteRight.
        /// </summary>
        public DataTable wsGetDeleteRight(long FKSeriesID, DateTime EntryDate)
        {
            return objBlGeneral.blGetDeleteRight(FKSeriesID, EntryDate);
        }

        /// <summary>
        /// The table and column names are strings, so one method covers any table passed in.
        /// </summary>
        public bool wsIsEntryDateCorrect(string TableName, string ColName, long nuID, long FKseriesID, DateTime EntryDate)
        {
            return objBlGeneral.blIsEntryDateCorrect(TableName, ColName, nuID, FKseriesID, EntryDate);
        }

        public bool wsCheckUserByID(string RoleName)
        {
            return objBlGeneral.blCheckUserByID(RoleName);
        }

        public bool wsCheckIsPurManager()
        {
            return objBlGeneral.blCheckIsPurManager();
        }

        public string wsGetBranchAliasByID()
        {
            return objBlGeneral.blGetBranchAliasByID();
        }

        public DataSet wsGetFinancialYears()
        {
            return objBlGeneral.blGetFinancialYears();
        }

        /// <summary>
        /// The dataset and both dates go to blUpdateSeriesLocked in order, and its bool is
        /// returned.
        /// </summary>
        public bool wsUpdateSeriesLocked(DataSet dsCloseSeries, DateTime DateFrom, DateTime DateUpto, bool ChngFinYrForAllUsers)
        {
            return objBlGeneral.blUpdateSeriesLocked(dsCloseSeries, DateFrom, DateUpto, ChngFinYrForAllUsers);
        }

        public DataSet wsGetSeriesLocked()
        {
            return objBlGeneral.blGetSeriesLocked();
        }

        public bool wsSeriesDateRangeIsExist(long FKSeriesID, DateTime EntryDate)
        {
            return objBlGeneral.blSeriesDateRangeIsExist(FKSeriesID, EntryDate);
        }

        public DataSet wsGetmaxTransaction(string TranName, long SeriesID, DateTime Date, string PKColumn, string TableName)
        {
            return objBlGeneral.blGetmaxTransaction(TranName, SeriesID, Date, PKColumn, TableName);
        }

        public System.Data.DataSet wsGetSysCaptions()
        {
            return objBlGeneral.blGetSysCaptions();
        }

        /// <summary>
        /// Saves the English and alternate text of one system caption (the caption master).
        /// </summary>
        public void wsSetSysCaptions(string EnglishName, string AlternateName, long PKID)
        {
            // All three values go to blSetSysCaptions in the same order; nothing is returned.
            objBlGeneral.blSetSysCaptions(EnglishName, AlternateName, PKID);
        }

        public long wsIsTranExist()
        {
            return objBlGeneral.blIsTranExist();
        }

        /// <summary>
        /// Barcode is a long here, as it is in wsIsBarcodeChanged.
        /// </summary>
        public bool wsIsValidBarcode(long ProductID, long Barcode)
        {
            return objBlGeneral.blIsValidBarcode(ProductID, Barcode);
        }

        public int wsGetConnectedUsersCount()
        {
            return objBlGeneral.blGetConnectedUsersCount();
        }

        public DataSet wsGetColumnDetail(string TableName, string ColumnName)
        {
            return objBlGeneral.blGetColumnDetail(TableName, ColumnName);
        }

        /// <summary>
        /// All three arguments are ref, so the values blGetWalkInDetail writes into them reach the
        /// caller.
        /// </summary>
        public void wsGetWalkInDetail(ref long FKCustomerID, ref long FKPostAccID, ref string WalkInAccount)
        {
            objBlGeneral.blGetWalkInDetail(ref FKCustomerID, ref FKPostAccID, ref WalkInAccount);
        }

        /// <summary>
        /// Parameterless form; it returns nothing, so no walk-in values come back through it.
        /// </summary>
        public void wsGetWalkInDetail()
        {
            objBlGeneral.blGetWalkInDetail();
        }

        /// <summary>
        /// Returns nothing, so any result reaches the caller only through the dtProdUnique table
        /// passed in.
        /// </summary>
        public void wsGetUniqueIDByName(VelveMex.DataSets.dtProdUnique dtProdUnique, string UniqueIDName, long FKProdID, long FKLocationID)
        {
            objBlGeneral.blGetUniqueIDByName(dtProdUnique, UniqueIDName, FKProdID, FKLocationID);
        }

        public void wsFormPositionSet(DataSet dsFormPosition)
        {
            objBlGeneral.blFormPositionSet(dsFormPosition);
        }

        public DataSet wsFormPositionGet(long FKFormID)
        {
            return objBlGeneral.blFormPositionGet(FKFormID);
        }

        /// <summary>
        /// Mirrors wsPurchaseAdjGet, with a customer ID in place of the vendor ID.
        /// </summary>
        public DataSet wsSalesAdjGet(long nUID, long FKSeriesID, long intCustomerID, bool PostInAc, string TranAlias)
        {
            return objBlGeneral.blSalesAdjGet(nUID, FKSeriesID, intCustomerID, PostInAc, TranAlias);
        }

        public DataSet wsPurchaseAdjGet(long nUID, long FKSeriesID, long intVendorID, bool PostInAc, string TranAlias)
        {
            return objBlGeneral.blPurchaseAdjGet(nUID, FKSeriesID, intVendorID, PostInAc, TranAlias);
        }

        /// <summary>
        /// ActType is a single char passed with the user, series, nUID and remarks.
        /// </summary>
        public void wsSetActLog(long UserID, long FKSeriesID, long nUID, char ActType, string Remarks)
        {
            objBlGeneral.blSetActLog(UserID, FKSeriesID, nUID, ActType, Remarks);
        }

        public DataSet wsGetAccountsSeriesList()
        {
            return objBlGeneral.blGetAccountsSeriesList();
        }

        public void wsDistinctRecentGet()
        {
            objBlGeneral.blDistinctRecentGet();
        }

        /// <summary>
        /// The four ref values are written back to the caller, and the string result comes from the
        /// same bl call.
        /// </summary>
        public string SetPrintFormatFileName(string TransactionName, long SeriesID, ref bool IsDotMatrix, ref short NoOfCopies, ref short PageLength, ref bool IsThermal)
        {
            return objBlGeneral.SetPrintFormatFileName(TransactionName, SeriesID, ref IsDotMatrix, ref NoOfCopies, ref PageLength, ref IsThermal);
        }

        /// <summary>
        /// Like SetPrintFormatFileName but with no SeriesID; the file name comes back through ref
        /// PrintFormatFileName instead of a return value.
        /// </summary>
        public void SetParametrs(string TransactionName, ref bool IsDotMatrix, ref short NoOfCopies, ref short PageLength, ref string PrintFormatFileName, ref bool IsThermal)
        {
            objBlGeneral.SetParametrs(TransactionName, ref IsDotMatrix, ref NoOfCopies, ref PageLength, ref PrintFormatFileName, ref IsThermal);
        }

        /// <summary>
        /// Returns the typed dsParameter; the overload below adds a UserID.
        /// </summary>
        public dsParameter GetRptParameter(string RptName)
        {
            return objBlGeneral.GetRptParameter(RptName);
        }

        public dsParameter GetRptParameter(string RptName, long UserID)
        {
            return objBlGeneral.GetRptParameter(RptName, UserID);
        }

        public DataSet GetRptDef(string RptName)
        {
            return objBlGeneral.GetRptDef(RptName);
        }

        /// <summary>
        /// The overloads without Userwise call the bl overloads without it and leave that choice to
        /// blGeneral.
        /// </summary>
        public void wsSetRibbonLayout(string GridXML, string FormName, string GridName)
        {
            objBlGeneral.blSetRibbonLayout(GridXML, FormName, GridName);
        }

        public void wsSetRibbonLayout(string GridXML, string FormName, string GridName, bool Userwise)
        {
            objBlGeneral.blSetRibbonLayout(GridXML, FormName, GridName, Userwise);
        }

        public string wsGetRibbonLayout(string FormName, string GridName)
        {
            return objBlGeneral.blGetRibbonLayout(FormName, GridName);
        }

        public string wsGetRibbonLayout(string FormName, string GridName, bool Userwise)
        {
            return objBlGeneral.blGetRibbonLayout(FormName, GridName, Userwise);
        }

        /// <summary>
        /// The query, parameter names and values are forwarded together; this wrapper does not
        /// compare the array lengths.
        /// </summary>
        public DataSet wsGetList(string Query, string[] ParamArray, object[] ValueArray)
        {
            return objBlGeneral.blList(Query, ParamArray, ValueArray);
        }

        public bool wsDeleteRecentDocFile(string FileName)
        {
            return objBlGeneral.blDeleteRecentDocFile(FileName);
        }

        public DataSet wsGetRecentDocFile(string FileName)
        {
            return objBlGeneral.blGetRecentDocFile(FileName);
        }

        public bool wsSaveGridProperties(string strOutput, string path)
        {
            return objBlGeneral.blSaveGridProperties(strOutput, path);
        }

        /// <summary>
        /// The three overloads add Userwise, then IsCustom, and each calls the matching
        /// blGridLayoutsDelete overload.
        /// </summary>
        public bool wsGridLayoutsDelete(string FormName, string GridName)
        {
            return objBlGeneral.blGridLayoutsDelete(FormName, GridName);
        }

        public bool wsGridLayoutsDelete(string FormName, string GridName, bool Userwise)
        {
            return objBlGeneral.blGridLayoutsDelete(FormName, GridName, Userwise);
        }

        public bool wsGridLayoutsDelete(string FormName, string GridName, bool Userwise, bool IsCustom)
        {
            return objBlGeneral.blGridLayoutsDelete(FormName, GridName, Userwise, IsCustom);
        }

        public DataSet wsGetGridLayouts(string FormName, string GridName)
        {
            return objBlGeneral.blGetGridLayouts(FormName, GridName);
        }

        public bool wsSaveGridLayouts(string strOutput, string FormName, string GridName, bool SetAsDefault)
        {
            return objBlGeneral.blSaveGridLayouts(strOutput, FormName, GridName, SetAsDefault);
        }

        /// <summary>
        /// Returns nothing; any effect is on the connection handling inside blGeneral.
        /// </summary>
        public void wsClearConnection()
        {
            objBlGeneral.blClearConnection();
        }

        public System.Data.DataSet wsExecuteExcelQuery(string Path, string WorkSheetName)
        {
            return objBlGeneral.blExecuteExcelQuery(Path, WorkSheetName);
        }

        /// <summary>
        /// Returns nothing, while wsExecuteQuery below returns a DataSet for the same kind of SQL
        /// string.
        /// </summary>
        public void wsExecuteSQLQuery(string strSQL)
        {
            objBlGeneral.blExecuteSQLQuery(strSQL);
        }

        public System.Data.DataSet wsExecuteQuery(string strSQL)
        {
            return objBlGeneral.blExecuteQuery(strSQL);
        }

        /// <summary>
        /// A lone bool selects this overload and a lone string the RegPassword one; a bool plus a
        /// string selects the dbPath overload.
        /// </summary>
        public bool wsRestoreDb(bool lFlag)
        {
            return objBlGeneral.blRestoreDb(lFlag);
        }

        public bool wsRestoreDb(string RegPassword)
        {
            return objBlGeneral.blRestoreDb(RegPassword);
        }

        public bool wsRestoreDb(bool lFlag, string dbPath)
        {
            return objBlGeneral.blRestoreDb(lFlag, dbPath);
        }
        /// <summary>
        /// The two-bool overload below passes IsOpen and FromSchedule instead of a single lFlag.
        /// </summary>
        public void wsBackupDb(bool lFlag)
        {
            objBlGeneral.blBackupDb(lFlag);
        }

        public void wsBackupDb(bool IsOpen, bool FromSchedule)
        {
            objBlGeneral.blBackupDb(IsOpen, FromSchedule);
        }

        public bool wsUpdateVersion()
        {
            return objBlGeneral.blUpdateVersion();
        }

        public void wsGetMsgDtl()
        {
            objBlGeneral.blGetMsgDtl();
        }

        /// <summary>
        /// All five lookup values go to blGetProdIDByUPCCode, and its long is returned.
        /// </summary>
        public long wsGetProdIDByUPCCode(string UPCCode, string ProdAlias, string PartyProdAlias, char PartyType, long FKPartyID)
        {
            return objBlGeneral.blGetProdIDByUPCCode(UPCCode, ProdAlias, PartyProdAlias, PartyType, FKPartyID);
        }
        public long wsGetPartyIDByAlias(string PartyAlias, char PartyType)
        {
            return objBlGeneral.blGetPartyIDByAlias(PartyAlias, PartyType);
        }

        /// <summary>
        /// Supplies 0 as AccountID, so this is the eight-argument call with the account fixed at
        /// zero. For example, SeriesID 5 becomes blGetIDList(..., 5, 0).
        /// </summary>
        public DataSet wsGetIDList(string TranAlias, object FromDate, object ToDate, long PartyID, long frmNo, long toNo, long SeriesID)
        {
            return objBlGeneral.blGetIDList(TranAlias, FromDate, ToDate, PartyID, frmNo, toNo, SeriesID, 0);
        }

        /// <summary>
        /// Takes a role filter string instead of dates, party, number range and series.
        /// </summary>
        public DataSet wsGetIDList(string TranAlias, string strFilterRole)
        { return objBlGeneral.blGetIDList(TranAlias, strFilterRole); }

        public DataSet wsGetIDList(string TranAlias, object FromDate, object ToDate, long PartyID, long frmNo, long toNo, long SeriesID, long AccountID)
        {
            return objBlGeneral.blGetIDList(TranAlias, FromDate, ToDate, PartyID, frmNo, toNo, SeriesID, AccountID);
        }
        /// <summary>
        /// TableName and ColumnName are both ref, so blGetTableNColByTranAlias writes its results
        /// into the caller's variables.
        /// </summary>
        public void wsGetTableNColByTranAlias(string TranAlias, ref string TableName, ref string ColumnName)
        {
            objBlGeneral.blGetTableNColByTranAlias(TranAlias, ref TableName, ref ColumnName);
        }

        public DataSet wsGetTrnData(string TranAlias, long FKSeriesID, long nuID)
        {
            return objBlGeneral.blGetTrnData(TranAlias, FKSeriesID, nuID);
        }

        public DataSet wsIDGetByAlias(DataSet ds, long PartyID, char PartyType, bool UseAlias, bool AddMaster)
        {
            return objBlGeneral.blIDGetByAlias(ds, PartyID, PartyType, UseAlias, AddMaster);
        }

        public void wsIDAddUpd(DataSet dsProdVendor)
        {
            objBlGeneral.blIDAddUpd(dsProdVendor);
        }

        public DataSet wsGetShortCutKeys(char FormType, char TrnType, string Tag)
        {
            return objBlGeneral.blGetShortCutKeys(FormType, TrnType, Tag);
        }

        /// <summary>
        /// Takes the same eleven parameters in the same order as wsIsLotIDChanged. ExpiryDate and
        /// MfgDate are typed object rather than DateTime.
        /// </summary>
        public bool wsIsBarcodeChanged(long FKProdID, long Barcode, long FKLotID, string Batch, string Color, decimal MRP, object ExpiryDate, object MfgDate, long FKMfgGroupID, decimal SaleRate, DateTime StockDate)
        {
            return objBlGeneral.blIsBarcodeChanged(FKProdID, Barcode, FKLotID, Batch, Color, MRP, ExpiryDate, MfgDate, FKMfgGroupID, SaleRate, StockDate);
        }

        public bool wsPrintBarcodeLogCountGet(long FKProdID, long FKLotID)
        {
            return objBlGeneral.blPrintBarcodeLogCountGet(FKProdID, FKLotID);
        }

        public bool wsIsLotIDChanged(long FKProdID, long Barcode, long FKLotID, string Batch, string Color, decimal MRP, object ExpiryDate, object MfgDate, long FKMfgGroupID, decimal SaleRate, DateTime StockDate)
        {
            return objBlGeneral.blIsLotIDChanged(FKProdID, Barcode, FKLotID, Batch, Color, MRP, ExpiryDate, MfgDate, FKMfgGroupID, SaleRate, StockDate);
        }

        public void wsSetSQLMemory(long MemSize)
        {
            objBlGeneral.blSetSQLMemory(MemSize);
        }

        public void wsSetPrinterPort()
        {
            objBlGeneral.blSetPrinterPort();
        }

        public DataSet wsAlert(long Uid)
        {
            return objBlGeneral.blAlert(Uid);
        }

        /// <summary>
        /// The only method not routed through objBlGeneral. A new NetworkBrowser is built on each
        /// call and its ArrayList is returned directly.
        /// </summary>
        public System.Collections.ArrayList wsGetNetworkComputer()
        {
            BL.Main.blListNetworkComputers.NetworkBrowser browser = new BL.Main.blListNetworkComputers.NetworkBrowser();
            return browser.getNetworkComputers();
        }

        public DataTable wsGetFormatName()
        {
            return objBlGeneral.blGetFormatName();
        }

        public DataTable wsGetFormat(string Prefix)
        {
            return objBlGeneral.blGetFormat(Prefix);
        }

        /// <summary>
        /// Returns a StringBuilder rather than writing a file; the A1 pair below uses separate bl
        /// methods.
        /// </summary>
        public System.Text.StringBuilder wsCreateCSVFromDataSet(DataSet dsCSV)
        {
            return objBlGeneral.blCreateCSVFromDataSet(dsCSV);
        }

        /// <summary>
        /// Path and dsCSV both go to blCreateDataSetFromCSV, and the DataSet that method returns is
        /// what the caller gets.
        /// </summary>
        public DataSet wsCreateDataSetFromCSV(string Path, DataSet dsCSV)
        {
            return objBlGeneral.blCreateDataSetFromCSV(Path, dsCSV);
        }

        public System.Text.StringBuilder wsCreateCSVFromDataSetA1(DataSet dsCSV)
        {
            return objBlGeneral.blCreateCSVFromDataSetA1(dsCSV);
        }

        public DataSet wsCreateDataSetFromCSVA1(string Path, DataSet dsCSV)
        {
            return objBlGeneral.blCreateDataSetFromCSVA1(Path, dsCSV);
        }

        /// <summary>
        /// Takes the same Path and dsCSV pair as the CSV readers above and sends it to its own bl
        /// method.
        /// </summary>
        public DataSet wsCreateDataSetFromSamarth(string Path, DataSet dsCSV)
        {
            return objBlGeneral.blCreateDataSetFromSamarth(Path, dsCSV);
        }

        public long wsGetMfgIDByName(string Manufacturer, long FKVendorID)
        {
            return objBlGeneral.blGetMfgIDByName(Manufacturer, FKVendorID);
        }

        /// <summary>
        /// The ref string keeps this overload apart from the bool one; blGetRibbonLayout can write
        /// a value back into UDFName.
        /// </summary>
        public string wsGetRibbonLayout(string FormName, string GridName, ref string UDFName)
        {
            return objBlGeneral.blGetRibbonLayout(FormName, GridName, ref UDFName);
        }
    }
}
