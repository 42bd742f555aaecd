/*
 * Sets up an HSN master whose list and edited record are both typed dsHSN sets, and names the
 * stored procedures the base master calls to load, save, delete, check references and fetch one
 * code. blValidData checks only the first HSN_Mas row.
 */
using System;
using VelveMex.DataSets;

namespace BL.Inventory
{
    /// <summary>
    /// Master logic for HSN codes (the goods classification the GST rates hang on), with the
    /// usual empty and duplicate checks on the code, as the other masters have.
    /// </summary>
    class blHsn : BL.Main.blMaster
    {
        public dsHSN dsHSNList;
        public dsHSN dsHSN;

        public blHsn()
        {
            // Each chained assignment puts one object in both the base field and the typed field,
            // so base master calls and typed access share the same data.
            dsMasterList = dsHSNList = new dsHSN();
            dsMaster = dsHSN = new dsHSN();

            GetDataSP = "uspHSNGetAll";
            GetDataForListSP = "uspHSNGetAll";
            SaveDataSP = "uspHSNAddUpd";
            DeleteDataSP = "uspHSNDelete";

            TranTableName = "tblHSN_Mas";
            UniqueColumn = "HSNCODE";
            PKIDColumn = "PKHSNID";

            CheckRefrencesSP = "uspHSNDeleteChk";
            GetUniqueDataSP = "uspHSNUniqueGet";
        }

        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            try
            {
                // A missing row or a blank code such as "  " (trimmed to length 0) fails here, and
                // only a non-empty code reaches the duplicate lookup.
                if (dsHSN.HSN_Mas.Rows.Count == 0 || GeneralClass.SwilConvert.ToString(dsHSN.HSN_Mas.Rows[0]["HSNCODE"]).Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.Empty, "HSN Code"), "HSN Code");
                }
                else if (CheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.Unique, "HSN Code"), GeneralClass.SwilConvert.ToString(dsHSN.HSN_Mas.Rows[0]["HSNCODE"]));
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling(SystemClass.EnumErrorSource.Exception, exp, true, exp.Message, "blHsn_ValidData()");
                // The exception is also returned as a validation message, so the caller sees a
                // failed check rather than an exception.
                blSetErrorMessage(dsMessages, exp.Message, "HSN Code");
            }
            return dsMessages;
        }
    }
}
