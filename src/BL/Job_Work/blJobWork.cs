/*
 * Business object for job work transactions on the shared transaction base. The constructor tags
 * dsInvoice with the transaction settings before calling blSetProperties. The two overrides then
 * point the base at job-work procedures, switch off several base checks and set column defaults
 * and captions. blValidData marks zero-quantity rows when the record is linked to a receipt, then
 * runs the base validation. blCalculateCostRate spreads the purchase cost of the Return rows over
 * the Detail rows in proportion to their sale value, writing each row's CostRate and optionally
 * the lot's cost rate.
 */
using System;
using System.Data;
using VelveMex.DataSets;
using GeneralClass;
using BL.Main;

namespace BL.Job_Work
{
    class blJobWork : BL.Main.blTran
    {
        #region Constructors

        public blJobWork()
        {
            // The transaction settings are stored on dsInvoice itself as extended properties, and
            // they are in place before blSetProperties runs at the end of the constructor.
            dsInvoice.ExtendedProperties["TranAlias"] = "PJ_O";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.JobWork;
            dsInvoice.ExtendedProperties["TranType"] = 'P';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }

        #endregion

        #region Set Properties Methods

        public override void blSetBaseProperties()
        {
            // The base runs first, so every value assigned after it replaces the base default.
            base.blSetBaseProperties();
            GetDataSP = "uspJobWorkGet";
            SaveDataSP = "uspJobWorkAddUpd";
            GetPartyDetailSP = "uspGetVendorInfo";
            CheckRefrencesSP = "uspJobWorkIsExist";
            DeleteDataSP = "uspJobWorkDelete";
            GetDataForListSP = "uspJobWorkGetAll";
            CancelDataSP = "uspJobWorkConvertToDraft";
            UniqueColumn = "PKJobID";
            TranTableName = "tblJobWork_Trn";

            // These switches are all turned off for job work, after the base call so the base does
            // not reset them.
            ValidateFooter = false;
            ValidateRefrences = false;
            ValidateBatchColor = false;
            ValidateRates = false;
            ApplyPriceList = false;
            CheckZeroQtyNRate = false;
            CheckDetailCount = false;
        }

        /// <summary>
        /// Setting some Default Values for Columns of Detail and Return tables
        /// </summary>
        public override void blPostSetProperties()
        {
            base.blPostSetProperties();

            // Both tables default the return type to the saleable ID; the Return table also gets
            // its own SrNo default.
            dsInvoice.Detail.FKReturnTypeIDColumn.DefaultValue = SystemClass.General.gblstrSaleableID;
            dsInvoice.Return.FKReturnTypeIDColumn.DefaultValue = SystemClass.General.gblstrSaleableID;
            dsInvoice.Return.SrNoColumn.DefaultValue = 1000000;
            dsInvoice.Return.FreeQtyColumn.Caption = "FreeQty/N";
            dsInvoice.Return.FreeQtyUnitColumn.Caption = "FreeQtyUnit/N";
            dsInvoice.Return.TaxCodeColumn.Caption = "TaxCode/N";
            dsInvoice.Return.TaxForVatColumn.Caption = "TaxForVat/N";
            dsInvoice.Return.TaxRateColumn.Caption = "TaxRate/N";
            dsInvoice.Return.SchemeDiscAmtColumn.Caption = "SchemeDiscAmt/N";
            dsInvoice.Return.SchemeDiscColumn.Caption = "SchemeDisc/N";
            dsInvoice.Return.SchemeDiscTypeColumn.Caption = "SchemeDiscType/N";
            dsInvoice.Return.LotDiscColumn.Caption = "LotDisc/N";
            dsInvoice.Return.TradeDiscAmtColumn.Caption = "TradeDiscAmt/N";
            dsInvoice.Return.TradeDiscColumn.Caption = "TradeDisc/N";
            dsInvoice.Return.SaleRateColumn.Caption = "SaleRate/L";
            dsInvoice.Return.SchemeColumn.Caption = "Scheme/N";
            dsInvoice.Return.TaxCalcMethodColumn.DefaultValue = 'N';

            dsInvoice.Detail.FreeQtyColumn.Caption = "FreeQty/N";
            dsInvoice.Detail.FreeQtyUnitColumn.Caption = "FreeQtyUnit/N";
            dsInvoice.Detail.TaxCodeColumn.Caption = "TaxCode/N";
            dsInvoice.Detail.TaxForVatColumn.Caption = "TaxForVat/N";
            dsInvoice.Detail.TaxRateColumn.Caption = "TaxRate/N";
            dsInvoice.Detail.SchemeDiscAmtColumn.Caption = "SchemeDiscAmt/N";
            dsInvoice.Detail.SchemeDiscColumn.Caption = "SchemeDisc/N";
            dsInvoice.Detail.SchemeDiscTypeColumn.Caption = "SchemeDiscType/N";
            dsInvoice.Detail.LotDiscColumn.Caption = "LotDisc/N";
            dsInvoice.Detail.TradeDiscAmtColumn.Caption = "TradeDiscAmt/N";
            dsInvoice.Detail.TradeDiscColumn.Caption = "TradeDisc/N";
            dsInvoice.Detail.TaxCalcMethodColumn.DefaultValue = 'N';
            dsInvoice.Detail.SchemeColumn.Caption = "Scheme/N";
            dsInvoice.Detail.TaxCalcMethodColumn.DefaultValue = 'N';
        }

        public override dsMessage blValidData()
        {
            //set the Field Status To be Deleted of Rows if the Qty Is Zero
            if (dsInvoice.Transaction[0].FKRcptID > 0)
            {
                // Marking is limited to records linked to a receipt; Return rows, in the next
                // loop, qualify only when both Qty and ReturnQty are 0.
                foreach (drDetail drRow in dsInvoice.Detail.GetSelectedRows("Qty=0"))
                {
                    drRow.ModeForm = 2;
                }

                foreach (drDetail drRow in dsInvoice.Return.GetSelectedRows("Qty=0 And ReturnQty=0"))
                {
                    drRow.ModeForm = 2;
                }
            }
            // Rows are marked before the base validation runs, and the method returns the shared
            // dsMessages field rather than the base call's return value.
            base.blValidData();
            return dsMessages;
        }
        #endregion

        #region Job Work Option
        public DataTable blGetJobWorkData(long FKPartyID, char JStatus, long FKID, long FKSeriesID)
        {
            string[] ParameterName = { "PartyID", "FKLocationID", "JobStatus", "FKID", "FKSeriesID" };
            // Besides the given party, status, ID and series, the procedure also receives the
            // user's location from gblstrUserLocationID.
            object[] ParameterValue = { FKPartyID, gblstrUserLocationID, JStatus, FKID, FKSeriesID };
            return SystemClass.GlobalConnection.GetDataTable("uspGetJobWorkData", ParameterName, ParameterValue);
        }

        /// <summary>
        /// The three ref totals are reset to zero and rebuilt on each call. NetPurchCost sums the
        /// Return rows at purchase rate, and SaleCost and MRPCost sum the Detail rows at sale rate
        /// and MRP, all through blGetGrossAmt.
        /// </summary>
        public void blCalculateCostRate(dsPurchase dsJobWork, bool UpdateLot, ref decimal SaleCost, ref decimal NetPurchCost, ref decimal MRPCost)
        {
            blGeneral objGeneral = new blGeneral();
            decimal Costrate = 0.0M;
            decimal Rate = 0.0M;
            decimal MRPrate = 0.0M;
            // mFactor and mFactorUnit are reset for each row, so a row whose Color has no
            // "RateFactor:" prefix uses a factor of 1.
            int mFactor = 1;
            int mFactorUnit = 1;
            NetPurchCost = 0.0M;
            SaleCost = 0.0M;
            MRPCost = 0.0M;

            foreach (drDetail drReturn in dsJobWork.Return.Rows)
            {
                mFactor = 1;
                // The length test guarantees at least one character after the 11-character prefix
                // before parsing.
                if (drReturn.Color.Length > 11 && drReturn.Color.Substring(0, 11) == "RateFactor:")
                {
                    // At most 9 characters after the prefix are parsed: for Color "RateFactor:12",
                    // Substring(11, Math.Min(2, 9)) gives "12", so mFactor is 12.
                    mFactor = SwilConvert.ToInt32(SwilConvert.ToDecimal(drReturn.Color.Substring(11, Math.Min(drReturn.Color.Length - 11, 9))));
                }

                NetPurchCost = NetPurchCost + objGeneral.blGetGrossAmt(drReturn.PurchaseRateUnit, drReturn.QtyUnit, drReturn.ReturnQty, drReturn.PurchaseRate, drReturn.ProdConv1, mFactor);
                // Costrate totals the Return rows at their own Rate, with the same quantity and
                // factor, parallel to NetPurchCost.
                Costrate += objGeneral.blGetGrossAmt(drReturn.RateUnit, drReturn.QtyUnit, drReturn.ReturnQty, drReturn.Rate, drReturn.ProdConv1, mFactor);
            }

            foreach (drDetail dr in dsJobWork.Detail.Rows)
            {
                mFactor = 1;
                mFactorUnit = 1;
                if (dr.Color.Length > 11 && dr.Color.Substring(0, 11) == "RateFactor:")
                {
                    mFactor = SwilConvert.ToInt32(SwilConvert.ToDecimal(dr.Color.Substring(11, Math.Min(dr.Color.Length - 11, 9))));
                    // A Color longer than 31 characters also carries a unit factor, read from
                    // index 32 to the end; the Detail totals use this mFactorUnit, not mFactor.
                    if (dr.Color.Length > 31)
                    {
                        mFactorUnit = SwilConvert.ToInt32(SwilConvert.ToDecimal(dr.Color.Substring(32)));
                    }
                }
                SaleCost = SaleCost + objGeneral.blGetGrossAmt(dr.MRPUnit, dr.QtyUnit, dr.Qty, dr.SaleRate, dr.ProdConv1, mFactorUnit);
                MRPCost = MRPCost + objGeneral.blGetGrossAmt(dr.MRPUnit, dr.QtyUnit, dr.Qty, dr.MRP, dr.ProdConv1, mFactorUnit);
            }

            foreach (drDetail drTran in dsJobWork.Detail.Rows)
            {
                // With SaleCost 0 no row is changed, which also avoids dividing by zero.
                if (SaleCost > 0)
                {
                    // Each row gets the same share of purchase cost as its share of sale value:
                    // NetPurchCost 500 and SaleCost 1000 give a row with SaleRate 40 a Rate of 500
                    // / 1000 * 40 = 20.
                    Rate = NetPurchCost / SaleCost * drTran.SaleRate;
                    MRPrate = Costrate / SaleCost * drTran.SaleRate;
                    mFactor = 1;
                    mFactorUnit = 1;
                    if (drTran.Color.Length > 11 && drTran.Color.Substring(0, 11) == "RateFactor:")
                    {
                        mFactor = SwilConvert.ToInt32(SwilConvert.ToDecimal(drTran.Color.Substring(11, Math.Min(drTran.Color.Length - 11, 9))));
                        if (drTran.Color.Length > 31)
                        {
                            mFactorUnit = SwilConvert.ToInt32(SwilConvert.ToDecimal(drTran.Color.Substring(32)));
                        }
                    }
                    // Both rates then go through ConvertRate with the row's MRP unit, rate unit
                    // and conversion, and with the factors parsed again for this row, before Rate
                    // is stored.
                    objblGeneral.ConvertRate(drTran.MRPUnit, drTran.RateUnit, drTran.ProdConv1, mFactorUnit, mFactor, ref Rate);
                    objblGeneral.ConvertRate(drTran.MRPUnit, drTran.RateUnit, drTran.ProdConv1, mFactorUnit, mFactor, ref MRPrate);
                    drTran.CostRate = Rate;
                    // Only when UpdateLot is true is the computed rate also passed to
                    // blUpdateCostRate for the row's product and lot.
                    if (UpdateLot)
                    {
                        blUpdateCostRate(drTran.FKProdID, drTran.FKLotID, Rate);
                    }
                }
            }
        }
        #endregion
    }
}
