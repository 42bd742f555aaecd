/*
 * Backs the query designer screen with two working sets of data. The constructor hands dsQuery and
 * dsQueryList to the blMaster base along with procedure and column names, and the overrides
 * encrypt Connection into EncConnection around the base load and save. dsQueryDesigner holds
 * Query_Mas and Query_Dtl, which are loaded by blGetQuery or blGetQueryMas and saved by
 * blSetAddUpd or blSetAddUpdMas. Those methods and blQueryAddUpd set the shared nUID, and both
 * delete methods read it. Most other methods are independent lookups.
 */
using System;
using System.Linq;
using GeneralClass;
using VelveMex;
using VelveMex.DataSets;
using System.Data;
namespace BL.Main
{
    partial class blQueryDesigner : BL.Main.blMaster
    {

        /// <summary>
        /// Typed dataset for the designer screen. blGetQuery renames its first two loaded tables to
        /// Query_Mas and Query_Dtl, and the save methods read PKID from the first Query_Mas row.
        /// </summary>
        public dsQueryMas dsQueryDesigner = new dsQueryMas();
        /// <summary>
        /// Key shared across calls: loads and saves overwrite it, and deletes read it. It is never
        /// cleared, so the order of calls decides which record a delete targets.
        /// </summary>
        public long nUID;

        public dsQueryStepMas dsQueryList = new dsQueryStepMas();
        public dsQueryStepMas dsQuery = new dsQueryStepMas();

        public blQueryDesigner()
        {
            // The overrides read dsQuery right after base calls, so these assignments must point
            // the inherited dataset members at the same instances this class uses.
            dsMasterList = dsQueryList;
            dsMaster = dsQuery;

            // Both list and detail retrieval use uspGetAllQuery, the same procedure that
            // blGetAllQueryName and blGetAllQueryMas call.
            GetDataSP = "uspGetAllQuery";            
            GetDataForListSP = "uspGetAllQuery";
           
            // uspQueryAddUpd is also called directly by blSetAddUpdMas and blQueryAddUpd, each
            // time with a different table name and key column.
            SaveDataSP = "uspQueryAddUpd";
            DeleteDataSP = "uspQueryDelete";
            TranTableName = "tblQueryStep_Mas";
            UniqueColumn = "QueryStepName";
            PKIDColumn = "QueryStepID";
            CheckRefrencesSP = "uspQueryDeleteChk";
            GetUniqueDataSP = "uspQueryGet";
        }
        /// <summary>
        /// Loads one query step by key and then fills EncConnection with the result of
        /// SystemClass.General.Encrypt, so after loading, Connection keeps the stored value.
        /// </summary>
        public override void blGetUniqueData(long nUID)
        {
            base.blGetUniqueData(nUID);
            // Skips the fill when the key matched no row, so an unknown key leaves the
            // table empty and raises no error.
            if (dsQuery.QueryStep_Mas.Count > 0)
            {
                dsQuery.QueryStep_Mas[0].EncConnection = SystemClass.General.Encrypt(dsQuery.QueryStep_Mas[0].Connection);
            }
        }

        public override long blSaveData()
        {
            // Encrypts the current Connection before the base save runs, so the stored
            // EncConnection matches the edited plain value. With no row, the base save runs
            // unchanged.
            if (dsQuery.QueryStep_Mas.Count > 0)
            {
                dsQuery.QueryStep_Mas[0].EncConnection = SystemClass.General.Encrypt(dsQuery.QueryStep_Mas[0].Connection);
            }
            return base.blSaveData();
        }
        

        public DataSet blGetQuery(long MainID)
        {
            try
            {
                // Stores MainID in the shared nUID before loading, so a later delete targets this
                // record even if the load fails.
                nUID = MainID;

                string[] spName;
                object[] parameters;
                spName = new string[] { "MainID" };
                parameters = new object[] { nUID };



                SystemClass.GlobalConnection.GetDataSet(dsQueryDesigner, "uspQueryDesignerUniqueGet", spName, parameters, true);

                // Expects the procedure to return at least two result sets in this order. With
                // fewer, indexing throws and the catch reports it, leaving the dataset partly set
                // up.
                dsQueryDesigner.Tables[0].TableName = "Query_Mas";
                dsQueryDesigner.Tables[1].TableName = "Query_Dtl";
                // The zero defaults give rows added on the screen PKID 0 and ModeForm 0, so
                // blSetAddUpd sends 0 as the key for a new master.
                dsQueryDesigner.Tables["Query_Mas"].Columns["PKID"].DefaultValue = 0;
                dsQueryDesigner.Tables["Query_Dtl"].Columns["ModeForm"].DefaultValue = 0;

                dsQueryDesigner.Tables["Query_Dtl"].Columns["SrNo"].AutoIncrement = true;
                DataRow[] dr;
                // Seeds SrNo past the highest loaded value so new detail rows do not collide. For
                // example, loaded SrNo values 1, 3 and 7 select the row with 7, giving seed 8, so
                // new rows get 8, 9 and so on. A tie returns several rows with the same value, so
                // dr[0] is enough.
                dr = dsQueryDesigner.Tables["Query_Dtl"].Select("SrNo=Max(SrNo)");
                if (dr.Length > 0)
                {
                    dsQueryDesigner.Tables["Query_Dtl"].Columns["SrNo"].AutoIncrementSeed = GeneralClass.SwilConvert.ToInt64(dr[0]["SrNo"]) + 1;
                }
                else
                {
                    // An empty detail table starts numbering at 1.
                    dsQueryDesigner.Tables["Query_Dtl"].Columns["SrNo"].AutoIncrementSeed = 1;
                }
            }
            catch (Exception er)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", er, true, er.Message, "blQueryDesigner_blGetAll");
            }
            return dsQueryDesigner;
        }



        public DataSet blGetQueryDesignerAll()
        {
            DataSet dsTemp = new DataSet();
            // dsTemp starts as an empty DataSet and is replaced only on success. A failed call
            // therefore returns a DataSet with no tables if ErrorHandling returns, and the other
            // lookups below follow the same pattern.
            try
            {

                dsTemp = SystemClass.GlobalConnection.GetDataSet("uspQueryDesignerGetAll");


            }
            catch (Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("ProbCalcPromo", eX, true, eX.Message, "blQueryDesigner__blGetQueryDesignerAll");
            }
            return dsTemp;
        }

        public long blSetAddUpd()
        {


            if (dsQueryDesigner.Tables[0].Rows.Count > 0)
            {
                // Reads the key from the first master row, which is 0 for a new record, and
                // replaces nUID with the key the call returns. When Query_Mas has no rows, nUID is
                // returned unchanged.
                nUID = GeneralClass.SwilConvert.ToInt64(dsQueryDesigner.Tables[0].Rows[0]["PKID"]);
                nUID = SystemClass.GlobalConnection.SetAddDataXML("uspQueryDesignerAddUpd", dsQueryDesigner, nUID, "tblQuery_Mas");

            }

            return nUID;

        }
        public long blSetAddUpdMas()
        {
            if (dsQueryDesigner.Tables[0].Rows.Count > 0)
            {
                nUID = GeneralClass.SwilConvert.ToInt64(dsQueryDesigner.Tables[0].Rows[0]["PKID"]);
                // Same flow as blSetAddUpd, but through uspQueryAddUpd, the base save procedure,
                // instead of uspQueryDesignerAddUpd.
                nUID = SystemClass.GlobalConnection.SetAddDataXML("uspQueryAddUpd", dsQueryDesigner, nUID, "tblQuery_Mas");

            }
            return nUID;


        }

        public bool blDelete()
        {
            // Starts true, so if the call throws and ErrorHandling returns, the method still
            // reports true.
            bool blnExists = true;
            try
            {
                string[] spName;
                object[] parameters;

                spName = new string[] { "QueryID" };
                // Deletes the record named by nUID, so a load or save must have set it first; on a
                // fresh instance the key is 0.
                parameters = new object[] { nUID };

                blnExists = SystemClass.GlobalConnection.ExecuteSPReturn("uspQueryDesignerDelete", "tblQuery_Mas", spName, parameters);
            }
            catch (System.Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", eX, true, eX.Message, "blQueryDesigner_blDelete");
            }
            return blnExists;
        }

        public DataSet blGetAllUserTables()
        {
            DataSet dsTemp = new DataSet();
            try
            {

                dsTemp = SystemClass.GlobalConnection.GetDataSet("uspGetAllUserTables");

            }
            catch (Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("ProbCalcPromo", eX, true, eX.Message, "blQueryDesigner__blGetAllUserTables");
            }
            return dsTemp;
        }

        public DataSet blGetAllRelatedColumnsAndTypes(string TableName)
        {
            DataSet dsTemp = new DataSet();


            try
            {
                string[] spName;
                object[] parameters;
                spName = new string[] { "TableName" };
                parameters = new object[] { TableName };
               
                dsTemp = SystemClass.GlobalConnection.GetDataSet("uspGetAllColumnsAndType", spName, parameters);

            }
            catch (Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("ProbCalcPromo", eX, true, eX.Message, "blQueryDesigner__blGetAllRelatedColumnsAndTypes");
            }
            return dsTemp;

        }

        public DataSet blGetQueryResult(string Query, string ProductID, string VendorID, string CustomerID, string AccountID, string Value1, string Value2, string ID, DateTime FromDate, DateTime ToDate, string strConnection)
        {
            DataSet dsTemp = new DataSet();
            try
            {
                string[] spName;
                object[] parameters;

                spName = new string[] { "Query", "DateFrom", "UpToDate", "MainID", "ProductID", "CustID", "VendID", "AccID", "Val1", "Val2" };
                // Values are paired by name, not by this method's argument order. ID goes out as
                // MainID, and CustID comes before VendID even though VendorID precedes CustomerID
                // in the signature.
                parameters = new object[] { Query, FromDate, ToDate, ID, ProductID, CustomerID, VendorID, AccountID, Value1, Value2 };
               
                // Runs against the database named by strConnection, passing dsTemp as the target
                // and taking back the filled result.
                dsTemp = SystemClass.GlobalConnection.GetDataSetFromOtherDB(dsTemp, "uspGetQueryResult", strConnection, spName, parameters);
            }
            catch (Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("ProbCalcPromo", eX, true, eX.Message, "blQueryDesigner__blGetQueryResult");
            }
            return dsTemp;
        }

        public DataSet blGetAllStoredProcedure()
        {
            DataSet dsTemp = new DataSet();
            try
            {
             
                dsTemp = SystemClass.GlobalConnection.GetDataSet("uspGetAllStoredProcedure");
            }

            catch (Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("ProbCalcPromo", eX, true, eX.Message, "blQueryDesigner__blGetAllStoredProcedure()");
            }
            return dsTemp;
        }


        public DataSet blGetUniqueQuery(long QueryID)
        {
            DataSet dsTemp = new DataSet();
            try
            {
                string[] spName;
                object[] parameters;

                spName = new string[] { "QueryStepID" };
                parameters = new object[] { QueryID };
               
                dsTemp = SystemClass.GlobalConnection.GetDataSet("uspGetUniqueQuery", spName, parameters);
                // Renaming to Query_Mas needs at least one result set; with none, the index throws
                // and the catch reports it.
                dsTemp.Tables[0].TableName = "Query_Mas";
            }

            catch (Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("ProbCalcPromo", eX, true, eX.Message, "blQueryDesigner__blGetUniqueQuery()");
            }
            return dsTemp;
        }

        public DataSet blGetAllQueryName()
        {
            DataSet dsTemp = new DataSet();

            try
            {
                dsTemp = SystemClass.GlobalConnection.GetDataSet("uspGetAllQuery");
            }

            catch (Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("ProbCalcPromo", eX, true, eX.Message, "blQueryDesigner__blGetAllStepName()");
            }
            return dsTemp;
        }

        public DataSet blGetAllQueryDetail()
        {
            DataSet dsTemp = new DataSet();

            try
            {

                dsTemp = SystemClass.GlobalConnection.GetDataSet("uspGetAllQueryDetailList");
            }

            catch (Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("ProbCalcPromo", eX, true, eX.Message, "blQueryDesigner__blGetAllQueryDetail()");
            }
            return dsTemp;
        }

        

        public DataSet blGetAllRelatedFieldesAndTypes(string SPName)
        {
            DataSet dsTemp = new DataSet();


            try
            {
                string[] spName;
                object[] parameters;
                spName = new string[] { "SPName" };
                parameters = new object[] {SPName };
               
                dsTemp = SystemClass.GlobalConnection.GetDataSet("uspGetAllFieldesAndType", spName, parameters);
            }
            catch (Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("ProbCalcPromo", eX, true, eX.Message, "blQueryDesigner__blGetAllRelatedFieldesAndTypes");
            }
            return dsTemp;

        }


        public DataSet blGetQueryMas(long MainID)
        {
            try
            {
                nUID = MainID;
    
                // The cast to DataSet reaches the untyped Tables collection by name. The table is
                // created only when missing, so repeat calls fill the same table.
                if (!((DataSet)dsQueryDesigner).Tables.Contains("Query_Mas"))
                    ((DataSet)dsQueryDesigner).Tables.Add("Query_Mas");

                // uspQueryGet is also the base GetUniqueDataSP, but here its result goes into
                // dsQueryDesigner instead of dsQuery.
                SystemClass.GlobalConnection.GetDataTable(((DataSet)dsQueryDesigner).Tables["Query_Mas"], "uspQueryGet", "MainID", nUID);

            }
            catch (Exception er)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", er, true, er.Message, "blQueryDesigner_blGetAll");
            }
            return dsQueryDesigner;
        }

        public DataSet blGetAllQueryMas()
        {
            DataSet dsTemp = new DataSet();
            try
            {

                dsTemp = SystemClass.GlobalConnection.GetDataSet("uspGetAllQuery");
            }

            catch (Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("ProbCalcPromo", eX, true, eX.Message, "blQueryDesigner__blGetAllQueryDetail()");
            }
            return dsTemp;
        }

        public bool blQueryDelete()
        {
            bool blnExists = true;
            try
            {
                string[] spName;
                object[] parameters;

                spName = new string[] { "QueryID" };
                // Same key rule as blDelete, but through uspQueryDelete, the base DeleteDataSP.
                parameters = new object[] { nUID };

                blnExists = SystemClass.GlobalConnection.ExecuteSPReturn("uspQueryDelete", "tblQuery_Mas", spName, parameters);
            }
            catch (System.Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", eX, true, eX.Message, "blQueryDesigner_blDelete");
            }
            return blnExists;
        }
        public long blQueryAddUpd(DataSet dsQuery)
        {
           

            if (dsQuery.Tables[0].Rows.Count > 0)
            {
                // Unlike the other saves, the key comes from the QueryNameId column of the passed
                // dataset rather than dsQueryDesigner. The result still overwrites the shared
                // nUID.
                nUID = GeneralClass.SwilConvert.ToInt64(dsQuery.Tables[0].Rows[0]["QueryNameId"]);
                nUID = SystemClass.GlobalConnection.SetAddDataXML("uspQueryAddUpd", dsQuery, nUID, "tblQueryStepName_Mas");

            }
            return nUID;
        }

        public long blGetQueryIDbyName(string QueryStepName)
        {

            // pkid is passed as 0 to ExecuteSPReturnId, and the returned object goes through
            // SwilConvert.ToInt64 to become the key.
            object pkid = 0;
            string[] spName;
            object[] parameters;
            spName = new string[] { "QueryName" };
            parameters = new object[] { QueryStepName };

            return GeneralClass.SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturnId("uspGetQueryIDbyName", spName, parameters, pkid));
        }

        public long blGetQueryDtlIDbyName(string QueryName)
        {

            object pkid = 0;
            string[] spName;
            object[] parameters;
            spName = new string[] { "QueryName" };
            parameters = new object[] { QueryName };

            return GeneralClass.SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturnId("uspGetQueryDtlIDbyName", spName, parameters, pkid));
        }


         //<summary>
         //Check validation for given data
         //</summary>
        public override dsMessage blValidData()
		{
			// A fresh message set per call keeps messages from an earlier validation out of this
			// one.
			dsMessages = new dsMessage();
			int isValidData = 1;
			try
			{


				// Reads the first QueryStep_Mas row. With no row the indexer throws, the catch
				// reports it, and the returned message set is empty.
				if(dsQuery.QueryStep_Mas[0].QueryStepName.Trim().Length == 0)
				{
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Qry"), "Query");
					isValidData=0;
				}
                if (dsQuery.QueryStep_Mas[0].QueryString.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", " Query"), "Query");
                    isValidData = 0;
                }

				// The duplicate check runs only when both required fields passed, so a blank name
				// never reaches the lookup. A duplicate adds a message but leaves isValidData
				// unchanged, and nothing reads it afterwards.
				if(isValidData==1 && CheckDuplicate().Length!=0)
				{
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AlreadyExist", "This combination"), dsQuery.QueryStep_Mas[0].QueryStepName);
				}
			}
			catch(System.Exception eX)
			{
                SystemClass.GlobalError.ErrorHandling("Exception", eX, true, eX.Message, "blAreaMaster_ValidData()");
			}

			return dsMessages;
		}

       


    }
}
