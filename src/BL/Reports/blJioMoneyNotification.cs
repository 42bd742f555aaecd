using System;
using System.Data;
using SystemClass;
using GeneralClass;

namespace BL.Reports
{
    /// <summary>
    /// JioMoney card transactions: their notifications for the report, the reference of an
    /// entry, and the terminal's activation code that the JioMoney replies renew.
    /// </summary>
    class blJioMoneyNotification : blBase
    {
        /// <summary>
        /// TransState is the screen's status choice ("Success", "Fail" or blank for all); an empty
        /// RefNo is no reference filter.
        /// </summary>
        public DataSet blGetNotification(DateTime FromDate, DateTime ToDate, string TransState, string RefNo)
        {
            string[] ParameterName = { "FromDate", "ToDate", "TransState", "RefNo" };
            object[] Parametervalue = { FromDate, ToDate, TransState == "" ? null : TransState, RefNo == "" ? null : RefNo };
            return GlobalConnection.GetDataSet("uspJioMoneyNotificationGet", ParameterName, Parametervalue);
        }

        /// <summary>
        /// The JioMoney reference of the entry numbered EntryNo between the dates; "" when there
        /// is none.
        /// </summary>
        public string blGetRefNo(string EntryNo, DateTime FromDate, DateTime ToDate)
        {
            string[] ParameterName = { "EntryNo", "FromDate", "ToDate" };
            object[] Parametervalue = { EntryNo, FromDate, ToDate };
            DataSet ds = GlobalConnection.GetDataSet("uspJioMoneyRefNoGet", ParameterName, Parametervalue);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return "";
            }
            return SwilConvert.ToString(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// Keeps the terminal's current activation code (General.gblstrJMActivationCode).
        /// </summary>
        public void blSetActivationCode()
        {
            string[] ParameterName = { "MerchantID", "TerminalID", "ActivationCode" };
            object[] Parametervalue = { General.gblstrJMMerchantID, General.gblstrJMTerminalID, General.gblstrJMActivationCode };
            GlobalConnection.ExecuteSP("uspJioMoneyActivationCodeUpd", ParameterName, Parametervalue);
        }
    }
}
