/*
 * Applies product-level promotions to one invoice detail row in a fixed order: free quantity
 * slabs, scheme discount per unit, scheme discount percentage, trade discount, and then linked
 * free product rows. For each kind it first looks for applied promotion rows tied to the row's
 * lot. It falls back to rows without a lot only when the call comes from a quantity change, and it
 * keeps just the rows of the highest slab threshold the quantity has reached. Free quantity uses
 * this row's own quantity and is checked against the stock figure from objblProduct, with a Yes/No
 * prompt when stock falls short. The other kinds sum matching rows across dsInvoice.Detail, and
 * the two scheme discounts and the trade discount keep the larger of the existing and promoted
 * value. State is shared through dsInvoice (Promotions, Detail and Transaction[0]) and the helpers
 * objblGeneral and objblProduct.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using VelveMex;
using VelveMex.DataSets;
using SystemClass;
using BL.Inventory;
namespace BL.Main
{
    #region "Transaction Class"
    internal partial class blTran : blBase
    {

        /// <summary>
        /// Applies product level promotions (free qty, scheme discounts, trade discount and free products) to a detail row.
        /// </summary>
        /// <param name="drDetail"></param>
        /// <param name="IsFromQtyChange"></param>
        public void blApplyProductPromotion(drDetail drDetail,bool IsFromQtyChange)
        {
            // This call comes first because every filter below reads dsInvoice.Promotions. It is
            // passed the product and market group, while the filters below narrow further by
            // product, lot and promotion kind.
            blGetProductPromotions(drDetail.FKProdID,drDetail.FKMktGroupID);

            if (dsInvoice.Promotions.Count > 0)
            {
                drPromotions[] drPromo;

                // This is the gate for all five sections: promotion logic runs only if some
                // applied, product-level row exists for this product. Each section then replaces
                // drPromo with its own query.
                drPromo = dsInvoice.Promotions.GetSelectedRows("PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID);
                if (drPromo.Length > 0)
                {
                    decimal DQty, DQtyU2, FreeQty, TotProdStockQty, TotSchemeQty, QtyMul, QtyU2Mul, CashAmt, TradeAmt, FreeProdQty, FreeAmt;
                    // Shared across the sections. It is set true when the lot-specific rows were
                    // chosen and false when the lot-free fallback was used; the free quantity
                    // stock lookup reads it to decide which lot to ask about.
                    bool IsLotEqual=false;

                    #region Free Qty
                    // Rows tied to the detail's lot take priority. IsNull maps a missing lot to 0,
                    // so a detail with lot 0 matches promotions that have no lot.
                    drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Free Qty.' And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID);
                    if (drPromo.Length > 0)
                    {
                        // Picks the highest slab threshold this line has reached, with each slab
                        // measured in its own unit: unit 1 against TotQty and unit 2 against
                        // TotQtyUnit2. With slabs 10 and 20 and TotQty 25 the result is 10; with
                        // TotQty 25 and slabs 10 and 25 it is 25. Only this line's quantity counts
                        // here, unlike the discount sections, which sum over the invoice.
                        QtyMul = dsInvoice.Promotions.ComputeMax("PromotionApplyQty", "Promotion='Free Qty.' And PromotionApplyOn = 'P'  And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID + " And ((PromotionApplyQty <= " + drDetail.TotQty + " And PromotionUnit='1') Or (PromotionApplyQty <= " + drDetail.TotQtyUnit2 + " And PromotionUnit='2'))");
                        // Keeps only the rows of the chosen slab, so lower slabs are not applied
                        // as well.
                        drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Free Qty.' And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID + " And PromotionApplyQty = " + QtyMul + "");
                        IsLotEqual=true;
                    }
                    else if (IsFromQtyChange == true)
                    {
                        // This fallback runs only from a quantity change and makes the same slab
                        // choice over rows that have no lot. Otherwise drPromo stays as the empty
                        // result of the lot query, and the free quantity part is skipped.
                        QtyMul = dsInvoice.Promotions.ComputeMax("PromotionApplyQty", "Promotion='Free Qty.' And IsNull(FKLotID,0)=0 And PromotionApplyOn = 'P'  And Apply and  FKProdID = " + drDetail.FKProdID + " And ((PromotionApplyQty <= " + drDetail.TotQty + " And PromotionUnit='1') Or (PromotionApplyQty <= " + drDetail.TotQtyUnit2 + " And PromotionUnit='2'))");
                        drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Free Qty.' And IsNull(FKLotID,0)=0 And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And PromotionApplyQty = " + QtyMul + "");
                        IsLotEqual = false;
                    }
                    if (drPromo.Length > 0)
                    {
                        foreach (drPromotions drCurrent in drPromo)
                        {
                            FreeQty= 0;
                            // DQty is the line quantity in the promotion's unit. The slab applies
                            // only when DQty reaches PromotionApplyQty.
                            DQty = drDetail.TotQty;

                            if (drCurrent.PromotionUnit == '2')
                            {
                                DQty = drDetail.TotQtyUnit2;
                            }
                            if (DQty >= drCurrent.PromotionApplyQty)
                            {
                                if (IsFromQtyChange == true)
                                {
                                    // QtyMul is reused here as the size of one full charged+free
                                    // set, so 10+2 gives 12.
                                    QtyMul = drCurrent.PromotionApplyQty + drCurrent.PromotionQty;
                                    QtyU2Mul = DQty / QtyMul;
                                    // When the entered total is a whole number of full sets, it is
                                    // read as already containing the free units and is split. With
                                    // 10+2 and a total of 24 there are 2 sets, so FreeQty = 24 -
                                    // 24*(10/12) = 4 and DQty becomes 20; rounding to four places
                                    // absorbs the repeating fraction.
                                    if ((QtyU2Mul - (decimal)((int)QtyU2Mul)) == 0)
                                    {
                                        FreeQty = Math.Round(DQty - (DQty * (drCurrent.PromotionApplyQty / QtyMul)), 4, MidpointRounding.AwayFromZero);
                                            DQty = DQty - FreeQty;
                                    }
                                    else
                                    {
                                        // Otherwise the total is all charged, and free units come
                                        // on top for each whole slab. A total of 25 with 10+2
                                        // gives int(25/10)*2 = 4 free, and DQty stays 25.
                                        FreeQty = (int)(DQty / drCurrent.PromotionApplyQty) * drCurrent.PromotionQty;
                                    }

                                    

                                    // TotProdStockQty comes from blGetProdStock. It is given the
                                    // invoice's entry date, the promotion's unit, the location id
                                    // padded to 12 characters, and either the detail's lot (when
                                    // lot rows were used) or lot 0.
                                    TotProdStockQty = 0;
                                    if (IsLotEqual == true)
                                    {
                                        TotProdStockQty = objblProduct.blGetProdStock(drDetail.FKProdID, drDetail.FKLocationID.ToString().PadRight(12, ' '), dsInvoice.Transaction[0].EntryDate, TranType, TranAlias, drDetail.FKLotID, drCurrent.PromotionUnit);
                                        // In edit mode with an unchanged lot, the row's previous
                                        // total in the matching unit is added back, so the row's
                                        // own earlier quantity counts toward what is available.
                                        if (drDetail.ModeForm == (int)SystemClass.General.DetailMode.Edit && drDetail.FKLotID == drDetail.pFKLotID)// It means Edit Row
                                        {
                                            if (drCurrent.PromotionUnit == '1')
                                            {
                                                TotProdStockQty = TotProdStockQty + drDetail.pTotalQty;
                                            }
                                            else
                                            {
                                                TotProdStockQty = TotProdStockQty + drDetail.pTotalQtyUnit2;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        TotProdStockQty = objblProduct.blGetProdStock(drDetail.FKProdID, drDetail.FKLocationID.ToString().PadRight(12, ' '), dsInvoice.Transaction[0].EntryDate, TranType, TranAlias, 0, drCurrent.PromotionUnit);
                                        // This is the same add-back for the lot-free case. It
                                        // needs only edit mode, with no lot comparison.
                                        if (drDetail.ModeForm == (int)SystemClass.General.DetailMode.Edit)// It means Edit Row
                                        {
                                            if (drCurrent.PromotionUnit == '1')
                                            {
                                                TotProdStockQty = TotProdStockQty + drDetail.pTotalQty;
                                            }
                                            else
                                            {
                                                TotProdStockQty = TotProdStockQty + drDetail.pTotalQtyUnit2;
                                            }
                                        }
                                    }

                                    // Charged plus free units must fit within the stock figure. If
                                    // they do not, the user is asked whether to scale the scheme
                                    // down to the stock. Answering No leaves drDetail untouched
                                    // apart from blCalculateQty below.
                                    if (TotProdStockQty < (DQty + FreeQty))
                                    {
                                        DialogResult dlgRet = SystemClass.GlobalError.Show("SchemeNtAvl", SwilConvert.ToString(drCurrent.PromotionApplyQty), SwilConvert.ToString(drCurrent.PromotionQty),"Scheme Slab", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                        if (dlgRet == DialogResult.Yes)
                                        {

                                            FreeQty = Math.Floor(Math.Round(TotProdStockQty - ((drCurrent.PromotionApplyQty / (drCurrent.PromotionApplyQty + drCurrent.PromotionQty)) * TotProdStockQty), 4, MidpointRounding.AwayFromZero));
                                            // From here the whole stock figure is treated as the
                                            // new total, covering charged and free units together.
                                            DQty = TotProdStockQty;

                                            // QtyMul still holds the set size. With stock 24 and
                                            // 10+2, 24/12 = 2 is whole, so drDetail.FreeQty
                                            // becomes 4 and Qty becomes 20.
                                            QtyU2Mul = DQty / QtyMul;
                                            if ((QtyU2Mul - (decimal)((int)QtyU2Mul)) == 0)
                                            {
                                                drDetail.FreeQty = Math.Round(DQty - (DQty * (drCurrent.PromotionApplyQty / QtyMul)), 4, MidpointRounding.AwayFromZero);
                                                drDetail.Qty = DQty - drDetail.FreeQty;
                                            }
                                            else
                                            {
                                                // A part scheme keeps the nominal "10+2" description
                                                // with no free quantity and charges the full stock
                                                // figure.
                                                if (dsInvoice.Transaction[0].AllowPartScheme == true)
                                                {
                                                    drDetail.Scheme = drCurrent.PromotionApplyQty + "+" + drCurrent.PromotionQty;
                                                    drDetail.Charged = drCurrent.PromotionApplyQty;
                                                    drDetail.Free = drCurrent.PromotionQty;
                                                    drDetail.FreeQty = 0;
                                                    drDetail.Qty = TotProdStockQty;
                                                }
                                                else
                                                {

                                                    // FreeQty is reused here to hold the charged units
                                                    // in whole sets. With stock 30 and 10+2,
                                                    // int(30/12)*10 = 20, so free = (20/10)*2 = 4 and
                                                    // Qty = 30 - 4 = 26; Scheme holds "4".
                                                    FreeQty = Math.Round((int)(DQty / QtyMul) * drCurrent.PromotionApplyQty, 4, MidpointRounding.AwayFromZero);

                                                    DQty = TotProdStockQty;
                                                    drDetail.FreeQty = Math.Round((FreeQty / drCurrent.PromotionApplyQty) * drCurrent.PromotionQty, 4, MidpointRounding.AwayFromZero);
                                                    drDetail.Qty = DQty-drDetail.FreeQty;
                                                    drDetail.Scheme = SwilConvert.ToString(drDetail.FreeQty);
                                                    drDetail.Charged = 0;
                                                    drDetail.Free = 0;
                                                }
                                                
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // This branch means stock is sufficient. The whole slab
                                        // check uses DQty after any split above: 24 split to 20
                                        // gives 20/10 = 2, which is whole, while an unsplit 25
                                        // gives 2.5.
                                        QtyU2Mul = DQty / drCurrent.PromotionApplyQty;
                                        if ((QtyU2Mul - (decimal)((int)QtyU2Mul)) == 0)
                                        {
                                            // Whole slabs record the free units along with their
                                            // unit and unit description. Scheme carries the free
                                            // count as text, and Charged and Free are zeroed.
                                            drDetail.Qty = DQty;
                                            drDetail.FreeQty = FreeQty;
                                            drDetail.FreeQtyUnit = drCurrent.PromotionUnit;
                                            drDetail.FreeQtyUnitDesc = drCurrent.ProdUnitApply;
                                            drDetail.Scheme = SwilConvert.ToString(drDetail.FreeQty);
                                            drDetail.Charged = 0;
                                            drDetail.Free = 0;

                                        }
                                        else
                                        {

                                            // For partial slabs with AllowPartScheme, the ratio is
                                            // stored and FreeQty is cleared. Without it, the
                                            // truncated free count computed earlier is used (4 for
                                            // 25 with 10+2). Qty is not changed in either case.
                                            if (dsInvoice.Transaction[0].AllowPartScheme == true)
                                            {
                                                drDetail.Scheme = drCurrent.PromotionApplyQty + "+" + drCurrent.PromotionQty;
                                                drDetail.Charged = drCurrent.PromotionApplyQty;
                                                drDetail.Free = drCurrent.PromotionQty;
                                                drDetail.FreeQty = 0;
                                            }
                                            else
                                            {
                                                drDetail.Scheme = SwilConvert.ToString(FreeQty);
                                                drDetail.Charged = 0;
                                                drDetail.Free = 0;
                                                drDetail.FreeQty = FreeQty;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // When the call is not from a quantity change, the slab is
                                    // recorded as a ratio and any existing free quantity is folded
                                    // back into Qty, so no units are lost when FreeQty is cleared.
                                    drDetail.Scheme = drCurrent.PromotionApplyQty + "+" + drCurrent.PromotionQty;
                                    drDetail.Charged = drCurrent.PromotionApplyQty;
                                    drDetail.Free = drCurrent.PromotionQty;
                                    drDetail.Qty = drDetail.Qty + drDetail.FreeQty;
                                    drDetail.FreeQty = 0;
                                }

                                // blCalculateQty runs after each qualifying slab row, whichever
                                // branch was taken, including when the stock prompt was declined.
                                objblGeneral.blCalculateQty(drDetail);

                            }
                        }
                    }
                    #endregion

                    #region Scheme Discount (Rs./Unit)
                    // The discount sections follow the same lot-first, lot-free-fallback pattern.
                    // However, they measure the slab against the sum of all matching invoice
                    // detail rows, not just this one.
                    drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Scheme Discount (Rs./Unit)' And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID);
                    TotSchemeQty = 0;
                    DQty = 0;
                    DQtyU2 = 0;
                    if (drPromo.Length > 0)
                    {
                        // Sums TotQty across rows of this product and lot, leaving out rows with
                        // ModeForm 2 and rows with a nonzero CauseOfVirtual. For example, two
                        // lines of 6 and 5 together reach a slab of 10.
                        DQty = dsInvoice.Detail.ComputeSum("TotQty", "FKProdID = " + drDetail.FKProdID + " And FKLotID=" + drDetail.FKLotID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        DQtyU2 = dsInvoice.Detail.ComputeSum("TotQtyUnit2", "FKProdID = " + drDetail.FKProdID + " And FKLotID=" + drDetail.FKLotID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        TotSchemeQty = dsInvoice.Promotions.ComputeMax("PromotionApplyQty", "Promotion='Scheme Discount (Rs./Unit)' And PromotionApplyOn = 'P'  And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID + " And ((PromotionApplyQty <= " + DQty + " And PromotionUnit='1') Or (PromotionApplyQty <= " + DQtyU2 + " And PromotionUnit='2'))");
                        drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Scheme Discount (Rs./Unit)' And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID + " And PromotionApplyQty = " + TotSchemeQty + "");
                        IsLotEqual = true;
                    }
                    else if (IsFromQtyChange == true)
                    {
                        // The fallback sums over every lot of the product, with the same
                        // exclusions.
                        DQty = dsInvoice.Detail.ComputeSum("TotQty", "FKProdID = " + drDetail.FKProdID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        DQtyU2 = dsInvoice.Detail.ComputeSum("TotQtyUnit2", "FKProdID = " + drDetail.FKProdID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        TotSchemeQty = dsInvoice.Promotions.ComputeMax("PromotionApplyQty", "Promotion='Scheme Discount (Rs./Unit)' And IsNull(FKLotID,0)=0 And PromotionApplyOn = 'P'  And Apply and  FKProdID = " + drDetail.FKProdID + " And ((PromotionApplyQty <= " + DQty + " And PromotionUnit='1') Or (PromotionApplyQty <= " + DQtyU2 + " And PromotionUnit='2'))");
                        drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Scheme Discount (Rs./Unit)' And IsNull(FKLotID,0)=0 And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And PromotionApplyQty = " + TotSchemeQty + "");
                        IsLotEqual = false;
                    }
                    if (drPromo.Length > 0)
                    {
                        foreach (drPromotions drCurrent in drPromo)
                        {
                            // QtyMul first holds the summed quantity in the slab's unit. Below, it
                            // is reused for the promoted amount.
                            QtyMul = DQty;
                            if (drCurrent.PromotionUnit == '2')
                            {
                                QtyMul = DQtyU2;
                            }
                            if (QtyMul >= drCurrent.PromotionApplyQty)
                            {
                                // Converts the current scheme discount into an amount: type P is a
                                // percentage of Rate, and any other type is already an amount. For
                                // example, Rate 200 at 5% gives 10.
                                CashAmt = drDetail.SchemeDiscType == "P" ? drDetail.SchemeDisc * drDetail.Rate / 100 : drDetail.SchemeDisc;
                                QtyU2Mul = 1;
                                // A Color value that starts with "RateFactor:" carries an integer
                                // of up to 9 characters after the prefix, which is used as the
                                // rate factor. Otherwise the factor is 1.
                                if (drDetail.Color.Length > 11 && drDetail.Color.Substring(0, 11) == "RateFactor:")
                                {
                                    QtyU2Mul = SwilConvert.ToInt32(drDetail.Color.Substring(11, Math.Min(drDetail.Color.Length - 11, 9)));
                                }


                                // blGetGrossAmt receives the promotion and rate units,
                                // PromotionAmt, a quantity of 1, ProdConv1 and the rate factor.
                                // Its result is the promoted amount compared below.
                                QtyMul = objblGeneral.blGetGrossAmt(drCurrent.PromotionUnit, drDetail.RateUnit, drCurrent.PromotionAmt, 1, drDetail.ProdConv1, (int)QtyU2Mul);
                                // The larger discount wins. An existing 10 is replaced by a
                                // promoted 12, which is stored as an amount of type R; a smaller
                                // promotion leaves the row unchanged.
                                if (CashAmt < QtyMul)
                                {
                                    drDetail.SchemeDisc = QtyMul;
                                    drDetail.SchemeDiscType = "R";
                                }
                            }
                        }
                    }
                    #endregion

                    #region Scheme Discount (%)
                    drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Scheme Discount (%)' And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID);
                    TotSchemeQty = 0;
                    DQty = 0;
                    DQtyU2 = 0;
                    if (drPromo.Length > 0)
                    {
                        DQty = dsInvoice.Detail.ComputeSum("TotQty", "FKProdID = " + drDetail.FKProdID + " And FKLotID=" + drDetail.FKLotID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        DQtyU2 = dsInvoice.Detail.ComputeSum("TotQtyUnit2", "FKProdID = " + drDetail.FKProdID + " And FKLotID=" + drDetail.FKLotID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        TotSchemeQty = dsInvoice.Promotions.ComputeMax("PromotionApplyQty", "Promotion='Scheme Discount (%)' And PromotionApplyOn = 'P'  And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID + " And ((PromotionApplyQty <= " + DQty + " And PromotionUnit='1') Or (PromotionApplyQty <= " + DQtyU2 + " And PromotionUnit='2'))");
                        drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Scheme Discount (%)' And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID + " And PromotionApplyQty = " + TotSchemeQty + "");
                        IsLotEqual = true;
                    }
                    else if (IsFromQtyChange == true)
                    {
                        DQty = dsInvoice.Detail.ComputeSum("TotQty", "FKProdID = " + drDetail.FKProdID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        DQtyU2 = dsInvoice.Detail.ComputeSum("TotQtyUnit2", "FKProdID = " + drDetail.FKProdID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        TotSchemeQty = dsInvoice.Promotions.ComputeMax("PromotionApplyQty", "Promotion='Scheme Discount (%)' And IsNull(FKLotID,0)=0 And PromotionApplyOn = 'P'  And Apply and  FKProdID = " + drDetail.FKProdID + " And ((PromotionApplyQty <= " + DQty + " And PromotionUnit='1') Or (PromotionApplyQty <= " + DQtyU2 + " And PromotionUnit='2'))");
                        drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Scheme Discount (%)' And IsNull(FKLotID,0)=0 And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And PromotionApplyQty = " + TotSchemeQty + "");
                        IsLotEqual = false;
                    }
                    if (drPromo.Length > 0)
                    {
                        foreach (drPromotions drCurrent in drPromo)
                        {
                            QtyMul = DQty;
                            if (drCurrent.PromotionUnit == '2')
                            {
                                QtyMul = DQtyU2;
                            }
                            if (QtyMul >= drCurrent.PromotionApplyQty)
                            {
                                // Same comparison in amounts, but here the promotion is a
                                // percentage of Rate. With Rate 200, an existing amount of 8 and a
                                // 5% promotion (worth 10), SchemeDisc becomes 5 with type P.
                                CashAmt = drDetail.SchemeDiscType == "P" ? drDetail.SchemeDisc * drDetail.Rate / 100 : drDetail.SchemeDisc;
                                QtyU2Mul = drCurrent.PromotionCashPer * drDetail.Rate / 100;
                                if (CashAmt < QtyU2Mul)
                                {
                                    drDetail.SchemeDisc = drCurrent.PromotionCashPer;
                                    drDetail.SchemeDiscType = "P";
                                }
                            }
                        }
                    }
                    #endregion

                    #region Trade Discount (%)
                    drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Trade Discount (%)' And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID);
                    TotSchemeQty = 0;
                    DQty = 0;
                    DQtyU2 = 0;
                    if (drPromo.Length > 0)
                    {
                        DQty = dsInvoice.Detail.ComputeSum("TotQty", "FKProdID = " + drDetail.FKProdID + " And FKLotID=" + drDetail.FKLotID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        DQtyU2 = dsInvoice.Detail.ComputeSum("TotQtyUnit2", "FKProdID = " + drDetail.FKProdID + " And FKLotID=" + drDetail.FKLotID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        TotSchemeQty = dsInvoice.Promotions.ComputeMax("PromotionApplyQty", "Promotion='Trade Discount (%)' And PromotionApplyOn = 'P'  And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID + " And ((PromotionApplyQty <= " + DQty + " And PromotionUnit='1') Or (PromotionApplyQty <= " + DQtyU2 + " And PromotionUnit='2'))");
                        drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Trade Discount (%)' And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID + " And PromotionApplyQty = " + TotSchemeQty + "");
                        IsLotEqual = true;
                    }
                    else if (IsFromQtyChange == true)
                    {
                        DQty = dsInvoice.Detail.ComputeSum("TotQty", "FKProdID = " + drDetail.FKProdID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        DQtyU2 = dsInvoice.Detail.ComputeSum("TotQtyUnit2", "FKProdID = " + drDetail.FKProdID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        TotSchemeQty = dsInvoice.Promotions.ComputeMax("PromotionApplyQty", "Promotion='Trade Discount (%)' And IsNull(FKLotID,0)=0 And PromotionApplyOn = 'P'  And Apply and  FKProdID = " + drDetail.FKProdID + " And ((PromotionApplyQty <= " + DQty + " And PromotionUnit='1') Or (PromotionApplyQty <= " + DQtyU2 + " And PromotionUnit='2'))");
                        drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Trade Discount (%)' And IsNull(FKLotID,0)=0 And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And PromotionApplyQty = " + TotSchemeQty + "");
                        IsLotEqual=false;
                    }
                    if (drPromo.Length > 0)
                    {
                        foreach (drPromotions drCurrent in drPromo)
                        {
                            QtyMul = DQty;
                            if (drCurrent.PromotionUnit == '2')
                            {
                                QtyMul = DQtyU2;
                            }
                            if (QtyMul >= drCurrent.PromotionApplyQty)
                            {
                                // Trade discount keeps the higher percentage of the promotion and
                                // the row. This section never lowers it.
                                drDetail.TradeDisc = Math.Max(drCurrent.PromotionCashPer, drDetail.TradeDisc);
                            }
                        }
                    }
                    #endregion

                    #region Free Product
                    // Free products are handled as separate detail rows that are linked to the
                    // product being bought.
                    drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Free Product' And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID);
                    TotSchemeQty = 0;
                    DQty = 0;
                    DQtyU2 = 0;
                    if (drPromo.Length > 0)
                    {
                        DQty = dsInvoice.Detail.ComputeSum("TotQty", "FKProdID = " + drDetail.FKProdID + " And FKLotID=" + drDetail.FKLotID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        DQtyU2 = dsInvoice.Detail.ComputeSum("TotQtyUnit2", "FKProdID = " + drDetail.FKProdID + " And FKLotID=" + drDetail.FKLotID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        TotSchemeQty = dsInvoice.Promotions.ComputeMax("PromotionApplyQty", "Promotion='Free Product' And PromotionApplyOn = 'P'  And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID + " And ((PromotionApplyQty <= " + DQty + " And PromotionUnit='1') Or (PromotionApplyQty <= " + DQtyU2 + " And PromotionUnit='2'))");
                        drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Free Product' And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And IsNull(FKLotID,0)=" + drDetail.FKLotID + " And PromotionApplyQty = " + TotSchemeQty + "");
                        IsLotEqual = true;
                    }
                    else if (IsFromQtyChange == true)
                    {
                        DQty = dsInvoice.Detail.ComputeSum("TotQty", "FKProdID = " + drDetail.FKProdID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        DQtyU2 = dsInvoice.Detail.ComputeSum("TotQtyUnit2", "FKProdID = " + drDetail.FKProdID + " And ModeForm <> 2 And IsNull(CauseOfVirtual,0)=0");
                        TotSchemeQty = dsInvoice.Promotions.ComputeMax("PromotionApplyQty", "Promotion='Free Product' And IsNull(FKLotID,0)=0 And PromotionApplyOn = 'P'  And Apply and  FKProdID = " + drDetail.FKProdID + " And ((PromotionApplyQty <= " + DQty + " And PromotionUnit='1') Or (PromotionApplyQty <= " + DQtyU2 + " And PromotionUnit='2'))");
                        drPromo = dsInvoice.Promotions.GetSelectedRows("Promotion='Free Product' And IsNull(FKLotID,0)=0 And PromotionApplyOn = 'P' And Apply and  FKProdID = " + drDetail.FKProdID + " And PromotionApplyQty = " + TotSchemeQty + "");
                        IsLotEqual = false;
                    }
                    if (drPromo.Length > 0)
                    {
                        drDetail[] drFreeRow;
                        foreach (drPromotions drCurrent in drPromo)
                        {
                            // Reset for each promotion row. It ends as the slab threshold only
                            // when the summed quantity reaches it, and stays 0 otherwise.
                            TotSchemeQty = 0;
                            QtyMul = DQty;
                            if (drCurrent.PromotionUnit == '2')
                            {
                                QtyMul = DQtyU2;
                            }
                            if (QtyMul >= drCurrent.PromotionApplyQty)
                            {
                                TotSchemeQty = drCurrent.PromotionApplyQty;
                            }

                            // Looks for an existing free row: one for the promoted product whose
                            // FKLinkedProdID points at this product, excluding ModeForm 2 rows.
                            // The lot is not matched.
                            drFreeRow = dsInvoice.Detail.GetSelectedRows("FKProdID = " + drCurrent.FKPromotionProdID + " And FKLinkedProdID = " + drCurrent.FKProdID + " And ModeForm <> 2");
                            if (drFreeRow.Length.Equals(0))
                            {
                                // When there is no free row yet, GetFreeProductPromotion is called
                                // only if the slab is reached. It receives the summed quantity,
                                // the slab, the unit, the free count and FreeQtyValue.
                                if (TotSchemeQty > 0)
                                {
                                    GetFreeProductPromotion(drCurrent.FKPromotionProdID, drCurrent.FKProdID, QtyMul, TotSchemeQty, drCurrent.PromotionUnit, drCurrent.PromotionQty, drCurrent.FreeQtyValue);
                                }
                            }
                            else
                            {
                                // An existing row is updated in place. A positive FreeQtyValue
                                // puts the promoted units into Qty; otherwise they go into
                                // FreeQty.
                                if (drCurrent.FreeQtyValue > 0)
                                {

                                    if (TotSchemeQty > 0)
                                    {
                                        // Free units scale with whole multiples of the slab,
                                        // truncated. With PromotionQty 1, slab 10 and quantity 25:
                                        // 1 * int(2.5) = 2.
                                        drFreeRow[0].Qty = drCurrent.PromotionQty * (int)(QtyMul / TotSchemeQty);
                                    }
                                    else
                                    {
                                        // Below the slab, the existing free row is set to zero
                                        // rather than removed.
                                        drFreeRow[0].Qty = 0;
                                    }
                                }
                                else
                                {

                                    if (TotSchemeQty > 0)
                                    {
                                        // Same scaling as for the charged quantity, applied to the
                                        // free quantity. With PromotionQty 2, slab 5 and quantity
                                        // 12: 2 * int(2.4) = 4.
                                        drFreeRow[0].FreeQty = drCurrent.PromotionQty * (int)(QtyMul / TotSchemeQty);
                                    }
                                    else
                                    {
                                        drFreeRow[0].FreeQty = 0;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
        }

    }
    #endregion
}
