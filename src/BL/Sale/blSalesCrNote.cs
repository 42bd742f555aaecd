/*
 * Configures sales credit and debit note transactions on top of blTran and supplies lookups for
 * them. blSetBaseProperties names the stored procedures and validation switches.
 * blPostSetProperties sets captions and defaults by TranAlias, which subclasses store before
 * calling blSetProperties. blSaveData makes the GenerateNewLot flag explicit when no new lot is
 * wanted, and the lookup methods add working columns to returned tables. blUpdateNetCostRate
 * reloads each document in a date range and rewrites the cost rates of its lines.
 */
using System;
using System.Data;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;
using BL.Main;
using VelveMex;
using System.Configuration;
using System.Windows.Forms;

namespace BL.Sale
{
    class blSalesCrNote:blTran
    {         

        public blSalesCrNote()
        {
        }

        //**** Setting Base class properties for various forms 
        public override void blSetBaseProperties()
        {
            // The base call runs first, so these values replace whatever it assigns to the same
            // properties.
            base.blSetBaseProperties();
            GetDataSP = "uspDistCrNoteGet";
            SaveDataSP = "uspSalesCrNoteAddUpd";
            DeleteDataSP = "uspSalesCrNoteDelete";
            CancelDataSP = "uspSalesCrNoteConvertToDraft";
            GetPartyDetailSP = "uspGetCustomerInfo";
            GetInvoiceListSP = "uspSalesCrNoteGetInv";
            GetReturnListSP = "uspSalesInvGetReturn";
            CheckRefrencesSP = "uspSalesCrNoteIsExist";
            GetPriceListSP = "uspPriceListIDGet";
            GetAdvanceListSP = "uspSalesInvGetReceipt";
            GetDueQtySP = "uspGetDueQtyforSalesRtn";
            GetReturnQtySP = "uspCheckRtnQtyAccInv";
            GetDataForListSP = "uspSalesCrNoteGetList";
            GetIDListSP = "uspSalesCrNoteGetIDList";

            TranTableName = "tblSalesCrNote_Trn";
            UniqueColumn = "PKSalesCrNoteID";
            // Unlike the purchase order, footer and batch/colour checks stay on and the entry date
            // is checked.
            ValidateFooter = true;
            ValidateRefrences = false;
            ValidateMargin = false;
            ValidateBatchColor = true;
            ValidateRates = false;
            CheckEntryDate = true;
            ApplyPriceList = gblboolUsePriceList;
        }

        public override void blPostSetProperties()
        {
            base.blPostSetProperties();
            // Captions are applied after the base call so they replace any it assigned.
            dsInvoice.Detail.ChargedRateColumn.Caption = "Charged Rate/L";
            dsInvoice.Detail.ReturnTypeColumn.Caption = "Return Type";
            dsInvoice.Detail.InvoiceNoColumn.Caption = "Invoice No";
            dsInvoice.Detail.HdrInvoiceNoColumn.Caption = "Header Invoice No.";
            dsInvoice.Detail.InvoiceDateColumn.Caption = "Invoice Date";
            dsInvoice.Detail.ChallanNoColumn.Caption = "Return No/L";
            dsInvoice.Detail.ChallanSrNoColumn.Caption = "Return SrNo/L";
            dsInvoice.Detail.DeductionColumn.Caption = "Deduction";
            dsInvoice.Detail.TaxCalcMethodColumn.Caption = "Tax Calc. Method";
            dsInvoice.Detail.MfgGroupNameColumn.Caption = "Mfg.Group Name";
            // "SRTN" turns reference checks off even if they are turned on elsewhere.
            if (TranAlias == "SRTN")
            {
                ValidateRefrences = false;
            }
            // "SDRN" relabels Rate and defaults the return type to the price-difference ID; every
            // other alias defaults to the saleable ID.
            if (TranAlias == "SDRN")
            {
                dsInvoice.Detail.RateColumn.Caption = "Current Rate";
                dsInvoice.Detail.FKReturnTypeIDColumn.DefaultValue = gblstrPriceDiffID;
            }
            else
            {
                dsInvoice.Detail.FKReturnTypeIDColumn.DefaultValue = gblstrSaleableID;
            }

            // Best-before captions are set only for "SRTN" and "SCRN".
            if (TranAlias == "SRTN" || TranAlias == "SCRN")
            {
                dsInvoice.Detail.BestBeforeColumn.Caption = "BestBefore";
                dsInvoice.Detail.BestBeforeUnitColumn.Caption = "BestBefore Unit";
            }
        }

        public override long blSaveData(bool GenerateNewLotNo)
        {
            try
            {
                // When no new lot is wanted, a GenerateNewLot column is added if missing and set
                // to false on the first header row, so the saved data states it explicitly. When a
                // new lot is wanted, nothing is added.
                if (GenerateNewLotNo == false)
                {
                    if (!dsInvoice.Tables["Transaction"].Columns.Contains("GenerateNewLot"))
                    {
                        dsInvoice.Tables["Transaction"].Columns.Add("GenerateNewLot", typeof(bool));
                    }
                    dsInvoice.Tables["Transaction"].Rows[0]["GenerateNewLot"] = false;
                }

                return base.blSaveData(GenerateNewLotNo);
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", Ex, true, Ex.Message, "blPurchaseInvoice__blSetPurchase");
                // A failure is reported and 0 is returned in place of an ID.
                return 0;
            }
        }

        public DataSet blGetSalesInv(long intCustID, long FKSeriesID, long nUID, char TranType, long FKProdID, Object InvoiceDate)
        {
            DataSet dsData = new DataSet();
            string[] strParamName = {"PKCustID","FKSeriesID","SalesRtnID","TranType","FKProdID","InvoiceDate"};
            Object[] strParamValue = {intCustID,FKSeriesID,nUID,TranType,FKProdID, InvoiceDate };

            // nUID is sent as SalesRtnID. ICAmt and ExciseAmt are added with a default of 0 to the
            // first two tables only. Fewer than two tables, or either column already present,
            // throws to the caller, since nothing here catches.
            dsData = GlobalConnection.GetDataSet("uspSalesRtnGetInv", strParamName, strParamValue);
            dsData.Tables[0].Columns.Add("ICAmt", typeof(decimal));
            dsData.Tables[0].Columns.Add("ExciseAmt", typeof(decimal));
            dsData.Tables[0].Columns["ICAmt"].DefaultValue = 0;
            dsData.Tables[0].Columns["ExciseAmt"].DefaultValue = 0;

            dsData.Tables[1].Columns.Add("ICAmt", typeof(decimal));
            dsData.Tables[1].Columns.Add("ExciseAmt", typeof(decimal));
            dsData.Tables[1].Columns["ICAmt"].DefaultValue = 0;
            dsData.Tables[1].Columns["ExciseAmt"].DefaultValue = 0;
            
            return dsData;
        }

        /// <summary>
        /// Method to get Sales Return details of customer
        /// </summary>
        /// <param name="CustomerID"></param>
        /// <param name="ReplSrID"></param>
        /// <param name="ReplId"></param>
        /// <param name="TranType"></param>
        /// <param name="ReturnDate"></param>
        /// <param name="IsRepl"></param>
        /// <param name="IsPriceDifference"></param>
        /// <returns></returns>
        public DataSet blGetSalesRtnOfVendor(long CustomerID, long ReplSrID, long ReplId, char TranType, Object ReturnDate, bool IsRepl, bool IsPriceDifference)
        {
            DataSet dsTemp = new DataSet();
            try
            {
                string[] strParamName = 
                        { 
                            "CustomerID",
                            "TranType", 
                            "EntryDate",
                            "IsPriceDifference"
                        };
                Object[] strParamValue = 
                        { 
                            CustomerID,
                            TranType, 
                            ReturnDate,
                            IsPriceDifference
                        };

                // IsRepl picks between the replacement and the plain customer return procedure,
                // and both get the same four parameters.
                dsTemp = GlobalConnection.GetDataSet(IsRepl ? "uspSalesRtnDtlGetOfCustomerForRepl" : "uspSalesRtnDtlGetOfCustomer", strParamName, strParamValue);
                // The first table is renamed so callers can find it as "SalesReturn".
                dsTemp.Tables[0].TableName = "SalesReturn";

                //Adding columns in each returned table
                for (int i = 0; i < dsTemp.Tables.Count; i++)
                {
                    // Every returned table gets the same eleven columns. Only the first six get a
                    // default of 0, so new rows leave the other five DBNull.
                    DataTable dt = dsTemp.Tables[i];
                    dt.Columns.Add("OrderedQty"     , typeof(decimal));
                    dt.Columns.Add("TradeDiscAmt"   , typeof(decimal));
                    dt.Columns.Add("IsFreeProduct"  , typeof(bool));
                    dt.Columns.Add("FinalAmt"       , typeof(decimal));
                    dt.Columns.Add("SchemeDiscAmt"  , typeof(decimal));
                    dt.Columns.Add("TotQty"         , typeof(decimal));
                    dt.Columns.Add("TotFreeQty"     , typeof(decimal));
                    dt.Columns.Add("TotQtyUnit2"     , typeof(decimal));
                    dt.Columns.Add("TotFreeQtyUnit2" , typeof(decimal));
                    dt.Columns.Add("SchemeAmt"      , typeof(decimal));
                    dt.Columns.Add("Scheme"         , typeof(string));

                    dt.Columns["OrderedQty"]    .DefaultValue = 0;
                    dt.Columns["TradeDiscAmt"]  .DefaultValue = 0;
                    dt.Columns["IsFreeProduct"] .DefaultValue = 0;
                    dt.Columns["FinalAmt"]      .DefaultValue = 0;
                    dt.Columns["SchemeDiscAmt"] .DefaultValue = 0;
                    dt.Columns["TotQty"]        .DefaultValue = 0;
                }
            }
            catch (Exception Ex)
            {
                // A failure is reported, and the dataset is returned as far as it had been filled.
                GlobalError.ErrorHandling("GettingData", Ex, true, Ex.Message, "blSalesReturn__blGetSalesRtnOfVendor");
            }
            return dsTemp;
        }

        /// <summary>
        /// Loads every document of this TranAlias between the two dates, recalculates it and
        /// updates each line's lot cost rate. Returns true after the loop; exceptions pass to the
        /// caller.
        /// </summary>
        public bool blUpdateNetCostRate(DateTime FromDate, DateTime ToDate)
        {
            DataSet dsPur = new DataSet();
            string[] strParamName = {"TranAlias","FromDate","ToDate","PartyName","PartyID","SeriesID","FromNo","ToNo"};
            // PartyName through ToNo are null, so only the alias and the date range select
            // documents.
            Object[] strParamValue = {TranAlias, FromDate, ToDate, null, null, null, null, null};
            dsPur = blGetIDList(strParamName, strParamValue);
            if (dsPur.Tables.Count > 0)
            {
                foreach (DataRow dr in dsPur.Tables[0].Rows)
                {
                    long nLongInvID = SwilConvert.ToInt64(dr["ID"]);
                    long nSeriesID = SwilConvert.ToInt64(dr["FKSeriesID"]);
                    blGetData(nSeriesID, nLongInvID);

                    objblGeneral.blCalculateExpression(dsInvoice, TranType);
                    foreach (drDetail drInv in dsInvoice.Detail.Rows)
                    {
                        decimal decNetCostRate = drInv.CostRate;

                        // First choice is the cost rate of the product's last lot with the same
                        // MRP and rate unit, as of the entry date.
                        DataSet dsProd = objblGeneral.blGetLastLotOfMRP(drInv.FKProdID, drInv.MRP, drInv.RateUnit, dsInvoice.Transaction[0].EntryDate);
                        if (dsProd.Tables.Count > 0 && dsProd.Tables[0].Rows.Count > 0)
                        {
                            decNetCostRate = SwilConvert.ToDecimal(dsProd.Tables[0].Rows[0]["CostRate"]);
                        }
                        else
                        {
                            // Otherwise the lookup is repeated with MRP 0 and unit '1', and the
                            // line's net purchase rate is scaled by the MRP ratio. A lot MRP of
                            // 120, a NetPurchaseRate of 80 and a line MRP of 100 give 80 × 120 /
                            // 100 = 96.
                            dsProd = objblGeneral.blGetLastLotOfMRP(drInv.FKProdID, 0, '1', dsInvoice.Transaction[0].EntryDate);
                            if (dsProd.Tables.Count > 0 && dsProd.Tables[0].Rows.Count > 0)
                            {
                                decNetCostRate = SwilConvert.Round(SwilConvert.ToDecimal(dsProd.Tables[0].Rows[0]["MRP"]) * SwilConvert.ToDecimal(drInv["NetPurchaseRate"]) / SwilConvert.ToDecimal(drInv["MRP"]));
                            }
                        }
                        // A rate of 0 or less is not written; when no lot is found, the line's own
                        // CostRate is written back.
                        if (decNetCostRate > 0)
                        {
                            blUpdateCostRate(drInv.FKProdID, drInv.FKLotID, decNetCostRate);
                        }
                    }
                }
            }
            return true;
        }
    }
}
