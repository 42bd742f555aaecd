/*
 * Logic for the market and manufacturing group master. Besides the blMaster wiring set in the
 * constructor, the class keeps its own state: the nUID field and a private DataSet, dsMfgMkt,
 * shared by several methods. blGetSingleMfgMkt sets nUID and fills dsMfgMkt, and the parameterless
 * save, delete-check and delete methods then act on that same ID and DataSet. A load, or an
 * explicitly set nUID, must therefore come before those methods. Other methods read group lists,
 * look up IDs by alias or name, and import rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using VelveMex.DataSets;
using VelveMex;
using SystemClass;
using ErrorClass;
using GeneralClass;
using BL.Main;


namespace BL.Inventory
{
    class blMktGroup: blMaster 
    {
        public long nUID = 0;
        public dsMkgMktMaster dsMkgMktMasterList;
        public dsMkgMktMaster dsMkgMktMaster;
        /// <summary>
        /// Holds the single group loaded by blGetSingleMfgMkt; the parameterless save methods reuse
        /// it.
        /// </summary>
        DataSet dsMfgMkt = new DataSet();

        public blMktGroup()
        {
            this.dsMasterList = this.dsMkgMktMasterList = new dsMkgMktMaster();
            this.dsMaster = this.dsMkgMktMaster = new dsMkgMktMaster();

            this.GetDataSP = "uspMfgGetAll";
            this.GetDataForListSP = "uspMfgGetAll";
            this.SaveDataSP = "uspMfgMktAddUpd";
            this.DeleteDataSP = "uspMfgMktDelete";
            this.TranTableName = "tblMktGroup_Mas";
            this.UniqueColumn = "GroupName";
            this.PKIDColumn = "PKMktGroupID";
            this.CheckRefrencesSP = "uspMfgMktDeleteChk";
            this.GetUniqueDataSP = "uspMfgMktGetSingle";
        }

        public override dsMessage blValidData()
        {
            this.dsMessages = new dsMessage();
            int iUsed = 1;

            try
            {
                if (this.dsMkgMktMaster.MktGroup_Mas[0].GroupName.Trim().Length == 0)
                {
                    this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Group Name"), "Group Name");
                    iUsed = 0;
                }
                // The duplicate name check and the alias check run only when the group name is
                // non-empty.
                if (iUsed == 1)
                {
                    if (this.CheckDuplicate().Length != 0)
                    {
                        // A duplicate name adds a message but does not clear iUsed, so the alias
                        // check still runs.
                        this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Name"), this.dsMkgMktMaster.MktGroup_Mas[0].GroupName);
                    }
                }
                if (iUsed == 1)
                {
                    if (General.gblboolUniqueAlias)
                    {
                        this.CheckDuplicateAlias(this.dsMessages, ref iUsed);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blMktGroup_ValidData()");
                this.blSetErrorMessage(this.dsMessages, ex.Message, "Group Name");
            }

            return this.dsMessages;
        }

        //Function to fetch datatable having all Mfg Groups
        public System.Data.DataSet blGetAllMfgGroup()
        {
            // dsMfgMktList1 is a field, so the table is added only on the first call. Each call
            // passes the existing table to GetDataTable and returns the same DataSet instance.
            if (!this.dsMfgMktList1.Tables.Contains("MktGroup_Mas"))
                this.dsMfgMktList1.Tables.Add("MktGroup_Mas");

            SystemClass.GlobalConnection.GetDataTable(dsMfgMktList1.Tables["MktGroup_Mas"], "uspMfgGetAll");
            return this.dsMfgMktList1;
        }

        DataSet dsMfgMktList1 = new DataSet();

        //Function to fetch datatable having all Groups
        public System.Data.DataSet blGetAllMktGroup()
        {
            // Unlike blGetAllMfgGroup, this returns a new DataSet from a different procedure each
            // time. The local dsMfgMkt hides the field of the same name.
            System.Data.DataSet dsMfgMkt = new System.Data.DataSet();

            dsMfgMkt = SystemClass.GlobalConnection.GetDataSet("uspMktGetAll");
            return dsMfgMkt;
        }

        // Method for Getting ID From Alias
        public long blMktMfgIDGetByAlias(string Alias)
        {
            string[] sqlParameterArr;
            object[] parameterValueArr;

            sqlParameterArr = new string[] { "Alias" };
            parameterValueArr = new object[] { Alias };
            return SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspMktMfgIDGetByAlias", sqlParameterArr, parameterValueArr));
        }

        public DataSet blGetSingleMfgMkt(long MfgMktID)
        {
            // Storing the ID in nUID lets later delete-check, delete and row-save calls reuse it.
            nUID = MfgMktID;
            if (!dsMfgMkt.Tables.Contains("MktGroup_Mas"))
                dsMfgMkt.Tables.Add("MktGroup_Mas");

            SystemClass.GlobalConnection.GetDataTable(dsMfgMkt.Tables["MktGroup_Mas"], "uspMfgMktGetSingle", "MainID", nUID);
            return dsMfgMkt;
        }

        public Int64 blGetIDMfgMkt(string MfgMktName)
        {
            try
            {
                string[] sqlParameterArr = { "GroupName" };
                object[] parameterValueArr = { MfgMktName };
                object oReturnValue = new object();
                // On an exception the error is logged and 0 is returned.
                oReturnValue = SystemClass.GlobalConnection.ExecuteSPReturnId("uspMfgMktGetID", sqlParameterArr, parameterValueArr, oReturnValue);
                return SwilConvert.ToInt64(oReturnValue);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blMfgMktMaster__blGetIDMfgMkt");
                return SwilConvert.ToInt64(0);
            }
        }

        public long blSetMfgMktAddUpd()
        {
            // Takes the ID from PKID in the first row of the first table and renames that table to
            // MktGroup_Mas before saving; the returned ID replaces nUID. With no loaded row, this
            // throws, since there is no catch.
            nUID = SwilConvert.ToInt64(this.dsMfgMkt.Tables[0].Rows[0]["PKID"]);
            this.dsMfgMkt.Tables[0].TableName = "MktGroup_Mas";
            nUID = SystemClass.GlobalConnection.SetAddDataXML("uspMfgMktAddUpd", dsMfgMkt, nUID, "tblMktGroup_Mas");
            return nUID;
        }

        public bool blSetMfgMktAddUpdRow()
        {
            // Saves dsMfgMkt with the current nUID and returns true for any positive returned ID.
            nUID = SystemClass.GlobalConnection.SetAddDataXML("uspMfgMktAddUpd", dsMfgMkt, nUID, "tblMktGroup_Mas");

            if (nUID > 0)
                return true;
            return false;
        }
        //FOR IMPORT
        public bool blSetMfgMktAddUpdRow(DataSet dsMfgMkt, bool IsImport)
        {
            // The dsMfgMkt parameter hides the field, so the caller's DataSet is saved. The stored
            // nUID is still used and is overwritten by the result.
            nUID = SystemClass.GlobalConnection.SetAddDataXML("uspMfgMktAddUpd", dsMfgMkt, nUID, "tblMktGroup_Mas", IsImport);

            if (nUID > 0)
                return true;
            return false;
        }

        public bool blSetMfgMktImportRow(DataSet dsMfgMkt)
        {
            Int64 nRowAffected = 0;
            // Any positive result from the import procedure counts as success.
            nRowAffected = SystemClass.GlobalConnection.SetAddDataXML("uspMfgMktImport", dsMfgMkt, 0);
            if (nRowAffected > 0)
                return true;
            else
                return false;
        }

        public string blMfgMktDeleteChk()
        {
            try
            {
                string outValue = "";
                string[] sqlParameterArr = { "GroupID"};
                object[] parameterValueArr = { nUID };
                // Returns the OutParam string for the group in nUID; any exception yields an empty
                // string.
                outValue = SystemClass.GlobalConnection.ExecuteSPReturnString("uspMfgMktDeleteChk", sqlParameterArr, parameterValueArr, "OutParam");
                return SwilConvert.ToString(outValue);
            }
            catch
            {
                return "";
            }
        }

        public bool blSetMfgMktDelete()
        {
            bool IsDelete = false;

            string[] sqlParameterArr = { "GroupId" };
            object[] parameterValueArr = { nUID };
            // Deletes the group in nUID and returns the procedure's flag.
            IsDelete = SystemClass.GlobalConnection.ExecuteSPReturn("uspMfgMktDelete", "tblMktGroup_Mas", sqlParameterArr, parameterValueArr);
            return IsDelete;
        }

    }
}
