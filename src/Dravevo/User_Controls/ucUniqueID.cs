/*
 * Shows and edits the unique identifiers attached to one detail row of a transaction, inside a
 * grid bound to a working table, dtUnique. The constructor picks a loading path from the detail
 * row: linked challan, linked invoice, return number, or stock flag 'I' or 'O'. Each path copies
 * identifiers from a service call or from the transaction's own table into dtUnique. It then calls
 * SetUniqueIdEditor, which loads the product's prompt settings, and then a grid-layout method that
 * depends on those settings. The user ticks, adds, deletes, imports or auto-generates rows. OnDone
 * runs ValidData and, on success, merges dtUnique into objwsBase.dsUniqueID and the transaction
 * table, then calls wsSetUniqueIDData unless SetUniqueID was cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GeneralClass;
using Excel = Microsoft.Office.Interop.Excel;
using VelveMex.DataSets;
using SystemClass;
using wsTrekkerWinServices;

namespace Dravevo.User_Controls
{
    public class ucUniqueID : UserControl
    {
        #region Variables
        /// <summary>
        /// Read only by ReadFromSales: when true, it ticks up to the quantity of eligible rows
        /// instead of filtering the grid. The constructor's own call to ReadFromSales sees the
        /// initial false, so the flag takes effect only when ReadFromSales is called again after it
        /// is set.
        /// </summary>
        public bool IsFromNonMovingItem = false;
        wsMessageService objMessage = new wsMessageService();
        wsProduct objProduct = new wsProduct();
        /// <summary>
        /// Running row count. Loaders and OnAddNewRow increase it, delete handlers decrease it, and
        /// ValidData overwrites it with the sold count for purchase invoices.
        /// </summary>
        private int rCount;
        private wsGeneralService objwsGeneral = new wsGeneralService();
        /// <summary>
        /// Working copy that the grid binds to. Every loader replaces it with a Copy, so edits
        /// reach the transaction's tables only when OnDone merges them.
        /// </summary>
        private DataTable dtUnique = new DataTable();
        private string cCellValue = "";
        /// <summary>
        /// Copy of the invoice set, made in ReadChallanFromInv, used to look up identifiers already
        /// linked to the challan row.
        /// </summary>
        DataSet dsSalesInvoice = new DataSet();
        /// <summary>
        /// Serial number of the detail row being edited. ValidData uses it to count sold rows that
        /// are unassigned or assigned to this row.
        /// </summary>
        private long rowSrNo = 0;
        /// <summary>
        /// Set true by OnDone when ValidData passes; nothing here resets it to false.
        /// </summary>
        public bool closeReason = false;
        /// <summary>
        /// Detail row serial passed to UIGeneral.UniqueIDAutoGenerate.
        /// </summary>
        private long GlobalSrNo = 0;
        /// <summary>
        /// Set only by ReadChallanFromInv. ValidData compares it to "PURCHASE INVOICE" and
        /// SetGridControl compares it to "SALESRETURN", both in upper case.
        /// </summary>
        string trnName = "";
        string trnAlias = "";
        private SwilMessageBox objMsgbox = new SwilMessageBox();
        dsProdUnique dsUniqueID = new dsProdUnique();
        wsProductService objwsProduct = new wsProductService();
        /// <summary>
        /// Prompt settings from the product category, filled by SetUniqueIdEditor. NoOfPrompt 0
        /// means the raw UniqueID column is edited; 1 to 3 means UniqueID is built from that many
        /// PromptVal columns.
        /// </summary>
        int NoOfPrompt = 0;
        string Prompt1;
        string Prompt2;
        string Prompt3;
        int WidthPrompt1 = 0, WidthPrompt2 = 0, WidthPrompt3 = 0;
        /// <summary>
        /// Detail row chosen in the constructor. OnDone passes it to wsSetUniqueIDData.
        /// </summary>
        private drDetail drInvoice;
        /// <summary>
        /// Owner's service object; OnDone replaces its dsUniqueID.ProdUniqueMas rows with the
        /// edited rows.
        /// </summary>
        wsTran objwsBase;

        /// <summary>
        /// Cleared only on the return-number path, so OnDone then merges the rows but skips
        /// wsSetUniqueIDData.
        /// </summary>
        public bool SetUniqueID = true;
        /// <summary>
        /// The transaction's own unique table, either the return table or the normal one, chosen in
        /// the constructor. OnDone merges the edited rows back into it.
        /// </summary>
        private dtProdUnique dtProdUnique;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the control for detail row Row. The branches are tested in order: challan link,
        /// invoice link, non-empty ReturnNo, then StockFlag 'I' or 'O'. The first match decides the
        /// loader. If none matches, dtUnique stays empty and the grid is never bound. nUID is used
        /// only on the 'O' path.
        /// </summary>
        internal ucUniqueID(dsPurchase dsInvoice, bool IsReturn, int Row, wsTran objwsBase, dtDetail dtDetail, string TranAlias, long nUID)
        {
            InitializeComponent();
            drInvoice = dtDetail[Row];

            // Passed unchanged to the challan lookup, but inverted for the invoice and return
            // lookups.
            bool IsProductDetail = (drInvoice.StockFlag == 'I');
            dgUniqueID.AllowUpdate = true;
            dgUniqueID.AllowFilter = true;
            dgUniqueID.IsFilter = false;
            dgUniqueID.FilterBar = false;
            this.objwsBase = objwsBase;

            // IsReturn picks which of the two tables OnDone will merge into, and the table that
            // ReadUniqueMaster and ReadFromSales read.
            dtProdUnique = (IsReturn ? dsInvoice.ProdUniqueMasReturn : dsInvoice.ProdUniqueMas);
            // Quantity shown as a positive number. For example, TotalQty -3 with SellLoose false
            // gives 3; with SellLoose true, TotalQtyUnit2 is used instead.
            decimal dQty = (drInvoice.SellLoose ? Math.Abs(drInvoice.TotalQtyUnit2) : Math.Abs(drInvoice.TotalQty));
            if (drInvoice.FKChallanID > 0)
            {
                // Fills dsUniqueID with the identifiers of the linked challan row, then
                // ReadChallanFromInv ticks those already tied to this invoice row.
                objwsProduct.wsGetUniqueIDOfTran(dsUniqueID, drInvoice.FKChallanSrID, drInvoice.FKChallanID, drInvoice.ChallanSrNo, dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID, drInvoice.SrNo, IsProductDetail);
                ReadChallanFromInv(TranAlias, drInvoice.NameToDisplay, drInvoice.FKProdID, dQty, ref dsUniqueID, dsInvoice, drInvoice.ChallanSrNo, drInvoice.SrNo, true);
            }
            else if (drInvoice.FKInvoiceID > 0)
            {
                // Invoice-linked rows load with IsReturn true, so ReadFromSales locks the
                // identifier columns and keeps only the Sold tick editable.
                objwsProduct.wsGetUniqueIDOfTran(dsUniqueID, drInvoice.FKInvoiceSrID, drInvoice.FKInvoiceID, drInvoice.InvoiceSrNo, dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID, 0, !IsProductDetail);
                ReadFromSales(TranAlias, drInvoice.NameToDisplay, drInvoice.FKProdID, dQty, dsUniqueID, dsInvoice, drInvoice.SrNo, dtProdUnique, dtDetail, true);
            }
            else if (drInvoice.ReturnNo != "")
            {
                // Rows with a return number load every identifier pre-ticked. SetUniqueID false
                // keeps OnDone from passing them to wsSetUniqueIDData.
                objwsProduct.wsGetUniqueIDOfTran(dsUniqueID, drInvoice.FKSeriesID, drInvoice.ID, drInvoice.SrNo, dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID, 0, !IsProductDetail);
                ReadReturnFromRepl(TranAlias, drInvoice.NameToDisplay, drInvoice.FKProdID, dQty, dsUniqueID);
                SetUniqueID = false;
            }
            else if (drInvoice.StockFlag == 'I')
                ReadUniqueMaster(drInvoice.NameToDisplay, drInvoice.FKProdID, drInvoice.FKLotID.ToString(), "", drInvoice.FKLocationID, dQty, drInvoice.SrNo, dsInvoice, true, dtProdUnique, dtDetail);
            else if (drInvoice.StockFlag == 'O')
            {
                // Outward row: fetches the available identifiers for the product, lot and
                // location, then ReadFromSales marks the ones already sold in this transaction.
                objwsProduct.wsGetUniqueID(dsUniqueID, dsInvoice.Transaction[0].FKSeriesID, drInvoice.FKProdID, drInvoice.FKLotID, drInvoice.FKLocationID, nUID, drInvoice.SrNo);
                ReadFromSales(TranAlias, drInvoice.NameToDisplay, drInvoice.FKProdID, dQty, dsUniqueID, dsInvoice, drInvoice.SrNo, dtProdUnique, dtDetail, false);
            }
        }

        #endregion

        #region Challan ReadChallanFromInv
        //Read Unique Master from InTransaction and OutTransaction
        public void ReadChallanFromInv(string TranAlias, string strProduct, long intProdID, decimal intQty, ref dsProdUnique dsUnique, dsPurchase dsInvoice, long ChallanRowID, long InvRowId, bool IsNew)
        {
            // Loads the challan's identifiers with every Sold tick cleared. It then ticks each one
            // that the invoice copy's ProdUniqueMas already links to both the challan row and this
            // invoice row. For PINV it matches the In columns, otherwise the Out columns.
            rCount = 0;
            dsSalesInvoice = dsInvoice.Copy();
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            GlobalSrNo = InvRowId;
            txtQty.Text = intQty.ToString();
            trnName = TranAlias;
            rowSrNo = InvRowId;
            // dsUnique is taken by ref but only read; its first table is copied.
            dtUnique = dsUnique.Tables[0].Copy();
            SetUniqueIdEditor();
            dgUniqueID.DataSource = dtUnique;

            foreach (DataRow drU in dtUnique.Rows)
                drU["Sold"] = false;

            // For example, TranAlias "PINV", ChallanRowID 2 and InvRowId 5 give the filter
            // "InTrnSrNo = 2 And RefInTrnSrNo = 5".
            DataRow[] rows = (TranAlias == "PINV" ? dsSalesInvoice.Tables["ProdUniqueMas"].Select("InTrnSrNo = " + ChallanRowID + " And RefInTrnSrNo = " + InvRowId) :
                dsSalesInvoice.Tables["ProdUniqueMas"].Select("OutTrnSrNo = " + ChallanRowID + " And RefOutTrnSrNo = " + InvRowId));

            foreach (DataRow dr in rows)
            {
                // Matches on PKProdUniqueID; only the first matching row is ticked.
                DataRow[] UniqueID = dtUnique.Select("PKProdUniqueID = " + SwilConvert.ToInt64(dr["PKProdUniqueID"]));
                if (UniqueID.Length > 0)
                    UniqueID[0]["Sold"] = true;
            }
            // Makes the loaded ticks the baseline, so they are not pending changes.
            dtUnique.AcceptChanges();
            SetGridControlSales(intProdID);
            // The identifiers come from the challan, so generating or importing new ones is hidden
            // and only Select All is offered.
            btnImport.Visible = btnAutoGenerate.Visible = false;
            chkSelectAll.Visible = true;
        }

        /// <summary>
        /// Commits the grid's pending edit, validates, and only then replaces the owner's
        /// ProdUniqueMas rows with dtUnique. The rows are also merged into the transaction table
        /// and, unless SetUniqueID is false, passed to wsSetUniqueIDData. Because closeReason is
        /// never reset, a second call after an earlier success merges even if ValidData now fails.
        /// </summary>
        public void OnDone()
        {
            // Without this, an edit still open in a cell would not be in dtUnique when ValidData
            // checks it.
            dgUniqueID.UpdateData();
            if(ValidData())
            {
                dtUnique.AcceptChanges();
                closeReason = true;
            }
            if (closeReason == true)
            {
                // Clearing first leaves the owner's set holding only this control's rows rather
                // than a mix with earlier ones.
                objwsBase.dsUniqueID.ProdUniqueMas.Rows.Clear();
                objwsBase.dsUniqueID.ProdUniqueMas.Merge(dtUnique);
                dtProdUnique.Merge(dtUnique);
                objwsBase.dsUniqueID.AcceptChanges();
                if (SetUniqueID)
                    objwsBase.wsSetUniqueIDData(drInvoice, dtProdUnique);
            }
        }
        
        #endregion

        #region For Purchase
        //Read Unique Master from InTransaction and OutTransaction
        public void ReadUniqueMaster(string strProduct, long intProdID, string strLot, string strLocation, long intLoc, decimal intQty, long pInvSr, dsPurchase dsInvoice, bool IsNew, dtProdUnique dtProdUnique, dtDetail dtDetail)
        {
            // Purchase-side loader. It copies the whole transaction table into dtUnique and hides
            // every row that does not belong to this product and this detail row. Any exception is
            // reported through GlobalError instead of being thrown.
            try
            {
                rCount = 0;
                txtProduct.Text = strProduct;
                txtProduct.Tag = intProdID.ToString();
                txtLot.Text = strLot;
                txtLocation.Text = strLocation;
                txtLocation.Tag = intLoc.ToString();
                txtQty.Text = intQty.ToString();
                GlobalSrNo = pInvSr;

                // The copy holds every detail row's identifiers; rows are narrowed by grid
                // visibility only, so the hidden rows still go through ValidData and OnDone.
                dtUnique = dtProdUnique.Copy();
                SetUniqueIdEditor();
                dgUniqueID.DataSource = dtUnique;
                // The loop stops one short of Rows.Count, so the final grid row keeps whatever
                // visibility it already had.
                for (int i = 0; i < dgUniqueID.Splits[0].Rows.Count - 1; i++)
                {
                    // Shown only when the product, the InTrnSrNo and the InTrnID all match;
                    // InTrnID is compared with the first detail row's ID.
                    if ((SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(i)) == intProdID) && (SwilConvert.ToInt64(dgUniqueID.Columns["InTrnSrNo"].CellText(i)) == pInvSr) && (SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(i)) == intProdID) && (SwilConvert.ToInt64(dgUniqueID.Columns["InTrnID"].CellText(i)) == dtDetail[0].ID))
                    {
                        dgUniqueID.Splits[0].Rows[i].Visible = true;
                        rCount += 1;
                    }
                    else
                        dgUniqueID.Splits[0].Rows[i].Visible = false;
                }
                // SetGridControl only hides rows, so rows hidden above by the InTrnID test stay
                // hidden.
                SetGridControl(intProdID, pInvSr);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmUniqueMaster_ReadUniqueMaster()");
            }
        }
        #endregion

        #region For Sales
        public void ReadFromSales(string trnAlias, string strProduct, long intProdID, decimal intQty, dsProdUnique dsUnique, DataSet dsInvoice, long rowId, dtProdUnique dtProdUnique, dtDetail dtDetail, bool IsReturn)
        {
            // Sales-side loader. It copies the fetched identifiers, clears every tick, then
            // restores ticks one of three ways. For SRTN it matches on UniqueID text. For IsReturn
            // it only locks the identifier columns. Otherwise it copies Sold and OutTrnSrNo from
            // the transaction's sold rows by PKProdUniqueID. Afterwards it either filters the grid
            // or auto-ticks rows, depending on IsFromNonMovingItem.
            rCount = 0;
            DataSet dsInvTr = new dsPurchase();
            this.trnAlias = trnAlias;
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            txtQty.Text = intQty.ToString();
            GlobalSrNo = rowId;
            rowSrNo = rowId;

            dtUnique = dsUnique.Tables[0].Copy();

            SetUniqueIdEditor();
            dgUniqueID.DataSource = dtUnique;
            SetGridControlSales(intProdID);
            foreach (DataRow drU in dtUnique.Rows)
                drU["Sold"] = false;

            if (trnAlias == "SRTN")
            {
                // ModeForm 2 marks a row as deleted, so those rows do not re-tick their
                // identifier.
                drProdUnique[] rows = dtProdUnique.GetSelectedRows("ModeForm <> 2 And InTrnSrNo = " + rowId);
                foreach (drProdUnique dr in rows)
                {
                    // Single quotes are doubled so an identifier containing a quote stays a valid
                    // Select literal.
                    DataRow[] UniqueID = dtUnique.Select("UniqueID = '" + dr.UniqueID.Replace("'", "''") + "'");
                    if (UniqueID.Length > 0)
                        UniqueID[0]["Sold"] = true;
                }
            }
            else if (IsReturn == true)
            {
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Locked = true;
                if (dtUnique.Columns.Contains("PromptVal1"))
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Locked = true;
                if (dtUnique.Columns.Contains("PromptVal2"))
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Locked = true;
                if (dtUnique.Columns.Contains("PromptVal3"))
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Locked = true;
            }
            else
            {
                // Both loops below give the same result for a matching PKProdUniqueID: Sold true
                // plus that row's OutTrnSrNo.
                drProdUnique[] rows = dtProdUnique.GetSelectedRows("Sold = true");
                foreach (DataRow dr in dtUnique.Rows)
                {
                    for (int i = 0; i < rows.Length; i++)
                        if (dr["PKProdUniqueID"].ToString() == rows[i]["PKProdUniqueID"].ToString())
                        {
                            dr["OutTrnSrNo"] = rows[i]["OutTrnSrNo"];
                            dr["Sold"] = true;
                        }
                }
                foreach (drProdUnique dr in rows)
                {
                    DataRow[] UniqueID = dtUnique.Select("PKProdUniqueID = " + dr.PKProdUniqueID);
                    if (UniqueID.Length > 0)
                    {
                        UniqueID[0]["Sold"] = true;
                        UniqueID[0]["OutTrnSrNo"] = dr.OutTrnSrNo;
                    }
                }
            }
            // Keeps the restored ticks from counting as user changes.
            dtUnique.AcceptChanges();

            if (IsFromNonMovingItem == false)
            {
                if (IsReturn == false)
                {
                    for (int i = 0; i < dgUniqueID.Splits[0].Rows.Count; i++)
                    {
                        // A row shows when it is unassigned or assigned to this detail row. For
                        // example, with rowId 3, rows with OutTrnSrNo 0 or 3 are visible and a row
                        // with 5 is hidden.
                        if (SwilConvert.ToInt32(dgUniqueID.Columns["OutTrnSrNo"].CellValue(i)) == 0 || SwilConvert.ToInt32(dgUniqueID.Columns["OutTrnSrNo"].CellValue(i)) == rowId)
                            dgUniqueID.Splits[0].Rows[i].Visible = true;
                        else
                            dgUniqueID.Splits[0].Rows[i].Visible = false;
                    }
                }
                // Only existing identifiers can be picked on the sales side, so generating and
                // importing are disabled.
                btnImport.Enabled = btnAutoGenerate.Enabled = false;
                chkSelectAll.Visible = true;
            }
            else
            {
                int iCounter = 0;
                for (int i = 0; i < dtUnique.Rows.Count; i++)
                {
                    // intQty is decimal, so a fractional quantity rounds up. For example, 2.5 lets
                    // iCounter 0, 1 and 2 pass, ticking three eligible rows.
                    if (iCounter < intQty)
                    {
                        if (SwilConvert.ToInt32(dtUnique.Rows[i]["OutTrnSrNo"]) == 0 || SwilConvert.ToInt32(dtUnique.Rows[i]["OutTrnSrNo"]) == rowId)
                        {
                            dtUnique.Rows[i]["Sold"] = true;
                            iCounter++;
                        }
                    }
                }

            }
        }
        #endregion

        #region Read From Replacement
        public void ReadReturnFromRepl(string trnAlias, string strProduct, long intProdID, decimal intQty, dsProdUnique dsUnique)
        {
            // Replacement return: every identifier the service returned is ticked and locked in as
            // part of the return, with Select All hidden and the generate and import buttons
            // disabled.
            try
            {
                rCount = 0;
                this.trnAlias = trnAlias;
                txtProduct.Text = strProduct;
                txtProduct.Tag = intProdID.ToString();
                txtQty.Text = intQty.ToString();

                dtUnique = dsUnique.Tables[0].Copy();

                SetUniqueIdEditor();
                dgUniqueID.DataSource = dtUnique;
                SetGridControlSales(intProdID);
                foreach (DataRow drU in dtUnique.Rows)
                    drU["Sold"] = true;
                
                btnImport.Enabled = btnAutoGenerate.Enabled = false;
                chkSelectAll.Visible = false;

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmUniqueMaster_ReadReturnFromRepl()");
            }
        }
        #endregion

        #region For All 
        /// <summary>
        /// Applies the prompt setup to the current working table.
        /// </summary>
        void SetUniqueIdEditor()
        {
            SetUniqueIdEditor(dtUnique);
        }

        /// <summary>
        /// Reads the product's prompt settings, using txtProduct.Tag as the product id, so callers
        /// must set the Tag first. It then splits each row's composite UniqueID into PromptVal
        /// columns. If the category query returns no row, the prompt fields keep their previous
        /// values and nothing is split. The branch uses each row's own NoOfPrompt, but the widths
        /// come from the product.
        /// </summary>
        public void SetUniqueIdEditor(DataTable dtUnique)
        {
            DataSet ds = objProduct.wsGetProdCatgDtl(SwilConvert.ToInt64(txtProduct.Tag));
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                NoOfPrompt = SwilConvert.ToInt32(ds.Tables[0].Rows[0]["NoOfPrompt"]);
                WidthPrompt1 = SwilConvert.ToInt32(ds.Tables[0].Rows[0]["WidthPrompt1"]);
                WidthPrompt2 = SwilConvert.ToInt32(ds.Tables[0].Rows[0]["WidthPrompt2"]);
                WidthPrompt3 = SwilConvert.ToInt32(ds.Tables[0].Rows[0]["WidthPrompt3"]);
                Prompt1 = SwilConvert.ToString(ds.Tables[0].Rows[0]["Prompt1"]);
                Prompt2 = SwilConvert.ToString(ds.Tables[0].Rows[0]["Prompt2"]);
                Prompt3 = SwilConvert.ToString(ds.Tables[0].Rows[0]["Prompt3"]);

                if (dtUnique.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtUnique.Rows)
                    {
                        // With three prompts the stored text is "P1:v1;P2:v2;P3:v3", with each
                        // value padded to its width. That is the prompt lengths, plus the widths,
                        // plus 5 separator characters. Padding to this total keeps every Substring
                        // below in range.
                        int iTotalWidth = Prompt1.Length + Prompt2.Length + Prompt3.Length + WidthPrompt1 + WidthPrompt2 + WidthPrompt3 + 5;
                        string uniqueID = dr["UniqueId"].ToString().PadRight(iTotalWidth, ' ');
                        if (SwilConvert.ToInt16(dr["NoOfPrompt"]) == 3)
                        {
                            // Takes WidthPrompt1 characters after the first ':' and then drops
                            // everything through the first ';'. For example, Prompt1 "SN" width 4
                            // and Prompt2 "IM" width 3 on "SN:AB12;IM:X" give "AB12", then "X"
                            // padded to "X  ".
                            string PromptVal1 = uniqueID.Substring((uniqueID.IndexOf(':') + 1), WidthPrompt1);
                            dr["PromptVal1"] = PromptVal1;
                            uniqueID = uniqueID.Substring((uniqueID.IndexOf(';') + 1));
                            string PromptVal2 = uniqueID.Substring((uniqueID.IndexOf(':') + 1), WidthPrompt2);
                            dr["PromptVal2"] = PromptVal2;
                            uniqueID = uniqueID.Substring((uniqueID.IndexOf(';') + 1));
                            string PromptVal3 = uniqueID.Substring((uniqueID.IndexOf(':') + 1), WidthPrompt3);
                            dr["PromptVal3"] = PromptVal3;
                            uniqueID = uniqueID.Substring((uniqueID.IndexOf(';') + 1));
                        }
                        else if (SwilConvert.ToInt16(dr["NoOfPrompt"]) == 2)
                        {
                            string PromptVal1 = uniqueID.Substring((uniqueID.IndexOf(':') + 1), WidthPrompt1);
                            dr["PromptVal1"] = PromptVal1;
                            uniqueID = uniqueID.Substring((uniqueID.IndexOf(';') + 1));
                            string PromptVal2 = uniqueID.Substring((uniqueID.IndexOf(':') + 1), WidthPrompt2);
                            dr["PromptVal2"] = PromptVal2;
                            uniqueID = uniqueID.Substring((uniqueID.IndexOf(';') + 1));
                            dr["PromptVal3"] = "";
                        }
                        else if (SwilConvert.ToInt16(dr["NoOfPrompt"]) == 1)
                        {
                            string PromptVal1 = uniqueID.Substring((uniqueID.IndexOf(':') + 1), WidthPrompt1);
                            dr["PromptVal1"] = PromptVal1;
                            uniqueID = uniqueID.Substring((uniqueID.IndexOf(';') + 1));
                            dr["PromptVal2"] = "";
                            dr["PromptVal3"] = "";
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Sales-side grid layout. It hides key and link columns, shows either the raw UniqueID or
        /// the PromptVal columns depending on NoOfPrompt, and shows Sold as a narrow checkbox.
        /// Adding and deleting are turned off. Several columns are hidden without a Contains check;
        /// if any step throws, the rest is skipped and the error goes to GlobalError.
        /// </summary>
        void SetGridControlSales(long intProdID)
        {
            try
            {
                if (dtUnique.Columns.Contains("RefPKProdUniqueID"))
                    dgUniqueID.Splits[0].DisplayColumns["RefPKProdUniqueID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
                if (dtUnique.Columns.Contains("NameToDisplay"))
                    dgUniqueID.Splits[0].DisplayColumns["NameToDisplay"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKProdID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKLotID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
                if (dtUnique.Columns.Contains("FKUserID"))
                    dgUniqueID.Splits[0].DisplayColumns["FKUserID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["OutTrnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["OutTrnSrNo"].Visible = false;

                dgUniqueID.Columns["UniqueID"].Caption = "Unique ID";
                // With prompts, users type into the PromptVal columns and AfterColumnUpdate
                // rebuilds UniqueID, so the raw column is hidden.
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = (NoOfPrompt == 0);
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Width = 200;
                if (dtUnique.Columns.Contains("PromptVal1"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = (NoOfPrompt >= 1);
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = (NoOfPrompt >= 2);
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = (NoOfPrompt == 3);
                    dgUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
                    // DataWidth limits typed values to the prompt widths that SetUniqueIdEditor
                    // and the rebuilt UniqueID rely on.
                    dgUniqueID.Columns["PromptVal1"].DataWidth = WidthPrompt1;
                    dgUniqueID.Columns["PromptVal2"].DataWidth = WidthPrompt2;
                    dgUniqueID.Columns["PromptVal3"].DataWidth = WidthPrompt3;
                    if (Prompt1 != null)
                        dgUniqueID.Columns["PromptVal1"].Caption = Prompt1;
                    if (Prompt2 != null)
                        dgUniqueID.Columns["PromptVal2"].Caption = Prompt2;
                    if (Prompt3 != null)
                        dgUniqueID.Columns["PromptVal3"].Caption = Prompt3;
                }
                dgUniqueID.Columns["Sold"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                dgUniqueID.Columns["Sold"].Caption = "";
                dgUniqueID.Splits[0].DisplayColumns["Sold"].HeaderDivider = false;
                dgUniqueID.Splits[0].DisplayColumns["Sold"].Width = 15;
                dgUniqueID.Splits[0].DisplayColumns["Sold"].ColumnDivider.Color = SystemColors.Control;

                if (dtUnique.Columns.Contains("InTrnID"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["InTrnID"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["InTrnSrNo"].Visible = false;
                }

                if (dtUnique.Columns.Contains("InTrnFKSeriesID"))
                    dgUniqueID.Splits[0].DisplayColumns["InTrnFKSeriesID"].Visible = false;

                if (dtUnique.Columns.Contains("RefInTrnID"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["RefInTrnID"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["RefInTrnSrNo"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["RefInTrnFKSeriesID"].Visible = false;
                }
                if (dtUnique.Columns.Contains("OutTrnFKSeriesID"))
                    dgUniqueID.Splits[0].DisplayColumns["OutTrnFKSeriesID"].Visible = false;
                if (dtUnique.Columns.Contains("RefOutTrnID"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["RefOutTrnID"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["RefOutTrnSrNo"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["RefOutTrnFKSeriesID"].Visible = false;
                }
                if (dtUnique.Columns.Contains("ModeForm"))
                    dgUniqueID.Splits[0].DisplayColumns["ModeForm"].Visible = false;
                if (dtUnique.Columns.Contains("PrevModeForm"))
                    dgUniqueID.Splits[0].DisplayColumns["PrevModeForm"].Visible = false;

                dgUniqueID.AllowAddNew = false;
                dgUniqueID.AllowDelete = false;

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmUniqueMaster_SetGridControlSales()");
            }
        }

        /// <summary>
        /// Purchase-side grid layout. It hides all link columns, including Sold, without Contains
        /// checks, and leaves adding and deleting as the designer set them. It then hides rows for
        /// other products or other detail rows, adding one to rCount for each row it leaves alone.
        /// </summary>
        void SetGridControl(long intProdID, long pInvSr)
        {
            try
            {
                if (dtUnique.Columns.Contains("RefPKProdUniqueID"))
                    dgUniqueID.Splits[0].DisplayColumns["RefPKProdUniqueID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
                if (dtUnique.Columns.Contains("NameToDisplay"))
                    dgUniqueID.Splits[0].DisplayColumns["NameToDisplay"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKProdID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = (NoOfPrompt == 0);
                if (dtUnique.Columns.Contains("PromptVal1"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = (NoOfPrompt >= 1);
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = (NoOfPrompt >= 2);
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = (NoOfPrompt == 3);
                    dgUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
                    dgUniqueID.Columns["PromptVal1"].DataWidth = WidthPrompt1;
                    dgUniqueID.Columns["PromptVal2"].DataWidth = WidthPrompt2;
                    dgUniqueID.Columns["PromptVal3"].DataWidth = WidthPrompt3;
                    dgUniqueID.Columns["PromptVal1"].Caption = Prompt1;
                    dgUniqueID.Columns["PromptVal2"].Caption = Prompt2;
                    dgUniqueID.Columns["PromptVal3"].Caption = Prompt3;
                }
                dgUniqueID.Columns["UniqueID"].Caption = "Unique ID";
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Width = 200;
                dgUniqueID.Splits[0].DisplayColumns["FKLotID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["InTrnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["InTrnSrNo"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["InTrnFKSeriesID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefInTrnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefInTrnSrNo"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefInTrnFKSeriesID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["OutTrnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["OutTrnSrNo"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["OutTrnFKSeriesID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefOutTrnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefOutTrnSrNo"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefOutTrnFKSeriesID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["ModeForm"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["PrevModeForm"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKUserID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["Sold"].Visible = false;

                for (int iGrdRow = 0; iGrdRow < dgUniqueID.RowCount; iGrdRow++)
                {
                    // Both arms of the trnName test read InTrnSrNo, so rows are matched on
                    // InTrnSrNo whatever the alias.
                    if ((SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(iGrdRow)) != intProdID) || ((trnName.ToUpper() == "SALESRETURN" ? SwilConvert.ToInt32(dgUniqueID.Columns["InTrnSrNo"].CellText(iGrdRow)) : SwilConvert.ToInt32(dgUniqueID.Columns["InTrnSrNo"].CellText(iGrdRow))) != pInvSr))
                        dgUniqueID.Splits[0].Rows[iGrdRow].Visible = false;
                    else
                        rCount += 1;
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmUniqueMaster_SetGridControl()");
            }
        }


        /// <summary>
        /// Rebuilds UniqueID as "Prompt:value;Prompt:value", padding each value to its width. For
        /// example, Prompt1 "SN" width 4 and value "AB" give "SN:AB  ". With NoOfPrompt 0 the typed
        /// UniqueID is left as it is.
        /// </summary>
        private void dgUniqueID_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (NoOfPrompt == 3)
                dgUniqueID.Columns["UniqueID"].Value = SwilConvert.ToString(Prompt1 + ":" + dgUniqueID.Columns["PromptVal1"].Value.ToString().PadRight(WidthPrompt1, ' ') + ";" + Prompt2 + ":" +
                    dgUniqueID.Columns["PromptVal2"].Value.ToString().PadRight(WidthPrompt2, ' ') + ";" + Prompt3 + ":" + dgUniqueID.Columns["PromptVal3"].Value.ToString().PadRight(WidthPrompt3, ' '));
            else if (NoOfPrompt == 2)
                dgUniqueID.Columns["UniqueID"].Value = SwilConvert.ToString(Prompt1 + ":" + dgUniqueID.Columns["PromptVal1"].Value.ToString().PadRight(WidthPrompt1, ' ') + ";" + Prompt2 + ":" +
                    dgUniqueID.Columns["PromptVal2"].Value.ToString().PadRight(WidthPrompt2, ' '));
            else if (NoOfPrompt == 1)
                dgUniqueID.Columns["UniqueID"].Value = SwilConvert.ToString(Prompt1 + ":" + dgUniqueID.Columns["PromptVal1"].Value.ToString().PadRight(WidthPrompt1, ' '));
        }

        /// <summary>
        /// Rows with ModeForm 2 are marked deleted, so their cells cannot be edited until Ctrl+Z
        /// restores them.
        /// </summary>
        private void dgUniqueID_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (dtUnique.Columns.Contains("ModeForm") && dgUniqueID.Columns["ModeForm"].Value.ToString() == "2")
                e.Cancel = true;
        }

        #endregion

        #region Button Click Event
        /// <summary>
        /// Commits the pending edit, then has UIGeneral fill dtUnique by ref for the quantity. The
        /// text is truncated to an int, so "2.75" becomes 2. The current grid column's data field
        /// is passed along with the product, lot, location and serial.
        /// </summary>
        private void btnAutoGenerate_Click(object sender, EventArgs e)
        {
            dgUniqueID.UpdateData();
            int iQty = (int)SwilConvert.ToDecimal(txtQty.Text);
            UIGeneral.UniqueIDAutoGenerate(ref dtUnique, iQty, dgUniqueID.Splits[0].DisplayColumns[dgUniqueID.Col].DataColumn.DataField, SwilConvert.ToInt64(txtProduct.Tag), SwilConvert.ToInt64(txtLot.Text), SwilConvert.ToInt64(txtLocation.Tag), GlobalSrNo, true, NoOfPrompt);
        }

        /// <summary>
        /// Sets the product, lot and location from the header boxes on each new row. ModeForm 0 and
        /// the current NoOfPrompt are also set, so ValidData rebuilds its UniqueID the same way as
        /// loaded rows.
        /// </summary>
        private void dgUniqueID_OnAddNewRow(object sender, EventArgs e)
        {
            try
            {
                dgUniqueID.Columns["FKProdID"].Value = SwilConvert.ToInt64(txtProduct.Tag);
                dgUniqueID.Columns["FKLotID"].Value = SwilConvert.ToInt64(txtLot.Text);
                dgUniqueID.Columns["FKLocationID"].Value = SwilConvert.ToInt64(txtLocation.Tag);
                dgUniqueID.Columns["ModeForm"].Value = 0;
                dgUniqueID.Columns["NoOfPrompt"].Value = NoOfPrompt;
                rCount += 1;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmUniqueMaster_ dgUniqueID_OnAddNewRow()");
            }
        }

        /// <summary>
        /// Stores the row's UniqueID after each cell edit.
        /// </summary>
        private void dgUniqueID_AfterColEdit(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            cCellValue = dgUniqueID.Columns["UniqueID"].Value.ToString();
        }

        /// <summary>
        /// Cancels the physical delete and marks the row ModeForm 2 instead, so ValidData and
        /// OnDone still see it and Ctrl+Z can restore it.
        /// </summary>
        private void dgUniqueID_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (e != null)
                e.Cancel = true;
            dgUniqueID.Columns["ModeForm"].Value = 2;
            rCount -= 1;
        }

        /// <summary>
        /// Runs only after a delete that was not cancelled.
        /// </summary>
        private void dgUniqueID_AfterDelete(object sender, EventArgs e)
        {
            rCount -= 1;
        }
        #endregion

        #region dgUniqueID KeyUp Events
        /// <summary>
        /// Ctrl+Z on a deleted row puts back its PrevModeForm. The grid's current row index is used
        /// directly as the dtUnique row index, and the Rows.Count guard keeps it in range.
        /// </summary>
        private void dgUniqueID_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.Control) && (e.KeyCode == Keys.Z) && dtUnique != null && dtUnique.Rows.Count > dgUniqueID.Row && dtUnique.Columns.Contains("ModeForm") && dtUnique.Rows[dgUniqueID.Row]["ModeForm"].ToString().Trim() == "2")
                dtUnique.Rows[dgUniqueID.Row]["ModeForm"] = SwilConvert.ToInt64(dtUnique.Rows[dgUniqueID.Row]["PrevModeForm"]);
        }
        #endregion

        #region Double Click Event

        /// <summary>
        /// Opens a non-modal query window for the product and the current row's PKProdUniqueID.
        /// </summary>
        private void dgUniqueID_DoubleClick(object sender, EventArgs e)
        {
            Reports.FrmUniqueIDQry frmQry = new Reports.FrmUniqueIDQry(SwilConvert.ToInt64(txtProduct.Tag.ToString()), SwilConvert.ToInt64(dgUniqueID.Columns["PKProdUniqueID"].Value.ToString()));
            frmQry.Show();
        }
        #endregion
         
        /// <summary>
        /// Looks for a dtUnique column named after a prompt caption, not after PromptVal. Only the
        /// first match is locked, because the tests are chained with else-if.
        /// </summary>
        private void SetLockColumn()
        {
            if (dtUnique.Columns.Contains(Prompt1))
                dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Locked = true;
            else if (dtUnique.Columns.Contains(Prompt2))
                dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Locked = true;
            else if (dtUnique.Columns.Contains(Prompt3))
                dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Locked = true;
            else if (dtUnique.Columns.Contains("UniqueID"))
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Locked = true;
        }

        /// <summary>
        /// When checked, it finds the first visible row that is already ticked, clears all visible
        /// ticks, and then ticks visible rows from that index until the header quantity is reached.
        /// For example, with quantity 2, visible rows 0 to 4 and row 3 ticked first, rows 3 and 4
        /// end up ticked. If nothing was ticked, it starts at row 0. When unchecked, it only clears
        /// the visible ticks.
        /// </summary>
        private void chkSelect_CheckedChanged(object sender, EventArgs e)
        {
            dgUniqueID.UpdateData();
            int iQty = (int)SwilConvert.ToDecimal(txtQty.Text);
            if (chkSelectAll.Checked == true)
            {
                int Qty = 0;
                int i;
                for (i = 0; i < dgUniqueID.RowCount; i++)
                {
                    if (dgUniqueID.Splits[0].Rows[i].Visible == true && dgUniqueID.Columns["Sold"].CellText(i).ToString() == "True")
                    {
                        Qty = i;
                        break;
                    }
                }
                for (i = 0; i < dgUniqueID.RowCount; i++)
                {
                    if (dgUniqueID.Splits[0].Rows[i].Visible == true)
                    {
                        // Cell values are written through the current row, so Row is moved before
                        // each write.
                        dgUniqueID.Row = i;
                        dgUniqueID.Columns["Sold"].Value = "False";
                    }
                }
                int opQty = 0;
                for (i = Qty; i < dgUniqueID.RowCount; i++)
                {
                    if (opQty == iQty) break;
                    if (dgUniqueID.Splits[0].Rows[i].Visible == true)
                    {
                        dgUniqueID.Row = i;
                        dgUniqueID.Columns["Sold"].Value = "True";
                        opQty += 1;
                    }
                }
            }
            else
            {
                for (int i = 0; i < dgUniqueID.RowCount; i++)
                {
                    if (dgUniqueID.Splits[0].Rows[i].Visible == true)
                    {
                        dgUniqueID.Row = i;
                        dgUniqueID.Columns["Sold"].Value = "False";
                    }
                }
            }
            // Commits the last written cell into dtUnique.
            dgUniqueID.UpdateData();
        }

        /// <summary>
        /// Asks for an Excel file and opens it through interop only to read the first worksheet's
        /// name. It closes Excel, then has the general service read the rows by path and sheet
        /// name. Non-empty cells become new dtUnique rows, truncated to 255 characters or to the
        /// prompt widths. A warning lists prompts whose last value was too long.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Excel.Workbook xlBook;
            Microsoft.Office.Interop.Excel.Worksheet xlSheet;
            Microsoft.Office.Interop.Excel.Application xl;
            try
            {
                dgUniqueID.UpdateData();
                OpenFileDialog ofd = new OpenFileDialog();

                //formats for an Excel file.  
                ofd.Filter = @"Excel Files(*.xlsx,*.xls)|*.xlsx;*.xls|Excel Files(*.xlsx)|*.xlsx|Excel Files(*.xls)|*.xls";
                ofd.Title = "Select an Excel File";

                // Launch OpenFileDialog 
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    if (ofd.FileName == "")
                    {
                        GlobalError.Show("File");
                        return;
                    }
                    string filePath = ofd.FileName;

                    xl = new Microsoft.Office.Interop.Excel.Application();
                    xlBook = xl.Workbooks.Open(filePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    // Worksheet indexes in Excel interop start at 1, so this is the first sheet.
                    xlSheet = (Excel.Worksheet)xlBook.Worksheets[1];

                    DataSet dsExcel = objwsGeneral.wsExecuteExcelQuery(filePath, xlSheet.Name);

                    // The workbook is closed before the rows are used; wsExecuteExcelQuery reads
                    // the file by path on its own.
                    xlBook.Close(null, null, null);
                    xl.Workbooks.Close();
                    xl.Application.Quit();
                    xl.Quit();
                    if (dsExcel != null && dsExcel.Tables.Count > 0)
                    {
                        int ProPVal1 = 0;
                        int ProPVal2 = 0;
                        int ProPVal3 = 0;
                        foreach (DataRow dr in dsExcel.Tables[0].Rows)
                        {
                            bool IsCheckFill = false;
                            DataRow drImport = dtUnique.NewRow();
                            // Without prompts, only the first Excel column is read, into UniqueID.
                            // With prompts, columns 0 to 2 fill PromptVal1 to PromptVal3, and
                            // ValidData later builds UniqueID from them.
                            if (dsExcel.Tables[0].Columns.Count > 0 && NoOfPrompt == 0 && dr[0].ToString().Trim().Length > 0)
                            {
                                drImport["UniqueID"] = dr[0].ToString().Substring(0, Math.Min(dr[0].ToString().Length, 255));
                                IsCheckFill = true;
                            }
                            else
                            {
                                if (dsExcel.Tables[0].Columns.Count > 0 && NoOfPrompt >= 1 && dr[0].ToString().Trim().Length > 0)
                                {
                                    // ProPVal1 to ProPVal3 hold the full length of the last
                                    // non-empty value in each column, overwritten row by row.
                                    ProPVal1 = dr[0].ToString().Length;
                                    drImport["PromptVal1"] = dr[0].ToString().Substring(0, Math.Min(ProPVal1, WidthPrompt1));
                                    IsCheckFill = true;

                                }
                                if (dsExcel.Tables[0].Columns.Count > 1 && NoOfPrompt >= 2 && dr[1].ToString().Trim().Length > 0)
                                {
                                    ProPVal2 = dr[1].ToString().Length;
                                    drImport["PromptVal2"] = dr[1].ToString().Substring(0, Math.Min(ProPVal2, WidthPrompt2));
                                    IsCheckFill = true;

                                }
                                if (dsExcel.Tables[0].Columns.Count > 2 && NoOfPrompt == 3 && dr[2].ToString().Trim().Length > 0)
                                {
                                    ProPVal3 = dr[2].ToString().Length;
                                    drImport["PromptVal3"] = dr[2].ToString().Substring(0, Math.Min(ProPVal3, WidthPrompt3));
                                    IsCheckFill = true;

                                }

                            }
                            // Rows with no usable value are dropped. Imported rows are not ticked
                            // as Sold.
                            if (IsCheckFill)
                            {
                                if (dtUnique.Columns.Contains("ModeForm"))
                                    drImport["ModeForm"] = 0;
                                if (dtUnique.Columns.Contains("FKProdID"))
                                    drImport["FKProdID"] = SwilConvert.ToInt64(txtProduct.Tag);
                                if (dtUnique.Columns.Contains("FKLotID"))
                                    drImport["FKLotID"] = SwilConvert.ToInt64(txtLot.Text);
                                if (dtUnique.Columns.Contains("FKLocationID"))
                                    drImport["FKLocationID"] = SwilConvert.ToInt64(txtLocation.Tag);
                                if (dtUnique.Columns.Contains("FKUserID"))
                                    drImport["FKUserID"] = SwilConvert.ToInt64(SystemClass.General.gblstrUserID);


                                dtUnique.Rows.Add(drImport);
                            }
                        }
                        dtUnique.AcceptChanges();

                        string strCol = "";
                        // For example, with WidthPrompt1 5 and a last value "ABCDEFG", ProPVal1 is
                        // 7. That gives ",SN" for Prompt1 "SN", and Remove(0, 1) leaves "SN" in
                        // the warning.
                        if (ProPVal1 > 0)
                            if (ProPVal1 > WidthPrompt1)
                                strCol = "," + Prompt1;
                        if (ProPVal2 > 0)
                            if (ProPVal2 > WidthPrompt2)
                                strCol = strCol + "," + Prompt2;
                        if (ProPVal3 > 0)
                            if (ProPVal3 > WidthPrompt3)
                                strCol = strCol + "," + Prompt3;

                        if (strCol.Trim().Length > 0)
                            GlobalError.Show("ColWidthGr", strCol.Remove(0, 1), "Warning");
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmUniqueMaster_btnImport_Click");
            }
        }

        /// <summary>
        /// On Enter, ticks the first dtUnique row whose value in the grid's current column equals
        /// the trimmed text. Quotes are doubled for Select. Nothing happens while the current
        /// column is Sold, and a miss shows a message and refocuses the box.
        /// </summary>
        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            string strFieldName = dgUniqueID.Columns[dgUniqueID.Col].DataField;
            if ((e.KeyCode == Keys.Return) && (strFieldName != "Sold"))
            {
                DataRow[] dr = dtUnique.Select(strFieldName + "='" + txtSelect.Text.Trim().Replace("'", "''") + "'");
                if (dr.Length > 0)
                    dr[0]["Sold"] = true;
                else
                {
                    GlobalError.Show("NtFound", "Unique Master", MessageBoxButtons.OK);
                    txtSelect.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Returns false and shows a message when validation fails. It first rebuilds UniqueID from
        /// the prompt values on rows that are blank or not deleted. It then checks four things: no
        /// live row may be blank; no deleted row may be sold to an outward transaction (such a row
        /// is restored to ModeForm 1); and no two live rows may share both trimmed UniqueID and
        /// PKProdUniqueID.
        /// </summary>
        public bool ValidData()
        {
            foreach (DataRow drU in dtUnique.Rows)
            {
                // Rows already marked deleted that have an identifier are left untouched.
                if (drU["UniqueID"].ToString().Trim().Length == 0 || (dtUnique.Columns.Contains("ModeForm") && drU["ModeForm"].ToString() != "2"))
                {
                    if (SwilConvert.ToInt16(drU["NoOfPrompt"]) == 3)
                    {
                        if (drU["PromptVal1"].ToString().Trim().Length > 0 || drU["PromptVal2"].ToString().Trim().Length > 0 || drU["PromptVal3"].ToString().Trim().Length > 0)
                            drU["UniqueID"] = SwilConvert.ToString(Prompt1 + ":" + drU["PromptVal1"].ToString().PadRight(WidthPrompt1, ' ') + ";" + Prompt2 + ":" + drU["PromptVal2"].ToString().PadRight(WidthPrompt2, ' ') + ";" +
                                Prompt3 + ":" + drU["PromptVal3"].ToString().PadRight(WidthPrompt3, ' '));
                    }
                    else if (SwilConvert.ToInt16(drU["NoOfPrompt"]) == 2)
                    {
                        if (drU["PromptVal1"].ToString().Trim().Length > 0 || drU["PromptVal2"].ToString().Trim().Length > 0)
                            drU["UniqueID"] = SwilConvert.ToString(Prompt1 + ":" + drU["PromptVal1"].ToString().PadRight(WidthPrompt1, ' ') + ";" + Prompt2 + ":" +
                                drU["PromptVal2"].ToString().PadRight(WidthPrompt2, ' '));
                    }
                    else if (SwilConvert.ToInt16(drU["NoOfPrompt"]) == 1)
                    {
                        if (drU["PromptVal1"].ToString().Trim().Length > 0)
                            drU["UniqueID"] = SwilConvert.ToString(Prompt1 + ":" + drU["PromptVal1"].ToString().PadRight(WidthPrompt1, ' '));
                    }

                }
            }
            // Makes the rebuilt identifiers part of the baseline before the checks read them.
            dtUnique.AcceptChanges();
            try
            {
                if (trnName.ToUpper() == "PURCHASE INVOICE")
                {
                    DataRow[] dtSearchRow = dtUnique.Select("Sold = True And (OutTrnSrNo IS NULL OR OutTrnSrNo = " + rowSrNo + ")");
                    rCount = dtSearchRow.Length;
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmUniqueMaster_ ValidData()");
                return false;
            }
            foreach (DataRow dr in dtUnique.Rows)
            {
                try
                {
                    // The per-row try/catch means a row that throws, for example on a missing
                    // column, is skipped rather than failing validation.
                    if (dr["UniqueID"].ToString().Trim().Length == 0 && dr["ModeForm"].ToString() != "2")
                    {
                        GlobalError.Show("EmptyUnq");
                        return false;
                    }
                }
                catch { }
            }

            foreach (DataRow dr in dtUnique.Rows)
            {
                try
                {
                    // A sold row with a non-zero OutTrnID cannot stay deleted. It is set back to
                    // ModeForm 1 and rCount is reset to the grid's row count.
                    if (dr["UniqueID"].ToString() != "" && dr["ModeForm"].ToString() == "2" && SwilConvert.ToBoolean(dr["Sold"]) && SwilConvert.ToInt64(dr["OutTrnID"]) != 0)
                    {
                        GlobalError.Show("DeleteUniqIDs", SwilConvert.ToString(dr["UniqueID"]), "Unique Master");
                        dr["ModeForm"] = 1;
                        dtUnique.AcceptChanges();
                        rCount = dgUniqueID.RowCount;
                        return false;
                    }
                }
                catch { }
            }

            try
            {
                // Compares every pair of live rows. Two rows match only if both UniqueID and
                // PKProdUniqueID are equal, so two new rows with the same empty key and identifier
                // "A1" are rejected, while the same identifier under different keys passes.
                foreach (DataRow drInn1 in dtUnique.Rows)
                {
                    if (drInn1["UniqueID"].ToString() != "" && drInn1["ModeForm"].ToString() != "2")
                        foreach (DataRow drInn2 in dtUnique.Rows)
                            if (drInn2["UniqueID"].ToString() != "" && drInn2["ModeForm"].ToString() != "2" && dtUnique.Rows.IndexOf(drInn1) != dtUnique.Rows.IndexOf(drInn2) && drInn1["UniqueID"].ToString().Trim() == drInn2["UniqueID"].ToString().Trim() && drInn1["PKProdUniqueID"].ToString().Trim() == drInn2["PKProdUniqueID"].ToString().Trim())
                            {
                                GlobalError.Show("DupUniqID");
                                return false;
                            }
                }
            }
            catch { }
            return true;
        }

        /// <summary>
        /// Returns true without checking anything.
        /// </summary>
        public bool dgCheckDuplicate()
        {
            return true;
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexLabel lblFind;
        private ZenroLor.BrironexTextBox txtSelect;
        private ZenroLor.BrironexButton btnImport;
        private ZenroLor.BrironexCheckBox chkSelectAll;
        private ZenroLor.BrironexButton btnAutoGenerate;
        private ZenroLor.BrironexTrueDbGridNew dgUniqueID;
        private ZenroLor.BrironexTextBox txtQty;
        private ZenroLor.BrironexTextBox txtLot;
        private ZenroLor.BrironexTextBox txtLocation;
        private ZenroLor.BrironexTextBox txtProduct;
        private ZenroLor.BrironexLabel lblQty;
        private ZenroLor.BrironexLabel lblLoc;
        private ZenroLor.BrironexLabel lblLot;
        private ZenroLor.BrironexLabel lblProdName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the grid events used above; Select All starts hidden and the
        /// lot and location boxes are hidden, with Tag "0". The grid starts with adding and
        /// deleting allowed, and the sales-side layout turns them off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucUniqueID));
            this.lblProdName = new ZenroLor.BrironexLabel(this.components);
            this.lblLot = new ZenroLor.BrironexLabel(this.components);
            this.lblLoc = new ZenroLor.BrironexLabel(this.components);
            this.lblQty = new ZenroLor.BrironexLabel(this.components);
            this.txtProduct = new ZenroLor.BrironexTextBox();
            this.txtLot = new ZenroLor.BrironexTextBox();
            this.txtLocation = new ZenroLor.BrironexTextBox();
            this.txtQty = new ZenroLor.BrironexTextBox();
            this.btnAutoGenerate = new ZenroLor.BrironexButton(this.components);
            this.chkSelectAll = new ZenroLor.BrironexCheckBox(this.components);
            this.btnImport = new ZenroLor.BrironexButton(this.components);
            this.txtSelect = new ZenroLor.BrironexTextBox();
            this.lblFind = new ZenroLor.BrironexLabel(this.components);
            this.dgUniqueID = new ZenroLor.BrironexTrueDbGridNew();
            ((System.ComponentModel.ISupportInitialize)(this.dgUniqueID)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProdName
            // 
            this.lblProdName.AutoSize = true;
            this.lblProdName.Location = new System.Drawing.Point(2, 10);
            this.lblProdName.Name = "lblProdName";
            this.lblProdName.Size = new System.Drawing.Size(44, 13);
            this.lblProdName.TabIndex = 4;
            this.lblProdName.Text = "Product";
            // 
            // lblLot
            // 
            this.lblLot.AutoSize = true;
            this.lblLot.Location = new System.Drawing.Point(197, 112);
            this.lblLot.Name = "lblLot";
            this.lblLot.Size = new System.Drawing.Size(22, 13);
            this.lblLot.TabIndex = 10;
            this.lblLot.Text = "Lot";
            this.lblLot.Visible = false;
            // 
            // lblLoc
            // 
            this.lblLoc.AutoSize = true;
            this.lblLoc.Location = new System.Drawing.Point(9, 108);
            this.lblLoc.Name = "lblLoc";
            this.lblLoc.Size = new System.Drawing.Size(48, 13);
            this.lblLoc.TabIndex = 11;
            this.lblLoc.Text = "Location";
            this.lblLoc.Visible = false;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(2, 36);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(23, 13);
            this.lblQty.TabIndex = 6;
            this.lblQty.Text = "Qty";
            // 
            // txtProduct
            // 
            this.txtProduct.DecimalPlace = 2;
            this.txtProduct.Enabled = false;
            this.txtProduct.IsInteger = false;
            this.txtProduct.IsMandatory = false;
            this.txtProduct.IsNegative = true;
            this.txtProduct.IsNumeric = false;
            this.txtProduct.IsPercentage = false;
            this.txtProduct.Location = new System.Drawing.Point(62, 6);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(178, 20);
            this.txtProduct.TabIndex = 5;
            // 
            // txtLot
            // 
            this.txtLot.DecimalPlace = 2;
            this.txtLot.Enabled = false;
            this.txtLot.IsInteger = false;
            this.txtLot.IsMandatory = false;
            this.txtLot.IsNegative = true;
            this.txtLot.IsNumeric = false;
            this.txtLot.IsPercentage = false;
            this.txtLot.Location = new System.Drawing.Point(126, 169);
            this.txtLot.Name = "txtLot";
            this.txtLot.Size = new System.Drawing.Size(65, 20);
            this.txtLot.TabIndex = 9;
            this.txtLot.Tag = "0";
            this.txtLot.Visible = false;
            // 
            // txtLocation
            // 
            this.txtLocation.DecimalPlace = 2;
            this.txtLocation.Enabled = false;
            this.txtLocation.IsInteger = false;
            this.txtLocation.IsMandatory = false;
            this.txtLocation.IsNegative = true;
            this.txtLocation.IsNumeric = false;
            this.txtLocation.IsPercentage = false;
            this.txtLocation.Location = new System.Drawing.Point(12, 108);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(179, 20);
            this.txtLocation.TabIndex = 8;
            this.txtLocation.Tag = "0";
            this.txtLocation.Visible = false;
            // 
            // txtQty
            // 
            this.txtQty.DecimalPlace = 2;
            this.txtQty.Enabled = false;
            this.txtQty.IsInteger = false;
            this.txtQty.IsMandatory = false;
            this.txtQty.IsNegative = true;
            this.txtQty.IsNumeric = false;
            this.txtQty.IsPercentage = false;
            this.txtQty.Location = new System.Drawing.Point(62, 33);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(65, 20);
            this.txtQty.TabIndex = 7;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAutoGenerate
            // 
            this.btnAutoGenerate.Location = new System.Drawing.Point(141, 32);
            this.btnAutoGenerate.Name = "btnAutoGenerate";
            this.btnAutoGenerate.Size = new System.Drawing.Size(100, 21);
            this.btnAutoGenerate.TabIndex = 1;
            this.btnAutoGenerate.Text = "&Auto Generate";
            this.btnAutoGenerate.UseVisualStyleBackColor = true;
            this.btnAutoGenerate.Click += new System.EventHandler(this.btnAutoGenerate_Click);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(8, 56);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkSelectAll.TabIndex = 0;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.Visible = false;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelect_CheckedChanged);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(141, 53);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 21);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "&Import from Excel";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // txtSelect
            // 
            this.txtSelect.BackColor = System.Drawing.Color.White;
            this.txtSelect.DecimalPlace = 2;
            this.txtSelect.IsInteger = false;
            this.txtSelect.IsMandatory = false;
            this.txtSelect.IsNegative = true;
            this.txtSelect.IsNumeric = false;
            this.txtSelect.IsPercentage = false;
            this.txtSelect.Location = new System.Drawing.Point(62, 79);
            this.txtSelect.Name = "txtSelect";
            this.txtSelect.Size = new System.Drawing.Size(178, 20);
            this.txtSelect.TabIndex = 1;
            this.txtSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyDown);
            // 
            // lblFind
            // 
            this.lblFind.AutoSize = true;
            this.lblFind.Location = new System.Drawing.Point(5, 81);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(37, 13);
            this.lblFind.TabIndex = 13;
            this.lblFind.Text = "Select";
            // 
            // dgUniqueID
            // 
            this.dgUniqueID.AllowAddNew = true;
            this.dgUniqueID.AllowColMove = false;
            this.dgUniqueID.AllowColSelect = false;
            this.dgUniqueID.AllowDelete = true;
            this.dgUniqueID.AllowDrag = true;
            this.dgUniqueID.AllowFilter = false;
            this.dgUniqueID.AllowSort = false;
            this.dgUniqueID.CaptionHeight = 25;
            this.dgUniqueID.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgUniqueID.CellTipsDelay = 200;
            this.dgUniqueID.ColumnFooters = true;
            this.dgUniqueID.ExtendRightColumn = true;
            this.dgUniqueID.FetchRowStyles = true;
            this.dgUniqueID.FilterBar = true;
            this.dgUniqueID.Images.Add(((System.Drawing.Image)(resources.GetObject("dgUniqueID.Images"))));
            this.dgUniqueID.Location = new System.Drawing.Point(5, 106);
            this.dgUniqueID.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.dgUniqueID.Name = "dgUniqueID";
            this.dgUniqueID.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgUniqueID.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgUniqueID.PreviewInfo.ZoomFactor = 75D;
            this.dgUniqueID.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgUniqueID.PrintInfo.PageSettings")));
            this.dgUniqueID.RecordSelectorWidth = 22;
            this.dgUniqueID.RowHeight = 22;
            this.dgUniqueID.Size = new System.Drawing.Size(244, 287);
            this.dgUniqueID.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.dgUniqueID.TabIndex = 2;
            this.dgUniqueID.WrapCellPointer = true;
            this.dgUniqueID.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgUniqueID_AfterColumnUpdate);
            this.dgUniqueID.OnAddNewRow += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAddNew(this.dgUniqueID_OnAddNewRow);
            this.dgUniqueID.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgUniqueID_BeforeColumnEdit);
            this.dgUniqueID.AfterDelete += new System.EventHandler(this.dgUniqueID_AfterDelete);
            this.dgUniqueID.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgUniqueID_BeforeDelete);
            this.dgUniqueID.AfterColEdit += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgUniqueID_AfterColEdit);
            this.dgUniqueID.DoubleClick += new System.EventHandler(this.dgUniqueID_DoubleClick);
            this.dgUniqueID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgUniqueID_KeyUp);
            this.dgUniqueID.PropBag = resources.GetString("dgUniqueID.PropBag");
            // 
            // ucUniqueID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblFind);
            this.Controls.Add(this.txtSelect);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.btnAutoGenerate);
            this.Controls.Add(this.dgUniqueID);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.txtLot);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.txtProduct);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.lblLoc);
            this.Controls.Add(this.lblLot);
            this.Controls.Add(this.lblProdName);
            this.Name = "ucUniqueID";
            this.Size = new System.Drawing.Size(251, 400);
            ((System.ComponentModel.ISupportInitialize)(this.dgUniqueID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
