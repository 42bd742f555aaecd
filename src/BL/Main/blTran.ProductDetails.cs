/*
 * Fills transaction detail rows (drDetail) with product, lot, unit, rate, discount and unique-id
 * data. It also splits an actual product's value across its linked virtual child rows, and copies
 * lines from a chosen invoice or return list into the current grid. Product data is first loaded
 * into the shared dsProduct by a lookup call, and blSetProductDetails then applies it to the row;
 * blGetSetProductDetails pairs these two steps. For return lines, SetStockFlag runs before the
 * lookup so the product and batch queries see the right stock flag. The methods share dsInvoice,
 * dsProduct, dsInvoiceList, dsReturnList, TranType and TranAlias with the rest of blTran.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GeneralClass;
using SystemClass;
using BL.Inventory;
using VelveMex.DataSets;

namespace BL.Main
{
    internal partial class blTran : blBase
    {
        /// <summary>
        /// Applies the product data already in dsProduct to drInvoice. In order, it sets lot info,
        /// releases and re-attaches unique-id rows, may append a blank row, then sets unit
        /// descriptions, rate and discount, recalculates amounts and optionally refreshes grid
        /// totals. Nothing after the product call runs if objblProduct.blSetProductDetails returns
        /// false.
        /// </summary>
        public void blSetProductDetails(drDetail drInvoice,bool IsReturn, long LotID, bool SetTotal = true)
        {
            // The header row of the transaction; its tax ID and tax code are handed to the product
            // setup for this line.
            drTransaction drInv = dsInvoice.Transaction[0];
            if (IsReturn)
                SetStockFlag(drInvoice, IsReturn);
            // Return lines pass a trade discount of 0 and the global scheme discount type; other
            // lines pass prevTradeDisc and pSchemeDiscType.
            if (objblProduct.blSetProductDetails(dsProduct, drInvoice, TranType, drInv.FKTaxID, drInv.TaxCode, IsReturn ? 0 : prevTradeDisc, IsReturn ? SystemClass.General.gblcharSchemeDiscType : pSchemeDiscType))
            {
                if(IsReturn)            //Set again so that batches of returned items that come without detail records are fetched with stock flag 'O'
                    SetStockFlag(drInvoice, IsReturn);

                // LotID is 0 when called through the lot-less paths, and no lot is then applied.
                // If no batch in dsProduct.Batch has that PKLotID, the line keeps whatever lot the
                // product setup gave it.
                if (LotID > 0)
                {
                    drBatch[] drBatch = dsProduct.Batch.GetSelectedRows("PKLotID=" + LotID);
                    if (drBatch.Length > 0)
                    {
                        // Applies the first matching batch to the line and forwards SetTotal.
                        blSetLotInfo(drInvoice, drBatch[0], true, "FKLotID", SetTotal);
                    }
                }

                // The filter stays empty for any stock flag other than 'I' or 'O' (for example
                // 'A'), and the unique-id reset below is then skipped.
                string crit = "";
                if (drInvoice.StockFlag == 'I')
                {
                    // Inward lines own unique-id rows through their In columns. For SrNo 3, the
                    // filter matches rows with InTrnSrNo 3 and no RefInTrnSrNo, or rows with
                    // RefInTrnSrNo 3. It leaves out deleted rows and rows whose Sold is already
                    // false.
                    crit = "((IsNull(InTrnSrNo,0) = " + drInvoice.SrNo + " And IsNull(RefInTrnSrNo,0)=0) OR (IsNull(RefInTrnSrNo,0) = " + drInvoice.SrNo + " )) AND ModeForm <> " + (Int16)ModeForm.Deleted + " And (Sold=True Or Sold is null)";
                }
                else if (drInvoice.StockFlag == 'O')
                {
                    // Outward lines use the same pattern on the Out columns, so it matches rows
                    // that an earlier pass tied to this SrNo through OutTrnSrNo.
                    crit = "((OutTrnSrNo = " + drInvoice.SrNo + " And IsNull(RefOutTrnSrNo,0)=0) OR (RefOutTrnSrNo = " + drInvoice.SrNo + " )) AND ModeForm <> " + (Int16)ModeForm.Deleted + " And (Sold=True Or Sold is null)";
                }
                if (crit != string.Empty)
                {
                    // This is to ensure that trace are removed on reprocessing old 
                    drProdUnique[] dr;
                    // Return lines keep their unique ids in ProdUniqueMasReturn, and all other
                    // lines keep them in ProdUniqueMas.
                    if (IsReturn)
                        dr = dsInvoice.ProdUniqueMasReturn.GetSelectedRows(crit);
                    else
                        dr = dsInvoice.ProdUniqueMas.GetSelectedRows(crit);
                    if (dr.Length > 0)
                    {
                        foreach (drProdUnique ddr in dr)
                        {
                            // Setting Sold to false and ModeForm to NotValid detaches these rows
                            // from the line, so the unique id merged below is the only one left
                            // tied to this SrNo.
                            ddr.Sold = false;
                            ddr.ModeForm = (Int16)ModeForm.NotValid;
                        }
                    }
                }


                // Only outward or 'A' lines take a unique id from the product lookup, and only the
                // first row of dsProduct.ProdUniqueMas is read.
                if (drInvoice.StockFlag == 'O' || drInvoice.StockFlag == 'A')
                {
                    if (dsProduct.ProdUniqueMas.Count > 0)
                    {
                        // When the header uses a single unique ID, the id, its key and its lot go
                        // straight onto the detail line, and no unique-id table is touched.
                        if (dsInvoice.Transaction[0].SingleUniqueID)
                        {
                            drInvoice.PKProdUniqueID = dsProduct.ProdUniqueMas[0].PKProdUniqueID;
                            drInvoice.UniqueID = dsProduct.ProdUniqueMas[0].UniqueID;
                            drInvoice.FKLotID = dsProduct.ProdUniqueMas[0].FKLotID;
                        }
                        else if (IsReturn)
                        {
                            // The merge happens only when that PKProdUniqueID is not already in
                            // the return table, so reprocessing the same line does not add it
                            // twice. Stamping OutTrnSrNo and OutTrnID first lets the 'O' filter
                            // above find the row the next time the line is reprocessed.
                            drProdUnique [] dr = dsInvoice.ProdUniqueMasReturn.GetSelectedRows("PKProdUniqueID=" + dsProduct.ProdUniqueMas[0].PKProdUniqueID);
                            if (dr.Length == 0)
                            {
                                dsProduct.ProdUniqueMas[0].OutTrnSrNo = drInvoice.SrNo;
                                dsProduct.ProdUniqueMas[0].OutTrnID = drInvoice.ID;
                                dsInvoice.ProdUniqueMasReturn.Merge(dsProduct.ProdUniqueMas);
                            }
                        }
                        else
                        {
                            // Same as the return branch, but it targets ProdUniqueMas for ordinary
                            // lines.
                            drProdUnique[] dr = dsInvoice.ProdUniqueMas.GetSelectedRows("PKProdUniqueID=" + dsProduct.ProdUniqueMas[0].PKProdUniqueID);
                            if (dr.Length == 0)
                            {
                                dsProduct.ProdUniqueMas[0].OutTrnSrNo = drInvoice.SrNo;
                                dsProduct.ProdUniqueMas[0].OutTrnID = drInvoice.ID;
                                dsInvoice.ProdUniqueMas.Merge(dsProduct.ProdUniqueMas);
                            }
                        }
                    }
                }

                // A blank detail row is appended after the current one when the product has lots,
                // the product list option is 'A', or the line was scanned. This happens only if
                // the line does not use unique ids, or if it is an outward or 'A' line for which a
                // unique id was found.
                if (dsProduct.Lot.Count > 0 || gblcharProdListOptOn == 'A' || drInvoice.BarcodeScaned)
                {
                    if (!drInvoice.IsUniqueIDApplied || ((drInvoice.StockFlag == 'O' || drInvoice.StockFlag == 'A') && dsProduct.ProdUniqueMas.Count > 0))
                    {
                        drDetail drTemp = drInvoice.dtDetail.GetNewRow();
                        drInvoice.Table.Rows.Add(drTemp);
                    }
                }

                // Nine unit column entries are handed to blSetUnitDesc in this order: the two
                // fixed unit columns, a literal "0", then the six global unit names.
                string[] strUnit = new string[] { "Unit1", "Unit2", "0", gblstrUnit4, gblstrUnit5, gblstrUnit6, gblstrUnit7, gblstrUnit8, gblstrUnit9 };
                blSetUnitDesc(strUnit, drInvoice);

                // With colour-based rates, Color holds both factors as text. For example, factors
                // "12" and "1" give "RateFactor:12" padded to 20 characters, followed by ",1". The
                // same text is also copied to ColorToPrint.
                if (SystemClass.General.gblboolRateOnColourBasis)
                {
                    drInvoice.Color = "RateFactor:" + GetRateFactor(drInvoice.RateUnit, drInvoice.CaseLot).PadRight(20) + "," + GetRateFactor(drInvoice.MRPUnit, drInvoice.CaseLot);
                    drInvoice.ColorToPrint = drInvoice.Color;
                }
                // Rate and discount must be set before blCalculateExpression, because that call
                // rebuilds the line amounts from them.
                drInvoice.Rate = blGetRate(drInvoice);
                blSetDiscount(drInvoice);

                objblGeneral.blCalculateExpression(drInvoice, TranType);
                // For the purchase aliases PINV, PPSL and PGRN, freight joins the rate calculation
                // only when the freight type is FOB_To_Pay or FOB_Paid(Add); any other type passes
                // 0.
                if (TranAlias == "PINV" || TranAlias == "PPSL" || TranAlias == "PGRN")
                {
                    decimal FrtAmt = ((dsInvoice.Transaction[0].FreightType == "FOB_To_Pay".ToString() || dsInvoice.Transaction[0].FreightType == "FOB_Paid(Add)".ToString())) ? dsInvoice.Transaction[0].FreightAmt : 0.00M;
                    blCalculateRate(drInvoice, dsInvoice.Transaction[0].CashDiscAmt, FrtAmt, "NameToDisplay");
                }
                // Callers that fill many rows can pass false and refresh grid totals once at the
                // end.
                if (SetTotal)
                {
                    blSetTotalForGrid();
                }
            }
        }

        /// <summary>
        /// Lot-less wrapper. It sets the return stock flag, runs the product lookup with an empty
        /// barcode, then applies the result with LotID 0.
        /// </summary>
        public void blGetSetProductDetails(drDetail drInv, bool IsReturn, bool SetTotal = true)
        {
            if (IsReturn)
                SetStockFlag(drInv, IsReturn);
            blGetProductDetails("", drInv, IsReturn);
            blSetProductDetails(drInv, IsReturn,0, SetTotal);
        }

        /// <summary>
        /// Same as the wrapper above, but it applies the given lot. The return stock flag is left
        /// to blSetProductDetails, which sets it on return lines.
        /// </summary>
        public void blGetSetProductDetails(drDetail drInv, bool IsReturn, long LotID, bool SetTotal = true)
        {
            blGetProductDetails("", drInv, IsReturn);
            blSetProductDetails(drInv, IsReturn, LotID, SetTotal);
        }

        /// <summary>
        /// Loads a product by ID or barcode into a line. Before the lookup it drops the virtual
        /// children of the product the line held until now. After applying the details, it copies
        /// the product's batches into dsInvoice and, for unique-id lines, loads the available
        /// unique ids as well.
        /// </summary>
        public void blGetProductDetails(drDetail drInvoice, long FKProdID, string BarcodeText, bool IsReturn)
        {
            bool dbExists=false;

            //Add Virtual Product Output

            //Save the details (gross amt , tax , freight otherexps , discount details ,amt in words etc in the 
            //each virtual item) for the actual item(item selected by user)
            dtDetail dtActualRows = drInvoice.dtDetail;
            // When virtual items are on and the line is an actual product (FKLinkedProdID -1),
            // every child row linked to the product ID it holds at this point is flagged Delete.
            // Selecting a different product therefore drops the old product's virtual rows.
            if (gblboolVirtualItem && drInvoice.FKProdID > 0 && drInvoice.FKLinkedProdID == -1)
            {
                drDetail[] dr = dtActualRows.GetSelectedRows("FKLinkedProdID = " + drInvoice.FKProdID);
                foreach (drDetail ddr in dr)
                {
                    ddr.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                }
            }

            //END 
            
            if (IsReturn)
                SetStockFlag(drInvoice, IsReturn);

            bool IsStockPlaceStockQuery;
            // The stock-place query is used unless the line is outward or 'A'. It is also used
            // when the class-level StockFlag is 'A' and ExtraFlag is not 'H'. For example, a line
            // with flag 'O', class flag 'A' and ExtraFlag 'H' gives false.
            IsStockPlaceStockQuery = ((drInvoice.StockFlag != 'O' && drInvoice.StockFlag != 'A') || (StockFlag == 'A' && ExtraFlag != 'H'));

            // Fills dsProduct for the barcode or product ID; dbExists comes back by reference but
            // is not read in this method.
            objblProduct.blSetProductByBarcode(dsProduct, dsInvoice, drInvoice, BarcodeText, FKProdID, ref dbExists, TranType, IsStockPlaceStockQuery, dtActualRows);
            
            // Uses the default SetTotal, so grid totals are refreshed on every product selection
            // through this path.
            blSetProductDetails(drInvoice, IsReturn, 0);
            // Copies the product's batches into the invoice dataset so they remain there after
            // dsProduct is reloaded for another line.
            dsInvoice.Merge(dsProduct.Batch);
            {
                if (drInvoice.IsUniqueIDApplied)
                {
                    // Unique ids are fetched into a fresh dataset for the header series, product
                    // and location, and its first table is merged into dsInvoice.
                    dsProdUnique dsTemp = new dsProdUnique();
                    objblProduct.blGetUniqueID(dsTemp, dsInvoice.Transaction[0].FKSeriesID, drInvoice.FKProdID, drInvoice.FKLocationID, 0, 0);
                    dsInvoice.Merge(dsTemp.Tables[0]);
                }
            }
        }

        /// <summary>
        /// Keeps an actual product and its virtual children consistent. ColumnName "NameToDisplay"
        /// means the product was just chosen, and missing children are created. "Rate" skips the
        /// quantity recalculation. Any other value names the quantity column (Qty or FreeQty) to
        /// recompute. If the line is itself a child, only the parent's rate is rebuilt.
        /// </summary>
        public void blSetVirtualProduct(drDetail drInvoice, string ColumnName, bool IsReturn)
        {
            dtDetail dtActual = drInvoice.dtDetail;
            long ProdID = drInvoice.FKProdID;
            decimal GrossAmt = drInvoice.GrossAmt;
            long ReturnTypeID = drInvoice.FKReturnTypeID;
            // This extra filter keeps children tied to the same return type, order, order serial,
            // challan and challan serial as this line. Children of different source documents are
            // therefore never mixed.
            string strReturnDesc = " And ReturnTypeID =" + drInvoice.FKReturnTypeID + " And IsNUll(FKOrderID,0)=" + drInvoice.FKOrderID + " And IsNUll(FKOrderSrID,0)=" + drInvoice.FKOrderSrID + " And IsNull(FKChallanID,0)=" + drInvoice.FKChallanID + " And IsNull(FKChallanSrID,0)=" + drInvoice.FKChallanSrID;
            // Sum of gross amount over active virtual children of this product, meaning rows with
            // CauseOfVirtual set and ModeForm other than 2.
            decimal ActRate = GeneralClass.SwilConvert.ToDecimal(dtActual.Compute("Sum(GrossAmt)", "Isnull(CauseOfVirtual,0)=1 And ModeForm<>2 And FKLinkedProdID = " + ProdID + strReturnDesc));
            long LinkedProdID = drInvoice.FKLinkedProdID;

            // Each row of the first table is one linked product, with AFKProdID, QtyUnit, Qty and
            // ValueRatio columns read below.
            DataSet dsProducts = objblProduct.blGetLinkActualProduct(ProdID);


            string blnColumnToManage = ColumnName; //This variable determines whether to use Qty or FreeQty for calculation of gross amt

            if (LinkedProdID == -1)
            {
                //(This part is to determine The rate for the Actual Product Selected By the user.This rate has to be divided in all
                // the child items based on valueratio)
                
                // The part of the code is used when the actual item satisfies the following conditions:
                // (i) It is the first row in the grid when in Item mode
                // (ii)It has virtual products linked with it

                if (dsProducts.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsProducts.Tables[0].Rows)
                    {
                        drDetail drOutputRow = null;
                        long AProdID = GeneralClass.SwilConvert.ToInt64(dr["AFKProdID"]);
                        drDetail[] drs = dtActual.GetSelectedRows(" FKProdID = " + AProdID + "And FKLinkedProdID = " + ProdID + strReturnDesc);
                        // Only a fresh product selection creates missing child rows; other column
                        // edits update only children that already exist.
                        if (ColumnName == "NameToDisplay")
                        {
                            if (drs.Length == 0)
                            {

                                // A new child row gets its own product details first, then takes
                                // its qty and free-qty unit from the master; unit '1' maps to
                                // Unit1 and any other value to Unit2.
                                drOutputRow = dtActual.GetNewRow();
                                drOutputRow.FKProdID = AProdID;
                                blGetSetProductDetails(drOutputRow, IsReturn);
                                drOutputRow.QtyUnit = GeneralClass.SwilConvert.ToChar(dr["QtyUnit"]);
                                drOutputRow.FreeQtyUnit = GeneralClass.SwilConvert.ToChar(dr["QtyUnit"]);
                                drOutputRow.QtyUnitDesc = drOutputRow.QtyUnit == '1' ? drOutputRow.Unit1 : drOutputRow.Unit2;
                                drOutputRow.FreeQtyUnitDesc = drOutputRow.FreeQtyUnit == '1' ? drOutputRow.Unit1 : drOutputRow.Unit2;
                                // Linking to the parent, copying the return type and setting
                                // CauseOfVirtual makes the child match the filters used throughout
                                // this method.
                                drOutputRow.FKLinkedProdID = ProdID;
                                drOutputRow.FKReturnTypeID = drInvoice.FKReturnTypeID;
                                drOutputRow.CauseOfVirtual = true;
                                dtActual.AddRow(drOutputRow);
                            }
                            else
                            {
                                drOutputRow = drs[0];
                            }
                        }
                        else
                        {
                            if (drs.Length > 0)
                                drOutputRow = drs[0];
                        }

                        if (drOutputRow != null)
                        {
                            // A deleted child is offered for revival. Answering yes restores
                            // PrevModeForm; otherwise the row stays deleted and the check below
                            // skips it.
                            if (drOutputRow.ModeForm == (Int16)ModeForm.Deleted)
                            {
                            // The statements beleow asks the user if he wants to revert a previously deleted item
                            //If Answer is yes,Then the item becomes Active

                                if (System.Windows.Forms.DialogResult.Yes == SystemClass.GlobalError.Show("RevertActProd", "Virtual Item", System.Windows.Forms.MessageBoxButtons.YesNo))
                                        drOutputRow.ModeForm = drOutputRow.PrevModeForm;
                            }
                            if (drOutputRow.ModeForm != (Int16)ModeForm.Deleted)
                            {

                                // A rate edit leaves child quantities as they are and only
                                // redistributes the rate below.
                                if (ColumnName != "Rate")
                                {

                                    char blnQtyUnit = GeneralClass.SwilConvert.ToChar(dr["QtyUnit"]);
                                    // When the item in Virtual Product Master records are entered,quantities Qty or Free Qty respectively
                                    // can be entered by user either in Base Units or Secondary Units.
                                    // Quantities Qty or FreeQty of output item in actual items which are to be replaced by their related 
                                    // virtual items, can also be in Base Units or Secondary Units.
                                    // The two statements below are to determine the total Qty or Free Qty units (in Base Or Secondary units respectively)
                                    // for the actual selected item
                                    
                                    if (ColumnName == "NameToDisplay")
                                    {
                                        blnColumnToManage = "Qty";
                                    }

                                    // For example, a parent TotQty of 10 and a master Qty of 2 in
                                    // unit '1' give the child a Qty of 20. FreeQty is written
                                    // instead when the managed column is FreeQty.
                                    decimal ToTQty;
                                    // (TotQtyUnit2 -> eg. dozen bottels, eg. dozen pencils, = allows decimals)
                                    // (TotQty -> pcs of unit1 or unit2 = atleast single pices notation which does not allow decimals)
                                    if (blnQtyUnit == '1')
                                    {
                                        ToTQty = (blnColumnToManage == "Qty" ? drInvoice.TotQty : drInvoice.TotFreeQty); //atleast single pcs example - no decimals
                                    }
                                    else
                                    {
                                        ToTQty = (blnColumnToManage == "Qty" ? drInvoice.TotQtyUnit2 : drInvoice.TotFreeQtyUnit2);  // example - decimals
                                    }

                                    // The product of total output items specified by user for the actual item and
                                    // corresponding values of outputs of Virtual Products Master are the total qtys for each virutal item
                                    drOutputRow[blnColumnToManage] = ToTQty * GeneralClass.SwilConvert.ToDecimal(dr["Qty"]);

                                    //Gross amt for each virtual product is calculated here
                                    objblGeneral.blCalculateExpression(drOutputRow, TranType);
                                }
                                // The rate for actual item entered by the user has to be divided into various child items
                                // The part of the code below sets this
                                Decimal Qty = drOutputRow.TotQty;
                                // ValueRatio is a percentage of the parent's gross. For example,
                                // GrossAmt 1000, ValueRatio 40 and child TotQty 20 give a Rate of
                                // 1000 × 0.40 / 20 = 20. Children with ratio 0 or no quantity keep
                                // their current rate here.
                                if (GeneralClass.SwilConvert.ToDecimal(dr["ValueRatio"]) > 0 && Qty > 0)
                                {
                                    drOutputRow.Rate = GrossAmt * ((GeneralClass.SwilConvert.ToDecimal(dr["ValueRatio"]) / 100)) / Qty;
                                }
                                // The split rate is per Unit1, so the unit is forced to '1' and
                                // the amounts are recalculated at that rate.
                                drOutputRow.RateUnit = '1';
                                drOutputRow.RateUnitDesc = drOutputRow.Unit1;
                                objblGeneral.blCalculateExpression(drOutputRow, TranType);

                                //Tax is also saved in Dividing the rate into various child items
                                //The part of the code below sets the tax based ont he various conditions

                                if (TranAlias == "PINV" || TranAlias == "PPSL" || TranAlias == "PGRN")
                                {
                                    decimal FrtAmt = ((dsInvoice.Transaction[0].FreightType == "FOB_To_Pay".ToString() || dsInvoice.Transaction[0].FreightType == "FOB_Paid(Add)".ToString())) ? dsInvoice.Transaction[0].FreightAmt : 0.00M;
                                    blCalculateRate(drOutputRow, dsInvoice.Transaction[0].CashDiscAmt, FrtAmt, ColumnName);
                                }
                            }//END
                        }
                    }
                    //for ValueRatio = 0
                    if (GrossAmt > 0)                       
                    {
                        // Recomputed after the first pass, so the sum reflects the new gross of
                        // every active child.
                        ActRate = GeneralClass.SwilConvert.ToDecimal(dtActual.Compute("Sum(GrossAmt)", "Isnull(CauseOfVirtual,0)=1 And ModeForm<>2 And FKLinkedProdID = " + ProdID + strReturnDesc));
                        if (ActRate > 0)
                        {
                            foreach (DataRow dr in dsProducts.Tables[0].Rows)
                            {
                                long AProdID = GeneralClass.SwilConvert.ToInt64(dr["AFKProdID"]);
                                drDetail[] drs = dtActual.GetSelectedRows("FKProdID = " + AProdID + " And FKLinkedProdID = " + ProdID + strReturnDesc);
                                if ((drs.Length > 0) && (GeneralClass.SwilConvert.ToDecimal(dr["ValueRatio"]) == 0) && (drs[0].TotalQty > 0))
                                {
                                    drDetail drOutputRow = drs[0];
                                    // A zero-ratio child is rescaled by the parent's share of the
                                    // children total. For example, parent gross 1000, children
                                    // total 800, child gross 200 and child TotalQty 4 give 1000 /
                                    // 800 × 200 / 4 = 62.5.
                                    drs[0].Rate = GrossAmt / ActRate * drs[0].GrossAmt / drs[0].TotalQty;//Rate for specified Qty Unit

                                    //Gross amt for each virtual product is calculated here
                                    objblGeneral.blCalculateExpression(drOutputRow, TranType);

                                    //Tax,Less Expense,Charges etc get caluclated here
                                    if (TranAlias == "PINV" || TranAlias == "PPSL" || TranAlias == "PGRN")
                                    {
                                        decimal FrtAmt = ((dsInvoice.Transaction[0].FreightType == "FOB_To_Pay".ToString() || dsInvoice.Transaction[0].FreightType == "FOB_Paid(Add)".ToString())) ? dsInvoice.Transaction[0].FreightAmt : 0.00M;
                                        blCalculateRate(drOutputRow, dsInvoice.Transaction[0].CashDiscAmt, FrtAmt, ColumnName);
                                    }
                                }
                            }
                        }
                    }
                }

                // A parent with quantity but no rate takes its rate from its children. For
                // example, a children gross of 450 over TotQty 15 gives 30 per Unit1.
                if (drInvoice.Rate == 0 && drInvoice.TotQty > 0)
                {
                    ActRate = GeneralClass.SwilConvert.ToDecimal(dtActual.Compute("Sum(GrossAmt)", "Isnull(CauseOfVirtual,0)=1 And ModeForm<>2 And FKLinkedProdID = " + ProdID + strReturnDesc));
                    drInvoice.Rate = ActRate / drInvoice.TotQty;
                    drInvoice.RateUnit = '1';
                    drInvoice.RateUnitDesc = drInvoice.Unit1;
                }
            }

            else if (drInvoice.CauseOfVirtual && LinkedProdID > 0)
            {
                //This section of the code is executed when the virtual item is selected by the user

                ActRate = GeneralClass.SwilConvert.ToDecimal(dtActual.Compute("Sum(GrossAmt)", "ModeForm<>2 And FKLinkedProdID = " + LinkedProdID + strReturnDesc));
                // The parent is the row with FKLinkedProdID -1 whose product is this child's
                // linked product and which comes from the same source document; nothing changes if
                // there is none or its TotQty is 0.
                drDetail[] actRows = dtActual.GetSelectedRows("FKLinkedProdID = -1 And ModeForm<>2 And FKProdID=" + LinkedProdID + strReturnDesc);
                if (actRows.Length > 0 && actRows[0].TotQty > 0)
                {
                    drDetail drRow = actRows[0];
                    // The parent's rate is rebuilt from all active linked children's gross, so editing
                    // one child changes the parent. For example, 300 over TotQty 10 gives 30 per
                    // Unit1.
                    drRow.Rate = ActRate / drRow.TotQty;//Rate for specified Qty Unit
                    drRow.RateUnit = '1';
                    drRow.RateUnitDesc = drRow.Unit1;
                }
            }
        }
        /// <summary>
        /// Copies the lines of a chosen invoice from dsInvoiceList.InvList into the grid. The
        /// current row receives the first listed line, and further lines get new rows. Lines
        /// already in the grid (not deleted, with the same invoice ID, serial and series) are
        /// skipped. Afterwards the whole table is recalculated and grid totals are refreshed.
        /// </summary>
        public void blSetInvoiceDetails(bool IsSetAllInvoice, string InvoiceNo, drDetail drInvoice ,bool IsReturn)
        {
            if (InvoiceNo != "")
            {
                
                
                string pCriteria;

                drDetail[] FoundRows;
                // Only the first row with this invoice number is used, to learn its series, ID and
                // SrNo; with no match, nothing changes.
                FoundRows = dsInvoiceList.InvList.GetSelectedRows("InvoiceNo = '" + InvoiceNo + "'");

                if (FoundRows.Length > 0)
                {
                    // For example, series 5, ID 100 and SrNo 2 with IsSetAllInvoice false narrow
                    // the list to that single line.
                    pCriteria = "IsNull(FKSeriesID,0) = " + FoundRows[0].FKSeriesID + " And IsNull(ID,0) = " + FoundRows[0].ID;
                    if (!IsSetAllInvoice)
                    {
                        pCriteria = pCriteria + " And SrNo = " + FoundRows[0].SrNo;
                    }
                    drDetail[] drInvList = dsInvoiceList.InvList.GetSelectedRows(pCriteria);
                    Int32 intCounter = 0;
                    drDetail[] drFindRows = null;
                    foreach (drDetail ddrInvList in drInvList)
                    {
                        // Compares against the invoice fields that AssignInvoiceDetails writes, so
                        // a line copied earlier is recognised and not added again.
                        drFindRows = drInvoice.dtDetail.GetSelectedRows("ModeForm <> " + (Int16)ModeForm.Deleted + " And  FKInvoiceID = " + ddrInvList.ID + "And InvoiceSrNo = " + ddrInvList.SrNo + "And FKInvoiceSrID = " + ddrInvList.FKSeriesID);
                        if (drFindRows.Length == 0)
                        {
                            drDetail drCrNote;
                            // intCounter counts skipped lines too, so the current row is reused
                            // only when the first listed line is new.
                            if (intCounter == 0)
                            {
                                drCrNote = drInvoice;
                                drCrNote.InvoiceNo = ddrInvList.InvoiceNo;

                            }
                            else
                            {
                                drCrNote = drInvoice.dtDetail.GetNewRow();
                                drCrNote.InvoiceNo = ddrInvList.InvoiceNo;
                                drInvoice.dtDetail.AddRow(drCrNote);
                            }

                            AssignInvoiceDetails(drCrNote, ddrInvList, IsReturn);



                            if (drCrNote.FKLinkedProdID == -1)
                            {
                                //Virtual Products
                                //Added so that the current data is available in the datatable so that when the
                                //rows are fetched for virtual products using the below criteria
                                drInvoice.dtDetail.AcceptChanges();
                                // Virtual children of a copied actual line are the list rows of
                                // the same invoice and series whose FKLinkedProdID is the actual
                                // product; each gets its own new row flagged CauseOfVirtual.
                                drDetail[] vNoteRows = dsInvoiceList.InvList.GetSelectedRows("ID = " + drCrNote.FKInvoiceID + " And FKSeriesID = " + drCrNote.FKInvoiceSrID + " And FKLinkedProdID = " + drCrNote.FKProdID);
                                foreach (drDetail vdrCrNote in vNoteRows)
                                {
                                    drCrNote = drInvoice.dtDetail.GetNewRow();
                                    drCrNote.InvoiceNo = vdrCrNote.InvoiceNo;
                                    drInvoice.dtDetail.AddRow(drCrNote);

                                    AssignInvoiceDetails(drCrNote, vdrCrNote, IsReturn);
                                    drCrNote.CauseOfVirtual = true;
                                }
                            }
                        }

                        intCounter++;
                    }

                    // Amounts are recalculated for the whole detail table in one pass before
                    // totals, since rows were filled with SetTotal only per product.
                    objblGeneral.blCalculateExpression(dsInvoice, drInvoice.dtDetail.TableName, TranType);
                    blSetTotalForGrid();
                }

            }
        }
        /// <summary>
        /// Returns null unless an invoice number is given and the header has no party (0), or
        /// allows walk-in and holds the walk-in customer. In that case it returns the result of
        /// uspGetPartyByInvoice. The invoice date falls back to gbldtCurrFRDate when the line's
        /// date is DBNull.
        /// </summary>
        public DataSet blSetHdrInvoiceDetails(string HdrInvoiceNo, drDetail drInvoice)
        {
            DataSet dsTemp = null;
            if (HdrInvoiceNo != "")
            {
                if (dsInvoice.Transaction[0].FKPartyID == 0 || (dsInvoice.Transaction[0].AllowWalkIn && dsInvoice.Transaction[0].FKPartyID == gblstrWalkInCustomer))
                {
                    string[] strColumn = new string[] { "InvoiceNo", "TranType", "InvoiceDate" };
                    object[] objValue = new object[] { HdrInvoiceNo, TranType, drInvoice.InvoiceDate == DBNull.Value ? gbldtCurrFRDate : drInvoice.InvoiceDate };
                    dsTemp = SystemClass.GlobalConnection.GetDataSet("uspGetPartyByInvoice", strColumn, objValue);
                }

            }
            return dsTemp;
        }
        /// <summary>
        /// Copies one source invoice line into a target row. The product is loaded first, because
        /// that step sets its own rate, units and taxes; the source values written afterwards must
        /// overwrite them.
        /// </summary>
        private void AssignInvoiceDetails(drDetail drCrNote, drDetail drInvoice, bool IsReturn)
        {
            Decimal ExistingStock = 0.00M;
            drCrNote.FKProdID = drInvoice.FKProdID;
            blGetSetProductDetails(drCrNote, IsReturn, true);
            drCrNote.InvoiceDate = drInvoice.InvoiceDate;
            drCrNote.FKInvoiceID = drInvoice.ID;
            drCrNote.FKInvoiceSrID = drInvoice.FKSeriesID;
            drCrNote.InvoiceSrNo = drInvoice.SrNo;

            drCrNote.Barcode = drInvoice.Barcode;
            drCrNote.Batch = drInvoice.Batch;
            drCrNote.Color = drInvoice.Color;
            drCrNote.MRP = drInvoice.MRP;

            drCrNote.ExpiryDate = drInvoice.ExpiryDate;
            // Expiry deduction applies only when the target row's return type is the expiry or
            // shelf-expiry type.
            if (drCrNote.FKReturnTypeID == gblstrExpiryID || drCrNote.FKReturnTypeID == gblstrShelfExpiryID)
            {
                objblGeneral.blSetExpiryDeduction(drCrNote,dsInvoice);

            }
            drCrNote.MfgDate = drInvoice.MfgDate;
            drCrNote.FKLotID = drInvoice.FKLotID;

            drCrNote.BatchToPrint = drInvoice.BatchToPrint;
            drCrNote.ColorToPrint = drInvoice.ColorToPrint;
            drCrNote.MRPToPrint = drInvoice.MRPToPrint;

            // Both ChargedRate and Rate take the source line's rate, replacing the rate the
            // product load computed.
            drCrNote.ChargedRate = drInvoice.Rate;
            drCrNote.Rate = drInvoice.Rate;

            drCrNote.RateUnit = drInvoice.RateUnit;
            drCrNote.RateUnitDesc = drInvoice.RateUnitDesc;

            // The excise rate is carried over only when both rows have the same excise type.
            if (drCrNote.ExciseType == drInvoice.ExciseType)
            {
                drCrNote.ExciseRate = drInvoice.ExciseRate;
            }

            // Stock of the product at the target row's location on the header entry date; the
            // location ID is padded to 12 characters for the call.
            ExistingStock = objblProduct.blGetProdStock(drCrNote.FKProdID, drCrNote.FKLocationID.ToString().PadRight(12, ' '), dsInvoice.Transaction[0].EntryDate, TranType, TranAlias, 0, '1');
            // The full quantity is copied for TranType 'S', for price-difference returns, or when
            // the source TotalQty fits within stock. For example, TotalQty 50 against stock 30 on
            // another type gives Qty 30 in Unit1, and FreeQty becomes 0.
            if (TranType == 'S' || drCrNote.FKReturnTypeID == SystemClass.General.gblstrPriceDiffID
                || drInvoice.TotalQty <= ExistingStock)
            {
                drCrNote.Qty = drInvoice.Qty;
                drCrNote.QtyUnit = drInvoice.QtyUnit;
                drCrNote.QtyUnitDesc = drInvoice.QtyUnitDesc;

                drCrNote.FreeQty = drInvoice.FreeQty;
                drCrNote.FreeQtyUnit = drInvoice.FreeQtyUnit;
                drCrNote.FreeQtyUnitDesc = drInvoice.FreeQtyUnitDesc;
            }
            else
            {
                drCrNote.Qty = ExistingStock;
                drCrNote.QtyUnit = '1';
                drCrNote.QtyUnitDesc = drCrNote.Unit1;

                drCrNote.FreeQty = 0;
                drCrNote.FreeQtyUnit = '1';
                drCrNote.FreeQtyUnitDesc = drCrNote.Unit1;
            }
            // The unique ID is copied only when the header uses a single unique ID and the source
            // line applied one.
            if (dsInvoice.Transaction[0].SingleUniqueID && drInvoice.IsUniqueIDApplied)
            {
                drCrNote.UniqueID = drInvoice.UniqueID;
            }
            drCrNote.FKTaxID = drInvoice.FKTaxID;
            drCrNote.TaxCode = drInvoice.TaxCode;
            drCrNote.TradeDisc = drInvoice.TradeDisc;
            
            drCrNote.SchemeDisc = drInvoice.SchemeDisc;
            drCrNote.SchemeDiscType = drInvoice.SchemeDiscType;
            drCrNote.LotDisc = drInvoice.LotDisc;

            drCrNote.AddLT = drInvoice.AddLT;
            drCrNote.Remarks = drInvoice.Remarks;
            // Every copied line is set to tax method 'T' with the matching description, whatever
            // the source used.
            drCrNote.TaxCalcMethodDesc = "Claim Tax & Adjust";
            drCrNote.TaxCalcMethod = 'T';

            // Callers read FKLinkedProdID right after this call; -1 marks an actual product whose
            // virtual children are then pulled in.
            drCrNote.FKLinkedProdID = drInvoice.FKLinkedProdID;
        }
        /// <summary>
        /// Copies the lines of a chosen return from dsReturnList.InvList, following the same
        /// pattern as blSetInvoiceDetails. It matches existing grid rows by their own ID,
        /// FKSeriesID and SrNo, and it fills rows through AssignReturnDetails.
        /// </summary>
        public void blSetReturnDetails(bool IsSetAllReturn, string ReturnNo, drDetail drInvoice)
        {
            if (ReturnNo != string.Empty)
            {
                drDetail[] FoundRows;
                // Only the first row with this return number supplies the ID, series and SrNo used
                // below; with no match, nothing changes.
                FoundRows = dsReturnList.InvList.GetSelectedRows("ReturnNo = '" + ReturnNo + "'");
                if (FoundRows.Length > 0)
                {
                    drDetail[] drInvList;
                    // IsSetAllReturn takes every line of that return; otherwise only the found
                    // SrNo is taken.
                    if (IsSetAllReturn)
                        drInvList = dsReturnList.InvList.GetSelectedRows("IsNull(ID,0) = " + FoundRows[0].ID + " And IsNull(FKSeriesID,0) = " + FoundRows[0].FKSeriesID);
                    else
                        drInvList = dsReturnList.InvList.GetSelectedRows("IsNull(ID,0) = " + FoundRows[0].ID + " And IsNull(FKSeriesID,0) = " + FoundRows[0].FKSeriesID + " And IsNull(SrNo,0)= " + FoundRows[0].SrNo);
                    
                    // As in the invoice variant, skipped lines still advance intCounter, so the
                    // current row is reused only for a new first line.
                    Int32 intCounter = 0;
                    drDetail[] drFindRows = null;
                    foreach (drDetail ddrInvList in drInvList)
                    {
                        drFindRows = drInvoice.dtDetail.GetSelectedRows("ModeForm <> " + (Int16)ModeForm.Deleted + " And  IsNull(ID,0) = " + ddrInvList.ID + " And  IsNull(FKSeriesID,0) = " + ddrInvList.FKSeriesID + "And IsNull(SrNo,0) = " + ddrInvList.SrNo);
                        if (drFindRows.Length == 0)
                        {
                            drDetail drCrNote;
                            if (intCounter == 0)
                            {
                                drCrNote = drInvoice;
                                drCrNote.ReturnNo = ddrInvList.ReturnNo;
                            }
                            else
                            {
                                drCrNote = drInvoice.dtDetail.GetNewRow();
                                drCrNote.ReturnNo = ddrInvList.ReturnNo;
                                drInvoice.dtDetail.AddRow(drCrNote);
                            }

                            AssignReturnDetails(drCrNote, ddrInvList);
                            if (drCrNote.FKLinkedProdID == -1)
                            {
                                //Virtual Products
                                //Added so that the current data is available in the datatable so that when the
                                //rows are fetched for virtual products using the below criteria
                                drInvoice.dtDetail.AcceptChanges();
                                // Children are looked up by the ID and FKSeriesID now on drCrNote
                                // and by the actual product ID, and each is added as a new row
                                // flagged CauseOfVirtual.
                                drDetail[] vNoteRows = dsReturnList.InvList.GetSelectedRows("ID = " + drCrNote.ID + " And FKSeriesID= " + drCrNote.FKSeriesID + " And FKLinkedProdID = " + drCrNote.FKProdID);
                                foreach (drDetail vdrCrNote in vNoteRows)
                                {
                                    drCrNote = drInvoice.dtDetail.GetNewRow();
                                    drCrNote.ReturnNo = vdrCrNote.ReturnNo;
                                    drInvoice.dtDetail.AddRow(drCrNote);

                                    AssignReturnDetails(drCrNote, vdrCrNote);
                                    drCrNote.CauseOfVirtual = true;
                                }
                            }
                        }
                        intCounter++;
                    }

                    // Recalculates amounts across the whole detail table after all return lines
                    // are in place.
                    objblGeneral.blCalculateExpression(dsInvoice, drInvoice.dtDetail.TableName, TranType);
                }
            }
        }  
    }
}
