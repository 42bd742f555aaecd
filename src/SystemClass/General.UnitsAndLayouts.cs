using System;
using System.Data;

namespace SystemClass
{
    public partial class General
    {
        /// <summary>
        /// Quantity units of a product line: '1' the stock unit, '2' the second unit.
        /// </summary>
        public enum ProdQtyUnit
        {
            Stock = '1',
            Unit2 = '2',
        }

        /// <summary>
        /// Rate units of a product line, as stored in RateUnit: '3' is the case lot, '4' to '9'
        /// the further units whose rate flags are gblstrRateFlagRateUnit4 ... 9.
        /// </summary>
        public enum RateUnit
        {
            Stock = '1',
            Unit2 = '2',
            CaseLot = '3',
            Others4 = '4',
            Others5 = '5',
            Others6 = '6',
            Others7 = '7',
            Others8 = '8',
            Others9 = '9',
        }

        /// <summary>
        /// Transactions whose vouchers are reposted or resequenced, by name.
        /// </summary>
        public enum postingTableName
        {
            Purchase,
            PurchaseCRDR,
            PurchaseReplacementCR,
            Payment,
        }

        /// <summary>
        /// One column of a report's column list: its field, caption, width and type, and whether
        /// it is shown and printed.
        /// </summary>
        public class ColumnStr
        {
            public string FieldName = "";
            public string Caption = "";
            public int ColumnWidth = 0;
            public string DataType = "";
            public bool Visible = true;
            public bool Print = true;
        }

        //Text quoted in the report designer's expressions
        public const string QUOTESTR = "\"";

        public static System.Data.DataSet gbldsProduct = null;
        public static System.Data.DataSet gbldsBank = null;
        public static System.Data.DataSet gbldsDesktopWindow = null;

        public static bool gblboolDelRowVisible = false;
        public static bool gblboolEnableParty = false;
        public static bool gblboolAutoFeedInPendingOrder = false;
        public static bool gblboolAllowDiscCust = false;
        public static int gblintImageSize = 100;
        public static int gblintRegMobileUsers = 0;
        public static string gblstrFormatFileAdd = "";

        //JioMoney terminal
        public static string gblstrJMMerchantID = "";
        public static string gblstrJMTerminalID = "";
        public static string gblstrJMActivationCode = "";

        /// <summary>
        /// Days in the month, e.g. NoOfDays(2, 2024) gives 29.
        /// </summary>
        public static int NoOfDays(int Month, int Year)
        {
            return DateTime.DaysInMonth(Year, Month);
        }

        /// <summary>
        /// True when a network connection is up.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// The grid layout the user saved under FileName.
        /// </summary>
        public static DataSet GetRecentDocFile(string FileName)
        {
            string[] paramName = { "FileName", "FKUserID" };
            object[] paramValue = { FileName, gblstrUserID };
            return GlobalConnection.GetDataSet("uspXMLDocGet", paramName, paramValue);
        }

        /// <summary>
        /// Drops the grid layout the user saved under FileName.
        /// </summary>
        public static bool DeleteRecentDocFile(string FileName)
        {
            string[] paramName = { "FileName", "FKUserID" };
            object[] paramValue = { FileName, gblstrUserID };
            return GlobalConnection.ExecuteSPReturn("uspXMLDocDelete", paramName, paramValue);
        }
    }
}
