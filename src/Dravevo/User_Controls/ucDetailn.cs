/*
 * Handles the events of the transaction detail grid dgInvDtl and its drop-downs, with dtDetail
 * rows backing the grid and dsInvoice.Transaction[0] holding header settings. When the cursor
 * leaves a row, the row is checked through the base service, edit controls and quantity or unit
 * editors are set, and the cursor can be moved on. A background worker then fetches product
 * history into ParentTran.ucPreviousInfo, a user-defined popup form can open, and batch, colour or
 * MRP lists can open on their own. The fields IsSaveAllow, MoveToNext and RemainSameCol carry
 * state between these steps. Drop-down handlers reload their lists from the current row before
 * opening, and delete paths recompute the parent's totals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1SuperTooltip;
using GeneralClass;
using Dravevo.Base;
using Dravevo.Custom_Controls;
using Dravevo.Inventory;
using VelveMex.DataSets;
using ZenroLor;
using Dravevo.Utilities;
using VelveMex;
using System.Drawing;
using wsTrekkerWinServices;
using C1.Win.C1List;
using System.Drawing.Drawing2D;

namespace Dravevo.User_Controls
{
    public partial class ucDetail : Dravevo.Custom_Controls.BrironexUserControl
    {
        #region Control Events

        /// <summary>
        /// Runs before the cursor moves, so the history panel shown for the old row is hidden and
        /// pushed back as soon as a different row is chosen.
        /// </summary>
        private void dgInvDtl_BeforeRowColChange(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (((C1TrueDBGrid)dgInvDtl).DestinationRow != ((C1TrueDBGrid)dgInvDtl).Row && ParentTran.ucPreviousInfo != null && ParentTran.ucPreviousInfo.Visible)
            {
                ParentTran.ucPreviousInfo.Visible = false;
                ParentTran.ucPreviousInfo.SendToBack();
            }
        }

        private void bgwPreviousInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the array built in the row-change handler, with the product id at
            // index 0 and the batch at index 1; only index 0 is read here.
            object[] Para = (object[])e.Argument;
            System.Data.DataSet dsPreviousDetail;
            // For these sales-side aliases the transaction's party id goes to the history call;
            // every other alias passes 0 instead.
            if (TranAlias == "SINV" || TranAlias == "SPSL" || TranAlias == "SORD" || TranAlias == "SRTN" || TranAlias == "SCRN")
            {
                dsPreviousDetail = objwsHistory.wsGetHistory(TranAlias, dsInvoice.Transaction[0].FKPartyID, SwilConvert.ToInt64(Para[0]), false, true, false, true);
            }
            else
            {
                dsPreviousDetail = objwsHistory.wsGetHistory(TranAlias, 0, SwilConvert.ToInt64(Para[0]), false, true, false, true);
            }
            if (dsPreviousDetail != null)
            {
                // The grid columns are recaptioned with a "/Q" suffix before the data is bound to
                // the panel's grid.
                dsPreviousDetail.Tables[0].Columns["Qty"].Caption = "Qty/Q";
                dsPreviousDetail.Tables[0].Columns["FreeQty"].Caption = "Free Qty/Q";
                dsPreviousDetail.Tables[0].Columns["Scheme Charged"].Caption = "Scheme Charged/Q";
                dsPreviousDetail.Tables[0].Columns["Scheme Free"].Caption = "Scheme Free/Q";
            }
            ParentTran.ucPreviousInfo.dgPreviousInfo.SetBinding(dsPreviousDetail, dsPreviousDetail.Tables[0].TableName, true);
            dsPreviousDetail = null;
        }

        /// <summary>
        /// Shows the panel only after DoWork has finished binding, so it never appears before its
        /// data is set.
        /// </summary>
        private void bgwPreviousInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ParentTran.ucPreviousInfo.BringToFront();
            ParentTran.ucPreviousInfo.Show();
        }

        /// <summary>
        /// e.LastRow is the row being left and is -1 when there is none; the RowCount check keeps
        /// the dtDetail index in range.
        /// </summary>
        private void dgInvDtl_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            if (e.LastRow != -1 && e.LastRow < ((C1TrueDBGrid)dgInvDtl).RowCount)
            {
                #region Product Check Code

                drDetail LastRow = dtDetail[e.LastRow];

                // Validation runs only when moving to a higher row index from a row that has a
                // product. On failure, MoveToNext is cleared so the record-move step below does
                // nothing, and the cursor is sent back to the rejected row.
                if (e.LastRow < ((C1TrueDBGrid)dgInvDtl).Row && LastRow.FKProdID > 0)
                {
                    IsSaveAllow = ParentTran.objwsBase.wsCheckDetail(LastRow, true, IsReturn);
                    if (!IsSaveAllow)
                    {
                        MoveToNext = false;
                        ((C1TrueDBGrid)dgInvDtl).Row = e.LastRow;
                    }
                }

                #endregion

                #region EditLock and Unlock
                // IsSaveAllow is a field, so when the check above is skipped it keeps whatever
                // value the last check left.
                if (IsSaveAllow)
                {
                    if (e.LastRow != ((C1TrueDBGrid)dgInvDtl).Row)
                    {
                        // A row with a product gets its edit controls and a status-bar margin
                        // line. An empty row has the Batch and Color drop-down buttons turned off.
                        if (((C1TrueDBGrid)dgInvDtl).Row < dtDetail.Count && dtDetail[((C1TrueDBGrid)dgInvDtl).Row].FKProdID > 0)
                        {
                            SetEditControls();
                            ((ToolStrip)ParentTran.stbarBase).Items[0].Text = "Vendor Margin : " + SwilConvert.ToString(dtDetail[((C1TrueDBGrid)dgInvDtl).Row].VendorMargin) + "Customer Margin : " + SwilConvert.ToString(dtDetail[((C1TrueDBGrid)dgInvDtl).Row].CustomerMargin) + "Gross Margin : " + SwilConvert.ToString(dtDetail[((C1TrueDBGrid)dgInvDtl).Row].MRPMargin);
                        }
                        else
                        {
                            ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["Batch"].Button = false;
                            ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["Color"].Button = false;
                        }
                    }
                }
                #endregion
                #region Multi-qty Editor

                if (dsInvoice.Transaction[0].MultiQtyEditor || SystemClass.General.gblboolUseUnitDefination)
                {
                    #region MultiQty Editor
                    // Editors apply only after a column change on a product row that came from no
                    // challan, order or invoice and has ModeForm 0.
                    if (dgInvDtl.ContainsColumn("Qty") && e.LastCol != ((C1TrueDBGrid)dgInvDtl).Col && LastRow.FKProdID > 0 && LastRow.FKChallanID == 0 && LastRow.FKOrderID == 0 && LastRow.FKInvoiceID == 0 && LastRow.ModeForm == 0)
                    {
                        if (dsInvoice.Transaction[0].MultiQtyEditor && ((C1TrueDBGrid)dgInvDtl).Col == ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["Qty"]))
                        {
                            // UpdateData commits the pending grid edit into the dtDetail row
                            // before wsCalculateExpression recalculates it. Without it, the
                            // calculation and the totals would read the value from before the
                            // edit.
                            SetQtyEditor();
                            ((C1TrueDBGrid)dgInvDtl).UpdateData();
                            objwsGeneral.wsCalculateExpression(dtDetail[((C1TrueDBGrid)dgInvDtl).Row], TranType);
                            ParentTran.SetTotalForGrid();
                        }
                        // Qty pairs with QtyUnitDesc and FreeQty with FreeQtyUnitDesc, so only the
                        // column the cursor is in gets a unit editor.
                        if (SystemClass.General.gblboolUseUnitDefination && ((C1TrueDBGrid)dgInvDtl).Col == ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["Qty"]))
                        {
                            SetUnitDefEditor("Qty", "QtyUnitDesc");
                        }
                        else if (SystemClass.General.gblboolUseUnitDefination && dgInvDtl.ContainsColumn("FreeQty") && ((C1TrueDBGrid)dgInvDtl).Col == ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["FreeQty"]))
                        {
                            SetUnitDefEditor("FreeQty", "FreeQtyUnitDesc");
                        }
                    }
                    #endregion
                }

                #endregion

                #region Record Move
                // MoveToNext is a one-shot flag that is cleared first. It sends the cursor to the
                // last grid row at the NameToDisplay column, with editing on unless the left row's
                // ModeForm is 2.
                if (MoveToNext)
                {
                    MoveToNext = false;
                    ((C1TrueDBGrid)dgInvDtl).Row = ((C1.Win.C1TrueDBGrid.BaseGrid.Frame)dgInvDtl).RowCount - 1;
                    ((C1TrueDBGrid)dgInvDtl).Col = ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["NameToDisplay"]);
                    ((C1TrueDBGrid)dgInvDtl).EditActive = LastRow.ModeForm == 2 ? false : true;
                }
                #endregion

                #region RemainSameCol
                // A one-shot flag that returns the cursor to NameToDisplay on the current row,
                // using the same ModeForm 2 rule for edit mode.
                if (RemainSameCol)
                {
                    ((C1TrueDBGrid)dgInvDtl).Col = ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["NameToDisplay"]);
                    ((C1TrueDBGrid)dgInvDtl).EditActive = LastRow.ModeForm == 2 ? false : true;
                    RemainSameCol = false;
                }
                #endregion

                #region Call BackGround Worker
                // This applies when the cursor stays on the same row and only the column changed,
                // on a row with a product.
                if (ParentTran.ucPreviousInfo != null && e.LastRow == ((C1TrueDBGrid)dgInvDtl).DestinationRow && LastRow.FKProdID > 0)
                {
                    // Leaving the NameToDisplay or Batch column starts the history fetch, and
                    // leaving any other column hides the panel.
                    if (((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[e.LastCol].DataColumn.DataField == "NameToDisplay" || ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[e.LastCol].DataColumn.DataField == "Batch")
                    {
                        // RunWorkerAsync throws while the worker is still running, so a request
                        // made during a fetch is dropped rather than queued.
                        if (!bgwPreviousInfo.IsBusy)
                        {
                            Object[] Para = { LastRow.FKProdID, LastRow.Batch };
                            bgwPreviousInfo.RunWorkerAsync(Para);
                        }
                    }
                    else
                    {
                        ParentTran.ucPreviousInfo.Hide();
                    }
                }
                #endregion

                #region User Defined Form
                // Opens only when the cursor arrives at the USERDEFINED column from another column
                // and a detail form id is set.
                if (e.LastCol != ((C1TrueDBGrid)dgInvDtl).Col && SwilConvert.ToString(ParentTran.UserDefinedDetailFormID) != "" && ((C1TrueDBGrid)dgInvDtl).Col == ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["USERDEFINED"]))
                {
                    // A saved transaction (nUID > 0) gets a key made of series id, nUID and SrNo,
                    // each padded to 12 characters. For example, series 5, uid 120 and SrNo 3 give
                    // a 36-character string. An unsaved transaction passes "0".
                    ParentTran.objDynamicDetail = new frmDynamicpopUp(ParentTran.UserDefinedDetailFormID, ParentTran.nUID > 0 ? ParentTran.FKSeriesID.ToString().PadRight(12) + ParentTran.nUID.ToString().PadRight(12) + LastRow.SrNo.ToString().PadRight(12) : "0", ParentTran.objwsBase, LastRow.SrNo.ToString(), LastRow.UserDefinedXML);
                    ParentTran.objDynamicDetail.StartPosition = FormStartPosition.Manual;
                    Rectangle myrect = ((C1TrueDBGrid)dgInvDtl).Splits[0].GetCellBounds(((C1TrueDBGrid)dgInvDtl).Row, ((C1TrueDBGrid)dgInvDtl).Col);
                    ParentTran.objDynamicDetail.Location = new Point(PointToScreen(dgInvDtl.Location).X + PointToScreen(myrect.Location).X - 3, PointToScreen(dgInvDtl.Location).Y + PointToScreen(myrect.Location).Y - 307);
                    // The popup is pulled left by its overflow past this control's right edge. A
                    // Right of 1100 against this.Right of 1000 moves X by -100.
                    if (ParentTran.objDynamicDetail.Right > this.Right)
                    {
                        ParentTran.objDynamicDetail.Location = new Point(ParentTran.objDynamicDetail.Location.X + (this.Right - ParentTran.objDynamicDetail.Right), ParentTran.objDynamicDetail.Location.Y);
                    }
                    // The Y position is capped at 550.
                    if (ParentTran.objDynamicDetail.Location.Y > 550)
                    {
                        ParentTran.objDynamicDetail.Location = new Point(ParentTran.objDynamicDetail.Location.X, 550);
                    }
                    ParentTran.objDynamicDetail.ShowDialog();
                    // After the modal form closes, the row's XML is replaced only if the first
                    // returned table has at least one row, otherwise the earlier XML is kept.
                    if (ParentTran.objDynamicDetail.control.dsGetData != null && ParentTran.objDynamicDetail.control.dsGetData.Tables.Count > 0 && ParentTran.objDynamicDetail.control.dsGetData.Tables[0].Rows.Count > 0)
                    {
                        LastRow.UserDefinedXML = ParentTran.objDynamicDetail.control.dsGetData.GetXml().ToString();
                    }
                }
                #endregion
            }

            #region Editactive or not
            // Runs on every row change, including when no row was left. With full-row selection
            // and the cursor on NameToDisplay, it turns editing on or off.
            if (dgInvDtl.SelectionMode == System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect && dgInvDtl.AllowEditActive && ((C1TrueDBGrid)dgInvDtl).Col == ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["NameToDisplay"]))
            {
                if (dtDetail.Rows.Count > ((C1TrueDBGrid)dgInvDtl).Row)
                {
                    // Deleted and detached rows are skipped. Other rows are editable unless
                    // ModeForm is 2, and the position past the last data row is always editable.
                    if (dtDetail[((C1TrueDBGrid)dgInvDtl).Row].RowState != DataRowState.Deleted && dtDetail[((C1TrueDBGrid)dgInvDtl).Row].RowState != DataRowState.Detached)
                    {
                        ((C1TrueDBGrid)dgInvDtl).EditActive = dtDetail[((C1TrueDBGrid)dgInvDtl).Row].ModeForm == 2 ? false : true;
                    }
                }
                else
                {
                    ((C1TrueDBGrid)dgInvDtl).EditActive = true;
                }
            }
            #endregion Editactive or not
            #region Open Drop Down For Batch, Color To Record Data
            // With AutoOpenBatchList on, landing on an empty Batch (batches applied), an empty
            // Color (colours applied), or an empty or zero MRP on a product row fills that list.
            // The list is filled in mode 1, 2 or 3, and then F4 and Down keystrokes open it and
            // move into it. Only the first matching case runs.
            if (dsInvoice.Transaction[0].AutoOpenBatchList && dtDetail.Count > ((C1TrueDBGrid)dgInvDtl).Row)
            {
                drDetail dr = dtDetail[((C1TrueDBGrid)dgInvDtl).Row];
                if (dr.FKProdID > 0)
                {
                    if (dr.IsBatchApplied && ((C1TrueDBGrid)dgInvDtl).Col == ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["Batch"]) && SwilConvert.ToString(((C1TrueDBGrid)dgInvDtl).Columns["Batch"].Value) == string.Empty)
                    {
                        SetBatchDropDown(dr, 1);
                        SendKeys.Send("{F4}");
                        SendKeys.Send("{Down}");
                    }
                    else if (dr.IsColorApplied && ((C1TrueDBGrid)dgInvDtl).Col == ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["Color"]) && SwilConvert.ToString(((C1TrueDBGrid)dgInvDtl).Columns["Color"].Value) == string.Empty)
                    {
                        SetBatchDropDown(dr, 2);
                        SendKeys.Send("{F4}");
                        SendKeys.Send("{Down}");
                    }
                    else if (((C1TrueDBGrid)dgInvDtl).Col == ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns.IndexOf(((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["MRP"]) && (SwilConvert.ToString(((C1TrueDBGrid)dgInvDtl).Columns["MRP"].Value) == string.Empty || SwilConvert.ToDecimal(((C1TrueDBGrid)dgInvDtl).Columns["MRP"].Value) == 0))
                    {
                        SetBatchDropDown(dr, 3);
                        SendKeys.Send("{F4}");
                        SendKeys.Send("{Down}");
                    }
                }
            }
            #endregion
        }

        private void ddUniqueID_BeforeDropDownOpen(object sender, EventArgs e)
        {
            // Nothing is rebound when the cursor is past the last data row.
            if (dtDetail.Count > ((C1TrueDBGrid)dgInvDtl).Row)
            {
                drDetail drDetail = dtDetail[((C1TrueDBGrid)dgInvDtl).Row];
                // Loads the ids for the row's product, location, series, transaction and SrNo.
                // Rows without a product or without unique ids clear the set, so ids from another
                // row are not offered.
                if (drDetail.FKProdID > 0 && drDetail.IsUniqueIDApplied)
                {
                    objwsProduct.wsGetUniqueID(dsUniqueID, dsInvoice.Transaction[0].FKSeriesID, drDetail.FKProdID, drDetail.FKLocationID, ParentTran.nUID, drDetail.SrNo);
                }
                else
                {
                    dsUniqueID.Clear();
                }
                ddUniqueID.SetDropDown(dsUniqueID);
            }

        }

        private void ddInvoice_BeforeDropDownOpen(object sender, EventArgs e)
        {
            // The invoice list is rebuilt each time it opens rather than cached.
            SetInvoiceDropDown();
        }

        private void ddLot_DropDownClose(object sender, EventArgs e)
        {
            //Check For Add New SKU
            if (ddLot.RowCount > 0 && ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.DataField == "FKLotID" && ddLot.Columns["PKLotID"].Value.ToString() == "-1")
            {
                #region Add New SKU
                // This needs both a product on the row and a header location. After the modal form
                // closes, the lot list is reloaded in mode 4 before the form's FKLotID is written
                // to the row.
                if (dtDetail[((C1TrueDBGrid)dgInvDtl).Row].FKProdID > 0 && dsInvoice.Transaction[0].FKLocationID > 0)
                {
                    frmProdLot objfrmProdLot = new frmProdLot(dtDetail[((C1TrueDBGrid)dgInvDtl).Row].FKProdID, dsInvoice.Transaction[0].FKLocationID, dsInvoice.Transaction[0].EntryDate);
                    objfrmProdLot.ShowDialog();
                    SetBatchDropDown(dtDetail[((C1TrueDBGrid)dgInvDtl).Row], 4);
                    dtDetail[((C1TrueDBGrid)dgInvDtl).Row].FKLotID = objfrmProdLot.FKLotID;
                }
                #endregion
            }
            else if (ddLot.RowCount > 0 && !ddLot.LimitToList && !ddLot.AllowNewSKU)
            {
                #region Apply MRP in Rate
                if (((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.DataField == "Batch" || ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.DataField == "Color" || ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.DataField == "MRP" || ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.DataField == "FKLotID")
                {
                    SetRatesAfterMrp(true, ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.DataField, ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.Value);
                }
                else if (((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.DataField == "BatchToPrint" || ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.DataField == "ColorToPrint" || ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.DataField == "MRPToPrint")
                {
                    SetRatesAfterMrp(false, ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.DataField, ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.Value);
                }
                #endregion
                #region Apply SaveColumn
                // Whatever column the cursor is in, the column-changed service then applies the
                // chosen value to the row.
                ParentTran.objwsBase.wsDetailColumnChanged(dtDetail[((C1TrueDBGrid)dgInvDtl).Row], ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.DataField.ToString(), ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns[((C1TrueDBGrid)dgInvDtl).Col].DataColumn.Value, IsReturn);
                #endregion
            }
        }

        /// <summary>
        /// Runs before the grid removes the row, then recomputes the parent's totals. The
        /// context-menu delete takes the same two steps.
        /// </summary>
        private void dgInvDtl_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            SetVProdDelete();
            ParentTran.SetTotalForGrid();
        }

        private void ddProductList_DropDownOpen(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the product list filters from the header and the current row just before the list
        /// fills.
        /// </summary>
        private void dgInvDtl_BeforeFillDropDown()
        {
            ddProductList.FKLocationID = dsInvoice.Transaction[0].FKLocationID;
            ddProductList.ProdCatgFilter = dsInvoice.Transaction[0].ProdCatgFilter;
            
            if (dtDetail.Count > ((C1TrueDBGrid)dgInvDtl).Row)
            {
                ddProductList.FKProdCatgID = dtDetail[((C1TrueDBGrid)dgInvDtl).Row].FKProdCatgID;
                ddProductList.Brand = dtDetail[((C1TrueDBGrid)dgInvDtl).Row].Brand;
                ddBrand.FKProdCatgID = dtDetail[((C1TrueDBGrid)dgInvDtl).Row].FKProdCatgID;
            }
            else
            {
                // The position past the last data row resets category and brand, so filters from a
                // previous row do not carry over.
                ddProductList.FKProdCatgID = 0;
                ddProductList.Brand = "";
                ddBrand.FKProdCatgID = 0;
            }
            ddProductList.TrnDate = SwilConvert.ToDateTime(((C1.Win.C1Input.C1TextBox)ParentTran.ucHeader.dtpEntryDate).Value);
            // A vendor filter is taken from the header party combo only for the PINV and PPSL
            // aliases, and is 0 otherwise.
            if (TranAlias == "PINV" || TranAlias == "PPSL")
            {
                ddProductList.FKVendorID = SwilConvert.ToInt64(((C1Combo)ParentTran.ucHeader.cboParty).SelectedValue);
            }
            else
            {
                ddProductList.FKVendorID = 0;
            }
        }

        private void dgInvDtl_FetchCellTips(object sender, C1.Win.C1TrueDBGrid.FetchCellTipsEventArgs e)
        {
            // RowBookmark turns the displayed row into the dtDetail index that is checked against
            // the row count below.
            int row = ((C1TrueDBGrid)dgInvDtl).RowBookmark(e.Row);

            if (e.Column != null && e.Column.DataColumn.DataField == "Scheme")
            {
                e.CellTip = " This column displays scheme or free qty.\r\n If +sign is displayed, total qty sold is charged qty \r\n and scheme is applied by this column,\r\n else it displays free qty to be issued along with charged qty";
            }
            else if (e.Column != null && e.Column.DataColumn.DataField == "NameToDisplay" && dtDetail.Rows.Count > row && row > -1)
            {
                drDetail drRow = dtDetail[row];
                ((C1SuperTooltip)SuperToolTip).Images.Clear();
                string Photo = "";
                Point mousePoint = MousePosition;
                // The image comes back as a Base64 string. When one exists, it is decoded, scaled
                // to 200x200 and added to the tooltip's images keyed by product id, and decoding
                // errors are swallowed.
                Photo = objWsProduct.wsGetProdImage(drRow.FKProdID, drRow.FKProdCatgID, "");
                if (Photo != "" && Photo != null)
                {
                    byte[] btPhoto = new byte[Photo.Length];
                    btPhoto = SwilConvert.FromBase64String(Photo);
                    System.IO.MemoryStream stmPhoto = new System.IO.MemoryStream(btPhoto);
                    Image imgPhoto;
                    try
                    {
                        imgPhoto = new Bitmap(System.Drawing.Image.FromStream(stmPhoto), new Size(200, 200));
                        ((C1SuperTooltip)SuperToolTip).Images.Add(SwilConvert.ToString(drRow.FKProdID), imgPhoto);
                    }
                    catch
                    {
                    }
                    stmPhoto.Close();
                    stmPhoto = null;

                    String html = "<table><tr style=\"height: 200px\"><td style=\"width: 200px \">" +
                        "<a href='" + "" + "' target='" + ((C1SuperTooltip)SuperToolTip).Images[SwilConvert.ToString(drRow.FKProdID)].Key + "'><img src='res://" +
                        SwilConvert.ToString(((C1SuperTooltip)SuperToolTip).Images[SwilConvert.ToString(drRow.FKProdID)].Key) + "'/></a></td></tr></table>";

                    ((C1SuperTooltip)SuperToolTip).Show(html, dgInvDtl, PointToClient(mousePoint), 3000);
                }
                else if (e.CellTip != "")
                {
                    // With no image, the grid's own tip text is shown in a styled link instead.
                    String html = "<table><tr style=\"height: 15px\"><td>" +
                        "<a href='" + "" + "' style=\"text-decoration:none; color:#0066CC; font-weight:bolder;\" target=''>" + e.CellTip + "&nbsp;&nbsp;&nbsp;&nbsp;</a></td></tr></table>";

                    ((C1SuperTooltip)SuperToolTip).Show(html, dgInvDtl, PointToClient(mousePoint), 3000);
                }
                // Clearing the tip stops the grid from drawing its own tooltip on top of the super
                // tooltip.
                e.CellTip = "";
            }
        }

        private void CTMSGrid_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The delete item runs the same steps as deleting from the grid, with totals
            // recomputed afterwards.
            if (e.ClickedItem.Name == "mnuItemDelete")
            {
                SetVProdDelete();
                ParentTran.SetTotalForGrid();
            }
            if (e.ClickedItem.Name == "mnuItemChangeTaxCalMethod")
            {
                ChangeTaxCalMethod();
            }
        }


        /// <summary>
        /// Works on ReturnDtl when IsReturn is set and on Detail otherwise. It requires the
        /// TaxCalcMethod column to exist, be visible and be unlocked, and the table to have rows.
        /// </summary>
        public void ChangeTaxCalMethod()
        {
            string TableName = IsReturn ? "ReturnDtl" : "Detail";
            if (dgInvDtl.ContainsColumn("TaxCalcMethod") && ((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["TaxCalcMethod"].Visible && !((C1TrueDBGrid)dgInvDtl).Splits[0].DisplayColumns["TaxCalcMethod"].Locked && dsInvoice.Tables[TableName].Rows.Count > 0)
            {
                    frmChangeTax objInputBox = new frmChangeTax();
                    objInputBox.ShowDialog();
                    // On OK, the chosen tax type goes to every row of the table and the drop-down
                    // is rebound. A cancel leaves the rows unchanged.
                    if (objInputBox.IsOk)
                    {
                        foreach (VelveMex.DataSets.drDetail dr in dsInvoice.Tables[TableName].Rows)
                        {
                            dr.TaxCalcMethod = objInputBox.Taxtype;
                        }
                        ddTaxCalcMethod.SetDropDown();
                    }
            }
        }
        #endregion Control Events

    }
}
