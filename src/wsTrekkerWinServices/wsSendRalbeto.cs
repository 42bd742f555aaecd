/*
 * Schedules and sends messages through one blSendRalbeto that also backs the wsMaster base. The
 * constructor exposes its contact and schedule DataSets. The other methods forward contact
 * loading, schedule saving, detail queries, status updates and reminder text building to it
 * unchanged. Methods that return void leave their results inside the business object.
 */
using System.Data;
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsSendRalbeto : wsMaster
    {
        private blSendRalbeto objSendRALBETO;
        public dsMailRALBETOSchedule dsMailRALBETOSchedule;
        public dsContact dsContact;

        public wsSendRalbeto()
        {
            // One blSendRalbeto instance is assigned to all three references. It must exist before
            // dsContact and the schedule DataSet are read from it.
            objblBase = objblMaster = objSendRALBETO = new blSendRalbeto();
            dsContact = objSendRALBETO.dsContact;
            // dsMain and dsMailRALBETOSchedule are one instance, so base-class saves act on the
            // schedule data.
            dsMain = dsMailRALBETOSchedule = objSendRALBETO.dsMailRALBETOSchedule;
        }
        
		public void wsGetContacts(char MailFlag, char TranFlag, bool InclAccount, bool InclVendor, bool InclCustomer, bool InclReferBy, bool InclAddBook, bool IsAll)
        {
            // All eight flags reach blGetContacts in order, and nothing is returned here.
            objSendRALBETO.blGetContacts(MailFlag, TranFlag,
                                        InclAccount, InclVendor, InclCustomer, InclReferBy, InclAddBook, IsAll);
        }

        public bool wsSaveSchedule(dsMailRALBETOSchedule dsSchedule)
        {
            // Saves the DataSet passed in, which need not be the dsMailRALBETOSchedule field.
            return objSendRALBETO.blSaveSchedule(dsSchedule);
        }

        public DataSet wsRALBETODtlGetAll()
        {
            return objSendRALBETO.blRALBETODtlGetAll();
        }

        public void wsUpdateStatus(long PKID)
        {
            // PKID is passed through, and nothing is returned to show whether anything changed.
            objSendRALBETO.blUpdateStatus(PKID);
        }

        public DataSet wsGetMailRALBETOScheduleDetails(char TranFlag, long FKFormID, string PartyFlag)
        {
            return objSendRALBETO.blGetMailRALBETOScheduleDetails(TranFlag, FKFormID, PartyFlag);
        }

        public void wsRALBETODtlScheduleTran(long ScheduleID, string MobileNo,
                                string MessageDtl, long FKPartyID, char PartyFlag)
        {
            // Passes one schedule ID, mobile number, message, party ID and party flag per call.
            objSendRALBETO.blRALBETODtlScheduleTran(ScheduleID, MobileNo,
                                    MessageDtl, FKPartyID, PartyFlag);
        }

        public DataSet wsGetScheduleList()
        {
            return objSendRALBETO.blGetScheduleList();
        }

        public DataSet wsGetReminderScheduleData(bool IsFirstTime)
        {
            return objSendRALBETO.blGetReminderScheduleData(IsFirstTime);
        }
        public string wsSetReminderMessage(DataSet dsRemind, bool IsFirstTime )
        {
            // Takes a DataSet and the same IsFirstTime flag as wsGetReminderScheduleData, and
            // returns blSetReminderMessage's string.
            return objSendRALBETO.blSetReminderMessage(dsRemind, IsFirstTime);
        }
    }
}
