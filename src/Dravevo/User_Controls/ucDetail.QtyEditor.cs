/// <Header>
/// TYPE : User Control (UC)
/// FORM NAME : ucDetail.cs
/// FORM DESC : Common detail tabular user control with text
///               box, combo box, button and gridview.
/// </Header>
#region NameSpaces
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using Dravevo.Custom_Controls;
using Dravevo.Base;
using Dravevo.Inventory;
using VelveMex.DataSets;
using GeneralClass;
using wsTrekkerWinServices;
#endregion
namespace Dravevo.User_Controls
{
    public partial class ucDetail : Custom_Controls.BrironexUserControl
    {
        #region Functions
        //This function opens Size Editor Form when user press alt+s key in Sizes Col of Purchase(Quantity) Grid
        private void SetQtyEditor()
        {
            //If the Column is on Size Col
            if ((dtDetail.Count > dgInvDtl.Row) && dtDetail[dgInvDtl.Row].ProdStrength.Contains("/"))
            {
                #region Get Size Columns
                // The editor's grid data source is a DataSet, and its first table is edited in
                // place. Row 0 holds quantities and row 1 holds free quantities, one SizeN column
                // per size; any rate rows are appended after them. Because that table stays bound
                // to the form, whatever the user types is read straight back from dtTable once the
                // dialog closes.
                frmMultiQtyEditor objQtyEditor = new frmMultiQtyEditor();
                System.Data.DataTable dtTable = ((System.Data.DataSet)objQtyEditor.dgQty.DataSource).Tables[0];
                System.Data.DataRow[] currRows = null;
                // ProdStrength is a slash-separated list of sizes, each becoming one column
                // caption. For example, "S/M/L" gives captions S, M and L on editor columns 2, 3
                // and 4. Columns 0 and 1 are never renamed here.
                string StrSizeCaption = dtDetail[dgInvDtl.Row].ProdStrength;
                string strStartSize = "";
                int iSplitPos = 0;
                int iStart = 2;
                int iEnd = 0;
                iSplitPos = StrSizeCaption.IndexOf('/');

                // The outer test already guarantees a "/" exists, so this exits only when the
                // caption starts with "/" (index 0) and the first size would be empty.
                if (iSplitPos <= 0)
                {
                    return;
                }

                //Get the Available Batches or Empty Batch on Sale of Total Stock
                drDetail drRow = dtDetail[dgInvDtl.Row];
                // Only these two transaction aliases make the product-details service call, using
                // the current row and the return flag. This happens before any caption or rate
                // work, so that later work sees the row after the call.
                if (ParentTran.TranAlias == "SINV" || ParentTran.TranAlias == "SPSL")
                {
                    ParentTran.objwsBase.wsGetProductDetails("", drRow, IsReturn);
                }

                // Each pass peels off the text before the next slash and advances iStart. Tracing
                // "S/M/L": pass one sets column 2 to "S" and leaves "M/L". Pass two sets column 3
                // to "M" and leaves "L". The loop then stops because no slash remains, leaving the
                // final size for the block below.
                while (iSplitPos > 0)
                {
                    strStartSize = StrSizeCaption.Substring(0, iSplitPos);
                    StrSizeCaption = StrSizeCaption.Substring(iSplitPos + 1);
                    iSplitPos = StrSizeCaption.IndexOf('/');

                    //Size Caption to First Column
                    objQtyEditor.dgQty.Columns[iStart].Caption = strStartSize;
                    objQtyEditor.dgQty.Splits[0].DisplayColumns[iStart].Visible = true;
                    iStart++;
                }

                // The segment after the last slash is never consumed by the loop, so it is placed
                // here. A trailing slash, as in "S/M/", leaves an empty remainder and adds no
                // column.
                if (StrSizeCaption != "")
                {
                    strStartSize = StrSizeCaption.Substring(0);
                    StrSizeCaption = "";
                    //Size Caption to First Column
                    objQtyEditor.dgQty.Columns[iStart].Caption = strStartSize;
                    objQtyEditor.dgQty.Splits[0].DisplayColumns[iStart].Visible = true;
                    iStart++;
                }

                // iEnd marks one past the last size column. For "S/M/L" it is 5. Every later rate
                // loop runs iCtr from 2 to iEnd-1, so rates are set only for columns that got a
                // caption.
                iEnd = iStart;
                if (iStart < 17)
                {
                    // Columns from iEnd up to 16 are blanked and hidden. This means a caption left
                    // from an earlier product can't show, since the form is always new but its
                    // designer columns are fixed.
                    for (; iStart < 17; iStart++)
                    {
                        objQtyEditor.dgQty.Columns[iStart].Caption = "";
                        objQtyEditor.dgQty.Splits[0].DisplayColumns[iStart].Visible = false;
                    }
                }

                // The width grows with the number of visible columns. For example, 5 visible
                // columns give 5 * 55 + 17 = 292 pixels.
                objQtyEditor.Width = objQtyEditor.dgQty.VisibleCols * 55 + 17;

                // Editor column iCtr maps to SizeN with N = iCtr - 1. This loop fills Size1 to
                // Size15 from the row's Qty1..Qty15 and FreeQty1..FreeQty15, so existing
                // quantities show up before editing.
                iStart = 1;
                //A Column is at 0 Position
                for (; iStart < 16; iStart++)
                {
                    dtTable.Rows[0]["Size" + iStart] = dtDetail[dgInvDtl.Row]["Qty" + iStart];
                    dtTable.Rows[1]["Size" + iStart] = dtDetail[dgInvDtl.Row]["FreeQty" + iStart];
                }
                #endregion

                #region Get Rate Column for Sizes
                //If Rate Column is in the grid then only sets rate column's sizewise rates
                if (dgInvDtl.ContainsColumn("Rate") && (dgInvDtl.Splits[0].DisplayColumns["Rate"].Visible))
                {
                    // An existing "Rate" row is reused; otherwise one is appended. The RateName
                    // text is also the key used to find this row again after the dialog, so the
                    // two spellings must match.
                    currRows = dtTable.Select("RateName = 'Rate'");
                    System.Data.DataRow drRate = null;
                    if (currRows.Length == 0)
                    {
                        drRate = dtTable.NewRow();
                        dtTable.Rows.Add(drRate);
                        drRate["RateName"] = "Rate";
                    }
                    else
                    {
                        drRate = currRows[0];
                    }

                    //Set Closing Stock Rate in drRate else Set Rate as such
                    //If the Product Stckis Opening Stock
                    if (drRow.StockFlag == 'O')
                    {
                        //Check Rate in Closing Stock
                        for (int iCtr = 2; iCtr < iEnd; iCtr++)
                        {
                            // The size caption is used as the Batch value together with the row's
                            // colour, sorted by StockDate. The first match's stored rates are
                            // passed to the rate service as the batch rates.
                            drBatch[] drBatches = dsProduct.Batch.GetSelectedRows("Batch='" + objQtyEditor.dgQty.Columns[iCtr].Caption + "' And Color='" + drRow.Color + "'", "StockDate");
                            if (drBatches.Length > 0)
                            {
                                decimal rate = ParentTran.objwsBase.wsGetRate(dsInvoice.Transaction[0].FKPartyID, dsInvoice.Transaction[0].EntryDate, drRow.FKProdID, drRow.Batch,
                                    drRow.Color, drRow.MRP, drRow.FKReturnTypeID, drRow.RateUnit, dsInvoice.Transaction[0].BillingRate, drRow.FKLinkedProdID, drBatches[0].Rate, drBatches[0].PurchaseRate,
                                    drBatches[0].DistributionRate, drBatches[0].TradeRate, drBatches[0].CostRate, drRow.ProdMRP, drRow.ProdSaleRate, drRow.ProdPurchaseRate,
                                    drRow.ProdDistributionRate, drRow.ProdTradeRate, drRow.ProdCostRate, dsInvoice.Transaction[0].FKReferByID1);

                                // A per-size rate that is already non-zero is kept. Only a zero is
                                // replaced by the service result. For example, Rate2 = 0 takes the
                                // looked-up rate, while Rate2 = 120 stays 120.
                                drRate["Size" + (iCtr - 1)] = SwilConvert.ToDecimal(dtDetail[dgInvDtl.Row]["Rate" + (iCtr - 1)]) == 0.0M ? rate : dtDetail[dgInvDtl.Row]["Rate" + (iCtr - 1)];
                            }
                            else
                            {
                                // With no matching batch, a zero per-size rate falls back to the
                                // row's single Rate value instead.
                                drRate["Size" + (iCtr - 1)] = SwilConvert.ToDecimal(dtDetail[dgInvDtl.Row]["Rate" + (iCtr - 1)]) == 0.0M ? dtDetail[dgInvDtl.Row]["Rate"] : dtDetail[dgInvDtl.Row]["Rate" + (iCtr - 1)];
                            }
                        }
                    }
                    else
                    {
                        // For stock that isn't flagged 'O', no batch lookup is made. Each size
                        // keeps its own rate, or the row Rate when its own is zero.
                        for (int iCtr = 2; iCtr < iEnd; iCtr++)
                        {
                            drRate["Size" + (iCtr - 1)] = SwilConvert.ToDecimal(dtDetail[dgInvDtl.Row]["Rate" + (iCtr - 1)]) == 0.0M ? dtDetail[dgInvDtl.Row]["Rate"] : dtDetail[dgInvDtl.Row]["Rate" + (iCtr - 1)];
                        }
                    }

                    // The editor table has one shared increase column, IncreaseSaleRateBy, for
                    // every rate row. Each rate row stores its own detail field there: here
                    // IncreaseSaleRateBy, for MRP IncreaseMRPBy, and so on. The read-back further
                    // down depends on this mapping.
                    drRate["IncreaseSaleRateBy"] = dtDetail[dgInvDtl.Row]["IncreaseSaleRateBy"];
                }
                #endregion

                #region Get MRP Columns for Sizes
                //If MRP Column is in the grid then only sets rate column's sizewise rates
                if (dgInvDtl.Splits[0].DisplayColumns["MRP"].Visible)
                {
                    // The same find-or-append pattern as the Rate row applies, keyed on the name
                    // "MRP".
                    currRows = dtTable.Select("RateName = 'MRP'");
                    System.Data.DataRow drMRP = null;
                    if (currRows.Length == 0)
                    {
                        drMRP = dtTable.NewRow();
                        dtTable.Rows.Add(drMRP);
                        drMRP["RateName"] = "MRP";
                    }
                    else
                    {
                        drMRP = currRows[0];
                    }

                    //Set Closing Stock MRP in drMRP else Set MRP as such
                    //If the Product Stockus is Opening Stock
                    if (drRow.StockFlag == 'O')
                    {
                        //Check MRP in Closing Stock
                        for (int iCtr = 2; iCtr < iEnd; iCtr++)
                        {
                            // This is the same batch lookup as for Rate, but here the first
                            // batch's MRP is used directly, without a service call.
                            drBatch[] drBatches = dsProduct.Batch.GetSelectedRows("Batch='" + objQtyEditor.dgQty.Columns[iCtr].Caption + "' And Color='" + drRow.Color + "'", "StockDate");

                            if (drBatches.Length > 0)
                            {
                                // A non-zero per-size MRP wins. A zero one takes the earliest
                                // matching batch's MRP by StockDate.
                                drMRP["Size" + (iCtr - 1)] = SwilConvert.ToDecimal(dtDetail[dgInvDtl.Row]["MRP" + (iCtr - 1)]) == 0.0M ? drBatches[0].MRP : dtDetail[dgInvDtl.Row]["MRP" + (iCtr - 1)];
                            }
                            else
                            {
                                drMRP["Size" + (iCtr - 1)] = SwilConvert.ToDecimal(dtDetail[dgInvDtl.Row]["MRP" + (iCtr - 1)]) == 0.0M ? dtDetail[dgInvDtl.Row]["MRP"] : dtDetail[dgInvDtl.Row]["MRP" + (iCtr - 1)];
                            }
                        }
                    }
                    else
                    {
                        for (int iCtr = 2; iCtr < iEnd; iCtr++)
                        {
                            drMRP["Size" + (iCtr - 1)] = SwilConvert.ToDecimal(dtDetail[dgInvDtl.Row]["MRP" + (iCtr - 1)]) == 0.0M ? dtDetail[dgInvDtl.Row]["MRP"] : dtDetail[dgInvDtl.Row]["MRP" + (iCtr - 1)];
                        }
                    }
                    // The MRP row's increase comes from IncreaseMRPBy and is written back to that
                    // same field after the dialog.
                    drMRP["IncreaseSaleRateBy"] = dtDetail[dgInvDtl.Row]["IncreaseMRPBy"];
                }
                #endregion

                #region Get SaleRate Column for Sizes
                //If SaleRate is in the grid then only sets SaleRate Column's sizewise rates
                if (dgInvDtl.ContainsColumn("SaleRate") && (dgInvDtl.Splits[0].DisplayColumns["SaleRate"].Visible))
                {
                    // Sale rates use no batch or stock-flag logic. A zero SaleRateN falls back to
                    // the row's SaleRate.
                    currRows = dtTable.Select("RateName = 'Sale Rate'");
                    System.Data.DataRow drSaleRate = null;
                    if (currRows.Length == 0)
                    {
                        drSaleRate = dtTable.NewRow();
                        dtTable.Rows.Add(drSaleRate);
                        drSaleRate["RateName"] = "Sale Rate";
                    }
                    else
                    {
                        drSaleRate = currRows[0];
                    }
                    for (int iCtr = 2; iCtr < iEnd; iCtr++)
                    {
                        // Example: SaleRate2 = 0 and SaleRate = 80 put 80 under Size2. A non-zero
                        // SaleRate2 is kept as is.
                        drSaleRate["Size" + (iCtr - 1)] = SwilConvert.ToDecimal(dtDetail[dgInvDtl.Row]["SaleRate" + (iCtr - 1)]) == 0.0M ? dtDetail[dgInvDtl.Row]["SaleRate"] : dtDetail[dgInvDtl.Row]["SaleRate" + (iCtr - 1)];
                    }
                    drSaleRate["IncreaseSaleRateBy"] = dtDetail[dgInvDtl.Row]["IncreaseSaleRateBy"];
                }
                #endregion

                #region Get TradeRate Rate Column for Sizes
                //If TradeRate Rate Column is in the grid then only sets rate column's sizewise rates
                if (dgInvDtl.ContainsColumn("TradeRate") && (dgInvDtl.Splits[0].DisplayColumns["TradeRate"].Visible))
                {
                    // Trade rates use the same find-or-append and zero-fallback rules as sale
                    // rates, keyed on "Trade Rate".
                    currRows = dtTable.Select("RateName = 'Trade Rate'");
                    System.Data.DataRow drTradeRate = null;
                    if (currRows.Length == 0)
                    {
                        drTradeRate = dtTable.NewRow();
                        dtTable.Rows.Add(drTradeRate);
                        drTradeRate["RateName"] = "Trade Rate";
                    }
                    else
                    {
                        drTradeRate = currRows[0];
                    }
                    for (int iCtr = 2; iCtr < iEnd; iCtr++)
                    {
                        drTradeRate["Size" + (iCtr - 1)] = SwilConvert.ToDecimal(dtDetail[dgInvDtl.Row]["TradeRate" + (iCtr - 1)]) == 0.0M ? dtDetail[dgInvDtl.Row]["TradeRate"] : dtDetail[dgInvDtl.Row]["TradeRate" + (iCtr - 1)];
                    }
                    // Stored in the shared increase column from IncreaseTradeRateBy, and written
                    // back there after editing.
                    drTradeRate["IncreaseSaleRateBy"] = dtDetail[dgInvDtl.Row]["IncreaseTradeRateBy"];
                }
                #endregion

                #region Get Distribution Rate Column for Sizes
                //If Distribution Rate  is in the grid then only sets Distribution rate column's sizewise rates
                if (dgInvDtl.ContainsColumn("DistributionRate") && (dgInvDtl.Splits[0].DisplayColumns["DistributionRate"].Visible))
                {
                    // Distribution rates follow the same pattern, keyed on "Distribution Rate",
                    // with the fallback to the row's DistributionRate.
                    currRows = dtTable.Select("RateName = 'Distribution Rate'");
                    System.Data.DataRow drDistRate = null;
                    if (currRows.Length == 0)
                    {
                        drDistRate = dtTable.NewRow();
                        dtTable.Rows.Add(drDistRate);
                        drDistRate["RateName"] = "Distribution Rate";
                    }
                    else
                    {
                        drDistRate = currRows[0];
                    }
                    for (int iCtr = 2; iCtr < iEnd; iCtr++)
                    {
                        drDistRate["Size" + (iCtr - 1)] = SwilConvert.ToDecimal(dtDetail[dgInvDtl.Row]["DistributionRate" + (iCtr - 1)]) == 0.0M ? dtDetail[dgInvDtl.Row]["DistributionRate"] : dtDetail[dgInvDtl.Row]["DistributionRate" + (iCtr - 1)];
                    }
                    // The distribution increase lives in IncreaseDistRateBy on the detail row,
                    // while it shares the IncreaseSaleRateBy column in the editor table.
                    drDistRate["IncreaseSaleRateBy"] = dtDetail[dgInvDtl.Row]["IncreaseDistRateBy"];
                }
                #endregion

                #region Show Form
                // The form is placed from the screen position of the current cell, shifted by
                // fixed offsets, so it opens near the Sizes cell being edited.
                System.Drawing.Rectangle cell = dgInvDtl.Splits[0].GetCellBounds(dgInvDtl.Row, dgInvDtl.Col);
                objQtyEditor.Location = new System.Drawing.Point(this.PointToScreen(dgInvDtl.Location).X + this.PointToScreen(cell.Location).X - 3, this.PointToScreen(dgInvDtl.Location).Y + this.PointToScreen(cell.Location).Y - 307);

                // If the form would stick out past this control's right edge, it is moved left by
                // exactly the overflow.
                if (objQtyEditor.Right > this.Right)
                {
                    objQtyEditor.Location = new System.Drawing.Point(objQtyEditor.Location.X + (this.Right - objQtyEditor.Right), objQtyEditor.Location.Y);
                }

                System.Drawing.Point point = objQtyEditor.Location;
                // The vertical position is capped at 550, so a cell low in the grid can't push the
                // form further down.
                if (point.Y > 550)
                {
                    objQtyEditor.Location = new System.Drawing.Point(objQtyEditor.Location.X, 550);
                }
                #endregion

                // The dialog result isn't checked, so everything below writes the table back
                // however the form is closed.
                objQtyEditor.ShowDialog();

                #region Set Datatable With Values
                decimal decTotalQty = 0;
                decimal decQty = 0;
                decimal decTotalFreeQty = 0;
                decimal decFreeQty = 0;
                // The two quantity rows always exist, so this block runs even when no rate rows
                // were added.
                if (dtTable.Rows.Count > 0)
                {
                    int iMRP = 0;
                    int iSaleRate = 0;
                    int iTradeRate = 0;
                    int iDistributionRate = 0;
                    int iRate = 0;

                    // Each rate row's position is found again by its name. A row that was never
                    // added leaves its index at 0, which is the quantity row.
                    currRows = dtTable.Select("RateName='Rate'");
                    if (currRows.Length > 0)
                    {
                        iRate = dtTable.Rows.IndexOf(currRows[0]);
                    }

                    currRows = dtTable.Select("RateName='MRP'");
                    if (currRows.Length > 0)
                    {
                        iMRP = dtTable.Rows.IndexOf(currRows[0]);
                    }

                    currRows = dtTable.Select("RateName='Sale Rate'");
                    if (currRows.Length > 0)
                    {
                        iSaleRate = dtTable.Rows.IndexOf(currRows[0]);
                    }

                    currRows = dtTable.Select("RateName='Trade Rate'");
                    if (currRows.Length > 0)
                    {
                        iTradeRate = dtTable.Rows.IndexOf(currRows[0]);
                    }

                    currRows = dtTable.Select("RateName='Distribution Rate'");
                    if (currRows.Length > 0)
                    {
                        iDistributionRate = dtTable.Rows.IndexOf(currRows[0]);
                    }

                    int iCtr = 2;
                    // This walks every editor column from 2, hidden ones included, not just up to
                    // iEnd. Hidden sizes therefore also get their quantities copied, and their
                    // empty captions are written to the matching BatchN.
                    for (; iCtr < objQtyEditor.dgQty.Columns.Count; iCtr++)
                    {
                        // Quantities and free quantities are summed as they are copied. These sums
                        // replace the row's Qty and FreeQty totals further down.
                        decQty = SwilConvert.ToDecimal(dtTable.Rows[0]["Size" + (iCtr - 1)]);
                        decTotalQty += decQty;
                        decFreeQty = SwilConvert.ToDecimal(dtTable.Rows[1]["Size" + (iCtr - 1)]);
                        decTotalFreeQty += decFreeQty;

                        dtDetail[dgInvDtl.Row]["Qty" + (iCtr - 1)] = decQty;
                        dtDetail[dgInvDtl.Row]["FreeQty" + (iCtr - 1)] = decFreeQty;
                        // The size caption is stored as the row's BatchN. For "S/M/L", Batch1 =
                        // "S", Batch2 = "M" and Batch3 = "L".
                        dtDetail[dgInvDtl.Row]["Batch" + (iCtr - 1)] = objQtyEditor.dgQty.Columns[iCtr].Caption;

                        // These increases are re-read on every column pass, but the values are the
                        // same each time. When a rate row is missing, its index 0 makes these
                        // reads come from the quantity row.
                        dtDetail[dgInvDtl.Row]["IncreaseSaleRateBy"] = SwilConvert.ToDecimal(dtTable.Rows[iSaleRate]["IncreaseSaleRateBy"]);
                        dtDetail[dgInvDtl.Row]["IncreaseMRPBy"] = SwilConvert.ToDecimal(dtTable.Rows[iMRP]["IncreaseSaleRateBy"]);
                        dtDetail[dgInvDtl.Row]["IncreaseTradeRateBy"] = SwilConvert.ToDecimal(dtTable.Rows[iTradeRate]["IncreaseSaleRateBy"]);
                        dtDetail[dgInvDtl.Row]["IncreaseDistRateBy"] = SwilConvert.ToDecimal(dtTable.Rows[iDistributionRate]["IncreaseSaleRateBy"]);
                        dtDetail[dgInvDtl.Row]["IncreaseRateBy"] = SwilConvert.ToDecimal(dtTable.Rows[iRate]["IncreaseSaleRateBy"]);

                        // A zero index means that rate row was never added. These tests stop
                        // per-size rates from being overwritten with quantity values.
                        if (iMRP > 0)
                        {
                            dtDetail[dgInvDtl.Row]["MRP" + (iCtr - 1)] = dtTable.Rows[iMRP]["Size" + (iCtr - 1)];
                        }
                        if (iSaleRate > 0)
                        {
                            dtDetail[dgInvDtl.Row]["SaleRate" + (iCtr - 1)] = dtTable.Rows[iSaleRate]["Size" + (iCtr - 1)];
                        }
                        if (iTradeRate > 0)
                        {
                            dtDetail[dgInvDtl.Row]["TradeRate" + (iCtr - 1)] = dtTable.Rows[iTradeRate]["Size" + (iCtr - 1)];
                        }
                        if (iDistributionRate > 0)
                        {
                            dtDetail[dgInvDtl.Row]["DistributionRate" + (iCtr - 1)] = dtTable.Rows[iDistributionRate]["Size" + (iCtr - 1)];
                        }
                        if (iRate > 0)
                        {
                            dtDetail[dgInvDtl.Row]["Rate" + (iCtr - 1)] = dtTable.Rows[iRate]["Size" + (iCtr - 1)];
                        }
                    }
                }
                // These are the sum over all sizes. For example, sizes 2, 3 and 0 give Qty = 5.
                // The same applies to FreeQty.
                dtDetail[dgInvDtl.Row]["Qty"] = decTotalQty;
                dtDetail[dgInvDtl.Row]["FreeQty"] = decTotalFreeQty;

                //Calculate Expression
                objwsGeneral.wsCalculateExpression(dtDetail[dgInvDtl.Row], TranType);
                //Sets The Total in Footer and Heading
                ParentTran.SetTotalForGrid();
                // The order matters here: the row expression is recalculated first, then the
                // transaction totals, then the footer, which shows those totals.
                dgInvDtl.SetFooterText();
                #endregion
            }
        }

        //Calls the Unit Definition Multi Screen and get the value of selected calculation method
        private bool SetUnitDefEditor(string ColumnName, string ColumnDescName)
        {
            // Returns false without any UI when unit definitions are switched off or the grid row
            // has no detail row yet. Every path that shows no form also returns false.
            if (SystemClass.General.gblboolUseUnitDefination && (dtDetail.Count > dgInvDtl.Row))
            {
                long lngUnitDefID = 0;
                //Get the Unit Difination form selected Combo text
                lngUnitDefID = objwsUnitdef.wsUnitDefGetID(SwilConvert.ToString(dtDetail.Rows[dgInvDtl.Row][ColumnDescName]));

                if (lngUnitDefID > 0)
                {
                    //Get the All Unit From The data set
                    System.Data.DataSet dtbl = objwsUnitdef.wsUnitDefGet(lngUnitDefID);

                    //Pass the Unit Table and dtcDetail.Rows[dgInvDtl.Row]("Qty" and  dtcDetail.Rows[dgInvDtl.Row]("ID, ID1, ID3")
                    if (dtbl != null)
                    {
                        if (dtbl.Tables.Count > 0)
                        {
                            if (dtbl.Tables[0].Rows.Count > 0)
                            {
                                //Get the Datarow
                                System.Data.DataRow drow = dtbl.Tables[0].Rows[0];

                                // Owner is set to the parent transaction form, so the dialog stays
                                // tied to that window.
                                frmUnitDefination frmQty = new frmUnitDefination();
                                frmQty.Owner = this.ParentTran;

                                //Set to the Unit Difination Form
                                frmQty.dgUnit.Columns["Unit"].Value = drow["Unit"].ToString();
                                frmQty.dgUnit.Columns["Unit1"].Value = drow["Unit1"].ToString();
                                frmQty.dgUnit.Columns["Unit2"].Value = drow["Unit2"].ToString();
                                frmQty.dgUnit.Columns["Unit3"].Value = drow["Unit3"].ToString();
                                frmQty.dgUnit.Columns["Constant1"].Value = SwilConvert.ToDecimal(drow["Constant1"]);
                                frmQty.dgUnit.Columns["Constant2"].Value = SwilConvert.ToDecimal(drow["Constant2"]);

                                // Input2 and Input3 get focus and editing only when their unit
                                // name is non-blank. For example, a definition with only Unit and
                                // Unit1 locks both.
                                frmQty.dgUnit.Splits[0].DisplayColumns["Input2"].AllowFocus = !(drow["Unit2"].ToString().Trim().Length == 0);
                                frmQty.dgUnit.Splits[0].DisplayColumns["Input2"].Locked = (drow["Unit2"].ToString().Trim().Length == 0);

                                frmQty.dgUnit.Splits[0].DisplayColumns["Input3"].AllowFocus = !(drow["Unit3"].ToString().Trim().Length == 0);
                                frmQty.dgUnit.Splits[0].DisplayColumns["Input3"].Locked = (drow["Unit3"].ToString().Trim().Length == 0);

                                frmQty.dgUnit.Columns["Constant1"].Value = SwilConvert.ToDecimal(drow["Constant1"]);
                                frmQty.dgUnit.Columns["Constant2"].Value = SwilConvert.ToDecimal(drow["Constant2"]);

                                // ColumnName is used as a prefix: for "Qty" the stored inputs are
                                // QtyInput1, QtyInput2 and QtyInput3. These are loaded so the user
                                // sees earlier entries.
                                frmQty.dgUnit.Columns["Input1"].Value = SwilConvert.ToDecimal(dtDetail[dgInvDtl.Row][ColumnName + "Input1"]);
                                frmQty.dgUnit.Columns["Input2"].Value = SwilConvert.ToDecimal(dtDetail[dgInvDtl.Row][ColumnName + "Input2"]);
                                frmQty.dgUnit.Columns["Input3"].Value = SwilConvert.ToDecimal(dtDetail[dgInvDtl.Row][ColumnName + "Input3"]);

                                System.Drawing.Rectangle cell = dgInvDtl.Splits[0].GetCellBounds(dgInvDtl.Row, dgInvDtl.Col);
                                // This uses the same cell-relative placement and right-edge shift
                                // as the size editor, but with no cap on the vertical position.
                                frmQty.Location = new System.Drawing.Point(this.PointToScreen(dgInvDtl.Location).X + this.PointToScreen(cell.Location).X - 3, this.PointToScreen(dgInvDtl.Location).Y + this.PointToScreen(cell.Location).Y - 307);
                                if (frmQty.Right > this.Right)
                                {
                                    frmQty.Location = new System.Drawing.Point(frmQty.Location.X + (this.Right - frmQty.Right), frmQty.Location.Y);
                                }

                                // The dialog result isn't checked here either. Its TotalQty and
                                // inputs are written back after it closes.
                                frmQty.ShowDialog();

                                //Set the datarow
                                if (ColumnName != "Qty")
                                {
                                    // For any column other than Qty, Remarks is replaced outright
                                    // by the form's remarks.
                                    dtDetail[dgInvDtl.Row]["Remarks"] = frmQty.Remarks;
                                }
                                // The column gets the form's combined total. The three raw inputs
                                // are kept alongside it, so the next edit can start from them.
                                dtDetail[dgInvDtl.Row][ColumnName] = frmQty.TotalQty;
                                dtDetail[dgInvDtl.Row][ColumnName + "Input1"] = SwilConvert.ToDecimal(frmQty.dgUnit.Columns["Input1"].Value);
                                dtDetail[dgInvDtl.Row][ColumnName + "Input2"] = SwilConvert.ToDecimal(frmQty.dgUnit.Columns["Input2"].Value);
                                dtDetail[dgInvDtl.Row][ColumnName + "Input3"] = SwilConvert.ToDecimal(frmQty.dgUnit.Columns["Input3"].Value);
                                if (ColumnName == "Qty")
                                {
                                    // For Qty, only the part from "UD:" up to and including the
                                    // next ";" is swapped. For example, "abc UD:2 box;xyz" with
                                    // new remarks "UD:3 box;" becomes "abc UD:3 box;xyz". With no
                                    // such part, the new remarks are appended.
                                    string remarks = dtDetail[dgInvDtl.Row]["Remarks"].ToString();
                                    int index = remarks.IndexOf("UD:");
                                    int indexUD = index > -1 ? remarks.IndexOf(";", index) : -1;
                                    if ((index > -1) && (indexUD > -1))
                                    {
                                        string remStr = remarks.Substring(index, indexUD - index + 1);
                                        remarks = remarks.Replace(remStr, frmQty.Remarks);
                                    }
                                    else
                                    {
                                        remarks += frmQty.Remarks;
                                    }
                                    dtDetail[dgInvDtl.Row]["Remarks"] = remarks;
                                    // Only a Qty change recalculates the row and refreshes the
                                    // totals and footer. Other columns are stored without
                                    // recalculation.
                                    objwsGeneral.wsCalculateExpression(dtDetail[dgInvDtl.Row], TranType);
                                    ParentTran.SetTotalForGrid();
                                    dgInvDtl.SetFooterText();
                                }
                                // AcceptChanges applies to the whole invoice DataSet, not just
                                // this row. It marks every pending change in it as unchanged.
                                dsInvoice.AcceptChanges();
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        // Opens Generic Search Form
        public void GenericSearch()
        {
            // The search form is always opened in generic-search mode. It is seeded with the
            // current row's product description, or an empty string when there is no current row.
            var frmGeneric = new ProdMasterGrid(ProdMasterGrid.torForm.GenericSearch);
            frmGeneric.IsFromGenericSearch = true;

            //Set Product Data in Search Form
            if (this.dtDetail.Count > dgInvDtl.Row)
            {
                var drDetail = this.dtDetail[dgInvDtl.Row];
                frmGeneric.Description = drDetail.ProdDesc;
            }
            else
            {
                frmGeneric.Description = String.Empty;
            }
            frmGeneric.ShowDialog();
            // DescProdID holds the product chosen in the search form. A value of 0 or less means
            // nothing was picked, and nothing is added.
            var lngProdID = frmGeneric.DescProdID;

            if (lngProdID > 0)
            {
                // The chosen product goes into a new row rather than the current one. The service
                // fills in its details first, and only then is the row added to the detail table.
                var drDetail = this.dtDetail.GetNewRow();
                drDetail.FKProdID = lngProdID;
                this.ParentTran.objwsBase.wsGetSetProductDtails(drDetail, this.IsReturn);
                this.dtDetail.AddRow(drDetail);
            }
        }
        #endregion

    }//End of class
}//End of namespace
