/*
 * Keeps account groups for the shared master-record workflow in blMaster. The constructor names
 * the stored procedures, table and key columns that the base class uses. The overrides load the
 * full list, validate the single edited row and guard deletion. Validation and deletion both read
 * row 0 of the edit data set, so a row must be loaded there first. Deletion reloads the list
 * itself before checking it, so it does not depend on an earlier blGetData call. Extra helpers
 * fetch groups by parent ID or by name, and import rows through XML.
 */
using System;
using GeneralClass;
using BL.Main;
using VelveMex.DataSets;
using SystemClass;
using System.Data;
namespace BL.Account
{
    internal class blAccGroup : blMaster
    {
        /// <summary>
        /// Edit data set. The constructor makes it the same object as the base class's dsMaster, so
        /// base save and delete work on this row.
        /// </summary>
        public dsAccountGrp dsAccountGrp;
        /// <summary>
        /// List data set, and the same object as dsMasterList; blGetData fills it with every
        /// account group.
        /// </summary>
        public dsAccountGrp dsAccountGrpList;
        /// <summary>
        /// Set by checkForMaster: true when the checked row has no parent group, meaning its
        /// AccountGroupMaster is 0, and false otherwise or for PKID 0.
        /// </summary>
        bool MasterChk = false;


        public blAccGroup()
        {
            dsMasterList = dsAccountGrpList = new dsAccountGrp();
            dsMaster = dsAccountGrp = new dsAccountGrp();

            GetDataSP = "uspAccGroupGetAll";
            GetDataForListSP = "uspAccGroupGetAll";
            SaveDataSP = "uspAccGrpAddUpd";
            DeleteDataSP = "uspAccGrpDelete";
            TranTableName = "tblAccGrp_Mas";
            UniqueColumn = "AccountGroup";
            PKIDColumn = "PKAccGrpID";
            CheckRefrencesSP = "uspLedgerGroupDeleteChk";
            GetUniqueDataSP = "uspAccGroupUniqueGet";
            AliasColName = "No";
        }
        public override void blGetData()
        {
            try
            {
                string[] strParamName = null;
                object[] objParamValue = null;
                // Null name and value arrays run the procedure with no parameters. A failure is
                // reported through ErrorHandling rather than thrown, so the list may stay empty.
                SystemClass.GlobalConnection.GetDataSet(dsMasterList , GetDataSP , strParamName , objParamValue, true);
            }
            catch (Exception ex)
            {

                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blAccGroup__blGetData");
            }
        }

        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            // Stays 1 while the earlier checks pass. An empty name sets it to 0, so neither
            // uniqueness lookup runs for a blank name.
            int nCond = 1;
            try
            {
                if (dsAccountGrp.AccGrp_Mas[0].AccountGroup.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages ,SystemClass.GlobalError.GetMessage("AccGrpName"),"Account Group");
                    nCond = 0;
                }

                if (nCond == 1)
                {
                    if (CheckDuplicate().Length != 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Account Group Name"), dsAccountGrp.AccGrp_Mas[0].AccountGroup);
                    }
                }
                if (nCond == 1)
                {
                    if (CheckDuplicateNo().Length != 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Account Group Alias"), dsAccountGrp.AccGrp_Mas[0].No);
                        nCond = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blAccountGroup_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Account Group");
            }
            return dsMessages;
        }
        private string CheckDuplicateNo()
        {
            // Checks the alias column No in tblAccGrp_Mas, passing the row's own key column and
            // PKID along with the value. A non-empty result string means another group already
            // uses the alias.
            string[] strParam = { "tblAccGrp_Mas", "No", dsAccountGrp.AccGrp_Mas[0].No , "PKAccGrpID" , SwilConvert.ToString(dsAccountGrp.AccGrp_Mas[0].PKID)};
            return objblGeneral.blCheckDuplicate(strParam);
        }
        public override bool blDeleteData()
        {
            bool Cond = false;
            try
            {
                DataRow[] dr = new DataRow[1];
                blGetData();
                // Child groups are rows whose AccountGroupMaster holds this group's PKID. Deleting
                // PKID 5 while any group has AccountGroupMaster=5 shows a warning and returns
                // false instead of deleting.
                dr = dsAccountGrpList.AccGrp_Mas.Select("AccountGroupMaster=" + dsAccountGrp.AccGrp_Mas[0].PKID + "");
                checkForMaster(dsAccountGrp.AccGrp_Mas[0].PKID);
                if (dr.Length > 0)
                {
                   
                    blSetwrnMess(dsMessages, SystemClass.GlobalError.GetMessage("DelChildNode"), "Ledger Groups");

                }
                else
                {
                    return base.blDeleteData();
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmLedgerGroups_DeleteData");
                Cond = false;
            }
            return Cond;


        }
        private bool checkForMaster(long PKID)
        {
            if (PKID != 0)
            {
                DataRow[] dr = new DataRow[1];
                dr = dsAccountGrp.AccGrp_Mas.Select("PKID=" + PKID + "");
                if (SwilConvert.ToInt64(dr[0]["AccountGroupMaster"]) == SwilConvert.ToInt64(0))
                {
                    MasterChk = true;
                }
                else
                {
                    MasterChk = false;
                }
            }
            else
            {
                MasterChk = false;
            }

            return MasterChk;
        }


        public DataSet blAccGrpByGrpID(long GrpID)
        {
                DataSet dst = new DataSet ();
                string[] ParamName = { "MainID" };
                object[] ParamValue ={ GrpID };
                dst = SystemClass.GlobalConnection.GetDataSet("uspGetAccGroupbyGrpMaster", ParamName , ParamValue);
                // Renaming the first table to AccGrp_Mas lets callers reach it by the same table
                // name the typed data set uses.
                dst.Tables[0].TableName = "AccGrp_Mas";
                return dst;
        }
        
        public DataSet blAccGrpByGrpName(string GroupName)
        {
            DataSet dst = new DataSet();
            string[] ParamName = { "GroupName" };
            object[] ParamValue = { GroupName };
            dst = SystemClass.GlobalConnection.GetDataSet("uspGetAccGroupbyGrpName", ParamName, ParamValue);
            dst.Tables[0].TableName = "AccGrp_Mas";
            return dst;
        }

        public bool blAccGrpImportRowNew(DataSet dsAccGrp)
        {
            // Returns true whenever SetAddDataXML returns without throwing.
            SystemClass.GlobalConnection.SetAddDataXML("uspAccGrpImportRowNew", dsAccGrp, 0);
            return true;
        }

    }
}
