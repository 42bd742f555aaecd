/*
 * Adapts the generic master logic to transaction series, which tie a series name and transaction
 * alias to a billing rate, a location and billing-head link rows. The constructor aliases the
 * inherited dataset fields to typed series datasets and seeds the AutoVerify column default from a
 * global setting. blValidData checks the single edited series row and runs its own duplicate check
 * through CheckDuplicates and CheckDuplicateSeries. When every check passes, it marks the
 * billing-head link rows and stamps the period dates held in blBase onto the row.
 */
using System;
using VelveMex.DataSets;
using System.Data;
using SystemClass;

namespace BL.Inventory
{
   internal class blTransactionSeries:BL.Main.blMaster
    {
       #region BL for TransactionSeries

       #region Date Declaration

       public dsTransactionSeries dsTranSeriesList;
       public dsTransactionSeries dsTranSeries; 
       #endregion

       #region Constructor
       public blTransactionSeries()
       {
           dsMasterList = dsTranSeriesList = new dsTransactionSeries();
           dsMaster =dsTranSeries = new dsTransactionSeries();

           // This is set as the column default, so only rows added after this point pick up the
           // global auto-verify value.
           dsTranSeries.Series_Mas.AutoVerifyColumn.DefaultValue = SystemClass.General.gblboolAutoVerifyVoucher;
           GetDataSP = "uspSeriesGetAll";
           GetDataForListSP = "uspSeriesGetAll";
           SaveDataSP = "uspSeriesAddUpd";
           DeleteDataSP = "uspSeriesDelete";
           TranTableName = "tblSeries_Mas";
           UniqueColumn = "Series";
           UniqueColumn1 = "TranAlias";
           PKIDColumn = "PKSeriesID";
           CheckRefrencesSP = "uspSeriesDeleteChk";
           GetUniqueDataSP = "uspSeriesUniqueGet";
       }
       #endregion

       #region Function for Validating Data
       public override dsMessage blValidData()
       {
           dsMessages = new dsMessage();
           int count = 1;

           try
           {
               if (dsTranSeries.Series_Mas[0].Series.Trim().Length == 0)
               {
                   this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SeriesName"), "Series");
                   count = 0;
               }

               // Either a blank transaction name or an empty alias fails here, because the alias
               // is one of the two values the duplicate check keys on.
               if (dsTranSeries.Series_Mas[0].TransactionName.Trim().Length == 0||dsTranSeries.Series_Mas[0].TranAlias=="")
               {
                   this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TranName"), "TranName");
                   count = 0;
               }

               // The duplicate query runs only when series and transaction are both filled. A
               // clash sets count to 0, so the preparation step below is skipped.
               if (count == 1)
               {
                   if (CheckDuplicates().Length != 0)
                   {
                       this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SeriesTrnCombi"), dsTranSeries.Series_Mas[0].Series + " - " + dsTranSeries.Series_Mas[0].TransactionName);
                       count = 0;
                   }
               }

               if (dsTranSeries.Series_Mas[0].BillingRate.Trim().Length == 0)
               {
                   this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelBillRate"), "BillingRate");
                   count = 0;
               }
               if (dsTranSeries.Series_Mas[0].Location.Trim().Length == 0 || dsTranSeries.Series_Mas[0].FKLocationID <= 0)
               {
                   this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelLoc"), "Location");
                   count = 0;
               }
               // count is still 1 only if every check above passed. Rows are changed only then, so
               // an invalid entry leaves the dataset as the user typed it.
               if (count == 1)
               {
                   // The ISNULL filter treats null and zero FKBillingHeadID alike, so both kinds
                   // of unlinked row are marked.
                   drTranSeriesBillingHead[] drBH = dsTranSeries.SeriesBH_Lnk.GetSelectedRows("ISNULL(FKBillingHeadID,0)=0");
                   foreach (drTranSeriesBillingHead dr in drBH)
                       dr["ModeForm"] = 2;
                   dsTranSeries.Series_Mas[0].FromDate = blBase.gbldtCurrFRDate;
                   dsTranSeries.Series_Mas[0].ToDate = blBase.gbldtCurrTODate;
               }
           }
           catch (Exception ex)
           {
               // Exceptions are logged and added to the messages gathered so far, so a failed
               // check never leaves an empty message list.
               SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blTransactionSeries_ValidData()");
               blSetErrorMessage(dsMessages, ex.Message, "Series");
           }
           return dsMessages;
       }
       #endregion

       #region Method for Checking Series if already exist

       public string CheckDuplicates()
       {
           // The seven values follow the order of CheckDuplicateSeries's parameter names: table,
           // first column and value, second column and value, key column and this row's PKID. For
           // example: tblSeries_Mas, Series, the series name, TranAlias, the alias, PKSeriesID,
           // and the key as text.
           string[] paramArray = {TranTableName, UniqueColumn, dsTranSeries.Series_Mas[0].Series, UniqueColumn1, dsTranSeries.Series_Mas[0].TranAlias, PKIDColumn, dsTranSeries.Series_Mas[0].PKID.ToString()};
           return CheckDuplicateSeries(paramArray);         
       }
       #endregion

       public string CheckDuplicateSeries(string[] ColumnValue)
       {
           string ValidationMessage = "";
           try
           {
               DataSet dsCheckDuplicate = new DataSet();

               string[] paramArray ={"TableName","ColName","ColVal","ColName1","ColVal1","MainID","MainValue" };
               object[] ValueArray =new object[7];
               // Array covariance lets a string array stand in for object[], so ColumnValue must
               // hold exactly the seven values in order.
               ValueArray = ColumnValue;
               dsCheckDuplicate = SystemClass.GlobalConnection.GetDataSet("uspCheckDuplicateSeries",paramArray,ValueArray);

               // Any returned row counts as a clash. On an exception the message stays empty, so a
               // failed lookup reads the same as no duplicate.
               if (dsCheckDuplicate.Tables[0].Rows.Count !=0 )
               {
                   ValidationMessage = "Name should be Unique.";
               }
           }
           catch (Exception ex)
           {
               SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blSeriesMaster_blCheckDuplicateSeries");
           }
           return ValidationMessage;
       }

       public void blGetBillingLoc(long FKSeriesID)
       {
           // The target is the list dataset's SeriesBH_Lnk table, not the one in dsTranSeries, and
           // FKSeriesID is passed under the name MainID.
           SystemClass.GlobalConnection.GetDataTable(dsTranSeriesList.SeriesBH_Lnk, "uspSeriesBHGet", "MainID", FKSeriesID);
       }
       #endregion
    }
}
