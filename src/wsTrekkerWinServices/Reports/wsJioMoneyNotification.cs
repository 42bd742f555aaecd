/*
 * Passes each JioMoney request straight to one blJioMoneyNotification made in the constructor,
 * adding no logic of its own: a notification list, an entry's reference number, and setting the
 * activation code.
 */
using System;
using System.Data;
using BL.Reports;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// JioMoney notifications report, handed on to blJioMoneyNotification.
    /// </summary>
    class wsJioMoneyNotification : wsReports
    {
        private blJioMoneyNotification objJioMoney;

        public wsJioMoneyNotification()
        {
            objJioMoney = new blJioMoneyNotification();
        }

        public DataSet wsViewData(DateTime FromDate, DateTime ToDate, string TransState, string RefNo)
        {
            return objJioMoney.blGetNotification(FromDate, ToDate, TransState, RefNo);
        }

        /// <summary>
        /// Returns the entry's reference number, searched only within FromDate to ToDate, as
        /// blGetRefNo gives it.
        /// </summary>
        public string wsGetRefNo(string EntryNo, DateTime FromDate, DateTime ToDate)
        {
            return objJioMoney.blGetRefNo(EntryNo, FromDate, ToDate);
        }

        public void wsSetActivationCode()
        {
            objJioMoney.blSetActivationCode();
        }
    }
}
