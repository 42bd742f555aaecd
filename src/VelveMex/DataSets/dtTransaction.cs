/*
 * Defines a typed ADO.NET table of transaction header rows, keyed by a series id and invoice id
 * pair, with columns for payment, discount, party, address and per-series options. The constructor
 * names the table and sets the two-part key. InitClass creates the columns through
 * InitClassCommonColumn and then its own AddDataColumn calls, and InitVars re-binds the same
 * fields by name through InitVarsCommonColumn. Rows are drTransaction objects made by
 * NewRowFromBuilder, which is what lets NewRow, GetNewRow, Find and the indexer cast to that type.
 * GetNewRow, AddRow, Find and RemoveRow give typed row creation, insertion, key lookup and
 * removal.
 */
namespace VelveMex.DataSets
{
    using System;
    using System.Data;
    using System.Xml.Schema;
    public class dtTransaction : BrironexDataTable
    {
        /// <summary>
        /// Second part of the primary key, after FKSeriesIDColumn. It is a long created in
        /// InitClassCommonColumn, and GetNewRow sets it to 0.
        /// </summary>
        public BrironexDataColumn PKInvIDColumn;

        /// <summary>
        /// First part of the primary key. A composite lookup value lists this id before the invoice
        /// id, for example new object[] { 5L, 120L } for series 5 and invoice 120.
        /// </summary>
        public BrironexDataColumn FKSeriesIDColumn;

        /// <summary>
        /// String column created with the shared columns, separate from the FKSeries id key part;
        /// nothing in this table keeps the two in step.
        /// </summary>
        public BrironexDataColumn SeriesColumn;

        /// <summary>
        /// Long column added before the key columns in InitClassCommonColumn. It is not part of the
        /// key, so the key does not stop two rows from sharing an entry number.
        /// </summary>
        public BrironexDataColumn EntryNoColumn;

        /// <summary>
        /// The first column InitClass adds after the shared ones. It is a DateTime with no default,
        /// so new rows hold DBNull here until it is set.
        /// </summary>
        public BrironexDataColumn EntryDateColumn;

        public BrironexDataColumn VendorInvNoColumn;

        public BrironexDataColumn VendorInvDateColumn;

        /// <summary>
        /// Unlike the vendor invoice number and date, which start as DBNull, this amount starts at
        /// 0.00 in new rows.
        /// </summary>
        public BrironexDataColumn VendorInvAmtColumn;

        public BrironexDataColumn FKPartyIDColumn;

        public BrironexDataColumn FKTaxIDColumn;

        /// <summary>
        /// String column added in InitClass among the amount columns, with no default.
        /// </summary>
        public BrironexDataColumn TaxCodeColumn;

        public BrironexDataColumn FKCrNoteIDColumn;

        public BrironexDataColumn FKCrNoteSrIDColumn;

        public BrironexDataColumn LRNoColumn;

        public BrironexDataColumn LRDateColumn;

        public BrironexDataColumn GRNoColumn;

        public BrironexDataColumn GRDateColumn;

        /// <summary>
        /// Long count column with no default, so it starts as DBNull.
        /// </summary>
        public BrironexDataColumn NoOfCasesColumn;

        public BrironexDataColumn PermitNoColumn;

        public BrironexDataColumn FKCarrierIDColumn;

        /// <summary>
        /// String column whose new-row value is the default given in InitClass rather than DBNull.
        /// </summary>
        public BrironexDataColumn FreightTypeColumn;

        public BrironexDataColumn FreightAmtColumn;

        /// <summary>
        /// Bool flag with no default, so a new row holds DBNull here rather than false, and casting
        /// that value straight to bool throws.
        /// </summary>
        public BrironexDataColumn CashColumn;

        public BrironexDataColumn CashAmtColumn;

        /// <summary>
        /// Like Cash, this is a bool with no default. Its amount column CreditAmt starts at 0.00,
        /// while CashAmt starts as DBNull.
        /// </summary>
        public BrironexDataColumn CreditColumn;

        public BrironexDataColumn CreditAmtColumn;

        public BrironexDataColumn CreditDateColumn;

        public BrironexDataColumn FKPostAccIDColumn;

        /// <summary>
        /// Cheque, CreditCard and ThroughBank each pair a bool flag with an amount that has no
        /// default, so both the flag and the amount start as DBNull.
        /// </summary>
        public BrironexDataColumn ChequeColumn;

        public BrironexDataColumn ChequeAmtColumn;

        public BrironexDataColumn ChequeNoColumn;

        public BrironexDataColumn ChequeDateColumn;

        public BrironexDataColumn FKBankChequeIDColumn;

        public BrironexDataColumn BankChequeColumn;

        public BrironexDataColumn CreditCardColumn;

        public BrironexDataColumn CreditCardAmtColumn;

        public BrironexDataColumn CreditCardNoColumn;

        public BrironexDataColumn CreditCardDateColumn;

        public BrironexDataColumn FKBankCreditCardIDColumn;

        public BrironexDataColumn FKCreditCardPostIDColumn;

        public BrironexDataColumn ThroughBankColumn;

        public BrironexDataColumn ThroughBankAmtColumn;

        public BrironexDataColumn FKBankThroughBankIDColumn;

        public BrironexDataColumn GrossAmtColumn;

        public BrironexDataColumn TradeDiscColumn;

        public BrironexDataColumn SchemeDiscColumn;

        public BrironexDataColumn LotDiscColumn;

        /// <summary>
        /// The Inv group has this extra total column, which the plain and Adj groups lack. It
        /// starts at 0.00.
        /// </summary>
        public BrironexDataColumn InvTotalAmtColumn;

        public BrironexDataColumn InvGrossAmtColumn;

        public BrironexDataColumn InvTradeDiscColumn;

        public BrironexDataColumn InvSchemeDiscColumn;

        public BrironexDataColumn InvLotDiscColumn;

        public BrironexDataColumn AdjGrossAmtColumn;

        public BrironexDataColumn AdjTradeDiscColumn;

        public BrironexDataColumn AdjSchemeDiscColumn;

        public BrironexDataColumn AdjLotDiscColumn;

        /// <summary>
        /// Starts at 0.00 and is added in InitClass right after the Adj group.
        /// </summary>
        public BrironexDataColumn BHGrossAmtColumn;

        public BrironexDataColumn OtherAdjAmtColumn;

        public BrironexDataColumn TaxAmtColumn;

        public BrironexDataColumn ICAmtColumn;

        public BrironexDataColumn ExciseAmtColumn;

        public BrironexDataColumn TotalAmtColumn;

        public BrironexDataColumn CashDiscColumn;

        public BrironexDataColumn CashDiscTypeColumn;

        public BrironexDataColumn CashDiscAmtColumn;

        public BrironexDataColumn NetAmtColumn;

        /// <summary>
        /// Declared here, but InitClass adds it just after BHGrossAmt. Ordinals follow the
        /// InitClass order, not the order of these field declarations.
        /// </summary>
        public BrironexDataColumn AdjAmtColumn;

        public BrironexDataColumn PaidAmtColumn;

        public BrironexDataColumn TotalDiscColumn;

        public BrironexDataColumn PostInAcColumn;

        public BrironexDataColumn AutoVerifyColumn;

        public BrironexDataColumn TrnStatusColumn;

        public BrironexDataColumn StatusMessageColumn;

        /// <summary>
        /// Created with the shared columns and starting false. pDraftModeColumn is a different
        /// column that InitClass adds later.
        /// </summary>
        public BrironexDataColumn DraftModeColumn;

        public BrironexDataColumn pDraftModeColumn;

        public BrironexDataColumn FKUserIDColumn;

        public BrironexDataColumn UserNameColumn;

        /// <summary>
        /// DateTime column with no default, created with the shared columns.
        /// </summary>
        public BrironexDataColumn DATE_MODIFIEDColumn;

        /// <summary>
        /// Int column with no default, so a new row holds DBNull here and any count update needs a
        /// null check first.
        /// </summary>
        public BrironexDataColumn PRINT_COUNTColumn;

        public BrironexDataColumn FKRcptIDColumn;

        public BrironexDataColumn FKRcptSrIDColumn;

        public BrironexDataColumn PartyAliasColumn;

        public BrironexDataColumn PartyColumn;

        public BrironexDataColumn AddressColumn;

        public BrironexDataColumn StationColumn;

        public BrironexDataColumn StateColumn;

        public BrironexDataColumn DistrictColumn;

        public BrironexDataColumn CountryColumn;

        public BrironexDataColumn PincodeColumn;

        public BrironexDataColumn Phone1Column;

        public BrironexDataColumn Phone2Column;

        public BrironexDataColumn EMailColumn;

        public BrironexDataColumn License1Column;

        public BrironexDataColumn License2Column;

        public BrironexDataColumn License3Column;

        public BrironexDataColumn License4Column;

        public BrironexDataColumn License5Column;

        /// <summary>
        /// String column, not a number, so using its value as a balance requires a conversion.
        /// </summary>
        public BrironexDataColumn CurrentBalColumn;

        public BrironexDataColumn CreditDaysColumn;

        public BrironexDataColumn CreditLimitColumn;

        public BrironexDataColumn FKStateIDColumn;

        public BrironexDataColumn FKReferByID1Column;

        public BrironexDataColumn ReferBy1Column;

        public BrironexDataColumn FKReferByID2Column;

        public BrironexDataColumn ReferBy2Column;

        public BrironexDataColumn FKReferByID3Column;

        public BrironexDataColumn ReferBy3Column;

        /// <summary>
        /// FKLocationID, ExciseType and ToLocationID are columns like the others, despite having no
        /// Column suffix.
        /// </summary>
        public BrironexDataColumn FKLocationID;

        public BrironexDataColumn ExciseType;

        public BrironexDataColumn FKSalesPerIDColumn;

        public BrironexDataColumn BillingRateColumn;

        public BrironexDataColumn CarrierColumn;

        public BrironexDataColumn PostingAccountColumn;

        /// <summary>
        /// The field name ends in a lowercase column suffix. It binds the column named "AdjPostAmt"
        /// in both InitClass and InitVars.
        /// </summary>
        public BrironexDataColumn AdjPostAmtcolumn;

        public BrironexDataColumn AdvanceAdjAmtColumn;

        public BrironexDataColumn ReceivedAmtColumn;

        public BrironexDataColumn BalAmtColumn;

        public BrironexDataColumn RefundAmtColumn;

        public BrironexDataColumn AddLessAmtColumn;

        /// <summary>
        /// Decimal that starts at zero, separate from the RoundOff flag, which starts false.
        /// </summary>
        public BrironexDataColumn RoundOfDiffColumn;

        public BrironexDataColumn CustomerTypeColumn;

        public BrironexDataColumn DeliveryDateColumn;

        /// <summary>
        /// Holds the payment mode letter, 'C' by default.
        /// </summary>
        public BrironexDataColumn PaymentModeColumn;
        /// <summary>
        /// Int column, unlike the decimal amount columns added around it.
        /// </summary>
        public BrironexDataColumn PaymentDaysColumn;

        public BrironexDataColumn PointsColumn;

        /// <summary>
        /// Decimal, while PointsColumn is an int.
        /// </summary>
        public BrironexDataColumn RedumpPointsColumn;

        public BrironexDataColumn ReturnAmtColumn;

        public BrironexDataColumn ReplAmtColumn;

        public BrironexDataColumn MRPReturnAmtColumn;

        public BrironexDataColumn MRPReplAmtColumn;

        public BrironexDataColumn SeriesDescColumn;

        public BrironexDataColumn SalesPersonColumn;

        /// <summary>
        /// String column with no default.
        /// </summary>
        public BrironexDataColumn EntryNoSeriesColumn;

        /// <summary>
        /// Bool with no default. Unlike the option flags added before it, it starts as DBNull
        /// rather than false.
        /// </summary>
        public BrironexDataColumn SelectColumn;

        public BrironexDataColumn SeriesPayModeColumn;

        public BrironexDataColumn AllowWalkInColumn;

        public BrironexDataColumn SellLooseUnitColumn;

        public BrironexDataColumn SingleUniqueIDColumn;

        public BrironexDataColumn AllowChallanColumn;

        public BrironexDataColumn AllowAdjColumn;

        public BrironexDataColumn AllowOrderColumn;

        public BrironexDataColumn AutoOpenPayColumn;

        public BrironexDataColumn CursorOnDetailColumn;

        public BrironexDataColumn AutoApplyPromoColumn;

        public BrironexDataColumn RoundOffColumn;

        public BrironexDataColumn ConnectionColumn;

        public BrironexDataColumn SPNameColumn;

        public BrironexDataColumn MultiQtyEditorColumn;

        public BrironexDataColumn ZeroValueColumn;

        public BrironexDataColumn AutoOpenShippingColumn;

        public BrironexDataColumn CFTradeDiscColumn;

        /// <summary>
        /// Bound to the column named "DefaultQty", not "DefQty", so any access by name must use
        /// "DefaultQty".
        /// </summary>
        public BrironexDataColumn DefQtyColumn;

        public BrironexDataColumn ReferByMandatoryColumn;

        public BrironexDataColumn AutoOpenBatchListColumn;

        public BrironexDataColumn FKStateIDLocColumn;

        public BrironexDataColumn AllowZeroRateColumn;

        /// <summary>
        /// Long with no default, separate from the shared FKLocationID column.
        /// </summary>
        public BrironexDataColumn pFKLocationIDColumn;

        /// <summary>
        /// Long with no default, so it starts as DBNull.
        /// </summary>
        public BrironexDataColumn TempLocationIDColumn;

        public BrironexDataColumn IsReceivedColumn;

        public BrironexDataColumn ToLocationID;

        public BrironexDataColumn VoucherNarrationColumn;

        public BrironexDataColumn TranNameColumn;

        /// <summary>
        /// String column that starts empty in new rows.
        /// </summary>
        public BrironexDataColumn VoucherAmtTypeColumn;

        public BrironexDataColumn TranAliasColumn;

        public BrironexDataColumn ApplyCostCenterColumn;

        public BrironexDataColumn RemarksColumn;

        public BrironexDataColumn BasisofColumn;

        public BrironexDataColumn ValuationOnColumn;

        /// <summary>
        /// String column with no default. Like CurrentBal, it holds text rather than a number.
        /// </summary>
        public BrironexDataColumn AccCurBalanceColumn;

        public BrironexDataColumn RebateColumn;

        public BrironexDataColumn InterestColumn;

        public BrironexDataColumn RcptByCreditCardColumn;

        public BrironexDataColumn FKBankPostIDColumn;

        public BrironexDataColumn EffDateColumn;

        public BrironexDataColumn FKAccGrpIDColumn;

        /// <summary>
        /// Char column with no default. Unlike the char code columns that start with a fixed
        /// letter, it starts as DBNull.
        /// </summary>
        public BrironexDataColumn DocTypeColumn;

        public BrironexDataColumn NoOfDaysColumn;

        /// <summary>
        /// NoOfDays and Frequency are int columns with no default, so they start as DBNull.
        /// </summary>
        public BrironexDataColumn FrequencyColumn;
        /// <summary>
        /// String column created with the shared columns, with no default.
        /// </summary>
        public BrironexDataColumn ProdCatgFilterColumn;
        /// <summary>
        /// Decimal created with the shared columns, with no default, so it starts as DBNull.
        /// </summary>
        public BrironexDataColumn RateHikeByColumn;
        /// <summary>
        /// Long created with the shared columns, with no default.
        /// </summary>
        public BrironexDataColumn FKNonSaleableIDColumn;
        /// <summary>
        /// Decimal with no default, so unlike the amount columns given 0.00M it needs a DBNull
        /// check before arithmetic.
        /// </summary>
        public BrironexDataColumn SCAmtColumn;
        /// <summary>
        /// Long created with the shared columns, with no default.
        /// </summary>
        public BrironexDataColumn FKSeriesReferByIDColumn;
        /// <summary>
        /// Decimal with no default, handled like SCAmtColumn.
        /// </summary>
        public BrironexDataColumn AdSCAmtColumn;
        /// <summary>
        /// Bool with no default, so unlike the Allow flags added in InitClass, which start false,
        /// it starts as DBNull.
        /// </summary>
        public BrironexDataColumn AllowPartSchemeColumn;
        /// <summary>
        /// Creates the table under the name "Transaction", with a two-part key of series and
        /// invoice id. The same invoice id may appear under different series, but the pair must be
        /// unique within the table.
        /// </summary>
        public dtTransaction()
        {
            // The name is fixed, so every instance made through this constructor, including those
            // returned by CreateInstance, is named Transaction.
            this.TableName = "Transaction";
            // The key is built from the column fields, so they must already be assigned when this
            // body runs; a null field here would leave the key without the intended columns. The
            // order is FKSeriesID then PKInvID, and any composite key value passed to a lookup
            // must follow that order.
            this.PrimaryKey = new BrironexDataColumn[] {
                        this.FKSeriesIDColumn,
                        this.PKInvIDColumn};
        }

        /// <summary>
        /// Creates every column and stores it in its field. Columns are appended in call order, so
        /// their ordinals follow this sequence. Inserting a column in the middle shifts the
        /// position of every later column for code that reads rows by index or ItemArray.
        /// </summary>
        internal override void InitClass()
        {
            // The base setup runs before this table's own columns are added.
            base.InitClass();
            // The shared columns, including EntryNo and both key columns, are added before the
            // rest, so they take the first ordinals.
            this.InitClassCommonColumn();
            // The first column of this table's own set. A DateTime with no default starts as
            // DBNull, so date arithmetic on a new row needs a check first.
            this.EntryDateColumn = AddDataColumn("EntryDate", typeof(System.DateTime));
            // The id columns from here to FKCarrierID are longs with no default, so a new row
            // holds DBNull in each until it is set.
            this.FKPartyIDColumn = AddDataColumn("FKPartyID", typeof(long));
            this.FKTaxIDColumn = AddDataColumn("FKTaxID", typeof(long));
            this.FKCrNoteIDColumn = AddDataColumn("FKCrNoteID", typeof(long));
            this.FKCrNoteSrIDColumn = AddDataColumn("FKCrNoteSrID", typeof(long));
            // The number columns LRNo, GRNo and PermitNo are strings given 30 as an extra
            // argument. Each pairs with a DateTime column that has no default.
            this.LRNoColumn = AddDataColumn("LRNo", typeof(string), 30);
            this.LRDateColumn = AddDataColumn("LRDate", typeof(System.DateTime));
            this.GRNoColumn = AddDataColumn("GRNo", typeof(string), 30);
            this.GRDateColumn = AddDataColumn("GRDate", typeof(System.DateTime));
            this.NoOfCasesColumn = AddDataColumn("NoOfCases", typeof(long));
            this.PermitNoColumn = AddDataColumn("PermitNo", typeof(string), 30);
            this.FKCarrierIDColumn = AddDataColumn("FKCarrierID", typeof(long));
            // Freight starts with the string given here as its default instead of DBNull.
            this.FreightTypeColumn = AddDataColumn("FreightType", typeof(string), "Freight Type", "FOB_Paid(Add)");
            this.FreightAmtColumn = AddDataColumn("FreightAmt", typeof(decimal));
            // The payment flags Cash, Credit, Cheque, CreditCard and ThroughBank are bools with no
            // default, so they start as DBNull rather than false.
            this.CashColumn = AddDataColumn("Cash", typeof(bool));
            this.CashAmtColumn = AddDataColumn("CashAmt", typeof(decimal));
            this.CreditColumn = AddDataColumn("Credit", typeof(bool));
            // Amount columns given 0.00M start new rows at zero. Totals can then be summed without
            // DBNull checks. Amount columns without a default, such as CashAmt or FreightAmt,
            // start as DBNull and need a null check before arithmetic.
            this.CreditAmtColumn = AddDataColumn("CreditAmt", typeof(decimal), "CreditAmt", 0.00M);
            // CreditDate has no default, even though CreditAmt starts at zero.
            this.CreditDateColumn = AddDataColumn("CreditDate", typeof(System.DateTime));
            this.FKPostAccIDColumn = AddDataColumn("FKPostAccID", typeof(long));
            this.ChequeColumn = AddDataColumn("Cheque", typeof(bool));
            this.ChequeAmtColumn = AddDataColumn("ChequeAmt", typeof(decimal));
            // ChequeNo and CreditCardNo are strings, so leading zeros and separators in the number
            // are kept as entered.
            this.ChequeNoColumn = AddDataColumn("ChequeNo", typeof(string), 30);
            this.ChequeDateColumn = AddDataColumn("ChequeDate", typeof(System.DateTime));
            this.FKBankChequeIDColumn = AddDataColumn("FKBankChequeID", typeof(long));
            this.BankChequeColumn = AddDataColumn("BankCheque", typeof(string));
            this.CreditCardColumn = AddDataColumn("CreditCard", typeof(bool));
            this.CreditCardAmtColumn = AddDataColumn("CreditCardAmt", typeof(decimal));
            this.CreditCardNoColumn = AddDataColumn("CreditCardNo", typeof(string), 30);
            this.CreditCardDateColumn = AddDataColumn("CreditCardDate", typeof(System.DateTime));
            this.FKBankCreditCardIDColumn = AddDataColumn("FKBankCreditCardID", typeof(long));
            this.ThroughBankColumn = AddDataColumn("ThroughBank", typeof(bool));
            this.ThroughBankAmtColumn = AddDataColumn("ThroughBankAmt", typeof(decimal));
            this.FKBankThroughBankIDColumn = AddDataColumn("FKBankThroughBankID", typeof(long));
            // The plain, Inv and Adj groups each hold their own gross amount and three discount
            // kinds. All of them start at zero.
            this.GrossAmtColumn = AddDataColumn("GrossAmt", typeof(decimal), "GrossAmt", 0.00M);
            this.TradeDiscColumn = AddDataColumn("TradeDisc", typeof(decimal), "TradeDisc", 0.00M);
            this.SchemeDiscColumn = AddDataColumn("SchemeDisc", typeof(decimal), "SchemeDisc", 0.00M);
            this.LotDiscColumn = AddDataColumn("LotDisc", typeof(decimal), "LotDisc", 0.00M);
            // Only the Inv group has a total column, InvTotalAmt, ahead of its gross amount and
            // discounts.
            this.InvTotalAmtColumn = AddDataColumn("InvTotalAmt", typeof(decimal), "Inv.TotalAmt", 0.00M);
            this.InvGrossAmtColumn = AddDataColumn("InvGrossAmt", typeof(decimal), "Inv.GrossAmt", 0.00M);
            this.InvTradeDiscColumn = AddDataColumn("InvTradeDisc", typeof(decimal), "Inv.TradeDisc", 0.00M);
            this.InvSchemeDiscColumn = AddDataColumn("InvSchemeDisc", typeof(decimal), "Inv.SchemeDisc", 0.00M);
            this.InvLotDiscColumn = AddDataColumn("InvLotDisc", typeof(decimal), "Inv.LotDisc", 0.00M);
            this.AdjGrossAmtColumn = AddDataColumn("AdjGrossAmt", typeof(decimal), "Adj.GrossAmt", 0.00M);
            this.AdjTradeDiscColumn = AddDataColumn("AdjTradeDisc", typeof(decimal), "Adj.TradeDisc", 0.00M);
            this.AdjSchemeDiscColumn = AddDataColumn("AdjSchemeDisc", typeof(decimal), "Adj.SchemeDisc", 0.00M);
            this.AdjLotDiscColumn = AddDataColumn("AdjLotDisc", typeof(decimal), "Adj.LotDisc", 0.00M);
            // BHGrossAmt starts at zero like the three groups above it.
            this.BHGrossAmtColumn = AddDataColumn("BHGrossAmt", typeof(decimal), "Billing Head GrossAmt", 0.00M);
            // AdjAmt is added here, after BHGrossAmt, so its ordinal sits in this block even
            // though its field is declared further down.
            this.AdjAmtColumn = AddDataColumn("AdjAmt", typeof(decimal), "AdjAmt", 0.00M);
            this.OtherAdjAmtColumn = AddDataColumn("OtherAdjAmt", typeof(decimal), "OtherAdjAmt", 0.00M);
            this.TaxAmtColumn = AddDataColumn("TaxAmt", typeof(decimal), "TaxAmt", 0.00M);
            // TaxCode is a string with no default, placed between two zero-default amounts, so it
            // starts as DBNull.
            this.TaxCodeColumn = AddDataColumn("TaxCode", typeof(string));
            this.CashDiscColumn = AddDataColumn("CashDisc", typeof(decimal), "CashDisc", 0.00M);
            // Cash discount type starts as "U".
            this.CashDiscTypeColumn = AddDataColumn("CashDiscType", typeof(string), "CashDiscType", "U");
            this.CashDiscAmtColumn = AddDataColumn("CashDiscAmt", typeof(decimal), "CashDiscAmt", 0.00M);
            // NetAmt, TotalAmt, PaidAmt and TotalDisc all start at zero, so a new row can be
            // totalled at once.
            this.NetAmtColumn = AddDataColumn("NetAmt", typeof(decimal), "NetAmt", 0.00M);
            this.TotalAmtColumn = AddDataColumn("TotalAmt", typeof(decimal), "TotalAmt", 0.00M);
            this.PaidAmtColumn = AddDataColumn("PaidAmt", typeof(decimal), "PaidAmt", 0.00M);
            this.TotalDiscColumn = AddDataColumn("TotalDisc", typeof(decimal), "TotalDisc", 0.00M);
            // VendorInvNo is given 100 as its extra argument, more than the 30 given to the other
            // number strings.
            this.VendorInvNoColumn = AddDataColumn("VendorInvNo", typeof(string), 100);
            this.VendorInvDateColumn = AddDataColumn("VendorInvDate", typeof(System.DateTime));
            this.VendorInvAmtColumn = AddDataColumn("VendorInvAmt", typeof(decimal), "VendorInvAmt", 0.00M);
            // pDraftMode is a separate column from DraftMode, which is added with the shared
            // columns; both start false.
            this.pDraftModeColumn = AddDataColumn("pDraftMode", typeof(bool), false);
            // PRINT_COUNT is an int with no default, so it is DBNull, not 0, until a value is
            // written.
            this.PRINT_COUNTColumn = AddDataColumn("PRINT_COUNT", typeof(int));
            this.FKRcptIDColumn = AddDataColumn("FKRcptID", typeof(long));
            this.FKRcptSrIDColumn = AddDataColumn("FKRcptSrID", typeof(long));
            this.PartyColumn = AddDataColumn("Party", typeof(string), 50);
            // ICAmt and ExciseAmt are decimals with no default, unlike the zero-default amounts
            // above.
            this.ICAmtColumn = AddDataColumn("ICAmt", typeof(decimal));
            this.ExciseAmtColumn = AddDataColumn("ExciseAmt", typeof(decimal));
            this.StationColumn = AddDataColumn("Station", typeof(string));
            this.StateColumn = AddDataColumn("State", typeof(string));
            // FKStateID is given an extra string argument but no default value, so it starts as
            // DBNull.
            this.FKStateIDColumn = AddDataColumn("FKStateID", typeof(long), "FKStateID/N");
            this.DistrictColumn = AddDataColumn("District", typeof(string));
            this.CountryColumn = AddDataColumn("Country", typeof(string));
            this.Phone1Column = AddDataColumn("Phone1", typeof(string));
            this.Phone2Column = AddDataColumn("Phone2", typeof(string));
            this.EMailColumn = AddDataColumn("EMail", typeof(string));
            // Address is given 200 as its extra argument, and each License column is given 50.
            this.AddressColumn = AddDataColumn("Address", typeof(string), 200);
            this.License1Column = AddDataColumn("License1", typeof(string), 50);
            this.License2Column = AddDataColumn("License2", typeof(string), 50);
            this.License3Column = AddDataColumn("License3", typeof(string), 50);
            this.License4Column = AddDataColumn("License4", typeof(string), 50);
            this.License5Column = AddDataColumn("License5", typeof(string), 50);
            // PostInAc is a bool with no default, so it starts as DBNull.
            this.PostInAcColumn = AddDataColumn("PostInAc", typeof(bool));
            // StatusMessage is given 2000 as its extra argument, the largest of any column in this
            // table.
            this.StatusMessageColumn = AddDataColumn("StatusMessage", typeof(string), 2000);
            this.PartyAliasColumn = AddDataColumn("PartyAlias", typeof(string), 25);
            this.PincodeColumn = AddDataColumn("Pincode", typeof(string));
            this.FKReferByID1Column = AddDataColumn("FKReferByID1", typeof(long));
            this.ReferBy1Column = AddDataColumn("ReferBy1", typeof(string), 50);
            this.FKReferByID2Column = AddDataColumn("FKReferByID2", typeof(long));
            this.ReferBy2Column = AddDataColumn("ReferBy2", typeof(string), 50);
            this.FKReferByID3Column = AddDataColumn("FKReferByID3", typeof(long));
            this.ReferBy3Column = AddDataColumn("ReferBy3", typeof(string), 50);
            // ExciseType is a single char column with no default. Its field name has no Column
            // suffix but it is bound the same way as the others.
            this.ExciseType = AddDataColumn("ExciseType", typeof(char));
            // CreditDays is an int and CreditLimit a decimal, both with no default. CurrentBal,
            // added next, is a string.
            this.CreditDaysColumn = AddDataColumn("CreditDays", typeof(int));
            this.CreditLimitColumn = AddDataColumn("CreditLimit", typeof(decimal));
            this.CurrentBalColumn = AddDataColumn("CurrentBal", typeof(string));
            this.BillingRateColumn = AddDataColumn("BillingRate", typeof(string));
            this.CarrierColumn = AddDataColumn("Carrier", typeof(string));
            this.PostingAccountColumn = AddDataColumn("PostingAccount", typeof(string));
            this.FKCreditCardPostIDColumn = AddDataColumn("FKCreditCardPostID", typeof(long));
            // AutoVerify is a bool with no default, so it starts as DBNull.
            this.AutoVerifyColumn = AddDataColumn("AutoVerify", typeof(bool));
            // Columns added with 0L as their last argument are still declared decimal, so their
            // values are read back as decimal.
            this.AdjPostAmtcolumn = AddDataColumn("AdjPostAmt", typeof(decimal), "AdjPostAmt", 0L);
            this.AdvanceAdjAmtColumn = AddDataColumn("AdvanceAdjAmt", typeof(decimal), "AdvanceAdjAmt", 0.00M);
            this.ReceivedAmtColumn = AddDataColumn("ReceivedAmt", typeof(decimal), "ReceivedAmt", 0L);
            this.BalAmtColumn = AddDataColumn("BalAmt", typeof(decimal), "BalAmt", 0L);
            this.RefundAmtColumn = AddDataColumn("RefundAmt", typeof(decimal), "RefundAmt", 0L);
            this.AddLessAmtColumn = AddDataColumn("AddLessAmt", typeof(decimal), "AddLessAmt", 0.00M);
            this.RoundOfDiffColumn = AddDataColumn("RoundOfDiff", typeof(decimal), "RoundOfDiff", 0L);
            // Single-letter code columns start with fixed letters: CustomerType 'R', PaymentMode
            // 'C', SeriesPayMode 'B', Basisof 'A' and ValuationOn 'P'. Code that tests these
            // values must use the same letters.
            this.CustomerTypeColumn = AddDataColumn("CustomerType", typeof(char), "CustomerType", 'R');
            // DeliveryDate is a DateTime with no default, placed between the CustomerType and
            // PaymentMode codes.
            this.DeliveryDateColumn = AddDataColumn("DeliveryDate", typeof(System.DateTime));
            this.PaymentModeColumn = AddDataColumn("PaymentMode", typeof(char), "PaymentMode/N", 'C');
            this.PaymentDaysColumn = AddDataColumn("PaymentDays", typeof(int), "PaymentDays/N", 0L);
            this.PointsColumn = AddDataColumn("Points", typeof(int), "Points/N", 0L);
            // RedumpPoints is a decimal, while Points above is an int.
            this.RedumpPointsColumn = AddDataColumn("RedumpPoints", typeof(decimal), "RedumpPoints/N", 0L);
            // ReturnAmt, ReplAmt and their MRP counterparts all start at zero. ReplAmt is looked
            // up by the name "ReplAmt", not by the longer string given after it.
            this.ReturnAmtColumn = AddDataColumn("ReturnAmt", typeof(decimal), "ReturnAmt/N", 0.00M);
            this.ReplAmtColumn = AddDataColumn("ReplAmt", typeof(decimal), "ReplacementAmt/N", 0.00M);
            this.MRPReturnAmtColumn = AddDataColumn("MRPReturnAmt", typeof(decimal), "MRPReturnAmt/N", 0.00M);
            this.MRPReplAmtColumn = AddDataColumn("MRPReplAmt", typeof(decimal), "MRPReplacementAmt/N", 0.00M);
            // The flags from here on start false, so each behaviour stays off for a row until it
            // is set.
            this.SeriesPayModeColumn = AddDataColumn("SeriesPayMode", typeof(char), "SeriesPayMode/N", 'B');
            this.AllowWalkInColumn = AddDataColumn("AllowWalkIn", typeof(bool), "AllowWalkIn/N", false);
            this.SellLooseUnitColumn = AddDataColumn("SellLooseUnit", typeof(bool), "SellLooseUnit/N", false);
            this.SingleUniqueIDColumn = AddDataColumn("SingleUniqueID", typeof(bool), "SingleUniqueID/N", false);
            this.AllowChallanColumn = AddDataColumn("AllowChallan", typeof(bool), "AllowChallan/N", false);
            this.AllowAdjColumn = AddDataColumn("AllowAdj", typeof(bool), "AllowAdj/N", false);
            this.AllowOrderColumn = AddDataColumn("AllowOrder", typeof(bool), "AllowOrder/N", false);
            this.AutoOpenPayColumn = AddDataColumn("AutoOpenPay", typeof(bool), "AutoOpenPay/N", false);
            this.AutoApplyPromoColumn = AddDataColumn("AutoApplyPromo", typeof(bool), "AutoApplyPromo/N", false);
            this.RoundOffColumn = AddDataColumn("RoundOff", typeof(bool), "RoundOff/N", false);
            // Connection and SPName start as empty strings rather than DBNull.
            this.ConnectionColumn = AddDataColumn("Connection", typeof(string), "Connection/N", "");
            this.SPNameColumn = AddDataColumn("SPName", typeof(string), "SPName/N", "");
            this.MultiQtyEditorColumn = AddDataColumn("MultiQtyEditor", typeof(bool), "MultiQtyEditor/N", false);
            this.ZeroValueColumn = AddDataColumn("ZeroValue", typeof(bool), "ZeroValue/N", false);
            this.AutoOpenShippingColumn = AddDataColumn("AutoOpenShipping", typeof(bool), "AutoOpenShipping/N", false);
            this.CFTradeDiscColumn = AddDataColumn("CFTradeDisc", typeof(bool), "CFTradeDisc/N", false);
            this.DefQtyColumn = AddDataColumn("DefaultQty", typeof(bool), "DefaultQty/N", false);
            this.ReferByMandatoryColumn = AddDataColumn("ReferByMandatory", typeof(bool), "ReferByMandatory/N", false);
            this.AutoOpenBatchListColumn = AddDataColumn("AutoOpenBatchList", typeof(bool), "AutoOpenBatchList/N", false);
            this.FKStateIDLocColumn = AddDataColumn("FKStateIDLoc", typeof(long), "FKStateIDLoc/N", false);
            this.AllowZeroRateColumn = AddDataColumn("AllowZeroRate", typeof(bool), "AllowZeroRate/N", false);
            // pFKLocationID and TempLocationID are longs with no default, separate from the shared
            // FKLocationID.
            this.pFKLocationIDColumn = AddDataColumn("pFKLocationID", typeof(long));
            this.TempLocationIDColumn = AddDataColumn("TempLocationID", typeof(long));
            this.IsReceivedColumn = AddDataColumn("IsReceived", typeof(bool), "IsReceived/N", false);
            // The voucher strings start empty. The name passed first, "VoucherNarration", is the
            // one InitVars looks up, not the longer string after it.
            this.VoucherNarrationColumn = AddDataColumn("VoucherNarration", typeof(string), "VoucherNarrationn/N", "");
            this.TranNameColumn = AddDataColumn("TranName", typeof(string), "TranName/N", "");
            this.TranAliasColumn = AddDataColumn("TranAlias", typeof(string), "TranAlias/N", "");
            this.VoucherAmtTypeColumn = AddDataColumn("VoucherAmtType", typeof(string), "VoucherAmtType/N", "");
            // ToLocationID is a long with no default, bound to a field without the Column suffix.
            this.ToLocationID = AddDataColumn("ToLocationID", typeof(long));
            // These columns have no default value and start as DBNull in new rows.
            this.AccCurBalanceColumn = AddDataColumn("AccCurBalance", typeof(string), "AccCurBalance/N");
            this.RebateColumn = AddDataColumn("Rebate", typeof(decimal), "Rebate/N");
            this.InterestColumn = AddDataColumn("Interest", typeof(decimal), "Interest/N");
            this.RcptByCreditCardColumn = AddDataColumn("RcptByCreditCard", typeof(bool), "RcptByCreditCard/N");
            this.BasisofColumn = AddDataColumn("Basisof", typeof(char), "Basisof/N", 'A');
            this.ValuationOnColumn = AddDataColumn("ValuationOn", typeof(char), "ValuationOn/N", 'P');
            // SeriesDesc is a string with no default, separate from the shared Series column.
            this.SeriesDescColumn = AddDataColumn("SeriesDesc", typeof(string));
            this.FKBankPostIDColumn = AddDataColumn("FKBankPostID", typeof(long));
            this.EffDateColumn = AddDataColumn("EffDate", typeof(System.DateTime));
            this.FKAccGrpIDColumn = AddDataColumn("FKAccGrpID", typeof(long));
            this.EntryNoSeriesColumn = AddDataColumn("EntryNoSeries", typeof(string), "EntryNoSeries/N");
            // Select is a bool with no default, so it is DBNull, not false, in a new row.
            this.SelectColumn = AddDataColumn("Select", typeof(bool), "Select/N");
            this.ApplyCostCenterColumn = AddDataColumn("ApplyCostCenter", typeof(bool), "ApplyCostCenter/N");
            // DocType is a char with no default, so it starts as DBNull.
            this.DocTypeColumn = AddDataColumn("DocType", typeof(char), "DocType/N");
            this.NoOfDaysColumn = AddDataColumn("NoOfDays", typeof(int), "NoOfDays/N");
            this.FrequencyColumn = AddDataColumn("Frequency", typeof(int), "Frequency/N");

        }

        /// <summary>
        /// Re-binds every column field to a column that already exists, looked up by name, instead
        /// of creating it. The collection indexer returns null for an unknown name. Each name here
        /// must therefore match the one given in InitClass, or the field stays null and fails only
        /// when first used.
        /// </summary>
        internal override void InitVars()
        {
            // The shared columns are bound first, including the key columns that the primary key
            // depends on.
            this.InitVarsCommonColumn();
            // The binding is by name, so the order of these lines does not have to match
            // InitClass; only the names must match.
            this.EntryDateColumn = (BrironexDataColumn)this.Columns["EntryDate"];
            this.FKPartyIDColumn = (BrironexDataColumn)this.Columns["FKPartyID"];
            this.FKTaxIDColumn = (BrironexDataColumn)this.Columns["FKTaxID"];
            this.FKCrNoteIDColumn = (BrironexDataColumn)this.Columns["FKCrNoteID"];
            this.FKCrNoteSrIDColumn = (BrironexDataColumn)this.Columns["FKCrNoteSrID"];
            this.LRNoColumn = (BrironexDataColumn)this.Columns["LRNo"];
            this.LRDateColumn = (BrironexDataColumn)this.Columns["LRDate"];
            this.GRNoColumn = (BrironexDataColumn)this.Columns["GRNo"];
            this.GRDateColumn = (BrironexDataColumn)this.Columns["GRDate"];
            this.NoOfCasesColumn = (BrironexDataColumn)this.Columns["NoOfCases"];
            this.PermitNoColumn = (BrironexDataColumn)this.Columns["PermitNo"];
            this.FKCarrierIDColumn = (BrironexDataColumn)this.Columns["FKCarrierID"];
            // FreightType is looked up by its column name, not by the default string given to it
            // in InitClass.
            this.FreightTypeColumn = (BrironexDataColumn)this.Columns["FreightType"];
            this.FreightAmtColumn = (BrironexDataColumn)this.Columns["FreightAmt"];
            this.CashColumn = (BrironexDataColumn)this.Columns["Cash"];
            this.CashAmtColumn = (BrironexDataColumn)this.Columns["CashAmt"];
            this.CreditColumn = (BrironexDataColumn)this.Columns["Credit"];
            this.CreditAmtColumn = (BrironexDataColumn)this.Columns["CreditAmt"];
            this.CreditDateColumn = (BrironexDataColumn)this.Columns["CreditDate"];
            this.FKPostAccIDColumn = (BrironexDataColumn)this.Columns["FKPostAccID"];
            this.ChequeColumn = (BrironexDataColumn)this.Columns["Cheque"];
            this.ChequeAmtColumn = (BrironexDataColumn)this.Columns["ChequeAmt"];
            this.ChequeNoColumn = (BrironexDataColumn)this.Columns["ChequeNo"];
            this.ChequeDateColumn = (BrironexDataColumn)this.Columns["ChequeDate"];
            this.FKBankChequeIDColumn = (BrironexDataColumn)this.Columns["FKBankChequeID"];
            this.BankChequeColumn = (BrironexDataColumn)this.Columns["BankCheque"];
            this.CreditCardColumn = (BrironexDataColumn)this.Columns["CreditCard"];
            this.CreditCardAmtColumn = (BrironexDataColumn)this.Columns["CreditCardAmt"];
            this.CreditCardNoColumn = (BrironexDataColumn)this.Columns["CreditCardNo"];
            this.CreditCardDateColumn = (BrironexDataColumn)this.Columns["CreditCardDate"];
            this.FKBankCreditCardIDColumn = (BrironexDataColumn)this.Columns["FKBankCreditCardID"];
            this.ThroughBankColumn = (BrironexDataColumn)this.Columns["ThroughBank"];
            this.ThroughBankAmtColumn = (BrironexDataColumn)this.Columns["ThroughBankAmt"];
            this.FKBankThroughBankIDColumn = (BrironexDataColumn)this.Columns["FKBankThroughBankID"];
            // The plain, Inv and Adj groups are bound here by the same names used to create them.
            this.GrossAmtColumn = (BrironexDataColumn)this.Columns["GrossAmt"];
            this.TradeDiscColumn = (BrironexDataColumn)this.Columns["TradeDisc"];
            this.SchemeDiscColumn = (BrironexDataColumn)this.Columns["SchemeDisc"];
            this.LotDiscColumn = (BrironexDataColumn)this.Columns["LotDisc"];
            this.InvTotalAmtColumn = (BrironexDataColumn)this.Columns["InvTotalAmt"];
            this.InvGrossAmtColumn = (BrironexDataColumn)this.Columns["InvGrossAmt"];
            this.InvTradeDiscColumn = (BrironexDataColumn)this.Columns["InvTradeDisc"];
            this.InvSchemeDiscColumn = (BrironexDataColumn)this.Columns["InvSchemeDisc"];
            this.InvLotDiscColumn = (BrironexDataColumn)this.Columns["InvLotDisc"];
            this.AdjGrossAmtColumn = (BrironexDataColumn)this.Columns["AdjGrossAmt"];
            this.AdjTradeDiscColumn = (BrironexDataColumn)this.Columns["AdjTradeDisc"];
            this.AdjSchemeDiscColumn = (BrironexDataColumn)this.Columns["AdjSchemeDisc"];
            this.AdjLotDiscColumn = (BrironexDataColumn)this.Columns["AdjLotDisc"];
            this.BHGrossAmtColumn = (BrironexDataColumn)this.Columns["BHGrossAmt"];
            // AdjAmt is bound right after BHGrossAmt, matching the place where InitClass adds it.
            this.AdjAmtColumn = (BrironexDataColumn)this.Columns["AdjAmt"];
            this.OtherAdjAmtColumn = (BrironexDataColumn)this.Columns["OtherAdjAmt"];
            this.TaxAmtColumn = (BrironexDataColumn)this.Columns["TaxAmt"];
            this.TaxCodeColumn = (BrironexDataColumn)this.Columns["TaxCode"];
            this.CashDiscColumn = (BrironexDataColumn)this.Columns["CashDisc"];
            this.CashDiscTypeColumn = (BrironexDataColumn)this.Columns["CashDiscType"];
            this.CashDiscAmtColumn = (BrironexDataColumn)this.Columns["CashDiscAmt"];
            this.NetAmtColumn = (BrironexDataColumn)this.Columns["NetAmt"];
            this.TotalAmtColumn = (BrironexDataColumn)this.Columns["TotalAmt"];
            this.PaidAmtColumn = (BrironexDataColumn)this.Columns["PaidAmt"];
            this.TotalDiscColumn = (BrironexDataColumn)this.Columns["TotalDisc"];
            this.VendorInvNoColumn = (BrironexDataColumn)this.Columns["VendorInvNo"];
            this.VendorInvDateColumn = (BrironexDataColumn)this.Columns["VendorInvDate"];
            this.VendorInvAmtColumn = (BrironexDataColumn)this.Columns["VendorInvAmt"];
            // pDraftMode is bound here, while DraftMode is bound in InitVarsCommonColumn.
            this.pDraftModeColumn = (BrironexDataColumn)this.Columns["pDraftMode"];
            this.PRINT_COUNTColumn = (BrironexDataColumn)this.Columns["PRINT_COUNT"];
            this.FKRcptIDColumn = (BrironexDataColumn)this.Columns["FKRcptID"];
            this.FKRcptSrIDColumn = (BrironexDataColumn)this.Columns["FKRcptSrID"];
            this.PartyColumn = (BrironexDataColumn)this.Columns["Party"];
            this.ICAmtColumn = (BrironexDataColumn)this.Columns["ICAmt"];
            this.ExciseAmtColumn = (BrironexDataColumn)this.Columns["ExciseAmt"];
            this.StationColumn = (BrironexDataColumn)this.Columns["Station"];
            this.StateColumn = (BrironexDataColumn)this.Columns["State"];
            this.FKStateIDColumn = (BrironexDataColumn)this.Columns["FKStateID"];
            this.DistrictColumn = (BrironexDataColumn)this.Columns["District"];
            this.CountryColumn = (BrironexDataColumn)this.Columns["Country"];
            this.Phone1Column = (BrironexDataColumn)this.Columns["Phone1"];
            this.Phone2Column = (BrironexDataColumn)this.Columns["Phone2"];
            this.EMailColumn = (BrironexDataColumn)this.Columns["EMail"];
            this.AddressColumn = (BrironexDataColumn)this.Columns["Address"];
            this.License1Column = (BrironexDataColumn)this.Columns["License1"];
            this.License2Column = (BrironexDataColumn)this.Columns["License2"];
            this.License3Column = (BrironexDataColumn)this.Columns["License3"];
            this.License4Column = (BrironexDataColumn)this.Columns["License4"];
            this.License5Column = (BrironexDataColumn)this.Columns["License5"];
            this.PostInAcColumn = (BrironexDataColumn)this.Columns["PostInAc"];
            this.StatusMessageColumn = (BrironexDataColumn)this.Columns["StatusMessage"];
            this.PartyAliasColumn = (BrironexDataColumn)this.Columns["PartyAlias"];
            this.PincodeColumn = (BrironexDataColumn)this.Columns["Pincode"];
            this.FKReferByID1Column = (BrironexDataColumn)this.Columns["FKReferByID1"];
            this.ReferBy1Column = (BrironexDataColumn)this.Columns["ReferBy1"];
            this.FKReferByID2Column = (BrironexDataColumn)this.Columns["FKReferByID2"];
            this.ReferBy2Column = (BrironexDataColumn)this.Columns["ReferBy2"];
            this.FKReferByID3Column = (BrironexDataColumn)this.Columns["FKReferByID3"];
            this.ReferBy3Column = (BrironexDataColumn)this.Columns["ReferBy3"];
            // ExciseType is bound by name to a field without the Column suffix.
            this.ExciseType = (BrironexDataColumn)this.Columns["ExciseType"];
            this.CreditDaysColumn = (BrironexDataColumn)this.Columns["CreditDays"];
            this.CreditLimitColumn = (BrironexDataColumn)this.Columns["CreditLimit"];
            this.CurrentBalColumn = (BrironexDataColumn)this.Columns["CurrentBal"];
            this.BillingRateColumn = (BrironexDataColumn)this.Columns["BillingRate"];
            this.CarrierColumn = (BrironexDataColumn)this.Columns["Carrier"];
            this.PostingAccountColumn = (BrironexDataColumn)this.Columns["PostingAccount"];
            this.FKCreditCardPostIDColumn = (BrironexDataColumn)this.Columns["FKCreditCardPostID"];
            this.AutoVerifyColumn = (BrironexDataColumn)this.Columns["AutoVerify"];
            // The field AdjPostAmtcolumn is bound to the column named "AdjPostAmt".
            this.AdjPostAmtcolumn = (BrironexDataColumn)this.Columns["AdjPostAmt"];
            this.AdvanceAdjAmtColumn = (BrironexDataColumn)this.Columns["AdvanceAdjAmt"];
            this.ReceivedAmtColumn = (BrironexDataColumn)this.Columns["ReceivedAmt"];
            this.BalAmtColumn = (BrironexDataColumn)this.Columns["BalAmt"];
            this.RefundAmtColumn = (BrironexDataColumn)this.Columns["RefundAmt"];
            this.AddLessAmtColumn = (BrironexDataColumn)this.Columns["AddLessAmt"];
            this.RoundOfDiffColumn = (BrironexDataColumn)this.Columns["RoundOfDiff"];
            this.CustomerTypeColumn = (BrironexDataColumn)this.Columns["CustomerType"];
            this.DeliveryDateColumn = (BrironexDataColumn)this.Columns["DeliveryDate"];
            this.PaymentModeColumn = (BrironexDataColumn)this.Columns["PaymentMode"];
            this.PaymentDaysColumn = (BrironexDataColumn)this.Columns["PaymentDays"];
            this.PointsColumn = (BrironexDataColumn)this.Columns["Points"];
            this.RedumpPointsColumn = (BrironexDataColumn)this.Columns["RedumpPoints"];
            this.ReturnAmtColumn = (BrironexDataColumn)this.Columns["ReturnAmt"];
            // ReplAmt is looked up by "ReplAmt", the first name given in InitClass.
            this.ReplAmtColumn = (BrironexDataColumn)this.Columns["ReplAmt"];
            this.MRPReturnAmtColumn = (BrironexDataColumn)this.Columns["MRPReturnAmt"];
            this.MRPReplAmtColumn = (BrironexDataColumn)this.Columns["MRPReplAmt"];
            this.SeriesPayModeColumn = (BrironexDataColumn)this.Columns["SeriesPayMode"];
            this.AllowWalkInColumn = (BrironexDataColumn)this.Columns["AllowWalkIn"];
            this.SellLooseUnitColumn = (BrironexDataColumn)this.Columns["SellLooseUnit"];
            this.SingleUniqueIDColumn = (BrironexDataColumn)this.Columns["SingleUniqueID"];
            this.AllowChallanColumn = (BrironexDataColumn)this.Columns["AllowChallan"];
            this.AllowAdjColumn = (BrironexDataColumn)this.Columns["AllowAdj"];
            this.AllowOrderColumn = (BrironexDataColumn)this.Columns["AllowOrder"];
            this.AutoOpenPayColumn = (BrironexDataColumn)this.Columns["AutoOpenPay"];
            this.AutoApplyPromoColumn = (BrironexDataColumn)this.Columns["AutoApplyPromo"];
            this.RoundOffColumn = (BrironexDataColumn)this.Columns["RoundOff"];
            this.ConnectionColumn = (BrironexDataColumn)this.Columns["Connection"];
            this.SPNameColumn = (BrironexDataColumn)this.Columns["SPName"];
            this.MultiQtyEditorColumn = (BrironexDataColumn)this.Columns["MultiQtyEditor"];
            this.ZeroValueColumn = (BrironexDataColumn)this.Columns["ZeroValue"];
            this.AutoOpenShippingColumn = (BrironexDataColumn)this.Columns["AutoOpenShipping"];
            this.CFTradeDiscColumn = (BrironexDataColumn)this.Columns["CFTradeDisc"];
            // The field DefQtyColumn is bound to the column named "DefaultQty".
            this.DefQtyColumn = (BrironexDataColumn)this.Columns["DefaultQty"];
            this.ReferByMandatoryColumn = (BrironexDataColumn)this.Columns["ReferByMandatory"];
            this.AutoOpenBatchListColumn = (BrironexDataColumn)this.Columns["AutoOpenBatchList"];
            this.FKStateIDLocColumn = (BrironexDataColumn)this.Columns["FKStateIDLoc"];
            this.AllowZeroRateColumn = (BrironexDataColumn)this.Columns["AllowZeroRate"];
            this.pFKLocationIDColumn = (BrironexDataColumn)this.Columns["pFKLocationID"];
            this.TempLocationIDColumn = (BrironexDataColumn)this.Columns["TempLocationID"];
            this.IsReceivedColumn = (BrironexDataColumn)this.Columns["IsReceived"];
            // The voucher columns are looked up by their short names, which match the first
            // argument given in InitClass.
            this.VoucherNarrationColumn = (BrironexDataColumn)this.Columns["VoucherNarration"];
            this.TranNameColumn = (BrironexDataColumn)this.Columns["TranName"];
            this.TranAliasColumn = (BrironexDataColumn)this.Columns["TranAlias"];
            this.VoucherAmtTypeColumn = (BrironexDataColumn)this.Columns["VoucherAmtType"];
            // ToLocationID is bound to a field without the Column suffix, like FKLocationID and
            // ExciseType.
            this.ToLocationID = (BrironexDataColumn)this.Columns["ToLocationID"];
            this.AccCurBalanceColumn = (BrironexDataColumn)this.Columns["AccCurBalance"];
            this.RebateColumn = (BrironexDataColumn)this.Columns["Rebate"];
            this.InterestColumn = (BrironexDataColumn)this.Columns["Interest"];
            this.RcptByCreditCardColumn = (BrironexDataColumn)this.Columns["RcptByCreditCard"];
            this.BasisofColumn = (BrironexDataColumn)this.Columns["Basisof"];
            this.ValuationOnColumn = (BrironexDataColumn)this.Columns["ValuationOn"];
            this.SeriesDescColumn = (BrironexDataColumn)this.Columns["SeriesDesc"];
            this.FKBankPostIDColumn = (BrironexDataColumn)this.Columns["FKBankPostID"];
            this.EffDateColumn = (BrironexDataColumn)this.Columns["EffDate"];
            this.FKAccGrpIDColumn = (BrironexDataColumn)this.Columns["FKAccGrpID"];
            this.EntryNoSeriesColumn = (BrironexDataColumn)this.Columns["EntryNoSeries"];
            this.SelectColumn = (BrironexDataColumn)this.Columns["Select"];
            this.ApplyCostCenterColumn = (BrironexDataColumn)this.Columns["ApplyCostCenter"];
            this.DocTypeColumn = (BrironexDataColumn)this.Columns["DocType"];
            this.NoOfDaysColumn = (BrironexDataColumn)this.Columns["NoofDays"];
            // Frequency is the last column bound. It is an int with no default.
            this.FrequencyColumn = (BrironexDataColumn)this.Columns["Frequency"];

        }

        /// <summary>
        /// Looks a row up by primary key value and returns null when no row matches. The key has
        /// two columns, series id and then invoice id, so the value given must match that key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public drTransaction Find(object Key)
        {
            // A value passed as object[] is used as the full key, in key order. Any other value
            // goes to the single-value overload, and DataRowCollection.Find throws when the count
            // of values does not match the two key columns.
            object[] keys = Key as object[];
            // When no row matches, the result is null, and casting null to drTransaction gives
            // null rather than throwing.
            return (drTransaction)(keys != null ? this.Rows.Find(keys) : this.Rows.Find(Key));
        }

        /// <summary>
        /// Builds an empty typed table that mirrors another table's settings, without columns or
        /// rows. table.DataSet is read with no null check, so the source table must belong to a
        /// DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal dtTransaction(System.Data.DataTable table)
        {
            // This constructor does not chain to the parameterless one. The table therefore takes
            // the source's name instead of Transaction, and the primary key set there is not set
            // here.
            this.TableName = table.TableName;
            // Case sensitivity, locale and namespace are copied only when the source differs from
            // its DataSet. Otherwise this table keeps its own value, which follows the owning
            // DataSet.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by culture name rather than by reference, so two equal cultures
            // count as the same.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                // For example, a source table in en-US inside a DataSet in en-GB gets en-US here;
                // if both are en-US, nothing is copied.
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            // Prefix and capacity are copied unconditionally, since they have no DataSet-level
            // value to fall back on.
            this.Prefix = table.Prefix;
            // MinimumCapacity only presizes storage and does not limit how many rows the table can
            // hold.
            this.MinimumCapacity = table.MinimumCapacity;
        }

        /// <summary>
        /// Positional access cast to the typed row; the index follows Rows order, not key order. An
        /// index outside the row count throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public drTransaction this[int index]
        {
            get
            {
                // The cast holds because NewRowFromBuilder makes every row a drTransaction.
                return ((drTransaction)(this.Rows[index]));
            }
        }

        /// <summary>
        /// Adds the row to this table's Rows. A row whose series and invoice id pair is already
        /// present breaks the key's uniqueness and is rejected. A row that already belongs to a
        /// table cannot be added again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drTransaction row)
        {
            // A row added here stays in the Added state until AcceptChanges is called.
            this.Rows.Add(row);
        }

        /// <summary>
        /// Supplies a new instance when the table is cloned or copied, so the copy is also a
        /// dtTransaction with its typed fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance()
        {
            // The new instance runs the parameterless constructor, so it gets the fixed table name
            // and the two-part key.
            return new dtTransaction();
        }

        /// <summary>
        /// Returns a detached row whose two key parts are both set to 0. Once the primary key is
        /// set, key columns reject null, so a row left without them could not be added. The row is
        /// not added to the table here. Adding a second such row before changing its key would
        /// repeat the pair 0/0 and fail the key's uniqueness rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public drTransaction GetNewRow()
        {
            drTransaction dr;
            // NewRow goes through NewRowFromBuilder, so the cast holds. The new row already
            // carries the InitClass defaults, such as 0.00 in GrossAmt and false in DraftMode.
            dr = (drTransaction)this.NewRow();
            // Both key parts are filled so a caller can set the real ids in either order. For
            // example, set FKSeriesID to 3 and PKInvID to 41, then pass the row to AddRow.
            dr.PKInvID = 0;
            dr.FKSeriesID = 0;
            return dr;
        }

        /// <summary>
        /// Makes NewRow return drTransaction. The casts in GetNewRow, Find and the indexer depend
        /// on this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            // Rows that the table creates itself, through NewRow or Rows.Add with values, come
            // from here.
            return new drTransaction(builder);
        }

        /// <summary>
        /// Reports the typed row class, which DataTable uses when it creates typed row arrays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            return typeof(drTransaction);
        }

        /// <summary>
        /// Removes the row from Rows outright instead of marking it deleted. No delete is left
        /// behind for a later update to send.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drTransaction row)
        {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Adds the columns shared across transaction tables. InitClass calls this before its own
        /// columns, and the primary key relies on PKInvID and FKSeriesID created here.
        /// </summary>
        internal void InitClassCommonColumn()
        {
            // EntryNo is added before the key columns and so takes the first ordinal.
            this.EntryNoColumn = AddDataColumn("EntryNo", typeof(long));
            // PKInvID takes its ordinal before FKSeriesID, but the key lists FKSeriesID first, so
            // Find must follow key order, not column order.
            this.PKInvIDColumn = AddDataColumn("PKInvID", typeof(long));
            this.FKSeriesIDColumn = AddDataColumn("FKSeriesID", typeof(long));
            // Series is a string given 10 as its extra argument, and UserName below is given 30.
            this.SeriesColumn = AddDataColumn("Series", typeof(string), 10);
            this.UserNameColumn = AddDataColumn("UserName", typeof(string), 30);
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime));
            // The sales person id and its name column are created here, both with no default.
            this.FKSalesPerIDColumn = AddDataColumn("FKSalesPerID", typeof(long));
            this.SalesPersonColumn = AddDataColumn("SalesPerson", typeof(string));
            // FKUserID is a long with no default, so it starts as DBNull.
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            // CursorOnDetail is the only option flag among the shared columns that starts false.
            this.CursorOnDetailColumn = AddDataColumn("CursorOnDetail", typeof(bool), "CursorOnDetail/N", false);
            this.RemarksColumn = AddDataColumn("Remarks", typeof(string));
            // DraftMode starts false, so a new row is not a draft unless it is set.
            this.DraftModeColumn = AddDataColumn("DraftMode", typeof(bool), false);
            // TrnStatus is a string column with 1 as its extra argument.
            this.TrnStatusColumn = AddDataColumn("TrnStatus", typeof(string), 1);
            // The columns from ProdCatgFilter to AllowPartScheme are given an extra string
            // argument but no default value, so they start as DBNull.
            this.ProdCatgFilterColumn = AddDataColumn("ProdCatgFilter", typeof(string), "ProdCatgFilter/N");
            this.RateHikeByColumn = AddDataColumn("RateHikeBy", typeof(decimal), "RateHikeBy/N");
            this.FKNonSaleableIDColumn = AddDataColumn("FKNonSaleableID", typeof(long), "FKNonSaleableID/N");
            this.SCAmtColumn = AddDataColumn("SCAmt", typeof(decimal), "SCAmt/N");
            this.FKSeriesReferByIDColumn = AddDataColumn("FKSeriesReferByID", typeof(long), "FKSeriesReferByID/N");
            this.AdSCAmtColumn = AddDataColumn("AdSCAmt", typeof(decimal), "AdSCAmt/N");
            this.AllowPartSchemeColumn = AddDataColumn("AllowPartScheme", typeof(bool), "AllowPartScheme/N");
            // FKLocationID is the last shared column, so InitClass's own columns take their
            // ordinals after it.
            this.FKLocationID = AddDataColumn("FKLocationID", typeof(long));
        }

        /// <summary>
        /// Binds the shared column fields by name after the columns already exist. InitVars calls
        /// this first.
        /// </summary>
        internal void InitVarsCommonColumn()
        {
            // The binding is by name, so the order here is free; only the names must match
            // InitClassCommonColumn.
            this.EntryNoColumn = (BrironexDataColumn)this.Columns["EntryNo"];
            this.PKInvIDColumn = (BrironexDataColumn)this.Columns["PKInvID"];
            this.FKSeriesIDColumn = (BrironexDataColumn)this.Columns["FKSeriesID"];
            this.FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            this.UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
            // From here the lines read Columns without this., which is the same collection.
            this.SeriesColumn = (BrironexDataColumn)Columns["Series"];
            this.SalesPersonColumn = (BrironexDataColumn)Columns["SalesPerson"];
            this.FKUserIDColumn = (BrironexDataColumn)Columns["FKUserID"];
            this.CursorOnDetailColumn = (BrironexDataColumn)Columns["CursorOnDetail"];
            this.RemarksColumn = (BrironexDataColumn)Columns["Remarks"];
            this.DraftModeColumn = (BrironexDataColumn)Columns["DraftMode"];
            this.TrnStatusColumn = (BrironexDataColumn)Columns["TrnStatus"];
            this.ProdCatgFilterColumn = (BrironexDataColumn)Columns["ProdCatgFilter"];
            this.RateHikeByColumn = (BrironexDataColumn)Columns["RateHikeBy"];
            this.FKNonSaleableIDColumn = (BrironexDataColumn)Columns["FKNonSaleableID"];
            this.SCAmtColumn = (BrironexDataColumn)Columns["SCAmt"];
            this.FKSeriesReferByIDColumn = (BrironexDataColumn)Columns["FKSeriesReferByID"];
            this.AdSCAmtColumn = (BrironexDataColumn)Columns["AdSCAmt"];
            this.AllowPartSchemeColumn = (BrironexDataColumn)Columns["AllowPartScheme"];
            // FKLocationID is bound to a field without the Column suffix, by the same name used in
            // InitClassCommonColumn.
            this.FKLocationID = (BrironexDataColumn)Columns["FKLocationID"];

        }
    }
}
