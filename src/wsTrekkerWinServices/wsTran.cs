/*
 * Picks one transaction business object from a four-character alias and passes the ws-prefixed
 * calls on to its matching bl-prefixed methods. The constructor builds the object and stores it in
 * objblTran and in the base objblBase. It then copies the object's data set references into public
 * fields, so callers and the business object share the same sets. Most methods only forward their
 * arguments and return the result, and some drop arguments on the way. Callers must construct with
 * a known alias before any other call, because every forwarding method reads objblTran. Setters
 * such as wsSetExtraFlag write into objblTran, so call order matters to later calls on the same
 * instance.
 */
using System;
using VelveMex.DataSets;
using System.Data;
using SystemClass;

using BL.Main;
using BL.Inventory;
using BL.Sale;
using BL.Receivable;
using BL.Purchase;
using BL.Account;
using BL.Job_Work;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Service wrapper that picks one transaction business object by alias and forwards every call
    /// to it, so every ws method here runs against the objblTran chosen at construction.
    /// </summary>
    partial class wsTran : wsBase
    {
        /// <summary>
        /// These public fields are assigned only in wsSetBaseProperties. Each holds the reference
        /// read from objblTran, not a copy of it.
        /// </summary>
        public dsProdUnique dsUniqueID;
        public dsPurchase dsInvoice;
        public dsProduct dsProduct;
        public dsParty dsParty;
        public dsInvoiceList dsInvoiceList;
        /// <summary>
        /// dsReturnList has the same type as dsInvoiceList but is a separate field, loaded from
        /// objblTran.dsReturnList.
        /// </summary>
        public dsInvoiceList dsReturnList;
        /// <summary>
        /// Declared as blTran, but the constructor stores the concrete class chosen by alias. It is
        /// null after the parameterless constructor.
        /// </summary>
        public blTran objblTran;

        /// <summary>
        /// Copies the data set references from objblTran into this wrapper, so it must run again
        /// whenever objblTran is replaced or the fields keep pointing at the old object's sets.
        /// </summary>
        new public void wsSetBaseProperties()
        {
            // Because the method is declared with new rather than override, a call through a
            // wsBase-typed reference runs the base version and skips these assignments. The first
            // read here throws if objblTran is null.
            dsInvoice = objblTran.dsInvoice;
            dsProduct = objblTran.dsProduct;
            dsInvoiceList = objblTran.dsInvoiceList;
            dsReturnList = objblTran.dsReturnList;
            dsUniqueID = objblTran.dsUniqueID;
            dsParty = objblTran.dsParty;

            // dsMain is the invoice set, so base class code that works on dsMain edits the same
            // data as dsInvoice.
            this.dsMain = objblTran.dsInvoice;
        }

        /// <summary>
        /// Leaves objblTran null, so any forwarding call fails until a derived constructor or a
        /// set-properties method assigns it.
        /// </summary>
        public wsTran()
        {
        }
        /// <summary>
        /// An alias not listed in the switch leaves objblTran null, and wsSetBaseProperties then
        /// throws a NullReferenceException when it reads objblTran.dsInvoice.
        /// </summary>
        public wsTran(string TranAlias)
        {
            // The match is an exact, case-sensitive string comparison. A null alias matches no
            // case, so it leaves objblTran null just as an unknown alias does.
            switch (TranAlias)
            {
                // Sales-side aliases: order, invoice, challan and replacement.
                case "SORD": objblTran = new blSalesOrder(); break;
                case "SINV": objblTran = new blSalesInvoice(); break;
                case "SPSL": objblTran = new blSalesChallan(); break;
                case "SGRN": objblTran = new blSalesReplacement(); break;
                
                // The purchase aliases come first, followed by returns and debit and credit notes
                // for both the sales and purchase sides.
                case "PORD": objblTran = new blPurchaseOrder(); break;
                case "PINV": objblTran = new blPurchaseInvoice(); break;
                case "PPSL": objblTran = new blPurchaseChallan(); break;
                case "PGRN": objblTran = new blPurchaseReplacement(); break;
                case "SRTN": objblTran = new blSalesReturn(); break;
                case "SDRN": objblTran = new blSalesDebitNote(); break;
                case "SCRN": objblTran = new blSalesCreditNote(); break;
                case "PRTN": objblTran = new blPurchaseReturn(); break;
                case "PDRN": objblTran = new blPurchaseDebitNote(); break;
                case "PCRN": objblTran = new blPurchaseCreditNote(); break;
                // Receipt aliases, followed by stock conversion, current and opening stock
                // reconciliation, and stock transfer.
                case "RCPT": objblTran = new blReceipts(); break;
                case "RCPH": objblTran = new blReceiptEntry(); break;
                case "CONV": objblTran = new blProductConversion(); break;
                case "ADJS": objblTran = new blReconcileCurStock(); break;
                case "ROPS": objblTran = new blReconcileOpStock(); break;
                case "LTRN": objblTran = new blStkTransfer(); break;
                // Payment and cheque deposit or return. Each alias gets a fresh business object,
                // so no state carries over between wrapper instances.
                case "PYMT": objblTran = new blPayment(); break;
                case "CHDP": objblTran = new blChequeDeposit(); break;
                case "CHRT": objblTran = new blChequeReturn(); break;
                case "LTRI": objblTran = new blStkTransferIndent(); break;

                // The four voucher aliases share one blVouchers built without the alias, so it
                // cannot tell them apart here; wsVouchers passes the alias to its own blVouchers
                // constructor instead.
                case "V_PY":
                case "V_RC":
                case "V_JR":
                case "V_AC": objblTran = new blVouchers(); break;

                // Job work issue, receive and the general job work object.
                case "PJ_I": objblTran = new blJobWorkIssue(); break;
                case "PJ_R": objblTran = new blJobWorkReceive(); break;
                case "PJ_O": objblTran = new blJobWork(); break;
            }
            // objblBase must be the same object as objblTran so base class calls and transaction
            // calls act on one state.
            this.objblBase = objblTran;
            // This runs after objblBase is set and fills the data set fields from the newly chosen
            // object, including dsMain.
            wsSetBaseProperties();
        }
       
        /// <summary>
        /// Loads the record identified by the series and unique ID pair into objblTran. If
        /// blGetData replaces the set objects, the fields here keep the old ones until
        /// wsSetBaseProperties runs again.
        /// </summary>
        public void wsGetData(long FKSeriesID, long nUID)
        {
            objblTran.blGetData(FKSeriesID, nUID);
        }
        /// <summary>
        /// Returns the business object's yes or no answer on references to the record. wsCheckRef
        /// returns a string for the same key pair.
        /// </summary>
        public bool wsCheckReferences(long FKSeriesID, long nUID)
        {
            return objblTran.blCheckReferences(FKSeriesID, nUID);
        }
        /// <summary>
        /// TranAlias is ignored; the object chosen at construction decides which delete runs.
        /// </summary>
        public bool wsDeleteData(long FKSeriesID, long nUID, string TranAlias)
        {
            return objblTran.blDeleteData(FKSeriesID, nUID);
        }
        /// <summary>
        /// Converting to draft and cancelling both use the same FKSeriesID and nUID key as load and
        /// delete.
        /// </summary>
        public bool wsConvertToDraft(long FKSeriesID, long nUID)
        {
            return objblTran.blConvertToDraft(FKSeriesID, nUID);
        }
        public bool wsCancelData(long FKSeriesID, long nUID)
        {
            return objblTran.blCancelData(FKSeriesID, nUID);
        }
        /// <summary>
        /// Returns the long produced by blSaveData. GenerateNewLotNo is passed through unchanged.
        /// </summary>
        public long wsSaveData(bool GenerateNewLotNo)
        {
            return objblTran.blSaveData(GenerateNewLotNo);
        }
        /// <summary>
        /// DevMode is not passed on, so validation does not depend on the form mode given here.
        /// </summary>
        public dsMessage wsValidData(General.FormMode DevMode)
        {
            return objblTran.blValidData();
        }
        /// <summary>
        /// These three calls take no arguments and act only on the state already held in objblTran.
        /// </summary>
        public void wsSetPaymentOptions()
        {
            objblTran.blSetPaymentOptions();
        }
        public void wsSetTotalForGrid()
        {
            objblTran.blSetTotalForGrid();
        }
        public void wsCalcBillingHead()
        {
            objblTran.blCalcBillingHead();
        }

        /// <summary>
        /// These overrides mean that base-class code calling the ws column-change methods through a
        /// wsBase reference reaches objblTran.
        /// </summary>
        public override void wsTranColumnChanged(String ColumnName, object ColumnValue)
        {
            objblTran.blTranColumnChanged(ColumnName, ColumnValue);
        }
        /// <summary>
        /// RemainSameCol is passed by reference, so the caller sees whatever value
        /// blDetailColumnChanging leaves in it.
        /// </summary>
        public override void wsDetailColumnChanging(drDetail drInvoice, String ColumnName, object ColumnValue, bool IsReturn, ref bool RemainSameCol)
        {
            objblTran.blDetailColumnChanging(drInvoice, ColumnName, ColumnValue, IsReturn, ref RemainSameCol);
        }

        public override void wsDetailColumnChanged(drDetail drInvoice, string ColumnName, object ColumnValue, bool IsReturn)
        {
            objblTran.blDetailColumnChanged(drInvoice, ColumnName, ColumnValue, IsReturn);
        }

        /// <summary>
        /// Account, party and posting flag go through unchanged to load advance details.
        /// </summary>
        public void wsGetAdvanceDtl(long AccountID, long FKPartyID, bool PostInAc)
        {
            objblTran.blGetAdvanceDtl(AccountID, FKPartyID, PostInAc);
        }

        /// <summary>
        /// Looks up product details by display name for the given detail row. IsReturn is passed on
        /// as given.
        /// </summary>
        public void wsGetProductDetails(string NameToDisplay, drDetail drInvoice, bool IsReturn)
        {
            objblTran.blGetProductDetails(NameToDisplay, drInvoice, IsReturn);
        }

        /// <summary>
        /// pExciseRate is not forwarded, so it has no effect on the product details set.
        /// </summary>
        public void wsSetProductDetails(drDetail drInv, dsProduct dsTranProduct, decimal prevTradeDisc, char pSchemeDiscType, bool IsReturn, decimal pExciseRate)
        {
            objblTran.blSetProductDetails(drInv, dsTranProduct, prevTradeDisc, pSchemeDiscType, IsReturn);
        }

        /// <summary>
        /// These overloads pass true for SetTotal, so totals are recalculated unless the four
        /// argument form is used with false.
        /// </summary>
        public void wsGetSetProductDtails(drDetail drInv, bool IsReturn)
        {
            // Without LotID this overload calls the three-argument business method, not the LotID
            // one.
            objblTran.blGetSetProductDetails(drInv, IsReturn, true);
        }

        public void wsGetSetProductDtails(drDetail drInv, bool IsReturn, long LotID)
        {
            objblTran.blGetSetProductDetails(drInv, IsReturn, LotID, true);
        }
        public void wsGetSetProductDtails(drDetail drInv, bool IsReturn, long LotID, bool SetTotal)
        {
            // Only this overload lets the caller choose SetTotal.
            objblTran.blGetSetProductDetails(drInv, IsReturn, LotID, SetTotal);
        }

        /// <summary>
        /// The trailing true is fixed here, so callers of this wrapper cannot turn it off.
        /// </summary>
        public void wsSetLotInfo(drDetail drInvoice, drBatch drBatch, bool AssignLots, string ColumnName)
        {
            objblTran.blSetLotInfo(drInvoice, drBatch, AssignLots, ColumnName, true);
        }
        /// <summary>
        /// Both rows are passed as given: the current detail row and the row holding the new lot.
        /// </summary>
        public void wsSetNewLotInfo(drDetail drInvoice, drDetail drNewLot)
        {
            objblTran.blSetNewLotInfo(drInvoice, drNewLot);
        }
        /// <summary>
        /// SrNo is passed by reference, so the caller's variable holds whatever value blSetData
        /// leaves in it. pSchemeDiscType is a string here but a char in wsSetProductDetails.
        /// </summary>
        public void wsSetData(dtDetail dtDetail, drDetail drOrder, string RefIDColumn, string RefSeriesColumn, string RefSrNoColumn, ref long SrNo, decimal prevTradeDisc, string pSchemeDiscType, bool IsReturn)
        {
            objblTran.blSetData(dtDetail, drOrder, RefIDColumn, RefSeriesColumn, RefSrNoColumn, ref SrNo, prevTradeDisc, pSchemeDiscType, IsReturn);
        }
        /// <summary>
        /// This overload takes a single source row and a target detail row instead of a whole
        /// detail table and a running serial number.
        /// </summary>
        public void wsSetData(drDetail drOrder, string RefIDColumn, string RefSeriesColumn, string RefSrNoColumn, drDetail drInv, decimal prevTradeDisc, string pSchemeDiscType, bool IsReturn)
        {
            objblTran.blSetData(drOrder, RefIDColumn, RefSeriesColumn, RefSrNoColumn, drInv, prevTradeDisc, pSchemeDiscType, IsReturn);
        }

        /// <summary>
        /// Balance calculation works on the data already held in objblTran.
        /// </summary>
        public void wsCalculateBalAmt()
        {
            objblTran.blCalculateBalAmt();
        }

        /// <summary>
        /// The promotion calls do not force any order on each other. Only the product-level call
        /// takes a product and marketing group.
        /// </summary>
        public void wsGetPromotions()
        {
            objblTran.blGetPromotions();
        }
        public void wsGetProductPromotions(long FKProdID, long FKMktGroupID)
        {
            objblTran.blGetProductPromotions(FKProdID,FKMktGroupID);
        }
        public void wsSetPromotions()
        {
            objblTran.blSetPromotions();
        }

        /// <summary>
        /// IsFromQtyChange tells the business object whether a quantity change triggered the call.
        /// </summary>
        public void wsApplyProductPromotion(drDetail drDetail, Boolean IsFromQtyChange)
        {
            objblTran.blApplyProductPromotion(drDetail, IsFromQtyChange);
        }

        /// <summary>
        /// Returns the string from blGeDetailRefrences for one detail serial number within the
        /// record.
        /// </summary>
        public String wsGeDetailRefrences(long FKSeriesID, long nUID, long SrNo)
        {
            return objblTran.blGeDetailRefrences(FKSeriesID, nUID, SrNo);
        }

        /// <summary>
        /// Unlike its neighbours, this calls CheckDetail, which has no bl prefix.
        /// </summary>
        public bool wsCheckDetail(drDetail dr, bool CalledFromRowChange, bool IsReturn)
        {
            return objblTran.CheckDetail(dr, CalledFromRowChange, IsReturn);
        }

        /// <summary>
        /// Credit limit and overdue checks take no arguments. Overdues come back as a DataSet, not
        /// a flag.
        /// </summary>
        public bool wsCheckOverLimit()
        {
            return objblTran.blCheckOverLimit();
        }

        public DataSet wsCheckOverDues()
        {
            return objblTran.blCheckOverDues();
        }

        /// <summary>
        /// The user ID alone decides the returned right.
        /// </summary>
        public bool wsGetRightToSaleOverLomit(long FKUserID)
        {
            return objblTran.blGetRightToSaleOverLomit(FKUserID);
        }

        /// <summary>
        /// IsNext chooses the direction from EntryNo within the series. The returned long is the ID
        /// from blGetIDForNavigation.
        /// </summary>
        public long wsGetIDForNavigation(long FKSeriesID, long EntryNo, Boolean IsNext)
        {
            return objblTran.blGetIDForNavigation(FKSeriesID, EntryNo, IsNext);
        }
        /// <summary>
        /// DevMode is ignored; errMessage and Flag come back by reference from the business object.
        /// </summary>
        public void wsValidateFooter(General.FormMode DevMode, ref string errMessage, ref int Flag)
        {
            objblTran.blValidateFooter(ref errMessage, ref Flag);
        }

        /// <summary>
        /// The caller's shelf detail set is passed in for the business object to work on.
        /// </summary>
        public void wsGetShelfDetail(dsShelfDetail dsShelfDetail)
        {
            objblTran.blGetShelfDetail(dsShelfDetail);
        }

        /// <summary>
        /// Returns the decimal price from the price list lookup for this party, product, batch,
        /// colour, MRP, date and referrer.
        /// </summary>
        public decimal wsGetPriceList(long FKPartyID, long FKProdID, string Batch, string Color, decimal MRP, DateTime EntryDate, long FKReferByID)
        {
            return objblTran.blGetPriceList(FKPartyID, FKProdID, Batch, Color, MRP, EntryDate, FKReferByID);
        }

        /// <summary>
        /// This is the only virtual method here, so a derived wrapper can change how rate
        /// calculation is sent.
        /// </summary>
        public virtual void wsCalculateRate(drDetail drInvoice, decimal CashDisc, decimal FreightAmt, string CallingColumn)
        {
            objblTran.blCalculateRate(drInvoice, CashDisc, FreightAmt, CallingColumn);
        }

        /// <summary>
        /// The plural form takes no row and works on objblTran's own state.
        /// </summary>
        public void wsCalculateRates()
        {
            objblTran.blCalculateRates();
        }

        /// <summary>
        /// TranAlias is not forwarded in either party call; only the party and location reach the
        /// business object.
        /// </summary>
        public void wsGetPartyDtl(dsParty dsTranParty, long PartyID, String TranAlias, long FKLocationID)
        {
            objblTran.blGetPartyDtl(dsTranParty, PartyID, FKLocationID);
        }
        public void wsSetPartyDtl(dsParty dsTranParty, long PartyID, String TranAlias, long FKLocationID)
        {
            objblTran.blSetPartyDtl(dsTranParty, PartyID, FKLocationID);
        }
        /// <summary>
        /// TranAlias is ignored; FKSeriesID is set by reference by the business object along with
        /// the returned ID.
        /// </summary>
        public Int64 wsGetIDbyRefNo(Int64 FKPartyID, string RefNo,String TranAlias,ref Int64 FKSeriesID)
        {
            return objblTran.blGetIDbyRefNo(FKPartyID, RefNo,ref FKSeriesID);
        }

        /// <summary>
        /// The row-based overload lets the business object read its values from drInvoice.
        /// </summary>
        public decimal wsGetRate(drDetail drInvoice)
        {
            return objblTran.blGetRate(drInvoice);
        }

        /// <summary>
        /// The explicit overload takes every rate input as a separate argument.
        /// </summary>
        public decimal wsGetRate(long FKPartyID, DateTime EntryDate, long FKProdID, string Batch, string Color, decimal MRP, long FKReturnTypeID,
            char RateUnit, string BillingRate, long FKLinkedProdID,
            decimal SaleRate, decimal PurchaseRate, decimal DistributionRate, decimal TradeRate, decimal CostRate,
            decimal ProdMRP, decimal ProdSaleRate, decimal ProdPurchaseRate, decimal ProdDistributionRate, decimal ProdTradeRate, decimal ProdCostRate, long FKReferByID)
        {
            // All 22 arguments go through in declared order. Swapping two adjacent decimal rates
            // would still compile, so keep the order aligned with blGetRate.
            return objblTran.blGetRate(FKPartyID, EntryDate, FKProdID, Batch, Color, MRP, FKReturnTypeID,
                RateUnit, BillingRate, FKLinkedProdID, SaleRate, PurchaseRate, DistributionRate, TradeRate, CostRate,
                ProdMRP, ProdSaleRate, ProdPurchaseRate, ProdDistributionRate, ProdTradeRate, ProdCostRate, FKReferByID);
        }

        /// <summary>
        /// The four-argument overload adds FKAccommodationID. Otherwise both pass the list set,
        /// party and OnlyAlreadyPurchased through.
        /// </summary>
        public void wsGetChallan(dsInvoiceList dsPurChallan, Int64 FKPartyID, Boolean OnlyAlreadyPurchased)
        {
            objblTran.blGetChallan(dsPurChallan, FKPartyID, OnlyAlreadyPurchased);
        }
        public void wsGetChallan(dsInvoiceList dsPurChallan, Int64 FKPartyID, Boolean OnlyAlreadyPurchased, long FKAccommodationID)
        {
            objblTran.blGetChallan(dsPurChallan, FKPartyID, OnlyAlreadyPurchased, FKAccommodationID);
        }
        /// <summary>
        /// FKLocationID is not forwarded, so the order list is fetched by party only.
        /// </summary>
        public void wsGetOrder(dsInvoiceList dsPurOrder, Int64 FKPartyID, Int64 FKLocationID)
        {
            objblTran.blGetOrder(dsPurOrder, FKPartyID);
        }

        /// <summary>
        /// ForReplacement is passed as given to select the returns listed into dsPurChallan.
        /// </summary>
        public void wsGetReturn(dsInvoiceList dsPurChallan, Int64 FKPartyID, Boolean ForReplacement)
        {
            objblTran.blGetReturn(dsPurChallan, FKPartyID, ForReplacement);
        }
        /// <summary>
        /// This overload takes the date as Object and matches on product and invoice number. The
        /// next one matches on series and entry number.
        /// </summary>
        public void wsGetInvoice(dsInvoiceList dsTransactionList, Object InvoiceDate, long FKProdID, String InvoiceNo)
        {
            objblTran.blGetInvoice(dsTransactionList, InvoiceDate, FKProdID, InvoiceNo);
        }
        public void wsGetInvoice(dsInvoiceList dsTransactionList, Int64 FKSeriesID, Int64 EntryNo)
        {
            objblTran.blGetInvoice(dsTransactionList, FKSeriesID, EntryNo);
        }

        /// <summary>
        /// These three return the business object's Boolean results unchanged.
        /// </summary>
        public Boolean wsSetLotQtyRates()
        {
            return objblTran.blSetLotQtyRates();
        }
        public Boolean wsGetSeriesLockedStaus()
        {
            return objblTran.blGetSeriesLockedStaus();
        }
        public Boolean wsIsEntryDateCorrect()
        {
            return objblTran.blIsEntryDateCorrect();
        }
        /// <summary>
        /// Works on one billing head row.
        /// </summary>
        public void wsCalculateExpressionAdj(drBillingHead dr)
        {
            objblTran.blCalculateExpressionAdj(dr);
        }
        public string wsCheckRef(Int64 FKSeriesID, Int64 nUID)
        {
            return objblTran.blCheckRef(FKSeriesID, nUID);
        }
        /// <summary>
        /// ParamArray and Valuearray are passed as given. This method does no length or pairing
        /// check.
        /// </summary>
        public DataSet wsGetList(string[] ParamArray, object[] Valuearray)
        {
            return objblTran.blGetList(ParamArray, Valuearray);
        }

        public DataSet wsGetIDList(string[] ParamArray, object[] Valuearray)
        {
            return objblTran.blGetIDList(ParamArray, Valuearray);
        }
        /// <summary>
        /// Returns the DataSet for the vendor, series location and entry date.
        /// </summary>
        public DataSet wsExpiryPurReturn(long VendorID, Int64 SerLocID, DateTime EntryDate)
        {
            return objblTran.blExpiryPurReturn(VendorID, SerLocID, EntryDate);
        }

        /// <summary>
        /// Only the invoice variant takes IsReturn. The return variant below has no such argument.
        /// </summary>
        public void wsSetInvoiceDetails(bool IsSetAllInvoice, string InvoiceNo, drDetail drInvoice, Boolean IsReturn)
        {
            objblTran.blSetInvoiceDetails(IsSetAllInvoice, InvoiceNo, drInvoice, IsReturn);
        }
        public void wsSetReturnDetails(Boolean IsSetAllInvoice, String InvoiceNo, drDetail drInvoice)
        {
            objblTran.blSetReturnDetails(IsSetAllInvoice, InvoiceNo, drInvoice);
        }

        /// <summary>
        /// Series info can be set from a row already held by the caller, or looked up by PKSeriesID
        /// through wsGetSetSeriesInfo.
        /// </summary>
        public void wsSetSeriesInfo(DataRow drSeries)
        {
            objblTran.blSetSeriesInfo(drSeries);
        }

        /// <summary>
        /// Takes no arguments and acts on objblTran state.
        /// </summary>
        public void wsSetReferBy()
        {
            objblTran.blSetReferBy();
        }

        public void wsGetSetSeriesInfo(long PKSeriesID)
        {
            objblTran.blGetSetSeriesInfo(PKSeriesID);
        }

        /// <summary>
        /// ExtraFlag and prevTradeDisc are written straight into objblTran state and affect later
        /// calls on the same object.
        /// </summary>
        public void wsSetExtraFlag(Char ExtraFlag)
        {
            objblTran.ExtraFlag = ExtraFlag;
        }

        /// <summary>
        /// Later calls that use prevTradeDisc from objblTran see this value.
        /// </summary>
        public void wsSetPrevTradeDisc(decimal TradeDisc)
        {
            objblTran.prevTradeDisc = TradeDisc;
        }

        /// <summary>
        /// ToModify is passed as given.
        /// </summary>
        public void wsGetTaxDetail(Boolean ToModify)
        {
            objblTran.blGetTaxDetail(ToModify);
        }
        /// <summary>
        /// Returns the DataSet built by the business object from the given transaction set.
        /// </summary>
        public DataSet wsSetCatgTaxDetails(dsPurchase dsTransaction)
        {
            return objblTran.blSetCatgTaxDetails(dsTransaction);
        }
        /// <summary>
        /// Passes the detail row and the unique-ID table as given.
        /// </summary>
        public void wsSetUniqueIDData(drDetail drInvoice, dtProdUnique dtProdUnique)
        {
            objblTran.blSetUniqueIDData(drInvoice, dtProdUnique);
        }
        /// <summary>
        /// Returns the business object's Boolean for the given set and table name.
        /// </summary>
        public Boolean wsSetPurchaseChallan(dsPurchase dsAlreadyPurchased, string TableName)
        {
            return objblTran.blSetPurchaseChallan(dsAlreadyPurchased, TableName);
        }

        /// <summary>
        /// The second overload adds a table name. Both take the transaction set to update order
        /// book data.
        /// </summary>
        public void wsSetOrderBookByInvoice(dsPurchase dsTransaction)
        {
            objblTran.blSetOrderBookByInvoice(dsTransaction);
        }

        public void wsSetOrderBookByInvoice(dsPurchase dsTransaction,string TableName)
        {
            objblTran.blSetOrderBookByInvoice(dsTransaction,TableName);
        }

        /// <summary>
        /// Unlike the party and reference lookups, this call does pass TranAlias on, together with
        /// every other argument.
        /// </summary>
        public DataSet wsGetInvoiceListDtl(long AccountID, long FKSeriesID, long nUID, bool PostInAc, bool RcptByCreditCard, long PartyID, string TranAlias, Char PartyFlag, long FKLocationID)
        {
            return objblTran.blGetInvoiceListDtl(AccountID, FKSeriesID, nUID, PostInAc, RcptByCreditCard, PartyID, TranAlias, PartyFlag, FKLocationID);
        }

        /// <summary>
        /// Reset is passed as given.
        /// </summary>
        public void wsResetOrderRef(Boolean Reset)
        {
            objblTran.blResetOrderRef(Reset);
        }
        
        /// <summary>
        /// Named without the ws prefix, but it forwards like the rest.
        /// </summary>
        public void SetAfterChangeRtnType(drDetail drInvoice, Boolean IsReturn)
        {
            objblTran.SetAfterChangeRtnType(drInvoice, IsReturn);
        }
        /// <summary>
        /// Both print overloads return the business object's DataSet and report validity through
        /// IsValidDataSet. The second one also passes a shared dsCommon set.
        /// </summary>
        public DataSet CreatePrintDataset(String TranAlias, bool CheckAmt, ref bool IsValidDataSet)
        {
            return objblTran.CreatePrintDataset(TranAlias, CheckAmt, ref IsValidDataSet);
        }

        public DataSet CreatePrintDataset(DataSet dsCommon, String TranAlias, bool CheckAmt, ref bool IsValidDataSet)
        {
            return objblTran.CreatePrintDataset(dsCommon,TranAlias, CheckAmt, ref IsValidDataSet);
        }

        /// <summary>
        /// Does not use objblTran. A new blGeneral is created on each call.
        /// </summary>
        public string SetPrintFormatFileName(string TransactionName, long SeriesID, ref bool IsDotMatrix, ref Int16 NoOfCopies, ref Int16 PageLength)
        {
            // IsThermal starts false and its returned value is dropped, so callers get only the
            // file name and the other three ref results.
            bool IsThermal = false;
            return new blGeneral().SetPrintFormatFileName(TransactionName, SeriesID, ref IsDotMatrix, ref NoOfCopies, ref PageLength, ref IsThermal);
        }

        /// <summary>
        /// The order table is passed as given.
        /// </summary>
        public void wsSetOrderData(DataTable dtOrder)
        {
            objblTran.blSetOrderData(dtOrder);
        }

        /// <summary>
        /// Passes the receipt series and receipt ID as given.
        /// </summary>
        public void wsAssignAdvAdj(Int64 RcptSrID, Int64 RcptID)
        {
            objblTran.blAssignAdvAdj(RcptSrID, RcptID);
        }
        /// <summary>
        /// Returns the business object's entry number check result as a long, while the duplicate
        /// reference check returns a Boolean.
        /// </summary>
        public Int64 wsCheckEntryNo()
        {
            return objblTran.blCheckEntryNo();
        }
        public Boolean wsCheckDuplicateRefNo()
        {
            return objblTran.blCheckDuplicateRefNo();
        }
        /// <summary>
        /// CustomerText goes through unchanged to look up walk-in details.
        /// </summary>
        public DataSet wsGetWalkInDetailByAlias(String CustomerText)
        {
            return objblTran.blGetWalkInDetailByAlias(CustomerText);
        }

        /// <summary>
        /// Returns the table name and identity column of the chosen transaction type through the
        /// ref parameters.
        /// </summary>
        public void wsGetTableNCol(ref string TableName, ref string IdentityFieldName)
        {
            // Both values come from objblTran properties, so they depend on the alias chosen at
            // construction.
            TableName =objblTran.TranTableName;
            IdentityFieldName =objblTran.UniqueColumn;
        }
        /// <summary>
        /// The issue-available set is passed as given.
        /// </summary>
        public void wsSetSalesOrderByInvoice(dsPurchase dsIssueAvailable)
        {
            objblTran.blSetSalesOrderByInvoice(dsIssueAvailable);
        }

        /// <summary>
        /// PortName, Expression and LengthArr go through unchanged.
        /// </summary>
        public void wsSetDisplayPort(string PortName, string Expression, string[] LengthArr)
        {
            objblTran.blSetDisplayPort(PortName, Expression, LengthArr);
        }
        public void wsCheckSKU(drDetail drInvoice)
        {
            objblTran.blCheckSKU(drInvoice);
        }
        /// <summary>
        /// FromPayDtl is passed as given.
        /// </summary>
        public void wsCalcBalNRefund(bool FromPayDtl)
        {
            objblTran.blCalcBalNRefund(FromPayDtl);
        }
        /// <summary>
        /// These three setters cast a linked object of objblTran to blTran and replace its invoice
        /// set, so the object must exist and be a blTran or the call throws.
        /// </summary>
        public void wsSetAlreadyPurchaseData(dsPurchase dsPurchaseChallan)
        {
            ((blTran)this.objblTran.objPurchase).dsInvoice = dsPurchaseChallan;
        }
        
        /// <summary>
        /// Replacing the linked object's dsInvoice does not change the fields here, because
        /// wsSetBaseProperties reads objblTran.dsInvoice.
        /// </summary>
        public void wsSetSalesOrderData(dsPurchase dsSalesOrder)
        {
            ((blTran)this.objblTran.objblSalesOrder).dsInvoice = dsSalesOrder;
        }
        
        public void wsSetOrderBookData(dsPurchase dsOrderBook)
        {
            ((blTran)this.objblTran.objPurchaseOrder).dsInvoice = dsOrderBook;
        }

        /// <summary>
        /// ColumnName and IsReturn are passed through with the detail row.
        /// </summary>
        public void wsSetVirtualProduct(drDetail drInvoice, string ColumnName,bool IsReturn)
        {
            objblTran.blSetVirtualProduct(drInvoice, ColumnName, IsReturn);
        }

        /// <summary>
        /// Takes only the detail row.
        /// </summary>
        public void wsSetSalesTaxID(drDetail drInvoice)
        {
            objblTran.blSetSalesTaxID(drInvoice);
        }

        /// <summary>
        /// Returns the DataSet that blSetHdrInvoiceDetails produces for the header invoice number
        /// and row.
        /// </summary>
        public DataSet wsSetHdrInvoiceDetails(string HdrInvoiceNo, drDetail drInvoice)
        {
            return objblTran.blSetHdrInvoiceDetails(HdrInvoiceNo, drInvoice);
        }

        /// <summary>
        /// Both calls take no arguments and act on objblTran state.
        /// </summary>
        public void wsSetCalculateRateOnMRP()
        {
            objblTran.blSetCalculateRateOnMRP();
        }

        public void wsSetPartyReferBy()
        {
            objblTran.blSetPartyReferBy();
        }

        /// <summary>
        /// Returns a DataTable for one detail row. wsSetDiscount applies to the same kind of row.
        /// </summary>
        public DataTable wsGetDiscounts(drDetail drDetail)
        {
            return objblTran.blGetDiscounts(drDetail);
        }

        public void wsSetDiscount(drDetail drDetail)
        {
            objblTran.blSetDiscount(drDetail);
        }

        /// <summary>
        /// For TP: Save product in order book if product is excluded for Order Reg
        /// </summary>
        /// <param name="IsDuplicate">Allow Duplicate </param>
        public DataRow wsSaveProductInOrderBook(long FKProdID, long FkLocationID, bool IsDuplicate)
        {
            // Returns the DataRow from the business object.
            return objblTran.blSaveProductInOrderBook(FKProdID, FkLocationID, IsDuplicate);
        }

        /// <summary>
        /// Returns the long from blGetLastEntryNo for the series and entry date.
        /// </summary>
        public Int64 wsGetLastEntryNo(Int64 FKSeriesID, DateTime EntryDate)
        {
            return objblTran.blGetLastEntryNo(FKSeriesID, EntryDate);
        }
    }
}
