using System;
using System.Data;
using SystemClass;

namespace BL.Reports
{
    /// <summary>
    /// Received and issued stock of a product through the product query's procedures. The from
    /// date may be left out (null): the stock then counts from the start.
    /// </summary>
    class blProductQry : blBase
    {
        public DataSet blProdQryInStock(Int64 ProdID, string LotStr, object FrmDt, DateTime ToDt, string StrFilterLocation)
        {
            string[] ParameterName = { "ProdID", "LotStr", "FRDate", "TODate", "strLocationFilter" };
            object[] Parametervalue = { ProdID, LotStr, FrmDt ?? DBNull.Value, ToDt, StrFilterLocation };
            return SystemClass.GlobalConnection.GetDataSet("uspProdQryInStockDtlGet", ParameterName, Parametervalue);
        }

        public DataSet blProdQryOutStock(Int64 ProdID, string LotStr, object FrmDt, DateTime ToDt, string StrFilterLocation)
        {
            string[] ParameterName = { "ProdID", "LotStr", "FRDate", "TODate", "strLocationFilter" };
            object[] Parametervalue = { ProdID, LotStr, FrmDt ?? DBNull.Value, ToDt, StrFilterLocation };
            return SystemClass.GlobalConnection.GetDataSet("uspProdQryOutStockDtlGet", ParameterName, Parametervalue);
        }
    }
}
