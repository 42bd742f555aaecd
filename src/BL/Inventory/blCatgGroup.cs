/*
 * Business object for category groups, each with a group level. The constructor binds the
 * base-class datasets and stored procedures, including a reference check for deletes. blValidData
 * needs a non-blank name and a positive level before it checks for a duplicate. blSetCatgGroup
 * saves through an XML call and keeps the returned ID in nUID. blCatgGroupImport sends a dataset
 * to the import procedure, and blGetDataForList fills the list dataset filtered by prefix and
 * level.
 */
using System;
using System.Data;

using GeneralClass;
using SystemClass;

using VelveMex.DataSets;

namespace BL.Inventory
{
    class blCatgGroup : BL.Main.blMaster
    {

        #region Variable declarations
        /// <summary>
        /// Public, so callers can read the ID returned by the last blSetCatgGroup; it is also sent
        /// as the ID argument of the next save.
        /// </summary>
        public long nUID;
        public dsCategoryGroupLevel dsCategoryGroupLevelList;
        public dsCategoryGroupLevel dsCategoryGroupLevel;
        #endregion

        #region Constructors
        public blCatgGroup()
        {
            dsMasterList = dsCategoryGroupLevelList = new dsCategoryGroupLevel();
            dsMaster = dsCategoryGroupLevel = new dsCategoryGroupLevel();
            GetDataSP = "uspCategoryGroupGetAll";
            GetDataForListSP = "uspCategoryGroupGetAll";
            SaveDataSP = "uspCategoryGroupAddUpd";
            DeleteDataSP = "uspCatgGroupDelete";
            TranTableName = "tblCatgGroup_Mas";
            UniqueColumn = "CategoryGroup";
            PKIDColumn = "PKCatgGroupID";
            CheckRefrencesSP = "uspCategoryGroupDeleteChk";
            GetUniqueDataSP = "uspGetCategoryGroup";

        }
        #endregion

        #region Validation

        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int Flag = 1;

            try
            {
                if (dsCategoryGroupLevel.CatgGroup_Mas[0].CategoryGroup.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Category Group"), " CategoryGroup ");
                    Flag = 0;
                }

                // Levels start at 1: a level of 0 or below is rejected.
                if (dsCategoryGroupLevel.CatgGroup_Mas[0].GroupLevel <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("GrpLevelNt0"), "GroupLevel ");
                    Flag = 0;
                }

                if (Flag == 1)
                    if (CheckDuplicate().Length != 0)
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AlreadyExist", "This Category Group"), dsCategoryGroupLevel.CatgGroup_Mas[0].CategoryGroup);


            }
            catch (Exception ex)
            {
                // The exception is logged but no message is added, so the result holds only the
                // messages set before the throw.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blCatgGroup_ValidData()");
            }
            return dsMessages;
        }
        #endregion

        #region Save

        public long blSetCatgGroup(System.Data.DataSet dsCatgGroup, bool IsImport)
        {
            // nUID goes in as the ID argument and is replaced by the returned value.
            nUID = SystemClass.GlobalConnection.SetAddDataXML("uspCategoryGroupAddUpd", dsCatgGroup, nUID, "tblCatgGroup_Mas", IsImport);

            return nUID;
        }

        public bool blCatgGroupImport(System.Data.DataSet dsCatgGroup)
        {
            // The result of the call is discarded; true comes back whenever no exception is
            // thrown.
            SystemClass.GlobalConnection.SetAddDataXML("uspCategoryGroupImport", dsCatgGroup, 0);
            return true;
        }
        #endregion

        #region GetData
        public void blGetDataForList(string Prefix, int GroupLevel)
        {
            string[] ParameterName = { "Prefix", "RecordCount", "GroupLevel" };
            // RecordCount comes from the base-class value gblintProductCount.
            object[] ParameterValue = { Prefix, gblintProductCount, GroupLevel};
            SystemClass.GlobalConnection.GetDataSet(dsCategoryGroupLevelList, "uspCategoryGroupGetAll", ParameterName, ParameterValue, true);

        }

        #endregion
    }

}
