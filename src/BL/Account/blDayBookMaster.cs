/*
 * Sets up the day book master object by pointing the inherited master fields at two day book
 * datasets and their procedure names, then validates a day book before it is saved. blValidData
 * resets the shared dsMessages field and checks the first DayBook_Trn row for a name, uniqueness
 * and a series. Only when those checks pass does ValidateGrid walk the DayBook_Dtl rows and add to
 * the same message set. Detail rows whose ModeForm is 2 are left out of the required-value checks
 * and the uniqueness counts.
 */
using System;
using System.Data;
using GeneralClass;
using SystemClass;

namespace BL.Account
{
    class blDayBookMaster: Main.blMaster
    {
        //this will be useful to get data for list as when we need only fewer columns
       public VelveMex.DataSets.dsDayBookMas dsDayBookMasList;
        //this will be useful to get all fields data for modify 
      public VelveMex.DataSets.dsDayBookMas dsDayBookMas;

        public blDayBookMaster()
        {
            dsMasterList = dsDayBookMasList = new VelveMex.DataSets.dsDayBookMas();
            dsMaster = dsDayBookMas = new VelveMex.DataSets.dsDayBookMas();

            GetDataSP = "uspDayBookList";
            GetDataForListSP = "uspDayBookList";
            SaveDataSP = "uspDayBookAddUpd";
            DeleteDataSP = "uspDayBookDelete";
            TranTableName = "tblDayBook_Mas";
            //DayBook column name of tblDayBook_Mas table
            UniqueColumn = "DayBook";
            PKIDColumn = "PKDayBookID";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspDayBookMasGet";
        }

        public override VelveMex.DataSets.dsMessage blValidData()
        {
            int nChk = 1;
            dsMessages = new VelveMex.DataSets.dsMessage();

            try
            {
                // The name is compared without trimming, so a name of only spaces passes this
                // check.
                if (dsDayBookMas.DayBook_Trn[0].DayBook == string.Empty)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Day Book Name"), "Day Book");
                    nChk = 0;
                }

                // The duplicate lookup runs even after an empty-name failure, and a duplicate also
                // blocks the detail checks.
                if (CheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Day Book Name"), "Day Book");
                    nChk = 0;
                }

                // A series is demanded only for TYPE 'R' day books, and the message text is built
                // with the day book name.
                if (dsDayBookMas.DayBook_Trn[0].SeriesID == string.Empty && dsDayBookMas.DayBook_Trn[0].TYPE == 'R')
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("NoSeriesSel", dsDayBookMas.DayBook_Trn[0].DayBook), "Select Series");
                    nChk = 0;
                }

                // The detail rows are checked only when every header check passed, so header and
                // detail messages never appear together.
                if (nChk == 1)
                {
                    ValidateGrid();
                }
            }
            catch (Exception Ex)
            {
                // An exception is reported and added to the messages gathered so far, so the
                // caller sees an error when checking stopped early.
                SystemClass.GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "DayBook_ValidData()");
                blSetErrorMessage(dsMessages, Ex.Message, "Day Book");
            }

            return dsMessages;
        }

        #region "BL Specific Functions"
        /// <summary>
        /// Walks the detail rows in order and stops at the first failing rule, so at most one
        /// detail message is added.
        /// </summary>
        private void ValidateGrid()
        {
            foreach (DataRow DR in dsDayBookMas.DayBook_Dtl.Rows)
            {
                // An 'A' row needs an account, a 'G' row needs a group and a 'Q' row needs query
                // text; rows of any other type skip these required-value checks.
                if (SwilConvert.ToString(DR["ColumnType"]) == "A")
                {
                    if (SwilConvert.ToInt64(DR["FKAccountID"]) <= 0 && SwilConvert.ToInt64(DR["ModeForm"]) != 2)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AccInDtl"), "Empty Acount Detail");
                        break;
                    }
                }
                else if (SwilConvert.ToString(DR["ColumnType"]) == "G")
                {
                    if (SwilConvert.ToInt64(DR["FKAccGrpID"]) <= 0 && SwilConvert.ToInt64(DR["ModeForm"]) != 2)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AccGrpInDtl"), "Empty AcountGroup Detail");
                        break;
                    }
                }
                else if (SwilConvert.ToString(DR["ColumnType"]) == "Q")
                {
                    if (SwilConvert.ToString(DR["Query"]) == string.Empty && SwilConvert.ToInt64(DR["ModeForm"]) != 2)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("QryInDtl"), "Empty Query Detail");
                        break;
                    }
                }

                // The current row is one of the matches, so a count above 1 means a repeat: two
                // 'A' rows with FKAccountID 40 give a count of 2. Ids pass through ToInt64, so the
                // quoted value holds only digits.
                DataRow[] DrAcc = dsDayBookMas.DayBook_Dtl.Select("ModeForm<>2 And ColumnType='A' And IsNull(FKAccountID,0)<>0 And FKAccountID ='" + SwilConvert.ToInt64(DR["FKAccountID"]) + "'");
                DataRow[] DrAccGrp = dsDayBookMas.DayBook_Dtl.Select("ModeForm<>2 And ColumnType='G' And IsNull(FKAccGrpID,0)<>0 And FKAccGrpID ='" + SwilConvert.ToInt64(DR["FKAccGrpID"]) + "'");
                // When both an account and a group repeat, one combined message is added instead
                // of two separate ones.
                if (DrAcc.Length > 1 && DrAccGrp.Length > 1)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("UniqAccAccGrp"), "Select Unique Data For Detail");
                    break;
                }

                if (DrAcc.Length > 1)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("UniqAcc"), "Select Unique Account For Detail");
                    break;
                }

                if (DrAccGrp.Length > 1)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("UniqAccGrp"), "Select Unique AccountGroup For Detail");
                    break;
                }

                // A heading is required on every row except those with ModeForm 2, whatever the
                // column type.
                if (SwilConvert.ToString(DR["ColumnHeading"]) == string.Empty && SwilConvert.ToInt64(DR["ModeForm"]) != 2)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ColHeadEmpty"), "Empty column Heading");
                    break;
                }
                else
                {
                    // Single quotes are doubled so a heading with an apostrophe stays a valid
                    // filter literal; two rows headed "Cash" give a count of 2.
                    DataRow[] DrColHead = dsDayBookMas.DayBook_Dtl.Select("ModeForm<>2 And ColumnHeading ='" + SwilConvert.ToString(DR["ColumnHeading"]).Replace("'", "''") + "'");
                    if (DrColHead.Length > 1)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("ColHeadRepeat"), "Select Unique Column Heading in Detail");
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
