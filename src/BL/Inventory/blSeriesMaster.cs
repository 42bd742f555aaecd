/*
 * Loads, saves, checks and deletes series records through stored procedures, keeping one series in
 * the private dsSeries and its ID in nUID. blGetUniqueSeries must run first: it sets nUID and
 * fills the Series_Mas and SeriesBH_Lnk tables, which blSeriesAdUpNew then saves and
 * blDeleteSeries then deletes by that same nUID. The duplicate checks return an empty string or a
 * fixed message, and the deleteability check returns the procedure's string. blGetMissingEntryNo
 * regroups the rows the missing-number procedure returns into one row per series.
 */
using System;
using System.Collections.Generic;//needed for datatype (list)
using System.Data;
using BL.Main;

using VelveMex.DataSets;
using SystemClass;
using GeneralClass;

namespace BL.Inventory
{
    class blSeriesMaster : blBase
    {
        private DataSet dsSeries = new DataSet();
        private DataSet dsSeriesList = new DataSet();
        public long nUID = 0;

        public DataSet blGetUniqueSeries(long SeriesID)
        {
            // Remembering the ID here is what lets blSeriesAdUpNew and blDeleteSeries act on this
            // series later without taking a parameter.
            nUID = SeriesID;
            bool add = false;
            // The table is created only on the first call; later calls refill the existing one.
            if (!dsSeries.Tables.Contains("Series_Mas"))
            {
                add = true;
                dsSeries.Tables.Add("Series_Mas");
            }
            GlobalConnection.GetDataTable(dsSeries.Tables["Series_Mas"], "uspSeriesUniqueGet", "MainID", SeriesID);

            // FromDate and ToDate are added only when the table was just created, because adding a
            // column whose name already exists in the table throws.
            if (add)
            {
                dsSeries.Tables["Series_Mas"].Columns.Add("FromDate", typeof(DateTime));
                dsSeries.Tables["Series_Mas"].Columns.Add("ToDate", typeof(DateTime));
            }

            blGetSeriesBH(SeriesID);

            return dsSeries;
        }
        private DataSet blGetSeriesBH(long SeriesID)
        {
            if (!dsSeries.Tables.Contains("SeriesBH_Lnk"))
            {
                dsSeries.Tables.Add("SeriesBH_Lnk");
            }
            GlobalConnection.GetDataTable(dsSeries.Tables["SeriesBH_Lnk"], "uspSeriesBHGet", "MainID", SeriesID);
            // New link rows get 0 in these columns. The fill must have returned columns with these
            // names, or the column lookup yields null.
            dsSeries.Tables["SeriesBH_Lnk"].Columns["ModeForm"].DefaultValue = 0;
            dsSeries.Tables["SeriesBH_Lnk"].Columns["prevModeForm"].DefaultValue = 0;
            dsSeries.Tables["SeriesBH_Lnk"].Columns["pFKBillingHeadID"].DefaultValue = 0;
            return dsSeries;
        }
        public DataSet blGetAllSeries()
        {
            DataSet ds = new DataSet();
            ds = GlobalConnection.GetAllMappedData("uspSeriesGetAll", "tblSeries_Mas");
            return ds;
        }

        public long blSeriesAdUp()
        {
            long pID = 0;
            // Always saves with ID 0 and returns the ID from the procedure, without updating nUID.
            pID = GlobalConnection.SetAddDataXML("uspSeriesAddUpd", dsSeries, pID, "tblSeries_Mas");
            // Renames the first table to Series_Mas so later lookups by that name, as in
            // blGetUniqueSeries, still find it after the save.
            dsSeries.Tables[0].TableName = "Series_Mas";
            return pID;
        }


        public DataSet blGetAllSeriesNew()
        {
            dsSeriesList = GlobalConnection.GetDataSet("uspSeriesGetAll");
            return dsSeriesList;
        }

        public long blSeriesAdUpNew()
        {
            // Saves with the ID from the last blGetUniqueSeries call and stores the returned ID,
            // so a following delete uses it.
            nUID = GlobalConnection.SetAddDataXML("uspSeriesAddUpd", dsSeries, nUID, "tblSeries_Mas");
            return nUID;
        }

        //Insert New Series 
        public bool blSeriesNew(string[] paramArray, Object[] valueArray)
        {
            bool boolSuccess = false;
            boolSuccess = GlobalConnection.ExecuteSPReturn("uspSeriesNew", paramArray, valueArray);
            return boolSuccess;
        }

        public DataSet blChkDuplSeries(string[] paramArray, Object[] valueArray)
        {
            return GlobalConnection.GetDataSet("uspCheckDuplSeries", paramArray, valueArray);
        }

        public bool blDeleteSeries()
        {
            bool boolSuccess = false;
            string[] aParamList = new string[] { "PKSeriesID" };
            // Deletes the series whose ID is held in nUID, which is 0 until a load or save sets
            // it.
            object[] aValueList = new object[] { nUID };
            boolSuccess = GlobalConnection.ExecuteSPReturn("uspSeriesDelete", "tblSeries_Mas", aParamList, aValueList);
            return boolSuccess;
        }

        public string blISSeriesDeleteable(long SeriesID)
        {
            string ReferTable = "";
            try
            {
                string[] aParamList = new string[] { "PKSeriesID" };
                object[] aValueList = new object[] { SeriesID };
                string RefColumnName = "";
                ReferTable = SwilConvert.ToString(GlobalConnection.ExecuteSPReturnString("uspSeriesDeleteChk", aParamList, aValueList, RefColumnName));

                return ReferTable;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the empty string is returned.
                SystemClass.GlobalError.ErrorHandling("UnableToComp", ex, true, ex.Message, "blSeries_blISSeriesDeleteable");
                return ReferTable;
            }
        }
        public string blCheckDuplicateSeries(string[] ColumnValue)
        {
            string strReturValue = "";
            try
            {
                DataSet rsData = new DataSet();
                //Fill DataSet
                string[] aParamList = { "TableName", "ColName", "ColVal", "ColName1", "ColVal1", "MainID", "MainValue" };
                Object[] aValueList = new Object[7];
                // The caller's array is used as is, so it must hold the values in the order of the
                // seven names above.
                aValueList = ColumnValue;
                rsData = GlobalConnection.GetDataSet("uspCheckDuplicateSeries", aParamList, aValueList);
                // Any row returned means the value already exists. An error is only logged and
                // gives the empty string, the same as "unique".
                if (rsData.Tables[0].Rows.Count != 0)
                {
                    strReturValue = "Name should be Unique.";
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blSeriesMaster_blCheckDuplicateSeries");
            }
            return strReturValue;
        }

        public string blCheckDuplicateSalesSeries(string Series, string TranAlias, long PKSeriesID)
        {
            string strReturValue = "";
            try
            {
                DataSet rsData = new DataSet();
                //Fill DataSet
                string[] aParamList = { "Series", "TranAlias", "PKSeriesID" };
                Object[] aValueList = new Object[] { Series, TranAlias, PKSeriesID };
                // Passing PKSeriesID lets the procedure compare against series other than the one
                // being edited.
                rsData = GlobalConnection.GetDataSet("uspCheckDuplicateSalesSeries", aParamList, aValueList);
                if (rsData.Tables[0].Rows.Count != 0)
                {
                    strReturValue = "Name should be Unique.";
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blSeriesMaster_blCheckDuplicateSeries");
            }
            return strReturValue;
        }

        public DataSet blGetTranBySeries(long SeriesID)
        {
            return GlobalConnection.GetDataSet("uspSeriesTranGet", "MainID", SeriesID);
        }
        public DataSet blGetSeriesForMissingNo()
        {
            DataSet ds = new DataSet();
            ds = GlobalConnection.GetDataSet("uspGetSeriesForMissingNo");
            return ds;
        }
        /// <summary>
        /// Sends the given series as XML and collapses the returned rows into one row per series,
        /// with that series' EntryNo values joined by commas.
        /// </summary>
        public DataSet blGetMissingEntryNo(DataSet dsSeries)
        {
            DataSet dsReturn = new DataSet();
            string[] aParamList = { "AddData" };
            Object[] aValueList = { dsSeries.GetXml() };

            DataSet ds = new DataSet();
            ds = GlobalConnection.GetDataSet("uspGetMissingEntryNo", aParamList, aValueList);
            // Clone copies only the schema, so dsReturn starts empty with the same columns.
            dsReturn = ds.Clone();
            dsReturn.AcceptChanges();

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string strSeriesMissName = "";
                DataRow drSeires = ds.Tables[0].Rows[i];
                // Finds every row of the current series. The loop index later skips past them, so
                // rows of one series must come back next to each other.
                DataRow[] drSeries1 = ds.Tables[0].Select("PKSeriesID = " + drSeires["PKSeriesID"]);
                foreach (DataRow dr in drSeries1)
                {
                    strSeriesMissName += "," + SwilConvert.ToString(dr["EntryNo"]);
                }
                if (strSeriesMissName.Trim().Length > 0)
                {
                    // Drops the leading comma. For a series with EntryNo 3 and 7 the text ",3,7"
                    // becomes "3,7".
                    strSeriesMissName = strSeriesMissName.Substring(1, strSeriesMissName.Length - 1);
                }


                // Writes the joined text into the first row of the group, which the EntryNo column
                // must accept, then copies that row's values into the result.
                drSeires["EntryNo"] = strSeriesMissName;
                dsReturn.Tables[0].Rows.Add(drSeires.ItemArray);                
                // Moves i to the last row of the group; the loop's i++ then starts the next
                // series. For rows of series 5, 5, 9, i goes 0 then 2.
                i = i + drSeries1.Length - 1;
            }
            return dsReturn;
        }
    }
}
