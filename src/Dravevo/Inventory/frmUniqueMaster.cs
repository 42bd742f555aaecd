/*
 * Runs a modal grid dialog in which the user enters, imports, ticks or only views the unique IDs
 * of one product line of an inventory transaction. The public Read methods copy the caller's
 * unique-ID table into dtUnique, fill the product text boxes, and call SetUniqueIdEditor to load
 * the product category's prompt count, captions and widths and to split stored IDs into prompt
 * values. They then bind the grid, format it through one of the SetGridControl methods, in most
 * cases hide rows that do not belong to the line, and usually block in ShowDialog. Done runs
 * ValidData, which first rebuilds UniqueID from the prompt values, and sets closeReason only when
 * its checks pass; the editing Read methods hand dtUnique back to the caller only when closeReason
 * is true, and ReadFromSales also does so when IsFromNonMovingItem is set. txtProduct.Tag must be
 * filled before SetUniqueIdEditor, which reads it, and the prompt fields must be loaded before any
 * grid setup, which reads NoOfPrompt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using Excel = Microsoft.Office.Interop.Excel;

namespace Dravevo.Inventory
{
    public partial class frmUniqueMaster : Custom_Controls.BrironexForm
    {
        #region Global Variable

        /// <summary>
        /// Set by the caller before ReadFromSales. When true, ReadFromSales shows no dialog: it
        /// ticks Sold on the first free rows up to the quantity and always writes the result back,
        /// whatever closeReason holds.
        /// </summary>
        public bool IsFromNonMovingItem;
        /// <summary>
        /// Running count of the rows that belong to the current line. Every Read method resets it
        /// to zero; the row filters and OnAddNewRow add to it, the delete handlers subtract from
        /// it, and ValidData recounts it for purchase invoices.
        /// </summary>
        private int rCount;
        /// <summary>
        /// Serial number of the line whose IDs are being picked. ValidData puts it in its Sold
        /// filter for purchase invoices, so it must be set by the Read method before the dialog
        /// opens.
        /// </summary>
        private long rowSrNo;
        /// <summary>
        /// Becomes true only in btnDone_Click after ValidData passes and false in btnExit_Click.
        /// The Read methods test it after ShowDialog returns to decide whether the edited copy goes
        /// back to the caller.
        /// </summary>
        private bool closeReason;
        /// <summary>
        /// Line serial number handed to the auto-generate routine so that generated rows are tied
        /// to the right line.
        /// </summary>
        private long GlobalSrNo;
        /// <summary>
        /// NoOfPrompt (zero to three), the three captions and the three widths come from the
        /// product category in SetUniqueIdEditor. They decide which grid columns are visible and
        /// how UniqueID is composed from and split into PromptVal1 to PromptVal3.
        /// </summary>
        private int NoOfPrompt;
        private string Prompt1;
        private string Prompt2;
        private string Prompt3;
        private int WidthPrompt1;
        private int WidthPrompt2;
        private int WidthPrompt3;

        /// <summary>
        /// Web service proxies: objMessage supplies numbered message texts, objProduct supplies the
        /// product category settings, and objwsGeneral reads an Excel sheet into a DataSet during
        /// import.
        /// </summary>
        private wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        private wsTrekkerWinServices.wsProduct objProduct = new wsTrekkerWinServices.wsProduct();
        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();

        /// <summary>
        /// Working copy that the grid edits. The caller's table is not touched until the dialog
        /// ends with Done, so Exit leaves the caller's data as it was.
        /// </summary>
        DataTable dtUnique = new DataTable();
        string cCellValue = "";
        /// <summary>
        /// Copy of the caller's invoice DataSet, used only for lookups of which IDs the line
        /// already holds; edits to it never reach the caller.
        /// </summary>
        DataSet dsSalesInvoice = new DataSet();
        /// <summary>
        /// Transaction name kept for ValidData and SetGridControl, which compare it
        /// case-insensitively; the typed ReadChallanFromInv stores an alias here instead.
        /// </summary>
        string trnName = "";
        string trnAlias = "";
        private SwilMessageBox objMsgbox = new SwilMessageBox();

        #endregion
        /// <summary>
        /// The designer leaves filtering off. Here filtering is allowed while the filter bar and
        /// filter mode stay off, updates are enabled and Done is shown. Several Read methods change
        /// these settings and some restore them after ShowDialog.
        /// </summary>
        public frmUniqueMaster()
        {
            InitializeComponent();
            dgUniqueID.AllowUpdate = true;
            btnDone.Visible = true;
            dgUniqueID.AllowFilter = true;
            dgUniqueID.IsFilter = false;
            dgUniqueID.FilterBar = false;
        }

        #region Read UniqueMaster From Purchase Challan On 04-03-2011

        /// <summary>
        /// Entry for purchase-type lines that edit the unique IDs in the caller's DataSet. It
        /// prefers the ProdUnique_Out table and otherwise uses ProdUnique_Mas, filters the grid to
        /// the rows of this product and line, shows the dialog, and on Done replaces the chosen
        /// table's rows with the edited copy. Any exception is passed to GlobalError.ErrorHandling
        /// and not rethrown, so the caller's table stays unchanged when the failure comes before
        /// the write-back.
        /// </summary>
        public void ReadUniqueMaster(string TrnID, string strProduct, long intProdID, string strLot, string strLocation, long intLoc, decimal intQty, Int32 pInvSr, ref DataSet idtUnique)
        {
            try
            {
                rCount = 0;
                trnName = TrnID;
                txtProduct.Text = strProduct;
                txtProduct.Tag = intProdID.ToString();
                txtLot.Text = strLot;
                txtLocation.Text = strLocation;
                txtLocation.Tag = intLoc.ToString();
                txtQty.Text = intQty.ToString();
                GlobalSrNo = pInvSr;
                // The same table name is tested again after the dialog, so the write-back always
                // goes to the table the copy came from.
                if (idtUnique.Tables.Contains("ProdUnique_Out"))
                {
                    dtUnique = idtUnique.Tables["ProdUnique_Out"].Copy();
                    SetUniqueIdEditor();
                }
                else
                {
                    dtUnique = idtUnique.Tables["ProdUnique_Mas"].Copy();
                    SetUniqueIdEditor();
                }
                dgUniqueID.DataSource = dtUnique;

                // For a purchase invoice a row stays visible only when it is not marked deleted
                // (ModeForm 2), has this product, has InTrnSrNo equal to pInvSr, and has InTrnID
                // equal to the ID in the first row of the DataSet's second table. For example,
                // with pInvSr 3 a row whose InTrnSrNo is 4 is hidden even if the product matches.
                if (TrnID.ToUpper() == "PURCHASE INVOICE")
                {
                    for (int a = 0; a < dgUniqueID.Splits[0].Rows.Count - 1; a++)
                    {
                        if (dgUniqueID.Columns["ModeForm"].CellValue(a).ToString() == "2" || SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(a)) != intProdID || SwilConvert.ToInt64(dgUniqueID.Columns["InTrnSrNo"].CellText(a)) != pInvSr || SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(a)) != intProdID || SwilConvert.ToInt64(dgUniqueID.Columns["InTrnID"].CellText(a)) != SwilConvert.ToInt64(idtUnique.Tables[1].Rows[0]["ID"]))
                        {
                            dgUniqueID.Splits[0].Rows[a].Visible = false;
                        }
                        else
                        {
                            dgUniqueID.Splits[0].Rows[a].Visible = true;
                            rCount++;
                        }
                    }
                }
                else if (TrnID.ToUpper() == "PRODUCT CONVERSION")
                {
                    // For a product conversion the same test is used, except that InTrnID is
                    // compared with FKProdConvID from the first DetailOut row. Other transaction
                    // names skip this step and are filtered only by SetGridControl.
                    for (int a = 0; a < dgUniqueID.Splits[0].Rows.Count - 1; a++)
                    {
                        if (dgUniqueID.Columns["ModeForm"].CellValue(a).ToString() == "2" || SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(a)) != intProdID || SwilConvert.ToInt64(dgUniqueID.Columns["InTrnSrNo"].CellText(a)) != pInvSr || SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(a)) != intProdID || SwilConvert.ToInt64(dgUniqueID.Columns["InTrnID"].CellText(a)) != SwilConvert.ToInt64(idtUnique.Tables["DetailOut"].Rows[0]["FKProdConvID"]))
                        {
                            dgUniqueID.Splits[0].Rows[a].Visible = false;
                        }
                        else
                        {
                            dgUniqueID.Splits[0].Rows[a].Visible = true;
                            rCount++;
                        }
                    }
                }


                // SetGridControl can only hide further rows, so rows hidden above stay hidden. It
                // also hides rows whose product or InTrnSrNo differs.
                SetGridControl(intProdID, pInvSr);
                ShowDialog();

                // Rows.Clear followed by Merge replaces the table's contents with dtUnique,
                // including rows marked deleted, because deletes in the grid are cancelled.
                // AcceptChanges on the whole DataSet then commits pending changes in all of its
                // tables, not only this one.
                if (closeReason == true)
                {
                    if (idtUnique.Tables.Contains("ProdUnique_Out"))
                    {
                        idtUnique.Tables["ProdUnique_Out"].Rows.Clear();
                        idtUnique.Tables["ProdUnique_Out"].Merge(dtUnique);
                    }
                    else
                    {
                        idtUnique.Tables["ProdUnique_Mas"].Rows.Clear();
                        idtUnique.Tables["ProdUnique_Mas"].Merge(dtUnique);
                    }
                    idtUnique.AcceptChanges();
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_ReadUniqueMaster()");
            }
        }

        /// <summary>
        /// Typed-dataset form of ReadUniqueMaster. It reads from and writes back to the supplied
        /// dtProdUnique table, and matches InTrnID against the ID of the first dtDetail row instead
        /// of looking up a table by name.
        /// </summary>
        public void ReadUniqueMaster(string strProduct, long intProdID, string strLot, string strLocation, long intLoc, decimal intQty, long pInvSr, VelveMex.DataSets.dsPurchase dsInvoice, bool IsNew, VelveMex.DataSets.dtProdUnique dtProdUnique, VelveMex.DataSets.dtDetail dtDetail)
        {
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
                dtUnique = dtProdUnique.Copy();
                SetUniqueIdEditor();
                dgUniqueID.DataSource = dtUnique;

                // The visibility test is computed once per row and drives both Visible and the
                // count. Unlike the DataSet overload, it does not look at ModeForm, so rows marked
                // deleted stay visible when they belong to the line.
                for (int a = 0; a < dgUniqueID.Splits[0].Rows.Count - 1; a++)
                {
                    bool blnBelongs = SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(a)) == intProdID
                        && SwilConvert.ToInt64(dgUniqueID.Columns["InTrnSrNo"].CellText(a)) == pInvSr
                        && SwilConvert.ToInt64(dgUniqueID.Columns["InTrnID"].CellText(a)) == dtDetail[0].ID;
                    dgUniqueID.Splits[0].Rows[a].Visible = blnBelongs;
                    if (blnBelongs)
                    {
                        rCount++;
                    }
                }

                SetGridControl(intProdID, pInvSr);
                ShowDialog();

                // On Done the typed table is cleared and refilled from the edited copy, then
                // dsInvoice commits its pending changes.
                if (closeReason == true)
                {
                    dtProdUnique.Clear();
                    dtProdUnique.Merge(dtUnique);
                    dsInvoice.AcceptChanges();
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_ReadUniqueMaster()");
            }
        }

        /// <summary>
        /// Shared layout step for the ReadUniqueMaster entries. It hides the key, reference and
        /// bookkeeping columns and shows either the raw UniqueID column or the prompt value
        /// columns, then hides rows of other products or line numbers. Columns that only some
        /// tables carry are guarded with Contains; the rest are assumed present and raise an
        /// exception if missing, which is reported through GlobalError.ErrorHandling.
        /// </summary>
        private void SetGridControl(long intProdID, Int64 pInvSr)
        {
            try
            {
                if (dtUnique.Columns.Contains("RefPKProdUniqueID"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["RefPKProdUniqueID"].Visible = false;
                }
                dgUniqueID.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
                if (dtUnique.Columns.Contains("NameToDisplay"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["NameToDisplay"].Visible = false;
                }
                dgUniqueID.Splits[0].DisplayColumns["FKProdID"].Visible = false;
                // UniqueID is shown only for categories without prompts. With NoOfPrompt 2, for
                // example, PromptVal1 and PromptVal2 are shown while PromptVal3 and UniqueID are
                // hidden, so the user types the parts and UniqueID is built from them.
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = NoOfPrompt == 0;
                if (dtUnique.Columns.Contains("PromptVal1"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = NoOfPrompt >= 1;
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = NoOfPrompt >= 2;
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = NoOfPrompt == 3;
                    dgUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
                    // DataWidth caps how many characters can be typed in each prompt column at the
                    // width set for the category, which keeps each part within the padded slot
                    // used when UniqueID is built.
                    dgUniqueID.Columns["PromptVal1"].DataWidth = WidthPrompt1;
                    dgUniqueID.Columns["PromptVal2"].DataWidth = WidthPrompt2;
                    dgUniqueID.Columns["PromptVal3"].DataWidth = WidthPrompt3;
                    dgUniqueID.Columns["PromptVal1"].Caption = Prompt1;
                    dgUniqueID.Columns["PromptVal2"].Caption = Prompt2;
                    dgUniqueID.Columns["PromptVal3"].Caption = Prompt3;
                }
                if (dtUnique.Columns.Contains("Prompt1"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["Prompt1"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["Prompt2"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["Prompt3"].Visible = false;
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
                // Every row of another product, or with an InTrnSrNo different from pInvSr, is
                // hidden; matching rows are only counted and are never made visible here.
                for (int a = 0; a < dgUniqueID.RowCount; a++)
                {
                    if (SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(a)) != intProdID || (trnName.ToUpper() == "SALESRETURN" ? (SwilConvert.ToInt32(dgUniqueID.Columns["InTrnSrNo"].CellText(a)) != pInvSr) : (SwilConvert.ToInt32(dgUniqueID.Columns["InTrnSrNo"].CellText(a)) != pInvSr)))
                    {
                        dgUniqueID.Splits[0].Rows[a].Visible = false;
                    }
                    else
                    {
                        rCount++;
                    }
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_SetGridControl()");
            }
        }

        #endregion

        #region All Read Function

        //
        //  Function Details.
        //
        //
        //  Function Name    :   ReadFromSales()
        //
        //  Arguments        :   trnName - String, Transaction Name.
        //                      |   strProduct - String Variable.
        //                      |   intProdID- Int64 variable Product ID.
        //                      |   intQty - Decimal value Qty
        //                      |   dsUnique - DataSet of Unique IDs.
        //                      |   dsInvoice-DataSet object which contains the ds to be used   
        //                      |   rowId- Int64 variable contains the selected SrNo.               
        //                      
        //
        //  Return Value     :   Boolean - True when confirmed with Done.
        //
        //  Function Purpose :   To select UniqueID's for any Sales By Using ProdUnique_Mas
        //                      |   of sales page as DataSource and then checks for the selected Rows.  

        public bool ReadFromSales(string trnName, string strProduct, long intProdID, decimal intQty, ref DataSet dsUnique, DataSet dsInvoice, int rowId)
        {
            // The transaction name decides how the Sold ticks are preset before the dialog:
            // matched from a return's entries, forced on for debit and credit notes, or copied
            // from the invoice's already-sold IDs. The method returns closeReason, so a caller
            // sees true only when the user confirmed with Done.
            rCount = 0;
            dsSalesInvoice = dsInvoice.Copy();
            this.trnName = trnName;
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            txtQty.Text = intQty.ToString();
            GlobalSrNo = rowId;
            rowSrNo = rowId;
            dtUnique = dsUnique.Tables[0].Copy();
            SetUniqueIdEditor();
            dgUniqueID.DataSource = dtUnique;
            SetGridControlSales(intProdID);
            // Every Sold tick is cleared first, so only the rules below decide which IDs start
            // ticked.
            DataRow[] drUnqID = dtUnique.Select();
            if (drUnqID.Length > 0)
            {
                foreach (DataRow dr in drUnqID)
                {
                    dr["Sold"] = false;
                }
            }
            // For a distribution return, an ID is ticked when its UniqueID text matches an invoice
            // ProdUnique_Mas row with InTrnSrNo equal to rowId whose ModeForm is not 2, so IDs
            // marked deleted on the invoice are left unticked.
            if (trnName == "Distribution Return")
            {
                DataRow[] dr2 = dsSalesInvoice.Tables["ProdUnique_Mas"].Select("InTrnSrNo = " + rowId);
                if (dr2.Length > 0)
                {
                    foreach (DataRow dr in dtUnique.Rows)
                    {
                        for (int i = 0; i < dr2.Length; i++)
                        {
                            if (dr["UniqueID"].ToString() == dr2[i]["UniqueID"].ToString() && dr2[i]["ModeForm"].ToString() != "2")
                            {
                                dr["Sold"] = true;
                            }
                        }
                    }
                }
            }
            else if (trnName == "Purchase Debit Note" || trnName == "Distribution Credit Note")
            {
                // For a purchase debit note or distribution credit note, every ID is ticked and
                // the Sold and prompt columns are locked, so the user can view the list but cannot
                // change what is taken.
                foreach (DataRow _dr in drUnqID)
                {
                    _dr["Sold"] = true;
                }
                dgUniqueID.Splits[0].DisplayColumns["Sold"].Locked = true;
                if (dtUnique.Columns.Contains("PromptVal1"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Locked = true;
                }
                if (dtUnique.Columns.Contains("PromptVal2"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Locked = true;
                }
                if (dtUnique.Columns.Contains("PromptVal3"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Locked = true;
                }
            }
            else
            {
                // Otherwise the invoice's already-sold IDs, taken from ProdUnique_In when that
                // table exists and from ProdUnique_Mas if not, are matched by PKProdUniqueID. Each
                // match gets Sold ticked and the OutTrnSrNo of the line that holds it, which
                // drives the visibility filter below.
                DataRow[] dr;
                if (dsSalesInvoice.Tables.Contains("ProdUnique_In"))
                {
                    dr = dsSalesInvoice.Tables["ProdUnique_In"].Select("Sold = true");
                }
                else
                {
                    dr = dsSalesInvoice.Tables["ProdUnique_Mas"].Select("Sold = true");
                }

                if (dr.Length > 0)
                {
                    foreach (DataRow dr1 in dtUnique.Rows)
                    {
                        for (int i = 0; i < dr.Length; i++)
                        {
                            if (dr1["PKProdUniqueID"].ToString() == dr[i]["PKProdUniqueID"].ToString())
                            {
                                dr1["OutTrnSrNo"] = dr[i]["OutTrnSrNo"];
                                dr1["Sold"] = true;
                            }
                        }
                    }
                }
            }

            // Committing here makes the preset ticks the starting state of every row, so they are
            // treated as unchanged data rather than edits.
            dtUnique.AcceptChanges();
            // Interactive path. A row is shown when its OutTrnSrNo converts to 0 or equals rowId,
            // so IDs held by other lines disappear. With rowId 3, rows with OutTrnSrNo 0 or 3 are
            // shown and a row with 5 is hidden. Import and Auto Generate are disabled because IDs
            // can only be picked here, not created.
            if (!IsFromNonMovingItem)
            {
                for (int i = 0; i < dgUniqueID.Splits[0].Rows.Count; i++)
                {
                    if (SwilConvert.ToInt32(dgUniqueID.Columns["OutTrnSrNo"].CellValue(i)) == 0 || SwilConvert.ToInt32(dgUniqueID.Columns["OutTrnSrNo"].CellValue(i)) == rowId)
                    {
                        dgUniqueID.Splits[0].Rows[i].Visible = true;
                    }
                    else
                    {
                        dgUniqueID.Splits[0].Rows[i].Visible = false;
                    }
                }
                btnImport.Enabled = btnAutoGenerate.Enabled = false;
                chkSelectAll.Visible = true;
                ShowDialog();
            }
            else
            {
                // Non-interactive path. Walking the rows in table order, the first intQty rows
                // that are free or already on this line get Sold ticked. With intQty 2, rowId 3
                // and OutTrnSrNo values 0, 5, 0, 3, the first and third rows are ticked and the
                // loop ticks nothing more.
                int count = 0;
                for (int i = 0; i < dtUnique.Rows.Count; i++)
                {
                    if (count < intQty)
                    {
                        if (SwilConvert.ToInt32(dtUnique.Rows[i]["OutTrnSrNo"]) == 0 || SwilConvert.ToInt32(dtUnique.Rows[i]["OutTrnSrNo"]) == rowId)
                        {
                            dtUnique.Rows[i]["Sold"] = true;
                            count++;
                        }
                    }
                }
            }
            // The write-back also runs on the non-interactive path, because no Done click happens
            // there.
            if (closeReason || IsFromNonMovingItem)
            {
                dsUnique.Tables[0].Rows.Clear();
                dsUnique.Tables[0].Merge(dtUnique);
                dsUnique.AcceptChanges();
            }

            return closeReason;
        }

        /// <summary>
        /// Typed-dataset form of ReadFromSales. The alias SRTN and the IsReturn flag choose how
        /// Sold is preset from dtProdUnique. Otherwise it follows the same flow: preset, commit,
        /// filter, dialog and conditional write-back, returning closeReason.
        /// </summary>
        public bool ReadFromSales(string trnAlias, string strProduct, long intProdID, decimal intQty, VelveMex.DataSets.dsProdUnique dsUnique, DataSet dsInvoice, long rowId, VelveMex.DataSets.dtProdUnique dtProdUnique, VelveMex.DataSets.dtDetail dtDetail, bool IsReturn)
        {
            rCount = 0;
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
            // Sold starts cleared on every row so that only the branch below decides the ticks.
            foreach (DataRow dr in dtUnique.Rows)
            {
                dr["Sold"] = false;
            }

            VelveMex.DataSets.drProdUnique[] drSelected;
            // For a sales return, IDs are matched by UniqueID text against dtProdUnique rows of
            // this line that are not marked deleted. Single quotes are doubled so that an ID
            // containing an apostrophe still forms a valid Select filter.
            if (trnAlias == "SRTN")
            {
                drSelected = dtProdUnique.GetSelectedRows("ModeForm <> 2 And InTrnSrNo = " + rowId);
                foreach (VelveMex.DataSets.drProdUnique drProd in drSelected)
                {
                    DataRow[] drFound = dtUnique.Select("UniqueID = '" + SwilConvert.ToString(drProd.UniqueID).Replace("'", "''") + "'");
                    if (drFound.Length > 0)
                    {
                        drFound[0]["Sold"] = true;
                    }
                }
            }
            else if (IsReturn)
            {
                // For other returns nothing is ticked, and the UniqueID and prompt columns are
                // locked so only the Sold box can change.
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Locked = true;
                if (dtUnique.Columns.Contains("PromptVal1"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Locked = true;
                }
                if (dtUnique.Columns.Contains("PromptVal2"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Locked = true;
                }
                if (dtUnique.Columns.Contains("PromptVal3"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Locked = true;
                }
            }
            else
            {
                // Otherwise the sold rows of dtProdUnique are matched to the working copy by
                // PKProdUniqueID, and each match takes its Sold tick and the OutTrnSrNo of the
                // line that holds it.
                drSelected = dtProdUnique.GetSelectedRows("Sold = true");
                foreach (DataRow dr1 in dtUnique.Rows)
                {
                    foreach (DataRow drSold in drSelected)
                    {
                        if (dr1["PKProdUniqueID"].ToString() == drSold["PKProdUniqueID"].ToString())
                        {
                            dr1["OutTrnSrNo"] = drSold["OutTrnSrNo"];
                            dr1["Sold"] = true;
                        }
                    }
                }
                foreach (VelveMex.DataSets.drProdUnique drProd in drSelected)
                {
                    DataRow[] drFound = dtUnique.Select("PKProdUniqueID = " + drProd.PKProdUniqueID);
                    if (drFound.Length > 0)
                    {
                        drFound[0]["Sold"] = true;
                        drFound[0]["OutTrnSrNo"] = drProd.OutTrnSrNo;
                    }
                }
            }

            dtUnique.AcceptChanges();
            // Returns skip the visibility filter and show every row. Otherwise only rows whose
            // OutTrnSrNo converts to 0 or equals rowId remain visible.
            if (!IsFromNonMovingItem)
            {
                if (!IsReturn)
                {
                    for (int i = 0; i < dgUniqueID.Splits[0].Rows.Count; i++)
                    {
                        int intOutSrNo = SwilConvert.ToInt32(dgUniqueID.Columns["OutTrnSrNo"].CellValue(i));
                        dgUniqueID.Splits[0].Rows[i].Visible = intOutSrNo == 0 || intOutSrNo == rowId;
                    }
                }
                btnImport.Enabled = btnAutoGenerate.Enabled = false;
                chkSelectAll.Visible = true;
                ShowDialog();
            }
            else
            {
                // Same automatic pick as the DataSet overload: ticks the first intQty rows that
                // are free or already on this line, in table order, without a dialog.
                int count = 0;
                for (int i = 0; i < dtUnique.Rows.Count; i++)
                {
                    if (count < intQty)
                    {
                        int intOutSrNo = SwilConvert.ToInt32(dtUnique.Rows[i]["OutTrnSrNo"]);
                        if (intOutSrNo == 0 || intOutSrNo == rowId)
                        {
                            dtUnique.Rows[i]["Sold"] = true;
                            count++;
                        }
                    }
                }
            }
            // The edited copy replaces the typed table's rows on Done, or always on the
            // non-interactive path.
            if (closeReason || IsFromNonMovingItem)
            {
                dsUnique.Tables[0].Rows.Clear();
                dsUnique.Tables[0].Merge(dtUnique);
                dsUnique.AcceptChanges();
            }

            return closeReason;
        }

        #region Set Unique Id Editor

        /// <summary>
        /// Parses prompt values into the form's own working copy. It must run after txtProduct.Tag
        /// holds the product ID.
        /// </summary>
        private void SetUniqueIdEditor()
        {
            SetUniqueIdEditor(dtUnique);
        }

        /// <summary>
        /// Loads the prompt settings for the product in txtProduct.Tag and splits each row's stored
        /// UniqueID into PromptVal1 to PromptVal3. If the service returns no category row, nothing
        /// is parsed and the prompt fields keep the values from any earlier call on this instance.
        /// The parameter shadows the dtUnique field, so the values are written into whichever table
        /// is passed.
        /// </summary>
        public void SetUniqueIdEditor(System.Data.DataTable dtUnique)
        {
            // The product ID is read from txtProduct.Tag, which every Read method fills before
            // calling this.
            DataSet dsCatg = objProduct.wsGetProdCatgDtl(SwilConvert.ToInt64(txtProduct.Tag));
            if (dsCatg.Tables.Count > 0 && dsCatg.Tables[0].Rows.Count > 0)
            {
                NoOfPrompt = SwilConvert.ToInt32(dsCatg.Tables[0].Rows[0]["NoOfPrompt"]);
                WidthPrompt1 = SwilConvert.ToInt32(dsCatg.Tables[0].Rows[0]["WidthPrompt1"]);
                WidthPrompt2 = SwilConvert.ToInt32(dsCatg.Tables[0].Rows[0]["WidthPrompt2"]);
                WidthPrompt3 = SwilConvert.ToInt32(dsCatg.Tables[0].Rows[0]["WidthPrompt3"]);
                Prompt1 = SwilConvert.ToString(dsCatg.Tables[0].Rows[0]["Prompt1"]);
                Prompt2 = SwilConvert.ToString(dsCatg.Tables[0].Rows[0]["Prompt2"]);
                Prompt3 = SwilConvert.ToString(dsCatg.Tables[0].Rows[0]["Prompt3"]);

                // Each row is parsed by its own NoOfPrompt column value, while the widths and
                // captions come from the category.
                if (dtUnique.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtUnique.Rows)
                    {
                        // Padding the ID to the total of the three caption lengths, the three
                        // widths and five separators (three colons and two semicolons) keeps
                        // Substring from running past the end when a stored ID is shorter than its
                        // slots. With captions "A", "B", "C" and widths 4, 2, 3 the padded length
                        // is 1+1+1+4+2+3+5 = 17.
                        int strLength = Prompt1.Length + Prompt2.Length + Prompt3.Length + WidthPrompt1 + WidthPrompt2 + WidthPrompt3 + 5;
                        string strText = dr["UniqueId"].ToString().PadRight(strLength, ' ');

                        if (SwilConvert.ToInt16(dr["NoOfPrompt"]) == 3)
                        {
                            // Each part is the width-long text after the first colon, after which
                            // the text is cut after the first semicolon. For "A:12  ;B:x " with
                            // widths 4 and 2, the first part is "12  " and the second is "x ", so
                            // parsed values keep their trailing padding spaces.
                            string strPV1 = strText.Substring(strText.IndexOf(":") + 1, WidthPrompt1);
                            dr["PromptVal1"] = strPV1;
                            strText = strText.Substring(strText.IndexOf(";") + 1);
                            string strPV2 = strText.Substring(strText.IndexOf(":") + 1, WidthPrompt2);
                            dr["PromptVal2"] = strPV2;
                            strText = strText.Substring(strText.IndexOf(";") + 1);
                            string strPV3 = strText.Substring(strText.IndexOf(":") + 1, WidthPrompt3);
                            dr["PromptVal3"] = strPV3;
                            strText = strText.Substring(strText.IndexOf(";") + 1);
                        }
                        else if (SwilConvert.ToInt16(dr["NoOfPrompt"]) == 2)
                        {
                            string strPV1 = strText.Substring(strText.IndexOf(":") + 1, WidthPrompt1);
                            dr["PromptVal1"] = strPV1;
                            strText = strText.Substring(strText.IndexOf(";") + 1);
                            string strPV2 = strText.Substring(strText.IndexOf(":") + 1, WidthPrompt2);
                            dr["PromptVal2"] = strPV2;
                            strText = strText.Substring(strText.IndexOf(";") + 1);
                            dr["PromptVal3"] = "";
                        }
                        else if (SwilConvert.ToInt16(dr["NoOfPrompt"]) == 1)
                        {
                            string strPV1 = strText.Substring(strText.IndexOf(":") + 1, WidthPrompt1);
                            dr["PromptVal1"] = strPV1;
                            strText = strText.Substring(strText.IndexOf(";") + 1);
                            dr["PromptVal2"] = "";
                            dr["PromptVal3"] = "";
                        }
                    }
                }
            }
        }

        #endregion

        #region Set Grid Control

        /// <summary>
        /// Layout for the picking dialogs. It hides bookkeeping columns, shows UniqueID or the
        /// prompt columns according to NoOfPrompt, and turns Sold into a narrow captionless
        /// checkbox column. Unlike SetGridControl it does not filter rows; the callers do that.
        /// </summary>
        private void SetGridControlSales(long intProdID)
        {
            try
            {
                if (dtUnique.Columns.Contains("RefPKProdUniqueID"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["RefPKProdUniqueID"].Visible = false;
                }
                dgUniqueID.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
                if (dtUnique.Columns.Contains("NameToDisplay"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["NameToDisplay"].Visible = false;
                }
                dgUniqueID.Splits[0].DisplayColumns["FKProdID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKLotID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
                // Tables from different callers carry different optional columns, so each optional
                // column is hidden only if the copy contains it; hiding a missing column would
                // raise an exception and skip the rest of the layout.
                if (dtUnique.Columns.Contains("FKUserID"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["FKUserID"].Visible = false;
                }
                dgUniqueID.Splits[0].DisplayColumns["OutTrnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["OutTrnSrNo"].Visible = false;

                dgUniqueID.Columns["UniqueID"].Caption = "Unique ID";
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = NoOfPrompt == 0;
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Width = 200;
                if (dtUnique.Columns.Contains("PromptVal1"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = NoOfPrompt >= 1;
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = NoOfPrompt >= 2;
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = NoOfPrompt == 3;
                    dgUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
                    dgUniqueID.Columns["PromptVal1"].DataWidth = WidthPrompt1;
                    dgUniqueID.Columns["PromptVal2"].DataWidth = WidthPrompt2;
                    dgUniqueID.Columns["PromptVal3"].DataWidth = WidthPrompt3;
                    // Captions are set only when the category supplied them; otherwise the column
                    // keeps its default caption.
                    if (Prompt1 != null) dgUniqueID.Columns["PromptVal1"].Caption = Prompt1;
                    if (Prompt2 != null) dgUniqueID.Columns["PromptVal2"].Caption = Prompt2;
                    if (Prompt3 != null) dgUniqueID.Columns["PromptVal3"].Caption = Prompt3;
                }
                // The Sold column becomes a narrow checkbox whose header divider is removed and
                // whose column divider takes the control colour, so it reads as a tick box next to
                // the ID.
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
                {
                    dgUniqueID.Splits[0].DisplayColumns["InTrnFKSeriesID"].Visible = false;
                }
                if (dtUnique.Columns.Contains("RefInTrnID"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["RefInTrnID"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["RefInTrnSrNo"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["RefInTrnFKSeriesID"].Visible = false;
                }
                if (dtUnique.Columns.Contains("OutTrnFKSeriesID"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["OutTrnFKSeriesID"].Visible = false;
                }
                if (dtUnique.Columns.Contains("RefOutTrnID"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["RefOutTrnID"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["RefOutTrnSrNo"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["RefOutTrnFKSeriesID"].Visible = false;
                }
                if (dtUnique.Columns.Contains("ModeForm"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["ModeForm"].Visible = false;
                }
                if (dtUnique.Columns.Contains("PrevModeForm"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PrevModeForm"].Visible = false;
                }
                if (dtUnique.Columns.Contains("Prompt1"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["Prompt1"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["Prompt2"].Visible = false;
                    dgUniqueID.Splits[0].DisplayColumns["Prompt3"].Visible = false;
                }

                // Adding and deleting rows are switched off, so in these dialogs the user can only
                // tick existing IDs.
                dgUniqueID.AllowAddNew = false;
                dgUniqueID.AllowDelete = false;
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_SetGridControlSales()");
            }
        }

        #endregion

        //
        //  Function Details.
        //
        //
        //  Function Name    :   ReadFromDistRtn()
        //
        //  Arguments        :   strProduct - String, product Name.
        //                      |   intProdID - Int64, Product Id.
        //                      |   intQty - Decimal, Quantity.
        //                      |   dsUnique - DataSet, UniqueMaster.
        //                      |   dsInvoice - DataSet, Return document.
        //                      |   InvRowId - SRNO of Invoice.
        //                      |   RtnRowId - SRNO of Return.
        //  Return Value     :   Boolean - True when confirmed with Done.
        //  Function Purpose :   To Select UniqueID's for any Distribution Return Transaction. It marks 
        //                      |   the Records which belong to the current Return row.

        public bool ReadFromDistRtn(string strProduct, long intProdID, decimal intQty, VelveMex.DataSets.dsProdUnique dsUnique, VelveMex.DataSets.dsPurchase dsInvoice,long InvRowId,long RtnRowId)
        {
            // Typed-dataset version for distribution returns. It ticks the IDs that the return
            // line already holds and does not filter rows, so every ID of the copy is listed. On
            // Done the edited copy replaces the typed table's rows.
            rCount = 0;
            dsSalesInvoice = dsInvoice.Copy();
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            txtQty.Text = intQty.ToString();
            dtUnique = dsUnique.Tables[0].Copy();
            SetUniqueIdEditor();
            dgUniqueID.DataSource = dtUnique;
            SetGridControlSales(intProdID);
            DataRow[] drUnqID = dtUnique.Select();
            if (drUnqID.Length > 0)
            {
                foreach (DataRow dr in drUnqID)
                {
                    dr["Sold"] = false;
                }
            }
            // The typed purchase dataset names the table ProdUniqueMas, without the underscore
            // used in the DataSet overload. An ID is ticked when its UniqueID matches a
            // non-deleted entry of the return line RtnRowId.
            DataRow[] dr2 = dsSalesInvoice.Tables["ProdUniqueMas"].Select("InTrnSrNo = " + RtnRowId);
            if (dr2.Length > 0)
            {
                foreach (DataRow dr in dtUnique.Rows)
                {
                    for (int i = 0; i < dr2.Length; i++)
                    {
                        if (dr["UniqueID"].ToString() == dr2[i]["UniqueID"].ToString() && dr2[i]["ModeForm"].ToString() != "2")
                        {
                            dr["Sold"] = true;
                        }
                    }
                }
            }
            // Committing makes the ticks the starting state; Import and Auto Generate are
            // disabled, since return IDs must come from existing ones.
            dtUnique.AcceptChanges();

            btnImport.Enabled = btnAutoGenerate.Enabled = false;
            chkSelectAll.Visible = true;
            ShowDialog();

            if (closeReason == true)
            {
                dsUnique.Tables[0].Rows.Clear();
                dsUnique.Tables[0].Merge(dtUnique);
                dsUnique.AcceptChanges();
            }

            return closeReason;
        }

        /// <summary>
        /// Untyped form of ReadFromDistRtn with the same steps. It reads the invoice's
        /// ProdUnique_Mas table and writes back into table 0 of dsUnique on Done.
        /// </summary>
        public bool ReadFromDistRtn(string strProduct, long intProdID, decimal intQty, ref DataSet dsUnique, ref DataSet dsInvoice, int InvRowId, int RtnRowId)
        {
            rCount = 0;
            dsSalesInvoice = dsInvoice.Copy();
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            txtQty.Text = intQty.ToString();
            dtUnique = dsUnique.Tables[0].Copy();
            SetUniqueIdEditor();
            dgUniqueID.DataSource = dtUnique;
            SetGridControlSales(intProdID);
            DataRow[] drUnqID = dtUnique.Select();
            if (drUnqID.Length > 0)
            {
                foreach (DataRow dr in drUnqID)
                {
                    dr["Sold"] = false;
                }
            }
            // With RtnRowId 2, only invoice entries whose InTrnSrNo is 2 and whose ModeForm is not
            // 2 can tick a row, and the match is by UniqueID text.
            DataRow[] dr2 = dsSalesInvoice.Tables["ProdUnique_Mas"].Select("InTrnSrNo = " + RtnRowId);
            if (dr2.Length > 0)
            {
                foreach (DataRow dr in dtUnique.Rows)
                {
                    for (int i = 0; i < dr2.Length; i++)
                    {
                        if (dr["UniqueID"].ToString() == dr2[i]["UniqueID"].ToString() && dr2[i]["ModeForm"].ToString() != "2")
                        {
                            dr["Sold"] = true;
                        }
                    }
                }
            }
            dtUnique.AcceptChanges();

            btnImport.Enabled = btnAutoGenerate.Enabled = false;
            chkSelectAll.Visible = true;
            ShowDialog();

            if (closeReason == true)
            {
                dsUnique.Tables[0].Rows.Clear();
                dsUnique.Tables[0].Merge(dtUnique);
                dsUnique.AcceptChanges();
            }

            return closeReason;
        }

        /// <summary>
        /// View-only list for a replacement tied to a return. Every ID is shown ticked and only
        /// rows whose InTrnSrNo equals rowId are visible. Done is hidden and nothing is written
        /// back, so the caller's DataSet is left as it was.
        /// </summary>
        public void ReadFromDistReplforRetrun(string trnName, string strProduct, long intProdID, decimal intQty, DataSet dsUnique, int rowId)
        {
            try
            {
                rCount = 0;
                this.trnName = trnName;
                txtProduct.Text = strProduct;
                txtProduct.Tag = intProdID.ToString();
                txtQty.Text = intQty.ToString();
                GlobalSrNo = rowId;
                rowSrNo = rowId;
                dtUnique = dsUnique.Tables[0].Copy();
                SetUniqueIdEditor();
                dgUniqueID.DataSource = dtUnique;
                SetGridControlSales(intProdID);
                DataRow[] drUnqID = dtUnique.Select();
                // All rows start ticked because every ID in this view belongs to the return.
                if (drUnqID.Length > 0)
                {
                    foreach (DataRow dr in drUnqID)
                    {
                        dr["Sold"] = true;
                    }
                }
                
                // Visibility is reset for every row, so the result depends only on InTrnSrNo
                // matching rowId.
                for (int a = 0; a < dgUniqueID.Splits[0].Rows.Count; a++)
                {
                    if (SwilConvert.ToInt32(dgUniqueID.Columns["InTrnSrNo"].CellValue(a)) == rowId)
                    {
                        dgUniqueID.Splits[0].Rows[a].Visible = true;
                    }
                    else
                    {
                        dgUniqueID.Splits[0].Rows[a].Visible = false;
                    }
                }
                // With Done hidden only Exit can close the dialog, which leaves closeReason false.
                btnDone.Visible = false;
                btnImport.Enabled = btnAutoGenerate.Enabled = false;
                chkSelectAll.Visible = false;
                ShowDialog();
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_ReadFromDistReplforRetrun()");
            }
        }

        /// <summary>
        /// View-only list for a return made from a replacement. It ticks every ID, does not filter
        /// rows, hides Done and writes nothing back.
        /// </summary>
        public void ReadReturnFromRepl(string trnAlias, string strProduct, long intProdID, decimal intQty, VelveMex.DataSets.dsProdUnique dsUnique)
        {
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
                foreach (DataRow dr in dtUnique.Rows)
                {
                    dr["Sold"] = true;
                }
                btnDone.Visible = false;
                btnImport.Enabled = btnAutoGenerate.Enabled = false;
                chkSelectAll.Visible = false;
                ShowDialog();
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_ReadReturnFromRepl()");
            }
        }

        //
        //  Function Details.
        //
        //
        //  Function Name    :   ReadFromReturn()
        //
        //  Arguments        :   strProduct - String, product Name.
        //                      |   intProdID - Int64, Product Id.
        //                      |   strLot - String, Lot Number.
        //                      |   strLocation -String, Location.
        //                      |   intLoc - Int64, Location ID'
        //                      |   intQty - Decimal, Quantity.
        //                      |   dsUnique - DataSet, UniqueMaster.
        //                      |   rowId - Int64, SRNO of Unique Master.
        //  Return Value     :   --------------
        //  Function Purpose :   To Show UniqueID's for any Return Transaction. It shows the Records which 
        //                      |   are sold or belong to the current row.


        public void ReadFromReturn(string strProduct, long intProdID, string strLot, string strLocation, long intLoc, decimal intQty, ref DataSet dsUnique, int rowId)
        {
            // Read-only view for returns. After formatting, a row stays visible when it is sold or
            // when its OutTrnSrNo text equals rowId. Editing and Done are turned off for the
            // dialog and switched back on afterwards; nothing is written back to dsUnique.
            rCount = 0;
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            GlobalSrNo = rowId;

            txtLot.Text = strLot;
            txtLocation.Text = strLocation;
            txtLocation.Tag = intLoc.ToString();
            txtQty.Text = intQty.ToString();
            dtUnique = dsUnique.Tables[0].Copy();
            SetUniqueIdEditor();
            dtUnique.AcceptChanges();

            dgUniqueID.DataSource = dtUnique;
            SetGridControlReturn(intProdID, SwilConvert.ToInt64(strLot));
            dtUnique.AcceptChanges();
            // OutTrnSrNo and Sold are compared as text. With rowId 4, an unsold row with
            // OutTrnSrNo 4 is shown, an unsold row with 7 is hidden, and a sold row with 7 is
            // shown.
            for (int a = 0; a < dgUniqueID.Splits[0].Rows.Count; a++)
            {
                if (dgUniqueID.Columns["OutTrnSrNo"].CellValue(a).ToString() != rowId.ToString() && dgUniqueID.Columns["Sold"].CellValue(a).ToString().ToUpper() == "FALSE")
                {
                    dgUniqueID.Splits[0].Rows[a].Visible = false;
                }
                else
                {
                    dgUniqueID.Splits[0].Rows[a].Visible = true;
                }
            }
            // Editing and Done are switched off only while this view is open.
            dgUniqueID.AllowUpdate = false;
            btnDone.Visible = false;
            btnImport.Enabled = btnAutoGenerate.Enabled = false;
            chkSelectAll.Visible = false;
            ShowDialog();
            // Restoring these settings lets a later Read call on the same form instance start with
            // editing, Done and Select All available again.
            dgUniqueID.AllowUpdate = true;
            btnDone.Visible = true;
            chkSelectAll.Visible = true;
        }

        //
        //  Function Details.
        //
        //
        //  Function Name    :   ReadDistChallanFromInv()
        //
        //  Arguments        :   strProduct - String, product Name.
        //                      |   intProdID - Int64, Product ID.
        //                      |   intQty - Decimal, Quantity.
        //                      |   dsDistInv - DataSet, UniqueMaster from Distributionchallan.
        //                      |   InvRowId - Int64, SRNO of Challan.
        //  Return Value     :   --------------
        //  Function Purpose :   To Select UniqueID's for any Distribution Challan Transaction. All the entries in the 
        //                      |   ProdUnique_Ledger are tagged by checkbox.


        public void ReadDistChallanFromInv(string strProduct, long intProdID, string strLot, string strLocation, long intLoc, decimal intQty, ref DataSet dsUnique, DataSet dsDistInv, int InvRowId)
        {
            // Picks IDs for a distribution challan line from its invoice. Rows are shown only when
            // ticked and tied to the right challan or invoice line, and every column except Sold
            // is locked. On Done the edited copy replaces both table 0 of dsUnique and the
            // ProdUnique_Mas table of dsDistInv.
            rCount = 0;
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            GlobalSrNo = InvRowId;
            txtLot.Text = strLot;
            txtLocation.Text = strLocation;
            txtLocation.Tag = intLoc.ToString();
            txtQty.Text = intQty.ToString();
            dtUnique = dsUnique.Tables[0].Copy();
            SetUniqueIdEditor();
            dgUniqueID.DataSource = dtUnique;
            SetGridControlReturn(intProdID, SwilConvert.ToInt64(strLot));
            dtUnique.AcceptChanges();

            for (int a = 0; a < dgUniqueID.Splits[0].Rows.Count; a++)
            {
                // The lookup uses the invoice detail row with SrNo InvRowId. This runs for every
                // grid row; a saved invoice without that row is matched against InvRowId.
                DataRow[] DrRows = dsDistInv.Tables[1].Select("SrNo = " + InvRowId);

                // An invoice that is unsaved (no header row or a PKSalesInvID of 0), or whose
                // detail line has ModeForm 0, is matched through the detail line's ChallanSrNo.
                // Any other invoice is matched through InvRowId directly. In both cases the row
                // must also be ticked. When no detail line exists in the first case, the row's
                // visibility is left as it was.
                if (dsDistInv.Tables[0].Rows.Count == 0 ||
                    SwilConvert.ToInt64(dsDistInv.Tables[0].Rows[0]["PKSalesInvID"]) == 0 ||
                    (DrRows.Length > 0 && SwilConvert.ToInt32(DrRows[0]["ModeForm"]) == 0))
                {
                    if (DrRows.Length > 0)
                    {
                        if (dgUniqueID.Columns["OutTrnSrNo"].CellValue(a).ToString() == DrRows[0]["ChallanSrNo"].ToString() && dgUniqueID.Columns["Sold"].CellValue(a).ToString().ToUpper() == "TRUE")
                        {
                            dgUniqueID.Splits[0].Rows[a].Visible = true;
                        }
                        else
                        {
                            dgUniqueID.Splits[0].Rows[a].Visible = false;
                        }
                    }
                }
                else
                {
                    if (dgUniqueID.Columns["OutTrnSrNo"].CellValue(a).ToString() == InvRowId.ToString() && dgUniqueID.Columns["Sold"].CellValue(a).ToString().ToUpper() == "TRUE")
                    {
                        dgUniqueID.Splits[0].Rows[a].Visible = true;
                    }
                    else
                    {
                        dgUniqueID.Splits[0].Rows[a].Visible = false;
                    }
                }
            }

            //------------------------------------
            //For Disable editing in Returns
            //------------------------------------
            for (int col = 0; col < dgUniqueID.Columns.Count; col++)
            {
                // Every column is locked and Sold is unlocked again afterwards, so the user can
                // only tick or untick.
                dgUniqueID.Splits[0].DisplayColumns[col].Locked = true;
            }
            dgUniqueID.Splits[0].DisplayColumns["Sold"].Locked = false;
            //------------------------------------

            btnDone.Visible = true;
            btnImport.Enabled = btnAutoGenerate.Enabled = false;
            // Any exception from the dialog is swallowed here, so the settings below are still
            // restored and the write-back test still runs.
            try
            {
                ShowDialog();
            }
            catch { }
            dgUniqueID.AllowUpdate = true;
            btnDone.Visible = true;
            chkSelectAll.Visible = true;

            // The same edited copy goes to both tables, so the unique-ID DataSet and the invoice
            // DataSet hold the same rows.
            if (closeReason == true)
            {
                dsUnique.Tables[0].Rows.Clear();
                dsUnique.Tables[0].Merge(dtUnique);
                dsUnique.AcceptChanges();

                dsDistInv.Tables["ProdUnique_Mas"].Rows.Clear();
                dsDistInv.Tables["ProdUnique_Mas"].Merge(dtUnique);
                dsDistInv.Tables["ProdUnique_Mas"].AcceptChanges();
            }
        }

        #endregion

        #region Update DataGrid on Different Events

        //
        // 	Function Details.
        //
        //	Function Name	:	SetGridControlReturn()
        //
        //	Arguments		:	intProdID - Int64 Value, ProductID
        //                      |   intFKLotId - Int64 Value, Lot ID
        //	Return Value	:	-----
        //
        //	Function Purpose :	To Set Column Format
        //


        private void SetGridControlReturn(long intProdID, Int64 intFKLotID)
        {
            // Layout for the view-only return dialogs and the challan picker. Besides hiding
            // bookkeeping columns, it shows UniqueID or the prompt columns and makes Sold a narrow
            // checkbox. It does not filter rows or block adding; it only blocks deleting.
            try
            {
                dgUniqueID.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
                if (dtUnique.Columns.Contains("NameToDisplay"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["NameToDisplay"].Visible = false;
                }
                dgUniqueID.Splits[0].DisplayColumns["FKProdID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKLotID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["OutTrnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["OutTrnSrNo"].Visible = false;
                if (dtUnique.Columns.Contains("InTrnFKSeriesID"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["InTrnFKSeriesID"].Visible = false;
                }
                if (dtUnique.Columns.Contains("OutTrnFKSeriesID"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["OutTrnFKSeriesID"].Visible = false;
                }
                dgUniqueID.Columns["UniqueID"].Caption = "Unique ID";
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Width = 200;
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = NoOfPrompt == 0;
                if (dtUnique.Columns.Contains("PromptVal1"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = NoOfPrompt >= 1;
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = NoOfPrompt >= 2;
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = NoOfPrompt == 3;
                    dgUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
                    dgUniqueID.Columns["PromptVal1"].DataWidth = WidthPrompt1;
                    dgUniqueID.Columns["PromptVal2"].DataWidth = WidthPrompt2;
                    dgUniqueID.Columns["PromptVal3"].DataWidth = WidthPrompt3;
                    dgUniqueID.Columns["PromptVal1"].Caption = Prompt1;
                    dgUniqueID.Columns["PromptVal2"].Caption = Prompt2;
                    dgUniqueID.Columns["PromptVal3"].Caption = Prompt3;
                }
                dgUniqueID.Columns["Sold"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                dgUniqueID.Columns["Sold"].Caption = "";
                dgUniqueID.Splits[0].DisplayColumns["Sold"].HeaderDivider = false;
                dgUniqueID.Splits[0].DisplayColumns["Sold"].Width = 15;
                dgUniqueID.Splits[0].DisplayColumns["Sold"].ColumnDivider.Color = SystemColors.Control;
                dgUniqueID.AllowDelete = false;
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_SetGridControlReturn()");
            }
        }

        //
        // 	Function Details.
        //
        //	Function Name	:	ReadFromRtn()
        //
        //	Arguments		:	strProduct - String Variable.
        //                      |   intProdID- Int64 variable Product ID.
        //                      |   strLot - String variable for Lot Details.
        //                      |   strLocation-String Variable for Location Details.
        //                      |   invLoc - Int64 Variable for Location details.
        //                      |   intQty- decimal variable for Qty
        //                      |   idtUnique - DataSet object to be filled.
        //                      
        //
        //	Return Value	:	-----
        //
        //	Function Purpose :	To select UniqueID's for any Purchase Return By Using ProdUnique_Mas.
        //                      |   All of the Unique Id's are displayed in the grid.  

        public void ReadFromRtn(string strProduct, long intProdID, string strLot, string strLocation, long intLoc, decimal intQty, ref DataSet idtUnique)
        {
            // Picks IDs for a purchase return from the ProdUnique_Mas table. All rows of the
            // product are listed, with the Rtn checkbox as the selector. On Done the table's rows
            // are replaced with the edited copy.
            rCount = 0;
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            txtLot.Text = strLot;
            txtLocation.Text = strLocation;
            txtLocation.Tag = intLoc.ToString();
            txtQty.Text = intQty.ToString();
            dtUnique = idtUnique.Tables["ProdUnique_Mas"].Copy();
            SetUniqueIdEditor();
            dgUniqueID.DataSource = dtUnique;
            SetGridControlRtn(intProdID, SwilConvert.ToInt64(strLot));

            ShowDialog();

            if (closeReason == true)
            {
                idtUnique.Tables["ProdUnique_Mas"].Rows.Clear();
                idtUnique.Tables["ProdUnique_Mas"].Merge(dtUnique);
                idtUnique.AcceptChanges();
            }
        }

        #endregion

        #region Update DataGrid on Different Events

        //
        // 	Function Details.
        //
        //	Function Name	:	SetGridControlRtn()
        //
        //	Arguments		:	intProdID - Int64 Value, ProductID
        //                      |   intFKLotId - Int64 Value, Lot ID
        //	Return Value	:	-----
        //
        //	Function Purpose :	To Set Column Format.


        private void SetGridControlRtn(long intProdID, Int64 intFKLotID)
        {
            // Layout for purchase returns. It hides the bookkeeping columns, including the return
            // keys and UniqueStatus, shows UniqueID or the prompt columns, shows Rtn as a
            // checkbox, and hides rows of other products while counting the rest.
            try
            {
                dgUniqueID.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
                if (dtUnique.Columns.Contains("NameToDisplay"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["NameToDisplay"].Visible = false;
                }
                dgUniqueID.Splits[0].DisplayColumns["FKProdID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKLotID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKPurRtnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["PurRtnSrNo"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = NoOfPrompt == 0;
                dgUniqueID.Columns["UniqueID"].Caption = "Unique ID";
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Width = 200;
                if (dtUnique.Columns.Contains("PromptVal1"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = NoOfPrompt >= 1;
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = NoOfPrompt >= 2;
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = NoOfPrompt == 3;
                    dgUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
                    dgUniqueID.Columns["PromptVal1"].DataWidth = WidthPrompt1;
                    dgUniqueID.Columns["PromptVal2"].DataWidth = WidthPrompt2;
                    dgUniqueID.Columns["PromptVal3"].DataWidth = WidthPrompt3;
                    dgUniqueID.Columns["PromptVal1"].Caption = Prompt1;
                    dgUniqueID.Columns["PromptVal2"].Caption = Prompt2;
                    dgUniqueID.Columns["PromptVal3"].Caption = Prompt3;
                }
                dgUniqueID.Splits[0].DisplayColumns["UniqueStatus"].Visible = false;
                dgUniqueID.Columns["Rtn"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                // Rows of other products are hidden; rows of this product are counted and keep
                // their visibility.
                for (int a = 0; a < dgUniqueID.RowCount; a++)
                {
                    if (SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(a)) != intProdID)
                    {
                        dgUniqueID.Splits[0].Rows[a].Visible = false;
                    }
                    else
                    {
                        rCount++;
                    }
                }
                dgUniqueID.AllowAddNew = false;
                dgUniqueID.AllowDelete = false;
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_SetGridControlRtn()");
            }
        }
        #endregion

        //
        //  Function Name    :   ReadFromSaleRtn()
        //
        //  Arguments        :   strProduct - String, product Name.
        //                      |   intProdID - Int64, Product Id.
        //                      |   strLot - String, Lot Number.
        //                      |   strLocation -String, Location.
        //                      |   intLoc - Int64, Location ID'
        //                      |   intQty - Decimal, Quantity.
        //                      |   idtUnique - DataSet, UniqueMaster.
        //  Return Value     :   --------------
        //  Function Purpose :   To Select UniqueID's for any Sale Return Transaction. It is used in 
        //                      |   Feedback Sales Return in Case it is Saleable Return 
        //                      |   ReIssue Case.

        public void ReadFromSaleRtn(string strProduct, long intProdID, string strLot, string strLocation, long intLoc, decimal intQty, ref DataSet idtUnique)
        {
            // Picks IDs for a sales return from table 0 of the caller's DataSet, with the Rtn
            // checkbox as the selector. Only rows of this product and lot are listed, and on Done
            // the table's rows are replaced with the edited copy.
            rCount = 0;
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            txtLot.Text = strLot;
            txtLocation.Text = strLocation;
            txtLocation.Tag = intLoc.ToString();
            txtQty.Text = intQty.ToString();
            dtUnique = idtUnique.Tables[0].Copy();
            SetUniqueIdEditor();
            dgUniqueID.DataSource = dtUnique;
            SetGridControlSaleRtn(intProdID, SwilConvert.ToInt64(strLot));

            ShowDialog();
            if (closeReason == true)
            {
                idtUnique.Tables[0].Rows.Clear();
                idtUnique.Tables[0].Merge(dtUnique);
                idtUnique.AcceptChanges();
            }
        }

        #region Update DataGrid on Different Events

        //
        // 	Function Details.
        //
        //	Function Name	:	SetGridControlSaleRtn()
        //
        //	Arguments		:	intProdID - Int64 Value, ProductID
        //                      |   intFKLotId - Int64 Value, Lot ID
        //	Return Value	:	-----
        //
        //	Function Purpose :	To Set Column Format related to Sale Return and show only 
        //                      |   the rows of the given product and lot.


        private void SetGridControlSaleRtn(long intProdID, Int64 intFKLotID)
        {
            try
            {
                dgUniqueID.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
                if (dtUnique.Columns.Contains("NameToDisplay"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["NameToDisplay"].Visible = false;
                }
                dgUniqueID.Splits[0].DisplayColumns["FKProdID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKLotID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["FKSalesRtnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["SrNo"].Visible = false;
                dgUniqueID.Columns["UniqueID"].Caption = "Unique ID";
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = NoOfPrompt == 0;
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Width = 200;
                if (dtUnique.Columns.Contains("PromptVal1"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = NoOfPrompt >= 1;
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = NoOfPrompt >= 2;
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = NoOfPrompt == 3;
                    dgUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
                    dgUniqueID.Columns["PromptVal1"].DataWidth = WidthPrompt1;
                    dgUniqueID.Columns["PromptVal2"].DataWidth = WidthPrompt2;
                    dgUniqueID.Columns["PromptVal3"].DataWidth = WidthPrompt3;
                    dgUniqueID.Columns["PromptVal1"].Caption = Prompt1;
                    dgUniqueID.Columns["PromptVal2"].Caption = Prompt2;
                    dgUniqueID.Columns["PromptVal3"].Caption = Prompt3;
                }
                dgUniqueID.Splits[0].DisplayColumns["UniqueStatus"].Visible = false;
                dgUniqueID.Columns["Rtn"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                // The lot is compared by number, so strLot must hold the numeric lot ID. With
                // strLot "12", only rows with FKLotID 12 and the requested product remain visible.
                for (int a = 0; a < dgUniqueID.RowCount; a++)
                {
                    if (SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(a)) != intProdID || SwilConvert.ToInt64(dgUniqueID.Columns["FKLotID"].CellText(a)) != intFKLotID)
                    {
                        dgUniqueID.Splits[0].Rows[a].Visible = false;
                    }
                }
                dgUniqueID.AllowAddNew = false;
                dgUniqueID.AllowDelete = false;
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_SetGridControlSaleRtn()");
            }
        }
        #endregion

        //
        //  Function Details.
        //
        //
        //  Function Name    :   ReadFromDist()
        //
        //  Arguments        :   strProduct - String, product Name.
        //                      |   intProdID - Int64, Product Id.
        //                      |   strLot - String, Lot Number.
        //                      |   strLocation -String, Location.
        //                      |   intLoc - Int64, Location ID'
        //                      |   intQty - Decimal, Quantity.
        //                      |   idtUnique - Data Table, UniqueMaster.
        //  Return Value     :   --------------
        //  Function Purpose :   To Select UniqueID's for any Distribution Transaction.
        //
        public void ReadFromDist(string strProduct, long intProdID, string strLot, string strLocation, long intLoc, decimal intQty, ref DataTable idtUnique)
        {
            // Picks IDs for a distribution transaction from a single table, using the SoldStatus
            // checkbox as the selector. No rows are hidden.
            rCount = 0;
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            txtLot.Text = strLot;
            txtLocation.Text = strLocation;
            txtLocation.Tag = intLoc.ToString();
            txtQty.Text = intQty.ToString();
            dtUnique = idtUnique.Copy();
            SetUniqueIdEditor();
            dgUniqueID.DataSource = dtUnique;
            SetGridControlDist();

            ShowDialog();
         
            // The edited copy is handed back only when the dialog was closed with Done.
            if (closeReason == true)
            {
                // Because idtUnique is passed by ref, the caller's variable is pointed at a new
                // committed copy; any other reference to the old table does not see the edits.
                idtUnique = dtUnique.Copy();
                idtUnique.AcceptChanges();
            }
        }

        #region Update DataGrid on Different Events

        //
        // 	Function Details.
        //
        //	Function Name	:	SetGridControlDist()
        //
        //	Arguments		:	------------.
        //	Return Value	:	-----
        //
        //	Function Purpose :	To Set Column Format related to Dist.


        private void SetGridControlDist()
        {
            // Layout for distribution picking. It hides the key, UniqueStatus and unused ID
            // columns, shows UniqueID or the prompt columns, makes SoldStatus a 20-pixel checkbox,
            // and blocks adding and deleting.
            try
            {
                dgUniqueID.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
                if (dtUnique.Columns.Contains("NameToDisplay"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["NameToDisplay"].Visible = false;
                }
                dgUniqueID.Columns["UniqueID"].Caption = "Unique ID";
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Width = 200;
                dgUniqueID.Splits[0].DisplayColumns["UniqueStatus"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = NoOfPrompt == 0;
                if (dtUnique.Columns.Contains("PromptVal1"))
                {
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = NoOfPrompt >= 1;
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = NoOfPrompt >= 2;
                    dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = NoOfPrompt == 3;
                    dgUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
                    dgUniqueID.Columns["PromptVal1"].DataWidth = WidthPrompt1;
                    dgUniqueID.Columns["PromptVal2"].DataWidth = WidthPrompt2;
                    dgUniqueID.Columns["PromptVal3"].DataWidth = WidthPrompt3;
                    dgUniqueID.Columns["PromptVal1"].Caption = Prompt1;
                    dgUniqueID.Columns["PromptVal2"].Caption = Prompt2;
                    dgUniqueID.Columns["PromptVal3"].Caption = Prompt3;
                }
                dgUniqueID.Columns["SoldStatus"].Caption = "";
                dgUniqueID.Splits[0].DisplayColumns["SoldStatus"].Width = 20;
                dgUniqueID.Columns["SoldStatus"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                dgUniqueID.AllowAddNew = false;
                dgUniqueID.AllowDelete = false;
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_SetGridControlDist()");
            }
        }

        /// <summary>
        /// Fills the keys of a row the user adds, taking them from the text boxes the Read method
        /// filled. ModeForm 0 marks the row as new, and NoOfPrompt lets SetUniqueIdEditor and
        /// SetUniqueIDColumn treat its prompt values like those of stored rows.
        /// </summary>
        private void dgUniqueID_OnAddNewRow(object sender, EventArgs e)
        {
            //
            // 	Function Details.
            //
            //	Function Name	:	dgUniqueID_OnAddNewRow()
            //
            //	Arguments		:	------------.
            //	Return Value	:	-----
            //
            //	Function Purpose :	To initialize the row upon Adding New Row
            try
            {
                dgUniqueID.Columns["FKProdID"].Value = SwilConvert.ToInt64(txtProduct.Tag);
                dgUniqueID.Columns["FKLotID"].Value = SwilConvert.ToInt64(txtLot.Text);
                dgUniqueID.Columns["FKLocationID"].Value = SwilConvert.ToInt64(txtLocation.Tag);
                dgUniqueID.Columns["ModeForm"].Value = 0;
                dgUniqueID.Columns["NoOfPrompt"].Value = NoOfPrompt;
                rCount++;
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_ dgUniqueID_OnAddNewRow()");
            }
        }


        /// <summary>
        /// Keeps the edited row's UniqueID in cCellValue after each cell edit.
        /// </summary>
        private void dgUniqueID_AfterColEdit(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            //
            // 	Function Details.
            //
            //	Function Name	:	dgUniqueID_AfterColEdit()
            //
            //	Arguments		:	sender - object variable.
            //                      |   e - ColEvent Handler Value.
            //	Return Value	:	-----
            //
            //	Function Purpose :	To keep the edited UniqueID in a Global variable.
            cCellValue = dgUniqueID.Columns["UniqueID"].Value.ToString();
        }

        /// <summary>
        /// Deleting in the grid does not remove the row. The delete is cancelled and ModeForm is
        /// set to 2, so the row stays in dtUnique, is skipped by ValidData's checks, is locked by
        /// BeforeColumnEdit, and can be restored with Ctrl+Z.
        /// </summary>
        private void dgUniqueID_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            //
            // 	Function Details.
            //
            //	Function Name	:	dgUniqueID_BeforeDelete()
            //
            //	Arguments		:	----------.
            //	Return Value	:	-----
            //
            //	Function Purpose :	To mark the row as deleted instead of removing it.

            if (e != null)
            {
                e.Cancel = true;
            }
            // Setting ModeForm 2 after cancelling is what marks the row as deleted; the caller's
            // table receives the row with this mode on write-back.
            dgUniqueID.Columns["ModeForm"].Value = 2;
            rCount--;
        }

        #endregion



        /// <summary>
        /// The dialog closes only when ValidData succeeds; on failure it stays open with the error
        /// shown. The edited copy is committed before closeReason is set, which the waiting Read
        /// method then tests.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            //
            // 	Function Details.
            //
            //	Function Name	:	btnDone_Click()
            //
            //	Arguments		:	sender - object variable.
            //                      |   e - event argument.
            //	Return Value	:	-----
            //
            //	Function Purpose :	To Check for validity of Unique Id.
            if (ValidData() == true)
            {
                dtUnique.AcceptChanges();
                closeReason = true;
                Close();
            }
        }

        /// <summary>
        /// Keeps rCount in step when a row is removed.
        /// </summary>
        private void dgUniqueID_AfterDelete(object sender, EventArgs e)
        {
            rCount--;
        }

        /// <summary>
        /// UpdateData commits any cell still being edited into dtUnique before closing. closeReason
        /// is set to false, so the Read method skips the write-back and the caller's data stays as
        /// it was.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            //
            // 	Function Details.
            //
            //	Function Name	:	btnExit_Click()
            //
            //	Arguments		:	sender - object variable.
            //                      |   e - event argument.
            //	Return Value	:	-----
            //
            //	Function Purpose :	To Check for Exit Button
            dgUniqueID.UpdateData();
            closeReason = false;
            Close();
        }

        #region Validation

        //
        // 	Function Details.
        //
        //	Function Name	:	ValidData()
        //
        //	Arguments		:	-----------.
        //	Return Value	:	Boolean - Depends upon the validity of Data.
        //
        //	Function Purpose :	To Check for validity of Unique Id's for Puchase Bill.


        public bool ValidData()
        {
            // UniqueID is rebuilt from the prompt values first, so the checks below see the
            // composed IDs rather than stale ones.
            SetUniqueIDColumn();
            try
            {
                // For purchase invoices rCount becomes the number of ticked rows that are free or
                // on this line, taking the line number from rowSrNo.
                if (trnName.ToUpper() == "PURCHASE INVOICE")
                {
                    DataRow[] dr = dtUnique.Select("Sold = True And (OutTrnSrNo IS NULL OR OutTrnSrNo = " + rowSrNo + ")");
                    rCount = dr.Length;
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_ ValidData()");
                return false;
            }

            foreach (DataRow drw in dtUnique.Rows)
            {
                try
                {
                    // A row that is not marked deleted must have a non-blank UniqueID; the first
                    // blank one stops validation with the EmptyUnq message. A row whose columns
                    // cannot be read is skipped.
                    if (drw["UniqueID"].ToString().Trim().Length == 0 && drw["ModeForm"].ToString() != "2")
                    {
                        SystemClass.GlobalError.Show("EmptyUnq");
                        return false;
                    }
                }
                catch { }
            }
            foreach (DataRow drw in dtUnique.Rows)
            {
                try
                {
                    // A row that is marked deleted but ticked and already tied to an outgoing
                    // transaction (OutTrnID not 0) cannot be removed. The message naming its
                    // UniqueID is shown, ModeForm is set back to 1 and committed, and validation
                    // fails so the user sees the row again.
                    if (drw["UniqueID"].ToString() != "" && drw["ModeForm"].ToString() == "2" && SwilConvert.ToBoolean(drw["Sold"]) && SwilConvert.ToInt64(drw["OutTrnID"]) != 0)
                    {
                        objMsgbox.Show(objMessage.GetMessage(644, drw["UniqueID"].ToString()), "Unique Master");
                        drw["ModeForm"] = 1;
                        dtUnique.AcceptChanges();
                        rCount = dgUniqueID.RowCount;
                        return false;
                    }
                }
                catch { }
            }

            try
            {
                // Each pair of distinct rows, neither blank nor marked deleted, is compared. A
                // pair counts as a duplicate only when both the trimmed UniqueID and the
                // PKProdUniqueID text are equal, and the first such pair stops validation with the
                // DupUniqID message.
                foreach (DataRow dr1 in dtUnique.Rows)
                {
                    if (dr1["UniqueID"].ToString() != "" && dr1["ModeForm"].ToString() != "2")
                    {
                        foreach (DataRow dr2 in dtUnique.Rows)
                        {
                            if (dr2["UniqueID"].ToString() != "" && dr2["ModeForm"].ToString() != "2" && (dtUnique.Rows.IndexOf(dr1) != dtUnique.Rows.IndexOf(dr2)) && (dr1["UniqueID"].ToString().Trim() == dr2["UniqueID"].ToString().Trim() && dr1["PKProdUniqueID"].ToString().Trim() == dr2["PKProdUniqueID"].ToString().Trim()))
                            {
                                SystemClass.GlobalError.Show("DupUniqID");
                                return false;
                            }
                        }
                    }
                }
            }
            catch { }
            return true;
        }

        /// <summary>
        /// Composes UniqueID from the prompt values for each row, using the form's captions and
        /// widths and the row's NoOfPrompt. A row is rebuilt only when at least one of its prompt
        /// values is not blank, so rows without prompts keep their typed UniqueID. The table is
        /// committed at the end.
        /// </summary>
        private void SetUniqueIDColumn()
        {
            foreach (DataRow Dr in dtUnique.Rows)
            {
                // A row qualifies when its UniqueID is blank, or when the table has ModeForm and
                // the row is not marked deleted.
                if (Dr["UniqueID"].ToString().Trim().Length == 0 || (dtUnique.Columns.Contains("ModeForm") && Dr["ModeForm"].ToString() != "2"))
                {
                    if (SwilConvert.ToInt16(Dr["NoOfPrompt"]) == 3)
                    {
                        if (Dr["PromptVal1"].ToString().Trim().Length > 0 || Dr["PromptVal2"].ToString().Trim().Length > 0 || Dr["PromptVal3"].ToString().Trim().Length > 0)
                        {
                            // Each value is padded to its width and joined as caption:value with
                            // semicolons. With captions "A", "B", "C", widths 4, 2, 3 and values
                            // "12", "x", "9", the result is "A:12  ;B:x ;C:9  ", which
                            // SetUniqueIdEditor can split again.
                            Dr["UniqueID"] = SwilConvert.ToString(Prompt1 + ":" + Dr["PromptVal1"].ToString().PadRight(WidthPrompt1, ' ') + ";" + Prompt2 + ":" + Dr["PromptVal2"].ToString().PadRight(WidthPrompt2, ' ') + ";" + Prompt3 + ":" + Dr["PromptVal3"].ToString().PadRight(WidthPrompt3, ' '));
                        }
                    }
                    else if (SwilConvert.ToInt16(Dr["NoOfPrompt"]) == 2)
                    {
                        if (Dr["PromptVal1"].ToString().Trim().Length > 0 || Dr["PromptVal2"].ToString().Trim().Length > 0)
                        {
                            Dr["UniqueID"] = SwilConvert.ToString(Prompt1 + ":" + Dr["PromptVal1"].ToString().PadRight(WidthPrompt1, ' ') + ";" + Prompt2 + ":" + Dr["PromptVal2"].ToString().PadRight(WidthPrompt2, ' '));
                        }
                    }
                    else if (SwilConvert.ToInt16(Dr["NoOfPrompt"]) == 1)
                    {
                        if (Dr["PromptVal1"].ToString().Trim().Length > 0)
                        {
                            Dr["UniqueID"] = SwilConvert.ToString(Prompt1 + ":" + Dr["PromptVal1"].ToString().PadRight(WidthPrompt1, ' '));
                        }
                    }
                }
            }
            // Committing makes the rebuilt IDs the current state before validation and write-back.
            dtUnique.AcceptChanges();
        }


        //
        // 	Function Details.
        //
        //	Function Name	:	dgCheckDuplicate()
        //
        //	Arguments		:	------------.
        //	Return Value	:	Boolean - Always True.
        //
        //	Function Purpose :	Duplicate check placeholder; duplicates are checked in ValidData().


        public bool dgCheckDuplicate()
        {
            return true;
        }

        #endregion

        //
        //  Function Name    :   ReadChallanFromInv()
        //
        //  Arguments        :   TranName - String, Transaction Name.
        //                      |   strProduct - String, product Name.
        //                      |   intProdID - Int64, Product Id.
        //                      |   intQty - Decimal, Quantity.
        //                      |   dsUnique - DataSet, UniqueMaster.
        //                      |   dsInvoice - DataSet contains the challan details.
        //                      |   ChallanRowID - challanRow Id.
        //                      |   InvRowId - Invoice Row Id.
        //  Return Value     :   Boolean - True when confirmed with Done.
        //  Function Purpose :   To Select UniqueID's for any invoice made from a challan. The entries 
        //                      |   of the challan row are tagged by checkbox.

        public bool ReadChallanFromInv(string TranName, string strProduct, long intProdID, decimal intQty, ref DataSet dsUnique, DataSet dsInvoice, int ChallanRowID, int InvRowId)
        {
            // Picks IDs for an invoice line made from a challan. Sold is cleared, then ticked on
            // the IDs that the challan line passes to this invoice line. On Done the edited copy
            // replaces table 0 of dsUnique. trnName and rowSrNo are set so that ValidData can
            // recount the ticks for a purchase invoice.
            rCount = 0;
            dsSalesInvoice = dsInvoice.Copy();
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            GlobalSrNo = InvRowId;
            txtQty.Text = intQty.ToString();
            trnName = TranName;
            rowSrNo = InvRowId;
            dtUnique = dsUnique.Tables[0].Copy();
            SetUniqueIdEditor();
            dgUniqueID.DataSource = dtUnique;
            DataRow[] drUnqID = dtUnique.Select();

            if (drUnqID.Length > 0)
            {
                foreach (DataRow dr in drUnqID)
                {
                    dr["Sold"] = false;
                }
            }
            DataRow[] dr2;
            // Purchase invoices match by the incoming serials, everything else by the outgoing
            // ones. With ChallanRowID 2 and InvRowId 5, a purchase invoice uses the filter
            // "InTrnSrNo = 2 And RefInTrnSrNo = 5".
            if (TranName == "Purchase Invoice")
            {
                dr2 = dsSalesInvoice.Tables["ProdUnique_Mas"].Select("InTrnSrNo = " + ChallanRowID + " And RefInTrnSrNo = " + InvRowId);
            }
            else
            {
                dr2 = dsSalesInvoice.Tables["ProdUnique_Mas"].Select("OutTrnSrNo = " + ChallanRowID + " And RefOutTrnSrNo = " + InvRowId);
            }
            foreach (DataRow dr1 in dr2)
            {
                DataRow[] dr = dtUnique.Select("PKProdUniqueID = " + SwilConvert.ToInt64(dr1["PKProdUniqueID"]));
                if (dr.Length > 0)
                {
                    dr[0]["Sold"] = true;
                }
            }

            dtUnique.AcceptChanges();
            // Here the grid is formatted after the ticks are set and committed, so the layout sees
            // the final values.
            SetGridControlSales(intProdID);
            // Import and Auto Generate are hidden rather than disabled in this dialog.
            btnImport.Visible = btnAutoGenerate.Visible = false;
            chkSelectAll.Visible = true;
            ShowDialog();

            if (closeReason == true)
            {
                dsUnique.Tables[0].Rows.Clear();
                dsUnique.Tables[0].Merge(dtUnique);
                dsUnique.AcceptChanges();
            }
            return closeReason;
        }

        public bool ReadChallanFromInv(string TranAlias, string strProduct, long intProdID, decimal intQty, ref VelveMex.DataSets.dsProdUnique dsUnique, VelveMex.DataSets.dsPurchase dsInvoice, long ChallanRowID, long InvRowId, bool IsNew)
        {
            // Typed-dataset form of ReadChallanFromInv. The alias PINV selects the incoming filter
            // and other aliases the outgoing one. Matches come from the ProdUniqueMas table of the
            // copied dsPurchase. trnName receives the alias, so ValidData's PURCHASE INVOICE
            // recount does not run for this entry.
            rCount = 0;
            dsSalesInvoice = dsInvoice.Copy();
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            GlobalSrNo = InvRowId;
            txtQty.Text = intQty.ToString();
            trnName = TranAlias;
            rowSrNo = InvRowId;
            dtUnique = dsUnique.Tables[0].Copy();
            SetUniqueIdEditor();
            dgUniqueID.DataSource = dtUnique;
            foreach (DataRow dr in dtUnique.Rows)
            {
                dr["Sold"] = false;
            }

            string strFilter;
            if (TranAlias == "PINV")
            {
                strFilter = "InTrnSrNo = " + ChallanRowID + " And RefInTrnSrNo = " + InvRowId;
            }
            else
            {
                strFilter = "OutTrnSrNo = " + ChallanRowID + " And RefOutTrnSrNo = " + InvRowId;
            }
            foreach (DataRow drChallan in dsSalesInvoice.Tables["ProdUniqueMas"].Select(strFilter))
            {
                DataRow[] drFound = dtUnique.Select("PKProdUniqueID = " + SwilConvert.ToInt64(drChallan["PKProdUniqueID"]));
                if (drFound.Length > 0)
                {
                    drFound[0]["Sold"] = true;
                }
            }

            dtUnique.AcceptChanges();
            SetGridControlSales(intProdID);
            btnImport.Visible = btnAutoGenerate.Visible = false;
            chkSelectAll.Visible = true;
            ShowDialog();

            if (closeReason == true)
            {
                dsUnique.Tables[0].Rows.Clear();
                dsUnique.Tables[0].Merge(dtUnique);
                dsUnique.AcceptChanges();
            }
            return closeReason;
        }

        public void ReadForProdQry(string strProduct, long intProdID, string strLot, decimal intQty, ref DataSet idtUnique)
        {
            // Read-only product query. It lists the product's IDs with their Sold ticks, hides
            // bookkeeping columns, locks UniqueID and Sold, blocks adding and deleting, and hides
            // every button except Exit. Nothing is written back.
            rCount = 0;
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            txtLot.Text = strLot;
            txtQty.Text = intQty.ToString();
            dtUnique = idtUnique.Tables[0].Copy();
            SetUniqueIdEditor();
            // Moving Sold to the second position of the table puts the tick box next to the first
            // column once the grid is bound.
            dtUnique.Columns["Sold"].SetOrdinal(1);
            dgUniqueID.DataSource = dtUnique;

            dgUniqueID.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
            if (dtUnique.Columns.Contains("NameToDisplay"))
            {
                dgUniqueID.Splits[0].DisplayColumns["NameToDisplay"].Visible = false;
            }
            dgUniqueID.Splits[0].DisplayColumns["FKProdID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["FKLotID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
            if (dtUnique.Columns.Contains("OutTrnID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["OutTrnID"].Visible = false;
            }
            if (dtUnique.Columns.Contains("OutTrnSrNo"))
            {
                dgUniqueID.Splits[0].DisplayColumns["OutTrnSrNo"].Visible = false;
            }
            if (dtUnique.Columns.Contains("InTrnID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["InTrnID"].Visible = false;
            }
            if (dtUnique.Columns.Contains("InTrnSrNo"))
            {
                dgUniqueID.Splits[0].DisplayColumns["InTrnSrNo"].Visible = false;
            }
            if (dtUnique.Columns.Contains("InTrnFKSeriesID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["InTrnFKSeriesID"].Visible = false;
            }
            if (dtUnique.Columns.Contains("RefOutTrnID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["RefOutTrnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefOutTrnSrNo"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefOutTrnFKSeriesID"].Visible = false;
            }
            if (dtUnique.Columns.Contains("RefInTrnID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["RefInTrnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefInTrnSrNo"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefInTrnFKSeriesID"].Visible = false;
            }
            if (dtUnique.Columns.Contains("OutTrnFKSeriesID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["OutTrnFKSeriesID"].Visible = false;
            }
            if (dtUnique.Columns.Contains("ModeForm"))
            {
                dgUniqueID.Splits[0].DisplayColumns["ModeForm"].Visible = false;
            }
            if (dtUnique.Columns.Contains("PrevModeForm"))
            {
                dgUniqueID.Splits[0].DisplayColumns["PrevModeForm"].Visible = false;
            }
            if (dtUnique.Columns.Contains("FKUserID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["FKUserID"].Visible = false;
            }
            // SetLockColumn locks at most one column, and UniqueID and Sold are locked explicitly
            // further down.
            SetLockColumn();
            btnImport.Visible = btnAutoGenerate.Visible = false;

            chkSelectAll.Visible = false;
            btnDone.Visible = false;
            dgUniqueID.Columns["UniqueID"].Caption = "Unique ID";
            dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Width = 200;
            dgUniqueID.Splits[0].DisplayColumns["Sold"].Width = 40;
            dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = NoOfPrompt == 0;
            if (dtUnique.Columns.Contains("PromptVal1"))
            {
                dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = NoOfPrompt >= 1;
                dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = NoOfPrompt >= 2;
                dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = NoOfPrompt == 3;
                dgUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;

                dgUniqueID.Columns["PromptVal1"].DataWidth = WidthPrompt1;
                dgUniqueID.Columns["PromptVal2"].DataWidth = WidthPrompt2;
                dgUniqueID.Columns["PromptVal3"].DataWidth = WidthPrompt3;
                dgUniqueID.Columns["PromptVal1"].Caption = Prompt1;
                dgUniqueID.Columns["PromptVal2"].Caption = Prompt2;
                dgUniqueID.Columns["PromptVal3"].Caption = Prompt3;
            }
            dgUniqueID.Columns["Sold"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
            // Rows of other products are hidden; others keep their visibility.
            for (int a = 0; a < dgUniqueID.RowCount; a++)
            {
                if (SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(a)) != intProdID)
                {
                    dgUniqueID.Splits[0].Rows[a].Visible = false;
                }
            }
            // Locking these columns together with the hidden Done button makes the view read-only.
            dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Locked = true;
            dgUniqueID.Splits[0].DisplayColumns["Sold"].Locked = true;
            btnImport.Visible = btnAutoGenerate.Visible = false;
            btnDone.Visible = false;
            chkSelectAll.Visible = false;
            dgUniqueID.AllowAddNew = false;
            dgUniqueID.AllowDelete = false;
            ShowDialog();
        }

        //
        //  Function Name    :   ReadForCustQry()
        //
        //  Arguments        :   tansName- String transaction Name.
        //                      |   strProduct - String, product Name.
        //                      |   intProdID - Int64, Product Id.
        //                      |   strLot - String, Lot Number.
        //                      |   intQty - Decimal, Quantity.
        //                      |   dsUnique - DataSet, UniqueMaster.
        //                      |   InOutTrnID - Int64 , Contains InvoiceID in Case Of Sales and Distribution Invoice Qry
        //                      |   SrNo- Int64 Variable to be set to global sr , used for Sr and Dist Return.
        //  Return Value     :   --------------
        //  Function Purpose :   To Show UniqueID's for any invoice . All the entries in the 
        //                      |   ProdUnique_Ledger are tagged by checkbox.

        public void ReadForCustQry(string tranName, string strProduct, long intProdID, string strLot, decimal intQty, ref DataSet dsUnique, long InOutTrnID, long SrNo)
        {
            // Read-only query of the IDs tied to one line of a transaction, InOutTrnID with serial
            // SrNo. Inbound transaction names show the line's rows that are not sold; the rest
            // show the line's rows that are sold. Nothing is written back.
            rCount = 0;
            
            txtProduct.Text = strProduct;
            txtProduct.Tag = intProdID.ToString();
            GlobalSrNo = (int)SrNo;
            txtLot.Text = strLot;
            txtQty.Text = intQty.ToString();
            dtUnique = dsUnique.Tables[0].Copy();
            SetUniqueIdEditor();
            dgUniqueID.DataSource = dtUnique;

            dgUniqueID.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
            if (dtUnique.Columns.Contains("NameToDisplay"))
            {
                dgUniqueID.Splits[0].DisplayColumns["NameToDisplay"].Visible = false;
            }
            dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = NoOfPrompt == 0;
            if (dtUnique.Columns.Contains("PromptVal1"))
            {
                dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = NoOfPrompt >= 1;
                dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = NoOfPrompt >= 2;
                dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = NoOfPrompt == 3;
                dgUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
                dgUniqueID.Columns["PromptVal1"].DataWidth = WidthPrompt1;
                dgUniqueID.Columns["PromptVal2"].DataWidth = WidthPrompt2;
                dgUniqueID.Columns["PromptVal3"].DataWidth = WidthPrompt3;
                dgUniqueID.Columns["PromptVal1"].Caption = Prompt1;
                dgUniqueID.Columns["PromptVal2"].Caption = Prompt2;
                dgUniqueID.Columns["PromptVal3"].Caption = Prompt3;
            }
            dgUniqueID.Splits[0].DisplayColumns["FKProdID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["FKLotID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
            if (dtUnique.Columns.Contains("OutTrnID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["OutTrnID"].Visible = false;
            }
            if (dtUnique.Columns.Contains("OutTrnSrNo"))
            {
                dgUniqueID.Splits[0].DisplayColumns["OutTrnSrNo"].Visible = false;
            }
            if (dtUnique.Columns.Contains("InTrnID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["InTrnID"].Visible = false;
            }
            if (dtUnique.Columns.Contains("InTrnSrNo"))
            {
                dgUniqueID.Splits[0].DisplayColumns["InTrnSrNo"].Visible = false;
            }
            if (dtUnique.Columns.Contains("InTrnFKSeriesID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["InTrnFKSeriesID"].Visible = false;
            }
            if (dtUnique.Columns.Contains("RefInTrnID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["RefInTrnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefInTrnSrNo"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefInTrnFKSeriesID"].Visible = false;
            }
            if (dtUnique.Columns.Contains("OutTrnFKSeriesID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["OutTrnFKSeriesID"].Visible = false;
            }
            if (dtUnique.Columns.Contains("RefOutTrnID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["RefOutTrnID"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefOutTrnSrNo"].Visible = false;
                dgUniqueID.Splits[0].DisplayColumns["RefOutTrnFKSeriesID"].Visible = false;
            }
            if (dtUnique.Columns.Contains("ModeForm"))
            {
                dgUniqueID.Splits[0].DisplayColumns["ModeForm"].Visible = false;
            }
            if (dtUnique.Columns.Contains("PrevModeForm"))
            {
                dgUniqueID.Splits[0].DisplayColumns["PrevModeForm"].Visible = false;
            }

            dgUniqueID.Columns["UniqueID"].Caption = "Unique ID";
            dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Width = 200;
            dgUniqueID.Splits[0].DisplayColumns["Sold"].Width = 40;
            dgUniqueID.Columns["Sold"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
            for (int a = 0; a < dgUniqueID.RowCount; a++)
            {
                if (SwilConvert.ToInt64(dgUniqueID.Columns["FKProdID"].CellText(a)) != intProdID)
                {
                    dgUniqueID.Splits[0].Rows[a].Visible = false;
                }
            }
            dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Locked = true;
            dgUniqueID.Splits[0].DisplayColumns["Sold"].Locked = true;
            dgUniqueID.AllowAddNew = false;
            dgUniqueID.AllowDelete = false;
            //For Displaying Challan Information
            dtUnique.AcceptChanges();
            for (int a = 0; a < dgUniqueID.Splits[0].Rows.Count; a++)
            {
                DataRow[] DrRows = new DataRow[1];
                // Sales Return, Distribution Return, Purchase Invoice and Purchase Challan are
                // looked up by InTrnID and InTrnSrNo. If nothing matches, visibility stays as set
                // by the product filter.
                if (tranName == "Sales Return" || tranName == "Distribution Return" || tranName == "Purchase Invoice" || tranName == "Purchase Challan")
                {
                    DrRows = dtUnique.Select("InTrnID = " + InOutTrnID + " And InTrnSrNo =" + SrNo);
                    if (DrRows.Length > 0)
                    {
                        for (int i = 0; i < DrRows.Length; i++)
                        {
                            // Every entry found shares the InTrnID and InTrnSrNo of the filter, so
                            // each pass gives the same answer: a row is shown only when it belongs
                            // to this line and is not sold.
                            if (SwilConvert.ToInt64(dgUniqueID.Columns["InTrnID"].CellValue(a)) == SwilConvert.ToInt64(DrRows[i]["InTrnID"]) && SwilConvert.ToInt64(dgUniqueID.Columns["InTrnSrNo"].CellValue(a)) == SwilConvert.ToInt64(DrRows[i]["InTrnSrNo"]) && dgUniqueID.Columns["Sold"].CellValue(a).ToString().ToUpper() == "FALSE")
                            {
                                dgUniqueID.Splits[0].Rows[a].Visible = true;
                            }
                            else
                            {
                                dgUniqueID.Splits[0].Rows[a].Visible = false;
                            }
                        }
                    }
                }
                else
                {
                    // Other transaction names are looked up by OutTrnID and OutTrnSrNo, and a row
                    // of the line is shown only when it is sold.
                    DrRows = dtUnique.Select("OutTrnID = " + InOutTrnID + " And OutTrnSrNo=" + SrNo);
                    if (DrRows.Length > 0)
                    {
                        for (int i = 0; i < DrRows.Length; i++)
                        {
                            if (SwilConvert.ToInt64(dgUniqueID.Columns["OutTrnID"].CellValue(a)) == SwilConvert.ToInt64(DrRows[i]["OutTrnID"]) && SwilConvert.ToInt64(dgUniqueID.Columns["OutTrnSrNo"].CellValue(a)) == SwilConvert.ToInt64(DrRows[i]["OutTrnSrNo"]) && dgUniqueID.Columns["Sold"].CellValue(a).ToString().ToUpper() == "TRUE")
                            {
                                dgUniqueID.Splits[0].Rows[a].Visible = true;
                            }
                            else
                            {
                                dgUniqueID.Splits[0].Rows[a].Visible = false;
                            }
                        }
                    }
                }
            }
            // Editing and Done are switched off before the dialog so the query cannot change data.
            dgUniqueID.AllowUpdate = false;
            btnDone.Visible = false;
            ShowDialog();
            // After the dialog the grid stays read-only and Done, Import, Auto Generate and Select
            // All end up hidden.
            dgUniqueID.AllowUpdate = false;
            btnDone.Visible = true;
            SetLockColumn();
            btnImport.Visible = btnAutoGenerate.Visible = false;
            btnDone.Visible = false;
            chkSelectAll.Visible = false;
        }

        /// <summary>
        /// Rebuilds the current row's UniqueID after a column update, in the same
        /// caption:value;caption:value layout as SetUniqueIDColumn. It uses the form's NoOfPrompt
        /// rather than the row's column; with NoOfPrompt 0 the typed UniqueID is left alone.
        /// </summary>
        private void dgUniqueID_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            //
            // 	Function Details.
            //
            //	Function Name	:	dgUniqueID_AfterColumnUpdate()
            //
            //	Arguments		:	e - ColEvent Handler Value.
            //	Return Value	:	-----
            //
            //	Function Purpose :	To build the UniqueID from the prompt values.

                if (NoOfPrompt == 3)
                {
                    // With captions "A", "B", "C", widths 4, 2, 3 and values "12", "x", "9", the
                    // cell becomes "A:12  ;B:x ;C:9  ".
                    dgUniqueID.Columns["UniqueID"].Value = SwilConvert.ToString(Prompt1 + ":" + dgUniqueID.Columns["PromptVal1"].Value.ToString().PadRight(WidthPrompt1, ' ') + ";" + Prompt2 + ":" + dgUniqueID.Columns["PromptVal2"].Value.ToString().PadRight(WidthPrompt2, ' ') + ";" + Prompt3 + ":" + dgUniqueID.Columns["PromptVal3"].Value.ToString().PadRight(WidthPrompt3, ' '));
                }
                else if (NoOfPrompt == 2)
                {
                    dgUniqueID.Columns["UniqueID"].Value = SwilConvert.ToString(Prompt1 + ":" + dgUniqueID.Columns["PromptVal1"].Value.ToString().PadRight(WidthPrompt1, ' ') + ";" + Prompt2 + ":" + dgUniqueID.Columns["PromptVal2"].Value.ToString().PadRight(WidthPrompt2, ' '));
                }
                else if (NoOfPrompt == 1)
                {
                    dgUniqueID.Columns["UniqueID"].Value = SwilConvert.ToString(Prompt1 + ":" + dgUniqueID.Columns["PromptVal1"].Value.ToString().PadRight(WidthPrompt1, ' '));
                }
        }

        /// <summary>
        /// Cancels any cell edit on a row marked deleted, so such a row stays read-only until
        /// Ctrl+Z restores it.
        /// </summary>
        private void dgUniqueID_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            //
            // 	Function Details.
            //
            //	Function Name	:	dgUniqueID_BeforeColumnEdit()
            //
            //	Arguments		:	sender - object variable.
            //                      |   e - ColEvent Handler Value.
            //	Return Value	:	-----
            //
            //	Function Purpose :	To Check whether the Column Can be Edited or not.
            if (dtUnique.Columns.Contains("ModeForm") && dgUniqueID.Columns["ModeForm"].Value.ToString() == "2")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Commits pending grid edits, then passes dtUnique by reference to the shared
        /// auto-generate routine. Along with it go the quantity, the DataField of the grid's
        /// current column, the product, lot and location keys, GlobalSrNo and NoOfPrompt.
        /// </summary>
        private void btnAutoGenerate_Click(object sender, EventArgs e)
        {
            //
            // 	Function Details.
            //
            //	Function Name	:	btnAutoGenerate_Click()
            //
            //	Arguments		:	sender - object variable.
            //                      |   e - event variable.
            //	Return Value	:	-----
            //
            //	Function Purpose :	To Auto generate the UniqueIds According to Auto-Generate logic.
            dgUniqueID.UpdateData();
            // The quantity text is truncated to a whole number; "2.75" gives 2.
            int count = (int)SwilConvert.ToDecimal(txtQty.Text);
            UIGeneral.UniqueIDAutoGenerate(ref dtUnique, count, dgUniqueID.Splits[0].DisplayColumns[dgUniqueID.Col].DataColumn.DataField, SwilConvert.ToInt64(txtProduct.Tag), SwilConvert.ToInt64(txtLot.Text), SwilConvert.ToInt64(txtLocation.Tag), GlobalSrNo, true, NoOfPrompt);
        }

        private void frmUniqueMaster_Load(object sender, EventArgs e)
        {

        }
       /// <summary>
       /// Ctrl+Z undoes the mark-as-deleted on the current row by copying PrevModeForm back into
       /// ModeForm. It acts only when the row is marked deleted and the grid's row index lies
       /// inside dtUnique, and the grid row index is used directly as the table row index.
       /// </summary>
       private void dgUniqueID_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z)
            {
                if (dtUnique != null)
                {
                    if (dtUnique.Rows.Count > dgUniqueID.Row)
                    {
                        if (dtUnique.Columns.Contains("ModeForm"))
                        {
                            if (dtUnique.Rows[dgUniqueID.Row]["ModeForm"].ToString().Trim() == "2")
                                dtUnique.Rows[dgUniqueID.Row]["ModeForm"] = SwilConvert.ToInt64(dtUnique.Rows[dgUniqueID.Row]["PrevModeForm"]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the unique-ID query form for the current row's PKProdUniqueID without blocking
        /// this dialog.
        /// </summary>
        private void dgUniqueID_DoubleClick(object sender, EventArgs e)
        {
            Reports.FrmUniqueIDQry objForm = new Reports.FrmUniqueIDQry(SwilConvert.ToInt64(txtProduct.Tag.ToString()), SwilConvert.ToInt64(dgUniqueID.Columns["PKProdUniqueID"].Value.ToString()));
            objForm.Show();
        }

        /// <summary>
        /// Looks for a column whose name equals a prompt caption and locks the matching prompt
        /// value column, or locks UniqueID if no caption matches. The first match returns, so at
        /// most one column is locked per call.
        /// </summary>
        private void SetLockColumn()
        {
            if (dtUnique.Columns.Contains(Prompt1))
            {
                dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Locked = true;
                return;
            }
            if (dtUnique.Columns.Contains(Prompt2))
            {
                dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Locked = true;
                return;
            }
            if (dtUnique.Columns.Contains(Prompt3))
            {
                dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Locked = true;
                return;
            }
            if (dtUnique.Columns.Contains("UniqueID"))
            {
                dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Locked = true;
                return;
            }
        }

        /// <summary>
        /// Select All ticks as many visible rows as the line quantity and clears every other
        /// visible tick; unchecking clears all visible ticks. UpdateData before and after keeps the
        /// grid and dtUnique in step.
        /// </summary>
        private void chkSelect_CheckedChanged(object sender, EventArgs e)
        {
            dgUniqueID.UpdateData();
            int count = (int)SwilConvert.ToDecimal(txtQty.Text);

            if (chkSelectAll.Checked == true)
            {
                // The run of ticks starts at the first visible row that is already ticked, or at
                // row 0 when none is. Visible rows before that start are cleared and not
                // re-ticked.
                int Firstcounter = 0;
                for (int i = 0; i < dgUniqueID.RowCount; i++)
                {
                    if (dgUniqueID.Splits[0].Rows[i].Visible == true && dgUniqueID.Columns["Sold"].CellText(i).ToString() == "True")
                    {
                        Firstcounter = i;
                        break;
                    }
                }
                // All visible ticks are cleared first, so the count below starts from zero.
                for (int i = 0; i < dgUniqueID.RowCount; i++)
                {
                    if (dgUniqueID.Splits[0].Rows[i].Visible == true)
                    {
                        dgUniqueID.Row = i;
                        dgUniqueID.Columns["Sold"].Value = "False";
                    }
                }
                // With quantity 3 and the first ticked visible row at index 2, visible rows 2, 3
                // and 4 are ticked, and hidden rows in between are skipped without counting.
                int innercount = 0;
                for (int i = Firstcounter; i < dgUniqueID.RowCount; i++)
                {
                    if (innercount == count)
                        break;
                    if (dgUniqueID.Splits[0].Rows[i].Visible == true)
                    {
                        dgUniqueID.Row = i;
                        dgUniqueID.Columns["Sold"].Value = "True";
                        innercount++;
                    }
                }
            }
            else
            {
                // Unchecking clears the tick on every visible row; hidden rows keep theirs.
                for (int i = 0; i < dgUniqueID.RowCount; i++)
                {
                    if (dgUniqueID.Splits[0].Rows[i].Visible == true)
                    {
                        dgUniqueID.Row = i;
                        dgUniqueID.Columns["Sold"].Value = "False";
                    }
                }
            }
            dgUniqueID.UpdateData();
        }

        //Import from excel
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Pending grid edits are committed first so imported rows are added to the current
                // data.
                dgUniqueID.UpdateData();
                OpenFileDialog saveFileDialog = new OpenFileDialog();
                saveFileDialog.Filter = "Excel Files(*.xlsx,*.xls)|*.xlsx;*.xls|Excel Files(*.xlsx)|*.xlsx|Excel Files(*.xls)|*.xls";
                saveFileDialog.Title = "Select an Excel File";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog.FileName == "")
                    {
                        objMsgbox.Show(objMessage.GetMessage(847), "");
                    }
                    else
                    {
                        string file = saveFileDialog.FileName;
                        //Excel Import Start

                            Excel.Application xlApp = new Excel.Application();
                            // Excel is started only to learn the first worksheet's name; the rows
                            // themselves are read by the wsExecuteExcelQuery service call using
                            // the file path and that sheet name.
                            Excel.Workbook xlWorkBook = xlApp.Workbooks.Open(file);
                            Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[1];
                            DataSet dsSheet = objwsGeneral.wsExecuteExcelQuery(file, xlWorkSheet.Name.ToString());

                            // The workbook is closed and Excel quit once the sheet has been read.
                            xlWorkBook.Close(null, null, null);
                            xlApp.Workbooks.Close();
                            xlApp.Application.Quit();
                            xlApp.Quit();
                        

                        if ((dsSheet != null) && (dsSheet.Tables.Count > 0))
                        {
                            // ID1 to ID3 are overwritten by each row that fills the column, so
                            // after the loop they hold the lengths from the last such row; they
                            // feed the width warning below.
                            int ID1 = 0, ID2 = 0, ID3 = 0;
                            foreach (DataRow dr in dsSheet.Tables[0].Rows)
                            {
                                bool blnHas = false;
                                DataRow drNew = dtUnique.NewRow();
                                // Without prompts, the first sheet column becomes UniqueID, cut to
                                // at most 255 characters; blank cells add no row.
                                if ((dsSheet.Tables[0].Columns.Count > 0) && (NoOfPrompt == 0) && (dr[0].ToString().Trim().Length != 0))
                                {
                                    drNew["UniqueID"] = dr[0].ToString().Substring(0, Math.Min(dr[0].ToString().Length, 255));
                                    blnHas = true;
                                }
                                else
                                {
                                    // With prompts, sheet columns 0 to 2 fill PromptVal1 to
                                    // PromptVal3 up to NoOfPrompt, each cut to its category width.
                                    // With width 4, "ABCDEF" is stored as "ABCD".
                                    drNew["NoOfPrompt"] = NoOfPrompt;
                                    if ((dsSheet.Tables[0].Columns.Count > 0) && (NoOfPrompt >= 1) && (dr[0].ToString().Trim().Length != 0))
                                    {
                                        ID1 = dr[0].ToString().Length;
                                        drNew["PromptVal1"] = dr[0].ToString().Substring(0, Math.Min(ID1, WidthPrompt1));
                                        blnHas = true;
                                    }
                                    if ((dsSheet.Tables[0].Columns.Count > 1) && (NoOfPrompt >= 2) && (dr[1].ToString().Trim().Length != 0))
                                    {
                                        ID2 = dr[1].ToString().Length;
                                        drNew["PromptVal2"] = dr[1].ToString().Substring(0, Math.Min(ID2, WidthPrompt2));
                                        blnHas = true;
                                    }
                                    if ((dsSheet.Tables[0].Columns.Count > 2) && (NoOfPrompt == 3) && (dr[2].ToString().Trim().Length != 0))
                                    {
                                        ID3 = dr[2].ToString().Length;
                                        drNew["PromptVal3"] = dr[2].ToString().Substring(0, Math.Min(ID3, WidthPrompt3));
                                        blnHas = true;
                                    }
                                }
                                // A row is added only when at least one value was taken, and it
                                // receives the same keys and new-row mode that a row added in the
                                // grid gets.
                                if (blnHas == true)
                                {
                                    if (dtUnique.Columns.Contains("ModeForm"))
                                    {
                                        drNew["ModeForm"] = 0;
                                    }
                                    if (dtUnique.Columns.Contains("FKProdID"))
                                    {
                                        drNew["FKProdID"] = SwilConvert.ToInt64(txtProduct.Tag);
                                    }
                                    if (dtUnique.Columns.Contains("FKLotID"))
                                    {
                                        drNew["FKLotID"] = SwilConvert.ToInt64(txtLot.Text);
                                    }
                                    if (dtUnique.Columns.Contains("FKLocationID"))
                                    {
                                        drNew["FKLocationID"] = SwilConvert.ToInt64(txtLocation.Tag);
                                    }
                                    if (dtUnique.Columns.Contains("FKUserID"))
                                    {
                                        drNew["FKUserID"] = SwilConvert.ToInt64(SystemClass.General.gblstrUserID);
                                    }
                                    dtUnique.Rows.Add(drNew);
                                }
                            }
                            // Imported rows are committed, then UniqueID is composed from the
                            // prompt values so the new rows look like entered ones.
                            dtUnique.AcceptChanges();
                            if ((dsSheet.Tables[0].Columns.Count > 0) && (NoOfPrompt > 0))
                            {
                                SetUniqueIDColumn();
                            }
                            // Each prompt whose last imported length exceeded its width is added
                            // with a leading comma, and the first comma is removed for the
                            // message. Captions "A" and "C" over width give ",A,C", shown as
                            // "A,C".
                            string ColsToShow="";
                            if(ID1>0 && ID1>WidthPrompt1)
                            {
                                ColsToShow=","+Prompt1;
                            }
                            if(ID2>0 && ID2>WidthPrompt2)
                            {
                                ColsToShow = ColsToShow + "," + Prompt2;
                            }
                            if(ID3>0 && ID3>WidthPrompt3)
                            {
                                ColsToShow = ColsToShow + "," + Prompt3;
                            }
                            if (ColsToShow.Trim().Length > 0)
                            {
                                SystemClass.GlobalError.Show("ColWidthGr", ColsToShow.Remove(0, 1), "Warning");
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmUniqueMaster_btnImport_Click");
            }
        }

        /// <summary>
        /// Pressing Enter in the Select box searches the grid's current column, unless it is Sold,
        /// for a row whose value equals the trimmed text. The first match is ticked; otherwise the
        /// NtFound message is shown and focus returns to the box.
        /// </summary>
        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            string FieldName = dgUniqueID.Columns[dgUniqueID.Col].DataField;
            if (e.KeyCode == Keys.Return && FieldName != "Sold")
            {
                
                // Single quotes in the typed text are doubled so the Select filter stays valid for
                // IDs containing apostrophes.
                DataRow[] drFound = dtUnique.Select(FieldName + "='" + txtSelect.Text.Trim().Replace("'", "''") + "'");
                if (drFound.Length > 0)
                {
                    drFound[0]["Sold"] = true;
                }
                else
                {
                    SystemClass.GlobalError.Show("NtFound", "Unique Master", MessageBoxButtons.OK);
                    txtSelect.Focus();
                }
            }
        }
    }
}
