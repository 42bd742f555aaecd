/*
 * Drives a ribbon form's maintenance tools: reposting vouchers and stock transfers over a date
 * range, recalculating customer, vendor, account and product balances, rechecking order, challan
 * and return integrity, listing unique-ID differences, and setting up master-value changes. Each
 * tool method releases every toggle, presses its own, and rebuilds the shared gbGroupBox with the
 * controls that tool needs. The run buttons created there later read which toggle is pressed to
 * choose the service call, so the pressed state is the only record of the chosen tool. Service
 * results pass through the retVal field to PostProgress, which advances or winds back the progress
 * bar and shows the outcome message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
///<summary>used For Repost The Transaction,Error in Transaction,Recalculate current balance,Dues Qty Balance Updation using Integrity Check</summary>
#region Imports
using GeneralClass;
using wsTrekkerWinServices;
using VelveMex;
using ZenroLor;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using SystemClass;
using C1.Win.C1Ribbon;
#endregion
namespace Dravevo.CommonUI
{
    #region Application Class
    #region Reposting
    public partial class Reposting : BrironexC1Form
    {
        #region "Base Event"
        /// <summary>
        /// Switching ribbon tabs hides the shared panel and releases every toggle, so no run button
        /// from the previous tab stays visible while its tool is no longer pressed.
        /// </summary>
        private void rbnBase_SelectedTabChanged(object Sender, System.EventArgs e)
        {          
                rbnBase.Focus();
                this.gbGroupBox.Visible = false;
                ToggleButtonPressedChanged();   
        }
        /// <summary>
        /// Releases every toggle in the seven ribbon groups. Each tool method calls this first and
        /// then presses its own button, so the tool's button is the one left pressed in these
        /// groups. RunReposting and RecalculateIntegrity depend on that, because they act on the
        /// first pressed button they test.
        /// </summary>
        private void ToggleButtonPressedChanged()
        {
            foreach (BrironexRibbonToggleButton ToggleButton in rgbChangeValues.Items)
            {
                ToggleButton.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton ToggleButton in rgbFacilities.Items)
            {
                ToggleButton.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton ToggleButton in rgbMergeProducts.Items)
            {
                ToggleButton.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton ToggleButton in rgbReposting.Items)
            {
                ToggleButton.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton ToggleButton in rgbIntegrity.Items)
            {
                ToggleButton.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton ToggleButton in rgbRecalculateCurBalance.Items)
            {
                ToggleButton.Pressed = false;
            }
            foreach (BrironexRibbonToggleButton ToggleButton in rgbRecalculateDueQtyBal.Items)
            {
                ToggleButton.Pressed = false;
            }
        }
        #endregion
        #region Repost Transaction
        #region SalesInvoice
        private void btnSalesInv_Click(object Sender, System.EventArgs e)
        {
            SalesInvoice();
        }

        private void SalesInvoice()
        {
            // Clearing must come before pressing. In the other order the clear would release the
            // button just set, and Run Reposting would find no pressed toggle and do nothing.
            // RunReposting maps this toggle to alias SINV.
            ToggleButtonPressedChanged();
            this.btnSalesInv.Pressed = true;
            CreateRepostingButton();
        }
        #endregion
        #region SalesCreditNote
        private void btnSalesCrNote_Click(object Sender, System.EventArgs e)
        {
            SalesCreditNote();
        }

        /// <summary>
        /// RunReposting maps this toggle to alias SCRN.
        /// </summary>
        private void SalesCreditNote()
        {
            ToggleButtonPressedChanged();
            this.btnSalesCrNote.Pressed = true;
            CreateRepostingButton();
        }
        #endregion
        #region SalesDebitNote
        private void btnSalesDrNote_Click(object Sender, System.EventArgs e)
        {
            SalesDebitNote();
        }

        /// <summary>
        /// RunReposting maps this toggle to alias SDRN.
        /// </summary>
        private void SalesDebitNote()
        {
            ToggleButtonPressedChanged();
            this.btnSalesDrNote.Pressed = true;
            CreateRepostingButton();
        }
        #endregion
        #region Receipt
        /// <summary>
        /// The button is pressed after Receipt returns, because Receipt releases every toggle and
        /// does not press one itself. RunReposting sends alias RCPT for this button.
        /// </summary>
        private void btnRcpt_Click(object Sender, System.EventArgs e)
        {
            Receipt();
            this.btnRcpt.Pressed = true;
        }
        #endregion
      
        /// <summary>
        /// Shares the Receipt path with btnRcpt, but RunReposting maps this toggle to alias RCPH.
        /// </summary>
        private void btnRcptEntry_Click(object sender, EventArgs e)
        {
            Receipt();
            this.btnRcptEntry.Pressed = true;
        }
        /// <summary>
        /// Clears the toggles and builds the date-range panel without pressing anything, so each
        /// caller must press its own button afterwards.
        /// </summary>
        private void Receipt()
        {
            ToggleButtonPressedChanged(); 
            CreateRepostingButton();
        }
        #region ChequeDishonoured
        private void btnChqDishonoured_Click(object sender, EventArgs e)
        {
            ChequeDishonoured();
        }

        /// <summary>
        /// RunReposting maps this toggle to alias CHDH.
        /// </summary>
        private void ChequeDishonoured()
        {
            ToggleButtonPressedChanged();
            this.btnChqDishonoured.Pressed = true;
            CreateRepostingButton();
        }
        #endregion
        #region PurchaseInvoice
        private void btnPurchaseInv_Click(object Sender, System.EventArgs e)
        {
            PurchaseInvoice();
        }

        /// <summary>
        /// RunReposting maps this toggle to alias PINV.
        /// </summary>
        private void PurchaseInvoice()
        {
            ToggleButtonPressedChanged();
            this.btnPurchaseInv.Pressed = true;
            CreateRepostingButton();
        }
        #endregion
        #region PurchaseDebitNote
        private void btnPurchaseDrNote_Click(object Sender, System.EventArgs e)
        {
            PurchaseDebitNote();
        }

        /// <summary>
        /// RunReposting maps this toggle to alias PDRN.
        /// </summary>
        private void PurchaseDebitNote()
        {
            ToggleButtonPressedChanged();
            this.btnPurchaseDrNote.Pressed = true;
            CreateRepostingButton();
        }
        #endregion
        #region PurchaseCreditNote
        private void btnPurchaseCrNote_Click(object Sender, System.EventArgs e)
        {
            PurchaseCreditNote();
        }

        /// <summary>
        /// RunReposting maps this toggle to alias PCRN.
        /// </summary>
        private void PurchaseCreditNote()
        {
            ToggleButtonPressedChanged();
            this.btnPurchaseCrNote.Pressed = true;
            CreateRepostingButton();
        }
        #endregion
        #region Payment
        private void btnPymt_Click(object Sender, System.EventArgs e)
        {
            Payment();
        }

        /// <summary>
        /// RunReposting maps this toggle to alias PYMT.
        /// </summary>
        private void Payment()
        {
            ToggleButtonPressedChanged();
            this.btnPymt.Pressed = true;
            CreateRepostingButton();
        }
        #endregion
        #region StockTransfer
        private void btnStkTransfer_Click(object Sender, System.EventArgs e)
        {
            StockTransfer();
        }

        /// <summary>
        /// RunReposting sends this toggle to RepostStockTransfer instead of RepostVouchers.
        /// </summary>
        private void StockTransfer()
        {
            ToggleButtonPressedChanged();
            this.btnStkTransfer.Pressed = true;
            CreateRepostingButton();
        }
        #endregion
        #region Common Event

        /// <summary>
        /// Rebuilds the shared panel as a date-range form. Clear removes whatever the last tool
        /// placed there, and the existing gbDateRange is added back. Each call then creates a fresh
        /// Run Reposting button and wires it to btnRunReposting_Click. The button carries no tool
        /// of its own; the click reads the pressed toggles at that moment.
        /// </summary>
        private void CreateRepostingButton()
        {

            this.gbGroupBox.Controls.Clear();
            this.gbGroupBox.Visible = true;
            this.gbGroupBox.Controls.Add(this.gbDateRange);
            this.gbGroupBox.Size = new Size(265,175);
            this.btnRunReposting = new BrironexButton(components, 45, 135, 150, 25, 3, true, "Run Reposting", "btnRunReposting");
            this.gbGroupBox.Controls.Add(this.btnRunReposting);
            this.btnRunReposting.Click += new System.EventHandler(this.btnRunReposting_Click);
            // Focus goes to the from-date picker so the range can be entered right away.
            this.dtpFromDate.Focus();

        }
        #endregion
        #region Run Reposting
        private void btnRunReposting_Click(object sender, EventArgs e)
        {
            RunReposting();
        }

        /// <summary>
        /// Tests the toggles in a fixed order and acts on the first pressed one. It sends a
        /// four-letter alias to RepostVouchers, or calls RepostStockTransfer or UpdateCostRate. If
        /// no listed toggle is pressed, nothing runs and no message appears.
        /// </summary>
        private void RunReposting()
        {
            if (this.btnSalesInv.Pressed == true)
            {
                RepostVouchers("SINV");
            }
            else if (this.btnSalesCrNote.Pressed == true)
            {
                RepostVouchers("SCRN");
            }
            else if (this.btnSalesDrNote.Pressed == true)
            {
                RepostVouchers("SDRN");
            }
            else if (this.btnRcpt.Pressed == true)
            {
                RepostVouchers("RCPT");
            }
          
            else if (this.btnPurchaseInv.Pressed == true)
            {
                RepostVouchers("PINV");
            }
            else if (this.btnPurchaseDrNote.Pressed == true)
            {
                RepostVouchers("PDRN");
            }
            else if (this.btnPurchaseCrNote.Pressed == true)
            {
                RepostVouchers("PCRN");
            }
            else if (this.btnPymt.Pressed == true)
            {
                RepostVouchers("PYMT");
            }
            else if (this.btnStkTransfer.Pressed == true)
            {
                RepostStockTransfer();
            }
            else if (this.btnChqDishonoured.Pressed == true)
            {
                RepostVouchers("CHDH");
            }
            else if (this.btnRcptEntry.Pressed == true)
            {
                RepostVouchers("RCPH");
            }
            else if (this.rtgbUpdateNetPurRate.Pressed == true)
            {
                UpdateCostRate();
            }
        }

        /// <summary>
        /// Runs only after ValidDate passes. The bar is advanced first, then the voucher service
        /// reposts the alias over the from and to dates cut to the day. The boolean result is left
        /// in retVal for PostProgress. An invalid range shows a message and leaves retVal and the
        /// bar unchanged.
        /// </summary>
        private void RepostVouchers(string TranAlias)
        {
            if (ValidDate() == true)
            {
                PreProgress();
                retVal = objwsRepostVoucher.wsReposting(SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).Date, TranAlias);
                PostProgress();
            }
        }

        /// <summary>
        /// Follows the same flow as RepostVouchers, but goes through the stock transfer service
        /// with a fixed true third argument and no alias.
        /// </summary>
        private void RepostStockTransfer()
        {
            if (ValidDate() == true)
            {
                PreProgress();
                retVal = objwsStockTransfer.wsRepostStockTransfer(SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).Date, true);
                PostProgress();
            }
        }

        /// <summary>
        /// Resets the bar to 0, shows it, then counts on the UI thread. Each time i reaches 100000
        /// the bar gains 2 and the count restarts, until 20 steps are done. Traced: 20 × 2 leaves
        /// Value at 40 before the service call starts. The loop exits when i passes 100000 with
        /// flag at 20.
        /// </summary>
        private void PreProgress()
        {
            this.prgRepostVoucher.Value = 0;
            this.prgRepostVoucher.Visible = true;
            int flag = 0;
            for (int i = 0; i <= 100000; i++)
            {
                if (i == 100000 && flag != 20)
                {
                    this.prgRepostVoucher.Increment(2);
                    // Setting i to 0 restarts the count; the loop's i++ makes each later pass run
                    // from 1 to 100000.
                    i = 0;
                    flag = flag + 1;
                }
            }
        }

        /// <summary>
        /// On success the bar advances 30 more steps of 2, from about 40 toward 100, before the
        /// message. The ProgressBar clamps values at its maximum. On failure it counts down by 3
        /// until Value reaches 0. "RepostDone" is shown on success and "ProbRepost" on failure.
        /// </summary>
        private void PostProgress()
        {

            // retVal is the field written by RepostVouchers or RepostStockTransfer just before, so
            // this method must run straight after one of them.
            if (retVal == true)
            {
                // flag here is a class member, not PreProgress's local, and it is reset to 0 so
                // that exactly 30 steps follow.
                flag = 0;
                for (int i = 0; i <= 100000; i++)
                {
                    if (i == 100000 && flag != 30)
                    {
                        this.prgRepostVoucher.Increment(2);
                        i = 0;
                        flag = flag + 1;
                    }
                }
                GlobalError.Show("RepostDone", "Re Post Voucher", MessageBoxButtons.OK);
            }
            else
            {
                // From 40, thirteen steps of 3 leave Value at 1. With the default minimum of 0,
                // the fourteenth step is clamped to 0 instead of going negative, and the loop
                // ends.
                for (int i = 0; i <= 100000; i++)
                {
                    if (i == 100000 && this.prgRepostVoucher.Value != 0)
                    {
                        this.prgRepostVoucher.Increment(-3);
                        i = 0;
                    }
                }
                GlobalError.Show("ProbRepost", "Re Post Voucher", MessageBoxButtons.OK);
            }
            // The bar is hidden in both outcomes, after the message call returns.
            this.prgRepostVoucher.Visible = false;
        }

        /// <summary>
        /// Compares only the date parts, so times on the pickers are ignored and equal dates pass.
        /// A from date one day after the to date fails, shows ValRange and returns false. That
        /// stops the caller before any progress or service call.
        /// </summary>
        private bool ValidDate()
        {
            bool Valid = true;
            DateTime FromDate = SwilConvert.ToDateTime(this.dtpFromDate.Value);
            if (FromDate.Date <= SwilConvert.ToDateTime(this.dtpToDate.Value).Date)
            {
            }
            else
            {
                GlobalError.Show("ValRange", "Reposting", MessageBoxButtons.OK);                
                Valid = false;
            }
            return Valid;
        }
        #endregion
        #endregion

        #region "Recalculate Current Balance"
        ///<summary>used For Recalculate Current Balance Of Customer/Vendor</summary>

        private void btnRecalcCustBal_Click(object Sender, System.EventArgs e)
        {
            RecalculateCustomerBalance();
        }

        /// <summary>
        /// Builds the grid panel before asking for confirmation. The grid is placed for all three
        /// balance tools, but only ReCalcAccountBal binds data to it.
        /// </summary>
        private void RecalculateCustomerBalance()
        {
            ToggleButtonPressedChanged();
            this.btnRecalcCustBal.Pressed = true;
            CreateRecalculateControls();
            ReCalcCustomerCurBal();
        }

        private void btnRecalcVendBal_Click(object Sender, System.EventArgs e)
        {
            RecalculateVendorBalance();
        }

        /// <summary>
        /// Follows the customer sequence but ends in the vendor recalculation service.
        /// </summary>
        private void RecalculateVendorBalance()
        {
            ToggleButtonPressedChanged();
            this.btnRecalcVendBal.Pressed = true;
            CreateRecalculateControls();
            ReCalcVendorCurBal();
        }


        private void btnRecalcAcBal_Click(object Sender, System.EventArgs e)
        {
            RecalculateAccountBalance();
        }

        /// <summary>
        /// Unlike the customer and vendor paths, this one also fills the grid with voucher amount
        /// differences after recalculating.
        /// </summary>
        private void RecalculateAccountBalance()
        {
            ToggleButtonPressedChanged();
            this.btnRecalcAcBal.Pressed = true;
            CreateRecalculateControls();
            ReCalcAccountBal();
        }
        #endregion

        #region "Recalculate Due Qty Balance"
        ///<summary>used For Recalculate Product Balance</summary>
        #region "Event"
        private void btnRecalcProdBal_Click(object Sender, System.EventArgs e)
        {
            RecalculateProductBalance();
        }


        /// <summary>
        /// The product recalculation goes through UIGeneral instead of the general web service, and
        /// it leaves the grid empty.
        /// </summary>
        private void RecalculateProductBalance()
        {
            ToggleButtonPressedChanged();
            this.btnRecalcProdBal.Pressed = true;
            CreateRecalculateControls();
            ReCalcProductBal();
        }
        #endregion

        #region "Control"
        /// <summary>
        /// Swaps the date-range controls out for the fdgDiffInTrailBal grid. The panel is enlarged
        /// to 1010 by 478 so the docked grid fills it.
        /// </summary>
        private void CreateRecalculateControls()
        {
            this.gbGroupBox.Controls.Clear();
            this.gbGroupBox.Visible = true;
            this.fdgDiffInTrailBal.Visible = true;
            this.gbGroupBox.Controls.Add(this.fdgDiffInTrailBal);
            this.gbGroupBox.Size = new Size(1010, 478);
            this.fdgDiffInTrailBal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fdgDiffInTrailBal.Focus();
        }
        #endregion

        #region "Function"
        /// <summary>
        /// Nothing runs unless the user answers Yes to the TakeTime prompt. The service's boolean
        /// picks between the done message and the not-completed message. DialogResult1 is a class
        /// field that each prompt overwrites.
        /// </summary>
        private void ReCalcCustomerCurBal()
        {
            DialogResult1 = GlobalError.Show("TakeTime", General.gblstrRGProductName, MessageBoxButtons.YesNo);
            if (DialogResult1 == DialogResult.Yes)
            {
                bool flg = objwsGeneral.wsReCalCustomerCurrBal();
                if (flg == true)
                {
                    GlobalError.Show("CustBalRecal", "Recalculate", MessageBoxButtons.OK);
                }
                else
                {
                    GlobalError.Show("CustRecNtCom", "Recalculate", MessageBoxButtons.OK);
                }
            }
        }

        private void ReCalcVendorCurBal()
        {
            DialogResult1 = GlobalError.Show("TakeTime", General.gblstrRGProductName, MessageBoxButtons.YesNo);
            if (DialogResult1 == DialogResult.Yes)
            {
                bool flg = objwsGeneral.wsReCalVendorCurrBal();
                if (flg == true)
                {
                    GlobalError.Show("VendBalRecal", "Recalculate", MessageBoxButtons.OK);
                }
                else
                {
                    GlobalError.Show("VendRecNtCom", "Recalculate", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// After recalculating, and whatever its result, this loads the voucher amount differences.
        /// EntryDate takes the global date format, and PKVoucherID and FKSeriesID are hidden. The
        /// report helper then groups the credit, debit and difference columns and applies its
        /// column settings.
        /// </summary>
        private void ReCalcAccountBal()
        {
            DialogResult1 = GlobalError.Show("TakeTime", General.gblstrRGProductName, MessageBoxButtons.YesNo);
            if (DialogResult1 == DialogResult.Yes)
            {
                bool flg = objwsGeneral.wsReCalculateAccValue();
                if (flg == true)
                {
                    GlobalError.Show("AcBalRecal", "Recalculate", MessageBoxButtons.OK);
                }
                else
                {
                    GlobalError.Show("AcRecNtCom", "Recalculate", MessageBoxButtons.OK);
                }
                DataSet dstVEDiff = objwsGeneral.wsGetVoucherAmtDiff();
                // The first table is bound directly, so the grid shows whatever rows the service
                // returned, including none.
                fdgDiffInTrailBal.DataSource = dstVEDiff.Tables[0];
                fdgDiffInTrailBal.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgDiffInTrailBal.Cols["PKVoucherID"].Visible = false;
                fdgDiffInTrailBal.Cols["FKSeriesID"].Visible = false;
                string[] ary = { "Credit Amt", "Debit Amt", "Difference" };
                frmReportbaseNew objRepNew = new frmReportbaseNew();
                objRepNew.GroupData(fdgDiffInTrailBal, ary);
                UIGeneral.SetLangCaptions(this);
                objRepNew.ReportbaseSetColumn(fdgDiffInTrailBal);
                objRepNew.setGridColProperties(fdgDiffInTrailBal, "");
                fdgDiffInTrailBal.AutoSizeCols();
                // IsFilterAdd is a class field, so a filter row is attached at most once across
                // repeated runs, and only when the first table has rows. Later runs keep the
                // filter row already on the grid.
                if (dstVEDiff.Tables.Count > 0 && dstVEDiff.Tables[0].Rows.Count > 0 && IsFilterAdd == false)
                {
                    FilterRow objFilterRow = new FilterRow(fdgDiffInTrailBal);
                    IsFilterAdd = true;
                }
                this.fdgDiffInTrailBal.Focus();
            }

        }

        /// <summary>
        /// After a Yes answer this hands the work to UIGeneral.ReCalculateProductBal; this method
        /// shows no result message of its own.
        /// </summary>
        private void ReCalcProductBal()
        {
            DialogResult1 = GlobalError.Show("TakeTime", General.gblstrRGProductName, MessageBoxButtons.YesNo);
            if (DialogResult1 == DialogResult.Yes)
            {
                UIGeneral.ReCalculateProductBal(0, true);
            }
        }
        #endregion
        #endregion

        #region "Integrity Check"
        #region "Event"


        private void btnPurchaseOrder_Click(object Sender, System.EventArgs e)
        {
            PurchaseOrderIntegrity();
        }

        /// <summary>
        /// The integrity tools share one panel with the date range and a Recalculate button. The
        /// pressed toggle decides, in RecalculateIntegrity, which order, challan or return service
        /// is called.
        /// </summary>
        private void PurchaseOrderIntegrity()
        {
            ToggleButtonPressedChanged();
            this.btnPurchaseOrder.Pressed = true;
            CreateIntegrityControls();
        }

        private void btnPurchaseChallan_Click(object Sender, System.EventArgs e)
        {
            PurchaseChallanIntegrity();
        }

        private void PurchaseChallanIntegrity()
        {
            ToggleButtonPressedChanged();
            this.btnPurchaseChallan.Pressed = true;
            CreateIntegrityControls();
        }

        private void btnPurchaseReturn_Click(object Sender, System.EventArgs e)
        {
            PurchaseReturnIntegrity();
        }

        private void PurchaseReturnIntegrity()
        {
            ToggleButtonPressedChanged();
            this.btnPurchaseReturn.Pressed = true;
            CreateIntegrityControls();
        }

        private void btnSalesOrder_Click(object Sender, System.EventArgs e)
        {
            SalesorderIntegrity();
        }

        private void SalesorderIntegrity()
        {
            ToggleButtonPressedChanged();
            this.btnSalesOrder.Pressed = true;
            CreateIntegrityControls();
        }
        

        private void btnSalesChallan_Click(object Sender, System.EventArgs e)
        {
            SalesChallanIntegrity();
        }

        private void SalesChallanIntegrity()
        {
            ToggleButtonPressedChanged();
            this.btnSalesChallan.Pressed = true;
            CreateIntegrityControls();
        }
        

        private void btnSalesReturn_Click(object Sender, System.EventArgs e)
        {
            SalesReturnIntegrity();
        }

        private void SalesReturnIntegrity()
        {
            ToggleButtonPressedChanged();
            this.btnSalesReturn.Pressed = true;
            CreateIntegrityControls();
        }
        #endregion

        #region "Control"
        /// <summary>
        /// Works like CreateRepostingButton, but each call creates a fresh Recalculate button after
        /// Clear and wires it to btnRecalculate_Click.
        /// </summary>
        private void CreateIntegrityControls()
        {
            this.gbGroupBox.Controls.Clear();
            this.gbGroupBox.Visible = true;
            this.gbGroupBox.Controls.Add(this.gbDateRange);
            this.btnRecalculate = new BrironexButton(components, 35, 135, 150, 25, 3, true, "Recalculate", "btnRecalculate");
            this.gbGroupBox.Controls.Add(this.btnRecalculate);
            this.gbGroupBox.Size = new Size(265, 175);
            this.btnRecalculate.Click += new System.EventHandler(this.btnRecalculate_Click);
            this.dtpFromDate.Focus();   
        }
        #endregion

        #region "Function"
        private void btnRecalculate_Click(object sender, EventArgs e)
        {
            RecalculateIntegrity();
        }

        /// <summary>
        /// Passes the picker values as full date-times, not cut to the day as reposting does, and
        /// runs no ValidDate check. The service calls' return values are not used here. RecDone is
        /// shown after whichever branch ran, and also when no toggle matched.
        /// </summary>
        private void RecalculateIntegrity()
        {
            if (btnPurchaseOrder.Pressed == true)
            {
                objIntegiety.wsRePostPurchaseOrder(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value));
            }
            else if (btnPurchaseChallan.Pressed == true)
            {
                objIntegiety.wsRePostPurchaseChallan(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value));
            }
            else if (btnPurchaseReturn.Pressed == true)
            {
                objIntegiety.wsRePostPurchaseReturn(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value));
            }
            else if (btnSalesOrder.Pressed == true)
            {
                objIntegiety.wsRePostSalesOrder(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value));
            }
            else if (btnSalesChallan.Pressed == true)
            {
                objIntegiety.wsRePostSalesChallan(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value));
            }
            else if (btnSalesReturn.Pressed == true)
            {
                objIntegiety.wsRePostSalesReturn(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value));
            }
            GlobalError.Show("RecDone", "Transaction Integrity", MessageBoxButtons.OK);
        }


        #endregion
        #region UniqueID Integrity

        private void rtgbUniqueIDIntegrity_Click(object sender, EventArgs e)
        {
            UniqueIDIntegrity();
        }

        /// <summary>
        /// Records the form name and builds the read-only difference grid in one step; this tool
        /// needs no date range.
        /// </summary>
        private void UniqueIDIntegrity()
        {
            ToggleButtonPressedChanged();
            this.rtgbUniqueIDIntegrity.Pressed = true;
            FormName = "UniqueID Integrity";
            CreateUniqueIDIntegrityControls();
           
        }

        /// <summary>
        /// A new grid object replaces dg1 on every call, so the DoubleClick handler is attached
        /// only to that new grid. Adding, editing and deleting are turned off, which makes the list
        /// view-only.
        /// </summary>
        private void CreateUniqueIDIntegrityControls()
        {
            this.gbGroupBox.Controls.Clear();
            this.gbGroupBox.Visible = true;
            dg1 = new BrironexTrueDbGridNew();
            this.gbGroupBox.Controls.Add(this.dg1);
            dg1.AllowAddNew = false;
            dg1.AllowUpdate = false;
            dg1.AllowDelete = false;
            this.gbGroupBox.Size = new Size(1010, 478);
            dg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg1.DoubleClick += new EventHandler(this.dg1_DoubleClick);
            SetDataforgrid();
            this.dg1.Focus();
        }

        /// <summary>
        /// Binds the first table of the unique-ID difference dataset and hides ID, FKProdID and
        /// FKSeriesID. The column lookups by name expect the dataset to carry those columns plus
        /// Transaction and Product.
        /// </summary>
        private void SetDataforgrid()
        {
            DataSet dst = objIniqueId.wsGetUniqueIDDifference();
            dg1.DataSource = dst.Tables[0];
            dg1.Splits[0].DisplayColumns["ID"].Visible = false;
            dg1.Splits[0].DisplayColumns["FKProdID"].Visible = false;
            dg1.Splits[0].DisplayColumns["FKSeriesID"].Visible = false;
            dg1.Splits[0].DisplayColumns["Transaction"].Width = 200;
            dg1.Splits[0].DisplayColumns["Product"].Width = 200;
        }

        #endregion

        #endregion
        #region Stammping Master
        #region "Event"
        private void rtgbBrand_Click(object sender, EventArgs e)
        {
            Brand();
        }

        /// <summary>
        /// Sets the stamping fields for the change. tableName and ColName name the column to
        /// rewrite, and ComboTblName, DisplayMember and ValueMember name the lookup source. IsInt
        /// is false for text columns such as Brand and UniqueID, and true for the ID columns set by
        /// the other tools.
        /// </summary>
        private void Brand()
        {
            ToggleButtonPressedChanged();
            this.rtgbBrand.Pressed = true;
            FormName = "Brand";
            CreateBrandControls();
            tableName = "tblProd_Mas";
            ColName = "Brand";
            IsInt = false;
            ComboTblName = "tblProd_Mas";
            DisplayMember = "Brand";
            ValueMember = "Brand";
        }

        private void rtgbCategory_Click(object sender, EventArgs e)
        {
            Category();
        }

        /// <summary>
        /// Sets only FormName and builds the category controls. The table fields are not touched
        /// here, so they keep whatever the previous tool set.
        /// </summary>
        private void Category()
        {
            ToggleButtonPressedChanged();
            this.rtgbCategory.Pressed = true;
            FormName = "Category";
            CreateCategoryControls();
        }

        private void rtgbCustomerAcc_Click(object sender, EventArgs e)
        {
            CustomerPostingAccount();
        }

        /// <summary>
        /// PartyName 'C' here and 'V' in VendorPostingAccount are the only difference between the
        /// customer and vendor posting-account setup.
        /// </summary>
        private void CustomerPostingAccount()
        {
            ToggleButtonPressedChanged();
            this.rtgbCustomerAcc.Pressed = true;
            PartyName = 'C';
            CreatePostingAccountControls();
        }

        private void rtgbVendorAcc_Click(object sender, EventArgs e)
        {
            VendorPostingAccount();
        }

        private void VendorPostingAccount()
        {
            ToggleButtonPressedChanged();
            this.rtgbVendorAcc.Pressed = true;
            PartyName = 'V';
            CreatePostingAccountControls();
        }

        private void rtgbPurchaseTax_Click(object sender, EventArgs e)
        {
            PurchaseTax();
        }

        /// <summary>
        /// The fields point at FKPurchaseTaxID in tblProdCatg_Mas, with tblTax_Mas as the lookup.
        /// SetTaxCombo receives "P" here and "S" in SalesTax.
        /// </summary>
        private void PurchaseTax()
        {
            ToggleButtonPressedChanged();
            this.rtgbPurchaseTax.Pressed = true;
            FormName = "SalesTax";
            CreateTaxControls();
            tableName = "tblProdCatg_Mas";
            ColName = "FKPurchaseTaxID";
            IsInt = true;
            ComboTblName = "tblTax_Mas";
            DisplayMember = "Description";
            ValueMember = "PKTaxID";
            SetTaxCombo("P");
        }

        private void rtgbSalesTax_Click(object sender, EventArgs e)
        {
            SalesTax();
        }

        /// <summary>
        /// Mirrors PurchaseTax, but targets the FKSaleTaxID column and passes "S" to SetTaxCombo.
        /// </summary>
        private void SalesTax()
        {
            ToggleButtonPressedChanged();
            this.rtgbSalesTax.Pressed = true;
            FormName = "PurchaseTax";
            CreateTaxControls();
            tableName = "tblProdCatg_Mas";
            ColName = "FKSaleTaxID";
            IsInt = true;
            ComboTblName = "tblTax_Mas";
            DisplayMember = "Description";
            ValueMember = "PKTaxID";
            SetTaxCombo("S");
        }
        private void rtgbMarketing_Click(object sender, EventArgs e)
        {
            Marketing();
        }

        /// <summary>
        /// The combos are filled after the fields are set, because FillCombo receives ComboTblName,
        /// ValueMember and DisplayMember; both the old and new lists come from the same table.
        /// </summary>
        private void Marketing()
        {
            ToggleButtonPressedChanged();
            this.rtgbMarketing.Pressed = true;
            FormName = "Marketing";
            CreateMarketingManufacturingControls();
            tableName = "tblProd_Mas";
            ColName = "FKMktGroupID";
            IsInt = true;
            ComboTblName = "tblMktGroup_Mas";
            DisplayMember = "GroupName";
            ValueMember = "PKMktGroupId";
            UIGeneral.FillCombo(cboOldValue, ComboTblName, ValueMember, DisplayMember, false);
            UIGeneral.FillCombo(cboNewValue, ComboTblName, ValueMember, DisplayMember, false);
        }

        private void rtgbManufacturing_Click(object sender, EventArgs e)
        {
            Manufacturing();
        }

        /// <summary>
        /// Same as Marketing, except the column is FKMfgGroupId and the lookup comes from
        /// tblVendor_Mas keyed by PKVendorId.
        /// </summary>
        private void Manufacturing()
        {
            ToggleButtonPressedChanged();
            this.rtgbManufacturing.Pressed = true;
            FormName = "Manufacturing";
            CreateMarketingManufacturingControls();
            tableName = "tblProd_Mas";
            ColName = "FKMfgGroupId";
            IsInt = true;
            ComboTblName = "tblVendor_Mas";
            DisplayMember = "Vendor";
            ValueMember = "PKVendorId";
            UIGeneral.FillCombo(cboOldValue, ComboTblName, ValueMember, DisplayMember, false);
            UIGeneral.FillCombo(cboNewValue, ComboTblName, ValueMember, DisplayMember, false);
        }

        private void rtgbUniqueID_Click(object sender, EventArgs e)
        {
            UniqueID();
        }

        /// <summary>
        /// The table fields point at tblProdUnique_Mas, but only cboNewValue is filled, and from
        /// tblProd_Mas with the Status='C' filter. Setting SelectedIndex to -1 after the fill
        /// leaves no product preselected.
        /// </summary>
        private void UniqueID()
        {
            ToggleButtonPressedChanged();
            this.rtgbUniqueID.Pressed = true;
            FormName = "UniqueID";
            CreateUniqueIDControls();
            tableName = "tblProdUnique_Mas";
            ColName = "UniqueID";
            IsInt = false;
            ComboTblName = "tblProdUnique_Mas";
            DisplayMember = "UniqueID";
            ValueMember = "PKProdUniqueID";
            UIGeneral.FillCombo(cboNewValue, "tblProd_Mas", "PKProdID", "NameToDisplay", "NameToDisplay", "Status='C'", "Alias", false);
            ((C1.Win.C1List.C1Combo)cboNewValue).SelectedIndex = -1;
        }
        #endregion
        private void rtgbVirtualToActual_Click(object sender, EventArgs e)
        {
            VirtualToActual();
        }
        #endregion
    }
    #endregion
    #endregion
}
