/*
 * Imports checked purchase orders from the export dataset `dsExport` through the purchase order
 * service, and matches imported detail lines against existing purchase challan rows, splitting a
 * line across several challans when one does not cover its quantity. `PurchaseOrdImport` walks the
 * header table, builds one order per checked row from form selections and matching detail rows,
 * saves it, and records any products it could not resolve as a remark. `SetAlreadyPurchase` adds
 * unit-normalised quantity columns to both tables and then rewrites `dsExport`'s Detail table in
 * place. The last three methods each hand a different service object to the shared
 * `PurchaseInvImport` routine.
 */
using System;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1Input;
using VelveMex;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.Utilities
{
    public partial class FrmDocPEI : ZenroLor.BrironexUserControl
    {
        /// <summary>
        /// Saves one purchase order per checked header row, each through its own clear, build,
        /// calculate and save cycle on the same service object.
        /// </summary>
        private void PurchaseOrdImport()
        {
            try
            {
                wsTrekkerWinServices.wsPurchaseOrder objws = new wsPurchaseOrder();
                // The rows are built into the service's own dataset; `wsSetTotalForGrid` and
                // `wsSaveData` later take no dataset argument, so they act on this object's state.
                VelveMex.DataSets.dsPurchase ds = objws.dsInvoice;
                // Runs once before the loop; `IsSameTransaction` is then read for every order.
                IsSameTran();
                foreach (DataRow dr in dsExport.Tables[0].Rows)
                {
                    // Clearing on every export row, checked or not, keeps each saved order to just
                    // its own header and detail rows.
                    ds.Clear();
                    if (SwilConvert.ToBoolean(dr["CheckIt"]) == true)
                    {
                        // Reset per order, so the missing-product list built below belongs to this
                        // order only.
                        Remark = "";
                        VelveMex.DataSets.drTransaction drM = ds.Transaction.GetNewRow();
                        drM["PKInvID"] = 0;
                        // Either keep the exported entry number and date, or let the save assign a
                        // number (0) and stamp the picked day plus the current clock time.
                        if (IsSameTransaction)
                        {
                            drM["EntryNo"] = dr["EntryNo"];
                            drM["EntryDate"] = dr["EntryDate"];
                        }
                        else
                        {
                            drM["EntryNo"] = 0;
                            drM["EntryDate"] = SwilConvert.ToDateTime(dtpDate.Value)
                                + DateTime.Now.TimeOfDay;
                        }
                        drM["FKSeriesID"] = cboSeries.SelectedValue;
                        drM["FKTaxID"] = SwilConvert.ToInt64(cboTaxType.SelectedValue);
                        drM["FKPartyID"] = cboVendor.SelectedValue;
                        drM["CashDisc"] = 0;
                        drM["DraftMode"] = false;
                        drM["FKUserID"] = SystemClass.General.gblstrUserID;
                        drM["DeliveryDate"] = SwilConvert.ToDateTime(dtpDate.Value);
                        drM["DATE_MODIFIED"] = SwilConvert.ToDateTime(dtpDate.Value)
                            + DateTime.Now.TimeOfDay;
                        drM["PRINT_COUNT"] = 0;
                        ds.Tables[0].Rows.Add(drM);

                        // Detail rows belong to this header by `ID` and series; `IsNull` lets a
                        // detail with no series match a header series of 0.
                        DataRow[] drDetail = dsExport.Tables[1].Select("ID = " + SwilConvert.ToInt64(dr["ID"])
                            + "And IsNull(FKSeriesID,0) = " + SwilConvert.ToInt64(dr["SeriesID"]));

                        foreach (DataRow drD in drDetail)
                        {
                            // The resolved product ID is written back into the source row, so the
                            // zero test below and the second `SetID` call both see it; 0 means no
                            // product was found.
                            drD["FKProdID"] = SetID("Product", SwilConvert.ToInt64(drD["FKProdID"]), SwilConvert.ToString(drD["Alias"]));
                            if (SwilConvert.ToInt64(drD["FKProdID"]) == 0)
                            {
                                // The heading is added only before the first missing product; each
                                // name then goes on its own line.
                                if (Remark.Length == 0)
                                    Remark = "Product Not Imported:";
                                Remark = Remark + SwilConvert.ToString(drD["NameToDisplay"]) + "\r\n";
                            }
                            else
                            {
                                VelveMex.DataSets.drDetail drDt = ds.Detail.GetNewRow();
                                drDt["ID"] = 0;
                                drDt["FKSeriesID"] = 0;
                                drDt["SrNo"] = drD["SrNo"];
                                drDt["FKProdID"] = SetID("Product", SwilConvert.ToInt64(drD["FKProdID"]), SwilConvert.ToString(drD["Alias"]));
                                // Loads the product's defaults into the new row first; the
                                // assignments that follow must come after it so the imported
                                // values override those defaults.
                                objws.wsGetSetProductDtails(drDt, false);

                                drDt["BarCode"] = drD["Barcode"];
                                drDt["Batch"] = drD["Batch"];
                                drDt["Color"] = drD["Color"];

                                drDt["MRP"] = drD["MRP"];
                                drDt["Rate"] = drD["Rate"];
                                drDt["RateUnit"] = drD["RateUnit"];
                                SetExcise(drD, drDt);
                                drDt["TaxRate"] = drD["TaxRate"];
                                drDt["Qty"] = drD["Qty"];
                                drDt["QtyUnit"] = drD["QtyUnit"];
                                drDt["FreeQty"] = drD["FreeQty"];
                                drDt["FreeQtyUnit"] = drD["FreeQtyUnit"];
                                drDt["TradeDisc"] = drD["TradeDisc"];
                                drDt["SchemeDisc"] = drD["SchemeDisc"];
                                drDt["SchemeDiscType"] = drD["SchemeDiscType"];
                                drDt["LotDisc"] = drD["LotDisc"];
                                drDt["Remarks"] = drD["Remarks"];
                                drDt["ModeForm"] = 0;
                                drDt["Charged"] = drD["Charged"];
                                drDt["Free"] = drD["Free"];
                                drDt["CauseOfVirtual"] = drD["CauseOfVirtual"];
                                ds.Detail.AddRow(drDt);
                            }
                        }

                        // Expressions are evaluated in 'P' mode, then grid totals, then the save;
                        // `wsSaveData` returns the new transaction ID, and only a positive ID
                        // counts as saved.
                        objWsGeneral.wsCalculateExpression(ds, 'P');
                        objws.wsSetTotalForGrid();
                        Int64 intTranID = objws.wsSaveData(true);

                        // The remark and success message are produced for each saved order;
                        // `Remark` is empty when every product resolved.
                        if (intTranID > 0)
                        {
                            wsTrekkerWinServices.wsRemarks objwsR = new wsTrekkerWinServices.wsRemarks();
                            GetTag(Transaction);
                            objwsR.wsInserRemark(SwilConvert.ToInt64(cboSeries.SelectedValue), intTranID, tag, Remark);
                            SystemClass.GlobalError.Show("ImportSuc", "Purchase Order", "");
                        }
                    }
                }
            }
            catch
            {
                // Any exception stops the whole loop, so orders saved before it stay saved and
                // later checked rows are skipped.
                SystemClass.GlobalError.Show("FiltNtProp", this.Text, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Links each imported detail line to challan rows of the same product, location, batch and
        /// colour, consuming challan quantity and adding split detail rows when one challan is
        /// short.
        /// </summary>
        private void SetAlreadyPurchase(DataTable dtTemp)
        {
            wsTrekkerWinServices.wsPurchaseChallan objws = new wsPurchaseChallan();
            VelveMex.DataSets.dsInvoiceList ds = new VelveMex.DataSets.dsInvoiceList();
            // Fills `ds` with challan rows; their `TotalQty` is matched against the detail lines
            // below.
            objws.wsGetChallan(ds, 0, true);

            // The column check keeps repeated calls from adding the same columns twice, which
            // `Columns.Add` would reject.
            if (!dsExport.Tables["Detail"].Columns.Contains("TotalQty"))
            {
                dsExport.Tables["Detail"].Columns.Add("TotalQty", typeof(System.Decimal));
                dsExport.Tables["Detail"].Columns.Add("TotFreeQty", typeof(System.Decimal));
                dsExport.Tables["Detail"].Columns.Add("TotFreeQtyUnit2", typeof(System.Decimal));
                // Totals are expressed in unit 1: a unit-2 quantity is divided by `ProdConv1`.
                // With `Qty` 24 in unit '2', `ProdConv1` 12, and `FreeQty` 1 in unit '1',
                // `TotalQty` = 24/12 + 1 = 3, `TotFreeQty` = 1 and `TotFreeQtyUnit2` = 12.
                dsExport.Tables["Detail"].Columns["TotalQty"].Expression = "IIF(QtyUnit = '1' , IsNull(Qty,0) , (IsNull(Qty,0) / ProdConv1))"
                    + "+IIF(FreeQtyUnit = '1' , IsNull(FreeQty,0) , (IsNull(FreeQty,0) / ProdConv1))";
                dsExport.Tables["Detail"].Columns["TotFreeQty"].Expression = "IIF(FreeQtyUnit = '1' , IsNull(FreeQty,0) , (IsNull(FreeQty,0) / ProdConv1))";
                dsExport.Tables["Detail"].Columns["TotFreeQtyUnit2"].Expression = "IIF(FreeQtyUnit = '2' , IsNull(FreeQty,0) , (IsNull(FreeQty,0) * ProdConv1))";
                dsExport.Tables["Detail"].AcceptChanges();
            }
            // Challan rows get the same columns plus `TotalQtyUnit2`, the paid and free total in
            // unit 2, used when the detail line counts in unit 2.
            if (!ds.Tables[0].Columns.Contains("TotalQty"))
            {
                ds.Tables[0].Columns.Add("TotFreeQty", typeof(System.Decimal));
                ds.Tables[0].Columns.Add("TotFreeQtyUnit2", typeof(System.Decimal));
                ds.Tables[0].Columns.Add("TotalQty", typeof(System.Decimal));
                ds.Tables[0].Columns.Add("TotalQtyUnit2", typeof(System.Decimal));
                ds.Tables[0].Columns["TotFreeQty"].Expression = "IIF(FreeQtyUnit = '1' , IsNull(FreeQty,0) , (IsNull(FreeQty,0) / ProdConv1))";
                ds.Tables[0].Columns["TotFreeQtyUnit2"].Expression = "IIF(FreeQtyUnit = '2' , IsNull(FreeQty,0) , (IsNull(FreeQty,0) * ProdConv1))";
                ds.Tables[0].Columns["TotalQty"].Expression = "IIF(QtyUnit = '1' , IsNull(Qty,0) , (IsNull(Qty,0) / ProdConv1))"
                    + "+IIF(FreeQtyUnit = '1' , IsNull(FreeQty,0) , (IsNull(FreeQty,0) / ProdConv1))";
                ds.Tables[0].Columns["TotalQtyUnit2"].Expression = "IIF(QtyUnit = '2' , IsNull(Qty,0) , (IsNull(Qty,0) * ProdConv1))"
                    + "+IIF(FreeQtyUnit = '2' , IsNull(FreeQty,0) , (IsNull(FreeQty,0) * ProdConv1))";
                ds.Tables[0].AcceptChanges();
            }

            // `Select()` returns a fixed array, so split rows added inside this loop are not
            // themselves revisited.
            DataRow[] drDetail = dsExport.Tables["Detail"].Select();
            foreach (DataRow dr in drDetail)
            {
                // Reads the first header row, so the header table must hold at least one row.
                if (SwilConvert.ToInt64(dsExport.Tables[0].Rows[0]["FKBranchID"]) > 0
                    && SwilConvert.ToString(dr["MfgGroupName"]) != "")
                {
                    dr["FKMfgGroupID"] = objWsGeneral.wsGetMfgIDByName(
                        SwilConvert.ToString(dr["MfgGroupName"])
                        , SwilConvert.ToInt64(cboVendor.SelectedValue));
                }
                Int64 ProdID = SetID("Product", SwilConvert.ToInt64(dr["FKProdID"]), SwilConvert.ToString(dr["Alias"]));
                // Only challan rows with quantity left are candidates; single quotes in batch and
                // colour are doubled so they stay inside the filter's string literals.
                string strFind = "TotalQty <> 0 And  FKProdID = "
                         + ProdID + " And FKLocationID =  "
                         + intSerLocID
                         + " And ISNULL(Batch,'') = '" + SwilConvert.ToString(dr["Batch"]).Replace("'", "''")
                         + "' And ISNULL(Color,'') = '" + SwilConvert.ToString(dr["Color"]).Replace("'", "''")
                         + "'";
                DataRow[] drProdLoc = ds.Tables[0].Select(strFind);
                Decimal Tqty = SwilConvert.ToDecimal(dr["TotalQty"]);
                if (drProdLoc.Length > 0)
                {
                    // Example: detail `TotalQty` 10 against challans of 4 then 6. The 4 is
                    // smaller, so a split row of 4 is added and the detail drops to 6; the 6 then
                    // matches exactly and the detail links to it. A challan larger than what
                    // remains is passed over.
                    foreach (DataRow drTemp in drProdLoc)
                    {
                        // An exact match only stamps the receipt link, and the loop stops there.
                        if (Tqty == SwilConvert.ToDecimal(drTemp["TotalQty"]))
                        {
                            dr["FKChallanID"] = drTemp["ID"];
                            dr["FKChallanSrID"] = drTemp["FKSeriesID"];
                            dr["ChallanSrNo"] = drTemp["SrNo"];
                            dr["FKLotID"] = drTemp["FKLotID"];
                            break;
                        }
                        else if (Tqty > SwilConvert.ToDecimal(drTemp["TotalQty"]))
                        {
                            // The split row starts as a full copy of the detail line, then takes
                            // this challan's link, lot and barcode.
                            DataRow drTemp1 = dsExport.Tables["Detail"].NewRow();
                            SystemClass.General.CopyItemArray(dr, drTemp1);
                            drTemp1["FKChallanID"] = drTemp["ID"];
                            drTemp1["FKChallanSrID"] = drTemp["FKSeriesID"];
                            drTemp1["ChallanSrNo"] = drTemp["SrNo"];
                            drTemp1["FKLotID"] = drTemp["FKLotID"];
                            drTemp1["Barcode"] = drTemp["Barcode"];


                            Decimal tot = new Decimal(0);
                            // `tot` is the challan's free quantity expressed in the detail line's
                            // free unit.
                            if (dr["FreeQtyUnit"].ToString() == "2")
                                tot = SwilConvert.ToDecimal(drTemp["TotFreeQtyUnit2"]);
                            else
                                tot = SwilConvert.ToDecimal(drTemp["TotFreeQty"]);

                            drTemp1["FreeQtyUnit"] = dr["FreeQtyUnit"];
                            // The split row takes all of the line's free quantity if the challan's
                            // free total covers it, otherwise only what the challan holds; the
                            // line keeps the rest.
                            drTemp1["FreeQty"] = SwilConvert.ToDecimal(dr["TotFreeQty"]) <= SwilConvert.ToDecimal(drTemp["TotFreeQty"])
                                ? dr["FreeQty"] : tot;
                            dr["FreeQty"] = SwilConvert.ToDecimal(dr["FreeQty"]) - SwilConvert.ToDecimal(drTemp1["FreeQty"]);

                            // The challan's free quantity is reduced by the amount moved,
                            // converted to the challan's own free unit.
                            if (drTemp["FreeQtyUnit"].ToString() == "2")
                                drTemp["FreeQty"] = SwilConvert.ToDecimal(drTemp["FreeQty"])
                                    - SwilConvert.ToDecimal(drTemp1["TotFreeQtyUnit2"]);
                            else
                                drTemp["FreeQty"] = SwilConvert.ToDecimal(drTemp["FreeQty"])
                                    - SwilConvert.ToDecimal(drTemp1["TotFreeQty"]);
                            drTemp1["QtyUnit"] = dr["QtyUnit"];
                            // The split row takes the challan's whole total in the detail line's
                            // unit, and the challan's `Qty` is zeroed since it is fully consumed.
                            drTemp1["Qty"] = (dr["QtyUnit"].ToString() == "2") ? drTemp["TotalQtyUnit2"] : drTemp["TotalQty"];
                            drTemp["Qty"] = 0;
                            dr["Qty"] = SwilConvert.ToDecimal(dr["Qty"]) - SwilConvert.ToDecimal(drTemp1["Qty"]);
                            // New rows are numbered after the current highest `SrNo` so they do
                            // not collide with existing lines.
                            drTemp1["SrNo"] = SwilConvert.ToInt64(dsExport.Tables["Detail"].Compute("Max(SrNo)", "")) + 1;
                            drTemp1["ModeForm"] = 0;
                            dsExport.Tables["Detail"].Rows.Add(drTemp1);
                            dsExport.Tables["Detail"].AcceptChanges();
                            // `TotalQty` is an expression column, so rereading it gives the
                            // remaining quantity after the reductions above; at zero or below
                            // nothing is left to match.
                            Tqty = SwilConvert.ToDecimal(dr["TotalQty"]);
                            if (Tqty <= new Decimal(0))
                            {
                                break;
                            }
                        }
                    }
                    // A line whose whole quantity moved into split rows is marked with `ModeForm`
                    // 2.
                    if (SwilConvert.ToDecimal(dr["Qty"]) == new Decimal(0))
                    {
                        dr["ModeForm"] = 2;
                    }
                }
                else
                {
                    // No candidate challan: the line keeps zero links.
                    dr["FKChallanID"] = 0;
                    dr["FKChallanSrID"] = 0;
                    dr["ChallanSrNo"] = 0;
                }
            }
            dsExport.Tables["Detail"].AcceptChanges();
        }

        /// <summary>
        /// Invoice, challan and replacement imports share one routine and differ only in the
        /// service object passed in.
        /// </summary>
        private void PurchaseInvoiceImport()
        {
            wsTrekkerWinServices.wsPurchaseInvoice objws = new wsPurchaseInvoice();
            PurchaseInvImport(objws);
        }

        private void PurchaseChallanImport()
        {
            wsTrekkerWinServices.wsPurchaseChallan objws = new wsPurchaseChallan();
            PurchaseInvImport(objws);
        }

        private void PurchaseReplacementImport()
        {
            wsTrekkerWinServices.wsPurchaseReplacement objws = new wsPurchaseReplacement();
            PurchaseInvImport(objws);
        }
    }
}
