/*
 * Supplies the shared load, save, delete, duplicate-check and audit-log behaviour for master
 * records, driven by inherited procedure, table and column names that subclasses set, such as
 * GetDataSP, SaveDataSP and PKIDColumn. dsMasterList receives list data from the blGetData
 * overloads. dsMaster holds the single record being edited, loaded by blGetUniqueData. Most record
 * methods read row 0 of dsMaster.Tables[0] and expect a "PKID" column there. Saves and deletes go
 * through GlobalConnection and then call MasterLog, which stores dsMaster as XML.
 */
using System;
using System.Linq;
using System.Data;
using GeneralClass;
using SystemClass;
using ErrorClass;
using VelveMex.DataSets;
using VelveMex;
using BL.Account;
using BL.Inventory;
using BL.Utilities;
using BL.CRM;

namespace BL.Main
{
    class blMaster : blBase
    {

        #region Declaration 

        /// <summary>
        /// Filled by every blGetData overload, for lists of many records.
        /// </summary>
        public BrironexDataSet dsMasterList; // for grid views in user control
        // The DataSet you wish to expose to other layer..e.gdsState/dsBank
        public BrironexDataSet dsMaster;
        /// <summary>
        /// Subclasses recreate this during validation, and CreatePostingAcc adds its warning to
        /// whatever instance is current.
        /// </summary>
        public dsMessage dsMessages;                         // The DataSet that contains the various messages.
        /// <summary>
        /// When this is null, blGetNewAlias sets it to "Alias" on first use.
        /// </summary>
        protected string AliasColName;

        protected blGeneral objblGeneral;

        #endregion
        #region Constructor
        public blMaster()
        {
            objblGeneral = new blGeneral();

        }
        #endregion

        /// <summary>
        /// The base version returns null; subclasses override it to return their validation
        /// messages.
        /// </summary>
        public virtual dsMessage blValidData()
        {
            return null;
        }

        public virtual dsMessage blCreateMessage(dsMessage dsMessage, String ErrMessage, String MandatoryFields)
        {
            return null;
        }
        /// <summary>
        /// Sends a RecordCount of three times gblintProductCount, for example 50 becomes 150.
        /// Errors are logged, not rethrown, so dsMasterList keeps whatever it held before.
        /// </summary>
        public virtual void blGetData()
        {
            try
            {
                string[] ColNames = { "RecordCount" };
                object[] ColValues = { gblintProductCount * 3 };
                SystemClass.GlobalConnection.GetDataSet(dsMasterList, GetDataSP, ColNames, ColValues, true);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper",
                                     ex, true, ex.Message, "blMaster__blGetData");
            }

        }
        /// <summary>
        /// Uses GetDataForListSP with the prefix and a RecordCount equal to gblintProductCount,
        /// which is not tripled here.
        /// </summary>
        public virtual void blGetData(string Prefix)
        {
            try
            {
                string[] ColNames = { "Prefix", "RecordCount" };
                object[] ColValues = { Prefix, gblintProductCount };
                SystemClass.GlobalConnection.GetDataSet(dsMasterList, GetDataForListSP, ColNames, ColValues, true);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss",
                                     ex, true, ex.Message, "blMaster_blGetDataWithPrefix");
            }
        }


        /// <summary>
        /// Filters by prefix, location and saleable flag, and sends no record count.
        /// </summary>
        public virtual void blGetData(string Prefix, Int64 FKLocationID, Boolean IsNonSaleable)
        {
            try
            {
                string[] ColNames = { "Prefix", "FKLocationID", "IsNonSaleable" };
                object[] ColValues = { Prefix, FKLocationID, IsNonSaleable };
                SystemClass.GlobalConnection.GetDataSet(dsMasterList, GetDataForListSP, ColNames, ColValues, true);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss",
                                     ex, true, ex.Message, "blMaster_blGetDataWithPrefix");
            }
        }
        /// <summary>
        /// An ID of 0 empties dsMaster instead of querying, which gives a blank record for new
        /// entry. This method has no try/catch, so database errors reach the caller.
        /// </summary>
        public virtual void blGetUniqueData(Int64 nUID)
        {
            if (nUID == 0)
            {
                dsMaster.Clear();
                return;
            }

            // The parameter is always named "MainID", whatever PKIDColumn holds.
            string[] ColNames = { "MainID" };
            object[] ColValues = { nUID };
            SystemClass.GlobalConnection.GetDataSet(dsMaster, GetUniqueDataSP, ColNames, ColValues, true);

        }
        /// <summary>
        /// Works like the prefix overload, but the caller sets the record count.
        /// </summary>
        public virtual void blGetData(string Prefix, int RecordCount)
        {
            try
            {
                string[] ColNames = { "Prefix", "RecordCount" };
                object[] ColValues = { Prefix, RecordCount };
                SystemClass.GlobalConnection.GetDataSet(dsMasterList, GetDataForListSP, ColNames, ColValues, true);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss",
                                     ex, true, ex.Message, "blMaster_blGetDataWithPrefix");
            }
        }
        /// <summary>
        /// Loads by key into dsMasterList through GetDataSP, under the fixed parameter name "PKID".
        /// </summary>
        public virtual void blGetData(Int64 PKID)
        {
            try
            {
                string[] ColNames = { "PKID" };
                object[] ColValues = { PKID };
                SystemClass.GlobalConnection.GetDataSet(dsMasterList, GetDataSP, ColNames, ColValues, true);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper",
                                     ex, true, ex.Message, "blMaster__blGetData");
            }

        }
        /// <summary>
        /// Adds five blank licence rows labelled "License 1" to "License 5", each with an empty
        /// number, null dates and ModeForm 0. Rows.Add with an ItemArray copies the values into a
        /// new row, so dtrLic itself is never attached to the table.
        /// </summary>
        public void CreateNewLicRow(string IDField)
        {
            for (int i = 1; i < 6; i++)
            {
                DataRow dtrLic = dsMaster.Tables["LicDetail"].NewRow();
                dtrLic[IDField] = 0;
                dtrLic["Description"] = "License " + i;
                dtrLic["No"] = "";
                dtrLic["IssueDate"] = System.DBNull.Value;
                dtrLic["ValidTill"] = System.DBNull.Value;
                dtrLic["ModeForm"] = 0;
                dsMaster.Tables["LicDetail"].Rows.Add(dtrLic.ItemArray);
            }
        }

        /// <summary>
        /// Lists the numbers of licences, among rows with a non-empty No, whose ValidTill is
        /// earlier than IssueDate. Each number is followed by ", ", as in "A1, B2, ". The same text
        /// is returned and written to licno, and an empty string means none were found.
        /// </summary>
        public string CheckLicenceValidDate(ref string licno)
        {
            licno = "";
            DataRow[] drLics = dsMaster.Tables["LicDetail"].Select(" No <>'' ");
            foreach (DataRow val in drLics)
            {
                if (SwilConvert.ToDateTime(val["ValidTill"]) < SwilConvert.ToDateTime(val["IssueDate"]))
                {
                    licno = licno + val["No"] + ", ";
                }
            }
            return licno;
        }

        /// <summary>
        /// Sets ModeForm to 2 on child rows whose key is null or 0, because IsNull(x,0)=0 matches
        /// both. It does this in ReferBy, PriceList, CustomerLoc_Lnk and ProdDtl, and all four
        /// tables must exist in dsMaster.
        /// </summary>
        public void ValidateOtherTablesOfCustVend()
        {
            DataRow[] drRefrence = dsMaster.Tables["ReferBy"].Select("IsNull(FKReferByID,0)=0");
            foreach (DataRow dtRow in drRefrence)
            {
                dtRow["ModeForm"] = 2;
            }
            DataRow[] drPriceList = dsMaster.Tables["PriceList"].Select("IsNull(FKProdID,0)=0");
            foreach (DataRow dtRow in drPriceList)
            {
                dtRow["ModeForm"] = 2;
            }

            // This runs after the marking above, so the blank price rows just set to ModeForm 2 do
            // not get the user ID.
            drPriceList = dsMaster.Tables["PriceList"].Select("ModeForm<>2");
            foreach (DataRow dtRow in drPriceList)
            {
                dtRow["FKUserID"] = gblstrUserID;
            }

            drRefrence = dsMaster.Tables["CustomerLoc_Lnk"].Select("IsNull(FKLocationID,0)=0");

            foreach (DataRow dtRow in drRefrence)
            {
                // The cast needs the table to hold this typed row class, or it throws
                // InvalidCastException.
                drCustomerLOCDtl dr = (drCustomerLOCDtl)dtRow;
                dr["ModeForm"] = 2;
            }
            drRefrence = dsMaster.Tables["ProdDtl"].Select("IsNull(FKProdID,0)=0");

            foreach (DataRow dtRow in drRefrence)
            {
                drVendorProd dr = (drVendorProd)dtRow;
                dr["ModeForm"] = 2;
            }

        }

        /// <summary>
        /// Builds and saves a ledger account from row 0's party details. It loads an empty ledger
        /// record with blGetUniqueData(0), fills a new AccountMas row and copies the licence rows
        /// across. It saves through that object's blSaveData and writes the returned key into
        /// FKPostingID.
        /// </summary>
        public void CreatePostingAcc(Int64 FKAccGrpID)
        {
            string party = SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["Party"]);
            //CreatePostingAcc:Creating posting account,Party is given name
            blLedgerAccount objAccount = new blLedgerAccount();
            objAccount.blGetUniqueData(0);
            dsLedgerAccount dsLead = objAccount.dsLedgerAccount;
            drAccountMas drPostingAcc = dsLead.AccountMas.GetNewRow();
            //Fill drPostingAcc
            drPostingAcc.PKID = 0;
            drPostingAcc.Account = party;
            drPostingAcc.FKAccGrpID = FKAccGrpID;
            drPostingAcc.Alias = SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["Alias"]);
            // New accounts start with a zero opening balance marked "Cr".
            drPostingAcc.OpBal = 0.0M;
            drPostingAcc.CurrBalCrDr = "Cr";
            drPostingAcc.Address = SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["Address"]);
            drPostingAcc.FKStationID = SwilConvert.ToInt64(dsMaster.Tables[0].Rows[0]["FKStationID"]);
            drPostingAcc.FKLocalityID = SwilConvert.ToInt64(dsMaster.Tables[0].Rows[0]["FKLocalityID"]);
            drPostingAcc.Pincode = SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["Pincode"]);
            drPostingAcc.FKUserID = SwilConvert.ToInt64(SystemClass.General.gblstrUserID);
            drPostingAcc.Phone1 = SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["Phone1"]);
            drPostingAcc.Phone2 = SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["Phone2"]);
            drPostingAcc.Email = SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["Email"]);
            foreach (DataRow dtrRow in dsMaster.Tables[1].Rows)
            {
                // The row's position in dsMaster.Tables[1] is used as the same position in
                // dsLead.LicDetail, so that table needs at least as many rows.
                dsLead.LicDetail[((DataRowCollection)dtrRow.Table.Rows).IndexOf(dtrRow)].FKAccountID = 0;
                dsLead.LicDetail[((DataRowCollection)dtrRow.Table.Rows).IndexOf(dtrRow)].Description = SwilConvert.ToString(dtrRow["Description"]);
                dsLead.LicDetail[((DataRowCollection)dtrRow.Table.Rows).IndexOf(dtrRow)].No = SwilConvert.ToString(dtrRow["No"]);
                dsLead.LicDetail[((DataRowCollection)dtrRow.Table.Rows).IndexOf(dtrRow)].IssueDate = SwilConvert.ToDateTime(dtrRow["IssueDate"]);
                dsLead.LicDetail[((DataRowCollection)dtrRow.Table.Rows).IndexOf(dtrRow)].ValidTill = SwilConvert.ToDateTime(dtrRow["ValidTill"]);
            }
            // Licence rows left without a number are set to ModeForm 2 before the account is
            // saved.
            DataRow[] drLicDtl = dsLead.LicDetail.Select(" No = '' ");
            foreach (DataRow drindtrRow1 in drLicDtl)
            {
                drindtrRow1["ModeForm"] = 2;
            }
            dsLead.AccountMas.AddRow(drPostingAcc);
            // This stores blSaveData's result, which is the new account key, or 0 if the save
            // failed.
            dsMaster.Tables[0].Rows[0]["FKPostingID"] = objAccount.blSaveData();
            dsMaster.Tables[0].Rows[0]["Account"] = party;
            blSetwrnMess(dsMessages, SystemClass.GlobalError.GetMessage("NewAcc", party), "New Posting Account");
            objAccount = null;

        }

        /// <summary>
        /// Builds the argument list for blCheckDuplicate: the table, the column in the table
        /// (UniqueColInTable if set, else UniqueColumn), row 0's value, an optional second column
        /// and value, then the key column and the current PKID. For credit card types with both
        /// optional names empty this gives {"tblCrCardType_Mas", "CreditCardType", name,
        /// "PKCrCardTypeID", pkid}.
        /// </summary>
        public string CheckDuplicate()
        {
            string[] colNames;
            if (UniqueColumn1 == string.Empty)
            {
                // The value always comes from dsMaster's UniqueColumn, even when the table's own
                // column name differs.
                colNames = new string[] { TranTableName, (UniqueColInTable == "" ? UniqueColumn : UniqueColInTable), 
                    SwilConvert.ToString(dsMaster.Tables[0].Rows[0][UniqueColumn]), PKIDColumn, SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["PKID"])};
            }
            else
            {
                colNames = new string[] {TranTableName, (UniqueColInTable==""?UniqueColumn:UniqueColInTable), 
                SwilConvert.ToString(dsMaster.Tables[0].Rows[0][UniqueColumn]),UniqueColumn1, 
                    SwilConvert.ToString(dsMaster.Tables[0].Rows[0][UniqueColumn1]),PKIDColumn, SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["PKID"])  };
            }
            return objblGeneral.blCheckDuplicate(colNames);
        }
        /// <summary>
        /// A blank alias is not checked. On a clash this adds an error and sets Flag to 0 through
        /// ref, and otherwise leaves Flag unchanged.
        /// </summary>
        public void CheckDuplicateAlias(dsMessage dsMessage, ref int Flag)
        {
            if (SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["Alias"]) != string.Empty)
            {
                string[] colNames = { TranTableName,"Alias", 
                    SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["Alias"]),PKIDColumn, SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["PKID"])  };
                if (objblGeneral.blCheckDuplicate(colNames).Length > 0)
                {
                    blSetErrorMessage(dsMessage, SystemClass.GlobalError.GetMessage("Unique", "Alias"),
                                            SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["Alias"]));
                    Flag = 0;
                }
            }

        }
        /// <summary>
        /// Checks the account master for row 0's Party and Alias with the key fixed at "0". It
        /// returns true when blCheckDuplicate gives a non-empty result.
        /// </summary>
        public bool CheckDuplicateAccount()
        {
            string[] colNames = { "tblAccount_Mas", "Account", SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["Party"]),"Alias", 
                    SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["Alias"]),"PKAccountId", "0"  };
            return objblGeneral.blCheckDuplicate(colNames).Length > 0;
        }
        /// <summary>
        /// Sends the whole dsMaster with its current PKID to SaveDataSP, and an exception is logged
        /// and gives 0. A log entry is written only when the record already had a key and the save
        /// returned one. For example, PKID 0 (a new record) is not logged, while PKID 12 saved as
        /// 12 is.
        /// </summary>
        public virtual Int64 blSaveData()
        {
            Int64 outparam;
            try
            {
                outparam = SystemClass.GlobalConnection.SetAddDataXML(this.SaveDataSP, dsMaster, SwilConvert.ToInt64(dsMaster.Tables[0].Rows[0]["PKID"]), this.TranTableName);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss",
                                   ex, true, ex.Message, "blMaster_blSaveData");
                outparam = 0;
            }
            if (SwilConvert.ToInt64(dsMaster.Tables[0].Rows[0]["PKID"]) > 0 && outparam > 0)
            {
                // Call method 
                MasterLog(outparam, false);
            }
            return outparam;
        }
        /// <summary>
        /// Stores dsMaster as XML with row 0's FKUserID and DATE_MODIFIED, the DataSet's "Tag"
        /// property and the current time. It must run while dsMaster still holds the saved or
        /// deleted record.
        /// </summary>
        public void MasterLog(Int64 Outparam, bool IsMasterDelete)
        {
            string Xmlmst = dsMaster.GetXml(); ;
            Int64 UserId = SwilConvert.ToInt64(dsMaster.Tables[0].Rows[0]["FKUserID"]);
            DateTime date = SwilConvert.ToDateTime(dsMaster.Tables[0].Rows[0]["DATE_MODIFIED"]);
            blLog objLog = new blLog();
            objLog.blSetMaterLog(Xmlmst, IsMasterDelete, SwilConvert.ToInt64(dsMaster.ExtendedProperties["Tag"]), Outparam, System.DateTime.Now, UserId, date);
        }
        /// <summary>
        /// Returns "" when CheckRefrencesSP is null or empty, or when the call fails. Otherwise it
        /// returns the "OutParam" output from the procedure.
        /// </summary>
        public virtual string blCheckReferences()
        {
            string RetVal = "";
            if (CheckRefrencesSP != null)
            {
                try
                {
                    string[] ColNames;
                    object[] ColValues;
                    // With no RefColumn, the key column and row 0's PKID are sent; otherwise
                    // RefColumn and its value are sent. Either way the value goes as a string.
                    if (RefColumn == string.Empty)
                    {
                        ColNames = new string[] { PKIDColumn};
                        ColValues = new object[] { SwilConvert.ToString(dsMaster.Tables[0].Rows[0]["PKID"]) };
                    }
                    else
                    {
                        ColNames = new string[] { RefColumn };
                        ColValues = new object[] { SwilConvert.ToString(dsMaster.Tables[0].Rows[0][RefColumn]) };
                    }
                    if (CheckRefrencesSP != string.Empty)
                    {
                        RetVal=SystemClass.GlobalConnection.ExecuteSPReturnString(CheckRefrencesSP, ColNames, ColValues, "OutParam");
                    }
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling("DelNtPoss",
                                         ex, true, ex.Message, "blMaster_blCheckReferences");
                }
            }
            return RetVal;

        }
        /// <summary>
        /// Deletes the record now in dsMaster. On success it logs the record with IsMasterDelete
        /// set to true; an exception is logged and gives false.
        /// </summary>
        public virtual bool blDeleteData()
        {
            bool ret = true;
            // This is read outside the try, so an empty dsMaster throws to the caller instead of
            // returning false.
            Int64 outparam = SwilConvert.ToInt64(this.dsMaster.Tables[0].Rows[0]["PKID"]);
            try
            {
                string[] ColNames = { PKIDColumn };
                object[] ColValues = { outparam };
                ret = SystemClass.GlobalConnection.ExecuteSPReturn(DeleteDataSP, TranTableName, ColNames, ColValues);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss",
                                     ex, true, ex.Message, "blMaster_blDeleteData");
                ret = false;
            }
            if (ret)
            {
                // Call method 
                MasterLog(outparam, true);
            }
            return ret;
        }
        public virtual bool blDeleteData(Int64 PKID)
        {
            bool ret = true;
            // Loading first puts the record into dsMaster, so MasterLog can store it as XML after
            // the delete. There is no try/catch here.
            blGetUniqueData(PKID);
            string[] ColNames = { PKIDColumn };
            object[] ColValues = { PKID };
            ret = SystemClass.GlobalConnection.ExecuteSPReturn(DeleteDataSP, TranTableName, ColNames, ColValues);
            if (ret)
            {
                // Call method 
                MasterLog(PKID, true);
            }
            return ret;
        }
        /// <summary>
        /// Returns the next alias after the last one found by uspGetAlias, for example
        /// "100000000045" becomes "100000000046". A stored "0" starts the series, giving
        /// "100000000001". A non-numeric result or any error gives "".
        /// </summary>
        public virtual string blGetNewAlias()
        {
            if (AliasColName == null)
            {
                AliasColName = "Alias";
            }
            string RetVal = "0";
            //To Get the No From Last Entry
            try
            {
                DataSet dsAlias = new DataSet();
                string[] ColNames = { "TableName", "ColumnName" };
                object[] ColValues = { TranTableName, AliasColName };
                dsAlias = SystemClass.GlobalConnection.GetDataSet("uspGetAlias", ColNames, ColValues);
                RetVal = dsAlias.Tables[0].Rows[0][0].ToString();
                if (SystemClass.General.IsDigit(RetVal))
                {
                    if (string.IsNullOrEmpty(RetVal) || RetVal == "0")
                        RetVal = "100000000000";
                    RetVal = SwilConvert.ToString(SwilConvert.ToInt64(RetVal) + 1);
                }
                else
                {
                    RetVal = "";
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid",
                                         ex, true, ex.Message, "blMaster__blGetAlias");
                RetVal = "";
            }
            return RetVal;
        }

    }
}
