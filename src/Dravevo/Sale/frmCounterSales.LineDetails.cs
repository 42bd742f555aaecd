/*
 * Computes the counter-sales invoice totals from the tables of dsInvoice and fills in a grid line
 * when a product or barcode is entered. SetTotalForGrid sums columns across several tables,
 * skipping rows whose ModeForm is 2, and line-item rows whose CauseOfVirtual is set. It takes the
 * cash discount from SetCashDiscount, then rounds the results and may round the net to a whole
 * amount. SetProductDetailsFromBarcode looks a barcode up through objWsProduct, writes the product
 * into the grid's current row and calls SetProductDetails. SetProductDetails sets units and
 * quantity, takes the first batch through SetBatchColorMrpDropDown and sets which grid columns can
 * be edited through SetEditControls. Most steps read or write the row at dgInvDetail.Row, so the
 * grid cursor must stay on the line being filled.
 */
using System;
using GeneralClass;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using VelveMex;
using System.Data;
using System.Data.SqlClient;
using Dravevo.Custom_Controls;
using ZenroLor;


namespace Dravevo.Sale
{
    public partial class frmCounterSales : FrmBase
    {
        #region [ Overrides ]

        /// <summary>
        /// Recomputes every total field and the selected-items label from the current contents of
        /// dsInvoice. Call it after any line, adjustment or cash-discount change.
        /// </summary>
        public override void SetTotalForGrid()
        {
            // These service-invoice sums stay zero unless the global service-invoice flag is on.
            // They are still added into gross, total, net and balance in the try block below.
            decimal ServiceAmt = 0; decimal ServTaxAmt = 0, EduTaxAmt = 0, HighEduTaxAmt = 0, TotalAftDisc=0;
            // With no tables loaded, the summing is skipped. The rounding block below still runs
            // on whatever the total fields already hold.
            if (dsInvoice.Tables.Count > 0)
            {
                // For service invoices, table 5 supplies extra sums. Only ServiceAmt and
                // TotalAftDisc are used later; the three service-tax sums are read but not added
                // anywhere here.
                if (General.gblboolIsServInv)
                {
                    ServiceAmt = SwilConvert.ToDecimal(dsInvoice.Tables[5].Compute("Sum(GrossAmt)", " ModeForm <> 2").ToString());
                    ServTaxAmt = SwilConvert.ToDecimal(dsInvoice.Tables[5].Compute("Sum(ServTaxAmt)", " ModeForm <> 2").ToString());
                    EduTaxAmt = SwilConvert.ToDecimal(dsInvoice.Tables[5].Compute("Sum(EduTaxAmt)", " ModeForm <> 2").ToString());
                    HighEduTaxAmt = SwilConvert.ToDecimal(dsInvoice.Tables[5].Compute("Sum(HighEduTaxAmt)", " ModeForm <> 2").ToString());
                    TotalAftDisc = SwilConvert.ToDecimal(dsInvoice.Tables[5].Compute("Sum(TotalAftDisc)", " ModeForm <> 2").ToString());
                }

                // The advance adjustment is receipts plus interest from table 6, again ignoring
                // rows with ModeForm 2.
                txtAdvAdjAmt = SwilConvert.ToDecimal(dsInvoice.Tables[6].Compute("Sum(RcptAmt)+ Sum(Interest)", " ModeForm <> 2"));
                // Gross adds the non-virtual line items of table 1 to the rows of table 8. Tax and
                // total below are built the same way, but discount, scheme and lot discounts come
                // from table 1 only.
                txtGrossAmt = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(GrossAmt)", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0")) + SwilConvert.ToDecimal(dsInvoice.Tables[8].Compute("Sum(GrossAmt)", " ModeForm <> 2"));
                txtDiscountAmt = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(TradeDiscAmt)", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0 "));
                txtTaxAmt = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(TaxAmt)", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0")) + SwilConvert.ToDecimal(dsInvoice.Tables[8].Compute("Sum(TaxAmt)", " ModeForm <> 2"));
                txtTotalAmt = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(FinalAmt)", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0")) + SwilConvert.ToDecimal(dsInvoice.Tables[8].Compute("Sum(FinalAmt)", " ModeForm <> 2").ToString());
                txtTotalAmt1.Text = txtTotalAmt.ToString();

                // The adjustment table is addressed by name rather than index; its AdjAmt sum is
                // subtracted from the net below.
                txtAdjAmt = SwilConvert.ToDecimal(dsInvoice.Tables["SalesInvAdj_Dtl"].Compute("Sum(AdjAmt)", " ModeForm <> 2"));
                txtSchemeDisc = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(SchemeDiscAmt)", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0"));
                txtLotDisc = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(LotDisc)", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0"));

                // The net starts as the line total rounded to two places. It is replaced below
                // when a cash-discount value has been entered.
                txtNetAmt = Math.Round(txtTotalAmt, 2, MidpointRounding.AwayFromZero);
                txtTotItem = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Count(FinalAmt)", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0"));
                // Any non-empty cash-discount text triggers SetCashDiscount, which also writes
                // txtCashDiscAmt.Text, the value read when the selected-items label is built.
                if (txtCashDisc.Text != "")
                {
                    // Net = total − (cash discount + adjustment) + other adjustment. For example,
                    // total 1000, cash discount 50, adjustment 20 and other adjustment 5 give
                    // 935.00.
                    txtNetAmt = Math.Round(SwilConvert.ToDecimal(txtTotalAmt - ((SetCashDiscount() + txtAdjAmt)) + txtOtherAdj), 2, MidpointRounding.AwayFromZero);
                }
            }
            try
            {
                // Gross, discount, scheme and lot amounts keep four decimals, while tax, total and
                // net are cut to two.
                txtGrossAmt = SwilConvert.ToDecimal(Math.Round(txtGrossAmt + ServiceAmt, 4, MidpointRounding.AwayFromZero));
                txtDiscountAmt = SwilConvert.ToDecimal(Math.Round(txtDiscountAmt, 4, MidpointRounding.AwayFromZero));
                txtSchemeDisc = SwilConvert.ToDecimal(Math.Round(txtSchemeDisc, 4, MidpointRounding.AwayFromZero));
                txtLotDisc = SwilConvert.ToDecimal(Math.Round(txtLotDisc, 4, MidpointRounding.AwayFromZero));
                txtTaxAmt = SwilConvert.ToDecimal(Math.Round(txtTaxAmt, 2, MidpointRounding.AwayFromZero));
                // TotalAftDisc from the service table is added to total, net and balance here.
                // This happens after the net was already derived from the line total, so service
                // lines raise all three by the same amount.
                txtTotalAmt = SwilConvert.ToDecimal(Math.Round(txtTotalAmt + TotalAftDisc, 2, MidpointRounding.AwayFromZero));
                txtTotalAmt1.Text = txtTotalAmt.ToString();
                txtAdjAmt = SwilConvert.ToDecimal(Math.Round(txtAdjAmt,2, MidpointRounding.AwayFromZero));
                // The typed cash-discount figure is rewritten rounded to two places away from
                // zero, so 5.555 is shown as 5.56.
                txtCashDisc.Text = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(txtCashDisc.Text), 2, MidpointRounding.AwayFromZero));
                txtNetAmt = SwilConvert.ToDecimal(Math.Round(txtNetAmt + TotalAftDisc, 2, MidpointRounding.AwayFromZero));
                txtBalAmt = SwilConvert.ToDecimal(Math.Round(txtBalAmt + TotalAftDisc, 2, MidpointRounding.AwayFromZero));
                
                // With invoice round-off enabled, net and balance go to whole units and the
                // difference is kept in txtRoundOff1 and RoundOf.
                if (General.gblboolRoundOfInv)
                {
                    // Round-off = rounded net − net. For example, 1234.56 gives 1235 − 1234.56 =
                    // 0.44, and 1234.40 gives −0.40.
                    txtRoundOff1.Text = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(Math.Round(txtNetAmt, 0, MidpointRounding.AwayFromZero)) - (txtNetAmt), 2, MidpointRounding.AwayFromZero));
                    RoundOf = SwilConvert.ToDecimal(txtRoundOff1.Text);
                    txtNetAmt = SwilConvert.ToDecimal(Math.Round(SwilConvert.ToDecimal(txtNetAmt), 0, MidpointRounding.AwayFromZero));
                    txtBalAmt = SwilConvert.ToDecimal(Math.Round(SwilConvert.ToDecimal(txtBalAmt), 0, MidpointRounding.AwayFromZero));

                }
               

                // Freight and received amount use the default banker's rounding (2.345 becomes
                // 2.34), unlike the away-from-zero rounding used elsewhere in this method.
                txtFreight = Math.Round(txtFreight, 2);
                txtReceiveAmt = Math.Round(txtReceiveAmt, 2);
                txtOtherAdj = Math.Round(txtOtherAdj, 2, MidpointRounding.AwayFromZero);

                // To show totals for selected rows
                decimal ItemTotal = 0.0M;
                // The label sums FinalAmt over every Detail row whose Select is true, without the
                // ModeForm or CauseOfVirtual filters used for the totals above.
                foreach (DataRow drInv in dsInvoice.Tables["Detail"].Rows)
                {
                    if (SwilConvert.ToBoolean(drInv["Select"]))
                    {
                        ItemTotal += SwilConvert.ToDecimal(drInv["FinalAmt"]);
                    }
                }

                // The displayed cash-discount amount is subtracted from the selected-items sum, so
                // the label shows a net figure for the selection.
                ItemTotal -= SwilConvert.ToDecimal(txtCashDiscAmt.Text);
                lblTotal.Text = "Total Amount of Selected Items : " + ItemTotal;
            }
            catch (Exception err)
            {
                GlobalError.ErrorHandling(100, err, true, err.Message, "frmSalesInvoice1_SetTotalForGrid()");
            }
        }


        /// <summary>
        /// Returns the cash discount as an amount. A "%" type is turned into a percentage of the
        /// chosen base; any other type uses the typed figure as a flat amount.
        /// </summary>
        private decimal SetCashDiscount()
        {
            decimal txtFinalAmt1 = 0.00M, txtTotAftDisc = 0.00M, txtCashDiscAmt1 = 0.00M;
            try
            {
                if (dsInvoice.Tables.Count > 0)
                {
                    // Both bases sum table 1 without the CauseOfVirtual filter, so virtual lines
                    // count toward a percentage discount.
                    txtTotAftDisc = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(TotalAftDisc)", " ModeForm <> 2"));
                    txtFinalAmt1 = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(FinalAmt)", " ModeForm <> 2"));
                    if (txtCashDisc.Text != "")
                    {
                        txtCashDiscAmt1 = SwilConvert.ToDecimal(txtCashDisc.Text);
                        // The amount is only converted when the combo shows "%"; otherwise the
                        // value parsed at the line above is returned as it stands.
                        if (SwilConvert.ToString(cboCashDiscType.SelectedItem) == "%")
                        {
                            // 'U' means no method chosen yet; it is replaced by the global
                            // setting, and the field keeps that value for later calls.
                            if (CashDiscCalcOn == 'U')
                                CashDiscCalcOn = General.gblcharCashDiscCalcOn;

                            // 'I' takes the percentage of TotalAftDisc, and any other code takes
                            // it of FinalAmt. For example, 10% of a FinalAmt sum of 2000 gives
                            // 200.
                            if (CashDiscCalcOn == 'I')
                                txtCashDiscAmt1 = txtTotAftDisc * txtCashDiscAmt1 / (100);
                            else
                                txtCashDiscAmt1 = txtFinalAmt1 * txtCashDiscAmt1 / (100);
                        }
                    }
                }
                // The text box shows the amount with default two-place rounding, but the unrounded
                // amount is returned to the net calculation.
                txtCashDiscAmt.Text = SwilConvert.ToString(Math.Round(txtCashDiscAmt1, 2));
                return txtCashDiscAmt1;
            }
            catch (Exception err)
            {
                // On failure the error is reported and whatever amount was reached so far is
                // returned, which is 0 if the failure came before any assignment.
                GlobalError.ErrorHandling(100, err, true, err.Message, "frmSalesInvoice1_SetCashDiscount()");
                return txtCashDiscAmt1;
            }
        }

        #endregion

        #region [ Functions ]
        /// <summary>
        /// Loads the unique IDs offered for the current grid row, keyed by series, product,
        /// location, invoice ID and the row's SrNo. The result is bound to ddUniqueID so that only
        /// the UniqueID column shows.
        /// </summary>
        public void SetUniqueIDDropDown()
        {
            dsUniqueId = objWsProduct.wsGetUniqueID(FKSeriesID, ProductID, intSerLocID, nUID, SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["SrNo"]));
            
            // The fixed columns below are hidden without a check, so the service result must
            // contain each of them or the indexer call fails.
            ddUniqueID.DataSource = dsUniqueId.Tables[0];
            ddUniqueID.DisplayMember = dsUniqueId.Tables[0].Columns["UniqueID"].ToString();
            ddUniqueID.ValueMember = dsUniqueId.Tables[0].Columns["PKProdUniqueID"].ToString();
            ddUniqueID.DisplayColumns["UniqueID"].Width = 200;
            ddUniqueID.DisplayColumns["PKProdUniqueID"].Visible = false;
            ddUniqueID.DisplayColumns["FKProdID"].Visible = false;
            ddUniqueID.DisplayColumns["Sold"].Visible = false;
            ddUniqueID.DisplayColumns["FKLotID"].Visible = false;
            ddUniqueID.DisplayColumns["FKLocationID"].Visible = false;
            ddUniqueID.DisplayColumns["OutTrnID"].Visible = false;
            ddUniqueID.DisplayColumns["OutTrnSrNo"].Visible = false;
            // The prompt columns are optional in the result and are hidden only when present.
            if (dsUniqueId.Tables[0].Columns.Contains("PromptVal1")) ddUniqueID.DisplayColumns["PromptVal1"].Visible = false;
            if (dsUniqueId.Tables[0].Columns.Contains("PromptVal2")) ddUniqueID.DisplayColumns["PromptVal2"].Visible = false;
            if (dsUniqueId.Tables[0].Columns.Contains("PromptVal3")) ddUniqueID.DisplayColumns["PromptVal3"].Visible = false;
            if (dsUniqueId.Tables[0].Columns.Contains("NoOfPrompt")) ddUniqueID.DisplayColumns["NoOfPrompt"].Visible = false;
            ddUniqueID.DisplayColumns["UniqueID"].AutoSize();
        }

        /// <summary>
        /// Fills a line-item row after its FKProdID is set. Barcode records whether the product
        /// came from a lot-level barcode; RowNo is the Detail row written by the batch step.
        /// </summary>
        private void SetProductDetails(DataRow drInv, bool Barcode, int RowNo)
        {
            drInv["FKLocationID"] = intSerLocID;



            // Everything below runs only when the shared product lookup succeeds for a sale ('S');
            // otherwise the row keeps only the location set above.
            if (UIGeneral.SetProductDetails(drInv, 'S', 0, "", prevTradeDisc, 0, IsSetBarcode, pSchemeDiscType))

            {
                // A new line starts at quantity 1. Products sold loose use unit code '2' with
                // Unit2 for both sale and free quantity; all others use '1' with Unit1.
                drInv["Qty"] = 1;
                drInv["QtyUnit"] = (SwilConvert.ToBoolean(drInv["SellLoose"]) ? '2' : '1');
                drInv["QtyUnitDesc"] = (SwilConvert.ToBoolean(drInv["SellLoose"]) ? drInv["Unit2"] : drInv["Unit1"]);
                drInv["FreeQtyUnit"] = (SwilConvert.ToBoolean(drInv["SellLoose"]) ? '2' : '1');
                drInv["FreeQtyUnitDesc"] = (SwilConvert.ToBoolean(drInv["SellLoose"]) ? drInv["Unit2"] : drInv["Unit1"]);
                // InfoSr 3 with FirstTime true loads the batch list and copies its first entry
                // into the row.
                SetBatchColorMrpDropDown(SwilConvert.ToInt64(drInv["FKProdID"]), 0, 3, true, Barcode, RowNo);
                SetLotSrNo(true);
                // For a virtual product with no ValID, the rate is looked up by the row's position
                // in its table and written only when positive, so a zero lookup keeps the existing
                // rate.
                if (SwilConvert.ToBoolean(drInv["IsVirtual"]) && drInv["ValID"].ToString().Trim().Length == 0)
                {
                    decimal Rate = GetRate(drInv.Table.Rows.IndexOf(drInv), BillingRate);
                    if (Rate > 0)
                    {
                        drInv["Rate"] = Rate;
                        drInv["SaleRate"] = Rate;
                    }

                    // The virtual-product quantity helper reads the tax ID from the grid's current
                    // row, so dgInvDetail.Row must point at drInv here.
                    UIGeneral.SetVProdQty(dgInvDetail, 'S', intSerLocID, dsInvoice, FKSeriesID, nUID, SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["FKTaxID"]), cmbUnit, "Detail", false, BillingRate);
                }

            


                // The unit combo is loaded for the product and positioned on the row's RateUnit,
                // so RateUnitDesc is read from the matching unit entry.
                SetEditControls();
                cmbUnit.SetDropDown(SwilConvert.ToInt64(drInv["FKProdID"]),true);
                cmbUnit.SetRow(SwilConvert.ToChar(drInv["RateUnit"]));
                drInv["RateUnitDesc"] = SwilConvert.ToString(cmbUnit.Columns["UnitDesc"].Value);

                // With colour-based rates, Color and ColorToPrint hold the selected unit's
                // RateFactor. For that reason the batch and barcode steps skip copying a colour in
                // this mode.
                if (General.gblboolRateOnColourBasis)
                {
                    drInv["Color"] = drInv["ColorToPrint"] = SwilConvert.ToString(cmbUnit.Columns["RateFactor"].Value);

                }
            }
        }

        /// <summary>
        /// Locks or unlocks the Batch, Color and UniqueID grid columns, and shows or hides their
        /// buttons, according to the applied-feature flags of the current row. Rows without a
        /// product are left unchanged.
        /// </summary>
        private void SetEditControls()
        {
            if (dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["FKProdID"].ToString() != "")
            {
                if (SwilConvert.ToBoolean(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["IsBatchApplied"]))
                {
                    dgInvDetail.Splits[0].DisplayColumns["Batch"].Locked = false;
                    dgInvDetail.Splits[0].DisplayColumns["Batch"].Button = true;
                    dgInvDetail.Splits[0].DisplayColumns["BatchToPrint"].Locked = false;
                    dgInvDetail.Splits[0].DisplayColumns["BatchToPrint"].Button = true;
                }
                else
                {
                    dgInvDetail.Splits[0].DisplayColumns["Batch"].Locked = true;
                    dgInvDetail.Splits[0].DisplayColumns["Batch"].Button = false;
                    dgInvDetail.Splits[0].DisplayColumns["BatchToPrint"].Locked = true;
                    dgInvDetail.Splits[0].DisplayColumns["BatchToPrint"].Button = false;
                }

                // There is no else branch here, so when IsColorApplied is false the Color columns
                // keep whatever lock state they already had.
                if (SwilConvert.ToBoolean(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["IsColorApplied"]))
                {
                    dgInvDetail.Splits[0].DisplayColumns["Color"].Locked = false;
                    dgInvDetail.Splits[0].DisplayColumns["Color"].Button = true;
                    dgInvDetail.Splits[0].DisplayColumns["ColorToPrint"].Locked = false;
                    dgInvDetail.Splits[0].DisplayColumns["ColorToPrint"].Button = true;
                }

                if (SwilConvert.ToBoolean(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["IsUniqueIDApplied"]))
                {
                    dgInvDetail.Splits[0].DisplayColumns["UniqueID"].Locked = false;
                    dgInvDetail.Splits[0].DisplayColumns["UniqueID"].Button = true;
                }
                else
                {
                    dgInvDetail.Splits[0].DisplayColumns["UniqueID"].Locked = true;
                    dgInvDetail.Splits[0].DisplayColumns["UniqueID"].Button = false;
                }


                
            }
        }

        /// <summary>
        /// Loads the batch/colour/MRP drop-down for a product as of the form's date, shows only the
        /// columns the current row's flags enable and, on the first call, fills row RowNo from the
        /// first entry.
        /// </summary>
        private void SetBatchColorMrpDropDown(long ProdID, long FKLotID, int InfoSr, bool FirstTime, bool Barcode, int RowNo)
        {
            ddBatch.SetDropDown(ProdID, InfoSr, intSerLocID, FKLotID, true, true, false, SwilConvert.ToDateTime(dtpDate).Date);
            DataSet dsBatchClr = (DataSet)ddBatch.DataSource;
            
            


            // Visibility is taken from the grid's current row while values are written to row
            // RowNo, so both must refer to the same line.
            ddBatch.DisplayColumns["Batch"].Visible = SwilConvert.ToBoolean(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["IsBatchApplied"]);
            ddBatch.DisplayColumns["Color"].Visible = SwilConvert.ToBoolean(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["IsColorApplied"]);
            ddBatch.DisplayColumns["ExpiryDate"].Visible = SwilConvert.ToBoolean(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["IsExpiryApplied"]);
            ddBatch.DisplayColumns["MfgDate"].Visible = SwilConvert.ToBoolean(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row]["IsMfgDateApplied"]);
            
            // Nothing is copied when the list is empty or FirstTime is false. In that case the
            // drop-down is only reloaded for the user to choose from.
            if (FirstTime == true)
                if (ddBatch.RowCount > 0)
                {
                    // Pending grid edits are committed first so the values copied below are not
                    // overwritten by the grid's edit buffer.
                    dgInvDetail.UpdateData();
                    DataRow drInv = dsInvoice.Tables["Detail"].Rows[RowNo];
                    ddBatch.Row = 0;
                    drInv["BatchToPrint"] = drInv["Batch"] = ddBatch.Columns["Batch"].Value;
                    if (General.gblboolRateOnColourBasis == false)
                    {
                        
                        drInv["ColorToPrint"] = drInv["Color"] = ddBatch.Columns["Color"].Value;
                    }
                    // The print copies of Batch, Color and MRP are set to the same value as their
                    // stored fields.
                    drInv["MRPToPrint"] = drInv["MRP"] = ddBatch.Columns["MRP"].Value;
                    drInv["AddLT"] = ddBatch.Columns["AddLT"].Value;
                    drInv["ExpiryDate"] = ddBatch.Columns["ExpiryDate"].Value;
                    drInv["MfgDate"] = SwilConvert.ToDateTime(ddBatch.Columns["MfgDate"].Value);
                    // The lot ID is reset to 0 after taking the first batch; the barcode path sets
                    // a real lot ID afterwards when the barcode identifies one.
                    drInv["FKLotID"] = 0;

                    
                }
        }

        /// <summary>
        /// Resolves a scanned barcode into the current grid row, then appends a blank line for the
        /// next scan unless the product needs a unique ID. When the barcode is not found, the
        /// product is cleared.
        /// </summary>
        private void SetProductDetailsFromBarcode(Int64 Barcode,int RowNo)
        {
            DataSet dsBarcodeDetail = new DataSet();
                dsBarcodeDetail = objWsProduct.wsGetProdByBarcode(Barcode);

                if (dsBarcodeDetail.Tables[0].Rows.Count > 0)
                {
                    // A one-column result carries only the product key, so only product defaults
                    // are applied. A wider result carries a specific lot whose fields are copied
                    // after the defaults.
                    if (dsBarcodeDetail.Tables[0].Columns.Count.Equals(1))
                    {
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["FKProdID"] = dsBarcodeDetail.Tables[0].Rows[0]["PKProdID"];
                        dgInvDetail.UpdateData();
                        // The row-count check guards the Detail lookup after UpdateData before the
                        // row is filled.
                        if (dsInvoice.Tables["Detail"].Rows.Count > dgInvDetail.Row)
                        {
                            SetProductDetails(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row], false, RowNo);
                            
                        }
                    }
                    else
                    {
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["FKProdID"] = dsBarcodeDetail.Tables[0].Rows[0]["FKProdID"];
                        dgInvDetail.UpdateData();
                        if (dsInvoice.Tables["Detail"].Rows.Count > dgInvDetail.Row)
                        {
                            SetProductDetails(dsInvoice.Tables["Detail"].Rows[dgInvDetail.Row], true, RowNo);
                        }

                        // These lot values are written after SetProductDetails on purpose,
                        // overriding the first-batch defaults it copied.
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["Barcode"] = dsBarcodeDetail.Tables[0].Rows[0]["Barcode"];

                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["BatchToPrint"] = dsInvoice.Tables[1].Rows[dgInvDetail.Row]["Batch"] = dsBarcodeDetail.Tables[0].Rows[0]["Batch"];
                        if (General.gblboolRateOnColourBasis == false)
                        {
                            dsInvoice.Tables[1].Rows[dgInvDetail.Row]["Color"] = dsBarcodeDetail.Tables[0].Rows[0]["Color"];
                            dsInvoice.Tables[1].Rows[dgInvDetail.Row]["ColorToPrint"] = dsBarcodeDetail.Tables[0].Rows[0]["Color"];
                        }
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["MRPToPrint"] = dsInvoice.Tables[1].Rows[dgInvDetail.Row]["MRP"] = dsBarcodeDetail.Tables[0].Rows[0]["MRP"];
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["ExpiryDate"] = dsBarcodeDetail.Tables[0].Rows[0]["ExpiryDate"];
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["SaleRate"] = dsBarcodeDetail.Tables[0].Rows[0]["Rate"];
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["FKLotID"] = dsBarcodeDetail.Tables[0].Rows[0]["PKLotID"];
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["AddLt"] = dsBarcodeDetail.Tables[0].Rows[0]["AddLT"];
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["TradeRate"] = dsBarcodeDetail.Tables[0].Rows[0]["TradeRate"];
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["DistributionRate"] = dsBarcodeDetail.Tables[0].Rows[0]["DistributionRate"];
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["SuggestedRate"] = dsBarcodeDetail.Tables[0].Rows[0]["SuggestedRate"];
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["PurchaseRate"] = dsBarcodeDetail.Tables[0].Rows[0]["PurchaseRate"];
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["CostRate"] = dsBarcodeDetail.Tables[0].Rows[0]["CostRate"];
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["RateUnit"] = dsBarcodeDetail.Tables[0].Rows[0]["MRPSaleRateUnit"];

                        // The rate column comes from the lot's rate unit, falling back to the
                        // form's BillingRate when the unit gives no flag.
                        string RateFlag = UIGeneral.GetRateFlag(SwilConvert.ToChar(dsInvoice.Tables[1].Rows[dgInvDetail.Row]["RateUnit"]));
                        if (RateFlag == "")
                            RateFlag = BillingRate;
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["Rate"]=GetRate(dgInvDetail.Row, RateFlag);

                        decimal BaseRate = SwilConvert.ToDecimal(dsInvoice.Tables[1].Rows[dgInvDetail.Row]["Rate"]);
                        decimal LTEx = SwilConvert.ToDecimal(dsBarcodeDetail.Tables[0].Rows[0]["LT_Extra"]);

                        // The rate is raised by the LT_Extra percentage. For example, a base rate
                        // of 100 with LT_Extra 5 becomes 105.
                        dsInvoice.Tables[1].Rows[dgInvDetail.Row]["Rate"] = SwilConvert.ToDecimal(BaseRate + (BaseRate * (LTEx / 100)));
                        dgInvDetail.UpdateData();
                    }


                    // The barcode flag is cleared once the scan has been applied, whether or not
                    // the lot branch ran.
                    IsSetBarcode = false;


                    // Products tracked by unique ID get no new row, so the user can pick the ID on
                    // this line; other products move on to a fresh line.
                    if (SwilConvert.ToBoolean(dsInvoice.Tables[1].Rows[dgInvDetail.Row]["IsUniqueIDApplied"]) != true)
                    {
                        MoveToNext = true;
                        DataRow drInv1 = dsInvoice.Tables[1].NewRow();
                        drInv1["ID"] = nUID;
                        drInv1["FKSeriesID"] = FKSeriesID;
                        // The new line's SrNo is one past the current maximum. For example, if the
                        // highest is 3, the new row gets 4.
                        drInv1["SrNo"] = SwilConvert.ToInt32(dsInvoice.Tables["Detail"].Compute("Max(SrNo)", "")) + 1;
                        dsInvoice.Tables[1].Rows.Add(drInv1);
                    }

                }
                else
                {
                    // An unknown barcode leaves the row with Barcode 0 and no product.
                    dsInvoice.Tables[1].Rows[dgInvDetail.Row]["Barcode"] = 0;
                    dsInvoice.Tables[1].Rows[dgInvDetail.Row]["FKProdID"] = DBNull.Value;
                }
        }

        #endregion
    }
}
