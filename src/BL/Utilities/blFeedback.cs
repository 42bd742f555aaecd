/*
 * Backs a feedback screen on top of the generic master-record logic: the constructor wires shared
 * datasets and procedure names into the base class, blValidData checks the first Feedback row, and
 * blGetFeedBackList fetches every record straight through the global connection.
 */
using System;
using System.Data;
using SystemClass;
using GeneralClass;
using VelveMex.DataSets;
using BL.Main;

namespace BL.Utilities
{
    class blFeedback : blMaster
    {
        public dsFeedback dsFeedback;
        public dsFeedback dsFeedbackList;
        public blFeedback()
        {
            // Both names refer to one object, so data the base loads into dsMaster is read through
            // dsFeedback.
            dsMaster = dsFeedback = new dsFeedback();
            dsMasterList = dsFeedbackList = new dsFeedback();
            GetDataSP = "uspGetAllFeedBack";
            GetDataForListSP = "uspGetAllFeedBack";
            SaveDataSP = "uspFeedBackInsert";
            DeleteDataSP = "uspFeedbackDelete";
            TranTableName = "tblFeedbackInsert";
            // Empty unique column and reference procedure give the base no name or reference
            // procedure for feedback.
            UniqueColumn = "";
            PKIDColumn = "PKFeedbackID";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspGetFeedback";
        }

        /// <summary>
        /// To Validate the Feedback bl data
        /// </summary>
        /// <returns></returns>
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            try
            {
                // Both fields are checked independently, so blank name and blank feedback each add
                // a message.
                if (dsFeedback.Feedback[0].SenderName.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Name"), "Empty Name");
                }
                if (dsFeedback.Feedback[0].UserFeedback.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("FeedPlace"), "Empty FeedBack");
                }
            }
            catch (Exception er)
            {
                GlobalError.ErrorHandling("Exception", er, true, er.Message, "blFeedback_ValidData()");
                // The exception text is also returned as a message, so a failure shows up to the
                // caller instead of passing as valid.
                blSetErrorMessage(dsMessages, er.Message, "Empty Name");
            }
            return dsMessages;
        }

        /// <summary>
        /// Bypasses the dsFeedbackList setup and returns a new DataSet from uspGetAllFeedBack.
        /// </summary>
        public DataSet blGetFeedBackList()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetAllFeedBack");
        }
    }
}
