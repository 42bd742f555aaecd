/*
 * Customer master logic built on blMaster. The constructor names the stored procedures, table and
 * key columns that the base class works with, and the methods here load, validate, save and delete
 * customers. Most loaders fill named tables of the private dsCustomer1 set. The public nUID field
 * carries the current customer ID from a loader such as blGetUniqueCustomer to the parameterless
 * save, delete and delete-check methods. blActiveCustomerGetAll keeps a shared cached customer
 * list in SystemClass.General and reloads it only when a server-side LastUpdate value changes.
 */
using System;
using GeneralClass;
using System.Collections.Generic;
using BL.Main;
using System.Data;
using System.Data.SqlClient;
using VelveMex;

namespace BL.Sale
{
    public class blCustomer : blMaster
    {   public long nUID;
        public VelveMex.DataSets.dsCustVend dsCustomerList;
        public VelveMex.DataSets.dsCustVend dsCustomer;

        /// <summary>
        /// Untyped set that the single-customer, licence and Excel loaders fill or replace.
        /// blSetCustomerData() and blCustomerAdUpExl save whatever it holds at the moment of the
        /// call.
        /// </summary>
        private DataSet dsCustomer1 = new DataSet();
        private DataSet dsCustomerList1 = new DataSet();
        
        public blCustomer()
        {
            // The chained assignments make the base fields and these typed fields point to the
            // same instances, so data loaded through blMaster methods is visible through
            // dsCustomer and dsCustomerList.
            dsMasterList = dsCustomerList = new VelveMex.DataSets.dsCustVend();
            dsMaster = dsCustomer = new VelveMex.DataSets.dsCustVend();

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
        /// <summary>
        /// The base class loads the record first. Then new CustomerLoc_Lnk rows get this ID as
        /// their default FKCustomerID, so location links added later belong to the customer. An ID
        /// of 0 also gets a new licence row keyed on FKPartyID.
        /// </summary>
        public override void blGetUniqueData(long nUID)
        {           
            base.blGetUniqueData(nUID);
            dsCustomer.CustomerLoc_Lnk.FKCustomerIDColumn.DefaultValue = nUID;

            if (nUID == 0)
            {
                CreateNewLicRow("FKPartyID");
            }
        }
        /// <summary>
        /// Each failed check adds a message to a fresh dsMessages and clears lnValid. The final
        /// step runs only when every check passed, and the caller judges the result by the messages
        /// returned.
        /// </summary>
        public override VelveMex.DataSets.dsMessage blValidData()
        {
            try
            {
                String DupLicNo = "";
                dsMessages = new VelveMex.DataSets.dsMessage();
                int lnValid = 1;

                if (dsCustomer.Transaction[0].Party.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, "Customer Vendor Name", "Customer Name");
                    lnValid = 0;
                }
                // Uniqueness is checked only after the name check passed, so a blank name gives
                // one message, not two.
                if (lnValid == 1 && CheckDuplicate().Length > 0)
                {
                    blSetErrorMessage(dsMessages, "Customer Name Should Be Unique.", dsCustomer.Transaction[0].Party);
                    lnValid = 0;
                }
                // This fails only when an account with the same name exists and no posting account
                // was chosen. Selecting that account from the list clears the condition.
                if (CheckDuplicateAccount() && dsCustomer.Transaction[0].FKPostingID <= 0)
                {
                  blSetErrorMessage(dsMessages, "Not Able To Create Account As Account with Same Name is Already Present.Please Select It From The List.", "Posting A/c");
                  lnValid = 0;
                }                
                // CheckLicenceValidDate fills DupLicNo with the licence numbers quoted in the
                // message.
                if (CheckLicenceValidDate(ref DupLicNo) != string.Empty)
                {
                    blSetErrorMessage(dsMessages, "Make Sure That ValidTill(Date) Is Greater Than IssueDate For the Given Licence.", "Licence No(s): " + DupLicNo);                    
                    lnValid = 0;
                }
                // A defaulter must carry a DiscDate. The cast to object compares the stored value
                // with DBNull.
                if (dsCustomer.Transaction[0].IsDefaulter && (object)dsCustomer.Transaction[0].DiscDate == System.DBNull.Value)
                {
                    blSetErrorMessage(dsMessages, "Empty Defaulter Date.", "Defaulter Date");
                    lnValid = 0;
                }

                //avoid station in address

                if (dsCustomer.Transaction[0].Address.Length > 0 && dsCustomer.Transaction[0].Station.Length > 0 && dsCustomer.Transaction[0].Address.ToUpper().Contains(dsCustomer.Transaction[0].Station.ToUpper()))
                {
                    // The match ignores case, so Address "12 MG Road, PUNE" with Station "Pune"
                    // fails this check. An empty address or station skips the check.
                    blSetErrorMessage(dsMessages, "Station Already Exist In Address Part", "Address");
                    lnValid = 0;
                }

                // With no errors, the other tables are validated, and a customer without a posting
                // account gets one created under "Sundry Debtors". A passing validation can
                // therefore create an account.
                if (lnValid == 1)
                {
                    ValidateOtherTablesOfCustVend();
                    // Account insertion                    
                    if (dsCustomer.Transaction[0].FKPostingID <= 0)
                    {
                        CreatePostingAcc("Sundry Debtors");
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "CustomerMaster_ValidData()");
            }
            return dsMessages;
        }
        /// <summary>
        /// Fills Transaction with all customers and LicDetail with all licences in dsCustomerList1.
        /// Each table is added only once and refilled on later calls.
        /// </summary>
        public DataSet blGetAllCustomer()
        {
            if (!dsCustomerList1.Tables.Contains("Transaction"))
                dsCustomerList1.Tables.Add("Transaction");
            SystemClass.GlobalConnection.GetDataTable(dsCustomerList1.Tables["Transaction"], "uspCustomerGetAll");

            if (!dsCustomerList1.Tables.Contains("LicDetail"))
                dsCustomerList1.Tables.Add("LicDetail");
            SystemClass.GlobalConnection.GetDataTable(dsCustomerList1.Tables["LicDetail"], "uspCustomerLicGetAll");
            return dsCustomerList1;
        }

        /// <summary>
        /// Saves dsCustomer1 under nUID. The overload writes the returned ID back to nUID, so after
        /// an insert the caller gets the new ID.
        /// </summary>
        public long blSetCustomerData()
        {
            blSetCustomerData(dsCustomer1);            
            return nUID;
        }

        public long blSetCustomerData(DataSet dsCust)
        {
            try
            {
                // nUID goes in and the returned value replaces it. On an exception nUID keeps its
                // earlier value, which is then returned.
                nUID = SystemClass.GlobalConnection.SetAddDataXML("uspCustomerAddUpd", dsCust, nUID, "tblCustomer_Mas");
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(105, ex, true, ex.Message, "blCustomer__blSetCustomerData");
            }
            return nUID;
        }

        public bool blDeleteCustomerData()
        {
            bool Value = false;
            Value = SystemClass.GlobalConnection.ExecuteSPReturn("uspCustomerDelete", "tblCustomer_Mas", new string[] { "PKCustomerId" }, new object[] { nUID });

            return Value;
        }

        /// <summary>
        /// Runs uspCustomerDeleteChk for nUID and returns the text of its OutParam. Any exception
        /// is swallowed and gives an empty string.
        /// </summary>
        public string blCustomerDeleteChk()
        {
            string Result;
            try
            {
                Result = "";
                String[] strParametersName = { "PKCustomerID" };
                object[] ObjValue = { nUID };
                Result = SystemClass.GlobalConnection.ExecuteSPReturnString("uspCustomerDeleteChk", strParametersName, ObjValue, "OutParam");

                return GeneralClass.SwilConvert.ToString(Result);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Order matters: blGetSingleCustomer sets nUID and fills Transaction. Then LicDetail,
        /// Detail, PriceList and CustomerLoc_Lnk are filled in dsCustomer1, all for the same ID.
        /// </summary>
        public DataSet blGetUniqueCustomer(long CustomerID)
        {
            nUID = CustomerID;

            dsCustomer1 = blGetSingleCustomer(nUID);
            blGetLicDtl(nUID);

            if (!dsCustomer1.Tables.Contains("Detail"))
                dsCustomer1.Tables.Add("Detail");
            SystemClass.GlobalConnection.GetDataTable(dsCustomer1.Tables["Detail"], "uspGetCustDtlByID", "MainID", nUID);

            // New detail rows default to 0 for FKCustomerID and ModeForm.
            dsCustomer1.Tables["Detail"].Columns["FKCustomerID"].DefaultValue = 0;
            dsCustomer1.Tables["Detail"].Columns["ModeForm"].DefaultValue = 0;
            if (!dsCustomer1.Tables.Contains("PriceList"))
                dsCustomer1.Tables.Add("PriceList");
            SystemClass.GlobalConnection.GetDataTable(dsCustomer1.Tables["PriceList"], "uspPriceListTrnGet", "MainID", nUID);
            dsCustomer1.Tables["PriceList"].Columns["FKCustomerID"].DefaultValue = 0;
            // New price-list rows default to the current user's ID, alongside 0 for the customer
            // ID and mode.
            dsCustomer1.Tables["PriceList"].Columns["FKUserID"].DefaultValue = gblstrUserID;
            dsCustomer1.Tables["PriceList"].Columns["ModeForm"].DefaultValue = 0;

            // An empty FKLocationID is passed here together with the customer ID.
            blCustomerLocDtlGet(dsCustomer1, CustomerID, "");
            return dsCustomer1;
        }

        public void blCustomerLocDtlGet(DataSet dsCustomer, long FKCustomerID, string FKLocationID)
        {
            if (!dsCustomer.Tables.Contains("CustomerLoc_Lnk"))
                dsCustomer.Tables.Add("CustomerLoc_Lnk");
            SystemClass.GlobalConnection.GetDataTable(dsCustomer.Tables["CustomerLoc_Lnk"], "uspCustomerLocDtlGet", new string[] { "FKCustomerID", "FKLocationID" }, new object[] { FKCustomerID, FKLocationID }, true);

            // Rows added later to the link table start with 0 in both mode columns and both
            // previous-key columns.
            dsCustomer.Tables["CustomerLoc_Lnk"].Columns["ModeForm"].DefaultValue = 0;
            dsCustomer.Tables["CustomerLoc_Lnk"].Columns["PrevModeForm"].DefaultValue = 0;
            dsCustomer.Tables["CustomerLoc_Lnk"].Columns["pFKLocationID"].DefaultValue = 0;
            dsCustomer.Tables["CustomerLoc_Lnk"].Columns["pFKCustomerID"].DefaultValue = 0;
        }

        /// <summary>
        /// Adds or refills the LicDetail table of dsCustomer1 for the given ID and returns the
        /// whole set, so the other tables already loaded stay in it.
        /// </summary>
        public DataSet blGetLicDtl(long CustomerID)
        {
            if (!dsCustomer1.Tables.Contains("LicDetail"))
                dsCustomer1.Tables.Add("LicDetail");
            SystemClass.GlobalConnection.GetDataTable(dsCustomer1.Tables["LicDetail"], "uspCustomerLicUniqueGet", "MainID", CustomerID);

            return dsCustomer1;

        }

        public Int64 blSetCustomerExlData(DataSet dsCustExport)
        {
            // The ID comes from the first cell of the first table. A value above 0 means edit
            // ('E'), anything else means add ('A'); for example 0 gives 'A'.
            nUID = dsCustExport.Tables[0].Rows[0][0].ToInt64();
            char nModeForm = nUID > 0 ? 'E' : 'A';
            try
            {
                // The ID returned by SetMappedDataSet is returned. On an exception the ID read
                // from the set is returned instead.
                nUID = SystemClass.GlobalConnection.SetMappedDataSet("uspCustomerAddUpd", dsCustExport, "tblCustomerLic_Mas", nUID, nModeForm, "tblCustomer_Dtl");
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(105, ex, true, ex.Message, "blCustomer__blSetCustomerData");
            }
            return nUID;
        }

        public DataSet blGetAllCustomerExl(string CustomerFilter)
        {
            // A blank or whitespace-only filter is sent as null, so "  " becomes null. The filter
            // itself must not be null, because Trim is called on it.
            if (CustomerFilter.Trim().Length == 0)
            {
                CustomerFilter = null;   
            }
            dsCustomer1 = SystemClass.GlobalConnection.GetMappedDataSet("uspExpImpCustomerGet", new String[] { "CustomerFilter" } , new object[] { CustomerFilter }, "tblCustomerLic_Mas");
            return dsCustomer1;
        }

        /// <summary>
        /// Saves dsCustomer1 with ID 0 and reports success when the returned ID is above 0.
        /// </summary>
        public bool blCustomerAdUpExl()
        {
            return SystemClass.GlobalConnection.SetMappedDataSet("uspCustomerAddUpd", dsCustomer1, "tblCustomer_Mas", 0) > 0;
        }

        /// <summary>
        /// Sets nUID before loading, so later parameterless save and delete calls act on this
        /// customer.
        /// </summary>
        public DataSet blGetSingleCustomer(long CustomerID)
        {
            nUID = CustomerID;
            if (!dsCustomer1.Tables.Contains("Transaction"))
                dsCustomer1.Tables.Add("Transaction");
            SystemClass.GlobalConnection.GetDataTable(dsCustomer1.Tables["Transaction"], "uspCustomerExlUniqueGet", "MainID", CustomerID);
            return dsCustomer1;
        }

        // for validate on delete from excel import-export
        public DataSet blGetCustReferDtl(long CustomerID)
        {
            DataSet dsCustomerRef = new DataSet();
            dsCustomerRef = SystemClass.GlobalConnection.GetDataSet("uspGetCustReferDtl", "FKCustomerID", CustomerID);
            return dsCustomerRef;
        }

        /// <summary>
        /// Builds the next alias from the first value returned by uspCustomerGetAlias. A numeric
        /// value is incremented, with "0" first replaced by 100000000000: "0" becomes
        /// "100000000001" and "4521" becomes "4522". Non-numeric values and exceptions both give
        /// "".
        /// </summary>
        public string blGetCustomerAlias()
        {
            string result = "0";
            try
            {
                DataSet CustomerCode = SystemClass.GlobalConnection.GetDataSet("uspCustomerGetAlias");
                result = CustomerCode.Tables[0].Rows[0][0].ToString();
                if (SystemClass.General.IsDigit(result))
                {
                    if (String.IsNullOrEmpty(result) || result == "0")
                    { result = "100000000000"; }
                    result = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToInt64(result) + 1);
                }
                else
                { result = ""; }
                return result;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(101, ex, true, ex.Message, "blCustomer__blGetCustomerAlias");
                result = "";
            }
            return result;
        }

        public DataSet blActiveCustomerGetAll()
        {
            bool IsChanged = false;
            long lngLastUpdate = 0;

            // On the first call the cache is created with LastUpdate "-1" and a load is forced.
            if (SystemClass.General.gbldsCustomer == null)
            {
                SystemClass.General.gbldsCustomer = new DataSet();
                IsChanged = true;

                if (!SystemClass.General.gbldsCustomer.ExtendedProperties.Contains("LastUpdate"))
                {
                    SystemClass.General.gbldsCustomer.ExtendedProperties.Add("LastUpdate", "-1");
                }
            }

            lngLastUpdate = SystemClass.GlobalConnection.GetScallerValue("uspGetExtendedProperty", new string[] { "TableName", "PropertyName" }, new object[] { "tblCustomer_Mas", "LastUpdate" }).ToInt64();
            Int64 lngLocalLastUpdate = SwilConvert.ToInt64(SystemClass.General.gbldsCustomer.ExtendedProperties["LastUpdate"]);

            // The list is reloaded only when the two stamps differ. For example, server 58 against
            // local "57" reloads, while 57 against "57" keeps the cache.
            if (lngLastUpdate != lngLocalLastUpdate)
            {
                IsChanged = true;
            }

            if (IsChanged)
            {
                SystemClass.General.gbldsCustomer = SystemClass.GlobalConnection.GetDataSet("uspCustomerGetAll");
                // PKID is made the primary key so callers can look up rows with Rows.Find.
                SystemClass.General.gbldsCustomer.Tables[0].PrimaryKey = new DataColumn[]{SystemClass.General.gbldsCustomer.Tables[0].Columns["PKID"]};

                SystemClass.General.gbldsCustomer.ExtendedProperties["LastUpdate"] = lngLastUpdate.ToString();
            }
            // A copy is returned, so changes made by callers never reach the shared cache.
            return SystemClass.General.gbldsCustomer.Copy();
            
        }
        
        public void blGetCustomerList(string Prefix, object TranDate, int RecordCount)
        {
            // TranDate is sent as null when it converts to DateTime.MinValue or earlier; otherwise
            // the original object is sent. The results go into dsCustomerList, which is also the
            // base dsMasterList.
            SystemClass.GlobalConnection.GetDataSet(dsCustomerList, "uspGetCustomerList", new String[] { "Prefix", "TranDate", "RecordCount" }, new object[] { Prefix, SwilConvert.ToDateTime(TranDate) <= DateTime.MinValue ? null : TranDate, RecordCount }, true);
        }
        public void blGetCustomerList(string Prefix, object TranDate, int RecordCount,Boolean IsLocationWs)
        {
            // Same as the overload above, with the user's location ID from SystemClass.General
            // added as UserLocation.
            SystemClass.GlobalConnection.GetDataSet(dsCustomerList, "uspGetCustomerList", new String[] { "Prefix", "TranDate", "RecordCount", "UserLocation" }, new object[] { Prefix, SwilConvert.ToDateTime(TranDate) <= DateTime.MinValue ? null : TranDate, RecordCount, SystemClass.General.gblstrUserLocationID }, true);
        }

        public DataSet blGetExcelCustomer(long CustomerID)
        {
            dsCustomer1 = SystemClass.GlobalConnection.GetMappedDataSet("uspCustomerExlUniqueGet", "MainID", CustomerID, "tblCustomerLic_Mas");
            return dsCustomer1;
        }


        public DataSet blGetCustomerByAlias(string Alias)
        {
            if (!dsCustomer1.Tables.Contains("Transaction"))
                dsCustomer1.Tables.Add("Transaction");
            SystemClass.GlobalConnection.GetDataTable(dsCustomer1.Tables["Transaction"], "uspCustomerGetByAlias",new String[]{"Alias"},new object[]{Alias}, true);
            return dsCustomer1;
        }
        public decimal blGetCostomerCurrBal(long CustomerID)
        {
           // Reads the customer's current balance as one value and converts it to decimal.
           return SwilConvert.ToDecimal(SystemClass.GlobalConnection.GetScallerValue("uspGetCustomerCurrBal", new String[] { "CustomerID" }, new object[] { CustomerID }));
            
        }
        /// <summary>
        /// Deletes the customer with the given ID. The parameter hides the field, so the nUID field
        /// is left unchanged.
        /// </summary>
        public bool blDeleteCustomerData(long nUID)
        {
            bool Value = false;
            Value = SystemClass.GlobalConnection.ExecuteSPReturn("uspCustomerDelete", "tblCustomer_Mas", new string[] { "PKCustomerId" }, new object[] { nUID });

            return Value;
        }
        
        /// <summary>
        /// Builds a new set on each call and fills five tables in order. Attributes and Dynamic
        /// depend on the form and transaction IDs, while Transaction, Posting and Details are read
        /// with no parameters.
        /// </summary>
        public DataSet blGetCustomerForWeb(long FKFormId, long FKTransactionId)
        {
            DataSet dsCustomer = new DataSet();

            if (!dsCustomer.Tables.Contains("Attributes"))
            {
                dsCustomer.Tables.Add("Attributes");
                SystemClass.GlobalConnection.GetDataTable(dsCustomer.Tables["Attributes"], "uspGetFeature", new string[] { "FKFormId" }, new object[] { FKFormId }, false);
            }

            if (!dsCustomer.Tables.Contains("Dynamic"))
            {
                dsCustomer.Tables.Add("Dynamic");
                SystemClass.GlobalConnection.GetDataTable(dsCustomer.Tables["Dynamic"], "uspGetDynamicValues", new string[] { "FKFormId", "FKTransactionId" }, new object[] { FKFormId, FKTransactionId }, false);
            }

            if (!dsCustomer.Tables.Contains("Transaction"))
            {
                dsCustomer.Tables.Add("Transaction");
                SystemClass.GlobalConnection.GetDataTable(dsCustomer.Tables["Transaction"], "uspGetAllCustomers");
            }
            if (!dsCustomer.Tables.Contains("Posting"))
            {
                dsCustomer.Tables.Add("Posting");
                SystemClass.GlobalConnection.GetDataTable(dsCustomer.Tables["Posting"], "uspGetPostingAc");
            }
            if (!dsCustomer.Tables.Contains("Details"))
            {
                dsCustomer.Tables.Add("Details");
                SystemClass.GlobalConnection.GetDataTable(dsCustomer.Tables["Details"], "uspGetCRMLoginDtl");
            }

            return dsCustomer;

        }

        /// <summary>
        /// Returns one customer's row and its dynamic values for the form. PKCustomerID is passed
        /// to the second procedure as FKTransactionID.
        /// </summary>
        public DataSet blGetSelectedCustomerForWeb(Int64 PKCustomerID, Int64 FKFormID)
        {
            DataSet dsCustomer = new DataSet();                       

            if (!dsCustomer.Tables.Contains("CustomerDetails"))
            {
                dsCustomer.Tables.Add("CustomerDetails");
                SystemClass.GlobalConnection.GetDataTable(dsCustomer.Tables["CustomerDetails"], "uspGetCustomer", new string[] { "PKCustomerID" }, new object[] { PKCustomerID }, false);
            }

            if (!dsCustomer.Tables.Contains("DynamicValues"))
            {
                dsCustomer.Tables.Add("DynamicValues");
                SystemClass.GlobalConnection.GetDataTable(dsCustomer.Tables["DynamicValues"], "uspGetDynamicValuesForCustomer", new string[] { "FKTransactionID", "FKFormID" }, new object[] { PKCustomerID, FKFormID }, false);
            }

            return dsCustomer;

        }

        public bool blSetCustomerWithDynamicDataForWeb(DataSet dsCustomer, Int64 PKCustomerID)
        {
            long nUID = 0;
            char nModeForm;

            try
            {
                // The mode comes from PKCustomerID in the first Transaction row: 0 gives 'A',
                // anything else gives 'E'. Only ModeForm is passed as an extra parameter.
                nUID = SwilConvert.ToInt64(dsCustomer.Tables["Transaction"].Rows[0]["PKCustomerID"]);
                nModeForm = nUID == 0 ? 'A' : 'E';

                return SystemClass.GlobalConnection.SetAddDataXML("uspAddUpdCustomerCRM", dsCustomer, new string[] { "ModeForm" }, new object[] { nModeForm });
            }
            catch (Exception ex)
            {
                // After the error is reported the method falls through and returns false.
                SystemClass.GlobalError.ErrorHandling(2004, ex, true, ex.Message, "blCustomerMaster__blSetCustomer");
            }

            return false;
        }
       

        public Int64 blCustomerIDGetBySeries(Int64 FKSeriesID, Int64 CustomerID)
        {
            return SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspCustomerIDGetBySeries", new String[] { "FKSeriesID", "FKCustomerID" }, new object[] { FKSeriesID, CustomerID }));
        }
        // for Excel import/export
        public Int64 blExpImpCustomerIDGetBySeries(Int64 FKSeriesID, Int64 CustomerID)
        {
            // Same lookup as blCustomerIDGetBySeries, but through the import/export procedure.
            return SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspExpImpCustomerIDGetBySeries", new String[] { "FKSeriesID", "FKCustomerID" }, new object[] { FKSeriesID, CustomerID }));
        }
        // for Excel import/export
        public Int64 blExpImpCustomerLnkAddUpd(DataSet dsCustomer)
        {
            long Result = 0;
            // The series ID in the first Detail row becomes the key passed to the save, or 0 when
            // there are no rows. The Detail table must exist.
            if (dsCustomer.Tables["Detail"].Rows.Count > 0)
            {
                Result = SwilConvert.ToInt64(dsCustomer.Tables["Detail"].Rows[0]["FKSeriesID"]);
            }
            Result = SystemClass.GlobalConnection.SetAddDataXML("uspExpImpCustomerLnkAddUpd", dsCustomer, Result, "tblExpImpCustomer_Lnk");
            return Result;
        }
    }
}
