/*
 * Business object for unit definitions on the shared master base. The constructor binds the
 * base-class datasets and stored procedure names. blValidData requires both Unit and Unit1 text,
 * checks for a duplicate only when both are present, and replaces a zero Constant1 or Constant2
 * with 1. blUnitDefGet reloads a single record into the edit dataset by ID, and blUnitDefGetID
 * looks an ID up from the unit text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;


namespace BL.CommonUI
{
    class blUnitDef : BL.Main.blMaster
    {

        #region Variable declarations
        /// <summary>
        /// Holds the ID last passed to blUnitDefGet.
        /// </summary>
        private long nUID;
        public dsUnitDef dsUnitDefList;
        public dsUnitDef dsUnitDef;
        #endregion 

        #region Constructors
        public blUnitDef()
        {
            dsMasterList = dsUnitDefList = new dsUnitDef();
            dsMaster = dsUnitDef = new dsUnitDef();
            GetDataSP = "uspUnitDefGetAll";
            GetDataForListSP = "uspUnitDefGetAll";
            SaveDataSP = "uspUnitDefAddUpd";
            DeleteDataSP = "uspUnitDefDelete";
            TranTableName = "tblUnitDef_Mas";
            UniqueColumn = "Unit";
            PKIDColumn = "PKUnitDefID";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspUnitDefGet";

        }

        #endregion
        
        #region Validation
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            // Flag stays 1 only while every check passes; it gates the duplicate lookup and the
            // constant defaults, so neither runs for a record that has already failed.
            int Flag = 1;
            try
            {
                // Trimming makes a whitespace-only Unit count as empty.
                if (dsUnitDef.UnitDef_Mas[0].Unit.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Unit"), "Unit");
                    Flag = 0;
                }

                if (dsUnitDef.UnitDef_Mas[0].Unit1.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Unit Definition"), "Unit Definition");
                    Flag = 0;
                }

                // A non-empty result from CheckDuplicate means a conflicting record exists,
                // matched on the Unit column that the constructor names as unique.
                if (Flag == 1)
                    if (CheckDuplicate().Length != 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Unit Definition"), dsUnitDef.UnitDef_Mas[0].Unit1);
                        Flag = 0;
                    }

                if (Flag == 1)
                {
                    // The defaults are written back into the edited row, so a record that passes
                    // validation never carries a zero constant: Constant1 0 and Constant2 12
                    // become 1 and 12.
                    if (dsUnitDef.UnitDef_Mas[0].Constant1 == 0)
                        dsUnitDef.UnitDef_Mas[0].Constant1 = 1;
                    if (dsUnitDef.UnitDef_Mas[0].Constant2 == 0)
                        dsUnitDef.UnitDef_Mas[0].Constant2 = 1;
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blUnitDef_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Unit");
            }
            return dsMessages;
        }
        #endregion
        
        #region  GetData
        /// <summary>
        /// This function retrives the Unit from the Database for the given 'UnitDefID' and Fills the Dataset
        /// </summary>
        /// <param name="UnitDefID">Unit ID</param>
        /// <returns>DataSet</returns>
        public DataSet blUnitDefGet(long UnitDefID)
        {
            try
            {
                nUID = UnitDefID;
                // The table is added when missing so GetDataTable has a target to fill.
                if (!dsUnitDef.Tables.Contains("UnitDef_Mas"))
                    dsUnitDef.Tables.Add("UnitDef_Mas");
                SystemClass.GlobalConnection.GetDataTable(dsUnitDef.Tables["UnitDef_Mas"], "uspUnitDefGet", "MainID", UnitDefID);


            }
            catch (Exception ex)
            {
                // On failure the error is logged and the dataset is still returned, so callers get
                // no exception.
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blUnitDefMaster_blGetUniqueUnitDef");

            }
            return dsUnitDef;
        }

        public long blUnitDefGetID(string Unit)
        {

            long ID = 0;

            try
            {
                string[] ParameterName ={ "Unit" };
                object[] ParameterValue ={ Unit };
                ID = SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspUnitDefGetID", ParameterName, ParameterValue));
            }
            catch (Exception ex)
            {
                // Any failure in the lookup or the conversion is logged and yields 0, the same
                // value ID starts with.
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blUnitDefMaster_blUnitDefGetID");
                ID = 0;
            }
            return ID;
        }

        #endregion

    }
}
