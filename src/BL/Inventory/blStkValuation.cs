/*
 * Manages the stock valuation transaction: it fixes the transaction's identity and its stored
 * procedures, validates the header and saves it, and offers report queries over entry number
 * ranges. The constructor sets the dataset's extended properties and then calls blSetProperties.
 * The blSetBaseProperties override names the procedures and switches off the generic checks.
 * blValidData checks the licence window, entry date and series before blCheckEntryDate runs.
 * blCreateStockValuation fills item rows from a report procedure while keeping the header that
 * blSaveData later writes through SetAddDataXML.
 */
using System;
using System.Data;
using GeneralClass;
using System.Windows.Forms;
using SystemClass;

namespace BL.Inventory
{
    /// <summary>
    /// Business layer for stock valuation entries, built on the shared transaction base blTran and
    /// its dsInvoice dataset.
    /// </summary>
    class blStkValuation : BL.Main.blTran
    {
        public blStkValuation()
        {
            // The Tag property is read back in blSaveData as an integer, both for the save call
            // and for the remark.
            dsInvoice.ExtendedProperties["TranAlias"] = "CSTK";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.StockValuation;
            dsInvoice.ExtendedProperties["TranType"] = 'I';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            // Runs after all five extended properties have been set.
            blSetProperties();
        }

        #region BL Overriden Methods

        /// <summary>
        /// SaveDataSP and TranTableName are used directly by blSaveData in this class; the other
        /// names are used by the base class.
        /// </summary>
        public override void blSetBaseProperties()
        {
            base.blSetBaseProperties();

            GetDataSP = "uspStkValuationGet";
            SaveDataSP = "uspStkValuationAddUpd";
            DeleteDataSP = "uspStkValuationDelete";
            GetDataForListSP = "uspStkValuationGetAll";
            TranTableName = "tblStkValuation_Trn";
            UniqueColumn = "PKStockValID";

            //-- Validations Properties
            ValidateFooter = false;
            ValidateRefrences = false;
            ValidateMargin = false;
            ValidateBatchColor = false;
            ValidateRates = false;
            ApplyPriceList = false;
            ValidateParty = false;
            CheckDetails = false;
        }

        /// <summary>
        /// Collects validation problems into dsMessages and returns it; the licence check returns
        /// at once with a single message, without running the header checks.
        /// </summary>
        public override VelveMex.DataSets.dsMessage blValidData()
        {
            try
            {
                string ErrMsg = "";
                int Status = 1;
                dsMessages = new VelveMex.DataSets.dsMessage();

                //----------Validate Days ----------------------
                if (SystemClass.General.gbldtValidTill != DateTime.MinValue)
                {
                    // Only the date part is compared, with a strict less-than: if the licence ends
                    // on day 0, entries dated up to day 60 pass and day 61 fails.
                    if (SystemClass.General.gbldtValidTill.AddDays(60).Date < dsInvoice.Transaction[0].EntryDate.Date)
                    {
                        VelveMex.DataSets.drMessage TempdrMsg = dsMessages.Messages.GetNewRow();
                        TempdrMsg.MessageCenter = "Services Discontinued";
                        TempdrMsg.Message = "Your License is Valid Till Date : " +
                            SystemClass.General.gbldtValidTill.GetDateTimeFormats(SystemClass.General.objGl)[103].ToString().Substring(0, 16) +
                            "\r\nTo Continue Further Upgrades And Services Please Contact to Fabrikam";
                        dsMessages.Messages.AddRow(TempdrMsg);
                        return dsMessages;
                    }
                }
                //--------------------------------------------

                if (SwilConvert.ToString(dsInvoice.Tables[dsInvoice.Transaction.TableName].Rows[0]["EntryDate"]) == "")
                {
                    // Each failure adds a leading comma, so two failures give
                    // ",EntryMsg,SeriesMsg", and this string is passed to SetHeaderMsg.
                    ErrMsg = ErrMsg + "," + SystemClass.GlobalError.GetMessage("EntryDt");
                    Status = 0;
                }

                if (dsInvoice.Transaction[0].FKSeriesID == 0)
                {
                    ErrMsg = ErrMsg + "," + SystemClass.GlobalError.GetMessage("Series");
                    Status = 0;
                }

                if (Status == 0 && ErrMsg.Length > 0)
                {
                    SetHeaderMsg(ErrMsg);
                }

                // Runs even when the header checks above failed.
                blCheckEntryDate();
            }
            catch (Exception ex)
            {
                // The exception is reported, and the messages gathered so far are still returned.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blStkValuation_ValidData()");
            }
            return dsMessages;
        }

        /// <summary>
        /// Returns the saved primary key, or 0 when the save fails or throws.
        /// </summary>
        public override long blSaveData(bool GenerateNewLotNo)
        {
            bool ValidData = true;
            try
            {
                if (ValidData)
                {
                    long nPKID = 0, nConsignmentID = 0;
                    nPKID = dsInvoice.Transaction[0].PKInvID;
                    // Holds the series ID, and it is passed to blInsertRemark as its first
                    // argument.
                    nConsignmentID = dsInvoice.Transaction[0].FKSeriesID;
                    bool DraftMode = dsInvoice.Transaction[0].DraftMode;

                    // A DBNull entry number is sent as 0.
                    if (dsInvoice.Transaction[0]["EntryNo"] == System.DBNull.Value)
                        dsInvoice.Transaction[0]["EntryNo"] = 0;

                    // Only a new entry (key 0) gets its time stamped: the chosen date is kept and
                    // the current time of day is attached, so day 10 at 00:00 saved at 14:35
                    // becomes day 10 14:35.
                    if (nPKID == 0 && dsInvoice.Transaction.Columns.Contains("EntryDate"))
                        dsInvoice.Transaction[0].EntryDate = dsInvoice.Transaction[0].EntryDate.Date + DateTime.Now.TimeOfDay;

                    // Cleared so that messages from an earlier save are not left behind; both are
                    // passed by reference to the save call.
                    ConstraintErrMsg = "";
                    AdjErrMsg = "";

                    nPKID = SystemClass.GlobalConnection.SetAddDataXML(SaveDataSP, dsInvoice, nPKID, TranTableName,
                            ref ConstraintErrMsg, ref AdjErrMsg, SwilConvert.ToInt32(dsInvoice.ExtendedProperties["Tag"]),
                            dsInvoice.Transaction[0].Connection, dsInvoice.Transaction[0].SPName);

                    // The remark is stored only after a positive key comes back, so it is linked
                    // to the saved row.
                    if (nPKID > 0)
                    {
                        objblRemarks.blInsertRemark(nConsignmentID, nPKID, SwilConvert.ToInt32(dsInvoice.ExtendedProperties["Tag"]), dsInvoice.Transaction[0].Remarks);
                    }
                    return nPKID;
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blStkValuation__blSaveData");
                return 0;
            }
        }
        #endregion

        #region BL Methods

        /// <summary>
        /// Fills dsInvoice from uspRptStkValuation using the stock date, the valuation basis and
        /// the product and location filters.
        /// </summary>
        public void blCreateStockValuation(DateTime StockDate, string Basisof, string ValuationOn, string FilterProduct, string FilterLocation)
        {
            // The header row's values are copied before the fill into the same dataset, and are
            // added back as a row afterwards, so the header on screen is kept.
            object[] drMaster = dsInvoice.Transaction[0].ItemArray;
            SystemClass.GlobalConnection.GetDataSet(dsInvoice, "uspRptStkValuation", new string[5] { "StockDate", "Basisof", "ValuationOn", "FilterProduct", "FilterLocation" },
                new object[5] { StockDate, Basisof, ValuationOn, FilterProduct, FilterLocation }, true);
            dsInvoice.Transaction.Rows.Add(drMaster);
        }

        /// <summary>
        /// Each report method below passes the same entry number range and series to its own
        /// procedure and returns the resulting DataSet unchanged.
        /// </summary>
        public DataSet blProductWiseSummaryRpt(long EntryNoFrom, long EntryNoUpTo, long SeriesID)
        {
            DataSet ds = new DataSet();

            ds = SystemClass.GlobalConnection.GetDataSet("uspStkValuationProductWiseSummary",
                new string[3] { "EntryNoFrom", "EntryNoUpTo", "SeriesID" }, new object[3] { EntryNoFrom, EntryNoUpTo, SeriesID });
            return ds;
        }

        public DataSet blProductWiseDetailRpt(long EntryNoFrom, long EntryNoUpTo, long SeriesID)
        {
            DataSet ds = new DataSet();

            ds = SystemClass.GlobalConnection.GetDataSet("uspStkValuationProductWiseDetail",
                new string[3] { "EntryNoFrom", "EntryNoUpTo", "SeriesID" }, new object[3] { EntryNoFrom, EntryNoUpTo, SeriesID });
            return ds;
        }

        public DataSet blTaxWiseSummaryRpt(long EntryNoFrom, long EntryNoUpTo, long SeriesID)
        {
            DataSet ds = new DataSet();

            ds = SystemClass.GlobalConnection.GetDataSet("uspStockValuationTaxWiseSummary",
                new string[3] { "EntryNoFrom", "EntryNoUpTo", "SeriesID" }, new object[3] { EntryNoFrom, EntryNoUpTo, SeriesID });
            return ds;
        }

        public DataSet blTaxWiseDetailRpt(long EntryNoFrom, long EntryNoUpTo, long SeriesID)
        {
            DataSet ds = new DataSet();

            ds = SystemClass.GlobalConnection.GetDataSet("uspStockValuationTaxWiseDetail",
                new string[3] { "EntryNoFrom", "EntryNoUpTo", "SeriesID" }, new object[3] { EntryNoFrom, EntryNoUpTo, SeriesID });
            return ds;
        }

        public DataSet blGroupWiseSummaryRpt(long EntryNoFrom, long EntryNoUpTo, long SeriesID)
        {
            DataSet ds = new DataSet();

            ds = SystemClass.GlobalConnection.GetDataSet("uspStkValuationGroupWiseSummary",
                new string[3] { "EntryNoFrom", "EntryNoUpTo", "SeriesID" }, new object[3] { EntryNoFrom, EntryNoUpTo, SeriesID });
            return ds;
        }

        public DataSet blGroupWiseDetailRpt(long EntryNoFrom, long EntryNoUpTo, long SeriesID)
        {
            DataSet ds = new DataSet();

            ds = SystemClass.GlobalConnection.GetDataSet("uspStkValuationGroupWiseDetail",
                new string[3] { "EntryNoFrom", "EntryNoUpTo", "SeriesID" }, new object[3] { EntryNoFrom, EntryNoUpTo, SeriesID });
            return ds;
        }

        /// <summary>
        /// geting Max Entry No From DataBase
        /// </summary>
        public DataSet blGetMaxEntryNo()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspStockValuationGetMaxEntryNo");
        }

        #endregion
    }
}
