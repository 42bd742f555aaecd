/*
 * Validates entry dates, deletes or cancels entries, checks references and stock before removal,
 * fills lookup lists, copies party details into the invoice header and works out line rates and
 * MRP. Most methods build matching arrays of parameter names and values and hand them to
 * SystemClass.GlobalConnection, with the procedure name taken from a class member such as
 * DeleteDataSP or GetPriceListSP. The shared state is dsInvoice, whose Transaction[0] header row
 * is read and written throughout, so a header row must exist before most of these methods run.
 * Rates flow from blSetProductDetails to blGetRate, which tries blGetPriceList and then
 * GetRateFlag and GetBillingRate before adding the header's RateHikeBy markup. Methods with a try
 * block log failures through GlobalError.ErrorHandling and return false or an empty result; the
 * rest let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Data;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;
using ErrorClass;



namespace BL.Main
{
    partial class blTran : blBase
    {
        /// <summary>
        /// Asks uspGetLastEntryDate for the nearest earlier and later entry dates around the
        /// current entry in its series, plus a DraftMode flag, and checks the header's EntryDate
        /// against them. Returns true when the procedure gives no row. On a failed check it records
        /// a message in dsMessages and returns false instead of throwing.
        /// </summary>
        public bool blIsEntryDateCorrect()
        {
            bool result = true;
            try
            {
                string[] Params = { "TableName", "ColName", "ColValue", "FKseriesID", "EntryDate" };
                Object[] Values = { TranTableName, UniqueColumn, dsInvoice.Transaction[0].PKInvID
                            ,dsInvoice.Transaction[0].FKSeriesID,dsInvoice.Transaction[0].EntryDate.Date};
                DataSet ds = SystemClass.GlobalConnection.GetDataSet("uspGetLastEntryDate", Params, Values);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DateTime prevEntDate;
                    DateTime nextEntDate;
                    bool DraftMode = SwilConvert.ToBoolean(ds.Tables[0].Rows[0]["DraftMode"]);
                    // A missing earlier or later date falls back to the entry's own date, so the
                    // check against that bound always passes.
                    if (ds.Tables[0].Rows[0]["prevEntryDate"] == DBNull.Value)
                        prevEntDate = dsInvoice.Transaction[0].EntryDate.Date;
                    else
                        prevEntDate = SwilConvert.ToDateTime(ds.Tables[0].Rows[0]["prevEntryDate"]);
                    if (ds.Tables[0].Rows[0]["NextEntryDate"] == DBNull.Value)
                        nextEntDate = dsInvoice.Transaction[0].EntryDate.Date;
                    else
                        nextEntDate = SwilConvert.ToDateTime(ds.Tables[0].Rows[0]["NextEntryDate"]);
                    // In draft mode only the later bound matters: with a next date of the 10th, an
                    // entry dated the 8th is rejected.
                    if (DraftMode)
                    {
                        if (dsInvoice.Transaction[0].EntryDate.Date < nextEntDate.Date)
                        {
                            result = false;
                            // The message shows the blocking date using one entry from
                            // GetDateTimeFormats.
                            blSetErrorMessage(dsMessages, "Entries Generated On Next Dates (" + SwilConvert.ToDateTime(nextEntDate).GetDateTimeFormats()[8] + ") , Prevoius Date Entries Not Allowed", "Invalid Date");
                        }
                    }
                    else if (dsInvoice.Transaction[0].PKInvID == 0)
                    {
                        // A new entry (PKInvID 0) is only checked against the earlier date: with a
                        // previous date of the 5th, the 4th is rejected and the 6th or any later
                        // date passes.
                        if (dsInvoice.Transaction[0].EntryDate.Date < prevEntDate.Date)
                        {
                            result = false;
                            blSetErrorMessage(dsMessages, "Entries Generated On Next Dates (" + SwilConvert.ToDateTime(prevEntDate).GetDateTimeFormats()[8] + ") , Prevoius Date Entries Not Allowed", "Invalid Date");
                        }
                    }
                    else if (dsInvoice.Transaction[0].EntryDate.Date < prevEntDate.Date || dsInvoice.Transaction[0].EntryDate.Date > nextEntDate.Date)
                    {
                        // An existing entry must stay inside the inclusive range from the previous
                        // date to the next date. With the 5th and the 10th, the 11th fails with
                        // the "Greater Than" message and the 4th with the "Less Than" one.
                        result = false;
                        if (dsInvoice.Transaction[0].EntryDate.Date < prevEntDate)
                            blSetErrorMessage(dsMessages, "Entry Date Cannot Less Than " + SwilConvert.ToDateTime(prevEntDate).GetDateTimeFormats()[8], "Invalid Date");
                        else if (dsInvoice.Transaction[0].EntryDate.Date > nextEntDate)
                            blSetErrorMessage(dsMessages, "Entry Date Cannot Greater Than " + SwilConvert.ToDateTime(nextEntDate).GetDateTimeFormats()[8], "Invalid Date");
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed procedure call, counts as an invalid date.
                result = false;
                SystemClass.GlobalError.ErrorHandling("GettingData", ex
                    , true, ex.Message, "blGeneral__blIsEntryDateCorrect");
            }
            return result;

        }


        #region Delete Entry
        /// <summary>
        /// Runs DeleteDataSP for the entry's series and ID against TranTableName. The result stays
        /// false if the procedure call throws.
        /// </summary>
        public virtual bool blDeleteData(long FKSeriesID, long nUID)
        {
            bool result = false;
            try
            {
                string[] Params = { "FKSeriesID", "PKID" };
                Object[] Values = { FKSeriesID, nUID };
                result = SystemClass.GlobalConnection.ExecuteSPReturn(DeleteDataSP, TranTableName, Params, Values);

                // The remark delete runs only when the procedure reported success. The remark
                // category comes from the "Tag" extended property on dsInvoice. If this call
                // throws, the error is logged, but result keeps the value already returned by the
                // delete.
                if (result)
                    objblRemarks.blDeleteRemark(FKSeriesID, nUID, SwilConvert.ToInt32(dsInvoice.ExtendedProperties["Tag"]));


            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss"
                    , ex, true, ex.Message, "blTran__blDeleteData");
            }
            return result;
        }
        /// <summary>
        /// Cancel and convert-to-draft share one procedure call and differ only in the IsCancel
        /// flag passed to it.
        /// </summary>
        public virtual bool blCancelData(long FKSeriesID, long nUID)
        {
            return blCancelNDraft(FKSeriesID, nUID, true);
        }
        public virtual bool blConvertToDraft(long FKSeriesID, long nUID)
        {
            return blCancelNDraft(FKSeriesID, nUID, false);
        }
        /// <summary>
        /// Sends TranAlias along so CancelDataSP knows the transaction kind. A thrown exception is
        /// logged and reported as false.
        /// </summary>
        private bool blCancelNDraft(long FKSeriesID, long nUID, bool IsCancel)
        {
            bool result = false;
            try
            {
                string[] Params = { "FKSeriesID", "PKID","TranAlias","IsCancel" };
                Object[] Values = { FKSeriesID, nUID,TranAlias,IsCancel};
                result = SystemClass.GlobalConnection.ExecuteSPReturn(CancelDataSP, Params, Values);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("ProbInCancel"
                    , ex, true, ex.Message, "blTran__blCancelNDraft");
            }
            return result;
        }
        #endregion
        #region Load Data
        /// <summary>
        /// Returns true when the entry must not be removed, so true means blocked. Existing
        /// references are checked first, and stock is only checked when no reference was found.
        /// </summary>
        public virtual bool blCheckReferences(long FKSeriesID, long nUID)
        {
            bool result = false;
            string strInvListMsg = blCheckRef(FKSeriesID, nUID);
            if (strInvListMsg.Trim().Length > 0)
            {
                // The exception argument is null and only the message is passed; it names where
                // the entry is referenced.
                SystemClass.GlobalError.ErrorHandling("Exception", null, true, "Entry Exist In " + strInvListMsg, "blTran_blCheckReferences", true);
                result = true;
            }
            if (!result)
            {
                //Check the stock is going negative or not
                if (StockFlag == 'I')
                {
                    strInvListMsg = objblProduct.blIsProdLotDeletableByQty(dsInvoice.Detail);
                    strInvListMsg += objblProduct.blIsProdLotDeletableByQty(dsInvoice.Return);
                }
                else if (StockFlag == 'O')
                    strInvListMsg = objblProduct.blIsProdLotDeletableByQty(dsInvoice.Return);
                if (strInvListMsg.Trim().Length > 0)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", null, true, "Stock Is Going Negative For: " + strInvListMsg, "blTran_blCheckReferences", true);
                    result = true;
                }


            }
            return result;
        }
        /// <summary>
        /// Gives an empty string when CheckRefrencesSP is null. The empty result also serves as the
        /// default passed to the string-returning call.
        /// </summary>
        public string blCheckRef(long FKSeriesID, long nUID)
        {
            string result = "";
            if (CheckRefrencesSP != null)
            {
                string[] Params = { "FKSeriesID", "PKID" };
                Object[] Values = { FKSeriesID, nUID };
                result = SystemClass.GlobalConnection.ExecuteSPReturnString(CheckRefrencesSP, Params, Values, result);
            }
            return result;
        }
        /// <summary>
        /// Uses the fixed procedure uspGetDetailRefrences for a single detail line identified by
        /// SrNo, and has no error handling.
        /// </summary>
        public string blGeDetailRefrences(long FKSeriesID, long nUID, long SrNo)
        {
            string result = "";
            string[] Params = { "FKSeriesID", "PKID","SrNo" };
            Object[] Values = { FKSeriesID, nUID,SrNo };
            result = SystemClass.GlobalConnection.ExecuteSPReturnString("uspGetDetailRefrences", Params, Values, result);
            return result;
        }

        /// <summary>
        /// If GetDataForListSP fails, the error is logged and an empty DataSet is returned instead
        /// of null.
        /// </summary>
        public DataSet blGetList(string[] ParamArray, object[] ValueArray)
        {
            DataSet result = new DataSet();
            try
            {
                result = SystemClass.GlobalConnection.GetDataSet(GetDataForListSP, ParamArray, ValueArray);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper"
                    , ex, true, ex.Message, "blTran__blGetList");
            }
            return result;
        }
        /// <summary>
        /// Unlike blGetList there is no catch here, so procedure errors reach the caller.
        /// </summary>
        public DataSet blGetIDList(string[] ParamArray, object[] ValueArray)
        {
            DataSet result = new DataSet();
            result = SystemClass.GlobalConnection.GetDataSet(GetIDListSP, ParamArray, ValueArray);
            return result;
        }
        #endregion
        #region Party

        /// <summary>
        /// Fills the caller's dsParty for the party and transaction alias. The location ID is sent
        /// as text padded to 12 characters, so 5 becomes "5" followed by 11 spaces.
        /// </summary>
        public void blGetPartyDtl(dsParty dsParty, long PartyID, long FKLocationID)
        {
            string[] Params = { "FKPartyID", "TranAlias", "FKLocationID" };
            object[] Values = { PartyID, TranAlias, FKLocationID.ToString().PadRight(12) };
            SystemClass.GlobalConnection.GetDataSet(dsParty, this.GetPartyDetailSP, Params, Values, true);
        }
        /// <summary>
        /// Does nothing when PartyID is 0 or less. Otherwise it expects the filled dsParty to hold
        /// a Party row, a Balance row and at least five LicDtl rows, because they are indexed
        /// directly.
        /// </summary>
        public void blSetPartyDtl(dsParty dsParty, long PartyID, long FKLocationID)
        {
            if (PartyID > 0)
            {
                blGetPartyDtl(dsParty, PartyID, FKLocationID);
                drCustVend drParty = dsParty.Party[0];
                dsInvoice.Transaction[0].FKCarrierID = drParty.FKCarrierID;
                dsInvoice.Transaction[0].Carrier = drParty.Carrier;
                dsInvoice.Transaction[0].Party = drParty.Party;
                dsInvoice.Transaction[0].PartyAlias = drParty.Alias;
                dsInvoice.Transaction[0].Address = dsParty.Party.Address(dsParty);
                dsInvoice.Transaction[0].CreditDays = drParty.CreditDays;
                dsInvoice.Transaction[0].CreditLimit = drParty.CreditLimit;
                dsInvoice.Transaction[0].FKPostAccID = drParty.FKPostingID;
                dsInvoice.Transaction[0].PostingAccount = drParty.Account;
                dsInvoice.Transaction[0].EMail = drParty.Email;
                dsInvoice.Transaction[0].FKStateID = drParty.FKStateID; 

                // The balance is shown rounded as an absolute value with a side suffix. For sales
                // ('S') a negative balance reads "Cr" and a positive one "Dr", and every other
                // TranType swaps the two.
                if (TranType == 'S')
                    dsInvoice.Transaction[0].CurrentBal = SwilConvert.ToString(SwilConvert.Round(Math.Abs(dsParty.Balance[0].CurrentBal))) + ((dsParty.Balance[0].CurrentBal < 0) ? " Cr" : " Dr");
                else
                    dsInvoice.Transaction[0].CurrentBal = SwilConvert.ToString(SwilConvert.Round(Math.Abs(dsParty.Balance[0].CurrentBal))) + ((dsParty.Balance[0].CurrentBal < 0) ? " Dr" : " Cr");
                dsInvoice.Transaction[0].Station = drParty.Station;
                dsInvoice.Transaction[0].State = drParty.State;
                dsInvoice.Transaction[0].District = drParty.District;
                dsInvoice.Transaction[0].Country = drParty.Country;
                dsInvoice.Transaction[0].Phone1 = drParty.Phone1;
                dsInvoice.Transaction[0].Phone2 = drParty.Phone2;
                // Licence numbers are copied by position, with LicDtl row 0 to License1 through
                // row 4 to License5.
                dsInvoice.Transaction[0].License1 = dsParty.LicDtl[0].LicNo;
                dsInvoice.Transaction[0].License2 = dsParty.LicDtl[1].LicNo;
                dsInvoice.Transaction[0].License3 = dsParty.LicDtl[2].LicNo;
                dsInvoice.Transaction[0].License4 = dsParty.LicDtl[3].LicNo;
                dsInvoice.Transaction[0].License5 = dsParty.LicDtl[4].LicNo;
            }
        }
        public void blSetReferBy()
        {
        }
        /// <summary>
        /// Reads the class's own dsParty, not a parameter. If the party has a first refer-by, it is
        /// copied along with RateHikeBy and ProdCatgFilter. If not, those fields are cleared unless
        /// the current refer-by equals the series default, which is then kept.
        /// </summary>
        public void blSetPartyReferBy()
        {
            if (dsParty.Party[0].FKReferByIDPD > 0)
            {
                dsInvoice.Transaction[0].FKReferByID1 = dsParty.Party[0].FKReferByIDPD;
                dsInvoice.Transaction[0].ReferBy1 = dsParty.Party[0].ReferByPD;
                dsInvoice.Transaction[0].RateHikeBy = dsParty.Party[0].RateHikeBy;
                dsInvoice.Transaction[0].ProdCatgFilter = dsParty.Party[0].ProdCatgFilter;
            }
            else if (dsInvoice.Transaction[0].FKReferByID1 != dsInvoice.Transaction[0].FKSeriesReferByID)
            {
                dsInvoice.Transaction[0].FKReferByID1 = 0;
                dsInvoice.Transaction[0].ReferBy1 = "";
                dsInvoice.Transaction[0].RateHikeBy = 0;
                dsInvoice.Transaction[0].ProdCatgFilter = "";
            }
            // The second refer-by is always taken from the party, even when it is zero.
            dsInvoice.Transaction[0].FKReferByID2 = dsParty.Party[0].FKReferByID;
            dsInvoice.Transaction[0].ReferBy2 = dsParty.Party[0].ReferBy;

        }
        #endregion
        /// <summary>
        /// Looks up an entry by the party's reference number for the current user. When nothing
        /// matches it returns 0 and leaves FKSeriesID as the caller passed it.
        /// </summary>
        public long blGetIDbyRefNo(long FKPartyID, string RefNo, ref long FKSeriesID)
        {
            string[] Params = { "FKPartyID", "RefNo", "TranAlias", "FKUserID" };
            object[] Values = { FKPartyID, RefNo, TranAlias, gblstrUserID };
            DataTable dt = new DataTable();
            dt = SystemClass.GlobalConnection.GetDataTable(this.GetIDByRefNoSP, Params, Values);

            if (dt.Rows.Count > 0)
            {
                FKSeriesID = Convert.ToInt64(dt.Rows[0]["FKSeriesID"]);
                return Convert.ToInt64(dt.Rows[0]["ID"]);
            }
            return 0;

        }
        /// <summary>
        /// Returns 0 when no price-list procedure is configured. blGetRate reads 0 as "no
        /// price-list rate" and falls back to the billing-rate columns.
        /// </summary>
        public decimal blGetPriceList(long FKPartyID, long FKProdID, string Batch, string Color, decimal MRP, DateTime EntryDate, long FKReferByID)
        {
            if (GetPriceListSP != null)
            {
                string[] Params = { "FKPartyID", "ProdID", "Batch", "Color", "MRP", "TranDate", "FKReferByID" };
                object[] Values = { FKPartyID, FKProdID, Batch, Color, MRP, EntryDate, FKReferByID };
                return SwilConvert.ToDecimal(SystemClass.GlobalConnection.GetScallerValue(GetPriceListSP, Params, Values));
            }
            return 0;

        }

        /// <summary>
        /// Filters by the user's location from gblstrUserLocationID, not the invoice's location,
        /// then passes the filled Detail table to blSetCauseOfVirtual.
        /// </summary>
        public void blGetOrder(dsInvoiceList dsPurOrder, long FKPartyID)
        {
            string[] Params = { "FKPartyID", "FKLocationID" };
            Object[] Values = { FKPartyID, gblstrUserLocationID };
            SystemClass.GlobalConnection.GetDataSet(dsPurOrder, this.GetOrderListSP, Params, Values, true);
            objblGeneral.blSetCauseOfVirtual(dsPurOrder, "Detail");
        }

        /// <summary>
        /// Sends gblUnIdentifyVendorID along with the party, so the procedure gets both IDs.
        /// </summary>
        public void blGetChallan(dsInvoiceList dsPurChallan, long FKPartyID, bool OnlyAlreadyPurchased)
        {
            string[] Params = { "FKPartyID", "UnidentifyVendorID", "OnlyAlreadyPurchased", "FKLocationID" };
            Object[] Values = { FKPartyID, gblUnIdentifyVendorID, OnlyAlreadyPurchased, gblstrUserLocationID };
            SystemClass.GlobalConnection.GetDataSet(dsPurChallan, this.GetChallanListSP, Params, Values, true);
            objblGeneral.blSetCauseOfVirtual(dsPurChallan, "Detail");
        }
        /// <summary>
        /// Same as the overload above, with FKAccommodationID added to the procedure parameters.
        /// </summary>
        public void blGetChallan(dsInvoiceList dsPurChallan, long FKPartyID, bool OnlyAlreadyPurchased,long FKAccommodationID)
        {
            string[] Params = { "FKPartyID", "UnidentifyVendorID", "OnlyAlreadyPurchased", "FKLocationID","FKAccommodationID" };
            Object[] Values = { FKPartyID, gblUnIdentifyVendorID, OnlyAlreadyPurchased, gblstrUserLocationID,FKAccommodationID };
            SystemClass.GlobalConnection.GetDataSet(dsPurChallan, this.GetChallanListSP, Params, Values, true);
            objblGeneral.blSetCauseOfVirtual(dsPurChallan, "Detail");
        }
        /// <summary>
        /// Here blSetCauseOfVirtual gets the InvList table instead of Detail.
        /// </summary>
        public void blGetReturn(dsInvoiceList dsReturns, long FKPartyID, bool ForReplacement)
        {
            string[] Params = { "FKPartyID", "ForReplacement","TranAlias","FKLocationID" };
            Object[] Values = { FKPartyID, ForReplacement,TranAlias,gblstrUserLocationID };
            SystemClass.GlobalConnection.GetDataSet(dsReturns, this.GetReturnListSP, Params, Values, true);
            objblGeneral.blSetCauseOfVirtual(dsReturns, dsReturns.InvList.TableName);
        }    
        /// <summary>
        /// Party and location come from the current header row, so the header must be filled before
        /// the call.
        /// </summary>
        public void blGetInvoice(dsInvoiceList dsInvoiceList, object InvoiceDate, long FKProdID, string InvoiceNo)
        {
            string[] Params = { "FKPartyID", "FKLocationID", "InvoiceDate", "TranAlias", "FKProdID", "InvoiceNo" };
            Object[] Values = { dsInvoice.Transaction[0].FKPartyID, dsInvoice.Transaction[0].FKLocationID,
                                  InvoiceDate,TranAlias,FKProdID,InvoiceNo};
            SystemClass.GlobalConnection.GetDataSet(dsInvoiceList, this.GetInvoiceListSP, Params, Values, true);
        }
        /// <summary>
        /// Uses the same GetInvoiceListSP as the overload above, but selects by series and entry
        /// number instead of date, product and invoice number.
        /// </summary>
        public void blGetInvoice(dsInvoiceList dsInvoiceList, long FKSeriesID, long EntryNo)
        {
            string[] Params = { "FKPartyID", "FKLocationID", "FKSeriesID", "EntryNo" };
            Object[] Values = { dsInvoice.Transaction[0].FKPartyID, dsInvoice.Transaction[0].FKLocationID, FKSeriesID, EntryNo };
            SystemClass.GlobalConnection.GetDataSet(dsInvoiceList, this.GetInvoiceListSP, Params, Values, true);
        }
        #region Calculate MRP Sale Tax Amount
        /// <summary>
        /// When the row's MRPOn column is "I" or empty, the stored MRP is returned and the row is
        /// left unchanged. Otherwise a base rate is chosen, marked up by MRPCalcFactor percent,
        /// converted to the MRP unit for cost and purchase bases, has its sale tax added and is
        /// rounded with MRPCalcRound. The result is written back to drInvDtl.MRP. Any other MRPOn
        /// value starts from the stored MRP but still goes through the markup, tax and rounding.
        /// </summary>
        public decimal blCalculateMRP(drDetail drInvDtl, int MRPFactor, decimal CostRate, decimal PurchaseRate, char RateUnit, char MRPUnit, decimal ProdConv1, int RateFactor)
        {
            decimal IndTax = 0, SurTax = 0, FlatCessAmt = 0, PerCessAmt = 0, FlatTaxOnTaxAmt = 0, PerTaxOnTaxAmt = 0, OtherAmt = 0;
            decimal FrghtInCal = 0, OctCal = 0, OtherInCal = 0, OtherTaxAmt = 0;
            bool boolIndSur = false, IsEChgRateInc = false;
            string TaxType = "";
            decimal MRP = drInvDtl.MRP;
            string MRPOn = SwilConvert.ToString(((DataRow)drInvDtl)["MRPOn"]);
            decimal MRPCalcFactor = drInvDtl.MRPCalcFactor;
            decimal MRPCalcRound = drInvDtl.MRPCalcRound;
            if (MRPOn != "I" && MRPOn != "")
            {
                if (MRPOn == "C")
                {
                    MRP = CostRate;
                }
                else if (MRPOn == "P")
                {
                    MRP = PurchaseRate;
                }
                else if (MRPOn == "S")
                {
                    // With tax-inclusive rates, the tax is taken out first: a sale rate of 118
                    // with an 18 percent tax gives 118 × 100/118, about 100.
                    if (gblboolRateInclusiveTax)
                        MRP = drInvDtl.SaleRate * (100 / (100 + drInvDtl.SaleTaxRate));
                    else
                        MRP = drInvDtl.SaleRate;

                }
                // The markup is a percentage: a base of 100 with MRPCalcFactor 10 becomes 110.
                MRP = MRP + MRP * MRPCalcFactor / 100;

                if (MRPOn == "P" || MRPOn == "C")
                {
                    // Only the cost and purchase bases are converted from RateUnit to MRPUnit; the
                    // sale-rate base is used as it is.
                    objblGeneral.ConvertRate(RateUnit, MRPUnit, ProdConv1, RateFactor, MRPFactor, ref MRP);
                }

                // The tax on the marked-up MRP is added to it, for a tax type of 'S'. The many ref
                // outputs are collected into locals and not used after the call.
                MRP = MRP + objblTax.blCalculateTaxAmt(drInvDtl.FKSaleTaxID, drInvDtl.FKProdID,
                    drInvDtl.AddLT, MRP, MRPUnit, MRP, MRPUnit, 1, MRPUnit, 0, MRPUnit,
                    ProdConv1,
                    MRP, MRP,
                    ref IndTax, ref OctCal, ref FrghtInCal, ref OtherInCal, ref OtherAmt,
                    ref SurTax, ref PerCessAmt, ref boolIndSur, ref IsEChgRateInc, ref TaxType, 'S',
                    ref FlatCessAmt, ref FlatTaxOnTaxAmt, ref PerTaxOnTaxAmt, ref OtherTaxAmt);
                // Rounding comes last, after the tax is added, so the stored MRP is the rounded
                // figure that includes tax.
                MRP = objblGeneral.RoundAmount(MRP, MRPCalcRound);
                drInvDtl.MRP = MRP;
            }
            return MRP;
        }
        #endregion

        /// <summary>
        /// Fills only the AdvanceAdjList table of dsInvoice with the party's advances. Failures are
        /// logged, not thrown.
        /// </summary>
        public void blGetAdvanceDtl(long AccountID, long FKPartyID, bool PostInAc)
        {
            try
            {
                string[] Params = { "AccountID", "FKPartyID", "PostInAc" };
                Object[] Values = { AccountID, FKPartyID, PostInAc };
                SystemClass.GlobalConnection.GetDataSet(dsInvoice, this.GetAdvanceListSP, Params, Values, true, new System.Data.DataTable[] { dsInvoice.AdvanceAdjList });
            }

            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss"
                    , ex, true, ex.Message, "blGetPaymentDtl");
            }
        }

        #region Price List

        /// <summary>
        /// Requires the row to belong to a dsPurchase, whose header supplies the party, date,
        /// refer-by and billing rate. A positive price-list rate wins; otherwise a rate flag is
        /// chosen and mapped to a rate column by GetBillingRate. The RateHikeBy markup is read from
        /// dsInvoice's header, not from the row's own dataset.
        /// </summary>
        public decimal blGetRate(VelveMex.DataSets.drDetail drInvoice)
        {
            decimal Rate = 0;
            decimal PriceListRate = 0;
            drTransaction drTran = ((dsPurchase)(drInvoice.dtDetail.DataSet)).Transaction[0];
            if (this.ApplyPriceList)
            {
                PriceListRate = this.blGetPriceList(drTran.FKPartyID, drInvoice.FKProdID, drInvoice.Batch, drInvoice.Color, drInvoice.MRP, drTran.EntryDate, drTran.FKReferByID1);
            }
            if (PriceListRate > 0)
            {
                Rate = PriceListRate;
            }
            else
            {
                string RateFlag;
                // Return lines whose return type matches one of the four configured MRP return
                // types are always priced at MRP.
                if (drInvoice.FKReturnTypeID > 0 && (drInvoice.FKReturnTypeID == SystemClass.General.gblstrMRPDamagedID || drInvoice.FKReturnTypeID == SystemClass.General.gblstrMRPExpiryID || drInvoice.FKReturnTypeID == SystemClass.General.gblstrMRPSaleableID || drInvoice.FKReturnTypeID == SystemClass.General.gblstrMRPReplID))
                    RateFlag = "M";
                else
                {
                    // The flag set for the rate unit comes first, then the header's BillingRate.
                    // An empty result or "O" falls back to "S", the sale rate.
                    RateFlag = GetRateFlag(drInvoice.RateUnit);
                    if (RateFlag == "")
                    {
                        RateFlag = SwilConvert.ToString(drTran.BillingRate);
                    }
                    if (RateFlag == "" || RateFlag == "O")
                    {
                        RateFlag = "S";
                    }
                }
                Rate = GetBillingRate(drInvoice, RateFlag);
            }
            // The markup also applies to a price-list rate: a rate of 200 with RateHikeBy 5 gives
            // 210.
            if (dsInvoice.Transaction[0].RateHikeBy > 0)
            {
                Rate = Rate + Rate * dsInvoice.Transaction[0].RateHikeBy / 100;
            }
            return Rate;
        }
        /// <summary>
        /// Same choice as the row-based overload, but every rate is passed in. A flag outside M, S,
        /// P, D, T and C leaves the rate at 0, and only the RateHikeBy markup can then change it.
        /// </summary>
        public decimal blGetRate(long FKPartyID, DateTime EntryDate,
            long FKProdID, string Batch, string Color, decimal MRP,
            long FKReturnTypeID, char RateUnit, string BillingRate,
            long FKLinkedProdID, decimal SaleRate, decimal PurchaseRate, decimal DistributionRate,
            decimal TradeRate, decimal CostRate, decimal ProdMRP, decimal ProdSaleRate, decimal ProdPurchaseRate,
            decimal ProdDistributionRate, decimal ProdTradeRate, decimal ProdCostRate, long FKReferByID)
        {
            decimal Rate = 0;
            decimal PriceListRate = 0;
            if (this.ApplyPriceList)
            {
                PriceListRate = this.blGetPriceList(FKPartyID, FKProdID, Batch, Color, MRP, EntryDate, FKReferByID);
            }
            if (PriceListRate > 0)
            {
                Rate = PriceListRate;
            }
            else
            {
                string RateFlag;
                if (FKReturnTypeID > 0 && (FKReturnTypeID == SystemClass.General.gblstrMRPDamagedID || FKReturnTypeID == SystemClass.General.gblstrMRPExpiryID || FKReturnTypeID == SystemClass.General.gblstrMRPSaleableID || FKReturnTypeID == SystemClass.General.gblstrMRPReplID))
                    RateFlag = "M";
                else
                {
                    RateFlag = GetRateFlag(RateUnit);
                    if (RateFlag == "")
                    {
                        RateFlag = SwilConvert.ToString(BillingRate);
                    }
                    if (RateFlag == "" || RateFlag == "O")
                    {
                        RateFlag = "S";
                    }
                }
                // A linked product ID of -1, or the lot-wise rate setting, selects the lot's
                // rates; otherwise the product-level rates are used.
                if (FKLinkedProdID == -1 || gblboolUseLotWiseRate)
                {
                    if (RateFlag == "M") Rate = MRP;
                    else if (RateFlag == "S") Rate = SaleRate;
                    else if (RateFlag == "P") Rate = PurchaseRate;
                    else if (RateFlag == "D") Rate = DistributionRate;
                    else if (RateFlag == "T") Rate = TradeRate;
                    else if (RateFlag == "C") Rate = CostRate;
                }
                else
                {
                    if (RateFlag == "M") Rate = ProdMRP;
                    else if (RateFlag == "S") Rate = ProdSaleRate;
                    else if (RateFlag == "P") Rate = ProdPurchaseRate;
                    else if (RateFlag == "D") Rate = ProdDistributionRate;
                    else if (RateFlag == "T") Rate = ProdTradeRate;
                    else if (RateFlag == "C") Rate = ProdCostRate;
                }
            }
            if (dsInvoice.Transaction[0].RateHikeBy > 0)
            {
                Rate = Rate + Rate * dsInvoice.Transaction[0].RateHikeBy / 100;
            }
            return Rate;
        }
        /// <summary>
        /// Only units '3' to '9' can have their own flag, and unit '3' uses the case-lot setting.
        /// Any other unit, or a blank setting, gives "", which tells the caller to use the billing
        /// rate.
        /// </summary>
        public string GetRateFlag(char RateUnit)
        {
            string RateFlag = "";
            if (RateUnit == '3' && SystemClass.General.gblstrRateFlagRateUnitCaseLot != "")
            {
                RateFlag = SystemClass.General.gblstrRateFlagRateUnitCaseLot;
            }
            else
                if (RateUnit == '4' && SystemClass.General.gblstrRateFlagRateUnit4 != "")
                {
                    RateFlag = SystemClass.General.gblstrRateFlagRateUnit4;
                }
                else
                    if (RateUnit == '5' && SystemClass.General.gblstrRateFlagRateUnit5 != "")
                    {
                        RateFlag = SystemClass.General.gblstrRateFlagRateUnit5;
                    }
                    else
                        if (RateUnit == '6' && SystemClass.General.gblstrRateFlagRateUnit6 != "")
                        {
                            RateFlag = SystemClass.General.gblstrRateFlagRateUnit6;
                        }
                        else
                            if (RateUnit == '7' && SystemClass.General.gblstrRateFlagRateUnit7 != "")
                            {
                                RateFlag = SystemClass.General.gblstrRateFlagRateUnit7;
                            }
                            else
                                if (RateUnit == '8' && SystemClass.General.gblstrRateFlagRateUnit8 != "")
                                {
                                    RateFlag = SystemClass.General.gblstrRateFlagRateUnit8;
                                }
                                else
                                    if (RateUnit == '9' && SystemClass.General.gblstrRateFlagRateUnit9 != "")
                                    {
                                        RateFlag = SystemClass.General.gblstrRateFlagRateUnit9;
                                    }
            return RateFlag;
        }
        /// <summary>
        /// Picks one of six rate columns by flag, from lot or product rates as in the overload
        /// above. An unknown or empty flag returns 0.
        /// </summary>
        public decimal GetBillingRate(drDetail dr, string BillingRate)
        {
            decimal Rate = 0;

            if (dr.FKLinkedProdID == -1 || gblboolUseLotWiseRate)
            {
                if (BillingRate == "M")
                    Rate = dr.MRP;
                else if (BillingRate == "S")
                    Rate = dr.SaleRate;
                else if (BillingRate == "P")
                    Rate = dr.PurchaseRate;
                else if (BillingRate == "D")
                    Rate = dr.DistributionRate;
                else if (BillingRate == "T")
                    Rate = dr.TradeRate;
                else if (BillingRate == "C")
                    Rate = dr.CostRate;
            }
            else
            {
                if (BillingRate == "M")
                    Rate = dr.ProdMRP;
                else if (BillingRate == "S")
                    Rate = dr.ProdSaleRate;
                else if (BillingRate == "P")
                    Rate = dr.ProdPurchaseRate;
                else if (BillingRate == "D")
                    Rate = dr.ProdDistributionRate;
                else if (BillingRate == "T")
                    Rate = dr.ProdTradeRate;
                else if (BillingRate == "C")
                    Rate = dr.ProdCostRate;
            }
            return Rate;
        }
        /// <summary>
        /// Scales the sale rate in step with the MRP change: MRP 100, sale rate 80 and a new MRP of
        /// 120 give 96, before rounding. An MRP of 0 or less returns the sale rate unchanged and
        /// avoids dividing by zero.
        /// </summary>
        public decimal GetCaculatedSaleRate(decimal pMRP, decimal pSaleRate, decimal NewMRP)
        {
            decimal NewSaleRate = pSaleRate;

            if (pMRP > 0)
            {
                NewSaleRate = SwilConvert.Round(NewMRP * pSaleRate / pMRP);
            }
            return NewSaleRate;
        }
        #endregion
        #region Set Product Details
        /// <summary>
        /// Loads the lot's stock for the entry date, then lets objblProduct copy product data into
        /// the row. Discount, units, rate, manufacturer group and expressions are only applied when
        /// that copy succeeds.
        /// </summary>
        public void blSetProductDetails(drDetail drInv, dsProduct dsProduct, decimal prevTradeDisc, char pSchemeDiscType,bool IsReturn)
        {
            
            drTransaction drTran = ((dsPurchase)drInv.dtDetail.DataSet).Transaction[0];

            //Get the Lotwise stock quantity            
            objblProduct.blGetProductByBarcode(dsProduct, "", drInv.FKLocationID, drInv.FKProdID,
                drInv.FKLotID, true,drTran.EntryDate);

            //Set Product Details In Inv[Det]
            if (objblProduct.blSetProductDetails(dsProduct, drInv, TranType, drTran.FKTaxID,
                drTran.TaxCode, prevTradeDisc, pSchemeDiscType))
            {
                blSetDiscount(drInv);

                // Position matters here: the first three entries are fixed texts and the rest are
                // the configured names for units 4 to 9.
                string[] strUnitArr = { "Unit1", "Unit2", "0", gblstrUnit4, gblstrUnit5, gblstrUnit6, gblstrUnit7, gblstrUnit8, gblstrUnit9 };
                blSetUnitDesc(strUnitArr, drInv);

                if (SystemClass.General.gblboolRateOnColourBasis)
                {
                    // With colour-based rates, Color is replaced by the rate-unit factor padded to
                    // 20 characters, a comma and the MRP-unit factor. This must happen before
                    // blGetRate, because that Color value is sent to the price-list lookup.
                    drInv.Color = "RateFactor:" + GetRateFactor(drInv.RateUnit, drInv.CaseLot).PadRight(20, ' ') + "," + GetRateFactor(drInv.MRPUnit, drInv.CaseLot);
                }
                drInv.Rate = this.blGetRate(drInv);

                // For the aliases PINV, PPSL and PGRN, the chosen party becomes the line's
                // manufacturer group, but only when a party is set.
                if (TranAlias == "PINV" || TranAlias == "PPSL" || TranAlias == "PGRN")
                {
                    if (drTran.FKPartyID > 0)
                    {
                        drInv.FKMfgGroupID = drTran.FKPartyID;
                        drInv.MfgGroupName = drTran.Party;
                    }
                }


                // Expressions are evaluated last, after the rate and other fields have been filled
                // in.
                objblGeneral.blCalculateExpression(drInv, TranType);
            }
        }
        #endregion



    }
}
