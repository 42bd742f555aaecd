/*
 * Loads, saves, deletes and lists purchase orders and order-book entries by passing parallel name
 * and value arrays to stored procedures through SystemClass.GlobalConnection. The class holds one
 * typed dataset, dsPurchaseOrd. The constructor extends it with optional columns, and blGetPurOrd
 * clears or refills that same instance and returns it. blSetPurOrdNo saves a purchase order as XML
 * and then works out its entry number. The order-book methods read a transaction table and two
 * status-filtered detail tables into a new DataSet, build order-book rows from sale lines by
 * merging or adding them, and save such a DataSet. Many methods catch exceptions, pass them to
 * SystemClass.GlobalError.ErrorHandling, and return an empty DataSet, zero or false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZenroLor;
using VelveMex.DataSets;

namespace BL.Purchase
{
    public class blPurchaseOrdOld : blBase
    {
        /// <summary>
        /// Shared by blGetPurOrd and blSetOrderBookByInvoice. Each call clears or refills this one
        /// instance, so a DataSet returned earlier changes under its holder.
        /// </summary>
        public dsPurOrd dsPurchaseOrd = new dsPurOrd();
        /// <summary>
        /// Helper reused for column setup, detail sorting, the CauseOfVirtual flag, virtual lots
        /// and entry numbers.
        /// </summary>
        BL.Main.blGeneral objGenreal = new BL.Main.blGeneral();
        /// <summary>
        /// The optional columns are added once per instance, controlled by the
        /// gblboolMultiColumnQtyEditor and gblboolUseUnitDefination settings.
        /// </summary>
        public blPurchaseOrdOld()
        {
            // DataSetName becomes the root element name when the dataset is written as XML.
            dsPurchaseOrd.DataSetName = "NewDataSet";

            if (gblboolMultiColumnQtyEditor)
            {
                objGenreal.AddMultiColumnQtyColumn(dsPurchaseOrd, "Detail");
            }
            
            if (gblboolUseUnitDefination)
            {
                objGenreal.AddUnitDefColumn(dsPurchaseOrd);
            }
        }

        /// <summary>
        /// Returns the same shared instance, typed as a plain DataSet.
        /// </summary>
        public DataSet PurchaseOrderDataset
        {
            get { return dsPurchaseOrd; }
        }

        /// <summary>
        /// An nUID of 0 means a new order: the tables are emptied and returned with no database
        /// call. Any other id refills the shared dataset from uspPurOrdGet. On failure the error is
        /// reported and the dataset comes back in whatever state it reached.
        /// </summary>
        public DataSet blGetPurOrd(long FKSeriesID, long nUID)
        {
            string[] ParamName;
            object[] ParamValues;

            try
            {
                if (nUID == 0)
                {
                    // Clear removes rows only, so the tables and the columns added in the
                    // constructor remain.
                    dsPurchaseOrd.Clear();
                    return dsPurchaseOrd;
                }
                else
                {
                    ParamName = new string[] { "FKSeriesID", "PKID" };
                    ParamValues = new object[] { FKSeriesID, nUID };
                }
                // Zero ids have already returned, so positive ids pass true as the last argument
                // and negative ids pass false.
                SystemClass.GlobalConnection.GetDataSet(dsPurchaseOrd, "uspPurOrdGet", ParamName, ParamValues,  (nUID > 0));

                // Sorting only applies with at least two detail rows and a sort setting other than
                // 'A'; a single row is left as is.
                if (dsPurchaseOrd.Tables["Detail"].Rows.Count > 1 && gblCharSortPurchGridDetail != 'A')
                {
                    objGenreal.SetSortedProdDetailInTransaction(dsPurchaseOrd.Tables["Detail"], 'P', 'I');
                }

                // Recomputes CauseOfVirtual on the rows just loaded.
                objGenreal.blSetCauseOfVirtual(dsPurchaseOrd, "Detail");
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.ErrorHandling(105, Ex, true, Ex.Message, "blPurchaseOrd__blGetPurOrd");
            }
            return dsPurchaseOrd;
        }

        /// <summary>
        /// Creates the "Transaction" table when it is missing, so an empty DataSet can be passed.
        /// It has no catch, so errors reach the caller.
        /// </summary>
        public void blGetPurOrdTrn(DataSet dsPurOrd, long FKSeriesID, long nUID)
        {
            if (!dsPurOrd.Tables.Contains("Transaction"))
                dsPurOrd.Tables.Add("Transaction");

            string[] ParamName = new string[] { "FKSeriesID", "MainID" };
            object[] ParamValues = new object[] { FKSeriesID, nUID };

            SystemClass.GlobalConnection.GetDataTable(dsPurOrd.Tables["Transaction"], "uspPurOrdTrnGet", ParamName, ParamValues,  true);
        }

        /// <summary>
        /// Fills or creates the "Detail" table for one Status. Extra columns and defaults are set
        /// up only when this call created the table.
        /// </summary>
        public void blGetPurOrdDtl(DataSet dsPurOrd, long FKSeriesID, long nUID, char Status)
        {
            bool isNewTable=false;
            if(!dsPurOrd.Tables.Contains("Detail")){
                dsPurOrd.Tables.Add("Detail");
                isNewTable=true;
            }

            string[] ParamName = new string[] { "FKSeriesID", "MainID", "Status" };
            object[] ParamValues = new object[] { FKSeriesID, nUID, Status };
            

            // An nUID of 0 or less passes false as the last argument.
            SystemClass.GlobalConnection.GetDataTable(dsPurOrd.Tables["Detail"], "uspPurOrdDtlGet", ParamName, ParamValues, (nUID > 0));

            if (dsPurOrd.Tables["Detail"].Rows.Count > 1 && SystemClass.General.gblCharSortPurchGridDetail != 'A')
            {
                // This local helper is used only for the sort.
                BL.Main.blGeneral objGenreal = new BL.Main.blGeneral();
                objGenreal.SetSortedProdDetailInTransaction(dsPurOrd.Tables["Detail"], 'P', 'I');
            }

            // The extra columns are added only to a table this call created. Adding a column name
            // that already exists throws DuplicateNameException.
            if(isNewTable){
                // These names cannot come back from uspPurOrdDtlGet, because a duplicate name
                // would make Add throw.
                dsPurOrd.Tables["Detail"].Columns.Add("OrderedQty", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("TradeDiscAmt", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("IsFreeProduct", typeof(bool));
                dsPurOrd.Tables["Detail"].Columns.Add("FinalAmt", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("TotQty", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("TotFreeQty", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("TotQtyUnit2", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("TotFreeQtyUnit2", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("SchemeDiscAmt", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("ICAmt", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("ExciseAmt", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("TotalQty", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("pTotalQty", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("TotalQtyUnit2", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("pTotalQtyUnit2", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("SchemeAmt", typeof(decimal));               
                dsPurOrd.Tables["Detail"].Columns.Add("Scheme", typeof(string));
                dsPurOrd.Tables["Detail"].Columns.Add("FKLotID", typeof(long));
                dsPurOrd.Tables["Detail"].Columns.Add("FKLocationID", typeof(long));
                dsPurOrd.Tables["Detail"].Columns.Add("CauseOfVirtual", typeof(bool));
                dsPurOrd.Tables["Detail"].Columns.Add("QtyInNos", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("SCAmt", typeof(decimal));
                dsPurOrd.Tables["Detail"].Columns.Add("AdSCAmt", typeof(decimal));

                // The multi-column quantity columns follow the global setting. The unit-definition
                // columns are added here without checking gblboolUseUnitDefination, unlike the
                // constructor.
                if (gblboolMultiColumnQtyEditor)
                {
                    objGenreal.AddMultiColumnQtyColumn(dsPurOrd, "Detail");
                }
                objGenreal.AddUnitDefColumn(dsPurOrd);

                // ModeForm, PrevModeForm, pProdConv1, pQty, pQtyUnit, pFreeQty and pFreeQtyUnit
                // are not added above, so the procedure must return them. A missing column yields
                // null here, and setting DefaultValue then throws.
                dsPurOrd.Tables["Detail"].Columns["ModeForm"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["PrevModeForm"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["IsFreeProduct"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["pProdConv1"].DefaultValue = 1;
                dsPurOrd.Tables["Detail"].Columns["pQty"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["pQtyUnit"].DefaultValue = 1;
                dsPurOrd.Tables["Detail"].Columns["pFreeQty"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["pFreeQtyUnit"].DefaultValue = 1;            
                // Scheme is read-only and computed from Charged and Free; for example, text values
                // "10" and "1" display as "10+1".
                dsPurOrd.Tables["Detail"].Columns["Scheme"].Expression = "Charged+'+'+Free";


                dsPurOrd.Tables["Detail"].Columns["OrderedQty"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["TradeDiscAmt"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["IsFreeProduct"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["FinalAmt"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["SchemeDiscAmt"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["TotQty"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["ICAmt"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["ExciseAmt"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["CauseOfVirtual"].DefaultValue = 0;
                dsPurOrd.Tables["Detail"].Columns["FKLotID"].DefaultValue = 0;


            }
            // Runs on every call, including when the table already existed.
            objGenreal.blSetCauseOfVirtual(dsPurOrd, "Detail");
            dsPurOrd.Tables["Detail"].Columns["SrNo"].DefaultValue = 0;
        }

        /// <summary>
        /// Saves one purchase order and returns its id. nDevMode 1 maps to 'A' and any other value
        /// to 'E'. Both the "Transaction" table and Tables[0] need a first row, with Tables[0]
        /// holding EntryNo and PKPurchaseOrdID. On failure the error is reported, EntryNo may be
        /// unchanged, and the id read so far is returned.
        /// </summary>
        public long blSetPurOrdNo(DataSet dsProduct ,int nDevMode ,ref long EntryNo)
        {
            long nMasterId=0;
            try
            {
                char chrMode=(nDevMode==1?'A':'E');
                nMasterId = GeneralClass.SwilConvert.ToInt64(dsProduct.Tables["Transaction"].Rows[0]["PKPurchaseOrdID"]);
                long FKSeriesID = GeneralClass.SwilConvert.ToInt64(dsProduct.Tables["Transaction"].Rows[0]["FKSeriesID"]);

                // Adjusts virtual product lots before the dataset is serialised for saving.
                objGenreal.blSetVirtualProdLot(dsProduct);

                // Replaces the id read from the row with the one the save returns; for an add this
                // is the new key.
                nMasterId = SystemClass.GlobalConnection.SetAddDataXML("uspPurOrdAddUpd", dsProduct, nMasterId, chrMode, "tblPurchaseOrd_Trn");

                // In Add mode with a positive EntryNo already in the row (for example 45), that
                // number is kept. In edit mode, or when EntryNo is 0, it is looked up after the
                // save.
                if (nDevMode == GeneralClass.SwilConvert.ToInt16(SystemClass.General.FormMode.Add) && GeneralClass.SwilConvert.ToInt64(dsProduct.Tables[0].Rows[0]["EntryNo"]) > 0)
                {
                    EntryNo = GeneralClass.SwilConvert.ToInt64(dsProduct.Tables[0].Rows[0]["EntryNo"]);
                }
                else
                {
                    // Uses the saved id and series, then writes both values back so the row
                    // reflects the stored order.
                    EntryNo = objGenreal.blGetEntryNo("tblPurchaseOrd_Trn", "PKPurchaseOrdID", FKSeriesID, nMasterId);
                    dsProduct.Tables[0].Rows[0]["EntryNo"] = EntryNo;
                    dsProduct.Tables[0].Rows[0]["PKPurchaseOrdID"] = nMasterId;
                }
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.ErrorHandling(106, Ex, true, Ex.Message, "blPurchaseOrd__blSetPurOrdNo");
            }
            return nMasterId;
        }
        
        /// <summary>
        /// Returns the procedure's success flag. Nothing is caught here.
        /// </summary>
        public bool blPurchaseOrdDelete(long FKSeriesID, long PurchaseID)
        {
            string[] ParamName = new string[] { "FKSeriesID", "PurId" };
            object[] ParamValues = new object[] { FKSeriesID, PurchaseID };

            return SystemClass.GlobalConnection.ExecuteSPReturn("uspPurOrdDelete", "tblPurchaseOrd_Trn", ParamName, ParamValues);
        }

        /// <summary>
        /// The caller supplies the filter; the name and value arrays must line up by position.
        /// </summary>
        public DataSet blPurOrdGetList(string[] ParamName, object[] ParamValues)
        {
            DataSet dsWPurchaseList = new DataSet();
            dsWPurchaseList = SystemClass.GlobalConnection.GetDataSet("uspPurOrdGetList", ParamName, ParamValues);
            return dsWPurchaseList;
        }

        public DataSet blAutoOrderGenreate(long VendorID)
        {
            DataSet dsWPurOrd = new DataSet();
            dsWPurOrd = SystemClass.GlobalConnection.GetDataSet("uspAutoOrderGenreate", "VendorID", VendorID);
            return dsWPurOrd;
        }

        /// <summary>
        /// The vendor id is sent under the parameter name MainID.
        /// </summary>
        public DataSet blGetProdVendorWise(long VendorID)
        {
            DataSet dsProdVend = new DataSet();
            string[] ParamName = new string[] { "MainID" };
            object[] ParamValues = new object[] { VendorID };

            dsProdVend = SystemClass.GlobalConnection.GetDataSet("uspProdVendDtl", ParamName, ParamValues);
            return dsProdVend;
        }

        /// <summary>
        /// Returns the procedure's flag. Exceptions are not caught.
        /// </summary>
        public bool blPurOrdListCancel(long PKPurchaseOrdID)
        {
            bool blnReturn = false;
            string[] ParamName = new string[] { "PKPurchaseOrdID" };
            object[] ParamValues = new object[] { PKPurchaseOrdID };

            blnReturn = SystemClass.GlobalConnection.ExecuteSPReturn("uspPurOrdListCancel", ParamName, ParamValues);

            return blnReturn;

        }

        /// <summary>
        /// Returns the order-book id stored for an entry number. obj starts as boxed 0 and goes to
        /// ExecuteSPReturnId; the result is converted to long, and 0 is returned on error.
        /// </summary>
        public long blOrderBookGetID(long EntryNo)
        {
            long _ord_id = 0;
            string[] ParamName;
            object[] ParamValues;
            try
            {
                ParamName = new string[] { "EntryNo" };
                ParamValues = new object[] { EntryNo };
                Object obj = new object();
                obj = 0;

                obj = SystemClass.GlobalConnection.ExecuteSPReturnId("uspOrderBookGetID", ParamName, ParamValues,  obj);
                _ord_id = GeneralClass.SwilConvert.ToInt64(obj);
                return _ord_id;
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.ErrorHandling(105, Ex, true, Ex.Message, "blPurchaseOrd__blOrderBookGetID");
                return 0;
            }
        }

        /// <summary>
        /// Builds a three-table DataSet: Table1 holds the transaction, Table2 the 'P' status
        /// details and Table3 the 'O' status details. Errors are reported and the partly built set
        /// is returned.
        /// </summary>
        public DataSet blOrderBookGet(long FKSeriesID, long nUID)
        {
            DataSet dsOrderBook = new DataSet();
            DataTable dtSeries = new DataTable();
            try
            {
                blGetPurOrdTrn(dsOrderBook, FKSeriesID, nUID);
                // Table index 0 is the table the first call created.
                dsOrderBook.Tables[0].TableName="Table1";

                blGetPurOrdDtl(dsOrderBook, FKSeriesID, nUID, 'P');

                // Renaming this table away from "Detail" makes the next call create a fresh
                // "Detail" table, so the 'O' rows get their own table with all the extra columns.
                dsOrderBook.Tables[1].TableName = "Table2";

                blGetPurOrdDtl(dsOrderBook, FKSeriesID, nUID, 'O');

                dsOrderBook.Tables[2].TableName = "Table3";

                // New rows in the 'P' table default to Status "P" and unselected. Both columns
                // must come from the procedure.
                dsOrderBook.Tables[1].Columns["Status"].DefaultValue = "P";
                dsOrderBook.Tables[1].Columns["Select"].DefaultValue = false;

                return dsOrderBook;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(105, ex, true, ex.Message, "blPurchaseOrd__blOrderBookGet");
                return dsOrderBook;
            }
        }

        /// <summary>
        /// Asks uspMaxSrNoGet for the highest SrNo of the order, starting from boxed 0, and
        /// converts the result to int.
        /// </summary>
        public int blGetOrderBookMaxSrNo(long FKSeriesID, long orderId)
        {
            Object obj = 0;

            string[] ParamName = new string[] { "FKSeriesID", "MainID" };
            object[] ParamValues = new object[] { FKSeriesID, orderId };

           return GeneralClass.SwilConvert.ToInt32(SystemClass.GlobalConnection.ExecuteSPReturnId("uspMaxSrNoGet", ParamName, ParamValues, obj));
        }

        /// <summary>
        /// Saves only when a second table exists and has rows. Otherwise it returns 0, as it also
        /// does on error. Tables 0 and 1 are renamed to the names the lot helper and the save
        /// procedure read. The returned id is the ID value of the first detail row after saving.
        /// </summary>
        public long blOrderBookAddUpd(DataSet dsOrderBook)
        {
            long _ord_id = 0;
            try
            {
                if (dsOrderBook.Tables.Count > 1 && dsOrderBook.Tables[1].Rows.Count > 0)
                {
                    dsOrderBook.Tables[0].TableName = "Transaction";
                    dsOrderBook.Tables[1].TableName = "Detail";
                    // Marks every row Unchanged before the lot step and the save.
                    dsOrderBook.AcceptChanges();
                    objGenreal.blSetVirtualProdLot(dsOrderBook);
                    SystemClass.GlobalConnection.SetAddDataXML("uspOrderBookAddUpd", dsOrderBook);
                    _ord_id = GeneralClass.SwilConvert.ToInt64(dsOrderBook.Tables[1].Rows[0]["ID"]);
                }

                return _ord_id;
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.ErrorHandling(106, Ex, true, Ex.Message, "blPurchaseOrd__blOrderBookAddUpd");
                return 0;
            }
        }

        /// <summary>
        /// Lists vendors for one product; an empty DataSet is returned on error.
        /// </summary>
        public DataSet blGetProdWiseVend(long FKProdID)
        {
            DataSet dsProdVend = new DataSet();
            string[] ParamName;
            object[] ParamValues;

            try
            {
                ParamName = new string[] { "FKProdID" };
                ParamValues = new object[] { FKProdID };

                dsProdVend = SystemClass.GlobalConnection.GetDataSet("uspProdWiseVendDtl", ParamName, ParamValues);
                return dsProdVend;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(106, ex, true, ex.Message, "blPurchaseOrd__blGetProdWiseVend");
                return dsProdVend;
            }
        }

        /// <summary>
        /// Same pattern as the vendor list above, using uspGetBestVendors.
        /// </summary>
        public DataSet blGetBestVendors(long FKProdID)
        {
            DataSet dsProdVend = new DataSet();
            string[] ParamName;
            object[] ParamValues;

            try
            {
                ParamName = new string[] { "FKProdID" };
                ParamValues = new object[] { FKProdID };

                dsProdVend = SystemClass.GlobalConnection.GetDataSet("uspGetBestVendors", ParamName, ParamValues);
                return dsProdVend;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(106, ex, true, ex.Message, "blPurchaseOrd_blGetBestVendors");
                return dsProdVend;
            }
        }

        /// <summary>
        /// Fetches the last purchase details for a product through the single-parameter GetDataSet
        /// overload.
        /// </summary>
        public DataSet blGetProdLastPurDtl(long ProdID)
        {
            DataSet dsProdVend = new DataSet();
            try
            {
                dsProdVend = SystemClass.GlobalConnection.GetDataSet("uspProdLastPurDtlGet", "ProdID", ProdID);
                return dsProdVend;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(106, ex, true, ex.Message, "blPurchaseOrd_blGetProdLastPurDtl");
                return dsProdVend;
            }
        }


        /// <summary>
        /// Same pattern as blPurOrdGetList, using a different procedure.
        /// </summary>
        public DataSet blPurOrdGetIDList(string[] ParamName, object[] ParamValues)
        {
            DataSet dsWPurchaseList = new DataSet();
            dsWPurchaseList = SystemClass.GlobalConnection.GetDataSet("uspPurOrdGetIDList", ParamName, ParamValues);
            return dsWPurchaseList;
        }
        /// <summary>
        /// Returns the procedure's text result; the empty string is passed in as the starting
        /// value.
        /// </summary>
        public string blPurOrdIsExist(long FKSeriesID, long nUID, long SrNo)
        {
            string[] ParamName;
            object[] ParamValues;
            ParamName = new string[] { "FKSeriesID", "PKID", "SrNo" };
            ParamValues = new object[] { FKSeriesID, nUID, SrNo };
            string strReturn = "";
            strReturn = SystemClass.GlobalConnection.ExecuteSPReturnString("uspPurOrdIsExist", ParamName, ParamValues, strReturn);

            return strReturn;
        }
        /// <summary>
        /// Same check with the SrNo slot set to null.
        /// </summary>
        public string blPurOrdIsExist(long FKSeriesID, long PKPurchaseOrdID)
        {
            string[] ParamName;
            object[] ParamValues;

            ParamName = new string[] { "FKSeriesID", "PKID", "SrNo" };
            ParamValues = new object[] { FKSeriesID, PKPurchaseOrdID , null};
            
            string strReturn = "";
            strReturn = SystemClass.GlobalConnection.ExecuteSPReturnString("uspPurOrdIsExist", ParamName, ParamValues, strReturn);

            return strReturn;
        }

        /// <summary>
        /// Returns the procedure's flag, or false after reporting an error.
        /// </summary>
        public bool blPurOrdListConvertToDraft(long FKSeriesID, long PKPurchaseOrdID, bool IsCancel)
        {
            bool blnReturn = false;
            try
            {
                string[] ParamName = new string[] { "FKSeriesID", "PKPurchaseOrdID", "IsCancel" };
                object[] ParamValues = new object[] { FKSeriesID, PKPurchaseOrdID, IsCancel };
                blnReturn = SystemClass.GlobalConnection.ExecuteSPReturn("uspPurOrdConvertToDraft", ParamName, ParamValues);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(110, ex, true, ex.Message, "blPurchaseOrder__blPurchaseOrdListConvertToDraft");

            }
            return blnReturn;
        }

        
        /// <summary>
        /// This function is used to set order items in order Book from saved cuurnt sale information.
        /// </summary>
        /// <param name="dsSales"></param>
        /// <returns></returns>
        public DataSet blSetOrderBookByInvoice(DataSet dsSales)
        {
            // Fixed id used as the ID default for new detail rows and as the order key when asking
            // for the highest SrNo.
            long _ord_id = 99999999999999999;
            DataSet dsOrderBook = new DataSet();

            // ISNULL treats a missing OrderBookQty as 0. When no sale line has a positive
            // quantity, an empty DataSet with no tables is returned.
            bool isChallanExist = (dsSales.Tables[1].Select("ISNULL(OrderBookQty,0) > 0 ").Length > 0);

            if (isChallanExist)
            {
                bool returnValue = true;
                // Returns the cleared shared field, so the order book is built in dsPurchaseOrd
                // itself and any loaded purchase order is lost.
                dsOrderBook = blGetPurOrd(0, 0);

                dsOrderBook.Tables[0].TableName = "Transaction";
                dsOrderBook.Tables[1].TableName = "Detail";
                // A column's DataType can change only while the table has no data, and the Clear
                // above has just emptied it.
                dsOrderBook.Tables[1].Columns["Select"].DataType = typeof(bool);
                dsOrderBook.Tables[1].Columns["ID"].DefaultValue = _ord_id;
                // New detail rows start selected and carry the fixed ID above.
                dsOrderBook.Tables[1].Columns["Select"].DefaultValue = 1;

                // New rows are numbered after the current maximum; with a maximum of 7 the first
                // row gets 8.
                long srNo = GeneralClass.SwilConvert.ToInt64(blGetOrderBookMaxSrNo(0, _ord_id));
                // i advances for every qualifying line, merged ones included. If three lines
                // qualify and the second merges into the first, the new rows get 8 and 10.
                Int16 i=1;
                foreach (DataRow dr in dsSales.Tables[1].Rows)
                {
                    // Skips lines with zero quantity or ModeForm "2". After a failure the
                    // remaining lines are skipped, and the rows added so far are returned.
                    if (returnValue && GeneralClass.SwilConvert.ToDecimal(dr["OrderBookQty"])>0 && dr["ModeForm"].ToString() !="2")
                    {
                        returnValue = SetOrderBook(dsOrderBook, dr, (srNo + i) );
                        i++;
                    }
                }
            }
            return dsOrderBook;
        }

        /// <summary>
        /// Merges a sale line into the order-book row with the same product, batch and colour, or
        /// else adds a new row. Returns false after reporting an error.
        /// </summary>
        private bool SetOrderBook(DataSet dsOrderBook, DataRow dr, long SrNo)
        {
            DataRow[] dtrow;
            try
            {
                // Finds an existing order-book row for the same product, batch and colour, so
                // repeated invoice lines merge into one row. Single quotes are doubled so a batch
                // or colour containing a quote does not break the filter. Batch and Color are
                // wrapped in IsNull, so a line without a colour merges with one without a colour.
                dtrow = dsOrderBook.Tables[1].Select("FKProdID = " + GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]) + " And IsNull(Batch,'') = '" + GeneralClass.SwilConvert.ToString(dr["Batch"]).Replace("'", "''") + "' And IsNull(Color,'') = '" + GeneralClass.SwilConvert.ToString(dr["Color"]).Replace("'", "''") + "'");
                if (dtrow.Length > 0)
                {
                    // Adds to the existing quantity and writes the total into DueQty, pQty and
                    // Qty; for example, 5 plus 3 sets all three to 8.
                    dtrow[0]["DueQty"] = dtrow[0]["pQty"] = dtrow[0]["Qty"] = GeneralClass.SwilConvert.ToDecimal(dtrow[0]["Qty"]) + GeneralClass.SwilConvert.ToDecimal(dr["OrderBookQty"]);
                }
                else
                {
                    BL.Inventory.blProduct objProd = new BL.Inventory.blProduct();
                    BL.Inventory.blProdCategory objProdGrp = new BL.Inventory.blProdCategory();


                    // The product must exist at the line's location, or Rows[0] throws and the
                    // method returns false.
                    DataSet dsProd = objProd.blGetProduct(GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]), GeneralClass.SwilConvert.ToInt64(dr["FKLocationID"]));
                    DataRow drProd = dsProd.Tables[0].Rows[0];

                    DataRow drItem = dsOrderBook.Tables[1].NewRow();
                    // The barcode comes from the product record, not from the sale line.
                    Int64 Barcode = GeneralClass.SwilConvert.ToInt64(drProd["Barcode"]);


                    drItem["FKProdID"] = GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]);
                    drItem["NameToDisplay"] = dr["NameToDisplay"];
                    drItem["FKProdCatgID"] = GeneralClass.SwilConvert.ToInt64(dr["FKProdCatgID"]);
                    drItem["FKMktGroupID"] = GeneralClass.SwilConvert.ToInt64(dr["FKMktGroupID"]);

                    drItem["IsBatchApplied"] = dr["IsBatchApplied"];
                    drItem["IsColorApplied"] = dr["IsColorApplied"];
                    drItem["Batch"] = dr["Batch"];
                    drItem["Color"] = dr["Color"];
                    drItem["Barcode"] = Barcode;

                    drItem["MRP"] = dr["ProdMRP"];
                    drItem["Rate"] = dr["ProdPurchaseRate"];
                    drItem["RateUnit"] = dr["RateUnit"];
                    drItem["AddLT"] = dr["AddLT"];

                    // The three quantity columns start equal to the sale line's order-book
                    // quantity.
                    drItem["DueQty"] = drItem["pQty"] = drItem["Qty"] = GeneralClass.SwilConvert.ToDecimal(dr["OrderBookQty"]);
                    drItem["pQtyUnit"] = drItem["QtyUnit"] = '1';
                    // Uses the product's Unit2 label when the sale line's QtyUnit is '2',
                    // otherwise Unit1.
                    drItem["QtyUnitDesc"] = GeneralClass.SwilConvert.ToChar(dr["QtyUnit"]) == '2' ? drProd["Unit2"] : drProd["Unit1"];

                    // Lines brought in from sales carry no free quantity.
                    drItem["pFreeQty"] = drItem["FreeQty"] = 0;
                    drItem["pFreeQtyUnit"] = drItem["FreeQtyUnit"] = '1';
                    drItem["FreeQtyUnitDesc"] = GeneralClass.SwilConvert.ToChar(dr["FreeQtyUnit"]) == '2' ? drProd["Unit2"] : drProd["Unit1"];

                    drItem["pProdConv1"] = drItem["ProdConv1"] = dr["ProdConv1"];

                    drItem["GrossAmt"] = dr["GrossAmt"];
                    drItem["TradeDisc"] = dr["TradeDisc"];
                    drItem["SchemeDisc"] = dr["SchemeDisc"];                    
                    drItem["LotDisc"] = dr["LotDisc"];

                    // Falls back to 0 when the category has no tax row for this location.
                    drItem["FKTaxID"] = 0;
                    DataSet dsTax = objProdGrp.blGetProdCatgTaxType(GeneralClass.SwilConvert.ToInt64(drItem["FKProdCatgID"]), GeneralClass.SwilConvert.ToInt64(dr["FKLocationID"]));
                    if (dsTax.Tables[0].Rows.Count > 0)
                    {
                        drItem["FKTaxID"] = dsTax.Tables[0].Rows[0]["PTaxID"];
                    }
                    drItem["TaxableAmt"] = dr["TaxableAmt"];
                    drItem["TaxAmt"] = dr["TaxAmt"];
                    drItem["TotalAftDisc"] = dr["TotalAftDisc"];

                    drItem["Remarks"] = dr["Remarks"];

                    drItem["FKLinkedProdID"] = GeneralClass.SwilConvert.ToInt64(dr["FKLinkedProdID"]);
                    drItem["SchemeDiscType"] = dr["SchemeDiscType"];

                    drItem["ICRate"] = dr["ICRate"];

                    drItem["ExciseRate"] = dr["ExciseRate"];
                    drItem["ExciseType"] = dr["ExciseType"];

                    // ModeForm 0 marks the row as new; SrNo comes from the caller's running
                    // number.
                    drItem["ModeForm"] = 0;
                    drItem["SrNo"] = SrNo;

                    dsOrderBook.Tables[1].Rows.Add(drItem);
                    // Commits after each add, so every row reaches blOrderBookAddUpd already
                    // Unchanged.
                    dsOrderBook.AcceptChanges();
                }
                    return true;
            }
            catch (Exception Ex)
            {
                // Returning false stops the caller's loop from adding any further lines.
                SystemClass.GlobalError.ErrorHandling(110, Ex, true, Ex.Message, "blPurchaseInvoice_SetChalllan");
                return false;
            }
        }

    }
}
