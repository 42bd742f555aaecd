/*
 * Loads, validates and saves customer records by calling stored procedures through
 * GlobalConnection, using typed dsCustVend data sets for the base class's party workflow and plain
 * DataSets for the screen, spreadsheet and web methods. The public nUID field holds the current
 * customer ID: loading methods set it, and the save and delete methods read it, so a customer must
 * be loaded or saved before it is deleted or re-saved. dsCustomer1 is the shared working set that
 * the detail and spreadsheet methods fill, replace and save. blValidData checks the first
 * Transaction row in order and creates a posting account only when every check passes.
 */
#region NameSpaces Used

using System;
using System.Data;
using System.Windows.Forms;
using SystemClass;
using ErrorClass;
using GeneralClass;
using VelveMex.DataSets;

#endregion

namespace BL.CommonUI
{
    /// <summary>
    /// Customer specialisation of blParty that sets the stored procedures, table and key columns in
    /// its constructor and keeps its own working data sets for the customer screens.
    /// </summary>
    class blCustomer : blParty
    {
        /// <summary>
        /// Current customer ID that many methods share; blGetUniqueCustomer and blGetSingleCustomer
        /// set it, the save methods overwrite it with the ID the database returns, and
        /// blDeleteCustomerData() and blCustomerDeleteChk read it.
        /// </summary>
        public long nUID;

        /// <summary>
        /// Working set for one customer; blGetUniqueCustomer fills its Transaction, LicDetail,
        /// Detail, PriceList and CustomerLoc_Lnk tables, and the spreadsheet getters replace the
        /// whole object.
        /// </summary>
        private DataSet dsCustomer1 = new DataSet();
        /// <summary>
        /// Holds the Transaction and LicDetail tables for blGetAllCustomer; the same object is
        /// refilled on each call.
        /// </summary>
        private DataSet dsCustomerList1 = new DataSet();

        public blCustomer()
        {
            // Each chained assignment puts one dsCustVend instance into two references, so data
            // loaded through dsMasterList shows up in dsPartyList, and edits made through dsMaster
            // show up in dsParty.
            dsMasterList = dsPartyList = new dsCustVend();
            dsMaster = dsParty = new dsCustVend();
            // Loading the full list and loading a prefix-filtered list both use uspCustomerGetAll;
            // only the parameters sent differ.
            GetDataSP = "uspCustomerGetAll";
            GetDataForListSP = "uspCustomerGetAll";
            GetUniqueDataSP = "uspCustomerExlUniqueGet";
            SaveDataSP = "uspCustomerAddUpd";
            DeleteDataSP = "uspCustomerDelete";
            TranTableName = "tblCustomer_Mas";
            UniqueColInTable = "Customer";
            UniqueColumn = "Party";
            UniqueColumn1 = "Alias";
            PKIDColumn = "PKCustomerID";
            CheckRefrencesSP = "uspCustomerDeleteChk";
        }

        #region MethodBASEOverrides
        /// <summary>
        /// Loads the customer list for the user's location into dsMasterList.
        /// </summary>
        public override void blGetData()
        {
            try
            {
                string[] paramname = new string[] { "RecordCount", "UserLocation" };
                // The row limit is three times the global product count; for example, a product
                // count of 50 asks for 150 rows.
                object[] paramvalue = new object[] { gblintProductCount * 3, gblstrUserLocationID };
                GlobalConnection.GetDataSet(dsMasterList, GetDataSP, paramname, paramvalue, true);
                return;
            }
            catch (Exception EX)
            {
                GlobalError.ErrorHandling("NtSaveProper", EX, true, EX.Message, "blCustomer__blGetData");
            }

        }

        /// <summary>
        /// Same list load, but filtered by the typed prefix and capped by the caller's row count.
        /// </summary>
        public override void blGetData(string Prefix, int RecordCount)
        {
            try
            {
                string[] paramname = new string[] { "Prefix", "RecordCount", "UserLocation" };
                object[] paramvalue = new object[] { Prefix, RecordCount, gblstrUserLocationID };
                GlobalConnection.GetDataSet(dsMasterList, GetDataForListSP, paramname, paramvalue, true);
                return;
            }
            catch (Exception EX)
            {
                GlobalError.ErrorHandling("DelNtPoss", EX, true, EX.Message, "blCustomer_blGetDataWithPrefix");
            }

        }

        /// <summary>
        /// After the base class loads the record, new location-link rows default their customer key
        /// to the loaded ID. A new customer (ID 0) also gets a fresh licence row keyed on
        /// FKPartyID.
        /// </summary>
        public override void blGetUniqueData(long nUID)
        {
            base.blGetUniqueData(nUID);
            dsParty.CustomerLoc_Lnk.FKCustomerIDColumn.DefaultValue = nUID;
            if (nUID == 0)
            {
                CreateNewLicRow("FKPartyID");
            }
        }

        /// <summary>
        /// Runs the customer checks on the first Transaction row and adds one message per failure.
        /// nStatus drops to 0 on any failure, which skips later checks that depend on earlier ones.
        /// The posting account is created only when every check passes.
        /// </summary>
        public override dsMessage blValidData()
        {
            try
            {
                dsMessages = new dsMessage();
                int nStatus = 1;

                // A blank or all-space name fails here, and the duplicate-name check below is
                // skipped because nStatus is already 0.
                if (dsParty.Transaction[0].Party.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Customer Vendor Name"), "Customer Name");
                    nStatus = 0;
                }

                // CheckDuplicate returns a non-empty string when another record already uses this
                // name.
                if (nStatus == 1 && CheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Unique", "Customer Name"), dsParty.Transaction[0].Party);
                    nStatus = 0;
                }
                // The alias check runs only when the global unique-alias setting is on and the
                // name checks passed. It can clear nStatus through the ref argument.
                if (nStatus == 1 && General.gblboolUniqueAlias)
                {
                    CheckDuplicateAlias(dsMessages, ref nStatus);
                }
                // The posting-account check applies only when no posting account is chosen yet
                // (FKPostingID 0 or less).
                if (CheckDuplicateAccount() && dsParty.Transaction[0].FKPostingID <= 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("NtSameAcc"), "Posting A/c");
                    nStatus = 0;
                }
                // CheckLicenceValidDate fills LicStr1 with the failing licence numbers so they can
                // be shown in the message.
                string LicStr1 = "";
                if (CheckLicenceValidDate(ref LicStr1) != string.Empty)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("ValLicence"), "Licence No(s): " + LicStr1);
                    nStatus = 0;
                }
                // A customer marked as a defaulter must also have a DiscDate.
                if (dsParty.Transaction[0].IsDefaulter && dsParty.Transaction[0].DiscDate == DBNull.Value)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Defaulter Date"), "Defaulter Date");
                    nStatus = 0;
                }
                // The address is split on spaces and each word is compared with the station,
                // ignoring case. For example, address "12 Main Road Pune" with station "pune"
                // fails because the word "Pune" matches. The loop stops at the first match so only
                // one message is added.
                if (dsParty.Transaction[0].Address.Length > 0 && dsParty.Transaction[0].Station.Length > 0)
                {
                    string[] TempAdd = dsParty.Transaction[0].Address.Split(' ');
                    foreach (string Add in TempAdd)
                    {
                        if (Add.ToUpper() == dsParty.Transaction[0].Station.ToUpper())
                        {
                            blSetErrorMessage(dsMessages, GlobalError.GetMessage("StationInAddPart"), "Address");
                            nStatus = 0;
                            break;
                        }
                    }
                }
                // The other tables are validated, and a posting account under the sundry debtors
                // group is created, only when every earlier check passed.
                if (nStatus == 1)
                {
                    ValidateOtherTablesOfCustVend();
                    if (dsParty.Transaction[0].FKPostingID <= 0)
                    {
                        CreatePostingAcc(gblintSundryDebtors);
                    }
                }
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "CustomerMaster_ValidData()");
                blSetErrorMessage(dsMessages, e.Message, "Customer");
            }
            // An exception is logged and added to the messages gathered so far, so the caller
            // never gets an empty message set after a failure.
            return dsMessages;
        }

        #endregion

        /// <summary>
        /// This method is used for getting details of all the customers with their licence details.
        /// </summary>
        /// <returns>Returns DataSet with all the detials of customers</returns>
        public DataSet blGetAllCustomer()
        {
            // Each table is added only if missing, so repeated calls fill the same tables in
            // dsCustomerList1 instead of adding duplicates.
            if (!dsCustomerList1.Tables.Contains("Transaction"))
            {
                dsCustomerList1.Tables.Add("Transaction");
            }
            GlobalConnection.GetDataTable(dsCustomerList1.Tables["Transaction"], "uspCustomerGetAll");

            if (!dsCustomerList1.Tables.Contains("LicDetail"))
            {
                dsCustomerList1.Tables.Add("LicDetail");
            }
            GlobalConnection.GetDataTable(dsCustomerList1.Tables["LicDetail"], "uspCustomerLicGetAll");

            return dsCustomerList1;
        }

        /// <summary>
        /// This method is used to Add or Modify details of Customer.
        /// </summary>
        /// <returns>Returns long containing Code of Customer, </returns>
        public long blSetCustomerData()
        {
            // Saves dsCustomer1 under the current nUID and returns the ID the save produced.
            blSetCustomerData(dsCustomer1);
            return nUID;
        }


        /// <summary>
        /// This method is used to Add or Modify details of Customer.
        /// </summary>
        /// <returns>Returns long containing Code of Customer, </returns>
        public long blSetCustomerData(DataSet dsCust)
        {
            try
            {
                // nUID is passed in as the existing ID and replaced by the returned ID. If the
                // call throws, the error is logged, nUID keeps its earlier value, and that value
                // is returned.
                nUID = GlobalConnection.SetAddDataXML("uspCustomerAddUpd", dsCust, nUID, "tblCustomer_Mas");
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blCustomer__blSetCustomerData");
            }
            return nUID;
        }

        /// <summary>
        /// This method is used for deleting the current Customer.
        /// </summary>
        /// <returns>Returns true when the Customer is deleted</returns>
        public Boolean blDeleteCustomerData()
        {
            // Deletes the customer held in nUID and returns the stored procedure's success flag.
            bool Status = false;
            string[] paramname = new string[] { "PKCustomerId" };
            object[] paramvalue = new object[] { nUID };
            Status = GlobalConnection.ExecuteSPReturn("uspCustomerDelete", "tblCustomer_Mas", paramname, paramvalue);
            return (Status);
        }

        /// <summary>
        /// Returns the text that uspCustomerDeleteChk puts in OutParam, which describes references
        /// that block deletion. Any exception returns an empty string instead.
        /// </summary>
        public string blCustomerDeleteChk()
        {
            string Key = "";
            string[] paramname;
            object[] paramvalue;
            try
            {
                Key = "";
                paramname = new string[] { "PKCustomerID" };
                paramvalue = new object[] { nUID };
                Key = GlobalConnection.ExecuteSPReturnString("uspCustomerDeleteChk", paramname, paramvalue, "OutParam");
                return (SwilConvert.ToString(Key));
            }
            catch { return ""; }
        }

        /// <summary>
        /// Method for getting all the details of Customer.
        /// </summary>
        ///<param name="CustomerID">Customer ID for which data is required.</param>
        /// <returns>Returns DataSet containg the details of  the selected Customer ID.</returns>
        public DataSet blGetUniqueCustomer(long CustomerID)
        {
            // The order matters: nUID is set first, blGetSingleCustomer fills Transaction and
            // returns dsCustomer1 itself, and blGetLicDtl adds LicDetail to that same set before
            // the detail tables are loaded.
            nUID = CustomerID;
            dsCustomer1 = blGetSingleCustomer(nUID);
            blGetLicDtl(nUID);

            if (!dsCustomer1.Tables.Contains("Detail"))
            {
                dsCustomer1.Tables.Add("Detail");
            }
            GlobalConnection.GetDataTable(dsCustomer1.Tables["Detail"], "uspGetCustDtlByID", "MainID", nUID);
            // Column defaults are set after the fill because a newly added table has no columns
            // until GetDataTable gives it a schema.
            dsCustomer1.Tables["Detail"].Columns["FKCustomerID"].DefaultValue = 0;
            dsCustomer1.Tables["Detail"].Columns["ModeForm"].DefaultValue = 0;

            if (!dsCustomer1.Tables.Contains("PriceList"))
            {
                dsCustomer1.Tables.Add("PriceList");
            }
            GlobalConnection.GetDataTable(dsCustomer1.Tables["PriceList"], "uspPriceListTrnGet", "MainID", nUID);
            dsCustomer1.Tables["PriceList"].Columns["FKCustomerID"].DefaultValue = 0;
            // New price-list rows are stamped with the logged-in user's ID.
            dsCustomer1.Tables["PriceList"].Columns["FKUserID"].DefaultValue = gblstrUserID;
            dsCustomer1.Tables["PriceList"].Columns["ModeForm"].DefaultValue = 0;
            // An empty location ID is passed, so the location filter is left to
            // uspCustomerLocDtlGet.
            blCustomerLocDtlGet(dsCustomer1, CustomerID, "");
            return dsCustomer1;
        }

        /// <summary>
        /// Method for getting the location details of Customer into the given DataSet.
        /// </summary>
        ///<param name="FKCustomerID">Customer ID for which data is required.</param>
        public void blCustomerLocDtlGet(DataSet dsParty, long FKCustomerID, string FKLocationID)
        {
            // The dsParty parameter hides the inherited dsParty field, so the location rows go
            // into whatever set the caller passes, not into the base party set.
            if (!dsParty.Tables.Contains("CustomerLoc_Lnk"))
            {
                dsParty.Tables.Add("CustomerLoc_Lnk");
            }
            string[] paramname = new string[] { "FKCustomerID", "FKLocationID" };
            object[] paramvalue = new object[] { FKCustomerID, FKLocationID };
            GlobalConnection.GetDataTable(dsParty.Tables["CustomerLoc_Lnk"], "uspCustomerLocDtlGet", paramname, paramvalue, true);
            // The four defaults are set after the fill because the columns exist only once it has
            // run.
            dsParty.Tables["CustomerLoc_Lnk"].Columns["ModeForm"].DefaultValue = 0;
            dsParty.Tables["CustomerLoc_Lnk"].Columns["PrevModeForm"].DefaultValue = 0;
            dsParty.Tables["CustomerLoc_Lnk"].Columns["pFKLocationID"].DefaultValue = 0;
            dsParty.Tables["CustomerLoc_Lnk"].Columns["pFKCustomerID"].DefaultValue = 0;

        }

        #region Licence Detail
        /// <summary>
        /// Always fills LicDetail in dsCustomer1 whatever set the caller holds, and returns
        /// dsCustomer1.
        /// </summary>
        public DataSet blGetLicDtl(long CustomerID)
        {
            if (!dsCustomer1.Tables.Contains("LicDetail"))
            {
                dsCustomer1.Tables.Add("LicDetail");
            }
            GlobalConnection.GetDataTable(dsCustomer1.Tables["LicDetail"], "uspCustomerLicUniqueGet", "MainID", CustomerID);
            return dsCustomer1;
        }
        #endregion

        /// <summary>
        /// This method is used to Add or Modify Excel details of Customer.
        /// </summary>
        /// <returns>Returns long containing Code of Customer, </returns>
        public long blSetCustomerExlData(DataSet dsCustExport)
        {
            // The customer ID is read from the first cell of the first table. A value above 0
            // saves in edit mode 'E', otherwise in add mode 'A'; for example, 0 gives 'A'. If the
            // save throws, nUID keeps the ID read here.
            nUID = GeneralClass.SwilConvert.ToInt64(dsCustExport.Tables[0].Rows[0][0]);
            char TrnMode = (nUID > 0 ? 'E' : 'A');
            try
            {
                nUID = GlobalConnection.SetMappedDataSet("uspCustomerAddUpd", dsCustExport, "tblCustomerLic_Mas", nUID, TrnMode, "tblCustomer_Dtl");

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blCustomer__blSetCustomerData");
            }
            return nUID;
        }
        /// <summary>
        /// Replaces dsCustomer1 with the mapped spreadsheet set, so a later blCustomerAdUpExl saves
        /// exactly this data.
        /// </summary>
        public DataSet blGetAllCustomerExl(string CustomerFilter)
        {

            string[] paramname = new string[] { "CustomerFilter" };
            object[] paramvalue = new object[] { CustomerFilter };
            dsCustomer1 = GlobalConnection.GetMappedDataSet("uspExpImpCustomerGet", paramname, paramvalue, "tblCustomerLic_Mas");
            return dsCustomer1;
        }
        /// <summary>
        /// Saves dsCustomer1 with ID 0 and reports success when the returned ID is positive.
        /// </summary>
        public bool blCustomerAdUpExl()
        {

            return GlobalConnection.SetMappedDataSet("uspCustomerAddUpd", dsCustomer1, "tblCustomer_Mas", 0) > 0;
        }

        /// <summary>
        /// Method for getting the details of a single customer.
        /// </summary>
        /// <returns>Returns DataSet containg the details of the selected customer.</returns>
        public DataSet blGetSingleCustomer(long CustomerID)
        {
            // Sets nUID as a side effect, so later save or delete calls act on this customer.
            nUID = CustomerID;
            if (!dsCustomer1.Tables.Contains("Transaction"))
            {
                dsCustomer1.Tables.Add("Transaction");
            }
            GlobalConnection.GetDataTable(dsCustomer1.Tables["Transaction"], "uspCustomerExlUniqueGet", "MainID", CustomerID);
            return dsCustomer1;
        }
        /// <summary>
        /// Returns a new data set of referral details for the given customer.
        /// </summary>
        public DataSet blGetCustReferDtl(long CustomerID)
        {
            DataSet ds = new DataSet();
            ds = GlobalConnection.GetDataSet("uspGetCustReferDtl", "FKCustomerID", CustomerID);
            return ds;
        }


        #region GetAlias
        /// <summary>
        /// Builds the next numeric alias from the value that uspCustomerGetAlias returns. A stored
        /// "0" is first replaced by the starting value, so the result is "100000000001"; a stored
        /// "100000000005" gives "100000000006". A value that is not all digits, or any exception,
        /// returns an empty string.
        /// </summary>
        public string blGetCustomerAlias()
        {
            string Alias = "0";
            try
            {
                DataSet ds = GlobalConnection.GetDataSet("uspCustomerGetAlias");
                Alias = ds.Tables[0].Rows[0][0].ToString();
                if (SystemClass.General.IsDigit(Alias))
                {
                    if (String.IsNullOrEmpty(Alias) || Alias == "0")
                    {
                        Alias = "100000000000";
                    }

                    Alias = SwilConvert.ToString(SwilConvert.ToInt64(Alias) + 1);
                }
                else
                {
                    Alias = "";
                }
                return Alias;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "blCustomer__blGetCustomerAlias");
                Alias = "";
            }
            return Alias;
        }
        #endregion

        /// <summary>
        /// Keeps one customer list in the global gbldsCustomer and reloads it only when the
        /// server's LastUpdate property for tblCustomer_Mas differs from the cached one. A new
        /// cache is always loaded on the first call. For example, cached "5" and server 7 reload
        /// the list and store "7". Callers get a copy, so their changes never reach the cache.
        /// </summary>
        public DataSet blActiveCustomerGetAll()
        {
            bool blnFlag = false;
            long lnCcount = 0;
            if (SystemClass.General.gbldsCustomer == null)
            {
                SystemClass.General.gbldsCustomer = new DataSet();
                blnFlag = true;
                if (!SystemClass.General.gbldsCustomer.ExtendedProperties.Contains("LastUpdate"))
                {
                    SystemClass.General.gbldsCustomer.ExtendedProperties.Add("LastUpdate", "-1");
                }
            }
            string[] strParamName = new string[] { "TableName", "PropertyName" };
            object[] strParamValue = new object[] { "tblCustomer_Mas", "LastUpdate" };
            lnCcount = GeneralClass.SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspGetExtendedProperty", strParamName, strParamValue));
            long LastUpdate;

            LastUpdate = SwilConvert.ToInt64(SystemClass.General.gbldsCustomer.ExtendedProperties["LastUpdate"]); ;
            if (lnCcount != LastUpdate)
            {
                blnFlag = true;
            }

            if (blnFlag)
            {
                SystemClass.General.gbldsCustomer = SystemClass.GlobalConnection.GetDataSet("uspCustomerGetAll");
                // PKID is made the primary key so callers can look customers up by ID in the copy.
                SystemClass.General.gbldsCustomer.Tables[0].PrimaryKey = new DataColumn[] { SystemClass.General.gbldsCustomer.Tables[0].Columns["PKID"] };
                SystemClass.General.gbldsCustomer.ExtendedProperties["LastUpdate"] = lnCcount.ToString();
            }
            return SystemClass.General.gbldsCustomer.Copy();
        }

        /// <summary>
        /// Fills dsPartyList with a prefix-filtered customer list. A date that converts to
        /// DateTime.MinValue or earlier is sent as null.
        /// </summary>
        public void blGetCustomerList(string Prefix, object TranDate, int RecordCount)
        {
            string[] paramname = new string[] { "Prefix", "TranDate", "RecordCount" };
            object[] paramvalue = new object[] { Prefix, SwilConvert.ToDateTime(TranDate) <= DateTime.MinValue ? null : TranDate, RecordCount };
            GlobalConnection.GetDataSet((DataSet)(dsPartyList), "uspGetCustomerList", paramname, paramvalue, true);
        }


        /// <summary>
        /// Same lookup with the user's location and document type added as parameters.
        /// </summary>
        public void blGetCustomerList(string Prefix, object TranDate, int RecordCount, bool IsLocationWs, char DocType)
        {
            string[] paramname = new string[] { "Prefix", "TranDate", "RecordCount", "UserLocation", "DocType" };
            object[] paramvalue = new object[] { Prefix, SwilConvert.ToDateTime(TranDate) <= DateTime.MinValue 
                ? null : TranDate, RecordCount, gblstrUserLocationID, DocType };
            GlobalConnection.GetDataSet((DataSet)(dsPartyList), "uspGetCustomerList", paramname, paramvalue, true);
        }

        /// <summary>
        /// Fills dsPartyList with the single customer that matches PKID.
        /// </summary>
        public void blGetCustomerList(long PKID)
        {
            string[] paramname = new string[] { "PKID" };
            object[] paramvalue = new object[] { PKID };
            GlobalConnection.GetDataSet((DataSet)(dsPartyList), "uspGetCustomerList", paramname, paramvalue, true);
        }

        /// <summary>
        /// Lists customers tied to one posting account. When IsLocationWs is true, both parameter
        /// arrays are rebuilt to add the user's location in the fourth position.
        /// </summary>
        public void blGetCustomerListByPostingAc(string Prefix, object TranDate, int RecordCount,bool IsLocationWs,long FKPostingID)
        {
            string[] paramname = new string[] { "Prefix", "TranDate", "RecordCount", "FKPostingID" };
            object[] paramvalue = new object[] { Prefix, SwilConvert.ToDateTime(TranDate) <= DateTime.MinValue ? null : TranDate, RecordCount,FKPostingID };
            if (IsLocationWs)
            {
                paramname = new string[] { "Prefix", "TranDate", "RecordCount", "UserLocation", "FKPostingID" };
                paramvalue = new object[] { Prefix, SwilConvert.ToDateTime(TranDate) <= DateTime.MinValue ? null 
                    : TranDate, RecordCount, General.gblstrUserLocationID, FKPostingID };
            }
            GlobalConnection.GetDataSet((DataSet)(dsPartyList), "uspGetCustomerList", paramname, paramvalue, true);
        }

        /// <summary>
        /// Replaces dsCustomer1 with the mapped spreadsheet data for one customer.
        /// </summary>
        public DataSet blGetExcelCustomer(long CustomerID)
        {
            dsCustomer1 = GlobalConnection.GetMappedDataSet("uspCustomerExlUniqueGet", "MainID", CustomerID, "tblCustomerLic_Mas");
            return dsCustomer1;

        }

        /// <summary>
        /// Fills the Transaction table of dsCustomer1 with the customer that matches the alias.
        /// </summary>
        public DataSet blGetCustomerByAlias(string Alias)
        {
            if (!dsCustomer1.Tables.Contains("Transaction"))
            {
                dsCustomer1.Tables.Add("Transaction");
            }
            string[] paramname = new string[] { "Alias" };
            object[] paramvalue = new object[] { Alias };
            GlobalConnection.GetDataTable(dsCustomer1.Tables["Transaction"], "uspCustomerGetByAlias", paramname, paramvalue, true);
            return dsCustomer1;
        }

        /// <summary>
        /// Returns the customer's current balance from the scalar result, rounded by
        /// SwilConvert.Round.
        /// </summary>
        public Decimal blGetCostomerCurrBal(long CustomerID)
        {
            string[] paramname = new string[] { "CustomerID" };
            object[] paramvalue = new object[] { CustomerID };
            return SwilConvert.Round(GlobalConnection.GetScallerValue("uspGetCustomerCurrBal", paramname, paramvalue));
        }

        /// <summary>
        /// This method is used for deleting the given Customer.
        /// </summary>
        /// <returns>Returns true when the Customer is deleted</returns>
        public Boolean blDeleteCustomerData(long nUID)
        {
            // The nUID parameter hides the field, so this deletes the given customer and leaves
            // the current customer ID unchanged.
            bool Status = false;
            string[] paramname = new string[] { "PKCustomerId" };
            object[] paramvalue = new object[] { nUID };
            Status = GlobalConnection.ExecuteSPReturn("uspCustomerDelete", "tblCustomer_Mas", paramname, paramvalue);
            return (Status);
        }


        #region "Methods For CRM"

        /// <summary>
        /// Builds a new data set with the tables a web form needs: features, dynamic values, all
        /// customers, posting accounts and CRM login details. The set starts empty, so each table
        /// is added and filled exactly once.
        /// </summary>
        public DataSet blGetCustomerForWeb(long FKFormId, long FKTransactionId)
        {
            DataSet dsAllMaster = new DataSet();

            #region Getting Fetures

            if (!dsAllMaster.Tables.Contains("Attributes"))
            {
                dsAllMaster.Tables.Add("Attributes");

                GlobalConnection.GetDataTable(dsAllMaster.Tables["Attributes"], "uspGetFeature", new string[] { "FKFormId" }, new object[] { FKFormId }, false);
            }

            #endregion

            #region dsAllMaster_Dyn

            if (!dsAllMaster.Tables.Contains("Dynamic"))
            {
                dsAllMaster.Tables.Add("Dynamic");
                GlobalConnection.GetDataTable(dsAllMaster.Tables["Dynamic"], "uspGetDynamicValues", new string[] { "FKFormId", "FKTransactionId" }, new object[] { FKFormId, FKTransactionId }, false);
            }

            #endregion

            #region dsAllMaster_Gpid

            if (!dsAllMaster.Tables.Contains("Transaction"))
            {
                dsAllMaster.Tables.Add("Transaction");
                GlobalConnection.GetDataTable(dsAllMaster.Tables["Transaction"], "uspGetAllCustomers");
            }

            #endregion
            #region Get Posting Account
            if (!dsAllMaster.Tables.Contains("Posting"))
            {
                dsAllMaster.Tables.Add("Posting");
                GlobalConnection.GetDataTable(dsAllMaster.Tables["Posting"], "uspGetPostingAc");
            }
            #endregion
            #region Get CRM Login Details

            if (!dsAllMaster.Tables.Contains("Details"))
            {
                dsAllMaster.Tables.Add("Details");
                GlobalConnection.GetDataTable(dsAllMaster.Tables["Details"], "uspGetCRMLoginDtl");
            }

            #endregion

            return dsAllMaster;
        }

        /// <summary>
        /// Returns the customer's details and dynamic values in a new set; the customer ID is sent
        /// as the transaction ID for the dynamic values.
        /// </summary>
        public DataSet blGetSelectedCustomerForWeb(long PKCustomerID, long FKFormID)
        {
            DataSet dsCustomers = new DataSet();
            if (!dsCustomers.Tables.Contains("CustomerDetails"))
            {
                dsCustomers.Tables.Add("CustomerDetails");

                GlobalConnection.GetDataTable(dsCustomers.Tables["CustomerDetails"], "uspGetCustomer", new string[] { "PKCustomerID" }
                    , new object[] { PKCustomerID }, false);
            }
            if (!dsCustomers.Tables.Contains("DynamicValues"))
            {
                dsCustomers.Tables.Add("DynamicValues");
                GlobalConnection.GetDataTable(dsCustomers.Tables["DynamicValues"], "uspGetDynamicValuesForCustomer", new string[] { "FKTransactionID", "FKFormID" }
                   , new object[] { PKCustomerID, FKFormID }, false);
            }

            return dsCustomers;
        }
        /// <summary>
        /// This method is used to Add or Modify details of Customer.
        /// </summary>
        /// <returns>bool</returns>
        public bool blSetCustomerWithDynamicDataForWeb(DataSet dsParty, long PKCustomerID)
        {
            // The local nUID hides the field, so saving through this method leaves the current
            // customer ID unchanged.
            long nUID;
            bool mblnRetValue = false;
            try
            {
                // The customer ID in the first Transaction row picks the mode: 0 saves as add 'A',
                // any other value saves as edit 'E'. Any exception is logged and returns false.
                nUID = SwilConvert.ToInt64(dsParty.Tables["Transaction"].Rows[0]["PKCustomerID"]);

                char TrnMode = (nUID == 0 ? 'A' : 'E');
                string[] strParamName = new string[] { "ModeForm" };
                object[] objParamValue = new object[] { TrnMode };
                mblnRetValue = GlobalConnection.SetAddDataXML(
                              "uspAddUpdCustomerCRM", dsParty, strParamName, objParamValue);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(2004, ex, true, ex.Message, "blCustomerMaster__blSetCustomer");
                return false;
            }
            return mblnRetValue;
        }
        #endregion
        /// <summary>
        /// Returns the customer ID that the series lookup returns, converted to long.
        /// </summary>
        public long blCustomerIDGetBySeries(long FKSeriesID, long CustomerID)
        {
            string[] paramname = new string[] { "FKSeriesID", "FKCustomerID" };
            object[] paramvalue = new object[] { FKSeriesID, CustomerID };
            return SwilConvert.ToInt64(GlobalConnection.GetScallerValue("uspCustomerIDGetBySeries", paramname, paramvalue));
        }

        /// <summary>
        /// Same lookup against the export/import link procedure.
        /// </summary>
        public long blExpImpCustomerIDGetBySeries(long FKSeriesID, long CustomerID)
        {
            string[] paramname = new string[] { "FKSeriesID", "FKCustomerID" };
            object[] paramvalue = new object[] { FKSeriesID, CustomerID };
            return SwilConvert.ToInt64(GlobalConnection.GetScallerValue("uspExpImpCustomerIDGetBySeries", paramname, paramvalue));
        }

        /// <summary>
        /// Uses the FKSeriesID of the first Detail row as the record ID, or 0 when there are no
        /// Detail rows, and returns the ID that the save produces.
        /// </summary>
        public long blExpImpCustomerLnkAddUpd(DataSet dsParty)
        {
            long nUID = 0;
            if (dsParty.Tables["Detail"].Rows.Count > 0)
            {
                nUID = SwilConvert.ToInt64(dsParty.Tables["Detail"].Rows[0]["FKSeriesID"]);
            }
            nUID = GlobalConnection.SetAddDataXML("uspExpImpCustomerLnkAddUpd", dsParty, nUID, "tblExpImpCustomer_Lnk");
            return nUID;
        }


        #region Methods for AccountMaster
        /// <summary>
        /// Fills dsPartyList with the parties linked to the given account.
        /// </summary>
        public void blGetAccountPartyList(long AccountID)
        {
            string[] paramname;
            object[] paramvalue;
            paramname = new string[] { "AccountID" };
            paramvalue = new object[] { AccountID };
            GlobalConnection.GetDataSet((DataSet)(dsPartyList), "uspGetAccountPartyList", paramname, paramvalue, true);
        }
        #endregion

        /// <summary>
        /// Saves the price list in dsMaster, using the PKID of the first row of its first table as
        /// the record ID. Success means the returned ID is positive.
        /// </summary>
        public bool blSaveDataForPriceList()
        {
            long nUID = 0;
            nUID = GlobalConnection.SetAddDataXML("uspPriceListAddUpd", dsMaster
                , SwilConvert.ToInt64(dsMaster.Tables[0].Rows[0]["PKID"]), TranTableName);
            return nUID > 0;
        }
    }
}
