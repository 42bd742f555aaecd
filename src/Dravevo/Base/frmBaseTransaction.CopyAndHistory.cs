/*
 * Implements the shortcut actions of the base transaction form: copying the current entry into a
 * new form or over itself, finding, saving the grid layout, moving between entries, and opening
 * the history, rate, product and search windows. Both copy paths work the same way. They check
 * that live rows exist, call FillDataTable, merge the rows into the target dataset, and clear the
 * keys and previous-value columns. Grid binding is suspended while they do this, and totals are
 * recomputed before binding resumes. The Show... methods create each side panel once, and later
 * calls reuse it until it is disposed. Those panels are placed with SetChildFormDetail and shown
 * through ShowChildForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using VelveMex;
using GeneralClass;
using wsTrekkerWinServices;
using System.Reflection;
using ZenroLor;
using Dravevo.User_Controls;
using VelveMex.DataSets;

namespace Dravevo.Base
{
    public  partial class frmBaseTransaction : frmBaseC1Form
    {
        #region Private Base Methods
        #region Shortcut Methods
        #region Copy to New Button
        /// <summary>
        /// Opens a second instance of the same concrete form, filled with this form's lines. It
        /// does nothing unless dsBase exists, has more than one table, and has at least one line
        /// that counts. Which table holds the lines depends on TranType: 'A' uses Voucher_Dtl, 'M'
        /// uses SaleHead, and every other value uses Detail.
        /// </summary>
        private void BaseCopyToNew()
        {
            if (dsBase != null)
            {
                if (dsBase.Tables.Count > 1)
                {

                    DataRow[] drCol;
                    if (TranType == 'A')
                    {
                        // A line counts only if its ModeForm is not 2 and its foreign key is
                        // neither null nor 0, because ISNULL maps null to 0. A grid with only
                        // blank or ModeForm-2 rows therefore copies nothing.
                        drCol = dsBase.Tables["Voucher_Dtl"].Select("ModeForm <> 2 And ISNULL(FKAccountID,0) <> 0");
                    }
                    else if (TranType == 'M')
                    {
                        drCol = dsBase.Tables["SaleHead"].Select("ModeForm <> 2 And ISNULL(FKSalHeadID,0) <> 0");
                    }
                    else
                    {
                        drCol = dsBase.Tables["Detail"].Select("ModeForm <> 2 And ISNULL(FKProdID,0) <> 0");
                    }
                    if (drCol.Length > 0)
                    {
                        // FillDataTable runs before any rows are read, so the merge below copies
                        // whatever this call leaves in dsBase.
                        FillDataTable();
                        Object[] oParam;
                        // The arguments must match a constructor of the concrete form type. 'A'
                        // forms receive Tag and TranAlias, SORD forms receive Tag and DocumentType
                        // as a string, and all others receive Tag alone. If no constructor
                        // matches, Activator-style creation throws instead of returning a form.
                        if (TranType == 'A')
                        {
                            oParam = new Object[] { Tag, TranAlias };
                        }
                        else if (TranAlias == "SORD")
                        {
                            oParam = new Object[] { Tag, GeneralClass.SwilConvert.ToString(DocumentType) };
                        }
                        else
                        {
                            oParam = new Object[] { Tag };
                        }
                        frmBaseTransaction frmTrans;
                        // GetType().FullName names the derived form actually running, not
                        // frmBaseTransaction, so the copy keeps all of the subclass's behaviour.
                        // The trailing true makes the type-name lookup case-insensitive.
                        frmTrans = (frmBaseTransaction)Assembly.GetExecutingAssembly().CreateInstance((GetType().FullName), true, BindingFlags.CreateInstance, null, oParam, null, null);
                        // Binding stays suspended on the new form until totals are recomputed
                        // below, so its grid does not react to each cleared, merged or edited row.
                        frmTrans.bsBase.SuspendBinding();//AFTER COPY SUSPEND BINDING
                        frmTrans.IsFromCopyToNew = true;
                        frmTrans.MdiParent = General.gblMainForm;
                        // The form is shown before its tables are replaced, so whatever its own
                        // load placed in the target table is wiped by the Clear that follows.
                        frmTrans.Show();
                        try
                        {
                            if (TranType == 'A')
                            {
                                // Clear followed by Merge copies every row from the source table,
                                // including ModeForm-2 rows that were not counted above. The loop
                                // then blanks each row's voucher link, its previous account,
                                // amount and location values, and its cheque data.
                                frmTrans.dsBase.Tables["Voucher_Dtl"].Clear();
                                frmTrans.dsBase.Tables["Voucher_Dtl"].Merge(dsBase.Tables["Voucher_Dtl"]);
                                foreach(DataRow  dr in frmTrans.dsBase.Tables["Voucher_Dtl"].Rows)
                                {
                                    dr["FKVoucherID"] = 0;
                                    dr["pFKAccountID"] = 0;
                                    dr["pVoucherAmt"] = 0;
                                    dr["pFKLocationID"] = 0;
                                    // Rows that were ModeForm 2 keep the 2, and every other row
                                    // becomes 0. The comparison is on the string form, so a stored
                                    // 2 of any numeric type matches.
                                    dr["ModeForm"] = dr["ModeForm"].ToString() == "2" ? 2 : 0;
                                    dr["prevModeForm"] = 0;
                                    dr["ChequeNo"] = "";
                                    dr["ChequeDate"] = System.DBNull.Value;
                                }
                            }
                            else if (TranType == 'M')
                            {
                                frmTrans.dsBase.Tables["SaleHead"].Clear();
                                frmTrans.dsBase.Tables["SaleHead"].Merge(dsBase.Tables["SaleHead"]);
                                foreach (DataRow dr in frmTrans.dsBase.Tables["SaleHead"].Rows)
                                {
                                    // In SaleHead rows, ModeForm and PrevModeForm become 0 for
                                    // every row, with no exception for 2.
                                    dr["FKID"] = 0;
                                    dr["ModeForm"] = 0;
                                    dr["PrevModeForm"] = 0;
                                }
                            }
                            else
                            {
                                frmTrans.dsBase.Tables["Detail"].Clear();
                                frmTrans.dsBase.Tables["Detail"].Merge(dsBase.Tables["Detail"]);
                                
                                // The foreach casts each row to the typed drDetail, so the Detail
                                // table must hold drDetail rows or the loop throws. The previous
                                // quantities, their units (reset to '1'), the lot and unique-ID
                                // links, and every order, challan, invoice and return reference
                                // are cleared. This detaches the copy from the source entry's
                                // stock and document chain.
                                foreach(drDetail dr in frmTrans.dsBase.Tables["Detail"].Rows)
                                {
                                    dr.ID = 0 ;
                                    dr.ModeForm = dr.ModeForm == 2 ? 2 : 0;
                                    dr.PrevModeForm = 0;
                                    dr.pQty = 0;
                                    dr.pQtyUnit ='1' ;
                                    dr.pFreeQty = 0;
                                    dr.pFreeQtyUnit ='1' ;
                                    dr.FKLotID = 0;
                                    dr.pFKLotID = 0;
                                    dr.UniqueID = "";
                                    dr.PKProdUniqueID = 0;
                                    dr.FKOrderID = 0;
                                    dr.FKOrderSrID = 0;
                                    dr.OrderSrNo = 0;
                                    dr.OrderNo = "";
                                    dr.FKChallanID = 0;
                                    dr.ChallanSrNo = 0;
                                    dr.FKChallanSrID = 0;
                                    dr.ChallanNo = "";
                                    dr.FKInvoiceID = 0;
                                    dr.FKInvoiceSrID = 0;
                                    dr.InvoiceSrNo = 0;
                                    dr.InvoiceNo = "";
                                    dr.ReturnNo = "";
                                }
                            }
                        }
                        catch (Exception Ex)
                        {
                            // A failure in the copy is reported, but execution falls through.
                            // Expression calculation, totals and ResumeBinding still run, so the
                            // new form is never left with binding suspended.
                            GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "UIGeneral.CopyToNew()");
                        }
                        // The table name comes from a dsPurchase cast of the new form's dataset,
                        // so that dataset must be a dsPurchase even on 'A' and 'M' forms.
                        objwsGeneral.wsCalculateExpression(dsBase, ((dsPurchase)frmTrans.dsBase).Detail.TableName, TranType);
                        frmTrans.SetTotalForGrid();
                        frmTrans.bsBase.ResumeBinding();//AFTER UNBINDING DO RESUME BINDING
                        // FillDataInControls runs last, once binding is live again, so the
                        // controls show the copied and recalculated data.
                        frmTrans.FillDataInControls();
                    }
                }
            }

            
        }
        #endregion

        #region Copy Invoice
        /// <summary>
        /// Turns the current entry, in place, into a new unsaved entry with the same content. The
        /// eligibility check is the same as in BaseCopyToNew, but the target is this form, which is
        /// switched to Add mode.
        /// </summary>
        private void BaseCopyInvoice()
        {
           
            if (dsBase != null)
            {
                if (dsBase.Tables.Count > 1)
                {
                    DataRow[] drCol;
                    if (TranType == 'A')
                    {
                        drCol = dsBase.Tables["Voucher_Dtl"].Select("ModeForm <> 2 And ISNULL(FKAccountID,0) <> 0");
                    }
                    else if (TranType == 'M')
                    {
                        drCol = dsBase.Tables["SaleHead"].Select("ModeForm <> 2 And ISNULL(FKSalHeadID,0) <> 0");
                    }
                    else
                    {
                        drCol = dsBase.Tables["Detail"].Select("ModeForm <> 2 And ISNULL(FKProdID,0) <> 0");
                    }
                    if (drCol.Length > 0)
                    {
                        FillDataTable();
                        // The dataset is snapshotted before dsBase.Clear() empties every table.
                        // Afterwards, only Transaction and the one line table chosen by TranType
                        // are merged back from the snapshot, so all other tables stay empty.
                        DataSet tempDs = dsBase.Copy();
                        bsBase.SuspendBinding();
                        try
                        {
                            // nUID is reset to 0 and DevMode set to Add, so a later save treats
                            // the data as a new record rather than an update of the source.
                            nUID = 0;
                            DevMode = General.FormMode.Add;

                            dsBase.Clear();

                            dsBase.Tables["Transaction"].Merge(tempDs.Tables["Transaction"]);
                            DataRow drTran;
                                // The header is read from row 0, so an empty Transaction table
                                // throws here. The catch below handles that, and the method
                                // continues to the recalculation steps.
                                drTran = dsBase.Tables["Transaction"].Rows[0];

                                // The header loses its key and entry number and takes today's
                                // date. Its credit note, receipt, print count, draft flag and
                                // status text are cleared, and the cheque and credit card payment
                                // fields are reset, so none of them carry over from the source
                                // document.
                                drTran["PKInvID"] = 0;
                                drTran["EntryNo"] = 0;
                                drTran["EntryDate"] = DateTime.Today;
                                drTran["FKCrNoteID"] = 0;
                                drTran["FKCrNoteSrID"] = 0;

                                drTran["pDraftMode"] = false;
                                drTran["PRINT_COUNT"] = 0;
                                drTran["FKRcptID"] = 0;
                                drTran["FKRcptSrID"] = 0;
                                drTran["StatusMessage"] = "";

                                drTran["Cheque"] = false;
                                drTran["ChequeAmt"] = 0;
                                drTran["ChequeNo"] = "";
                                drTran["ChequeDate"] = DBNull.Value;

                                drTran["CreditCard"]=false;
                                drTran["CreditCardAmt"] = 0;
                                drTran["CreditCardNo"] = "";
                                drTran["CreditCardDate"] =DBNull.Value;

                                if(drTran.Table.Columns.Contains("StatusMessage"))
                                {
                                    drTran["StatusMessage"]="";
                                }
                                if (TranType == 'A')
                                {
                                    // The line reset is the same as in BaseCopyToNew's 'A' branch.
                                    // The rows come from the snapshot rather than from another
                                    // form.
                                    dsBase.Tables["Voucher_Dtl"].Merge(tempDs.Tables["Voucher_Dtl"]);
                                    foreach (DataRow dr in dsBase.Tables["Voucher_Dtl"].Rows)
                                    {
                                        dr["FKVoucherID"] = 0;
                                        dr["pFKAccountID"] = 0;
                                        dr["pVoucherAmt"] = 0;
                                        dr["pFKLocationID"] = 0;
                                        dr["ModeForm"] = dr["ModeForm"].ToString() == "2" ? 2 : 0;
                                        dr["prevModeForm"] = 0;
                                        dr["ChequeNo"] = "";
                                        dr["ChequeDate"] = System.DBNull.Value;
                                    }
                                }
                                else if (TranType == 'M')
                                {
                                    dsBase.Tables["SaleHead"].Merge(tempDs.Tables["SaleHead"]);
                                    foreach (DataRow dr in dsBase.Tables["SaleHead"].Rows)
                                    {
                                        dr["FKID"] = 0;
                                        dr["ModeForm"] = 0;
                                        dr["PrevModeForm"] = 0;
                                    }
                                }
                                else
                                {
                                    dsBase.Tables["Detail"].Merge(tempDs.Tables["Detail"]);

                                    // The Detail rows are reset as in BaseCopyToNew: keys,
                                    // previous quantities, lot links and all document references
                                    // are cleared, and only ModeForm 2 survives.
                                    foreach (drDetail dr in dsBase.Tables["Detail"].Rows)
                                    {
                                        dr.ID = 0;
                                        dr.ModeForm = dr.ModeForm == 2 ? 2 : 0;
                                        dr.PrevModeForm = 0;
                                        dr.pQty = 0;
                                        dr.pQtyUnit = '1';
                                        dr.pFreeQty = 0;
                                        dr.pFreeQtyUnit = '1';
                                        dr.FKLotID = 0;
                                        dr.pFKLotID = 0;
                                        dr.UniqueID = "";
                                        dr.PKProdUniqueID = 0;
                                        dr.FKOrderID = 0;
                                        dr.FKOrderSrID = 0;
                                        dr.OrderSrNo = 0;
                                        dr.OrderNo = "";
                                        dr.FKChallanID = 0;
                                        dr.ChallanSrNo = 0;
                                        dr.FKChallanSrID = 0;
                                        dr.ChallanNo = "";
                                        dr.FKInvoiceID = 0;
                                        dr.FKInvoiceSrID = 0;
                                        dr.InvoiceSrNo = 0;
                                        dr.InvoiceNo = "";
                                        dr.ReturnNo = "";
                                    }
                                }
                            
                        }
                        catch (Exception Ex)
                        {
                            GlobalError.ErrorHandling(100, Ex, true, Ex.Message, "frmBaseTransaction.CopyInvoice()");
                        }

                        // After the catch, totals are recomputed and binding is resumed, in that
                        // order, whether or not the copy succeeded. The buttons and user rights
                        // are then refreshed to match the new Add mode.
                        objwsGeneral.wsCalculateExpression(dsBase, ((dsPurchase)dsBase).Detail.TableName, TranType);
                        SetTotalForGrid();
                        bsBase.ResumeBinding();
                        SetDefaultButtons();
                        SetUserRights();
                    }
                }

            }
        }
        #endregion
        #region Find
        /// <summary>
        /// Delegates the Find shortcut to FindData.
        /// </summary>
        private void BaseFind()
        {
            FindData();
        }
        #endregion
        #region Set GridLayout
        /// <summary>
        /// Lays out whichever grid has focus. The previous-info grid is chosen only when that
        /// control exists and its grid is focused. Otherwise MainGrid is used, if set, and it must
        /// be a BrironexTrueDbGridNew for the cast to succeed.
        /// </summary>
        public override void SetGridLayout()
        {
            if (ucPreviousInfo!=null &&ucPreviousInfo.dgPreviousInfo.Focused)
            {
                UIGeneral.SetGridLayout(ucPreviousInfo.dgPreviousInfo, this,Name  );
            }
            else
            {
                if (MainGrid != null)
                {
                    UIGeneral.SetGridLayout((BrironexTrueDbGridNew)MainGrid,  this, Name);
                }
            }
        }
        #endregion
        #region Save Layout
        /// <summary>
        /// Saves column settings for every grid found from this form's Controls, stores the form
        /// position, and confirms with the LaySave message.
        /// </summary>
        public override void BaseSaveLayout()
        {
            UIGeneral.SaveGridColProperties(Controls);
            SetFormPosition();
            SwilMessageBox objMessageBox = new SwilMessageBox();
            objMessageBox.Show(GlobalError.GetMessage("LaySave"), "Save Layout", true);
        }
        #endregion
        #region Base Navigation
        /// <summary>
        /// Moves to the neighbouring entry in the same series. The current entry number and series
        /// are read from row 0 of the first table, so that row must exist.
        /// </summary>
        private void BaseNavigation(bool IsNext)
        {
            rbnBase.Focus();
            // This local hides the nUID member that BaseCopyInvoice resets, so assigning it here
            // leaves that member unchanged.
            Int64 nUID = 0;
            Int64 EntryNo = SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["EntryNo"]);
            Int64 FKSeriesID = SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"]);
            // A series of 0 means there is nothing to navigate, so the service is not called. A
            // returned ID of 0 also leaves the form as it is.
            if (FKSeriesID > 0)
            {
                // IsNext selects the direction. The service resolves the ID from the series and
                // entry number.
                nUID = objwsBase.wsGetIDForNavigation(FKSeriesID, EntryNo, IsNext);
                if (nUID > 0)
                {
                    SetForm(nUID, FKSeriesID);
                }
            }
        }
        #endregion
        #region Reset Order references
        /// <summary>
        /// Asks the user whether to clear or reset order references. Only a Reset answer passes
        /// true, and Clear, closing the box or any other result pass false.
        /// </summary>
        private void ResetOrderReferences()
        {
            SwilMessageBox objDialog = new SwilMessageBox();
            SwilMessageBox.SwilDialogResult DialogResult = SwilMessageBox.SwilDialogResult.None;
            DialogResult = objDialog.show("Please Select \r\n Clear - Clear all references of Order \r\n Reset - Clear previous references and Sets new references", "Reset Order References", SwilMessageBox.SwilMessageBoxButtons.ClearReset);
            bool IsClearReset = (DialogResult == SwilMessageBox.SwilDialogResult.Reset);
            objwsBase.wsResetOrderRef(IsClearReset);
        }
        #endregion
        #region SetStatusBarDefaultMsg
        /// <summary>
        /// Builds the shortcut hint shown in the status bar. PRLF omits Print, Draft and Cancel.
        /// CHDH and CHRT add Print, CHDP also adds Draft, and every other alias adds Cancel (Alt+C)
        /// as well. The leading padding shrinks from 70 to 20 spaces as more items are added.
        /// </summary>
        private void SetStatusBarDefaultMsg()
        {

            if (TranAlias == "PRLF")
            {
                // Each item except Cancel Changes is padded to 25 characters. For example, "New :
                // Alt+N ," is 13 characters, so PadRight(25) appends 12 spaces. Browse is preceded
                // by a separate 10-space gap.
                StatusbarDefaultMsg = "".PadRight(70) + "New : Alt+N ,".PadRight(25) +
                "Save : Alt+S ,".PadRight(25) +
                "Delete : Alt+D ,".PadRight(25) +
                "Cancel Changes : Alt+A ," +
                "".PadRight(10) + "Browse : Alt+E ,";

            }
            else if (TranAlias == "CHDH" || TranAlias == "CHRT")
            {
                StatusbarDefaultMsg = "".PadRight(60) + "New : Alt+N ,".PadRight(25) +
                "Save : Alt+S ,".PadRight(25) +
                "Print : Alt+P ,".PadRight(25) +
                "Delete : Alt+D ,".PadRight(25) +
                "Cancel Changes : Alt+A ," +
                "".PadRight(10) + "Browse : Alt+E";
            }
            else if (TranAlias == "CHDP")
            {
                StatusbarDefaultMsg = "".PadRight(50) + "New : Alt+N ,".PadRight(25) +
                "Save : Alt+S ,".PadRight(25) +
                "Print : Alt+P ,".PadRight(25) +
                "Draft : Alt+R ,".PadRight(25) +
                "Delete : Alt+D ,".PadRight(25) +
                "Cancel Changes : Alt+A ," +
                "".PadRight(10) + "Browse : Alt+E";
            }
            else
            {
                StatusbarDefaultMsg = "".PadRight(20) + "New : Alt+N ,".PadRight(25) +
               "Save : Alt+S ,".PadRight(25) +
               "Print : Alt+P ,".PadRight(25) +
               "Draft : Alt+R ,".PadRight(25) +
               "Delete : Alt+D ,".PadRight(25) +
               "Cancel : Alt+C ,".PadRight(25) +
               "Cancel Changes : Alt+A ," +
               "".PadRight(10) + "Browse : Alt+E";
            }
            // The message is kept in StatusbarDefaultMsg as well as displayed, so it can be
            // restored later.
            tslStatus.Text = StatusbarDefaultMsg;
        }
        #endregion

        #region Print Unsevdata
        /// <summary>
        /// Prints the current data without saving it. IsUnSavePrint is true only for the duration
        /// of BasePrint, which lets BasePrint tell this path apart from a normal print. An empty
        /// first table shows the PrintData message instead.
        /// </summary>
        private void PrintUnSaveData()
        {
            if (dsBase.Tables[0].Rows.Count > 0)
            {
                IsUnSavePrint = true;
                BasePrint();
                IsUnSavePrint = false;
            }
            else
            {
                GlobalError.Show("PrintData");
            }
        }
        #endregion
        #region Help
        /// <summary>
        /// Opens a new, non-modal help window on each call.
        /// </summary>
        private void BaseHelp()
        {
            Dravevo.CommonUI.frmHelp frmhlp = new Dravevo.CommonUI.frmHelp();
            frmhlp.Show();
        }
        #endregion

        #region Show Billing Head
        /// <summary>
        /// Recalculates billing heads through the service before showing them, so the panel
        /// reflects current lines. The panel is built once, with the resize-to-grid layout, and
        /// rebuilt only after it has been disposed.
        /// </summary>
        public void ShowBillingHead(bool ShowAsDialog)
        {
            objwsBase.wsCalcBillingHead();
            if (objBillingHead == null || objBillingHead.IsDisposed)
            {
                objBillingHead = new frmBillingHead(dsBase, TranType, objwsBase);
                SetChildFormDetail(objBillingHead, true);
            }
            // A panel that is already visible is not shown again, which avoids calling Show or
            // ShowDialog on an open form.
            if (!objBillingHead.Visible)
            {
                ShowChildForm(objBillingHead, ShowAsDialog);
            }
        }
        #endregion
        #region Shipping Details
        /// <summary>
        /// The shipping panel keeps its own height and is placed at the grid's bottom (AdjustSize
        /// false). Payment terms are shown only for PORD and SORD. IsCancelRequired is used only
        /// when the panel is first created.
        /// </summary>
        public void ShowShippingDetails(bool ShowAsDialog,bool IsCancelRequired)
        {
            if (objShippingDetail == null || objShippingDetail.IsDisposed)
            {
                objShippingDetail = new frmShippingDetail(bsBase, dsBase,IsCancelRequired);
                if (TranAlias == "PORD" || TranAlias == "SORD")
                {
                    objShippingDetail.DispPaymentTerms = true;
                }
                SetChildFormDetail(objShippingDetail, false);
            }
            if (!objShippingDetail.Visible)
            {
                ShowChildForm(objShippingDetail, ShowAsDialog);
            }
        }
        #endregion
        #region ShowTaxDetails
        /// <summary>
        /// Same create-once pattern as the billing panel. The false argument is fixed for every
        /// call.
        /// </summary>
        public void ShowTaxDetails(bool ShowAsDialog)
        {
            if (objTaxDetails == null || objTaxDetails.IsDisposed)
            {
                objTaxDetails = new frmTaxDetails(dsBase, TranType, false, objwsBase); 
                SetChildFormDetail(objTaxDetails, true);
            }
            if (!objTaxDetails.Visible)
            {
                ShowChildForm(objTaxDetails, ShowAsDialog);
            }
        }
        #endregion
        #region Promotion DetailS
        /// <summary>
        /// Promotions are fetched from the service on every call, before the panel is created or
        /// shown, even when it is already open.
        /// </summary>
        public void ShowPromotionDetails(bool ShowAsDialog)
        {
            objwsBase.wsGetPromotions();
            if (objPromotionDetails == null || objPromotionDetails.IsDisposed)
            {
                objPromotionDetails = new frmPromotionDetail(dsBase);
                SetChildFormDetail(objPromotionDetails, true);
            }
            if (!objPromotionDetails.Visible)
            {
                ShowChildForm(objPromotionDetails, ShowAsDialog);
            }
        }
        #endregion
        #region PaymentDetails
        /// <summary>
        /// The panel is given this form's bsBase so it shares the same binding position. Payment
        /// options are set only just before the panel is shown, not when it is already visible.
        /// </summary>
        public void ShowPaymentDetails(bool ShowAsDialog, bool IsCancelRequired)
        {
            if (objPaymentDetails == null || objPaymentDetails.IsDisposed)
            {
                objPaymentDetails = new frmPaymentMode(dsBase, TranAlias, objwsBase,IsCancelRequired);
                objPaymentDetails.bsBase = this.bsBase;
                SetChildFormDetail(objPaymentDetails, true);
            }
            if (!objPaymentDetails.Visible)
            {
                objwsBase.wsSetPaymentOptions();
                ShowChildForm(objPaymentDetails, ShowAsDialog);
            }
        }
        #endregion
        #region ShowReturn Entry
        /// <summary>
        /// Unlike the other panels, a new adjustments form is created on every call. PRTN is used
        /// when TranType is 'P' and SRTN otherwise. dsBase must be a dsPurchase, because its Return
        /// table is passed in.
        /// </summary>
        public void ShowReturnEntry(bool ShowAsDialog)
        {
            objAdjustments = new frmAdjustments(TranType, TranType == 'P' ? "PRTN" : "SRTN", SwilConvert.ToInt64(Tag), (dsPurchase)dsBase, objwsBase, ((dsPurchase)dsBase).Return);
            SetChildFormDetail(objAdjustments, true);
            if (!objAdjustments.Visible)
            {

              
                ShowChildForm(objAdjustments, ShowAsDialog);
            }
        }
        #endregion
        #region SetChildFormDetail
        /// <summary>
        /// Owns the child to this form and places it so its right edge lines up with gbDetail's
        /// right edge. For example, gbBase.X = 5, gbDetail.X = 10, gbDetail width 800 and child
        /// width 300 give X = 515. MainGrid must be set, because both branches read it.
        /// </summary>
        public void SetChildFormDetail(BrironexForm ChildForm, bool AdjustSize)
        {
            ChildForm.Owner = this;
            ChildForm.StartPosition = FormStartPosition.Manual;
            if (AdjustSize)
            {
                // With AdjustSize, the child starts 22 pixels above the grid's screen Y and takes
                // the grid's height.
                ChildForm.Location = new Point(gbDetail.Location.X + gbBase.Location.X + gbDetail.Size.Width - ChildForm.Size.Width, MainGrid.PointToScreen(MainGrid.Location).Y - 22);
                ChildForm.Size = new Size(ChildForm.Size.Width, MainGrid.Size.Height);
            }
            else
            {
                // Without AdjustSize, the child keeps its own height and is bottom-aligned to the
                // grid with a 20-pixel margin. For example, with grid height 400 and child height
                // 150, the offset from the grid's Y is 230.
                ChildForm.Location = new Point(gbDetail.Location.X + gbBase.Location.X + gbDetail.Size.Width - ChildForm.Size.Width, MainGrid.PointToScreen(MainGrid.Location).Y + (MainGrid.Size.Height - ChildForm.Size.Height - 20));
            }
        }

        /// <summary>
        /// A dialog blocks until closed, then grid totals are recomputed, so edits made in the
        /// dialog show at once. A modeless child is shown disabled, so it cannot be interacted
        /// with.
        /// </summary>
        public void ShowChildForm(BrironexForm ChildForm, bool ShowAsDialog)
        {
            if (ShowAsDialog)
            {
                ChildForm.ShowDialog();
                SetTotalForGrid();
                ChildForm.Close();
            }
            else
            {
                ChildForm.Enabled = false;
                ChildForm.Show();
            }
        }
        #endregion

        #region VendorHistory
        /// <summary>
        /// Needs a selected party, and 0 means none. Opens the VH list report for that party under
        /// the current alias, with no product filter.
        /// </summary>
        private void BaseVendorHistory()
        {

            if (SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue) == 0)
            {
                GlobalError.Show("Vend");
                return;
            }
            Dravevo.ListReports.FrmListReports objList = new Dravevo.ListReports.FrmListReports(true, GeneralClass.SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue), 0, TranAlias, "Vendor History (" + ucHeader.cboParty.Text + ")", "VH");
            objList.Show();
        }
        #endregion

        #region Vendor Product History
        /// <summary>
        /// Needs a selected party, and only works when the focused control is exactly a ucDetail.
        /// Derived control types fail the GetType equality check.
        /// </summary>
        private void BaseVendorProductHistory()
        {
            if (SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue) == 0)
            {
                GlobalError.Show("Vend");
                return;
            }

            if (ActiveControl.GetType() == typeof(ucDetail))
            {
                BrironexTrueDbGridNew dg = ((ucDetail)ActiveControl).dgInvDtl;
                // The current row must have a product name, otherwise NoProdHist is shown.
                if (SwilConvert.ToString(dg.Columns["NameToDisplay"].CellValue(dg.Row)) == "")
                {
                    GlobalError.Show("NoProdHist");
                    return;
                }
                // The grid's current row number is used directly as an index into the bound
                // table's Rows, so this relies on the grid showing rows in table order.
                Dravevo.ListReports.FrmListReports objList = new Dravevo.ListReports.FrmListReports(true, SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue), SwilConvert.ToInt64(dsBase.Tables[dg.DataMember].Rows[dg.Row]["FKProdID"]), TranAlias, "Vendor/Product History (" + ucHeader.cboParty.Text.Trim() + "/" + dg.Columns["NameToDisplay"].Text + ")", "VPH");
                objList.Show();

            }
        }
        #endregion
        #region Purchase Product History
        /// <summary>
        /// Product history across purchases: the alias is fixed to PINV and the party filter is 0.
        /// Apart from that, it follows the same focus, empty-name and row-index rules as the
        /// vendor/product history.
        /// </summary>
        private void BasePurchaseProductHistory()
        {
            if (ActiveControl.GetType() == typeof(ucDetail))
            {

                BrironexTrueDbGridNew dg = ((ucDetail)ActiveControl).dgInvDtl;
                if (SwilConvert.ToString(dg.Columns["NameToDisplay"].CellValue(dg.Row)) == "")
                {
                    GlobalError.Show("NoProdHist");
                    return;
                }

                Dravevo.ListReports.FrmListReports objList = new Dravevo.ListReports.FrmListReports(true, 0, SwilConvert.ToInt64(dsBase.Tables[dg.DataMember].Rows[dg.Row]["FKProdID"]), "PINV", "Purchase/Product History (" + dg.Columns["NameToDisplay"].Text + ")", "PH");
                objList.Show();

            }
        }
        #endregion
        #region Sales Product History
        /// <summary>
        /// Mirrors the purchase version with the SINV alias. Both pass PH as the report code.
        /// </summary>
        private void BaseSalesProductHistory()
        {
            if (this.ActiveControl.GetType() == typeof(ucDetail))
            {
                BrironexTrueDbGridNew dg = ((ucDetail)this.ActiveControl).dgInvDtl;
                if (GeneralClass.SwilConvert.ToString(dg.Columns["NameToDisplay"].CellValue(dg.Row)) == "")
                {
                    GlobalError.Show("NoProdHist");
                    return;
                }

                Dravevo.ListReports.FrmListReports objList = new Dravevo.ListReports.FrmListReports(true, 0, GeneralClass.SwilConvert.ToInt64(dsBase.Tables[dg.DataMember].Rows[dg.Row]["FKProdID"]), "SINV", "Sales/Product History (" + dg.Columns["NameToDisplay"].Text + ")", "PH");
                objList.Show();

            }
        }
        #endregion
        #region Customer history
        /// <summary>
        /// Shows an error when the party combo does not exist. A party of 0 is accepted only when
        /// the transaction's AllowWalkIn flag is set. Transaction row 0 must exist, and dsBase must
        /// be a dsPurchase.
        /// </summary>
        private void BaseCustomerHistory()
        {
            if (ucHeader.cboParty != null)
            {
                if (SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue) == 0 && !((dsPurchase)dsBase).Transaction[0].AllowWalkIn)
                {
                    GlobalError.Show("Cust");
                    return;
                }

                Int64 nPartyID = SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue);
                // For a walk-in sale, the report is run for the configured walk-in customer
                // instead of ID 0.
                if (nPartyID == 0 && ((dsPurchase)dsBase).Transaction[0].AllowWalkIn)
                {
                    nPartyID = General.gblstrWalkInCustomer;
                }
                ListReports.FrmListReports objList = new ListReports.FrmListReports(true, nPartyID, 0, TranAlias, "Customer History (" + ucHeader.cboParty.Text + ")", "CH");
                objList.Show();
            }
            else
            {
                GlobalError.Show("NoCustVendAvail", "Customer/Product History", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        #endregion
        #region Customer Product History
        /// <summary>
        /// Combines the customer checks and walk-in substitution of BaseCustomerHistory with the
        /// focused-detail-row lookup of the product histories. An empty product name shows message
        /// 123 rather than NoProdHist.
        /// </summary>
        private void BaseCustomerProductHistory()
        {
            if (ucHeader.cboParty != null)
            {
                if (SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue) == 0 && !((dsPurchase)dsBase).Transaction[0].AllowWalkIn)
                {
                    GlobalError.Show("Cust");
                    return;
                }

                if (ActiveControl.GetType() == typeof(ucDetail))
                {
                    BrironexTrueDbGridNew dg = ((ucDetail)ActiveControl).dgInvDtl;
                    if (SwilConvert.ToString(dg.Columns["NameToDisplay"].CellValue(dg.Row)) == "")
                    {
                        BrironexMessageBox.Show(123, "");
                        return;
                    }
                    Int64 nPartyID = SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue);
                    if (nPartyID == 0 && ((dsPurchase)dsBase).Transaction[0].AllowWalkIn)
                    {
                        nPartyID = General.gblstrWalkInCustomer;
                    }
                    Dravevo.ListReports.FrmListReports objList = new Dravevo.ListReports.FrmListReports(true, nPartyID, SwilConvert.ToInt64(dsBase.Tables[dg.DataMember].Rows[dg.Row]["FKProdID"]), TranAlias, "Customer/Product History (" + ucHeader.cboParty.Text.Trim() + "/" + dg.Columns["NameToDisplay"].Text + ")", "CPH");
                    objList.Show();
                }
            }
            else
            {
                GlobalError.Show("NoCustVendAvail", "Customer/Product History", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
#endregion
        #region Rate List
        /// <summary>
        /// Chooses the rate list by the combo's exact runtime type: vendor combos call
        /// SetVendorRateList and customer combos call SetCustomerRateList. Any other type does
        /// nothing.
        /// </summary>
        private void BaseRateList()
        {
            if (ucHeader.cboParty != null)
            {
                if (ucHeader.cboParty.GetType() == typeof(Dravevo.Custom_Controls.cboVendor))
                {
                    SetVendorRateList();
                }
                else if (ucHeader.cboParty.GetType() == typeof(Dravevo.Custom_Controls.cboCustomer))
                {
                    SetCustomerRateList();
                }
            }
            else
            {
                GlobalError.Show("NoCustVendAvail", "Rate List", System.Windows.Forms.MessageBoxButtons.OK);
            }

        }
        #endregion
        #region Product Info
        /// <summary>
        /// Reads the product directly from the Detail table, not from the grid's DataMember. It
        /// first checks that the grid row index is within Detail's row count, and does nothing
        /// silently if it is not.
        /// </summary>
        private void BaseProductInfo()
        {

            if (ActiveControl.GetType() == typeof(ucDetail))
            {
                BrironexTrueDbGridNew dg = ((ucDetail)ActiveControl).dgInvDtl;
                if (dsBase.Tables["Detail"].Rows.Count > dg.Row)
                {
                    // A product ID of 0 means the row has no product, so NoProdHist is shown
                    // instead of the report.
                    if (GeneralClass.SwilConvert.ToInt64(dsBase.Tables["Detail"].Rows[dg.Row]["FKProdID"]) == 0)
                    {
                        GlobalError.Show("NoProdHist");
                        return;
                    }

                    // The rate and lot stock report opens modally for the current product.
                    Reports.frmRateAndLotStockRpt1 objList = new Reports.frmRateAndLotStockRpt1(General.Reports.IMReports, SwilConvert.ToInt64(dsBase.Tables["Detail"].Rows[dg.Row]["FKProdID"]));
                    objList.ShowDialog();
                }
            }
        }
        #endregion
        #region Product Search
        /// <summary>
        /// Opens the product master grid without modality and without any filter from the current
        /// entry.
        /// </summary>
        private void BaseProductSearch()
        {
            Inventory.ProdMasterGrid objProdMaster = new Inventory.ProdMasterGrid(General.Master.Product);
            objProdMaster.Show();
        }
        #endregion

        #region Generic Search
        /// <summary>
        /// Generic search runs only when the focused control is exactly a ucDetail. With any other
        /// focus, the shortcut does nothing.
        /// </summary>
        private void BaseGenericSearch()
        {

            if (ActiveControl.GetType() == typeof(ucDetail))
            {
                ucDetail.GenericSearch();
            }


        }
        #endregion
        #endregion
#endregion
    }

}
