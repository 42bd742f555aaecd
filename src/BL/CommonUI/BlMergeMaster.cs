/*
 * Exposes data calls for merging master records and for moving transactions from one numbering
 * series to another. The methods hold no state. Each one hands its arguments to
 * SystemClass.GlobalConnection, either as a bare procedure name or as name and value arrays paired
 * by position, and returns the DataSet or success flag it gets back.
 */
using System;
using VelveMex.DataSets;
using System.Data;
using VelveMex;

namespace BL.CommonUI
{
    class blMergeMaster : blBase
    {

        public DataSet blGetAllMaster()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetAllMAster");
        }

        public bool blUpdateMaster(string FKID, DataSet ds)
        {
            string xml;
            // GetXml writes the rows of every table as one XML string without schema, and that
            // string goes to the procedure as the single AddData argument.
            xml = ds.GetXml();
            string[] spName;
            object[] parameters;
            spName = new string[] { "FKID", "AddData" };
            parameters = new object[] { FKID, xml };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdateMasterMerge", spName, parameters);
        }

        public DataSet blGetSeries(string TranAlias, string LocationID, bool CheckGenerateNo)
        {

            string[] spName;
            object[] parameters;
            spName = new string[] { "TranAlias", "LocationID", "CheckGenerateNo" };
            parameters = new object[] { TranAlias, LocationID, CheckGenerateNo };
                     
            return SystemClass.GlobalConnection.GetDataSet("uspgetSeriesByTran", spName, parameters);
        }

        public DataSet blGetTransactions(string TranName, long SeriesID, DateTime FromDate, DateTime ToDate)
        {
            string[] spName;
            object[] parameters;
            spName = new string[] { "TranName", "SeriesID", "FromDate", "ToDate" };
            parameters = new object[] { TranName, SeriesID, FromDate, ToDate };

            return SystemClass.GlobalConnection.GetDataSet("uspGetTransaction", spName, parameters);
        }

        public bool blUpdateSeries(string TableName, string TranColumnName, long oldSeriesID, long NewSeriesID, string PKID, DateTime NewDate)
        {
            string[] spName;
            object[] parameters;

            // Several names differ from the method's arguments: TranColumnName goes out as
            // ColumnName, oldSeriesID as OldFKSeriesID and PKID as strOldTransactionID. Keep both
            // arrays aligned when renaming.
            spName = new string[] { "TableName", "ColumnName", "OldFKSeriesID", "NewFKSeriesID", "strOldTransactionID", "NewDate" };
            parameters = new object[] { TableName, TranColumnName, oldSeriesID, NewSeriesID, PKID, NewDate };

            return SystemClass.GlobalConnection.ExecuteSPReturn("uspChangeSeries", spName, parameters);
        }


        #region GeneralMergeMasterDropDown

            public DataSet blGetDropDownData(string table, string Valumem, string Displaymem)
            {
                string[] spName;
                object[] parameters;
                // The table and both column names travel as plain values, so the same procedure
                // call is used for each drop-down table.
                spName = new string[] { "table", "Valumem", "Displaymem" };
                parameters = new object[] { table, Valumem, Displaymem };
                return SystemClass.GlobalConnection.GetDataSet("uspGetMergeMasDDData", spName, parameters);
            }
        #endregion
    }

    

}
