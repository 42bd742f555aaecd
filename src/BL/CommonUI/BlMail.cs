/*
 * Wraps the mail stored procedures behind one business object. It queues a message from a DataSet,
 * reads the current user's mail details and marks items sent. It also records report and
 * transaction mail schedules, moves schedule dates forward and cancels schedules. Every call goes
 * through SystemClass.GlobalConnection, and most build a name array and a value array that line up
 * by position. The only instance state is nUID, which blMailAdd sets and returns.
 */
using System;
using VelveMex.DataSets;
using System.Data;
using VelveMex;

namespace BL.CommonUI
{
    class blMail:blBase
    {
        /// <summary>
        /// Holds the key from the last successful blMailAdd. It is not reset per call, so a failed
        /// add returns whatever the previous add left, or 0 on a fresh instance.
        /// </summary>
        public long nUID;

        #region Add mail

        public long blMailAdd(DataSet dsMail)
        {

            try
            {
                nUID = SystemClass.GlobalConnection.SetAddDataXML("uspMailAdd", dsMail, 0, "tblMailQueue");
            }
            catch (Exception eX)
            {
                // If ErrorHandling returns instead of rethrowing, control falls through and the
                // unchanged nUID is returned.
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", eX, true, eX.Message, "blMail_blMailAdd");
            }
            return nUID;
        }
        #endregion

        #region Getting all mail
        public DataSet blMailDtlGetAll()
        {
            // Filters by the session user read from SystemClass.General, while the other methods
            // here use the inherited gblstrUserID.
            return SystemClass.GlobalConnection.GetDataSet("uspMailDtlGetAll", "FKUserID", SystemClass.General.gblstrUserID);
        }

        public void blUpdateStatus(long PKID)
        {
            string[] spName;
            object[] parameters;
            spName = new string[] { "PKID" };
            parameters = new object[] { PKID };
            // Sends only the key; no status value is passed from here.
            SystemClass.GlobalConnection.SetAddData("uspMailDtlAddUpd", spName, parameters);
        }
        #endregion

        #region send Mail Transaction

        public void blMailDtlScheduleTran(long ScheduleID, string Receiver, string MessageDatail, string Attachment, string Subject, string CCTo, string BCCTo, long FKPartyID, char PartyFlag)
        {

            string[] spName;
            object[] parameters;
            // Names and values are matched by position, not by the method's parameter order.
            // Subject moves to third place in both arrays, and MessageDatail is sent under the
            // name MessageDetail. Keep both arrays in step when adding a field.
            spName = new string[] { "ScheduleID", "Receiver", "Subject", "MessageDetail", "Attachment", "FKUserID", "CCTo", "BCCTo", "FKPartyID", "PartyFlag" };
            parameters = new object[] { ScheduleID, Receiver, Subject, MessageDatail, Attachment, gblstrUserID, CCTo, BCCTo, FKPartyID, PartyFlag };

            SystemClass.GlobalConnection.SetAddData("uspMailDtlScheduleTran", spName, parameters);
        }

        public dsMailRALBETOSchedule blReportScheduleGetAll()
        {
            dsMailRALBETOSchedule dsTemp = new dsMailRALBETOSchedule();
            SystemClass.GlobalConnection.GetDataSet(dsTemp, "uspReportScheduleGetAll");
            return dsTemp;
        }


        public dsMailRALBETOSchedule blUserDefScheduleGetAll()
        {
            dsMailRALBETOSchedule dsTemp = new dsMailRALBETOSchedule();
            SystemClass.GlobalConnection.GetDataSet(dsTemp, "uspUserDefScheduleGetAll");
            return dsTemp;
        }
        public void blMailScheduleForRpt(string Attachment, long ScheduleID, string EMailID, string Message, DateTime StartDate, char MailFlag, long FKPartyID, char PartyFlag)
        {
            string[] spName;
            object[] parameters;
            spName = new string[] { "FKUserID", "Attachment", "ScheduleID", "EMailID", "Message", "StartDate", "MailFlag", "FKPartyID", "PartyFlag" };
            // StartDate.Date drops the time part, so a start of 15:30 is sent as midnight of that
            // day. blUpdateNextScheduleDate, by contrast, passes its value with the time kept.
            parameters = new object[] { gblstrUserID, Attachment, ScheduleID, EMailID, Message, StartDate.Date, MailFlag, FKPartyID, PartyFlag };

            SystemClass.GlobalConnection.ExecuteSPReturn("uspMailScheduleForRpt", spName, parameters);
        }

        public DataSet blGetReportDataToSchedule()
        {
            string[] spName;
            object[] parameters;
            spName = new string[] { "ScheduleType", "FKRoleID" };
            // Same procedure as blGetTranDataToSchedule; only the type code differs, R here and T
            // there, sent together with the inherited role id.
            parameters = new object[] { "R", gblintFKRoleID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetDataToSchedule", spName, parameters);
        }
        public DataSet blGetTranDataToSchedule()
        {
            string[] spName;
            object[] parameters;
            spName = new string[] { "ScheduleType", "FKRoleID" };
            parameters = new object[] { "T", gblintFKRoleID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetDataToSchedule", spName, parameters);
        }




        public void blUpdateNextScheduleDate(long ScheduleID, DateTime StartDate)
        {
            string[] spName;
            object[] parameters;
            spName = new string[] { "ScheduleID", "StartDate" };
            parameters = new object[] { ScheduleID, StartDate };
            SystemClass.GlobalConnection.SetAddData("uspUpdateNextScheduleDate", spName, parameters);
        }
        #endregion

        #region send Mail Transaction
        /// <summary>
        /// Any exception is caught and discarded without calling ErrorHandling, so callers carry on
        /// with no sign of whether the update ran.
        /// </summary>
        public void blCancelUpdateStatus(string StrMailSchedule, string StrRALBETOSchedule)
        {
            try
            {
                string[] spName;
                object[] parameters;
                spName = new string[] { "StrMailSchedule", "StrRALBETOSchedule" };
                parameters = new object[] { StrMailSchedule, StrRALBETOSchedule };
                SystemClass.GlobalConnection.ExecuteSPReturn("uspMailCancelStatusUpdate", spName, parameters);
            }
            catch
            { }
        }
        #endregion send Mail Transaction

        public DataTable blGetEmailListForAll()
        {
            return SystemClass.GlobalConnection.GetDataTable("uspGetAllMailIds");

        }
    }
}
