/*
 * Reads price-update transactions and their detail rows from stored procedures through
 * SystemClass.GlobalConnection into a DataSet with tables named Transaction and Detail. It can
 * read all of them or only those matching one update id and series. It also fetches lot detail for
 * a product at a stock date, and saves a DataSet back through uspPriceUpdateAddUpd. The save reads
 * its key from the first Transaction row and hands the whole DataSet to the procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GeneralClass;
namespace BL.Serv
{
    class blPriceUpdate : blBase
    {
        public DataSet blPriceUpdateAll()
        {
            DataSet ldsTrnDtl = new DataSet();
            // The DataSet is new, so these checks always pass; the table names Transaction and
            // Detail are what blPriceUpdateAddUpd and the callers rely on.
            if (!ldsTrnDtl.Tables.Contains("Transaction"))
            {
                ldsTrnDtl.Tables.Add("Transaction");
                SystemClass.GlobalConnection.GetDataTable(ldsTrnDtl.Tables["Transaction"], "uspGetAllPriceUpdateTrn");
            }
            if (!ldsTrnDtl.Tables.Contains("Detail"))
            {
                ldsTrnDtl.Tables.Add("Detail");
                SystemClass.GlobalConnection.GetDataTable(ldsTrnDtl.Tables["Detail"], "uspGetAllPriceUpdateDtl");
            }
            return ldsTrnDtl;
        }
        public DataSet blPriceUpdateByID(Int64 PriceUpdateID,Int64 FKSeriesID)
        {
            DataSet ldsTrnDtl = new DataSet();
            if (!ldsTrnDtl.Tables.Contains("Transaction"))
            {
                ldsTrnDtl.Tables.Add("Transaction");
                string[] lstrTrnFields = { "PKPriceUpdateID","FKSeriesID" };
                object[] lobjTrnValue = { PriceUpdateID, FKSeriesID };
                // Both tables are filtered by the same update id and series.
                SystemClass.GlobalConnection.GetDataTable(ldsTrnDtl.Tables["Transaction"], "uspGetPriceUpdateTrnByID", lstrTrnFields, lobjTrnValue,false);
            }
            if (!ldsTrnDtl.Tables.Contains("Detail"))
            {
                ldsTrnDtl.Tables.Add("Detail");
                // The detail procedure gets the update id under the parameter name
                // FKPriceUpdateID, while the Transaction call names the same value
                // PKPriceUpdateID.
                string[] lstrPriceUpDtlFields = { "FKPriceUpdateID","FKSeriesID" };
                object[] lobjPriceUpDtlValue = { PriceUpdateID, FKSeriesID };
                SystemClass.GlobalConnection.GetDataTable(ldsTrnDtl.Tables["Detail"], "uspGetPriceUpdateDtlByID", lstrPriceUpDtlFields, lobjPriceUpDtlValue,false);
            }
            return ldsTrnDtl;
        }

        public DataSet blGetLotDetail(Int64 FKProdID, DateTime StockDate)
        {
            DataSet dsLotDetail = new DataSet();
            string[] lstrLotFields = { "FKProdID", "StockDate" };
            object[] lobjLotValue = { FKProdID, StockDate};
            // The empty DataSet made first is replaced by the one GetDataSet returns, so its table
            // names come from that call rather than being set here as in the other readers.
            dsLotDetail = SystemClass.GlobalConnection.GetDataSet("uspGetLotDetailForPriceUpd", lstrLotFields, lobjLotValue);
            return dsLotDetail;
        }


        public Int64 blPriceUpdateAddUpd(System.Data.DataSet dsPriceUpdate)
        {
            Int64 lintMainID = 0;
            try
            {
                // The Transaction table must have a row; a key of 0 there is sent as is.
                lintMainID = GeneralClass.SwilConvert.ToInt64(dsPriceUpdate.Tables["Transaction"].Rows[0]["PKPriceUpdateID"]);
                // The id returned by SetAddDataXML replaces the one read from the row, so callers
                // get whatever id the procedure reports rather than the one sent.
                lintMainID = SystemClass.GlobalConnection.SetAddDataXML("uspPriceUpdateAddUpd", dsPriceUpdate, lintMainID, "tblPriceUpdate_Trn");                
            }
            catch(Exception ex)
            {
                // Returns 0 on failure.
                lintMainID = 0;
                SystemClass.GlobalError.ErrorHandling(3004, ex, true, ex.Message, "blPriceUpdate");
            }
            return lintMainID;
        }
    }
}
