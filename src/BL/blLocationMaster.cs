/*
 * Provides data access for location masters (country, state, region, area, station, locality,
 * district) and designations by passing stored-procedure and table names to
 * SystemClass.GlobalConnection. Some methods are fixed to one entity, others take the procedure
 * name from the caller, and the blSetAddUpd overload with a mode flag picks the key column and
 * table from that name. blGetData runs the base class load first and then fills the typed
 * dsCountryList, which CheckDuplicate reads by row number. Most writes and deletes catch
 * exceptions, log them with a numeric code and fall back to 0, false or an empty string. The
 * direct lookups, the two-argument blGetAll and blSetImportRow let exceptions propagate.
 */
using GeneralClass;
using System;
using System.Data;
using VelveMex;
using VelveMex.DataSets;
using System.Windows.Forms;

namespace BL
{
    namespace CommonUI
    {
        class blLocationMaster : BL.Main.blMaster
        {

            /// <summary>
            /// dsCountryList is filled by blGetData and read by CheckDuplicate.
            /// </summary>
            public dsRegion dsRegionList = new dsRegion();
            public dsCountry dsCountryList = new dsCountry();
            /// <summary>
            /// Stays null until blValidData assigns it.
            /// </summary>
            public dsMessage dsMessages;

            public DataSet blGetAllCountry()
            {
                return SystemClass.GlobalConnection.GetAllMappedData("uspCountryGetAll","tblCountry_Mas");
            }
            public DataSet blGetAllState()
            {
                return SystemClass.GlobalConnection.GetAllMappedData("uspStateGetAll", "tblState_Mas");
            }

            public override void blGetData()
            {
                // The base load runs outside the try, so an exception there propagates and the
                // country list is not loaded.
                base.blGetData();
                try {
                    SystemClass.GlobalConnection.GetDataSet(dsCountryList, "uspCountryGetAll");
                }
                catch(Exception ex){
                    SystemClass.GlobalError.ErrorHandling(106, ex,true, ex.Message,"blCountryMaster__blGetData");
                }
            }

            /// <summary>
            /// Each call replaces dsMessages with a new dsMessage and returns it without adding
            /// anything, so callers receive no validation messages from it.
            /// </summary>
            public override dsMessage blValidData()
            {
                dsMessages = new dsMessage();
                return dsMessages;
            }
            /// <summary>
            /// Sends five strings in a fixed order: table name, name column, the row's country
            /// name, key column and the row's key as text. RowNo must be a valid index into
            /// Country_Mas as filled by blGetData, otherwise the typed indexer throws.
            /// </summary>
            string CheckDuplicate(int RowNo)
            {
                string[] strParam ={   "tblCountry_Mas",
                                       "Country" ,
                                       dsCountryList.Country_Mas[RowNo].Country,
                                       "PKCountryID" ,
                                       dsCountryList.Country_Mas[RowNo].PKID.ToString()
                                     };
                return objblGeneral.blCheckDuplicate(strParam);
            }


            /// <summary>
            /// This overload uses GetAllMappedData with the caller's table name and has no catch,
            /// while the one-argument overload below uses GetDataSet and catches.
            /// </summary>
            public DataSet blGetAll(string procedureName, string tblName)
            {
                return SystemClass.GlobalConnection.GetAllMappedData(procedureName, tblName);
            }

            /// <summary>
            /// Always passes 0 as the ID argument; the returned ID comes from SetMappedDataSet, and
            /// any exception is logged and turns the result into 0.
            /// </summary>
            public long blSetAddUpd(DataSet ds, string procedureName, string tableName)
            {
                long nUID = 0;
                try
                {
                    nUID = SystemClass.GlobalConnection.SetMappedDataSet(procedureName, ds, tableName, nUID);
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(106, ex, true, ex.Message, "blLocationMaster_blSetAddUpd");
                    nUID = 0;
                }
                return nUID;
            }

            public long blSetStateAddUpd(DataSet dsState)
            {
                long nUID = 0;
                try
                {
                    nUID = SystemClass.GlobalConnection.SetMappedDataSet("uspStateAddUpd", dsState, "tblState_Mas", nUID);
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(106, ex, true, ex.Message, "blLocationMaster_blSetStateAddUpd");
                    nUID = 0;
                }
                return nUID;
            }

            /// <summary>
            /// Returns what ExecuteSPReturn reports; an exception is logged and leaves result
            /// false.
            /// </summary>
            public Boolean blDeleteState(long PKStateID)
            {
                Boolean result = false;
                try
                {
                    String[] ColumnName = { "PKStateID" };
                    Object[] ColumnValue ={PKStateID };

                    result = SystemClass.GlobalConnection.ExecuteSPReturn("uspStateDelete", "tblState_Mas", ColumnName, ColumnValue);
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(107, ex, true, ex.Message, "blLocationMaster_blDeleteState");

                }
                return result;
            }

            public long blSetCountryAddUpd(DataSet dsCountry)
            {
                long nUID = 0;
                try
                {
                    nUID = SystemClass.GlobalConnection.SetMappedDataSet("uspCountryAddUpd", dsCountry, "tblCountry_Mas", nUID);
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(106, ex, true, ex.Message, "blLocationMaster_blSetCountryAddUpd");
                    nUID = 0;
                }
                return nUID;
            }

            /// <summary>
            /// Same pattern as blDeleteState, aimed at the country table.
            /// </summary>
            public Boolean blDeleteCountry(long PKCountryId)
            {
                Boolean result = false;
                try
                {
                    String[] ColumnName = { "PKCountryId" };
                    Object[] ColumnValue = { PKCountryId };
                    result = SystemClass.GlobalConnection.ExecuteSPReturn("uspCountryDelete", "tblCountry_Mas", ColumnName, ColumnValue);
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(107, ex, true, ex.Message, "blLocationMaster_blDeleteCountry");

                }
                return result;
            }
            /// <summary>
            /// colMainId is the parameter name and colMainId1 the key value. For example,
            /// blDelete(5, "uspStateDelete", "PKStateID") sends PKStateID = 5. This overload of
            /// ExecuteSPReturn receives no table name.
            /// </summary>
            public bool blDelete(long colMainId1, string procedureName, string colMainId)
            {
                bool result = false;
                try
                {
                    string[] strColumn1 = { colMainId };
                    object[] ColumnValue1 = { colMainId1 };

                    result = SystemClass.GlobalConnection.ExecuteSPReturn(procedureName, strColumn1, ColumnValue1);
                }
                catch (Exception ex)
                {

                    SystemClass.GlobalError.ErrorHandling(107, ex, true, ex.Message, "blLocationMaster_blDelete");

                }
                return result;
            }

            /// <summary>
            /// Returns the procedure's OutParam output value as text. Any exception is swallowed
            /// without logging and yields "", the same as an empty output, so callers cannot tell
            /// the two apart.
            /// </summary>
            public string blDesgDeleteChk(long DesgID)
            {

                try
                {
                    string nResult = "";
                    String[] ColumnName = { "DesgID" };
                    Object[] ColumnValue = { DesgID };
                    nResult = SystemClass.GlobalConnection.ExecuteSPReturnString("uspDesignationDeleteChk", ColumnName, ColumnValue, "OutParam");

                    return SwilConvert.ToString(nResult);
                }
                catch
                {
                    return "";
                }

            }

            /// <summary>
            /// Expects seven values in the order of the SP array below: table name, first column
            /// and value, second column and value, key column and key value.
            /// </summary>
            public string blCheckLocalityDupl(string[] ColumnValue)
            {
                string strResult = "";
                try
                {
                    DataSet ds = new DataSet();
                    String[] SP = { "TableName", "ColumnName1", "ColumnValue1", "ColumnName2", "ColumnValue2", "MainID", "MainValue" };
                    // The seven-slot array is discarded at once. Columnvalues then refers to the
                    // caller's string array through array covariance, so its length is not forced
                    // to seven.
                    Object[] Columnvalues = new object[7];
                    Columnvalues = ColumnValue;
                    ds = SystemClass.GlobalConnection.GetDataSet("uspCheckLocalityDupl", SP, Columnvalues);

                    // Any returned row means another record already has the name; zero rows leave
                    // the result empty. An exception also yields "", which reads the same as no
                    // duplicate.
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        strResult = "Name should be Unique.";
                    }
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(110, ex, true, ex.Message, "blLocationMaster_blCheckLocalityDupl");
                    strResult = "";
                }
                return strResult;
            }


            /// <summary>
            /// Returns the result of GetDataSet, or after logging with code 110 the new empty
            /// DataSet created above.
            /// </summary>
            public DataSet blGetAll(string procedureName)
            {
                DataSet resultset = new DataSet();
                try
                {
                    resultset = SystemClass.GlobalConnection.GetDataSet(procedureName);
                    return resultset;
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(110, ex, true, ex.Message, "blLocationMaster_blGetAll");
                    return resultset;
                }
            }

            /// <summary>
            /// nDevMode 1 means add ('A'); any other value, such as 0 or 2, is treated as edit
            /// ('E').
            /// </summary>
            public long blSetAddUpd(DataSet ds, int nDevMode, string procedureName)
            {
                long nUID = 0;
                string tableName = "";
                try
                {
                    char cAddEdit = (nDevMode == 1 ? 'A' : 'E');

                    // Maps the procedure name to its key column and table. For example,
                    // "uspStationAddUpd" reads PKStationID from row 0 of table 0 and targets
                    // tblStation_Mas. A name not listed leaves nUID 0 and tableName empty, and
                    // both are still passed on.
                    switch (procedureName)
                    {
                        case "uspRegionAddUpd":

                            nUID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKRegionID"]);
                            tableName = "tblRegion_Mas";
                            break;

                        case "uspAreaAddUpd":

                            nUID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKAreaID"]);
                            tableName = "tblArea_Mas";
                            break;

                        case "uspStationAddUpd":

                            nUID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKStationID"]);
                            tableName = "tblStation_Mas";
                            break;

                        case "uspLocalityAddUpd":

                            nUID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKLocalityID"]);
                            tableName = "tblLocality_Mas";
                            break;

                        case "uspDistrictAddUpd":

                            nUID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKDistrictID"]);
                            tableName = "tblDistrict_Mas";
                            break;

                        case "uspStateAddUpd":

                            nUID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKStateID"]);
                            tableName = "tblState_Mas";
                            break;

                        case "uspCountryAddUpd":

                            nUID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKCountryID"]);
                            tableName = "tblCountry_Mas";
                            break;

                        case "uspDesignationAddUpd":

                            nUID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKDesgID"]);
                            tableName = "tblDesg_Mas";
                            break;

                    }
                    // The key read above is passed in and replaced by the ID the call returns. A
                    // missing row or column throws during the read and ends in the catch, which
                    // returns 0.
                    nUID = SystemClass.GlobalConnection.SetAddDataXML(procedureName, ds, nUID, cAddEdit, tableName);
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(106, ex, true, ex.Message, "blLocationMaster_blSetAddUpd");
                    nUID = 0;
                }
                return nUID;
            }

            /// <summary>
            /// Same contract as blDesgDeleteChk: OutParam as text, or "" on any exception, which is
            /// not logged.
            /// </summary>
            public string blStationDeleteChk(long StationID)
            {
                try
                {
                    string nResult = "";
                    String[] ColumnName = { "StationID" };
                    Object[] ColumnValue = { StationID };
                    nResult = SystemClass.GlobalConnection.ExecuteSPReturnString("uspStationDeleteChk", ColumnName, ColumnValue, "OutParam");

                    return SwilConvert.ToString(nResult);
                }
                catch
                {
                    return "";
                }

            }



            /// <summary>
            /// The key is bound to "MainID" without the @ prefix used by the blGetUnique methods.
            /// The first result table is renamed to TableName; if no table comes back, Tables[0]
            /// throws and nothing here catches it.
            /// </summary>
            public DataSet blGetById(long  objectID,string uspName, string TableName)
            {
                DataSet result = new DataSet();
                result = SystemClass.GlobalConnection.GetDataSet(uspName, "MainID" , objectID);
                result.Tables[0].TableName = TableName;
                return result;
            }




            /// <summary>
            /// Passes 0 as the ID and reports success only when the returned value is positive, so
            /// a result of 0 or below gives false; exceptions are not caught.
            /// </summary>
            public bool blSetImportRow(DataSet ds,string procedureName)
            {
                long nResult = 0;


                nResult = SystemClass.GlobalConnection.SetAddDataXML(procedureName, ds, 0);
                return (nResult > 0);
            }

            public DataSet blGetUniqueRegion(long RegionID)
            {

                DataSet result = new DataSet();
                result = SystemClass.GlobalConnection.GetDataSet("uspRegionUniqueGet", "@MainID", RegionID);
                return result;

            }

            public DataSet blGetUniqueArea(long AreaID)
            {

                DataSet result = new DataSet();
                result = SystemClass.GlobalConnection.GetDataSet("uspAreaUniqueGet", "@MainID", AreaID);
                return result;

            }

            public DataSet blGetUniqueStation(long StationID)
            {

                DataSet result = new DataSet();
                result = SystemClass.GlobalConnection.GetDataSet("uspStationUniqueGet", "@MainID", StationID);
                return result;

            }

            public DataSet blGetUniqueLocality(long LocalityID)
            {

                DataSet result = new DataSet();
                result = SystemClass.GlobalConnection.GetDataSet("uspLocalityUniqueGet", "@MainID", LocalityID);
                return result;

            }

            public DataSet blGetUniqueDistrict(long DistrictID)
            {

                DataSet result = new DataSet();
                result = SystemClass.GlobalConnection.GetDataSet("uspDistrictUniqueGet", "@MainID", DistrictID);
                return result;

            }

            public DataSet blGetUniqueState(long StateID)
            {

                DataSet result = new DataSet();
                result = SystemClass.GlobalConnection.GetDataSet("uspStateUniqueGet", "@MainID", StateID);
                return result;

            }

            public DataSet blGetUniqueCountry(long CountryID)
            {

                DataSet result = new DataSet();
                result = SystemClass.GlobalConnection.GetDataSet("uspCountryUniqueGet", "@MainID", CountryID);
                return result;

            }

            /// <summary>
            /// Designations use the same lookup shape; their save path in blSetAddUpd reads
            /// PKDesgID and targets tblDesg_Mas.
            /// </summary>
            public DataSet blGetUniqueDesignation(long DesignationID)
            {

                DataSet result = new DataSet();
                result = SystemClass.GlobalConnection.GetDataSet("uspDesignationUniqueGet", "@MainID", DesignationID);
                return result;

            }



        }
    }
}
