/*
 * Implements stock transfers on the shared transaction base. The constructor tags dsInvoice and
 * runs blSetProperties, whose overrides set the stored procedures, validation switches, column
 * defaults and captions. Saved transfers can be validated for stock, reposted over a date range,
 * received at their target location, cancelled after receipt or moved to another location; the
 * last three send the whole dataset as XML to a stored procedure. Account posting values the live
 * detail lines and writes a balanced two-line voucher between the accounts of the series location
 * and the destination location. The private blPostingAccount overload serves the override, the
 * repost and the receipt paths.
 */
using System;
using System.Data;
using BL.Main;
using VelveMex;
using VelveMex.DataSets;
using System.Windows.Forms;
using BL.Purchase;
using SystemClass;
using GeneralClass;
 

namespace BL.Inventory
{
    class blStkTransfer : blTran
    {
        /// <summary>
        /// Used by the posting overload to compute each line's gross amount.
        /// </summary>
        blGeneral objGenreal = new blGeneral();
        public blStkTransfer()
        {
            
            dsInvoice.ExtendedProperties["TranAlias"] = "LTRN";
            // The Tag is used again later, to pick this form's rights rows in blCheckReferences
            // and to file remarks when stock is received.
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.InvStockTransfer;
            dsInvoice.ExtendedProperties["TranType"] = 'S';
            dsInvoice.ExtendedProperties["StockFlag"] = 'O';
            dsInvoice.ExtendedProperties["PostInAc"] = true;
            objPurchaseOrder = new blPurchaseOrderBook();
            objPurchase = new blPurchaseChallan();
            blSetProperties();
        }

        public override void blSetBaseProperties()
        {
            // The base runs first so the assignments below override its defaults. Footer,
            // reference, margin, rate and party checks and the price list are turned off, while
            // ValidateBatchColor and ValidateLocation stay on.
            base.blSetBaseProperties();
            GetDataSP = "uspStockTransferGet";
            SaveDataSP = "uspStockTransferAddUpd";
            DeleteDataSP = "uspStockTransferDelete";
            CancelDataSP = "uspStockTransferConvertToDraft";
            GetDataForListSP = "uspStockTransferListGet";
            GetIDListSP = "uspStockTransferIDListGet";
            UniqueColumn = "PKSTID";
            TranTableName = "tblStockTransfer_Trn";
            ValidateFooter = false;
            ValidateRefrences = false;
            ValidateMargin = false;
            ValidateBatchColor = true ;
            ValidateRates = false;
            ValidateParty = false;
            ValidateLocation = true;
            ApplyPriceList = false;
           
        }


        public override void blPostSetProperties()
        {
            base.blPostSetProperties();

            // New header rows default to the in-transit location as TempLocationID, and new detail
            // rows default to the saleable return type and tax calc method "N".
            dsInvoice.Transaction.TempLocationIDColumn.DefaultValue = gblstrInTransitStockLoc;
            dsInvoice.Detail.FKReturnTypeIDColumn.DefaultValue = gblstrSaleableID;
            // Only the quantity caption carries "/Q"; the pricing, tax, scheme, challan and date
            // columns all get "/N", and the amount column gets the plain caption "Amount".
            dsInvoice.Detail.QtyColumn.Caption =  "Transfer Qty/Q";
                dsInvoice.Detail.TotalAftDiscColumn.Caption ="Amount";
                dsInvoice.Detail.GrossAmtColumn.Caption = "GrossAmt/N";
                dsInvoice.Detail.SchemeDiscColumn.Caption = "Scheme Disc./N";
                dsInvoice.Detail.SchemeDiscTypeColumn.Caption = "Scheme Disc Type/N";
                dsInvoice.Detail.ChallanNoColumn.Caption = "ChallanNo/N";
                dsInvoice.Detail.ChallanSrNoColumn.Caption = "ChallanSrNo/N";
                dsInvoice.Detail.LotDiscColumn.Caption = "Lot Disc./N";
                dsInvoice.Detail.ExciseRateColumn.Caption = "Excise Rate/N";
                dsInvoice.Detail.ExciseTypeColumn.Caption = "Excise Type/N";
                dsInvoice.Detail.ChargedColumn.Caption = "Charged/N";
                dsInvoice.Detail.FreeColumn.Caption = "Free/N";
                dsInvoice.Detail.FreeQtyColumn.Caption = "Free Qty/N";
                dsInvoice.Detail.FreeQtyUnitDescColumn.Caption = "FreeQtyUnit/N";
                dsInvoice.Detail.SchemeColumn.Caption = "Scheme/N";
                dsInvoice.Detail.SchemeDiscAmtColumn.Caption = "Scheme Disc.Amount/N";
                dsInvoice.Detail.TradeDiscAmtColumn.Caption = "Trade Disc.Amount/N";
                dsInvoice.Detail.NetSalesRateColumn.Caption = "Net Sale Rate/N";
                dsInvoice.Detail.ExciseAmtColumn.Caption = "Excise Amount/N";
                dsInvoice.Detail.TaxCalcMethodColumn.Caption = "Tax Calc. Method/N";
                dsInvoice.Detail.MfgDateColumn.Caption = "Mfg. Date/N";
                dsInvoice.Detail.TradeDiscColumn.Caption = "Trade Disc/N";
                dsInvoice.Detail.TaxCodeColumn.Caption = "Tax Code/N";
                dsInvoice.Detail.TaxableAmtColumn.Caption = "TaxableAmt/N";
                dsInvoice.Detail.TaxAmtColumn.Caption = "TaxAmt/N";
                dsInvoice.Detail.SCAmtColumn.Caption = "ScAmt/N";
                dsInvoice.Detail.AdSCAmtColumn.Caption = "AdSCAmt/N";
                dsInvoice.Detail.ICAmtColumn.Caption = "ICAmt/N";
                dsInvoice.Detail.TaxRateColumn.Caption = "TaxRate/N";
                dsInvoice.Detail.SCRateColumn.Caption = "SCRate/N";
                dsInvoice.Detail.AdSCRateColumn.Caption = "AdSCRate/N";
                dsInvoice.Detail.ICRateColumn.Caption = "ICRate/N";
                dsInvoice.Detail.DueQtyColumn.Caption = "DueQty/N";
                dsInvoice.Detail.TaxCalcMethodColumn .DefaultValue="N";
        }

        public override dsMessage blValidData()
        {
            string strMsg = "";
            // The base validation fills dsMessages, which is returned; this override only adds a
            // header message.
            base.blValidData();
            // A zero or negative in-transit location means none is configured. Because strMsg
            // starts empty, the header message begins with a comma.
            if (gblstrInTransitStockLoc <=0)
            {
                strMsg = strMsg + ","  + GlobalError.GetMessage("TransitLoc");
                SetHeaderMsg(strMsg);
            }
            return dsMessages;
        }
         
        /// <summary>
        /// Returns true when deleting, cancelling or converting to draft must be blocked, after
        /// showing the reason, and false when it may go ahead.
        /// </summary>
        public override bool blCheckReferences(long FKSeriesID, long nUID)
        {
            base.blCheckReferences (FKSeriesID,nUID);
            string strMsg = "";
            string strPName = "";
            bool boolLotDeletableByQty = false;
            // The rights row is read only when the transfer is received, because the condition
            // below short-circuits; in that case at least one row for this form must exist.
            DataRow[] drRights = General.gbldsRights.Tables[0].Select("FKFormID=" + GeneralClass.SwilConvert.ToInt64(dsInvoice.ExtendedProperties["Tag"]));

            // An unreceived transfer always goes on to the stock checks. A received one does so
            // only when the user has the edit right and lacks the lock-edit right; otherwise the
            // blocking message is shown.
            if (!dsInvoice.Transaction[0].IsReceived || (dsInvoice.Transaction[0].IsReceived && (SwilConvert.ToBoolean(drRights[0]["RightEdit"]) && !GeneralClass.SwilConvert.ToBoolean(drRights[0]["RightLockEdit"]))))
            {
                foreach (drDetail dr in dsInvoice.Detail.Rows)
                {
                    // Each line is checked against stock at the destination location if the
                    // transfer is received, and at the in-transit location if not. strMsg is
                    // shared by ref with every per-row call.
                    objblProduct.ProdLotDeletableByQty(dr, false, (dsInvoice.Transaction[0].IsReceived ? dsInvoice.Transaction[0].ToLocationID : gblstrInTransitStockLoc), ref boolLotDeletableByQty, ref strMsg);
                        strPName += strMsg;
                }
                // The whole-detail check against the destination location is appended. Any
                // non-empty text is shown as a negative-stock error and blocks the action.
                strMsg = strMsg + objblProduct.blIsProdLotDeletableByQty(dsInvoice.Detail, dsInvoice.Transaction[0].ToLocationID);

                if (strMsg.Trim().Length > 0)
                {
                    GlobalError.ErrorHandling("Exception", null, true, GlobalError.GetMessage("StkNeg", strMsg), "blStkTransfer_blCheckReferences");
                    return true;
               }
                return false;
            }
            else
            {
                GlobalError.ErrorHandling("Exception", null, true, "This Location Transfer is Received.\r\n Delete, Cancel Or Convert To Draft Not Possible.", "blStkTransfer_blCheckReferences");
                return true;
            }
        }


        public override  bool blPostingAccount()
        {
            // Posting is skipped, with true returned, when the header has PostInAc off. Post=false
            // means voucher rows are only built in dsInvoice, not written through
            // blVoucherMasAddUpd.
            if (dsInvoice.Transaction[0].PostInAc)
            {
                return blPostingAccount(dsInvoice, dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID, false);
            }

           return true;
        }

      
        /// <summary>
        /// Passes the argument as a named stored-procedure parameter and returns the result set
        /// unchanged, as do the two methods below.
        /// </summary>
        public DataSet blGetLocationWisePurchase(Int64 LocationID)
        {
            string[] name = { "LocationID"};
            object[] value = { LocationID };
            return GlobalConnection.GetDataSet("uspGetLocationWisePurchase", name, value);
        }

        public DataSet blGetLocationWisePurchaseDetail(Int64 PKPurchaseInvID, Int64 FKSeriesID)
        {
            string[] name = { "PKPurchaseInvID", "FKSeriesID" };
            object[] value = { PKPurchaseInvID, FKSeriesID };
            return GlobalConnection.GetDataSet("uspGetLocationWisePurchaseDetail", name, value);
        }
        public DataSet blStockTransferGet(Int64 intSerLocID,Int64 ProdID)
        {
            string[] name = { "LocationID", "ProdID" };
            object[] value = { intSerLocID ,ProdID};
            return GlobalConnection.GetDataSet("uspStockTransfer", name, value);
        }


        /// <summary>
        /// Returns an empty string when every line has enough stock. Otherwise it returns a heading
        /// followed by the NameToDisplay of each short product.
        /// </summary>
        public string blSTValidateStock(DataSet dsStockTransfer, Int64 FKLocationID)
        {
            string strMsg = "";
            try
            {
                // Detail lines are expected in the second table of the passed dataset.
                DataTable dtStockTransfer = dsStockTransfer.Tables[1];
                DataTable dtStkTransfer = new DataTable();
                decimal CurStock;
                decimal TranQty;
                blGeneral objGenreal = new blGeneral();
                foreach (DataRow dr in dtStockTransfer.Rows)
                {
                    // Rows with ModeForm 2 are left out, as the posting code also leaves out such
                    // detail rows.
                    if (SwilConvert.ToInt32(dr["ModeForm"]) != 2)
                    {
                       CurStock = new decimal(0.0000);
                       TranQty = new decimal(0.0000);
                    // Both values come from the same TotalQty, so the TranQty parameter sent below
                    // is zero; for example TotalQty 5 sends 0 and compares the lot's stock with 5.
                    CurStock = SwilConvert.ToDecimal(dr["TotalQty"]);
                    TranQty = SwilConvert.ToDecimal(dr["TotalQty"]);



                        string[] strName = { "ProdID","Barcode", "TranQty","LocationID", "PKLotID", "InvoiceDate", "ExcludeLots" };
                        object[] objValue = { SwilConvert.ToInt64(dr["FKProdID"]),
                                                              SwilConvert.ToString(dr["Barcode"]), CurStock-TranQty ,
                                                               FKLocationID, SwilConvert.ToInt64(dr["FKLotID"]),null,
                                                              "" };

                        dtStkTransfer = GlobalConnection.GetDataTable("uspDistInvGetLot", strName, objValue);

                        // A product is listed when no lot row comes back or the first row's
                        // CurStock is below the line quantity; for example CurStock 3 against
                        // TotalQty 5 adds the name.
                        if (dtStkTransfer.Rows.Count > 0)
                        {
                            if (SwilConvert.ToDecimal(dtStkTransfer.Rows[0]["CurStock"]) < CurStock)
                            {
                                string strProdName = dr["NameToDisplay"].ToString();
                                strMsg = strMsg + strProdName + "\r\n ";
                            }
                        }
                        else
                        {
                            string strProdName = dr["NameToDisplay"].ToString();
                            strMsg = strMsg + strProdName + "\r\n ";
                        }
                    }
                }
                // Each name is followed by "\r\n " (three characters), so the Substring drops the
                // last separator before the heading is prefixed.
                if (strMsg.Trim().Length != 0)
                {
                    strMsg = "Qty Not Available For Product(s) : \r\n" + strMsg.Substring(0, strMsg.Length - 3);
                }
            }
            catch (Exception e)
            {
                // On an exception, whatever names were collected are returned without the heading.
                GlobalError.ErrorHandling("UnableToExecu", e, true, e.Message, "blStockTransfer_blStockTransferValidStock");
            }
            return strMsg;
        }




        /// <summary>
        /// Returns false as soon as a save or posting fails or an exception occurs, and true
        /// otherwise, including when no transfers are found.
        /// </summary>
        public bool  blRepostStockTransfer(DateTime fromDate, DateTime toDate, bool UpdateInvoice)
        {

            try
            {
                DataSet dsList = new DataSet();
                dsPurchase dsPur = new dsPurchase();
                Int64 InvoiceId = 0;
                DateTime StartDate = fromDate;
                bool boolSave = true;
                // Each pass lists transfers from StartDate to toDate, so a three-day range makes
                // three fetches covering three, two and one days. A transfer dated later is
                // therefore processed once for each earlier start day.
                while (StartDate <= toDate && boolSave == true)
                {
                    string[] List = { "FromDate", "ToDate" };
                    object[] Value = { StartDate, toDate };
                    // A fresh instance per pass gives each day its own dsInvoice, which blGetData
                    // loads for each listed ID.
                    blStkTransfer objblStkTransfer = new blStkTransfer();

                    dsList = objblStkTransfer.blGetIDList(List, Value);

                    foreach (DataRow dr in dsList.Tables[0].Rows)
                    {
                        // After one failure, the remaining rows of the current list are skipped
                        // and the while loop ends.
                        if (boolSave)
                        {

                            InvoiceId = SwilConvert.ToInt64(dr["ID"]);
                            Int64 SeriesID = SwilConvert.ToInt64(dr["FKSeriesID"]);
                            // dsPur is the same dataset object as the instance's dsInvoice, so it
                            // is read after blGetData to see the loaded transfer.
                            dsPur = objblStkTransfer.dsInvoice;

                            objblStkTransfer.blGetData(SeriesID, InvoiceId);

                            if (dsPur.Tables.Count > 0 && dsPur.Tables[0].Rows.Count > 0)
                            {
                                // With UpdateInvoice, each transfer is saved again through
                                // blSaveData, and a return of 0 or less stops the run. Otherwise
                                // only non-draft transfers with both PostInAc and IsReceived set
                                // are posted, with Post true so the voucher is written.
                                if (UpdateInvoice)
                                    boolSave = (objblStkTransfer.blSaveData(true) > 0);
                                else
                                {
                                    if (!SwilConvert.ToBoolean(dsPur.Tables[0].Rows[0]["DraftMode"]))
                                    {
                                        if (SwilConvert.ToBoolean(dsPur.Tables[0].Rows[0]["PostInAc"]) && SwilConvert.ToBoolean(dsPur.Tables[0].Rows[0]["IsReceived"]))
                                            boolSave = blPostingAccount(dsPur, SeriesID, InvoiceId, true);

                                    }
                                }
                            }

                        }
                    }
                    // Advancing by one day also ends the loop once StartDate passes toDate.
                    StartDate = StartDate.AddDays(1);
                }
                return boolSave;
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("ProbRepost", e, true, e.Message, "blSalesInvoice__blRePostSalesInvoices");
                return false;
            }
        }




        /// <summary>
        /// Builds voucher rows inside dsStockTransfer. They are written to the database only when
        /// Post is true; otherwise they stay in the dataset for the caller's own save. Returns
        /// false after showing a message when either location has no account, or when an exception
        /// occurs.
        /// </summary>
        private bool blPostingAccount(dsPurchase dsStockTransfer, Int64 FKSeriesID, Int64 nUID,bool Post)
        {
           
            try
            {
                blStockLocation objblStockLocation = new blStockLocation();
                blTransactionSeries objblTransSeries = new blTransactionSeries();
               BL.Account.blVouchers objblVoucher = new BL.Account.blVouchers();
                dsStockLocation dsStockLoc = objblStockLocation.dsStockLocation;
                dsTransactionSeries dsTranSeries = objblTransSeries.dsTranSeries;
                Int64 FKFromLocationID = 0;
                Int64 FKToLocationID = 0;
                Int64 intSeriesLocationID = 0;
                decimal Amount = 0;
                string strNarration = "";
                int RateFactor;


                // objblStockLocation is loaded twice into the same dsStockLoc, so each FKAccountID
                // must be read before the next blGetUniqueData call replaces the row.
                objblTransSeries.blGetUniqueData(FKSeriesID);
                // The source location is the one on the transaction series, not a field of the
                // transfer itself.
                intSeriesLocationID = dsTranSeries.Series_Mas[0].FKLocationID;
                //For Debit
                objblStockLocation.blGetUniqueData(intSeriesLocationID);
                FKFromLocationID = dsStockLoc.Loc_Mas[0].FKAccountID;

                //For Credit
                objblStockLocation.blGetUniqueData(dsStockTransfer.Transaction[0].ToLocationID);
                FKToLocationID = dsStockLoc.Loc_Mas[0].FKAccountID;

                if (FKFromLocationID > 0 && FKToLocationID > 0)
                {
                    strNarration = "Stock Transfer No. " + (dsStockTransfer.Transaction[0].EntryNo) +
                        " Dated " + Convert.ToDateTime(dsStockTransfer.Transaction[0].EntryDate).ToShortDateString();
                    Boolean AutoVerify = dsTranSeries.Series_Mas[0].AutoVerify;

                 
                    // A column default affects only rows added later, so it is set before
                    // CreateVoucherTrnRow and VoucherEntry add rows.
                    dsStockTransfer.VoucherDtl.FKLocationIDColumn.DefaultValue = intSeriesLocationID;
                    objblVoucher.CreateVoucherTrnRow(dsStockTransfer, "", AutoVerify);

                    strNarration = "";
                    // Voucher detail rows already in the dataset are set to ModeForm 2 and zero
                    // amount before the two new entries are added.
                    foreach (drVoucherDtl drVoucher in dsStockTransfer.VoucherDtl.Rows)
                    {
                        drVoucher.ModeForm = 2;
                        drVoucher.VoucherAmt = 0;
                    }

                    foreach (drDetail drPur in dsStockTransfer.Detail.Rows)
                    {
                        // Lines with ModeForm 2 are left out of the total.
                        if (drPur.ModeForm != 2)
                        {
                            RateFactor = 1;
                            // A Color value that starts with "RateFactor:" and has more after it
                            // carries a multiplier. Up to nine characters after the prefix are
                            // parsed; for example "RateFactor:12" gives 12, and a bare
                            // "RateFactor:" keeps 1.
                            if (drPur.Color.Length >11 && drPur.Color.Substring(0,11) == "RateFactor:")
                            {
                                RateFactor = SwilConvert.ToInt32(SwilConvert.ToDecimal(drPur.Color.Substring(11, Math.Min(drPur.Color.Length - 11, 9))));
                            }
                            // GetBillingRate picks each line's rate according to the configured
                            // stock-transfer valuation setting, and the gross amounts of all live
                            // lines are summed.
                            decimal decBillingRate = GetBillingRate(drPur, gblstrStockTrnValuationRate);
                            Amount += objGenreal.blGetGrossAmt(drPur.RateUnit, drPur.QtyUnit, drPur.Qty, decBillingRate, drPur.ProdConv1, RateFactor);
                        }
                    }

                    // The same total goes in as positive against the source account and negative
                    // against the destination account, so the two lines net to zero; for example
                    // Amount 1500 gives +1500 and -1500.
                    objblVoucher.VoucherEntry(ref dsStockTransfer, FKFromLocationID, Amount, strNarration, intSeriesLocationID);
                    strNarration = "";

                    objblVoucher.VoucherEntry(ref dsStockTransfer, FKToLocationID, Amount * -1, strNarration, intSeriesLocationID);

                    objblVoucher.CheckVoucherAmt(dsStockTransfer);
                    // The header amount is set to the total after CheckVoucherAmt has run.
                    dsStockTransfer.VoucherTrn[0].VoucherAmt = Amount;

                    if (Post)
                    {
                objblVoucher.blVoucherMasAddUpd(dsStockTransfer);
                    }
                    
                    return true;
                }
                else
                {
                    GlobalError.Show("PostAccLoc");
                    return false;
                }
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("ProbRepost", e, true, e.Message, "blStockTransfer__blPostingAccount");
                return false;
            }
        }

       
        public DataSet blGetStockToRcvList()
        {
            string[] name = { "FKLocationID" };
            // The current user's location is sent as a string parameter.
            object[] value = { SwilConvert.ToString(gblstrUserLocationID) };
            return GlobalConnection.GetDataSet("uspLocationReceiveGet", name, value);
        }

        /// <summary>
        /// Processes only rows marked IsReceived. Each one is reloaded into a single reused
        /// dataset, marked received by the current user with TempLocationID set to the row's
        /// ToLocationID, posted when PostInAc is set, then saved with a remark. A posting failure
        /// sets 0 and stops any further rows. Otherwise the return is the last save's result.
        /// </summary>
        public Int64 blSetStockToReceive(DataSet dsStockToReceive)
        {
            long RetValue = 0;
            bool boolH = true;
            Int64 Id = 0;
            Int64 Sid = 0;
            string remarks = "";
            
            blStkTransfer objPurchase = new blStkTransfer();

            dsPurchase dsStockToRcv = objPurchase.dsInvoice;
            try
            {
                foreach (DataRow dr in dsStockToReceive.Tables[0].Rows)
                {
                    if (boolH && SwilConvert.ToBoolean(dr["IsReceived"]))
                    {
                        // The same dataset serves every row, so it is cleared before the next
                        // transfer is loaded.
                        dsStockToRcv.Clear();
                        Id = SwilConvert.ToInt64(dr["PKInvID"]);
                        Sid = SwilConvert.ToInt64(dr["FKSeriesID"]);
                        remarks = SwilConvert.ToString(dr["Remarks"]);

                        objPurchase.blGetData(Sid, Id);
                        drTransaction drPur = dsStockToRcv.Transaction[0];
                        drPur.FKUserID = gblstrUserID;
                        drPur.IsReceived = true;
                        drPur.TempLocationID = SwilConvert.ToInt64(dr["ToLocationID"]);

                        // The total-quantity expressions are forced to "0" while this transfer is
                        // posted and saved.
                        dsStockToRcv.Detail.pTotalQtyColumn.Expression ="0";
                        dsStockToRcv.Detail.pTotalQtyUnit2Column.Expression = "0";

                        if (drPur.PostInAc)
                           boolH= (blPostingAccount(dsStockToRcv, Sid, Id, false));

                        if (boolH)
                        {
                            // The whole dataset, including any voucher rows built above, is sent
                            // as XML keyed by the transfer ID.
                            RetValue = GlobalConnection.SetAddDataXML("uspStockToReceiveAddUpd", dsStockToRcv, Id, "tblStockTransfer_Trn");

                            objblRemarks.blInsertRemark(Sid,Id, SwilConvert.ToInt32(dsStockToRcv.ExtendedProperties["Tag"]), remarks);

                            GlobalConnection.ExecuteSQLQuery("Exec uspUpdateExtendedProperty 'tblProd_Mas','LastUpdate'");

                            // ADO.NET makes an expression column read-only, so after the
                            // expression is cleared ReadOnly is reset explicitly to let the next
                            // load write the column.
                            dsStockToRcv.Detail.pTotalQtyColumn.Expression = null;
                            dsStockToRcv.Detail.pTotalQtyColumn.ReadOnly = false;
                            dsStockToRcv.Detail.pTotalQtyUnit2Column.Expression = null;
                            dsStockToRcv.Detail.pTotalQtyUnit2Column.ReadOnly = false;
                        }
                        else
                            RetValue = 0;
                    }

                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blStockToReceive_blSetStockToReceive");
            }

            return RetValue;
        }


        /// <summary>
        /// Reads PKInvID from the first row of the first table, which must exist, and sends the
        /// whole dataset as XML to uspSTCancelRcvd. On an exception it logs and returns 0.
        /// </summary>
        public Int64 blSTCancelRcvd(DataSet dsStockTransfer)
        {
            long RetValue = 0;
            try
            {

                RetValue = SwilConvert.ToInt64(dsStockTransfer.Tables[0].Rows[0]["PKInvID"]);
                RetValue = GlobalConnection.SetAddDataXML("uspSTCancelRcvd", dsStockTransfer, RetValue, "tblStockTransfer_Trn");
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blStockTransfer_blSTChangeLocation");
                RetValue = 0;
            }
            return RetValue;
        }

        /// <summary>
        /// Works the same way as blSTCancelRcvd but calls uspSTChangeLocation.
        /// </summary>
        public Int64 blSTChangeLocation(DataSet dsStockTransfer)
        {
            long RetValue = 0;
            try
            {

                RetValue = SwilConvert.ToInt64(dsStockTransfer.Tables[0].Rows[0]["PKInvID"]);
                RetValue = GlobalConnection.SetAddDataXML("uspSTChangeLocation", dsStockTransfer, RetValue, "tblStockTransfer_Trn");
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blStockTransfer_blSTChangeLocation");
                RetValue = 0;
            }
            return RetValue;
        }

        public void blGetOrder(dsInvoiceList dsPurOrder, Int64 StockTransferLocation, Int64 IndentLocation)
        {
            string[] name = { "StockTransferLocation", "IndentLocation" };
            object[] value = { StockTransferLocation, IndentLocation };
            // The indent rows between the two locations are filled into the caller's dataset,
            // whose Detail table is then passed to blSetCauseOfVirtual.
            GlobalConnection.GetDataSet(dsPurOrder, "uspGetStockTransferIndent", name, value, true);
            objblGeneral.blSetCauseOfVirtual(dsPurOrder, "Detail");
        }
    }

   
}
