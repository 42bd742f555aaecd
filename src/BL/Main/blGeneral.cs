using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using GeneralClass;
using SystemClass;
using ErrorClass;
using VelveMex;
using VelveMex.DataSets;
using BL.Purchase;
using BL.CommonUI;
using BL.Inventory;
using BL.Sale;
using BL.Receivable;
using BL.Account;


namespace BL.Main
{
    internal partial class blGeneral : blBase
    {

        #region [Common functions for List 

        /// <summary>
        /// Each list overload in this region forwards its arguments unchanged to the
        /// GlobalConnection helper with the same shape, so the argument list alone decides which
        /// helper runs. This form sends only the table and its value and display columns.
        /// </summary>
        public DataSet blList(string TableName, string ValueMemberName, string DisplayMemberName)
        {
            return GlobalConnection.GetList(TableName, ValueMemberName, DisplayMemberName);
        }
        /// <summary>
        /// IsNewNeed is passed on as given. This method adds no row and changes nothing in the
        /// returned DataSet.
        /// </summary>
        public DataSet blList(string TableName, string ValueMemberName, string DisplayMemberName,bool IsNewNeed)
        {
            return GlobalConnection.GetList(TableName, ValueMemberName, DisplayMemberName, IsNewNeed);
        }
        
        /// <summary>
        /// Here Alias is the fifth argument of GetList, after IsNewNeed. blListWithBlankAndAlias
        /// below passes the alias as the fourth argument of a GetList form that has no IsNewNeed.
        /// </summary>
        public DataSet blList(string TableName, string ValueMemberName, string DisplayMemberName,bool IsNewNeed, string Alias)
        {
            return GlobalConnection.GetList(TableName, ValueMemberName, DisplayMemberName,IsNewNeed, Alias);
        }

        /// <summary>
        /// IsBlank only picks the helper. False gives exactly the result of the three-argument
        /// blList, and true sends the same three names to GetListWihBlank.
        /// </summary>
        public DataSet blListWithBlank(string TableName, string ValueMemberName, string DisplayMemberName, bool IsBlank)
        {
            if (IsBlank == false)
                return GlobalConnection.GetList(TableName, ValueMemberName, DisplayMemberName);
            else
                return GlobalConnection.GetListWihBlank(TableName, ValueMemberName, DisplayMemberName);
        }
        /// <summary>
        /// This makes the same choice as blListWithBlank with the alias column added to both calls,
        /// so the two branches differ only in which helper runs.
        /// </summary>
        public DataSet blListWithBlankAndAlias(string TableName, string ValueMemberName, string DisplayMemberName, bool IsBlank, string Alias)
        {
            if (IsBlank == false)
                return GlobalConnection.GetList(TableName, ValueMemberName, DisplayMemberName, Alias);
            else
                return GlobalConnection.GetListWihBlank(TableName, ValueMemberName, DisplayMemberName, Alias);
        }
        /// <summary>
        /// This always takes the GetListWihBlank route, so it returns what blListWithBlankAndAlias
        /// returns when IsBlank is true.
        /// </summary>
        public DataSet blGetList(string TableName, string ValueMemberName, string DisplayMemberName, string Alias)
        {
            return GlobalConnection.GetListWihBlank(TableName, ValueMemberName, DisplayMemberName, Alias);
        }
        /// <summary>
        /// Only the table and the display column are sent. No separate value column is named.
        /// </summary>
        public DataSet blList(string TableName, string DisplayMemberName)
        {
            return GlobalConnection.GetList(TableName, DisplayMemberName);
        }
        /// <summary>
        /// FilterColName and FilterExp are passed on together. This class does not check or quote
        /// the filter expression before it reaches GetList.
        /// </summary>
        public DataSet blList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp)
        {
            return GlobalConnection.GetList(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp);
        }
        /// <summary>
        /// Adds the alias column to the filtered list. The arguments line up with GetList one for
        /// one.
        /// </summary>
        public DataSet blList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, string AliasMemberName)
        {
            return GlobalConnection.GetList(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, AliasMemberName);
        }
        /// <summary>
        /// This is the filtered, aliased form of the list with a blank row, and every argument goes
        /// through unchanged.
        /// </summary>
        public DataSet blGetListWihBlank(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, string AliasMemberName)
        {
            return GlobalConnection.GetListWihBlank(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, AliasMemberName);
        }
        /// <summary>
        /// This is the widest GetList form here, with filter, alias and the IsNewNeed flag
        /// together.
        /// </summary>
        public DataSet blList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, string AliasMemberName, bool IsNewNeed)
        {
            return GlobalConnection.GetList(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, AliasMemberName, IsNewNeed);
        }
        /// <summary>
        /// A filtered list with IsNewNeed but no alias column.
        /// </summary>
        public DataSet blList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp,  bool IsNewNeed)
        {
            return GlobalConnection.GetList(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, IsNewNeed);
        }
        /// <summary>
        /// Override only picks this overload and is not sent. The ordered list comes from
        /// uspGetListOrderBy.
        /// </summary>
        public DataSet blList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, string OrderByExp,int Override)
        {
            // An empty DataSet is created here and handed to GetDataSet, which fills it and
            // returns it.
            DataSet dsList = new DataSet();
            // The six names pair with the six values by position, so a new parameter must be added
            // at the same index in both arrays.
            string[] paramName = { "TableName", "ValueMemberName", "DisplayMemberName", "FilterColName", "FilterExp", "OrderByExp" };
            object[] paramValue = { TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, OrderByExp};
            return GlobalConnection.GetDataSet(dsList, "uspGetListOrderBy", paramName, paramValue, true);
        }

        /// <summary>
        /// The query text goes whole to ExecuteQuery, with no parameters, and its result is
        /// returned as it comes.
        /// </summary>
        public DataSet blList(string Query)
        {
            return GlobalConnection.ExecuteQuery(Query);
        }

        /// <summary>
        /// Builds a word list from one column of one table through GetWordList.
        /// </summary>
        public DataSet blGetWordList(string TableName, string ColumnName)
        {
            return GlobalConnection.GetWordList(TableName, ColumnName);
        }
        
        /// <summary>
        /// The parameterless form takes its word list from uspGetWordList rather than from a named
        /// table and column.
        /// </summary>
        public DataSet blGetWordList()
        {
            return GlobalConnection.GetDataSet("uspGetWordList");
        }
        /// <summary>
        /// IsOrderBy is the last argument and is forwarded together with IsNewNeed to the matching
        /// GetList form.
        /// </summary>
        public DataSet blList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, bool IsNewNeed,bool IsOrderBy)
        {
            return GlobalConnection.GetList(TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, IsNewNeed, IsOrderBy);
        }
        #endregion


        #region Transaction
        /// <summary>
        /// Nothing is read from the database. The caller gets an empty typed dsCommon to fill.
        /// </summary>
        public DataSet blGetTrnDtl()
        {
            dsCommon dsCommon = new dsCommon();
            // DataSetName sets the root element name used when the DataSet is written as XML, so
            // any XML made from this set has NewDataSet as its root.
            dsCommon.DataSetName = "NewDataSet";
            return dsCommon;
        }

        /// <summary>
        /// Returns the last lot number as reported by the procedure.
        /// </summary>
        public Int64 blGetLotNo()
        {
            // LotNo starts at 0 and is handed to ExecuteSPReturn with the procedure name. The
            // value that comes back is cast to long and returned.
            long LotNo = 0;
            return (long)GlobalConnection.ExecuteSPReturn("uspProductLastLotNo",LotNo);
        
        }

        /// <summary>
        /// The caller names the procedure and the single column to match, and the column name is
        /// also used as the parameter name. One method therefore serves lookups on any one-string
        /// key.
        /// </summary>
        public long blGetFKID(string uspname,string ColumnName,string ColumnValue)
        {
            string[] paramName = { ColumnName };
            object[] paramValue = { ColumnValue};
            object objReturn = new object();
            // The placeholder object is passed in and replaced by the returned value, which
            // SwilConvert then turns into an Int64.
            objReturn = GlobalConnection.ExecuteSPReturnId(uspname, paramName, paramValue, objReturn);
            return SwilConvert.ToInt64(objReturn);
        }

        /// <summary>
        /// The procedure is chosen by array length: 5 values check one column, 7 check two columns,
        /// and any other length checks four columns with 11 values. Only the value at index 2 has
        /// its single quotes doubled, and the array passed in is changed by this.
        /// </summary>
        public string blCheckDuplicate(string[] ValueArray)
        {
            // DubMsg stays empty unless the procedure returns a row. That keeps the result empty
            // both for a unique value and after an error.
            string DubMsg = "";
            try
            {

                DataSet DsTemp = new DataSet();
                string Name;
                string[] ParamArray;

                // The procedure and the parameter names are picked only from ValueArray.Length.
                // The names must then line up one for one, by position, with the values in
                // ValueArray.
                if (ValueArray.Length == 5)
                {
                    ParamArray = new string[] { "TableName", "ColumnName", "ColumnValue", "MainID", "MainValue" };
                    Name = "uspCheckDuplicate";
                }
                else if (ValueArray.Length == 7)
                {
                    ParamArray = new string[] { "TableName", "ColumnName", "ColumnValue", "ColumnName1", "ColumnValue1", "MainID", "MainValue" };
                    Name = "uspCheckVoucherDup";
                }
                else
                {
                    ParamArray = new string[] { "TableName", "ColumnName", "ColumnValue",
                                                "ColumnName1", "ColumnValue1", "ColumnName2", "ColumnValue2",
                                                "ColumnName3", "ColumnValue3",
                                                "MainID", "MainValue" };
                     // Any length other than 5 or 7 lands here, so a caller on this path must send
                     // exactly 11 values in the listed order.
                     Name = "uspCheckDupByFourColumn";
                }

                // Only the value at index 2 is escaped. An array shorter than 3, or a null at that
                // index, throws here inside the try, so the error is reported and the empty
                // message comes back.
                ValueArray[2] = ValueArray[2].Replace("'","''");

                // ValueArray is passed as the value list even though it is a string array, so
                // every value reaches the procedure as a string, MainValue included.
                DsTemp = GlobalConnection.GetDataSet(Name, ParamArray, ValueArray);
                // Any row returned counts as a duplicate. An empty string means unique, and it is
                // also returned after an error has been reported.
                if (DsTemp.Tables[0].Rows.Count != 0)
                {
                    DubMsg = "Name should be Unique.";
                }
            }
            catch (Exception ex)
            {
                // The error is reported through GlobalError and not rethrown, so the caller cannot
                // tell a failed check from a unique value by the result alone.
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__blCheckDuplicate");

            }

            return DubMsg;
        }

        /// <summary>
        /// Reads all system captions through uspSysCaptionGetAll and returns the result sets
        /// unchanged.
        /// </summary>
        public DataSet blGetSysCaptions()
        {
            DataSet dsSysCaptions = new DataSet();

            dsSysCaptions = GlobalConnection.GetDataSet("uspSysCaptionGetAll");
            return dsSysCaptions;
        }

        /// <summary>
        /// Through the caption master's save procedure (blCaptionMaster), the values named as the
        /// columns of the captions table.
        /// </summary>
        public void blSetSysCaptions(string EnglishName, string AlternateName, long PKID)
        {
            // PKID picks the caption row, and the English and alternate names are the values
            // written. Names and values pair by position.
            string[] strParameter = { "PKID", "EnglishName", "AlternateName" };
            object[] objValue = { PKID, EnglishName, AlternateName };
            GlobalConnection.ExecuteSP("uspCaptionUpdate", strParameter, objValue);
        }

        /// <summary>
        /// Loads one record set by its ID. The ID goes in as MainID and the result table is mapped
        /// to tableName, so the caller chooses both the procedure and the table name.
        /// </summary>
        public DataSet blGetById(Int64 objectID, string uspName, string tableName)
        {

            DataSet dsTable = new DataSet();

            dsTable = GlobalConnection.GetMappedDataSet(uspName, "MainID", objectID, tableName);
            return dsTable;

        }

        /// <summary>
        /// Loads every row through the named procedure, with the result mapped to tblName and no
        /// filter sent.
        /// </summary>
        public DataSet blGetAll(string procedureName, string tblName)
        {
            return GlobalConnection.GetAllMappedData(procedureName, tblName);
        }

        /// <summary>
        /// Saves each row of the first table through its own call on a one-row copy. A first column
        /// above 0 means edit (E), otherwise add (A). The ID returned for the last row is the
        /// result, and the incoming nUID is returned unchanged only when there are no rows.
        /// </summary>
        public Int64 blSetAddUpd(DataSet ds,string procedureName,string tableName,Int64 nUID)
        {
            // A null DataSet, a DataSet with no tables or an empty first table skips the save and
            // returns nUID as it was passed.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataTable dtOrgTable = ds.Tables[0];
                        for (int i = 0; i < dtOrgTable.Rows.Count; i++)
                        {
                            // Clone copies the table's columns and constraints but no rows, so
                            // each call sends a DataSet that holds exactly one row.
                            DataSet dsTemp = new DataSet();
                            dsTemp.Tables.Add(dtOrgTable.Clone());
                            DataRow dr = dtOrgTable.Rows[i];
                            // ItemArray copies the values, so the one-row copy is separate from
                            // the row in the caller's table and the caller's row is not touched.
                            dsTemp.Tables[0].Rows.Add(dr.ItemArray);
                            // AcceptChanges marks the copied row as Unchanged before it is sent,
                            // so it does not carry the Added state that Rows.Add gave it.
                            dsTemp.AcceptChanges();
                            char mode;
                            // Column 0 is taken as the row's ID, so the table's key must be its
                            // first column. For example, a first-column value of 15 gives mode E
                            // and a value of 0 gives mode A.
                            nUID = SwilConvert.ToInt64(dr[0]);
                            if (nUID > 0)
                                mode = 'E';
                            else
                                mode = 'A';
                            // nUID is overwritten by each save. With rows keyed 0 and 15, the
                            // method returns the ID given back for the row keyed 15, and the new
                            // ID of the first row is not kept.
                            nUID = GlobalConnection.SetMappedDataSet(procedureName, dsTemp, tableName, nUID, mode, tableName);
                            
                        }
                    }
                }
            }
            return nUID;
        }
       
        /// <summary>
        /// Returns an empty string when the series is not found or on error.
        /// </summary>
        public string blGetSeries(long SeriesID)
        {
            try
            {
                DataSet dsSeries = new DataSet();
                // The table from GetDataTable is wrapped in a new DataSet, so the Tables.Count
                // check that follows passes whenever the call returns a table.
                dsSeries.Tables.Add(GlobalConnection.GetDataTable("uspSeriesNameGet", "SeriesID", SeriesID));
                if (dsSeries.Tables.Count > 0)
                {
                    if (dsSeries.Tables[0].Rows.Count > 0)
                    {
                        // Only the Series column of the first row is read, and any further rows
                        // are ignored.
                        return SwilConvert.ToString(dsSeries.Tables[0].Rows[0]["Series"]);
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__blGetSeriesNo");
                return "";
            }
        }
        public DataSet blGetSeriesDtl(long SeriesID)
        {
            DataSet dsSeries = new DataSet();
            try
            {
                // On success the DataSet holds one table. On error it may hold none, so callers
                // need to check Tables.Count before reading Tables[0].
                dsSeries.Tables.Add(GlobalConnection.GetDataTable("uspSeriesUniqueGet", "MainID", SeriesID));
                return dsSeries;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__blGetSeriesNo");
                return dsSeries;
            }
        }
        public DataSet blGetSeriesList(string Transaction,string FKLocationID,object FilterGenerateNo)
        {
            // FKCustomerID defaults to 0 in this overload.
            return blGetSeriesList(Transaction, FKLocationID, FilterGenerateNo, 0);
        }
        public DataSet blGetSeriesList(string Transaction, string FKLocationID, object FilterGenerateNo,long FKCustomerID)
        {
            // DocType defaults to 'B' and RestrictedSeries to an empty string.
            return blGetSeriesList(Transaction, FKLocationID, FilterGenerateNo, FKCustomerID, 'B', "");
        }
        public DataSet blGetSeriesList(string Transaction, string FKLocationID, object FilterGenerateNo, long FKCustomerID,char DocType,string RestrictedSeries)
        {
            string[] paramName = { "TranAlias", "FKLocationID", "FilterGenerateNo", "FKCustomerID", "CurrFRDate", "CurrTODate", "DocType", "RestrictedSeries" };
            // gbldtCurrFRDate and gbldtCurrTODate are read at call time, so the series list
            // follows the financial-year dates in force when the method runs.
            object[] paramValue = { Transaction, FKLocationID, FilterGenerateNo, FKCustomerID, gbldtCurrFRDate, gbldtCurrTODate, DocType, RestrictedSeries };
            return GlobalConnection.GetDataSet("uspSeriesGet", paramName, paramValue);
        }
        public DataSet blGetSeriesList(bool PostingInAcc)
        {
            // This filters uspSeriesGet by PostingInAcc and the current year dates instead of by
            // transaction alias and location.
            string[] paramName = { "PostingInAcc", "CurrFRDate", "CurrTODate" };
            object[] paramValue = { PostingInAcc, gbldtCurrFRDate, gbldtCurrTODate };
            return GlobalConnection.GetDataSet("uspSeriesGet", paramName, paramValue);
        }
        
        /// <summary>
        /// A series with no rows throws inside the try block, which reports the error and returns
        /// 0.
        /// </summary>
        public long blSeriesSelect(long intSeriesId)
        {
            // The lookup sits outside the try, so an error from GetDataTable reaches the caller.
            // Only the read of the first row is guarded.
            DataTable dtblSeries = GlobalConnection.GetDataTable("uspSeriesSelect", "@PKSeriesID", intSeriesId);
            try
            {
               return SwilConvert.ToInt64(dtblSeries.Rows[0]["FKLocationID"]);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__blSeriesSelect");
                return 0;
            }
        }

        #endregion

        #region Common Trn Get Properties

        public DataSet blAlert(Int64 userID)
        {
            DataSet dsAlert = new DataSet();

            // Reads the alerts for one user. The parameter name here carries an @ prefix.
            dsAlert = GlobalConnection.GetDataSet("uspAlert", "@Uid", userID);
            return dsAlert;
        }

        public DataSet blGetReportsHeader()
        {
            DataSet dsReportsHeader = new DataSet();

            // Reads the default company values used for report headers, with no location filter.
            dsReportsHeader = GlobalConnection.GetDataSet("UspGetSysDefCompValues");
            return dsReportsHeader;
        }
        public DataSet blGetReportsHeader(long FKLocationID)
        {
            DataSet dsReportsHeader = new DataSet();

            // Passes FKLocationID so that the same procedure can return the values for one
            // location.
            dsReportsHeader = GlobalConnection.GetDataSet("UspGetSysDefCompValues", "FKLocationID", FKLocationID);
            return dsReportsHeader;
        }
        public void blGetSystemDefault(long FKUserID)
        {
            // The shared dsSysDefaults is created only once and then reused. Each call fills that
            // same instance rather than returning a new DataSet.
            if (SystemClass.General.dsSysDefault == null)
                SystemClass.General.dsSysDefault = new dsSysDefaults();

            string[] paramName = new string[] { "FKUserID" };
            object[] paramValue = new object[] { FKUserID };
            // The typed DataSet is passed in to be filled, so its tables and columns shape how the
            // result is loaded.
            GlobalConnection.GetDataSet(SystemClass.General.dsSysDefault, "uspSysDefaultGet", paramName, paramValue, true);
        }

        /// <summary>
        /// The steps run in this order: save, flag a branch change, reload defaults, push them into
        /// globals, refresh the currency and branch names, then write the company name, address and
        /// station. Later steps read globals set by earlier ones.
        /// </summary>
        public int blSetSysDefault(DataSet dsSysDefault, bool ChangeBranch)
        {
            bool ReturnVal = false;

            // A save result above 0 counts as success, and none of the refresh steps run unless
            // the save succeeds.
            ReturnVal = GlobalConnection.SetAddDataXML("uspSysDefaultAddUpd", dsSysDefault, 0) > 0;

            if (ReturnVal == true)
            {

                if (ChangeBranch == true)
                {
                    blUpdateBranchChanged();
                }
                // Defaults are reloaded for the logged-in user in gblstrUserID, whatever user the
                // rows in dsSysDefault carried.
                blGetSystemDefault(SystemClass.General.gblstrUserID);
                // SetSysDefToGeneral copies the reloaded values into the globals that the
                // currency, branch and company steps below read.
                SystemClass.General.SetSysDefToGeneral(SystemClass.General.dsSysDefault, SystemClass.General.gblstrUserID);
                blCurrency blMain = new blCurrency();
                // The currency is looked up from the home-currency global that was just refreshed,
                // so the stored name follows the saved default.
                blMain.blGetUniqueData(SwilConvert.ToInt64(SystemClass.General.gblstrHomeCurrency));
                // If the home currency is not found, the name falls back to "Rs.".
                if(blMain.dsCurrency.Currency_Mas.Count>0)
                SystemClass.General.gblstrHomeCurrencyName = blMain.dsCurrency.Currency_Mas[0].Currency;
                else SystemClass.General.gblstrHomeCurrencyName = "Rs.";

                blBranch blBranch = new blBranch();
                // The branch name comes from the account branch number global. A missing branch
                // gives an empty name rather than a fallback text.
                blBranch.blGetUniqueData(SystemClass.General.gblstrAccBranchNo);
                if (blBranch.dsBranch.Branch_Mas.Count > 0)
                    SystemClass.General.gblstrBranchName = blBranch.dsBranch.Branch_Mas[0].Branch;
                else SystemClass.General.gblstrBranchName = "";
                string[] para ={"@Name","@Address","@Station"};
                object[] val ={SystemClass.General.gblstrCompanyName,SystemClass.General.gblstrCompanyAdd,SystemClass.General.gblstrRegStation};
                // The company name, address and station are read from the globals after the reload
                // and sent to uspUpdateSysDef.
                GlobalConnection.ExecuteSPReturn("uspUpdateSysDef", para, val);
               
            }
            // The bool outcome is returned as 1 or 0, so callers compare the int with 1.
            if (ReturnVal == true)
                return 1;
            else
                return 0;
        }

        public int blSetOnlySysDefault(DataSet dsSysDefault, bool ChngFinYrForAllUsers)
        {
            bool ReturnVal = false;

            string[] paramName = { "ChngFinYrForAllUsers" };
            object[] paramValue = { ChngFinYrForAllUsers };
            // ChngFinYrForAllUsers goes to the same save procedure that blSetSysDefault uses.
            // Unlike that method, no branch flag, SetSysDefToGeneral call, or currency, branch and
            // company refresh follows.
            ReturnVal = GlobalConnection.SetAddDataXML("uspSysDefaultAddUpd", dsSysDefault, 0, paramName, paramValue) > 0;


            // Defaults are reloaded even when the save failed, so that the globals match what the
            // database holds.
            blGetSystemDefault(SystemClass.General.gblstrUserID);

            if (ReturnVal == true)
                return 1;
            else
                return 0;
        }
        #endregion


        public DataSet blReCalculateProductValue(long FKProdID)
        {
            // Runs the stock update for one product and returns the result sets the procedure
            // gives back.
            return GlobalConnection.GetDataSet("uspUpdateProductStock", "FKProdID", FKProdID);
        }

        public DataSet blFinallyReCalculateProductValue()
        {
            // No product filter is sent, so the final stock update covers whatever rows the
            // procedure itself selects.
            return GlobalConnection.GetDataSet("uspFinallyUpdateProductStock");
        }

        /// <summary>
        /// Returns false on any failure, without reporting the error.
        /// </summary>
        public bool blReCalculateAccountValue()
        {
            try
            {
                // Account balances are recalculated first. LastUpdate is then stamped on the
                // account, customer and vendor master tables, in that order.
                GlobalConnection.ExecuteSPReturn("uspRecalAccBalance");
                // These statements are fixed text with no caller input. A throw in any of them
                // skips the ones after it and the method returns false.
                GlobalConnection.ExecuteSQLQuery("Exec uspUpdateExtendedProperty 'tblAccount_Mas','LastUpdate'");
                GlobalConnection.ExecuteSQLQuery("Exec uspUpdateExtendedProperty 'tblCustomer_Mas','LastUpdate'");
                GlobalConnection.ExecuteSQLQuery("Exec uspUpdateExtendedProperty 'tblVendor_Mas','LastUpdate'");
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool blReCalCustomerCurrBal()
        {
            try
            {
                // Any exception is swallowed and turns into false, with no error message shown.
                GlobalConnection.ExecuteSPReturn("uspRecalCustomerCurrBal");
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool blReCalVendorCurrBal()
        {
            try
            {
                // This follows the customer recalculation: true after the procedure runs, and
                // false on any exception with no message.
                GlobalConnection.ExecuteSPReturn("uspRecalVendorCurrBal");
                return true;
            }
            catch
            {
                return false;
            }
        }


        public DataSet blGetVoucherAmtDiff()
        {
            DataSet dsVouMsg = new DataSet();
            // Returns the result sets of uspGetVoucherAmtDifff unchanged.
            dsVouMsg = GlobalConnection.GetDataSet("uspGetVoucherAmtDifff");
            return dsVouMsg;
        }


        public void blGetRptDefaultParameter(dsParameter ds, string RptName)
        {
            string[] paramName = { "RptName","UserID" };
            // The report's parameters are read for the logged-in user in gblstrUserID and filled
            // into the caller's typed dsParameter.
            object[] paramValue = { RptName, SystemClass.General.gblstrUserID };

            GlobalConnection.GetDataSet(ds, "uspRptParameterGet", paramName, paramValue, true);
        }

        public void blGetRptDefaultParameter(dsParameter ds, string RptName, Int64 UserID)
        {
            string[] paramName = { "RptName", "UserID" };
            // Same fill, for an explicit user ID instead of the logged-in one.
            object[] paramValue = { RptName, UserID };

            GlobalConnection.GetDataSet(ds, "uspRptParameterGet", paramName, paramValue, true);
        }

        public bool blDeleteRptDefaultParameter(String RptName, Int64 UserID)
        {
            string[] paramName = { "RptName", "UserID" };
            object[] paramValue = { RptName, UserID };

            // The table name tblRptParameter_Dtl is passed as an argument to
            // uspSetVisibleColumnDelete, together with the report name and user.
            return GlobalConnection.ExecuteSPReturn("uspSetVisibleColumnDelete", "tblRptParameter_Dtl", paramName, paramValue);
        }

        public long blSetRptParameter(String[] paramName, object[] paramValue, String RptName, bool SetAsDefault)
        {
            long ID = 0;
            try
            {
                DataSet dsParameter = new DataSet();
                // Builds an untyped one-table DataSet. Its column names and types form the layout
                // that uspRptParameterAddUpd receives.
                dsParameter.Tables.Add();
                dsParameter.Tables[0].Columns.Add("ReptName", typeof(string));
                dsParameter.Tables[0].Columns.Add("ParameterName", typeof(string));
                dsParameter.Tables[0].Columns.Add("ParameterValue", typeof(string));
                dsParameter.Tables[0].Columns.Add("FKUserID", typeof(string));
                dsParameter.Tables[0].Columns.Add("SetAsDefault", typeof(bool));

                // paramName and paramValue pair by index. If paramValue is shorter than paramName
                // the loop throws and the method returns 0, and values beyond the length of
                // paramName are ignored.
                for (int i = 0; i < paramName.Length; i++)
                {
                    DataRow dr = dsParameter.Tables[0].NewRow();
                    dr["ReptName"] = RptName;
                    dr["ParameterName"] = paramName[i];
                    dr["ParameterValue"] = paramValue[i];
                    // Every row carries the logged-in user and the same SetAsDefault flag.
                    dr["FKUserID"] = SystemClass.General.gblstrUserID;
                    dr["SetAsDefault"] = SetAsDefault;
                    dsParameter.Tables[0].Rows.Add(dr);
                }
                // ID starts at 0 and is replaced by the value the save returns.
                ID = GlobalConnection.SetAddDataXML("uspRptParameterAddUpd", dsParameter, ID);
            }
            catch
            {

            }
            // The empty catch swallows any error, so 0 also stands for a failed build or save, and
            // nothing is reported.
            return ID;
        }

        public void blSetRptParameter(DataSet dsParameter)
        {
            // Saves a DataSet the caller built, with ID 0, and ignores the result.
            GlobalConnection.SetAddDataXML("uspRptParameterAddUpd", dsParameter,0);
        }




        public void blPrintCountSet(string TableName, string FilterColName, long MainID, Int64 FKSeriesID, int NoOfCopies)
        {
            try
            {
                string[] paramName = { "TableName", "FilterColName", "MainID", "FKSeriesID", "NoOfCopies", "FKUserID" };
                // The table, key column and ID identify the document, and the copy count and the
                // logged-in user are sent with them.
                object[] paramValue = { TableName, FilterColName, MainID, FKSeriesID, NoOfCopies, SystemClass.General.gblstrUserID };
                GlobalConnection.ExecuteSPReturn("uspPrintCountSet", paramName, paramValue);
            }
            catch (Exception ex)
            {
                // Errors are reported and not rethrown, so the caller continues whether or not the
                // count was stored.
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__blPrintCountSet");
            }
        }

        public void blCalculateExpression(ref DataSet ds, char TranType)
        {
            // Defaults the table name to Detail.
            blCalculateExpression(ref ds, "Detail", TranType);
        }

        /// <summary>
        /// Changes are accepted first, so the row edits made below are not tracked as pending
        /// changes. Rows with no product are skipped.
        /// </summary>
        public void blCalculateExpression(ref DataSet ds, string TableName, char TranType)
        {
            try
            {
                if (ds.Tables.Count > 0)
                {
                    // AcceptChanges runs on the named table only. A TableName that is not in ds
                    // makes ds.Tables[TableName] null, and the throw that follows is caught and
                    // reported.
                    ds.Tables[TableName].AcceptChanges();
                    if (ds.Tables[TableName].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[TableName].Rows)
                        {
                            // A table without FKProdID skips every row, and rows whose FKProdID is
                            // 0 or below keep their amounts.
                            if (ds.Tables[TableName].Columns.Contains("FKProdID") && SwilConvert.ToInt64(dr["FKProdID"]) > 0)
                            {
                                // The whole loop sits inside one try, so an error on one row stops
                                // the rows after it, while rows already done keep their new
                                // values.
                                blCalculateExpression(dr, TranType);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__ blCalculateExpression");
            }
        }

        /// <summary>
        /// The incoming TaxAmt, SCAmt, ICAmt and similar values are only seeds for the ref
        /// arguments of blCalculateTaxAmt. The row columns are overwritten near the end of this
        /// method.
        /// </summary>
        public void blCalculateExpression(DataRow dr, char TranType)
        {
            // These columns are read with no Contains check, so the row's table must have them.
            // Only the columns tested with Contains further down are optional.
            decimal Qty = SwilConvert.ToDecimal(dr["Qty"]);
            char QtyUnit = SwilConvert.ToChar(dr["QtyUnit"]);
            decimal FreeQty = SwilConvert.ToDecimal(dr["FreeQty"]);
            char FreeQtyUnit = SwilConvert.ToChar(dr["FreeQtyUnit"]);
            decimal Rate = SwilConvert.ToDecimal(dr["Rate"]);
            char RateUnit = SwilConvert.ToChar(dr["RateUnit"]);
            // BillingRate comes from the first row of the first table in the same DataSet, which
            // is the document header. It is left empty when the row is detached or the header has
            // no BillingRate column.
            string BillingRate = ""; if (dr.Table.DataSet != null && dr.Table.DataSet.Tables[0].Rows.Count > 0 && dr.Table.DataSet.Tables[0].Columns.Contains("BillingRate")) BillingRate = SwilConvert.ToString(dr.Table.DataSet.Tables[0].Rows[0]["BillingRate"]);
            // When the table has MRPToPrint, it takes the place of MRP for the MRP cap, the MRP
            // excise and every MRP amount below.
            decimal MRP = 0.0M;
            if (dr.Table.Columns.Contains("MRPToPrint"))
                MRP = SwilConvert.ToDecimal(dr["MRPToPrint"]);
            else
                MRP = SwilConvert.ToDecimal(dr["MRP"]);
            // MRPUnit starts as the rate unit. It is only replaced for non-sale transactions, and
            // only when the row carries MRPUnit or MRPSaleRateUnit.
            char MRPUnit = RateUnit;
            decimal SaleRate = Rate;
            decimal ProdConv1 = SwilConvert.ToDecimal(dr["ProdConv1"]);
            decimal SchemeDisc = SwilConvert.ToDecimal(dr["SchemeDisc"]);
            // TradeDisc is a percentage, applied below as a share of the amount left after the
            // scheme.
            decimal OrgTradeDisc = SwilConvert.ToDecimal(dr["TradeDisc"]);
            // LotDisc is a flat amount, taken off the line total after the percentage discounts.
            decimal OrgAdditionDisc = SwilConvert.ToDecimal(dr["LotDisc"]);
            decimal TaxAmt = SwilConvert.ToDecimal(dr["TaxAmt"]);
            long TaxID = SwilConvert.ToInt64(dr["FKTaxID"]);
            decimal ICAmt = SwilConvert.ToDecimal(dr["ICAmt"]);
            decimal SCRate = SwilConvert.ToDecimal(dr["SCRate"]);
            decimal AdSCRate = SwilConvert.ToDecimal(dr["AdSCRate"]);
            decimal SCAmt = SwilConvert.ToDecimal(dr["SCAmt"]);
            decimal AdSCAmt = SwilConvert.ToDecimal(dr["AdSCAmt"]);
            decimal SchemeOnAmt = 0;
            decimal AdSchemeOnAmt = 0;
            // When AddLT is set, the MRP cap near the end of this method is turned off.
            bool AddLT = SwilConvert.ToBoolean(dr["AddLT"]);
            // Charged and Free only matter when both are above 0, where they scale down the priced
            // quantity.
            decimal Charged = SwilConvert.ToDecimal(dr["Charged"]);
            decimal Free = SwilConvert.ToDecimal(dr["Free"]);
            decimal LandAmt = new decimal(0);
            decimal MRPLandAmt = new decimal(0);
            decimal LineTaxAmt = new decimal(0);
            decimal ICRate = new decimal(0);
            decimal TaxRate = new decimal(0);
            // RateFactor stays 1 unless the Color column carries the RateFactor prefix checked
            // below.
            int RateFactor = 1;
            bool IsTaxOnSC = false;
            bool ICIsGenerated = false;
            string TaxType = "";
            DataRow drTax = null;
            string SchemeDiscType = "";
            // ExciseType keeps 'R' unless the table has ExciseRate, in which case the row's
            // ExciseType is read.
            char ExciseType = 'R';
            // Without a SchemeDiscType column the type is empty, so no scheme amount comes off the
            // line. SchemeDisc still lowers the rate from which tax is stripped in the inclusive
            // case.
            if (dr.Table.Columns.Contains("SchemeDiscType"))
                SchemeDiscType = SwilConvert.ToString(dr["SchemeDiscType"]);
            // Sales keep MRPUnit equal to RateUnit, so MRP amounts on a sale are always worked in
            // the rate's unit.
            if (TranType != 'S')
            {

                if (dr.Table.Columns.Contains("MRPUnit"))
                    MRPUnit = SwilConvert.ToChar(dr["MRPUnit"]);
                else if (dr.Table.Columns.Contains("MRPSaleRateUnit"))
                    MRPUnit = SwilConvert.ToChar(dr["MRPSaleRateUnit"]);
            }
            // One blTaxMas instance serves all three tax calls in this method.
            blTaxMas blTax = new blTaxMas();
            // A Color value such as "RateFactor:12" sets RateFactor to 12. At most 9 characters
            // after the prefix are read. Any other Color value leaves RateFactor at 1.
            if (SwilConvert.ToString(dr["Color"]).Length > 11 && SwilConvert.ToString(dr["Color"]).Substring(0, 11) == "RateFactor:")
            {
                RateFactor = SwilConvert.ToInt32(SwilConvert.ToDecimal(SwilConvert.ToString(dr["Color"]).Substring(11, Math.Min(SwilConvert.ToString(dr["Color"]).Length - 11, 9))));
            }
            // Quantities are totalled first so that TotQty and the other total columns are current
            // before the amounts are worked out.
            blCalculateQty(dr);
            // Only a row with a non-empty ReturnTypeID can take the price-difference path. Every
            // other row reads Rate from the column again.
            if (dr.Table.Columns.Contains("ReturnTypeID") && dr.Table.Rows.Count > 0 && dr["ReturnTypeID"].ToString() != "")
            {
                // For a price-difference return, only the gap between ChargedRate and Rate is
                // billed. For example, ChargedRate 50 and Rate 42 gives a Rate of 8, and the gap
                // is always positive.
                if (SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrPriceDiffID)
                {

                    Rate = Math.Abs(SwilConvert.ToDecimal(dr["ChargedRate"]) - SwilConvert.ToDecimal(dr["Rate"]));

                }
                else
                    Rate = SwilConvert.ToDecimal(dr["Rate"]);
            }
            else
                Rate = SwilConvert.ToDecimal(dr["Rate"]);
            // SaleRate holds the rate after the return adjustment but before any tax is stripped.
            // It is the rate that gross is worked on in the inclusive case with a tax ID.
            SaleRate = Rate;
            decimal TaxableAmt = 0.0M;
            decimal SchemeDiscAmt = 0.00M;
            // With scheme type P or A, the scheme is a percentage of the rate. For example, Rate
            // 100 and SchemeDisc 5 gives 5 per unit. Any other type uses SchemeDisc as a flat
            // amount per unit.
            decimal SchemeDiscOnRate = SchemeDisc; decimal GrossAmt = new decimal(0);
            if (SchemeDiscType == "P" || SchemeDiscType == "A")
                SchemeDiscOnRate = Rate * SchemeDisc / 100;
            
            // The rate includes tax when a sale runs with rate-inclusive tax on, or when the
            // series bills at MRP ("M"). This same test recurs below and must stay identical in
            // every place.
            if ((gblboolRateInclusiveTax && TranType == 'S') || BillingRate == "M")
            {
                if (TaxID > 0)
                {
                    // blGetAllTaxForList is called each time a row takes this branch, before the
                    // tax row is looked up by TaxID.
                    blTax.blGetAllTaxForList();
                    // gbldsTax must have a primary key on the tax ID for Rows.Find to work. If the
                    // ID is not found, drTax is null and the next line throws.
                    drTax = SystemClass.General.gbldsTax.Tables[0].Rows.Find(TaxID);

                    // The tax master's rates replace the SCRate and AdSCRate read from the row, so
                    // the row's own values play no part here.
                    TaxRate = SwilConvert.ToDecimal(drTax["TaxRate"]);
                    SCRate = SwilConvert.ToDecimal(drTax["SCRate"]);
                    AdSCRate = SwilConvert.ToDecimal(drTax["AdSCRate"]);

                    // The base tax rate is kept aside so that the additional surcharge in modes T
                    // and N is taken on the base rate, not on the rate after the first surcharge.
                    decimal SCRateTemp = TaxRate;

                    // Surcharge modes work as follows. S adds the SC points. T adds SC percent of
                    // the tax rate. N adds both. For example, tax 12 with SC 10 gives 22 in mode
                    // S, 13.2 in mode T and 23.2 in mode N.
                    if (SwilConvert.ToChar(drTax["SCAppliedOn"]) == 'S')
                        TaxRate = TaxRate + SCRate;
                    else if (SwilConvert.ToChar(drTax["SCAppliedOn"]) == 'T')
                        TaxRate = TaxRate + (TaxRate * SCRate / 100);
                    else if (SwilConvert.ToChar(drTax["SCAppliedOn"]) == 'N')
                        TaxRate = TaxRate + SCRate + (TaxRate * SCRate / 100);

                    if (SwilConvert.ToChar(drTax["AdSCAppliedOn"]) == 'S')
                        TaxRate = TaxRate + AdSCRate;
                    else if (SwilConvert.ToChar(drTax["AdSCAppliedOn"]) == 'T')
                        TaxRate = TaxRate + (SCRateTemp * AdSCRate / 100);
                    else if (SwilConvert.ToChar(drTax["AdSCAppliedOn"]) == 'N')
                        TaxRate = TaxRate + AdSCRate + (SCRateTemp * AdSCRate / 100);
                    // This strips the effective tax out of the net rate. For example, Rate 113.2
                    // with no scheme and an effective tax of 13.2 gives 100.
                    decimal RateExlTax = 100 / (100 + TaxRate) * (Rate - SchemeDiscOnRate);

                    // The ref values this call sets, such as TaxRate, ICRate, IsTaxOnSC and the
                    // surcharge amounts, stay in the same variables and become the starting values
                    // of the line-level call further down.
                    LandAmt = blTax.blCalculateTaxAmt(TaxID, SwilConvert.ToInt64(dr["FKProdID"]), SwilConvert.ToBoolean(dr["AddLT"]),
                        MRP, MRPUnit, RateExlTax, RateUnit, new decimal(1), RateUnit, new decimal(0), RateUnit,
                        SwilConvert.ToDecimal(dr["ProdConv1"]), RateExlTax, RateExlTax, ref ICAmt, ref TaxAmt, ref TaxableAmt, ref TaxRate, ref ICRate,
                        ref SCRate, ref AdSCRate, ref IsTaxOnSC, ref ICIsGenerated, ref TaxType, TranType, ref SCAmt, ref AdSCAmt, ref SchemeOnAmt, ref AdSchemeOnAmt);
                    // blCalculateTaxAmt returns the tax part of one unit at the tax-exclusive
                    // rate. Subtracting it leaves Rate tax-exclusive, while SaleRate keeps the
                    // tax-inclusive figure.
                    Rate = Rate - LandAmt;
                }
            }
            // When the scheme is expressed as charged plus free, only the charged share is priced.
            // For example, Qty 12 with Charged 10 and Free 2 gives QtyForCalc of 10.
            decimal QtyForCalc = Qty;
            if (Charged > 0 && Free > 0)
            {
                // Both parts are above 0 in this branch, so this division never divides by zero.
                QtyForCalc = Qty * (Charged / (Charged + Free));
            }
            
                // With no tax ID, Rate was never reduced and equals SaleRate, so both gross
                // branches give the same figure.
                if ((gblboolRateInclusiveTax && TranType == 'S') || BillingRate == "M")
                {
                    // In the rate-inclusive case, gross is taken on the tax-inclusive SaleRate, so
                    // the discounts below are also worked on inclusive amounts.
                    if (TaxID > 0)
                        GrossAmt = blGetGrossAmt(RateUnit, QtyUnit, QtyForCalc, SaleRate, ProdConv1, RateFactor); // calculating grossamt on Salerate
                    else
                        GrossAmt = blGetGrossAmt(RateUnit, QtyUnit, QtyForCalc, Rate, ProdConv1, RateFactor);
                }
                else
                    GrossAmt = blGetGrossAmt(RateUnit, QtyUnit, QtyForCalc, Rate, ProdConv1, RateFactor);
            // Deduction is a percentage cut from gross. For example, gross 1000 with Deduction 20
            // gives 800. A Deduction of 100 brings gross to zero.
            if (dr.Table.Columns.Contains("Deduction") && SwilConvert.ToDecimal(dr["Deduction"])>0)
            {
                // The deduction comes off before tmpGA is taken, so every scheme and trade
                // discount below is worked on the reduced gross.
                GrossAmt -=(GrossAmt * SwilConvert.ToDecimal(dr["Deduction"])/ 100);
            }
           
            // tmpGA keeps the unrounded gross. Each discount is then taken as the gap between
            // rounded running totals, so that gross minus discounts equals the rounded net
            // exactly, with no drift in the last paisa.
            decimal tmpGA = GrossAmt;
           // The rounded gross is the figure stored in the row's GrossAmt column.
           GrossAmt = SwilConvert.Round(GrossAmt);
            // Scheme types P and R are applied before trade discount, while A and T are applied
            // after it further down. P is a percent of gross and R is a flat amount per unit.
            if (SchemeDiscType == "P" || SchemeDiscType == "R") // if scheme type is % or currency
            {
                if (SchemeDiscType == "P")
                {
                    // P is worked on the unrounded gross. For example, tmpGA 200.10 with
                    // SchemeDisc 5 gives 10.005 before the rounding below.
                    SchemeDiscAmt = tmpGA * SchemeDisc / 100;
                }
                else if (SchemeDiscType == "R")
                {
                    // R reuses blGetGrossAmt with SchemeDisc as the rate and RateFactor 1, so the
                    // flat amount per unit converts between units the same way a price does. For
                    // example, 2 per unit 1 on 25 of unit 2 with ProdConv1 10 gives 5.
                    SchemeDiscAmt = blGetGrossAmt(RateUnit, QtyUnit, QtyForCalc, SchemeDisc, ProdConv1, 1);
                }
            }
            // For types A, T or none, SchemeDiscAmt is still 0 here, so TmpSchemeDiscAmt equals
            // the rounded gross and the scheme amount worked out next comes to 0.
            decimal TmpSchemeDiscAmt = SwilConvert.Round(tmpGA-SchemeDiscAmt);

            // For example, tmpGA 100.456 with a 10% scheme gives 10.0456. The net rounds to 90.41
            // and the gross to 100.46, so SchemeDiscAmt becomes 10.05.
            SchemeDiscAmt = SwilConvert.Round(GrossAmt - TmpSchemeDiscAmt);

            decimal TotQty = SwilConvert.ToDecimal(dr["TotQty"]);
             decimal Excise = new decimal(0);
            decimal ExTradeDisc = new decimal(73);
            // MRPLandAmt is the line value at MRP and serves as the ceiling used by the MRP cap
            // further down.
            MRPLandAmt = SwilConvert.Round(blGetGrossAmt(MRPUnit, QtyUnit, QtyForCalc, MRP, ProdConv1, 1));

            if (dr.Table.Columns.Contains("ExciseRate"))
            {
                Excise = SwilConvert.ToDecimal( dr["ExciseRate"]);
                // ExTradeDisc is a decimal, so the excise type char is stored as its character
                // code, and the later tests against char literals compare those codes.
                ExTradeDisc = SwilConvert.ToChar(dr["ExciseType"]);
                // ExciseAmt is cleared first, so a type outside I, R, P and M stays at 0 here. The
                // '%' type is handled after the discounts.
                dr["ExciseAmt"] = 0;
                if (ExTradeDisc == 'I' || ExTradeDisc == 'R')
                {
                    dr["ExciseAmt"] = SwilConvert.Round(blGetGrossAmt(RateUnit, QtyUnit, QtyForCalc, Excise, ProdConv1, 1));
                }
                else if (ExTradeDisc == 'P')
                {
                    // P turns ExciseRate into a percent of the rate. For example, Rate 200 at 5
                    // gives 10 per unit before the quantity is applied.
                    Excise = Rate * Excise / 100;
                    dr["ExciseAmt"] = SwilConvert.Round(blGetGrossAmt(RateUnit, QtyUnit, QtyForCalc, Excise, ProdConv1, 1));
                }
                else if (ExTradeDisc == 'M')
                {
                    // M works the same way on MRP and in MRP units. For example, MRP 300 at 5
                    // gives 15 per unit.
                    Excise = MRP * Excise / 100;
                    dr["ExciseAmt"] = SwilConvert.Round(blGetGrossAmt(MRPUnit, QtyUnit, QtyForCalc, Excise, ProdConv1, 1));
                }
                
            }
            decimal TmptradediscAmt = (GrossAmt - (ExTradeDisc == 'I' || ExTradeDisc == 'P' ? SwilConvert.ToDecimal(dr["ExciseAmt"]) : 0) - SchemeDiscAmt) * (OrgTradeDisc / 100);
            // The rounded amount after the scheme is lowered by the same excise, so the trade
            // rounding below starts from the base the percentage was taken on.
            TmpSchemeDiscAmt = TmpSchemeDiscAmt - (ExTradeDisc == 'I' || ExTradeDisc == 'P' ? SwilConvert.ToDecimal(dr["ExciseAmt"]) : 0);
            // Trade discount is rounded the same way as the scheme, as the gap between the rounded
            // amounts before and after it.
            decimal tmpTD = SwilConvert.Round(TmpSchemeDiscAmt - TmptradediscAmt);
            // tmpTD, the rounded amount after scheme and trade discount, is the base for the A and
            // T schemes below.
            TmptradediscAmt = SwilConvert.Round(TmpSchemeDiscAmt - tmpTD);
            // Scheme types A and T are taken after trade discount. A is a percentage of gross less
            // trade discount, and T is a flat amount per unit.
            if (SchemeDiscType == "A" || SchemeDiscType == "T")
            {
                if (SchemeDiscType == "A")
                {
                    // A uses the unrounded gross less the rounded trade discount. For example,
                    // tmpGA 1000, trade discount 100 and SchemeDisc 5 give 45.
                    SchemeDiscAmt = (tmpGA - TmptradediscAmt) * (SchemeDisc / 100);
                }
                else if (SchemeDiscType == "T")
                {
                    // T converts its flat amount per unit in the same way as type R, with
                    // RateFactor 1.
                    SchemeDiscAmt = blGetGrossAmt(RateUnit, QtyUnit, QtyForCalc, SchemeDisc, ProdConv1, 1);
                }
                TmpSchemeDiscAmt = SwilConvert.Round(tmpTD - SchemeDiscAmt);
                // The scheme is again the gap between the rounded amounts before and after it,
                // this time with tmpTD as the base.
                SchemeDiscAmt = SwilConvert.Round(tmpTD - TmpSchemeDiscAmt);
            }

            decimal RateExlTax1 = 0.0M;
            if ((gblboolRateInclusiveTax && TranType == 'S') || BillingRate == "M")
            {
                if (TaxID > 0)
                {
                    // This block repeats the surcharge steps of the first inclusive block, and the
                    // two copies must be kept in step whenever either one changes.
                    drTax = SystemClass.General.gbldsTax.Tables[0].Rows.Find(TaxID);

                    SCRate = SwilConvert.ToDecimal(drTax["SCRate"]);
                    AdSCRate = SwilConvert.ToDecimal(drTax["AdSCRate"]);

                    // The rate before this pass adds its surcharges is kept aside for the
                    // additional surcharge in modes T and N.
                    decimal SCRateTemp = TaxRate;

                    if (SwilConvert.ToChar(drTax["SCAppliedOn"]) == 'S')
                        TaxRate = TaxRate + SCRate;
                    else if (SwilConvert.ToChar(drTax["SCAppliedOn"]) == 'T')
                        TaxRate = TaxRate + (TaxRate * SCRate / 100);
                    else if (SwilConvert.ToChar(drTax["SCAppliedOn"]) == 'N')
                        TaxRate = TaxRate + SCRate + (TaxRate * SCRate / 100);

                    if (SwilConvert.ToChar(drTax["AdSCAppliedOn"]) == 'S')
                        TaxRate = TaxRate + AdSCRate;
                    else if (SwilConvert.ToChar(drTax["AdSCAppliedOn"]) == 'T')
                        TaxRate = TaxRate + (SCRateTemp * AdSCRate / 100);
                    else if (SwilConvert.ToChar(drTax["AdSCAppliedOn"]) == 'N')
                        TaxRate = TaxRate + AdSCRate + (SCRateTemp * AdSCRate / 100);

                    // In the inclusive case, the amount after discounts is brought back to an
                    // ex-tax amount by dividing out 100 + TaxRate, and also 100 + ICRate when
                    // ICRate is above zero. For example, 1132 at 13.2% gives 1000.
                    RateExlTax1 = (GrossAmt - SchemeDiscAmt - TmptradediscAmt - OrgAdditionDisc) * (new decimal(100) / (new decimal(100) + TaxRate));

                    if (SwilConvert.ToDecimal(drTax["ICRate"]) > new decimal(0))
                         RateExlTax1 = RateExlTax1 * new decimal(100) / (new decimal(100) + SwilConvert.ToDecimal(drTax["ICRate"]));
                }
                else
                {
                    // For excise types R and M, excise is added on top of gross. If the total is
                    // exactly zero, the result stays zero instead of going negative from the
                    // discounts.
                    RateExlTax1 = (GrossAmt + (ExTradeDisc == 'R' || ExTradeDisc == 'M' ? SwilConvert.ToDecimal(dr["ExciseAmt"]) : 0)) == 0 ? 0 : (GrossAmt + (ExTradeDisc == 'R' || ExTradeDisc == 'M' ? SwilConvert.ToDecimal(dr["ExciseAmt"]) : 0)) - (SchemeDiscAmt + TmptradediscAmt + OrgAdditionDisc);
                }
            }
            else
            {
                // Outside the inclusive case, the net is gross plus any R or M excise, less
                // scheme, trade discount and LotDisc. For example, gross 1000, excise 50, scheme
                // 20, trade 98 and LotDisc 2 give 930.
                RateExlTax1 = (GrossAmt + (ExTradeDisc == 'R' || ExTradeDisc == 'M' ? SwilConvert.ToDecimal(dr["ExciseAmt"]) : 0)) == 0 ? 0 : (GrossAmt + (ExTradeDisc == 'R' || ExTradeDisc == 'M' ? SwilConvert.ToDecimal(dr["ExciseAmt"]) : 0)) - (SchemeDiscAmt + TmptradediscAmt + OrgAdditionDisc);
            }
            if (dr.Table.Columns.Contains("ExciseRate"))
            {
                // ExciseType is read again here as a char, since only this block handles the '%'
                // type that the earlier excise block left at 0.
                ExciseType = SwilConvert.ToChar(dr["ExciseType"]);

                // Excise type '%' is charged on the amount after discounts and then added into it.
                // For example, 1000 at 5 gives an ExciseAmt of 50 and a total of 1050.
                if (ExciseType == '%')
                {
                    dr["ExciseAmt"] = SwilConvert.Round(RateExlTax1 * SwilConvert.ToDecimal(dr["ExciseRate"]) / 100);
                    RateExlTax1 += SwilConvert.ToDecimal(dr["ExciseAmt"]);
                }
            }
            // The net is rounded to money here, after any '%' excise has been added to it.
            RateExlTax1 = SwilConvert.Round(RateExlTax1);
            // GrossAmt, SchemeDiscAmt and TradeDiscAmt are stored as the rounded figures worked
            // out above.
            dr["GrossAmt"] = GrossAmt;
            dr["SchemeDiscAmt"] = SchemeDiscAmt;
            dr["TradeDiscAmt"] = TmptradediscAmt;
            // TotalAftDisc is written before the tax call because blCalculateTaxAmt reads it from
            // the row below as the taxable base.
            dr["TotalAftDisc"] = RateExlTax1;

            // MRPAmount starts as the MRP value of the charged quantity, and free goods may be
            // added to it after the tax call.
            if (dr.Table.Columns.Contains("MRPAmount"))
                dr["MRPAmount"] = MRPLandAmt;

            // ICAmt is cleared so that the line-level tax call does not start from the IC amount
            // the unit-level call left behind.
            ICAmt = 0.0M;
            char TradeTax;
            // A purchase-return tax method takes priority. Otherwise the MRP-based return types
            // never carry tax (N), a missing method column means T, and an empty char is also
            // treated as T.
            if (dr.Table.Columns.Contains("PurchRtnTaxCalcMethod"))
            {
                // PurchRtnTaxCalcMethod is taken as it stands, with no test for MRP return types.
                TradeTax = SwilConvert.ToChar(dr["PurchRtnTaxCalcMethod"]);
            }
            else
            {
                if (dr.Table.Columns.Contains("TaxCalcMethod"))
                {
                    bool IsMRPReturn = false;
                    if (dr.Table.Columns.Contains("ReturnTypeID"))
                    {
                        // The return type goes through SwilConvert.ToChar before it is compared
                        // with the MRP return IDs.
                        char rType = SwilConvert.ToChar(dr["ReturnTypeID"]);
                        IsMRPReturn = rType == gblstrMRPReplID || rType == SystemClass.General.gblstrMRPExpiryID ||
                            rType == gblstrMRPDamagedID || rType == gblstrMRPSaleableID;
                    }
                    if (IsMRPReturn)
                        TradeTax = 'N';
                    else
                        TradeTax = SwilConvert.ToChar(dr["TaxCalcMethod"]);
                }
                else
                    TradeTax = 'T';
            }

            if (TradeTax == SwilConvert.ToChar("")) TradeTax = 'T';
            // Method N skips the tax call and leaves the line tax at 0. The taxable amount and
            // rates still hold whatever earlier steps set.
            if (TradeTax != 'N')
            {

                // This is the line-level call. The real quantities and units, the rounded gross
                // and the TotalAftDisc just written go in, and the tax, taxable amount, rates and
                // surcharge amounts come back through ref.
                LineTaxAmt = blTax.blCalculateTaxAmt(SwilConvert.ToInt64(dr["FKTaxID"]), SwilConvert.ToInt64(dr["FKProdID"]), SwilConvert.ToBoolean(dr["AddLT"]),
                    MRP, MRPUnit, Rate, RateUnit, Qty, QtyUnit, FreeQty,
                    FreeQtyUnit, ProdConv1, GrossAmt, SwilConvert.ToDecimal(dr["TotalAftDisc"]), ref ICAmt, ref TaxAmt, ref TaxableAmt, ref TaxRate, ref ICRate,
                    ref SCRate, ref AdSCRate, ref IsTaxOnSC, ref ICIsGenerated, ref TaxType, TranType, ref SCAmt, ref AdSCAmt, ref SchemeOnAmt, ref AdSchemeOnAmt);

                // When IC is generated, free goods are also counted in the MRP value, which raises
                // the ceiling used by the MRP cap.
                if (ICIsGenerated == true && FreeQty > new decimal(0))
                {
                    // Free goods are valued at MRP in the MRP unit, with RateFactor 1.
                    MRPLandAmt += blGetGrossAmt((MRPUnit), FreeQtyUnit, FreeQty, MRP, ProdConv1, 1);
                    if (dr.Table.Columns.Contains("MRPAmount"))
                        dr["MRPAmount"] = MRPLandAmt;
                }
                // A price-difference return charges no tax when the tax is on the surcharge.
                if (dr.Table.Columns.Contains("ReturnTypeID") && SwilConvert.ToInt64(dr["ReturnTypeID"]) == gblstrPriceDiffID)
                {
                    if (IsTaxOnSC == true)
                    {
                        // Both the taxable amount and the line tax are cleared, while the rates
                        // the call returned are kept.
                        TaxableAmt = new decimal(0);
                        LineTaxAmt = new decimal(0);
                    }
                }
            }
            else
                LineTaxAmt = new decimal(0);

            // The tax results go into the row before the inclusive net below, which reads TaxAmt
            // back from the row.
            dr["TaxAmt"] = LineTaxAmt;
            dr["TaxableAmt"] = TaxableAmt;
            dr["ICAmt"] = ICAmt;
            dr["SCRate"] = SCRate;
            dr["AdSCRate"] = AdSCRate;
            dr["SCAmt"] = SCAmt;
            dr["AdSCAmt"] = AdSCAmt;
            // Only SCOnAmt is tested, so a table that has SCOnAmt must also have AdSCOnAmt.
            if (dr.Table.Columns.Contains("SCOnAmt"))
            {
                dr["SCOnAmt"] = SchemeOnAmt;
                dr["AdSCOnAmt"] = AdSchemeOnAmt;
            }
            dr["ICRate"] = ICRate;
            dr["TaxRate"] = TaxRate;
            

            // TaxAmt now mirrors the stored line tax, so a tax cleared for method N or for a
            // price-difference return counts as 0 from here on.
            TaxAmt = SwilConvert.ToDecimal(dr["TaxAmt"]);
            if ((gblboolRateInclusiveTax && TranType == 'S') || BillingRate == "M")
            {
                // In the inclusive case, the net is worked backward from gross, so that net plus
                // tax plus IC adds up to the rounded gross exactly.
                RateExlTax1 = SwilConvert.Round(GrossAmt - SchemeDiscAmt - TmptradediscAmt - OrgAdditionDisc - TaxAmt - ICAmt);
                
            }
            // IC is added after the inclusive net has subtracted it, so there FinalAmt equals
            // gross less discounts. For example, gross 1132 with tax 132, IC 0 and no discounts
            // gives a net of 1000 and a FinalAmt of 1132.
            RateExlTax1 += ICAmt;
            // Unless AddLT is set, the line total is capped at its MRP value, and only when MRP is
            // at least the rate. For example, an MRP value of 1000 with tax 100 and net 950 lowers
            // the net to 900.
            if (AddLT == false)
            {
                if (MRP >= Rate && MRPLandAmt > new decimal(0) && (RateExlTax1 + TaxAmt) > MRPLandAmt)
                    RateExlTax1 = MRPLandAmt - TaxAmt;
            }
                // TotalAftDisc is written a second time, with the net that now includes IC and may
                // be capped, replacing the base the tax call read.
                dr["TotalAftDisc"] = RateExlTax1;

            // FinalAmt is the net plus the line tax, so when the MRP cap applies it equals the MRP
            // value exactly.
            dr["FinalAmt"] = RateExlTax1 + TaxAmt;




            // NetSalesRate is the tax-inclusive price of a single unit. Purchases use the sale tax
            // and SaleRate, but only when FKSaleTaxID exists. In all other cases the column stays
            // zero.
            if (dr.Table.Columns.Contains("NetSalesRate"))
            {
                decimal NetSalesRate = new decimal(0);
                if (TranType == 'S')
                {
                    if (gblboolRateInclusiveTax || BillingRate == "M")
                    {
                        // In this case SaleRate already includes tax, since it was set before tax
                        // was stripped from Rate.
                        NetSalesRate = SaleRate;
                    }
                    else
                    {
                        // These variables are reset because the ref values from the line
                        // calculation would otherwise leak into the single-unit tax call.
                        ICAmt = 0.0M; LineTaxAmt = 0.0M; TaxableAmt = 0;
                        TaxRate = 0;
                        ICRate = 0;
                        SCAmt = 0;
                        AdSCAmt = 0;
                        SchemeOnAmt =0;
                        AdSchemeOnAmt = 0;
                        // This unit call reads Rate and RateUnit straight from the row rather than
                        // using the adjusted Rate, with quantity 1 and no free goods.
                        LineTaxAmt = blTax.blCalculateTaxAmt(SwilConvert.ToInt64(dr["FKTaxID"]), SwilConvert.ToInt64(dr["FKProdID"]), SwilConvert.ToBoolean(dr["AddLT"]),
                         MRP, MRPUnit, SwilConvert.ToDecimal(dr["Rate"]), SwilConvert.ToChar(dr["RateUnit"]), 1, SwilConvert.ToChar(dr["RateUnit"]), 0, SwilConvert.ToChar(dr["RateUnit"]),
                         SwilConvert.ToDecimal(dr["ProdConv1"]), SwilConvert.ToDecimal(dr["Rate"]), SwilConvert.ToDecimal(dr["Rate"]), ref ICAmt, ref TaxAmt, ref TaxableAmt, ref TaxRate, ref ICRate,
                         ref SCRate, ref AdSCRate, ref IsTaxOnSC, ref ICIsGenerated, ref TaxType, TranType, ref SCAmt, ref AdSCAmt, ref SchemeOnAmt, ref AdSchemeOnAmt);
                        // For example, a row Rate of 100 with a unit tax of 12 gives 112.
                        NetSalesRate = SwilConvert.ToDecimal(LineTaxAmt + SwilConvert.ToDecimal(dr["Rate"]));
                    }
                }
                else if (dr.Table.Columns.Contains("FKSaleTaxID"))
                {
                    if (gblboolRateInclusiveTax || BillingRate == "M")
                    {
                        // The row's SaleRate column is taken as already including tax.
                        NetSalesRate = SwilConvert.ToDecimal(dr["SaleRate"]);
                    }
                    else
                    {
                        ICAmt = 0.0M; LineTaxAmt = 0.0M; TaxableAmt = 0;
                        TaxRate = 0;
                        ICRate = 0;
                        SCAmt = 0;
                        AdSCAmt = 0;
                        SchemeOnAmt = 0;
                        AdSchemeOnAmt = 0;
                        // The sale tax ID, SaleRate and MRPUnit are read from the row, so a table
                        // with FKSaleTaxID also needs the SaleRate and MRPUnit columns.
                        LineTaxAmt = blTax.blCalculateTaxAmt(SwilConvert.ToInt64(dr["FKSaleTaxID"]), SwilConvert.ToInt64(dr["FKProdID"]), SwilConvert.ToBoolean(dr["AddLT"]),
                         MRP, MRPUnit, SwilConvert.ToDecimal(dr["SaleRate"]), SwilConvert.ToChar(dr["MRPUnit"]), 1, SwilConvert.ToChar(dr["MRPUnit"]), 0, SwilConvert.ToChar(dr["MRPUnit"]),
                         SwilConvert.ToDecimal(dr["ProdConv1"]), SwilConvert.ToDecimal(dr["SaleRate"]), SwilConvert.ToDecimal(dr["SaleRate"]), ref ICAmt, ref TaxAmt, ref TaxableAmt, ref TaxRate, ref ICRate,
                         ref SCRate, ref AdSCRate, ref IsTaxOnSC, ref ICIsGenerated, ref TaxType, TranType, ref SCAmt, ref AdSCAmt, ref SchemeOnAmt, ref AdSchemeOnAmt);
                        NetSalesRate = SwilConvert.ToDecimal(LineTaxAmt + SwilConvert.ToDecimal(dr["SaleRate"]));
                    }
                }
                // NetSalesRate is rounded to money before it is stored.
                dr["NetSalesRate"] = SwilConvert.Round(NetSalesRate);
            }
        }

        /// <summary>
        /// Fills the total quantity columns that the table has. Unit 1 is the larger pack and unit
        /// 2 is the smaller one, with ProdConv1 of unit 2 in each unit 1. For example, ProdConv1 10
        /// and Qty 25 in unit 2 give TotQty 2.5 and TotQtyUnit2 25.
        /// </summary>
        public void blCalculateQty(DataRow dr)
        {
            // Each value starts at a default of unit 1, conversion 1 or quantity 0, and keeps that
            // default when its column is missing.
            char QtyUnit='1';
            char pQtyUnit = '1';
            char FreeQtyUnit='1';
            char pFreeQtyUnit='1';
            decimal ProdConv1=1;
            decimal pProdConv1=1;
            decimal Qty=0;
            decimal FreeQty=0;
            decimal pQty = 0;
            decimal FreeQtypQty = 0;

            // Every column here is optional, so this method can run on any detail table, including
            // ones with none of the previous-value columns.
            if (dr.Table.Columns.Contains("QtyUnit"))
                QtyUnit = SwilConvert.ToChar(dr["QtyUnit"]);
            if (dr.Table.Columns.Contains("pQtyUnit"))
            {
                // A zero or empty previous unit or conversion is written back into the row as 1,
                // so that the divisions below never divide by zero.
                if (SwilConvert.ToChar(dr["pQtyUnit"]) == 0) dr["pQtyUnit"] = '1';
                pQtyUnit = SwilConvert.ToChar(dr["pQtyUnit"]);
            }
            if (dr.Table.Columns.Contains("FreeQtyUnit"))
                FreeQtyUnit = SwilConvert.ToChar(dr["FreeQtyUnit"]);
            
            if (dr.Table.Columns.Contains("pFreeQtyUnit"))
            {
                if (SwilConvert.ToChar(dr["pFreeQtyUnit"]) == 0) dr["pFreeQtyUnit"] = '1';
                pFreeQtyUnit = SwilConvert.ToChar(dr["pFreeQtyUnit"]);
            }
            // ProdConv1 is not replaced with 1 when it is zero, unlike pProdConv1. Its zero case
            // is handled by the guard below.
            if (dr.Table.Columns.Contains("ProdConv1"))
                ProdConv1 = SwilConvert.ToDecimal(dr["ProdConv1"]);
            if (dr.Table.Columns.Contains("pProdConv1"))
            {
                if (SwilConvert.ToDecimal(dr["pProdConv1"]) == 0) dr["pProdConv1"] = 1;
                pProdConv1 = SwilConvert.ToDecimal(dr["pProdConv1"]);
            }
            if (dr.Table.Columns.Contains("Qty"))
                Qty = SwilConvert.ToDecimal(dr["Qty"]);
            if (dr.Table.Columns.Contains("FreeQty"))
                FreeQty = SwilConvert.ToDecimal(dr["FreeQty"]);
            if (dr.Table.Columns.Contains("pQty"))
                pQty = SwilConvert.ToDecimal(dr["pQty"]);
            if (dr.Table.Columns.Contains("pFreeQty"))
                FreeQtypQty = SwilConvert.ToDecimal(dr["pFreeQty"]);

            // With ProdConv1 at zero or below, all total columns keep their earlier values rather
            // than dividing by zero.
            if (ProdConv1 > new decimal(0))
            {
                if (dr.Table.Columns.Contains("TotQty"))
                    dr["TotQty"] = Math.Round(QtyUnit == '1' ? Qty : Qty / ProdConv1, 4, MidpointRounding.AwayFromZero);
                if (dr.Table.Columns.Contains("TotFreeQty"))
                    dr["TotFreeQty"] = Math.Round(FreeQtyUnit == '1' ? FreeQty : FreeQty / ProdConv1, 4, MidpointRounding.AwayFromZero);
                if (dr.Table.Columns.Contains("TotQtyUnit2"))
                    dr["TotQtyUnit2"] = Math.Round(QtyUnit == '2' ? Qty : Qty * ProdConv1, 4, MidpointRounding.AwayFromZero);
                if (dr.Table.Columns.Contains("TotFreeQtyUnit2"))
                    dr["TotFreeQtyUnit2"] = Math.Round(FreeQtyUnit == '2' ? FreeQty : FreeQty * ProdConv1, 4, MidpointRounding.AwayFromZero);
                if (dr.Table.Columns.Contains("TotalQty"))
                    dr["TotalQty"] = Math.Round((QtyUnit == '1' ? Qty : Qty / ProdConv1) + (FreeQtyUnit == '1' ? FreeQty : FreeQty / ProdConv1), 4, MidpointRounding.AwayFromZero);
                if (dr.Table.Columns.Contains("pTotalQty"))
                    dr["pTotalQty"] = Math.Round((pQtyUnit == '1' ? pQty : pQty / pProdConv1) + (pFreeQtyUnit == '1' ? FreeQtypQty : FreeQtypQty / pProdConv1), 4, MidpointRounding.AwayFromZero);
                if (dr.Table.Columns.Contains("TotalQtyUnit2"))
                    dr["TotalQtyUnit2"] = Math.Round((QtyUnit == '2' ? Qty : Qty * ProdConv1) + (FreeQtyUnit == '2' ? FreeQty : FreeQty * ProdConv1), 4, MidpointRounding.AwayFromZero);
                if (dr.Table.Columns.Contains("pTotalQtyUnit2"))
                    dr["pTotalQtyUnit2"] = Math.Round((pQtyUnit == '2' ? pQty : pQty * pProdConv1) + (pFreeQtyUnit == '2' ? FreeQtypQty : FreeQtypQty * pProdConv1), 4, MidpointRounding.AwayFromZero);
                // QtyInNos is expressed in unit 2 and rounded to whole numbers. For example,
                // TotalQty 2.55 with conversion 10 gives 26 (25.5, rounded away from zero).
                if (dr.Table.Columns.Contains("QtyInNos") && dr.Table.Columns.Contains("TotalQty"))
                    dr["QtyInNos"] = Math.Round(QtyUnit=='1'?SwilConvert.ToDecimal(dr["TotalQty"]) * ProdConv1:SwilConvert.ToDecimal(dr["TotalQty"]), 0, MidpointRounding.AwayFromZero);
            }
            // FinalAmt is kept equal to TotalAftDisc plus TaxAmt whenever quantities are
            // recalculated.
            if (dr.Table.Columns.Contains("TotalAftDisc") && dr.Table.Columns.Contains("FinalAmt"))
            {
                // This runs even when ProdConv1 is 0, and it reads TaxAmt with no Contains check,
                // so a table with these two columns must also have TaxAmt.
                dr["FinalAmt"] = (SwilConvert.ToDecimal(dr["TotalAftDisc"]))+SwilConvert.ToDecimal(dr["TaxAmt"]);
            }
        }

        /// <summary>
        /// Converts quantity and rate to a common unit and returns the amount rounded to 4 places.
        /// Rate units 3, 4, 6 and 8 are priced per RateFactor units of unit 1, and 5, 7 and 9 per
        /// RateFactor units of unit 2. A RateFactor of 0 is treated as 1.
        /// </summary>
        public decimal blGetGrossAmt(char RateUnit, char QtyUnit, decimal Qty, decimal Rate, decimal ProdConv1,int RateFactor)
        {
            decimal GrossAmt = new decimal(0);
            // Unit pairs that are not listed, such as rate unit 3 with quantity unit 4, fall back
            // to Qty * Rate with no RateFactor. For example, Qty 3 in unit 1 at 5 per unit 2 with
            // ProdConv1 10 gives 150.
            if (RateUnit != QtyUnit)
            {
                // RateFactor only matters when the units differ. A ProdConv1 of 0 in a branch that
                // divides by it throws, because decimal division by zero raises an error.
                if (RateFactor == 0) RateFactor = 1;
                // For example, Qty 25 in unit 2 at a rate of 50 per unit 1 with ProdConv1 10 gives
                // 25 * 50 / 10 = 125.
                if (RateUnit == '1' && QtyUnit == '2') // 1 por 2
                    GrossAmt = Qty * Rate / ProdConv1;
                else if (RateUnit == '2' && QtyUnit == '1') // 2 por 1
                    GrossAmt = Qty * Rate * ProdConv1;
                else if ((RateUnit == '3' || RateUnit == '4' || RateUnit == '6' || RateUnit=='8') && QtyUnit == '1') // 3,4,6 por 1
                    GrossAmt = Qty * (Rate / RateFactor);
                else if ((RateUnit == '3' || RateUnit == '4' || RateUnit == '6' || RateUnit=='8') && QtyUnit == '2') // 3,4,6 por 2
                    GrossAmt = Qty * (Rate / RateFactor) / ProdConv1;
                else if ((RateUnit == '5' || RateUnit == '7'||RateUnit=='9') && QtyUnit == '1') // 5,7 por 1
                    GrossAmt = Qty * (Rate / RateFactor) * ProdConv1;
                else if ((RateUnit == '5' || RateUnit == '7'||RateUnit=='9') && QtyUnit == '2') // 5,7 por 2
                    GrossAmt = Qty * (Rate / RateFactor);
                else
                    GrossAmt = Qty * Rate;
            }
            else
                GrossAmt = Qty * Rate;
            // The result keeps 4 decimal places, and callers that need money values round it again
            // with SwilConvert.Round.
            return Math.Round(GrossAmt, 4, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Converts Rate from RateUnit to MRPUnit in place and rounds it. When the units are equal,
        /// Rate is left untouched. For example, Rate 50 per unit 2 with ProdConv1 10 and MRPFactor
        /// 1 gives 500 per unit 1.
        /// </summary>
        public void ConvertRate(char RateUnit, char MRPUnit, decimal ProdConv1, int RateFactor, int MRPFactor,ref decimal Rate)
        {
            if (RateUnit != MRPUnit)
            {
                // A RateFactor of 0 is treated as 1, but MRPFactor gets no such replacement.
                if (RateFactor == 0) RateFactor = 1;
                // Units 1, 3, 4, 6 and 8 form one group and units 2, 5, 7 and 9 the other, and the
                // branch is chosen by the group of each side. For example, 120 per 12 in unit 3
                // converted to unit 1 with MRPFactor 1 gives 10.
                if ((RateUnit == '3' || RateUnit == '1' || RateUnit == '4' || RateUnit == '6'||RateUnit=='8') &&
                    (MRPUnit == '3' || MRPUnit == '1' || MRPUnit == '4' || MRPUnit == '6'||MRPUnit=='8'))
                    Rate = Rate / RateFactor * MRPFactor;
                else if ((RateUnit == '3' || RateUnit == '1' || RateUnit == '4' || RateUnit == '6'||RateUnit=='8') &&
                    (MRPUnit == '3' || MRPUnit == '2' || MRPUnit == '5' || MRPUnit == '7'||MRPUnit=='9'))
                    Rate = Rate / ProdConv1 / RateFactor * MRPFactor;
                else if ((RateUnit == '2' || RateUnit == '5' || RateUnit == '7'||RateUnit=='9') &&
                    (MRPUnit == '1' || MRPUnit == '4' || MRPUnit == '6'||MRPUnit=='8'))
                    Rate = (Rate * (ProdConv1 / RateFactor) * MRPFactor);
                else if ((RateUnit == '2' || RateUnit == '5' || RateUnit == '7'||RateUnit=='9') &&
                    (MRPUnit == '2' || MRPUnit == '5' || MRPUnit == '7'||MRPUnit=='9'))
                    Rate = (Rate * ProdConv1 / RateFactor / (ProdConv1 / MRPFactor));
                // Converted rates are rounded here, and a unit pair that matches no branch is
                // rounded without being converted.
                Rate = SwilConvert.Round(Rate);
            }
        }

        /// <summary>
        /// Adjustment lines have no discounts, so the amount after discount is gross plus ICAmt,
        /// and the final amount adds tax to that.
        /// </summary>
        public void blCalculateExpressionAdj(ref DataSet ds)
        {
            try
            {
                if (ds.Tables.Count > 0)
                {
                    // The table is taken by its name, BillingHead_Dtl. A DataSet without it throws
                    // inside the try and the error is reported.
                    ds.Tables["BillingHead_Dtl"].AcceptChanges();
                    if (ds.Tables["BillingHead_Dtl"].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables["BillingHead_Dtl"].Rows.Count; i++)
                        {
                            decimal GrossAmt = SwilConvert.ToDecimal(ds.Tables["BillingHead_Dtl"].Rows[i]["GrossAmt"]);
                            decimal TaxAmt = SwilConvert.ToDecimal(ds.Tables["BillingHead_Dtl"].Rows[i]["TaxAmt"]);
                            // RateExlTax first holds ICAmt, and gross is then added to it. For
                            // example, gross 500, IC 20 and tax 60 give a TotalAftDisc of 520 and
                            // a FinalAmt of 580.
                            decimal RateExlTax = SwilConvert.ToDecimal(ds.Tables["BillingHead_Dtl"].Rows[i]["ICAmt"]);

                            RateExlTax = GrossAmt + RateExlTax;
                            ds.Tables["BillingHead_Dtl"].Rows[i]["TotalAftDisc"] = RateExlTax;
                            ds.Tables["BillingHead_Dtl"].Rows[i]["FinalAmt"] = RateExlTax + TaxAmt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__ blCalculateExpressionAdj");
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or an empty string.
        /// </summary>
        public string blGetBillingRate(long SeriesID)
        {
            string BillingRate = "";
            DataSet dsBillingRate = new DataSet();
            // SeriesID is the only parameter sent to uspGetBillingRate.
            dsBillingRate = GlobalConnection.GetDataSet("uspGetBillingRate", "SeriesID", SeriesID);
            if (dsBillingRate != null && dsBillingRate.Tables.Count > 0 && dsBillingRate.Tables[0].Rows.Count > 0)
            {
                // Column 0 of the first row is turned into text, and a DBNull there gives an empty
                // string.
                BillingRate = dsBillingRate.Tables[0].Rows[0][0].ToString();
            }
            return BillingRate;
        }


        public DataSet blGetPurCrNoteByVendCrNo(string VndCrNo)
        {
            DataSet DsPurCrNote = new DataSet();
            try
            {
                // On error the DataSet is returned with no tables.
                DsPurCrNote.Tables.Add(GlobalConnection.GetDataTable("uspPurCrNoteGetByVendCrNo", "VendorCrNo", VndCrNo));
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGetPurCrNoteByVendCrNo__ blGetPurCrNoteByVendCrNo");
            }
            return DsPurCrNote;
        }

        public DataSet blGetVoucherID(long FKSeriesID, long TranID)
        {
            DataSet DsSeries = new DataSet();
            try
            {
                string[] paramName = { "FKSeriesID", "TranID" };
                object[] paramValue = { FKSeriesID, TranID };
                // On error the empty DataSet created above is returned, and the error is reported
                // under the NtValid key.
                DsSeries = GlobalConnection.GetDataSet("uspGetVoucherIDByTran", paramName, paramValue);

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "blGeneral__ blGetVoucherID");
            }
            return DsSeries;
        }

        public long blGetIDIfExist(string TranAlias, object SeriesID, string EntryNo, DateTime EntryDate)
        {
            object ID = 0;
            string TableName = "";
            string Column = "";
            // The alias picks the table and key column. An unknown alias sends empty names, since
            // both start as empty strings.
            blGetTableNColByTranAlias(TranAlias, ref TableName, ref Column);
            string[] paramName = { "tblName", "IDColumn", "SeriesID", "EntryNo", "EntryDate" };
            object[] paramValue = { TableName, Column, SeriesID, EntryNo, EntryDate };
            // Returns 0 when no match exists or the alias is unknown.
            ID = GlobalConnection.ExecuteSPReturnId("uspGetnUIDIfExist", paramName, paramValue, ID);
            return SwilConvert.ToInt64(ID);
        }

        /// <summary>
        /// IDs are sent as strings to match the procedure's parameters.
        /// </summary>
        public bool blIsIDExist(string TranAlias, long SeriesID, long ID)
        {
            object nrt = 0;
            string TableName = "";
            string Column = "";
            blGetTableNColByTranAlias(TranAlias, ref TableName, ref Column);
            string[] paramName = { "tblName", "IDColumn", "SeriesID", "ID" };
            object[] paramValue = { TableName, Column, SeriesID.ToString(), ID.ToString() };
            nrt = GlobalConnection.ExecuteSPReturnId("uspIsIDExist", paramName, paramValue, nrt);
            // Any returned value above 0 gives true.
            if (SwilConvert.ToInt64(nrt) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The parameterless diagnostic lists below cover all products. The FKProdID overloads run
        /// the same procedures for one product.
        /// </summary>
        public DataSet blGetDtlNotInTrn()
        {
            DataSet dsdata = new DataSet();
            dsdata = GlobalConnection.GetDataSet("uspGetDtlNotInTrn");
            return dsdata;
        }

        public DataSet blGetTrnNotInDtl()
        {
            DataSet dsdata = new DataSet();
            dsdata = GlobalConnection.GetDataSet("uspGetTrnNotInDtl");
            return dsdata;
        }

        public DataSet blGetLotIDZeroRecord()
        {
            DataSet dsdata = new DataSet();
            dsdata = GlobalConnection.GetDataSet("uspGetLotIDZeroRecord");
            return dsdata;
        }

        public DataSet blGetDtlNotInTrn(long FKProdID)
        {
            DataSet dsdata = new DataSet();
            dsdata = GlobalConnection.GetDataSet("uspGetDtlNotInTrn", "FKProdID", FKProdID);
            return dsdata;
        }

        public DataSet blGetTrnNotInDtl(long FKProdID)
        {
            DataSet dsdata = new DataSet();
            dsdata = GlobalConnection.GetDataSet("uspGetTrnNotInDtl", "FKProdID", FKProdID);
            return dsdata;
        }

        public DataSet blGetLotIDZeroRecord(long FKProdID)
        {
            DataSet dsdata = new DataSet();
            dsdata = GlobalConnection.GetDataSet("uspGetLotIDZeroRecord", "FKProdID", FKProdID);
            return dsdata;
        }
        public DataSet blGetLotNotInStock(long FKProdID)
        {
            DataSet dsdata = new DataSet();
            dsdata = GlobalConnection.GetDataSet("uspGetLotNotInStock", "FKProdID", FKProdID);
            // Only a per-product form exists for lots missing from stock.
            return dsdata;
        }
        public void blGetUniqueIDByName(dtProdUnique dtUnique, string UniqueIDName, long FKProdID, long FKLocationID)
        {
            string[] paramName = { "UniqueIDName", "FKProdID", "FKLocationID" };
            object[] paramValue = { UniqueIDName, FKProdID, FKLocationID };
            // Fills the caller's typed dtProdUnique in place rather than returning a table.
            GlobalConnection.GetDataTable(dtUnique, "uspProdUniqueGetByName", paramName, paramValue);
        }

        public DataSet blGetTransactions()
        {
            DataSet dsTranTables = new DataSet();
            try
            {
                // On error the empty DataSet is returned and the error is reported under NtValid.
                dsTranTables = GlobalConnection.GetDataSet("uspGetTransactions");
                return dsTranTables;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "blGeneral__blGetTransactions");
                return dsTranTables;
            }
        }

        public DataSet blGetPoints(long FKID, long FKSeriesID, long FKCustomerID)
        {
            string[] paramName = { "FKSeriesID", "FKID", "FKCustomerID" };
            object[] paramValue = { FKSeriesID, FKID, FKCustomerID };
            // The series, document ID and customer are sent to uspGetPointsOfID, with the series
            // first.
            return GlobalConnection.GetDataSet("uspGetPointsOfID", paramName, paramValue);
        }

        public long blIsTranExist()
        {
            long Temp = 0;
            try
            {
                // Temp is passed as the placeholder and replaced by the converted result, and on
                // error it stays 0.
                Temp = SwilConvert.ToInt64(GlobalConnection.ExecuteSPReturnId("uspISTranExist", Temp));
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blGeneral_blIsTranExist");
            }
            return Temp;
        }


        public DataTable blFillReturnType(bool IsExpiry, bool IncludeMRPToMRP)
        {
            DataTable dt = new DataTable();
            try
            {
                string[] paramName = { "IsExpiry", "IncludeMRPToMRP" };
                object[] paramValue = { IsExpiry, IncludeMRPToMRP };
                // On error the method returns an empty DataTable with no columns.
                dt = GlobalConnection.GetDataTable("uspFillReturnType", paramName, paramValue);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__blFillReturnType");
            }
            return dt;
        }
        /// <summary>
        /// With lot-wise rates, lot columns are read, except for rows whose FKLinkedProdID is -1,
        /// which use product columns. In product mode, "C" reads ProdPurchaseRate. An unknown code
        /// returns 0.
        /// </summary>
        public decimal GetBillingRate(DataRow dr, string BillingRate)
        {
            decimal GetBillingRate = 0.0M;
            // FKLinkedProdID is only read when lot-wise rates are on, because the && test stops
            // early when the option is off.
            if (SystemClass.General.gblboolUseLotWiseRate && SwilConvert.ToInt64(dr["FKLinkedProdID"]) != -1)
            {
                if (BillingRate == "M")
                {
                    GetBillingRate = SwilConvert.ToDecimal(dr["MRP"]);
                }
                else if (BillingRate == "S")
                {
                    GetBillingRate = SwilConvert.ToDecimal(dr["SaleRate"]);
                }
                else if (BillingRate == "P")
                {
                    // Only the lot purchase rate checks for its column. The other codes read
                    // theirs directly and throw when the column is missing.
                    if (dr.Table.Columns.Contains("PurchaseRate"))
                        GetBillingRate = SwilConvert.ToDecimal(dr["PurchaseRate"]);
                }
                else if (BillingRate == "D")
                {
                    GetBillingRate = SwilConvert.ToDecimal(dr["DistributionRate"]);
                }
                else if (BillingRate == "T")
                {
                    GetBillingRate = SwilConvert.ToDecimal(dr["TradeRate"]);
                }
                else if (BillingRate == "C")
                {
                    GetBillingRate = SwilConvert.ToDecimal(dr["CostRate"]);
                }
            }
            else
            {
                if (BillingRate == "M")
                {
                    GetBillingRate = SwilConvert.ToDecimal(dr["ProdMRP"]);
                }
                else if (BillingRate == "S")
                {
                    GetBillingRate = SwilConvert.ToDecimal(dr["ProdSaleRate"]);
                }
                else if (BillingRate == "P")
                {
                    GetBillingRate = SwilConvert.ToDecimal(dr["ProdPurchaseRate"]);
                }
                else if (BillingRate == "D")
                {
                    GetBillingRate = SwilConvert.ToDecimal(dr["ProdDistributionRate"]);
                }
                else if (BillingRate == "T")
                {
                    GetBillingRate = SwilConvert.ToDecimal(dr["ProdTradeRate"]);
                }
                else if (BillingRate == "C")
                {
                    GetBillingRate = SwilConvert.ToDecimal(dr["ProdPurchaseRate"]);
                }
            }
            return GetBillingRate;
        }

        public DataSet blGetLastLotOfMRP(long ProdID, decimal MRP, char MRPUnit, DateTime StockDate)
        {
            string[] paramName = { "@ProdID", "MRP", "MRPUnit", "StockDate" };
            // StockDate is cut to its date part before it is sent. Only the product parameter
            // carries an @ prefix.
            object[] paramValue = { ProdID, MRP, MRPUnit, StockDate.Date };
            return GlobalConnection.GetDataSet("uspGetLastLotOfMRP", paramName, paramValue);
        }
        public void blUpdateNetPurchaseRate(DateTime FromDate, DateTime ToDate)
        {
            blPurchaseInvoice blPurInv = new blPurchaseInvoice();
            // The updates run for purchase invoices, product conversions and sales returns, in
            // that order and over the same range. A throw in one stops the ones after it.
            blPurInv.blUpdateNetCostRate(FromDate, ToDate);

            blProductConversion blProdConv = new blProductConversion();
            blProdConv.blUpdateNetCostRate(FromDate, ToDate);

            blSalesReturn blSalesReturn = new blSalesReturn();
            blSalesReturn.blUpdateNetCostRate(FromDate, ToDate);

        }
        /// <summary>
        /// Adds the 15-slot multi-column editor columns only when they are missing, so repeated
        /// calls do nothing. The "/N" caption suffix is applied to every added column.
        /// </summary>
        public void AddMultiColumnQtyColumn(DataSet ds,string TableName)
        {
            if (SystemClass.General.gblboolMultiColumnQtyEditor)
            {
                // Only Qty1 is checked, so a table that has Qty1 but lacks the others is left as
                // it is.
                if (!ds.Tables[TableName].Columns.Contains("Qty1"))
                {


                    // Fifteen decimal slots each of Qty, MRP, SaleRate, TradeRate,
                    // DistributionRate, Rate and FreeQty come first, then Batch1 to Batch15 as
                    // strings, then the five increase columns and RateName.
                    ds.Tables[TableName].Columns.Add("Qty1", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty1"].Caption = "Qty1/N";
                    ds.Tables[TableName].Columns.Add("Qty2", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty2"].Caption = "Qty2/N";
                    ds.Tables[TableName].Columns.Add("Qty3", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty3"].Caption = "Qty3/N";
                    ds.Tables[TableName].Columns.Add("Qty4", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty4"].Caption = "Qty4/N";
                    ds.Tables[TableName].Columns.Add("Qty5", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty5"].Caption = "Qty5/N";
                    ds.Tables[TableName].Columns.Add("Qty6", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty6"].Caption = "Qty6/N";
                    ds.Tables[TableName].Columns.Add("Qty7", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty7"].Caption = "Qty7/N";
                    ds.Tables[TableName].Columns.Add("Qty8", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty8"].Caption = "Qty8/N";
                    ds.Tables[TableName].Columns.Add("Qty9", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty9"].Caption = "Qty9/N";
                    ds.Tables[TableName].Columns.Add("Qty10", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty10"].Caption = "Qty10/N";
                    ds.Tables[TableName].Columns.Add("Qty11", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty11"].Caption = "Qty11/N";
                    ds.Tables[TableName].Columns.Add("Qty12", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty12"].Caption = "Qty12/N";
                    ds.Tables[TableName].Columns.Add("Qty13", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty13"].Caption = "Qty13/N";ds.Tables[TableName].Columns.Add("Qty14", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty14"].Caption = "Qty14/N";
                    ds.Tables[TableName].Columns.Add("Qty15", typeof(decimal));
                    ds.Tables[TableName].Columns["Qty15"].Caption = "Qty15/N";

                    ds.Tables[TableName].Columns.Add("MRP1", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP1"].Caption = "MRP1/N";
                    ds.Tables[TableName].Columns.Add("MRP2", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP2"].Caption = "MRP2/N";
                    ds.Tables[TableName].Columns.Add("MRP3", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP3"].Caption = "MRP3/N";
                    ds.Tables[TableName].Columns.Add("MRP4", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP4"].Caption = "MRP4/N";
                    ds.Tables[TableName].Columns.Add("MRP5", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP5"].Caption = "MRP5/N";
                    ds.Tables[TableName].Columns.Add("MRP6", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP6"].Caption = "MRP6/N";
                    ds.Tables[TableName].Columns.Add("MRP7", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP7"].Caption = "MRP7/N";
                    ds.Tables[TableName].Columns.Add("MRP8", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP8"].Caption = "MRP8/N";
                    ds.Tables[TableName].Columns.Add("MRP9", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP9"].Caption = "MRP9/N";
                    ds.Tables[TableName].Columns.Add("MRP10", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP10"].Caption = "MRP10/N";
                    ds.Tables[TableName].Columns.Add("MRP11", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP11"].Caption = "MRP11/N";
                    ds.Tables[TableName].Columns.Add("MRP12", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP12"].Caption = "MRP12/N";
                    ds.Tables[TableName].Columns.Add("MRP13", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP13"].Caption = "MRP13/N"; ds.Tables[TableName].Columns.Add("MRP14", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP14"].Caption = "MRP14/N";

                    ds.Tables[TableName].Columns.Add("MRP15", typeof(decimal));
                    ds.Tables[TableName].Columns["MRP15"].Caption = "MRP15/N";

                    ds.Tables[TableName].Columns.Add("SaleRate1", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate1"].Caption = "SaleRate1/N";
                    ds.Tables[TableName].Columns.Add("SaleRate2", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate2"].Caption = "SaleRate2/N";
                    ds.Tables[TableName].Columns.Add("SaleRate3", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate3"].Caption = "SaleRate3/N";
                    ds.Tables[TableName].Columns.Add("SaleRate4", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate4"].Caption = "SaleRate4/N";
                    ds.Tables[TableName].Columns.Add("SaleRate5", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate5"].Caption = "SaleRate5/N";
                    ds.Tables[TableName].Columns.Add("SaleRate6", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate6"].Caption = "SaleRate6/N";
                    ds.Tables[TableName].Columns.Add("SaleRate7", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate7"].Caption = "SaleRate7/N";
                    ds.Tables[TableName].Columns.Add("SaleRate8", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate8"].Caption = "SaleRate8/N";
                    ds.Tables[TableName].Columns.Add("SaleRate9", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate9"].Caption = "SaleRate9/N";
                    ds.Tables[TableName].Columns.Add("SaleRate10", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate10"].Caption = "SaleRate10/N";
                    ds.Tables[TableName].Columns.Add("SaleRate11", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate11"].Caption = "SaleRate11/N";
                    ds.Tables[TableName].Columns.Add("SaleRate12", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate12"].Caption = "SaleRate12/N";
                    ds.Tables[TableName].Columns.Add("SaleRate13", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate13"].Caption = "SaleRate13/N"; ds.Tables[TableName].Columns.Add("SaleRate14", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate14"].Caption = "SaleRate14/N";

                    ds.Tables[TableName].Columns.Add("SaleRate15", typeof(decimal));
                    ds.Tables[TableName].Columns["SaleRate15"].Caption = "SaleRate15/N";

                    ds.Tables[TableName].Columns.Add("TradeRate1", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate1"].Caption = "TradeRate1/N";
                    ds.Tables[TableName].Columns.Add("TradeRate2", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate2"].Caption = "TradeRate2/N";
                    ds.Tables[TableName].Columns.Add("TradeRate3", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate3"].Caption = "TradeRate3/N";
                    ds.Tables[TableName].Columns.Add("TradeRate4", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate4"].Caption = "TradeRate4/N";
                    ds.Tables[TableName].Columns.Add("TradeRate5", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate5"].Caption = "TradeRate5/N";
                    ds.Tables[TableName].Columns.Add("TradeRate6", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate6"].Caption = "TradeRate6/N";
                    ds.Tables[TableName].Columns.Add("TradeRate7", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate7"].Caption = "TradeRate7/N";
                    ds.Tables[TableName].Columns.Add("TradeRate8", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate8"].Caption = "TradeRate8/N";
                    ds.Tables[TableName].Columns.Add("TradeRate9", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate9"].Caption = "TradeRate9/N";
                    ds.Tables[TableName].Columns.Add("TradeRate10", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate10"].Caption = "TradeRate10/N";
                    ds.Tables[TableName].Columns.Add("TradeRate11", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate11"].Caption = "TradeRate11/N"; ds.Tables[TableName].Columns.Add("TradeRate12", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate12"].Caption = "TradeRate12/N";

                    ds.Tables[TableName].Columns.Add("TradeRate13", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate13"].Caption = "TradeRate13/N";

                    ds.Tables[TableName].Columns.Add("TradeRate14", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate14"].Caption = "TradeRate14/N";

                    ds.Tables[TableName].Columns.Add("TradeRate15", typeof(decimal));
                    ds.Tables[TableName].Columns["TradeRate15"].Caption = "TradeRate15/N";

                    ds.Tables[TableName].Columns.Add("DistributionRate1", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate1"].Caption = "DistributionRate1/N";
                    ds.Tables[TableName].Columns.Add("DistributionRate2", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate2"].Caption = "DistributionRate2/N";
                    ds.Tables[TableName].Columns.Add("DistributionRate3", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate3"].Caption = "DistributionRate3/N";
                    ds.Tables[TableName].Columns.Add("DistributionRate4", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate4"].Caption = "DistributionRate4/N";
                    ds.Tables[TableName].Columns.Add("DistributionRate5", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate5"].Caption = "DistributionRate5/N";
                    ds.Tables[TableName].Columns.Add("DistributionRate6", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate6"].Caption = "DistributionRate6/N";
                    ds.Tables[TableName].Columns.Add("DistributionRate7", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate7"].Caption = "DistributionRate7/N";
                    ds.Tables[TableName].Columns.Add("DistributionRate8", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate8"].Caption = "DistributionRate8/N";
                    ds.Tables[TableName].Columns.Add("DistributionRate9", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate9"].Caption = "DistributionRate9/N";
                    ds.Tables[TableName].Columns.Add("DistributionRate10", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate10"].Caption = "DistributionRate10/N";
                    ds.Tables[TableName].Columns.Add("DistributionRate11", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate11"].Caption = "DistributionRate11/N"; ds.Tables[TableName].Columns.Add("DistributionRate12", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate12"].Caption = "DistributionRate12/N";

                    ds.Tables[TableName].Columns.Add("DistributionRate13", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate13"].Caption = "DistributionRate13/N";

                    ds.Tables[TableName].Columns.Add("DistributionRate14", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate14"].Caption = "DistributionRate14/N";

                    ds.Tables[TableName].Columns.Add("DistributionRate15", typeof(decimal));
                    ds.Tables[TableName].Columns["DistributionRate15"].Caption = "DistributionRate15/N";

                    ds.Tables[TableName].Columns.Add("Rate1", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate1"].Caption = "Rate1/N";
                    ds.Tables[TableName].Columns.Add("Rate2", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate2"].Caption = "Rate2/N";
                    ds.Tables[TableName].Columns.Add("Rate3", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate3"].Caption = "Rate3/N";
                    ds.Tables[TableName].Columns.Add("Rate4", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate4"].Caption = "Rate4/N";
                    ds.Tables[TableName].Columns.Add("Rate5", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate5"].Caption = "Rate5/N";
                    ds.Tables[TableName].Columns.Add("Rate6", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate6"].Caption = "Rate6/N";
                    ds.Tables[TableName].Columns.Add("Rate7", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate7"].Caption = "Rate7/N";
                    ds.Tables[TableName].Columns.Add("Rate8", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate8"].Caption = "Rate8/N";
                    ds.Tables[TableName].Columns.Add("Rate9", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate9"].Caption = "Rate9/N";
                    ds.Tables[TableName].Columns.Add("Rate10", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate10"].Caption = "Rate10/N";
                 
                    ds.Tables[TableName].Columns.Add("Rate11", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate11"].Caption = "Rate11/N"; ds.Tables[TableName].Columns.Add("Rate12", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate12"].Caption = "Rate12/N";

                    ds.Tables[TableName].Columns.Add("Rate13", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate13"].Caption = "Rate13/N";

                    ds.Tables[TableName].Columns.Add("Rate14", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate14"].Caption = "Rate14/N";

                    ds.Tables[TableName].Columns.Add("Rate15", typeof(decimal));
                    ds.Tables[TableName].Columns["Rate15"].Caption = "Rate15/N";

                    ds.Tables[TableName].Columns.Add("FreeQty1", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty1"].Caption = "FreeQty1/N";
                    ds.Tables[TableName].Columns.Add("FreeQty2", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty2"].Caption = "FreeQty2/N";
                    ds.Tables[TableName].Columns.Add("FreeQty3", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty3"].Caption = "FreeQty3/N";
                    ds.Tables[TableName].Columns.Add("FreeQty4", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty4"].Caption = "FreeQty4/N";
                    ds.Tables[TableName].Columns.Add("FreeQty5", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty5"].Caption = "FreeQty5/N";
                    ds.Tables[TableName].Columns.Add("FreeQty6", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty6"].Caption = "FreeQty6/N";
                    ds.Tables[TableName].Columns.Add("FreeQty7", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty7"].Caption = "FreeQty7/N";
                    ds.Tables[TableName].Columns.Add("FreeQty8", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty8"].Caption = "FreeQty8/N";
                    ds.Tables[TableName].Columns.Add("FreeQty9", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty9"].Caption = "FreeQty9/N";
                    ds.Tables[TableName].Columns.Add("FreeQty10", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty10"].Caption = "FreeQty10/N";
                    ds.Tables[TableName].Columns.Add("FreeQty11", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty11"].Caption = "FreeQty11/N";
                    ds.Tables[TableName].Columns.Add("FreeQty12", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty12"].Caption = "FreeQty12/N";
                    ds.Tables[TableName].Columns.Add("FreeQty13", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty13"].Caption = "FreeQty13/N";

                    ds.Tables[TableName].Columns.Add("FreeQty14", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty14"].Caption = "FreeQty14/N";

                    ds.Tables[TableName].Columns.Add("FreeQty15", typeof(decimal));
                    ds.Tables[TableName].Columns["FreeQty15"].Caption = "FreeQty15/N";

                    ds.Tables[TableName].Columns.Add("Batch1", typeof(string));
                    ds.Tables[TableName].Columns["Batch1"].Caption = "Batch1/N";
                    ds.Tables[TableName].Columns.Add("Batch2", typeof(string));
                    ds.Tables[TableName].Columns["Batch2"].Caption = "Batch2/N";
                    ds.Tables[TableName].Columns.Add("Batch3", typeof(string));
                    ds.Tables[TableName].Columns["Batch3"].Caption = "Batch3/N";
                    ds.Tables[TableName].Columns.Add("Batch4", typeof(string));
                    ds.Tables[TableName].Columns["Batch4"].Caption = "Batch4/N";
                    ds.Tables[TableName].Columns.Add("Batch5", typeof(string));
                    ds.Tables[TableName].Columns["Batch5"].Caption = "Batch5/N";
                    ds.Tables[TableName].Columns.Add("Batch6", typeof(string));
                    ds.Tables[TableName].Columns["Batch6"].Caption = "Batch6/N";
                    ds.Tables[TableName].Columns.Add("Batch7", typeof(string));
                    ds.Tables[TableName].Columns["Batch7"].Caption = "Batch7/N";
                    ds.Tables[TableName].Columns.Add("Batch8", typeof(string));
                    ds.Tables[TableName].Columns["Batch8"].Caption = "Batch8/N";
                    ds.Tables[TableName].Columns.Add("Batch9", typeof(string));
                    ds.Tables[TableName].Columns["Batch9"].Caption = "Batch9/N";
                    ds.Tables[TableName].Columns.Add("Batch10", typeof(string));
                    ds.Tables[TableName].Columns["Batch10"].Caption = "Batch10/N";
                    ds.Tables[TableName].Columns.Add("Batch11", typeof(string));
                    ds.Tables[TableName].Columns["Batch11"].Caption = "Batch11/N";
                    ds.Tables[TableName].Columns.Add("Batch12", typeof(string));
                    ds.Tables[TableName].Columns["Batch12"].Caption = "Batch12/N";

                    ds.Tables[TableName].Columns.Add("Batch13", typeof(string));
                    ds.Tables[TableName].Columns["Batch13"].Caption = "Batch13/N";

                    ds.Tables[TableName].Columns.Add("Batch14", typeof(string));
                    ds.Tables[TableName].Columns["Batch14"].Caption = "Batch14/N";

                    ds.Tables[TableName].Columns.Add("Batch15", typeof(string));
                    ds.Tables[TableName].Columns["Batch15"].Caption = "Batch15/N";

                    ds.Tables[TableName].Columns.Add("IncreaseSaleRateBy", typeof(decimal));
                    ds.Tables[TableName].Columns["IncreaseSaleRateBy"].Caption = "IncreaseSaleRateBy/N";
                    ds.Tables[TableName].Columns.Add("IncreaseMRPBy", typeof(decimal));
                    ds.Tables[TableName].Columns["IncreaseMRPBy"].Caption = "IncreaseMRPBy/N";
                    ds.Tables[TableName].Columns.Add("IncreaseTradeRateBy", typeof(decimal));
                    ds.Tables[TableName].Columns["IncreaseTradeRateBy"].Caption = "IncreaseTradeRateBy/N";
                    ds.Tables[TableName].Columns.Add("IncreaseDistRateBy", typeof(decimal));
                    ds.Tables[TableName].Columns["IncreaseDistRateBy"].Caption = "IncreaseDistRateBy/N";
                    ds.Tables[TableName].Columns.Add("IncreaseRateBy", typeof(decimal));
                    ds.Tables[TableName].Columns["IncreaseRateBy"].Caption = "IncreaseRateBy/N";
                    ds.Tables[TableName].Columns.Add("RateName", typeof(string));
                    ds.Tables[TableName].Columns["RateName"].Caption = "RateName/N";
               
                    // AcceptChanges commits row state for every table in the DataSet, not only
                    // this one.
                    ds.AcceptChanges();
                }
            }
        }
        public void AddUnitDefColumn(DataSet ds)
        {
            // Defaults the table name to Detail.
            AddUnitDefColumn(ds, "Detail");
        }
        /// <summary>
        /// Adds the unit-definition input columns, each defaulting to 1, without checking whether
        /// they already exist. A second call on the same table throws a duplicate column error.
        /// </summary>
        public void AddUnitDefColumn(DataSet ds, string TableName)
        {
            if (SystemClass.General.gblboolUseUnitDefination)
            {
                // Columns are added without a Contains check. Rows already in the table get DBNull
                // in them, because the default of 1 is set only after the columns exist.
                ds.Tables[TableName].Columns.Add("QtyInput1", typeof(decimal));
                ds.Tables[TableName].Columns["QtyInput1"].Caption = "QtyInput1/N";
                ds.Tables[TableName].Columns.Add("QtyInput2", typeof(decimal));
                ds.Tables[TableName].Columns["QtyInput2"].Caption = "QtyInput2/N";
                ds.Tables[TableName].Columns.Add("QtyInput3", typeof(decimal));
                ds.Tables[TableName].Columns["QtyInput3"].Caption = "QtyInput3/N";
                ds.Tables[TableName].Columns.Add("FreeQtyInput1", typeof(decimal));
                ds.Tables[TableName].Columns["FreeQtyInput1"].Caption = "FreeQtyInput1/N";
                ds.Tables[TableName].Columns.Add("FreeQtyInput2", typeof(decimal));
                ds.Tables[TableName].Columns["FreeQtyInput2"].Caption = "FreeQtyInput2/N";
              
                ds.Tables[TableName].Columns.Add("FreeQtyInput3", typeof(decimal));
                ds.Tables[TableName].Columns["FreeQtyInput3"].Caption = "FreeQtyInput3/N";
                ds.AcceptChanges();
                ds.Tables[TableName].Columns["QtyInput1"].DefaultValue = 1;
                ds.Tables[TableName].Columns["QtyInput2"].DefaultValue = 1;
                ds.Tables[TableName].Columns["QtyInput3"].DefaultValue = 1;
                ds.Tables[TableName].Columns["FreeQtyInput1"].DefaultValue = 1;
                ds.Tables[TableName].Columns["FreeQtyInput2"].DefaultValue = 1;
                ds.Tables[TableName].Columns["FreeQtyInput3"].DefaultValue = 1;
                // AcceptChanges runs both before and after the defaults are set, and each run
                // commits row state for the whole DataSet.
                ds.AcceptChanges();
            }
        }
        /// <summary>
        /// ProdStrength such as "B1/B2/B3" is split on '/' into Batch1, Batch2 and so on, up to 15
        /// batches. Matching detail rows then add their Qty and FreeQty into the column for their
        /// batch.
        /// </summary>
        public void GetMultiColumnQtyValues(DataSet dsInvoice)
        {
            if(SystemClass.General.gblboolMultiColumnQtyEditor)
            {
                // Only Detail rows whose ProdStrength contains a slash take part.
                DataRow[] drCustom = dsInvoice.Tables["Detail"].Select("ProdStrength Like '%/%'");
                if(drCustom.Length>0)
                {
                    decimal TotQty = new decimal(0);
                    decimal TotFreeQty = new decimal(0);
                    decimal Qty = new decimal(0);
                    decimal FreeQty = new decimal(0);
                    foreach(DataRow dr in drCustom)
                    {
                        // The totals are reset for each custom row, so each row sums only its own
                        // matches.
                        TotQty = new decimal(0);
                        TotFreeQty = new decimal(0);
                        Qty = new decimal(0);
                        FreeQty = new decimal(0);
                        string tmpBatch = SwilConvert.ToString(dr["ProdStrength"]);
                        // i counts batch slots from 1. A ProdStrength with more than 15 parts
                        // reaches Batch16, which is not a column, so the assignment throws.
                        string Batch = "";int tmpLen = 0;int i= 1;
                        while (tmpBatch != "")
                        {
                            tmpLen = tmpBatch.IndexOf('/');
                            // A slash at the start gives an IndexOf of 0, which takes the else
                            // branch. For example, A//B gives Batch1 A and Batch2 /B.
                            if (tmpLen > 0)
                            {
                                Batch = tmpBatch.Substring(0, tmpLen);
                                tmpBatch = tmpBatch.Substring(tmpLen + 1);
                            }
                            else
                            {
                                Batch=tmpBatch.Substring(0);
                                tmpBatch = "";
                            }
                            dr["Batch" + i.ToString()] = Batch;
                            i++;
                        }
                        if(SwilConvert.ToChar(dr["ModeForm"])<2)
                        {
                            // Only rows with ModeForm below 2 are merged. The filter quotes
                            // ProdStrength and Color as they stand, so a single quote in either
                            // will break the Select.
                            DataRow[] drDtl = dsInvoice.Tables[1].Select("FKProdID=" + SwilConvert.ToInt64(dr["FKProdID"]) + " And ProdStrength ='" + SwilConvert.ToString(dr["ProdStrength"]) + "' And Color ='" + SwilConvert.ToString(dr["Color"]) + "'");
                            for(int j=0;j<drDtl.Length;j++)
                            {
                                // When Tables[1] is Detail, dr matches its own filter and is
                                // counted along with the other matches.
                                Qty = SwilConvert.ToDecimal(drDtl[j]["Qty"]);
                                FreeQty = SwilConvert.ToDecimal(drDtl[j]["FreeQty"]);
                                TotQty += Qty;
                                TotFreeQty += FreeQty;
                                for (int k = 0; k < 15;k++ )
                                {
                                    // A detail row whose Batch matches no slot still adds to
                                    // TotQty and TotFreeQty but to no slot column. A Batch that
                                    // fills two slots adds to both.
                                    if (SwilConvert.ToString(dr["Batch" + (k + 1).ToString()]) == SwilConvert.ToString(drDtl[j]["Batch"]))
                                    {
                                        dr["Batch" + (k + 1).ToString()]=drDtl[j]["Batch"];
                                        dr["Qty" + (k + 1).ToString()] = SwilConvert.ToDecimal(dr["Qty" + (k + 1).ToString()])
                                                                        + SwilConvert.ToDecimal(drDtl[j]["Qty"]);
                                        dr["FreeQty" + (k + 1).ToString()] = SwilConvert.ToDecimal(dr["FreeQty" + (k + 1).ToString()])
                                                                        + SwilConvert.ToDecimal(drDtl[j]["FreeQty"]);
                                        // Every matched detail row after the first gets 5 added to
                                        // its ModeForm, which marks it as merged into the first
                                        // row.
                                        if(j>0)
                                           drDtl[j]["ModeForm"]=SwilConvert.ToInt32(drDtl[j]["ModeForm"]) + 5;
                                    }
                                }
         
                            }
                            // The custom row's Qty and FreeQty become the sums over every match,
                            // and the merged rows stay in the table.
                            dr["Qty"] = TotQty;
                            dr["FreeQty"] = TotFreeQty;
                        }
                    }
                    // AcceptChanges commits every edit in the invoice DataSet, so none of them
                    // show as pending changes.
                    dsInvoice.AcceptChanges();
                }
            }
        }
        #region StandardFormats
        public DataSet blGetFormatFileByTranAlias(string TranAlias, string FormatName)
        {
            string[] paramName = { "TranAlias", "FormatName" };
            object[] paramValue = { TranAlias, FormatName };
            // Reads a format by transaction alias and format name.
            return GlobalConnection.GetDataSet("uspGetFormatByTranName", paramName, paramValue);
        }
        public DataSet blGetAllMasterToExp()
        {
            return GlobalConnection.GetDataSet("uspGetAllMasterToExp");
        }
        #endregion
        public string blGetFormatFileName(long SeriesID)
        {
            string[] paramName = { "SeriesID" };
            object[] paramValue = { SeriesID };
            // The scalar from uspGetFormatFileName is converted to text through
            // SwilConvert.ToString.
            return SwilConvert.ToString(GlobalConnection.GetScallerValue("uspGetFormatFileName", paramName, paramValue));
        }
        /// <summary>
        /// Adds to gbldsRecentDocument, so blRecentDocumentGet must run first to create that
        /// DataSet. Running this twice adds a second "LastSeries" table, which throws.
        /// </summary>
        public void blTranLastSeriesGet()
        {
            DataTable dt = new DataTable();
            dt = GlobalConnection.GetDataTable("uspTranLastSeriesGet", "FKUserID", SystemClass.General.gblstrUserID);
            dt.TableName = "LastSeries";
            // Tag becomes the primary key, which Rows.Find needs for lookups by tag.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["Tag"] };
            SystemClass.General.gbldsRecentDocument.Tables.Add(dt);
        }
        /// <summary>
        /// Replaces gbldsRecentDocument with a new DataSet, which drops any LastSeries or
        /// DistinctRecent table loaded before it.
        /// </summary>
        public void blRecentDocumentGet()
        {
            DataTable dt = new DataTable();
            dt = GlobalConnection.GetDataTable("uspRecentDocumentGet", "FKUserID", SystemClass.General.gblstrUserID);
            dt.TableName = "Recents";
            // The key spans form, series and entry number, so the same entry number may appear
            // again under another form or series.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["FKFormID"], dt.Columns["FKSeriesID"], dt.Columns["EntryNo"] };
            SystemClass.General.gbldsRecentDocument = new DataSet();
            SystemClass.General.gbldsRecentDocument.Tables.Add(dt);
        }
        /// <summary>
        /// Rounds Amount to the nearest multiple of RoundFactor, with halves going up. A factor of
        /// 0 returns Amount unchanged, and a factor of 1 rounds to a whole number.
        /// </summary>
        public decimal RoundAmount(decimal Amount, decimal RoundFactor)
        {
            if (RoundFactor == new decimal(0)) return Amount;
            int Remainder = 0; int abs = 0;
            if (RoundFactor == new decimal(1))
            {
                // Halves go away from zero, so 12.5 gives 13 and -12.5 gives -13.
                Amount = Math.Round(Amount, 0, MidpointRounding.AwayFromZero); // Set value to integer
            }
            else if (RoundFactor < new decimal(1))
            {
                // For fractional factors, only the paise part is rounded. For example, factor 0.05
                // and 12.37 give 37 mod 5 = 2, which is at least 5/2 = 2, so the result is 12.40.
                // The value 12.31 gives 12.30.
                abs = (int)(RoundFactor * new decimal(100));
                // Any digits beyond two decimal places are cut off before the remainder is taken.
                Math.DivRem((int)((Amount - (int)Amount) * new decimal(100)), abs, out Remainder);
                // abs / 2 is integer division, so factor 0.03 has a threshold of 1. For example,
                // 12.37 leaves a remainder of 1 and rounds up to 12.39.
                if (Remainder >= abs / 2)
                {
                    Remainder = abs - Remainder;
                }
                else
                {
                    Remainder = -1 * Remainder;
                }
                // The shift is in paise and is added to the full amount, so the rupee part only
                // changes when the rounding carries over.
                Amount = Amount + (decimal)Remainder / new decimal(100);
            }
            else
            {
                // For factors above 1, the paise are dropped. For example, factor 10 and 124.60
                // give 4.6, which is below 5, so the result is 120. The value 125.20 gives 130.
                abs = (int)RoundFactor;
                // RoundFactor is cut to an int for the remainder, while the half test below uses
                // the full factor. Factor 2.5 therefore divides by 2 but tests against 1.25.
                Math.DivRem((int)Amount, abs, out Remainder);
                if (((decimal)Remainder + (Amount - (int)Amount)) >= RoundFactor / new decimal(2))
                {
                    Remainder = abs - Remainder;
                }
                else
                {
                    Remainder = -1 * Remainder;
                }
                // The result is built on the whole-rupee part, so paise are always dropped for
                // factors above 1.
                Amount = (int)Amount + (decimal)Remainder;
            }

            return Amount;
        }
        public DataTable blGetDeleteRight(long FKSeriesID, DateTime EntryDate)
        {
            DataTable dt = new DataTable();
            try
            {
                string[] paramName = { "FKSeriesID", "EntryDate" };
                object[] paramValue = { FKSeriesID, EntryDate };
                // On error the method returns an empty DataTable.
                dt = GlobalConnection.GetDataTable("uspGetDeleteRight", paramName, paramValue);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__blGetDeleteRight");
            }
            return dt;
        }
        /// <summary>
        /// For a draft, the date may not fall before the next entry. For a new entry, it may not
        /// fall before the previous entry. For an edit, it must lie between the previous and next
        /// entries. A missing neighbour date counts as EntryDate itself, so that side always
        /// passes.
        /// </summary>
        public bool blIsEntryDateCorrect(string TableName, string ColName
                                         , long nuID, long FKseriesID, DateTime EntryDate)
        {
            DataSet ds = new DataSet();
            bool IsCorrect = true;
            try
            {
                string[] paramName = { "TableName", "ColName", "ColValue", "FKseriesID", "EntryDate" };
                object[] paramValue = { TableName, ColName, nuID, FKseriesID, EntryDate };
                // The first row of the result supplies the draft flag and the two dates that the
                // checks below compare against.
                ds = GlobalConnection.GetDataSet("uspGetLastEntryDate", paramName, paramValue);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DateTime PrevEntryDate = new DateTime(0);
                        DateTime NextEntryDate = new DateTime(0);
                        bool dtDraftMode = SwilConvert.ToBoolean(ds.Tables[0].Rows[0]["DraftMode"]);
                        if (ds.Tables[0].Rows[0]["prevEntryDate"] == DBNull.Value) PrevEntryDate = EntryDate; else PrevEntryDate = SwilConvert.ToDateTime(ds.Tables[0].Rows[0]["prevEntryDate"]);
                        if (ds.Tables[0].Rows[0]["NextEntryDate"] == DBNull.Value) NextEntryDate = EntryDate; else NextEntryDate = SwilConvert.ToDateTime(ds.Tables[0].Rows[0]["NextEntryDate"]);
                        if (dtDraftMode)
                        {
                            if (EntryDate.Date < NextEntryDate.Date)
                            {
                                IsCorrect = false;
                                // The date in the message is the ninth format that
                                // GetDateTimeFormats gives, so its look follows the current
                                // culture.
                                GlobalError.Show("EntGenNextDt", SwilConvert.ToDateTime(NextEntryDate).GetDateTimeFormats()[8], "Invalid Date");
                            }
                        }
                        else
                        {
                            // nuID 0 marks a new entry, which is only checked against the previous
                            // date.
                            if (nuID == 0)
                            {

                                    if (EntryDate.Date < PrevEntryDate.Date)
                                    {
                                        IsCorrect = false;
                                        GlobalError.Show("EntGenNextDt", SwilConvert.ToDateTime(PrevEntryDate).GetDateTimeFormats()[8], "Invalid Date");
                                    }
                            }
                            else
                            {
                                // Only the date parts are compared, so the times on either side do
                                // not affect the range test.
                                if (EntryDate.Date < PrevEntryDate.Date || EntryDate.Date > NextEntryDate.Date)
                                {
                                    IsCorrect = false;
                                    if (EntryDate < PrevEntryDate) GlobalError.Show("DtNtLess", SwilConvert.ToDateTime(PrevEntryDate).GetDateTimeFormats()[8], "Invalid Date");
                                    else if (EntryDate > NextEntryDate) GlobalError.Show("DtNtGr", SwilConvert.ToDateTime(NextEntryDate).GetDateTimeFormats()[8], "Invalid Date");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error is treated as an invalid date, so the save is blocked.
                IsCorrect = false;
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__blGetLastEntryDate");
            }
            return IsCorrect;
        }
        public bool blCheckUserByID(string RoleName)
        {
            Int64 UserID = 0;
            UserID = SystemClass.General.gblstrUserID;
            bool ChkUser = false;
            string[] paramName = { "UserID", "RoleName" };
            object[] paramValue = { UserID, RoleName };

            // True when the scalar converts to a number above 0.
            ChkUser = SwilConvert.ToInt64(GlobalConnection.GetScallerValue("uspCheckUserByID", paramName, paramValue)) > 0;

            return ChkUser;
        }
       public bool blCheckIsPurManager()
        {
            bool ChkUser = false;
            string[] paramName = { "UserID" };
            object[] paramValue = { SystemClass.General.gblstrUserID };

            // Same test for the purchase manager check, with only the user ID sent.
            ChkUser = SwilConvert.ToInt64(GlobalConnection.GetScallerValue("uspCheckIsPurManager", paramName, paramValue)) > 0;

            return ChkUser;
        }
        public string blGetBranchAliasByID()
        {
            string GetNoOfBranches = "";
 
            string[] paramName = { "BranchID" };
            object[] paramValue = { SystemClass.General.gblstrAccBranchNo };

            // The branch is taken from the account branch number global, and the alias comes back
            // as text.
            GetNoOfBranches = SwilConvert.ToString(GlobalConnection.GetScallerValue("uspGetBranchAliasByID", paramName, paramValue));

            return GetNoOfBranches;
        }
        public DataSet blGetFinancialYears()
        {
            DataSet dsFinYears = new DataSet();
            // Returns the financial year list from uspGetFinYears unchanged.
            dsFinYears = GlobalConnection.GetDataSet("uspGetFinYears");
            return dsFinYears;
        }

        public bool blUpdateSeriesLocked(DataSet dsCloseSeries, DateTime DateFrom, DateTime DateUpto,bool ChngFinYrForAllUsers)
        {
            bool IsUpdateDone = false;
            try
            {
                string[] paramName = { "DateFrom", "DateUpto", "ChngFinYrForAllUsers" };
                object[] paramValue = { DateFrom, DateUpto, ChngFinYrForAllUsers };
                // The locked-series DataSet goes to the save with the date range and the
                // for-all-users flag. Any exception gives false after a report.
                IsUpdateDone = GlobalConnection.SetAddDataXML("uspUpdateSeriesLocked", dsCloseSeries, paramName, paramValue);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__ blUpdateSeriesLocked");
                IsUpdateDone = false;
            }
            return IsUpdateDone;
        }
        public DataSet blGetSeriesLocked()
        {
            // Returns the series lock list as given by the procedure.
            DataSet dsSeriesLocked = new DataSet();
            dsSeriesLocked = GlobalConnection.GetDataSet("uspGetSeriesLocked");
            return dsSeriesLocked;
        }

        public bool blSeriesDateRangeIsExist(long FKSeriesID, DateTime EntryDate)
        {
            string[] paramName = { "FKSeriesID", "EntryDate" };
            object[] paramValue = { FKSeriesID, EntryDate };
            DataTable dtRangeExist = GlobalConnection.GetDataTable("uspSeriesDateRangeIsExist", paramName, paramValue);
            // Any row at all gives true, and the row content is not read.
            if (dtRangeExist.Rows.Count > 0) return true;
            else return false;
        }
        public DataSet blGetmaxTransaction(string TranName, Int64 SeriesID, DateTime Date, string PKColumn, string TableName)
        {
            DataSet ds = new DataSet();
            string[] paramName = { "TrnType", "SeriesID", "Date", "PKColumn", "TableName" };
            object[] paramValue = { TranName, SeriesID, Date, PKColumn, TableName };
            // The transaction type, series, date, key column and table are passed to
            // uspGetMaxTrnForChangeSeries, and its result is returned unchanged.
            ds = GlobalConnection.GetDataSet("uspGetMaxTrnForChangeSeries", paramName, paramValue);
            return ds;
        }
        /// <summary>
        /// The barcode counts as valid only when the duplicate check returns no ID above 0.
        /// </summary>
        public bool blIsValidBarcode(long ProdID, long Barcode)
        {
            bool bReturn = false;
            string[] paramName = { "ProdID", "Barcode" };
            object[] paramValue = { ProdID, Barcode };
            object objReturn = new object();
            // For example, a returned ID of 12 gives false, and 0 gives true.
            bReturn = SwilConvert.ToInt64(GlobalConnection.ExecuteSPReturnId("uspDuplicateBarcodeChk", paramName, paramValue, objReturn)) > 0 ? false : true;
            return bReturn;
        }
        /// <summary>
        /// Reorders the rows in place by display name, or by group then name, according to the sale
        /// ('O') or purchase sort setting. Any other setting, a failed Select, or a single row
        /// leaves the order unchanged.
        /// </summary>
        public void SetSortedProdDetailInTransaction(DataTable dtDetail, char TrnType,char StkFlag)
        {
            DataTable dtCopy = new DataTable();
            // The copy is the one that gets sorted, and its rows stay readable after dtDetail is
            // cleared below.
            dtCopy = dtDetail.Copy();
            DataRow[] drSorted = new DataRow[0];
                // StkFlag 'O' picks the sale sort setting, and any other flag picks the purchase
                // one.
                char SortedProdDetail = (StkFlag=='O')?SystemClass.General.gblCharSortGridDetail:SystemClass.General.gblCharSortPurchGridDetail;
            try
            {
                    if (SortedProdDetail=='N')
                    {
                        // An empty filter keeps every row of the copy, and the second argument
                        // sets the order.
                        drSorted = dtCopy.Select("", "NameToDisplay");
                    }
                    else if (SortedProdDetail == 'G')
                    {
                        drSorted = dtCopy.Select("", "GroupName,NameToDisplay");
                    }
            }
            catch
            { }
            // A missing sort column makes Select throw. The empty catch then leaves drSorted empty
            // and the table untouched.
            if (drSorted.Length > 1)
            {
                // Rows are added back as new rows through ItemArray, so their earlier row state is
                // lost.
                dtDetail.Rows.Clear();
                foreach (DataRow dr in drSorted)
                {
                    // Each row goes back through its ItemArray as a new row, in the sorted order.
                    dtDetail.Rows.Add(dr.ItemArray);
                }
            }
        }
        public int blGetConnectedUsersCount()
        {
            string[] paramName = { "FKUserID" };
            object[] paramValue = { SystemClass.General.gblstrUserID };
            object objReturn;
            // The scalar is converted to an int with SwilConvert.
            objReturn = GlobalConnection.GetScallerValue("uspGetConnectedUsersCount", paramName, paramValue);
            return SwilConvert.ToInt32(objReturn);
        }
        public DataSet blGetColumnDetail(string TableName,string ColumnName)
        {
            string[] paramName = {"TableName", "ColumnName"};
            object[] paramValue = {TableName,ColumnName };
            // Reads the details of one column of one table through uspGetColumnDtl.
            return GlobalConnection.GetDataSet("uspGetColumnDtl",paramName, paramValue);
        }

        /// <summary>
        /// Series and ID are sent as strings.
        /// </summary>
        public Int64 blGetEntryNo(string tblName, string IDColumn, Int64 FKSeriesID, Int64 nUID)
        {
            string[] paramName = { "tblName", "IDColumn", "FKSeriesID", "nUID" };
            object[] paramValue = { tblName, IDColumn, FKSeriesID.ToString(), nUID.ToString() };
            // The scalar that uspGetEntryNo returns is converted to Int64.
            return SwilConvert.ToInt64(GlobalConnection.GetScallerValue("uspGetEntryNo", paramName, paramValue));
        }
        /// <summary>
        /// The IDs are reset to 0 first. If no walk-in record exists, WalkInAccount is left as the
        /// caller passed it.
        /// </summary>
        public void blGetWalkInDetail(ref long FKCustomerID, ref long FKPostAccID, ref string WalkInAccount)
        {
            DataTable dt = GlobalConnection.GetDataTable("uspGetWalkInDetail");

            FKCustomerID = 0; FKPostAccID = 0;
            if (dt.Rows.Count > 0)
            {
                FKCustomerID = SwilConvert.ToInt64(dt.Rows[0]["PKCustomerID"]);
                FKPostAccID = SwilConvert.ToInt64(dt.Rows[0]["FKPostingID"]);
                WalkInAccount = SwilConvert.ToString(dt.Rows[0]["Account"]);
            }
        }
        public void blGetWalkInDetail()
        {
            // The parameterless form writes SystemClass.General globals instead, and leaves them
            // untouched when no row comes back.
            DataTable dt = GlobalConnection.GetDataTable("uspGetWalkInDetail");

            if (dt.Rows.Count > 0)
            {
                SystemClass.General.gblstrWalkInCustomer = SwilConvert.ToInt64(dt.Rows[0]["PKCustomerID"]);
                SystemClass.General.gblstrWalkInPostinAc = SwilConvert.ToInt64(dt.Rows[0]["FKPostingID"]);
                SystemClass.General.gblstrWalkInAccount = SwilConvert.ToString(dt.Rows[0]["Account"]);
                // The alias is appended in brackets only when it is not empty.
                SystemClass.General.gblstrWalkInCustomerName = SwilConvert.ToString(dt.Rows[0]["Customer"]) + ((SwilConvert.ToString(dt.Rows[0]["Alias"]) != "") ? " (" + SwilConvert.ToString(dt.Rows[0]["Alias"]) + ")" : "");
            }
        }

        public long blGetVirtualProdLot(long ProdID)
        {
            try
            {
                string[] paramName = { "ProdID" };
                object[] paramValue = { ProdID };
                // The product ID is the only parameter, and on error the lot is 0.
                return SwilConvert.ToInt64(GlobalConnection.GetScallerValue("uspGetVirtualProdLot", paramName, paramValue));
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__blGetVirtualProdLot");
                return 0;
            }
        }

        /// <summary>
        /// Lines for virtual products, marked by FKLinkedProdID of -1, with no lot get the
        /// product's virtual lot. This only happens when virtual items are enabled.
        /// </summary>
        public void blSetVirtualProdLot(DataSet dsInvoice)
        {
            // Tables["Detail"] is null when the table is missing, so a DataSet without Detail is
            // left unchanged.
            if (dsInvoice.Tables["Detail"] != null && gblboolVirtualItem==true)
            {
                foreach (DataRow dr in dsInvoice.Tables["Detail"].Rows)
                {
                    if (SwilConvert.ToInt64(dr["FKLinkedProdID"]) == -1 && SwilConvert.ToInt64(dr["FKLotID"])<=0)
                    {
                            // Each such row makes its own procedure call.
                            dr["FKLotID"] = blGetVirtualProdLot(SwilConvert.ToInt64(dr["FKProdID"]));
                    }
                }
            }
        }
        /// <summary>
        /// Flags every line linked to a virtual product, then recalculates quantities for every
        /// row.
        /// </summary>
        public void blSetCauseOfVirtual(DataSet dsInvoice, string TableName)
        {
            long FKProdID = 0;
            DataRow[] drVirtual;
            foreach (DataRow dr in dsInvoice.Tables[TableName].Rows)
            {
                if (SwilConvert.ToInt64(dr["FKLinkedProdID"]) == -1)
                {
                    FKProdID = SwilConvert.ToInt64(dr["FKProdID"]);
                    // The product ID is a number, so the Select filter needs no quoting.
                    drVirtual = dsInvoice.Tables[TableName].Select("FKLinkedProdID = " + FKProdID);
                    foreach (DataRow drLinked in drVirtual)
                    {
                        drLinked["CauseOfVirtual"] = 1;
                    }
                }
                // blCalculateQty runs for every row, whether or not it is virtual or linked.
                blCalculateQty(dr);
            }
        }
        public void blFormPositionSet(DataSet dsFormPosition)
        {

            try
            {
                // The whole DataSet is saved, and errors are reported but not rethrown.
                GlobalConnection.SetAddDataXML("uspFormPositionAddUpd", dsFormPosition);
            }
            catch (Exception ex)
            {

                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral_blFormPositionSet");
            }


        }

        public DataSet blFormPositionGet(Int64 FKFormID)
        {
            DataSet dsFormPosition = new DataSet();
            try
            {
                string[] paramName = { "FKFormID", "FKUserID" };
                object[] paramValue = { FKFormID, SystemClass.General.gblstrUserID };
                dsFormPosition = GlobalConnection.GetDataSet("uspFormPositionGet", paramName, paramValue);
                if (dsFormPosition.Tables.Count > 0)
                {
                    // The first table is renamed FormPosition_Mas, so callers can reach it by that
                    // name.
                    dsFormPosition.Tables[0].TableName = "FormPosition_Mas";
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral_blFormPositionGet");
            }
            return dsFormPosition;
        }
        public DataSet blSalesAdjGet(long nUID, long FKSeriesID, long intCustomerID, bool PostInAc, string TranAlias)
        {
            DataSet dsReturn = new DataSet();
            string[] paramName = { "MainID", "FKSeriesID", "CustID", "PostInAc", "TranAlias"};
            object[] paramValue = { nUID, FKSeriesID, intCustomerID, PostInAc, TranAlias };
            // The adjustment table is the only table in the returned DataSet.
            dsReturn.Tables.Add(GlobalConnection.GetDataTable("uspSalesAdjGet", paramName, paramValue));

            return dsReturn;
        }
        public DataSet blPurchaseAdjGet(long nUID, long FKSeriesID, long intVendorID, bool PostInAc, string TranAlias)
        {
            DataSet dsReturn = new DataSet();
            string[] paramName = { "MainID", "FKSeriesID", "VendorID", "PostInAc", "TranAlias" };
            object[] paramValue = { nUID, FKSeriesID, intVendorID, PostInAc, TranAlias };
            // Same shape as blSalesAdjGet, with the vendor ID in place of the customer.
            dsReturn.Tables.Add(GlobalConnection.GetDataTable("uspPurchaseAdjGet", paramName, paramValue));
            return dsReturn;
        }
        public void blSetActLog(Int64 UserID, Int64 FKSeriesID, Int64 nUID, Char ActType, string Remark)
        {
            string[] paramName = { "FKUserID", "FKSeriesID", "FKID", "ActType", "Remark" };
            object[] paramValue = { UserID, FKSeriesID, nUID, ActType, Remark };
            // Writes one activity log row with the user, series, document ID, activity type and
            // remark.
            GlobalConnection.ExecuteSPReturn("uspSetActLogAdd", paramName, paramValue);
        }

        public DataSet blGetAccountsSeriesList()
        {
            // Returns the accounts series list from uspGetAccountsSeriesList unchanged.
            return GlobalConnection.GetDataSet("uspGetAccountsSeriesList");
        }


        public void blDistinctRecentGet()
        {
            DataTable dt = new DataTable();
            dt = GlobalConnection.GetDataTable("uspDistinctRecentGet", "FKUserID", SystemClass.General.gblstrUserID);
            dt.TableName = "DistinctRecent";
            // gbldsRecentDocument must already exist, as set up by blRecentDocumentGet. A second
            // call adds another DistinctRecent table and throws on the duplicate name.
            SystemClass.General.gbldsRecentDocument.Tables.Add(dt);
        }

        public void blCalculateExpression(DataSet ds, char TranType)
        {
            // The non-ref form, with the table name defaulting to Detail.
            blCalculateExpression(ds, "Detail", TranType);
        }

        /// <summary>
        /// Same as the ref overload. The DataSet is changed in place either way.
        /// </summary>
        public void blCalculateExpression(DataSet ds, string TableName, char TranType)
        {
            try
            {
                if (ds.Tables.Count > 0)
                {
                    ds.Tables[TableName].AcceptChanges();
                    if (ds.Tables[TableName].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[TableName].Rows)
                        {
                            if (ds.Tables[TableName].Columns.Contains("FKProdID") && SwilConvert.ToInt64(dr["FKProdID"]) > 0)
                                blCalculateExpression(dr, TranType);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__ blCalculateExpression");
            }
        }
        public void blSetRibbonLayout(string GridXML, string FormName, string GridName)
        {
            string[] paramName = { "XMLFile", "FormName", "GridName", "FKRoleID", "FKUserID" };
            object[] paramValue = { GridXML, FormName, GridName, SystemClass.General.gblintFKRoleID, SystemClass.General.gblstrUserID };
            // The role and the logged-in user come from globals, and the trailing 0 goes to
            // ExecuteSPReturn as its last argument.
            SystemClass.GlobalConnection.ExecuteSPReturn("uspGridLayoutsAddUpd", paramName, paramValue, 0);
        }
        public void blSetRibbonLayout(string GridXML, string FormName, string GridName, bool Userwise)
        {
            string[] paramName = { "XMLFile", "FormName", "GridName", "FKRoleID", "FKUserID", "Userwise" };
            object[] paramValue = { GridXML, FormName, GridName, SystemClass.General.gblintFKRoleID, SystemClass.General.gblstrUserID, Userwise };
            // Same save, with the Userwise flag sent as an extra parameter.
            SystemClass.GlobalConnection.ExecuteSPReturn("uspGridLayoutsAddUpd", paramName, paramValue, 0);
        }
        /// <summary>
        /// Throws when the procedure returns no table.
        /// </summary>
        public string blGetRibbonLayout(string FormName, string GridName)
        {
            DataSet dsGridLayouts = new DataSet();
            string[] paramName = { "FormName", "GridName", "FKRoleID" };
            object[] paramValue = { FormName, GridName, SystemClass.General.gblintFKRoleID };
            dsGridLayouts = SystemClass.GlobalConnection.GetDataSet("uspGetGridLayouts", paramName, paramValue);
            if (dsGridLayouts.Tables[0].Rows.Count > 0)
                return dsGridLayouts.Tables[0].Rows[0]["GridXMLFile"].ToString();
            else
                return "";
        }
        public string blGetRibbonLayout(string FormName, string GridName, ref string UDFName)
        {
            DataSet dsGridLayouts = new DataSet();
            string[] paramName = { "FormName", "GridName", "FKRoleID" };
            object[] paramValue = { FormName, GridName, SystemClass.General.gblintFKRoleID };
            dsGridLayouts = SystemClass.GlobalConnection.GetDataSet("uspGetGridLayouts", paramName, paramValue);
            if (dsGridLayouts.Tables[0].Rows.Count > 0)
            {
                // UDFName is set only when a layout row exists, and otherwise keeps the caller's
                // value.
                UDFName =SwilConvert.ToString(dsGridLayouts.Tables[0].Rows[0]["UDFName"]);
                return dsGridLayouts.Tables[0].Rows[0]["GridXMLFile"].ToString();
            }
            else
                return "";
        }
        public string blGetRibbonLayout(string FormName, string GridName,bool Userwise)
        {
            DataSet dsGridLayouts = new DataSet();
            string[] paramName = { "FormName", "GridName", "FKRoleID","FKUserID" };
            // This overload adds FKUserID to the lookup. The Userwise value itself is not sent.
            object[] paramValue = { FormName, GridName, SystemClass.General.gblintFKRoleID, SystemClass.General.gblstrUserID };
            dsGridLayouts = SystemClass.GlobalConnection.GetDataSet("uspGetGridLayouts", paramName, paramValue);
            if (dsGridLayouts.Tables[0].Rows.Count > 0)
                return dsGridLayouts.Tables[0].Rows[0]["GridXMLFile"].ToString();
            else
                return "";
        }
        #region PrintFormatsCommon
        /// <summary>
        /// The series format file takes priority, then the report parameter, then the transaction
        /// name.
        /// </summary>
        public string SetPrintFormatFileName(string TransactionName, long SeriesID, ref bool IsDotMatrix, ref short NoOfCopies, ref short PageLength, ref bool IsThermal)
        {
            string PrintFormatFileName = "";

            // The series format is fetched first, so SetParametrs only takes the report
            // parameter's file name when the series gave none.
            PrintFormatFileName = blGetFormatFileName(SeriesID);
            SetParametrs(TransactionName, ref IsDotMatrix, ref NoOfCopies, ref PageLength, ref PrintFormatFileName, ref IsThermal);
            if (PrintFormatFileName == "")
                PrintFormatFileName = SystemClass.General.GetTranName(TransactionName);
            return PrintFormatFileName;
        }
        public void SetParametrs(string TransactionName, ref bool IsDotMatrix, ref short NoOfCopies, ref short PageLength, ref string PrintFormatFileName, ref bool IsThermal)
        {
            dsParameter ds = GetRptParameter(TransactionName);

            // Copies default to 1 and page length to 0 when no parameter sets them.
            NoOfCopies = 1;
            PageLength = 0;
            // When no rows come back, IsDotMatrix, IsThermal and PrintFormatFileName keep their
            // incoming values.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int cnt = 0; cnt < ds.Tables[0].Rows.Count; cnt++)
                {
                    // UseDotMatrix and IsDotMatrix both set IsDotMatrix, and when several rows
                    // match, the last one read wins.
                    if (ds.Tables[0].Rows[cnt]["ParameterName"].ToString() == "UseDotMatrix" || ds.Tables[0].Rows[cnt]["ParameterName"].ToString() == "IsDotMatrix")
                    {
                        IsDotMatrix = SwilConvert.ToBoolean(ds.Tables[0].Rows[cnt]["ParameterValue"]);
                    }
                    else if (PrintFormatFileName == "" && ds.Tables[0].Rows[cnt]["ParameterName"].ToString() == "PrintFormatFileName")
                    {
                        PrintFormatFileName = SwilConvert.ToString(ds.Tables[0].Rows[cnt]["ParameterValue"]);
                    }
                    else if (ds.Tables[0].Rows[cnt]["ParameterName"].ToString() == "NoOfCopies")
                    {
                        NoOfCopies = SwilConvert.ToInt16(ds.Tables[0].Rows[cnt]["ParameterValue"].ToString());
                    }
                    else if (ds.Tables[0].Rows[cnt]["ParameterName"].ToString() == "PageLength")
                    {
                        PageLength = SwilConvert.ToInt16(ds.Tables[0].Rows[cnt]["ParameterValue"].ToString());
                    }
                    else if (ds.Tables[0].Rows[cnt]["ParameterName"].ToString() == "IsThermal")
                    {
                        IsThermal = SwilConvert.ToBoolean(ds.Tables[0].Rows[cnt]["ParameterValue"]);
                    }
                }
            }
        }
        public dsParameter GetRptParameter(string RptName)
        {
            dsParameter ds = new dsParameter();
            // The parameters are loaded for the logged-in user.
            blGetRptDefaultParameter(ds, RptName);
            return ds;
        }
        public dsParameter GetRptParameter(string RptName, Int64 UserID)
        {
            dsParameter ds = new dsParameter();
            // Same load, for the given user.
            blGetRptDefaultParameter(ds, RptName, UserID);
            return ds;
        }
        #endregion
        public DataSet GetRptDef(string RptName)
        {
            string[] paramName = { "RptName" };
            object[] paramValue = { RptName };

            // Reads the definition of one report by name.
            return GlobalConnection.GetDataSet("uspGetRptDef", paramName, paramValue);
        }


        public DataSet blList(string Query, string[] ParamArray, object[] ValueArray)
        {
            DataSet DsList = new DataSet();
            try
            {

                // The blank char and the 0 are the two trailing arguments of ExecuteQuery. On
                // error the empty DataSet is returned.
                DsList = GlobalConnection.ExecuteQuery(Query, ParamArray, ValueArray, ' ', 0);

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__blList");
            }
            return DsList;
        }
        public DataSet blGetRecentDocFile(string FileName)
        {
            string[] paramName = { "FileName", "FKUserID" };
            object[] paramValue = { FileName, SystemClass.General.gblstrUserID };
            // Reads a saved XML document by file name for the logged-in user.
            return GlobalConnection.GetDataSet("uspXMLDocGet", paramName, paramValue);
        }
        public bool blDeleteRecentDocFile(string FileName)
        {
            string[] paramName = { "FileName", "FKUserID" };
            object[] paramValue = { FileName, SystemClass.General.gblstrUserID };
            return GlobalConnection.ExecuteSPReturn("uspXMLDocDelete", paramName, paramValue);
        }
        public void blSaveRecentSeries()
        {
            string[] paramName = { "FKUserID" };
            object[] paramValue = { SystemClass.General.gblstrUserID };
            // The whole gbldsRecentDocument, with every table in it, is sent for the logged-in
            // user.
            GlobalConnection.SetAddDataXML("uspTranLastSeriesAddUpd", SystemClass.General.gbldsRecentDocument, paramName, paramValue);
        }
        public bool blSaveGridProperties(string strOutput, string path)
        {
            string[] paramName = { "XMLFile", "FileName", "FKUserID" };
            object[] paramValue = { strOutput, path, SystemClass.General.gblstrUserID };
            // 00 is just 0, and a returned value above 0 counts as saved.
            return SwilConvert.ToInt64(GlobalConnection.ExecuteSPReturn("uspXMLDocAddUpd", paramName, paramValue, 00)) > 0;
        }
        public bool blGridLayoutsDelete(string FormName, string GridName)
        {
            string[] paramName = { "FormName", "GridName", "FKRoleID" };
            object[] paramValue = { FormName, GridName, gblintFKRoleID };
            // Deletes the role's layout for the form and grid, and no user ID is sent.
            return GlobalConnection.ExecuteSPReturn("uspGridLayoutsDelete", paramName, paramValue);
        }

        public bool blGridLayoutsDelete(string FormName, string GridName,bool Userwise)
        {
            string[] paramName = { "FormName", "GridName", "FKRoleID","FKUserID" };
            object[] paramValue = { FormName, GridName, SystemClass.General.gblintFKRoleID, SystemClass.General.gblstrUserID };
            // The Userwise value is not sent, but the logged-in user ID always is.
            return GlobalConnection.ExecuteSPReturn("uspGridLayoutsDelete", paramName, paramValue);
        }
        /// <summary>
        /// With Userwise false, user ID 0 is sent, so the layout for the whole role is removed.
        /// </summary>
        public bool blGridLayoutsDelete(string FormName, string GridName, bool Userwise,bool IsCustom)
        {
            string[] paramName = { "FormName", "GridName", "FKRoleID", "FKUserID", "IsCustom" };
            object[] paramValue = { FormName, GridName, SystemClass.General.gblintFKRoleID, Userwise?SystemClass.General.gblstrUserID:0L, IsCustom };
            return GlobalConnection.ExecuteSPReturn("uspGridLayoutsDelete", paramName, paramValue);
        }
        public DataSet blGetGridLayouts(string FormName, string GridName)
        {
            string[] paramName = { "FormName", "GridName","FKRoleID" };
            object[] paramValue = { FormName, GridName, SystemClass.General.gblintFKRoleID };
            // Reads the layouts for the role, with no user filter.
            return GlobalConnection.GetDataSet("uspGetGridLayouts", paramName, paramValue);
        }

        public bool blSaveGridLayouts(string strOutput, string FormName,string GridName,bool SetAsDefault)
        {
            string[] paramName = { "XMLFile", "FormName", "GridName", "FKRoleID", "FKUserID", "SetAsDefault" };
            object[] paramValue = { strOutput, FormName, GridName,SystemClass.General.gblintFKRoleID,SystemClass.General.gblstrUserID,SetAsDefault };
            // SetAsDefault is sent with the role and user, and a returned value above 0 counts as
            // saved.
            return SwilConvert.ToInt64(GlobalConnection.ExecuteSPReturn("uspGridLayoutsAddUpd", paramName, paramValue, 00)) > 0;
        }

        #region sysAdmin

        public void blClearConnection()
        {
            // Blanks the shared connection string held by GlobalConnection.
            GlobalConnection.GlobalConnectionString = "";
        }
        public DataSet blExecuteExcelQuery(string Path, string WorkSheetName)
        {
            // Reads a worksheet from the given file path through ExecuteExcelQuery.
            return GlobalConnection.ExecuteExcelQuery(Path, WorkSheetName);
        }

        public void blExecuteSQLQuery(string strSQL)
        {
            // Runs the SQL text as given and discards any result.
            GlobalConnection.ExecuteSQLQuery(strSQL);
        }

        public DataSet blExecuteQuery(string strSQL)
        {
            // Runs the SQL text as given and returns its result.
            return GlobalConnection.ExecuteQuery(strSQL);
        }

        public bool blRestoreDb(bool lFlag)
        {
            // The restore overloads forward their arguments to the matching RunRestoreDb form.
            return GlobalConnection.RunRestoreDb(lFlag);
        }

        public bool blRestoreDb(string Regassword)
        {
            return GlobalConnection.RunRestoreDb(Regassword);
        }

        public bool blRestoreDb(bool lFlag, string dbPath)
        {
            return GlobalConnection.RunRestoreDb(lFlag, dbPath);
        }

        public void blBackupDb(bool lFlag)
        {
            // The backup overloads forward to RunBackupDb.
            GlobalConnection.RunBackupDb(lFlag);
        }
        public void blBackupDb(bool IsOpen, bool FromSchedule)
        {
            GlobalConnection.RunBackupDb(IsOpen, FromSchedule);
        }
        public bool blUpdateVersion()
        {
            // Forwards to RunUpdateVersion and returns its result.
            return GlobalConnection.RunUpdateVersion();
        }

        #endregion sysAdmin
        /// <summary>
        /// The message table is reloaded when it is missing or has 36 rows or fewer. GetMsgData
        /// keys it by PKMsgKey only when it has more than 33 rows, and otherwise loads the built-in
        /// defaults.
        /// </summary>
        public void blGetMsgDtl()
        {
            if (GlobalError.gbldsMsgDtl == null || GlobalError.gbldsMsgDtl.Tables.Count == 0)
            {
                // GetMsgData runs right after the load and either keys the fresh table or falls
                // back to the defaults.
                GlobalError.gbldsMsgDtl = GlobalConnection.GetDataSet("uspGetMsgDtl", false);
                GetMsgData();
            }
            else
            {
                if (GlobalError.gbldsMsgDtl.Tables[0].Rows.Count <= 36)
                {
                    GlobalError.gbldsMsgDtl = GlobalConnection.GetDataSet("uspGetMsgDtl", false);
                    GetMsgData();
                }
            }
        }
        static private void GetMsgData()
        {
            if (GlobalError.gbldsMsgDtl.Tables.Count > 0 && GlobalError.gbldsMsgDtl.Tables[0].Rows.Count > 33)
            {
                // The key lets lookups find a message with Rows.Find on PKMsgKey.
                GlobalError.gbldsMsgDtl.Tables[0].PrimaryKey = new DataColumn[] { GlobalError.gbldsMsgDtl.Tables[0].Columns["PKMsgKey"] };
            }
            else
            {
                GlobalError.AddDefaultData();
            }

        }



        public Int64 blGetProdIDByUPCCode(string UPCCode, string ProdAlias, string PartyProdAlias, char PartyType,long FKPartyID)
        {
            string[] paramName = { "UPCCode", "ProdAlias", "PartyProdAlias", "PartyType", "FKPartyID" };
            object[] paramValue = { UPCCode, ProdAlias, PartyProdAlias, PartyType, FKPartyID };
            // A null or non-Int64 scalar from the procedure makes this cast throw.
            return (Int64)GlobalConnection.GetScallerValue("uspGetProdIDByUPCCode", paramName, paramValue);

        }

        public Int64 blGetPartyIDByAlias(string PartyAlias, char PartyType)
        {
            string[] paramName = { "PartyAlias", "PartyType" };
            object[] paramValue = { PartyAlias, PartyType };
            // The scalar is unboxed straight to long, so a null or non-long result throws.
            return (long)GlobalConnection.GetScallerValue("uspGetPartyIDByAlias", paramName, paramValue);

        }

        /// <summary>
        /// Returns null for a TranAlias with no list procedure. A DBNull date is sent as an empty
        /// string. Voucher aliases also map a null date to an empty string.
        /// </summary>
        public DataSet blGetIDList(string TranAlias, object FromDate, object ToDate, Int64 PartyID, Int64 frmNo, Int64 toNo, Int64 SeriesID, Int64 AccountID)
        {
            string ProcedureName = "";
            string[] paramName = { };
            object[] paramValue = { };

            if (FromDate == DBNull.Value)
                FromDate = "";

            if (ToDate == DBNull.Value)
                ToDate = "";

            // Each case builds its own name and value arrays, and the groups differ in whether
            // TranAlias, PartyID and AccountID are sent.
            switch (TranAlias)
            {

                case "SORD":
                    string[] paramName1 = { "TranAlias", "FromDate", "ToDate", "PartyID", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    // The logged-in user is always the last parameter.
                    object[] paramValue1 = { TranAlias, FromDate, ToDate, PartyID, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName1;
                    paramValue = paramValue1;
                    ProcedureName = "uspSalesOrdGetIDList";
                    break;
                case "SPSL":
                case "SGRN":
                case "SINV":
                    string[] paramName2 = { "TranAlias", "FromDate", "ToDate", "PartyID", "AccountID", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue2 = { TranAlias, FromDate, ToDate, PartyID, AccountID, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName2;
                    paramValue = paramValue2;
                    ProcedureName = "uspSalesInvGetIDList";
                    break;
                case "PORD":
                    string[] paramName3 = { "TranAlias", "FromDate", "ToDate", "PartyID", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue3 = { TranAlias, FromDate, ToDate, PartyID, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName3;
                    paramValue = paramValue3;
                    ProcedureName = "uspPurOrdGetIDList";
                    break;
                case "PINV":
                case "PPSL":
                case "PGRN":
                    string[] paramName4 = { "TranAlias", "FromDate", "ToDate", "PartyID", "AccountID", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue4 = { TranAlias, FromDate, ToDate, PartyID, AccountID, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName4;
                    paramValue = paramValue4;
                    ProcedureName = "uspPurInvGetIDList";
                    break;
                case "SRTN":
                case "SCRN":
                case "SDRN":
                    string[] paramName5 = { "TranAlias", "FromDate", "ToDate", "PartyID", "AccountID", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue5 = { TranAlias, FromDate, ToDate, PartyID, AccountID, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName5;
                    paramValue = paramValue5;
                    ProcedureName = "uspSalesCrNoteGetIDList";
                    break;
                case "PRTN":
                case "PDRN":
                case "PCRN":
                    string[] paramName6 = { "TranAlias", "FromDate", "ToDate", "PartyID", "AccountID", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue6 = { TranAlias, FromDate, ToDate, PartyID, AccountID, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName6;
                    paramValue = paramValue6;
                    ProcedureName = "uspPurCrNoteGetIDList";
                    break;
                case "RCPH":
                    string[] paramName7 = { "TranAlias", "FromDate", "ToDate", "PartyID", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue7 = { TranAlias, FromDate, ToDate, PartyID, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName7;
                    paramValue = paramValue7;
                    ProcedureName = "uspRcptHdrGetIDList";
                    break;
                case "RCPT":
                    string[] paramName8 = { "TranAlias", "FromDate", "ToDate", "PartyID", "AccountID", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue8 = { TranAlias, FromDate, ToDate, PartyID, AccountID, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName8;
                    paramValue = paramValue8;
                    ProcedureName = "uspRcptGetIDList";
                    break;
                case "CONV":
                    string[] paramName9 = { "FromDate", "ToDate", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue9 = { FromDate, ToDate, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName9;
                    paramValue = paramValue9;
                    ProcedureName = "uspProdConvGetIDList";
                    break;
                case "ADJS":
                case "ROPS":
                    string[] paramName10 = { "TranAlias", "FromDate", "ToDate", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue10 = { TranAlias, FromDate, ToDate, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName10;
                    paramValue = paramValue10;
                    ProcedureName = "uspShrtSurpGetIDList";
                    break;
                case "LTRN":
                    string[] paramName11 = { "FromDate", "ToDate", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue11 = { FromDate, ToDate, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName11;
                    paramValue = paramValue11;
                    ProcedureName = "uspStockTransferIDListGet";
                    break;
                case "PYMT":
                    string[] paramName12 = { "TranAlias", "FromDate", "ToDate", "PartyID", "AccountID", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue12 = { TranAlias, FromDate, ToDate, PartyID, AccountID, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName12;
                    paramValue = paramValue12;
                    ProcedureName = "uspPayGetIDList";
                    break;
                case "CHDP":
                    string[] paramName13 = { "FromDate", "ToDate", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue13 = { FromDate, ToDate, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName13;
                    paramValue = paramValue13;
                    ProcedureName = "uspChequesDepositIDList";
                    break;
                case "CHRT":
                    string[] paramName14 = { "FromDate", "ToDate", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue14 = { FromDate, ToDate, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName14;
                    paramValue = paramValue14;
                    ProcedureName = "uspChequeReturnIDList";
                    break;
                case "LTRI":
                    string[] paramName15 = { "FromDate", "ToDate", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue15 = { FromDate, ToDate, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName15;
                    paramValue = paramValue15;
                    ProcedureName = "uspStockTransferIndentIDListGet";
                    break;
                case "V_JR":
                case "V_PY":
                case "V_RC":
                case "V_AC":
                    string[] paramName16 = { "DateFrom", "DateTo", "FKSeriesID", "FromNo", "ToNo", "FKUserID" };
                    // The voucher procedure uses the names DateFrom, DateTo and FKSeriesID, and
                    // PartyID and AccountID are not sent.
                    object[] paramValue16 = { (FromDate == null || FromDate == DBNull.Value) ? "" : FromDate, ToDate == null ? "" : ToDate, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName16;
                    paramValue = paramValue16;
                    ProcedureName = "uspVoucherGetIDsList";
                    break;
                case "PJ_I":
                case "PJ_R":
                    string[] paramName17 = { "TranAlias", "FromDate", "ToDate", "PartyID", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue17 = { TranAlias, FromDate, ToDate, PartyID, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName17;
                    paramValue = paramValue17;
                    ProcedureName = "uspJobWorkIssueGetIDList";
                    break;
                case "PJ_O":
                    string[] paramName18 = { "TranAlias", "FromDate", "ToDate", "PartyID", "SeriesID", "FromNo", "ToNo", "FKUserID" };
                    object[] paramValue18 = { TranAlias, FromDate, ToDate, PartyID, SeriesID, frmNo, toNo, gblstrUserID };
                    paramName = paramName18;
                    paramValue = paramValue18;
                    ProcedureName = "uspJobWorkGetIDList";
                    break;

            }


            // An alias with no case leaves ProcedureName empty, so the method returns null.
            if (ProcedureName != "")
            {
                return GlobalConnection.GetDataSet(ProcedureName, paramName, paramValue);
            }
            else
                return null;
        }

        /// <summary>
        /// Any alias other than ROLE falls through to the branch list.
        /// </summary>
        public DataSet blGetIDList(string TranAlias, string strFilter)
        {
            string ProcedureName = "";
            string[] paramName = { };
            object[] paramValue = { };

            switch (TranAlias)
            {

                case "ROLE":
                    string[] paramName1 = { "strFilter", "IsExport" };
                    // For ROLE, IsExport is also sent, set to 1.
                    object[] paramValue1 = {  strFilter, 1 };
                    paramName = paramName1;
                    paramValue = paramValue1;
                    ProcedureName = "uspRoleGetForExport";
                    break;
                default:
                    string[] paramName2 = { "strFilter" };
                    object[] paramValue2 = { strFilter };
                    paramName = paramName2;
                    paramValue = paramValue2;
                    ProcedureName = "uspBranchGetAll";
                    break;
            }
                return GlobalConnection.GetDataSet(ProcedureName, paramName, paramValue);
        }

        /// <summary>
        /// An unknown alias leaves TableName and ColumnName as the caller passed them in.
        /// </summary>
        public void blGetTableNColByTranAlias(string TranAlias, ref string TableName, ref string ColumnName)
        {
            // Several aliases share one table. SINV, SGRN, SPSL and SI_R all give tblSalesInv_Trn
            // with PKSalesInvID, and every V_ alias gives the voucher table.
            switch (TranAlias)
            {
                case "SPSL":
                case "SI_R":
                case "SGRN":
                case "SINV":
                    TableName = "tblSalesInv_Trn";
                    ColumnName = "PKSalesInvID";
                    break;
                case "SORD":
                case "SO_R":
                    TableName = "tblSalesOrd_Trn";
                    ColumnName = "PKSalesOrdID";
                    break;
                case "RCPT":
                    TableName = "tblRcpt_Trn";
                    ColumnName = "PKRcptID";
                    break;
                case "RCPH":
                    TableName = "tblRcptHdr_Trn";
                    ColumnName = "PKRcptHdrID";
                    break;
                case "SRTN":
                case "SR_R":
                case "SDRN":
                case "SCRN":
                    TableName = "tblSalesCrNote_Trn";
                    ColumnName = "PKSalesCrNoteID";
                    break;
                case "PORD":
                    TableName = "tblPurchaseOrd_Trn";
                    ColumnName = "PKPurchaseOrdID";
                    break;
                case "PGRN":
                case "PINV":
                case "PPSL":
                    TableName = "tblPurchaseInv_Trn";
                    ColumnName = "PKPurchaseInvID";
                    break;
                case "PDRN":
                case "PCRN":
                case "PRTN":
                    TableName = "tblPurCrNote_Trn";
                    ColumnName = "PKPurCrNoteID";
                    break;
                case "CONV":
                    TableName = "tblProdConv_Trn";
                    ColumnName = "PKProdConvID";
                    break;
                case "ADJS":
                case "ROPS":
                    TableName = "tblShrtSurp_Trn";
                    ColumnName = "PKShrtSurpID";
                    break;
                case "LTRN":
                    TableName = "tblStockTransfer_Trn";
                    ColumnName = "PKSTID";
                    break;
                case "PYMT":
                    TableName = "tblPay_Trn";
                    ColumnName = "PKPayID";
                    break;
                case "CHDP":
                    TableName = "tblChequesDeposit_Trn";
                    ColumnName = "PKChequeDepositID";
                    break;
                case "CHDH":
                    TableName = "tblChequesDishounourd_Trn";
                    ColumnName = "PKChequeDishounourdID";
                    break;
                case "CHRT":
                    TableName = "tblChequesReturn_Trn";
                    ColumnName = "PKChequeReturnID";
                    break;
                case "LTRI":
                    TableName = "tblTransferIndent_Trn";
                    ColumnName = "PKTIID";
                    break;
                case "PRLF":
                    TableName = "tblPREmpAttn_Dtl";
                    ColumnName = "PKEmpAttnID";
                    break;
                case "V_JR":
                case "V_RC":
                case "V_AC":
                case "V_PY":
                case "V_SINV":
                case "V_PINV":
                case "V_SCRN":
                case "V_PCRN":
                case "V_SDRN":
                case "V_PDRN":
                case "V_RCPT":
                case "V_PYMT":
                case "V_CHDP":
                case "V_CHDH":
                case "V_LTRN":
                case "V_CHRT":
                    TableName = "tblVoucher_Trn";
                    ColumnName = "PKVoucherID";
                    break;
                case "CSTK":
                    TableName = "tblStkValuation_Trn";
                    ColumnName = "PKStockValID";
                    break;
                case "RCSV":
                    TableName = "tblRecForService_Trn";
                    ColumnName = "PKRecForServiceID";
                    break;
                case "BACK":
                    TableName = "tblBuyBack_Trn";
                    ColumnName = "PKBuyBackID";
                    break;
                case "PJ_I":
                case "PJ_R":
                    TableName = "tblJobWorkIssue_Trn";
                    ColumnName = "PKJobWorkID";
                    break;
                case "PJ_O":
                    TableName = "tblJobWork_Trn";
                    ColumnName = "PKJobID";
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Returns null for an alias with no matching business class. Note that "Reconcile Opening
        /// Stock" is matched by its full text, not by a four-letter alias.
        /// </summary>
        public DataSet blGetTrnData(string TranAlias, Int64 FKSeriesID, Int64 nuID)
        {
            // Each known alias creates the business class for that transaction, and any other
            // alias leaves blTran null.
            blTran blTran = null;
            switch (TranAlias)
            {
                //Sales
                case "SORD":
                    blTran = new blSalesOrder();
                    break;
                case "SPSL":
                    blTran = new blSalesChallan();
                    break;
                case "SINV":
                    blTran = new blSalesInvoice();
                    break;
                case "SGRN":
                    blTran = new blSalesReplacement();
                    break;
                //Purchases
                case "PORD":
                    blTran = new blPurchaseOrder();
                    break;
                case "PGRN":
                    blTran = new blPurchaseReplacement();
                    break;
                case "PINV":
                    blTran = new blPurchaseInvoice();
                    break;
                case "PPSL":
                    blTran = new blPurchaseChallan();
                    break;
                case "SRTN":
                    blTran = new blSalesReturn();
                    break;
                case "SDRN":
                    blTran = new blSalesDebitNote();
                    break;
                case "SCRN":
                    blTran = new blSalesCreditNote();
                    break;
                case "PRTN":
                    blTran = new blPurchaseReturn();
                    break;
                case "PDRN":
                    blTran = new blPurchaseDebitNote();
                    break;
                case "PCRN":
                    blTran = new blPurchaseCreditNote();
                    break;
                case "RCPT":
                    blTran = new blReceipts();
                    break;
                case "RCPH":
                    blTran = new blReceiptEntry();
                    break;
                case "CONV":
                    blTran = new blProductConversion();
                    break;
                case "ADJS":
                    blTran = new blReconcileCurStock();
                    break;
                case "Reconcile Opening Stock":
                    blTran = new blReconcileOpStock();
                    break;
                case "LTRN":
                    blTran = new blStkTransfer();
                    break;
                case "PYMT":
                    blTran = new blPayment();
                    break;
                case "CHDP":
                    blTran = new blChequeDeposit();
                    break;
                case "LTRI":
                    blTran = new blStkTransferIndent();
                    break;
                case "V_JR":
                    blTran = new blJournalVoucher();
                    break;
                case "V_PY":
                    blTran = new blPaymentVoucher();
                    break;
                case "V_RC":
                    blTran = new blReceiptVoucher();
                    break;

            }
            if (blTran != null)
            {
                // blGetData loads the document into the new object, and that object's dsInvoice is
                // what is returned.
                blTran.blGetData(FKSeriesID, nuID);
                return blTran.dsInvoice;
            }
            return null;
        }


        #region DataImport

        /// <summary>
        /// Each table returned is renamed after the MasterType in its first row. Empty tables keep
        /// their default names.
        /// </summary>
        public DataSet blIDGetByAlias(DataSet ds, Int64 PartyID, char PartyType, bool UseAlias, bool AddMaster)
        {
            DataSet dsProd = new DataSet();
            // The whole incoming DataSet is sent as one XML string in the AddData parameter.
            string DataXml = ds.GetXml();
            string[] paramName = { "AddData", "PartyID", "PartyType", "useAlias", "AddMaster" };
            object[] paramValue = { DataXml, PartyID, PartyType, UseAlias, AddMaster };
            dsProd = SystemClass.GlobalConnection.GetDataSet("uspLinkedIDGet", paramName, paramValue);
            foreach (DataTable dt in dsProd.Tables)
            {
                if (dt.Rows.Count > 0)
                    dt.TableName = SwilConvert.ToString(dt.Rows[0]["MasterType"]);
            }
            return dsProd;
        }
        public void blIDAddUpd(DataSet dsProdVendor)
        {
            Int64 nUID = 0;
            // Saves the link rows into tblImportIDs_Lnk with ID 0 and ignores the result.
            GlobalConnection.SetAddDataXML("uspImportIDsAddUpd", dsProdVendor, nUID, "tblImportIDs_Lnk");
        }
        #endregion
        #region ReturnMRP
        /// <summary>
        /// An expiry return older than DeductionDays past its expiry date is fully deducted (100).
        /// Otherwise DeductionExpired is used. Return types that are not expiry types are left as
        /// they are.
        /// </summary>
        public void blSetExpiryDeduction(drDetail drInvoice, dsPurchase dsInvoice)
        {
            if (drInvoice.FKReturnTypeID == gblstrExpiryID || drInvoice.FKReturnTypeID == gblstrShelfExpiryID)
            {
                // Only rows with StockFlag 'I', DeductionDays above 0 and an expiry date can get
                // the full deduction.
                if (drInvoice.DeductionDays > 0 && drInvoice.StockFlag=='I'  && drInvoice.ExpiryDate!= DBNull.Value)
                {
                    // TimeSpan.Days counts whole days. For example, an entry 40 days after expiry
                    // with DeductionDays 30 gives 100, while 30 days gives DeductionExpired.
                    if ((dsInvoice.Transaction[0].EntryDate).Subtract(SwilConvert.ToDateTime(drInvoice.ExpiryDate)).Days > drInvoice.DeductionDays)
                    {
                        drInvoice.Deduction = 100;
                        return;
                    }
                }
                drInvoice.Deduction = drInvoice.DeductionExpired;
            }
        }
        #endregion ReturnMRP
        public DataSet blGetShortCutKeys(char FormType, char TrnType, string Tag)
        {
            DataSet ds = new DataSet();
            string[] paramName = { "FormType", "TrnType", "Tag" };
            object[] paramValue = { FormType, TrnType, Tag };
            // The shortcut table is the only table in the returned DataSet.
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetShortcutKeys", paramName, paramValue));
            return ds;
        }
        #region PharmaSalesPatch
        public void blUpdateBranchChanged()
        {
            // Runs uspUpdateBranchChanged with no parameter arrays.
            GlobalConnection.ExecuteSP("uspUpdateBranchChanged", null, null);
        }
        public bool blIsBarcodeChanged(long FKProdID, long Barcode, long FKLotID, string Batch, string Color, decimal MRP, object ExpiryDate, object MfgDate, long FKMfgGroupID, decimal SaleRate, DateTime StockDate)
        {
            string[] paramName = { "FKProdID", "Barcode", "FKLotID", "Batch", "Color", "MRP", "ExpiryDate", "MfgDate", "FKMfgGroupID", "SaleRate", "StockDate" };
            object[] paramValue = { FKProdID, Barcode, FKLotID, Batch, Color, MRP, ExpiryDate, MfgDate, FKMfgGroupID, SaleRate, StockDate };
            object objNotFound = new object();
            objNotFound = GlobalConnection.GetScallerValue("uspIsBarcodeChanged", paramName, paramValue);
            // True when the scalar converts to a number above 0.
            return SwilConvert.ToInt32(objNotFound) > 0;
        }
        public bool blPrintBarcodeLogCountGet(long FKProdID, long FKLotID)
        {
            string[] paramName = { "FKProdID", "FKLotID" };
            object[] paramValue = { FKProdID, FKLotID };
            object objNotFound = new object();
            objNotFound = GlobalConnection.GetScallerValue("uspPrintBarcodeLogGet", paramName, paramValue);
            // True when the scalar converts to a number above 0.
            return SwilConvert.ToInt32(objNotFound) > 0;
        }
        public bool blIsLotIDChanged(long FKProdID, long Barcode, long FKLotID, string Batch, string Color, decimal MRP, object ExpiryDate, object MfgDate, long FKMfgGroupID, decimal SaleRate, DateTime StockDate)
        {
            string[] paramName = { "FKProdID", "Barcode", "FKLotID", "Batch", "Color", "MRP", "ExpiryDate", "MfgDate", "FKMfgGroupID", "SaleRate", "StockDate" };
            object[] paramValue = { FKProdID, Barcode, FKLotID, Batch, Color, MRP, ExpiryDate, MfgDate, FKMfgGroupID, SaleRate, StockDate };
            object objNotFound = new object();
            objNotFound = GlobalConnection.GetScallerValue("uspIsLotIDChanged", paramName, paramValue);
            // True when the scalar converts to a number above 0.
            return SwilConvert.ToInt32(objNotFound) > 0;
        }
        public void blSetSQLMemory(long MemSize)
        {
            string[] paramName = { "MemSize" };
            object[] paramValue = { MemSize };

            // Sends the memory size to uspSetSQLConfig and ignores the result.
            GlobalConnection.ExecuteSPReturnId("uspSetSQLConfig", paramName, paramValue);

        }
        /// <summary>
        /// The first two rows of uspGetNetworkPrinter supply the host and the share, so one row
        /// alone throws. The old port mapping is removed before the new one is made. Any output on
        /// standard error is shown as an error.
        /// </summary>
        public void blSetPrinterPort()
        {
            DataTable dt = GlobalConnection.GetDataTable("uspGetNetworkPrinter");

            if (dt.Rows.Count > 0)
            {
                string Port = "LPT1";
                // The port defaults to LPT1 unless a dot-matrix port is set.
                if (SystemClass.General.gblstrDotMatrixPort != "") Port = SystemClass.General.gblstrDotMatrixPort;

                // The port is checked before it goes into either batch file, and a rejected value
                // stops the method after an error report.
                if (!IsSafeCommandToken(Port))
                {
                    GlobalError.ErrorHandling(100, null, true, "Invalid printer port", "blGeneral_blSetPrinterPort");
                    return;
                }

                // The batch files sit in the executable folder and are overwritten on every call.
                StreamWriter swUnint = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\NetUseDelete.Bat");
                swUnint.WriteLine("Net Use " + Port + ": /Delete");
                swUnint.Close();

                Process procDelete = System.Diagnostics.Process.Start(SystemClass.General.gblstrExecutableDir + "\\NetUseDelete.Bat");
                // Waiting for the delete to finish makes sure the old mapping is gone before the
                // new one is made.
                if (procDelete != null) procDelete.WaitForExit();

                string PrinterHost = dt.Rows[0][0].ToString();
                string PrinterShare = dt.Rows[1][0].ToString();
                if (!IsSafeCommandToken(PrinterHost) || !IsSafeCommandToken(PrinterShare))
                {
                    GlobalError.ErrorHandling(100, null, true, "Invalid network printer path", "blGeneral_blSetPrinterPort");
                    return;
                }

                StreamWriter swInit = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\NetUse.Bat");
                // For example, port LPT1, host H and share S write a Net Use line that maps LPT1
                // to share S on host H.
                swInit.WriteLine("Net Use " + Port + ": \\\\" + PrinterHost + "\\" + PrinterShare);
                swInit.Close();

                Process proc = new Process();
                proc.StartInfo.CreateNoWindow = true;
                proc.EnableRaisingEvents = true;
                // UseShellExecute must be false for standard error to be redirected.
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardError = true;
                proc.StartInfo.FileName = SystemClass.General.gblstrExecutableDir + "\\NetUse.Bat";
                proc.StartInfo.Arguments = "";
                proc.Start();
                // PriorityClass is set after Start, because it can only be set on a running
                // process.
                proc.PriorityClass = ProcessPriorityClass.High;
                // Standard error is read to the end before WaitForExit, so the batch cannot stall
                // on a full error pipe.
                string line = proc.StandardError.ReadToEnd();
                proc.WaitForExit();

                if (line.Length > 0)
                {
                    GlobalError.ErrorHandling(100, null, true, line, "blGeneral_blSetPrinterPort");
                }
            }
        }
        /// <summary>
        /// A null value passes. Any shell control character in the value blocks it from being
        /// written into the batch file.
        /// </summary>
        private static bool IsSafeCommandToken(string Value)
        {
            return Value == null || Value.IndexOfAny(new char[] { '&', '|', '<', '>', '^', '"', '%', '\r', '\n' }) < 0;
        }
        #endregion
        #region Barcode Print
        public DataTable blGetFormatName()
        {
            // Reads the barcode format names.
            return GlobalConnection.GetDataTable("uspGetFormatName");
        }
        public DataTable blGetFormat(string Prefix)
        {
            string[] paramName = { "Prefix" };
            object[] paramValue = { Prefix };

            // Reads a barcode format by its prefix.
            return GlobalConnection.GetDataTable("uspGetFormat", paramName, paramValue);
        }

        #endregion
        #region CSV
        public StringBuilder blCreateCSVFromDataSet(DataSet dsCSV)
        {
            // The CSV methods forward to the GlobalConnection helpers of the same names.
            return GlobalConnection.CreateCSVFromDataSet(dsCSV);
        }
        public DataSet blCreateDataSetFromCSV(string Path, DataSet dsCSV)
        {
            return GlobalConnection.CreateDataSetFromCSV(Path, dsCSV);
        }
        public StringBuilder blCreateCSVFromDataSetA1(DataSet dsCSV)
        {
            return GlobalConnection.CreateCSVFromDataSetA1(dsCSV);
        }
        public DataSet blCreateDataSetFromCSVA1(string Path, DataSet dsCSV)
        {
            return GlobalConnection.CreateDataSetFromCSVA1(Path, dsCSV);
        }

        public DataSet blCreateDataSetFromSamarth(string Path, DataSet dsCSV)
        {
            // Builds a DataSet from the file at Path through CreateDataSetFromSamarth, using dsCSV
            // as given.
            return GlobalConnection.CreateDataSetFromSamarth(Path, dsCSV);
        }

        #endregion
        #region ManufacturerFunctions
        public Int64 blGetMfgIDByName(string Manufacturer, Int64 FKVendorID)
        {
            object objReturn = 0;
            string[] paramName = { "Manufacturer", "FKVendorID" };
            object[] paramValue = { Manufacturer, FKVendorID };
            // objReturn starts at 0 and is replaced by the returned ID, which is converted to
            // Int64.
            return SwilConvert.ToInt64(GlobalConnection.ExecuteSPReturnId("uspGetMfgIDByName", paramName, paramValue, objReturn));

        }
        #endregion
    }
}
