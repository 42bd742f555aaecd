/*
 * Branch master logic built on blMaster. The constructor points the shared master machinery at the
 * branch procedures, the branch table and its key and unique columns, and binds the typed branch
 * DataSets to the base list and record slots. blValidData checks the single branch row in a fixed
 * order: name, number and password first, then a lock check through blLogin, and only if that
 * passes the duplicate name, number and alias checks. Other methods fetch EDI locations and import
 * branch rows.
 */
using System;
using System.Data;
using VelveMex.DataSets;
using VelveMex;
using SystemClass;
using ErrorClass;
using GeneralClass;
using BL.Main;


namespace BL.CommonUI
{
    class blBranch : blMaster
    {
        public dsBranch dsBranchList;
        public dsBranch dsBranch;
        public long nUID = 0;


        public blBranch()
        {
            // Each typed field and its base slot refer to the same instance, so base loads and
            // saves are visible through dsBranchList and dsBranch.
            this.dsMasterList = this.dsBranchList = new dsBranch();
            this.dsMaster = this.dsBranch = new dsBranch();

            this.GetDataSP = "uspBranchGetAll";
            this.GetDataForListSP = "uspBranchGetAll";
            this.SaveDataSP = "uspBranchAddUpd";
            this.DeleteDataSP = "uspBranchDelete";
            this.TranTableName = "tblBranch_Mas";
            this.UniqueColumn = "Branch";
            this.PKIDColumn = "PKBranchId";
            this.CheckRefrencesSP = "uspBranchDeleteChk";
            this.GetUniqueDataSP = "uspBranchUniqueGet";
        }

        #region Valiations

        public override dsMessage blValidData()
        {
            this.dsMessages = new dsMessage();
            // iUsed stays 1 only while every required field is present. An empty name, a zero
            // number or a blank password sets it to 0 and skips the lock and duplicate checks.
            int iUsed = 1;
            try
            {
                if (this.dsBranch.Branch_Mas[0].Branch.Trim().Length == 0)
                {
                    this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Branch Name"), "Branch");
                    iUsed = 0;
                }
                if (this.dsBranch.Branch_Mas[0].No == 0)
                {
                    this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("BranNoGrZero"), "Branch No");
                    iUsed = 0;
                }
                if (this.dsBranch.Branch_Mas[0].Pwd.Trim().Length == 0)
                {
                    this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("Pass"), "Password");
                    iUsed = 0;
                }
                if (iUsed == 1)
                {
                    BL.Main.blLogin objblLogin = new Main.blLogin();

                    // The lock check receives the row's name, address, station and password. A
                    // false result records a wrong-password message, and no duplicate checks run.
                    if (objblLogin.blValidateLock(this.dsBranch.Branch_Mas[0].Branch,
                                      this.dsBranch.Branch_Mas[0].Address, this.dsBranch.Branch_Mas[0].Station, this.dsBranch.Branch_Mas[0].Pwd, false))
                    {
                        // CheckDuplicate tests whichever column UniqueColumn names, so it is
                        // switched to Branch and then to No; it stays No after validation ends.
                        this.UniqueColumn = "Branch";
                        if (this.CheckDuplicate().Length != 0)
                        {
                            // A duplicate adds a message but leaves iUsed at 1, and iUsed is then
                            // passed by reference to CheckDuplicateAlias.
                            this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("AlreadyExist", "Branch"), this.dsBranch.Branch_Mas[0].Branch);
                        }
                        this.UniqueColumn = "No";
                        if (this.CheckDuplicate().Length != 0)
                        {
                            this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("AlreadyExist", "Branch No."), SwilConvert.ToString(this.dsBranch.Branch_Mas[0].No));
                        }
                        if (General.gblboolUniqueAlias)
                        {
                            this.CheckDuplicateAlias(this.dsMessages, ref iUsed);
                        }
                    }
                    else
                    {
                        this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("BranchPassInCorr"), "Branch Password");
                        iUsed = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and its text is added as a Branch message, so the caller
                // still gets a message set instead of the exception.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blBranchMaster_ValidData()");
                this.blSetErrorMessage(this.dsMessages, ex.Message, "Branch");
            }
            return this.dsMessages;
        }

        #endregion

        #region Methods

        // For Getting Master
        public override void blGetUniqueData(long nUID)
        {
            // After the base load by ID, an ID of 0 also gets CreateNewLicRow with FKPartyID.
            base.blGetUniqueData(nUID);
            if (nUID == 0)
            {
                this.CreateNewLicRow("FKPartyID");
            }
        }


        //Fetch EDI Locations
        public DataSet blGetEDILoc(long PKBranchId)
        {
            DataSet dsEDILoc = new DataSet();
            try
            {
                // Looks up locations by branch ID. On failure the error is logged and the empty
                // DataSet created above is returned.
                dsEDILoc = SystemClass.GlobalConnection.GetDataSet("uspGetEdILocations", "BranchId", PKBranchId);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("AcBalNtUpd", ex, true, ex.Message, "blBranch_blGetEDILoc");
            }
            return dsEDILoc;
        }

        //Fetch EDI Locations
        public DataSet blGetEDILoc(long PartyID, char TranType)
        {
            DataSet dsEDILoc = new DataSet();
            try
            {
                // Uses the same procedure as the branch overload, but queries by party ID and
                // transaction type.
                string[] sqlParameterArr = { "PartyID", "TranType" };
                object[] parameterValueArr = { PartyID, TranType };
                dsEDILoc = SystemClass.GlobalConnection.GetDataSet("uspGetEdILocations", sqlParameterArr, parameterValueArr);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("AcBalNtUpd", ex, true, ex.Message, "blBranch_blGetEDILoc");
            }
            return dsEDILoc;
        }

        public int blImportBranchDataRow(DataSet dsBranch)
        {
            Boolean bIsSave = false;
            Int64 nUID = 0;
            // The save is given ID 0 and tblBranch_Mas. Any positive result counts as saved and
            // maps to 1; anything else maps to 0.
            bIsSave = SystemClass.GlobalConnection.SetAddDataXML("uspBranchImport", dsBranch, nUID, "tblBranch_Mas") > 0;
            if (!bIsSave)
                return 0;
            else return 1;


        }

        #endregion

    }
}
