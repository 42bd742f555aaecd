/*
 * Supplies the shared transaction-form behaviour that works on dsBase and the detail grids.
 * SetHeaderString builds a multi-line summary from the first header row. The grid tools (Excel and
 * clipboard transfer, barcode printing, rate change, tax deduction) act on whichever detail grid
 * the ucDetail control holds, and recalculation goes through objwsGeneral. BaseOptionsClick opens
 * party masters or reports from an option tag. The scheduling methods depend on call order:
 * SetScheduleTran must fill dsScheduleTran before SetUploadData or SetScheduleParty loop over it,
 * and AttachmentFile carries an exported file path from the export step to the mail or upload
 * step, which clears it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using Dravevo.User_Controls;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;
using System.Xaml;
using System.Windows.Media.TextFormatting;
using Dravevo.Custom_Controls;
using System.Windows.Automation.Peers;
using System.Windows.Forms.VisualStyles;
using System.Net;
using wsTrekkerWinServices;
using Dravevo.Utilities;

namespace Dravevo.Base
{
    public partial class frmBaseTransaction : frmBaseC1Form
    {
        /// <summary>
        /// Transaction service reference; in this part it is only released by DisposeObjects.
        /// </summary>
        internal wsTran objwsBase;
        /// <summary>
        /// Turned on by SetScheduleTran when at least one schedule row has MailFlag 'E' or 'S';
        /// this part only ever sets it to true.
        /// </summary>
        private bool IsSchedule = false;
        /// <summary>
        /// Filled by SetScheduleTran. Table 0 holds schedule rows (PKID, MailFlag, SendToList,
        /// Message and so on), and Table 1 holds receiver rows matched on FKPartyID and
        /// PKMailRALBETOScheduleID.
        /// </summary>
        private DataSet dsScheduleTran;
        /// <summary>
        /// Turned on by SetScheduleTran when at least one schedule row has MailFlag 'U'.
        /// </summary>
        private bool IsUpload = false;

        public long FKSeriesID;
        public long EntryNo;

        /// <summary>
        /// Row 0 of table 0 is the header row read by SetHeaderString and the scheduling methods;
        /// the "Detail" table is used by ChangeRate and PrintBarcode.
        /// </summary>
        public BrironexDataSet dsBase;
       
        /// <summary>
        /// Kept between calls so the same rate dialog is reused; ChangeRate recreates it only when
        /// it is null or disposed.
        /// </summary>
        public frmChangeRate objChangeRate;
        
        public ucHeader ucHeader;
        public ucDetail ucDetail;

        //Base
        #region Declare Variables
        private wsLog objwsLog;
        /// <summary>
        /// Runs the expression recalculation after rates are changed by ChangeRate or
        /// BaseDeductTaxFromRate.
        /// </summary>
        internal wsGeneralService objwsGeneral;
        /// <summary>
        /// Source of the schedule details read in SetScheduleTran.
        /// </summary>
        private wsSendRalbeto objSendRALBETO;
        /// <summary>
        /// Path of an exported attachment. It is set by an export step, consumed by UploadData or
        /// SetPartyTransactionMail, and reset to "" afterwards so the next schedule row does not
        /// reuse the file.
        /// </summary>
        string AttachmentFile;

        /// <summary>
        /// SetHeaderString and the scheduling methods branch on the values 'S', 'P', 'R', 'I' and
        /// 'A'.
        /// </summary>
        public char TranType;       //For Voucher
        #endregion

        #region Set String

        /// <summary>
        /// Builds a "\r\n"-separated summary from dsBase table 0 row 0. The branch used depends on
        /// TranType and TranAlias, and an optional line appears only when its column text is
        /// non-empty. If TranType matches none of the tested values, the result is "".
        /// </summary>
        private String SetHeaderString()
        {
            String strTitleString = "";

            // GET Header Detail Data
            if (TranType == 'S' || TranType == 'P')
            {
                // These three aliases skip this block and get their text from the block further
                // down.
                if (TranAlias != "CONV" && TranAlias != "LTRN" && TranAlias != "LTRI")
                {
                    strTitleString = (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Party"]));
                    // Series and EntryNo are joined with no separator, and an empty EntryNo
                    // becomes "0". For example, Series "SI" with EntryNo 15 gives "EntryNo -
                    // SI15", and Series "SI" with no entry number gives "EntryNo - SI0".
                    strTitleString += "\r\nEntryNo - " + (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Series"]) + (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["EntryNo"]) == "" ? "0" : GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["EntryNo"])));

                    if (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["SalesPerson"]) != "")
                    {
                        strTitleString += "\r\nChecked By - " + (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["SalesPerson"]));
                    }
                    if (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["GRNo"]) != "")
                    {
                        strTitleString += "\r\nRef No. - " + (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["GRNo"]));
                    }
                    strTitleString += "\r\nEntryDate - " + UIGeneral.SetDate(GeneralClass.SwilConvert.ToDateTime(dsBase.Tables[0].Rows[0]["EntryDate"]));
                    if (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["ReferBy1"]) != "")
                    {
                        strTitleString += "\r\nReferBy  - " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["ReferBy1"]);
                    }
                }
            }
            else if (TranType == 'R')
            {
                strTitleString = ("EntryNo - " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Series"]) + (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["EntryNo"]) == "" ? "0" : GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["EntryNo"])));
                if (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["GRNo"]) != "")
                {
                    strTitleString += "\r\nRef No. - " + (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["GRNo"]));
                }
                strTitleString += "\r\nEntryDate - " + UIGeneral.SetDate(GeneralClass.SwilConvert.ToDateTime(dsBase.Tables[0].Rows[0]["EntryDate"]));
                strTitleString += "\r\nAccount - " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["PostingAccount"]);
                // CHDP entries leave out the Party line.
                if (TranAlias != "CHDP")
                {
                    strTitleString += "\r\nParty - " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Party"]);
                }

                if (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["SalesPerson"]) != "")
                {
                    strTitleString += "\r\nChecked By - " + (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["SalesPerson"]));
                }

                // Payment lines are added only for RCPT and PYMT. Cash is tested first, then
                // Cheque, and when neither flag is true the credit-card lines are used.
                if (TranAlias == "RCPT" || TranAlias == "PYMT")
                {
                    if (GeneralClass.SwilConvert.ToBoolean(dsBase.Tables[0].Rows[0]["Cash"]))
                    {
                        strTitleString += "\r\nPayment Mode -  Cash ";
                        strTitleString += "\r\nCash Amount -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["CashAmt"]);
                        strTitleString += "\r\nRebate -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Rebate"]);
                        strTitleString += "\r\nInterest -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Interest"]);
                    }
                    else if (GeneralClass.SwilConvert.ToBoolean(dsBase.Tables[0].Rows[0]["Cheque"]))
                    {
                        strTitleString += "\r\nPayment Mode -  Cheque ";
                        // The PDC line shows the ThroughBank column.
                        strTitleString += "\r\nPDC -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["ThroughBank"]);
                        strTitleString += "\r\nCheque Amount -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["ChequeAmt"]);
                        strTitleString += "\r\nRebate -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Rebate"]);
                        strTitleString += "\r\nInterest -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Interest"]);
                        strTitleString += "\r\nBank Cheque -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["BankCheque"]);
                        strTitleString += "\r\nChequeNo -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["ChequeNo"]);
                        strTitleString += "\r\nChequeDate -  " + UIGeneral.SetDate(GeneralClass.SwilConvert.ToDateTime(dsBase.Tables[0].Rows[0]["ChequeDate"]));

                    }
                    else
                    {
                        strTitleString += "\r\nPayment Mode -  CreditCard ";
                        strTitleString += "\r\nCreditCard Amount -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["CreditCardAmt"]);
                        strTitleString += "\r\nRebate -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Rebate"]);
                        strTitleString += "\r\nInterest -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Interest"]);
                        strTitleString += "\r\nCreditCard No. -  " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["CreditCardNo"]);
                        strTitleString += "\r\nCreditCard ExpiryDate -  " + UIGeneral.SetDate(GeneralClass.SwilConvert.ToDateTime(dsBase.Tables[0].Rows[0]["CreditCardDate"]));
                    }
                }
            }
            // This is a separate if, not an else-if, and it assigns rather than appends. Any text
            // built above for a matching TranType or alias is therefore replaced; for example, an
            // 'R' entry with alias LTRN ends up with only this block's lines.
            if (TranType == 'I' || TranAlias == "CONV" || TranAlias == "LTRN" || TranAlias == "LTRI")
            {
                strTitleString = ("EntryNo - " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Series"]) + (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["EntryNo"]) == "" ? "0" : GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["EntryNo"])));
                strTitleString += "\r\nEntry Date - " + UIGeneral.SetDate(GeneralClass.SwilConvert.ToDateTime(dsBase.Tables[0].Rows[0]["EntryDate"]));
                // StockLocation is read only when the column exists, so a header table without it
                // simply omits the Location line.
                if (dsBase.Tables[0].Columns.Contains("StockLocation"))
                {
                    strTitleString += "\r\nLocation - " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["StockLocation"]);
                }
                if (TranAlias == "CONV" && GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["ReferBy1"]) != "")
                {
                    strTitleString += "\r\nRecipe - " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["ReferBy1"]);
                }
            }
            // Also assigns rather than appends, so for 'A' this text replaces whatever was built
            // before.
            if (TranType == 'A')
            {
                strTitleString = ("EntryNo - " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Series"]) + (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["EntryNo"]) == "" ? "0" : GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["EntryNo"])));
                strTitleString += "\r\nEntry Date - " + UIGeneral.SetDate(GeneralClass.SwilConvert.ToDateTime(dsBase.Tables[0].Rows[0]["EntryDate"]));
                if (GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["GRNo"]) != "")
                {
                    strTitleString += "\r\nRef No - " + GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["GRNo"]);
                }
            }
            return strTitleString;
        }
        #endregion

        #region UpdateBarcode
        public override void UpdateBarcode()
        {
            // Barcode updates always use the inventory grid, not the voucher grid.
            BaseUpdateBarcode(ucDetail.dgInvDtl);
        }
        #endregion

        #region Base Export to Excel
        public override void ExportToExcel()
        {
            // The inventory grid wins when both grids exist; the voucher grid is used only when
            // the inventory grid is null, and nothing happens when both are null. The import and
            // clipboard methods below follow the same order.
            if (ucDetail.dgInvDtl != null)
            {
                BaseExportToExcel(ucDetail.dgInvDtl);
            }
            else if (ucDetail.dgVoucherDtl != null)
            {
                BaseExportToExcel(ucDetail.dgVoucherDtl);

            }
        }
        #endregion

        #region Base Import to Excel
        public override void ImportFromExcel()
        {
            // Same grid choice as ExportToExcel: the inventory grid first, then the voucher grid.
            if (ucDetail.dgInvDtl != null)
            {
                BaseImportFromExcel(ucDetail.dgInvDtl);
            }
            else if (ucDetail.dgVoucherDtl != null)
            {
                BaseImportFromExcel(ucDetail.dgVoucherDtl);

            }
        }
        #endregion

        //Base Export TO ClipBoard
        public override void ExportToClipboard()
        {
            // Same grid choice as ExportToExcel.
            if (ucDetail.dgInvDtl != null)
            {
                BaseExportToClipboard(ucDetail.dgInvDtl);
            }
            else if (ucDetail.dgVoucherDtl != null)
            {
                BaseExportToClipboard(ucDetail.dgVoucherDtl);

            }
        }
        #region Base Import to ClipBoard
        public override void ImportFromClipboard()
        {
            // Same grid choice as ExportToExcel.
            if (ucDetail.dgInvDtl != null)
            {
                BaseImportFromClipboard(ucDetail.dgInvDtl);
            }
            else if (ucDetail.dgVoucherDtl != null)
            {
                BaseImportFromClipboard(ucDetail.dgVoucherDtl);

            }
        }
        #endregion

        #region ChangeRate
        /// <summary>
        /// Shows the rate dialog modally, then reprices either every Detail row or only the current
        /// grid row from the chosen rate. Totals are refreshed only when the dialog returns IsOk.
        /// </summary>
        public override void ChangeRate()
        {
            // The base implementation runs before the dialog is shown.
            base.ChangeRate();
            if (objChangeRate == null || objChangeRate.IsDisposed)
            {
                objChangeRate = new frmChangeRate();
            }
            // If the dialog is already visible, nothing else happens.
            if (!objChangeRate.Visible)
            {
                objChangeRate.ShowDialog();

                if (objChangeRate.IsOk)
                {
                    if (objChangeRate.chkApplyToAll.Checked)
                    {
                        // dsBase is cast to dsPurchase here, so this path needs the base dataset
                        // to be of that type.
                        foreach (drDetail dr in ((dsPurchase)dsBase).Detail.Rows)
                        {

                            dr.Rate = UIGeneral.GetBillingRate(dr, GeneralClass.SwilConvert.ToString(objChangeRate.cboRate.SelectedValue));
                        }

                        // Every row's rate is set first, then the whole Detail table is
                        // recalculated in one call.
                        objwsGeneral.wsCalculateExpression(dsBase, "Detail", TranType);
                    }
                    else
                    {

                        // The grid row index is used directly as a position in Detail, which
                        // assumes the grid shows Detail rows in table order. An index at or past
                        // the row count does nothing.
                        if (((dsPurchase)dsBase).Detail.Count > ucDetail.dgInvDtl.Row)
                        {
                            drDetail dr = (drDetail)((dsPurchase)dsBase).Detail.Rows[ucDetail.dgInvDtl.Row];
                            dr.Rate = UIGeneral.GetBillingRate(dr, GeneralClass.SwilConvert.ToString(objChangeRate.cboRate.SelectedValue));
                            // Only the changed row is recalculated, using the row overload.
                            objwsGeneral.wsCalculateExpression(dr, TranType);
                        }
                    }
                    SetTotalForGrid();
                }
            }
        }
        #endregion

        #region Deduct Rate From Tax

        public override void DeductTaxFromRate(bool DeductTaxFromRateAllItem)
        {
            // Proceeds only when the grid's current row index is inside the bound table, even when
            // every item is to be processed.
            if (((DataSet)ucDetail.dgInvDtl.DataSource).Tables[ucDetail.dgInvDtl.DataMember].Rows.Count > ucDetail.dgInvDtl.Row)
            {
                BaseDeductTaxFromRate(ucDetail.dgInvDtl, DeductTaxFromRateAllItem);
            }
        }

        /// <summary>
        /// Lowers the Rate of the current row, or of every row, by the tax the tax service computes
        /// on a tax-exclusive base. It then recalculates the grid's table and refreshes totals. Any
        /// exception is sent to GlobalError with the "NtValid" key instead of being thrown.
        /// </summary>
        public void BaseDeductTaxFromRate(BrironexTrueDbGridNew SwilGrid, bool DeductTaxFromRateAllItem)
        {
            try
            {
                // Commits a pending cell edit so the rows read below include it.
                SwilGrid.UpdateData();

                DataSet ds = new DataSet();

                ds = (DataSet)SwilGrid.DataSource;
                DataTable dtDetail = ds.Tables[SwilGrid.DataMember];

                if (dtDetail.Rows.Count > 0)
                {
                    // Tables without both FKProdID and ModeForm are left unchanged and are not
                    // recalculated.
                    if (dtDetail.Columns.Contains("FKProdID") && dtDetail.Columns.Contains("ModeForm"))
                    {
                        if (DeductTaxFromRateAllItem)
                        {
                            foreach (DataRow dr in dtDetail.Rows)
                            {
                                BaseDeductTaxFromRateSubMethod(dr);
                            }
                        }
                        else
                        {
                            DataRow dr = dtDetail.Rows[SwilGrid.Row];

                            BaseDeductTaxFromRateSubMethod(dr);
                        }

                        // Recalculation runs once after all adjusted rows, not once per row.
                        objwsGeneral.wsCalculateExpression(ds, SwilGrid.DataMember, TranType);
                        SetTotalForGrid();
                    }
                }

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmBase_DeductTaxFromRate()");
            }
        }

        /// <summary>
        /// Adjusts one detail row in place. Rows with no product (FKProdID not above 0) or with
        /// ModeForm "2" are skipped.
        /// </summary>
        private void BaseDeductTaxFromRateSubMethod(DataRow dr)
        {
            if (GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]) > 0 && GeneralClass.SwilConvert.ToString(dr["ModeForm"]) != "2")
            {
                wsTaxMaster objwsTax = new wsTaxMaster();

                // These variables are passed by ref to wsCalculateTaxAmt and receive its outputs;
                // only its return value is used here.
                decimal wTaxRate = 0;       //by Ref
                decimal wCessRate = 0;      //by Ref
                decimal wSurchargeRate = 0; //by Ref
                decimal wTotTaxRate = 0;    //by Ref
                decimal wLocalTaxRate = 0;  //by Ref

                decimal wTaxAmt = 0;        //by Ref
                decimal wCessAmt = 0;       //by Ref
                decimal wSurchargeAmt = 0;  //by Ref
                decimal wTotTaxAmt = 0;     //by Ref
                decimal wLocalTaxAmt = 0;   //by Ref

                decimal wLTFactor = 0;      //by Ref
                bool wFTR = false;          //by Ref
                bool wAddSurcharge = false; //by Ref
                string wAutoLocalTaxMasterName = "";//by Ref
                char wLtAppOn = ' ';

                // For the purchase transaction tags (order, invoice, return, replacement,
                // challan), the unit comes from MRPUnit; every other form uses RateUnit.
                if (GeneralClass.SwilConvert.ToInt64(Tag) == (int)SystemClass.General.Transactions.PurchOrder || GeneralClass.SwilConvert.ToInt64(Tag) == (int)SystemClass.General.Transactions.PurchInvoice || GeneralClass.SwilConvert.ToInt64(Tag) == (int)SystemClass.General.Transactions.PurchReturn || GeneralClass.SwilConvert.ToInt64(Tag) == (int)SystemClass.General.Transactions.PurchReplacement || GeneralClass.SwilConvert.ToInt64(Tag) == (int)SystemClass.General.Transactions.PurchChallan)
                {
                    wLtAppOn = GeneralClass.SwilConvert.ToChar(dr["MRPUnit"]);
                }
                else
                {
                    wLtAppOn = GeneralClass.SwilConvert.ToChar(dr["RateUnit"]);
                }

                // Loads the tax master for the row's FKTaxID; its first row supplies the tax
                // percentage.
                objwsTax.wsGetUniqueData(GeneralClass.SwilConvert.ToInt64(dr["FKTaxID"]));

                DataSet dsmaster = objwsTax.dsTax;
                wTaxRate = GeneralClass.SwilConvert.ToDecimal(dsmaster.Tables[0].Rows[0]["TaxRate"]);

                // Removes the tax percentage from the current rate. For example, Rate 118 with
                // TaxRate 18 gives 100 / 118 × 118 = 100.
                decimal TempRate = (100 / (100 + wTaxRate)) * GeneralClass.SwilConvert.ToDecimal(dr["Rate"]);

                // TempRate is passed as the rate and in two later argument slots, with 1 and 0 in
                // the fixed slots. The returned amount is the tax the service computes on that
                // base.
                decimal wTempBillAmt = objwsTax.wsCalculateTaxAmt(GeneralClass.SwilConvert.ToInt64( dr["FKTaxID"]), GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]), GeneralClass.SwilConvert.ToBoolean(dr["AddLT"]), GeneralClass.SwilConvert.ToDecimal(dr["MRP"]), wLtAppOn
                    , TempRate, GeneralClass.SwilConvert.ToChar(dr["RateUnit"]), 1, GeneralClass.SwilConvert.ToChar(dr["RateUnit"]), 0, GeneralClass.SwilConvert.ToChar(dr["RateUnit"]), GeneralClass.SwilConvert.ToDecimal(dr["ProdConv1"]), TempRate, Convert.ToDecimal(TempRate), ref wTaxAmt, ref wCessAmt, ref wSurchargeAmt, ref wTaxRate, ref wCessRate, ref wSurchargeRate, ref wLocalTaxRate, ref wFTR, ref wAddSurcharge, ref wAutoLocalTaxMasterName, ' ', ref wLTFactor, ref wTotTaxAmt, ref wTotTaxRate, ref wLocalTaxAmt);

                // The rate drops by the computed tax. If the service returns 18 for the example
                // above, Rate goes from 118 to 100.
                dr["Rate"] = GeneralClass.SwilConvert.ToDecimal(dr["Rate"]) - wTempBillAmt;

            }
        }
        #endregion

        // for Grid Layout Base
        #region SetGridLayout
        /// <summary>
        /// Set Header for a Grid
        /// </summary>
        /// <param name="dg">Grid for DropDown</param>
        public override void SetGridLayout(BrironexTrueDbGridNew dg)
        {
            // The base layout is applied first, then this form's own parameterless SetGridLayout.
            base.SetGridLayout(dg);
            SetGridLayout();
        }
        #endregion

        #region Save Control Layout

        /// <summary>
        /// Get Layout For all Controlls Place on Form
        /// </summary>
        public override void SaveLayout(Control.ControlCollection conCollection)
        {
            // The base implementation saves the control collection, then BaseSaveLayout saves this
            // form's own layout.
            base.SaveLayout(conCollection);

            BaseSaveLayout();
        }
        #endregion

        #region PrintBarcode
        public override void PrintBarcode()
        {
            // The base implementation always runs. After that, a focused inventory grid prints
            // only its current row; otherwise BasePrintBarcode handles the whole request.
            base.PrintBarcode();

            if (ucDetail.dgInvDtl.Focused)
            {
                ucDetail.dgInvDtl.UpdateData();

                // The current row is printed only when its Qty converts to a value above 0.
                if (GeneralClass.SwilConvert.ToInt64(ucDetail.dgInvDtl.Columns["Qty"].CellValue(ucDetail.dgInvDtl.Row)) > 0)
                {
                    DataSet ds = dsBase;

                    // Clone copies the Detail schema with no rows, giving a one-row table to pass
                    // to the barcode form.
                    dtDetail dt = (dtDetail)dsBase.Tables["Detail"].Clone();

                    // The Detail row is found by the SrNo of the grid's current row, with the
                    // value quoted as text in the filter expression.
                    DataRow[] aRow = ds.Tables["Detail"].Select("SrNo = '" + ((DataSet)ucDetail.dgInvDtl.DataSource).Tables[ucDetail.dgInvDtl.DataMember].Rows[ucDetail.dgInvDtl.Row]["SrNo"] + "'");

                    if (aRow.Length > 0)
                    {
                        // The values are copied through ItemArray; AcceptChanges then leaves the
                        // copied row in the Unchanged state.
                        dt.Rows.Add(aRow[0].ItemArray);
                        dt.AcceptChanges();
                        Dravevo.Inventory.FrmPrintBarcode objPrint = new Dravevo.Inventory.FrmPrintBarcode((System.Data.DataTable)dt, false);

                        objPrint.IsFromRightClick = true;
                        objPrint.ShowDialog();
                    }
                }

            }
            else
            {
                BasePrintBarcode();
            }
        }
        #endregion

        //dispose all objects
        #region Dispose
        public override void DisposeObjects()
        {
            // Only these three service references are released; objSendRALBETO and objChangeRate
            // are left as they are.
            objwsLog = null;
            objwsGeneral = null;
            objwsBase = null;
        }
        #endregion

        /// <summary>
        /// The Tag parameter hides the form's own Tag property inside this method. Each branch
        /// needs a tag match, a non-null header and combo, and a selected value above 0; party
        /// branches also need the exact combo type (GetType() == typeof, so subclasses do not
        /// match). When no branch's conditions all hold, including when the tag matches, the base
        /// handler runs.
        /// </summary>
        public override void BaseOptionsClick(string Tag)
        {
            if (GeneralClass.SwilConvert.ToInt32(Tag) == (int)SystemClass.General.Master.Customer && ucHeader != null && ucHeader.cboParty != null && ucHeader.cboParty.GetType() == typeof(cboCustomer) && GeneralClass.SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue) > 0)
            {
                ucHeader.cboParty.OpenMasterForm();
            }
            else if (GeneralClass.SwilConvert.ToInt32(Tag) == (int)SystemClass.General.Master.Vendor && ucHeader != null && ucHeader.cboParty != null && ucHeader.cboParty.GetType() == typeof(cboVendor) && GeneralClass.SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue) > 0)
            {
                ucHeader.cboParty.OpenMasterForm();
            }
            else if (GeneralClass.SwilConvert.ToInt32(Tag) == (int)SystemClass.General.Master.Reference && ucHeader != null && ucHeader.cboReferBy != null && ucHeader.cboReferBy.Visible && GeneralClass.SwilConvert.ToInt64(ucHeader.cboReferBy.SelectedValue) > 0)
            {
                ucHeader.cboReferBy.OpenMasterForm();
            }
            else if (GeneralClass.SwilConvert.ToInt32(Tag) == (int)SystemClass.General.Reports.CustomerQuery && ucHeader != null && ucHeader.cboParty != null && ucHeader.cboParty.GetType() == typeof(cboCustomer) && GeneralClass.SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue) > 0)
            {
                ShowReportByNode(GeneralClass.SwilConvert.ToInt32(Tag));
            }
            else if (GeneralClass.SwilConvert.ToInt32(Tag) == (int)SystemClass.General.Reports.CustomerLedger && ucHeader != null && ucHeader.cboParty != null && ucHeader.cboParty.GetType() == typeof(cboCustomer) && GeneralClass.SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue) > 0)
            {
                ShowReportByNode(GeneralClass.SwilConvert.ToInt32(Tag));
            }
            else if (GeneralClass.SwilConvert.ToInt32(Tag) == (int)SystemClass.General.Reports.VendorQuery && ucHeader != null && ucHeader.cboParty != null && ucHeader.cboParty.GetType() == typeof(cboVendor) && GeneralClass.SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue) > 0)
            {
                ShowReportByNode(GeneralClass.SwilConvert.ToInt32(Tag));
            }
            else if (GeneralClass.SwilConvert.ToInt32(Tag) == (int)SystemClass.General.Reports.VendorLedger && ucHeader != null && ucHeader.cboParty != null && ucHeader.cboParty.GetType() == typeof(cboVendor) && GeneralClass.SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue) > 0)
            {
                ShowReportByNode(GeneralClass.SwilConvert.ToInt32(Tag));
            }
            else
            {
                base.BaseOptionsClick(Tag);
            }
        }

        #region Scheduling

        /// <summary>
        /// Reads the mail/RALBETO schedule for this form's Tag. Purchases query vendor schedules ('V'),
        /// sales query customer schedules ('C'), and other types pass an empty party type.
        /// </summary>
        private void SetScheduleTran()
        {
            string partyType = "";
            if (TranType == 'P')
            {
                partyType = "V";
            }
            else if (TranType == 'S')
            {
                partyType = "C";
            }
            // 'T' and the form's Tag choose which schedule is read; partyType selects vendor or
            // customer schedules.
            dsScheduleTran = objSendRALBETO.wsGetMailRALBETOScheduleDetails('T', GeneralClass.SwilConvert.ToInt64(Tag), partyType);

            // When Table 0 has no rows, both flags keep their current values.
            if (dsScheduleTran.Tables[0].Rows.Count > 0)
            {
                // Schedule rows flagged 'E' (mail) or 'S' (RALBETO) turn on the notice flag. Rows
                // flagged 'U' turn on the upload flag. Both flags can be set at once.
                DataRow[] drSchedule = dsScheduleTran.Tables[0].Select("MailFlag='E' or MailFlag='S'");
                if (drSchedule.Length > 0)
                {
                    IsSchedule = true;
                }

                drSchedule = dsScheduleTran.Tables[0].Select("MailFlag='U'");
                if (drSchedule.Length > 0)
                {
                    IsUpload = true;
                }
            }
        }

        /// <summary>
        /// Processes each row of schedule Table 0, so the upload prompt can appear once per
        /// qualifying row. Each accepted prompt exports the transaction as XML and sends it to an
        /// EDI location, or through UIGeneral.UploadOnWeb when no location is found. The exported
        /// file is then deleted.
        /// </summary>
        private void SetUploadData()
        {
            wsBranch objBranch = new wsBranch();
            long partyID = GeneralClass.SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKPartyID"]);
            string fileName = "";
            string location = "";
            foreach (DataRow drSchedule in dsScheduleTran.Tables[0].Rows)
            {
                bool sendToList = GeneralClass.SwilConvert.ToBoolean(drSchedule["SendToList"]);

                DataRow[] drReceiver = dsScheduleTran.Tables[1].Select("FKPartyID=" + partyID + " And PKMailRALBETOScheduleID=" + GeneralClass.SwilConvert.ToInt64(drSchedule["PKID"]));

                // With SendToList off, the row applies to every party. With it on, the row applies
                // only when Table 1 has a receiver for this party and schedule.
                if (!sendToList || drReceiver.Length > 0)
                {
                    if (MessageBox.Show("Do You Want to Upload Data", "Upload Data", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        FrmDocPEI objPEI = new FrmDocPEI();
                        AttachmentFile = objPEI.ExportXMLData(TranAlias, GeneralClass.SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["PKInvID"]), GeneralClass.SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"]));

                        // Takes the text after the last backslash as the file name, for example
                        // "C:\out\inv.xml" gives "inv.xml". When there is no backslash, or it is
                        // the first character, fileName keeps its previous value.
                        int _strLstPos = AttachmentFile.LastIndexOf("\\");

                        if (_strLstPos > 0)
                        {
                            fileName = AttachmentFile.Substring(_strLstPos + 1);
                        }

                        // The party-level EDI location for this TranType is tried first; the
                        // branch-level location in gblstrAccBranchNo is the fallback.
                        DataSet dsEDI = objBranch.wsGetEdiLoc(partyID, TranType);
                        if (dsEDI.Tables[0].Rows.Count > 0)
                        {
                            location = GeneralClass.SwilConvert.ToString(dsEDI.Tables[0].Rows[0]["EDILoc1"]);
                        }
                        if (location == "")
                        {
                            dsEDI = objBranch.wsGetEdiLoc(SystemClass.General.gblstrAccBranchNo);
                            if (dsEDI.Tables[0].Rows.Count > 0)
                            {
                                location = GeneralClass.SwilConvert.ToString(dsEDI.Tables[0].Rows[0]["EDILoc1"]);
                            }
                        }
                        if (location != "")
                        {
                            // The exported file goes over FTP to location + "/" + fileName,
                            // reading from the path in AttachmentFile.
                            location = UploadData(fileName, location);
                        }
                        else
                        {
                            UIGeneral.UploadOnWeb(fileName, AttachmentFile);
                        }

                        // The local export is deleted after either upload route, and
                        // AttachmentFile is cleared.
                        File.Delete(AttachmentFile);
                        AttachmentFile = "";
                    }
                }
            }
        }

        /// <summary>
        /// Sends the file at AttachmentFile with the FTP upload method to UploadPath/FileName,
        /// using a new NetworkCredential. AttachmentFile must be set before the call. The returned
        /// value is UploadPath unchanged.
        /// </summary>
        private string UploadData(String FileName, string UploadPath)
        {
            WebClient request = new WebClient();
            
            NetworkCredential networkCredential = new NetworkCredential();
            request.Credentials = networkCredential;
            request.UploadFile(UploadPath + "/" + FileName, WebRequestMethods.Ftp.UploadFile, AttachmentFile);
            return UploadPath;
        }


        /// <summary>
        /// For each schedule row that applies to this party, fills in the message template and
        /// opens the mail form for MailFlag 'E' or the RALBETO form for any other flag. When
        /// TranType is neither 'P' nor 'S', partyType stays ' ' and nothing is sent.
        /// </summary>
        private void SetScheduleParty()
        {
            long partyID = GeneralClass.SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKPartyID"]);
            bool sendToList;
            String messageDetail;
            string wCompanyMobileNo = "", wCompanyAdd = "", wCompanyName = "";
            char partyType = ' ';
            int nameStart;
            string columnName = "";
            string mailID = "";
            if (TranType == 'P')
            {
                partyType = 'V';
            }
            else if (TranType == 'S')
            {
                partyType = 'C';
            }
            foreach (DataRow drSchedule in dsScheduleTran.Tables[0].Rows)
            {
                sendToList = GeneralClass.SwilConvert.ToBoolean(drSchedule["SendToList"]);

                DataRow[] drReceiver = dsScheduleTran.Tables[1].Select("FKPartyID=" + partyID + " And PKMailRALBETOScheduleID=" + GeneralClass.SwilConvert.ToInt64(drSchedule["PKID"]));

                // Same party filter as SetUploadData, except that a row with ToGiveMailID set
                // always applies.
                if (!sendToList || drReceiver.Length > 0 || GeneralClass.SwilConvert.ToBoolean(drSchedule["ToGiveMailID"]))
                {
                    messageDetail = GeneralClass.SwilConvert.ToString(drSchedule["Message"]);
                    if (partyType == 'C' || partyType == 'V')
                    {
                        wCompanyMobileNo = SystemClass.General.gblstrContact2;
                        wCompanyAdd = SystemClass.General.gblstrCompanyAdd;
                        wCompanyName = SystemClass.General.gblstrCompanyName;

                        // Each "Trn.<Column>" token becomes the header row's value for that
                        // column. The loop takes the first token, replaces every occurrence of it,
                        // and searches again until no "Trn.<" remains. For example, "Bill
                        // Trn.<EntryNo> on Trn.<EntryDate>" takes two passes. The name must be
                        // closed by ">" and must be a column of table 0, or Substring or the row
                        // indexer throws.
                        if (messageDetail.Contains("Trn.<"))
                        {
                            nameStart = messageDetail.IndexOf("Trn.<") + 5;
                            int lenRet = messageDetail.IndexOf(">", nameStart);
                            columnName = messageDetail.Substring(nameStart, lenRet - nameStart);
                        }
                        else
                        {
                            columnName = "";
                        }
                        while (columnName != "")
                        {
                            messageDetail = messageDetail.Replace("Trn.<" + columnName + ">", GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0][columnName]));
                            if (messageDetail.Contains("Trn.<"))
                            {
                                nameStart = messageDetail.IndexOf("Trn.<") + 5;
                                int lenRet = messageDetail.IndexOf(">", nameStart);
                                columnName = messageDetail.Substring(nameStart, lenRet - nameStart);
                            }
                            else
                            {
                                columnName = "";
                            }
                        }
                        // Company placeholders are filled after the transaction tokens, from the
                        // global company settings.
                        messageDetail = messageDetail.Replace("<CompanyName>", wCompanyName);
                        messageDetail = messageDetail.Replace("<CompanyAddress>", wCompanyAdd);
                        messageDetail = messageDetail.Replace("<CompanyMobileNo>", wCompanyMobileNo);

                        // Flag 'E' sends mail. Every other flag sends RALBETO.
                        if (GeneralClass.SwilConvert.ToChar(drSchedule["MailFlag"]) == 'E')
                        {
                            mailID = "";
                            // The address is chosen in this order: the schedule's own EmailID when
                            // ToGiveMailID is set and the address is non-empty, then the first
                            // matching receiver's Email, then the header's EMail when SendToList
                            // is off. If none applies, mailID stays "" and no mail is sent.
                            if (GeneralClass.SwilConvert.ToBoolean(drSchedule["ToGiveMailID"]) && GeneralClass.SwilConvert.ToString(drSchedule["EmailID"]) != "")
                            {
                                mailID = GeneralClass.SwilConvert.ToString(drSchedule["EmailID"]);
                            }
                            else if (sendToList && drReceiver.Length > 0)
                            {
                                mailID = GeneralClass.SwilConvert.ToString(drReceiver[0]["Email"]);
                            }
                            else if (!sendToList)
                            {
                                mailID = GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["EMail"]);
                            }

                            if (mailID != "")
                            {
                                if (GeneralClass.SwilConvert.ToBoolean(drSchedule["SendAttachment"]))
                                {
                                    // XML attachments are exported here into AttachmentFile. Other
                                    // types go to SetPrint with the type, and
                                    // SetPartyTransactionMail attaches whatever path
                                    // AttachmentFile holds when it runs.
                                    if (GeneralClass.SwilConvert.ToString(drSchedule["AttachmentType"]) == "XML")
                                    {
                                        FrmDocPEI objPEI = new FrmDocPEI();
                                        AttachmentFile = objPEI.ExportXMLData(TranAlias, GeneralClass.SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["PKInvID"]), GeneralClass.SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"]));
                                    }
                                    else
                                    {
                                        SetPrint(true, GeneralClass.SwilConvert.ToString(drSchedule["AttachmentType"]));
                                    }
                                }
                                SetPartyTransactionMail(GeneralClass.SwilConvert.ToInt64(drSchedule["PKID"]), mailID, messageDetail, partyID, partyType);
                            }
                        }
                        else
                        {
                            string partymobileNo;
                            // With SendToList on, only the first matching receiver's Phone2 is
                            // used, and "" when there is none. ToGiveMailID gives no number for
                            // this branch.
                            if (sendToList)
                            {
                                partymobileNo = drReceiver.Length > 0 ? GeneralClass.SwilConvert.ToString(drReceiver[0]["Phone2"]) : "";
                            }
                            else
                            {
                                partymobileNo = GeneralClass.SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Phone2"]);
                            }
                            // No RALBETO is sent when the mobile number is empty.
                            if (partymobileNo != "")
                            {
                                SetPartyTransactionRALBETO(GeneralClass.SwilConvert.ToInt64(drSchedule["PKID"]), partymobileNo, messageDetail, partyID, partyType);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the schedule mail form modally. The attachment constructor is used only when
        /// AttachmentFile is non-empty.
        /// </summary>
        public void SetPartyTransactionMail(long ScheduleID, string reciverTo, string messageDetail, long PartyID, char PartyFlag)
        {
            frmMail objMail;
            if (!string.IsNullOrEmpty(AttachmentFile))
            {
                objMail = new frmMail(ScheduleID, reciverTo, messageDetail, AttachmentFile, true, PartyID, PartyFlag);
            }
            else
            {
                objMail = new frmMail(ScheduleID, reciverTo, messageDetail, PartyID, PartyFlag);
            }
            // SetSchedule is set before ShowDialog so the form opens in schedule mode.
            objMail.SetSchedule = true;
            objMail.ShowDialog();
            // Cleared after the dialog so a later schedule row does not attach the same file.
            AttachmentFile = "";
            objMail.Close();
            objMail = null;
        }

        /// <summary>
        /// Opens the RALBETO send form modally in schedule mode for one mobile number and the
        /// filled-in message.
        /// </summary>
        public void SetPartyTransactionRALBETO(long ScheduleID, string partymobileNo, string messageDtl, long PartyID, char PartyFlag)
        {
            frmSendRalbeto objRalbeto = new frmSendRalbeto(ScheduleID, partymobileNo, messageDtl, PartyID, PartyFlag);
            objRalbeto.SetSchedule = true;
            objRalbeto.ShowDialog();

        }
        #endregion

    }

}
