/*
 * Offers master merging and series reassignment through one blMergeMaster created in the
 * constructor. It returns that object's DataSets and Boolean results unchanged.
 */
using System;
using System.Data;
using VelveMex;
using BL.CommonUI;

namespace wsTrekkerWinServices
{
    class wsmergeMaster:wsBase
    {
        private blMergeMaster objBlMergeMaster = null;

        public wsmergeMaster()
        {
            objBlMergeMaster = new blMergeMaster();
        }

        public DataSet wsGetAllMaster()
        {
            return objBlMergeMaster.blGetAllMaster();
        }


        /// <summary>
        /// FKID is a string, not a numeric ID, and is forwarded with the dataset as given.
        /// </summary>
        public Boolean wsSetMasterMerge(string FKID, DataSet ds)
        {
            return objBlMergeMaster.blUpdateMaster(FKID, ds);
        }
        
        public DataSet wsGetSeries(string TranAlias, string LocationID, bool CheckGenerateNo)
        {
            return objBlMergeMaster.blGetSeries(TranAlias, LocationID, CheckGenerateNo);
        }       

        public DataSet wsGetTransactions(string TranName, long SeriesID, DateTime FromDate,DateTime ToDate)
        {
            return objBlMergeMaster.blGetTransactions(TranName, SeriesID, FromDate, ToDate);
        }

        /// <summary>
        /// Takes a table name, a column name, old and new series IDs, PKID as a string and a new
        /// date. All are handed on unchanged, and none are checked here.
        /// </summary>
        public Boolean wsUpdateSeries(string TableName, string TranColumnName, long oldSeriesID, long NewSeriesID, string PKID, DateTime NewDate)
        {
            return objBlMergeMaster.blUpdateSeries(TableName, TranColumnName, oldSeriesID, NewSeriesID, PKID, NewDate);
        }
        /// <summary>
        /// Table, value member and display member names are passed as plain strings.
        /// </summary>
        public DataSet wsGetDropDownData(string table, string Valumem, string Displaymem)
        {
            return objBlMergeMaster.blGetDropDownData(table, Valumem, Displaymem);
        }


    }
}
