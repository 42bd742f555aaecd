/*
 * Serves a query designer by forwarding each request to one blQueryDesigner, which holds both the
 * dsQueryStepMas and dsQueryMas data. The constructor copies references to three of its DataSets
 * and sets dsMain to dsQuery, not dsQueryDesigner. The ...Mas methods reach the other set through
 * the business object. The parameterless save and delete calls take no data, so what they act on
 * is state the business object already holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BL.Main;
using BL.CommonUI;
using VelveMex.DataSets;
using VelveMex;
using BL;

namespace wsTrekkerWinServices
{
    partial class wsQueryDesigner : wsMaster
    {
        /// <summary>
        /// dsQueryList and dsQuery share the dsQueryStepMas type, while dsQueryDesigner is the
        /// separate dsQueryMas type.
        /// </summary>
        public dsQueryStepMas dsQueryList;
        public dsQueryStepMas dsQuery;
        public dsQueryMas dsQueryDesigner;
        private blQueryDesigner objBLQueryDesignerMaster = new blQueryDesigner();

        public wsQueryDesigner()
        {
            dsQueryList = objBLQueryDesignerMaster.dsQueryList;
            dsQuery = objBLQueryDesignerMaster.dsQuery;
            // Copied like the others, but not given to the base as dsMain.
            dsQueryDesigner = objBLQueryDesignerMaster.dsQueryDesigner;
            objblBase = objblMaster = objBLQueryDesignerMaster;
            UniqueColumn = objBLQueryDesignerMaster.UniqueColumn;


            dsMain = objBLQueryDesignerMaster.dsQuery;

        }


        public DataSet wsUniqueGet(long MainID)
        {
            // Calls blGetQuery, as wsGetUniqueQuery does, so both return the same result for a
            // MainID.
            return objBLQueryDesignerMaster.blGetQuery(MainID);
            
        }
        //---------------Link Query For GetQueryDetailAll
        public DataSet wsGetQueryDesignerAll()
        {
            return objBLQueryDesignerMaster.blGetQueryDesignerAll();
        }

        //---------------- Set AddUpd --------------
        public long wsSetAddUpd()
        {
            // The 0 start value is overwritten before use, so the result of blSetAddUpd is
            // returned as is.
            long c = 0;
            c = objBLQueryDesignerMaster.blSetAddUpd();
            return c;
        }

        //------------ Delete ---------------
        public bool wsDelete()
        {
            // Takes no argument, so the delete acts on state held by the business object.
            return objBLQueryDesignerMaster.blDelete();
        }



        //---------------Link Query For GetAllUserTables
        public DataSet wsGetAllUserTables()
        {
            return objBLQueryDesignerMaster.blGetAllUserTables();
        }

        //---------------Link Query For GetAllRelatedTablesAndTypes

        public DataSet WsGetAllRelatedColumnsAndTypes(string TableName)
        {
            // The table name goes through unchanged.
            return objBLQueryDesignerMaster.blGetAllRelatedColumnsAndTypes(TableName);
        }

        // --------------Link Query For GetQueryResult

        public DataSet WsGetQueryResult(string Query, string ProductID, string VendorID, string Customer, string Account, string Value1, string Value2, string ID, DateTime FromDate, DateTime ToDate,string Connection)
        {
            // All eleven arguments, including the query text and the Connection string, reach
            // blGetQueryResult in the same order, and none is checked here.
            return objBLQueryDesignerMaster.blGetQueryResult(Query, ProductID, VendorID, Customer, Account, Value1, Value2, ID, FromDate, ToDate, Connection);
        }
        
        //----------------Link Query For GetAllStoredProcedure
        public DataSet wsGetAllStoredProcedure()
        {
            return objBLQueryDesignerMaster.blGetAllStoredProcedure(); 
        }

        //--------------Link Query For wsGetUniqueQuery
        public DataSet wsGetUniqueQuery(long MainID)
        {
            return objBLQueryDesignerMaster.blGetQuery(MainID);
           
        }

        //-------------Link Query For wsQueryAddUpd

        public long  wsQueryAddUpd(DataSet dsQueryAddUpd)
        {
            // Unlike wsSetAddUpd, this takes the DataSet to save as an argument.
            return objBLQueryDesignerMaster.blQueryAddUpd(dsQueryAddUpd);
        }

        //------------Link Query For wsGetAllQueryName
        public DataSet wsGetAllQueryName()
        {
            return objBLQueryDesignerMaster.blGetAllQueryName();
        }

        //----------Link Query For wsGetAllQueryDetail

        public DataSet wsGetAllQueryDetail()
        {
            return objBLQueryDesignerMaster.blGetAllQueryDetail();
        }

        //----------Link Query For wsGetAllRelatedFieldesAndTypes
        public DataSet  WsGetAllRelatedFieldesAndTypes(string SPName)
        {
            // The stored procedure name is passed through as SPName.
            return objBLQueryDesignerMaster.blGetAllRelatedFieldesAndTypes(SPName);
        }

        //------------Link Query For wsQueryMasGetUnique
        public DataSet wsUniqueGetMas(long MainID)
        {
            // Reads through blGetQueryMas, where wsUniqueGet uses blGetQuery.
            return objBLQueryDesignerMaster.blGetQueryMas(MainID);           
        }

        //--------------Link Query For wsQueryDelete
        public bool wsQueryDelete()
        {
            // Like wsDelete it takes no argument, but it calls blQueryDelete instead of blDelete.
            return objBLQueryDesignerMaster.blQueryDelete();
        }

        //---------------Link Query For wsQueryMasAddUpd
        public long wsSetAddUpdMas()
        {
            long c = 0;
            // Same shape as wsSetAddUpd, but it calls blSetAddUpdMas.
            c = objBLQueryDesignerMaster.blSetAddUpdMas();
            return c;
        }

        //----------Link Query For wsGetAllQueryMas
        public DataSet wsGetAllQueryMas()
        {
            return objBLQueryDesignerMaster.blGetAllQueryMas();
        }

        //-----------Link Query For wsGetQueryIDbyName
        public long wsGetQueryIDbyName(string QueryStepName)
        {
            // Both name lookups take QueryStepName but call different business methods:
            // blGetQueryIDbyName here and blGetQueryDtlIDbyName below.
            return objBLQueryDesignerMaster.blGetQueryIDbyName(QueryStepName);
        }

        //------------Link Query For wsGetQueryDtlIDbyName
        public long wsGetQueryDtlIDbyName(string QueryStepName)
        {
            return objBLQueryDesignerMaster.blGetQueryDtlIDbyName(QueryStepName);
        }
    }
}
