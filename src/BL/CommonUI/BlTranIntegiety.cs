/*
 * Rebuilds derived figures for purchase and sales documents over a date range, and also fetches
 * three report tables for a range. Each re-post method first runs a stored procedure that updates
 * due quantities for the range. Only if that procedure reports success does the method ask the
 * matching document object for an ID list, reload each document by series and ID, and recalculate
 * it through the shared blGeneral instance; some methods then save. Failures go to the global
 * error handler and become a false result rather than being rethrown.
 */
using System;
using BL.Main;
using BL.Purchase;
using BL.Sale;
using System.Data;
using GeneralClass;
using VelveMex.DataSets;

namespace BL.CommonUI
{
    class BlTranIntegiety : blBase
    {
        /// <summary>
        /// One blGeneral instance is reused by all the re-post methods for expression
        /// recalculation.
        /// </summary>
        blGeneral objGenreal = new blGeneral();

        #region Purchase Challan
        /// <summary>
        /// Returns three tables in a fixed order, all filtered by the same date pair: index 0 holds
        /// challan transactions, 1 adjustments and 2 returns. If a fetch throws, the error is
        /// logged and the dataset is still returned with whatever tables were added before the
        /// failure. Callers should therefore check Tables.Count rather than assume three tables.
        /// </summary>
        public DataSet blGetData(DateTime FromDate, DateTime ToDate)
        {
            DataSet dsTemp = new DataSet();
            try
            {
                //Get Purchase Challans
                string[] strPar ={ "FromDate", "ToDate" };
                // The same name and value arrays are reused for all three procedure calls, so they
                // must stay paired by position: FromDate with the first value, ToDate with the
                // second.
                object[] objVal = { FromDate, ToDate };
                dsTemp.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspPurChallanIntegietyTrnGet", strPar, objVal));

                //Get Purchase Challans Adjustment
                dsTemp.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspPurChallanIntegietyDtlGet", strPar, objVal));

                //Get Purchase Challans Return
                dsTemp.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspPurChallanIntegietyRtnGet", strPar, objVal));
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blTranIntegiety_blGetData");
            }
            return dsTemp;
        }

        public bool blRePostPurchaseChallan(DateTime fromDate, DateTime toDate)
        {
            try
            {
                string[] strPar = { "FromDate", "ToDate" };
                object[] objVal = { fromDate, toDate };
                // The due-quantity update runs before any challan is reloaded; if the procedure
                // reports failure, nothing else happens and false is returned.
                if (SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdatePurChallnDueQty", strPar, objVal))
                {
                    blPurchaseChallan objChallan = new blPurchaseChallan();
                    DataSet dsChallan = new DataSet();
                    DataSet dsInvoice = new DataSet();
                    DataSet dsData = new DataSet();
                    DataSet dsTemp = new DataSet();
                    Int64 PKChallanID = 0;
                    Int64 FKSeriesID = 0;
                    // Walks the range one day at a time, both ends included: the 1st to the 3rd at
                    // midnight gives three queries. tranDate keeps fromDate's time of day, so if
                    // toDate's time is earlier than that on the last day, the last day is skipped.
                    // A fromDate after toDate gives no iterations, yet the method still returns
                    // true.
                    for (DateTime tranDate = fromDate; tranDate <= toDate; tranDate = tranDate.AddDays(1))
                    {
                        string[] arrPar = { "TranAlias", "FromDate", "ToDate", "PartyName" };
                        object[] arrObj = { "PPSL", tranDate, tranDate, "" };
                        dsChallan = objChallan.blGetIDList(arrPar, arrObj);
                        foreach (DataRow drQuote in dsChallan.Tables[0].Rows)
                        {
                            PKChallanID = SwilConvert.ToInt64(drQuote["ID"]);
                            FKSeriesID = SwilConvert.ToInt64(drQuote["FKSeriesID"]);
                            // The result is read back from objChallan.dsInvoice after the call
                            // rather than from a return value; the same objChallan is reused for
                            // every challan.
                            objChallan.blGetData(FKSeriesID, PKChallanID);
                            dsInvoice = objChallan.dsInvoice;
                            // The Tables.Count test comes first, so the Transaction lookup is
                            // reached only when the dataset has tables; a challan with no
                            // transaction rows is left untouched.
                            if (dsInvoice.Tables.Count > 0 && dsInvoice.Tables["Transaction"].Rows.Count > 0)
                            {
                                // Every purchase-side call in this class passes 'P' and every
                                // sales-side call passes 'S'. The adjustment pass and the grid
                                // totals run after the main expressions, in that order.
                                this.objGenreal.blCalculateExpression(ref dsInvoice, 'P');
                                this.objGenreal.blCalculateExpressionAdj(ref dsInvoice);
                                objChallan.blSetTotalForGrid();
                            }
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("ProbRepost", ex, true, ex.Message, "blPurchaseInvoice__blRePostPurchaseInvoices");
                return false;
            }
        }
        #endregion

        #region Purchase Order
        public bool blRePostPurchaseOrder(DateTime fromDate, DateTime toDate)
        {
            try
            {
                string[] strPar = { "FromDate", "ToDate" };
                object[] objVal = { fromDate, toDate };
                // This is the same gate as in the other re-posts: orders are listed only after the
                // due-quantity update succeeds.
                if (SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdatePurOrderDueQty", strPar, objVal))
                {
                    DataSet dsInterChange = new DataSet();
                    dsPurchase dsData = new dsPurchase();
                    DataSet dsTemp = new DataSet();
                    DataSet dsVendor = new DataSet();
                    Int64 PKOrderID = 0;

                    string[] strPar1 = { "TranAlias", "FromDate", "ToDate", "PartyID", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    // Unlike the challan re-post, the list covers the whole range in one call
                    // rather than day by day, with zero party, series and number bounds and the
                    // current user ID.
                    object[] objVal1 = { "PORD", fromDate, toDate, 0, 0, 0, 0, SystemClass.General.gblstrUserID };
                    blPurchaseOrder objOrder = new blPurchaseOrder();
                    dsInterChange = objOrder.blGetIDList(strPar1, objVal1);
                    foreach (DataRow drOrder in dsInterChange.Tables[0].Rows)
                    {
                        PKOrderID = SwilConvert.ToInt64(drOrder["ID"]);
                        Int64 FKSeriesID = SwilConvert.ToInt64(drOrder["FKSeriesID"]);
                        dsData = objOrder.dsInvoice;
                        objOrder.blGetData(FKSeriesID, PKOrderID);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("ProbRepost", ex, true, ex.Message, "BlTranIntegiety__blRePostPurchaseOrder");
                return false;
            }
        }
        #endregion

        #region Purchase Return
        public bool blRePostPurchaseReturn(DateTime fromDate, DateTime toDate)
        {
            try
            {
                string[] strPar = { "FromDate", "ToDate" };
                object[] objVal = { fromDate, toDate };
                if (SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdatePurReturnDueQty", strPar, objVal))
                {
                    DataSet dsInterChange = new DataSet();
                    DataSet dsTemp = new DataSet();
                    DataSet dsData = new DataSet();
                    DataSet dsVendor = new DataSet();

                    blPurchaseReturn objPRTN = new blPurchaseReturn();
                    Int64 PKChallanID = 0;
                    // Purchase returns are listed for the whole range in one call, and the
                    // parameter names come in a different order from the challan list, so names
                    // and values must stay paired by position.
                    string[] strPar1 ={ "FromDate", "ToDate", "TranAlias" };
                    object[] objVal1 = { fromDate, toDate, "PRTN" };

                    dsInterChange = objPRTN.blGetIDList(strPar1, objVal1);
                    foreach (DataRow drQuote in dsInterChange.Tables[0].Rows)
                    {
                        PKChallanID = SwilConvert.ToInt64(drQuote["ID"]);
                        Int64 FKSeriesID = SwilConvert.ToInt64(drQuote["FKSeriesID"]);
                        objPRTN.blGetData(FKSeriesID, PKChallanID);
                        dsData = objPRTN.dsInvoice;
                        // Only returns whose reloaded dataset has tables and at least one
                        // Transaction row are recalculated and saved; the others are skipped
                        // without affecting the true result.
                        if (dsData.Tables.Count > 0 && dsData.Tables["Transaction"].Rows.Count > 0)
                        {
                            this.objGenreal.blCalculateExpression(ref dsData, 'P');
                            // Saving happens per return inside the loop. An exception on one
                            // return stops the loop and is logged, and the method reports false
                            // even though earlier returns have already gone through blSaveData.
                            objPRTN.blSaveData(false);
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("ProbRepost", ex, true, ex.Message, "BlTranIntegiety__blRePostPurchaseReturn");
                return false;
            }
        }
        #endregion

        #region Sales Challan
        public bool blRePostSalesChallan(DateTime fromDate, DateTime toDate)
        {
            try
            {
                string[] strPar = { "FromDate", "ToDate" };
                object[] objVal = { fromDate, toDate };
                if (SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdateSalesChallnDueQty", strPar, objVal))
                {
                    blSalesChallan objChallan = new blSalesChallan();
                    DataSet dsChallan = new DataSet();
                    DataSet dsInvoice = new DataSet();
                    DataSet dsTemp = new DataSet();
                    DataSet dsData = new DataSet();
                    Int64 PKChallanID = 0;
                    // Uses the same inclusive day-by-day walk as the purchase challan re-post,
                    // with the same time-of-day edge on the last day.
                    for (DateTime tranDate = fromDate; tranDate <= toDate; tranDate = tranDate.AddDays(1))
                    {
                        string[] arrPar = { "TranAlias", "FromDate", "ToDate", "PartyName" };
                        object[] arrObj = { "SPSL", tranDate, tranDate, "" };
                        dsChallan = objChallan.blGetIDList(arrPar, arrObj);
                        foreach (DataRow drQuote in dsChallan.Tables[0].Rows)
                        {
                            PKChallanID = SwilConvert.ToInt64(drQuote["ID"]);
                            Int64 FKSeriesID = SwilConvert.ToInt64(drQuote["FKSeriesID"]);
                            objChallan.blGetData(FKSeriesID, PKChallanID);
                            dsInvoice = objChallan.dsInvoice;
                            // Here the dataset is passed without ref, and the adjustment pass runs
                            // on the challan object itself before the grid totals.
                            this.objGenreal.blCalculateExpression(dsInvoice, 'S');
                            objChallan.blCalculateExpressionAdj();
                            objChallan.blSetTotalForGrid();
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("ProbRepost", ex, true, ex.Message, "BlTranIntegiety__blRePostSalesChallan");
                return false;
            }
        }
        #endregion

        #region Sales Order
        public bool blRePostSalesOrder(DateTime fromDate, DateTime toDate)
        {
            try
            {
                string[] strPar ={ "FromDate", "ToDate" };
                object[] objVal = { fromDate, toDate };
                if (SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdateSalesOrderDueQty", strPar, objVal))
                {
                    DataSet dsInterChange = new DataSet();
                    DataSet dsTemp = new DataSet();
                    DataSet dsData = new DataSet();
                    DataSet dsCustomer = new DataSet();
                    Int64 PKOrderID = 0;
                    
                    blSalesOrder objorder = new blSalesOrder();
                    // dsInvoice is taken once, before the loop. The Transaction check below
                    // therefore sees each reloaded order only if blGetData refills this same
                    // dataset instance rather than replacing it.
                    dsPurchase dsInvoice = objorder.dsInvoice;
                    string[] strPar1 = { "TranAlias" };
                    object[] objVal1 = { "SORD" };
                    // No dates are passed for the ID list; fromDate and toDate reach only the
                    // due-quantity update above.
                    dsInterChange = objorder.blGetIDList(strPar1, objVal1);
                    foreach (DataRow drOrder in dsInterChange.Tables[0].Rows)
                    {
                        // Sales order rows carry their key in the PKSalesOrdID column, not in ID
                        // as the other lists do.
                        PKOrderID = SwilConvert.ToInt64(drOrder["PKSalesOrdID"]);
                        Int64 FKSeriesID = SwilConvert.ToInt64(drOrder["FKSeriesID"]);
                        objorder.blGetData(FKSeriesID, PKOrderID);
                        if (dsInvoice.Transaction.Count > 0)
                        {
                            this.objGenreal.blCalculateExpression((DataSet)dsInvoice, 'S');
                            objorder.blSetTotalForGrid();
                            // Each order with transaction rows is recalculated, totalled and then
                            // saved with true, the same save flag the sales return path uses.
                            objorder.blSaveData(true);
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("ProbRepost", ex, true, ex.Message, "BlTranIntegiety__blRePostSalesOrder");
                return false;
            }
        }
        #endregion

        #region Sales Return
        public bool blRePostSalesReturn(DateTime fromDate, DateTime toDate)
        {
            try
            {
                string[] strPar = { "FromDate", "ToDate" };
                object[] objVal = { fromDate, toDate };
                if (SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdateSalesReturnDueQty", strPar, objVal))
                {
                    DataSet dsInterChange = new DataSet();
                    blSalesReturn objOrder = new blSalesReturn();
                    // This is the same single capture as in the sales order re-post: the
                    // Transaction count check relies on blGetData reusing this dataset instance.
                    dsPurchase dsInvoice = objOrder.dsInvoice;
                    Int64 PKOrderID = 0;
                    // Uses the inclusive day-by-day walk as for challans, so each day's SRTN list
                    // has that one day as both bounds.
                    for (DateTime tranDate = fromDate; tranDate <= toDate; tranDate = tranDate.AddDays(1))
                    {
                        string[] strPar1 = { "TranAlias", "FromDate", "ToDate", "PartyName" };
                        object[] objVal1 = { "SRTN", tranDate, tranDate, "" };
                        dsInterChange = objOrder.blGetIDList(strPar1, objVal1);
                        foreach (DataRow drOrder in dsInterChange.Tables[0].Rows)
                        {
                            PKOrderID = SwilConvert.ToInt64(drOrder["ID"]);
                            Int64 FKSeriesID = SwilConvert.ToInt64(drOrder["FKSeriesID"]);
                            objOrder.blGetData(FKSeriesID, PKOrderID);
                            // Returns without transaction rows are skipped; the rest are
                            // recalculated with 'S', totalled and saved one at a time.
                            if (dsInvoice.Transaction.Count > 0)
                            {
                                this.objGenreal.blCalculateExpression((DataSet)dsInvoice, 'S');
                                objOrder.blSetTotalForGrid();
                                objOrder.blSaveData(true);
                            }  
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any failure, including one partway through the days, is logged and returns
                // false; returns saved before it are not rolled back here.
                SystemClass.GlobalError.ErrorHandling("ProbRepost", ex, true, ex.Message, "BlTranIntegiety__blRePostSalesReturn");
                return false;
            }
        }
        #endregion
    }
}
