/*
 * Serves the dashboard and transaction-list screens by running stored procedures and returning
 * their DataSets. Pending orders, current stock and last purchase come back as mapped data under
 * the table names given. The monthly, date-wise and customer-wise lists take caller value arrays
 * matched by position to fixed parameter names. The monthly list is then changed in place by
 * filling each row's MonthName from GetMonthYear.
 */
using System.Collections.Generic;//needed for datatype (list)
using System.Data;
using BL.Main;

using VelveMex.DataSets;
using SystemClass;
using GeneralClass;

namespace BL.Main
{
    class blView : blBase//BL.Main.blMaster
    {
        public DataSet blPendingOrder()
        {
            DataSet ds = new DataSet();
            ds = GlobalConnection.GetAllMappedData("uspPendingOrder", "tblPurchaseOrd_Trn");
            return ds;
        }
        public DataSet blCurrentStock()
        {
            DataSet ds = new DataSet();
            ds = GlobalConnection.GetAllMappedData("uspCurrentStock", "CurrentStock");
            return ds;
        }
        public DataSet blLastPurchase()
        {
            DataSet ds = new DataSet();
            ds = GlobalConnection.GetAllMappedData("uspLastPurchase", "LastPurchase");
            return ds;

        }
        public DataSet blGetTrnListMonthly(object[] ValueArr)
        {
            // ValueArr must hold the five values in this order.
            string[] aParamList = { "tblName", "TranAlias", "FromDate", "ToDate", "SeriesFilter" };
            DataSet dsTran = new DataSet();
            dsTran = GlobalConnection.GetDataSet("uspMonthWiseListGet", aParamList, ValueArr);

            // Requires MonthID, YearID and MonthName columns in the first table; MonthName is
            // rewritten for every row.
            for (int i = 0; i < dsTran.Tables[0].Rows.Count; i++)
            {
                int intMonth = SwilConvert.ToInt16(dsTran.Tables[0].Rows[i]["MonthID"]);
                string Year = SwilConvert.ToString(dsTran.Tables[0].Rows[i]["YearID"]);
                // A MonthID of 3 gives "March " followed by the YearID text.
                string MonthName=GetMonthYear(intMonth, Year);
                dsTran.Tables[0].Rows[i]["MonthName"] = MonthName;
            }
            
                return dsTran;
            
        }

        public DataSet bGetTrnListDatewise(object[] ValueArr)
        {
            // Unlike the monthly list, this takes a Month and a Year, so ValueArr must supply
            // seven values in this order.
            string[] aParamList = { "tblName", "TranAlias", "Month", "Year", "FromDate", "ToDate", "SeriesFilter" };
            DataSet dsTran = new DataSet();
            dsTran = GlobalConnection.GetDataSet("uspDateWiseListGet", aParamList, ValueArr);
            return dsTran;
        }
        public DataSet bGetTrnListCustwise(object[] ValueArr)
        {
            // ColumnName is passed through to the procedure along with the period and series
            // filter.
            string[] aParamList = { "tblName", "TranAlias", "ColumnName", "FromDate", "ToDate", "SeriesFilter" };
            DataSet dsTran = new DataSet();
            dsTran = GlobalConnection.GetDataSet("uspCustWiseListGet", aParamList, ValueArr);

            return dsTran;
        }
        /// <summary>
        /// Labels mix short and full month names as written below. Any number outside 1 to 12 gives
        /// an empty string.
        /// </summary>
        public string GetMonthYear(int intMonth, string Year)
        {
            string strReturnValue="";
            switch (intMonth)
            {
                case 1:
                    strReturnValue = "Jan " + Year;
                    break;
                case 2:
                    strReturnValue = "Feb " + Year;
                    break;
                case 3:
                    strReturnValue = "March " + Year;
                    break;
                case 4:
                    strReturnValue = "April " + Year;
                    break;
                case 5:
                    strReturnValue = "May " + Year;
                    break;
                case 6:
                    strReturnValue = "June " + Year;
                    break;
                case 7:
                    strReturnValue = "July " + Year;
                    break;
                case 8:
                    strReturnValue = "Aug " + Year;
                    break;
                case 9:
                    strReturnValue = "Sept " + Year;
                    break;
                case 10:
                    strReturnValue = "Oct " + Year;
                    break;
                case 11:
                    strReturnValue = "Nov " + Year;
                    break;
                case 12:
                    strReturnValue = "Dec " + Year;
                    break;
                default:
                    strReturnValue = "";
                    break;
            }
            return strReturnValue;
        }
        public DataSet blGetRightforDesktopWindow()
        {
            DataSet ds = new DataSet();
            // Rights are looked up for the current user ID held in gblstrUserID.
            ds = GlobalConnection.GetDataSet("uspGetRightsForDesktopWindow", "FKUserID", gblstrUserID);
            return ds;
        }

    }
}
