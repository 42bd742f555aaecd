/*
 * Opens modal helper dialogs from a transaction form and folds their results back into the shared
 * dataset `dsBase`. Row 0 of table 0 or "Transaction" holds the header, and the "Detail" table
 * holds the lines. Most dialog handlers follow the same order: build the dialog from `dsBase`,
 * show it modally, then rerun `objwsGeneral.wsCalculateExpression` on "Detail" and call
 * `SetTotalForGrid`, so that edits made in the dialog reach the totals. The form's Shown,
 * FormClosing and KeyDown handling is also here, including which control gets the first focus.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;
using SystemClass;
using Dravevo.Base;
using Dravevo.User_Controls;
using Dravevo.Inventory;
using Dravevo.Sale;
using GeneralClass;
using C1.Win.C1Input;
using Dravevo.CommonUI;

namespace Dravevo.Base
{
    public partial class frmBaseTransaction : frmBaseC1Form
    {
        #region Properties
        #endregion

        #region Functions

        #region Show Application(ProductDetail,BarCode) Methods

        /// <summary>
        /// Runs only in Edit mode with `ShowProductDetail` set. It opens `frmProdWiseDtl` with the
        /// form `Tag`, `nUID` and the header's series. After the dialog closes, it reads the chosen
        /// report row and moves the detail grid to the first line with the same product, grouping
        /// value and rate.
        /// </summary>
        void BaseProdDetail()
        {
            if (DevMode == SystemClass.General.FormMode.Edit && ShowProductDetail)
            {
                Dravevo.CommonUI.frmProdWiseDtl objfrm = new CommonUI.frmProdWiseDtl(SwilConvert.ToInt64(this.Tag), nUID, SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"]));


                objfrm.ShowDialog();
                DataSet dsRpt = objfrm.dsReport;
                int frmRow = objfrm.GridRowNo;
                String frmGroupBy = objfrm.GroupBY;
                String frmCol = objfrm.GridCol;

                // Nothing is searched when the dialog returns no report data.
                if (dsRpt != null && dsRpt.Tables.Count > 0 && dsRpt.Tables[0].Rows.Count > 0)
                {
                    BrironexTrueDbGridNew dgGrid = ucDetail.dgInvDtl;
                    string sTableName = dgGrid.DataMember;
                    // `frmRow` indexes the report table directly, so it must be a valid row
                    // position there.
                    Int64 lProdID = SwilConvert.ToInt64(dsRpt.Tables[0].Rows[frmRow]["FKProdID"]);
                    decimal decRate = SwilConvert.ToDecimal(dsRpt.Tables[0].Rows[frmRow]["Rate"]);

                        // Every column used in the filter must exist in the grid's bound table, or
                        // the search is skipped.
                        if (dsBase != null && dsBase.Tables.Contains(sTableName) && dsBase.Tables[sTableName].Rows.Count > 0 && dsBase.Tables[sTableName].Columns.Contains("FKProdID") && dsBase.Tables[sTableName].Columns.Contains(frmGroupBy) && dsBase.Tables[sTableName].Columns.Contains("Rate"))
                        {
                            DataRow[] currentRows = new DataRow[0];

                            // Color and Batch values are text and are quoted in the filter, giving
                            // for example "FKProdID = 12 And Batch = 'B1' And Rate = 45.5". Other
                            // grouping columns are compared unquoted, so `frmCol` must then be a
                            // numeric literal.
                            if (frmGroupBy == "Color" || frmGroupBy == "Batch")
                            {
                                currentRows = dsBase.Tables[sTableName].Select("FKProdID = " + lProdID + " And " + frmGroupBy + " = '" + frmCol + "' And Rate = " + decRate + "");
                            }
                            else
                            {
                                currentRows = dsBase.Tables[sTableName].Select("FKProdID = " + lProdID + " And " + frmGroupBy + " = " + frmCol + " And Rate = " + decRate + "");
                            }
                            if (currentRows.Length > 0)
                            {


                                dgGrid.Focus();
                                // The grid row is set to the first match's position within the
                                // table's Rows collection.
                                dgGrid.Row = dsBase.Tables[sTableName].Rows.IndexOf(currentRows[0]);
                            }
                        }
                }
                // A form shown with ShowDialog is not disposed on close, so it is disposed here
                // after its results are read.
                objfrm.Dispose();
            }
        }

        /// <summary>
        /// Saves first, but only when the save button is shown and enabled. If that save fails,
        /// nothing is printed and the form is not reset.
        /// </summary>
        public override void BasePrintBarcode()
        {
            bool blnSave = true;

            if (IsSaveButton && rbtnSave.Visible && rbtnSave.Enabled)
            {
                blnSave = BaseSave(false, false, false);
            }
            if (blnSave)
            {
                // Barcode printing is skipped when the header's `TrnStatus` is "C". It also needs
                // at least one Transaction row.
                if (dsBase.Tables["Transaction"].Rows.Count > 0 && SwilConvert.ToString(dsBase.Tables["Transaction"].Rows[0]["TrnStatus"]) != "C")
                {
                    SetForm(nUID, SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"]));
                    Dravevo.Inventory.FrmPrintBarcode objfrm = new FrmPrintBarcode(dsBase.Tables["Detail"], dsBase.Tables["ProdUniqueMas"], false);
                    objfrm.ShowDialog();
                    objfrm.Dispose();
                }
            }
            // The reset with `SetForm(0, 0)` runs whenever the save succeeded, even if the status
            // check skipped printing.
            if (blnSave)
            {
                SetForm(0, 0);
            }
        }

        #endregion

        void BaseChangeTaxType()
        {
            frmTaxDetails objmultitax = new frmTaxDetails(dsBase, TranType, true, objwsBase);

            objmultitax.Owner = this;
            objmultitax.StartPosition = FormStartPosition.Manual;
            // Places the tax dialog against the right edge of `gbDetail`, 22 pixels above the
            // screen position computed from `MainGrid`, and gives it the grid's height.
            objmultitax.Location = new Point(gbDetail.Location.X + gbBase.Location.X + (gbDetail.Size.Width-objmultitax.Size.Width), MainGrid.PointToScreen(MainGrid.Location).Y - 22);
            objmultitax.Size = new System.Drawing.Size(objmultitax.Size.Width, MainGrid.Size.Height);
            objmultitax.ShowDialog();
            objwsGeneral.wsCalculateExpression(dsBase, "Detail", TranType);
            SetTotalForGrid();
        }
        void BaseChangeBillAmt()
        {
            // The cast requires `dsBase` to be a `dsPurchase`, otherwise it throws
            // `InvalidCastException`.
            dsPurchase dsPurch = (dsPurchase)dsBase;
            // Sums scheme amounts only over lines whose ModeForm is not 2 and whose CauseOfVirtual
            // is null or 0.
            decimal decSchemeAmt = dsPurch.Detail.ComputeSum("SchemeAmt", " ModeForm <> 2 And  Isnull(CauseOfVirtual,0) =0");
            // Example: GrossAmt 1000, SchemeDisc 50 and a scheme sum of 30 give a bill amount of
            // 920.
            decimal decBillAmt = dsPurch.Transaction[0].GrossAmt - dsPurch.Transaction[0].SchemeDisc - decSchemeAmt;
            frmChangeBillAmt frmChSaleAmt = new frmChangeBillAmt(dsPurch.Transaction[0].TradeDisc, dsPurch.Transaction[0].NetAmt, decBillAmt, dsPurch);

            frmChSaleAmt.ShowDialog();
            objwsGeneral.wsCalculateExpression(dsBase, "Detail", TranType);
            SetTotalForGrid();
            if (ucDetail != null && ucDetail.dgInvDtl != null)
            {
                ucDetail.dgInvDtl.SetFooterText();
            }
            // Runs after the recalculation, so it is not overwritten there. Example: NetAmt 920
            // and an entered BillAmt of 925 give a difference of 5. NetAmt becomes 925 and the 5
            // is added to OtherAdjAmt.
            if (frmChSaleAmt.chkBillAmt.Checked)
            {
                decimal tradeDiscount = (frmChSaleAmt.BillAmt - (dsPurch.Transaction[0].NetAmt));
                dsPurch.Transaction[0].NetAmt = frmChSaleAmt.BillAmt;
                dsPurch.Transaction[0].OtherAdjAmt = (dsPurch.Transaction[0].OtherAdjAmt + tradeDiscount);
            }
        }

        /// <summary>
        /// A party must be chosen first, otherwise the "Cust" message is shown.
        /// </summary>
        void ShowReceiptEntry()
        {
            dsPurchase ds = (dsPurchase)dsBase;

            if (ds.Transaction[0].FKPartyID > 0)
            {
                PaymentReceipts objfrm;


                objfrm = new PaymentReceipts(328, ds.Transaction[0].FKPartyID, ds.Transaction[0].Party);

                // An existing receipt's ID and series are passed in so that the dialog opens that
                // receipt.
                if (ds.Transaction[0].FKRcptID > 0)
                {
                    objfrm.nUID = ds.Transaction[0].FKRcptID;
                    objfrm.FKSeriesID = ds.Transaction[0].FKRcptSrID;
                }

                objfrm.ShowDialog();
                // The dialog's IDs are always copied back, so a receipt created in the dialog
                // becomes linked to this transaction.
                ds.Transaction[0].FKRcptID = objfrm.nUID;
                ds.Transaction[0].FKRcptSrID = objfrm.FKSeriesID;
            }
            else
                GlobalError.Show("Cust");
        }

        /// <summary>
        /// Exports the inventory grid if present, otherwise the voucher grid. With neither grid
        /// present, nothing is exported.
        /// </summary>
        public override void BaseOptions1Click()
        {
            string sHeaderString = SetHeaderString();//Set Header Name On Print 

            if (ucDetail.dgInvDtl != null) //For Inventory Transaction
            {
                BaseExportToExcel(ucDetail.dgInvDtl, sHeaderString);
            }
            else if (ucDetail.dgVoucherDtl != null)  //For Voucher Transaction
            {
                BaseExportToExcel(ucDetail.dgVoucherDtl, sHeaderString);
            }
        }

        void BaseApplyPromotions()
        {
            objwsBase.wsSetPromotions();
            // `false` makes bound controls reread their values without treating the schema as
            // changed.
            bsBase.ResetBindings(false);
        }

        void BaseClearChallan()
        {
            try
            {
                frmClearChallan objClearChallan;
                // The button's caption picks the `frmClearChallan` constructor overload: "Clear
                // Return" uses one overload, any other caption the other.
                if (rbtnClearChallan.Text == "Clear Return")
                {
                    objClearChallan = new frmClearChallan((dsPurchase)dsBase, objwsBase, ((dsPurchase)dsBase).Detail, false);
                }
                else
                {
                    objClearChallan = new frmClearChallan((dsPurchase)dsBase, false, objwsBase, ((dsPurchase)dsBase).Detail);
                }
                objClearChallan.objwsBase = this.objwsBase;
                SetChildFormDetail(objClearChallan, true);
                objClearChallan.ShowDialog();
                SetTotalForGrid();
            }
            catch (Exception ex)
            {
                // Errors are passed to `GlobalError.ErrorHandling` instead of propagating. Totals
                // are then not refreshed.
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmPurchaseInvoice_tsbClearChallan_Click");
            }
        }

        void BaseClearOrder()
        {
            try
            {
                frmClearChallan objClearOrder = new frmClearChallan((dsPurchase)dsBase, objwsBase, ((dsPurchase)dsBase).Detail);
                objClearOrder.objwsBase = this.objwsBase;
                SetChildFormDetail(objClearOrder, true);
                objClearOrder.ShowDialog();
                SetTotalForGrid();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmDistributionInvoice_tsbClearOrder_Click");
            }
        }

        void BaseDiscAndRateHike(char DiscHikeType)
        {
            // Needs at least one Detail line whose ModeForm is not 2. Otherwise "AtOneProd" is
            // shown and no dialog opens.
            if (dsBase.Tables["Detail"].Select("ModeForm  <> 2 ").Length > 0)
            {
                // Passes the selected series' BillingRate column value and the header party to the
                // dialog.
                frmDiscAndRateHike objDisc = new frmDiscAndRateHike(dsBase, DiscHikeType, SwilConvert.ToString(ucHeader.cboSeries.Columns["BillingRate"].Value), TranAlias, TranType, SwilConvert.ToInt64(dsBase.Tables["Transaction"].Rows[0]["FKPartyID"]));
                SetChildFormDetail(objDisc, true);
                objDisc.ShowDialog();
                objwsGeneral.wsCalculateExpression(dsBase, "Detail", TranType);
                SetTotalForGrid();
                if (ucDetail != null && ucDetail.dgInvDtl != null)// because for scheme detail control is not loaded.
                {
                    ucDetail.dgInvDtl.SetFooterText();
                }
            }
            else
            {
                GlobalError.Show("AtOneProd");
            }
        }

        #region Form Events
        /// <summary>
        /// Sets the first focus. An existing record (`nUID` &gt; 0) focuses `MainGrid`. Otherwise,
        /// when `CursorOnDetail` is set, the detail grid takes focus. In every other case
        /// `FirstControlToFocused` does.
        /// </summary>
        private void frmBaseTransaction_Shown(object sender, EventArgs e)
        {
            if (nUID > 0 && MainGrid != null)
            {
                MainGrid.Focus(); //For Modification purpose
            }
            else if (((dsPurchase)dsBase).Transaction[0].CursorOnDetail && ucDetail != null)
            {
                if (ucDetail.dgInvDtl != null)
                {
                    ucDetail.dgInvDtl.Focus();//For Entry Mode Purpose
                    // Switching `EditActive` off and then on again restarts cell editing on the
                    // inventory grid.
                    ucDetail.dgInvDtl.EditActive = false;
                    ucDetail.dgInvDtl.EditActive = true;
                }
                else if (ucDetail.dgVoucherDtl != null)
                {
                    ucDetail.dgVoucherDtl.Focus();//For Entry Mode Purpose
                    ucDetail.dgVoucherDtl.EditActive = true;
                }
            }
            else
            {
                if (this.FirstControlToFocused != null)
                {
                    this.FirstControlToFocused.Focus();
                }
            }
        }

        private void frmBaseTransaction_FormClosing(object sender, FormClosingEventArgs e)
        {
            // `EscapeData` receives the closing arguments. Objects are disposed only when it
            // returns true.
            if (EscapeData(e))
            {
                DisposeObjects();
            }
        }

        #endregion
        private void FormBase_MouseUp(object sender, MouseEventArgs e)
        {
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Shows a wait cursor while `SetKeyDown` processes the key.
            Cursor = Cursors.WaitCursor;
            SetKeyDown(this, e);
            if (e.Handled)
            {
                // A key that `SetKeyDown` handled is suppressed, so no KeyPress follows it and the
                // base handler does not run.
                e.SuppressKeyPress = true;
            }
            else
            {
                base.OnKeyDown(e);
            }
            Cursor = Cursors.Default;
        }
        #endregion
    }
}
