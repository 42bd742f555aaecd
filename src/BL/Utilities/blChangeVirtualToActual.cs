/*
 * Reads a product's virtual stock as of today and saves virtual stock changes through stored
 * procedures.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GeneralClass;
using BL;

namespace BL.Utilities
{
    class blChangeVirtualToActual :blBase
    {
        public DataSet blGetVirtualStockAsOn(Int64 FKProdID)
        {
            DataSet dsAverage = new DataSet();

            string[] lstrFields = { "FromDate", "FilterLocation", "FKProdID" };
            // Today's date with the time stripped, no location filter, and the product ID
            // right-padded to 12 characters, so 345 is sent as 345 followed by nine spaces.
            object[] lobjValue = { System.DateTime.Now.Date, null, FKProdID.ToString().PadRight(12, ' ') };
            dsAverage.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspVirtualStockAsOn", lstrFields, lobjValue));
            dsAverage.Tables[0].TableName = "StockDetail";

            return dsAverage;
        }

        public Int64 blVirtualProductStockAddUpd(DataSet dsProduct, Int64 ProdId)
        {
            Int64 retValue = ProdId;

            // ProdId is the starting ID, and the method returns whatever ID the save yields.
            retValue = SystemClass.GlobalConnection.SetAddDataXML("uspVirtualProdStockAddUpd", dsProduct, retValue);
            return retValue;
        }
    }
}
