/*
 * Helpers for the main window's transaction forms: parsing typed product or barcode input,
 * confirming changed selling rates, styling pop-up grids, routing transaction names to forms,
 * opening vouchers, checking product stock balances, global shortcut keys, and appending text to a
 * file. Most form opening goes through GetFormNameByTransaction, which turns a name or code into a
 * numeric form id. That id is then passed to FormInfo on the main form held in
 * SystemClass.General.gblMainForm, so that global must already hold a frmMainPage. Several entries
 * open a modal dialog directly instead of returning an id. The rate check and the stock
 * recalculation each collect data first, show it to the user, and then act on the result.
 */
using System;
using System.Collections.Generic;
using Dravevo.Base;
using System.Windows.Forms;
using System.Data;
using SystemClass;
using Dravevo;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using Dravevo.CommonUI;
using Dravevo.Inventory;
using Dravevo.Purchase;
using Dravevo.Reports;
using Dravevo.Account;
using Dravevo.Sale;
using wsTrekkerWinServices;

namespace Dravevo
{
    public static partial class UIFunctions
    {
        /// <summary>
        /// get the product id and barcode if lcoal record not exists
        /// </summary>
        /// <param name="SelectdProdID"></param>
        /// <param name="NameToDisplay"></param>
        /// <param name="Barcode"></param>
        /// <returns></returns>
        public static Int64 ValidateProduct(string SelectdProdID, string NameToDisplay, ref Int64 Barcode, ref decimal Qty)
        {
            // ProdID stays 0 whenever the input is numeric, so a caller gets either a product id
            // or a barcode (through the ref parameters), never both.
            Int64 ProdID = 0;
            // A purely numeric entry is read as a scanned barcode, and SelectdProdID is ignored on
            // this path.
            if (NameToDisplay.IsDigit())
            {
                // With the weight-barcode setting on, a code starting with "1" carries both a
                // barcode and a quantity. The leading-digit test is made on the text as typed,
                // before the numeric conversion below.
                if (SystemClass.General.gblboolAddWeightWithBarcode && NameToDisplay.Substring(0, 1) == "1")
                {
                    // The text is passed through SwilConvert's Int64 conversion and back, so the
                    // length test and split below work on its numeric form rather than the raw
                    // input.
                    NameToDisplay = SwilConvert.ToString(SwilConvert.ToInt64(NameToDisplay));
                    // When the code has six digits or fewer, nothing is assigned, and Barcode and
                    // Qty keep whatever values the caller passed in.
                    if (NameToDisplay.Length > 6)
                    {
                        // The last six digits are the quantity and everything before them is the
                        // barcode. For example, "12345012500" gives Barcode 12345 and Qty 12500.
                        // The value is taken as a whole number with no scaling here.
                        Barcode = SwilConvert.ToInt64(NameToDisplay.Substring(0, Math.Max(NameToDisplay.Length - 6, 0)));
                        // Qty is filled from an Int64 conversion, so any fraction would have to be
                        // applied by the caller.
                        Qty = SwilConvert.ToInt64(NameToDisplay.Substring(NameToDisplay.Length - 6));
                    }
                }
                else
                {
                    // Plain barcodes use the whole number as the barcode, and Qty is reset to 0 so
                    // the caller can tell that no weight was embedded.
                    NameToDisplay = SwilConvert.ToString(SwilConvert.ToInt64(NameToDisplay));
                    // Barcode receives the converted value.
                    Barcode = SwilConvert.ToInt64(NameToDisplay);
                    Qty = 0;
                }
            }
            else if (SelectdProdID.Substring(0, 1) == "~")
            {
                // A leading "~" marks SelectdProdID as carrying the id after that prefix. For
                // example, "~42" gives ProdID 42.
                ProdID = SwilConvert.ToInt64(SelectdProdID.Substring(1));
            }
            else
                ProdID = SwilConvert.ToInt64(SelectdProdID);
            // Returns the product id, which is 0 for numeric (barcode) input.
            return ProdID;
        }

        /// <summary>
        /// Lists every purchase row whose sale, trade or distribution rate changed and shows them
        /// in a Yes/No grid. For each listed row where No is true afterwards, it writes the
        /// previous rates back into the invoice table. Only rows with ModeForm "1" are examined.
        /// The table must have the columns ModeForm, SaleRate, pSaleRate, TradeRate, pTradeRate,
        /// DistributionRate, pDistributionRate, NameToDisplay, FKLotID and Rate.
        /// </summary>
        public static void CheckRateDifference(DataSet dsInvoice, string TableName)
        {
            try
            {
                // These flags become true once any row changes that rate. After the loop, they
                // decide which rate column pairs stay in the grid.
                bool IsSaleRate = false;
                bool IsTradeRate = false;
                bool IsDistributionRate = false;
                // This scratch dataset holds one row per changed invoice row. It is what the
                // confirmation dialog displays and edits.
                DataSet DsTemp = new DataSet();
                DataTable dtTemp = new DataTable();
                DsTemp.Tables.Add(dtTemp);
                dtTemp.Columns.Add("NameToDisplay", typeof(string));
                dtTemp.Columns.Add("LotNo", typeof(Int64));
                dtTemp.Columns.Add("PurchaseRate", typeof(decimal));
                dtTemp.Columns.Add("Prev SaleRate", typeof(decimal));
                dtTemp.Columns.Add("SaleRate", typeof(decimal));
                dtTemp.Columns.Add("Prev TradeRate", typeof(decimal));
                dtTemp.Columns.Add("TradeRate", typeof(decimal));
                dtTemp.Columns.Add("Prev DistributionRate", typeof(decimal));
                dtTemp.Columns.Add("DistributionRate", typeof(decimal));
                // Yes and No both start on each row (true and false). The revert pass later reads
                // only No.
                dtTemp.Columns.Add("Yes", typeof(bool));
                dtTemp.Columns.Add("No", typeof(bool));
                // RowIndex records the row's position in the invoice table so the answer can be
                // mapped back to it. This holds only because the invoice table is not reordered or
                // changed while the dialog is open.
                dtTemp.Columns.Add("RowIndex", typeof(int));
                DsTemp.AcceptChanges();
                foreach (DataRow dr in dsInvoice.Tables[TableName].Rows)
                {
                    // Only rows whose ModeForm text is exactly "1" are compared. Every other row
                    // is left as it is.
                    if (dr["ModeForm"].ToString() == "1")
                    {
                        decimal SaleRate = SwilConvert.ToDecimal(dr["SaleRate"]);
                        decimal pSaleRate = SwilConvert.ToDecimal(dr["pSaleRate"]);
                        decimal TradeRate = SwilConvert.ToDecimal(dr["TradeRate"]);
                        decimal pTradeRate = SwilConvert.ToDecimal(dr["pTradeRate"]);
                        decimal DistributionRate = SwilConvert.ToDecimal(dr["DistributionRate"]);
                        decimal pDistributionRate = SwilConvert.ToDecimal(dr["pDistributionRate"]);
                        // A rate counts as changed only if it is positive and differs from its
                        // p-prefixed previous value. For example, SaleRate 120 against pSaleRate
                        // 100 counts, but a TradeRate of 0 never counts, whatever its previous
                        // value.
                        bool ckSaleRate = (SaleRate > 0 && SaleRate != pSaleRate);
                        bool ckTradeRate = (TradeRate > 0 && TradeRate != pTradeRate);
                        bool ckDistributionRate = (DistributionRate > 0 && DistributionRate != pDistributionRate);
                        
                        // These are sticky ORs: once a flag is true, later rows cannot clear it.
                        IsSaleRate = IsSaleRate ? true : ckSaleRate;
                        IsTradeRate = IsTradeRate ? true : ckTradeRate;
                        IsDistributionRate = IsDistributionRate ? true : ckDistributionRate;
                        // A row enters the grid if any one of its three rates changed. Only the
                        // changed pairs are filled; the others stay DBNull.
                        if ((ckSaleRate) || (ckTradeRate) || (ckDistributionRate))
                        {
                            DataRow drTemp = DsTemp.Tables[0].NewRow();
                            drTemp["NameToDisplay"] = dr["NameToDisplay"];
                            drTemp["LotNo"] = dr["FKLotID"];
                            drTemp["PurchaseRate"] = dr["Rate"];
                            if (ckSaleRate)
                            {
                                drTemp["Prev SaleRate"] = pSaleRate;
                                drTemp["SaleRate"] = SaleRate;
                            }
                            if (ckTradeRate)
                            {
                                drTemp["Prev TradeRate"] = pTradeRate;
                                drTemp["TradeRate"] = TradeRate;
                            }
                            if (ckDistributionRate)
                            {
                                drTemp["Prev DistributionRate"] = pDistributionRate;
                                drTemp["DistributionRate"] = DistributionRate;
                            }
                            drTemp["Yes"] = true;
                            drTemp["No"] = false;
                            // IndexOf gives the row's current position in the invoice table. That
                            // position is what the revert pass below uses to find the row again.
                            drTemp["RowIndex"] = dsInvoice.Tables[TableName].Rows.IndexOf(dr);
                            DsTemp.Tables[0].Rows.Add(drTemp);
                            DsTemp.Tables[0].AcceptChanges();
                        }
                    }
                }
                // A rate pair that no row changed is dropped from the grid. The revert pass
                // therefore checks whether a column still exists before reading it.
                if (!IsSaleRate)
                {
                    DsTemp.Tables[0].Columns.Remove("Prev SaleRate");
                    DsTemp.Tables[0].Columns.Remove("SaleRate");
                }
                if (!IsTradeRate)
                {
                    DsTemp.Tables[0].Columns.Remove("Prev TradeRate");
                    DsTemp.Tables[0].Columns.Remove("TradeRate");
                }
                if (!IsDistributionRate)
                {
                    DsTemp.Tables[0].Columns.Remove("Prev DistributionRate");
                    DsTemp.Tables[0].Columns.Remove("DistributionRate");
                }
                // Commits the scratch table's row and column changes before the dialog reads it.
                DsTemp.AcceptChanges();
                {
                    // The dialog is shown only when something changed. With no rows, the loop
                    // below does nothing and only the AcceptChanges call runs.
                    if (DsTemp.Tables[0].Rows.Count > 0)
                    {
                        frmDetailGridmsg dg = new frmDetailGridmsg(DsTemp, "Do You want to update rates");
                        dg.ShowDialog();
                        dg.Dispose();
                    }
                    // The dialog edits the scratch rows in place, so their Yes/No values are read
                    // here once it closes.
                    foreach (DataRow drTemp in DsTemp.Tables[0].Rows)
                    {
                        // Only rows marked No are reverted. Rows left at their defaults keep the
                        // new rates.
                        if (SwilConvert.ToBoolean(drTemp["No"]))
                        {
                            DataRow dr = dsInvoice.Tables[TableName].Rows[SwilConvert.ToInt32(drTemp["RowIndex"])];
                            // A DBNull cell means that rate did not change on this row, so the
                            // invoice value is left alone. Both checks are needed, because a
                            // column may be kept for other rows or removed entirely.
                            if (DsTemp.Tables[0].Columns.Contains("Prev SaleRate") && drTemp["Prev SaleRate"] != DBNull.Value)
                            {
                                dr["SaleRate"] = drTemp["Prev SaleRate"];
                            }
                            if (DsTemp.Tables[0].Columns.Contains("Prev TradeRate") && drTemp["Prev TradeRate"] != DBNull.Value)
                            {
                                dr["TradeRate"] = drTemp["Prev TradeRate"];
                            }
                            if (DsTemp.Tables[0].Columns.Contains("Prev DistributionRate") && drTemp["Prev DistributionRate"] != DBNull.Value)
                            {
                                dr["DistributionRate"] = drTemp["Prev DistributionRate"];
                            }
                        }
                    }
                    // AcceptChanges applies to the whole invoice dataset. It marks every pending
                    // change in every table as unchanged, not just the reverted cells.
                    dsInvoice.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the check is passed to the shared error handler with this
                // routine's name, and the invoice is left however far the loop got.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "UIGeneral_CheckRateDifference()");
            }
        }

        /// <summary>
        /// Styles a pop-up grid and its form from the StockFlag of the transaction form that owns
        /// it. The owner may be the form's direct owner or the owner's owner. The match is on the
        /// simple name of the owner type's immediate base class, so a transaction form derived more
        /// than one level below frmBaseTransaction is not recognised.
        /// </summary>
        public static void SetPopUpColor(ZenroLor.BrironexTrueDbGridNew dgGrid, System.Windows.Forms.Form frm)
        {
            // The null character means no owning transaction form was found, and then neither
            // style branch applies.
            char StockFlag = '\0';
            // The direct owner is checked first. The grandparent is consulted only when the direct
            // owner does not match.
            if (frm.Owner != null && frm.Owner.GetType().BaseType.Name == "frmBaseTransaction")
            {
                StockFlag = ((Dravevo.Base.frmBaseTransaction)frm.Owner).StockFlag;
            }
            else if (frm.Owner != null && frm.Owner.Owner != null && frm.Owner.Owner.GetType().BaseType.Name == "frmBaseTransaction")
            {
                StockFlag = ((Dravevo.Base.frmBaseTransaction)frm.Owner.Owner).StockFlag;
            }
            // Flag 'O' gives the blue Office 2007 look with a pale blue form and footer. Flag 'I'
            // gives the Whidbey look with a white form and light gray footer. Any other flag
            // leaves the current styling untouched.
            if (StockFlag == 'O')
            {
                dgGrid.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
                frm.BackColor = System.Drawing.Color.FromArgb(255, 215, 230, 255);
                dgGrid.FooterStyle.BackColor = System.Drawing.Color.FromArgb(255, 215, 230, 255);
            }
            else if (StockFlag == 'I')
            {
                // This is the 'I' branch.
                dgGrid.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Whidbey;
                frm.BackColor = System.Drawing.Color.White;
                dgGrid.FooterStyle.BackColor = System.Drawing.Color.LightGray;
            }
        }

        /// <summary>
        /// open the transaction from main page no reference required
        /// </summary>
        /// <param name="TransactionName"></param>
        /// <param name="FKSeriesID"></param>
        /// <param name="TransactionID"></param>
        /// <param name="ProdID"></param>
        /// <param name="flag"></param>
        public static void OpenFormFromMainPage(string TransactionName, Int64 FKSeriesID, Int64 TransactionID, Int64 ProdID, bool flag)
        {
            // Forwards to NewOpenForm with no recovery file, which also looks up the localized
            // caption.
            NewOpenForm(TransactionName, FKSeriesID, TransactionID, ProdID, flag);
        }

        /// <summary>
        /// open the transaction from main page  no reference required
        /// </summary>
        /// <param name="TransactionName"></param>
        /// <param name="FKSeriesID"></param>
        /// <param name="TransactionID"></param>
        /// <param name="ProdID"></param>
        /// <param name="flag"></param>
        public static void NewOpenForm(string TransactionName, Int64 FKSeriesID, Int64 TransactionID, Int64 ProdID, bool flag)
        {
            // Passes an empty RecoverFileName, so the full overload opens a normal, non-recovered
            // form.
            NewOpenForm(TransactionName, FKSeriesID, TransactionID, ProdID, flag,"");
        }

        /// <summary>
        /// recover and open the transaction from main page  no reference required
        /// </summary>
        /// <param name="TransactionName"></param>
        /// <param name="FKSeriesID"></param>
        /// <param name="TransactionID"></param>
        /// <param name="ProdID"></param>
        /// <param name="flag"></param>
        public static void NewOpenForm(string TransactionName, Int64 FKSeriesID, Int64 TransactionID, Int64 ProdID, bool flag, string RecoverFileName)
        {
            // A name that GetFormNameByTransaction does not map returns 0, and nothing further
            // happens here. Some names open their own dialog inside that call and also return 0.
            Int32 FormID = GetFormNameByTransaction(TransactionName, FKSeriesID, TransactionID);
            if (FormID != 0)
            {
                string TranCaption = @"";
                // Rows.Find searches by primary key, so the first table of gbldsRights must have
                // its key set to the form id. When no row is found, the caption stays empty.
                DataRow dr = SystemClass.General.gbldsRights.Tables[0].Rows.Find(FormID);
                if (dr != null)
                {
                    // The RightDesc text is passed through the language lookup, and the result is
                    // used as the form caption. The form is opened modeless, with no lot id.
                    TranCaption = UIGeneral.GetLangCaptions(SwilConvert.ToString(dr["RightDesc"]));
                }
                ((frmMainPage)SystemClass.General.gblMainForm).FormInfo(FormID.ToString(), TransactionID, FKSeriesID,false, RecoverFileName, TranCaption, ProdID, 0);
            }
        }

        /// <summary>
        /// recover and open the transaction from main page  no reference required
        /// </summary>
        /// <param name="TransactionName"></param>
        /// <param name="FKSeriesID"></param>
        /// <param name="TransactionID"></param>
        /// <param name="ProdID"></param>
        /// <param name="flag"></param>
        public static void OpenFormFromMainPage(string TransactionName, Int64 FKSeriesID, Int64 TransactionID, Int64 ProdID, bool flag, bool ShowAsDialog)
        {
            // Same as the five-argument OpenFormFromMainPage, but the caller chooses whether the
            // form opens as a dialog.
            NewOpenForm(TransactionName, FKSeriesID, TransactionID, ProdID, flag, ShowAsDialog);
        }

        /// <summary>
        /// recover and open the transaction from main page  no reference required
        /// </summary>
        /// <param name="TransactionName"></param>
        /// <param name="FKSeriesID"></param>
        /// <param name="TransactionID"></param>
        /// <param name="ProdID"></param>
        /// <param name="flag"></param>
        public static void NewOpenForm(string TransactionName, Int64 FKSeriesID, Int64 TransactionID, Int64 ProdID, bool flag, bool ShowAsDialog)
        {
            // Forwards with no recovery file and lot id 0. This route goes through the
            // eight-argument overload, which skips the caption lookup.
            NewOpenForm(TransactionName, FKSeriesID, TransactionID, ProdID, flag, "", ShowAsDialog, 0);
        }

        public static void OpenFormFromMainPage(string TransactionName, Int64 FKSeriesID, Int64 TransactionID, Int64 ProdID, bool flag, bool ShowAsDialog, Int64 FKLotID)
        {
            NewOpenForm(TransactionName, FKSeriesID, TransactionID, ProdID, flag, ShowAsDialog, FKLotID);
        }
        /// <summary>
        /// Adds a lot id so the opened form can be positioned on that lot, with no recovery file.
        /// </summary>
        public static void NewOpenForm(string TransactionName, Int64 FKSeriesID, Int64 TransactionID, Int64 ProdID, bool flag, bool ShowAsDialog, Int64 FKLotID)
        {
            NewOpenForm(TransactionName, FKSeriesID, TransactionID, ProdID, flag, "", ShowAsDialog, FKLotID);
        }

        /// <summary>
        /// This is the final overload of the lot-aware chain. Unlike the six-argument string
        /// overload, it passes an empty caption to FormInfo rather than looking one up in
        /// gbldsRights.
        /// </summary>
        public static void NewOpenForm(string TransactionName, Int64 FKSeriesID, Int64 TransactionID, Int64 ProdID, bool flag, string RecoverFileName, bool ShowAsDialog, Int64 FKLotID)
        {
            // The same 0 rule applies here: an unmapped name, or one that opened its own dialog,
            // stops the call.
            Int32 FormID = GetFormNameByTransaction(TransactionName, FKSeriesID, TransactionID);
            if (FormID != 0)
            {
                ((frmMainPage)SystemClass.General.gblMainForm).FormInfo(FormID.ToString(), TransactionID, FKSeriesID, ShowAsDialog, RecoverFileName, "", ProdID, FKLotID);
            }
        }
        /// <summary>
        /// return id of the TransactionName for form ID of the current transaction in case of button clicks etc and dashboards
        /// </summary>
        /// <param name="TransactionName"></param>
        /// <param name="FKSeriesID"></param>
        /// <param name="TransactionID"></param>
        /// <returns></returns>
        public static Int32 GetFormNameByTransaction(string TransactionName, Int64 FKSeriesID, Int64 TransactionID)
        {
            // The result starts at 0 and stays 0 for any name not matched below.
            Int32 FormID = 0;
            // Matching is exact and case-sensitive. Each transaction accepts several spellings: a
            // joined name, a spaced name and a short code. A new alias has to be added as its own
            // case label.
            switch (TransactionName)
            {
                // Cases that assign FormID only pick the form. The caller opens it through
                // FormInfo.
                case "SalesInvoice":
                case "Sales Invoice":
                case "SINV":
                    FormID = (int)MainPageMenu.Sales_CMD;
                    break;
                case "SalesOrder":
                case "Sales Order":
                case "SORD":
                    FormID = (int)MainPageMenu.SaleOrder;
                    break;
                case "SalesReturn":
                case "Sales Return":
                case "SRTN":
                    FormID = (int)MainPageMenu.Return_Cmd;
                    break;
                case "SalesChallan":
                case "Sales Challan":
                case "SPSL":
                    FormID = (int)MainPageMenu.SaleChallan;
                    break;
                case "Receipt":
                case "reciept":
                case "PaymentReciept":
                case "RCPT":
                    FormID = (int)MasterList.PaymentReciept;
                    break;
                case "Receipt Entry":
                case "RCPH":
                    FormID = (int)MasterList.ReceiptHeader;
                    break;
                case "SalesReplacement":
                case "Sales Replacement":
                case "SGRN":
                    FormID = (int)MainPageMenu.SaleReplacement;
                    break;
                case "SalesDebitNote":
                case "Sales Debit Note":
                case "SDRN":
                    FormID = (int)MainPageMenu.SalesDebitNote;
                    break;
                case "CreditNote":
                case "SalesCreditNote":
                case "Sales Credit Note":
                case "SCRN":
                    FormID = (int)MainPageMenu.SalesCreditNote;
                    break;
                case "PurchaseOrder":
                case "Purchase Order":
                case "PORD":
                    FormID = (int)MasterList.PORD;
                    break;
                case "PurchaseInvoice":
                case "Purchase Invoice":
                case "PINV":
                    FormID = (int)MasterList.PINV;
                    break;
                case "PurchaseReturn":
                case "Purchase Return":
                case "PRTN":
                    FormID = (int)MasterList.PurReturn;
                    break;
                case "PurchaseChallan":
                case "Purchase Challan":
                case "PPSL":
                    FormID = (int)MasterList.PurChallan;
                    break;
                case "PurchaseReplacement":
                case "Purchase Replacement":
                case "Purchase Replacement Note":
                case "PGRN":
                    FormID = (int)MasterList.PurReplacement;
                    break;
                case "Purchase Debit Note":
                case "DebitNote":
                case "PDRN":
                    FormID = (int)MasterList.PurDebitNote;
                    break;
                case "PurchaseCreditNote":
                case "Purchase Credit Note":
                case "PCRN":
                    FormID = (int)MasterList.PurCreditNote;
                    break;
                case "ProductConversion":
                case "Product Conversion":
                case "CONV":
                    FormID = (int)MasterList.ProductConversion;
                    break;
                // All five labels here, and the "Shortage Surplus(Adjustment)" case further down,
                // give the same form id.
                case "Shortage/Surplus":
                case "Short Surplus":
                case "Shortage Surplus":
                case "Reconcile Current Stock":
                case "ADJS":
                    FormID = (int)MainPageMenu.AdjustShortageSurplus;
                    break;
                case "Reconcile Stock":
                case "Reconcile Opening Stock":
                    FormID = (int)MainPageMenu.Opening_Stock_Book;
                    break;
                case "Shortage Surplus(Adjustment)":
                    FormID = (int)MainPageMenu.AdjustShortageSurplus;
                    break;
                case "Varify Voucher":
                    FormID = (int)MainPageMenu.Verification_Cmd;
                    break;
                case "Payment Voucher":
                case "V_PY":
                    FormID = (int)MasterList.PaymentVoucher;
                    break;
                case "Receipt Voucher":
                case "V_RC":
                    FormID = (int)MasterList.ReceiptVoucher;
                    break;
                case "Journal Voucher":
                case "V_JR":
                    FormID = (int)MasterList.JournalVoucher;
                    break;
                case "Contra Voucher":
                case "V_CT":
                    // Two entries use literal ids rather than the MainPageMenu or MasterList
                    // enums. Those numbers must stay in step with the form ids that FormInfo
                    // accepts.
                    FormID = 368;
                    break;
                case "StockTransfer":
                case "Stock Transfer":
                case "Issue Location Transfer":
                case "LTRN":
                    FormID = (int)MasterList.StockTranfer;
                    break;
                case "Make Payment":
                case "Payment":
                case "Purchase Payment":
                case "PYMT":
                    FormID = (int)MainPageMenu.LiabilityPayment;
                    break;
                case "Product":
                    // Entries like this one open their dialog immediately and leave FormID at 0.
                    // The caller therefore does nothing more, and the user sees the dialog before
                    // this method returns. This case passes TransactionID, not a product id, to
                    // the product master.
                    Inventory.ProductMaster Product = new Inventory.ProductMaster(SystemClass.General.Master.ProductDetail, TransactionID);
                    Product.ShowDialog();
                    Product.Dispose();
                    break;
                case "Order Book":
                    FormID = (int)MainPageMenu.OrderBook;
                    break;
                case "Update Selling Rate":
                    // Each direct-dialog case creates its form, shows it modally and disposes it.
                    // Control returns here only after the user closes it.
                    frmSaleRateUpd SaleRate = new frmSaleRateUpd();
                    SaleRate.ShowDialog();
                    SaleRate.Dispose();
                    break;
                case "Cheques Deposit":
                case "Cheque Deposit":
                case "ChequeDeposit":
                case "CHDP":
                    FormID = (int)MasterList.ChequeDeposit;
                    break;
                case "ChequeDishonour":
                case "Cheques Dishonour":
                case "CHDH":
                    FormID = (int)MasterList.ChequeDishonour;
                    break;
                case "ChequeReturn":
                case "Cheque Return":
                case "CHRT":
                    FormID = (int)MasterList.ChequeReturn;
                    break;
                case "Cheque Issued":
                    frmChequesCleared ChequeIssued = new frmChequesCleared();
                    ChequeIssued.ShowDialog();
                    ChequeIssued.Dispose();
                    break;
                //accounts reports
                case "Bank Reconciliation":
                    BankReconciliation BR = new BankReconciliation();
                    BR.ShowDialog();
                    BR.Dispose();
                    break;
                case "Bank Reconciliation Report":
                    frmReconciliationReport BRRpt = new frmReconciliationReport();
                    BRRpt.ShowDialog();
                    BRRpt.Dispose();
                    break;
                case "MIS View":
                    MISView MISViewRpt = new MISView();
                    MISViewRpt.ShowDialog();
                    MISViewRpt.Dispose();
                    break;
                case "Sales Order Verification":
                    frmOrderVerificationCustomer CustomerOrderVerRpt = new frmOrderVerificationCustomer();
                    CustomerOrderVerRpt.ShowDialog();
                    CustomerOrderVerRpt.Dispose();
                    break;
                case "Purchase Order Verification":
                    frmOrderVerificationVendor VendorOrderVerRpt = new frmOrderVerificationVendor();
                    VendorOrderVerRpt.ShowDialog();
                    VendorOrderVerRpt.Dispose();
                    break;
                case "Expiry Detail":
                    frmGoodsExpiry GoodsExpirRpt = new frmGoodsExpiry();
                    GoodsExpirRpt.ShowDialog();
                    GoodsExpirRpt.Dispose();
                    break;
                case "Stock Detail":
                    frmStockDetail StockDetailRpt = new frmStockDetail();
                    StockDetailRpt.ShowDialog();
                    StockDetailRpt.Dispose();
                    break;
                case "Reorder Detail Report":
                    frmReorderRpt ReorderRpt = new frmReorderRpt();
                    ReorderRpt.ShowDialog();
                    ReorderRpt.Dispose();
                    break;
                case "RateAndLotStock":
                    frmRateAndLotStockRpt1 RateAndLotStockRpt = new frmRateAndLotStockRpt1();
                    RateAndLotStockRpt.ShowDialog();
                    RateAndLotStockRpt.Dispose();
                    break;
                case "Sales And Stock Statement":
                    frmSalesAndStkStatement frmStkStatementRpt = new frmSalesAndStkStatement();
                    frmStkStatementRpt.ShowDialog();
                    frmStkStatementRpt.Dispose();
                    break;
                case "Product Query":
                    frmProductQry ProductQry = new frmProductQry();
                    ProductQry.ShowDialog();
                    ProductQry.Dispose();
                    break;
                case "Non Salable Goods In Stock":
                    frmNonSaleableInSTK NonSaleableInSTKRpt = new frmNonSaleableInSTK();
                    NonSaleableInSTKRpt.ShowDialog();
                    NonSaleableInSTKRpt.Dispose();
                    break;
                case "Excess Stock":
                    frmExcessStockRpt ExcessStockRpt = new frmExcessStockRpt();
                    ExcessStockRpt.ShowDialog();
                    ExcessStockRpt.Dispose();
                    break;
                case "Non Moving Items":
                    frmNonMovingItems NonMovingItemsRpt = new frmNonMovingItems();
                    NonMovingItemsRpt.ShowDialog();
                    NonMovingItemsRpt.Dispose();
                    break;
                case "Margin Report":
                    frmMarginRpt MarginRpt = new frmMarginRpt();
                    MarginRpt.ShowDialog();
                    MarginRpt.Dispose();
                    break;
                case "Transaction Query":
                    frmTranQuery TransDispRpt = new frmTranQuery();
                    TransDispRpt.ShowDialog();
                    TransDispRpt.Dispose();
                    break;
                case "Day Books":
                    ListReports.frmDayBookReport DayBookRpt = new ListReports.frmDayBookReport();
                    DayBookRpt.ShowDialog();
                    DayBookRpt.Dispose();
                    break;
                case "Ledger Display":
                    frmLedgerDisplayRpt LedgerDisplayRpt = new frmLedgerDisplayRpt();
                    LedgerDisplayRpt.ShowDialog();
                    LedgerDisplayRpt.Dispose();
                    break;
                case "Trial Balance":
                    frmTrialBal TrialBalRpt = new frmTrialBal(1);
                    TrialBalRpt.ShowDialog();
                    TrialBalRpt.Dispose();
                    break;
                case "Transaction Summary":
                    frmTrialBal TransSummary = new frmTrialBal(2);
                    TransSummary.ShowDialog();
                    TransSummary.Dispose();
                    break;
                case "Balance Sheet":
                    frmBalSheet BalSheetRpt = new frmBalSheet();
                    BalSheetRpt.ShowDialog();
                    BalSheetRpt.Dispose();
                    break;
                case "Customer Query":
                    frmCustomerQuery CustomerQueryRpt = new frmCustomerQuery();
                    CustomerQueryRpt.ShowDialog();
                    CustomerQueryRpt.Dispose();
                    break;
                case "Vendor Query":
                    frmVendorQuery VendorQueryRpt = new frmVendorQuery();
                    VendorQueryRpt.ShowDialog();
                    VendorQueryRpt.Dispose();
                    break;
                case "AccountTransaction":
                    frmAccountTransaction AccTranRpt = new frmAccountTransaction();
                    AccTranRpt.ShowDialog();
                    AccTranRpt.Dispose();
                    break;
                case "AccountBalances":
                    frmAccountBal AccBalRpt = new frmAccountBal();
                    AccBalRpt.ShowDialog();
                    AccBalRpt.Dispose();
                    break;
                case "UniqueIDQry":
                    frmUniqueIDQuery UniqueIDQueryRpt = new frmUniqueIDQuery();
                    UniqueIDQueryRpt.ShowDialog();
                    UniqueIDQueryRpt.Dispose();
                    break;
                case "Pending Bills(Purchase)":
                    // The two pending-bill entries pass menu ids to their form constructors
                    // instead of returning them.
                    PendingPurBill frmPendingBillsPur = new PendingPurBill((int)MainPageMenu.Pending_Pur_Order);
                    frmPendingBillsPur.ShowDialog();
                    frmPendingBillsPur.Dispose();
                    break;
                case "Pending Bills(Sales)":
                    PendingBills frmPendBillsSales = new PendingBills((int)MainPageMenu.PendingOrder);
                    frmPendBillsSales.ShowDialog();
                    frmPendBillsSales.Dispose();
                    break;
                case "Issue Indent":
                case "Indent Issue":
                case "Issue Location Transfer Indent":
                case "LTRI":
                    FormID = (int)MasterList.LocationTransferIndent;
                    break;
                case "Stock Valuation":
                case "CSTK":
                case "Calculate Stock Value":
                    // Stock valuation is routed by another literal id.
                    FormID = 6208;
                    break;
                case "Issue Material For Job Work":
                case "Issue Material To Job Work":
                case "Job Work Issued":
                case "Job Work Issue":
                case "PJ_I":
                    FormID = (int)MasterList.JobOrderMaterialIssue;
                    break;
                case "Receive Material From Job Work":
                case "Job Work Received":
                case "Job Work Receive":
                case "PJ_R":
                    FormID = (int)MasterList.JobOrderMaterialReceive;
                    break;
                case "Job Order":
                case "PJ_O":
                    FormID = (int)MasterList.JobOrder;
                    break;
            }

            // This is 0 both for an unknown name and for an entry that already opened its own
            // dialog.
            return FormID;
        }

        /// <summary>
        /// open voucher form of the dashboard from invoices
        /// </summary>
        /// <param name="TranAlias"></param>
        /// <param name="TransactionID"></param>
        /// <param name="TransactionSrID"></param>
        public static void OpenVoucherForm(string TranAlias, Int64 TransactionID, Int64 TransactionSrID)
        {
            // Loads the voucher header, and opens the voucher form only if the header exists.
            // Otherwise it shows a message.
            DataSet DSMas;
            {
                // The header is fetched from the journal voucher web service by series id and
                // transaction id, in that order.
                wsJournalVoucher ws = new wsJournalVoucher();
                DSMas = ws.wsVoucherMasGetById(TransactionSrID, TransactionID);

                // The service result must contain at least one table. An empty first table means
                // no such voucher exists.
                if (DSMas.Tables[0].Rows.Count > 0)
                {
                    // nUID and FKSeriesID are set after construction but before ShowDialog, so the
                    // form can load the chosen voucher when it is displayed.
                    frmVouchers Vouchers = new frmVouchers(367, TranAlias);
                    Vouchers.nUID = TransactionID;
                    Vouchers.FKSeriesID = TransactionSrID;
                    Vouchers.ShowDialog();
                    Vouchers.Dispose();
                }
                else
                {
                    // The "VouchNtEx" message key reports the missing voucher in an OK-only
                    // message box.
                    SystemClass.GlobalError.Show("VouchNtEx", "Open Voucher", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// recalculate product stock balance when it is getting wrong
        /// </summary>
        /// <param name="FKProdID"></param>
        public static void ReCalculateProductBal(Int64 FKProdID, bool lShowMsg = true)
        {
            // Runs four consistency queries and one recalculation for a product through the
            // general web service, then reports the results. All five calls finish before the user
            // sees anything.
            wsGeneralService ws = new wsGeneralService();
            DataSet dsDetail = ws.wsGetDtlNotInTrn(FKProdID);
            DataSet dsTrn = ws.wsGetTrnNotInDtl(FKProdID);
            DataSet dsLot = ws.wsGetLotIDZeroRecord(FKProdID);
            DataSet dsStock = ws.wsGetLotNotInStock(FKProdID);
            // wsReCalculateProductValue is the call whose result decides which message or dialog
            // ends the routine. The four earlier results are only reported.
            DataSet ds = ws.wsReCalculateProductValue(FKProdID);
            // Any inconsistencies found are shown as separate messages first, before the
            // recalculation result.
            SetMsgReCal(dsDetail, dsTrn, dsLot, dsStock);
            // If the recalculation returns rows, they are shown in their own dialog. An empty or
            // missing result means the balance is treated as successful.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                frmRecalculateProdBalance frm = new frmRecalculateProdBalance (ds);
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                // lShowMsg suppresses only the success message, which lets a batch caller stay
                // quiet. The inconsistency messages above are shown regardless.
                if (lShowMsg)
                {
                    SystemClass.GlobalError.Show("BalRecSucc");
                }
            }
        }

        /// <summary>
        /// Shows one message per non-empty result set, each listing the rows of its first table.
        /// Null sets, sets with no tables, and tables with no rows are skipped. The row formats
        /// need two, two, three and five columns respectively.
        /// </summary>
        public static void SetMsgReCal(DataSet dsDetail, DataSet dsTrn, DataSet dsLot, DataSet dsStock)
        {
            // This check and the three below guard null, a set with no tables, and an empty table
            // before any row is read.
            if (dsDetail != null && dsDetail.Tables.Count > 0 && dsDetail.Tables[0].Rows.Count > 0)
            {
                string str = "";
                for (int i = 0; i < dsDetail.Tables[0].Rows.Count; i++)
                {
                    // Each row becomes a new line in the form "col0 -> col1". For example, two
                    // rows give "\r\nA -> 1\r\nB -> 2".
                    str = str + "\r\n" + dsDetail.Tables[0].Rows[i][0].ToString() + " -> " + dsDetail.Tables[0].Rows[i][1].ToString();
                }
                SystemClass.GlobalError.Show("NtHeaderDtl",str,"");
            }
            if (dsTrn != null && dsTrn.Tables.Count > 0 && dsTrn.Tables[0].Rows.Count > 0)
            {
                string str = "";
                for (int i = 0; i < dsTrn.Tables[0].Rows.Count; i++)
                {
                    str = str + "\r\n" + dsTrn.Tables[0].Rows[i][0].ToString() + " -> " + dsTrn.Tables[0].Rows[i][1].ToString();
                }
                SystemClass.GlobalError.Show("TrnNtProdDtl", str, "");
            }
            if (dsLot != null && dsLot.Tables.Count > 0 && dsLot.Tables[0].Rows.Count > 0)
            {
                string str = "";
                for (int i = 0; i < dsLot.Tables[0].Rows.Count; i++)
                {
                    // Lot rows add a third column after a second arrow.
                    str = str + "\r\n" + dsLot.Tables[0].Rows[i][0].ToString() + " -> " + dsLot.Tables[0].Rows[i][1].ToString() + " -> " + dsLot.Tables[0].Rows[i][2].ToString(); 
                }
                SystemClass.GlobalError.Show("LotNo0", str, "");
            }
            if (dsStock != null && dsStock.Tables.Count > 0 && dsStock.Tables[0].Rows.Count > 0)
            {
                string str = "";
                for (int i = 0; i < dsStock.Tables[0].Rows.Count; i++)
                {
                    // Stock rows join five columns, with fixed labels for product, lot number and
                    // location.
                    str = str + "\r\n" + dsStock.Tables[0].Rows[i][0].ToString() + " -> " + dsStock.Tables[0].Rows[i][1].ToString() + "  Product " + dsStock.Tables[0].Rows[i][2].ToString() + "  Lot No. " + dsStock.Tables[0].Rows[i][3].ToString() + "  Location " + dsStock.Tables[0].Rows[i][4].ToString(); 
                }
                SystemClass.GlobalError.Show("LotLocInStk", str, "");
            }
        }

        /// <summary>
        /// shortcut keys same for different tran
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void SetKeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            #region Common Code To use Keys Globally
            // An empty UID means no form should be opened. The branches that act directly
            // (calculator, log off and the two Alt actions) leave it empty.
            string UID = "";
            //Add New Item Page
            if (!e.Shift && !e.Alt && !e.Control && e.KeyCode == Keys.F1)
            {
                UID = SwilConvert.ToString(6780);
            }
            else if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.F1)
            {
                UID = SwilConvert.ToString(127);
            }
            //Add New Party Page
            else if (!e.Shift && e.Alt && e.Control && e.KeyCode == Keys.F2)
            {
                UID = SwilConvert.ToString(9028);
            }
            else if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.F2)
            {
                UID = SwilConvert.ToString(409);
            }
            //offer page
            else if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.F3)
            {
                UID = SwilConvert.ToString(407);
            }
            else if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.F5)
            {
                // The Ctrl+F5 form opens only if it is not already the active MDI child. The check
                // compares the child's Tag with the same id as text, so a second press does not
                // open it again.
                Form ActiveChild = SystemClass.General.gblMainForm.ActiveMdiChild;
                // A missing active child also allows the form to open.
                if (ActiveChild == null || SwilConvert.ToString(ActiveChild.Tag) != SwilConvert.ToString(625))
                {
                    UID = SwilConvert.ToString(625);
                }
            }
            //Purchase Invoice
            else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.F8)
            {
                UID = SwilConvert.ToString(304);
            }
            //Purchase Challan
            else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.F9)
            {
                UID = SwilConvert.ToString(311);
            }
            //purchae order
            else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.F11)
            {
                UID = SwilConvert.ToString(313);
            }
            //purchase order edit
            else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.F12)
            {
                UID = SwilConvert.ToString(302);
            }
            //Calacultor Shortcutkey
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F1)
            {
                // Shift+F1 starts the system calculator and marks the key as handled, so it is not
                // processed further.
                System.Diagnostics.Process.Start("calc.exe");
                e.Handled = true;
            }
            //Product Conversion shortcutkey
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F2)
            {
                UID = SwilConvert.ToString(6217);
            }
            //Sale Invoice shortcutkey
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F3)
            {
                UID = SwilConvert.ToString(383);
            }
            //Reciept shortcutkey
            else if (e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.F11)
            {
                UID = SwilConvert.ToString(328);
            }
            //payment shortcutkey
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F5)
            {
                UID = SwilConvert.ToString(310);
            }
            //Payment Voucher Shortcutkey
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F6)
            {
                UID = SwilConvert.ToString(435);
            }
            //Receipt Voucher Shortcutkey
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F7)
            {
                UID = SwilConvert.ToString(434);
            }
            //Contra Voucher Shortcutkey
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F8)
            {
                UID = SwilConvert.ToString(423);
            }
            //Receipt Voucher Shortcutkey
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F9)
            {
                UID = SwilConvert.ToString(401);
            }
            //Reconcile stock Voucher Shortcutkey
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F11)
            {
                UID = SwilConvert.ToString(708);
            }
            //Log off shortcutkey
            else if (!e.Alt && !e.Control && e.Shift && e.KeyCode == Keys.F12)
            {
                ((frmMainPage)SystemClass.General.gblMainForm).SetLogOff();
                // Log off and the Alt+F1 action are invoked on the main form directly. They set
                // Handled themselves because no UID is produced.
                e.Handled = true;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F7)
            {
                UID = SwilConvert.ToString(207);
                e.Handled = true;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F5)
            {
                Dravevo.Reports.frmProductDetail frmProdDetail = new Reports.frmProductDetail();
                frmProdDetail.Show();
                e.Handled = true;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == Keys.F1)
            {
                ((frmMainPage)SystemClass.General.gblMainForm).StartMethod();
                e.Handled = true;
            }
            //common code for single key 
            if (UID != "")
            {
                ((frmMainPage)SystemClass.General.gblMainForm).FormInfo(UID);
                // Every branch that set a UID opens that form through FormInfo and marks the key
                // as handled here. The if/else chain means only the first matching key combination
                // acts.
                e.Handled = true;
            }
            #endregion
        }

        /// <summary>
        /// write text to file path
        /// </summary>
        /// <param name="FilePath"></param>
        /// <param name="Text"></param>
        public static void WriteToFile(string FilePath,string Text)
        {
            // AppendText creates the file when it is absent and otherwise adds to its end, so
            // repeated calls accumulate lines.
            System.IO.StreamWriter w = System.IO.File.AppendText(FilePath);
            w.WriteLine(Text);
            // Close flushes the buffered line and releases the file for the next call.
            w.Close();
        }
    }
}
