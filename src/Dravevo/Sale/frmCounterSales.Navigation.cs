/*
 * Fills and edits invoice detail rows in dsInvoice.Tables[1] ("Detail") at the grid's current row
 * (dgInvDetail.Row), and moves between saved counter sales. Detail rows are filled from sales
 * order rows, from unique-ID stock rows, or from a unit-definition editor. Each navigation handler
 * first calls SaveMsg to offer saving unsaved lines. It then asks the sales invoice service for
 * another invoice id, based on the current nUID, series and date, and reloads the form in View
 * mode through ReadData. The methods share form state: nUID, FKSeriesID, ProductID, CurrNoOfDays
 * and dsInvoice.
 */
using System;
using GeneralClass;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;

namespace Dravevo.Sale
{
    public partial class frmCounterSales : FrmBase
    {
        #region "Functions"
       
        /// <summary>
        /// Sets the current row's lot through the service, then replaces its Rate using the row's
        /// rate unit. It returns true in every path, so callers cannot detect a failure through the
        /// result.
        /// </summary>
        private bool SetLotSrNo(bool IsAssignRates)
        {
            // Only the date part of the picker value is passed, so the time of day does not affect
            // which lot is chosen.
            objwsSalesInvoice.wsGetFirstLot(dsInvoice, dgInvDetail.Row, SwilConvert.ToDateTime(dtpDate.Value).Date, false);

            // Set the Rate According to the Billing Rate 

            // If 'Default' Use 'BillingRate' Against 
            string strRateFlag = UIGeneral.GetRateFlag(SwilConvert.ToChar(dsInvoice.Tables[1].Rows[dgInvDetail.Row]["RateUnit"]));
            if (strRateFlag == "")
            {
                strRateFlag = BillingRate;
            }
            // Runs after the lot lookup, so the rate written here replaces any rate that the lot
            // step left in the row.
            dsInvoice.Tables[1].Rows[dgInvDetail.Row]["Rate"] = GetRate(dgInvDetail.Row, strRateFlag);

            return true;
        }

        /// <summary>
        /// Delegates the rate choice for the given detail row to UIGeneral.GetBillingRate, using
        /// the rate flag passed in.
        /// </summary>
        private decimal GetRate(int RowNo, string strBillingRate)
        {  
            decimal Rate = 0.0M;

            Rate = UIGeneral.GetBillingRate(dsInvoice.Tables[1].Rows[RowNo], strBillingRate);

            return Rate;
        }

        /// <summary>
        /// Copies one sales order row into an invoice detail row. For DocType "S", the user may
        /// change the number of days, and both quantities are scaled by new days / ordered days.
        /// For other document types, the full order quantities are used when the whole order is
        /// still due; otherwise only the due quantity is used, with no free quantity.
        /// </summary>
        private void AssignOrderDetails(DataRow drInv, DataRow drOrder)
        {
            decimal Qty = 0;
            // Order quantities are rounded to 4 decimals, away from zero, before any scaling.
            Qty = Math.Round(SwilConvert.ToDecimal(drOrder["Qty"]),4,MidpointRounding.AwayFromZero);
            char QtyUnit = SwilConvert.ToChar(drOrder["QtyUnit"]);

            decimal FreeQty = 0;
            FreeQty = Math.Round(SwilConvert.ToDecimal(drOrder["FreeQty"]),4,MidpointRounding.AwayFromZero);
            char FreeQtyUnit = SwilConvert.ToChar(drOrder["FreeQtyUnit"]);
            
            int NoOfDays = SwilConvert.ToInt32(drOrder["NoOfDays"]);
            // Reset on every call so that a days value entered for an earlier order line does not
            // carry over.
            CurrNoOfDays = 0;
            if (drOrder["DocType"].ToString() == "S" && SwilMessageBox.SwilDialogResult.Yes == objMsgbox.show(objMessage.GetMessage(725, drOrder["NoOfDays"].ToString()), "Sales Invoice", SwilMessageBox.SwilMessageBoxButtons.YesNo))
            {
                Custom_Controls.frmInfoBox objForm = new Custom_Controls.frmInfoBox("No Of Days", drOrder["NoOfDays"].ToString(), true, false, false, false);
                objForm.ShowDialog();
                CurrNoOfDays = SwilConvert.ToInt32(objForm.TextBoxValue);
                // Scaling applies only when the user enters a positive value that differs from the
                // order's days. For example, 10 units ordered for 30 days with 15 entered gives 15
                // / 30 × 10 = 5.
                if (CurrNoOfDays > 0 && NoOfDays != CurrNoOfDays)
                {
                    // An order with 0 days is treated as 1 day to avoid dividing by zero, so the
                    // quantity is simply multiplied by the entered days.
                    NoOfDays = NoOfDays == 0 ? 1 : NoOfDays;
                    // The cast to decimal keeps the ratio fractional; integer division of 15 by 30
                    // would give 0 and wipe out the quantity.
                    Qty = (CurrNoOfDays / (decimal)NoOfDays) * Qty;
                    FreeQty = (CurrNoOfDays / (decimal)NoOfDays) * FreeQty;

                    // Quantities in unit '2' are rounded to whole numbers after scaling; for
                    // example, 7 / 30 × 10 = 2.333 becomes 2.
                    if (QtyUnit == '2')
                    {
                        Qty = Math.Round(Qty, 0, MidpointRounding.AwayFromZero);
                    }
                    if (FreeQtyUnit == '2')
                    {
                        FreeQty = Math.Round(FreeQty, 0, MidpointRounding.AwayFromZero);
                    }
                }
            }
            drInv["ID"] = nUID;
            drInv["FKSeriesID"] = FKSeriesID;
            drInv["FKSalesOrdID"] = drOrder["PKSalesOrdID"];
            drInv["OrderSrNo"] = drOrder["SrNo"];
            drInv["FKSalesOrdSrID"] = drOrder["FKSeriesID"];
            drInv["FKProdID"] = drOrder["FKProdID"];
            ProductID = SwilConvert.ToInt64(drOrder["FKProdID"]);
            drInv["FKProdID"] = drOrder["FKProdID"];
            // Runs after FKProdID and ProductID are set, and before the quantity and discount
            // columns are written. Order values assigned below therefore replace anything this
            // call puts in those columns.
            SetProductDetails(drInv, true, drInv.Table.Rows.IndexOf(drInv));

            drInv["Charged"] = drOrder["Charged"];
            drInv["Free"] = drOrder["Free"];
            if (drOrder["DocType"].ToString() != "S")
            {
                decimal OrdQty = 0;
                // Converts Qty and FreeQty to a common unit by dividing unit '2' amounts by
                // ProdConv1, then adds them. For example, Qty 24 in unit '2' with ProdConv1 12,
                // plus FreeQty 1 in unit '1', gives 2 + 1 = 3.
                OrdQty = Math.Round((drOrder["QtyUnit"].ToString() == "2" ? SwilConvert.ToDecimal(drOrder["Qty"]) / SwilConvert.ToDecimal(drOrder["ProdConv1"]) :
                    SwilConvert.ToDecimal(drOrder["Qty"])) + (drOrder["FreeQtyUnit"].ToString() == "2" ?
                    SwilConvert.ToDecimal(drOrder["FreeQty"]) / SwilConvert.ToDecimal(drOrder["ProdConv1"]) : SwilConvert.ToDecimal(drOrder["FreeQty"]))
                    , 4, MidpointRounding.AwayFromZero);
                // When the whole ordered amount is still due, the order's quantity and free
                // quantity are copied unchanged.
                if (OrdQty == SwilConvert.ToDecimal(drOrder["DueQty"]))
                {
                    drInv["Qty"] = drOrder["Qty"];
                    drInv["FreeQty"] = drOrder["FreeQty"];
                }
                else
                {
                    // Otherwise the due quantity becomes the charged quantity. It is kept as is
                    // for unit '1' and multiplied by ProdConv1 for other units (DueQty 2 × 12 =
                    // 24). Free quantity is set to 0.
                    if (QtyUnit == '1')
                    {
                        drInv["Qty"] = drOrder["DueQty"];
                    }
                    else
                    {
                        drInv["Qty"] = SwilConvert.ToDecimal(drOrder["DueQty"]) * SwilConvert.ToDecimal(drOrder["ProdConv1"]);
                    }
                    drInv["FreeQty"] = 0;
                }
            }
            else
            {
                // DocType "S" uses the quantities that may have been scaled by the days prompt
                // above.
                drInv["Qty"] = Qty;
                drInv["FreeQty"] = FreeQty;
            }           
            drInv["QtyUnit"] = drOrder["QtyUnit"];
            drInv["QtyUnitDesc"] = drOrder["QtyUnitDesc"];
            drInv["FreeQtyUnit"] = drOrder["FreeQtyUnit"];
            drInv["FreeQtyUnitDesc"] = drOrder["FreeQtyUnitDesc"];
            drInv["BatchToPrint"] = drInv["Batch"] = drOrder["Batch"];
            drInv["ColorToPrint"] = drInv["Color"] = drOrder["Color"];
            // A zero trade discount on the order falls back to prevTradeDisc instead of clearing
            // the line's discount.
            if (SwilConvert.ToDecimal(drOrder["TradeDisc"]) == 0)
            {
                drInv["Tradedisc"] = prevTradeDisc;
            }
            else
            {
                drInv["Tradedisc"] = drOrder["TradeDisc"];
            }
            // A blank scheme discount type falls back to pSchemeDiscType; the scheme discount
            // amount itself is always taken from the order.
            if (SwilConvert.ToChar(drOrder["SchemeDiscType"]) == ' ')
            {
                drInv["SchemeDiscType"] = pSchemeDiscType;
            }
            else
            {
                drInv["SchemeDiscType"] = drOrder["SchemeDiscType"];
            }
            drInv["SchemeDisc"] = drOrder["SchemeDisc"];
            drInv["LotDisc"] = drOrder["LotDisc"];
            drInv["Charged"] = drOrder["Charged"];
            drInv["Free"] = drOrder["Free"];
            drInv["AddLT"] = SwilConvert.ToBoolean(drOrder["AddLT"]);
            drInv["Remarks"] = drOrder["Remarks"];
            drInv["FKLinkedProdID"] = SwilConvert.ToInt64(drOrder["FKLinkedProdID"]);
            // Accepts changes on the whole detail table, not just this row, so every row's pending
            // row state is cleared.
            drInv.Table.AcceptChanges();
        }

        /// <summary>
        /// Loads the stock record for a unique id into the current detail row. It expects the id to
        /// exist in dsUniqueId and the lot lookup to return a row, because both first rows are read
        /// without a check. Batch, MRP, sale rate and the id columns are copied, and Qty is set to
        /// 1.
        /// </summary>
        public void fillDtlByUniqueID(long uniqueId)
        {
            DataRow[] dr = this.dsUniqueId.Tables[0].Select("PKProdUniqueID = '" + uniqueId + "'");
            ProductID = SwilConvert.ToInt64(dr[0]["FKProdID"]);
            long LotId = SwilConvert.ToInt64(dr[0]["FKLotID"]);
            DataRow drProduct = objWsProduct.wsGetProductByLot(this.ProductID, LotId).Tables[0].Rows[0];
            dsInvoice.Tables[1].Rows[dgInvDetail.Row]["BatchToPrint"] = dsInvoice.Tables[1].Rows[dgInvDetail.Row]["Batch"] = drProduct["Batch"].ToString();

            // Colour is copied only when rates are not colour-based.
            if (!SystemClass.General.gblboolRateOnColourBasis)
            {
                dsInvoice.Tables[1].Rows[dgInvDetail.Row]["ColorToPrint"] = dsInvoice.Tables[1].Rows[dgInvDetail.Row]["Color"] = drProduct["Color"];
            }
            dsInvoice.Tables[1].Rows[dgInvDetail.Row]["MRPToPrint"] = dsInvoice.Tables[1].Rows[dgInvDetail.Row]["MRP"] = drProduct["MRP"].ToString();
            // The rate comes straight from the lot's SaleRate, bypassing the billing-rate flag
            // logic used in SetLotSrNo.
            dsInvoice.Tables[1].Rows[dgInvDetail.Row]["Rate"] = drProduct["SaleRate"].ToString();
            dsInvoice.Tables[1].Rows[dgInvDetail.Row]["PKProdUniqueID"] = dr[0]["PKProdUniqueID"];
            dsInvoice.Tables[1].Rows[dgInvDetail.Row]["UniqueID"] = dr[0]["UniqueID"].ToString();
            dsInvoice.Tables[1].Rows[dgInvDetail.Row]["FKLotID"] = dr[0]["FKLotID"].ToString();
            dsInvoice.Tables[1].Rows[dgInvDetail.Row]["Qty"] = 1;
        }

        /// <summary>
        /// Opens the unit-definition editor for the current row's column, when unit definitions are
        /// enabled and the grid row exists in the table. The unit is found from the text in
        /// ColumnDescName. The three inputs go back to ColumnName + "Input1..3", and the editor's
        /// total goes to ColumnName. Returns true only when the editor was shown.
        /// </summary>
        private bool SetUnitDefEditor(string ColumnName, string ColumnDescName)
        {
            if ((SystemClass.General.gblboolUseUnitDefination) && dsInvoice.Tables["Detail"].Rows.Count > dgInvDetail.Row)
            {
                long UnitID = 0;

                UnitID = objwsUnitdef.wsUnitDefGetID(SwilConvert.ToString(dgInvDetail.Columns[ColumnDescName].Value));
                if (UnitID > 0)
                {
                    DataSet dsUnitDef = objwsUnitdef.wsUnitDefGet(UnitID);
                    if (dsUnitDef != null && dsUnitDef.Tables.Count > 0 && dsUnitDef.Tables[0].Rows.Count > 0)
                    {
                        DataRow drUnitDef = dsUnitDef.Tables[0].Rows[0];
                        Dravevo.CommonUI.frmUnitDefEditor f = new Dravevo.CommonUI.frmUnitDefEditor();

                        f.dgUnit.Columns["Unit"].Value = drUnitDef["Unit"].ToString();
                        f.dgUnit.Columns["Unit1"].Value = drUnitDef["Unit1"].ToString();
                        f.dgUnit.Columns["Unit2"].Value = drUnitDef["Unit2"].ToString();
                        f.dgUnit.Columns["Unit3"].Value = drUnitDef["Unit3"].ToString();
                        // Input2 and Input3 are locked and cannot take focus when the matching
                        // unit name is blank.
                        f.dgUnit.Splits[0].DisplayColumns["Input2"].AllowFocus = !(drUnitDef["Unit2"].ToString().Trim().Length == 0);
                        f.dgUnit.Splits[0].DisplayColumns["Input2"].Locked = drUnitDef["Unit2"].ToString().Trim().Length == 0;
                        f.dgUnit.Splits[0].DisplayColumns["Input3"].AllowFocus = !(drUnitDef["Unit3"].ToString().Trim().Length == 0);
                        f.dgUnit.Splits[0].DisplayColumns["Input3"].Locked = drUnitDef["Unit3"].ToString().Trim().Length == 0;
                        f.dgUnit.Columns["Constant1"].Value = SwilConvert.ToDecimal(drUnitDef["Constant1"]);
                        f.dgUnit.Columns["Constant2"].Value = SwilConvert.ToDecimal(drUnitDef["Constant2"]);
                        f.dgUnit.Columns["Input1"].Value = SwilConvert.ToDecimal(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row][ColumnName + "Input1"]);
                        f.dgUnit.Columns["Input2"].Value = SwilConvert.ToDecimal(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row][ColumnName + "Input2"]);
                        f.dgUnit.Columns["Input3"].Value = SwilConvert.ToDecimal(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row][ColumnName + "Input3"]);
                        // Places the editor over the current cell, 60 pixels higher, in screen
                        // coordinates.
                        Rectangle objRec = dgInvDetail.Splits[0].GetCellBounds(dgInvDetail.Row, dgInvDetail.Col);

                        f.Location = new Point(base.PointToScreen(dgInvDetail.Location).X + objRec.Location.X,
                            base.PointToScreen(dgInvDetail.Location).Y - 60 + objRec.Location.Y);

                        // If the editor would pass the form's right edge, it is shifted left by
                        // the overflow.
                        if (f.Right > base.Right)
                        {
                            f.Location = new Point(f.Location.X + (base.Right - f.Right), f.Location.Y);
                        }
                        f.ShowDialog();

                        dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row][ColumnName + "Input1"] = SwilConvert.ToDecimal(f.dgUnit.Columns["Input1"].Value);
                        dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row][ColumnName + "Input2"] = SwilConvert.ToDecimal(f.dgUnit.Columns["Input2"].Value);
                        dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row][ColumnName + "Input3"] = SwilConvert.ToDecimal(f.dgUnit.Columns["Input3"].Value);

                        dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row][ColumnName] = f.TotalQty;

                        // For Qty only, the first "UD:" segment of Remarks, up to and including
                        // the next ';', is replaced by the editor's remarks. If no such segment
                        // exists, the remarks are appended. For example, "abc UD:2x5;" has
                        // "UD:2x5;" replaced.
                        if (ColumnName == "Qty")
                        {
                            string strRemarks = dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["Remarks"].ToString();
                            int Index = strRemarks.IndexOf("UD:");
                            int IndexOf = Index > -1 ? strRemarks.IndexOf(";", Index) : -1;
                            if ((Index > -1) && IndexOf > -1)
                            {
                                string strRem = strRemarks.Substring(Index, (IndexOf - Index) + 1);
                                strRemarks = strRemarks.Replace(strRem, f.Remarks);

                            }
                            else
                            {
                                strRemarks = strRemarks + f.Remarks;
                            }
                            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["Remarks"] = strRemarks;
                        }
                        // Accepts changes for the whole dataset, so all tables lose their pending
                        // row state.
                        dsInvoice.AcceptChanges();
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Returns true, after showing message 844, when another line not in ModeForm 2, with a
        /// unique id applied, already has the grid's product and unique id. Single quotes are
        /// doubled so the id text cannot break the filter expression.
        /// </summary>
        private bool ISUniqueIDExist()
        {
            DataTable dtbl = dsInvoice.Tables[1];
            DataRow[] drRows = dtbl.Select("ModeForm <>2 And IsUniqueIDApplied=1 And FKProdID = " + SwilConvert.ToInt64(dgInvDetail.Columns["FKProdID"].Value) + " And UniqueID = '" + SwilConvert.ToString(dgInvDetail.Columns["UniqueID"].Text).Replace("'", "''") + "'");
            if (drRows.Length > 0)
            {
                objMsgbox.Show(objMessage.GetMessage(844), "");
                return true;
            }
            return false;
        }
        #endregion

        #region Event

        /// <summary>
        /// The numeric values are sent to the navigation service, converted to long, to choose the
        /// direction.
        /// </summary>
        private enum NavigationType { MovePrevious = 1, MoveNext = 2, DayFirst = 3, DayLast = 4, MonthFirst = 5, MonthLast = 6, SeriesFirst = 7, SeriesLast = 8 };

        /// <summary>
        /// Unlike the other navigation handlers, this one checks for a null or empty result and
        /// keeps nUID unchanged when no next invoice is returned.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            DataSet dsCounterSales = new DataSet();
            long Ntype = SwilConvert.ToInt64(NavigationType.MoveNext);
            int Flag = 0;
            SaveMsg();

            dsCounterSales = objwsSalesInvoice.wsCounterSalesNavigation(nUID, FKSeriesID, SwilConvert.ToDateTime(dtpDate.Value), Ntype);
            long NewID = (dsCounterSales != null && dsCounterSales.Tables.Count > 0 && dsCounterSales.Tables[0].Rows.Count > 0) ? SwilConvert.ToInt64(dsCounterSales.Tables[0].Rows[0]["PKSalesInvID"]) : 0;

            if (NewID != 0)
            {
                nUID = NewID;
                ReadData(SystemClass.General.FormMode.View, ref Flag);
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            DataSet dsCounterSales = new DataSet();
            long Ntype = SwilConvert.ToInt64(NavigationType.MovePrevious);
            int Flag = 0;
            SaveMsg();

            dsCounterSales = objwsSalesInvoice.wsCounterSalesNavigation(nUID, FKSeriesID, SwilConvert.ToDateTime(dtpDate.Value), Ntype);
            // The first result row is read without a check. nUID is overwritten before the zero
            // test, so a returned id of 0 leaves nUID at 0 without reloading the form.
            nUID = SwilConvert.ToInt64(dsCounterSales.Tables[0].Rows[0]["PKSalesInvID"]);

            if (nUID != 0)
            {
                ReadData(SystemClass.General.FormMode.View, ref Flag);
            }
        }

        /// <summary>
        /// Same flow as btnPrevious_Click, asking for the last invoice of the day.
        /// </summary>
        private void btnDLast_Click(object sender, EventArgs e)
        {
            DataSet dsCounterSales = new DataSet();
            long Ntype = SwilConvert.ToInt64(NavigationType.DayLast);
            int Flag = 0;
            SaveMsg();

            dsCounterSales = objwsSalesInvoice.wsCounterSalesNavigation(nUID, FKSeriesID, SwilConvert.ToDateTime(dtpDate.Value), Ntype);
            nUID = SwilConvert.ToInt64(dsCounterSales.Tables[0].Rows[0]["PKSalesInvID"]);

            if (nUID != 0)
            {
                ReadData(SystemClass.General.FormMode.View, ref Flag);
            }
        }

        /// <summary>
        /// Same flow as btnPrevious_Click, asking for the first invoice of the day.
        /// </summary>
        private void btnDFirst_Click(object sender, EventArgs e)
        {
            DataSet dsCounterSales = new DataSet();
            long Ntype = SwilConvert.ToInt64(NavigationType.DayFirst);
            int Flag = 0;
            SaveMsg();

            dsCounterSales = objwsSalesInvoice.wsCounterSalesNavigation(nUID, FKSeriesID, SwilConvert.ToDateTime(dtpDate.Value), Ntype);
            nUID = SwilConvert.ToInt64(dsCounterSales.Tables[0].Rows[0]["PKSalesInvID"]);

            if (nUID != 0)
            {
                ReadData(SystemClass.General.FormMode.View, ref Flag);
            }
        }
         
        /// <summary>
        /// Same flow as btnPrevious_Click, asking for the last invoice of the month.
        /// </summary>
        private void btnMLast_Click(object sender, EventArgs e)
        {
            DataSet dsCounterSales = new DataSet();
            long Ntype = SwilConvert.ToInt64(NavigationType.MonthLast);
            int Flag = 0;
            SaveMsg();

            dsCounterSales = objwsSalesInvoice.wsCounterSalesNavigation(nUID, FKSeriesID, SwilConvert.ToDateTime(dtpDate.Value), Ntype);
            nUID = SwilConvert.ToInt64(dsCounterSales.Tables[0].Rows[0]["PKSalesInvID"]);

            if (nUID != 0)
            {
                ReadData(SystemClass.General.FormMode.View, ref Flag);
            }
        }

        /// <summary>
        /// Same flow as btnPrevious_Click, asking for the first invoice of the month.
        /// </summary>
        private void btnMFirst_Click(object sender, EventArgs e)
        {
            DataSet dsCounterSales = new DataSet();
            long Ntype = SwilConvert.ToInt64(NavigationType.MonthFirst);
            int Flag = 0;
            SaveMsg();

            dsCounterSales = objwsSalesInvoice.wsCounterSalesNavigation(nUID, FKSeriesID, SwilConvert.ToDateTime(dtpDate.Value), Ntype);
            nUID = SwilConvert.ToInt64(dsCounterSales.Tables[0].Rows[0]["PKSalesInvID"]);

            if (nUID != 0)
            {
                ReadData(SystemClass.General.FormMode.View, ref Flag);
            }
        }

        /// <summary>
        /// Same flow as btnPrevious_Click, asking for the last invoice of the series.
        /// </summary>
        private void btnSLast_Click(object sender, EventArgs e)
        {
            DataSet dsCounterSales = new DataSet();
            long Ntype = SwilConvert.ToInt64(NavigationType.SeriesLast);
            int Flag = 0;
            SaveMsg();

            dsCounterSales = objwsSalesInvoice.wsCounterSalesNavigation(nUID, FKSeriesID, SwilConvert.ToDateTime(dtpDate.Value), Ntype);
            nUID = SwilConvert.ToInt64(dsCounterSales.Tables[0].Rows[0]["PKSalesInvID"]);

            if (nUID != 0)
            {
                ReadData(SystemClass.General.FormMode.View, ref Flag);
            }
        }

        /// <summary>
        /// Same flow as btnPrevious_Click, asking for the first invoice of the series.
        /// </summary>
        private void btnSFirst_Click(object sender, EventArgs e)
        {
            DataSet dsCounterSales = new DataSet();
            long Ntype = SwilConvert.ToInt64(NavigationType.SeriesFirst);
            int Flag = 0;
            SaveMsg();

            dsCounterSales = objwsSalesInvoice.wsCounterSalesNavigation(nUID, FKSeriesID, SwilConvert.ToDateTime(dtpDate.Value), Ntype);
            nUID = SwilConvert.ToInt64(dsCounterSales.Tables[0].Rows[0]["PKSalesInvID"]);

            if (nUID != 0)
            {
                ReadData(SystemClass.General.FormMode.View, ref Flag);
            }
        }

        /// <summary>
        /// Looks for the first detail row with ModeForm 0 and a product. It asks once with message
        /// 845 and calls SaveMethod only on Yes. The break keeps the prompt to at most one per
        /// navigation, whatever the answer.
        /// </summary>
        private void SaveMsg()
        {
            foreach (DataRow dr in dsInvoice.Tables["Detail"].Rows)
            {
                if (SwilConvert.ToInt64(dr["ModeForm"]) == 0 && SwilConvert.ToInt64(dr["FKProdID"]) != 0)
                {
                    if (SwilMessageBox.SwilDialogResult.Yes == objMsgbox.show(objMessage.GetMessage(845), "Counter Sales", SwilMessageBox.SwilMessageBoxButtons.YesNo))
                    {
                        SaveMethod();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Copies only when at least one line not in ModeForm 2 has a product. FillDataTable runs
        /// first so that the copy passed to the new form through dsCopy holds current values.
        /// </summary>
        public override void CopyData()
        {
            DataRow[] dr = dsInvoice.Tables["Detail"].Select("ModeForm <> 2 And ISNULL(FKProdID,0) <> 0");
            if (dr.Length > 0)
            {
                FillDataTable();
                frmCounterSales obj = new frmCounterSales();
                obj.dsCopy = UIGeneral.CopyToNew(dsInvoice);
                base.CopyData(obj);
            }
        }

         
        /// <summary>
        /// Moves the grid to the first detail row with SearchProductID and sets FetchRowStyles so
        /// the row styling is applied. A match is expected, since drSearch[0] is read unchecked.
        /// With no search product, Index is set to -1.
        /// </summary>
        public override void SetSearchCondition()
        {
            if (this.SearchProductID > 0)
            {
                DataRow[] drSearch = dsInvoice.Tables[1].Select("FKProdID=" + this.SearchProductID);
                Index = dsInvoice.Tables[1].Rows.IndexOf(drSearch[0]);
                dgInvDetail.Focus();
                dgInvDetail.Row = Index;
                dgInvDetail.FetchRowStyles = true;

            }
            else
            {
                Index = -1;
            }
        }

        /// <summary>
        /// Before the product list opens, it is filtered by the invoice date, the series location
        /// from cboInvNo, and the current row's product category.
        /// </summary>
        private void ddProduct_BeforeDropDownOpen(object sender, EventArgs e)
        {
            ddProduct.TrnDate = SwilConvert.ToDateTime(dtpDate.Value);
            ddProduct.SerLocationID = SwilConvert.ToInt64(cboInvNo.Columns["FKLocationID"].Value);
            ddProduct.FKProdCatgID = SwilConvert.ToInt64(dgInvDetail.Columns["FKProdCatgID"].Value);
        }

        #endregion

    }
}
