/*
 * Configures the shared transaction handling for stock transfer indents and adds receive and
 * cancel-receive steps. The constructor tags dsInvoice with the transaction alias, type and flags,
 * then calls blSetProperties. Each of the two overrides calls its base first, then replaces
 * procedure names, switches off most validations except location, and renames or hides detail
 * columns. blSetStockIndentToReceive walks a list of indents, reloads each one marked as received
 * through a fresh instance, and saves it through a receive procedure.
 */
using GeneralClass;
using SystemClass;
using VelveMex;
using VelveMex.DataSets;
using BL.Main;
using System.Data;

namespace BL.Inventory
{
    class blStkTransferIndent : blTran
    {
        public blStkTransferIndent()
        {
            // These extended properties are set on dsInvoice before blSetProperties runs, so they
            // are already present when it is called.
            dsInvoice.ExtendedProperties["TranAlias"] = "LTRI";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.InvStockTransferIndent;
            dsInvoice.ExtendedProperties["TranType"] = 'S';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;           
            blSetProperties();
        }

        public override void blSetBaseProperties()
        {
            // The base call comes first, so whatever the base assigns, the values below are the
            // ones that remain.
            base.blSetBaseProperties();
            GetDataSP = "uspStockTransferIndentGet";
            SaveDataSP = "uspStockTransferIndentAddUpd";
            DeleteDataSP = "uspStockTransferIndentDelete";
            CancelDataSP = "uspIndentConvertToDraft";
            GetIDListSP = "uspStockTransferIndentIDListGet";
            UniqueColumn = "PKTIID";
            TranTableName = "tblTransferIndent_Trn";
            ValidateFooter = false;
            ValidateRefrences = false;
            ValidateMargin = false;
            ValidateBatchColor = false;
            ValidateRates = false;
            ValidateParty = false;
            // Location is the only one of these checks left on, so a transfer indent is still
            // checked for its location.
            ValidateLocation = true;
            ApplyPriceList = false;
        }

        public override void blPostSetProperties()
        {
            base.blPostSetProperties();

            // This runs after the base call, so these captions and the default below replace any
            // the base set for the same columns.
            dsInvoice.Detail.GrossAmtColumn.Caption = "Amount";
            dsInvoice.Detail.UniqueIDColumn.Caption = "UniqueID/N";
            dsInvoice.Detail.ChallanNoColumn.Caption = "ChallanNo/N";
            dsInvoice.Detail.ChallanSrNoColumn.Caption = "ChallanSrNo/N";
            dsInvoice.Detail.ChallanSrNoColumn.Caption = "TotalAftDisc/N";
            dsInvoice.Detail.FKLotIDColumn.Caption = "FKLotIDColumn/N";
            dsInvoice.Detail.FreeQtyColumn.Caption = "Free Qty/N";
            dsInvoice.Detail.FreeQtyUnitDescColumn.Caption = "FreeQtyUnit/N";
            dsInvoice.Detail.SchemeDiscColumn.Caption = "Scheme Disc./N";
            dsInvoice.Detail.SchemeDiscTypeColumn.Caption = "Scheme Disc Type/N";
            dsInvoice.Detail.LotDiscColumn.Caption = "Lot Disc./N";
            dsInvoice.Detail.ExciseRateColumn.Caption = "Excise Rate/N";
            dsInvoice.Detail.ExciseTypeColumn.Caption = "Excise Type/N";
            dsInvoice.Detail.ChargedColumn.Caption = "Charged/N";
            dsInvoice.Detail.FreeColumn.Caption = "Free/N";
            dsInvoice.Detail.SchemeColumn.Caption = "Scheme/N";
            dsInvoice.Detail.SchemeDiscAmtColumn.Caption = "Scheme Disc.Amount/N";
            dsInvoice.Detail.TradeDiscAmtColumn.Caption = "Trade Disc.Amount/N";
            dsInvoice.Detail.NetSalesRateColumn.Caption = "Net Sale Rate/N";
            dsInvoice.Detail.ExciseAmtColumn.Caption = "Excise Amount/N";
            dsInvoice.Detail.TaxCalcMethodColumn.Caption = "Tax Calc. Method/N";
            dsInvoice.Detail.MfgDateColumn.Caption = "Mfg. Date/N";
            dsInvoice.Detail.TradeDiscColumn.Caption = "Trade Disc/N";
            dsInvoice.Detail.TaxCodeColumn.Caption = "Tax Code/N";

            dsInvoice.Detail.TaxableAmtColumn.Caption = "TaxableAmt/N";
            dsInvoice.Detail.TaxAmtColumn.Caption = "TaxAmt/N";
            dsInvoice.Detail.SCAmtColumn.Caption = "ScAmt/N";
            dsInvoice.Detail.AdSCAmtColumn.Caption = "AdSCAmt/N";
            dsInvoice.Detail.ICAmtColumn.Caption = "ICAmt/N";
            dsInvoice.Detail.TaxRateColumn.Caption = "TaxRate/N";
            dsInvoice.Detail.SCRateColumn.Caption = "SCRate/N";
            dsInvoice.Detail.AdSCRateColumn.Caption = "AdSCRate/N";
            dsInvoice.Detail.ICRateColumn.Caption = "ICRate/N";
            dsInvoice.Detail.DueQtyColumn.Caption = "DueQty/N";
            // New detail rows get "N" as their tax calculation method unless another value is
            // given.
            dsInvoice.Detail.TaxCalcMethodColumn.DefaultValue = "N";
        }

        public override bool blCheckReferences(long FKSeriesID, long nUID)
        {
            // Reads the first row of the loaded transaction. A received indent shows the error and
            // returns true; any other indent returns false.
            if (dsInvoice.Transaction[0].IsReceived)
            {
                GlobalError.ErrorHandling("Exception", null, true, "This Indent is Received.\r\n Delete, Cancel Or Convert To Draft Not Possible.", "blStkTransferIndent_blCheckReferences");
                return true;
            }
            return false;
        }

        public DataSet blStockTransferIndentListGet(string[] ParamName, object[] ParamValues)
        {
            return GlobalConnection.GetDataSet("uspStockTransferIndentListGet", ParamName, ParamValues);
        }

        public DataSet blStockTransferIndentIDListGet(string[] ParamName, object[] ParamValues)
        {
            return GlobalConnection.GetDataSet("uspStockTransferIndentIDListGet", ParamName, ParamValues);
        }
        public DataSet blGetStockIndentToRcvList()
        {
            string[] ParamName = { "FKLocationID" };
            // Restricts the list to the current user's location, which is passed as a string.
            object[] ParamValues = { SwilConvert.ToString(gblstrUserLocationID) };
            return GlobalConnection.GetDataSet("uspIndentReceiveGet", ParamName, ParamValues);
        }

        public long blSetStockIndentToReceive(DataSet dsTransferIndent)
        {
            long pkid = 0;
            try
            {
                // Only rows whose IsReceived column converts to true are processed; the others are
                // skipped.
                for (int iRow = 0; iRow < dsTransferIndent.Tables[0].Rows.Count; iRow++)
                {
                    if (SwilConvert.ToBoolean(dsTransferIndent.Tables[0].Rows[iRow]["IsReceived"]))
                    {
                        long id = SwilConvert.ToInt64(dsTransferIndent.Tables[0].Rows[iRow]["PKTIID"]);
                        long sid = SwilConvert.ToInt64(dsTransferIndent.Tables[0].Rows[iRow]["FKSeriesID"]);
					    dsPurchase ds = new dsPurchase();
					    // A fresh instance per indent keeps each loaded indent out of this
					    // object's own dsInvoice.
					    blStkTransferIndent blIndent = new blStkTransferIndent();
					    // ds is the new instance's own dsInvoice, the data set that the edits and
					    // save below work on.
					    ds = blIndent.dsInvoice;

					    blIndent.blGetData(sid, id);
					    ds.Transaction[0].FKUserID = gblstrUserID;
					    ds.Transaction[0].IsReceived = true;
					    // AcceptChanges records the new user and received flag as the rows'
					    // current, unchanged state before the data set is passed to the save.
					    ds.Transaction.AcceptChanges();

                        // pkid is overwritten for each saved indent, so the method returns the key
                        // from the last save, or 0 when no row is marked. An exception ends the
                        // loop, leaving earlier indents saved and later ones unprocessed; the
                        // value returned is then whatever the last successful save gave.
                        pkid = GlobalConnection.SetAddDataXML("uspStockIndentToReceiveAddUpd", ds, id, "tblTransferIndent_Trn");
                    }
                }
            }
            catch (System.Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blStockIndentToReceive_blSetStockToReceive");
            }
            return pkid;
        }
        public bool blCancelReceiveIndent(long FKSeriesID, long nUID)
        {

            bool flag = false;
            try
            {
                // Returns false if the procedure call throws, after the error is reported.
                flag = GlobalConnection.ExecuteSPReturn("uspCancelReceiveIndent", new string[] { "FKSeriesID", "PKID" }, new object[] { FKSeriesID, nUID });
            }
            catch (System.Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("ProbInCancel", ex, true, ex.Message, "blTran__blCancelNDraft");
            }
            return flag;
        }

    }
}
