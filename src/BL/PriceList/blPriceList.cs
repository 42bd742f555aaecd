/*
 * Price list master. blGetPriceList fills the Transaction table of the private dsPriceList and
 * records the id in nUID, and blSetPriceList and blPriceListDelete then act on that id, so a load
 * should come first. Two lookup methods pass customer or vendor, product, batch, colour, MRP and
 * date to a procedure that resolves the applicable price list. Both log any failure and return an
 * empty DataSet.
 */
using System;

using System.Data;
using GeneralClass;
using SystemClass;
using ErrorClass;

namespace BL.PriceList
{
    class blPriceList : blBase
    {
        /// <summary>
        /// Zero until blGetPriceList runs; blSetPriceList replaces it with the id the save returns.
        /// </summary>
        long nUID;
        DataSet dsPriceList = new DataSet();

        /// <summary>
        /// Creates Transaction on the first call and fills it for the given id. The FKUserId
        /// default of 1 is applied to rows the form adds later.
        /// </summary>
        public DataSet blGetPriceList(long PriceListID)
        {
            nUID = PriceListID;

            if (!dsPriceList.Tables.Contains("Transaction"))
            {
                dsPriceList.Tables.Add("Transaction");
            }
            GlobalConnection.GetDataTable(dsPriceList.Tables["Transaction"], "uspPriceListTrnGet", "MainID", nUID);
            dsPriceList.Tables[0].TableName = "Transaction";
            dsPriceList.Tables[0].Columns["FKUserId"].DefaultValue = 1;

            return dsPriceList;
        }

        /// <summary>
        /// On a logged exception nUID keeps its previous value, so the caller gets the old id back.
        /// </summary>
        public long blSetPriceList()
        {
            try
            {
                nUID = GlobalConnection.SetAddDataXML("uspPriceListAddUpd", dsPriceList, nUID, "tblPriceList_Mas");
            }
            catch (Exception objExp)
            {
                GlobalError.ErrorHandling("NtSaveProper", objExp, true, objExp.Message, "blPriceList_blSetPriceList");
            }
            return nUID;
        }

        /// <summary>
        /// Deletes the list held in nUID. It returns false after a logged exception.
        /// </summary>
        public bool blPriceListDelete()
        {
            try
            {
                string[] paramField = new string[1];
                object[] paramValue = new object[1];

                paramField[0] = "PriceListId";
                paramValue[0] = nUID;

                return GlobalConnection.ExecuteSPReturn("uspPriceListDelete", "tblPriceList_Mas", paramField, paramValue);
            }
            catch (Exception objExp)
            {
                GlobalError.ErrorHandling("DelNtPoss", objExp, true, objExp.Message, "blPriceList_blPriceListDelete");
                return false;
            }
        }

        /// <summary>
        /// The procedure's table is wrapped in a new DataSet. If the call throws, the caller
        /// receives that DataSet with no tables.
        /// </summary>
        public DataSet blGetPriceListID(long CustomerID, long ProdID, string Batch, string Color, decimal MRP, DateTime TranDate)
        {
            DataSet blGetPriceListIDResult = new DataSet();
            try
            {
                string[] paramField = new string[6];
                object[] paramValue = new object[6];

                paramField[0] = "CustomerID";
                paramValue[0] = CustomerID;
                paramField[1] = "ProdID";
                paramValue[1] = ProdID;
                paramField[2] = "Batch";
                paramValue[2] = Batch;
                paramField[3] = "Color";
                paramValue[3] = Color;
                paramField[4] = "MRP";
                paramValue[4] = MRP;
                paramField[5] = "TranDate";
                paramValue[5] = TranDate;

                blGetPriceListIDResult.Tables.Add(GlobalConnection.GetDataTable("uspPriceListIDGet", paramField, paramValue));
            }
            catch (Exception objExp)
            {
                GlobalError.ErrorHandling("UnableToExecu", objExp, true, objExp.Message, "blPriceList_blGetPriceListID");
            }

            return blGetPriceListIDResult;
        }

        /// <summary>
        /// Same six inputs keyed by vendor, but the procedure's own DataSet is returned. If the
        /// call throws, the empty DataSet made above is returned instead.
        /// </summary>
        public DataSet blGetVendorPriceListID(long VendorID, long ProdID, string Batch, string Color, decimal MRP, DateTime TranDate)
        {
            DataSet blGetPriceListIDResult = new DataSet();
            try
            {
                string[] paramField = new string[6];
                object[] paramValue = new object[6];

                paramField[0] = "VendorID";
                paramValue[0] = VendorID;
                paramField[1] = "ProdID";
                paramValue[1] = ProdID;
                paramField[2] = "Batch";
                paramValue[2] = Batch;
                paramField[3] = "Color";
                paramValue[3] = Color;
                paramField[4] = "MRP";
                paramValue[4] = MRP;
                paramField[5] = "TranDate";
                paramValue[5] = TranDate;

                blGetPriceListIDResult = SystemClass.GlobalConnection.GetDataSet("uspVendorPriceListIDGet", paramField, paramValue);
            }
            catch (Exception objExp)
            {
                GlobalError.ErrorHandling("UnableToExecu", objExp, true, objExp.Message, "blPriceList_blVendorGetPriceListID");
            }

            return blGetPriceListIDResult;
        }
    }
}
