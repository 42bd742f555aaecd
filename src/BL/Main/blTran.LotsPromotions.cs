/*
 * Keeps the invoice's detail rows in line with stock lots and applies sales promotions to the
 * invoice. SortLots builds a lot list in order of preference. blSetLotQtyRates acts on the user's
 * answers to stock messages. blSetLot and SetUniqueIdLots split one detail line into one line per
 * lot, either for a shortage/surplus adjustment or by sold unique IDs. blGetPromotions and
 * blGetProductPromotions merge promotions from the database into dsInvoice.Promotions.
 * blCalcPromotions then applies the ones that qualify to lines, footer lines, points and billing
 * heads. blSetPromotions runs fetch, calculation, expression recalculation and grid totals in that
 * order.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;

namespace BL.Main
{
    partial class blTran : blBase
    {
        /// <summary>
        /// Appends rows of dtTemp to dsLot's first table in five passes, so the table's row order
        /// gives the preference: the line's previous lot (pFKLotID), then its current lot
        /// (FKLotID), then lots with the same MRP, Batch and Color, then any lot with the same MRP,
        /// and last the lots with a different MRP. A lot already in the table is never added twice.
        /// A pass that matches nothing adds nothing.
        /// </summary>
        private void SortLots(VelveMex.DataSets.dtLot dtTemp, DataSet dsLot, VelveMex.DataSets.drDetail drSalesInv)
        {
            if (dtTemp.GetSelectedRows("PKLotID = " + drSalesInv.pFKLotID).Length > 0)
            {
                foreach (VelveMex.DataSets.drLot drLot in dtTemp.GetSelectedRows("PKLotID = " + drSalesInv.pFKLotID))
                {
                    // Checks by PKLotID before adding, so a lot matched by an earlier pass keeps
                    // its earlier, higher-priority position.
                    if (dsLot.Tables[0].Select("PKLotID=" + drLot.PKLotID).Length == 0)
                        dsLot.Tables[0].Rows.Add(drLot.ItemArray);
                }
            }


            if (dtTemp.GetSelectedRows("PKLotID = " + drSalesInv.FKLotID).Length > 0)
            {
                foreach (VelveMex.DataSets.drLot drLot in dtTemp.GetSelectedRows("PKLotID = " + drSalesInv.FKLotID))
                {
                    if (dsLot.Tables[0].Select("PKLotID=" + drLot.PKLotID).Length == 0)
                        dsLot.Tables[0].Rows.Add(drLot.ItemArray);
                }
            }

            // Batch and Color are put inside quotes in the filter, while MRP is put in as a bare
            // number.
            if (dtTemp.GetSelectedRows("MRP = " + drSalesInv.MRP + " And Batch = '" + drSalesInv.Batch + "' And Color = '" + drSalesInv.Color + "'").Length > 0)
            {
                foreach (VelveMex.DataSets.drLot drLot in dtTemp.GetSelectedRows("MRP = " + drSalesInv.MRP + " And Batch = '" + drSalesInv.Batch + "' And Color = '" + drSalesInv.Color + "'"))
                {
                    if (dsLot.Tables[0].Select("PKLotID=" + drLot.PKLotID).Length == 0)
                        dsLot.Tables[0].Rows.Add(drLot.ItemArray);
                }
            }

            if (dtTemp.GetSelectedRows("MRP = " + drSalesInv.MRP).Length > 0)
            {
                foreach (VelveMex.DataSets.drLot drLot in dtTemp.GetSelectedRows("MRP = " + drSalesInv.MRP))
                {
                    if (dsLot.Tables[0].Select("PKLotID=" + drLot.PKLotID).Length == 0)
                        dsLot.Tables[0].Rows.Add(drLot.ItemArray);
                }
            }

            // This last pass picks up every remaining lot whose MRP differs from the line's.
            if (dtTemp.GetSelectedRows("MRP <> " + drSalesInv.MRP).Length > 0)
            {
                foreach (VelveMex.DataSets.drLot drLot in dtTemp.GetSelectedRows("MRP <> " + drSalesInv.MRP))
                {
                    if (dsLot.Tables[0].Select("PKLotID=" + drLot.PKLotID).Length == 0)
                        dsLot.Tables[0].Rows.Add(drLot.ItemArray);
                }
            }
        }
               
        /// <summary>
        /// Goes through each row of the stock message table and changes the detail or return row it
        /// points to, as the user chose. Then it recalculates both tables and the grid totals.
        /// Returns false if any message still has Continue set, and true otherwise.
        /// </summary>
        public bool blSetLotQtyRates()
        {
            foreach (VelveMex.DataSets.drStockMessage drMessage in dsMessages.StockMessage.Rows)
            {
                VelveMex.DataSets.dtDetail dtSalesInvoice;
                VelveMex.DataSets.dtProdUnique dtProdUnique;

                // A message SrNo of 1000000 or less points into the sales Detail table and its
                // unique-ID table. A larger SrNo points into the Return table and
                // ProdUniqueMasReturn.
                if (drMessage.SrNo <= 1000000)
                {
                    dtSalesInvoice = dsInvoice.Detail;
                    dtProdUnique = dsInvoice.ProdUniqueMas;
                }
                else
                {
                    dtSalesInvoice = dsInvoice.Return;
                    dtProdUnique = dsInvoice.ProdUniqueMasReturn;
                }

                // RowIndex is a position within whichever table was chosen above, not a key value.
                int FirstNewRowIndex = drMessage.RowIndex;
                VelveMex.DataSets.drDetail dr = dtSalesInvoice[FirstNewRowIndex];

                // When a line is discarded, OrderBookQty records the quantity that stock could not
                // cover. For example, TotalQty 12 with ProductStock 8 gives 4.
                if (drMessage.Discard)
                {
                    dr.OrderBookQty = dr.TotalQty - drMessage.ProductStock;
                    // A line added in this session, or any line while the transaction is in draft
                    // mode, is marked for deletion.
                    if (dr.ModeForm == (int)SystemClass.General.DetailMode.Add)
                        dr.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                    else
                    {
                        if (dsInvoice.Transaction[0].DraftMode)
                            dr.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                        else
                        {
                            // A saved line outside draft mode gets back its previous quantities,
                            // units and lot from the p-prefixed fields.
                            dr.Qty = dr.pQty;
                            dr.QtyUnit = dr.pQtyUnit;
                            dr.FreeQty = dr.pFreeQty;
                            dr.FreeQtyUnit = dr.pFreeQtyUnit;
                            dr.FKLotID = dr.pFKLotID;

                        }
                    }
                }
                else if (drMessage.AlreadyPurchased)
                    dr.IsAlreadyPurchased = true;
                else if (drMessage.IssueAvailable)
                {
                    // Asks blGetLot to choose a lot. The line is dropped only when that call
                    // returns false and still no lot is set (FKLotID 0).
                    bool blLotMessage = blGetLot(dr,true,dtSalesInvoice,dtProdUnique);
                    if (!blLotMessage && dr.FKLotID == 0L)
                        dr.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                }
            }
            // Both tables are recalculated, because messages can point into either of them.
            objblGeneral.blCalculateExpression(dsInvoice,dsInvoice.Detail.TableName,TranType);
            objblGeneral.blCalculateExpression(dsInvoice, dsInvoice.Return.TableName, TranType);
            blSetTotalForGrid();
            // Filters on the boolean Continue column, so a single message with Continue set makes
            // the result false.
            if (dsMessages.StockMessage.GetSelectedRows("Continue").Length > 0)
                return false;
            else
                return true;

        }

        /// <summary>
        /// Handles a line that has no lot yet. It loads the product's lots and spreads the line
        /// over them, using shortage rows when Qty is negative and surplus rows when Qty is not
        /// negative. A negative line with unique IDs applied goes to SetUniqueIdLots instead. A
        /// line that already has a lot is left unchanged, and the method still returns true. It
        /// returns false only when no lot is found.
        /// </summary>
        public bool blSetLot(VelveMex.DataSets.drDetail drDetail,bool IncludeAllLots)
        {
            if (drDetail.Qty < 0 && drDetail.IsUniqueIDApplied)
                SetUniqueIdLots(drDetail,dsInvoice.ProdUniqueMas);
            else if (drDetail.FKLotID == 0)
            {
               string Rmk;
               decimal TotalQty;
               decimal CurrentStock;
               // TotalQty works in unit 2 throughout, so lot stock is turned into unit 2 (CurStock
               // × ProdConv1) before any comparison.
               TotalQty = drDetail.TotalQtyUnit2;
               // A scanned line passes its barcode to the lot query and says "SKU Stock" in the
               // remark. Otherwise barcode 0 is passed and the remark says "Product Stock".
               if (drDetail.BarcodeScaned)
               {
                   Rmk = "SKU Stock : " + SwilConvert.RoundQty(drDetail.CurrQty) + " " + drDetail.Unit1 +
                                       ", Actual Stock :" + SwilConvert.RoundQty(drDetail.ActualStock) + " " + drDetail.QtyUnitDesc;

                   // Fills the lot data from the database. The lots are then read from
                   // dsProduct.Lot.
                   blShortSurpAdjusGetData(dsProduct, drDetail.FKProdID, drDetail.FKLocationID, drDetail.Qty < 0, drDetail.Barcode);
               }
               else
               {
                   Rmk = "Product Stock : " + SwilConvert.RoundQty(drDetail.CurrQty) + " " + drDetail.Unit1 +
                                       ", Actual Stock :" + SwilConvert.RoundQty(drDetail.ActualStock) + " " + drDetail.QtyUnitDesc;
                   blShortSurpAdjusGetData(dsProduct, drDetail.FKProdID, drDetail.FKLocationID, drDetail.Qty < 0, 0);
               }


               // With no lot to split over, an error is logged against the line's display name and
               // the caller gets false.
               if (dsProduct.Lot.Count == 0)
               {
                   blSetErrorMessage(dsMessages, "No Lot Available", drDetail.NameToDisplay);
                   return false;
               }

               // Shortage: stock is taken from lots in their row order until the negative TotalQty
               // is covered. Each lot that gives stock gets its own new Detail row, copied from
               // the original line.
               if (drDetail.Qty < 0.0m)
               {
                   foreach (VelveMex.DataSets.drLot drLot in dsProduct.Lot.Rows)
                   {
                       {
                           // CurStockUnit2 is set on every lot row, including lots with no stock,
                           // before the stock check.
                           drLot.CurStockUnit2 = (decimal)(drLot.CurStock * drLot.ProdConv1);
                           if (drLot.CurStock > 0)
                           {
                               VelveMex.DataSets.drDetail drsalesInvoice;

                               // The new row's own SrNo is saved before the copy and restored
                               // after it. Without that, CopyItemArray would give the row the
                               // original line's SrNo.
                               drsalesInvoice = dsInvoice.Detail.GetNewRow();
                               long srno = drsalesInvoice.SrNo;
                               General.CopyItemArray(
                                   drDetail,
                                   drsalesInvoice
                                   );

                               drsalesInvoice.ModeForm = (int)SystemClass.General.DetailMode.Add;
                               drsalesInvoice.SrNo = srno;
                               drsalesInvoice.CurrQty = drLot.CurStock;
                               drsalesInvoice.ProdConv1 = drLot.ProdConv1;
                               drsalesInvoice.Stock = drDetail.SellLoose ? drLot.CurStockUnit2 :
                                                                           drLot.CurStock;
                               drsalesInvoice.FKLotID = drLot.PKLotID;
                               {
                                   drsalesInvoice.Remarks = Rmk;
                                   // The rest of the shortage fits in this lot, so this lot takes
                                   // all of it. For example, with TotalQty -15, lot A with 10 and
                                   // lot B with 20 (unit 2), lot A gives a row of -10 and TotalQty
                                   // becomes -5. Then lot B gives a row of -5, with ActualStock
                                   // 15.
                                   if (TotalQty < 0.0m && System.Math.Abs(TotalQty) <= drLot.CurStockUnit2)
                                   {
                                       // Qty is stored in the line's own unit. When QtyUnit is not
                                       // '2', the unit-2 amount is divided by ProdConv1.
                                       drsalesInvoice.Qty = drsalesInvoice.QtyUnit == '2' ? TotalQty : TotalQty / drsalesInvoice.ProdConv1;
                                       CurrentStock = drLot.CurStockUnit2 - System.Math.Abs(TotalQty);
                                       drsalesInvoice.ActualStock = drsalesInvoice.QtyUnit == '2' ? CurrentStock : CurrentStock / drsalesInvoice.ProdConv1;


                                       // Shortage is the gap between the stock left and the lot's
                                       // current stock, in whatever unit the values hold.
                                       drsalesInvoice.Shortage = System.Math.Abs(drsalesInvoice.ActualStock - drsalesInvoice.CurrQty);
                                       drsalesInvoice.Surplus = 0;


                                       dsInvoice.Detail.AddRow(drsalesInvoice);
                                       // The original line is marked for deletion only here, when
                                       // a lot takes the last of the shortage. If all lots
                                       // together cannot cover it, the original line stays next to
                                       // the rows for the emptied lots.
                                       drDetail.ModeForm = (int)SystemClass.General.DetailMode.Delete;
                                       // After this, every later lot fails both checks because
                                       // the total is no longer negative, so no more rows are
                                       // added.
                                       TotalQty = 0;
                                   }
                                   else
                                   {

                                       // Adding this lot's stock shows whether the shortage is
                                       // still open. A still-negative total means this whole lot
                                       // is used up.
                                       TotalQty += drLot.CurStockUnit2;
                                       if (TotalQty < 0.0m)
                                       {

                                           // An emptied lot gives a row for all of its stock,
                                           // negated, with nothing left in the lot and the whole
                                           // amount counted as shortage.
                                           drsalesInvoice.Qty = (drsalesInvoice.QtyUnit == '2' ? drLot.CurStockUnit2 : drLot.CurStockUnit2 / drLot.ProdConv1) * -1;
                                           drsalesInvoice.ActualStock = 0;
                                           drsalesInvoice.Shortage = System.Math.Abs(drsalesInvoice.Qty);
                                           drsalesInvoice.Surplus = 0;
                                           dsInvoice.Detail.AddRow(drsalesInvoice);

                                       }
                                   }
                               }
                           }
                       }
                   }
               }
               else
               {
                   // Surplus: the original line itself takes the last lot in the list, and
                   // ActualStock adds the line's Surplus to that lot's stock in the line's unit.
                   VelveMex.DataSets.drLot drLot = dsProduct.Lot[dsProduct.Lot.Count - 1];
                   drDetail.CurrQty = drLot.CurStock;
                   drDetail.ProdConv1 = drLot.ProdConv1;
                   drDetail.Stock = drDetail.SellLoose ? drLot.CurStockUnit2 :
                                                                    drLot.CurStock;
                   drDetail.FKLotID = drLot.PKLotID;
                   drDetail.ActualStock = (drDetail.QtyUnit == '2' ? drLot.CurStockUnit2 : drLot.CurStock) + drDetail.Surplus;
                   drDetail.Remarks = Rmk;
                   // Every other lot with stock gets a zero-quantity row whose ActualStock equals
                   // its CurStock, with no shortage and no surplus. This way each stocked lot
                   // appears on the invoice.
                   for (int i = 0; i <= dsProduct.Lot.Count - 2; i++)
                   {

                       drLot = dsProduct.Lot[i];
                       if (drLot.CurStock > 0)
                       {
                           drLot.CurStockUnit2 = (decimal)(drLot.CurStock * drLot.ProdConv1);
                           VelveMex.DataSets.drDetail drsalesInvoice = dsInvoice.Detail.GetNewRow();
                           long srno = drsalesInvoice.SrNo;
                           General.CopyItemArray(
                               drDetail,
                               drsalesInvoice
                               );
                           drsalesInvoice.ModeForm = (int)SystemClass.General.DetailMode.Add;
                           drsalesInvoice.SrNo = srno;
                           drsalesInvoice.CurrQty = drLot.CurStock;
                           drsalesInvoice.ProdConv1 = drLot.ProdConv1;
                           drsalesInvoice.Stock = (drDetail.SellLoose ? drLot.CurStockUnit2 :
                                                                    drLot.CurStock);
                           drsalesInvoice.FKLotID = drLot.PKLotID;
                           drsalesInvoice.ActualStock = drLot.CurStock;


                           drsalesInvoice.Shortage = 0;
                           drsalesInvoice.Surplus = 0;
                           drsalesInvoice.Qty = 0;
                           drsalesInvoice.Remarks = Rmk;
                           dsInvoice.Detail.AddRow(drsalesInvoice);
                       }
                   }
               }
            }
            // A line that already had a lot also ends here with true.
            return true;
        }


        /// <summary>
        /// Loads the lot and stock data for one product at one location into dsProduct's
        /// ProdLot_Dtl table, using the stored procedure uspShrtSurpGetProdDtl. IsShortage tells
        /// the procedure which side of the adjustment is wanted. A Barcode of 0 is what blSetLot
        /// passes for a line that was not scanned.
        /// </summary>
        public void blShortSurpAdjusGetData(DataSet dsProduct, long prodID, long LocationID, bool IsShortage, long Barcode)
        {
            string[] strParamName = { "ProdID", "LocationID", "IsShortage", "Barcode" };
            object[] objParamValue = { prodID, LocationID, IsShortage, Barcode };
            SystemClass.GlobalConnection.GetDataTable(dsProduct.Tables["ProdLot_Dtl"], "uspShrtSurpGetProdDtl", strParamName, objParamValue, true);
        }

        /// <summary>
        /// Splits a line into one line per lot, based on its sold unique IDs. The first lot stays
        /// on the original row, and each further lot gets a new row. Paid quantity is used up
        /// before free quantity, and LotDisc is shared out by GrossAmt. The whole routine is
        /// skipped for deleted lines, for lines with FKLinkedProdID -1, for lines without unique
        /// IDs, and for lines linked to a challan.
        /// </summary>
        private void SetUniqueIdLots(VelveMex.DataSets.drDetail dr,VelveMex.DataSets.dtProdUnique dtProdUnique)
        {
            if (dr.ModeForm != (int)SystemClass.General.DetailMode.Delete && 
                dr.FKLinkedProdID != -1 && 
                dr.IsUniqueIDApplied && dr.FKChallanID == 0)
            {
                int count;
                // Qty and FreeQty are running balances, and later lots draw on them. GrossAmt and
                // LotDisc keep the original line's values for the LotDisc share.
                decimal Qty = dr.Qty;
                decimal FreeQty = dr.FreeQty;
                decimal GrossAmt=dr.GrossAmt;
                decimal LotDisc=dr.LotDisc;

                // The unique IDs are sorted by FKLotID, so all IDs of one lot sit next to each
                // other. The loop below depends on this when it jumps ahead by count.
                VelveMex.DataSets.drProdUnique[] drProdUniqueArr = 
                    dtProdUnique.GetSelectedRows(
                        "Sold = True And IsNull(RefOutTrnSrNo,0) = 0 And OutTrnSrNo = " + dr.SrNo, "FKLotID");                

                VelveMex.DataSets.drDetail drUniqueId;
                // The index moves forward by count at the end of each pass, so each pass handles
                // one lot group.
                for (int i = 0; i < drProdUniqueArr.Length; )
                {
                    // count is the number of this line's unsold-back IDs in the current lot. It is
                    // read from the live table, so IDs already moved to a new line's SrNo are no
                    // longer counted.
                    count = dtProdUnique.GetSelectedRows(
                        "Sold = True And OutTrnSrNo = " + dr.SrNo +
                        " And IsNull(RefOutTrnSrNo,0)=0 And FKLotID = " + drProdUniqueArr[i].FKLotID).Length;

                    if (i == 0)
                    {
                        drUniqueId = dr;
                    }
                    else
                    {
                        // A new line is added to the table before the copy, and it keeps its own
                        // SrNo. Its previous-value fields are reset, so it is treated as a fresh
                        // line with no earlier lot or quantity.
                        drUniqueId = dr.dtDetail.GetNewRow();
                        dr.dtDetail.AddRow(drUniqueId);
                        long srno=drUniqueId.SrNo;
                    
                        SystemClass.General.CopyItemArray(
                                                    dr //Source
                                                    , drUniqueId //Target
                                                    );
                        
                        drUniqueId.SrNo = srno;
                        drUniqueId.ModeForm = (int)SystemClass.General.DetailMode.Add;
                        drUniqueId.pFKLotID = 0;
                        
                        drUniqueId.pQty = 0;
                        drUniqueId.pFreeQty = 0;
                        drUniqueId.pQtyUnit = '1';
                        drUniqueId.pFreeQtyUnit = '1';
                        drUniqueId.pProdConv1 = 1;

                    }

                    drUniqueId.FKLotID = drProdUniqueArr[i].FKLotID;

                    // If the lot's units fit in what is left, they are taken from paid Qty first
                    // and then from FreeQty. Otherwise the line keeps the quantities it already
                    // had; for a new row, these are the values copied from the original line at
                    // that point.
                    if (count <= Qty + FreeQty)
                    {
                        if (count <= Qty)
                        {
                            drUniqueId.Qty = count;
                            drUniqueId.FreeQty = 0;
                            Qty -= count;
                        }
                        else
                        {
                            drUniqueId.Qty = Qty;
                            drUniqueId.FreeQty = count-Qty;
                            // The free remainder is cut by the units beyond Qty, and the paid
                            // remainder is used up, so later lots see both reduced by this
                            // lot's units.
                            FreeQty = FreeQty - (count - Qty);
                            Qty = 0;
                        }
                    }
                    
                    // Only the IDs of the lots after the first are moved to the new line's SrNo.
                    // The first lot's IDs stay on the original line.
                    if (i != 0)
                    {
                        for (int k = i; k < (i + count); k++)
                        {
                            drProdUniqueArr[k].OutTrnSrNo = drUniqueId.SrNo;
                        }
                    }

                    // AcceptChanges is called on the whole invoice dataset, not only on this
                    // table.
                    dsInvoice.AcceptChanges();
                    objblGeneral.blCalculateExpression(drUniqueId, TranType);

                    // LotDisc is shared out in proportion to GrossAmt. For example, an original
                    // gross of 300 with LotDisc 30 gives a line with gross 100 a LotDisc of 10. A
                    // zero original gross leaves LotDisc as it was copied.
                    if (GrossAmt > 0)
                        drUniqueId.LotDisc = SwilConvert.Round(drUniqueId.GrossAmt / GrossAmt * LotDisc);

                    i += count;
                }
            }
        }

        /// <summary>
        /// Asks the database for the promotions that fit all live invoice lines and merges them
        /// into dsInvoice.Promotions. Any exception is passed to GlobalError.ErrorHandling and is
        /// not rethrown.
        /// </summary>
        public void blGetPromotions()
        {
            try
            {
                // Starts with "0" so that the ID list is never empty, even when no promotion is
                // loaded yet. For example, loaded IDs 4 and 9 give "0,4,9".
                string PromotionIDs = "0";
                string ProductIDs = ""; string MktIDs = "";
                // The first character of TranAlias is passed to the procedure as the sale/purchase
                // flag.
                string SalePur = TranAlias.Substring(0, 1);
                VelveMex.DataSets.dtPromotions dtDistPromotions = new VelveMex.DataSets.dtPromotions();
                foreach (VelveMex.DataSets.drPromotions dr in dsInvoice.Promotions.Rows)
                {
                    PromotionIDs += "," + dr.PKID;
                }
                // Only lines that are not deleted and have a product are sent. Repeated product
                // and market group IDs are not removed.
                foreach (VelveMex.DataSets.drDetail dr in dsInvoice.Detail.Rows)
                {
                    if (dr.ModeForm != (int)SystemClass.General.DetailMode.Delete && dr.FKProdID > 0)
                    {
                        ProductIDs += "," + dr.FKProdID.ToString();
                        MktIDs += "," + dr.FKMktGroupID.ToString();
                    }
                }

                // Removes the leading comma added in the loop above.
                if (ProductIDs != string.Empty) ProductIDs = ProductIDs.Substring(1);
                if (MktIDs != string.Empty) MktIDs = MktIDs.Substring(1);

                // If no live line has a product, no call is made and Promotions stays as it is.
                if (ProductIDs.Trim().Length > 0)
                {
                    string[] ParamName = { "productIds", "LocationID", "partyId", "mktIds", "salePur", "InvDate", "PromotionID", "InvTime" };
                    // InvTime is the entry time as zero-padded hours and minutes. For example,
                    // 9:05 becomes "09:05".
                    object[] ParamVal = { ProductIDs,dsInvoice.Transaction[0].FKLocationID, dsInvoice.Transaction[0].FKPartyID.ToString(), MktIDs, SalePur, dsInvoice.Transaction[0].EntryDate, PromotionIDs  ,dsInvoice.Transaction[0].EntryDate.TimeOfDay.Hours.ToString().PadLeft(2 , '0') + ":" + dsInvoice.Transaction[0].EntryDate.TimeOfDay.Minutes.ToString().PadLeft(2 , '0')};
                    SystemClass.GlobalConnection.GetDataTable(dtDistPromotions, "uspGetDistPromotions", ParamName, ParamVal);
                    // Merge uses the primary key of the Promotions table, if it has one, to match
                    // rows that come back again.
                    dsInvoice.Promotions.Merge(dtDistPromotions);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blTran__blGetDistPromotions");
            }

        }

        /// <summary>
        /// Does the same as blGetPromotions, but for a single product and market group. A product
        /// ID of zero or less skips the database call.
        /// </summary>
        public void blGetProductPromotions(long FKProdID, long FKMktGroupID)
        {
            try
            {
                string PromotionIDs = "0";
                string SalePur = TranAlias.Substring(0, 1);
                VelveMex.DataSets.dtPromotions dtDistPromotions = new VelveMex.DataSets.dtPromotions();
                foreach (VelveMex.DataSets.drPromotions dr in dsInvoice.Promotions.Rows)
                {
                    PromotionIDs += "," + dr.PKID;
                }
                if (FKProdID > 0)
                {
                    string[] ParamName = { "productIds", "LocationID", "partyId", "mktIds", "salePur", "InvDate", "PromotionID", "InvTime" };
                    object[] ParamVal = {SwilConvert.ToString(FKProdID), dsInvoice.Transaction[0].FKLocationID,
                        dsInvoice.Transaction[0].FKPartyID.ToString(), SwilConvert.ToString(FKMktGroupID), SalePur, 
                        dsInvoice.Transaction[0].EntryDate, PromotionIDs,dsInvoice.Transaction[0].EntryDate.TimeOfDay.Hours.ToString().PadLeft(2 , '0') + ":" + dsInvoice.Transaction[0].EntryDate.TimeOfDay.Minutes.ToString().PadLeft(2 , '0')};
                    SystemClass.GlobalConnection.GetDataTable(dtDistPromotions, "uspGetDistPromotions", ParamName, ParamVal);
                    dsInvoice.Promotions.Merge(dtDistPromotions);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blTran__blGetDistPromotions");
            }
        }

        /// <summary>
        /// Runs the promotion steps in order: fetch, apply, recalculate the invoice expressions,
        /// then refresh the grid totals. The promotions must be loaded before blCalcPromotions can
        /// apply them.
        /// </summary>
        public void blSetPromotions()
        {
            blGetPromotions();
            blCalcPromotions();
            objblGeneral.blCalculateExpression(dsInvoice, TranType);
            blSetTotalForGrid();
        }

        /// <summary>
        /// Applies promotions at two levels. Invoice promotions ('I') are measured against the
        /// bill's NetAmt. Market group promotions ('M') are measured against the total of that
        /// group's lines. Each promotion type changes quantities, discounts, points or billing
        /// heads in its own way. Errors are logged and not thrown.
        /// </summary>
        public void blCalcPromotions()
        {
            decimal salesPromotionBillAmount;
            // Virtual lines (CauseOfVirtual not zero) are left out of the lines that get discounts
            // and are used for grouping.
            VelveMex.DataSets.drDetail[] lineItemBillAmount = dsInvoice.Detail.GetSelectedRows("IsNull(CauseOfVirtual,0)=0");

            salesPromotionBillAmount = dsInvoice.Transaction[0].NetAmt;

            try
            {
                // With RoundOff set, the bill amount is rounded to whole units, with halves going
                // away from zero. For example, 100.5 becomes 101.
                if (dsInvoice.Transaction[0].RoundOff)
                    salesPromotionBillAmount = Math.Round(salesPromotionBillAmount, 0, MidpointRounding.AwayFromZero);

                #region ApplyOn:Invoice Cash

                dsInvoice.Promotions.ComputeMax("PromotionApplyAmt", "PromotionApplyOn = 'I' And PromotionApplyAmt <= " + salesPromotionBillAmount);
                // Every invoice promotion marked Apply is tried. The threshold check below decides
                // which ones take effect.
                VelveMex.DataSets.drPromotions[] drInvPromotions =
                            dsInvoice.Promotions.GetSelectedRows("PromotionApplyOn = 'I'  And " +
                                                            "Apply");

                foreach (VelveMex.DataSets.drPromotions drInvPromotion in drInvPromotions)
                {
                    if (salesPromotionBillAmount >= drInvPromotion.PromotionApplyAmt)
                    {
                        switch (drInvPromotion.Promotion)
                        {
                            case "Free Product":
                                // Invoice free-product lines are found by the fixed FKLinkedProdID
                                // marker 999999999999999999, ignoring lines whose ModeForm is 2.
                                VelveMex.DataSets.drDetail[] drDetailsFooter = dsInvoice.Detail.GetSelectedRows("FKProdID = " + drInvPromotion.FKPromotionProdID
                                    + " and FKLinkedProdID = 999999999999999999 and ModeForm <> 2");
                                if (drDetailsFooter.Length.Equals(0))
                                {
                                    // When there is no footer line for the free product yet,
                                    // GetFreeProductPromotion gets the product, the marker, the
                                    // bill, the threshold, the unit, the quantity and the
                                    // free-quantity value.
                                    GetFreeProductPromotion(drInvPromotion.FKPromotionProdID, SwilConvert.ToInt64("999999999999999999"), salesPromotionBillAmount, drInvPromotion.PromotionApplyAmt, drInvPromotion.PromotionUnit,
                                                         drInvPromotion.PromotionQty, drInvPromotion.FreeQtyValue);
                                }
                                else if (drInvPromotion.FreeQtyValue > 0)
                                {
                                    int OtherQty = (int)dsInvoice.Detail.ComputeSum("Qty", "FKProdID = " + drInvPromotion.FKPromotionProdID
                                        + " and FKLinkedProdID = 999999999999999999 and ModeForm <> 2");
                                    OtherQty = (int)(OtherQty - drDetailsFooter[0].Qty);
                                    // The free quantity grows with each whole threshold in
                                    // the bill. For example, 1 per 500 on a bill of 1250 gives 2.
                                    // The quantity already on other marked lines is taken off this
                                    // line.
                                    drDetailsFooter[0].Qty = drInvPromotion.PromotionQty * (int)(salesPromotionBillAmount / drInvPromotion.PromotionApplyAmt);
                                    drDetailsFooter[0].Qty = (int)(drDetailsFooter[0].Qty - OtherQty);
                                }
                                else
                                {
                                    int OtherFreeQty = (int)dsInvoice.Detail.ComputeSum("FreeQty", "FKProdID = " + drInvPromotion.FKPromotionProdID
                                        + " and FKLinkedProdID = 999999999999999999 and ModeForm <> 2");
                                    OtherFreeQty = (int)(OtherFreeQty - drDetailsFooter[0].FreeQty);
                                    // Same as the paid-quantity case above, but on FreeQty. It is
                                    // used when FreeQtyValue is not positive.
                                    drDetailsFooter[0].FreeQty = drInvPromotion.PromotionQty * (int)(salesPromotionBillAmount / drInvPromotion.PromotionApplyAmt);
                                    drDetailsFooter[0].FreeQty = (int)(drDetailsFooter[0].FreeQty - OtherFreeQty);
                                }

                                break;

                            // Each non-virtual line's TradeDisc is raised to the promotion
                            // percent, but never lowered.
                            case "Trade Discount (%)":
                                foreach (VelveMex.DataSets.drDetail dr in lineItemBillAmount)
                                    dr.TradeDisc = Math.Max(drInvPromotion.PromotionCashPer, dr.TradeDisc);

                                break;
                            case "Free Points":
                                // Points equal the whole number of times the threshold fits into
                                // the bill. For example, a bill of 1250 with a threshold of 500
                                // gives 2. A later Free Points promotion overwrites this value.
                                dsInvoice.Transaction[0].Points = (int)(salesPromotionBillAmount / drInvPromotion.PromotionApplyAmt);
                                break;
                            case "Billing Head":
                                // One billing head row is kept for each FKBillingHeadID. The row
                                // is created the first time the promotion applies and updated
                                // after that.
                                VelveMex.DataSets.drBillingHead[] drBillingHeadDtl = dsInvoice.BillingHeadDtl.GetSelectedRows("FKBillingHeadID=" + drInvPromotion.FKBillingHeadID);
                                if (drBillingHeadDtl.Length.Equals(0))
                                {
                                    // All billing heads are loaded, and the row for this head is
                                    // picked out of them by PKID. If the head is not found,
                                    // nothing is added.
                                    DataSet dsTemp = SystemClass.GlobalConnection.GetDataSet("uspBillingHeadGetAll");
                                    dsTemp.Tables[0].TableName = "BillingHead_Mas";
                                    DataRow[] drTemp = dsTemp.Tables[0].Select("PKID=" + drInvPromotion.FKBillingHeadID);
                                    if (drTemp.Length > 0)
                                    {
                                        VelveMex.DataSets.drBillingHead drBillingHead = dsInvoice.BillingHeadDtl.GetNewRow();
                                        drBillingHead.FKBillingHeadID = SwilConvert.ToInt64(drTemp[0]["PKID"]);
                                        drBillingHead.FKAccountID = SwilConvert.ToInt64(drTemp[0]["FKAccountID"]);
                                        drBillingHead.Account = SwilConvert.ToString(drTemp[0]["Account"]);
                                        drBillingHead.BillingHead = SwilConvert.ToString(drTemp[0]["BillingHead"]);
                                        drBillingHead.TaxCalcMethodDesc = SwilConvert.ToString(drTemp[0]["TaxCalcMethodDesc"]);
                                        if (SwilConvert.ToString(drTemp[0]["TaxCalcMethod"]).Trim().Length > 0) drBillingHead["TaxCalcMethod"] = SwilConvert.ToChar(drTemp[0]["TaxCalcMethod"]);
                                        drBillingHead.FKTaxID = SwilConvert.ToInt64(drTemp[0]["FKTaxID"]);
                                        drBillingHead.TaxCode = SwilConvert.ToString(drTemp[0]["TaxCode"]);
                                        drBillingHead.AddLess = SwilConvert.ToString(drTemp[0]["AddLess"]);
                                        drBillingHead.AddLessDesc = SwilConvert.ToString(drTemp[0]["AddLessDesc"]);
                                        // For an "L" (less) head the amount is stored as negative,
                                        // so GrossAmt, TotalAftDisc and FinalAmt reduce the bill.
                                        // Amount stays positive.
                                        drBillingHead.GrossAmt = (drBillingHead["AddLess"].ToString() == "L" ?
                                                                SwilConvert.ToDecimal(drInvPromotion["PromotionAmt"]) * -1 : SwilConvert.ToDecimal(drInvPromotion["PromotionAmt"]));
                                        drBillingHead.TotalAftDisc = SwilConvert.ToDecimal(drBillingHead["GrossAmt"]);
                                        drBillingHead.FinalAmt = SwilConvert.ToDecimal(drBillingHead["GrossAmt"]);
                                        drBillingHead.Amount = SwilConvert.ToDecimal(drInvPromotion["PromotionAmt"]);
                                        dsInvoice.BillingHeadDtl.AddRow(drBillingHead);
                                    }
                                }
                                else
                                {
                                    // The existing head keeps the larger of its current size and
                                    // this promotion's amount, with the sign set again by AddLess.
                                    // For example, an existing -50 on an "L" head and a promotion
                                    // of 80 give -80.
                                    drBillingHeadDtl[0].GrossAmt = Math.Max(Math.Abs(drBillingHeadDtl[0].GrossAmt),drInvPromotion.PromotionAmt) *
                                                                    (drBillingHeadDtl[0].AddLess == "L" ? -1 : 1);
                                    drBillingHeadDtl[0].TotalAftDisc = drBillingHeadDtl[0].GrossAmt;
                                    drBillingHeadDtl[0].FinalAmt = drBillingHeadDtl[0].GrossAmt;
                                }
                                break;
                        }
                    }
                }
                #endregion ApplyOn:Invoice Cash


                decimal salesPromotionGrpBillAmount;
                #region ApplyOn:Month Cash

                // The market group promotions are checked once for each non-virtual line. So a
                // group with several lines has its promotions checked once per line.
                foreach (VelveMex.DataSets.drDetail drSalesInvDetail in lineItemBillAmount)
                {

                    // The group total counts FinalAmt of lines whose FKLinkedProdID is null or
                    // zero or less, so free-product footer lines are left out.
                    salesPromotionGrpBillAmount = dsInvoice.Detail.ComputeSum("FinalAmt",
                                                            "Isnull(FKLinkedProdID,0) < = 0 And FKMktGroupID = " + drSalesInvDetail.FKMktGroupID);

                    // Only the highest threshold the group total reaches is used. Lower thresholds
                    // in the same group are skipped by the exact-match filter below.
                    decimal MaxProm = dsInvoice.Promotions.ComputeMax("PromotionApplyAmt", "PromotionApplyOn = 'M' And FKMktGroupID = " + drSalesInvDetail.FKMktGroupID + " And PromotionApplyAmt <= " + salesPromotionGrpBillAmount);

                    VelveMex.DataSets.drPromotions[] drPromotions =
                        dsInvoice.Promotions.GetSelectedRows("PromotionApplyOn = 'M' and " +
                        "Apply And FKMktGroupID = " + drSalesInvDetail.FKMktGroupID + " And PromotionApplyAmt = " + MaxProm);

                    foreach (VelveMex.DataSets.drPromotions drPromotion in drPromotions)
                    {

                        // Before the threshold is checked again, the group total is counted a
                        // second way: this time non-virtual lines are counted, whatever their
                        // FKLinkedProdID.
                        salesPromotionGrpBillAmount = dsInvoice.Detail.ComputeSum("FinalAmt", "IsNull(CauseOfVirtual,0)=0 And FKMktGroupID = " + drPromotion.FKMktGroupID);
                        if (salesPromotionGrpBillAmount >= drPromotion.PromotionApplyAmt)
                        {
                            switch (drPromotion.Promotion)
                            {
                                case "Free Product":
                                    // The group footer marker is 99999999999999 plus the market
                                    // group ID. For example, group 7 gives 100000000000006. Unlike
                                    // the invoice case, the quantity below is set without taking
                                    // off other marked lines.
                                    VelveMex.DataSets.drDetail[] drDetailsFooter =
                                            dsInvoice.Detail.GetSelectedRows("FKProdID = " + drPromotion.FKPromotionProdID
                                            + " and FKLinkedProdID = " + (SwilConvert.ToInt64("99999999999999") + drPromotion.FKMktGroupID) + " and ModeForm <> 2");
                                    if (drDetailsFooter.Length.Equals(0))
                                    {
                                        GetFreeProductPromotion(drPromotion.FKPromotionProdID, SwilConvert.ToInt64("99999999999999") + drPromotion.FKMktGroupID, salesPromotionGrpBillAmount, drPromotion.PromotionApplyAmt,
                                                                             drPromotion.PromotionUnit,
                                                                             drPromotion.PromotionQty, drPromotion.FreeQtyValue);

                                    }
                                    else if (drPromotion.FreeQtyValue > 0)
                                        drDetailsFooter[0].Qty = drPromotion.PromotionQty * (int)(salesPromotionGrpBillAmount / drPromotion.PromotionApplyAmt);
                                    else
                                        drDetailsFooter[0].FreeQty = drPromotion.PromotionQty * (int)(salesPromotionGrpBillAmount / drPromotion.PromotionApplyAmt);
                                    break;

                                case "Trade Discount (%)":

                                    // Only the current line is raised here. Because the outer loop
                                    // visits every line, each line of the group gets its own raise
                                    // in turn.
                                    drSalesInvDetail.TradeDisc = Math.Max(drPromotion.PromotionCashPer, drSalesInvDetail.TradeDisc);
                                    break;

                                case "Lot Discount":
                                    // Lot Discount uses PromotionCashPer as a fixed amount, and
                                    // the line keeps the larger of it and its current LotDisc.
                                    drSalesInvDetail["LotDisc"] =
                                        Math.Max(drPromotion.PromotionCashPer, drSalesInvDetail.LotDisc);
                                    break;

                                case "Lot Discount (%)":
                                    // Lot Discount (%) takes the percent of the line's gross. For
                                    // example, 5% of a gross of 2000 is 100, which is kept if it
                                    // is larger than the current LotDisc.
                                    decimal lotDisc = (drSalesInvDetail.GrossAmt * (drPromotion.PromotionCashPer / 100));

                                    drSalesInvDetail.LotDisc = Math.Max(lotDisc, drSalesInvDetail.LotDisc);
                                    break;

                                case "Free Points":
                                    // Group points overwrite Transaction Points, including any
                                    // value set by the invoice section above.
                                    dsInvoice.Transaction[0].Points = (int)(salesPromotionGrpBillAmount / drPromotion.PromotionApplyAmt);
                                    break;
                            }
                        }
                    }
                }

                #endregion ApplyOn:Month Cash
            }
            catch (Exception ex)
            {
                // Any failure during the calculation is passed to GlobalError.ErrorHandling and is
                // not rethrown. Changes made before the failure stay in place.
                SystemClass.GlobalError.ErrorHandling("ProbCalcPromo", ex, true, ex.Message, "blSalesPromotion__blCalcSalesPromotions");
            }
        }

    }
}
