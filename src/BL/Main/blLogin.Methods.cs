/*
 * Runs login, logout and connection setup for the application's business layer, working almost
 * entirely through static state in SystemClass.General and stored procedures reached through
 * SystemClass.GlobalConnection. A desktop login goes from blValidateLogin to
 * ExecuteSpWithParamaters for the credentials, then through the licensed user and billing-location
 * limits, blCheckVersion and the branch locks in blValidateLock, and finally loads defaults,
 * rights, currency, branch, return types and user settings into globals. blValidateLoginWeb
 * repeats the checks but reports through a message DataSet instead of dialogs. blAppClose ends the
 * session by closing forms, recording the logout, saving cached lists and running a backup. Most
 * other methods are thin wrappers over stored procedures or connection helpers, plus date-based
 * and registration password checks.
 */
namespace BL.Main
{
    using System;
    using System.Data.SqlClient;
    using System.Data;
    using System.Windows.Forms;
    using SystemClass;
    using GeneralClass;

    /// <summary>
    /// Business Layer for Login
    /// </summary>
    internal partial class blLogin : blBase
    {
        #region Variables
        /// <summary>
        /// Declare GeneralBL
        /// </summary>
        blGeneral objGeneral = new blGeneral();
        /// <summary>
        /// Declare Thread for Backup
        /// </summary>
        private System.Threading.Thread BackupThread;
        #endregion

        #region Methods
        /// <summary>
        /// To Validate the Entered Login Name and Password
        /// </summary>
        /// <param name="loginName">UserName</param>
        /// <param name="password">Password</param>
        public long blValidateLogin(string loginName, string password, bool IsFromMasterDB = false)
        {
            // Result code shared by every exit: 0 means the login was refused or failed, a
            // positive value is the user's ID, and -1 comes only from the branch lock check
            // further down.
            long userID = 0;
            // Receives, through ExecuteSpWithParamaters, the machine already holding this login;
            // it is used only in the message for that case.
            string MachineID = "";

            try
            {
                // Every cached list and filter from a previous session is reset before anything
                // else, so a refused or different login starts without earlier data; the four
                // attribute filters get empty DataSets instead of null.
                SystemClass.General.gbldsVendor = null;
                SystemClass.General.gbldsCustomer = null;
                SystemClass.General.gbldsCaptions = null;
                SystemClass.General.gbldsRights = null;
                SystemClass.General.gbldsRecentDocument = null;
                SystemClass.General.gbldsSalesTax = null;
                SystemClass.General.gbldsPurchaseTax = null;
                SystemClass.General.gbldsAccount = null;
                SystemClass.General.gbldtWordList = null;
                SystemClass.General.gbldsFilterProduct = null;
                SystemClass.General.gbldsFilterLocation = null;
                SystemClass.General.gbldsFilterSeries = null;
                SystemClass.General.gbldsFilterVendor = null;
                SystemClass.General.gbldsFilterCustomer = null;
                SystemClass.General.gbldsFilterTransaction = null;
                SystemClass.General.gbldsFilterSalesPerson = null;
                SystemClass.General.gbldsFilterAccount = null;
                SystemClass.General.gbldsFilterProdAttribute = new DataSet();
                SystemClass.General.gbldsFilterPartyAttribute = new DataSet();
                SystemClass.General.gbldsFilterAccAttribute = new DataSet();
                SystemClass.General.gbldsFilterVendorAttribute = new DataSet();
                // Runs before the null check and before every GlobalError message below, even when
                // the credentials are then rejected.
                objGeneral.blGetMsgDtl();
                // Null credentials return 0 silently, with no message; empty strings are not
                // caught here and go on to the stored procedure.
                if (loginName == null || password == null)
                {
                    return 0;
                }
                blRegistration obBlRegistration = new blRegistration();
                // The procedure's result picks the branch: -1 is reported with the MachineLoged
                // message and the machine name returned in MachineID, 0 with the LogOn message,
                // and anything above 0 is the user ID.
                userID = ExecuteSpWithParamaters(loginName, password, ref MachineID, IsFromMasterDB);
                if (userID == -1)
                {
                    SystemClass.GlobalError.Show("MachineLoged", loginName, MachineID);
                    // The -1 from the procedure becomes 0 here, so callers never see that case as
                    // -1.
                    userID = 0;
                    return userID;
                }
                if (userID == 0)
                {
                    SystemClass.GlobalError.Show("LogOn", SwilConvert.ToString(Keys.Return), "Logon Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return userID;
                }

                if (userID > 0)
                {
                    #region user count
                    // Each returned row is one current logon with its machine and user name.
                    DataSet dsLogin = obBlRegistration.blUserCount();
                    // The number of rows, not a column value, is what is compared with the
                    // registered user limit.
                    long userCount = dsLogin.Tables[0].Rows.Count;
                    // A registered limit of 0 means no limit. Example: limit 3 with 4 rows refuses
                    // the login and lists all 4 machines; limit 3 with 3 rows passes, since only a
                    // count above the limit blocks.
                    if (SwilConvert.ToInt64(SystemClass.General.gblstrRegUsers) != 0 && SwilConvert.ToInt64(SystemClass.General.gblstrRegUsers) < userCount)
                    {
                        string LogedMessage = SystemClass.GlobalError.GetMessage("ShareLicNode");
                        LogedMessage += "\r\n";
                        // Builds a two-column text table: machine names padded to 30 characters,
                        // then the user name, under a 60-character rule of underscores.
                        LogedMessage += "\r\n" + "Machine Name".PadRight(30, ' ') + "User Name";
                        LogedMessage += "\r\n" + "_".PadRight(60, '_');
                        foreach (DataRow row in dsLogin.Tables[0].Rows)
                        {
                            LogedMessage += "\r\n" + row["LogMachineID"].ToString().PadRight(30, ' ') +
                                row["UserName"].ToString();
                        }
                        SystemClass.GlobalError.Show(LogedMessage, "Retail Graph");
                        userID = 0;
                        return userID;
                    }
                    #endregion

                    #region Check Billing Location
                    // The registered location limit is read from a single character: 'A' to 'Z'
                    // (codes 65 to 90) stand for 10 to 35, so 'C' (67) gives 12; any other text is
                    // parsed as a whole number instead.
                    int objBillLoc = SwilConvert.ToInt32(SwilConvert.ToChar(SystemClass.General.gblstrRegLocations));
                    if (objBillLoc >= 65 && objBillLoc <= 90)
                    {
                        objBillLoc -= 55;
                    }
                    else
                    {
                        objBillLoc = SwilConvert.ToInt32(SystemClass.General.gblstrRegLocations);
                    }

                    // Stored globally whatever its value; a limit of 0 or less skips the count
                    // check below.
                    SystemClass.General.gblintRegLocations = objBillLoc;
                    if (objBillLoc > 0)
                    {
                        BL.Inventory.blStockLocation objBLStockLocation = new BL.Inventory.blStockLocation();
                        // Refuses the login only when the billing locations already exceed the
                        // limit; a count equal to the limit passes.
                        int locCount = objBLStockLocation.blBillingLocationCount();
                        if (locCount > objBillLoc)
                        {
                            SystemClass.GlobalError.Show("BillLoc");
                            userID = 0;
                            return userID;
                        }
                    }
                    #endregion

                    #region Check Version
                    // blCheckVersion may upgrade the database, start an updater or close the
                    // application; when it returns false the login ends with 0 in the else branch
                    // below.
                    if (this.blCheckVersion(true))
                    {
                        blUserMaster objUserMaster = new blUserMaster();
                        // The database backup runs on a background thread so the rest of the login
                        // does not wait for it; being a background thread, it does not keep the
                        // process alive if the application exits first. RunBackupDb clears this
                        // field when it finishes.
                        this.BackupThread = new System.Threading.Thread(new System.Threading.ThreadStart(RunBackupDb));
                        this.BackupThread.IsBackground = true;
                        this.BackupThread.Start();

                        string MacMesg = "";
                        obBlRegistration.ReadClientInfo(212, "\\SWILRETAIL.EXE", SystemClass.General.gblstrVerTag, MacMesg, false);
                        SystemClass.General.gbldsCaptions = objGeneral.blGetSysCaptions();
                        // Loads this user's form rights into gbldsRights, keyed by FKFormID.
                        this.blUserRightAccessGet(userID);
                        // The user's locations are needed before the branch check: each location
                        // whose branch has an ID above 0 is compared with the registered name,
                        // address and station.
                        SystemClass.General.gbldsUserLocation = objUserMaster.blGetUserLocation(userID);
                        // Rows are read only when the location DataSet exists and its first table
                        // has rows; otherwise no branch is checked.
                        if (General.gbldsUserLocation != null && General.gbldsUserLocation.Tables.Count > 0 && General.gbldsUserLocation.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in General.gbldsUserLocation.Tables[0].Rows)
                            {
                                // Locations with no branch (FKBranchID 0 or less) are never
                                // checked.
                                if (SwilConvert.ToInt64(dr["FKBranchID"]) > 0)
                                {
                                    // The comparison ignores case and surrounding spaces; a branch
                                    // matching the registration on all three fields needs no
                                    // branch password, while any difference sends it through
                                    // blValidateLock.
                                    if (General.gblstrRegTo.Trim().ToUpper() != SwilConvert.ToString(dr["BranchName"]).Trim().ToUpper()
                                        || General.gblstrRegAddress.Trim().ToUpper() != SwilConvert.ToString(dr["BranchAddress"]).Trim().ToUpper()
                                        || General.gblstrRegStation.Trim().ToUpper() != SwilConvert.ToString(dr["BranchStation"]).Trim().ToUpper())
                                    {
                                        // A failed branch password returns -1 at once, before
                                        // defaults and user variables are set; the branch fields
                                        // and password come straight from the location row.
                                        if (!blValidateLock(SwilConvert.ToString(dr["BranchName"]), SwilConvert.ToString(dr["BranchAddress"]),
                                            SwilConvert.ToString(dr["BranchStation"]), SwilConvert.ToString(dr["BranchPassword"]), true))
                                        {
                                            userID = -1;
                                            return userID;
                                        }
                                    }
                                }
                            }
                        }

                        #region Set System Defaults
                        // System defaults load in a fixed order: blGetSystemDefault for this user,
                        // then SetSysDefToGeneral reading SystemClass.General.dsSysDefault into
                        // the globals, then GetSystemDefault reading settings from the startup
                        // folder. The same dsSysDefault is the source of the period date rows
                        // updated further down.
                        objGeneral.blGetSystemDefault(userID);
                        SystemClass.General.SetSysDefToGeneral(SystemClass.General.dsSysDefault, userID);
                        SystemClass.General.GetSystemDefault(Application.StartupPath);
                        #endregion

                        #region Retrieve Currency Name
                        BL.CommonUI.blCurrency objCurr = new BL.CommonUI.blCurrency();
                        // If no currency row matches the home currency ID, the name falls back to
                        // the fixed text 'Rs.'.
                        objCurr.blGetUniqueData(SwilConvert.ToInt64(SystemClass.General.gblstrHomeCurrency));
                        if (objCurr.dsCurrency.Currency_Mas.Count > 0)
                        {
                            SystemClass.General.gblstrHomeCurrencyName = objCurr.dsCurrency.Currency_Mas[0].Currency;
                        }
                        else
                        {
                            SystemClass.General.gblstrHomeCurrencyName = "Rs.";
                        }

                        #endregion

                        #region Retrieve Company Information
                        DataSet dsComp = new DataSet();
                        BL.CommonUI.blBranch objBranch = new BL.CommonUI.blBranch();
                        // Looks up the branch by gblstrAccBranchNo; if none is found only the name
                        // is blanked, so the alias and number keep whatever they held before.
                        objBranch.blGetUniqueData(SystemClass.General.gblstrAccBranchNo);
                        if (objBranch.dsBranch.Branch_Mas.Count > 0)
                        {
                            SystemClass.General.gblstrBranchName = objBranch.dsBranch.Branch_Mas[0].Branch;
                            SystemClass.General.gblstrBranchAlias = objBranch.dsBranch.Branch_Mas[0].Alias;
                            SystemClass.General.gblstrBranchNo = objBranch.dsBranch.Branch_Mas[0].No;
                        }
                        else
                            SystemClass.General.gblstrBranchName = "";
                        #endregion

                        #region Set Return Types
                        // Resolves return-type IDs by their description into the General ID
                        // fields; see SetReturnType.
                        this.SetReturnType();
                        #endregion

                        #region Update Comapny Name From Date and To Date
                        // Company name, address and station are written back through
                        // uspUpdateSysDef only when a company name is loaded; a null name skips
                        // the write.
                        if (SystemClass.General.gblstrCompanyName != null)
                        {
                            string[] strUpdName = { "@Name", "@Address", "@Station" };
                            object[] objUpdValue = { SystemClass.General.gblstrCompanyName, SystemClass.General.gblstrCompanyAdd, SystemClass.General.gblstrRegStation };
                            SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdateSysDef", strUpdName, objUpdValue);
                        }
                        // Clone copies only the schema of the defaults, so this DataSet starts
                        // empty and collects just the two date rows to save.
                        DataSet dsUpdateSysDef = SystemClass.General.dsSysDefault.Clone();
                        // Each date key is looked up for this user. When its row exists, the
                        // column at index 2 is overwritten in dsSysDefault itself, so the
                        // in-memory defaults change too, and a copy of its values is added;
                        // otherwise a new row is built.
                        DataRow[] drUpdSysdef = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'CurrFRDate' And FKUserID = " + userID);
                        if (drUpdSysdef.Length > 0)
                        {
                            // Dates are written as month/day/year without zero padding: month 4
                            // and day 1 give '4/1/' followed by the four-digit year.
                            drUpdSysdef[0][2] = SystemClass.General.gbldtCurrFRDate.Month + "/" + SystemClass.General.gbldtCurrFRDate.Day + "/" + SystemClass.General.gbldtCurrFRDate.Year;
                            // ItemArray copies the values into a new row, because the original row
                            // already belongs to dsSysDefault and a DataRow cannot be added to a
                            // second table.
                            dsUpdateSysDef.Tables[0].Rows.Add(drUpdSysdef[0].ItemArray);
                        }
                        else
                        {
                            DataRow drSyse = dsUpdateSysDef.Tables[0].NewRow();
                            // PKSysDefID 0 marks a row that has no stored key yet.
                            drSyse["PKSysDefID"] = 0;
                            drSyse["SysDefKey"] = "CurrFRDate";
                            drSyse["SysDefValue"] = SystemClass.General.gbldtCurrFRDate.Month + "/" + SystemClass.General.gbldtCurrFRDate.Day + "/" + SystemClass.General.gbldtCurrFRDate.Year;
                            drSyse["FKUserID"] = userID;
                            dsUpdateSysDef.Tables[0].Rows.Add(drSyse);
                        }
                        // Same steps for the end of the current period, using the CurrTODate key
                        // and gbldtCurrTODate.
                        drUpdSysdef = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'CurrTODate' And FKUserID = " + userID);
                        if (drUpdSysdef.Length > 0)
                        {
                            drUpdSysdef[0][2] = SystemClass.General.gbldtCurrTODate.Month + "/" + SystemClass.General.gbldtCurrTODate.Day + "/" + SystemClass.General.gbldtCurrTODate.Year;
                            dsUpdateSysDef.Tables[0].Rows.Add(drUpdSysdef[0].ItemArray);
                        }
                        else
                        {
                            DataRow drSyse = dsUpdateSysDef.Tables[0].NewRow();
                            drSyse["PKSysDefID"] = 0;
                            drSyse["SysDefKey"] = "CurrTODate";
                            drSyse["SysDefValue"] = SystemClass.General.gbldtCurrTODate.Month + "/" + SystemClass.General.gbldtCurrTODate.Day + "/" + SystemClass.General.gbldtCurrTODate.Year;
                            drSyse["FKUserID"] = userID;
                            dsUpdateSysDef.Tables[0].Rows.Add(drSyse);
                        }
                        // Both rows are marked unchanged before blSetOnlySysDefault receives the
                        // DataSet.
                        dsUpdateSysDef.AcceptChanges();
                        objGeneral.blSetOnlySysDefault(dsUpdateSysDef, false);
                        #endregion

                        #region Set Variables
                        // User globals are set before the status and expiry checks below, so a
                        // user refused there still leaves these values in place.
                        SystemClass.General.gblstrUserName = loginName;
                        SystemClass.General.gblstrUserPassword = password;
                        SystemClass.General.gblstrUserID = userID;
                        // The admin and purchase manager flags come from named role checks in
                        // blGeneral.
                        SystemClass.General.gblboolIsAdmin = objGeneral.blCheckUserByID("Store Head");
                        SystemClass.General.gblboolIsPurchaseManager = objGeneral.blCheckUserByID("Purchase Manager");
                        // dsUser is taken before blGetUniqueData runs and its tables are read
                        // after, so this relies on that call filling the same dsEmpUser object.
                        DataSet dsUser = objUserMaster.dsEmpUser;
                        DataTable dtUser;
                        objUserMaster.blGetUniqueData(userID);
                        dtUser = dsUser.Tables[0];
                        // Sets the location globals from this DataSet's UserLoc table; see
                        // blSetUserLocation.
                        this.blSetUserLocation(dsUser);
                        objGeneral.blRecentDocumentGet();
                        objGeneral.blTranLastSeriesGet();
                        objGeneral.blDistinctRecentGet();
                        objGeneral.blGetWalkInDetail();

                        // The word list is cached for the session and sent back to the database by
                        // blAppClose; rows added later get ModeForm 0 by default.
                        SystemClass.General.gbldtWordList = objGeneral.blGetWordList().Tables[0];
                        SystemClass.General.gbldtWordList.Columns["ModeForm"].DefaultValue = 0;
                        // Both lock dates reset to MinValue, which the check below treats as no
                        // lock date.
                        SystemClass.General.gbldtLockDate = DateTime.MinValue;
                        SystemClass.General.gbldtLockDateMax = DateTime.MinValue;
                        // Only the first row of the user table is read; series, print count, lock
                        // and status all come from it.
                        SystemClass.General.gblstrDefaultSeries = dtUser.Rows[0]["DefaultSeries"].ToString();
                        SystemClass.General.gblstrRestrictedSeries = dtUser.Rows[0]["RestrictedSeries"].ToString();
                        SystemClass.General.gblintPrintCount = SwilConvert.ToInt16(dtUser.Rows[0]["PrintCount"]);
                        // An empty LockDate leaves the lock at MinValue and skips the day window.
                        if (dtUser.Rows[0]["LockDate"].ToString() != "")
                            SystemClass.General.gbldtLockDate = SwilConvert.ToDateTime(dtUser.Rows[0]["LockDate"]);
                        // With a lock date and LockDays other than '0', the lock becomes a window
                        // around it. Example: LockDate on day 20 and LockDays 5 put
                        // gbldtLockDateMax on day 25 and move gbldtLockDate back to day 15. The
                        // maximum is computed first, from the unshifted date, so the two lines
                        // must stay in this order.
                        if (SystemClass.General.gbldtLockDate != DateTime.MinValue && dtUser.Rows[0]["LockDays"].ToString() != "0")
                        {
                            SystemClass.General.gbldtLockDateMax = SystemClass.General.gbldtLockDate.AddDays(SwilConvert.ToInt64(dtUser.Rows[0]["LockDays"]));
                            SystemClass.General.gbldtLockDate = SystemClass.General.gbldtLockDate.AddDays(SwilConvert.ToInt64(dtUser.Rows[0]["LockDays"]) * (-1));
                            SystemClass.General.gblintUserLockDays = SwilConvert.ToInt32(dtUser.Rows[0]["LockDays"]);
                        }
                        #endregion
                        #region Validate User Information
                        // Status 'I' refuses an inactive user; otherwise an expiry date before
                        // today refuses an expired one, while an expiry of today still passes.
                        // Either case sets 0 and falls through to the final return instead of
                        // returning here.
                        if (SwilConvert.ToChar(dtUser.Rows[0]["status"]) == 'I')
                        {
                            SystemClass.GlobalError.Show("InActUser", "Logon Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            userID = 0;
                        }
                        else if (SwilConvert.ToDateTime(dtUser.Rows[0]["ExpiryDate"]) < DateTime.Today)
                        {
                            SystemClass.GlobalError.Show("ExpUser", "Logon Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            userID = 0;
                        }
                        #endregion
                    }
                    else
                    {
                        // A failed version check refuses the login.
                        userID = 0;
                        return userID;
                    }
                    #endregion
                }
            }
            catch (Exception Ex)
            {
                // Any exception in the steps above is logged and the login reported as failed with
                // 0, whatever globals had already been set.
                SystemClass.GlobalError.ErrorHandling("GettingData", Ex, true, Ex.Message,"blLogin__blValidateLogin");
                userID = 0;
            }
            return userID;
        }

        /// <summary>
        /// The user's locations, as the login sets them from the user master's location rows
        /// (blUserMaster.blGetUniqueData): their names and padded IDs, their count, the default
        /// location and whether they span branches.
        /// </summary>
        public void blSetUserLocation(DataSet dsUser)
        {
            // Cleared first, so a missing DataSet or an empty UserLoc table leaves the user marked
            // as single-location while the other location globals keep their earlier values.
            SystemClass.General.gblboolMultiLocation = false;
            if (dsUser != null && dsUser.Tables["UserLoc"].Rows.Count > 0)
            {
                // The location globals are cleared only when rows exist, and they must be, because
                // the loop below appends to them.
                SystemClass.General.gblIntUserDefLocationID = 0;
                SystemClass.General.gblstrUserDefLocation = "";
                SystemClass.General.gblstrUserLocation = null;
                SystemClass.General.gblstrUserLocationID = null;
                // Only rows whose Select column is true are the user's chosen locations; both
                // lists and the default come from these rows in table order.
                DataRow[] dr = dsUser.Tables["UserLoc"].Select("Select=true");
                // Counts the chosen locations other than the non-salable, hold and in-transit
                // stock locations.
                SystemClass.General.gblIntUserLocationCount = SwilConvert.ToInt32(dsUser.Tables["UserLoc"].Compute("Count(FKLocationID)", "Select=true  And FKLocationID <> " + General.gblstrNonSalableStockLoc + "And FKLocationID <> " + General.gblstrHoldStockLoc + "And FKLocationID <> " + General.gblstrInTransitStockLoc));
                for (int ctr = 0; ctr < dr.Length; ctr++)
                {
                    SystemClass.General.gblstrUserLocation += "," + SwilConvert.ToString(dr[ctr]["StockLocation"]);
                    // Each ID is padded to 12 characters before joining. Example: chosen rows 3
                    // 'Main' and 7 'Store' give 'Main,Store', and '3' and '7' each followed by 11
                    // spaces, joined by a comma, once the leading commas are cut below.
                    SystemClass.General.gblstrUserLocationID += "," + SwilConvert.ToString(dr[ctr]["FKLocationID"]).PadRight(12, ' ');
                    // The default location is the first chosen row that is not one of the three
                    // special stock locations; the check against 0 stops later rows from replacing
                    // it.
                    if(General.gblIntUserDefLocationID == 0 && SwilConvert.ToInt64(dr[ctr]["FKLocationID"])  !=  General.gblstrNonSalableStockLoc
                        && SwilConvert.ToInt64(dr[ctr]["FKLocationID"]) != General.gblstrHoldStockLoc && SwilConvert.ToInt64(dr[ctr]["FKLocationID"]) != General.gblstrInTransitStockLoc)
                    {
                        SystemClass.General.gblIntUserDefLocationID = SwilConvert.ToInt64(dr[ctr]["FKLocationID"]);
                        SystemClass.General.gblstrUserDefLocation = SwilConvert.ToString(dr[ctr]["StockLocation"]);
                    }
                }
                // Both strings start with a comma, which is cut off only if at least one row was
                // chosen; otherwise both stay null.
                if (SystemClass.General.gblstrUserLocation != null)
                {
                    SystemClass.General.gblstrUserLocation = SystemClass.General.gblstrUserLocation.Substring(1, SystemClass.General.gblstrUserLocation.Length - 1);
                    SystemClass.General.gblstrUserLocationID = SystemClass.General.gblstrUserLocationID.Substring(1, SystemClass.General.gblstrUserLocationID.Length - 1);
                }
                // Multi-location means any row in UserLoc, chosen or not, has a branch other than
                // the first row's branch.
                SystemClass.General.gblboolMultiLocation = dsUser.Tables["UserLoc"].Select("FKBranchID<>" + dsUser.Tables["UserLoc"].Rows[0]["FKBranchID"]).Length > 0;
            }
        }

        /// <summary>
        /// To Validate the Entered Login Name and Password
        /// </summary>
        /// <param name="loginName">UserName</param>
        /// <param name="password">Password</param>
        public DataSet blValidateLoginWeb(string loginName, string password)
        {
            // Web form of blValidateLogin: the same credential, user limit, billing location and
            // version checks, but each refusal is written into this message DataSet instead of a
            // dialog. It skips the backup thread, rights, branch locks and user variables.
            VelveMex.DataSets.dsMessage ds = new VelveMex.DataSets.dsMessage();
            long userID = 0;
            string MachineID = "";

            // The registration is checked first with an empty branch name, which takes
            // blValidateLock's registration path; if that fails, no login is attempted and the
            // DataSet carries 0.
            if (blValidateLock("", "", "", "", true))
            {
                try
                {
                    objGeneral.blGetMsgDtl();
                    if (loginName == null || password == null)
                    {
                        // Early returns like this hand back the DataSet without the final user ID
                        // entry; only falling through reaches blSetwrnMess.
                        return ds;
                    }
                    blRegistration obBlRegistration = new blRegistration();
                    userID = ExecuteSpWithParamaters(loginName, password, ref MachineID);
                    if (userID == -1)
                    {
                        // The MachineLoged and LogOn texts are fetched with GetMessage and stored
                        // as Login errors rather than shown.
                        this.blSetErrorMessage(ds, SystemClass.GlobalError.GetMessage("MachineLoged", loginName, MachineID) , "Login");
                        userID = 0;
                        return ds;
                    }
                    if (userID == 0)
                    {
                        this.blSetErrorMessage(ds, SystemClass.GlobalError.GetMessage("LogOn", SwilConvert.ToString(Keys.Return)), "Login");
                        return ds;
                    }

                    if (userID > 0)
                    {
                        #region user count
                        // Same user limit rule as the desktop login: 0 means no limit, and only a
                        // count above the limit refuses.
                        DataSet dsLogin = obBlRegistration.blUserCount();
                        long userCount = dsLogin.Tables[0].Rows.Count;
                        if (SwilConvert.ToInt64(SystemClass.General.gblstrRegUsers) != 0 && SwilConvert.ToInt64(SystemClass.General.gblstrRegUsers) < userCount)
                        {
                            string LogedMessage = SystemClass.GlobalError.GetMessage("ShareLicNode");
                            LogedMessage += "\r\n";
                            LogedMessage += "\r\n" + "Machine Name".PadRight(30, ' ') + "User Name";
                            LogedMessage += "\r\n" + "_".PadRight(60, '_');
                            foreach (DataRow row in dsLogin.Tables[0].Rows)
                            {
                                LogedMessage += "\r\n" + row["LogMachineID"].ToString().PadRight(30, ' ') +
                                    row["UserName"].ToString();
                            }
                            blSetErrorMessage(ds, LogedMessage, "Login");
                            userID = 0;
                            return ds;
                        }
                        #endregion

                        #region Check Billing Location
                        // Same character-to-number rule as the desktop login, so 'C' gives 12.
                        int objBillLoc = SwilConvert.ToInt32(SwilConvert.ToChar(SystemClass.General.gblstrRegLocations));
                        if (objBillLoc >= 65 && objBillLoc <= 90)
                        {
                            objBillLoc -= 55;
                        }
                        else
                        {
                            objBillLoc = SwilConvert.ToInt32(SystemClass.General.gblstrRegLocations);
                        }

                        SystemClass.General.gblintRegLocations = objBillLoc;
                        if (objBillLoc > 0)
                        {
                            BL.Inventory.blStockLocation objBLStockLocation = new BL.Inventory.blStockLocation();
                            int locCount = objBLStockLocation.blBillingLocationCount();
                            if (locCount > objBillLoc)
                            {
                                this.blSetErrorMessage(ds, SystemClass.GlobalError.GetMessage("BillLoc"), "Login");
                                userID = 0;
                                return ds;
                            }
                        }
                        #endregion

                        #region Check Version
                        // Even on this path blCheckVersion can show dialogs and exit the
                        // application.
                        if (this.blCheckVersion(true))
                        {
                            string MacMesg = "";
                            obBlRegistration.ReadClientInfo(212, "\\SWILRETAIL.EXE", SystemClass.General.gblstrVerTag, MacMesg, false);

                            #region Set System Defaults
                            // Same default loading order as the desktop login.
                            objGeneral.blGetSystemDefault(userID);
                            SystemClass.General.SetSysDefToGeneral(SystemClass.General.dsSysDefault, userID);
                            SystemClass.General.GetSystemDefault(Application.StartupPath);
                            #endregion

                            #region Retrieve Currency Name
                            BL.CommonUI.blCurrency objCurr = new BL.CommonUI.blCurrency();
                            objCurr.blGetUniqueData(SwilConvert.ToInt64(SystemClass.General.gblstrHomeCurrency));
                            if (objCurr.dsCurrency.Currency_Mas.Count > 0)
                            {
                                SystemClass.General.gblstrHomeCurrencyName = objCurr.dsCurrency.Currency_Mas[0].Currency;
                            }
                            else
                            {
                                SystemClass.General.gblstrHomeCurrencyName = "Rs.";
                            }

                            #endregion

                            #region Retrieve Company Information
                            DataSet dsComp = new DataSet();
                            BL.CommonUI.blBranch objBranch = new BL.CommonUI.blBranch();
                            objBranch.blGetUniqueData(SystemClass.General.gblstrAccBranchNo);
                            if (objBranch.dsBranch.Branch_Mas.Count > 0)
                            {
                                SystemClass.General.gblstrBranchName = objBranch.dsBranch.Branch_Mas[0].Branch;
                                SystemClass.General.gblstrBranchAlias = objBranch.dsBranch.Branch_Mas[0].Alias;
                                SystemClass.General.gblstrBranchNo = objBranch.dsBranch.Branch_Mas[0].No;
                            }
                            else
                                SystemClass.General.gblstrBranchName = "";
                            #endregion

                            #region Set Return Types
                            this.SetReturnType();
                            #endregion

                            #region Update Comapny Name From Date and To Date
                            if (SystemClass.General.gblstrCompanyName != null)
                            {
                                string[] strUpdName = { "@Name", "@Address", "@Station" };
                                object[] objUpdValue = { SystemClass.General.gblstrCompanyName, SystemClass.General.gblstrCompanyAdd, SystemClass.General.gblstrRegStation };
                                SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdateSysDef", strUpdName, objUpdValue);
                            }
                            // Saves the current period's from and to dates for this user, as the
                            // desktop login does.
                            DataSet dsUpdateSysDef = SystemClass.General.dsSysDefault.Clone();
                            DataRow[] drUpdSysdef = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'CurrFRDate' And FKUserID = " + userID);
                            if (drUpdSysdef.Length > 0)
                            {
                                drUpdSysdef[0][2] = SystemClass.General.gbldtCurrFRDate.Month + "/" + SystemClass.General.gbldtCurrFRDate.Day + "/" + SystemClass.General.gbldtCurrFRDate.Year;
                                dsUpdateSysDef.Tables[0].Rows.Add(drUpdSysdef[0].ItemArray);
                            }
                            else
                            {
                                DataRow drSyse = dsUpdateSysDef.Tables[0].NewRow();
                                drSyse["PKSysDefID"] = 0;
                                drSyse["SysDefKey"] = "CurrFRDate";
                                drSyse["SysDefValue"] = SystemClass.General.gbldtCurrFRDate.Month + "/" + SystemClass.General.gbldtCurrFRDate.Day + "/" + SystemClass.General.gbldtCurrFRDate.Year;
                                drSyse["FKUserID"] = userID;
                                dsUpdateSysDef.Tables[0].Rows.Add(drSyse);
                            }
                            drUpdSysdef = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'CurrTODate' And FKUserID = " + userID);
                            if (drUpdSysdef.Length > 0)
                            {
                                drUpdSysdef[0][2] = SystemClass.General.gbldtCurrTODate.Month + "/" + SystemClass.General.gbldtCurrTODate.Day + "/" + SystemClass.General.gbldtCurrTODate.Year;
                                dsUpdateSysDef.Tables[0].Rows.Add(drUpdSysdef[0].ItemArray);
                            }
                            else
                            {
                                DataRow drSyse = dsUpdateSysDef.Tables[0].NewRow();
                                drSyse["PKSysDefID"] = 0;
                                drSyse["SysDefKey"] = "CurrTODate";
                                drSyse["SysDefValue"] = SystemClass.General.gbldtCurrTODate.Month + "/" + SystemClass.General.gbldtCurrTODate.Day + "/" + SystemClass.General.gbldtCurrTODate.Year;
                                drSyse["FKUserID"] = userID;
                                dsUpdateSysDef.Tables[0].Rows.Add(drSyse);
                            }
                            dsUpdateSysDef.AcceptChanges();
                            objGeneral.blSetOnlySysDefault(dsUpdateSysDef, false);
                            #endregion
                        }
                        else
                        {
                            // A failed version check returns the DataSet with no user ID entry.
                            userID = 0;
                            return ds;
                        }
                        #endregion
                    }
                }
                catch (Exception Ex)
                {
                    // The error is logged under the desktop method's name, and userID 0 is then
                    // written to the DataSet below.
                    SystemClass.GlobalError.ErrorHandling("GettingData", Ex, true, Ex.Message, "blLogin__blValidateLogin");
                    userID = 0;
                }
            }
            // The user ID is written as text; '0' means the registration check failed or an
            // exception was caught, a positive number is the logged-in user.
            blSetwrnMess(ds, SwilConvert.ToString(userID), "");
            return ds;
        }

        /// <summary>
        /// Looks up return-type IDs by their fixed description text in two lists from
        /// blFillReturnType, first with arguments (true, false) and then (true, true). A missing
        /// description leaves its global unchanged, and when a description occurs more than once
        /// the first row wins.
        /// </summary>
        private void SetReturnType()
        {
            DataTable dtDet = objGeneral.blFillReturnType(true, false);
            DataRow[] drDet = dtDet.Select("ReturnTypeDesc = 'Saleable'");
            if (drDet.Length > 0)
            {
                SystemClass.General.gblstrSaleableID = SwilConvert.ToInt64(drDet[0]["PKReturnTypeID"]);
            }
            drDet = dtDet.Select("ReturnTypeDesc = 'Expired'");
            if (drDet.Length > 0)
            {
                SystemClass.General.gblstrExpiryID = SwilConvert.ToInt64(drDet[0]["PKReturnTypeID"]);
            }
            drDet = dtDet.Select("ReturnTypeDesc = 'Shelf Expired'");
            if (drDet.Length > 0)
            {
                SystemClass.General.gblstrShelfExpiryID = SwilConvert.ToInt64(drDet[0]["PKReturnTypeID"]);
            }
            drDet = dtDet.Select("ReturnTypeDesc = 'Damaged'");
            if (drDet.Length > 0)
            {
                SystemClass.General.gblstrDamagedID = SwilConvert.ToInt64(drDet[0]["PKReturnTypeID"]);
            }
            drDet = dtDet.Select("ReturnTypeDesc = 'Price Difference'");
            if (drDet.Length > 0)
            {
                SystemClass.General.gblstrPriceDiffID = SwilConvert.ToInt64(drDet[0]["PKReturnTypeID"]);
            }
            drDet = dtDet.Select("ReturnTypeDesc = 'Received Short'");
            if (drDet.Length > 0)
            {
                SystemClass.General.gblstrRecdShortID = SwilConvert.ToInt64(drDet[0]["PKReturnTypeID"]);
            }
            // The second list supplies the replacement and MRP To MRP types.
            dtDet = objGeneral.blFillReturnType(true, true);
            drDet = dtDet.Select("ReturnTypeDesc = 'Replacement'");
            if (drDet.Length > 0)
            {
                SystemClass.General.gblstrReplID = SwilConvert.ToInt64(drDet[0]["PKReturnTypeID"]);
            }
            drDet = dtDet.Select("ReturnTypeDesc = 'MRP To MRP Saleable'");
            if (drDet.Length > 0)
            {
                SystemClass.General.gblstrMRPSaleableID = SwilConvert.ToInt64(drDet[0]["PKReturnTypeID"]);
            }
            drDet = dtDet.Select("ReturnTypeDesc = 'MRP To MRP Expired'");
            if (drDet.Length > 0)
            {
                SystemClass.General.gblstrMRPExpiryID = SwilConvert.ToInt64(drDet[0]["PKReturnTypeID"]);
            }
            drDet = dtDet.Select("ReturnTypeDesc = 'MRP To MRP Damaged'");
            if (drDet.Length > 0)
            {
                SystemClass.General.gblstrMRPDamagedID = SwilConvert.ToInt64(drDet[0]["PKReturnTypeID"]);
            }
            drDet = dtDet.Select("ReturnTypeDesc = 'MRP To MRP Replacement'");
            if (drDet.Length > 0)
            {
                SystemClass.General.gblstrMRPReplID = SwilConvert.ToInt64(drDet[0]["PKReturnTypeID"]);
            }
        }

        /// <summary>
        /// Runs the full desktop login with IsFromMasterDB set to true, which is passed on to
        /// uspValidateLogin.
        /// </summary>
        public long blValidateLocation(string UserName, string PWD)
        {
           return blValidateLogin(UserName, PWD, true);
        }

        /// <summary>
        /// Returns the rows from uspAuthorizeLogin for this user. A user ID of 0 gets an empty
        /// DataSet without a database call, and after an exception the empty DataSet created at the
        /// start is returned.
        /// </summary>
        public DataSet blAuthorizeLogin(long userID)
        {
            DataSet ds = new DataSet();
            try
            {
                if (userID == 0)
                {
                    return ds;
                }
                ds = SystemClass.GlobalConnection.GetDataSet("uspAuthorizeLogin", "@userID", userID);
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", Ex, true, Ex.Message,"blLogin__blAuthorizeLogin");
            }
            return ds;
        }

        public long ExecuteSpWithParamaters(string loginName, string password, ref string MachineID, bool IsFromMasterDB=false)
        {
            long FKRoleID = 0;
            long userID = 0;
            string MachineID1 = "";
            // The machine name is read fresh for each call; the incoming MachineID argument is
            // never sent.
            MachineID1 = System.Environment.MachineName;
            SqlCommand pCmd = SystemClass.GlobalConnection.GetCommand("uspValidateLogin");
            pCmd.Parameters.AddWithValue("@UserName", loginName);
            // The password goes through General.Encrypt first, so the procedure receives only the
            // encrypted form.
            pCmd.Parameters.AddWithValue("@Password", SystemClass.General.Encrypt(password));
            pCmd.Parameters.AddWithValue("@MachineID", MachineID1);
            pCmd.Parameters.AddWithValue("@RoleID", FKRoleID);

            SqlParameter lpObjSqlParam;
            // @Validate carries the result code and is read back through lpObjSqlParam after
            // execution.
            lpObjSqlParam = pCmd.Parameters.Add("@Validate", System.Data.SqlDbType.BigInt);
            // @MachineID is in-out; its size is set large so the returned text is not cut to the
            // length of the name sent in.
            pCmd.Parameters["@MachineID"].Size = 10000;
            pCmd.Parameters["@MachineID"].Direction = ParameterDirection.InputOutput;
            pCmd.Parameters["@Validate"].Direction = ParameterDirection.Output;
            pCmd.Parameters["@RoleID"].Direction = ParameterDirection.Output;
            pCmd.Parameters.AddWithValue("@IsFromMasterDB", IsFromMasterDB);

            try
            {
                pCmd.Connection.Open();
                pCmd.ExecuteNonQuery();
                // Outputs are read only after a successful ExecuteNonQuery; if the call throws,
                // MachineID and gblintFKRoleID keep their earlier values.
                MachineID = pCmd.Parameters["@MachineID"].Value.ToString();
                SystemClass.General.gblintFKRoleID = SwilConvert.ToInt64(pCmd.Parameters["@RoleID"].Value);
                userID = SwilConvert.ToInt64(lpObjSqlParam.Value);

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blLogin__ExecuteSpWithParamaters");
                userID = 0;
            }
            finally
            {
                // The connection is closed only if Open succeeded, whether or not the call failed.
                if (pCmd.Connection.State == ConnectionState.Open)
                {
                    pCmd.Connection.Close();
                }
            }


            return userID;
        }

        /// <summary>
        /// Returns true when the registration (empty BranchName) or one branch's password checks
        /// out. lShowMsg silences only the branch-password message; the registration path shows its
        /// messages regardless.
        /// </summary>
        public bool blValidateLock(string BranchName, string BranchAddress, string BranchStation, string BranchPassword, bool lShowMsg)
        {           
            bool Validate = false;
            try
            {
                string Password = "";
                string lcodestr = "";
                blRegistration obBlRegistration = new blRegistration();

                #region Validate
                // An empty branch name selects the registration check; any other name checks a
                // branch password built from the registration plus the branch fields.
                if (BranchName == "")
                {
                    obBlRegistration.ReadClientInfo(212, "\\SWILRETAIL.EXE", SystemClass.General.gblstrVerTag, lcodestr, false);

                    // With no registered password (empty, null or the fixed literal here) the
                    // database decides through uspValidateLock, whose BigInt output is converted
                    // to a boolean; a false result shows DemOver.
                    if (SystemClass.General.gblstrRegPassword == "" || SystemClass.General.gblstrRegPassword == "99999999" || SystemClass.General.gblstrRegPassword == null)
                    {
                        SqlCommand pCmd = SystemClass.GlobalConnection.GetCommand("uspValidateLock");
                        SqlParameter ObjSqlParam;
                        ObjSqlParam = pCmd.Parameters.Add("@Validate", System.Data.SqlDbType.BigInt);
                        pCmd.Parameters["@Validate"].Direction = ParameterDirection.Output;
                        try
                        {
                            pCmd.Connection.Open();
                            pCmd.ExecuteNonQuery();
                            Validate = SwilConvert.ToBoolean(ObjSqlParam.Value);

                        }
                        catch (Exception Ex)
                        {
                            SystemClass.GlobalError.ErrorHandling("ChkDLProperty", Ex, true, Ex.Message,"blLogin__blValidateLock");
                            Validate = false;
                        }
                        finally
                        {
                            if (pCmd.Connection.State == ConnectionState.Open)
                            {
                                pCmd.Connection.Close();
                            }
                        }
                        if (!Validate)
                        {
                            SystemClass.GlobalError.Show("DemOver", "Logon Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        #region lcodestr
                        // Builds the feature code: one 'T' or 'F' per module flag in a fixed
                        // order, padded to 20 with 'F'. Example: only the retail and accounts
                        // flags set gives 'FTFFFFFT' followed by 12 'F's. Changing the order or
                        // length changes the generated password, so a stored registration password
                        // would stop matching.
                        lcodestr = lcodestr + (SystemClass.General.gblboolIsWebConfig == true ? 'T' : 'F');
                        lcodestr = lcodestr + (SystemClass.General.gblboolIsRetail == true ? 'T' : 'F');
                        lcodestr = lcodestr + (SystemClass.General.gblboolIsDistribution == true ? 'T' : 'F');
                        lcodestr = lcodestr + (SystemClass.General.gblboolIsManufacturing == true ? 'T' : 'F');
                        lcodestr = lcodestr + (SystemClass.General.gblboolIsPayRoll == true ? 'T' : 'F');
                        lcodestr = lcodestr + (SystemClass.General.gblboolIsServInv == true ? 'T' : 'F');
                        lcodestr = lcodestr + (SystemClass.General.gblboolIsCounterMgmt == true ? 'T' : 'F');
                        lcodestr = lcodestr + (SystemClass.General.gblboolIsAccounts == true ? 'T' : 'F');
                        lcodestr = lcodestr.PadRight(20, 'F');
                        #endregion                       
                        // The expected password is regenerated from the registration fields and
                        // the feature code, then compared as exact text with the stored one.
                        Password = obBlRegistration.GeneratePassword(SystemClass.General.gblstrRegSrNo, SystemClass.General.gblstrRegTo,
                            SystemClass.General.gblstrRegAddress, SystemClass.General.gblstrRegStation, SystemClass.General.gblstrRegKey
                            , SystemClass.General.gblstrRegUsers, SystemClass.General.gblstrVersionNo, lcodestr,
                            SystemClass.General.gbldtValidTill, SystemClass.General.gblstrRegLocations, SystemClass.General.gbldtAscDueDate);
                        if (Password != SystemClass.General.gblstrRegPassword)
                        {
                            SystemClass.GlobalError.Show("PassInCorr");
                            Validate = false;
                        }
                        else
                        {
                            #region Check Expiry Date
                            // A ValidTill of MinValue means no expiry. Past expiry there is a
                            // 60-day grace: expired 60 days ago still passes, since day 60 after
                            // is today and not before it, while 61 days ago fails with SerDiscon.
                            if (SystemClass.General.gbldtValidTill != DateTime.MinValue)
                            {
                                if (SystemClass.General.gbldtValidTill.Date < DateTime.Now.Date)
                                {
                                    if (SystemClass.General.gbldtValidTill.AddDays(60).Date < DateTime.Now.Date)
                                    {
                                        // The date in the message is one of the culture-specific
                                        // formats that GetDateTimeFormats returns for
                                        // General.objGl, cut to its first 16 characters.
                                        SystemClass.GlobalError.Show("SerDiscon", SwilConvert.ToString(SystemClass.General.gbldtValidTill.GetDateTimeFormats(SystemClass.General.objGl)[103]).Substring(0, 16), "Services Discontinued");
                                        Validate = false;
                                    }
                                    else
                                    {
                                        Validate = true;
                                    }
                                }
                                else
                                {
                                    Validate = true;
                                }
                            }
                            else
                            {
                                Validate = true;
                            }
                            #endregion
                        }
                    }
                }
                else
                {
                    // The branch password is generated from the registered values joined to the
                    // branch name, address and station with a space, plus fixed literals for the
                    // other inputs, and compared exactly with the branch's stored password.
                    Password = obBlRegistration.GeneratePassword(SystemClass.General.gblstrRegSrNo, SystemClass.General.gblstrRegTo + " " + BranchName,
                          SystemClass.General.gblstrRegAddress + " " + BranchAddress, SystemClass.General.gblstrRegStation + " " + BranchStation, SystemClass.General.gblstrRegKey, "A", 
                          "RG", "FFFFFFFFFFFFFFFFFFFF", null, "A", null);
                    if (Password != BranchPassword)
                    {
                        if(lShowMsg)
                            SystemClass.GlobalError.Show("BranchPassInCorr");
                        Validate = false;
                    }
                    else
                    {
                        Validate = true;
                    }
                }
				#endregion
            }
            catch (Exception Ex)
            {
                // Any exception, including one from reading registration info or generating the
                // password, gives false.
                SystemClass.GlobalError.ErrorHandling("ChkDLProperty", Ex, true, Ex.Message,"blLogin__blValidateLock");
                Validate = false;
            }
            return Validate;
        }

        /// <summary>
        /// Sends the mail first and records the guest through uspGuestInsert only when sending
        /// succeeded; a failed send returns false with nothing stored.
        /// </summary>
        public bool blGuestInsert(string Guestemail)
        {
            string[] gustfld = { "Guestemail" };
            object[] gustval ={ Guestemail };         
            if (goMail(Guestemail))
            {
                SystemClass.GlobalConnection.ExecuteSPReturn("uspGuestInsert", gustfld, gustval, 0.0m);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends a fixed HTML body to the given address through an SMTP client with explicit
        /// credentials; it returns true only when Send completes and logs any exception, returning
        /// false.
        /// </summary>
        private bool goMail(string to)
        {
            string subject = "Your Trekker Password";
            try
            {

                string sendMsg = "<font color=\"#4b0082\"><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\">Dear Customer</span></font><p><font color=\"#a52a2a\" face=\"Courier New\"><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\">Thank You Very Much For Using \"</span><font size=\"2\"><u><strong><font color=\"#ff0000\"><span style=\"\" bold;=\"\" font-size:=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" text-decoration:=\"\" underline;=\"\" text-underline:=\"\" single;=\"\" language:=\"\" en=\"\">Trekker</span></font></strong></u></font></font><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#a52a2a\" face=\"Courier New\">\". In Retailgraph there are several type of users. All users have their ownrights and roll.when you login with a specific user you will be workingwith that user's role.We are sending you all user names along withtheir passwords. To see different rights and roles login with differentusers.</font><br></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#0000ff\">Your login details are :- <br></font></span></p><p><font size=\"2\"><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#ff0000\"><font face=\"Courier New\">(Note:- Passwords are case&nbsp; </font></font></span><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#ff0000\"><font face=\"Courier New\">sensitive</font></font></span></font><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#ff0000\" size=\"2\"><font face=\"Courier New\">.)</font></font><br><strong><font face=\"Times New Roman\" size=\"3\">User Name&nbsp;</font>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </strong></span><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font face=\"Times New Roman\" size=\"3\"><strong>Password</strong></font></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font face=\"Times New Roman\" size=\"3\"><strong>--------------------------------------------<br></strong></font></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"></span><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#008000\">sales&nbsp;&nbsp;</font>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; <font color=\"#008000\">sales</font></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#008000\">------------------------------------------------------<br></font></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#008000\"><font color=\"#ffa500\">purchase&nbsp;&nbsp;</font>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; <font color=\"#ffa500\">purchase</font></font></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#008000\"><font color=\"#ffa500\">------------------------------------------------------<br></font></font></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#008000\">inventory&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; inventory</font></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#008000\">-----------------------------------------------------<br></font></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#008000\"><font color=\"#ffa500\">accounts&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; accounts</font></font></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#008000\"><font color=\"#ffa500\">------------------------------------------------------<br></font></font></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#008000\">storehead&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; storehead</font></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#008000\">------------------------------------------------------<br></font></span></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><br></span></p><p><font color=\"#c71585\"><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font size=\"3\">With Best Compliments:-</font></span></font></p><p><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#c0c0c0\" size=\"3\">Example Retail Software Pvt. Ltd.<br></font></span><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#c0c0c0\" size=\"3\">Sample House,<br></font></span><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#c0c0c0\" size=\"3\">Behind Sample Clinic,<br></font></span><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#c0c0c0\" size=\"3\">Near Sample Hospital,<br></font></span><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#c0c0c0\" size=\"3\">Sample City.000000<br></font></span><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#c0c0c0\" size=\"3\">Sample State.<br></font></span><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#c0c0c0\" size=\"3\">Phone:- 000-0000000<br></font></span><font color=\"#c0c0c0\"><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font size=\"3\"><font color=\"#c0c0c0\">Fax:00-000-0000000</font><br></font></span></font><span style=\"\" 15pt;=\"\" color:=\"\" #0066ff;=\"\" language:=\"\" en=\"\"><font color=\"#c0c0c0\" size=\"3\">Web:- <a target=\"_blank\" href=\"http://www.vendor.example/\">www.vendor.example</a></font></span></p><br>";
                System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage();
                System.Net.NetworkCredential mailAuthentication = new System.Net.NetworkCredential("clientmail@vendor.example", "<SMTP_PASSWORD>");
                // To.Add throws for a malformed address; that lands in the catch and returns
                // false.
                message.To.Add(to);
                
                message.Subject = subject;
                // The sender's display name is the product name from General followed by ' Team'.
                message.From = new System.Net.Mail.MailAddress("clientmail@vendor.example", SystemClass.General.gblstrRGProductName + " Team");
                message.IsBodyHtml = true;
                message.Body = sendMsg;
                System.Net.Mail.SmtpClient mailClient = new System.Net.Mail.SmtpClient("mail.vendor.example");
                // Default credentials are turned off so the explicit network credential set below
                // is used instead.
                mailClient.UseDefaultCredentials = false;
                // The SMTP connection is made over SSL, so the account's credentials are not sent in clear.
                mailClient.EnableSsl = true;
                mailClient.Credentials = mailAuthentication;
                mailClient.Send(message);
                return true;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("exMssg", ex, true, ex.Message,"blLogin__goMail");
                return false;
            }
        }

        /// <summary>
        /// Loads this user's rights into gbldsRights and makes FKFormID the primary key of its
        /// first table, which lets rows be found by form ID with Rows.Find. Duplicate FKFormID
        /// values make setting the key throw; the error is logged and the table is left without a
        /// key.
        /// </summary>
        public void blUserRightAccessGet(long FKUserID)
        {
            try
            {
                string[] strName = { "FKUserID" };
                object[] objValue = { FKUserID };
                SystemClass.General.gbldsRights = SystemClass.GlobalConnection.GetDataSet("uspUserRightAccessGet", strName, objValue);
                DataTable jobDataTable = SystemClass.General.gbldsRights.Tables[0];
                DataColumn[] dataColumns = new DataColumn[1];
                dataColumns[0] = SystemClass.General.gbldsRights.Tables[0].Columns["FKFormID"];
                jobDataTable.PrimaryKey = dataColumns;
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", Ex, true, Ex.Message,"blLogin__blUserRightAccessGet");
            }
        }

        /// <summary>
        /// Compares the version stored in the database with gblstrVersionNo as case-insensitive
        /// strings. Returns true when they match, when the database had no version row, or after an
        /// accepted upgrade; false when the user declines, the database is newer, or an exception
        /// occurs. Application.Exit returns to this method, so a result is still returned after it
        /// is called.
        /// </summary>
        public bool blCheckVersion(bool MsgFlag)
        {
            bool Ret = true;
            try
            {
                string[] strName = { "VerName", "VerDate", "FKUserID" };
                object[] objValue = { SystemClass.General.gblstrVersionNo, SystemClass.General.gbldtVersionDate, SystemClass.General.gblstrUserID };
                // The parameter arrays above are used only when the version is written back; the
                // read itself takes no parameters.
                DataSet dsVer = SystemClass.GlobalConnection.GetDataSet("uspGetVersion");
                // An empty version table counts as a new database: the application's version is
                // recorded and the check passes.
                if (dsVer != null && dsVer.Tables.Count > 0 && dsVer.Tables[0].Rows.Count == 0)
                {
                    SystemClass.GlobalConnection.ExecuteSPReturnId("uspUpdateVersion", strName, objValue);
                    return Ret;
                }
                // A null result or one with no tables reaches this line and throws, which the
                // catch turns into false.
                DataRow drVer = dsVer.Tables[0].Rows[0];
                string strVerNo = drVer["VerName"].ToString();


                // Database older than the application: with MsgFlag the user either runs the
                // update scripts and records the new version, or quits; without MsgFlag the
                // version is recorded without running RunUpdateVersion.
                if (string.Compare(strVerNo, SystemClass.General.gblstrVersionNo, true) < 0)
                {
                    if (MsgFlag)
                    {
                        if (System.Windows.Forms.DialogResult.OK == SystemClass.GlobalError.Show("DBVersionUpd", strVerNo, SystemClass.General.gblstrVersionNo, "Information", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                        {
                            SystemClass.GlobalConnection.RunUpdateVersion();
                            SystemClass.GlobalConnection.ExecuteSPReturnId("uspUpdateVersion", strName, objValue);
                        }
                        else
                        {
                            Ret = false;
                            System.Windows.Forms.Application.Exit();
                        }
                    }
                    else
                    {
                        SystemClass.GlobalConnection.ExecuteSPReturnId("uspUpdateVersion", strName, objValue);
                    }
                }
                // Database newer than the application: the check always fails. OK starts the
                // updater, with the server folder and the local path as two space-separated
                // arguments, and exits; Cancel exits at once.
                if (string.Compare(strVerNo, SystemClass.General.gblstrVersionNo, true) > 0)
                {
                    Ret = false;

                    if (System.Windows.Forms.DialogResult.OK == SystemClass.GlobalError.Show("DBVerNtCont", strVerNo, SystemClass.General.gblstrVersionNo, "Information", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                    {
                        // The second table holds the server folder in SysDefValue; if it has no
                        // rows, OK returns false without exiting.
                        if (dsVer.Tables[1].Rows.Count > 0)
                        {
                            DataRow dtrow = dsVer.Tables[1].Rows[0];
                            string sPathToServerFolder = dtrow["SysDefValue"].ToString();
                            string sPathToLocal = Application.StartupPath + "\\";
                            // If UpdateVersion.exe is missing from the startup folder, UpdNtAvl is
                            // shown and the application still exits.
                            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\UpdateVersion.exe"))
                            {
                                System.Diagnostics.Process.Start(sPathToLocal + "\\UpdateVersion.exe", sPathToServerFolder + " " + sPathToLocal);
                                System.Windows.Forms.Application.Exit();
                            }
                            else
                            {
                                SystemClass.GlobalError.Show("UpdNtAvl", "Retailgraph", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                System.Windows.Forms.Application.Exit();
                            }
                        }
                    }
                    else
                    {
                        System.Windows.Forms.Application.Exit();
                    }
                }
            }
            catch (Exception Ex)
            {
                Ret = false;
                SystemClass.GlobalError.ErrorHandling("ChkDLProperty", Ex, true, Ex.Message,"blLogin__blCheckVersion");
            }
            return Ret;
        }

        /// <summary>
        /// Checks a password that changes daily: Prefix, then the letter after the month's initial
        /// from GetMonth, then year + day + month as one number, then Prefix again, compared
        /// without case. Example: on day 15 of March the number is the year plus 18 and the letter
        /// is 'N', so Prefix 'Q' expects 'QN', that number, then 'Q'.
        /// </summary>
        public bool blDateLockPassword(string password, char Prefix)
        {
            string validate = "";
            char strMonth = GetMonth();
            int Day = DateTime.Today.Year + DateTime.Today.Day + DateTime.Today.Month;
            validate = Prefix + strMonth.ToString() + Day.ToString() + Prefix;
            return validate.ToUpper() == password.ToUpper();
        }

        /// <summary>
        /// Returns the letter after the month's initial: January 'K', February 'G', March 'N',
        /// April 'B', and so on, so months sharing an initial share a letter; January, June and
        /// July all give 'K'.
        /// </summary>
        private char GetMonth()
        {
            switch (DateTime.Today.Month)
            {
                case 1:
                    return SwilConvert.ToChar(SwilConvert.ToChar('J') + 1);
                case 2:
                    return SwilConvert.ToChar(SwilConvert.ToChar('F') + 1);
                case 3:
                    return SwilConvert.ToChar(SwilConvert.ToChar('M') + 1);
                case 4:
                    return SwilConvert.ToChar(SwilConvert.ToChar('A') + 1);
                case 5:
                    return SwilConvert.ToChar(SwilConvert.ToChar('M') + 1);
                case 6:
                    return SwilConvert.ToChar(SwilConvert.ToChar('J') + 1);
                case 7:
                    return SwilConvert.ToChar(SwilConvert.ToChar('J') + 1);
                case 8:
                    return SwilConvert.ToChar(SwilConvert.ToChar('A') + 1);
                case 9:
                    return SwilConvert.ToChar(SwilConvert.ToChar('S') + 1);
                case 10:
                    return SwilConvert.ToChar(SwilConvert.ToChar('O') + 1);
                case 11:
                    return SwilConvert.ToChar(SwilConvert.ToChar('N') + 1);
                case 12:
                    return SwilConvert.ToChar(SwilConvert.ToChar('D') + 1);
                default:
                    return SwilConvert.ToChar(SwilConvert.ToChar('D') + 1);
            }
        }

        /// <summary>
        /// Ends a session and optionally the application; returns false, leaving the session open,
        /// when an open form refuses to close. The backup files are deleted first in every case,
        /// even when closing is then abandoned.
        /// </summary>
        public bool blAppClose(bool CloseApp, long MasterUserID)
        {
            #region Delete Backup Files in That Folder
            // Every file in the BackUps folder under the executable directory is deleted; a
            // missing folder is skipped.
            System.IO.DirectoryInfo dirinfo = new System.IO.DirectoryInfo(SystemClass.General.gblstrExecutableDir + "\\BackUps");
            if (dirinfo.Exists)
            {

                System.IO.FileInfo[] arr = dirinfo.GetFiles();
                for (int i = 0; i < arr.Length; i++)
                {
                    string strPath = SystemClass.General.gblstrExecutableDir + "\\BackUps\\" + arr.GetValue(i).ToString();
                    if (System.IO.File.Exists(strPath))
                    {
                        System.IO.File.Delete(strPath);
                    }
                }
            }
            #endregion
            // Session work runs only when system defaults are loaded; otherwise only the flags and
            // connection string below are reset.
            if (SystemClass.General.dsSysDefault != null)
            {
                FormCollection frmCollection = System.Windows.Forms.Application.OpenForms;

                for (int frmCtr = 0; frmCtr < frmCollection.Count; frmCtr++)
                {
                    System.Windows.Forms.Form frmTmp = frmCollection[frmCtr];
                    // The login, main MDI, main page and desktop forms stay open; every other form
                    // is asked to close.
                    if (frmTmp.Name != "FrmLogin" && frmTmp.Name != "MdiTrekker" && frmTmp.Name != "frmMainPage" && frmTmp.Name != "frmDesktopForm")
                    {
                        frmTmp.Close();
                        // A closed form leaves OpenForms, so the index steps back to reach the
                        // form that moved into its slot. Example: with four forms, closing the one
                        // at index 1 moves the next form to index 1, which is examined next. A
                        // form still not disposed after Close means closing was cancelled, and the
                        // whole close stops with false.
                        if (frmTmp.IsDisposed)
                        {
                            frmCtr--;
                        }
                        else
                        {
                            CloseApp = false;
                            return false;
                        }
                    }
                }

                // The logout is recorded for the current user (ID 0 is ignored inside
                // blUpdateLogin) before recent series and the word list are saved.
                blUpdateLogin(SystemClass.General.gblstrUserID);
                #region Save Recent Series

                if (SystemClass.General.gblstrUserID != 0)
                {
                    objGeneral.blSaveRecentSeries();
                }

                #endregion

                #region Update WordList
                // The cached word list is sent as a table named Detail through uspAddWordList,
                // then dropped so a later close does not send it again.
                if (SystemClass.General.gbldtWordList != null && SystemClass.General.gbldtWordList.Rows.Count > 0)
                {
                    DataSet ds = new DataSet();
                    // A copy is added because the cached table still belongs to the DataSet it was
                    // read from, and a DataTable can belong to only one DataSet.
                    ds.Tables.Add(SystemClass.General.gbldtWordList.Copy());
                    ds.Tables[0].TableName = "Detail";
                    SystemClass.GlobalConnection.SetAddDataXML("uspAddWordList", ds);
                    SystemClass.General.gbldtWordList = null;
                }
                #endregion


                // The web log upload runs only with the web config flag set and a registered
                // password other than the fixed literal.
                if (General.gblboolIsWebConfig && General.gblstrRegPassword != "99999999")
                {
                    SystemClass.GlobalConnection.UploadOnFTPfromWebLog();
                }
                // This backup runs on the calling thread, so closing waits for it.
                SystemClass.GlobalConnection.RunBackupDb(false);
            }
            // Reset on every path that gets past the form loop, whether or not a session was
            // active; the global connection string is emptied.
            General.gblboolFirstTime = true;
            SystemClass.GlobalConnection.GlobalConnectionString = "";
            // A master user, when given, gets its own logout record, and the same two resets are
            // repeated.
            if (MasterUserID > 0)
            {
                blUpdateLogin(MasterUserID);
                General.gblboolFirstTime = true;
                SystemClass.GlobalConnection.GlobalConnectionString = "";
            }
            // Exits only when asked; a false return from the form loop means nothing past that
            // point ran.
            if (CloseApp)
            {
                System.Windows.Forms.Application.Exit();
            }
            return true;
        }

        /// <summary>
        /// Records a logout for the user with this machine's name and the current ribbon, PDC and
        /// last desktop settings; user ID 0 is ignored.
        /// </summary>
        public void blUpdateLogin(long UserID)
        {
            string MachineID = System.Environment.MachineName;
            string[] updFld = { "UserID", "MachineID ", "MinimizedRibbon", "IsPDC", "LastDesktop"};
            object[] updVal = { UserID, MachineID, General.gblboolMinRibbon.ToString(), 
                General.gblboolIsPDC.ToString(), General.gblstrLastDesktop};
            if (UserID != 0)
            {
                SystemClass.GlobalConnection.ExecuteSPReturnId("uspUpdateLogin", updFld, updVal);
            }
        }

        /// <summary>
        /// Web logout: the machine ID is the client address (the HTTP_FORWARDED header, else
        /// REMOTE_ADDR) followed directly by the server's host name with no separator, and the
        /// ribbon state is always sent as false. A current HttpContext is required.
        /// </summary>
        public void blAppCloseWeb()
        {
            //get IP
            string strHostName = "";
            string strIpAddress = System.Web.HttpContext.Current.Request.ServerVariables["HTTP_FORWARDED"];
            if (strIpAddress == null || strIpAddress == "")
                strIpAddress = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
            strHostName = System.Net.Dns.GetHostName();
            strHostName = strIpAddress + strHostName;
            string[] updFld = { "UserID", "MachineID ", "MinimizedRibbon" };
            object[] updVal = { SystemClass.General.gblstrUserID, strHostName, false  };
            if (SystemClass.General.gblstrUserID != 0)
            {
                SystemClass.GlobalConnection.ExecuteSPReturnId("uspUpdateLogin", updFld, updVal);
            }
        }

        /// <summary>
        /// Counter balance details for this machine and the current user.
        /// </summary>
        public DataSet blCounterBalGetDtl()
        {
            string[] strName = { "MachineID", "FKUserID" };
            object[] objValue = { System.Environment.MachineName, SystemClass.General.gblstrUserID };
            return SystemClass.GlobalConnection.GetDataSet("uspCounterBalDtlGet", strName, objValue);
        }
        /// <summary>
        /// Reads LoginTime from the first row of gbldsCounterBal, so that DataSet must already hold
        /// at least one row; the value is the start date for the closing balance query.
        /// </summary>
        public DataSet blCounterClBalGet()
        {
            string[] strName = { "FKUserID", "FromDate" };
            object[] objValue = { SystemClass.General.gblstrUserID, 
                                  SwilConvert.ToDateTime(SystemClass.General.gbldsCounterBal.Tables[0].Rows[0]["LoginTime"]) };
            return SystemClass.GlobalConnection.GetDataSet("uspCounterClBalGet", strName, objValue);
        }
        /// <summary>
        /// Saves the counter balance DataSet as XML through uspCounterBalAddUpd, passing the first
        /// row's PKCounterBalID and the tblCounterBal_Dtl table name, and returns what
        /// SetAddDataXML returns.
        /// </summary>
        public long blSetCounterBalDtl(DataSet dsCounterBal)
        {
            long FKCounterBal = SwilConvert.ToInt64(dsCounterBal.Tables[0].Rows[0]["PKCounterBalID"]);
            FKCounterBal = SystemClass.GlobalConnection.SetAddDataXML("uspCounterBalAddUpd", dsCounterBal, FKCounterBal, "tblCounterBal_Dtl");
            return FKCounterBal;
        }

        /// <summary>
        /// Returns true when any computer found on the network also appears among the LogMachineID
        /// rows from uspMachineIDGet; only when none does is uspDisconnectAll run, returning false.
        /// </summary>
        public bool blDisconnectAll()
        {
            DataSet ds = new DataSet();
            blListNetworkComputers.NetworkBrowser nwbrowse = new blListNetworkComputers.NetworkBrowser();
            System.Collections.ArrayList networkComputers = nwbrowse.getNetworkComputers();
            ds = SystemClass.GlobalConnection.GetDataSet("uspMachineIDGet");
            bool CurrMacInUse = false;
                // With no tables in the result nothing is compared, so uspDisconnectAll runs.
                if (ds.Tables.Count > 0)
                {
                    for (int i = 0; i < networkComputers.Count; i++)
                    {

                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            // Names are compared as exact strings, case included. The break leaves
                            // only the inner loop, but once set the flag stays true.
                            if (SwilConvert.ToString(networkComputers[i]) == SwilConvert.ToString(ds.Tables[0].Rows[j]["LogMachineID"]))
                            {
                                CurrMacInUse = true;
                                break;
                            }
                        }
                    }
                }

                if (!CurrMacInUse)
                {
                    SystemClass.GlobalConnection.ExecuteSPReturn("uspDisconnectAll");
                    CurrMacInUse = false;
                }
            return CurrMacInUse;
        }

        public bool blTestConnection(string ServerName, string UserID, string Password, string DatabaseName, bool lShowMsg)
        {
            return SystemClass.GlobalConnection.TestConnection(ServerName, UserID, Password, DatabaseName, lShowMsg);
        }

        public DataSet blGetDatabaseList(string ServerName, string UserID, string Password)
        {
            return SystemClass.GlobalConnection.GetDatabaseList(ServerName, UserID, Password);
        }

        /// <summary>
        /// Adds a Name column as the first column, built from the server name plus a backslash and
        /// the instance name when there is one. Example: ServerName 'DBHOST' with InstanceName
        /// 'SQLEXPRESS' gives 'DBHOST\SQLEXPRESS', while an empty instance gives 'DBHOST'. A null
        /// list is returned as null.
        /// </summary>
        public DataTable blGetServerList()
        {
            DataTable dt = SystemClass.GlobalConnection.GetServerList();
            if (dt != null)
            {               
                dt.Columns.Add("Name", typeof(System.String));
                dt.Columns["Name"].SetOrdinal(0);
                foreach (DataRow dr in dt.Rows)
                {
                    dr["Name"] = SwilConvert.ToString(dr["ServerName"]) + (SwilConvert.ToString(dr["InstanceName"]) != "" ? ("\\" + SwilConvert.ToString(dr["InstanceName"])) : "");
                }
            }
            return dt;
        }

        public void blRepairSuspectedDB()
        {
            SystemClass.GlobalConnection.RepairSuspectedDB();
        }

        public bool blCreateDB()
        {
            return SystemClass.GlobalConnection.CreateDB();
        }

        /// <summary>
        /// Reloads the local settings, then, only if that server and database accept a silent test
        /// connection, saves each enabled upload or download connection string through
        /// uspUpdateConnString. Each flag has its own fixed FKFormID, 10801 to 10808 in the order
        /// below; disabled flags leave their stored strings untouched.
        /// </summary>
        public void blUpdateConnString()
        {
            SystemClass.General.GetSystemDefault(Application.StartupPath);
            if (blTestConnection(SystemClass.General.gblstrServerName, SystemClass.General.gblstrUID, SystemClass.General.gblstrPassword, SystemClass.General.gblstrDBName, false))
            {
                if (SystemClass.General.gblboolUploadOnline)
                {
                    string[] strUpdName = { "FKFormID", "ConnString" };
                    object[] objUpdValue = { 10801, SystemClass.General.gblstrUploadOnlineConn};
                    SystemClass.GlobalConnection.ExecuteSP("uspUpdateConnString", strUpdName, objUpdValue);
                }
                if (SystemClass.General.gblboolUploadOffline)
                {
                    string[] strUpdName = { "FKFormID", "ConnString" };
                    object[] objUpdValue = { 10802, SystemClass.General.gblstrUploadOfflineConn };
                    SystemClass.GlobalConnection.ExecuteSP("uspUpdateConnString", strUpdName, objUpdValue);
                }
                if (SystemClass.General.gblboolUploadAllVouchers)
                {
                    string[] strUpdName = { "FKFormID", "ConnString" };
                    object[] objUpdValue = { 10803, SystemClass.General.gblstrUploadAllVouchersConn };
                    SystemClass.GlobalConnection.ExecuteSP("uspUpdateConnString", strUpdName, objUpdValue);
                }
                if (SystemClass.General.gblboolUploadMvouchers)
                {
                    string[] strUpdName = { "FKFormID", "ConnString" };
                    object[] objUpdValue = { 10804, SystemClass.General.gblstrUploadMvouchersConn };
                    SystemClass.GlobalConnection.ExecuteSP("uspUpdateConnString", strUpdName, objUpdValue);
                }
                if (SystemClass.General.gblboolDownloadMasters)
                {
                    string[] strUpdName = { "FKFormID", "ConnString" };
                    object[] objUpdValue = { 10805, SystemClass.General.gblstrDownloadMastersConn };
                    SystemClass.GlobalConnection.ExecuteSP("uspUpdateConnString", strUpdName, objUpdValue);
                }
                if (SystemClass.General.gblboolDownloadOffline)
                {
                    string[] strUpdName = { "FKFormID", "ConnString" };
                    object[] objUpdValue = { 10806, SystemClass.General.gblstrDownloadOfflineConn };
                    SystemClass.GlobalConnection.ExecuteSP("uspUpdateConnString", strUpdName, objUpdValue);
                }
                if (SystemClass.General.gblboolDownloadAllVouchers)
                {
                    string[] strUpdName = { "FKFormID", "ConnString" };
                    object[] objUpdValue = { 10807, SystemClass.General.gblstrDownloadAllVouchersConn };
                    SystemClass.GlobalConnection.ExecuteSP("uspUpdateConnString", strUpdName, objUpdValue);
                }
                if (SystemClass.General.gblboolDownloadMVouchers)
                {
                    string[] strUpdName = { "FKFormID", "ConnString" };
                    object[] objUpdValue = { 10808, SystemClass.General.gblstrDownloadMVouchersConn };
                    SystemClass.GlobalConnection.ExecuteSP("uspUpdateConnString", strUpdName, objUpdValue);
                }
            }
        }

        public void blSQLSettingsForLAN()
        {
            SystemClass.GlobalConnection.SQLSettingsForLAN();
        }

        /// <summary>
        /// Body of the backup thread started during login; it clears BackupThread once the backup
        /// returns, so the field is null after a completed run.
        /// </summary>
        public void RunBackupDb()
        {
            // Called with false, the same argument blAppClose passes.
            SystemClass.GlobalConnection.RunBackupDb(false);
            if (this.BackupThread != null)
            {
                this.BackupThread = null;
            }
        }


        #region Web Login
        /// <summary>
        /// Passes a query text with parallel name and value arrays to
        /// ExecuteClientQueryReturnObject and returns its result unchanged.
        /// </summary>
        public object blGetClientQueryReturnObject(string Query, string[] paramArray, object[] valueArray)
        {
            return SystemClass.GlobalConnection.ExecuteClientQueryReturnObject(Query, paramArray, valueArray);
        }

        /// <summary>
        /// Web login lookup through uspValidateLoginMineRG with caller-supplied parameter names and
        /// values.
        /// </summary>
        public DataSet blGetLoginInfo(string[] paramArray, object[] valueArray)
        {
            return SystemClass.GlobalConnection.GetDataSet("uspValidateLoginMineRG", paramArray, valueArray);
        }
        /// <summary>
        /// Login details for one web user ID through uspGetLoginDetail.
        /// </summary>
        public DataSet blGetLoginDetail(string webuserid)
        {
            string[] strPar = { "WebUserID" };
            object[] objValue = { webuserid };
            return SystemClass.GlobalConnection.GetDataSet("uspGetLoginDetail", strPar, objValue);
        }
        /// <summary>
        /// Web menu rows through uspGetWebMenu with caller-supplied parameters.
        /// </summary>
        public DataSet blGetWebMenu(string[] paramArray, object[] valueArray)
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetWebMenu", paramArray, valueArray);
        }

        /// <summary>
        /// Returns the uspChkDiscUpd result; blUpdateDiscUpd below runs uspUpdateDiscUpd, and
        /// neither takes parameters.
        /// </summary>
        public DataSet blChkDiscUpd()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspChkDiscUpd");
        }
        public void blUpdateDiscUpd()
        {
            SystemClass.GlobalConnection.ExecuteSP("uspUpdateDiscUpd");
        }
        #endregion
        #endregion
    }
}
