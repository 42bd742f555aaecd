/*
 * Maintains refer-by master records together with their commission/discount detail rows and their
 * target rows. The constructor points the inherited master workflow at the refer-by stored
 * procedures, table, unique column and key column. blValidData checks the header, detail and
 * target rows. When PostInAc is set and the record already has a key, it then calls blTargetSheet
 * to recompute actual figures and incentives on each target row. blSaveData stores two flags
 * captured during validation as report parameters, so validation has to run before saving. The
 * remaining methods are data-access helpers that fill or send plain DataSets through stored
 * procedures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using SystemClass;
using VelveMex.DataSets;
using GeneralClass;
using System.Windows.Forms;

namespace BL.CommonUI
{
    partial class blReferBy : Main.blMaster
    {

        #region Variables

        /// <summary>
        /// The same instance is also assigned to dsMasterList, and blGetAllReferBy fills it.
        /// </summary>
        public dsReferBy dsRefferByList;

        //Master Table 
        public dsReferBy dsRefferBy;   //Creating Object For Dataset
        /// <summary>
        /// DataFlag and RateFlag are copied from the TranType and StockFlag extended properties in
        /// blValidData and read later by blSaveData and blTargetSheet. The three message fields
        /// carry per-row results out of the row validators.
        /// </summary>
        string DataFlag = "", RateFlag = "", DetailMessage, MsgNotValid, MsgTargetDetail;

        #endregion

        #region Declaration/Intialization

        public blReferBy()
        {
            // The base field and this typed field reference one dataset, so the inherited workflow
            // and this class read and write the same rows.
            dsMasterList = dsRefferByList = new dsReferBy(); //Enabling List Of Dataset Object
            dsMaster = dsRefferBy = new dsReferBy(); //Intialiaze Dataset Object

            //Procedures Declared
            GetDataSP = "uspReferByGetAll"; //Get Data Procedure
            GetDataForListSP = "uspReferByGetAll"; //Get Data For List Procedure
            SaveDataSP = "uspReferByAddUpd"; //Save Data Procedure
            DeleteDataSP = "uspReferByDelete"; //Delete Data Procedure            

            //Transaction Table
            TranTableName = "tblReferBy_Mas"; //Passing DataTableName

            UniqueColumn = "ReferBy";//Used in CheckDuplicate to check this column value for duplicacy
            PKIDColumn = "PKReferID";//Primary Key
            //Check if any reference exist procedure
            CheckRefrencesSP = "uspReferByDeleteChk";

            GetUniqueDataSP = "uspReferByTrnGet";
        }

        #endregion

        #region Validation

        /// <summary>
        /// Collects all problems in dsMessages instead of throwing. Valid stays 1 until a check
        /// fails, and later checks are gated on it. An exception is logged and also added as a
        /// message, so the caller always gets a dsMessage back.
        /// </summary>
        public override dsMessage blValidData()
        {
            try
            {
                dsMessages = new dsMessage();
                //Validating Data Function
                DataFlag = SwilConvert.ToString(dsRefferBy.ExtendedProperties["TranType"]);
                RateFlag = SwilConvert.ToString(dsRefferBy.ExtendedProperties["StockFlag"]);

                int Valid = 1;

                // The form works on the first Transaction row only. An empty name sets Valid to 0,
                // which skips the duplicate and alias checks below.
                if (dsRefferBy.Transaction[0].ReferBy.Trim() == string.Empty)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "ReferBy Name"), "ReferBy Name");
                    Valid = 0;
                }

                if (Valid == 1 && CheckDuplicate().Length > 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Unique", "ReferBy Name"), dsRefferBy.Transaction[0].ReferBy);
                    Valid = 0;
                }
                // The alias check runs only when the global unique-alias setting is on, and
                // CheckDuplicateAlias can clear Valid through the ref parameter.
                if (Valid == 1 && General.gblboolUniqueAlias)
                {
                    CheckDuplicateAlias(dsMessages, ref Valid);
                }
                // This check runs even after earlier failures. Example: Address "12 Main Rd, Pune"
                // with Station "Pune" is reported, because the address already contains the
                // station text.
                if (dsRefferBy.Transaction[0].Address.Length > 0 && dsRefferBy.Transaction[0].Station.Length > 0 && dsRefferBy.Transaction[0].Address.Contains(dsRefferBy.Transaction[0].Station))
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("StationInAddPart"), dsRefferBy.Transaction[0].Address);
                    Valid = 0;
                }
                if (Valid == 1)
                {
                    #region Select Rows
                    // Rows in the third table with a blank Description are marked ModeForm 2,
                    // which the ModeForm filters below treat as excluded rows.
                    if (dsRefferBy.Tables[2].Columns.Contains("Description"))
                    {
                        for (int i = 0; i < dsRefferBy.Tables[2].Rows.Count; i++)
                        {
                            if (SwilConvert.ToString(dsRefferBy.Tables[2].Rows[i]["Description"]) == "")
                            {
                                dsRefferBy.Tables[2].Rows[i]["ModeForm"] = 2;
                            }
                        }
                    }
                 
                    #endregion

                    #region Validating Detail Table
                    // Stops at the first failing detail row, so at most one detail message is
                    // added per validation.
                    foreach (drReferByDtl drReferBy in dsRefferBy.Detail.Rows)
                    {
                        DetailMessage = "";
                        ValidatingDetailTable(drReferBy);
                        if (DetailMessage != string.Empty)
                        {
                            blSetErrorMessage(dsMessages, DetailMessage, "Commision/Discounts");
                            Valid = 0;
                            break;
                        }
                    }
                    #endregion
                    #region Validating Detail Table
                    // i1 is a zero-based row counter, reported to the user as i1 + 1.
                    int i1 = 0;
                    string Item = "";
                    foreach (drTargetDtl drTarget in dsRefferBy.Target_Dtl.Rows)
                    {
                        Item = drTarget.ID;
                        // Single quotes are doubled so this one display value can be placed inside
                        // the single-quoted ID literal of the row filter below; other IDs are used
                        // unescaped.
                        if (Item == "--All 'Products'--")
                        {
                            Item = "--All ''Products''--";
                        }

                        MsgNotValid = "";
                        MsgTargetDetail = "";
                        // May also mark a row with a blank basis as ModeForm 2, which takes it out
                        // of the duplicate filter below.
                        ValidatingTargetTable(drTarget);
                        if (MsgNotValid != string.Empty)
                        {
                            // MsgNotValid already ends with "Not Valid For Row No ", so for
                            // example the fourth row gives "Target Qty Unit Not Valid For Row No
                            // 4".
                            blSetErrorMessage(dsMessages, MsgNotValid + (i1 + 1).ToString(), "TargetDetail");
                            Valid = 0;
                        }
                        if (MsgTargetDetail != string.Empty)
                        {
                            // For example, the second row gives "Select Details For Row No(2).".
                            blSetErrorMessage(dsMessages, MsgTargetDetail + "(" +(i1 + 1).ToString() + ").", "TargetDetail");
                            Valid = 0;
                        }
                        // The filter counts non-excluded rows with the same basis, ID and date
                        // range, and the current row is one of them, so more than one match means
                        // a duplicate. Unlike the unit messages, a duplicate ends the loop.
                        if (dsRefferBy.Target_Dtl.GetSelectedRows("ModeForm <> 2 And Basis = '" + drTarget.Basis + "' And ID = '" + Item + "' And TargetFromDate  = '" + SwilConvert.ToDateTime(drTarget.TargetFromDate) + "' And TargetToDate = '" + SwilConvert.ToDateTime(drTarget.TargetToDate) + "'").Length > 1)
                        {
                            blSetErrorMessage(dsMessages, GlobalError.GetMessage("AlreadyExist", SwilConvert.ToString(drTarget.TargetFromDate + " " + drTarget.TargetToDate + " " + drTarget.NameToDisplay + " " + drTarget.Description)), "Target Detail");
                            Valid = 0;
                            break;
                        }
                        i1++;
                    }

                    //target Achieved
                    if (Valid == 1 && dsRefferBy.Transaction[0].PKID > 0 && SwilConvert.ToBoolean(dsRefferBy.ExtendedProperties["PostInAc"]))
                    {
                        blTargetSheet();
                    }
                    #endregion
                }
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "CustomerMaster_ValidData()");
                blSetErrorMessage(dsMessages, Ex.Message, "ReferBy Name");

            }
            return dsMessages;
        }

        #endregion

        #region SaveAll
        /// <summary>
        /// The base save returns the new or existing key. Report parameters are written only for a
        /// successful save that has target rows. They are keyed by "Refer By Master" plus the
        /// transaction row's PKID and hold the flags captured in blValidData.
        /// </summary>
        public override long blSaveData()
        {
            long PK = base.blSaveData();
            if (PK > 0 && dsRefferBy.Target_Dtl.Rows.Count > 0)
            {
                String[] ParamName = { "ReferByType", "TargetValueType" };
                String[] ParValue = { DataFlag, RateFlag };
                objblGeneral.blSetRptParameter(ParamName, ParValue, "Refer By Master" + dsRefferBy.Transaction[0].PKID.ToString(), false);//GetStockParMaster
            }
            return PK;
        }
        #endregion

        #region Commission/Discount DetailTable

        #region IsReferExist

        /// <summary>
        /// Rows marked ModeForm 2 are excluded from the uniqueness check.
        /// </summary>
        private void ValidatingDetailTable(drReferByDtl drReferBy)
        {
            if (drReferBy.ModeForm != 2)
            {
                IsReferExist(drReferBy);
            }
        }

        private void IsReferExist(drReferByDtl drReferBy)
        {

            // Null keys are compared as 0, and the checked row itself always matches. Example: two
            // rows with product 5, no group and no category both match, giving a count of 2.
            drReferByDtl[] drr = dsRefferBy.Detail.GetSelectedRows("Modeform <> 2 And IsNull(FKProdID,0) = " + drReferBy.FKProdID +
                   " And (IsNull(FKMktGroupID,0) = " + drReferBy.FKMktGroupID +
                   ") And (IsNull(FKProdCatgID,0) = " + drReferBy.FKProdCatgID +
                   ")");
            if (drr.Length > 1)
            {
                // The message names the checked row's product, group and category so the user can
                // find the repeated combination.
                DetailMessage = "Enter Unique Combination of Product, Marketing & Category (" + drReferBy.NameToDisplay + ", "
                   + drReferBy.GroupName + " ," + drReferBy.Category + ")";
            }
        }
        #endregion
        #endregion

        #region Target Detail Table
        /// <summary>
        /// A basis of a single space marks the row as excluded (ModeForm 2) instead of validating
        /// it. Already excluded rows are left untouched.
        /// </summary>
        private void ValidatingTargetTable(drTargetDtl drTarget)
        {
            if (drTarget.Basis == ' ')
            {
                drTarget.ModeForm = 2;
            }
            else if (drTarget.ModeForm != 2)
            {
                #region Validation


                if (drTarget.Basis.ToString() != string.Empty)
                {
                    // Each quantity above zero needs its unit. Every missing unit appends its
                    // label followed by a trailing comma.
                    if (drTarget.TargetQty > 0.0m && ((System.Data.DataRow)drTarget)["TargetQtyUnit"].ToString().Trim() == string.Empty)
                    {
                        MsgNotValid = "Target Qty Unit ,";
                    }

                    if (drTarget.QualQty > 0.0m)
                    {
                        if (drTarget.QualQtyUnit.ToString().Trim() == string.Empty)
                        {
                            MsgNotValid += "Qualifying Qty Unit ,";
                        }
                    }

                    if (drTarget.IncentiveQty > 0.0m)
                    {
                        if (drTarget.IncentiveQtyUnit.ToString().Trim() == string.Empty)
                        {
                            MsgNotValid += "Incentive Qty Unit ,";
                        }
                    }
                    if (drTarget.ATQty > 0.0m)
                    {
                        if (drTarget.ATQtyUnit.ToString().Trim() == string.Empty)
                        {
                            MsgNotValid += "Above Target Qty Unit ,";
                        }
                    }
                    // Drops the final comma and appends the row-number prefix. Example:
                    // "Qualifying Qty Unit ," becomes "Qualifying Qty Unit Not Valid For Row No ".
                    if (MsgNotValid.Trim().Length != 0)
                    {
                        MsgNotValid = MsgNotValid.Substring(0, MsgNotValid.Length - 1);
                        MsgNotValid += "Not Valid For Row No ";
                    }
                    // && binds tighter than ||, so this reads as (no quantity with a unit and no
                    // positive value) or either date is null. Example: TargetQty 0 with
                    // TargetValue 500 and both dates set passes, and TargetValue 0 fails.
                    if ((drTarget.TargetQty <= 0 || drTarget.TargetQtyUnit.ToString().Trim() == string.Empty) &&
                        drTarget.TargetValue <= 0 || (((System.Data.DataRow)drTarget)["TargetFromDate"] == System.DBNull.Value ||
                        ((System.Data.DataRow)drTarget)["TargetToDate"] == System.DBNull.Value))
                    {
                        MsgTargetDetail += "Select Details For Row No";
                    }
                }
                #endregion
            }
        }
        #endregion

        #region  Reffer By Master  DataAccess and BL



        #region GetReferBy
        /// <summary>
        /// Builds an untyped DataSet with Transaction, Detail and Target_Dtl tables for one record.
        /// An exception is logged, and whatever tables were already filled are returned.
        /// </summary>
        public DataSet blGetReferBy(long ReferByID)
        {
            DataSet dsReferBy = new DataSet();
            try
            {
                blGetReferByTrnGet(dsReferBy, ReferByID);
                blGetReferByDtlGet(dsReferBy, ReferByID);
                blGetTargetDtlGet(dsReferBy, ReferByID);
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("ProbCalcPromo", Ex, true, Ex.Message, "blReferBy__blGetReferBy");
            }
            return dsReferBy;
        }

        /// <summary>
        /// The table is added only when absent, so the helper can be given a DataSet that already
        /// has it.
        /// </summary>
        public void blGetReferByTrnGet(DataSet dsReferBy, long ReferByID)
        {
            if (!dsReferBy.Tables.Contains("Transaction"))
                dsReferBy.Tables.Add("Transaction");
            GlobalConnection.GetDataTable(dsReferBy.Tables["Transaction"],
               "uspReferByTrnGet", "MainID", ReferByID);
        }

        public void blGetReferByDtlGet(DataSet dsReferBy, long ReferByID)
        {
            if (!dsReferBy.Tables.Contains("Detail"))
                dsReferBy.Tables.Add("Detail");
            GlobalConnection.GetDataTable(dsReferBy.Tables["Detail"],
               "uspReferByDtlGet", "MainID", ReferByID);
            // Rows added later start at ModeForm 0, so the ModeForm <> 2 filters include them.
            dsReferBy.Tables["Detail"].Columns["ModeForm"].DefaultValue = 0;
            dsReferBy.Tables["Detail"].Columns["PrevModeForm"].DefaultValue = 0;
        }

        public void blGetTargetDtlGet(DataSet dsReferBy, long ReferByID)
        {
            if (!dsReferBy.Tables.Contains("Target_Dtl"))
                dsReferBy.Tables.Add("Target_Dtl");
            GlobalConnection.GetDataTable(dsReferBy.Tables["Target_Dtl"],
               "uspTargetDtlGet", "MainID", ReferByID);
            dsReferBy.Tables["Target_Dtl"].Columns["ModeForm"].DefaultValue = 0;
            dsReferBy.Tables["Target_Dtl"].Columns["PrevModeForm"].DefaultValue = 0;
            // New target rows get a running SrNo, today's date as the start date, and 'R' value
            // types, which select the flat-amount branches of blTargetSheet.
            dsReferBy.Tables["Target_Dtl"].Columns["SrNo"].AutoIncrement = true;
            dsReferBy.Tables["Target_Dtl"].Columns["TargetFromDate"].DefaultValue = DateTime.Today.Date;
            dsReferBy.Tables["Target_Dtl"].Columns["IncentiveValueType"].DefaultValue = 'R';
            dsReferBy.Tables["Target_Dtl"].Columns["ATValueType"].DefaultValue = 'R';

        }
        #endregion

        #region Set ReferBy

        /// <summary>
        /// The key comes from PKReferID in the first row of the first table and is passed to the
        /// save call, which returns the resulting key. If reading the key throws, 0 is returned. If
        /// the save throws, the key read from the row is returned.
        /// </summary>
        public Int64 blSetReferBy(DataSet dsReferBy, int nDevMode, bool IsCalculateAmount, char DataFlag, char RateFlag)
        {
            Int64 ReturnPKID = 0;
            try
            {
                ReturnPKID = Convert.ToInt64(dsReferBy.Tables[0].Rows[0]["PKReferID"]);//Setting PK
                ReturnPKID = GlobalConnection.SetAddDataXML("uspReferByAddUpd", dsReferBy, ReturnPKID, "tblReferBy_Mas");
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", Ex, true, Ex.Message, "blReferBy__blSetReferBy");
            }
            return ReturnPKID;
        }
        #endregion

        #region RepresentDeleteCheck
        /// <summary>
        /// Returns the procedure's OutParam value as a string. Any exception gives an empty string.
        /// </summary>
        public string blReferByDeleteChk(long ReferByID)
        {
            string str;
            try
            {
                string[] ParamNames = { "ReferByID" };
                object[] ParamValues = { ReferByID };
                object ret = GlobalConnection.ExecuteSPReturnString("uspReferByDeleteChk", ParamNames, ParamValues, "OutParam");
                str = SwilConvert.ToString(ret);
            }
            catch
            {
                str = "";
            }
            return str;
        }
        #endregion

        #region RepresentDelete
        /// <summary>
        /// There is no try block here, so database exceptions reach the caller.
        /// </summary>
        public bool blReferByDelete(long ReferByID)
        {
            string[] ParamNames = { "ReferByID" };
            object[] ParamValues = { ReferByID };
            return GlobalConnection.ExecuteSPReturn("uspReferByDelete", "tblReferBy_Mas", ParamNames, ParamValues);

        }
        #endregion

        #region

        /// <summary>
        /// Writes a link row for FKID, SeriesID and FKReferByID. As in the delete method,
        /// exceptions propagate.
        /// </summary>
        public bool blInserReferByLnk(long FKID, long SeriesID, long FKReferByID)
        {
            string[] ParamNames = { "FKID", "SeriesID", "FKReferByID" };
            object[] ParamValues = { FKID, SeriesID, FKReferByID };
            return GlobalConnection.ExecuteSPReturn("uspInsertReferByLnk", ParamNames, ParamValues);
        }

        #endregion
        #region RepresentGetAll
        /// <summary>
        /// On failure the error is logged and an empty DataSet is returned instead of null.
        /// </summary>
        public DataSet blGetReferByAll()
        {
            DataSet dsReferBy = new DataSet();
            try
            {
                dsReferBy = GlobalConnection.GetDataSet("uspReferByGetAll");
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("ProbCalcPromo", Ex, true, Ex.Message, "blReferBy__blGetReferByAll");
            }
            return dsReferBy;
        }

        public DataSet blGetReferBycbo()
        {
            DataSet dsReferBy = new DataSet();
            try
            {
                dsReferBy = GlobalConnection.GetDataSet("uspGetReferBycbo");
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("ProbCalcPromo", Ex, true, Ex.Message, "blReferBy__blGetReferBycbo");
            }
            return dsReferBy;
        }

        /// <summary>
        /// Fills dsRefferByList in place, passing the hide flag and the ReferByFor text to the
        /// procedure as filters.
        /// </summary>
        public void blGetAllReferBy(bool ExcludeHide, string ReferByFor)
        {
            try
            {
                string[] ParamNames = { "ExcludeHide", "ReferByFor" };
                object[] ParamValues = { ExcludeHide, ReferByFor };
                GlobalConnection.GetDataSet(dsRefferByList, "uspGetAllReferBy", ParamNames, ParamValues, true);
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("ProbCalcPromo", Ex, true, Ex.Message, "blReferBy__blGetAllReferBy");
            }

        }

        /// <summary>
        /// Reads the key from a column named "ReferBy ID", with a space. Mode 'E' is used when the
        /// key is above 0, otherwise 'A'. Example: key 0 gives 'A', which saves a new record. On
        /// exception it returns what ReturnPKID held.
        /// </summary>
        public Int64 blSetReferByExl(DataSet dsReferBy, int nDevMode)
        {
            Int64 ReturnPKID = 0;
            try
            {
                ReturnPKID = Convert.ToInt64(dsReferBy.Tables[0].Rows[0]["ReferBy ID"]);//Setting PK
                char DataMode;
                DataMode = (ReturnPKID > 0) ? 'E' : 'A';
                ReturnPKID = GlobalConnection.SetMappedDataSet("uspReferByAddUpd", dsReferBy, "tblReferBy_Mas", ReturnPKID, DataMode, "tblReferBy_Mas");
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", Ex, true, Ex.Message, "blReferBy__blSetReferBy");
            }
            return ReturnPKID;
        }
        #endregion
        #endregion

        #region Target Sheet



        /// <summary>
        /// For each target row: it passes one key chosen by the basis, resets the actual figures,
        /// and loads matching transactions through the procedure chosen by DataFlag. It then sums
        /// the amount column chosen by RateFlag and the quantity column. Incentives are computed
        /// only when some target or qualifying threshold is reached.
        /// </summary>
        public void blTargetSheet()
        {
            dtTargetDtl dtTargetDtl = dsRefferBy.Target_Dtl;
            for (int i = 0; i < dtTargetDtl.Rows.Count; i++)
            {
                drTargetDtl drTargetDtl = dtTargetDtl[i];
                // Every target row is evaluated for the same refer-by record key.
                Int64 FKReferByID = dsRefferBy.Transaction[0].PKID;
                char BasisFlag = drTargetDtl.Basis;
                DateTime FromDate = SwilConvert.ToDateTime(drTargetDtl.TargetFromDate);
                DateTime ToDate = SwilConvert.ToDateTime(drTargetDtl.TargetToDate);
                Int64 FKProdID = 0, FKMktGroupID = 0, FKProdCatgID = 0; string Brand = "", Product = "";

                // Only the field matching the basis is sent, and the others stay 0 or empty. An
                // unknown basis sends all of them empty.
                switch (BasisFlag)
                {
                    case 'N':

                        FKProdID = drTargetDtl.FKProdID;
                        break;

                    case 'M':

                        FKMktGroupID = drTargetDtl.FKMktGroupID;
                        break;

                    case 'C':

                        FKProdCatgID = drTargetDtl.FKProdCatgID;
                        break;

                    case 'B':

                        Brand = drTargetDtl.Brand;
                        break;
                    case 'P':

                        Product = drTargetDtl.Product;
                        break;

                    default:
                        break;

                }
                // Resets are done first, so a row with no matching data or an unknown DataFlag
                // ends with zero actuals, unit '1' and no incentives.
                drTargetDtl.ActualValue = 0.00m;
                drTargetDtl.ActualQty = 0.00m;
                drTargetDtl.ActualQtyUnit = '1';
                drTargetDtl.ActualQtyUnitDesc = "";
                drTargetDtl.QualIncentiveAmount = 0;
                drTargetDtl.ATIncentiveAmount = 0;
                string[] ParamNames = { "FKReferByID", "BasisFlag", "FromDate", "ToDate", "FKProdID", "FKMktGroupID", "FKProdCatgID", "Brand", "Product" };
                object[] ParamValues = { FKReferByID, BasisFlag, FromDate, ToDate, FKProdID, FKMktGroupID, FKProdCatgID, Brand, Product };
                DataTable objDataTable = new DataTable();
                // Any DataFlag other than S, C or A leaves the empty table, and the row keeps the
                // reset values.
                switch (DataFlag)
                {
                    case "S":
                        objDataTable = GlobalConnection.GetDataTable("uspTargetGetSalesInvDtl", ParamNames, ParamValues);
                        break;
                    case "C":
                        objDataTable = GlobalConnection.GetDataTable("uspTargetGetCustomerDtl", ParamNames, ParamValues);
                        break;
                    case "A":
                        objDataTable = GlobalConnection.GetDataTable("uspTargetGetAreaAllocationDtl", ParamNames, ParamValues);
                        break;
                    default:
                        break;
                }
                if (objDataTable.Rows.Count > 0)
                {
                    // Compute sums the chosen column over all returned rows. An unrecognised
                    // RateFlag gives an actual value of 0.
                    switch (RateFlag)
                    {
                        case "B":

                            drTargetDtl.ActualValue = SwilConvert.ToDecimal(objDataTable.Compute("Sum(BillingAmt)", ""));
                            break;
                        case "S":

                            drTargetDtl.ActualValue = SwilConvert.ToDecimal(objDataTable.Compute("Sum(SalesAmt)", ""));
                            break;
                        case "T":

                            drTargetDtl.ActualValue = SwilConvert.ToDecimal(objDataTable.Compute("Sum(TradeAmt)", ""));
                            break;
                        case "D":

                            drTargetDtl.ActualValue = SwilConvert.ToDecimal(objDataTable.Compute("Sum(DistributionAmt)", ""));
                            break;
                        case "P":

                            drTargetDtl.ActualValue = SwilConvert.ToDecimal(objDataTable.Compute("Sum(PurchaseAmt)", ""));
                            break;
                        case "M":

                            drTargetDtl.ActualValue = SwilConvert.ToDecimal(objDataTable.Compute("Sum(MRPAmt)", ""));
                            break;
                        case "C":

                            drTargetDtl.ActualValue = SwilConvert.ToDecimal(objDataTable.Compute("Sum(CostAmt)", ""));
                            break;
                        default:
                            drTargetDtl.ActualValue = 0.00m;
                            break;
                    }
                    drTargetDtl.ActualQty = SwilConvert.ToDecimal(objDataTable.Compute("Sum(Qty)", ""));

                    // Product basis takes the unit from the first returned row. Other bases report
                    // unit '1' with the global unit name, or "Unit1" when that name is blank.
                    if (BasisFlag == 'N')
                    {
                        drTargetDtl.ActualQtyUnit = SwilConvert.ToChar(objDataTable.Rows[0]["QtyUnit"]);
                        drTargetDtl.ActualQtyUnitDesc = SwilConvert.ToString(objDataTable.Rows[0]["QtyUnitDesc"]);
                    }
                    else
                    {
                        drTargetDtl.ActualQtyUnit = '1';
                        drTargetDtl.ActualQtyUnitDesc = gblstrUnit1.Trim().Length > 0 ? gblstrUnit1 : "Unit1";
                    }
                    //incentive calulate or not
                    if ((drTargetDtl.TargetQty > 0.00m && drTargetDtl.ActualQty >= drTargetDtl.TargetQty) ||
                        (drTargetDtl.TargetValue > 0.00m && drTargetDtl.ActualValue >= drTargetDtl.TargetValue) ||
                        ((drTargetDtl.QualQty > 0.00m && drTargetDtl.ActualQty >= drTargetDtl.QualQty) || (drTargetDtl.QualValue > 0.00m && drTargetDtl.ActualValue >= drTargetDtl.QualValue))
                        )
                    {
                        // The conversion factor is taken from the first returned row only. Units
                        // are held as decimals so the unit checks below compare '2' by character
                        // code.
                        decimal ProdConv1 = SwilConvert.ToDecimal(objDataTable.Rows[0]["ProdConv1"]), TargetQty = drTargetDtl.TargetQty,
                            TargetQtyUnit = drTargetDtl.TargetQtyUnit, TargetValue = drTargetDtl.TargetValue, QualQty = drTargetDtl.QualQty,
                            QualQtyUnit = drTargetDtl.QualQtyUnit, QualValue = drTargetDtl.QualValue, IncentiveQty = drTargetDtl.IncentiveQty,
                            IncentiveQtyUnit = drTargetDtl.IncentiveQtyUnit, IncentiveValue = drTargetDtl.IncentiveValue, ATQty = drTargetDtl.ATQty,
                            ATQtyUnit = drTargetDtl.ATQtyUnit, ATValue = drTargetDtl.ATValue, ActualQty = drTargetDtl.ActualQty,
                            ActualValue = drTargetDtl.ActualValue;
                        char IncetiveValueType = drTargetDtl.IncentiveValueType, ATValueType = drTargetDtl.ATValueType;
                        bool IsCalcIncentive = drTargetDtl.IsCalcIncentive;

                        // Quantities entered in unit '2' are divided by ProdConv1 before being
                        // compared with ActualQty. Example: 24 in unit '2' with ProdConv1 12
                        // becomes 2.
                        TargetQty = TargetQtyUnit == '2' ? TargetQty / ProdConv1 : TargetQty;
                        QualQty = QualQtyUnit == '2' ? QualQty / ProdConv1 : QualQty;
                        IncentiveQty = IncentiveQtyUnit == '2' ? IncentiveQty / ProdConv1 : IncentiveQty;
                        ATQty = ATQtyUnit == '2' ? ATQty / ProdConv1 : ATQty;


                        // RateAvg is the average value per unit, 0 when no quantity was found.
                        // Example: ActualValue 6000 over ActualQty 120 gives 50.
                        decimal RateAvg = ActualQty != 0.00m ? ActualValue / ActualQty : 0.00m, QualIncentiveAmount = 0.00m, ATIncentiveAmount = 0.00m;

                        #region Incentive Calculation
                        // The branches are tried in order and only the first match runs: quantity
                        // target with a per-unit incentive, quantity target with a flat or
                        // percentage incentive, then value target with a flat or percentage
                        // incentive.
                        if (TargetQty > 0.00m && IncentiveQty > 0.00m)
                        {
                            if (ATQty > 0.00m)
                            {
                                // Per-unit bonus on the excess. Example: ActualQty 120, TargetQty
                                // 100, ATQty 2 gives 40. Below target the result is negative.
                                ATIncentiveAmount = (ActualQty - TargetQty) * ATQty;
                            }
                            else if (ATValueType == 'R' && (ActualQty - TargetQty) > 0)
                            {
                                ATIncentiveAmount = ATValue;
                            }
                            else if (ATValueType == 'P')
                            {
                                ATIncentiveAmount = (ActualQty - TargetQty) * RateAvg * (ATValue / 100);
                            }
                            // With a positive bonus, ActualQty - (ActualQty - TargetQty) equals
                            // TargetQty, so the base incentive covers units up to target only.
                            // Example: TargetQty 100 with IncentiveQty 3 gives 300. If
                            // IsCalcIncentive is false, QualQty 20 is subtracted first: 80 * 3 =
                            // 240.
                            if (ATIncentiveAmount > 0)
                            {
                                if (IsCalcIncentive)
                                {
                                    QualIncentiveAmount = (ActualQty - (ActualQty - TargetQty)) * IncentiveQty;
                                }
                                else
                                {
                                    QualIncentiveAmount = (ActualQty - (ActualQty - TargetQty) - QualQty) * IncentiveQty;
                                }
                            }
                            else
                            {
                                // With no bonus the base incentive covers every actual unit.
                                // Example: ActualQty 90, IncentiveQty 3 gives 270, or (90 - 20) *
                                // 3 = 210 when QualQty 20 is deducted.
                                if (IsCalcIncentive)
                                {
                                    QualIncentiveAmount = ActualQty * IncentiveQty;
                                }
                                else
                                {
                                    QualIncentiveAmount = (ActualQty - QualQty) * IncentiveQty;
                                }
                            }
                        }
                        else if (TargetQty > 0.00m && IncentiveValue > 0.00m && IncetiveValueType == 'R')
                        {
                            if ((ActualQty - TargetQty) > 0)
                            {
                                if (ATQty > 0.00m)
                                {
                                    ATIncentiveAmount = (ActualQty - TargetQty) * ATQty;
                                }
                                else if (ATValueType == 'R')
                                {
                                    ATIncentiveAmount = ATValue;
                                }
                                else if (ATValueType == 'P')
                                {
                                    ATIncentiveAmount = (ActualQty - TargetQty) * RateAvg * (ATValue / 100);
                                }
                            }
                            QualIncentiveAmount = IncentiveValue;
                        }
                        else if (TargetQty > 0.00m && IncentiveValue > 0.00m && IncetiveValueType == 'P')
                        {
                            // Unlike the flat case, here the per-unit and percentage above-target
                            // amounts are computed even below target. A negative result then drops
                            // into the else branch and is finally clamped to zero.
                            if (ATQty > 0.00m)
                            {
                                // Same bonus rules as the per-unit branch, repeated for the
                                // percentage incentive.
                                ATIncentiveAmount = (ActualQty - TargetQty) * ATQty;
                            }
                            else if (ATValueType == 'R' && (ActualQty - TargetQty) > 0)
                            {
                                ATIncentiveAmount = ATValue;
                            }
                            else if (ATValueType == 'P')
                            {
                                ATIncentiveAmount = (ActualQty - TargetQty) * RateAvg * (ATValue / 100);
                            }
                            if (ATIncentiveAmount > 0)
                            {
                                if (IsCalcIncentive)
                                {
                                    // Percentage of the value of TargetQty units at the average
                                    // rate. Example: TargetQty 100, RateAvg 50, IncentiveValue 2
                                    // gives 100 * 50 * 0.02 = 100.
                                    QualIncentiveAmount = (ActualQty - (ActualQty - TargetQty)) * RateAvg * (IncentiveValue / 100);
                                }
                                else
                                {
                                    QualIncentiveAmount = (ActualQty - (ActualQty - TargetQty) - QualQty) * RateAvg * (IncentiveValue / 100);
                                }
                            }
                            else
                            {
                                if (IsCalcIncentive)
                                {
                                    QualIncentiveAmount = ActualQty * RateAvg * (IncentiveValue / 100);
                                }
                                else
                                {
                                    QualIncentiveAmount = (ActualQty - QualQty) * RateAvg * (IncentiveValue / 100);
                                }
                            }
                        }
                        else if (TargetValue > 0.00m && IncentiveValue > 0.00m && IncetiveValueType == 'R')
                        {
                            if ((ActualValue - TargetValue) > 0)
                            {
                                if (ATValueType == 'R')
                                {
                                    ATIncentiveAmount = ATValue;
                                }
                                else if (ATValueType == 'P')
                                {
                                    ATIncentiveAmount = (ActualValue - TargetValue) * (ATValue / 100);
                                }
                            }
                            QualIncentiveAmount = IncentiveValue;
                        }
                        else if (TargetValue > 0.00m && IncentiveValue > 0.00m && IncetiveValueType == 'P')
                        {
                            // No per-unit bonus applies to value targets. A percentage bonus
                            // computed below target comes out negative and is cleared by the zero
                            // clamp.
                            if (ATValueType == 'R' && (ActualValue - TargetValue) > 0)
                            {
                                ATIncentiveAmount = ATValue;
                            }
                            else if (ATValueType == 'P')
                            {
                                ATIncentiveAmount = (ActualValue - TargetValue) * (ATValue / 100);
                            }
                            if (ATIncentiveAmount > 0)
                            {
                                if (IsCalcIncentive)
                                {
                                    // ActualValue - (ActualValue - TargetValue) equals
                                    // TargetValue. Example: TargetValue 10000 at 2 percent gives
                                    // 200, or (10000 - 3000) * 0.02 = 140 when QualValue 3000 is
                                    // deducted.
                                    QualIncentiveAmount = (ActualValue - (ActualValue - TargetValue)) * (IncentiveValue / 100);
                                }
                                else
                                {
                                    QualIncentiveAmount = (ActualValue - (ActualValue - TargetValue) - QualValue) * (IncentiveValue / 100);
                                }
                            }
                            else
                            {
                                if (IsCalcIncentive)
                                {
                                    QualIncentiveAmount = ActualValue * (IncentiveValue / 100);
                                }
                                else
                                {
                                    QualIncentiveAmount = (ActualValue - QualValue) * (IncentiveValue / 100);
                                }
                            }
                        }
                        #endregion
                        // Negative results, for example from deducting a qualifying amount larger
                        // than the base, are stored as 0. If no branch matched, both amounts stay
                        // 0.
                        drTargetDtl.QualIncentiveAmount = (QualIncentiveAmount > 0) ? QualIncentiveAmount : 0;
                        drTargetDtl.ATIncentiveAmount = (ATIncentiveAmount > 0) ? ATIncentiveAmount : 0;
                    }
                    else
                    {
                        drTargetDtl.QualIncentiveAmount = 0;
                        drTargetDtl.ATIncentiveAmount = 0;
                    }
                }
            }
            // Commits every pending change in the whole dataset, so afterwards all rows report
            // Unchanged, including the recalculated target rows.
            dsRefferBy.AcceptChanges();
        }
        public DataSet blGetReferByAllCatg()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = GlobalConnection.GetDataSet("uspGetReferByAllCatg");
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("ProbCalcPromo", Ex, true, Ex.Message, "blReferBy__blGetReferByAllCatg");
            }
            return ds;
        }

        /// <summary>
        /// The invoice's ReferBy table is copied into a new DataSet because a DataTable can belong
        /// to only one DataSet. Its XML is passed as AddData. Discount and the ref SchemeDisc come
        /// from the first result row. With no result row, Discount is 0 and SchemeDisc keeps its
        /// incoming value.
        /// </summary>
        public decimal blGetReferByDiscount(DataSet dsInvoice, Int64 FKProdID, Int64 FKMktGroupID, Int64 FKProdCatgID, bool ConsiderDeleted, ref decimal SchemeDisc)
        {
            decimal Discount = 0;

            DataSet ds = new DataSet();
            ds.Tables.Add(dsInvoice.Tables["ReferBy"].Copy());

            string[] ParameterNames = { "AddData", "FKProdID", "FKMktGroupID", "FKProdCatgID", "ConsiderDeleted" };
            object[] ParameterValues = { ds.GetXml().ToString(), FKProdID, FKMktGroupID, FKProdCatgID, ConsiderDeleted };

            // ds is replaced by the procedure result, so the copied table is no longer referenced
            // here.
            ds = GlobalConnection.GetDataSet("uspGetReferByDiscount", ParameterNames, ParameterValues);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                Discount = SwilConvert.ToDecimal(ds.Tables[0].Rows[0]["Discount"]);
                SchemeDisc = SwilConvert.ToDecimal(ds.Tables[0].Rows[0]["SchemeDisc"]);
            }
            return Discount;
        }

        #endregion

    }
}
