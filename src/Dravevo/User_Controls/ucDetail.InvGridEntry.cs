/*
 * Configures and guards the invoice detail grid `dgInvDtl` that sits over the `dtDetail` rows of
 * `dsInvoice`. `SetUniqueIDColumn` switches the UniqueID column between a plain editable cell and
 * a button cell, based on the transaction's SingleUniqueID setting. `dtDetail_TableNewRow` seeds
 * each new detail row with the return type and invoice number carried from the previous entry. The
 * key handlers map shortcuts to services on `ParentTran.objwsBase` and to the shared `AssignBatch`
 * flag. `dgInvDtl_BeforeColumnEdit` runs before every cell edit: it layers checks on `e.Cancel`
 * and attaches dropdowns (`ddLot`, `ddColor`, `ddUniqueID`, `ddUnit`) according to the row's
 * links, stock flags and transaction settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using System.Drawing;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using GeneralClass;
using Dravevo.Custom_Controls;

namespace Dravevo.User_Controls
{
    public partial class ucDetail : Dravevo.Custom_Controls.BrironexUserControl
    {
        /// <summary>
        /// Sets the display column's button flags rather than its value, so it can be called again
        /// whenever SingleUniqueID changes. It does nothing when the grid has no UniqueID column.
        /// </summary>
        public void SetUniqueIDColumn()
        {
            if (dgInvDtl.ContainsColumn("UniqueID"))
            {
                // With a single unique ID the cell is an unlocked plain text cell. In that mode
                // `dgInvDtl_BeforeColumnEdit` attaches `ddUniqueID` per row, and only for rows
                // with StockFlag 'O'.
                if (dsInvoice.Transaction[0].SingleUniqueID)
                {
                    dgInvDtl.Splits[0].DisplayColumns["UniqueID"].Button = false;
                    dgInvDtl.Splits[0].DisplayColumns["UniqueID"].ButtonAlways = false;
                    dgInvDtl.Splits[0].DisplayColumns["UniqueID"].ButtonText = false;
                    dgInvDtl.Splits[0].DisplayColumns["UniqueID"].Locked = false;
                }
                else
                {
                    dgInvDtl.Splits[0].DisplayColumns["UniqueID"].Button = true;
                    dgInvDtl.Splits[0].DisplayColumns["UniqueID"].ButtonAlways = true;
                    dgInvDtl.Splits[0].DisplayColumns["UniqueID"].ButtonText = true;
                    // Otherwise the column always shows its button and any attached dropdown is
                    // removed, so the button is the only picker left.
                    dgInvDtl.Columns["UniqueID"].DropDown = null;
                }
            }
        }
        /// <summary>
        /// Handler for new rows in `dtDetail`. It copies forward values kept from earlier entry so
        /// a user adding several lines does not retype them.
        /// </summary>
        public void dtDetail_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            drDetail dr = (drDetail)e.Row;
            #region Related to Return
            // `prevReturnType` of 0 or less means no return type to carry over. When one is set,
            // `SetAfterChangeRtnType` is called right after assigning it so that fields depending
            // on the return type are filled the same way as after a manual change.
            if (prevReturnType > 0)
            {
                dr.FKReturnTypeID = prevReturnType;
                ParentTran.objwsBase.SetAfterChangeRtnType(dr, IsReturn);
            }
            #endregion
            // An empty `PrevInvoiceNo` leaves `HdrInvoiceNo` at its default.
            if (PrevInvoiceNo != "")
            {
                dr.HdrInvoiceNo = PrevInvoiceNo;
            }
            // StockFlag 'N' is forced only when the alias and the table name match as a pair: PJ_I
            // with the "Detail" table, or PJ_R with the "ReturnDtl" table. Any other combination
            // keeps the row's default stock flag.
            if (TranAlias == "PJ_I")
            {
                if (((DataTable)dtDetail).TableName == "Detail")
                {
                    dr.StockFlag = 'N';
                }
            }
            else if (TranAlias == "PJ_R")
            {
                if (((DataTable)dtDetail).TableName == "ReturnDtl")
                {
                    dr.StockFlag = 'N';
                }
            }
        }
        #region Grid events
            /// <summary>
            /// When focus enters the grid, the current column moves to the split's left-most
            /// visible column. The count check skips this when no columns are displayed, because
            /// there is then no column to select.
            /// </summary>
            private void dgInvDtl_Enter(object sender, EventArgs e)
            {
                if (dgInvDtl.Splits[0].DisplayColumns.Count > 0)
                {
                    dgInvDtl.Col = dgInvDtl.Splits[0].LeftCol;
                }
            }
            /// <summary>
            /// Handles shortcut keys after release. Any exception is passed to
            /// `GlobalError.ErrorHandling` and does not reach the grid.
            /// </summary>
            private void dgInvDtl_KeyUp(object sender, KeyEventArgs e)
            {
                try
                {
                    // Alt+F9, with no Shift or Ctrl, fetches details only when the current column
                    // is InvoiceNo or ReturnNo. The typed number from that column and the current
                    // `dtDetail` row are passed to the service, which fills the row. Any other
                    // column ignores the key.
                    if (!e.Shift && !e.Control && e.Alt && e.KeyCode == Keys.F9)
                    {
                        if (dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "InvoiceNo")
                        {
                            ParentTran.objwsBase.wsSetInvoiceDetails(true, SwilConvert.ToString(dgInvDtl.Columns["InvoiceNo"].Value), dtDetail[dgInvDtl.Row], IsReturn);
                        }
                        else if (dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "ReturnNo")
                        {
                            ParentTran.objwsBase.wsSetReturnDetails(true, SwilConvert.ToString(dgInvDtl.Columns["ReturnNo"].Value), dtDetail[dgInvDtl.Row]);
                        }
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        // Escape while a lot-based dropdown is open clears `AssignBatch`. For
                        // Batch, Color and MRP this happens only for rows whose StockFlag is 'I'.
                        // The same test also runs in `dgInvDtl_KeyDown`.
                        if (dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "Batch" || dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "Color" || dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "MRP")
                        {
                            // The cast assumes these columns carry a BrironexDropDown. A null
                            // dropdown would throw here and end in the catch below.
                            ZenroLor.BrironexDropDown dd = (ZenroLor.BrironexDropDown)dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DropDown;
                            if (dd.DroppedDown)
                            {
                                // Guards against the grid's add-new row, whose index equals
                                // `dtDetail.Rows.Count` and has no backing row yet.
                                if (dtDetail.Rows.Count > dgInvDtl.Row)
                                {
                                    if (dtDetail[dgInvDtl.Row].StockFlag == 'I')
                                    {
                                        AssignBatch = false;
                                    }
                                }
                            }
                        }
                        else if ((dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "BatchToPrint" || dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "ColorToPrint" || dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "MRPToPrint"))
                        {

                            ZenroLor.BrironexDropDown dd = (ZenroLor.BrironexDropDown)dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DropDown;
                            if (dd.DroppedDown)
                            {
                                AssignBatch = false;
                            }

                        }
                    }
                    // Ctrl + Z for Total 
                    else if (!e.Shift && e.Control && !e.Alt && e.KeyCode == Keys.Z)
                    {
                        ParentTran.SetTotalForGrid();
                    }
                    //Hide Product
                    else if (dgInvDtl.AllowDelete && !e.Alt && e.Control && !e.Shift)
                    {
                        // KeyValue 189 and 109 are the Windows key codes `Keys.OemMinus` and
                        // `Keys.Subtract`, so both the main minus key and the numeric keypad minus
                        // work.
                        if (e.KeyValue == 189 || e.KeyValue == 109)
                        {
                            SetVProdDelete();
                            ParentTran.SetTotalForGrid();
                        }
                    }
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmPurchaseInvoice_dgInvDtl_KeyUp");
                }
            }
            /// <summary>
            /// Handles keys as they are pressed. There is no try/catch here, so row index checks
            /// sit around every `dtDetail` or `dsInvoice.Detail` lookup.
            /// </summary>
            private void dgInvDtl_KeyDown(object sender, KeyEventArgs e)
            {
                //Ctrl+Z revert to original
                if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.Z)
                {
                    // Ctrl+Z reverts only when virtual items are enabled globally and the current
                    // row has `ModeForm` 2. The early return stops further handling in this method
                    // only; `dgInvDtl_KeyUp` still recomputes totals.
                    if (SystemClass.General.gblboolVirtualItem == true)
                    {
                        if (dtDetail.Count > dgInvDtl.Row)
                        {
                            if (dtDetail[dgInvDtl.Row].ModeForm == 2)
                            {
                                RevertProduct();

                                return;
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "Batch" || dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "Color" || dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "MRP")
                    {
                        // Unlike the key-up path, this checks `dd` for null before reading
                        // `DroppedDown`, so a column without a `BrironexDropDown` is skipped.
                        ZenroLor.BrironexDropDown dd = (ZenroLor.BrironexDropDown)dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DropDown;
                        if (dd != null && dd.DroppedDown)
                        {
                            if (dtDetail.Rows.Count > dgInvDtl.Row)
                            {
                                if (dtDetail[dgInvDtl.Row].StockFlag == 'I')
                                {
                                    AssignBatch = false;
                                }
                            }
                        }
                    }
                    else if ((dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "BatchToPrint" || dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "ColorToPrint" || dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DataField == "MRPToPrint"))
                    {
                       
                        ZenroLor.BrironexDropDown dd = (ZenroLor.BrironexDropDown)dgInvDtl.Splits[0].DisplayColumns[dgInvDtl.Col].DataColumn.DropDown;
                        if (dd != null && dd.DroppedDown)
                        { 
                            AssignBatch = false;
                        }
                    }
                }
                ////Ctrl+F11 Order Book
                else if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.F11)
                {
                    // Ctrl+F11 opens the order book form for the current row's product and
                    // location. It does so only when that row exists in `dsInvoice.Detail` and has
                    // a product (FKProdID > 0); the form is shown modeless.
                    if (dsInvoice.Detail.Rows.Count > 0)
                    {
                        if (dsInvoice.Detail.Rows.Count > dgInvDtl.Row)
                        {
                            if (dsInvoice.Detail[dgInvDtl.Row].FKProdID > 0)
                            {
                                Purchase.frmPurchaseOrderBook ssobj = new Purchase.frmPurchaseOrderBook(dsInvoice.Detail[dgInvDtl.Row].FKProdID, dsInvoice.Detail[dgInvDtl.Row].FKLocationID);
                                ssobj.Show();
                            }
                        }
                    }

                }
                else if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.F10)
                {
                    if (dsInvoice.Detail.Rows.Count > 0)
                    {
                        if (dsInvoice.Detail.Rows.Count > dgInvDtl.Row)
                        {
                            if (dsInvoice.Detail[dgInvDtl.Row].FKProdID > 0)
                            {
                                // The wait cursor covers only the service call and is restored
                                // before any message or dialog appears.
                                this.Cursor = Cursors.WaitCursor;
                                DataRow dr = ParentTran.objwsBase.wsSaveProductInOrderBook(dsInvoice.Detail[dgInvDtl.Row].FKProdID, dsInvoice.Detail[dgInvDtl.Row].FKLocationID, false);
                                this.Cursor = Cursors.Default;
                                if (dr == null) SystemClass.GlobalError.Show("AddInOrdBook");
                                else
                                {
                                    // Builds a one-row "PriceList" table for `frmDetailGridmsg`.
                                    // "Select" is moved to ordinal 0 so the check box is the first
                                    // grid column.
                                    DataSet ds = new DataSet();
                                    ds.Tables.Add();
                                    ds.Tables[0].TableName = "PriceList";
                                    ds.Tables[0].Columns.Add("Select", typeof(bool));
                                    ds.Tables[0].Columns["Select"].SetOrdinal(0);
                                    ds.Tables[0].Columns.Add("Product");
                                    ds.Tables[0].Columns.Add("Barcode");
                                    ds.Tables[0].Columns.Add("MRP");
                                    ds.Tables[0].Columns.Add("Rate");
                                    ds.Tables[0].Columns.Add("Location");
                                    DataRow tempDr = ds.Tables[0].NewRow();
                                    // Select starts as true, so closing the dialog without
                                    // unticking counts as a confirmation. Unticking it skips the
                                    // second save.
                                    tempDr["Select"] = true;
                                    tempDr["Product"] = dr["NameToDisplay"];
                                    tempDr["Barcode"] = dr["Barcode"];
                                    tempDr["MRP"] = dr["MRP"];
                                    tempDr["Rate"] = dr["Rate"];
                                    tempDr["Location"] = dr["Location"];
                                    ds.Tables[0].Rows.Add(tempDr);
                                    frmDetailGridmsg s = new frmDetailGridmsg(ds, SystemClass.GlobalError.GetMessage("ProdToUpdEx"),
                                        false, false, ds.Tables[0].TableName);
                                    s.ShowDialog();
                                    // The dialog edits `ds` directly, so the tick state is read
                                    // back from the same row after `ShowDialog` returns.
                                    if (ds.Tables[0].Rows[0]["Select"].ToBoolean() == true)
                                    {
                                        this.Cursor = Cursors.WaitCursor;
                                        // The IDs for the confirmed save come from the row
                                        // returned by the service, not from the grid row. In this
                                        // shown code they are the values looked up by the first
                                        // call.
                                        ParentTran.objwsBase.wsSaveProductInOrderBook(dr["FKProdID"].ToInt64(), dr["FKLocationID"].ToInt64(), true);
                                        this.Cursor = Cursors.Default;
                                        SystemClass.GlobalError.Show("UpdInOrdBook");
                                    }
                                }
                            }
                        }
                    }
                }

            }
            /// <summary>
            /// Decides, before each cell edit, whether the edit may start and which dropdown the
            /// cell uses. The checks run in order and each can set `e.Cancel`, but most of them
            /// never clear it. A column blocked by an earlier rule therefore stays blocked, except
            /// in the FKLotID case. Any exception, such as an index past the last row, also cancels
            /// the edit.
            /// </summary>
            private void dgInvDtl_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
            {
                try
                {
                    // Pinning the bookmark to the current row keeps the grid's position and the
                    // `dtDetail` row read below in step.
                    dgInvDtl.Bookmark = dgInvDtl.Row;
                    drDetail dr = dtDetail[dgInvDtl.Row];
                    // For returns on PGRN or SGRN, only ReturnNo, Remarks, Rate, SchemeDisc,
                    // SchemeDiscType, TradeDisc and LotDisc can be edited; every other column is
                    // cancelled.
                    if (IsReturn)
                    {
                        if (TranAlias == "PGRN" || TranAlias == "SGRN")
                        {
                            if (e.Column.DataColumn.DataField != "ReturnNo" && e.Column.DataColumn.DataField != "Remarks" && e.Column.DataColumn.DataField != "Rate" && e.Column.DataColumn.DataField != "SchemeDisc" && e.Column.DataColumn.DataField != "SchemeDiscType" && e.Column.DataColumn.DataField != "TradeDisc" && e.Column.DataColumn.DataField != "LotDisc") e.Cancel = true;
                        }
                    }

                    //If price diff Allow to Change Invoice details only
                    if (dr.FKReturnTypeID == SystemClass.General.gblstrPriceDiffID)
                    {
                        // A price-difference return linked to an invoice or challan keeps the rest
                        // of the row fixed. Only ReturnNo, InvoiceNo, Rate, Remarks and
                        // InvoiceDate stay open.
                        if (dr.FKInvoiceID > 0 || dr.FKChallanID > 0)
                        {
                            //for return type price difference with invoice or challan
                            if (e.Column.DataColumn.DataField != "ReturnNo" && e.Column.DataColumn.DataField != "InvoiceNo" && e.Column.DataColumn.DataField != "Rate" && e.Column.DataColumn.DataField != "Remarks" && e.Column.DataColumn.DataField != "InvoiceDate") e.Cancel = true;
                        }
                    }
                    // This first switch runs for every row, including rows with no product yet.
                    switch (e.Column.DataColumn.DataField)
                    {
                        case "NameToDisplay":
                            // The product name can only be typed on a fresh line. Any `ModeForm`
                            // above 0, or a link to a challan or order, locks it.
                            if (dr.ModeForm > 0 || dr.FKChallanID > 0 || dr.FKOrderID > 0)
                            {
                                e.Cancel = true;
                            }
                            break;
                        case "QtyUnitDesc":
                        case "FreeQtyUnitDesc":
                        case "RateUnitDesc":
                            // The three unit columns share `ddUnit`, refilled from this row's
                            // `Unit1`, `Unit2` and `CaseLot` each time, so every row sees its own
                            // product's units.
                            ddUnit.SetDropDown(dr.Unit1, dr.Unit2, dr.CaseLot, dgInvDtl);
                            break;
                        case "TaxCalcMethod":
                            if (dgInvDtl.ContainsColumn("TaxCalcMethod"))
                            {
                                dgInvDtl.SetDropDown((ZenroLor.BrironexDropDown)ddTaxCalcMethod, "TaxCalcMethod");
                            }
                            break;
                        case "Barcode":
                            if (dr.ModeForm > 0 || dr.FKChallanID > 0)
                            {
                                e.Cancel = true;
                            }
                            break;
                        case "ExciseRate":
                            // ExciseType 'N' on the transaction blocks the excise rate for all
                            // rows.
                            if (dsInvoice.Transaction[0].ExciseType == 'N') e.Cancel = true;
                            break;
                    }
                    // Rows with a product get the product-specific rules below. Rows without one
                    // (else branch) cannot edit unit, lot, color, batch or MRP columns.
                    if (dr.FKProdID > 0)
                    {
                        // Once a UniqueID is set in single-unique-ID mode, Batch, Color and MRP
                        // are fixed, because they follow from that ID.
                        if (dsInvoice.Transaction[0].SingleUniqueID && dr.UniqueID != string.Empty)
                        {
                            if (e.Column.DataColumn.DataField == "Batch" || e.Column.DataColumn.DataField == "Color" || e.Column.DataColumn.DataField == "MRP")
                            {
                                e.Cancel = true;
                            }
                        }
                        // When the parent's StockFlag is 'A' and the row has a `ModeForm`, only
                        // the stock adjustment columns Shoratge, Surplus, ActualStock and
                        // QtyUnitDesc stay editable.
                        if (ParentTran.StockFlag == 'A' && dr.ModeForm != 0)
                        {
                            if (e.Column.DataColumn.DataField != "Shoratge" && e.Column.DataColumn.DataField != "Surplus" && e.Column.DataColumn.DataField != "ActualStock" && e.Column.DataColumn.DataField != "QtyUnitDesc")
                            {
                                e.Cancel = true;
                            }
                        }
                        switch (e.Column.DataColumn.DataField)
                        {
                            case "ReturnTypeID":
                                if (dr.ModeForm > 0 || dr.FKChallanID > 0)
                                {
                                    e.Cancel = true;
                                }
                                break;
                            case "InvoiceNo":
                                if (dr.ModeForm > 0)
                                {
                                    e.Cancel = true;
                                }
                                break;
                            // Category and Brand are always read-only on rows that have a product.
                            case "Category":
                                e.Cancel = true;
                                break;
                            case "Brand":
                                e.Cancel = true;
                                break;
                            case "Color":
                                // Color is editable only for products with color applied. With
                                // stock flag 'O' or parent flag 'A', it picks from lots through
                                // `ddLot` in mode 2, and only when new SKUs are not allowed.
                                // Otherwise it uses `ddColor`, limited to its list and opened
                                // automatically.
                                if (dr.IsColorApplied)
                                {
                                    if (dr.StockFlag == 'O' || ParentTran.StockFlag == 'A')
                                    {
                                        if (ddLot.AllowNewSKU == false)
                                        {
                                            dgInvDtl.SetDropDown((ZenroLor.BrironexDropDown)ddLot, e.Column.DataColumn.DataField);
                                            SetBatchDropDown(dr, 2);
                                            ddLot.LimitToList = true;
                                            dgInvDtl.Splits[0].DisplayColumns[e.Column.DataColumn.DataField].AutoDropDown = ddLot.LimitToList;
                                        }
                                    }
                                    else
                                    {
                                        dgInvDtl.SetDropDown((ZenroLor.BrironexDropDown)ddColor, e.Column.DataColumn.DataField);
                                        ddColor.SetDropDown();
                                        ddColor.LimitToList = true;
                                        dgInvDtl.Splits[0].DisplayColumns[e.Column.DataColumn.DataField].AutoDropDown = true;
                                    }
                                    e.Column.Button = true;
                                }
                                else
                                {
                                    e.Column.Button = false;
                                    e.Cancel = true;
                                }
                                break;
                            case "Batch":
                                // The limit rule below runs even when the edit was cancelled. It
                                // leaves `ddLot` set for the next column. Example: StockFlag 'O'
                                // with AllowNewSKU true gives LimitToList false and ValueTranslate
                                // false, but AutoDropDown true.
                                if (dr.IsBatchApplied)
                                {
                                    SetBatchDropDown(dr, 1);
                                    e.Column.Button = true;
                                }
                                else
                                {
                                    e.Column.Button = false;
                                    e.Cancel = true;
                                }
                                ddLot.LimitToList = (dr.StockFlag == 'O' || ParentTran.StockFlag == 'A') && ddLot.AllowNewSKU == false;
                                dgInvDtl.Splits[0].DisplayColumns[e.Column.DataColumn.DataField].AutoDropDown = (dr.StockFlag == 'O' || ParentTran.StockFlag == 'A');
                                ddLot.ValueTranslate = ddLot.LimitToList;
                                break;
                            case "MRP":
                                SetBatchDropDown(dr, 3);
                                e.Column.Button = true;
                                // LimitToList is true when the row's StockFlag is 'O' or the
                                // parent's is 'A', whatever AllowNewSKU is. That is unlike Batch.
                                ddLot.LimitToList = dr.StockFlag == 'O' ? true : ParentTran.StockFlag == 'A';
                                dgInvDtl.Splits[0].DisplayColumns[e.Column.DataColumn.DataField].AutoDropDown = ddLot.LimitToList;
                                ddLot.ValueTranslate = ddLot.LimitToList;
                                break;
                            case "FKLotID":
                                // FKLotID sets `e.Cancel` to false only under a lot-based stock
                                // flag. This reopens the column even if an earlier rule in this
                                // method had cancelled it.
                                if (dr.StockFlag == 'O' || ParentTran.StockFlag == 'A')
                                {
                                    SetBatchDropDown(dr, 4);
                                    ddLot.LimitToList = true;
                                    e.Cancel = false;
                                }
                                break;
                            // The print-only columns reuse the same pickers with LimitToList off,
                            // so values not in the list are accepted.
                            case "ColorToPrint":
                                if (dr.IsColorApplied)
                                {
                                    if (dr.StockFlag == 'O' || ParentTran.StockFlag == 'A')
                                    {
                                        dgInvDtl.SetDropDown((ZenroLor.BrironexDropDown)ddLot, e.Column.DataColumn.DataField);
                                        SetBatchDropDown(dr, 2);
                                        ddLot.LimitToList = false;
                                        ddLot.ValueTranslate = ddLot.LimitToList;
                                    }
                                    else
                                    {
                                        dgInvDtl.SetDropDown((ZenroLor.BrironexDropDown)ddColor, e.Column.DataColumn.DataField);
                                        ddColor.SetDropDown();
                                    }
                                    e.Column.Button = true;
                                }
                                else
                                {
                                    e.Column.Button = false;
                                    e.Cancel = true;
                                }
                                ddColor.LimitToList = false;
                                break;
                            case "BatchToPrint":
                                if (dr.IsBatchApplied)
                                {
                                    SetBatchDropDown(dr, 1);
                                    e.Column.Button = true;
                                }
                                else
                                {
                                    e.Column.Button = false;
                                    e.Cancel = true;
                                }
                                ddLot.LimitToList = false;
                                ddLot.ValueTranslate = ddLot.LimitToList;
                                break;
                            case "MRPToPrint":
                                SetBatchDropDown(dr, 3);
                                ddLot.LimitToList = false;
                                ddLot.ValueTranslate = ddLot.LimitToList;
                                break;
                            case "UniqueID":
                                // In single-unique-ID mode, 'O' rows pick from `ddUniqueID` filled
                                // from `dsUniqueID`. Other rows get a dropdown-free cell. The
                                // dropdown is set up before the checks below, which may still
                                // cancel the edit.
                                if (dsInvoice.Transaction[0].SingleUniqueID)
                                {
                                    if (dr.StockFlag == 'O')
                                    {
                                        dgInvDtl.SetDropDown((ZenroLor.BrironexDropDown)ddUniqueID, e.Column.DataColumn.DataField);
                                        ddUniqueID.SetDropDown(dsUniqueID);
                                    }
                                    else
                                    {
                                        this.dgInvDtl.Columns["UniqueID"].DropDown = null;
                                    }
                                }
                                // A UniqueID can be entered only for products that use one, and
                                // not on price-difference returns or rows taken from an invoice or
                                // challan.
                                if (dr.IsUniqueIDApplied)
                                {
                                    if (dr.FKReturnTypeID == SystemClass.General.gblstrPriceDiffID || dr.FKInvoiceID > 0 || dr.FKChallanID > 0)
                                    {
                                        e.Cancel = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                break;
                            case "ExpiryDate":
                                if (dr.IsExpiryApplied == false) e.Cancel = true;
                                break;
                            case "MfgDate":
                                if (dr.IsMfgDateApplied == false) e.Cancel = true;
                                break;
                            case "SaleRate":
                                // SaleRate can be typed only when the row's `SaleRateCalcMethod`
                                // is "I".
                                if (dr.SaleRateCalcMethod != "I") e.Cancel = true;
                                break;
                            case "BestBeforeUnit":                            
                                    dgInvDtl.SetDropDown(ddBestBeforeUnit, e.Column.DataColumn.DataField);
                                    FillBestBeforeUnitDropDown();
                                    e.Column.Button = true;
                                break;
                        }
                        // The special Qty editors apply only to free-entry rows, meaning rows with
                        // no `ModeForm` and no challan, order or invoice link. Both checks can
                        // run; each cancels the in-cell edit and opens its own editor instead.
                        if (e.Column.DataColumn.DataField == "Qty" && dr.ModeForm == 0 && dr.FKChallanID == 0 && dr.FKOrderID == 0 && dr.FKInvoiceID == 0)
                        {
                            // A "/" in ProdStrength with MultiQtyEditor on sends Qty to
                            // `SetQtyEditor` instead of the cell.
                            if (dsInvoice.Transaction[0].MultiQtyEditor == true && dr.ProdStrength.Contains("/") == true)
                            {
                                e.Cancel = true;
                                SetQtyEditor();
                            }
                            if (SystemClass.General.gblboolUseUnitDefination == true)
                            {
                                // When unit definitions are in use and the row's QtyUnitDesc maps
                                // to an ID above 0, the quantity is entered through the unit
                                // definition editor.
                                long lngUnitID = objwsUnitdef.wsUnitDefGetID(dr.QtyUnitDesc);
                                if (lngUnitID > 0)
                                {
                                    e.Cancel = true;
                                    SetUnitDefEditor(e.Column.DataColumn.DataField, "QtyUnitDesc");
                                }
                            }
                        }
                        // Under the same multi-quantity conditions, FreeQty, SaleRate and Rate are
                        // blocked outright. No replacement editor is opened for them here.
                        if (((e.Column.DataColumn.DataField == "FreeQty" || e.Column.DataColumn.DataField == "SaleRate" || e.Column.DataColumn.DataField == "Rate")) && (dr.ModeForm == 0 && dsInvoice.Transaction[0].MultiQtyEditor && dr.ProdStrength.Contains("/") && dr.FKInvoiceID == 0 && dr.FKChallanID == 0 && dr.FKOrderID == 0))
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (e.Column.DataColumn.DataField == "QtyUnitDesc" || e.Column.DataColumn.DataField == "FreeQtyUnitDesc" || e.Column.DataColumn.DataField == "RateUnitDesc"
                      || e.Column.DataColumn.DataField == "Color" || e.Column.DataColumn.DataField == "Batch" || e.Column.DataColumn.DataField == "MRP" || e.Column.DataColumn.DataField == "FKLotID")
                    {
                        e.Cancel = true;
                    }
                }
                catch
                {
                    // Any failure while evaluating the rules above refuses the edit, for example a
                    // row index beyond `dtDetail`, a missing column or a failed dropdown setup.
                    e.Cancel = true;
                }
            }
        #endregion
    }
}
