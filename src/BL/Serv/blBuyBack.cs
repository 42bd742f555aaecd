/*
 * Reads, saves and deletes buy-back transactions through stored procedures, with the series ID and
 * the buy-back ID passed on every call. Each read builds a new DataSet: the by-ID read fills a
 * Transaction header table and a Details table, while the customer read fills only Transaction.
 * Saving sends the caller's DataSet as XML and returns the resulting ID.
 */
using System;
using System.Collections.Generic;//needed for datatype (list)
using System.Data;
using BL.Main;

using SystemClass;
using GeneralClass;

namespace BL.Serv
{
    class blBuyBack : blBase
    {
        public DataSet blGetBuyBack(Int64 FKSeriesId,Int64 nUID)
        {
            DataSet ds = new DataSet();
            // ds is created just above, so both tables are always added and filled on each call.
            if (!ds.Tables.Contains("Transaction"))
            {
                ds.Tables.Add("Transaction");
                string[] aParamList1 = { "FKSeriesId", "PKBuyBackID"};
                object[] aValueList1 = { FKSeriesId,nUID };
                // The header is fetched by PKBuyBackID, while the details below use the same value
                // as FKBuyBackID.
                GlobalConnection.GetDataTable(ds.Tables["Transaction"], "uspGetBuyBackTrn", aParamList1, aValueList1,false);
            }
            if(!ds.Tables.Contains("Details"))
            {
                ds.Tables.Add("Details");
                string[] aParamList2 = { "FKSeriesId", "FKBuyBackID" };
                object[] aValueList2 = { FKSeriesId,nUID };
                GlobalConnection.GetDataTable(ds.Tables["Details"], "uspGetBuyBackDtl", aParamList2, aValueList2,false);
            }
            return ds;
        }
        public DataSet blGetBuyBackByCustomerID(Int64 FKCustomerID, Int64 FKSeriesId)
        {
            DataSet ds = new DataSet();
            if (!ds.Tables.Contains("Transaction"))
            {
                ds.Tables.Add("Transaction");
                string[] aParamList1 = { "FKCustomerID", "FKSeriesId" };
                object[] aValueList1 = { FKCustomerID, FKSeriesId };
                GlobalConnection.GetDataTable(ds.Tables["Transaction"], "uspGetBuyBackByCustomerID", aParamList1, aValueList1, false);
            }
            return ds;
        }
        public Int64 blAddUpdBuyBack(DataSet dsBuyBack,Int64 nUID)
        {
            try
            {
                // On success the ID returned by the procedure replaces the one passed in.
                nUID = GlobalConnection.SetAddDataXML("uspBuyBackAddUpd", dsBuyBack, nUID, "tblBuyBack_Trn");
            }
            catch (Exception ex)
            {
                // Errors are logged and the ID passed in is returned unchanged, so the caller
                // cannot tell a failed update from a successful one by the value alone.
                SystemClass.GlobalError.ErrorHandling(2004, ex, true, ex.Message, "blAddUpdBuyBack");
            }
            return nUID;
        }
        public void blDeleteBuyBack(Int64 FKSeriesID, Int64 nUID)
        {
            string[] aParamList1 = { "FKSeriesID", "PKBuyBackID" };
            object[] aValueList1 = { FKSeriesID,nUID };
            // The delete runs through a data-table call whose result is not kept, so nothing tells
            // the caller whether a row was removed.
            GlobalConnection.GetDataTable("uspDeleteBuyBackById", aParamList1, aValueList1);
        }
    }
}
