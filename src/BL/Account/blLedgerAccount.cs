/*
 * Business-layer logic for ledger accounts, built on blMaster. The constructor gives the base
 * class the stored procedure names and the table and column names it needs for its generic load,
 * save, delete and uniqueness work. blGetUniqueData loads one account into dsLedgerAccount, and
 * blValidData then checks that same data. When every check passes, blValidData turns the detail
 * rows' opening and current balances into signed values. The other methods call stored procedures
 * through GlobalConnection and share three sets: dsLedger, dsLedgerList and the list set
 * dsLedgerAccountList. blAccountGetAll also keeps an application-wide cached account set that it
 * refreshes only when the server's LastUpdate marker changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;



namespace BL.Account
{
    /// <summary>
    /// The typed AccountMas and AccountDtl rows live in dsLedgerAccount, which is the same object
    /// as the base class's dsMaster. Base-class loads and saves therefore act on the rows that this
    /// class validates and adjusts.
    /// </summary>
    class blLedgerAccount : BL.Main.blMaster
    {
        /// <summary>
        /// Holds the id used by the last call to blGetSingleLedger or blSetLedgerAcc.
        /// blLedgerAdUpExl declares a local of the same name, and that local hides this field.
        /// </summary>
        public long nUID;
        // Set once CalculatecurrBalance has turned the loaded balances into the saved form;
        // cleared when an account is read again.
        bool blnCurrBalCalculated;
        /// <summary>
        /// blGetSingleLedger fills this with the "Transaction" and "Detail" tables, and
        /// blGetAccDetailSingleReturn adds "Account_Dtl" to it. blSetLedgerAcc saves it and reads
        /// the id from its first table.
        /// </summary>
        DataSet dsLedger = new DataSet();
        /// <summary>
        /// blGetAllLedger keeps its "Transaction" table here and refills it on each call.
        /// blGetAllLedgerExl replaces the whole set.
        /// </summary>
        DataSet dsLedgerList = new DataSet();
        /// <summary>
        /// The list set. blGetBankAccount and every blGetAccounList overload load into it.
        /// </summary>
        public VelveMex.DataSets.dsLedgerAccount dsLedgerAccountList;
        /// <summary>
        /// The account being edited, with its AccountMas header row and its AccountDtl rows for
        /// each location.
        /// </summary>
        public VelveMex.DataSets.dsLedgerAccount dsLedgerAccount;
        #region Constructor
        public blLedgerAccount()
        {
            // Each chained assignment gives the base field and the typed field one shared object,
            // so there is no second copy to keep in step.
            dsMasterList = dsLedgerAccountList = new VelveMex.DataSets.dsLedgerAccount();
            dsMaster = dsLedgerAccount = new VelveMex.DataSets.dsLedgerAccount();

            // GetDataForListSP uses the same procedure as GetDataSP. blGetBankAccount calls it
            // with the Prefix and IsbankAccount parameters.
            GetDataSP = "uspLedgerGetAll";
            GetDataForListSP = "uspLedgerGetAll";
            SaveDataSP = "uspLedgerAddUpd";
            DeleteDataSP = "uspLedgerDelete";

            // Metadata read by the base class: the master table, the two columns that must hold
            // unique values, and the primary-key column.
            TranTableName = "tblAccount_Mas";
            UniqueColumn = "Account";
            UniqueColumn1 = "Alias";
            PKIDColumn = "PKAccountID";
            CheckRefrencesSP = "uspLedgerDeleteChk";
            GetUniqueDataSP = "uspLedgerGetSingle";
        }
        #endregion


        #region MasterBaseInheritedFunctions
        /// <summary>
        /// Getting Unique Data
        /// </summary>
        /// <param name="nUID"></param>
        public override void blGetUniqueData(long nUID)
        {
            // The base load runs first, and then the flag is cleared. That way the freshly read
            // detail rows have their balances converted once, at the next successful validation.
            base.blGetUniqueData(nUID);
            blnCurrBalCalculated = false;
            if (nUID == 0)
            {
                // An id of 0 means a new account. The base helper is given the FKAccountID column
                // name so that a licence row is started for it.
                CreateNewLicRow("FKAccountID");
            }
        }

        /// <summary>
        /// Check all validation before saving
        /// </summary>
        /// <returns></returns>
        public override VelveMex.DataSets.dsMessage blValidData()
        {
            // A new message set is made on each call, so errors from an earlier attempt do not
            // carry over. nValid stays 1 until some check fails.
            dsMessages = new VelveMex.DataSets.dsMessage();
            string strLicence = "";
            int nValid = 1;
            try
            {
                // Reads the first AccountMas row, so an account must already be loaded through
                // blGetUniqueData. Trim makes a name of only spaces count as empty.
                if (dsLedgerAccount.AccountMas[0].Account.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Account Name"), "Account");
                    nValid = 0;
                }
                // A group id of 0 means no account group has been chosen.
                if (dsLedgerAccount.AccountMas[0].FKAccGrpID == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Account Group Name"), "Account Group");
                    nValid = 0;
                }

                // The database duplicate check runs only when the required fields passed. A
                // non-empty string from CheckDuplicate means another account already has this
                // name.
                if (nValid == 1 && CheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Unique", "Account Name"), dsLedgerAccount.AccountMas[0].Account);
                    nValid = 0;
                }

                // The alias check runs only when the global gblboolUniqueAlias setting is on. It
                // can clear nValid through the ref argument.
                if (nValid == 1 && SystemClass.General.gblboolUniqueAlias)
                {
                    CheckDuplicateAlias(dsMessages, ref nValid);
                }

                // This check and the licence check run whatever nValid holds, so all of their
                // messages are gathered together. Example: Address "12 Main Rd, Pune" with Station
                // "Pune" is rejected, while Station "pune" is not, because Contains compares
                // case-sensitively.
                if ((dsLedgerAccount.AccountMas[0].Address.Length > 0 && dsLedgerAccount.AccountMas[0].Station.Length > 0))
                {
                    if (dsLedgerAccount.AccountMas[0].Address.Contains(dsLedgerAccount.AccountMas[0].Station))
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("StationInAddPart"), "Address");
                        nValid = 0;
                    }
                }

                #region Licence Validation

                // A non-empty result means some licence failed its date check. strLicence comes
                // back holding the licence numbers that are shown in the message.
                if (CheckLicenceValidDate(ref strLicence) != string.Empty)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("ValLicence"), "Licence No(s): " + strLicence);
                    nValid = 0;
                }

                #endregion


                // Balances are converted and rows are re-marked only when every check passed. A
                // failed validation leaves the loaded values untouched.
                if (nValid == 1)
                {

                    CalculatecurrBalance();
                    //Changing all new entries (no location yet) to Detail Add Mode
                    foreach (VelveMex.DataSets.drAccountDtl dr in dsLedgerAccount.AccountDtl.Rows)
                    {
                        // This runs after CalculatecurrBalance. A row with no location that was
                        // not already in Add mode has had its balances converted before it is
                        // switched to Add here.
                        if (dr.FKLocationID <= 0)
                        {
                            dr.ModeForm = (int)VelveMex.DataSets.DataRowMode.Add;
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown. An error message is added so the caller
                // does not treat unfinished validation as valid.
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "bledgerAccount_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Account");
            }
            // Callers read the result from this set. When every check passes, nothing is added to
            // it.
            return dsMessages;
        }
        #endregion

        /// <summary>
        /// Turns each loaded detail row into signed form, with Dr negative and Cr positive. The
        /// previous opening balance pOpBal is taken out of the current balance and the new opening
        /// balance OpBal is added in. Example: OpBal 100 Dr, pOpBal 40 Cr and CurrBal 250 Cr give
        /// op -100, pop 40 and cbal 250. CurrBal becomes 250 - 40 - 100 = 110, marked Cr. Only
        /// OpBal and CurrBal are written back; pOpBal keeps its stored value.
        /// </summary>
        void CalculatecurrBalance()
        {
            decimal op = 0;
            decimal pop = 0;
            decimal cbal = 0;
            // A second validation of the same rows (a save that failed, then Save again) finds
            // the balances already worked out and leaves them as they are.
            if (blnCurrBalCalculated)
                return;
            blnCurrBalCalculated = true;
            foreach (VelveMex.DataSets.drAccountDtl dr in dsLedgerAccount.AccountDtl)
            {
                // Rows already in Add mode are skipped. They are new entries and have no loaded
                // balance to adjust. ModeForm is compared as a decimal here.
                if (dr.ModeForm != (decimal)VelveMex.DataSets.DataRowMode.Add)
                {
                    op = dr.OpBal;
                    pop = dr.pOpBal;
                    //Dr/Bal variable is to save as Minus
                    if (dr.OpCrDr == "Dr")
                    {
                        // OpBal is written back negated, so this runs only once for the rows read
                        // (blnCurrBalCalculated).
                        op = -1 * op;
                        dr.OpBal = op;
                    }
                    if (dr.pOpCrDr == "Dr")
                    {
                        pop = -1 * pop;
                    }

                    cbal = dr.CurrBal;
                    if (dr.CurrBalCrDr == "Dr")
                    {
                        cbal = -1 * cbal;
                    }

                    dr.CurrBal = cbal - pop + op;
                    // The side is taken from the new CurrBal, so it matches the sign written
                    // above.
                    dr.CurrBalCrDr = (dr.CurrBal < 0 ? "Dr" : "Cr");
                }
            }
            // Commits the edits, so every detail row's state returns to Unchanged, with the
            // converted values now as its current values.
            dsLedgerAccount.AccountDtl.AcceptChanges();
        }

        /// <summary>
        /// Sets nUID and loads two result tables, renamed "Transaction" and "Detail". It then fills
        /// dsLedgerAccount.AccountDtl for that account with location 0. If fewer than two tables
        /// come back, the indexing throws, the error is logged, and whatever dsLedger held is
        /// returned.
        /// </summary>
        public DataSet blGetSingleLedger(long LedgerID)
        {
            nUID = LedgerID;
            try
            {
                string[] aParameters;
                object[] objSPParms;
                aParameters = new string[] { "MainID" };
                objSPParms = new object[] { nUID };
                dsLedger = SystemClass.GlobalConnection.GetDataSet("uspLedgerGetSingle", aParameters, objSPParms);
                dsLedger.Tables[0].TableName = "Transaction";
                dsLedger.Tables[1].TableName = "Detail";
                blGetAccDetailSingle(nUID, 0);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blLedgerAccount_ blGetSingleLedger");
            }

            return dsLedger;
        }
        /// <summary>
        /// Calls the licence procedure with a null MainID.
        /// </summary>
        public DataSet blGetLicDetail()
        {
            try
            {
                object[] objSPParms;
                string[] aParameters;
                aParameters = new string[] { "MainID" };
                objSPParms = new object[] { null };
                return SystemClass.GlobalConnection.GetDataSet("uspLedgerLicUniqueGet", aParameters, objSPParms);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blLedgerAccount_ blGetSingleLedger");
            }

            return dsLedger;
        }

        /// <summary>
        /// Fills Detail of given account
        /// </summary>
        /// <param name="AccID"></param>
        /// <param name="FKLocationID"></param>
        public void blGetAccDetailSingle(long AccID, long FKLocationID)
        {
            object[] objSPParms;
            string[] aParameters;

            aParameters = new string[] { "MainID", "LocationID" };
            objSPParms = new object[] { AccID, FKLocationID };
            // Loads the detail rows for one account and location straight into the typed
            // AccountDtl table of dsLedgerAccount, not into dsLedger.
            GlobalConnection.GetDataTable(dsLedgerAccount.AccountDtl, "uspAccDtlGet", aParameters, objSPParms, true);
        }

        /// <summary>
        /// Fills Detail of given account - Changed for Excel as this SP is returning different dataset.
        /// </summary>
        /// <param name="AccID"></param>
        /// <param name="FKLocationID"></param>
        public DataSet blGetAccDetailSingleReturn(long AccID, long FKLocationID)
        {
            // The "Account_Dtl" table is created only once, and later calls load into the same
            // table. The lines that set the ModeForm and prevModeForm defaults expect those
            // columns in the procedure's result; if either is missing, indexing it fails, and this
            // method has no catch.
            if (!dsLedger.Tables.Contains("Account_Dtl"))
            {
                dsLedger.Tables.Add("Account_Dtl");
            }
            object[] objSPParms;
            string[] aParameters;

            aParameters = new string[] { "MainID", "LocationID" };
            objSPParms = new object[] { AccID, FKLocationID };
            GlobalConnection.GetDataTable(dsLedger.Tables["Account_Dtl"], "uspAccDtlGet", aParameters, objSPParms, true);
            // Rows added later to this table start with both mode columns at 0.
            dsLedger.Tables["Account_Dtl"].Columns["ModeForm"].DefaultValue = 0;
            dsLedger.Tables["Account_Dtl"].Columns["prevModeForm"].DefaultValue = 0;

            return dsLedger;

        }

        /// <summary>
        /// Saving Ledger Account
        /// </summary>
        /// <returns>If Return -1 then there is error during saving</returns>
        public long blSetLedgerAcc()
        {
            // Reads "PKID" from the first row of dsLedger's first table, so blGetSingleLedger must
            // have filled dsLedger before this is called. The id returned by the save replaces
            // nUID.
            nUID = GeneralClass.SwilConvert.ToInt64(dsLedger.Tables[0].Rows[0]["PKID"]);
            nUID = GlobalConnection.SetAddDataXML("uspLedgerAddUpd", dsLedger, nUID, "tblAccount_Mas");

            return nUID;
        }

        /// <summary>
        /// Getting all Pending bills for expenditure booking
        /// </summary>
        /// <returns></returns>
        public DataSet blGetPendingBillsForExp()
        {
            DataSet dsPending;

            // There is no try block here, so database errors reach the caller.
            dsPending = SystemClass.GlobalConnection.GetDataSet("uspGetPendingBillsForExp");

            return dsPending;
        }

        /// <summary>
        /// Checks account's occurance in Details
        /// </summary>
        /// <param name="AccID"></param>
        /// <param name="FKLocationID"></param>
        /// <returns></returns>
        public bool blRecCountInVoucherDtl(long AccID, long FKLocationID)
        {
            // The result becomes true when the procedure returns a count above 0, meaning the
            // account appears in detail rows for that location. A failed call also returns true,
            // so callers treat an unknown state as "in use".
            bool bDel = false;
            try
            {
                string[] aParameters;
                object[] objSPParms;
                long nResult;
                aParameters = new string[] { "AccountID", "LocationID" };
                objSPParms = new object[] { AccID, FKLocationID };
                nResult = GeneralClass.SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspGetDetail", aParameters, objSPParms));
                if (GeneralClass.SwilConvert.ToInt64(nResult) > 0)
                {
                    bDel = true;
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blLedgerAccount_ blRecCountInVoucherDtl");
                bDel = true;
            }
            return bDel;
        }

        /// <summary>
        /// Replaces dsLedgerList with a set mapped to tblAccount_Mas, filtered by AccountFilter. If
        /// the call fails, the previous dsLedgerList is returned.
        /// </summary>
        public DataSet blGetAllLedgerExl(string AccountFilter)
        {
            try
            {
                string[] aParameters;
                object[] objSPParms;

                aParameters = new string[] { "AccountFilter" };
                objSPParms = new object[] { AccountFilter };
                dsLedgerList = SystemClass.GlobalConnection.GetMappedDataSet("uspLedgerExlGetAll", aParameters, objSPParms, "tblAccount_Mas");

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blLedgerAccount_ blGetAllLedgerExl");
            }

            return dsLedgerList;
        }

        public bool blLedgerAdUpExl(DataSet dsLedgerExp)
        {
            bool rtVal = true;
            try
            {
                // This local hides the nUID field, so an import does not change the id held by the
                // object.
                long nUID = 0;
                // The import sheet carries the id in a column named "Account ID", with a space. A
                // sheet with no rows throws and returns false.
                nUID = GeneralClass.SwilConvert.ToInt64(dsLedgerExp.Tables[0].Rows[0]["Account ID"]);
                // Any result above 0 counts as a successful import.
                rtVal = (SystemClass.GlobalConnection.SetMappedDataSet("uspLedgerAddUpd", dsLedgerExp, "tblAccount_Mas", nUID, ' ', "tblAccount_Mas") > 0);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blLedgerAccount_ blLedgerAdUpExl");
                rtVal = false;
            }
            // rtVal is set to false if an exception occurs.
            return rtVal;
        }

        /// <summary>
        /// The output value is seeded with 0 and converted to long on return. Exceptions are not
        /// caught here.
        /// </summary>
        public long blAccountExist(string Account)
        {
            object[] objSPParms;
            string[] aParameters;
            object nUnqAccID;

            aParameters = new string[] { "Account" };
            objSPParms = new object[] { Account };
            nUnqAccID = 0;

            nUnqAccID = GlobalConnection.ExecuteSPReturnId("uspAccountExist", aParameters, objSPParms, nUnqAccID);
            return SwilConvert.ToInt64(nUnqAccID);
        }

        /// <summary>
        /// The "Transaction" table is created once and then refilled from uspLedgerGetAll on each
        /// call. blCheckDuplicate uses it for its name search.
        /// </summary>
        public DataSet blGetAllLedger()
        {
            try
            {
                if (!dsLedgerList.Tables.Contains("Transaction"))
                {
                    dsLedgerList.Tables.Add("Transaction");
                }
                SystemClass.GlobalConnection.GetDataTable(dsLedgerList.Tables["Transaction"], "uspLedgerGetAll");

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blLedgerAccount_blGetAllLedger()");
            }

            return dsLedgerList;
        }

        /// <summary>
        /// The account set is cached in SystemClass.General.gbldsAccount. It is fetched again when
        /// the cache is empty or when the server's LastUpdate property for tblAccount_Mas differs
        /// from the one stored on the cache. Example: cache "5" and server 7 cause a reload, and
        /// "7" is stored. A copy is returned, so callers cannot change the cache.
        /// </summary>
        public DataSet blAccountGetAll()
        {
            try
            {

                bool fetchData = false;
                long gblLUpdate = 0;
                if (SystemClass.General.gbldsAccount == null)
                {
                    SystemClass.General.gbldsAccount = new DataSet();
                    fetchData = true;
                    // A freshly made DataSet never has the property, so "-1" is always added here.
                    // fetchData is already true at this point, so the first call always loads.
                    if (!SystemClass.General.gbldsAccount.ExtendedProperties.Contains("LastUpdate"))
                    {
                        SystemClass.General.gbldsAccount.ExtendedProperties.Add("LastUpdate", "-1");
                    }
                }
                string[] Parameter;
                object[] objSPParms;

                Parameter = new string[] { "TableName", "PropertyName" };
                objSPParms = new object[] { "tblAccount_Mas", "LastUpdate" };
                gblLUpdate = SwilConvert.ToInt64(GlobalConnection.GetScallerValue("uspGetExtendedProperty", Parameter, objSPParms));
                long LLUpdate = SwilConvert.ToInt64(SystemClass.General.gbldsAccount.ExtendedProperties["LastUpdate"]);
                if (gblLUpdate != LLUpdate)
                {
                    fetchData = true;
                }
                if (fetchData)
                {
                    // The new set replaces the old one along with its properties, so the marker
                    // has to be written again on it.
                    SystemClass.General.gbldsAccount = SystemClass.GlobalConnection.GetDataSet("uspAccountGetAll");
                    SystemClass.General.gbldsAccount.ExtendedProperties["LastUpdate"] = gblLUpdate.ToString();
                }

            }

            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blLedgerAccount_ blAccountGetAll");
            }

            // If the first fetch throws, the empty cache created above is what gets copied and
            // returned.
            return SystemClass.General.gbldsAccount.Copy();
        }

        /// <summary>
        /// Returns an empty DataSet when the call fails. The three methods that follow work the
        /// same way with their own procedures.
        /// </summary>
        public DataSet blCustomerAccountGetAll()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = SystemClass.GlobalConnection.GetDataSet("uspCustomerAccountGetAll");
            }

            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blLedgerAccount_ blCustomerAccountGetAll");
            }

            return ds;
        }

        /// <summary>
        /// Uses the same empty-on-failure pattern, with the vendor procedure.
        /// </summary>
        public DataSet blVendorAccountGetAll()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = SystemClass.GlobalConnection.GetDataSet("uspVendorAccountGetAll");
            }

            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blLedgerAccount_ uspVendorAccountGetAll");
            }

            return ds;
        }

        /// <summary>
        /// Uses the same empty-on-failure pattern, with the card-type procedure.
        /// </summary>
        public DataSet blCrCardTypeAccountGetAll()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = SystemClass.GlobalConnection.GetDataSet("uspCrCardTypeAccountGetAll");
            }

            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blLedgerAccount_ uspCrCardTypeAccountGetAll");
            }

            return ds;
        }

        /// <summary>
        /// Uses the same empty-on-failure pattern, with the customer card procedure.
        /// </summary>
        public DataSet blCustCrCardAccountGetAll()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = SystemClass.GlobalConnection.GetDataSet("uspCustCrCardAccountGetAll");
            }

            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blLedgerAccount_ blCustCrCardAccountGetAll");
            }

            return ds;
        }


        /// <summary>
        /// Chcek Existing retailer with same Name as a new one
        /// </summary>
        /// <param name="dsLedgerNew"></param>
        /// <returns></returns>
        public bool blCheckDuplicate(DataSet dsLedgerNew)
        {
            bool bDuplicate = false;

            // Uses the full ledger list in a local set, so any single ledger loaded into
            // dsLedger is kept.
            DataSet dsAllLedger = blGetAllLedger();

            // Only the first row of the first table is checked, so the set passed in must have at
            // least one row.
            DataRow drNewRow = dsLedgerNew.Tables[0].Rows[0];

            // Single quotes in the name are doubled so the filter stays valid. Example: O'Neil
            // becomes 'O''Neil'. DataTable comparisons ignore case unless CaseSensitive is set, so
            // "ACME" matches "Acme".
            DataRow[] drExistingRow = dsAllLedger.Tables[0].Select("Account = '" + drNewRow["Account"].ToString().Replace("'", "''") + "'");
            if (drExistingRow.Length > 0)
            {
                bDuplicate = true;
            }

            return bDuplicate;
        }
        /// <summary>
        /// Uses the single-parameter form of GetMappedDataSet, mapped to tblAccount_Mas.
        /// </summary>
        public DataSet blGetExcelLedger(long LedgerID)
        {
            return SystemClass.GlobalConnection.GetMappedDataSet("uspLedgerGetUnique", "MainID", LedgerID, "tblAccount_Mas");
        }


        /// <summary>
        /// Returns true when the procedure returns at least one row for the account. No tables, no
        /// rows or an exception all give false.
        /// </summary>
        public bool blIsAccCustVend(long AccID)
        {
            bool blHasTax = false;
            try
            {

                DataSet dsTax = SystemClass.GlobalConnection.GetDataSet("uspChkIsAccCustVend", "AccId", AccID);
                if (dsTax.Tables.Count > 0)
                {
                    if (dsTax.Tables[0].Rows.Count > 0)
                    {
                        blHasTax = true;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blLedgerAccount_ blLedgerAdUpExl");
            }

            return blHasTax;
        }
        /// <summary>
        /// Calls the same procedure without an account id and returns its set as it comes.
        /// </summary>
        public DataSet blIsAccCustVend()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspChkIsAccCustVend");
        }

        /// <summary>
        /// AccType and PartyID are set only when a row is found. Otherwise the caller's values are
        /// left unchanged.
        /// </summary>
        public bool blIsAccCustVend(long AccID, ref char AccType, ref long PartyID)
        {
            bool blHasTax = false;
            try
            {

                DataSet dsTax = SystemClass.GlobalConnection.GetDataSet("uspChkIsAccCustVend", "AccId", AccID);
                if (dsTax.Tables.Count > 0)
                {
                    if (dsTax.Tables[0].Rows.Count > 0)
                    {
                        AccType = GeneralClass.SwilConvert.ToChar(dsTax.Tables[0].Rows[0]["Type"]);
                        PartyID = GeneralClass.SwilConvert.ToInt64(dsTax.Tables[0].Rows[0]["PartyID"]);
                        blHasTax = true;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blLedgerAccount_ blLedgerAdUpExl");
            }

            return blHasTax;
        }

        /// <summary>
        /// Works like the overload above but returns only the type.
        /// </summary>
        public bool blIsAccCustVend(long AccID, ref char AccType)
        {
            bool blHasTax = false;
            try
            {

                DataSet dsTax = SystemClass.GlobalConnection.GetDataSet("uspChkIsAccCustVend", "AccId", AccID);
                if (dsTax.Tables.Count > 0)
                {
                    if (dsTax.Tables[0].Rows.Count > 0)
                    {
                        AccType = GeneralClass.SwilConvert.ToChar(dsTax.Tables[0].Rows[0]["Type"]);
                        blHasTax = true;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blLedgerAccount_ blLedgerAdUpExl");
            }

            return blHasTax;
        }

        /// <summary>
        /// LocationID is passed as a string, and the procedure reads it. An empty DataSet is
        /// returned on failure.
        /// </summary>
        public DataSet blGetFilterAccByTran(DateTime FromDate, DateTime ToDate, string LocationID, bool OnlyClStock)
        {
            DataSet ds = new DataSet();
            try
            {
                string[] Parameter;
                object[] objSPParms;

                Parameter = new string[] { "FromDate", "ToDate", "LocationID", "OnlyClStock" };
                objSPParms = new object[] { FromDate, ToDate, LocationID, OnlyClStock };
                ds = SystemClass.GlobalConnection.GetDataSet("uspGetFilterAccByTran", Parameter, objSPParms);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blLedgerAccount_ blLedgerAdUpExl");
            }

            return ds;
        }

        /// <summary>
        /// Works like blGetFilterAccByTran, but for account groups.
        /// </summary>
        public DataSet blGetFilterAccGrpByTran(DateTime FromDate, DateTime ToDate, string LocationID, bool OnlyClStock)
        {
            DataSet ds = new DataSet();
            try
            {
                string[] Parameter;
                object[] objSPParms;

                Parameter = new string[] { "FromDate", "ToDate", "LocationID", "OnlyClStock" };
                objSPParms = new object[] { FromDate, ToDate, LocationID, OnlyClStock };
                ds = SystemClass.GlobalConnection.GetDataSet("uspGetFilterAccGrpByTran", Parameter, objSPParms);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blLedgerAccount_ blLedgerAdUpExl");
            }

            return ds;
        }

        public bool blSetAccStockDtl(DataSet dsAccStockDtl)
        {
            bool IsOK = false;

            try
            {
                // Marks every row Unchanged before the set is sent to uspAccStockUpd. The save
                // counts as successful only when the result is above 0.
                dsAccStockDtl.AcceptChanges();
                IsOK = SystemClass.GlobalConnection.SetAddDataXML("uspAccStockUpd", dsAccStockDtl, 0) > 0;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blLedgerAccount_ blSetAccStockDtl" );
            }
            return IsOK;
        }

        /// <summary>
        /// Create new Account if this Account do not Exists 
        /// </summary>
        /// <param name="dsAcc"></param>
        /// <returns></returns>
        public bool blAccImportRowNew(DataSet dsAcc)
        {            
            // Returns false when the procedure reports failure with -1.
            return SystemClass.GlobalConnection.SetAddDataXML("uspAccImportRowNew", dsAcc, 0) != -1;
        }
        /// <summary>
        /// Get Bank Accounts for Cheque Printing
        /// </summary>
        /// <param name="Prefix"></param>
        /// <param name="IsbankAccount"></param>
        public void blGetBankAccount(string Prefix, bool IsbankAccount)
        {
            string[] aParameters;
            object[] objSPParms;

            aParameters = new string[] { "Prefix", "IsbankAccount" };
            objSPParms = new object[] { Prefix, IsbankAccount };
            // The list procedure is uspLedgerGetAll, the same one the constructor set as
            // GetDataForListSP. Its result goes into dsLedgerAccountList.
            GlobalConnection.GetDataSet(dsLedgerAccountList, GetDataForListSP, aParameters, objSPParms, true);

        }

        /// <summary>
        /// Getting list of no. of rows by prefix provided
        /// </summary>
        /// <param name="Prefix"></param>
        /// <param name="RecordCount"></param>
        public void blGetAccounList(string Prefix, int RecordCount)
        {
            string[] aParameters;
            object[] objSPParms;

            aParameters = new string[] { "Prefix", "RecordCount" };
            objSPParms = new object[] { Prefix, RecordCount };

            // Every blGetAccounList overload calls uspGetAccountList and loads into
            // dsLedgerAccountList. Each overload passes a different set of parameters, and callers
            // read the list set after the call.
            GlobalConnection.GetDataSet(dsLedgerAccountList, "uspGetAccountList", aParameters, objSPParms, true);
        }


        /// <summary>
        /// Getting list of no. of rows by prefix & AccGrp ids provided
        /// </summary>
        /// <param name="Prefix"></param>
        /// <param name="RecordCount"></param>
        public void blGetAccounList(string Prefix, int RecordCount, string NAFKAccGrpID)
        {
            string[] aParameters;
            object[] objSPParms;

            // NAFKAccGrpID is passed through as a string, just as the caller built it.
            aParameters = new string[] { "Prefix", "RecordCount", @"FKAccGrpID" };
            objSPParms = new object[] { Prefix, RecordCount, NAFKAccGrpID };

            GlobalConnection.GetDataSet(dsLedgerAccountList, "uspGetAccountList", aParameters, objSPParms, true);
        }

        /// <summary>
        /// Getting list of no. of rows by prefix & AccGrp ids provided
        /// </summary>
        /// <param name="Prefix"></param>
        /// <param name="RecordCount"></param>
        public void blGetAccounList(string Prefix, int RecordCount, string NAFKAccGrpID, string AccSelectionBy, long FKID)
        {
            string[] aParameters;
            object[] objSPParms;

            // Adds AccSelectionBy and FKID to the prefix, count and group parameters.
            aParameters = new string[] { "Prefix", "RecordCount", @"FKAccGrpID", "AccSelectionBy", "FKID" };
            objSPParms = new object[] { Prefix, RecordCount, NAFKAccGrpID, AccSelectionBy, FKID };

            GlobalConnection.GetDataSet(dsLedgerAccountList, "uspGetAccountList", aParameters, objSPParms, true);
        }

        /// <summary>
        /// Getting account list by the id provided
        /// </summary>
        /// <param name="PKID"></param>
        public void blGetAccounList(long PKID)
        {
            string[] aParameters;
            object[] objSPParms;

            // Only PKID is sent, which asks for the list entry of a single account.
            aParameters = new string[] { "PKID" };
            objSPParms = new object[] { PKID };

            GlobalConnection.GetDataSet(dsLedgerAccountList, "uspGetAccountList", aParameters, objSPParms, true);
        }
        public DataSet blGetAllLedgerAccWithOpBal(string Location)
        {
            string[] aParameters;
            object[] objSPParms;

            aParameters = new string[] { "LocationID" };
            objSPParms = new object[] { Location };
            // The location is passed as a string. There is no try block, so failures reach the
            // caller.
            return SystemClass.GlobalConnection.GetDataSet("uspLedgerGetAllWithOpBal", aParameters, objSPParms);
        }
    }
}
