/*
 * Provides the vendor business layer over two kinds of data. The constructor gives the base
 * blMaster the procedure, table and column names it needs, and the typed dsVendor is checked by
 * blValidData. A second path uses untyped DataSets: the blGet methods fill dsVendor1 and
 * dsVendorList1, and blSetVendorData saves dsVendor1. The nUID field carries the current vendor ID
 * from load or save through to the delete methods. blActiveVendorGetAll keeps a process-wide
 * vendor cache in General.gbldsVendor and reloads it when a LastUpdate stamp on the server
 * changes.
 */
using System;
using GeneralClass;
using System.Collections.Generic;
using SystemClass;
using System.Web;
using System.Windows.Forms;
using ZenroLor;
using VelveMex.DataSets;
using VelveMex;
using System.Data;
using System.Data.SqlTypes;

namespace BL.Inventory
{
    /// <summary>
    /// Specialises blMaster for vendors by supplying names in the constructor and overriding the
    /// unique-record load and the validation.
    /// </summary>
    public class blVendorMaster : BL.Main.blMaster
    {
        /// <summary>
        /// Current vendor ID, set by blGetSingleVendor and by the results of blSetVendorData and
        /// blVendorAdUpExl; blDeleteVendorData and blVendorDeleteChk read it, so a vendor must be
        /// loaded or saved before those run.
        /// </summary>
        public long nUID = 0;
        public dsCustVend dsVendorList;
        public dsCustVend dsVendor;
        /// <summary>
        /// Untyped single-vendor set: blGetUniqueVendor replaces it wholesale, other methods add
        /// missing tables on demand, and blSetVendorData sends whatever it holds.
        /// </summary>
        DataSet dsVendor1 = new System.Data.DataSet();
        /// <summary>
        /// Untyped list set: blGetAllVendor fills tables in this same instance, while
        /// blGetAllVendorExl replaces it with a new result.
        /// </summary>
        DataSet dsVendorList1 = new System.Data.DataSet();
        /// <summary>
        /// Constructor For Initialisation
        /// </summary>
        public blVendorMaster()
        {

            // The chained assignment makes the base dsMasterList/dsMaster and the typed fields the
            // same objects, so data loaded through the base is visible through dsVendorList and
            // dsVendor.
            this.dsMasterList = this.dsVendorList = new dsCustVend();
            this.dsMaster = this.dsVendor = new dsCustVend();
            this.GetDataSP = "uspVendorGetAll";
            this.GetDataForListSP = "uspVendorGetAll";
            this.GetUniqueDataSP = "uspVendorExlUniqueGet";
            this.SaveDataSP = "uspVendorAddUpd";
            this.DeleteDataSP = "uspVendorDelete";
            this.TranTableName = "tblVendor_Mas";
            this.UniqueColInTable = "Vendor";
            this.UniqueColumn = "Party";
            this.UniqueColumn1 = "Alias";
            this.PKIDColumn = "PKVendorID";
            this.CheckRefrencesSP = "uspVendorDeleteChk";
            this.GetUniqueDataSP = "uspVendorExlUniqueGet";
        }

        /// <summary>
        /// Loads through the base, then, when the nUID parameter is 0 (it hides the field of the
        /// same name), calls CreateNewLicRow with FKPartyID.
        /// </summary>
        public override void blGetUniqueData(long nUID)
        {
            base.blGetUniqueData(nUID);
            if (nUID == 0)
            {
                CreateNewLicRow("FKPartyID");
            }

        }

        /// <summary>
        /// Checks the first Transaction row of dsVendor and collects errors in dsMessages, with
        /// nValid dropping to 0 on any failure. Exceptions go to GlobalError, and the messages
        /// gathered so far are still returned.
        /// </summary>
        public override dsMessage blValidData()
        {
            try
            {
                string strLicNo = "";
                dsMessages = new dsMessage();
                int nValid = 1;
                if (dsVendor.Transaction[0].Party.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, "Empty Vendor Name", "Vendor Name");
                    nValid = 0;
                }
                // The duplicate lookup runs only when the name check passed, so an empty name does
                // not also report a duplicate.
                if (nValid == 1 && CheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, "Vendor Name Should Be Unique.", dsVendor.Transaction[0].Party);
                    nValid = 0;
                }
                // A same-named account blocks the save only while no posting account is selected
                // (FKPostingID 0 or less); picking one from the list clears this error.
                if (CheckDuplicateAccount() && dsVendor.Transaction[0].FKPostingID <= 0)
                {
                    blSetErrorMessage(dsMessages, "Not Able To Create Account As Account with Same Name is Already Present.Please Select It From The List.", "Posting A/c");
                    nValid = 0;
                }
                // CheckLicenceValidDate returns the failing licence numbers through strLicNo, and
                // they are added to the message.
                if (CheckLicenceValidDate(ref strLicNo) != string.Empty)
                {
                    blSetErrorMessage(dsMessages, "Make Sure That ValidTill(Date) Is Greater Than IssueDate For the Given Licence.", "Licence No(s): " + strLicNo);
                    nValid = 0;
                }

                if (dsVendor.Transaction[0].StatusDesc == "I"
                    && dsVendor.Transaction[0].DiscDate == DBNull.Value)
                {
                    blSetErrorMessage(dsMessages, "Empty Status Date.", "InActive Date");
                    nValid = 0;
                }
                // Both values are upper-cased before Contains, so Address "MG Road, Pune" with
                // Station "pune" fails. An empty Address or Station skips the check.
                if (dsVendor.Transaction[0].Address.Length > 0 && dsVendor.Transaction[0].Station.Length > 0 && dsVendor.Transaction[0].Address.ToUpper().Contains(dsVendor.Transaction[0].Station.ToUpper()))
                {
                    blSetErrorMessage(dsMessages, "Station Already Exist In Address Part", "Address");
                    nValid = 0;
                }

                // The follow-up table checks and the Sundry Creditors account creation run only
                // when every check above passed.
                if (nValid == 1)
                {
                    ValidateOtherTablesOfCustVend();

                    if (dsVendor.Transaction[0].FKPostingID <= 0)
                    {
                        CreatePostingAcc("Sundry Creditors");
                    }
                }
            }
            catch (Exception oEx)
            {
                GlobalError.ErrorHandling(100, oEx, true, oEx.Message, "VendorMaster_ValidData()");
            }

            return dsMessages;

        }


        /// <summary>
        /// Fills Transaction with all vendors and Detail with all licences into dsVendorList1,
        /// reusing the tables on later calls. It also fills ReferBy in dsVendor1 with MainID 0 and
        /// defaults FKPartyID and ModeForm to 0 for added rows; that table is not in the returned
        /// set.
        /// </summary>
        public DataSet blGetAllVendor()
        {
            const string strCommand = "uspVendorGetAll";
            if (!dsVendorList1.Tables.Contains("Transaction"))
            {
                dsVendorList1.Tables.Add("Transaction");
            }
            SystemClass.GlobalConnection.GetDataTable(dsVendorList1.Tables["Transaction"], strCommand);

            if (!dsVendorList1.Tables.Contains("Detail"))
            {
                dsVendorList1.Tables.Add("Detail");
            }
            SystemClass.GlobalConnection.GetDataTable(dsVendorList1.Tables["Detail"], "uspVendorLicGetAll");
            //get vend add / upd relavent data
            if (!dsVendor1.Tables.Contains("ReferBy"))
            {
                dsVendor1.Tables.Add("ReferBy");
            }
            SystemClass.GlobalConnection.GetDataTable(dsVendor1.Tables["ReferBy"], "uspGetVendDtlByID", "MainID", 0);
            dsVendor1.Tables["ReferBy"].Columns["FKPartyID"].DefaultValue = 0;
            dsVendor1.Tables["ReferBy"].Columns["ModeForm"].DefaultValue = 0;
 
            return dsVendorList1;
        }

        /// <summary>
        /// A blank or whitespace filter is sent as null. The result replaces dsVendorList1.
        /// </summary>
        public DataSet blGetAllVendorExl(string VendorFilter)
        {

            if (VendorFilter.Trim().Length == 0)
            {
                VendorFilter = null;
            }

            string[] params1 = { "VendorFilter" };
            object[] paramvalues = { VendorFilter };
            dsVendorList1 = GlobalConnection.GetMappedDataSet("uspVendorExlGetAll", params1, paramvalues, "tblVendorLic_Mas");
            return dsVendorList1;
        }

        /// <summary>
        /// Saves the current contents of dsVendor1 under nUID and keeps the returned ID in nUID for
        /// later saves and deletes.
        /// </summary>
        public long blSetVendorData()
        {
              nUID = GlobalConnection.SetAddDataXML("uspVendorAddUpd", dsVendor1, nUID, "tblVendor_Mas");
              return nUID;
        }

        /// <summary>
        /// Reads the ID from the first row's "Vendor ID" column and renames the caller's table 0 to
        /// Transaction before saving. With no tables or rows nothing is saved and nUID is returned
        /// unchanged. On an exception the error is reported and nUID is returned as last assigned.
        /// </summary>
        public long blVendorAdUpExl(DataSet dsExportVendor)
        {
            try
            {

                if (dsExportVendor.Tables.Count > 0 && dsExportVendor.Tables[0].Rows.Count > 0)
                {
                    nUID = SwilConvert.ToInt64(dsExportVendor.Tables[0].Rows[0]["Vendor ID"]);
                    dsExportVendor.Tables[0].TableName = "Transaction";
                    nUID = GlobalConnection.SetMappedDataSet("uspVendorAddUpd", dsExportVendor, "tblVendorLic_Mas", nUID, ' ',"tblVendor_Mas");
                    return nUID;

                }
            }
            catch (Exception oEx)
            {
                GlobalError.ErrorHandling(105, oEx, true, oEx.Message, "blVendorMas_blVendorAdUpExl");
            }
            return nUID;
        }

        /// <summary>
        /// Replaces dsVendor1 with the mapped result, then adds and fills Detail through
        /// uspGetVendDtlByID, defaulting FKPartyID and ModeForm to 0 for rows added later.
        /// </summary>
        public DataSet blGetUniqueVendor(long VendorID)
        {

            dsVendor1 = GlobalConnection.GetMappedDataSet("uspVendorExlUniqueGet", "MainID", VendorID, "tblVendorLic_Mas");

            if (!dsVendor1.Tables.Contains("Detail"))
            {
                dsVendor1.Tables.Add("Detail");
            }
            SystemClass.GlobalConnection.GetDataTable(dsVendor1.Tables["Detail"], "uspGetVendDtlByID", "MainID", VendorID);
            dsVendor1.Tables["Detail"].Columns["FKPartyID"].DefaultValue = 0;
            dsVendor1.Tables["Detail"].Columns["ModeForm"].DefaultValue = 0;
            return dsVendor1;
        }

        /// <summary>
        /// Sets nUID first, so later save and delete calls target this vendor. On an exception it
        /// returns dsVendor1 in whatever state it reached.
        /// </summary>
        public DataSet blGetSingleVendor(long VendorID)
        {
            try
            {
                nUID = VendorID;
                if (!dsVendor1.Tables.Contains("Transaction"))
                {
                    dsVendor1.Tables.Add("Transaction");
                }

                if (!dsVendor1.Tables.Contains("LicDetail"))
                {
                    dsVendor1.Tables.Add("LicDetail");
                }
                if (!dsVendor1.Tables.Contains("ProdDtl"))
                {
                    dsVendor1.Tables.Add("ProdDtl");
                }
                if (!dsVendor1.Tables.Contains("ReferBy"))
                {
                    dsVendor1.Tables.Add("ReferBy");
                }
                if (!dsVendor1.Tables.Contains("VendPriceList"))
                {
                    dsVendor1.Tables.Add("VendPriceList");
                }
                string[] param1 = { "MainID" };
                object[] paramvalues = { nUID };

                // All five tables are created above because the default-value lines below index
                // them by name; a missing table would fail there.
                SystemClass.GlobalConnection.GetDataSet(dsVendor1, "uspVendorExlUniqueGet", param1, paramvalues, true);
                dsVendor1.Tables["ReferBy"].Columns["FKVendorID"].DefaultValue = 0;
                dsVendor1.Tables["ReferBy"].Columns["ModeForm"].DefaultValue = 0;
                dsVendor1.Tables["VendPriceList"].Columns["FKVendorID"].DefaultValue = 0;
                // New price-list rows default to the current user's ID, and ModeForm 0 together
                // with FKVendorID 0 serve as the starting values.
                dsVendor1.Tables["VendPriceList"].Columns["FKUserID"].DefaultValue = gblstrUserID;
                dsVendor1.Tables["VendPriceList"].Columns["ModeForm"].DefaultValue = 0;
                return dsVendor1;
            }
            catch (Exception oEx)
            {
                GlobalError.ErrorHandling(105, oEx, true, oEx.Message, "blDistCrNote_blGetSingleVendor");
                return dsVendor1;
            }
        }

        public DataSet blGetVendorProduct(long FKVendorID)
        {
            DataSet dsVendProd = new DataSet();
            dsVendProd = SystemClass.GlobalConnection.GetDataSet("uspProdVendDtl", "MainID", FKVendorID);
            return dsVendProd;
        }

        /// <summary>
        /// Deletes the vendor in nUID. Returns false if the call throws.
        /// </summary>
        public bool blDeleteVendorData()
        {
            bool blnRes = false;
            try
            {
                string[] param1 = { "PKVendorId" };
                object[] paramvalues = { nUID };
                blnRes = SystemClass.GlobalConnection.ExecuteSPReturn("uspVendorDelete", "tblVendor_Mas", param1, paramvalues);
                return blnRes;

            }
            catch (Exception oEx)
            {
                GlobalError.ErrorHandling(107, oEx, true, oEx.Message, "blDistCrNote_blDeleteVendorData");
                return blnRes;
            }
        }
        /// <summary>
        /// Returns the OutParam text of uspVendorDeleteChk for nUID; any exception yields an empty
        /// string.
        /// </summary>
        public string blVendorDeleteChk()
        {
            string OutPutReturn = "";
            try
            {
                string[] param1 = { "PKVendorID" };
                object[] paramvalues = { nUID };
                OutPutReturn = SystemClass.GlobalConnection.ExecuteSPReturnString("uspVendorDeleteChk", param1, paramvalues, "OutParam");
                return SwilConvert.ToString(OutPutReturn);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns a copy of the shared cache, reloading it when it is missing or when the
        /// tblVendor_Mas LastUpdate stamp on the server differs from the stored one. For example, a
        /// stored 5 against a server 7 reloads and stores 7, while 7 against 7 copies the cached
        /// data. Callers get a Copy, so their edits leave the cache untouched.
        /// </summary>
        public DataSet blActiveVendorGetAll()
        {
            bool blnDataSetRequired = false;
            long nLastUpdate = 0;
            if (General.gbldsVendor == null)
            {
                General.gbldsVendor = new DataSet();
                blnDataSetRequired = true;
                // A fresh cache gets the stamp -1, but blnDataSetRequired already forces the
                // reload in that case.
                if (General.gbldsVendor.ExtendedProperties.Contains("LastUpdate") == false)
                {
                    General.gbldsVendor.ExtendedProperties.Add("LastUpdate", "-1");
                }
            }
            string[] param11 = { "TableName", "PropertyName" };
            object[] paramvalues1 = { "tblVendor_Mas", "LastUpdate" };
            nLastUpdate = SwilConvert.ToInt64(GlobalConnection.GetScallerValue("uspGetExtendedProperty", param11, paramvalues1));

            long nLastUpdatedDataset = SwilConvert.ToInt64(General.gbldsVendor.ExtendedProperties["LastUpdate"]);
            if (nLastUpdate != nLastUpdatedDataset)
            {
                blnDataSetRequired = true;
            }
            if (blnDataSetRequired)
            {
                General.gbldsVendor = GlobalConnection.GetDataSet("uspVendorGetAll");
                // PKID becomes the primary key, which Copy keeps, so callers can use Rows.Find on
                // their copies.
                General.gbldsVendor.Tables[0].PrimaryKey = new DataColumn[] { General.gbldsVendor.Tables[0].Columns["PKID"] };
                General.gbldsVendor.ExtendedProperties["LastUpdate"] = nLastUpdate.ToString();
            }
            return General.gbldsVendor.Copy();
        }

        public void blGetVendorList(string Prefix, object TranDate, int RecordCount)
        {
            string[] param1 = { "Prefix", "TranDate", "RecordCount" };
            // A TranDate that converts to DateTime.MinValue or earlier is sent as null. The
            // results fill dsVendorList in place.
            object[] paramvalues = { Prefix, SwilConvert.ToDateTime(TranDate) <= DateTime.MinValue ? null : TranDate, RecordCount };
            SystemClass.GlobalConnection.GetDataSet(dsVendorList, "uspGetVendorList", param1, paramvalues, true);
        }

        public DataSet blGetVendReferDtl(long VendorID)
        {
            DataSet dsVend = new DataSet();
            dsVend = SystemClass.GlobalConnection.GetDataSet("uspGetVendReferDtl", "FKVendorID", VendorID);
            return dsVend;
        }

        public decimal blGetVendorCurrBal(long VendorID)
        {
            string[] param1 = { "VendorID" };
            object[] paramvalues = { VendorID };
            return SwilConvert.ToDecimal(GlobalConnection.GetScallerValue("uspGetVendorCurrBal", param1, paramvalues));
        }
        /// <summary>
        /// When at least one table comes back, the first is renamed Marketing.
        /// </summary>
        public DataSet blGetVendorApprovedMktCo(long VendorID)
        {
            DataSet dsVend = new DataSet();
            dsVend = SystemClass.GlobalConnection.GetDataSet("uspGetVendorApprovedMktCo", "VendorID", VendorID);
            if (dsVend != null && dsVend.Tables.Count > 0)
            {
                dsVend.Tables[0].TableName = "Marketing";
            }
            return dsVend;
        }
        public long blExpImpVendorIDGetBySeries(long FKSeriesID,long VendorID)
        {
            string[] param1 = { "FKSeriesID","FKVendorID" };
            object[] paramvalues = { FKSeriesID,VendorID };
            return SwilConvert.ToInt64(GlobalConnection.GetScallerValue("uspExpImpVendorIDGetBySeries", param1, paramvalues));
        }

        /// <summary>
        /// The dsVendor parameter and the local nUID hide the fields of the same names. The first
        /// Detail row's FKSeriesID is passed as the ID, and the save result is returned without
        /// changing the field nUID.
        /// </summary>
        public long blExpImpVendorLnkAddUpd(DataSet dsVendor)
        {
            long nUID = SwilConvert.ToInt64(dsVendor.Tables["Detail"].Rows[0]["FKSeriesID"]);
            nUID = GlobalConnection.SetAddDataXML("uspExpImpVendorLnkAddUpd", dsVendor, nUID, "tblExpImpVendor_Lnk");
            return nUID;
        }
    }
}
