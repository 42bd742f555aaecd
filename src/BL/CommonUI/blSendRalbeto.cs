/*
 * Wraps the stored procedures behind mail/RALBETO schedules, contact lists, reminder pop-ups and
 * per-user bulletin boards, and most methods are thin calls that pack parallel name and value
 * arrays for SystemClass.GlobalConnection. The constructor binds the inherited load, save and
 * delete plumbing to the schedule procedures and to one shared dataset, which blValidData then
 * checks and partly corrects in memory. blGetReminderScheduleData and blSetReminderMessage are
 * used in sequence: the first wraps one result table in a DataSet, and the second reads that
 * table's rows into a single message text and advances due reminders.
 */
using System;
using System.Data;
using GeneralClass; 
using VelveMex;
using BL.Main;
using SystemClass;
using VelveMex.DataSets;

namespace BL.CommonUI
{
    /// <summary>
    /// Business object for mail/RALBETO schedules; it also stores each user's bulletin boards and their
    /// positions.
    /// </summary>
    class blSendRalbeto : blMaster
    {
        /// <summary>
        /// Typed view of the same dataset the base class uses as dsMaster, so validation sees the
        /// rows that were loaded or edited.
        /// </summary>
        public dsMailRALBETOSchedule dsMailRALBETOSchedule;
        /// <summary>
        /// Filled by blGetContacts; it is a separate instance from the Contact_Mas table inside
        /// dsMailRALBETOSchedule.
        /// </summary>
        public dsContact dsContact;

        public blSendRalbeto()
        {
            // dsMaster and dsMailRALBETOSchedule point to one instance, so base-class loads and saves
            // fill the same tables that blValidData reads.
            dsMaster = dsMailRALBETOSchedule = new dsMailRALBETOSchedule(); 
            dsContact = new dsContact();
            TranTableName = "tblMailRALBETOSchedule_Mas";
            PKIDColumn = "PKID";
            // Single-record loads and uniqueness lookups both use the by-ID procedure that
            // blGetMailRALBETOSchedule also calls.
            GetDataSP = "uspMailRALBETOScheduleGetByID";
            // The list procedure is the same one blGetScheduleList calls directly.
            GetDataForListSP = "uspScheduleGetList";
            GetUniqueDataSP = "uspMailRALBETOScheduleGetByID";
            SaveDataSP = "uspMailRALBETOScheduleAddUpd";
            CheckRefrencesSP = "";
            DeleteDataSP = "uspMailRALBETOScheduleDelete";
        }

        /// <summary>
        /// Get Contact Details.
        /// </summary>    
        public void blGetContacts(char MailFlag, char TranFlag, bool InclAccount, bool InclVendor, bool InclCustomer, 
            bool InclReferBy, bool InclAddBook, bool IsAll)
        {
            // Names and values are matched by position, so "Customer" receives InclCustomer and
            // "Vendor" receives InclVendor even though the method's parameters list vendor first.
            string[] strParameters = { "MailFlag", "TranFlag", "Account", "Customer", "Vendor", "ReferBy", "AddressBook", "IsAll" };
            object[] objValues = { MailFlag, TranFlag, InclAccount, InclCustomer, InclVendor, InclReferBy, InclAddBook, IsAll };
            // Results go into the dsContact field rather than being returned, so callers read
            // dsContact afterwards.
            SystemClass.GlobalConnection.GetDataSet(dsContact, "uspGetcontacts", strParameters, objValues, true);
        }

        /// <summary>
        /// The parameter shadows the field of the same name, so the dataset that is saved is the
        /// argument, not the instance's own dataset.
        /// </summary>
        public bool blSaveSchedule(dsMailRALBETOSchedule dsMailRALBETOSchedule)
        {
            // The first table's name is passed along with the dataset; a returned key of 0 or less
            // is reported as failure.
            long nPKID = SystemClass.GlobalConnection.SetAddDataXML("uspMailRALBETOScheduleAddUpd", dsMailRALBETOSchedule, 0, 
                dsMailRALBETOSchedule.Tables[0].TableName);
            return (nPKID > 0);
        }

        public DataSet blRALBETODtlGetAll()
        {
            // Only the current user's detail rows are returned.
            return SystemClass.GlobalConnection.GetDataSet("uspRALBETODtlGetAll", "FKUserID", SystemClass.General.gblstrUserID);
        }

        public void blUpdateStatus(long PKID)
        {
            string[] strParameters = { "PKID" };
            object[] objValues = { PKID };
            // Only the PKID is sent to the procedure.
            SystemClass.GlobalConnection.SetAddData("uspMsgDtlAddUpd", strParameters, objValues);
        }

        public bool blGetISTranScheduled(char TranFlag, long fkFormID)
        {
            string[] strParameters = { "TranFlag", "FKFormID" };
            object[] objValues = { TranFlag, fkFormID };
            // Same procedure as blGetMailRALBETOScheduleDetails but read as a single value without
            // PartyFlag; any value above 0 means a schedule exists for the transaction type and
            // form.
            object obj = SystemClass.GlobalConnection.GetScallerValue("uspMailRALBETOScheduleGetAll", strParameters, objValues);
            return (SwilConvert.ToInt64(obj) > 0);            
        }

        public DataSet blGetMailRALBETOScheduleDetails(char TranFlag, long FKFormID, string PartyFlag)
        {
            string[] strParameters = { "TranFlag", "FKFormID", "PartyFlag" };
            object[] objValues = { TranFlag, FKFormID, PartyFlag };
            return SystemClass.GlobalConnection.GetDataSet("uspMailRALBETOScheduleGetAll", strParameters, objValues);            
        }

        public DataSet blGetMailRALBETOSchedule(long nUID)
        {
            string[] strParameters = { "PKID" };
            object[] objValues = { nUID };
            return SystemClass.GlobalConnection.GetDataSet("uspMailRALBETOScheduleGetByID", strParameters, objValues);
        }

        public void blRALBETODtlScheduleTran(long ScheduleID, string MobileNo, string MessageDtl, long FKPartyID, char PartyFlag)
        {
            string[] strParameters = { "ScheduleID", "MobileNo", "MessageDetail", "FKUserID", "FKPartyID", "PartyFlag" };
            // The user ID comes from gblstrUserID, while the other calls here read
            // SystemClass.General.gblstrUserID.
            object[] objValues = { ScheduleID, MobileNo, MessageDtl, gblstrUserID, FKPartyID, PartyFlag };
            SystemClass.GlobalConnection.SetAddData("uspRALBETODtlScheduleTran", strParameters, objValues);              
        }

        public DataSet blGetScheduleList()
        {
            // Returns every schedule with no parameters, using the same procedure as the base
            // class's list load.
            return SystemClass.GlobalConnection.GetDataSet("uspScheduleGetList");
        }

        public DataSet blGetReminderScheduleData(bool IsFirstTime)
        {
            // The single table is wrapped in a new DataSet so blSetReminderMessage can read it as
            // Tables[0].
            DataSet ds = new DataSet();
            string[] strParameters = { "IsFirstTime", "FKUserID" };
            object[] objValues = { IsFirstTime, SystemClass.General.gblstrUserID };
            ds.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspGetReminderScheduleData", strParameters, objValues));
            return ds;
        }

        /// <summary>
        /// Builds three sections from the rows, then joins the non-empty ones in the fixed order
        /// BirthDay, Anniversary, Reminder. An empty string means nothing matched. For example, one
        /// 'B' row plus one due 'M' row gives the text "BirthDay", then the party line, then
        /// "Reminder" and the message, with blank lines between them.
        /// </summary>
        public string blSetReminderMessage(DataSet dsRemind, bool IsFirstTime)
        {
            blMail blMail = new blMail();
            string Message = ""; string Message1 = "", Message2 = "", Message3 = "";
            foreach (DataRow dr in dsRemind.Tables[0].Rows)
            {
                // Birthday ('B') and anniversary ('A') rows are only collected on the first call;
                // later calls only report due reminders.
                if (IsFirstTime)
                {
                    if (SwilConvert.ToChar(dr["TranFlag"]) == 'B')
                    {
                        Message1 = Message1 + "\r\n\r\n" + dr["Party"] + ",    Mobile No :- " + dr["MobileNo"] + ",\r\n       EmailID :- " + dr["Email"];
                    }
                    else if (SwilConvert.ToChar(dr["TranFlag"]) == 'A')
                    {
                        Message2 = Message2 + "\r\n\r\n" + dr["Party"] + ",    Mobile No :- " + dr["MobileNo"] + " ,\r\n       EmailID - " + dr["Email"];
                    }
                }
                // Reminder rows ('M') are reported on every call once their StartTime has passed.
                if (SwilConvert.ToChar(dr["TranFlag"]) == 'M' && SwilConvert.ToDateTime(dr["StartTime"]) <= System.DateTime.Now)
                {
                    Message3 = Message3 + "\r\n\r\n" + dr["Message"];
                    // The stored next date is advanced from the row's StartDate through blMail.
                    blMail.blUpdateNextScheduleDate(SwilConvert.ToInt64(dr["PKMailRALBETOScheduleID"]), SwilConvert.ToDateTime(dr["StartDate"]));
                    // The row's StartTime is pushed one day ahead in memory, so the same DataSet
                    // will not report this reminder again on the next pass.
                    dr["StartTime"] = DateTime.Now.AddDays(1);
                }
            }
            if (Message1.Length > 0)
            {
                Message = Message + "\r\n\r\nBirthDay" + Message1;
            }
            if (Message2.Length > 0)
            {
                Message = Message + "\r\n\r\nAnniversary" + Message2;
            }
            if (Message3.Length > 0)
            {
                Message = Message + "\r\n\r\nReminder" + Message3;
            }
            return Message;
        }

        /// <summary>
        /// Validation always reads row 0 of MailRALBETOSchedule_Mas, so that row must exist. The first
        /// three checks correct data instead of reporting errors, and they run before the checks
        /// that read EMailID and Contact_Mas.
        /// </summary>
        public override VelveMex.DataSets.dsMessage blValidData()
        {
            // Replacing dsMessages first drops messages left over from any earlier validation.
            dsMessages = new dsMessage();
            base.blValidData();

            // When neither sending to a list nor giving a mail ID is chosen, both the contact rows
            // and the mail ID are cleared.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendToList == false && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].ToGiveMailID == false)
            {
                dsMailRALBETOSchedule.Contact_Mas.Clear();
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].EMailID = "";
            }

            // A mail ID typed while ToGiveMailID is off is blanked, so later checks that read
            // EMailID only see a value when giving a mail ID is switched on.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].ToGiveMailID == false && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].EMailID != "")
            {
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].EMailID = "";
            }
            
            // Contact rows are dropped whenever the list option is off.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendToList == false && dsMailRALBETOSchedule.Contact_Mas.Rows.Count > 0)
            {
                dsMailRALBETOSchedule.Contact_Mas.Clear();
            }
            
            // Because of the blanking above, an empty EMailID is only reported when the user chose
            // to give a mail ID.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].ToGiveMailID == true && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].EMailID == "")
            {
                blSetErrorMessage(dsMessages,SystemClass.GlobalError.GetMessage("ToGiveMailID"),"Mail/RALBETO Schedule");                      
            }
            # region Select All For Autogenerated Schedules
            // Applies to saved schedules (PKID > 0) whose first contact row has an empty Party.
            // Every contact is marked selected, which happens before the selected-contact check
            // further down, so those schedules pass that check.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].PKID > 0 && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendToList == true 
                && dsMailRALBETOSchedule.Contact_Mas.Rows.Count > 0  && dsMailRALBETOSchedule.Contact_Mas[0].Party == "")
            {
                foreach (drContact drCon in dsMailRALBETOSchedule.Contact_Mas)
                {
                    drCon.Selected = true;
                }
            }
            #endregion
            # region Sending Transaction
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'T' 
                || dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R' || dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'F')
            {
                // Transaction (T), report (R) and F schedules need a form; 0 means none was
                // chosen.
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].FKFormID == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelTrnRpt"), "Mail/RALBETO Schedule");  
                }
            }
            #endregion
            # region
            // The filter counts rows whose Selected flag is set. F and M schedules are exempt from
            // needing a selected contact.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendToList == true && dsMailRALBETOSchedule.Contact_Mas.Select("Selected=1").Length == 0 &&
                 dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag!='F' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag!='M')
            {
                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelConLst"), "Mail/RALBETO Schedule"); 
            }
            #endregion
            # region
            // A blank character means no mail flag was picked.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == ' ')
            {
                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelSchedule"), "Mail/RALBETO Schedule");  
            }
            #endregion
            // A blank character means no schedule type was picked.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == ' ')
            {
                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelSchFor"), "Mail/RALBETO Schedule");
            }
            // The attachment type is only required for transaction schedules that send an
            // attachment.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'T' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendAttachment == true
                && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].AttachmentType == "")
            {
                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelAttchType"), "Mail/RALBETO Schedule");  
            }

            #region
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R' || dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'M')
            {
                DateTime dt = dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].StartDate;
            }
            #endregion

            #region
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R' || dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'M')
            {
                // The check is an exact string comparison, so a start time of "00:00" is treated
                // as not entered.
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].StartTime == "00:00")
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelStartTime"), "Mail/RALBETO Schedule");
                }
            }
            #endregion
            #region
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R')
            {
                DateTime dt = dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].FromDate;
                // Only the date parts are compared, and equal dates pass. For example, From 10
                // March and To 9 March is reported, while 10 March to 10 March is accepted.
                if (dt.Date > dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].ToDate.Date)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("NtLessThan", "ToDate", "From Date"), "Mail/RALBETO Schedule");
                }
            }
            #endregion
            #region Repeat Option
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R' || dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'M')
            {
                # region Weekly
                // Weekly ('W') and monthly ('M') repeats need at least one day row in
                // tblMailRpt_Dtl.
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Report == 'W' &&
                    dsMailRALBETOSchedule.tblMailRpt_Dtl.Rows.Count <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelWeekDay"), "Mail/RALBETO Schedule");
                }
                # endregion
                #region Monthly
                
                    if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Report == 'M' &&
                        dsMailRALBETOSchedule.tblMailRpt_Dtl.Rows.Count <= 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelMonthDay"), "Mail/RALBETO Schedule");
                    }
                #endregion
            }
            #region Recur Every Range

            // F schedules with MailFlag 'U' that repeat monthly ("M") need RecurEveryDay of at
            // least 15, so 14 is reported and 15 passes.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'F' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'U')
            {
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].RepeatEvery == "M" &&
                               dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].RecurEveryDay < 15)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("RecurEveProp"), "Mail/RALBETO Schedule");
                }
            }
            #endregion
            #region Reports
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R' || dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'M')
            {
                // The 'E' repeat needs a RecurEveryDay other than 0.
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Report == 'E' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].RecurEveryDay == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("RecurEveryGr0"), "Mail/RALBETO Schedule");
                }
            }
            #endregion
            #endregion

            // Since EMailID was blanked earlier unless ToGiveMailID is on, this only reports
            // semicolons in a mail ID the user supplied, and it skips M schedules.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag != 'M' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendToList 
                        && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].EMailID.Contains(";"))
            {
                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("InValChar"), "Mail/RALBETO Schedule");
            }
            // All checks run and every failure is added, so the caller receives the full list
            // rather than only the first error.
            return dsMessages; 
        }

        # region Bulletain Board

        /// <summary>
        /// Add or Update Bulletain Board Position.
        /// </summary>
        public long blAddUpdateBulletinBoardPos(string FKFormID, int X, int Y, int Height, int Width, long FKUserID)
        {
            string[] strParameters = { "FKFormID", "X", "Y", "Height", "Width", "FKUserID" };            
            // Height and Width are passed in the same order as the parameter names.
            object[] objValues = { FKFormID, X, Y, Height, Width, FKUserID };
            object objID = new object();
            // The position is stored per form and user; Height and Width follow the X and Y
            // coordinates.
            objID = SystemClass.GlobalConnection.ExecuteSPReturnId("uspBulletainBoardPosAddUpd", strParameters, objValues, objID);
            return 0;
        }

        /// <summary>
        /// Add or Update Bulletain Board.
        /// </summary>
        public long blAddUpdateBulletinBoard(int FKFormID, string Title, char Ch, long FKUserID)
        {
            string[] strParameters = { "FKFormID", "Title", "Type","FKUserID" };
            // The char argument is sent as the procedure's "Type" parameter.
            object[] objValues = { FKFormID, Title, Ch, FKUserID };
            object objID = new object();
            objID = SystemClass.GlobalConnection.ExecuteSPReturnId("uspBulletainBoardAddUpd", strParameters, objValues, objID);
            return 0;
        }

        /// <summary>
        /// Delete Bulletain Board.
        /// </summary>       
        public long blDeleteBulletinBoard(int FKFormID, long FKUserID)
        {
            string[] strParameters = { "FKFormID", "FKUserID" };
            object[] objValues = { FKFormID,  FKUserID };
            object objID = new object();
            // Deletion is keyed on both form and user, so other users' boards for the same form
            // are not named by this call.
            objID = SystemClass.GlobalConnection.ExecuteSPReturnId("uspBulletainBoardDelete", strParameters, objValues, objID);
            return 0;
        }

        /// <summary>
        /// Retreive All Bulletain Board.
        /// </summary>
        public DataSet blGetBulletinBoard(long FKUserID)
        {
            string[] strParameters = { "FKUserID" };
            object[] objValues = { FKUserID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetBulletainBoard", strParameters, objValues);
        }

        /// <summary>
        /// Retreive Bulletain Board Position.
        /// </summary>
        /// <returns>Bulletain Board Position Dataset</returns>
        public DataSet blGetBulletinBoardPos(long FKFormID, long FKUserID)
        {
            string[] strParameters = { "FKFormID","FKUserID" };
            object[] objValues = { FKFormID,FKUserID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetBulletainBoardPos", strParameters, objValues);
        }
        #endregion
    }
}
