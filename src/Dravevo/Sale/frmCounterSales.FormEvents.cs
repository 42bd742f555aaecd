/*
 * Handles form and grid events for a counter sales form built around the dgInvDetail grid, whose
 * current row index is used directly as the row index into the "Detail" table of dsInvoice. When
 * the form is shown, focus goes to the product column in edit mode. Key events route keyboard
 * shortcuts to actions defined elsewhere in the class, and clear AssignBatch when Escape is
 * pressed on a batch, color or MRP column. New rows get a default SchemeDiscType. BeforeColumnEdit
 * decides, from the row's state, whether an edit may start, and attaches and fills the batch or
 * unique-ID drop-downs before the editor opens.
 */
using System;
using GeneralClass;
using System.Data;
using System.Windows.Forms;
using VelveMex;
using SystemClass;
using ZenroLor;

namespace Dravevo.Sale
{
    public partial class frmCounterSales : FrmBase
    {
        private void frmCounterSales_Shown(object sender, EventArgs e)
        {
            // The grid gets input focus first, so the column change and edit mode below apply to a
            // focused grid.
            this.dgInvDetail.Focus();

            // Col takes a display-column index, so the FKProdID column is looked up by name in the
            // first split and converted to its position.
            this.dgInvDetail.Col = this.dgInvDetail.Splits[0].DisplayColumns.IndexOf(this.dgInvDetail.Splits[0].DisplayColumns["FKProdID"]);

            // Commits any pending cell value to the data source before edit mode is switched.
            this.dgInvDetail.UpdateData();
            // The editor is opened only if the grid's AllowEditActive permits it.
            this.dgInvDetail.EditActive = dgInvDetail.AllowEditActive;

        }

        /// <summary>
        /// Each shortcut is tested on its own, and every modifier is matched exactly. For example,
        /// Ctrl+N starts a promotion refresh, but Ctrl+Shift+N matches nothing. Escape on a
        /// batch-type column returns before any shortcut is checked.
        /// </summary>
        private void frmCounterSales_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // These six data fields are the columns that BeforeColumnEdit binds to the ddBatch
                // drop-down.
                if ((this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "Batch") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "Color") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "MRP") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "BatchToPrint") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "ColorToPrint") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "MRPToPrint"))
                {
                    this.AssignBatch = false;
                    return;
                }
            }

            //GenericSearch
            if (((e.Shift == false) && (e.Control == true) && (e.Alt == true)) && (e.KeyCode == Keys.F6))
            {
                // Requires Ctrl+Alt+F6 with Shift released.
                this.GenericSerch();
            }

            //RefreshScheme
            if (((e.Shift == false) && (e.Alt == false) && (e.Control == true)) && (e.KeyCode == Keys.N))
            {
                // The current cell edit is committed first, so that ApplyPromotions sees the value
                // just typed rather than the old one.
                this.dgInvDetail.UpdateData();
                ApplyPromotions();
            }

            //History
            if (((e.Shift == false) && (e.Alt == false) && (e.Control == true)) && (e.KeyCode == Keys.R))
            {
                // Ctrl+R opens the drop-down menu of the history toolbar button.
                this.tsbHistory.ShowDropDown();
            }

            //Scheme
            if (((e.Shift == false) && (e.Alt == false) && (e.Control == true)) && (e.KeyCode == Keys.G))
            {
                GetPromotion();
            }

            //History of Purchase Invoice
            if (((e.Shift == false) && (e.Alt == false) && (e.Control == false)) && (e.KeyCode == Keys.F11))
            {
                // F11 and F12 fire only with no modifier held.
                GetHistoryPurchaseProd();
            }

            //History of Sales Invoice
            if (((e.Shift == false) && (e.Alt == false) && (e.Control == false)) && (e.KeyCode == Keys.F12))
            {
                GetHistorySalesProd();
            }

            //Tax
            if (((e.Shift == false) && (e.Alt == false) && (e.Control == true)) && (e.KeyCode == Keys.T))
            {
                // Ctrl+T, Ctrl+L and Ctrl+P call SetTax, SetAddLess and ProdInfo in the same way.
                SetTax();
            }

            //AddLess
            if (((e.Shift == false) && (e.Alt == false) && (e.Control == true)) && (e.KeyCode == Keys.L))
            {
                SetAddLess();
            }
            //ProdInfo
            if (((e.Shift == false) && (e.Alt == false) && (e.Control == true)) && (e.KeyCode == Keys.P))
            {
                ProdInfo();
            }
        }

        /// <summary>
        /// Repeats only the Escape test from KeyUp, so AssignBatch is already cleared when the key
        /// goes down. The shortcuts themselves run only on key release.
        /// </summary>
        private void frmCounterSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if ((this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "Batch") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "Color") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "MRP") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "BatchToPrint") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "ColorToPrint") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "MRPToPrint"))
                {
                    this.AssignBatch = false;
                    return;
                }
            }
        }
        /// <summary>
        /// A space in pSchemeDiscType counts as unset. In that case the new row's SchemeDiscType
        /// becomes 'R'. Any other value, for example 'P', is copied to the row unchanged.
        /// </summary>
        private void dgInvDetail_OnAddNewRow(object sender, EventArgs e)
        {
            try
            {
                if (pSchemeDiscType == ' ')
                {
                    this.dgInvDetail.Columns["SchemeDiscType"].Value = 'R';
                }
                else
                {
                    this.dgInvDetail.Columns["SchemeDiscType"].Value = this.pSchemeDiscType;
                }


            }
            catch (Exception Ex)
            {
                // Errors are passed to GlobalError with code 100 and a context string instead of
                // being rethrown.
                GlobalError.ErrorHandling(100, Ex, true, Ex.Message, "frmSalesInvoice1_dgInvDetail_OnAddNewRow");

            }

        }

        /// <summary>
        /// The test uses the grid's current column (Col), not e.Column. When a batch, color or MRP
        /// column's button is clicked while ddBatch is already open, AssignBatch is cleared.
        /// </summary>
        private void dgInvDetail_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                if ((this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "Batch") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "Color") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "MRP") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "BatchToPrint") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "ColorToPrint") || (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "MRPToPrint"))
                {
                    if (this.ddBatch.DroppedDown == true)
                    {
                        this.AssignBatch = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling(100, Ex, true, Ex.Message, "frmSalesInvoice1_dgInvDetail_ButtonClick");
            }
        }

        /// <summary>
        /// Each check can set e.Cancel to true to block the edit. Every check except the first
        /// applies only while the filter bar is not being edited. Any exception, such as a grid row
        /// index past the end of the Detail table, is caught and cancels the edit.
        /// </summary>
        private void dgInvDetail_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            try
            {
                // A row whose ModeForm is "2" is read-only in every column.
                if (((this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["ModeForm"].ToString() == "2") && (!this.dgInvDetail.FilterActive)))
                {
                    e.Cancel = true;
                }

                // ValID is locked for any row whose ModeForm is nonzero.
                if (e.Column.DataColumn.DataField == "ValID" && SwilConvert.ToInt32(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["ModeForm"]) != 0 && !this.dgInvDetail.FilterActive)
                {
                    e.Cancel = true;
                }
                if (!dgInvDetail.FilterActive)
                {
                    if (e.Column.DataColumn.DataField == "ValID")
                    {
                        // Keeps the ValID value from before the edit so that later code can
                        // compare it with the new value.
                        this.getPreviousValue = this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["ValID"].ToString();
                    }
                    // Once a row has a UniqueID, its batch, color, print-batch, print-color and
                    // MRP columns are locked. MRPToPrint is not in this list.
                    if (this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["UniqueID"].ToString().Trim() != "")
                    {
                        if ((e.Column.DataColumn.DataField == "Color") || ((e.Column.DataColumn.DataField == "Batch") || ((e.Column.DataColumn.DataField == "ColorToPrint") || ((e.Column.DataColumn.DataField == "BatchToPrint") || ((e.Column.DataColumn.DataField == "MRP") && (!this.dgInvDetail.FilterActive))))))
                        {
                            e.Cancel = true;
                        }
                    }

                    // This branch runs only after a product is chosen. Rows without a product fall
                    // through to the else branch at the end.
                    if (this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKProdID"].ToString() != "")
                    {
                        // The product category cannot change once a product is set.
                        if (((e.Column.DataColumn.DataField == "FKProdCatgID") && (!this.dgInvDetail.FilterActive)))
                        {
                            e.Cancel = true;
                        }
                        if (e.Column.DataColumn.DataField == "FKProdID")
                        {
                            if (SwilConvert.ToInt32(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["ModeForm"]) != 0 && !this.dgInvDetail.FilterActive)
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (e.Column.DataColumn.DataField == "Color")
                        {
                            // If the product has no color, the button and drop-down are detached
                            // and the edit is cancelled. Otherwise ddBatch is attached and filled
                            // for this product and lot. Mode 2 is passed for Color and
                            // ColorToPrint, 1 for Batch and BatchToPrint, and 3 for MRP and
                            // MRPToPrint.
                            if (!SwilConvert.ToBoolean(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["IsColorApplied"]) && !this.dgInvDetail.FilterActive)
                            {
                                e.Column.Button = false;
                                this.dgInvDetail.Columns["Color"].DropDown = null;
                                e.Cancel = true;
                            }
                            else
                            {
                                e.Column.Button = true;
                                this.dgInvDetail.Columns["Color"].DropDown = this.ddBatch;
                                this.SetBatchColorMrpDropDown(SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKProdID"]), SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKLotID"]), 2, false, true, dgInvDetail.Row);
                            }
                        }


                        // Same pattern as Color, driven by IsBatchApplied and mode 1.
                        if (e.Column.DataColumn.DataField == "Batch")
                        {
                            if (!SwilConvert.ToBoolean(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["IsBatchApplied"]) && !this.dgInvDetail.FilterActive)
                            {
                                e.Column.Button = false;
                                this.dgInvDetail.Columns["Batch"].DropDown = null;
                                e.Cancel = true;
                            }
                            else
                            {
                                e.Column.Button = true;
                                this.dgInvDetail.Columns["Batch"].DropDown = this.ddBatch;
                                this.SetBatchColorMrpDropDown(SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKProdID"]), SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKLotID"]), 1, false, true, dgInvDetail.Row);
                            }

                        }
                        // The print variants share the flag and mode of their base column but bind
                        // their own column's drop-down.
                        if (e.Column.DataColumn.DataField == "ColorToPrint")
                        {
                            if (!SwilConvert.ToBoolean(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["IsColorApplied"]) && !this.dgInvDetail.FilterActive)
                            {
                                e.Column.Button = false;
                                this.dgInvDetail.Columns["ColorToPrint"].DropDown = null;
                                e.Cancel = true;
                            }
                            else
                            {
                                e.Column.Button = true;
                                this.dgInvDetail.Columns["ColorToPrint"].DropDown = this.ddBatch;
                                this.SetBatchColorMrpDropDown(SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKProdID"]), SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKLotID"]), 2, false, true, dgInvDetail.Row);
                            }
                        }
                        if (e.Column.DataColumn.DataField == "BatchToPrint")
                        {
                            if (!SwilConvert.ToBoolean(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["IsBatchApplied"]) && !this.dgInvDetail.FilterActive)
                            {
                                e.Column.Button = false;
                                this.dgInvDetail.Columns["BatchToPrint"].DropDown = null;
                                e.Cancel = true;
                            }
                            else
                            {
                                e.Column.Button = true;
                                this.dgInvDetail.Columns["BatchToPrint"].DropDown = this.ddBatch;
                                this.SetBatchColorMrpDropDown(SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKProdID"]), SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKLotID"]), 1, false, true, dgInvDetail.Row);
                            }
                        }

                        // Applies only when unit definitions are on globally, ModeForm is 0 and
                        // the row has no sales order (FKSalesOrdID 0). SetUnitDefEditor's result
                        // replaces e.Cancel outright. No earlier check cancels a Qty edit under
                        // ModeForm 0, so this assignment decides the outcome.
                        if (SystemClass.General.gblboolUseUnitDefination && e.Column.DataColumn.DataField == "Qty" && SwilConvert.ToInt32(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["ModeForm"]) == 0 && SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["FKSalesOrdID"]) == 0)
                        {
                            e.Cancel = SetUnitDefEditor("Qty", "QtyUnitDesc");

                        }
                        if (SystemClass.General.gblboolUseUnitDefination && e.Column.DataColumn.DataField == "FreeQty" && SwilConvert.ToInt32(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["ModeForm"]) == 0 && SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["FKSalesOrdID"]) == 0)
                        {
                            // Same rule for FreeQty, using its own unit-description column.
                            e.Cancel = SetUnitDefEditor("FreeQty", "FreeQtyUnitDesc");

                        }

                        // If IsUniqueIDApplied is false, the edit is blocked. Otherwise ProductID
                        // is set from the row before SetUniqueIDDropDown fills ddUniqueID.
                        if (e.Column.DataColumn.DataField == "UniqueID")
                        {
                            if (!SwilConvert.ToBoolean(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["IsUniqueIDApplied"]) && !this.dgInvDetail.FilterActive)
                            {
                                e.Column.Button = false;
                                this.dgInvDetail.Columns["UniqueID"].DropDown = null;
                                e.Cancel = true;
                            }
                            else
                            {
                                e.Column.Button = true;
                                this.dgInvDetail.Columns["UniqueID"].DropDown = this.ddUniqueID;
                                this.ProductID = SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKProdID"]);
                                this.SetUniqueIDDropDown();
                            }
                        }

                        if (e.Column.DataColumn.DataField == "MRPToPrint")
                        {
                            // No applied-flag check here. The cell's current MRPToPrint and Rate
                            // values are stored in pMrp and pSaleRate before ddBatch is filled in
                            // mode 3. The column's button state is left as it is.
                            this.pMrp = SwilConvert.ToDecimal(this.dgInvDetail.Columns["MRPToPrint"].Value);
                            this.pSaleRate = SwilConvert.ToDecimal(this.dgInvDetail.Columns["Rate"].Value);
                            this.dgInvDetail.Columns["MRPToPrint"].DropDown = this.ddBatch;
                            this.SetBatchColorMrpDropDown(SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKProdID"]), SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKLotID"]), 3, false, true, dgInvDetail.Row);
                        }
                        if (e.Column.DataColumn.DataField == "MRP")
                        {
                            // Like MRPToPrint, but pMrp and pSaleRate are not updated.
                            this.dgInvDetail.Columns["MRP"].DropDown = this.ddBatch;
                            this.SetBatchColorMrpDropDown(SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKProdID"]), SwilConvert.ToInt64(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["FKLotID"]), 3, false, true, dgInvDetail.Row);
                        }
                        if (e.Column.DataColumn.DataField == "UniqueID")
                        {
                            // This second UniqueID block runs after the first one. With the flag
                            // set, SetUniqueIDDropDown is called twice, and here without updating
                            // ProductID first.
                            if (!SwilConvert.ToBoolean(this.dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row]["IsUniqueIDApplied"]) && !this.dgInvDetail.FilterActive)
                            {
                                e.Column.Button = false;
                                this.dgInvDetail.Columns["UniqueID"].DropDown = null;
                                e.Cancel = true;
                            }
                            else
                            {
                                e.Column.Button = true;
                                this.dgInvDetail.Columns["UniqueID"].DropDown = this.ddUniqueID;
                                this.SetUniqueIDDropDown();
                            }

                        }
                    }
                    else if ((e.Column.DataColumn.DataField == "Color") || ((e.Column.DataColumn.DataField == "Batch") || ((e.Column.DataColumn.DataField == "ColorToPrint") || ((e.Column.DataColumn.DataField == "BatchToPrint") || ((e.Column.DataColumn.DataField == "MRP") || ((e.Column.DataColumn.DataField == "MRPToPrint") || ((e.Column.DataColumn.DataField == "UniqueID") && (!this.dgInvDetail.FilterActive))))))))
                    {
                        // Without a product, all seven lookup columns (batch, color, both MRP
                        // columns, their print variants and UniqueID) are blocked. The enclosing
                        // FilterActive test already covers the check nested beside UniqueID.
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
                // Any failure while evaluating the row cancels the edit rather than letting it
                // open on bad state.
                e.Cancel = true;
            }
        }


    }
}
