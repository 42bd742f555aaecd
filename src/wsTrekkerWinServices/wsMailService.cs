/*
 * Forwards mail and schedule requests to a single blMail that the constructor creates. The methods
 * add mail, read mail details and schedules, record scheduled mail for transactions and reports,
 * update a schedule's next date, and cancel or update statuses. None of them adds logic: arguments
 * go through in the same order, and results, including the typed dsMailRALBETOSchedule sets, come
 * back unchanged.
 */
#region

using System;
using System.Data;
using BL.CommonUI;
using VelveMex.DataSets;

#endregion

namespace wsTrekkerWinServices
{
    /// <summary>
    /// This class contain function for mail service module
    /// </summary>
    internal class wsMailService : wsBase
    {
        #region Data member

        /// <summary>
        /// Created once per service instance, and every method below dereferences it.
        /// </summary>
        private blMail objMail;

        #endregion

        #region Constructor

        public wsMailService()
        {
            objMail = new blMail();
        }

        #endregion

        #region WebMethods

        public long wsMailAdd(DataSet dsMail)
        {
            return objMail.blMailAdd(dsMail);
        }

        public DataSet wsMailDtlGetAll()
        {
            return objMail.blMailDtlGetAll();
        }

        /// <summary>
        /// Takes only the record key, so the status value to write is decided inside blMail and is
        /// not passed in.
        /// </summary>
        public void wsUpdateStatus(long PKID)
        {
            objMail.blUpdateStatus(PKID);
        }

        /// <summary>
        /// Parameter order here starts Receiver, MessageDatail, Attachment. wsMailScheduleForRpt
        /// puts Attachment first and ScheduleID second, so check argument positions when switching
        /// between the two.
        /// </summary>
        public void wsMailDtlScheduleTran(long ScheduleID, string Receiver, string MessageDatail, string Attachment,
                                          string Subject, string CCTo, string BCCTo, long FKPartyID, char PartyFlag)
        {
            objMail.blMailDtlScheduleTran(ScheduleID, Receiver, MessageDatail, Attachment, Subject, CCTo, BCCTo, FKPartyID,
                                          PartyFlag);
        }

        /// <summary>
        /// Returns the typed dsMailRALBETOSchedule rather than a plain DataSet, like
        /// wsUserDefScheduleGetAll.
        /// </summary>
        public dsMailRALBETOSchedule wsReportScheduleGetAll()
        {
            return objMail.blReportScheduleGetAll();
        }

        public dsMailRALBETOSchedule wsUserDefScheduleGetAll()
        {
            return objMail.blUserDefScheduleGetAll();
        }

        public void wsMailScheduleForRpt(string Attachment, long ScheduleID, string EMailID, string Message,
                                         DateTime StartDate, char MailFlag, long FKPartyID, char PartyFlag)
        {
            objMail.blMailScheduleForRpt(Attachment, ScheduleID, EMailID, Message, StartDate, MailFlag, FKPartyID,
                                         PartyFlag);
        }

        public DataSet wsGetReportDataToSchedule()
        {
            return objMail.blGetReportDataToSchedule();
        }

        public DataSet wsGetTranDataToSchedule()
        {
            return objMail.blGetTranDataToSchedule();
        }

        /// <summary>
        /// Only the schedule ID and the new date are sent. This method does not work out the date
        /// itself.
        /// </summary>
        public void wsUpdateNextScheduleDate(long ScheduleID, DateTime StartDate)
        {
            objMail.blUpdateNextScheduleDate(ScheduleID, StartDate);
        }

        /// <summary>
        /// Mail and RALBETO schedules arrive as two separate strings and are passed to blMail in one
        /// call.
        /// </summary>
        public void wsCancelUpdateStatus(string StrMailSchedule, string StrRALBETOSchedule)
        {
            objMail.blCancelUpdateStatus(StrMailSchedule, StrRALBETOSchedule);
        }

        public DataTable wsGetEmailListForAll()
        {
            return objMail.blGetEmailListForAll();
        }

        #endregion
    }
}
