/*
 * Loads, validates and saves detail records kept in one dsAWACSDtl dataset, working only on the
 * first AWACS_Dtl row.
 */
using System;

using GeneralClass;
using VelveMex;
using VelveMex.DataSets;


using SystemClass;
using ErrorClass;


///
///Class Description   :   To Insert/Update  into table "AWACS_Dtl" 
/// 
namespace BL.Utilities
{
    class blAWACSDtl : blBase
    {
        public dsAWACSDtl dsAWACSDtl = new dsAWACSDtl();

        private VelveMex.DataSets.dsMessage dsMsg;

        public void blGetData()
        {
            SystemClass.GlobalConnection.GetDataSet(dsAWACSDtl, "uspAWACSDtlGet");
        }

        /// <summary>
        /// Stamps the current user's ID on the first row before saving. It then sends the whole
        /// dataset, with that row's PKID, to the XML save procedure and returns its Int64 result.
        /// </summary>
        public Int64 blSaveData()
        {
            dsAWACSDtl.AWACS_Dtl[0].FKUserID = gblstrUserID;
            return SystemClass.GlobalConnection.SetAddDataXML("uspAWACSDtlAddUpD", dsAWACSDtl, dsAWACSDtl.AWACS_Dtl[0].PKID, "tblAWACS_Dtl");
        }
        /// <summary>
        /// Each failed field check adds its own message, so an all-blank row gives four. A first
        /// row must exist. An exception is only logged, leaving dsMsg with whatever messages were
        /// gathered before it.
        /// </summary>
        public VelveMex.DataSets.dsMessage blValidData()
        {
            dsMsg = new VelveMex.DataSets.dsMessage();
            
            try
            {
                if (dsAWACSDtl.AWACS_Dtl[0].AWACSCode.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMsg, "Empty Code", "Code");
                }
                if (dsAWACSDtl.AWACS_Dtl[0].AWACSUserName.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMsg, "Empty User Name", "User Name");
                }
                if (dsAWACSDtl.AWACS_Dtl[0].AWACSPwd.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMsg, "Empty Password", "Password");
                }
                if (dsAWACSDtl.AWACS_Dtl[0].IssueDate.ToString() == string.Empty)
                {
                    blSetErrorMessage(dsMsg, "Empty Issue Date", "Issue Date");
                }
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "blAWACSValidData_ValidData()");
            }
            
            return dsMsg;
        }
    }
}
