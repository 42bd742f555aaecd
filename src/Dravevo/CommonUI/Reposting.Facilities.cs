/*
 * Helpers for the Reposting form. They fill the shared combos cboOldValue, cbo1 and dd1 from
 * web-service datasets and hide key columns, then validate and save a transaction series. They
 * also generate an opening-balance journal voucher and swap a product-merge panel into gbGroupBox.
 * cbo1 is reused: it holds a fixed resequence list, the merge-master list or a location list,
 * depending on which loader ran last. FillValueDropDown reads the selected cbo1 row, so it needs
 * MergerMasterLoad to have bound cbo1 and a master to be chosen first.
 * SaveDataForCreateAllTranSeries goes through FillData, whose inputs
 * ValidDataForCreateAllTranSeries checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using SystemClass;
using ErrorClass;
using wsTrekkerWinServices;
using System.Runtime.InteropServices;

namespace Dravevo.CommonUI
{
    public partial class Reposting : BrironexC1Form
    {
        /// <summary>
        /// Sequential layout keeps the eight uint fields in declaration order, with Length first,
        /// so the struct can be marshalled field by field to native memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MemoryStatus
        {
            public uint Length;
            public uint MemoryLoad;
            public uint TotalPhysical;
            public uint AvailablePhysical;
            public uint TotalPageFile;
            public uint AvailablePageFile;
            public uint TotalVirtual;
            public uint AvailableVirtual;
        }

        /// <summary>
        /// Loads received stock transfers for the current user into cboOldValue. PKSTID is the
        /// selected value and StockLocation is the shown text.
        /// </summary>
        private void CancelStockTransfer()
        {
            System.Data.DataSet ds1 = new System.Data.DataSet();
            // The parameter names and values are positional pairs, so both arrays must stay the
            // same length (seven here). Only OnlyIsReceivedData and the user ID carry real filter
            // values; the party name is empty and the rest are null.
            String[] strParameter = new String[7] { "TranName", "FromDate", "ToDate", "PartyName", "SeriesFilter", "OnlyIsReceivedData", "FKUserID" };
            object[] objValues = new object[7] { null, null, null, "", null, true, General.gblstrUserID };
            ds1 = objwsStockTransfer.wsGetList(strParameter, objValues);
            cboOldValue.DataSource = ds1.Tables[0];
            cboOldValue.ValueMember = "PKSTID";
            cboOldValue.DisplayMember = "StockLocation";
            cboOldValue.ColumnHeaders = true;
            cboOldValue.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            // Key and audit columns stay in the bound table for ValueMember lookups but are hidden
            // from the drop-down.
            cboOldValue.Splits[0].DisplayColumns["PKSTID"].Visible = false;
            cboOldValue.Splits[0].DisplayColumns["FKSeriesID"].Visible = false;
            cboOldValue.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
            cboOldValue.Splits[0].DisplayColumns["UserName"].Visible = false;
            cboOldValue.Splits[0].DisplayColumns["Date_MODIFIED"].Visible = false;
            cboOldValue.Splits[0].DisplayColumns["PRINT_Count"].Visible = false;
            cboOldValue.Columns["EntryDate"].NumberFormat = General.gblstrDateFormat;
            // Every display column, hidden ones included, is made resizable and auto-sized to its
            // current content.
            for (Int32 i = 0; i < cboOldValue.Splits[0].DisplayColumns.Count; i++)
            {
                cboOldValue.Splits[0].DisplayColumns[i].AllowSizing = true;
                cboOldValue.Splits[0].DisplayColumns[i].AutoSize();
            }
        }

        /// <summary>
        /// Loads received transfer indents for the current user into cboOldValue. It follows the
        /// same steps as CancelStockTransfer but uses a different service and the PKTIID key, and
        /// also hides IsReceived and DraftMode.
        /// </summary>
        private void CancelIndent()
        {
            System.Data.DataSet ds1 = new System.Data.DataSet();
            String[] strParameter = new String[5] { "FromDate", "ToDate", "SeriesFilter", "OnlyIsReceivedData", "FKUserID" };
            object[] objValues = new object[5] { null, null, null, true, General.gblstrUserID };
            ds1 = objTransferIndent.wsGetStocktransListGet(strParameter, objValues);
            cboOldValue.DataSource = ds1.Tables[0];
            cboOldValue.ValueMember = "PKTIID";
            cboOldValue.DisplayMember = "StockLocation";
            cboOldValue.ColumnHeaders = true;
            cboOldValue.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            cboOldValue.Splits[0].DisplayColumns["PKTIID"].Visible = false;
            cboOldValue.Splits[0].DisplayColumns["FKSeriesID"].Visible = false;
            cboOldValue.Splits[0].DisplayColumns["IsReceived"].Visible = false;
            cboOldValue.Splits[0].DisplayColumns["DraftMode"].Visible = false;
            cboOldValue.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
            cboOldValue.Splits[0].DisplayColumns["UserName"].Visible = false;
            cboOldValue.Splits[0].DisplayColumns["Date_MODIFIED"].Visible = false;
            cboOldValue.Splits[0].DisplayColumns["PRINT_Count"].Visible = false;
            cboOldValue.Columns["EntryDate"].NumberFormat = General.gblstrDateFormat;
            for (Int32 i = 0; i < cboOldValue.Splits[0].DisplayColumns.Count; i++)
            {
                cboOldValue.Splits[0].DisplayColumns[i].AllowSizing = true;
                cboOldValue.Splits[0].DisplayColumns[i].AutoSize();
            }
        }
        /// <summary>
        /// Fills any lot combo passed in with the lot rows for the product selected in cboProduct
        /// and the value selected in cbo1. Lot ID is both value and text, captioned "Lot No".
        /// </summary>
        private void SetLot(BrironexComboBox objCombo)
        {
            System.Data.DataSet dsLot = new System.Data.DataSet();
            dsLot = objProd.wsGetProdLotDtl(SwilConvert.ToInt64(cboProduct.SelectedValue), SwilConvert.ToInt64(cbo1.SelectedValue), true);
            objCombo.DataSource = dsLot.Tables[0];
            objCombo.DisplayMember = "FKLotID";
            objCombo.ValueMember = "FKLotID";
            objCombo.Columns["FKLotID"].Caption = "Lot No";
            objCombo.Splits[0].DisplayColumns["FKProdID"].Visible = false;
            objCombo.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
            objCombo.Splits[0].DisplayColumns["FKProdCatgID"].Visible = false;
            objCombo.Splits[0].DisplayColumns["FKMktGroupID"].Visible = false;
            objCombo.Splits[0].DisplayColumns["IsUniqueIDApplied"].Visible = false;
        }
        private void ResequenceLoad()
        {
            // cbo1 is shared with other loaders, so earlier rows are cleared before switching to
            // AddItem mode.
            cbo1.ClearItems();
            cbo1.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // Each item holds three semicolon-separated columns: caption, table name and key
            // column. Only the caption column stays visible, and several captions share one table
            // (for example all three purchase invoice kinds use tblPurchaseInv_trn).
            cbo1.AddItem("Purchase Invoice;tblPurchaseInv_trn;PKPurchaseInvID");
            cbo1.AddItem("Purchase Challan;tblPurchaseInv_trn;PKPurchaseInvID");
            cbo1.AddItem("Purchase Replacement;tblPurchaseInv_trn;PKPurchaseInvID");
            cbo1.AddItem("Purchase Order;tblPurchaseOrd_trn;PKPurchaseOrdID");
            cbo1.AddItem("Purchase Return;tblPurCrNote_trn;PKPurCrNoteID");
            cbo1.AddItem("Purchase Debit Note;tblPurCrNote_Trn;PKPurCrNoteID");
            cbo1.AddItem("Purchase Credit Note;tblPurCrNote_Trn;PKPurCrNoteID");
            cbo1.AddItem("Make Payment;tblPay_Trn;PKPayID");
            cbo1.AddItem("Product Conversion;tblProdConv_Trn;PKProdConvID");
            cbo1.AddItem("Shortage Surplus;tblShrtSurp_Trn;PKShrtSurpID");
            cbo1.AddItem("Issue Location Transfer;tblStockTransfer_Trn;PKSTID");
            cbo1.AddItem("Vouchers;tblVoucher_Trn;PKVoucherID");
            cbo1.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cbo1.Splits[0].DisplayColumns[0].AutoSize();
            cbo1.Splits[0].DisplayColumns[1].Visible = false;
            cbo1.Splits[0].DisplayColumns[2].Visible = false;
        }
        /// <summary>
        /// Binds cbo1 to the list of mergeable masters, showing only the Master column.
        /// SelectedIndex -1 leaves nothing chosen until the user picks one.
        /// </summary>
        private void MergerMasterLoad()
        {
            System.Data.DataSet ds1 = objwsMergeMaster.wsGetAllMaster();
            cbo1.DataSource = ds1.Tables[0];
            cbo1.DisplayMember = "Master";
            cbo1.ValueMember = "ID";
            cbo1.ColumnHeaders = true;
            cbo1.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            cbo1.Splits[0].DisplayColumns["Table"].Visible = false;
            cbo1.Splits[0].DisplayColumns["ID"].Visible = false;
            cbo1.Splits[0].DisplayColumns["PrimaryKey"].Visible = false;
            cbo1.Splits[0].DisplayColumns["Table"].Visible = false;
            cbo1.Splits[0].DisplayColumns["Master"].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cbo1.ExtendRightColumn = true;
            cbo1.SelectedIndex = -1;
        }
        /// <summary>
        /// Returns false at the first grid row whose OldValue equals NewValue as Int64, after one
        /// message with the 1-based row number. For example, index 2 holding 15 in both columns
        /// reports "3". Later rows are skipped by the bln check, and an empty table returns true.
        /// </summary>
        private bool ValidMergeMasterData()
        {
            bool bln = true;
            for (int i = 0; i < dsGrid.Tables[0].Rows.Count; i++)
            {
                if (bln == true)
                {
                    if (SwilConvert.ToInt64(dsGrid.Tables[0].Rows[i]["OldValue"]) == SwilConvert.ToInt64(dsGrid.Tables[0].Rows[i]["NewValue"]))
                    {
                        GlobalError.Show("SameForRow", SwilConvert.ToString(i + 1), "Merge Master Data");
                        bln = false;
                    }
                }
            }
            return bln;
        }
        /// <summary>
        /// Reads the Table, PrimaryKey and Display columns of cbo1's current row and loads that
        /// master's rows into dd1.
        /// </summary>
        private void FillValueDropDown()
        {
            string strTableName = cbo1.Columns["Table"].Value.ToString();
            string strPrimaryKey = cbo1.Columns["PrimaryKey"].Value.ToString();
            string strDisplay = cbo1.Columns["Display"].Value.ToString();
            System.Data.DataSet ds = objwsMergeMaster.wsGetDropDownData(strTableName, strPrimaryKey, strDisplay);
            // ValueTranslate lets grid cells store the primary key while showing the Display text.
            // The key column is hidden in the list.
            this.dd1.SetDataBinding(ds, ds.Tables[0].TableName, false);
            this.dd1.DisplayMember = strDisplay;
            this.dd1.ValueMember = strPrimaryKey;
            this.dd1.DisplayColumns[strPrimaryKey].Visible = false; // hide the column for the primary key
            this.dd1.ValueTranslate = true;
            this.dd1.FillOnKeyPress = false;
            // The same dd1 serves both columns, so old and new values are picked from one master
            // table.
            this.dg1.Columns["OldValue"].DropDown = this.dd1;
            this.dg1.Columns["NewValue"].DropDown = this.dd1;
            this.dg1.Splits[0].DisplayColumns["OldValue"].DropDownList = false;
            this.dg1.Splits[0].DisplayColumns["OldValue"].AutoDropDown = true;
            this.dg1.Splits[0].DisplayColumns["OldValue"].AutoComplete = false;
            this.dg1.Splits[0].DisplayColumns["NewValue"].DropDownList = false;
            this.dg1.Splits[0].DisplayColumns["NewValue"].AutoDropDown = true;
            this.dg1.Splits[0].DisplayColumns["NewValue"].AutoComplete = false;
        }

        /// <summary>
        /// Save entry point for series creation. It runs FillData and reports any exception that
        /// escapes it through GlobalError.
        /// </summary>
        public void SaveDataForCreateAllTranSeries()
        {
            try
            {
                FillData();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmSeriesMasterUtil_SaveData()");
            }
        }

        /// <summary>
        /// lblMsg.Text supplies the transaction name for the save and the alias for the duplicate
        /// check. An empty label shows the AtleastOneTrn message and saves nothing.
        /// </summary>
        public void FillData()
        {
            try
            {
                // When r is zero the label is cleared here, so the method falls through to the
                // AtleastOneTrn message.
                if (r == 0)
                {
                    lblMsg.Text = "";
                }
                bool cnt = false;
                System.Data.DataSet dsDuplicate = new System.Data.DataSet();
                if (lblMsg.Text != "")
                {
                    String[] strParameter = new String[9] { "TransactionName", "SeriesNo", "Series", "FKLocationID", "Description", "FKUserID", "DateFrom", "DateUpto", "AutoVerify" };
                    // The series is saved with txt1 as series, txt2 as series number, the cbo1
                    // location, txt3 as description and the current user. It also takes the
                    // current financial year's from and to dates and the global auto-verify flag.
                    object[] objValues = new object[9] { lblMsg.Text, txt2.Text, txt1.Text, SwilConvert.ToInt64(cbo1.SelectedValue), txt3.Text, General.gblstrUserID, General.gbldtCurrFRDate, General.gbldtCurrTODate, General.gblboolAutoVerifyVoucher };
                    String[] strParameter1 = new String[2] { "TranAlias", "Series" };
                    object[] objValues1 = new object[2] { lblMsg.Text, txt1.Text };
                    dsDuplicate = objwsSeries.wsChkDuplSeries(strParameter1, objValues1);
                    // The series is created only when the duplicate check returns no rows for this
                    // alias and series text. Otherwise cnt stays false and the inputs are kept.
                    if (dsDuplicate.Tables[0].Rows.Count == 0)
                    {
                        cnt = objwsSeries.wsSetSeriesNew(strParameter, objValues);
                    }
                    // After a successful save the inputs are reset, with txt2 going back to "0",
                    // ready for the next series.
                    if (cnt == true)
                    {
                        GlobalError.Show("TrnSeriesCrea", "Create All Transaction Series", MessageBoxButtons.OK);
                        lblMsg.Text = "";
                        txt1.Text = "";
                        cbo1.OldValue = 0;
                        txt2.Text = "0";
                        txt3.Text = "";
                    }
                    // The duplicate rows themselves are shown in a detail grid so the user can see
                    // which transactions already have the series.
                    if (dsDuplicate.Tables[0].Rows.Count != 0)
                    {
                        frmDetailGridmsg objfrmDetailGridmsg = new frmDetailGridmsg();
                        objfrmDetailGridmsg.Show(dsDuplicate, "Series Already Exist For Following Transaction, Please Deselect Them From Transaction List to Continue", frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                    }
                }
                else
                {
                    GlobalError.Show("AtleastOneTrn", "Create All Transaction Series", MessageBoxButtons.OK);
                }

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmSeriesMasterUtil_FillData()");
            }
        }

        /// <summary>
        /// Runs all three checks without stopping at the first, so the user may see up to three
        /// messages. iRtn latches to 0 on any failure and the method then returns false.
        /// </summary>
        public bool ValidDataForCreateAllTranSeries()
        {
            try
            {
                Int32 iRtn = 1;
                if (txt1.Text.Trim().Length == 0)
                {
                    GlobalError.Show("Series", "Create All Transaction Series", MessageBoxButtons.OK);
                    iRtn = 0;
                }
                // A location is invalid when nothing is selected or the "--New--" entry is
                // showing.
                if ((cbo1.SelectedIndex == -1) || (cbo1.SelectedText == "--New--"))
                {
                    GlobalError.Show("loc", "Create All Transaction Series", MessageBoxButtons.OK);
                    iRtn = 0;
                }
                if (txt2.Text.Trim().Length == 0)
                {
                    GlobalError.Show("SatrtNo", "Create All Transaction Series", MessageBoxButtons.OK);
                    iRtn = 0;
                }
                if (iRtn == 0)
                {
                    return false; ;
                }
                return true;
            }
            catch
            {
                return true; ;
            }
        }


        /// <summary>
        /// Fills cbo1 with stock locations other than the global non-salable, hold and in-transit
        /// locations. The listed sales aliases further keep only billing locations
        /// (IsBillingLocation non-zero).
        /// </summary>
        private void SeiesMasterUtilLoad()
        {
            if ((TranAlias == "SO_R") || (TranAlias == "SI_R") || (TranAlias == "SR_R") || (TranAlias == "SORD") || (TranAlias == "SINV") || (TranAlias == "SRTN") || (TranAlias == "SPSL") || (TranAlias == "SGRN") || (TranAlias == "SCRN") || (TranAlias == "SDRN"))
            {
                UIGeneral.FillCombo(cbo1, "tblLoc_Mas", "PKLocationID", "StockLocation", "PKLocationID", "PKLocationID <> " + SystemClass.General.gblstrNonSalableStockLoc + " And PKLocationID <> " + SystemClass.General.gblstrHoldStockLoc + " And PKLocationID <> " + SystemClass.General.gblstrInTransitStockLoc + " And IsBillingLocation <> 0", true);
            }
            else
            {
                UIGeneral.FillCombo(cbo1, "tblLoc_Mas", "PKLocationID", "StockLocation", "PKLocationID", "PKLocationID <> " + SystemClass.General.gblstrNonSalableStockLoc + " And PKLocationID <> " + SystemClass.General.gblstrHoldStockLoc + " And PKLocationID <> " + SystemClass.General.gblstrInTransitStockLoc + "", true);
            }
        }

        /// <summary>
        /// Builds and saves one journal voucher from the balance-sheet accounts returned for the
        /// date in dtp1.
        /// </summary>
        private void JVForBalanceSheet()
        {
            long lngRtn = 0;
            // Resetting the back color to Window turns off the prompt that dtp1_MouseEnter shows
            // on the Info color.
            dtp1.BackColor = System.Drawing.SystemColors.Window;
            System.Data.DataSet ds1 = new System.Data.DataSet();
            DateTime objHdrDate = SwilConvert.ToDateTime(dtp1.Value);
            ds1 = objwsVoucher.wsGetBalanceSheetAcc(objHdrDate);
            // The service must return a header table and a detail table, and the detail table
            // needs more than one row, so a single-line voucher is never built.
            if ((ds1 != null) && (ds1.Tables.Count > 1))
            {
                if (ds1.Tables[1].Rows.Count > 1)
                {
                    System.Data.DataTable dt1 = new System.Data.DataTable();// To Get JV Series For Op.Bal
                    dt1 = objwsGeneral.wsGetList("tblSeries_Mas", "PKSeriesID", "Tranalias", "TranAlias", "TranAlias='" + "V_JR" + "'", false).Tables[0];
                    Int64 nOpBalVoucherNo = objwsVoucher.wsOpBalVoucherNoGet();
                    // The next opening-balance voucher number is the service's current number plus
                    // one, for example 41 becomes 42.
                    nOpBalVoucherNo++;
                    if (dt1 != null)
                    {
                        // With no V_JR series row nothing is saved and no message is shown.
                        if (dt1.Rows.Count > 0)
                        {
                            System.Data.DataRow dr1 = ds1.Tables[0].NewRow();
                            dr1["PKInvID"] = 0;
                            dr1["FKSeriesID"] = SwilConvert.ToInt64(dt1.Rows[0]["PKSeriesID"]);
                            dr1["EntryNo"] = nOpBalVoucherNo;
                            dr1["EntryDate"] = SwilConvert.ToDateTime(dtp1.Value);
                            // The header amount is the sum of the Debit column over all detail
                            // rows.
                            dr1["NetAmt"] = SwilConvert.ToDecimal(ds1.Tables[1].Compute("Sum(Debit)", ""));
                            dr1["VoucherNarration"] = "";
                            dr1["DraftMode"] = false;
                            dr1["FKUserID"] = General.gblstrUserID;
                            ds1.Tables[0].Rows.Add(dr1);
                            Int32 n = 1;
                            // Detail rows are renumbered 1, 2, 3 … in table order before saving.
                            foreach (System.Data.DataRow dr2 in ds1.Tables[1].Rows)
                            {
                                dr2["SrNo"] = n++;
                            }
                            lngRtn = objwsVoucher.wsVoucherMasAddUpd(ds1);
                            // A positive return from the save counts as success. Zero or less
                            // shows the failure message.
                            if (lngRtn > 0)
                            {
                                GlobalError.Show("JournalVouchGen", "Update Balance Sheet", MessageBoxButtons.OK);
                            }
                            else
                            {
                                GlobalError.Show("UnSusDone", "Update Balance Sheet", MessageBoxButtons.OK);
                            }
                        }
                    }
                    ds1.AcceptChanges();
                }
            }
        }
        private void dtp1_MouseEnter(object sender, EventArgs e)
        {
            // Hovering shows the SelDt prompt only while the picker's back color is Info.
            if (dtp1.BackColor == System.Drawing.SystemColors.Info)
            {
                GlobalError.Show("SelDt", "Create JV For Balance Sheet A/c", MessageBoxButtons.OK);
            }
        }

        private void rtgbSetProductMerge_Click(object sender, EventArgs e)
        {
            this.SetProductsToMerge();
        }
        /// <summary>
        /// Resets the toggle buttons, presses this one, then rebuilds gbGroupBox with the
        /// product-merge panel. CreateSetProductMergeControls makes the group box visible again.
        /// </summary>
        private void SetProductsToMerge()
        {
            this.ToggleButtonPressedChanged();
            this.rtgbSetProductMerge.Pressed = true;
            gbGroupBox.Visible = false;
            this.CreateSetProductMergeControls();
        }

        private void rtgbMergeProducts_Click(object sender, EventArgs e)
        {
            this.MergeProducts();
        }
        /// <summary>
        /// Runs the merge directly on a new frmSetProdMerge that is never added to a container, so
        /// gbGroupBox stays hidden.
        /// </summary>
        private void MergeProducts()
        {
            this.ToggleButtonPressedChanged();
            this.rtgbMergeProducts.Pressed = true;
            gbGroupBox.Visible = false;
            Utilities.frmSetProdMerge objfrm = new Dravevo.Utilities.frmSetProdMerge();
            objfrm.MergeProducts();
        }
        private void CreateSetProductMergeControls()
        {
            // Earlier child controls are removed so only one merge panel is hosted. The box is
            // then sized to 685×400 and the panel docked to fill it.
            gbGroupBox.Controls.Clear();
            gbGroupBox.Visible = true;
            Utilities.frmSetProdMerge objfrm = new Utilities.frmSetProdMerge();
            gbGroupBox.Size = new System.Drawing.Size(685, 400);
            gbGroupBox.Controls.Add(objfrm);
            objfrm.Dock = DockStyle.Fill;
        }

        public override void BaseExit()
        {
            this.Close();
        }

        /// <summary>
        /// The help path is built from the executable folder and the form caption with spaces
        /// removed, so a caption of "Stock Transfer" maps to "StockTransfer.htm".
        /// </summary>
        public override void BaseInformation()
        {
            ZenroLor.BrironexDynamicHelp objHelp = new ZenroLor.BrironexDynamicHelp();
            objHelp.HelpSource = General.gblstrExecutableDir + @"\NetHelp\Documents\" + Text.Replace(" ", "") + ".htm";

            // Help is opened only when Tag is set. Otherwise, or if opening throws, the
            // InfoProcess message is shown instead.
            if (Tag != null)
            {
                try
                {
                    System.Object strDocument = this.Text.Replace(" ", "") + ".htm";
                    objHelp.ShowExternalHelp(C1.Win.C1DynamicHelp.HelpTab.Document, strDocument);
                }
                catch
                {
                    GlobalError.Show("InfoProcess", "Information", MessageBoxButtons.OK);
                }
            }
            else
            {
                GlobalError.Show("InfoProcess", "Information", MessageBoxButtons.OK);
            }
        }
    }
}
