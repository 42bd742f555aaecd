/*
 * Vendor master logic built on blParty. The constructor points the inherited party load, save and
 * delete machinery at vendor procedures and tables. blValidData runs its checks over the first
 * Transaction row of dsParty. A second path works through the private datasets dsVendor1 and
 * dsVendorList1 and the public nUID: blGetSingleVendor sets nUID and fills dsVendor1, then
 * blSetVendorData, blDeleteVendorData and blVendorDeleteChk act on that same nUID, so a load or
 * import should come before them. blActiveVendorGetAll keeps a process-wide vendor cache in
 * SystemClass.General.gbldsVendor and reloads it only when a server-side counter moves.
 */
using System;
using System.Data;
using System.Windows.Forms;

using GeneralClass;
using ErrorClass;
using VelveMex;
using VelveMex.DataSets;
using SystemClass;

namespace BL.CommonUI
{
    class blVendorMaster : blParty
    {
        /// <summary>
        /// Vendor key shared by the save and delete methods. blGetSingleVendor and blVendorAdUpExl
        /// set it, and blSetVendorData overwrites it with the id returned by the save.
        /// </summary>
        public long nUID = 0;
        /// <summary>
        /// Working dataset for one vendor. blGetUniqueVendor replaces it outright, while
        /// blGetSingleVendor and blGetAllVendor add tables to whatever it already holds.
        /// </summary>
        DataSet dsVendor1 = new DataSet();
        /// <summary>
        /// List dataset. blGetAllVendor fills it in place, and blGetAllVendorExl replaces it.
        /// </summary>
        DataSet dsVendorList1 = new DataSet();

        public blVendorMaster()
        {
            // The chained assignments make dsMasterList and dsPartyList one shared instance, and
            // likewise dsMaster and dsParty, so data filled through the inherited names is what
            // the vendor code reads.
            dsMasterList = dsPartyList = new dsCustVend();
            dsMaster = dsParty = new dsCustVend();

            // These names are read by the inherited blParty methods; the plain load and the list
            // load use the same procedure.
            GetDataSP = "uspVendorGetAll";
            GetDataForListSP = "uspVendorGetAll";
            GetUniqueDataSP = "uspVendorExlUniqueGet";
            SaveDataSP = "uspVendorAddUpd";
            DeleteDataSP = "uspVendorDelete";
            TranTableName = "tblVendor_Mas";
            UniqueColInTable = "Vendor";
            UniqueColumn = "Party";
            UniqueColumn1 = "Alias";
            PKIDColumn = "PKVendorID";

            CheckRefrencesSP = "uspVendorDeleteChk";
            GetUniqueDataSP = "uspVendorExlUniqueGet";
        }

        /// <summary>
        /// The inherited load runs first, and only for an id of zero is CreateNewLicRow called,
        /// keyed on FKPartyID, so an existing vendor's licence rows are kept as loaded.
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
        /// Starts with blnFlag at 1, and every failed check adds a message and clears it to 0. The
        /// duplicate-name check is skipped when the name is blank, and the alias check also needs
        /// the gblboolUniqueAlias setting. The account, licence, status and address checks run
        /// whatever happened earlier, so one call can return several messages. Any exception is
        /// logged, and its text is added to the same dsMessages, which is returned either way.
        /// </summary>
        public override dsMessage blValidData()
        {
            try
            {
                // Filled through ref by CheckLicenceValidDate with the licence numbers that
                // failed, then shown in the message.
                string sLicDt = "";

                // A fresh message set per call, so errors from an earlier validation never carry
                // over.
                dsMessages = new dsMessage();

                int blnFlag = 1;

                if (dsParty.Transaction[0].Party.Trim().Length == 0)
                {
                    this.blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Vendor Name"), "Vendor Name");
                    blnFlag = 0;
                }
                if ((blnFlag == 1) && (CheckDuplicate().Length != 0))
                {
                    this.blSetErrorMessage(dsMessages, GlobalError.GetMessage("Unique", "Vendor Name"), dsParty.Transaction[0].Party);
                    blnFlag = 0;
                }

                //Check for alias if setting set
                if (blnFlag == 1 && SystemClass.General.gblboolUniqueAlias)
                {
                    CheckDuplicateAlias(dsMessages, ref blnFlag);
                }

                // Reported only when CheckDuplicateAccount is true and no posting account has been
                // chosen, that is when FKPostingID is zero or below.
                if ((CheckDuplicateAccount()) && (dsParty.Transaction[0].FKPostingID <= 0))
                {
                    this.blSetErrorMessage(dsMessages, GlobalError.GetMessage("NtSameAcc"), "Posting A/c");
                    blnFlag = 0;
                }

                if (CheckLicenceValidDate(ref sLicDt) != String.Empty)
                {
                    this.blSetErrorMessage(dsMessages, GlobalError.GetMessage("ValLicence"), "Licence No(s): " + sLicDt);
                    blnFlag = 0;
                }


                // A status of "I" requires DiscDate to be filled; the error is shown against the
                // InActive Date field.
                if ((dsParty.Transaction[0].StatusDesc == "I") && ((object)dsParty.Transaction[0].DiscDate == System.DBNull.Value))
                {
                    this.blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Status Date"), "InActive Date");
                    blnFlag = 0;
                }

                // Address is split on single spaces only, and each word is compared with Station
                // ignoring case. Example: Address "12 Main Road Pune" with Station "pune" matches
                // on "Pune" and fails, but "Pune," with a comma would not match.
                if ( dsParty.Transaction[0].Address.Length>0 && dsParty.Transaction[0].Station.Length>0)
                {
                    string[] strArr = null;
                    char[] splitchar = { ' ' };
                    strArr = dsParty.Transaction[0].Address.Split(splitchar);
                    
                    foreach (string strValue in strArr)
                    {
                        if (strValue.ToUpper() == dsParty.Transaction[0].Station.ToUpper())
                        {
                            this.blSetErrorMessage(dsMessages, GlobalError.GetMessage("StationInAddPart"), "Address");
                            blnFlag = 0;
                            break;
                        }
                    }
                } 

                // The side effects run only after every check has passed, so a rejected vendor
                // never gets a posting account. When none was chosen, one is created under
                // gblintSundryCreditors.
                if (blnFlag == 1)
                {
                    ValidateOtherTablesOfCustVend(); 
                    
                    if (dsParty.Transaction[0].FKPostingID <= 0)
                    {
                        CreatePostingAcc(gblintSundryCreditors);
                    }
                }
            }
            catch (Exception objExp)
            {
                GlobalError.ErrorHandling("Exception", objExp, true, objExp.Message, "VendorMaster_ValidData()");
                this.blSetErrorMessage(dsMessages, objExp.Message, "Vendor");
            }

            return dsMessages;
        }

        /// <summary>
        /// Creates the Transaction and Detail tables of dsVendorList1 on the first call and fills
        /// them from two procedures. As a side effect it also fills ReferBy in dsVendor1 for MainID
        /// 0, with defaults of 0 so that rows added later carry them. Only dsVendorList1 is
        /// returned.
        /// </summary>
        public DataSet blGetAllVendor()
        {
            if (!dsVendorList1.Tables.Contains("Transaction"))
            {
                dsVendorList1.Tables.Add("Transaction");
            }
            GlobalConnection.GetDataTable(dsVendorList1.Tables["Transaction"], "uspVendorGetAll");

            if (!dsVendorList1.Tables.Contains("Detail"))
            {
                dsVendorList1.Tables.Add("Detail");
            }
            GlobalConnection.GetDataTable(dsVendorList1.Tables["Detail"], "uspVendorLicGetAll");

            if (!dsVendor1.Tables.Contains("ReferBy"))
            {
                dsVendor1.Tables.Add("ReferBy");
            }
            GlobalConnection.GetDataTable(dsVendor1.Tables["ReferBy"], "uspGetVendDtlByID", "MainID", 0L);

            dsVendor1.Tables["ReferBy"].Columns["FKPartyID"].DefaultValue = 0;
            dsVendor1.Tables["ReferBy"].Columns["ModeForm"].DefaultValue = 0;

            return dsVendorList1;
        }

        public DataSet blGetAllVendorExl(string VendorFilter)
        {
            string[] strFld = { "VendorFilter" };
            object[] varVal = { VendorFilter };
            // Replaces the list dataset with the filtered result, mapped onto tblVendorLic_Mas.
            dsVendorList1 = GlobalConnection.GetMappedDataSet("uspVendorExlGetAll", strFld, varVal, "tblVendorLic_Mas");

            return dsVendorList1;
        }

        /// <summary>
        /// Saves dsVendor1 under the current nUID and keeps the returned id for the next save or
        /// delete.
        /// </summary>
        public long blSetVendorData()
        {
            nUID = GlobalConnection.SetAddDataXML("uspVendorAddUpd", dsVendor1, nUID, "tblVendor_Mas");
            return nUID;
        }

        /// <summary>
        /// Takes the vendor id from the "Vendor ID" column of the first row, renames the caller's
        /// first table to Transaction in place, and saves. If there are no tables or rows, or an
        /// exception is logged, it returns nUID as it stood. After a failure that comes past the id
        /// read, that is the imported id.
        /// </summary>
        public long blVendorAdUpExl(DataSet dsExportVendor)
        {
            try
            {
                if (dsExportVendor.Tables.Count > 0 && dsExportVendor.Tables[0].Rows.Count > 0)
                {
                    nUID = GeneralClass.SwilConvert.ToInt64(dsExportVendor.Tables[0].Rows[0]["Vendor ID"]);

                    dsExportVendor.Tables[0].TableName = "Transaction";
                    nUID = GlobalConnection.SetMappedDataSet("uspVendorAddUpd", dsExportVendor, "tblVendorLic_Mas", nUID, ' ', "tblVendor_Mas");                    
                    return nUID;
                }
            }
            catch (Exception objEx)
            {
                GlobalError.ErrorHandling("GettingData", objEx, true, objEx.Message, "blVendorMas_blVendorAdUpExl");
            }
            return nUID;
        }

        /// <summary>
        /// Replaces dsVendor1 with the mapped load, then adds and fills Detail with zero defaults
        /// for FKPartyID and ModeForm. nUID is left unchanged here.
        /// </summary>
        public DataSet blGetUniqueVendor(long VendorID)
        {
            dsVendor1 = GlobalConnection.GetMappedDataSet("uspVendorExlUniqueGet", "MainID", VendorID, "tblVendorLic_Mas");

            if (!dsVendor1.Tables.Contains("Detail"))
            {
                dsVendor1.Tables.Add("Detail");
            }

            GlobalConnection.GetDataTable(dsVendor1.Tables["Detail"], "uspGetVendDtlByID", "MainID", VendorID);
            dsVendor1.Tables["Detail"].Columns["FKPartyID"].DefaultValue = 0;
            dsVendor1.Tables["Detail"].Columns["ModeForm"].DefaultValue = 0;

            return dsVendor1;
        }

        /// <summary>
        /// Records VendorID in nUID, makes sure the five named tables exist, and fills them all
        /// with one uspVendorExlUniqueGet call. On an exception it logs and returns dsVendor1 as
        /// far as it got.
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

                string[] paramFieldName = new string[1];
                paramFieldName[0] = "MainID";
                object[] paramFieldValue = new object[1];
                paramFieldValue[0] = nUID;

                if (!dsVendor1.Tables.Contains("VendPriceList"))
                {
                    dsVendor1.Tables.Add("VendPriceList");
                }

                GlobalConnection.GetDataSet(dsVendor1, "uspVendorExlUniqueGet", paramFieldName, paramFieldValue, true);

                dsVendor1.Tables["ReferBy"].Columns["FKVendorID"].DefaultValue = 0;
                dsVendor1.Tables["ReferBy"].Columns["ModeForm"].DefaultValue = 0;

                dsVendor1.Tables["VendPriceList"].Columns["FKVendorID"].DefaultValue = 0;
                // New price-list rows default to the logged-in user id.
                dsVendor1.Tables["VendPriceList"].Columns["FKUserID"].DefaultValue = gblstrUserID;
                dsVendor1.Tables["VendPriceList"].Columns["ModeForm"].DefaultValue = 0;
            }
            catch (Exception objExp)
            {
                GlobalError.ErrorHandling("GettingData", objExp, true, objExp.Message, "blDistCrNote_blGetSingleVendor");
                return dsVendor1;
            }
            return dsVendor1;
        }

        public DataSet blGetVendorProduct(long FKVendorID)
        {
            return GlobalConnection.GetDataSet("uspProdVendDtl", "MainID", FKVendorID);
        }

        /// <summary>
        /// Deletes the vendor held in nUID. The procedure's result is returned, and false after a
        /// logged exception.
        /// </summary>
        public bool blDeleteVendorData()
        {
            bool result = false;
            try
            {
                string[] fldArr = { "PKVendorId" };
                object[] valArr = { nUID };
                result = GlobalConnection.ExecuteSPReturn("uspVendorDelete", "tblVendor_Mas", fldArr, valArr);
                return result;
            }
            catch (System.Exception objExp)
            {
                GlobalError.ErrorHandling("DelNtPoss", objExp, true, objExp.Message, "blDistCrNote_blDeleteVendorData");
                return result;
            }
        }

        /// <summary>
        /// Returns the OutParam text from the reference check for nUID. An exception also yields an
        /// empty string, so an empty result alone does not show that the check ran.
        /// </summary>
        public string blVendorDeleteChk()
        {
            try
            {
                string result = "";
                string[] fldArr = { "PKVendorID" };
                object[] valArr = { nUID };
                result = GlobalConnection.ExecuteSPReturnString("uspVendorDeleteChk", fldArr, valArr, "OutParam");
                return GeneralClass.SwilConvert.ToString(result);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Example: on the first call the cache is null, so it is created with LastUpdate "-1" and
        /// marked changed. A server counter of 5 triggers a reload and stores "5". Later calls that
        /// still read 5 skip the reload. When the counter reads 6, the cache reloads again.
        /// </summary>
        public DataSet blActiveVendorGetAll()
        {
            bool paramDsChanged = false;
            long paramCurCounter = 0;
            if (SystemClass.General.gbldsVendor == null)
            {
                SystemClass.General.gbldsVendor = new DataSet();
                paramDsChanged = true;

                if (!SystemClass.General.gbldsVendor.ExtendedProperties.Contains("LastUpdate"))
                {
                    SystemClass.General.gbldsVendor.ExtendedProperties.Add("LastUpdate", "-1");
                }
            }

            string[] paramField = { "TableName", "PropertyName" };
            object[] paramValue = { "tblVendor_Mas", "LastUpdate" };
            paramCurCounter = GeneralClass.SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspGetExtendedProperty", paramField, paramValue));

            if (GeneralClass.SwilConvert.ToInt64(paramCurCounter) != GeneralClass.SwilConvert.ToInt64(SystemClass.General.gbldsVendor.ExtendedProperties["LastUpdate"]))
            { paramDsChanged = true; }

            if (paramDsChanged)
            {
                // Reloading replaces the whole cached DataSet and so drops its ExtendedProperties,
                // which is why LastUpdate is written again below.
                SystemClass.General.gbldsVendor = SystemClass.GlobalConnection.GetDataSet("uspVendorGetAll");

                // A key on PKID lets callers use Rows.Find on the copy.
                SystemClass.General.gbldsVendor.Tables[0].PrimaryKey = new DataColumn[] { SystemClass.General.gbldsVendor.Tables[0].Columns["PKID"] };

                SystemClass.General.gbldsVendor.ExtendedProperties["LastUpdate"] = paramCurCounter.ToString();
            }

            // Returns a copy, so callers never edit the shared cache.
            return SystemClass.General.gbldsVendor.Copy();
        }

        /// <summary>
        /// Fills the inherited dsPartyList in place. A TranDate that converts to DateTime.MinValue
        /// or earlier is sent as null rather than as the raw object.
        /// </summary>
        public void blGetVendorList(string Prefix, object TranDate, int RecordCount, char DocType)
        {
            string[] paramField = { "Prefix", "TranDate", "RecordCount", "DocType" };
            object[] paramValue ={ Prefix, 
                                   (GeneralClass.SwilConvert.ToDateTime(TranDate) <= DateTime.MinValue ? null : TranDate), 
                                   RecordCount,
                                   DocType };
            SystemClass.GlobalConnection.GetDataSet(dsPartyList, "uspGetVendorList", paramField, paramValue, true);
        } // blGetVendorList

        /// <summary>
        /// Same procedure and target as the filtered overload, but selected by PKID alone.
        /// </summary>
        public void blGetVendorList(long PKID)
        {
            string[] paramField = { "PKID" };
            object[] paramValue = { PKID };
            SystemClass.GlobalConnection.GetDataSet(dsPartyList, "uspGetVendorList", paramField, paramValue, true);
        } // blGetVendorList

        /// <summary>
        /// Same date rule as blGetVendorList, with FKPostingID sent in place of DocType.
        /// </summary>
        public void blGetVendorListByPostingAc(string Prefix, object TranDate, int RecordCount, long FKPostingID)
        {
            string[] paramField = { "Prefix", "TranDate", "RecordCount", "FKPostingID" };
            object[] paramValue ={ Prefix, 
                                   (GeneralClass.SwilConvert.ToDateTime(TranDate) <= DateTime.MinValue ? null : TranDate), 
                                   RecordCount,
                                   FKPostingID };
            SystemClass.GlobalConnection.GetDataSet(dsPartyList, "uspGetVendorList", paramField, paramValue, true);
        } // blGetVendorListByPostingAc

        public DataSet blGetVendReferDtl(Int64 VendorID)
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetVendReferDtl", "FKVendorID", VendorID);
        }

        public decimal blGetVendorCurrBal(long VendorID)
        {
            string[] paramField = { "VendorID" };
            object[] paramValue = { VendorID };
            return GeneralClass.SwilConvert.ToDecimal(SystemClass.GlobalConnection.GetScallerValue("uspGetVendorCurrBal", paramField, paramValue));
        }

        /// <summary>
        /// Renames the first result table to "Marketing". A null result or one with no tables is
        /// returned untouched.
        /// </summary>
        public DataSet blGetVendorApprovedMktCo(Int64 VendorID)
        {
            DataSet dsSegment = new DataSet();
            dsSegment = SystemClass.GlobalConnection.GetDataSet("uspGetVendorApprovedMktCo", "VendorID", VendorID);
            if (dsSegment != null && dsSegment.Tables.Count > 0)
            {
                dsSegment.Tables[0].TableName = "Marketing";
            }
            return dsSegment;
        }

        public long blExpImpVendorIDGetBySeries(long FKSeriesID, long VendorID)
        {
            string[] paramField = { "FKSeriesID", "FKVendorID" };
            object[] paramValue ={ FKSeriesID, VendorID };
            return GeneralClass.SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspExpImpVendorIDGetBySeries", paramField, paramValue));
        }

        /// <summary>
        /// The local nUID and the dsParty parameter hide the field and the inherited dataset, so
        /// neither is changed here. The save is seeded with FKSeriesID from the first Detail row.
        /// </summary>
        public long blExpImpVendorLnkAddUpd(DataSet dsParty)
        {
            long nUID = GeneralClass.SwilConvert.ToInt64(dsParty.Tables["Detail"].Rows[0]["FKSeriesID"]);
            nUID = SystemClass.GlobalConnection.SetAddDataXML("uspExpImpVendorLnkAddUpd", dsParty, nUID, "tblExpImpVendor_Lnk");
            return nUID;
        }
    }
}
