/*
 * Handles the toolbar, grid and payment events of the counter sales form, working on the invoice
 * detail grid dgInvDetail and the dsInvoice tables behind it. The promotion, tax and billing-head
 * buttons each toggle an overlay grid. They hide the other two overlays and disable the detail
 * grid while their own overlay shows, so only one overlay is usable at a time. Picking a batch
 * from ddBatch copies that lot's rates into the current detail row; the shared AssignBatch flag,
 * cleared by Escape, lets one close of the dropdown skip that copy. The series combo sets
 * FKSeriesID, BillingRate and intSerLocID, which later rate, promotion and invoice calls read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using ZenroLor;
using VelveMex;
using SystemClass;
using Dravevo.CommonUI;
using Dravevo.Reports;
using Dravevo.ListReports;
using Dravevo.Sale;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;

namespace Dravevo.Sale
{
    public partial class frmCounterSales : Dravevo.FrmBase
    {
        #region codeinfo

        #region Events

        #region grid

         /// <summary>
         /// Escape pressed on any batch, colour or MRP column, plain or ToPrint, clears
         /// AssignBatch. The next ddBatch_DropDownClose then skips copying lot values and sets the
         /// flag back to true, so only that one close is affected.
         /// </summary>
         private void dgInvDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
         {
             if (e.KeyCode == Keys.Escape)
             {
                 if (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "Batch" || this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "Color" || this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "MRP" || this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "BatchToPrint" || this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "ColorToPrint" || this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "MRPToPrint")
                     AssignBatch = false;
             }
         }

        /// <summary>
        /// Paints the row whose index equals this.Index with the InactiveCaption colour. A negative
        /// Index highlights nothing. Any exception is ignored, so the row keeps its default style.
        /// </summary>
        private void dgInvDetail_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            try
            {
                // The Index >= 0 test keeps a reset index, such as -1, from matching any row.
                if (e.Row == this.Index && this.Index >= 0)
                {
                    e.CellStyle.BackColor = SystemColors.InactiveCaption;
                }
                e.CellStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.General;
            }
            catch
            {
            }
        }

        #endregion
        #region History

        private void tsbPurchaseProdHistory_Click(object sender, EventArgs e)
        {
            GetHistoryPurchaseProd();

        }

        /// <summary>
        /// Opens the product history report in purchase mode ("PI", flag 'P') for the product on
        /// the current grid row. When that row has no product, it shows message 756 and opens no
        /// report.
        /// </summary>
        private void GetHistoryPurchaseProd()
        {
            // CellValue holds the stored product ID. An empty or blank value means no product has
            // been chosen on this row yet.
            if (this.dgInvDetail.Columns["FKProdID"].CellValue(this.dgInvDetail.Row).ToString().Trim() == "")
            {
                this.objMsgbox.Show(objMessage.GetMessage(756), "");
                return;
            }
            FrmListReports objHistory = new FrmListReports(true, "Product History", 0, GeneralClass.SwilConvert.ToInt64(this.dgInvDetail.Columns["FKProdID"].CellValue(this.dgInvDetail.Row)), "PI");
            // The title uses CellText, the value the grid displays, not the raw ID.
            objHistory.Text = "Purchase/Product History (" + this.dgInvDetail.Columns["FKProdID"].CellText(this.dgInvDetail.Row).ToString().Trim() + ")";
            objHistory.ColumnsName[0] = "Product";
            objHistory.SalePurchaseFlag = 'P';
            objHistory.Show();
        }

        private void tsbProductHistory_Click(object sender, EventArgs e)
        {
            GetHistorySalesProd();
        }

        /// <summary>
        /// Mirrors GetHistoryPurchaseProd but opens the report in sales mode ("SI", flag 'S'), with
        /// the same check and message when the row has no product.
        /// </summary>
        private void GetHistorySalesProd()
        {
            if (this.dgInvDetail.Columns["FKProdID"].CellValue(this.dgInvDetail.Row).ToString().Trim() == "")
            {
                this.objMsgbox.Show(objMessage.GetMessage(756), "");
                return;
            }
            FrmListReports objHistory = new FrmListReports(true, "Product History", 0, GeneralClass.SwilConvert.ToInt64(this.dgInvDetail.Columns["FKProdID"].CellValue(this.dgInvDetail.Row)), "SI");
            objHistory.Text = "Sales/Product History (" + this.dgInvDetail.Columns["FKProdID"].CellText(this.dgInvDetail.Row).ToString().Trim() + ")";
            objHistory.ColumnsName[0] = "Product";
            objHistory.SalePurchaseFlag = 'S';
            objHistory.Show();
        }

        #endregion

        #region product info



        private void tsbSerchProd_Click(object sender, EventArgs e)
        {

        }

        private void tsbProdInformation_Click(object sender, EventArgs e)
        {
            ProdInfo();
        }

        /// <summary>
        /// Opens the rate and lot stock report for the current row's product. Unlike the history
        /// reports, it makes no empty-product check first, so the ID is whatever ToInt64 returns
        /// for the cell's text.
        /// </summary>
        private void ProdInfo()
        {
            Dravevo.Reports.frmRateAndLotStockRpt1 objIn =
           new Dravevo.Reports.frmRateAndLotStockRpt1(SystemClass.General.Reports.IMReports, GeneralClass.SwilConvert.ToInt64(this.dgInvDetail.Columns["FKProdID"].CellValue(this.dgInvDetail.Row).ToString()));
            objIn.Show();
        }

        private void tsbGenericSearch_Click_1(object sender, EventArgs e)
        {
            GenericSerch();
        }

        /// <summary>
        /// When DescProdID holds a product ID above zero, adds that product as a new detail row and
        /// loads its details. It then resets DescProdID to 0, so the same product is added only
        /// once.
        /// </summary>
        private void GenericSerch()
        {
            long intFKProdID = 0;
            intFKProdID = GeneralClass.SwilConvert.ToInt64(this.dgInvDetail.Columns["FKProdID"].Value);
            DataSet objResult;
            objResult = objWsProduct.wsGetProdDesc(intFKProdID);
            string strCode;
            if (objResult.Tables[0].Rows.Count > 0)
                strCode = GeneralClass.SwilConvert.ToString(objResult.Tables[0].Rows[0].ItemArray[0]);
            if (this.DescProdID > 0)
            {
                // RowCount is one past the last data row, so this moves to the new-row position.
                // Example: with 3 rows, Row becomes 3, the fourth row.
                dgInvDetail.Row = dgInvDetail.RowCount;
                dgInvDetail.Columns["FKProdID"].Value = this.DescProdID;
                // UpdateData commits the new FKProdID into dsInvoice, so the Detail table gains
                // the row that the count check below looks for.
                dgInvDetail.UpdateData();
                // Example: after the commit, Detail holds 4 rows and 4 > 3, so SetProductDetails
                // runs on row 3. When no row was added, the check fails and the row is not
                // touched.
                if (dsInvoice.Tables["Detail"].Rows.Count > this.dgInvDetail.Row)
                {
                    SetProductDetails(dsInvoice.Tables["Detail"].Rows[this.dgInvDetail.Row], true, this.dgInvDetail.Row);
                }
                dgInvDetail.UpdateData();

                DescProdID = 0;
            }
        }

        #endregion

        #region Prommotion

        private void tsbGetPromotions_Click(object sender, EventArgs e)
        {
            GetPromotion();
        }

        /// <summary>
        /// Toggles the promotions overlay. The grid is rebuilt from dsInvoice and the form date
        /// only when it is about to be shown, not when it is hidden.
        /// </summary>
        private void GetPromotion()
        {
            dgInvDetail.Update();
            if (dgPromotion.Visible == false)
            {
                dgPromotion.SetPromotionsGrid(ref dsPromotions, dsInvoice, GeneralClass.SwilConvert.ToInt64((object)null), 'R', GeneralClass.SwilConvert.ToDateTime(dtpDate.Value));
            }
            // The detail grid takes the overlay's old visibility before it flips. It is disabled
            // while promotions show and enabled again once they hide.
            dgInvDetail.Enabled = dgPromotion.Visible;
            dgPromotion.Visible = !dgPromotion.Visible;
            dgPromotion.Enabled = dgPromotion.Visible;
            dgTaxDetail.Visible = false;
            dgBillingHead.Visible = false;
            if (dgPromotion.Visible == true)
            {
                dgPromotion.BringToFront();
            }
        }

        private void tsbApplyPromotion_Click(object sender, EventArgs e)
        {
            dgInvDetail.Update();
            ApplyPromotions();
        }

        /// <summary>
        /// Rebuilds the promotions grid and, when the invoice has detail rows and promotions exist,
        /// has the service work them out on dsInvoice against the net amount and series location.
        /// Tax, grid totals and form totals then follow in that order, so totals include the
        /// promotion changes.
        /// </summary>
        private void ApplyPromotions()
        {
            dgPromotion.SetPromotionsGrid(ref dsPromotions, dsInvoice, GeneralClass.SwilConvert.ToInt64((object)null), 'R', GeneralClass.SwilConvert.ToDateTime(dtpDate.Value));

            if (dgInvDetail.RowCount > 0 && dsPromotions.Tables.Count > 0)
            {
                // PointsGain is passed by ref, so the service can change the points earned by this
                // invoice.
                objWsPromotion.wsCalcSalesPromotions(dsInvoice, dsPromotions, GeneralClass.SwilConvert.ToDecimal(txtNetAmt), true, "R", intSerLocID, ref PointsGain);
                ApplyTaxOnGrid();
                CalculateGridTotals();
                SetTotalForGrid();
            }
        }

        #endregion

        #region Tax
        private void tsbTax_Click(object sender, EventArgs e)
        {
            SetTax();
        }

        /// <summary>
        /// Runs ApplyTaxOnGrid and then toggles the tax overlay, disabling the detail grid while it
        /// shows and hiding the promotion and billing-head overlays.
        /// </summary>
        private void SetTax()
        {
            dgInvDetail.Update();
            ApplyTaxOnGrid();
            dgInvDetail.Enabled = dgTaxDetail.Visible;
            dgPromotion.Visible = false;
            dgTaxDetail.Visible = !dgTaxDetail.Visible;
            dgBillingHead.Visible = false;
            if (dgTaxDetail.Visible == true)
            {
                dgTaxDetail.BringToFront();
            }
        }


        private void ApplyTaxOnGrid()
        {
        }

        #endregion
        #region adjustment

        private void tsbAccountAdj_Click(object sender, EventArgs e)
        {
            SetAddLess();
        }

        /// <summary>
        /// Toggles the billing-head (add/less) overlay the same way as the promotion and tax
        /// overlays. When it becomes visible, it also takes focus and moves to the front.
        /// </summary>
        private void SetAddLess()
        {
            dgInvDetail.Enabled = dgBillingHead.Visible;
            dgBillingHead.Visible = !dgBillingHead.Visible;
            dgBillingHead.Enabled = dgBillingHead.Visible;
            dgPromotion.Visible = false;
            dgTaxDetail.Visible = false;
            dgPromotion.Visible = false;
            if (dgBillingHead.Visible == true)
            {
                dgBillingHead.Focus();
            }
            if (dgBillingHead.Visible == true)
            {
                dgBillingHead.BringToFront();
            }
        }
        #endregion

        private void tsbCreateInvoice_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs SaveMsg, then opens the create-invoice dialog for the form date and current series.
        /// After the modal dialog closes, the form is reset through SetForm(0, FKSeriesID).
        /// </summary>
        private void tsbShowAll_Click(object sender, EventArgs e)
        {

            SaveMsg();
            frmCreateInvoice objfrmCreateInvoice = new frmCreateInvoice(GeneralClass.SwilConvert.ToDateTime(dtpDate.Value), GeneralClass.SwilConvert.ToInt64(FKSeriesID));
            objfrmCreateInvoice.ShowDialog();
            SetForm(0, FKSeriesID);

        }

        /// <summary>
        /// A new series sets the fields later code reads: BillingRate is the fallback rate flag in
        /// SetRatesAfterMrp, and intSerLocID is passed to the promotions service. The entry number
        /// shown is fetched for the series with type 'I'. Nothing changes when SelectedIndex is -1.
        /// </summary>
        private void cboInvNo_ValueChange(object sender, EventArgs e)
        {
            if (cboInvNo.SelectedIndex != -1)
            {
                FKSeriesID = GeneralClass.SwilConvert.ToInt64(cboInvNo.SelectedValue);
                BillingRate = cboInvNo.Columns["BillingRate"].Value.ToString();
                intSerLocID = GeneralClass.SwilConvert.ToInt64(cboInvNo.Columns["FKLocationID"].Value);
                cboEntryNo.Text = UIGeneral.GetSeriesNo(FKSeriesID, 'I').ToString();
            }
        }

        private void cboInvNo_BeforeOpen(object sender, CancelEventArgs e)
        {
            // The series list is refilled on every open, keyed by the form's Tag, so the Tag must
            // be set before the combo is opened.
            cboInvNo.SetDropDown(this.Tag.ToString(), "Sales Invoice", Convert.ToInt32(DevMode), "Counter Sales", 0L, TranAlias);
        }

        /// <summary>
        /// Copies the chosen lot into the current row only when AssignBatch is true and the
        /// dropdown has rows. The plain Batch, Color and MRP columns also assign the lot ID. The
        /// ToPrint columns change only rates and printed values and keep the row's lot. Any other
        /// column copies nothing.
        /// </summary>
        private void ddBatch_DropDownClose(object sender, EventArgs e)
        {
            if ((this.AssignBatch == true) && this.ddBatch.RowCount > 0)
            {
                if (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "Batch" || this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "Color" || this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "MRP")
                {
                    this.SetRatesAfterMrp(true);
                }
                else if (this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "BatchToPrint" || this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "ColorToPrint" || this.dgInvDetail.Splits[0].DisplayColumns[this.dgInvDetail.Col].DataColumn.DataField == "MRPToPrint")
                {
                    this.SetRatesAfterMrp(false);
                }
            }
            // Set back to true on every close, so an Escape-cleared flag only suppresses one
            // close.
            this.AssignBatch = true;
        }


        /// <summary>
        /// Writes the selected ddBatch row's rates, batch, MRP, barcode and, when the flags allow,
        /// colour and expiry into the current Detail row. It then sets Rate from GetRate.
        /// AssignLots decides whether FKLotID is changed too.
        /// </summary>
        private void SetRatesAfterMrp(bool AssignLots)
        {
            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["ProdConv1"] = ddBatch.Columns["ProdConv1"].Value;
            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["SaleRate"] = ddBatch.Columns["Rate"].Value;
            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["AddLT"] = ddBatch.Columns["AddLT"].Value;
            if (AssignLots)
            {
                dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["FKLotID"] = ddBatch.Columns["PKLotID"].Value;
            }
            // The chained assignment gives the stored Batch and the printed BatchToPrint the same
            // value. MRP and, when set, Color are handled the same way.
            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["BatchToPrint"] = dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["Batch"] = ddBatch.Columns["Batch"].Value;
            // When rates depend on colour, the row keeps its own Color and ColorToPrint instead of
            // taking the lot's.
            if (SystemClass.General.gblboolRateOnColourBasis == false)
            {
                dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["ColorToPrint"] = dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["Color"] = ddBatch.Columns["Color"].Value;
            }
            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["MRPToPrint"] = dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["MRP"] = ddBatch.Columns["MRP"].Value;
            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["Barcode"] = ddBatch.Columns["Barcode"].Value;
            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["TradeRate"] = ddBatch.Columns["TradeRate"].Value;
            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["DistributionRate"] = ddBatch.Columns["DistributionRate"].Value;
            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["CostRate"] = ddBatch.Columns["CostRate"].Value;
            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["PurchaseRate"] = ddBatch.Columns["PurchaseRate"].Value;
            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["SuggestedRate"] = ddBatch.Columns["SuggestedRate"].Value;
            // Expiry is copied only when the global expiry setting is on and the row itself has
            // IsExpiryApplied set.
            if (SystemClass.General.gblboolProdExpiryDt && GeneralClass.SwilConvert.ToBoolean(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["IsExpiryApplied"]))
            {
                dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["ExpiryDate"] = ddBatch.Columns["ExpiryDate"].Value;
            }
            // The copied values are committed to the grid before the rate is worked out from the
            // row.
            dgInvDetail.UpdateData();
            // The row's RateUnit picks the rate flag. An empty flag falls back to the series
            // BillingRate set in cboInvNo_ValueChange.
            string strRateFlag = UIGeneral.GetRateFlag(GeneralClass.SwilConvert.ToChar(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["RateUnit"]));
            if (strRateFlag == "")
            {
                strRateFlag = this.BillingRate;
            }
            decimal RetailRate = this.GetRate(dgInvDetail.Row, strRateFlag);
            dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["Rate"] = RetailRate;
        }

        /// <summary>
        /// The IsDisposing check stops totals from being recomputed when the control loses focus
        /// while the form is being disposed.
        /// </summary>
        private void txtCashDisc_Leave(object sender, EventArgs e)
        {
            if (IsDisposing == false)
            {
                SetTotalForGrid();
            }
        }

        private void cboCashDiscType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetTotalForGrid();

        }

        private void cboCashDiscType_Leave(object sender, EventArgs e)
        {
            if (IsDisposing == false)
            {
                SetTotalForGrid();
            }
        }
        #endregion 

        /// <summary>
        /// The list entry with value "-1" opens the bank master dialog. The bank list is then
        /// refilled so a bank added there can be chosen. Errors go to GlobalError with code 100 and
        /// this handler's name.
        /// </summary>
        private void cbochequeBank_ValueChange(object sender, EventArgs e)
        {
            try
            {

                if (cboChequeBank.SelectedIndex != -1 && Convert.ToString(cboChequeBank.SelectedValue) == "-1")
                {
                    frmBankMaster objBank = new frmBankMaster();
                    objBank.ShowDialog();
                    UIGeneral.FillCombo(cboChequeBank, "tblBank_Mas", "PKBankID", "Bank", true);
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(Convert.ToInt64(100), ex, true, ex.Message.ToString(), "frmSalesInvoice1_cbochequeBank_ValueChange");
            }
        }

        /// <summary>
        /// The bank list is refilled before every drop-down, so banks added elsewhere appear.
        /// </summary>
        private void cboChequeBank_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboChequeBank, "tblBank_Mas", "PKBankID", "Bank", true);
        }

        private void ddUniqueID_DropDownOpen(object sender, EventArgs e)
        {
            SetUniqueIDDropDown();
        }

        /// <summary>
        /// The first calculation gives the balance left with the current cheque amount, and
        /// checking the box puts that balance into the cheque amount. The second calculation gives
        /// the new balance. Example: net 1000, received 600, others 0: balance 400, cheque "400",
        /// balance 0. Unchecking with cheque 400: balance 0, cheque "0.00", balance 400.
        /// </summary>
        private void chkCheque_CheckedChanged(object sender, EventArgs e)
        {
            txtBalAmt = GeneralClass.SwilConvert.ToDecimal(GeneralClass.SwilConvert.ToDecimal(txtNetAmt) - (GeneralClass.SwilConvert.ToDecimal(txtReceiveAmt) + GeneralClass.SwilConvert.ToDecimal(txtCreditAmt) + GeneralClass.SwilConvert.ToDecimal(txtChequeAmt.Text) + GeneralClass.SwilConvert.ToDecimal(txtCreditCardAmt.Text)));
            txtChequeAmt.Enabled = chkCheque.Checked;
            txtChequeAmt.Text = chkCheque.Checked ? GeneralClass.SwilConvert.ToString(txtBalAmt) : "0.00";
            txtBalAmt = GeneralClass.SwilConvert.ToDecimal(txtNetAmt) - (GeneralClass.SwilConvert.ToDecimal(txtReceiveAmt) + GeneralClass.SwilConvert.ToDecimal(txtCreditAmt) + GeneralClass.SwilConvert.ToDecimal(txtChequeAmt.Text) + GeneralClass.SwilConvert.ToDecimal(txtCreditCardAmt.Text));
            dtpChequeDt.Enabled = chkCheque.Checked;
            txtChequeNo.Enabled = chkCheque.Checked;
            cboChequeBank.Enabled = chkCheque.Checked;
        }

        /// <summary>
        /// Same balance steps as chkCheque_CheckedChanged, applied to the credit card amount and
        /// its date, number and bank controls.
        /// </summary>
        private void chkCreditCard_CheckedChanged(object sender, EventArgs e)
        {
            txtBalAmt = GeneralClass.SwilConvert.ToDecimal(GeneralClass.SwilConvert.ToDecimal(txtNetAmt) - (GeneralClass.SwilConvert.ToDecimal(txtReceiveAmt) + GeneralClass.SwilConvert.ToDecimal(txtCreditAmt) + GeneralClass.SwilConvert.ToDecimal(txtChequeAmt.Text) + GeneralClass.SwilConvert.ToDecimal(txtCreditCardAmt.Text)));
            txtCreditCardAmt.Enabled = chkCrCard.Checked;
            txtCreditCardAmt.Text = chkCrCard.Checked ? GeneralClass.SwilConvert.ToString(txtBalAmt) : "0.00";
            txtBalAmt = GeneralClass.SwilConvert.ToDecimal(txtNetAmt) - (GeneralClass.SwilConvert.ToDecimal(txtReceiveAmt) + GeneralClass.SwilConvert.ToDecimal(txtCreditAmt) + GeneralClass.SwilConvert.ToDecimal(txtChequeAmt.Text) + GeneralClass.SwilConvert.ToDecimal(txtCreditCardAmt.Text));
            dtpCrCardDt.Enabled = chkCrCard.Checked;
            txtCrCardNo.Enabled = chkCrCard.Checked;
            cboCrCardBank.Enabled = chkCrCard.Checked;
        }

        /// <summary>
        /// Totals are recomputed only when the billing-head row changes, not on column moves within
        /// the same row.
        /// </summary>
        private void dgAccountAdj_RowColChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            if (e.LastRow != dgBillingHead.Row)
            {
                SetTotalForGrid();
            }
        }
        /// <summary>
        /// dsBHead is the billing-head dropdown's source. Choosing the redemption head loads the
        /// customer's points into the row. Editing Amount on that head updates CustPoints. Choosing
        /// any head with a percentage rate above zero copies its round-off setting and works out
        /// the amount from the net amount.
        /// </summary>
        private void dgAccountAdj_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            DataSet dsBHead = (DataSet)ddAccountAdj.DataSource;

            if (e.Column.DataColumn.DataField == "ValID" && dsBHead.Tables.Count > 0 && dsBHead.Tables[0].Rows.Count > 0)
            {
                if (GeneralClass.SwilConvert.ToInt64(dsBHead.Tables[0].Rows[ddAccountAdj.Row]["PKBillingHeadID"]) == GeneralClass.SwilConvert.ToInt64(SystemClass.General.gblstrBillingHeadRedemption))
                {
                    
                    // Get Customer points
                    CustPoints = (decimal)objwsSalesInvoice.wsGetCustPoints(GeneralClass.SwilConvert.ToInt64((object)null));
                    // Example: with 50 points, Amount, TotalAftDisc and FinalAmt become 50, and
                    // GrossAmt is -50 when AddLess is "L" and 50 otherwise.
                    dsInvoice.Tables[dgBillingHead.DataMember].Rows[dgBillingHead.Row]["Amount"] = CustPoints;
                    dsInvoice.Tables[dgBillingHead.DataMember].Rows[dgBillingHead.Row]["GrossAmt"] = GeneralClass.SwilConvert.ToString(dsInvoice.Tables[dgBillingHead.DataMember].Rows[dgBillingHead.Row]["AddLess"]) == "L" ? CustPoints * -1 : CustPoints;
                    dsInvoice.Tables[dgBillingHead.DataMember].Rows[dgBillingHead.Row]["TotalAftDisc"] = CustPoints;
                    dsInvoice.Tables[dgBillingHead.DataMember].Rows[dgBillingHead.Row]["FinalAmt"] = CustPoints;
                }
            }
            if (e.Column.DataColumn.DataField == "Amount" && GeneralClass.SwilConvert.ToInt64(dsBHead.Tables[0].Rows[ddAccountAdj.Row]["PKBillingHeadID"]) == GeneralClass.SwilConvert.ToInt64(SystemClass.General.gblstrBillingHeadRedemption))
            {
                CustPoints = GeneralClass.SwilConvert.ToDecimal(dsInvoice.Tables[dgBillingHead.DataMember].Rows[dgBillingHead.Row]["Amount"]);
            }
            SetTotalForGrid();

            // PerRate above zero marks a percentage-based head, so its amount is worked out from
            // txtNetAmt by CalcBillingHeadAmt, and the totals are recomputed a second time.
            if (e.Column.DataColumn.DataField == "ValID" && GeneralClass.SwilConvert.ToDecimal(dgBillingHead.Columns["PerRate"].Value) > 0)
            {
                dsInvoice.Tables["BillingHead_Dtl"].Rows[dgBillingHead.Row]["RoundOff"] = ddAccountAdj.Columns["RoundOff"].Value;
                UIGeneral.CalcBillingHeadAmt(dsInvoice.Tables["BillingHead_Dtl"], dgBillingHead.Row, GeneralClass.SwilConvert.ToDecimal(txtNetAmt));
                SetTotalForGrid();
            }
        }
        /// <summary>
        /// Runs ApplyTaxOnGrid on leaving the billing-head grid, but only when the form is not
        /// being disposed and dsInvoice already has tables.
        /// </summary>
        private void dgAccountAdj_Leave(object sender, EventArgs e)
        {
            if (IsDisposing == false)
            {
                if (dsInvoice.Tables.Count > 0)
                {
                    ApplyTaxOnGrid();
                }
            }
        }
        #region Functions

        private void CalculateBillingHead()
        {
        }
        #endregion
        #endregion

    }
}
