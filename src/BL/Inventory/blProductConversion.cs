/*
 * Runs a product-conversion transaction on the shared transaction base, treating Detail rows as
 * inputs and Return rows as outputs. The constructor tags the invoice dataset and sets up the
 * helper objects; blSetBaseProperties sets column defaults, captions and stored-procedure names,
 * and turns most validations off. Before each save, CalculateCostRate spreads the total input cost
 * over the outputs in proportion to their sale value. blUpdateNetCostRate repeats that for every
 * conversion in a date range and also pushes the costs to lots. blGetSetDataFromRecipe fills the
 * rows from a recipe, and blReCalculateQty rescales input quantities from the recipe's ratios.
 */
using System;
using BL.Main;
using BL.Purchase;
using VelveMex.DataSets;
using SystemClass;
using GeneralClass;
using BL.Inventory;
using System.Data;

namespace BL.Inventory
{
    class blProductConversion : blTran
    {
        /// <summary>
        /// Gross-amount helper used by CalculateCostRate; the rate conversions there go through
        /// objblGeneral instead.
        /// </summary>
        blGeneral objGenreal = new blGeneral();
        /// <summary>
        /// Recipe loader: its dsRecipe is read after each blGetUniqueData call in the recipe
        /// methods below.
        /// </summary>
        blRecipe objRecipe = new blRecipe();
        public blProductConversion()
        {
            // The extended properties tag the dataset with alias "CONV", the conversion
            // transaction number, type 'S', stock flag 'O' and no accounting posting.
            dsInvoice.ExtendedProperties["TranAlias"] = "CONV";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.InvProdConversion;
            dsInvoice.ExtendedProperties["TranType"] = 'S';
            dsInvoice.ExtendedProperties["StockFlag"] = 'O';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            objPurchaseOrder = new blPurchaseOrderBook();
            objPurchase = new blPurchaseChallan();
            // blSetProperties runs only after the tags and both helper objects are in place.
            blSetProperties();
        }
        public override void blSetBaseProperties()
        {
            base.blSetBaseProperties();
            // Input and output rows both default to the saleable return type.
            dsInvoice.Detail.FKReturnTypeIDColumn.DefaultValue = General.gblstrSaleableID;
            dsInvoice.Return.FKReturnTypeIDColumn.DefaultValue = General.gblstrSaleableID;
            dsInvoice.Detail.FreeQtyColumn.Caption = "FreeQty/N";
            dsInvoice.Detail.FreeQtyUnitColumn.Caption = "FreeQtyUnit/N";
            dsInvoice.Detail.TaxableAmtColumn.Caption = "TaxableAmt/N";
            dsInvoice.Detail.TaxAmtColumn.Caption = "TaxAmt/N";
            dsInvoice.Detail.TaxCalcMethodColumn.Caption = "TaxCalcMethod/N";
            dsInvoice.Detail.TaxCalcMethodDescColumn.Caption = "TaxCalcMethodDesc/N";
            dsInvoice.Detail.TaxCodeColumn.Caption = "TaxCode/N";
            dsInvoice.Detail.TaxForVatColumn.Caption = "TaxForVat/N";
            dsInvoice.Detail.TaxRateColumn.Caption = "TaxRate/N";
            dsInvoice.Detail.SchemeDiscAmtColumn.Caption = "SchemeDiscAmt/N";
            dsInvoice.Detail.SchemeDiscColumn.Caption = "SchemeDisc/N";
            dsInvoice.Detail.SchemeDiscTypeColumn.Caption = "SchemeDiscType/N";
            dsInvoice.Detail.LotDiscColumn.Caption = "LotDisc/N";
            dsInvoice.Detail.TradeDiscAmtColumn.Caption = "TradeDiscAmt/N";
            dsInvoice.Detail.TradeDiscColumn.Caption = "TradeDisc/N";
            dsInvoice.Detail.SaleRateColumn.Caption = "SaleRate/L";
            dsInvoice.Detail.TaxCalcMethodColumn.DefaultValue = 'N';
            dsInvoice.Return.FreeQtyColumn.Caption = "FreeQty/N";
            dsInvoice.Return.FreeQtyUnitColumn.Caption = "FreeQtyUnit/N";
            dsInvoice.Return.TaxableAmtColumn.Caption = "TaxableAmt/N";
            dsInvoice.Return.TaxAmtColumn.Caption = "TaxAmt/N";
            dsInvoice.Return.TaxCalcMethodColumn.Caption = "TaxCalcMethod/N";
            dsInvoice.Return.TaxCalcMethodDescColumn.Caption = "TaxCalcMethodDesc/N";
            dsInvoice.Return.TaxCodeColumn.Caption = "TaxCode/N";
            dsInvoice.Return.TaxForVatColumn.Caption = "TaxForVat/N";
            dsInvoice.Return.TaxRateColumn.Caption = "TaxRate/N";
            dsInvoice.Return.SchemeDiscAmtColumn.Caption = "SchemeDiscAmt/N";
            dsInvoice.Return.SchemeDiscColumn.Caption = "SchemeDisc/N";
            dsInvoice.Return.SchemeDiscTypeColumn.Caption = "SchemeDiscType/N";
            dsInvoice.Return.LotDiscColumn.Caption = "LotDisc/N";
            dsInvoice.Return.TradeDiscAmtColumn.Caption = "TradeDiscAmt/N";
            dsInvoice.Return.TradeDiscColumn.Caption = "TradeDisc/N";
            dsInvoice.Return.RateColumn.Caption = "Rate/L";
            dsInvoice.Return.MfgGroupNameColumn.Caption = "Mfg.Group Name";
            dsInvoice.Return.TaxCalcMethodColumn.DefaultValue = 'N';
            // Issue type defaults to 'I' for Detail rows and 'O' for Return rows; SetDetailData
            // overwrites it with the recipe row's Type.
            dsInvoice.Detail.IssueTypeColumn.DefaultValue = 'I';
            dsInvoice.Return.IssueTypeColumn.DefaultValue = 'O';
            GetDataSP = "uspProdConvGet";
            SaveDataSP = "uspProdConvAddUpd";
            DeleteDataSP = "uspProdConvDelete";
            CancelDataSP = "uspProdConvConvertToDraft";
            GetDataForListSP = "uspProdConvGetAll";
            GetIDListSP = "uspProdConvGetIDList";
            UniqueColumn = "PKProdConvID";
            TranTableName = "tblProdConv_Trn";
            // Footer, reference, margin, rate, party and location checks are off, price lists are
            // not applied, and batch/color validation stays on.
            ValidateFooter = false;
            ValidateRefrences = false;
            ValidateMargin = false;
            ValidateBatchColor = true;
            ValidateRates = false;
            ValidateParty = false;
            ValidateLocation = false;
            ApplyPriceList = false;
            SetLotsForReturn = true;

            dsInvoice.Detail.BestBeforeColumn.Caption = "BestBefore";
            dsInvoice.Detail.BestBeforeUnitColumn.Caption = "BestBefore Unit";
        }

        public override dsMessage blValidData()
        {
            string msg = "";
            // The base method's return value is discarded, and dsMessages is what gets returned.
            base.blValidData();
            // Output rows with no product get ModeForm 2, which puts them outside the
            // "ModeForm<>2" filter below.
            foreach (drDetail dr in dsInvoice.Return)
            {
                if (dr.FKProdID == 0)
                {
                    dr.ModeForm = 2;
                }
            }
            drDetail[] DrList = dsInvoice.Return.GetSelectedRows("ModeForm<>2");
            // When no output row is left, a header message is added; msg begins with a comma.
            if (DrList.Length <= 0)
            {
                msg += "," + GlobalError.GetMessage("OutGrdNtEmp");
                SetHeaderMsg(msg);
            }
            return dsMessages;
        }
        public override long blSaveData(bool GenerateNewLotNo)
        {

            // The three totals are computed only for their effect on the rows; their values are
            // dropped here, and UpdateLot false leaves lot costs untouched.
            decimal SaleCost = 0, NetPurchCost = 0, MRPCost = 0;
            CalculateCostRate(dsInvoice, false, ref SaleCost, ref NetPurchCost, ref MRPCost);
            return base.blSaveData(GenerateNewLotNo);
        }
        public void CalculateCostRate(dsPurchase dsProdConv, bool UpdateLot, ref decimal SaleCost, ref decimal NetPurchCost, ref decimal MRPCost)
        {
            decimal NetCost = 0.0M;
            decimal CostRate = 0.0M;
            decimal Cost1Rate = 0.0M;
            int RateFactor = 1, ProdConv2 = 1;
            NetPurchCost = 0.0M;
            SaleCost = 0.0M;
            MRPCost = 0.0M;
            
            // First pass: total input value at purchase rate (NetPurchCost) and at rate (NetCost).
            foreach (drDetail dr in dsProdConv.Detail.Rows)
            {
                RateFactor = 1;
                // A Color value such as "RateFactor:12" carries the factor in up to 9 characters
                // after the 11-character prefix, so that value gives 12.
                if (dr.Color.Length > 11 && dr.Color.Substring(0, 11) == "RateFactor:")
                {
                    // RateFactor is reset per input row, so a row with no prefix uses a factor
                    // of 1.
                    RateFactor = SwilConvert.ToInt32(SwilConvert.ToDecimal(dr.Color.Substring(11, Math.Min(dr.Color.Length - 11, 9))));
                }
                NetPurchCost = NetPurchCost + objGenreal.blGetGrossAmt(dr.PurchaseRateUnit, dr.QtyUnit, dr.Qty, dr.PurchaseRate, dr.ProdConv1, RateFactor);
                NetCost += objGenreal.blGetGrossAmt(dr.RateUnit, dr.QtyUnit, dr.Qty, dr.Rate, dr.ProdConv1, RateFactor);
            }
            // Second pass: total output value at sale rate and at MRP. For output rows, Color text
            // longer than 31 characters also holds a second factor, read from index 32 on.
            foreach (drDetail dr in dsProdConv.Return.Rows)
            {
                RateFactor = 1;
                ProdConv2 = 1;
                if (dr.Color.Length > 11 && dr.Color.Substring(0, 11) == "RateFactor:")
                {
                    RateFactor = SwilConvert.ToInt32(SwilConvert.ToDecimal(dr.Color.Substring(11, Math.Min(dr.Color.Length - 11, 9))));
                    if (dr.Color.Length > 31)
                    {
                        ProdConv2 = SwilConvert.ToInt32(SwilConvert.ToDecimal(dr.Color.Substring(32)));
                    }
                }
                // For outputs, ProdConv2 rather than RateFactor goes into the last factor
                // argument.
                SaleCost = SaleCost + objGenreal.blGetGrossAmt(dr.MRPUnit, dr.QtyUnit, dr.Qty, dr.SaleRate, dr.ProdConv1, ProdConv2);
                MRPCost = MRPCost + objGenreal.blGetGrossAmt(dr.MRPUnit, dr.QtyUnit, dr.Qty, dr.MRP, dr.ProdConv1, ProdConv2);
            }
            // Third pass gives each output a share of the input cost by its sale rate: inputs
            // costing 300 against outputs worth 600 give each output 300/600 = 0.5 times its
            // SaleRate.
            foreach (drDetail dr in dsProdConv.Return.Rows)
            {
                // When SaleCost is 0, the rows keep their old rates and no division takes place.
                if (SaleCost > 0)
                {
                    CostRate = ((NetPurchCost / SaleCost) * dr.SaleRate);
                    Cost1Rate = ((NetCost / SaleCost) * dr.SaleRate);

                    RateFactor = 1;
                    ProdConv2 = 1;
                    if (dr.Color.Length > 11 && dr.Color.Substring(0, 11) == "RateFactor:")
                    {
                        RateFactor = SwilConvert.ToInt32(SwilConvert.ToDecimal(dr.Color.Substring(11, Math.Min(dr.Color.Length - 11, 9))));
                        if (dr.Color.Length > 31)
                        {
                            ProdConv2 = SwilConvert.ToInt32(SwilConvert.ToDecimal(dr.Color.Substring(32)));
                        }
                    }
                    // Both costs are passed by ref, with the MRP and rate units and both factors,
                    // and the converted values are the ones stored below.
                    objblGeneral.ConvertRate(dr.MRPUnit, dr.RateUnit, dr.ProdConv1, ProdConv2, RateFactor, ref CostRate);
                    objblGeneral.ConvertRate(dr.MRPUnit, dr.RateUnit, dr.ProdConv1, ProdConv2, RateFactor, ref Cost1Rate);

                    // PurchaseRate and CostRate take the purchase-based cost, and Rate takes the
                    // rate-based cost.
                    dr.PurchaseRate = CostRate;
                    dr.CostRate = CostRate;
                    dr.Rate = Cost1Rate;
                    // blSaveData passes false and blUpdateNetCostRate passes true, so only the
                    // range update writes lot costs.
                    if (UpdateLot)
                    {
                        blUpdateCostRate(dr.FKProdID, dr.FKLotID, CostRate);
                    }
                }
            }
            // Last pass recomputes each output's GrossAmt from the new Rate, using RateFactor and
            // not ProdConv2.
            foreach (drDetail dr in dsProdConv.Return.Rows)
            {
                // The factor is reset here, as in the earlier loops, so an untagged row uses
                // 1.
                RateFactor = 1;
                if (dr.Color.Length > 11 && dr.Color.Substring(0, 11) == "RateFactor:")
                {
                    RateFactor = SwilConvert.ToInt32(SwilConvert.ToDecimal(dr.Color.Substring(11, Math.Min(dr.Color.Length - 11, 9))));
                }
                dr.GrossAmt = objGenreal.blGetGrossAmt(dr.RateUnit, dr.QtyUnit, dr.Qty, dr.Rate, dr.ProdConv1, RateFactor);
            }
        }

        /// <summary>
        /// Loads each conversion listed for the date range into a separate instance and
        /// recalculates its costs with lot updates; this method makes no blSaveData call.
        /// </summary>
        public void blUpdateNetCostRate(DateTime FromDate, DateTime ToDate)
        {
            decimal SaleCost = 0.0M, NetPurchCost = 0.0M, MRPCost = 0.0M;
            DataSet dsIDList = new DataSet();
            // This local has the same name as the inherited objPurchase field and shadows it
            // inside the method.
            blProductConversion objPurchase = new blProductConversion();
            dsPurchase dsPurchase = objPurchase.dsInvoice;
            // The series and number bounds are passed as null, and only the two dates are set.
            dsIDList = objPurchase.blGetIDList(new string[] { "@FromDate", "@ToDate", "@SeriesID", "@FromNo", "@ToNo" }, new object[] { FromDate, ToDate, null, null, null });
            foreach (drTransaction drInvoice in dsIDList.Tables[0].Rows)
            {
                // The dataset is cleared before each load so the previous conversion's rows don't
                // carry over.
                dsPurchase.Clear();
                objPurchase.blGetData(SwilConvert.ToInt64(drInvoice["FKSeriesID"]), SwilConvert.ToInt64(drInvoice["ID"]));
                CalculateCostRate(dsPurchase, true, ref SaleCost, ref NetPurchCost, ref MRPCost);
            }
        }

        public void blGetSetDataFromRecipe(long RecipeID)
        {
            // On a new transaction (PKInvID 0) the old rows are cleared; on a saved one they are
            // kept but marked ModeForm 2, and the recipe's rows are then appended in either case.
            if (dsInvoice.Transaction[0].PKInvID == 0)
            {
                dsInvoice.Detail.Clear();
                dsInvoice.Return.Clear();
            }
            else
            {
                if (dsInvoice.Detail.Rows.Count > 0)
                {
                    foreach (drDetail dr in dsInvoice.Detail.Rows)
                    {
                        dr.ModeForm = 2;
                    }
                }
                if (dsInvoice.Return.Rows.Count > 0)
                {
                    foreach (drDetail dr in dsInvoice.Return.Rows)
                    {
                        dr.ModeForm = 2;
                    }
                }
            }

            objRecipe.blGetUniqueData(RecipeID);
            // Rows are added only when the recipe header loaded, and RecipeDtl fills Detail while
            // RecipeReturn fills Return.
            if (objRecipe.dsRecipe.Recipe_Mas.Rows.Count > 0)
            {
                if (objRecipe.dsRecipe.RecipeDtl.Rows.Count > 0)
                {
                    foreach (drRecipeDtl dr in objRecipe.dsRecipe.RecipeDtl.Rows)
                    {
                        drDetail drnew = dsInvoice.Detail.GetNewRow();
                        SetDetailData(dr, drnew, false);
                        dsInvoice.Detail.Rows.Add(drnew);
                    }
                }
                if (objRecipe.dsRecipe.RecipeReturn.Rows.Count > 0)
                {
                    foreach (drRecipeDtl dr in objRecipe.dsRecipe.RecipeReturn.Rows)
                    {
                        drDetail drnew = dsInvoice.Return.GetNewRow();
                        SetDetailData(dr, drnew, true);
                        dsInvoice.Return.Rows.Add(drnew);
                    }
                }
            }
        }

        /// <summary>
        /// Product details are filled first, then the recipe's issue type, quantity and unit
        /// overwrite them. Batch and color are copied only when non-empty, and the row's
        /// expressions are recalculated last.
        /// </summary>
        private void SetDetailData(drRecipeDtl drRecipeDtl, drDetail drDetail, bool IsReturn)
        {
            drDetail.FKProdID = drRecipeDtl.FKProdID;
            blGetSetProductDetails(drDetail, IsReturn, true);
            drDetail.IssueType  = drRecipeDtl.Type;
            drDetail.Qty = drRecipeDtl.Qty;
            drDetail.QtyUnit = drRecipeDtl.QtyUnit;
            drDetail.QtyUnitDesc = drRecipeDtl.QtyUnitDesc;
            if (drRecipeDtl.Batch != "")
            {
                drDetail.Batch = drRecipeDtl.Batch;
            }
            if (drRecipeDtl.Color != "")
            {
                drDetail.Color = drRecipeDtl.Color;
            }
            objblGeneral.blCalculateExpression(drDetail, TranType);
        }

        /// <summary>
        /// Rescales input quantities from the recipe named by FKReferByID1 and the first active
        /// output row. For example, a recipe of 4 input per 10 output with 25 output entered sets
        /// that input to 25 × 4 / 10 = 10.
        /// </summary>
        public void blReCalculateQty()
        {
            decimal IssueQty = 0, AggQty = 0, RetQty = 0, BaseQty = 0;
            int SrNo = 0;
            objRecipe.blGetUniqueData(dsInvoice.Transaction[0].FKReferByID1);

                // Nothing is rescaled unless the recipe has an output row with SrNo 1.
                DataRow[] dr2 = objRecipe.dsRecipe.RecipeReturn.Select("SrNo=1");
                if (dr2.Length>0)
                {
                    foreach (drDetail ret in dsInvoice.Return)
                    {
                        if(ret.ModeForm!=2)
                        {
                            RetQty = 0.0M;
                            BaseQty = 0.0M;

                            // RetQty totals every active output row of the same product, not just
                            // this row.
                            DataRow[] dr = dsInvoice.Return.Select("FKProdID = '" + ret.FKProdID + "' And ModeForm <> 2");
                            foreach (DataRow r1 in dr)
                            {
                                RetQty = RetQty + SwilConvert.ToDecimal(r1["Qty"]);
                            }
                            DataRow[] drBase = objRecipe.dsRecipe.RecipeReturn.Select("FKProdID= '" + ret.FKProdID + "'");

                            if (drBase.Length>0)
                            {
                                char QtyUnit = SwilConvert.ToChar(drBase[0]["QtyUnit"]);
                                BaseQty = SwilConvert.ToDecimal(drBase[0]["Qty"]);
                                // Both quantities are brought to one unit: a '1' unit value is
                                // kept, and any other is divided by the row's ProdConv1 and
                                // rounded to 4 places, so 24 with ProdConv1 12 becomes 2.
                                RetQty = Math.Round(ret.QtyUnit == '1' ? RetQty : RetQty / ret.ProdConv1, 4, MidpointRounding.AwayFromZero);
                                BaseQty = Math.Round(QtyUnit == '1' ? BaseQty : BaseQty / ret.ProdConv1, 4, MidpointRounding.AwayFromZero);
                            }
                            // A zero base quantity, or a product missing from the recipe, skips
                            // the rescale and avoids dividing by zero.
                            if (BaseQty != 0)
                            {
                                foreach (drDetail detail in dsInvoice.Detail)
                                {
                                    if(detail.ModeForm!=2)
                                    {
                                    IssueQty = 0;
                                    AggQty = 0;

                                    DataRow[] dr1 = dsInvoice.Detail.Select("FKProdID = '" + detail.FKProdID + "' And ModeForm <> 2");
                                    DataRow[] drBase1 = objRecipe.dsRecipe.RecipeDtl.Select("FKProdID= '" + detail.FKProdID + "'");

                                    if (drBase1.Length>0)
                                    {
                                        AggQty = SwilConvert.ToDecimal(drBase1[0]["Qty"]);
                                        foreach (DataRow r1 in dr1)
                                        {
                                            // SrNo always comes from the first matching row, so
                                            // only the first active input row of a product gets
                                            // the whole new quantity.
                                            SrNo = SwilConvert.ToInt16(dr1[0]["SrNO"]);
                                            IssueQty = IssueQty + SwilConvert.ToDecimal(r1["Qty"]);
                                        }
                                        if (SrNo == detail.SrNo)
                                        {
                                            detail.Qty = RetQty * AggQty / BaseQty;
                                        }
                                    }
                                }
                            }
                                // The loop stops after the first active output row, whether or not
                                // anything was rescaled.
                                break;
                            }
                        }
                    }
                }
            // Expressions for both tables are recalculated once the quantities have changed.
            objblGeneral.blCalculateExpression(dsInvoice, "Detail", TranType);

            objblGeneral.blCalculateExpression(dsInvoice, "ReturnDtl", TranType);
        }
    }
}
