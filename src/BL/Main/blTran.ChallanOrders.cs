/*
 * Builds and fills invoice detail rows in the shared dsInvoice from other transactions: promotion
 * free-goods lines, already-purchased purchase lines, order-book lines and sales-order lines. Each
 * builder gets product data through objblProduct, fills or updates drDetail rows, and then
 * recomputes through objblGeneral.blCalculateExpression and blSetTotalForGrid. Stored procedures
 * give series, IDs and the highest serial number, so new rows continue the existing numbering. The
 * last methods respond to header and detail column edits on the same dataset. They dispatch on the
 * column name to series, party and product lookups, or they store the prior MRP and rate values.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;
using BL.Inventory;

namespace BL.Main
{
    internal partial class blTran : blBase
    {
        /// <summary>
        /// /--Methods General Transaction
        /// </summary>
        

        void GetFreeProductPromotion( long FKPromotionProdID,long FKProdID, decimal totalOrderQty, decimal totalPromoQty, char PromotionUnit, decimal PromotionQty, decimal FreeQtyValue)
        {
            // Adds one promotion line for FKPromotionProdID, linked to the ordering product
            // FKProdID. It is a free-quantity line by default, or a charged line at FreeQtyValue
            // when that value is positive. Any exception goes to GlobalError and no row is added.
            try
            {
                dsProduct objdsProduct = new dsProduct();

                // The row is filled before AddRow. blGetProductByBarcode and blSetProductDetails
                // must run first because Unit1 and Unit2, which the unit descriptions below read,
                // come from the product details.
                drDetail dr = dsInvoice.Detail.GetNewRow();
                dr.FKProdID = FKPromotionProdID;
                objblProduct.blGetProductByBarcode(objdsProduct, "", dsInvoice.Transaction[0].FKLocationID, FKPromotionProdID, 0, false, dsInvoice.Transaction[0].EntryDate);
                blSetProductDetails(dr, objdsProduct, 0,SystemClass.General.gblcharSchemeDiscType, false);

                dr.Qty = 0;
                // Only whole multiples of the threshold count: the quotient is truncated, then
                // scaled. For example, PromotionQty 2, totalOrderQty 8 and totalPromoQty 3 give 2
                // * int(2.667) = 4. If totalPromoQty is 0 the division throws, and
                // the catch below reports it.
                dr.FreeQty = PromotionQty * (int)(totalOrderQty / totalPromoQty);
                dr.FreeQtyUnit = PromotionUnit;
                // Any PromotionUnit other than '1' takes Unit2.
                dr.FreeQtyUnitDesc = PromotionUnit == '1' ? dr.Unit1 : dr.Unit2;

                dr.TotalAftDisc = 0;
                dr.Remarks = "";
                dr.ModeForm = (int)SystemClass.General.DetailMode.Add;
                dr.RateUnit = PromotionUnit;
                dr.RateUnitDesc = PromotionUnit == '1' ? dr.Unit1 : dr.Unit2;

                dr.FKLinkedProdID = FKProdID;

                // For stock flag 'O' the line is tied to the first batch that the lookup returned.
                // If no batch came back, FKLotID stays 0 and the row keeps the values from the
                // product details.
                if (dr.StockFlag == 'O')
                {
                    dr.FKLotID = 0;

                    if (objdsProduct.Batch.Count > 0)
                    {
                        dr.FKLotID = objdsProduct.Batch[0].PKLotID;
                        dr.Barcode = objdsProduct.Batch[0].Barcode;
                        dr.Batch = objdsProduct.Batch[0].Batch;
                        dr.Color = objdsProduct.Batch[0].Color;
                        dr.MRP = objdsProduct.Batch[0].MRP;
                        dr.Rate = objdsProduct.Batch[0].Rate;
                        dr.AddLT = objdsProduct.Batch[0].AddLT;
                        dr.ExpiryDate = objdsProduct.Batch[0].ExpiryDate;
                    }
                }

                // A positive FreeQtyValue turns the free goods into a sale. The same truncated
                // multiple moves into Qty at Rate FreeQtyValue and FreeQty goes back to 0. For
                // example, PromotionQty 2, totalOrderQty 8, totalPromoQty 3 and FreeQtyValue 5
                // give Qty 4 at rate 5.
                if (FreeQtyValue > 0)
                {
                    dr.Rate = FreeQtyValue;
                    dr.Qty = PromotionQty * (int)(totalOrderQty / totalPromoQty);
                    dr.QtyUnit = PromotionUnit;
                    dr.QtyUnitDesc = PromotionUnit == '1' ? dr.Unit1 : dr.Unit2;
                    dr.FreeQty = 0;
                    dr.FreeQtyUnit = PromotionUnit;
                    dr.FreeQtyUnitDesc = PromotionUnit == '1' ? dr.Unit1 : dr.Unit2;
                    dr.RateUnit = PromotionUnit;
                    dr.RateUnitDesc = PromotionUnit == '1' ? dr.Unit1 : dr.Unit2;
                }

                // The expression calculation and the grid totals run only after the row is in the
                // table, so the totals include it.
                dsInvoice.Detail.AddRow(dr);

                // Method to calc all the expressions according to the table, package and transaction type
                objblGeneral.blCalculateExpression(dr, TranType);
                //Refresh all the Total text boxes.
                blSetTotalForGrid();
                
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blTran__GetFreeProductPromotion");
            }
        }
        /// <summary>
        /// To Calculate the final rate based on the cash discount,freight added and net amount
        /// </summary>
        /// <param name="drInvoice"></param>
        /// <param name="CashDisc"></param>
        /// <param name="FreightAmt"></param>
        public virtual void blCalculateRate(drDetail drInvoice, decimal CashDisc, decimal FreightAmt,string CallingColumn)
        {
        }
        public virtual void blCalculateRates()
        {
        }
        /// <summary>
        /// Expiry wise and Already Purchased wise Return 
        /// </summary>
        public System.Data.DataSet blExpiryPurReturn(long VendorID, long SerLocID, DateTime EntryDate)
        {
            // If the procedure throws, the empty catch leaves this new, empty DataSet as the
            // result, so the caller gets no tables and no error message.
            DataSet ds = new DataSet();

            try
            {
                ds = GlobalConnection.GetDataSet("uspExpiryPurRetGenerate", new string[3] { "VendorID", "SerLocID", "EntryDate" }, new object[3] { VendorID, SerLocID, EntryDate });
            }
            catch
            {
            }
            return ds;

        }
        /// <summary>
        /// To Get Already Purchase Stock and Updated in the Current Invoice
        /// </summary>
        public bool blSetPurchaseChallan(dsPurchase dsAlreadyPurchased, string TableName)
        {
            // Finds the purchase series for the header location of the source dataset. The
            // location ID is passed as text padded to 12 characters. With no series row the method
            // returns false and dsInvoice is left as it is.
            DataSet ds = objblGeneral.blGetSeriesList(TranAlias, SwilConvert.ToString(dsAlreadyPurchased.Transaction[0].FKLocationID).PadRight(12, ' '), DBNull.Value);

            dtDetail dtAlreadyPurchased = (dtDetail)dsAlreadyPurchased.Tables[TableName];

            if (ds.Tables[0].Rows.Count > 0)
            {
                bool flag = true;
                long EntryNo = 0;
                // Returns the existing purchase for the unidentified vendor on that date and
                // location, with its EntryNo. If there is none, the ID is 0 and EntryNo stays 0.
                long PKPurchaseInvID = blGetAlreadyPurchasedID(dsAlreadyPurchased.Transaction[0].EntryDate, dsAlreadyPurchased.Transaction[0].FKLocationID, ref EntryNo);
                long alrFKSeriesID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKSeriesID"]);
                string alrSeries = SwilConvert.ToString(ds.Tables[0].Rows[0]["Series"]);
                long alrSerNo = blGetAlreadyPurchasedMaxSrNo(alrFKSeriesID, PKPurchaseInvID);
                //Clear the rows
                dsInvoice.Detail.Clear();
                // AcceptChanges after Clear keeps the removed detail rows from remaining as
                // pending deletions.
                dsInvoice.AcceptChanges();

                //Set the Header information
                drTransaction drSwilInvRow;
                // The header row is reused if it exists, or created when the table is empty, so
                // Transaction[0] is valid in SetPurChallan.
                if (dsInvoice.Transaction.Rows.Count == 0)
                {
                    drSwilInvRow = dsInvoice.Transaction.GetNewRow();
                    dsInvoice.Transaction.AddRow(drSwilInvRow);
                    dsInvoice.AcceptChanges();
                }
                else
                {
                    drSwilInvRow = dsInvoice.Transaction[0];
                }
                drSwilInvRow.EntryDate = dsAlreadyPurchased.Transaction[0].EntryDate;
                drSwilInvRow.EntryNo = EntryNo;
                drSwilInvRow.PKInvID = PKPurchaseInvID;
                drSwilInvRow.FKSeriesID = alrFKSeriesID;
                drSwilInvRow.FKPartyID = gblUnIdentifyVendorID;
                // The reference is the series text followed by the year, month and day with no
                // padding. For example, month 3 and day 5 add "35".
                drSwilInvRow.RefNo = alrSeries + drSwilInvRow.EntryDate.Year.ToString() + drSwilInvRow.EntryDate.Month.ToString() + drSwilInvRow.EntryDate.Day.ToString();
                drSwilInvRow.RefDate = drSwilInvRow.EntryDate = dsAlreadyPurchased.Transaction[0].EntryDate;
                drSwilInvRow.DraftMode = false;
                drSwilInvRow.FKUserID = gblstrUserID;
                // The series settings are applied before the lines are built, so SetPurChallan and
                // the calculations see the selected series.
                blSetSeriesInfo(ds.Tables[0].Rows[0]);
                foreach (drDetail dr in dtAlreadyPurchased.Rows)
                {
                    if (flag)
                    {
                        // Only lines marked as already purchased and not in Delete mode are
                        // copied. Each copied line takes the next serial number.
                        if (dr.IsAlreadyPurchased && dr.ModeForm != (int)SystemClass.General.DetailMode.Delete)
                        {
                            alrSerNo = alrSerNo + 1;
                            SetPurChallan(dr, alrSerNo);
                        }
                    }
                }
                // The totals are refreshed once, after all lines are added.
                blSetTotalForGrid();
                return true;

            }
            return false;
        }
        public long blGetAlreadyPurchasedID(DateTime EntryDate, long FKLocationID, ref long EntryNo)
        {
            long PKPurchaseInvID = 0;
            // Queries the already-purchased record by the unidentified vendor, the entry date and
            // the location. Only the first returned row is used.
            DataTable dt = GlobalConnection.GetDataTable("uspGetAlreadyPurchedID", new string[3] { "FKVendorID", "EntryDate", "FKLocationID" },
                new object[3] { gblUnIdentifyVendorID, EntryDate, FKLocationID });

            if (dt.Rows.Count > 0)
            {
                PKPurchaseInvID = SwilConvert.ToInt64(dt.Rows[0]["PKPurchaseInvID"]);
                EntryNo = SwilConvert.ToInt64(dt.Rows[0]["EntryNo"]);
            }
            return PKPurchaseInvID;
        }
        void SetPurChallan(drDetail dr, long SrNo)
        {
            try
            {
                // Requires a header row in dsInvoice. blSetPurchaseChallan creates one before
                // calling.
                drTransaction drSwilInvRow = dsInvoice.Transaction[0];
                dsProduct objdsProduct = new dsProduct();

                objblProduct.blGetProductByBarcode(objdsProduct, "", dr.FKLocationID, dr.FKProdID, 0, true, dsInvoice.Transaction[0].EntryDate);
                // Product[0] throws when the lookup finds no product. The catch below then reports
                // the error and the half-built row stays in the table.
                drProduct drProd = objdsProduct.Product[0];

                drDetail drInvNew = dsInvoice.Detail.GetNewRow();
                drInvNew.FKProdID = dr.FKProdID;
                drInvNew.SrNo = SrNo;
                // The row is added before blSetProductDetails. The values copied below then
                // overwrite the defaults from the product details.
                dsInvoice.Detail.AddRow(drInvNew);

                objblProduct.blSetProductDetails(objdsProduct, drInvNew, TranType, drSwilInvRow.FKTaxID, drSwilInvRow.TaxCode, 0, SystemClass.General.gblcharSchemeDiscType);

                //Set all the Details
                drInvNew.FKMfgGroupID = drSwilInvRow.FKPartyID;
                drInvNew.Batch = drInvNew.BatchToPrint = dr.BatchToPrint;
                drInvNew.Color = drInvNew.ColorToPrint = dr.ColorToPrint;
                drInvNew.ExpiryDate = dr.ExpiryDate;
                drInvNew.FKLocationID = dr.FKLocationID;
                drInvNew.Qty = dr.Qty;
                drInvNew.QtyUnit = dr.QtyUnit;
                drInvNew.QtyUnitDesc = dr.QtyUnitDesc;
                drInvNew.FreeQty = dr.FreeQty;
                drInvNew.FreeQtyUnit = dr.FreeQtyUnit;
                drInvNew.FreeQtyUnitDesc = dr.FreeQtyUnitDesc;

                drInvNew.TradeDisc = dr.TradeDisc;
                drInvNew.SchemeDisc = dr.SchemeDisc;
                drInvNew.LotDisc = dr.LotDisc;
                drInvNew.Remarks = dr.Remarks;
                drInvNew.FKLinkedProdID = dr.FKLinkedProdID;
                drInvNew.SchemeDiscType = dr.SchemeDiscType;
                drInvNew.ExciseRate = dr.ExciseRate;
                drInvNew.ExciseType = dr.ExciseType;

                // Links both ways: the new purchase line stores the sale line's SrNo, and the sale
                // line gets the purchase line's SrNo back in its SalesSrNo.
                drInvNew.SalesSrNo = dr.SrNo;

                // DueQty and the p-prefixed fields start equal to the current quantity, units and
                // conversion.
                drInvNew.DueQty = drInvNew.Qty;
                drInvNew.pQty = drInvNew.Qty;
                drInvNew.pQtyUnit = drInvNew.QtyUnit;
                drInvNew.pFreeQty = drInvNew.FreeQty;
                drInvNew.pFreeQtyUnit = drInvNew.FreeQtyUnit;
                drInvNew.pProdConv1 = drInvNew.ProdConv1;

                dr.SalesSrNo = drInvNew.SrNo;

                drInvNew.MRP = dr.MRPToPrint;
                drInvNew.MRPUnit = dr.RateUnit;
                drInvNew.MRPUnitDesc = dr.RateUnit == '2' ? drProd.Unit2 : drProd.Unit1;

                // The rates shift roles. The sale line's PurchaseRate becomes the purchase Rate,
                // its Rate becomes SaleRate and its SaleRate becomes SuggestedRate. Unit '2' takes
                // Unit2 and any other value takes Unit1.
                drInvNew.Rate = dr.PurchaseRate;
                drInvNew.RateUnit = dr.PurchaseRateUnit;
                drInvNew.RateUnitDesc = dr.PurchaseRateUnit == '2' ? drProd.Unit2 : drProd.Unit1;

                drInvNew.SaleRate = dr.Rate;
                drInvNew.CostRate = dr.CostRate;
                drInvNew.DistributionRate = dr.DistributionRate;
                drInvNew.SuggestedRate = dr.SaleRate;
                drInvNew.TradeRate = dr.TradeRate;

                // With the auto setting on, an empty batch or colour on a product that uses
                // batches or colours is set to "#" instead of left empty.
                if (SystemClass.General.gblboolAutoAlreadyPurchase == true)
                {
                    if (drInvNew.Batch == "" && drInvNew.IsBatchApplied == true)
                    {
                        drInvNew.Batch = drInvNew.BatchToPrint = "#";
                    }
                    if (drInvNew.Color == "" && drInvNew.IsColorApplied == true)
                    {
                        drInvNew.Color = drInvNew.ColorToPrint = "#";
                    }
                }
                // Method to calc all the expressions according to the table, package and transaction type
                objblGeneral.blCalculateExpression(drInvNew, 'P');
            }

            catch (Exception ex)
            {
                GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blPurchaseInvoice_SetChalllan");
            }

        }
        public long blGetAlreadyPurchasedMaxSrNo(long FKSeriesID, long ChallanID)
        {
            object objCount = 0;

            // Gets the highest serial number for the series and purchase. The table, ID column and
            // alias are fixed to the purchase detail table.
            return SwilConvert.ToInt64(GlobalConnection.ExecuteSPReturnId("uspMaxSrNoGet", new string[5] { "FKSeriesID", "MainID", "TableName", "IDColumnName", "TranAlias" },
                new object[5] { FKSeriesID, ChallanID, "tblPurchaseInv_Dtl", "FKPurchaseInvID", "PPSL" }, objCount));
        }

        /// <summary>
        /// To Get Already Purchase Stock and Updated in the Current Invoice
        /// </summary>
        public void blSetOrderBookByInvoice(dsPurchase dsSales)
        {
            // Uses the source dataset's own Detail table. The overload below accepts any table
            // with the same layout.
            blSetOrderBookByInvoice(dsSales, dsSales.Detail.TableName);
        }
        public void blSetOrderBookByInvoice(dsPurchase dsSales, string TableName)
        {
            // The whole invoice dataset, header included, is cleared first. If no source line has
            // OrderBookQty above zero, it stays empty.
            dsInvoice.Clear();

            VelveMex.DataSets.dtDetail dtSalesDetail = (dtDetail)dsSales.Tables[TableName];
            // This ID is used as the default of the detail ID column, for the serial lookup, for
            // loading the order book and for the new header.
            long PKInvID = 99999999999999999;
            if ((dsInvoice.Detail.Columns.Contains("Select")) == false)
            {
                // Adds a boolean Select column, if the table lacks it, so SetOrderBook can mark
                // the merged rows as selected.
                dsInvoice.Detail.AddDataColumn("Select", typeof(bool), "Select", 1);
            }
            VelveMex.DataSets.drDetail[] dr = dtSalesDetail.GetSelectedRows("OrderBookQty > 0");
            if (dr.Length > 0)
            {
                dsInvoice.Detail.IDColumn.DefaultValue = PKInvID;
                dsPurchase dsOrderBook;

                // Numbering starts one above the highest stored serial number for series 0 and
                // this ID.
                long srno = SwilConvert.ToInt64(blGetOrderBookMaxSrNo(0, PKInvID)) + 1;

                Purchase.blPurchaseOrderBook objOrderBook = new Purchase.blPurchaseOrderBook();
                dsOrderBook = objOrderBook.dsInvoice;

                // Gets the order-book series for the party of the sale. Rows[0] below requires at
                // least one series row, because this method has no catch.
                DataSet ds = objblGeneral.blGetSeriesList("POBK", "", null, dsSales.Transaction[0].FKPartyID);

                // Loads the order-book data into objOrderBook.dsInvoice, which dsOrderBook refers
                // to. SetOrderBook searches it for existing lines.
                objOrderBook.blGetData(SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKSeriesID"]), PKInvID);

                if (dsInvoice.Transaction.Count == 0)
                {
                    drTransaction dr1 = dsInvoice.Transaction.GetNewRow();
                    dsInvoice.Transaction.AddRow(dr1);
                    dsInvoice.Transaction[0].PKInvID = PKInvID;
                    dsInvoice.Transaction[0].FKSeriesID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKSeriesID"]);
                    dsInvoice.Transaction[0].EntryDate = dsSales.Transaction[0].EntryDate;
                }
                // The target is this class's dsInvoice and the lookup source is the loaded order
                // book. srno advances for every selected line, even when SetOrderBook merges it
                // into an existing row.
                foreach (drDetail dr1 in dr)
                {
                    SetOrderBook(dr1, srno, dsInvoice, dsOrderBook);                    
                    srno++;
                }
            }
        }

        /// <summary>
        /// Merges a sale line into the order-book lines. It copies a matching row from the loaded
        /// order book when the target has none, else adds to a matching row already in the target,
        /// and only then adds a new row. The match is on location and product, plus batch and
        /// colour when order generation is batch-wise.
        /// </summary>
        bool SetOrderBook(drDetail dr, long SrNo, dsPurchase dsOrderBook, dsPurchase dsPurOrdBook)
        {
            // Returns false only when an exception was reported. Note that the dsOrderBook
            // parameter is the target and dsPurOrdBook is the loaded order book.
            try
            {
                drDetail drinv;
                VelveMex.DataSets.drDetail[] drInvr;
                {
                    //The Case is on Batch Wise the Grouping process will be occurs otherwise not on
                    if (SystemClass.General.gblboolOrderGenBatchWise==true)
                    {
                        // The filters are built by concatenating the row values into DataTable
                        // select expressions. Batch and Color are quoted text.
                        drInvr = dsPurOrdBook.Detail.GetSelectedRows("FKLocationID= " + dr.FKLocationID + " And FKProdID = " + dr.FKProdID + " And Batch = '" + dr.Batch + "' And Color = '" + dr.Color + "'");
                    }
                    else
                    {
                        drInvr = dsPurOrdBook.Detail.GetSelectedRows("FKLocationID= " + dr.FKLocationID + " And FKProdID = " + dr.FKProdID);
                    }

                    // First case: the loaded order book has a match and the target has none. The
                    // first loaded row gets the new quantity, the header date and Select, and then
                    // its values are added to the target as a new row. The loaded row itself is
                    // changed as well.
                    if (drInvr.Length > 0 && dsOrderBook.Detail.GetSelectedRows("FKLocationID = " + dr.FKLocationID + " And FKProdID = " + dr.FKProdID + (SystemClass.General.gblboolOrderGenBatchWise == true ? " And Batch = '" + dr.Batch + "' And Color = '" + dr.Color + "'" : "")).Length == 0)
                    {
                        drinv = drInvr[0];
                        // For example, a loaded Qty of 10 and an OrderBookQty of 4 make 14.
                        drinv.Qty =  drInvr[0].Qty+ dr.OrderBookQty; // Total quantity with order bock
                        drinv.EntryDate = dsInvoice.Transaction[0].EntryDate;
                        drinv.Select = true;
                        ((VelveMex.BrironexDataTable)dsOrderBook.Detail).AddNewRowByItemArray(drinv);
                        // Accepting the changes keeps the added or updated rows in an unchanged
                        // state instead of added or modified.
                        dsOrderBook.AcceptChanges();
                    }
                    else
                    {
                        //Code if not available
                        if (SystemClass.General.gblboolOrderGenBatchWise == true)
                        {
                            drInvr = dsOrderBook.Detail.GetSelectedRows("FKLocationID = " + dr.FKLocationID + " And FKProdID = " + dr.FKProdID + " And Batch = '" + dr.Batch + "'" + " And Color = '" + dr.Color + "'");
                        }
                        else
                        {
                            drInvr = dsOrderBook.Detail.GetSelectedRows("FKLocationID = " + dr.FKLocationID + " And FKProdID = " + dr.FKProdID);
                        }

                        // Second case: the target already has a matching row, from an earlier sale
                        // line in this same run or from the first case.
                        if (drInvr.Length > 0)
                        {
                            //Update Existing Row
                            drInvr[0].DueQty = drInvr[0].pQty = drInvr[0].Qty = drInvr[0].Qty + dr.OrderBookQty;
                        }
                        else
                        {
                            //Add NEW Row
                            dsProduct objdsProduct = new dsProduct();
                            // Third case: no match anywhere. A new target row is built from the
                            // sale line and product data, with a barcode and purchase tax taken
                            // from the product lookup.
                            objblProduct.blGetProductByBarcode(objdsProduct, "", dr.FKLocationID, dr.FKProdID, 0, false, dsInvoice.Transaction[0].EntryDate);
                            VelveMex.DataSets.drProduct drproduct = objdsProduct.Product[0];
                            long prodBarcode = drproduct.Barcode;
                            drDetail drInvoice = dsOrderBook.Detail.GetNewRow();
                            drInvoice.FKProdID = dr.FKProdID;
                            drInvoice.NameToDisplay = dr.NameToDisplay;
                            drInvoice.FKProdCatgID = dr.FKProdCatgID;
                            drInvoice.FKMktGroupID = dr.FKMktGroupID;
                            drInvoice.IsBatchApplied = dr.IsBatchApplied;
                            drInvoice.IsColorApplied = dr.IsColorApplied;
                            drInvoice.Batch = dr.Batch;
                            drInvoice.Color = dr.Color;
                            drInvoice.Barcode = prodBarcode;
                            drInvoice.MRP = dr.ProdMRP;
                            drInvoice.Rate = dr.ProdPurchaseRate;
                            drInvoice.RateUnit = dr.RateUnit;
                            drInvoice.AddLT = dr.AddLT;
                            // The quantity of a new row is only this line's OrderBookQty.
                            drInvoice.DueQty=drInvoice.pQty = drInvoice.Qty = dr.OrderBookQty;
                            drInvoice.QtyUnitDesc = dr.QtyUnit == '2' ? drproduct.Unit2 : drproduct.Unit1;
                            drInvoice.FreeQtyUnitDesc = dr.FreeQtyUnit == '2' ? drproduct.Unit2 : drproduct.Unit1;
                            drInvoice.pProdConv1 = drInvoice.ProdConv1 = dr.ProdConv1;
                            drInvoice.GrossAmt = dr.GrossAmt;
                            drInvoice.TradeDisc = dr.TradeDisc;
                            drInvoice.SchemeDisc = dr.SchemeDisc;
                            drInvoice.LotDisc = dr.LotDisc;
                            drInvoice.FKTaxID = drproduct.FKPurchaseTaxID;
                            drInvoice.TaxableAmt = dr.TaxableAmt;
                            drInvoice.TaxAmt = dr.TaxAmt;
                            drInvoice.TotalAftDisc = dr.TotalAftDisc;
                            drInvoice.Remarks = dr.Remarks;
                            drInvoice.FKLinkedProdID = dr.FKLinkedProdID;
                            drInvoice.SchemeDiscType = dr.SchemeDiscType;
                            drInvoice.ICRate = dr.ICRate;
                            drInvoice.ExciseRate = dr.ExciseRate;
                            drInvoice.ExciseType = dr.ExciseType;
                            // The serial number passed in is used only here. Merged lines leave
                            // their number unused.
                            drInvoice.SrNo = SrNo;
                            drInvoice.FKLocationID = dr.FKLocationID;
                            drInvoice.Select = true;
                            dsOrderBook.Detail.AddRow(drInvoice);
                            dsOrderBook.AcceptChanges();

                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blSales_SetChalllan");
                return false;
            }
        }
        public int blGetOrderBookMaxSrNo(long FKSeriesID, long orderId)
        {
            object objCount = 0;
            // The same max-serial procedure as the purchase version, fixed to the purchase order
            // detail table and alias "POBK". The result is converted to int.
            return SwilConvert.ToInt32(GlobalConnection.ExecuteSPReturnId("uspMaxSrNoGet", new string[5] { "FKSeriesID", "MainID", "TableName", "IDColumnName", "TranAlias" },
                new object[5] { FKSeriesID, orderId, "tblPurchaseOrd_Dtl", "FKPurchaseOrdID", "POBK" }, objCount));
        }
        public void blSetSalesOrderByInvoice(VelveMex.DataSets.dsPurchase dsAutoOrder) // Function to set Auto Order BY Invoice
        {
            bool flag = true;
            long SeriesID = 0;
            long PKInvId = 0;

            dsInvoice.Detail.Clear();
            dsInvoice.AcceptChanges();

            // The series for this transaction type is looked up by the padded location. With no
            // row, SeriesID stays 0.
            string strLocationID =  SwilConvert.ToString(dsAutoOrder.Transaction[0].FKLocationID).PadRight(12,' ');
            DataSet ds = objblGeneral.blGetSeriesList(TranAlias, strLocationID, DBNull.Value);

            if (ds.Tables[0].Rows.Count > 0)
            {
                SeriesID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKSeriesID"]);
                string ser = SwilConvert.ToString(ds.Tables[0].Rows[0]["Series"]);
            }
            // When the auto order has an ID, its party and a "Series EntryNo" reference, such as
            // "AB 12", are used to find an existing order. The lookup can replace SeriesID through
            // the ref parameter.
            if (dsAutoOrder.Transaction[0].PKInvID > 0) 
            {
                PKInvId = blGetIDbyRefNo(dsAutoOrder.Transaction[0].FKPartyID, dsAutoOrder.Transaction[0].Series + ' ' + SwilConvert.ToString(dsAutoOrder.Transaction[0].EntryNo), ref SeriesID);
                if (PKInvId > 0)
                {
                    // When an existing order is found, it is loaded and its header is kept. The
                    // new lines below are then merged into its details.
                    blGetData(SeriesID, PKInvId);
                    flag = false;
                }
            }
            // With no existing order, the auto-order header is merged in as a new document.
            // PKInvID and EntryNo are set to 0, the user is the current user and the entry date
            // becomes the delivery date.
            if (flag)
            {
                if (dsInvoice.Transaction.Rows.Count > 0)
                {
                    dsInvoice.Transaction.Clear();
                }
                dsInvoice.Transaction.Merge(dsAutoOrder.Transaction);

                dsInvoice.Transaction[0].FKSeriesID = SeriesID;
                dsInvoice.Transaction[0].PKInvID = 0;
                dsInvoice.Transaction[0].EntryNo = 0;
                dsInvoice.Transaction[0].FKUserID = gblstrUserID;
                dsInvoice.Transaction[0].DeliveryDate = dsAutoOrder.Transaction[0].EntryDate;
            }

            //Loop for DataTable Rows and call setsales
            foreach (drDetail dr in dsAutoOrder.Detail.Rows)
            {
                // Only lines with a positive OrderBookQty are added.
                if (dr.OrderBookQty > 0)
                {
                    SetSalesOrder(dr, SeriesID);
                }
            }
            // The expressions and totals are recalculated once, over the whole dataset, after all
            // lines are added.
            objblGeneral.blCalculateExpression(dsInvoice, 'S');
            blSetTotalForGrid(dsInvoice);
        }

        /// <summary>
        /// To Update Sales Order By Sales Invoice
        /// </summary>

        void SetSalesOrder(drDetail dr, long SeriesID)
        {
            try
            {
                // The match is on product only. Lines of the same product but with other batches
                // or locations merge into one row.
                drDetail[] drdtl = dsInvoice.Detail.GetSelectedRows("FKProdID=" + +dr.FKProdID);
                if (drdtl.Length == 0)
                {
                    ((VelveMex.BrironexDataTable)dsInvoice.Detail).AddNewRowByItemArray(dr);
                    // The copied row is the last row in the table.
                    drDetail drNew = dsInvoice.Detail[dsInvoice.Detail.Rows.Count - 1];
                    drNew.FKSeriesID = SeriesID;
                    drNew.StockFlag = 'N';
                    drNew.ID = 0;
                    drNew.ModeForm = (int)SystemClass.General.DetailMode.Add;
                    drNew.FKLotID = 0;
                    drNew.Select = true;
                    drNew.Qty = dr.OrderBookQty;
                }
                else
                {
                    drDetail drDtl = drdtl[0];
                    // For an existing row, Qty adds the new quantity. TotalQty and the three
                    // discounts take this line's values, so repeated lines leave the last line's
                    // discounts.
                    drDtl.Qty = drDtl.Qty + dr.OrderBookQty;
                    drDtl.TotalQty = dr.OrderBookQty;
                    drDtl.TradeDisc = dr.TradeDisc;
                    drDtl.LotDisc = dr.LotDisc;
                    drDtl.SchemeDisc = dr.SchemeDisc;
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blSales_SetSalesOrder");
            }
        }

        /// <summary>
        /// Handles edits to the header. A series change reloads the series settings, a party change
        /// reloads party details for the header location, and other columns do nothing.
        /// </summary>
        public void blTranColumnChanged(string ColumnName, object ColumnValue)
        {
            // Generic based part , After Factory class these parts should be a part of the concrete classes
            if (ColumnName == "FKSeriesID")
            {
                blGetSetSeriesInfo(SwilConvert.ToInt64(ColumnValue));
            }
            else if (ColumnName == "FKPartyID")
            {
                blSetPartyDtl(dsParty, SwilConvert.ToInt64(ColumnValue), dsInvoice.Transaction[0].FKLocationID);

            }

        }

        public void blCheckSKU(drDetail drInvoice)
        {
            // Asks whether the product's barcode-defining attributes differ from those stored for
            // this barcode and lot.
            bool Flag = objblGeneral.blIsBarcodeChanged(drInvoice.FKProdID, drInvoice.Barcode,
                            drInvoice.FKLotID, drInvoice.Batch, drInvoice.Color,
                            drInvoice.MRP, drInvoice.ExpiryDate, drInvoice.MfgDate,
                            drInvoice.FKMfgGroupID, drInvoice.SaleRate, drInvoice.StockDate);
            if (Flag == true)
            {
                // When they differ, Barcode is set to 0 and the message depends on whether a print
                // log exists for the product and lot.
                drInvoice.Barcode = 0;

                if (objblGeneral.blPrintBarcodeLogCountGet(drInvoice.FKProdID, drInvoice.FKLotID) == true)
                {
                    SystemClass.GlobalError.Show("SKUChangedPrint");
                }
                else
                {
                    SystemClass.GlobalError.Show("SKUChanged");
                }
            }
        }
        /// <summary>
        /// Runs before a detail column changes, so the row still holds the old values. A name or
        /// barcode edit looks up the product by the typed text with ID 0. A product ID edit looks
        /// it up by ID with empty text.
        /// </summary>
        public void blDetailColumnChanging(drDetail drInvoice, string ColumnName, object ColumnValue, bool IsReturn, ref bool RemainSameCol)
        {
            if (ColumnName == "NameToDisplay" || ColumnName == "Barcode")
            {
                SetProductBeforeUpdate(drInvoice, 0, ColumnValue.ToString(), IsReturn, ref RemainSameCol);
            }
            else if (ColumnName == "FKProdID")
            {
                SetProductBeforeUpdate(drInvoice, SwilConvert.ToInt64(ColumnValue), "", IsReturn, ref RemainSameCol);
            }
            else if (ColumnName == "MRP")
            {
                // Stores the old MRP and rate before the MRP edit takes effect.
                OldMRPValue = drInvoice.MRP;
                pRate = drInvoice.Rate;
            }
            else if (ColumnName == "MRPToPrint")
            {
                // Stores the old printed MRP and the current rate before the MRPToPrint edit takes
                // effect.
                pMRP = drInvoice.MRPToPrint;
                pSaleRate = drInvoice.Rate;
            }

        }

    }
}
