/*
 * Holds the shared behaviour behind every transaction entry form: validation and saving,
 * auto-recovery, confirmation on close, recent-document and last-series bookkeeping, printing,
 * barcode commands and header layout editing. Most methods work on the same state: the bound
 * DataSet dsBase, the service object objwsBase and the saved document ID nUID. ValidData first
 * commits pending grid edits, then turns the messages returned by objwsBase into dialogs that can
 * block the save. SaveData stores the document through objwsBase and then writes per-row
 * user-defined values keyed by the returned nUID. The timer writes dsBase to RecoverFileName, and
 * EscapeData deletes that file once closing goes ahead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using ZenroLor;
using GeneralClass;
using C1.Win.C1List;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1TrueDBGrid.Design;
using VelveMex;
using VelveMex.DataSets;
using Dravevo.User_Controls;
using Dravevo.Inventory;
using Dravevo.Purchase;
using Dravevo.CommonUI;
using System.IO.Compression;
using Dravevo.Base;
using Dravevo.Utilities;




namespace Dravevo.Base
{
    public partial class frmBaseTransaction : frmBaseC1Form
    {
        #region Ribbon Buttons
        /// <summary>
        /// Looks through the given ribbon items for a button whose Tag converts to CtlTag, and
        /// stops at the first match. Returns false for an empty collection.
        /// </summary>
        public bool ContainsButton(RibbonItemCollection Items, int CtlTag)
        {
            bool isFound = false;
            foreach (RibbonItem rbt in Items)
            {
                // The exact-type comparison skips other ribbon item kinds, and also skips any
                // subclass of BrironexRibbonButton.
                if (rbt.GetType() == typeof(BrironexRibbonButton))
                {
                    if (SwilConvert.ToInt32(rbt.Tag) == CtlTag)
                    {
                        isFound = true;
                        break;
                    }
                }
            }
            return isFound;
        }
        #endregion
        

        #region Key Events
        /// <summary>
        /// Auto-recovery tick: writes all of dsBase, with its schema, to RecoverFileName so the
        /// file can later be read back as a typed DataSet. The file is written only once the second
        /// table holds at least one row.
        /// </summary>
        private void tmBase_Tick(object sender, System.EventArgs e)
        {
            if (dsBase != null)
            {
                // Checking Tables.Count first keeps Tables[1] from throwing on a DataSet that has
                // only a header table.
                if (dsBase.Tables.Count > 1 && dsBase.Tables[1].Rows.Count > 0)
                {
                    try
                    {
                        dsBase.WriteXml(RecoverFileName, XmlWriteMode.WriteSchema);
                    }
                    catch
                    {
                        // A failed write is not retried or reported in a dialog. The form caption
                        // is changed so the user can see that recovery is off, and the next tick
                        // tries again.
                        this.Text = this.FormHeading + "(auto recovery not working)";
                    }
                }
            }
        }
        #endregion

        #region ShotCutKeys
        private void rbtnShortCutKeys_Click(object sender, EventArgs e)
        {
            BaseShortCutKeys();
        }
        #endregion

        #region Base Methods
        /// <summary>
        /// These overridable members are empty by default, so a derived form overrides only the
        /// steps it needs.
        /// </summary>
        public virtual void CreateControls()
        {
        }

        public virtual void SetFormLoad()
        {
        }

        public virtual void PostSetFormLoad()
        {
        }
        public virtual void PostReadData(SystemClass.General.FormMode nMode)
        {
        }
        /// <summary>
        /// Fill All Data at Load Time and Fill Other Control According to Mode.
        /// </summary>
        /// <returns></returns>
        public virtual void ReadData(SystemClass.General.FormMode nMode)
        {
        }
        /// <summary>
        /// Returns true only when no blocking message remains and the user has not declined the
        /// warnings. A false result can also come from cancelling any of the follow-up dialogs
        /// opened on the way.
        /// </summary>
        public virtual bool ValidData()
        {
            // Calling UpdateData commits any cell still being edited into dsBase, so the server
            // check below sees the values on screen.
            if (ucDetail != null)
            {
                if (ucDetail.dgInvDtl != null)
                    ucDetail.dgInvDtl.UpdateData();                    
                if (ucDetail.dgVoucherDtl != null)
                    ucDetail.dgVoucherDtl.UpdateData();
            }
            // The whole validation runs in objwsBase for the current mode. Stock problems, errors
            // and warnings come back in separate tables of the returned messages DataSet.
            dsMessages = objwsBase.wsValidData(DevMode);
            if (dsMessages.StockMessage.Rows.Count > 0)
            {
                string strMsg = "";
                int IsErrReceived = 1;
                // When stock messages are returned, this cast requires dsBase to be a dsPurchase,
                // otherwise it throws InvalidCastException.
                dsPurchase dsInv = (dsPurchase)dsBase;
                frmDetailGridmsg frmStockMsg = new frmDetailGridmsg(dsMessages, SystemClass.GlobalError.GetMessage("ChkStkProd"), IsAlreadyPurchased, true, dsMessages.StockMessage.TableName);
                // After the stock dialog closes, lot quantities and rates are reset for the next
                // checks. If that reset fails, validation stops with false.
                frmStockMsg.ShowDialog();

                //Set Lot Wise Qty,Stock and Rates For Next Validations.
                if (objwsBase.wsSetLotQtyRates() == true)
                {
                    if (IsAlreadyPurchased == true)
                    {
                        if (SystemClass.General.gblboolAutoAlreadyPurchase == false)
                        {

                            // Only rows flagged as already purchased and not marked ModeForm 2
                            // need a purchase challan. ISNULL treats an unset flag as 0.
                            if (dsInv.Detail.GetSelectedRows("ISNULL(IsAlreadyPurchased,0) = 1 And ModeForm <> 2").Length > 0)
                            {
                                // An unidentified vendor must be configured before a challan can
                                // be raised, so an ID of 0 stops the save with a message.
                                if (SystemClass.General.gblUnIdentifyVendorID == 0)
                                {
                                    SystemClass.GlobalError.Show("UnIdentifyVend");
                                    return false;
                                }
                                else
                                {
                                    // The challan dialog builds its own purchase data from dsInv.
                                    // Cancelling it aborts validation; otherwise its result is
                                    // sent back through objwsBase.
                                    PurchaseChallan objPC = new PurchaseChallan((int)SystemClass.General.Transactions.PurchChallan, true, dsInv);
                                    objPC.ShowDialog();
                                    if (objPC.IsCancel == true)
                                        return false;
                                    objwsBase.wsSetAlreadyPurchaseData(objPC.dsPurInv);
                                }
                            }
                            if (dsInv.Return.GetSelectedRows("ISNULL(IsAlreadyPurchased,0) = 1 And ModeForm <> 2").Length > 0)
                            {
                                if (SystemClass.General.gblUnIdentifyVendorID == 0)
                                {
                                    SystemClass.GlobalError.Show("UnIdentifyVend");
                                    return false;
                                }
                                else
                                {
                                    PurchaseChallan objPC = new PurchaseChallan((int)SystemClass.General.Transactions.PurchChallan, true, dsInv, dsInv.Return.TableName);
                                    objPC.ShowDialog();
                                    if (objPC.IsCancel == true)
                                        return false;
                                    objwsBase.wsSetAlreadyPurchaseData(objPC.dsPurInv);
                                }
                            }
                        }
                        // Rows not already purchased that still carry an OrderBookQty are offered
                        // for transfer to pending orders.
                        if (dsInv.Detail.GetSelectedRows("ISNULL(IsAlreadyPurchased,0) <> 1 And OrderBookQty > 0").Length > 0)
                        {
                            // The prompt to transfer to the order book appears only when the
                            // setting equals "A", and only a Yes answer opens the order book
                            // dialog.
                            if (SystemClass.General.gblstrAutoFeedInPendingOrder == "A")
                            {
                                if (DialogResult.Yes == SystemClass.GlobalError.Show("OrdBookNote", "Transfer To Order Book", MessageBoxButtons.YesNo))
                                {
                                    frmPurchaseOrderBook frmOrderBook = new frmPurchaseOrderBook((int)SystemClass.General.Transactions.OrderBook, dsInv, true);
                                    frmOrderBook.ShowDialog(this);
                                    if (frmOrderBook.IsCancel == true)
                                        return false;
                                    objwsBase.wsSetOrderBookData(frmOrderBook.dsPurchaseOrderBook);
                                }
                            }
                            // A sales order transfer is offered only for the SINV and SPSL
                            // transaction aliases, under its own "A" setting.
                            if (TranAlias == "SINV" || TranAlias == "SPSL")
                            {
                                if (SystemClass.General.gblstrAutoFeedInPendingSalesOrder == "A")
                                {
                                    if (DialogResult.Yes == SystemClass.GlobalError.Show("MakeSaleOrd", "Transfer To Sales Order", MessageBoxButtons.YesNo))
                                    {
                                        Sale.SalesOrder frmSalesOrder = new Sale.SalesOrder((int)SystemClass.General.Transactions.SalesOrder, true, dsInv);
                                        frmSalesOrder.ShowDialog(this);
                                        if (frmSalesOrder.IsCancel == true)
                                            return false;
                                        objwsBase.wsSetSalesOrderData(frmSalesOrder.dsPurchase);
                                    }
                                }
                            }
                        }
                    }
                    // Footer validation adds its text to strMsg and sets IsErrReceived. When the
                    // flag is 0 and text exists, the first two characters are dropped and the rest
                    // is recorded as a Header error, so it appears in the error dialog below.
                    objwsBase.wsValidateFooter(DevMode, ref strMsg, ref IsErrReceived);
                    if (IsErrReceived == 0 && strMsg.Length > 0)
                        objwsBase.wsSetErrorMessage(dsMessages, strMsg.Substring(2), "Header");
                }
                else
                    return false;
            }
            // Any error blocks saving. The dialog offers only OK, and the method returns false.
            if (dsMessages.Messages.Count > 0)
            {
                frmMsg = new frmDetailGridmsg();
                frmMsg.Show(dsMessages.Messages, SystemClass.GlobalError.GetMessage("SaveNtAllow"),frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                return false;
            }
            // Warnings do not block by themselves. When this dialog returns true, validation
            // returns false, and any other answer lets the save go ahead.
            if (dsMessages.Warnings.Count > 0)
            {
                frmMsg = new frmDetailGridmsg();
                bool IsYes = frmMsg.Show(dsMessages.Warnings, SystemClass.GlobalError.GetMessage("SelToSave"), "Warnings",frmDetailGridmsg.BrironexMessageBoxButtons.YesNo);
                if (IsYes == true)
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Returns true when the service returns a positive document ID. That ID is stored in nUID
        /// and then used to key the user-defined values saved afterwards.
        /// </summary>
        public virtual bool SaveData()
        {
            #region User Defined Details data
            // Runs only for an existing document (nUID > 0) whose main grid has a UserDefined
            // column. Detail rows marked ModeForm 2 have their user-defined values deleted before
            // the save.
            if (SwilConvert.ToString(UserDefinedDetailFormID) != "" && nUID > 0 && MainGrid != null && ((BrironexTrueDbGridNew)MainGrid).ContainsColumn("UserDefined")) 
            {
                DataRow[] drDetail = dsBase.Tables["Detail"].Select("isnull(ModeForm,0)=2");
                foreach (DataRow dr in drDetail)
                {
                    // The record key joins three values, each padded right to 12 characters. For
                    // example, FKSeriesID 7, nUID 105 and SrNo 3 give a 36-character key: "7" plus
                    // 11 spaces, "105" plus 9 spaces, then "3" plus 11 spaces.
                    objDynamicDetail = new frmDynamicpopUp(UserDefinedDetailFormID, nUID > 0 ? FKSeriesID.ToString().PadRight(12) + nUID.ToString().PadRight(12) + dr["SrNo"].ToString().PadRight(12) : "0", objwsBase, dr["SrNo"].ToString(), dr["UserDefinedXML"].ToString());
                    objDynamicDetail.control.SetControlValues(UserDefinedDetailFormID, objDynamicDetail.control.getIDValue, objDynamicDetail.control.getIDText);
                    objDynamicDetail.control.DeleteData();
                }
            }
            #endregion

            // Assigning the result to nUID means a failed save, which returns 0 or less, also
            // replaces the form's current ID.
            nUID = objwsBase.wsSaveData(true);
            if (nUID>0)
            {
                // The header's dynamic fields are saved only after the main save succeeds, because
                // they need the new nUID.
                if (objDynamic != null)
                    objDynamic.control.SaveControlsValue(yDraft, FKSeriesID, nUID);

                // Every Detail row with non-empty UserDefinedXml gets its values saved under the
                // same padded key layout, this time built from the new nUID.
                if (SwilConvert.ToString(UserDefinedDetailFormID) != "" && dsBase.Tables.Contains("Detail")) 
                {
                    DataRow[] drDetail = dsBase.Tables["Detail"].Select("isnull(UserDefinedXml,'')<>''");
                    foreach (DataRow dr in drDetail)
                    {
                        objDynamicDetail = new frmDynamicpopUp(UserDefinedDetailFormID, nUID > 0 ? FKSeriesID.ToString().PadRight(12) + nUID.ToString().PadRight(12) + dr["SrNo"].ToString().PadRight(12) : "0", objwsBase, dr["SrNo"].ToString(), dr["UserDefinedXML"].ToString());
                        objDynamicDetail.control.SetControlValues(UserDefinedDetailFormID, objDynamicDetail.control.getIDValue, objDynamicDetail.control.getIDText);
                        objDynamicDetail.control.SaveControlsValue(yDraft, objwsBase.GetType().ToString()); 
                    }
                }                
                return nUID > 0;
            }
            else
                return nUID > 0;
        }
        public virtual void UndoData()
        {
        }
        public virtual void FillDataInControls()
        {
        }
        /// <summary>
        /// Stamps the current user, the draft flag and status 'A' on the header row. Requires the
        /// Transaction table to hold at least one row.
        /// </summary>
        public virtual void FillDataTable()
        {
            dsBase.Tables["Transaction"].Rows[0]["FKUserID"] = SystemClass.General.gblstrUserID;
            dsBase.Tables["Transaction"].Rows[0]["UserName"] = SystemClass.General.gblstrUserName;
            dsBase.Tables["Transaction"].Rows[0]["DraftMode"] = yDraft;
            dsBase.Tables["Transaction"].Rows[0]["TrnStatus"] = 'A';
        }
        public virtual void CalculateGridTotals()
        {
        }
        public virtual void SetProductDetails(drDetail drInv)
        {
        }
        /// <summary>
        /// The default accepts every detail row. Derived forms override this to reject rows.
        /// </summary>
        public virtual bool CheckDetail(drDetail dr, bool CalledFromRowChange)
        {
            return true;
        }
        /// <summary>
        /// Toggles the main grid's filter bar. Turning it off clears any active filter first, so
        /// rows it had hidden are shown again.
        /// </summary>
        public virtual void FindData()
        {
            if (MainGrid != null)
            {
                BrironexTrueDbGridNew dgInv = (BrironexTrueDbGridNew)MainGrid;
                if (dgInv.FilterBar == false)
                    dgInv.FilterBar = true;
                else
                {
                    dgInv.ClearFilter();
                    dgInv.FilterBar = false;
                }
            }
        }
        public virtual void PostCopyToNew()
        {
        }

        public virtual void BaseShortCutKeys()
        {
            // Places the shortcut window near the form's right edge. For a form at X = 100 and
            // width 1200, it opens at X = 960 with width 330, so its right edge falls 10 pixels
            // inside the form's. Setting Owner keeps it above this form.
            frmShortcutKeys objSK = new frmShortcutKeys(this.Location.X + this.Size.Width - 340, 80, 330, 575, 'T', TranType, SwilConvert.ToString(this.Tag));
            objSK.Owner = this;
            objSK.Show();
        }
        #endregion
        #region Close Form and Escape Data
        /// <summary>
        /// Decides whether closing may go on. It returns false and sets e.Cancel when the user
        /// answers No to the quit prompt. Otherwise it deletes the recovery file and sets
        /// IsDisposing to true.
        /// </summary>
        private bool EscapeData(FormClosingEventArgs e)
        {
            // Resetting the flag first means a cancelled close leaves IsDisposing false.
            IsDisposing = false;
            // No prompt is shown for modal forms or when ShowExitMsg is off, and closing goes
            // straight on.
            if (this.Modal == false && ShowExitMsg == true)
            {
                // The prompt only applies when the second table has a ModeForm column. Which kind
                // of row counts as entered data depends on whether that table carries product IDs,
                // account IDs or neither.
                if (dsBase.Tables.Count > 1 && dsBase.Tables[1].Columns.Contains("ModeForm"))
                {
                    if (dsBase.Tables[1].Columns.Contains("FKProdID"))
                    {
                        // Entered product rows are those with a non-zero product that are not
                        // marked ModeForm 2. The prompt appears only while Save is available.
                        DataRow[] drRows = dsBase.Tables[1].Select("Isnull(FKProdID,0) <> 0 And IsNull(ModeForm,0) <> 2");
                        if (IsSaveButton == true && rbtnSave.Enabled == true && drRows.Length > 0)
                        {
                            // The heading is cut to at most 30 characters. Math.Min keeps
                            // Substring from throwing when the heading is shorter.
                            if (SystemClass.GlobalError.Show("Quit", this.FormHeading.Substring(0, Math.Min(FormHeading.Length, 30)), MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                e.Cancel = true;
                                return false;
                            }
                        }
                        else if (IsSaveButton == true && rbtnSave.Enabled == true && dsBase.Tables.Contains("Price_Diff"))
                        {
                            // With no entered product rows, a Price_Diff table is checked the same
                            // way, so pending price differences also trigger the quit prompt.
                            drRows = dsBase.Tables["Price_Diff"].Select(" Isnull(FKProdID,0) <> 0 And IsNull(ModeForm,0) <> 2");

                            if (IsSaveButton == true)
                            {
                                if (rbtnSave.Enabled == true)
                                {
                                    if (drRows.Length > 0)
                                    {
                                        if (SystemClass.GlobalError.Show("Quit", this.FormHeading.Substring(0, Math.Min(FormHeading.Length, 30)), MessageBoxButtons.YesNo) == DialogResult.No)
                                        {
                                            e.Cancel = true;
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (dsBase.Tables[1].Columns.Contains("FKAccountID"))
                    {
                        // For account-based tables, an available Draft button is enough to trigger
                        // the prompt, even when Save is not available.
                        DataRow[] drRows = dsBase.Tables[1].Select(" Isnull(FKAccountID,0) <> 0 And IsNull(ModeForm,0) <> 2");
                        if ((IsSaveButton == true && rbtnSave.Enabled == true) || ((IsSaveAsDraftButton == true && rbtnDraft.Enabled == true)))
                        {
                            if (drRows.Length > 0)
                            {
                                if (SystemClass.GlobalError.Show("Quit", this.FormHeading.Substring(0, Math.Min(FormHeading.Length, 30)), MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    e.Cancel = true;
                                    return false;
                                }
                            }
                        }
                    }
                    else if (IsSaveButton == true)
                    {
                        // Tables with neither a product nor an account column prompt whenever Save
                        // is enabled, whether or not rows were entered.
                        if (rbtnSave.Enabled == true)
                        {
                            if (SystemClass.GlobalError.Show("Quit", this.FormHeading.Substring(0, Math.Min(FormHeading.Length, 30)), MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                e.Cancel = true;
                                return false;
                            }
                        }
                    }
                }
            }
            // Closing removes the auto-recovery file, so a normal exit leaves nothing for the
            // timer's data to be restored from.
            if (File.Exists(this.RecoverFileName))
                File.Delete(this.RecoverFileName);
            IsDisposing = true;
            return true;
        }
        /// <summary>
        /// Writes an activity-log entry for this document under the given action type. The text is
        /// built from the header row's series, entry number and party.
        /// </summary>
        private void SaveDataInActLog(char ActType)
        {
            string Series = "";
            string EntryNo = "";
            string Party = "";
            Series = SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Series"]);
            EntryNo = SwilConvert.ToString(dsBase.Tables[0].Rows[0]["EntryNo"]);
            // The party is read only when the header has a party combo, so forms without one leave
            // the party part out of the text.
            if (ucHeader.cboParty != null)
                Party = SwilConvert.ToString(dsBase.Tables[0].Rows[0]["Party"]);
            
            // For example, series "INV", entry "45" and party "P1" give "Entry No: INV 45 For
            // Party (P1) ". With no party the text ends after the entry number.
            string TransInfo = "Entry No: " + Series + " " + EntryNo + ((Party != "") ? " For Party (" + Party + ") " : "");
            objwsGeneral.wsSetActLog(SystemClass.General.gblstrUserID,FKSeriesID,nUID,ActType,TransInfo);
        }
        #endregion

        #region Recent Documents
        /// <summary>
        /// Save Data in Recent Document DataSet(gbldsRecentDocument)
        /// Allow for Maximum NoOfRecentDoc No of Records
        /// </summary>
        /// <param name="Status"></param>
        public void SaveRecentDocument(char Status)
        {
            // Nothing is recorded while EntryNo is 0.
            if (EntryNo != 0)
            {                
                String TranName = SystemClass.General.GetTranName(dsBase.ExtendedProperties["TranAlias"].ToString());

                Object[] values = new object[3] { SwilConvert.ToInt64(this.Tag), FKSeriesID, EntryNo };
                // Rows.Find requires the Recents table to have a primary key of form ID, series ID
                // and entry number, in this order. A null result means the document is not listed
                // yet.
                DataRow dr = SystemClass.General.gbldsRecentDocument.Tables["Recents"].Rows.Find(values);
                
                // These are this form's recent rows, sorted by EntryDateTime ascending, so element
                // 0 is the oldest.
                DataRow[] drArrI = SystemClass.General.gbldsRecentDocument.Tables["Recents"].Select("IsNull(FKFormID,0)=" + SwilConvert.ToInt64(this.Tag), "EntryDateTime");
                // DistinctRecent keeps one row per form. When it is below the limit, this form's
                // row is added only if it is missing.
                if (SystemClass.General.gbldsRecentDocument.Tables["DistinctRecent"].Rows.Count < SystemClass.General.gblintNoOfRecentDoc)
                {
                    DataRow[] drArrt = SystemClass.General.gbldsRecentDocument.Tables["DistinctRecent"].Select("IsNull(FKFormID,0)=" + SwilConvert.ToInt64(this.Tag));
                    if (drArrt.Length == 0)
                    {
                        DataRow drLast = SystemClass.General.gbldsRecentDocument.Tables["DistinctRecent"].NewRow();
                        drLast["FKFormID"] = SwilConvert.ToInt64(this.Tag);
                        drLast["TransactionName"] = TranName;
                        SystemClass.General.gbldsRecentDocument.Tables["DistinctRecent"].Rows.Add(drLast);
                    }
                }
                else
                {
                    DataRow[] drArrt = SystemClass.General.gbldsRecentDocument.Tables["DistinctRecent"].Select("IsNull(FKFormID,0)=" + SwilConvert.ToInt64(this.Tag));
                    if (drArrt.Length == 0)
                    {
                        // When DistinctRecent is full and this form is not in it, the table's
                        // first row is deleted to make room.
                        SystemClass.General.gbldsRecentDocument.Tables["DistinctRecent"].Rows[0].Delete();
                        DataRow drLast = SystemClass.General.gbldsRecentDocument.Tables["DistinctRecent"].NewRow();
                        drLast["FKFormID"] = SwilConvert.ToInt64(this.Tag);
                        drLast["TransactionName"] = TranName;
                        SystemClass.General.gbldsRecentDocument.Tables["DistinctRecent"].Rows.Add(drLast);
                    }
                }
                // With a limit of 5 and this form already holding 5 rows, adding a new document
                // first drops the oldest. AcceptChanges on the first table then removes the
                // deleted row for good.
                if (drArrI.Length >= SystemClass.General.gblintNoOfRecentDoc && dr == null)
                { 
                    drArrI[0].Delete();                    
                    SystemClass.General.gbldsRecentDocument.Tables[0].AcceptChanges();
                }
                // A new document is added with the current time. A document already listed only
                // gets its status and time refreshed, which moves it to the newest position.
                if (dr == null)
                {
                    DataRow drLastI = SystemClass.General.gbldsRecentDocument.Tables[0].NewRow();
                    drLastI["FKSeriesID"] = FKSeriesID;
                    drLastI["Series"] = objwsGeneral.wsGetSeries(FKSeriesID);
                    drLastI["EntryNo"] = EntryNo;
                    drLastI["Status"] = Status;
                    drLastI["EntryDateTime"] = System.DateTime.Now;
                    drLastI["ID"] = this.nUID;
                    drLastI["FKFormID"] = SwilConvert.ToInt64(this.Tag);
                    drLastI["TransactionName"] = TranName;
                    SystemClass.General.gbldsRecentDocument.Tables[0].Rows.Add(drLastI);
                }
                else
                {
                    dr["Status"] = Status;
                    dr["EntryDateTime"] = System.DateTime.Now;
                }
                // The rows are selected again because the list may have changed above. If this
                // form still has more rows than the limit, the oldest is removed once more.
                drArrI = SystemClass.General.gbldsRecentDocument.Tables["Recents"].Select("IsNull(FKFormID,0)=" + SwilConvert.ToInt64(this.Tag), "EntryDateTime");
                if (drArrI.Length > SystemClass.General.gblintNoOfRecentDoc)
                {
                    drArrI[0].Delete();
                    SystemClass.General.gbldsRecentDocument.Tables[0].AcceptChanges();
                }
            }
        }
        /// <summary>
        /// In Add mode, records the series now chosen as this form's last-used series, keyed by the
        /// form Tag as a string. An existing entry gets only its series ID replaced.
        /// </summary>
        public void SaveSeries()
        {
            if (DevMode == SystemClass.General.FormMode.Add)
            {
                String TranName = SwilConvert.ToString(ucHeader.cboSeries.Columns["TranName"].Value);

                // Find requires LastSeries to have a single-column primary key that matches the
                // Tag string.
                Object[] values = new object[1] { SwilConvert.ToString(this.Tag) };
                DataRow dr = SystemClass.General.gbldsRecentDocument.Tables["LastSeries"].Rows.Find(values);
                if (dr == null)
                {
                    DataRow drLastI = SystemClass.General.gbldsRecentDocument.Tables["LastSeries"].NewRow();
                    drLastI["FKSeriesID"] = FKSeriesID;
                    drLastI["TranName"] = TranName;
                    drLastI["FKUserID"] = SystemClass.General.gblstrUserID;
                    drLastI["Tag"] = this.Tag;
                    SystemClass.General.gbldsRecentDocument.Tables["LastSeries"].Rows.Add(drLastI);
                }
                else
                {
                    dr["FKSeriesID"] = FKSeriesID;
                }
            }
        }
        #endregion

        #region Printing
        /// <summary>
        /// Builds the report object once and reuses it until it is disposed. The format file,
        /// dot-matrix mode, copies, page length and thermal flag come from the series on the header
        /// row.
        /// </summary>
        public void SetPrint(bool IsPrintPreview,string AttachmentType)
        {
            String pPrintFormat; 
            try
            {
                // Voucher-type transactions always use the Journal Voucher format and the V_JR
                // alias, in place of the form's own alias.
                if (objReport == null || objReport.IsDisposed)
                {
                    if (IsTranVoucher == false)
                        pPrintFormat = objwsGeneral.SetPrintFormatFileName(TranAlias, SwilConvert.ToInt64(dsBase.Tables[0].Rows[0]["FKSeriesID"]), ref IsDotMatrix, ref NoOfCopies, ref PageLength, ref IsThermal);
                    else
                        pPrintFormat = "Journal Voucher";
                    objReport = new Report(IsTranVoucher == true ? "V_JR" : TranAlias, pPrintFormat, IsPrintPreview, IsDotMatrix, PageLength, IsThermal); 
                    // Clearing the connection string means the report does not open its own
                    // connection, so SetPrintData must supply its data.
                    objReport.c1Report1.DataSource.ConnectionString = null;
                }
                
                // The report's Cancel flag, set while it was prepared, closes it without printing.
                if (objReport.c1Report1.Cancel == false)
                {
                    SetPrintData(IsPrintPreview,AttachmentType);
                    this.NoOfCopies = 1;// as person get print via print or print preview no of copies will reset to 1
                }
                else
                    objReport.Close();
            }
            catch(Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtConReqField", ex, true, "Format not Contain Required Fields", "SetPrint");
                // Closing is skipped when objReport was never created, as when the constructor
                // throws and leaves it null.
                if (objReport != null)
                    objReport.Close();
            }
        }
        /// <summary>
        /// Prints or previews through PrintData. When that returns false, the report is closed. On
        /// success with an attachment type, the report is also exported as an attachment named
        /// after the form heading.
        /// </summary>
        public virtual void SetPrintData(bool IsPrintPreview,string AttachmentType)
        {
            if (PrintData.Print(objReport, IsPrintPreview, IsTranVoucher == true ? "V_JR" : this.TranAlias, NoOfCopies, PageLength, true, objwsBase, AttachmentType, IsUnSavePrint) == false)
                objReport.Close();
            else
            {
                // An empty AttachmentType means plain printing, with no file created.
                if (AttachmentType != "")
                    AttachmentFile = objReport.CreateAttachment(AttachmentType, this.FormHeading);
            }

        }

        /// <summary>
        /// Shelf Wise Printing
        /// </summary>
        public void SetShelfWisePrint()
        {
            try
            {
                // Shelf details are fetched once, together with the report, and reused until the
                // report is disposed.
                if (objShelfReport == null || objShelfReport.IsDisposed)
                {
                    dsShelfDetail = new dsShelfDetail();
                    objwsBase.wsGetShelfDetail(dsShelfDetail);                    
                    objwsGeneral.SetParametrs(TranAlias, ref ShelfPrintIsDotMatrix, ref ShelPrintNoOfCopies, ref ShelfPrintPageLength, ref ShelfPrintFileName,ref IsThermal);
                    objShelfReport = new Report(TranAlias, "Shelf Wise Packing Slip", false, IsDotMatrix, PageLength, IsThermal);
                    objShelfReport.c1Report1.DataSource.ConnectionString = null;
                }
                if (objShelfReport.c1Report1.Cancel == false)
                {
                    // A scratch DataSet with a copy of the header row is refilled for each shelf,
                    // so each shelf prints as its own slip.
                    dsPurchase dsBase1 = new dsPurchase();
                    dsBase1.Transaction.AddNewRowByItemArray(dsBase.Tables[0].Rows[0]);
                    foreach (drShelfDetail dr in dsShelfDetail.ShelfDetail.Rows)
                    {
                        dsBase1.Detail.Clear();
                        // Only detail rows whose ShelfID matches the current shelf are copied in.
                        // The previous shelf's rows are cleared just above.
                        drShelfWiseData = ((dsPurchase)dsBase).Detail.GetSelectedRows("ShelfID='" + dr.ShelfID + "'");
                        foreach (drDetail dr1 in drShelfWiseData)
                            dsBase1.Detail.AddNewRowByItemArray(dr1);
                        // Each shelf prints to its own PrinterPort without a preview. A failed
                        // print closes the report, but the loop moves on to the remaining shelves.
                        if (PrintData.Print(objShelfReport, (DataSet)dsBase1, false, this.TranAlias, NoOfCopies, PageLength, false, objwsBase, "",dr.PrinterPort) == false)
                            objShelfReport.Close();
                    }
                }
                else
                    this.objShelfReport.Close();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtConReqField", ex, true, "Format not Contain Required Fields", "SetShelfWisePrint");
                objShelfReport.Close();
            }
        }
        #endregion
        /// <summary>
        /// Returns true when the scanned value matches one of the configured command barcodes for
        /// print, save or cancel, and runs that action. Any other value returns false, so the
        /// caller can treat it as a product code.
        /// </summary>
        public bool BarcodeScan(long Barcode, BrironexTrueDbGridNew dgGrid)
        {
            if (Barcode == SwilConvert.ToInt64(SystemClass.General.gblstrBarcodePrint) )
            {
                // The current grid row is marked ModeForm 2, the mark that other filters in this
                // class skip and whose user-defined values SaveData deletes. This keeps the row
                // where the command code was scanned out of the document.
                dsBase.Tables[dgGrid.DataMember].Rows[dgGrid.Row]["ModeForm"] = 2;
                BasePrint();
                return true;
            }
            else if (Barcode == SwilConvert.ToInt64(SystemClass.General.gblstrBarcodeSave) )
            {
                dsBase.Tables[dgGrid.DataMember].Rows[dgGrid.Row]["ModeForm"] = 2;
                BaseSave(false, true, true);
                return true;
            }
            else if (Barcode == SwilConvert.ToInt64(SystemClass.General.gblstrBarcodeCancel) )
            {
                dsBase.Tables[dgGrid.DataMember].Rows[dgGrid.Row]["ModeForm"] = 2;
                BaseUndo();
                return true;
            }
            return false;
        }

        #region Rate List
        private void SetVendorRateList()
        {
            // Opens the party's master record, as a modal dialog, on its purchase price list tab.
            // The ID comes from the header's party combo.
            Dravevo.Inventory.frmVendorMaster frmMaster = new frmVendorMaster(true);
            frmMaster.nUID = SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue);
            frmMaster.tabVendor.SelectTab("tcPPriceList");
            frmMaster.ShowDialog();
        }
        private void SetCustomerRateList()
        {
            Sale.frmCustomerMaster frmCustMaster = new Sale.frmCustomerMaster(true);
            frmCustMaster.nUID = SwilConvert.ToInt64(ucHeader.cboParty.SelectedValue);
            frmCustMaster.tabCustomer.SelectTab("tabPriceList");
            frmCustMaster.ShowDialog();
        }
        #endregion
        /// <summary>
        /// With a search product set, focuses the first Detail row for that product, and for that
        /// lot when one is given. Otherwise, forms whose TranType is not 'A' have their grid
        /// selection cleared.
        /// </summary>
        public override void SetSearchCondition()
        {
            if (SearchProductID > 0)
            {
                DataRow[] drArr = dsBase.Tables["Detail"].Select("FKProdID=" + SearchProductID + (SearchLotID > 0 ? " And FKLotID=" + SearchLotID : ""));
                if (drArr.Length > 0)
                {
                    ucDetail.dgInvDtl.Focus();
                    // The row's position in the table is used as the grid row, which assumes the
                    // grid shows Detail in table order.
                    ucDetail.dgInvDtl.Row = ucDetail.dgInvDtl.RowIndex = dsBase.Tables["Detail"].Rows.IndexOf(drArr[0]);
                }
            }
            else
            {
                // For TranType 'A', the existing row index is left unchanged.
                if (TranType != 'A')
                {
                    if (ucDetail != null)
                        ucDetail.dgInvDtl.RowIndex = -1;
                }

            }        
        }
        public void SetTotalForGrid()
        {
            objwsBase.wsSetTotalForGrid();
            // The totals are recalculated through objwsBase. ResetBindings(false) then refreshes
            // the bound controls, since only values changed and not the schema.
            bsBase.ResetBindings(false);
        }

        #region SetRibbonLayout
        /// <summary>
        /// Lets the user choose caption and focus settings for header controls. The stored layout
        /// is loaded, or built from the live controls, edited in a dialog, then either saved or
        /// reset.
        /// </summary>
        private void BaseSetHeaderLayout()
        {            
            DataSet dsRibbon = new DataSet();
            string HeaderRibbonLayoutXML = "";
            if (ucHeader != null)
            {
                HeaderRibbonLayoutXML = objwsGeneral.wsGetRibbonLayout(this.Name,"HeaderLayout");
                // When no layout is stored, one row per eligible header control is generated, so
                // the dialog always has a table to show.
                if (HeaderRibbonLayoutXML.Trim() == string.Empty)
                    SetHeaderLayoutTable(dsRibbon);
                else
                {
                    // The stored XML is turned into bytes with ASCII encoding for ReadXml, so
                    // characters outside ASCII come back as '?'.
                    System.IO.MemoryStream stm = new System.IO.MemoryStream(ASCIIEncoding.ASCII.GetBytes(HeaderRibbonLayoutXML));
                    stm.Position = 0;
                    dsRibbon.ReadXml(stm);
                }
                Dravevo.Purchase.frmPrintOptionWindow frmDGLayout = new Dravevo.Purchase.frmPrintOptionWindow(dsRibbon.Tables[0],"Set Header Layout");
                frmDGLayout.Owner = this;
                frmDGLayout.ShowDialog();
                if (frmDGLayout.IsSave == true)
                {
                    // Because the dialog edited the table in place, its changes are already in
                    // dsRibbon and are serialized here.
                    HeaderRibbonLayoutXML = dsRibbon.GetXml();
                    objwsGeneral.wsSetRibbonLayout(HeaderRibbonLayoutXML, this.Name,"HeaderLayout");
                    frmDGLayout.Cursor = Cursors.Default;
                    SystemClass.GlobalError.Show("HeaderLay", "Set Header Layout", MessageBoxButtons.OK);
                }
                else if (frmDGLayout.IsRestore == true)
                {
                    // Restore deletes the stored layout only if one exists. The default layout
                    // appears after the form is reopened, as the message says.
                    DataSet dsLayout = objwsGeneral.wsGetGridLayouts(this.Name, "HeaderLayout");
                    if (dsLayout.Tables.Count > 0)
                        if (dsLayout.Tables[0].Rows.Count > 0)
                            objwsGeneral.wsGridLayoutsDelete(this.Name,"HeaderLayout");
                    SystemClass.GlobalError.Show("ReopenGetLay", "Set Header Layout", MessageBoxButtons.OK);
                }
            }
            dsRibbon = null;
        }
        /// <summary>
        /// Creates the three-column table the layout dialog expects, then fills it from the
        /// header's controls.
        /// </summary>
        private void SetHeaderLayoutTable(DataSet dsLayout)
        {
            dsLayout.Tables.Add();
            dsLayout.Tables[0].Columns.Add("FieldName", typeof(String));//filter with control name
            dsLayout.Tables[0].Columns.Add("Caption", typeof(String));// caption visible
            dsLayout.Tables[0].Columns.Add("AllowFocus", typeof(Boolean));
            SetHeaderLayoutTable(dsLayout, ucHeader.Controls);
        }
        /// <summary>
        /// Walks the controls recursively, so fields nested inside containers are included.
        /// </summary>
        private void SetHeaderLayoutTable(DataSet dsLayout, Control.ControlCollection Controls)
        {
            foreach (Control ctl in Controls)
            {
                // A control whose direct base type is BrironexUserControl, or a BrironexGroupBox,
                // is a container that is entered but not listed itself.
                if (ctl.GetType().BaseType == typeof(Custom_Controls.BrironexUserControl))
                {
                    SetHeaderLayoutTable(dsLayout, ctl.Controls);
                }
                else if (ctl.GetType() == typeof(BrironexGroupBox))
                {
                    SetHeaderLayoutTable(dsLayout, ctl.Controls);
                }
                else if (ctl.Enabled == true && ctl.Visible == true && ctl.GetType() != typeof(BrironexLabel))
                {
                    // Only enabled, visible controls that are not labels are listed. The control's
                    // Tag serves as its caption, and TabStop as its focus setting.
                    DataRow drHeaderDetail = dsLayout.Tables[0].NewRow();
                    drHeaderDetail["FieldName"] = ctl.Name;
                    drHeaderDetail["Caption"] = ctl.Tag;
                    drHeaderDetail["AllowFocus"] = ctl.TabStop;
                    dsLayout.Tables[0].Rows.Add(drHeaderDetail);
                }
            }
        }
        #endregion
        /// <summary>
        /// Runs the option for every report button whose ToolTip equals the key, not just the
        /// first.
        /// </summary>
        private void GetReportClick(string ReportKey)
        {
            if (rgbReports != null)
            {
                foreach (RibbonItem rbt in rgbReports.Items)
                {
                    if (rbt.GetType() == typeof(BrironexRibbonButton))
                    {
                        if (rbt.ToolTip == ReportKey)
                            BaseOptionsClick(SwilConvert.ToString(rbt.Tag));
                    }
                }
            }
        }
        private void ShowReportByNode(int Tag)
        {
            // The rights row is looked up by its primary key. An unknown Tag shows nothing.
            DataRow dr = SystemClass.General.gbldsRights.Tables[0].Rows.Find(Tag);
            string FormNm = "";
            string Pagetext = "";
            string Params = "";
            if (dr != null)
            {
                FormNm = SwilConvert.ToString(dr["FormName"]);
                Pagetext = UIGeneral.GetLangCaptions(SwilConvert.ToString(dr["RightDesc"]));
                Params = SwilConvert.ToString(dr["Parameters"]);
                // The party ID is added as a last parameter. For example, "A,B" with party 17
                // becomes "A,B,17", and empty parameters become just "17".
                Params = Params + (Params == "" ? "" : ",") + SwilConvert.ToString(ucHeader.cboParty.SelectedValue);
                // The main page builds the target form by name from these arguments. That form is
                // shown only when it could be created.
                object[] iobj = ((frmMainPage)SystemClass.General.gblMainForm).GetArrayOfArgs(SwilConvert.ToString(Tag), Params);
                object frmTemp = ((frmMainPage)SystemClass.General.gblMainForm).CreateInstance(FormNm, iobj, true);
                if (frmTemp != null)
                    ((frmMainPage)SystemClass.General.gblMainForm).ShowForm(frmTemp, 0, 0, false, "", "", 0, 0);
            }
        }


    }
}
