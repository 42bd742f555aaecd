/*
 * Vendor report queries sent to stored procedures. blGetVendorQryDtl builds a combined result: the
 * DataSet from the detail procedure, followed by a product table and then a financial table, so
 * callers find those two after the detail tables by position. Empty filter strings are sent as
 * null rather than as empty text. Each remaining method returns one procedure's DataSet for a
 * transaction, product, month or date drill-down.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;
using SystemClass;
using GeneralClass;
using VelveMex.DataSets;
using VelveMex;
namespace BL.Reports
{
    class blVendorQry : blBase
    {
        public DataSet blGetVendorQryDtl(Int64 VendorID, DateTime FrmDate, DateTime ToDate, string strFilterProduct, string FilterLocation)
        {
            DataSet dsVendorQry = new DataSet();
            string[] sqlParameterArr = { "VendorID", "FrmDate", "ToDate", "FilterLocation" };
            // An empty location filter becomes null, and every call in this method applies the
            // same rule to its filters.
            object[] parameterValueArr = { VendorID, FrmDate, ToDate, FilterLocation == "" ? null : FilterLocation };
            dsVendorQry = SystemClass.GlobalConnection.GetDataSet("uspGetVendorQryDtl", sqlParameterArr, parameterValueArr);

            string[] sqlParameterArr1 = { "VendorID", "FrmDate", "ToDate", "ProductFilter", "FilterLocation" };
            object[] parameterValueArr1 = { VendorID, FrmDate, ToDate, strFilterProduct == "" ? null : strFilterProduct, FilterLocation == "" ? null : FilterLocation};
            dsVendorQry.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspVendorQryProdDtl", sqlParameterArr1, parameterValueArr1));

            // The financial procedure takes the parameter name FromDate rather than FrmDate,
            // though the same date value is passed.
            string[] sqlParameterArrFin = { "VendorID", "FromDate", "ToDate", "FilterLocation" };
            object[] parameterValueArrFin = { VendorID, FrmDate, ToDate, FilterLocation == "" ? null : FilterLocation };
            dsVendorQry.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspGetVendorFinancialData", sqlParameterArrFin, parameterValueArrFin));

            return dsVendorQry;
        }

        public DataSet blGetVendorQryTrnDtl(string TranName, Int64 VendorID, DateTime FrmDate, DateTime ToDate)
        {
            string[] sqlParameterArr = { "TranName", "VendorID", "FrmDate", "ToDate" };
            object[] parameterValueArr = { TranName, VendorID, FrmDate, ToDate };
            return SystemClass.GlobalConnection.GetDataSet("uspGetVendorQryTrnDetail", sqlParameterArr, parameterValueArr);
        }

        public DataSet blGetVendorProdQryTrnDtl(string TranName, Int64 VendorID, DateTime FrmDate, DateTime ToDate, string ProdId)
        {
            string[] sqlParameterArr = { "TranAlias", "VendorID", "FrmDate", "ToDate", "ProdId" };
            // The transaction name is sent as TranAlias, and an empty product ID becomes null.
            object[] parameterValueArr = { TranName, VendorID, FrmDate, ToDate, ProdId == "" ? null : ProdId };
            return SystemClass.GlobalConnection.GetDataSet("uspGetVendorQryProdTrnDetail", sqlParameterArr, parameterValueArr);
        }

        public DataSet blGetMonthDateWiseDtl(Int64 VendorID, DateTime FromDate, DateTime ToDate, string FlagType, string strMonth)
        {
            string[] sqlParameterArr;
            object[] parameterValueArr;

            // An empty month selects the month-wise procedure. A month string selects the
            // date-wise procedure, which also receives it as Strmonth.
            if (strMonth == "")
            {
                sqlParameterArr = new string[] { "VendorID", "FromDate", "ToDate", "FlagType" };
                parameterValueArr = new object[] { VendorID, FromDate, ToDate, FlagType};
                return SystemClass.GlobalConnection.GetDataSet("uspPurchaseVendMonthWise", sqlParameterArr, parameterValueArr);
            }
            else
            {
                sqlParameterArr = new string[] { "VendorID", "FromDate", "ToDate", "FlagType", "Strmonth" };
                parameterValueArr = new object[] { VendorID, FromDate, ToDate, FlagType, strMonth };
                return SystemClass.GlobalConnection.GetDataSet("uspPurchaseVendDateWise", sqlParameterArr, parameterValueArr);
            }
            
        }
        public DataSet blGetPurchaseVendorDetailWise(Int64 VendorID, string FlagType, DateTime FromDate, DateTime ToDate)
        {
            string[] sqlParameterArr;
            object[] parameterValueArr;
            sqlParameterArr = new string[] { "VendorID", "FlagType", "FromDate", "ToDate"  };
            parameterValueArr = new object[] { VendorID, FlagType, FromDate,ToDate };
            // The parameters go in the order vendor, flag, from date and to date.
            return SystemClass.GlobalConnection.GetDataSet("uspPurVendorDetailWise", sqlParameterArr, parameterValueArr);

        }


    }
}
