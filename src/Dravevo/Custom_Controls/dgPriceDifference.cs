/*
 * Grid for entering price-difference rows that are filled from invoice or return lines chosen
 * through the dropdowns stored in ddInvoice and ddReturn. One of the SetDefaultSettings overloads
 * binds those dropdowns and sets TranType, and it must run before users edit. Picking an InvoiceNo
 * or ReturnNo commits through AfterColumnUpdate, which copies that one line into the current row,
 * while Alt+F9 copies every line of the chosen document. Rows are never physically removed:
 * deleting sets ModeForm to 2, every lookup here ignores such rows, and Ctrl+Z can restore them.
 * Edits are limited to a few columns, and duplicate document numbers are rejected before they are
 * committed.
 */
namespace Dravevo.Custom_Controls
{
    using C1.Win.C1TrueDBGrid;
    using GeneralClass;
    using ZenroLor;
    using VelveMex;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using SystemClass;
    using Dravevo;

    public partial class dgPriceDifference : BrironexTrueDbGrid
    {
        /// <summary>
        /// Dropdown for the InvoiceNo column. Its DataSource must be a DataSet: table 0 holds
        /// invoice lines and table 1 holds rows that point back to a product through
        /// FKLinkedProdID.
        /// </summary>
        public ddInvoice ddInvoice;
        /// <summary>
        /// Dropdown for the ReturnNo column, with the same two-table layout as ddInvoice. Only the
        /// three-argument SetDefaultSettings assigns it.
        /// </summary>
        public ddReturn ddReturn;
        private IContainer components;
        /// <summary>
        /// Shared box that IsInvExist and IsRetunNoExist use to report a duplicate selection.
        /// </summary>
        private SwilMessageBox SwilMsgBox = new SwilMessageBox();
        /// <summary>
        /// 'S' makes AssignInvoiceDetails copy the *ToPrint columns and makes the Ctrl+Z tooltip
        /// say "Customer". Any other value says "Vendor". This value is also passed to every
        /// UIGeneral calculation.
        /// </summary>
        public char TranType;

        public dgPriceDifference()
        {
            // Wires the column-edit, column-update, delete and key handlers. Without this call the
            // grid would have none of the rules in this class.
            this.InitializeComponent();
        }

        /// <summary>
        /// Copies one invoice line into a price-difference row, column by column. SrNo and ModeForm
        /// are left for the caller. Both rows' tables must have every named column, or the DataRow
        /// indexer throws, except TaxAmt, which is optional on the source. FKInvoiceID,
        /// FKInvoiceSrID and InvoiceSrNo come from the line's ID, FKSeriesID and SrNo, and these
        /// three keys are what SetInvoiceDetails later matches to spot lines already pulled in.
        /// </summary>
        private void AssignInvoiceDetails(DataRow drPriceDiff, DataRow drInvoice)
        {
            drPriceDiff["InvoiceNo"] = drInvoice["InvoiceNo"];
            drPriceDiff["FKProdID"] = drInvoice["FKProdID"];
            drPriceDiff["InvoiceDate"] = drInvoice["InvoiceDate"];
            drPriceDiff["FKInvoiceID"] = drInvoice["ID"];
            drPriceDiff["FKInvoiceSrID"] = drInvoice["FKSeriesID"];
            drPriceDiff["InvoiceSrNo"] = drInvoice["SrNo"];
            drPriceDiff["NameToDisplay"] = drInvoice["NameToDisplay"];
            drPriceDiff["Alias"] = drInvoice["Alias"];
            drPriceDiff["Barcode"] = drInvoice["Barcode"];
            drPriceDiff["FKProdCatgID"] = drInvoice["FKProdCatgID"];
            drPriceDiff["FKMktGroupID"] = drInvoice["FKMktGroupID"];
            // For sales only, the batch, color and MRP also go into the print columns. Otherwise
            // those columns keep their previous values.
            if (this.TranType == 'S')
            {
                drPriceDiff["BatchToPrint"] = drInvoice["Batch"];
                drPriceDiff["ColorToPrint"] = drInvoice["Color"];
                drPriceDiff["MRPToPrint"] = drInvoice["MRP"];
            }
            drPriceDiff["Batch"] = drInvoice["Batch"];
            drPriceDiff["Color"] = drInvoice["Color"];
            drPriceDiff["ExpiryDate"] = drInvoice["ExpiryDate"];
            drPriceDiff["MfgDate"] = drInvoice["MfgDate"];
            drPriceDiff["FKLotID"] = drInvoice["FKLotID"];
            drPriceDiff["FKLocationID"] = drInvoice["FKLocationID"];
            drPriceDiff["MRP"] = drInvoice["MRP"];
            // Both ChargedRate and Rate start from the invoice rate, so a new row shows no
            // difference until Rate is edited.
            drPriceDiff["ChargedRate"] = drInvoice["Rate"];
            drPriceDiff["Rate"] = drInvoice["Rate"];
            drPriceDiff["RateUnit"] = drInvoice["RateUnit"];
            drPriceDiff["RateUnitDesc"] = drInvoice["RateUnitDesc"];
            drPriceDiff["Qty"] = drInvoice["Qty"];
            drPriceDiff["QtyUnit"] = drInvoice["QtyUnit"];
            drPriceDiff["QtyUnitDesc"] = drInvoice["QtyUnitDesc"];
            drPriceDiff["FreeQty"] = drInvoice["FreeQty"];
            drPriceDiff["FreeQtyUnit"] = drInvoice["FreeQtyUnit"];
            drPriceDiff["FreeQtyUnitDesc"] = drInvoice["FreeQtyUnitDesc"];
            drPriceDiff["ProdConv1"] = drInvoice["ProdConv1"];
            drPriceDiff["FKTaxID"] = drInvoice["FKTaxID"];
            drPriceDiff["Code"] = drInvoice["Code"];
            drPriceDiff["TaxableAmt"] = drInvoice["TaxableAmt"];
            // When the invoice table has no TaxAmt column, the target's TaxAmt is left untouched
            // instead of throwing.
            if (drInvoice.Table.Columns.Contains("TaxAmt"))
            {
                drPriceDiff["TaxAmt"] = drInvoice["TaxAmt"];
            }
            drPriceDiff["TradeDisc"] = drInvoice["TradeDisc"];
            // The applied-attribute flags are normalised through SwilConvert.ToBoolean rather than
            // copied raw.
            drPriceDiff["IsExpiryApplied"] = SwilConvert.ToBoolean(drInvoice["IsExpiryApplied"]);
            drPriceDiff["IsMfgDateApplied"] = SwilConvert.ToBoolean(drInvoice["IsMfgDateApplied"]);
            drPriceDiff["IsUniqueIDApplied"] = SwilConvert.ToBoolean(drInvoice["IsUniqueIDApplied"]);
            drPriceDiff["IsColorApplied"] = SwilConvert.ToBoolean(drInvoice["IsColorApplied"]);
            drPriceDiff["IsBatchApplied"] = SwilConvert.ToBoolean(drInvoice["IsBatchApplied"]);
            drPriceDiff["SellLoose"] = drInvoice["SellLoose"];
            // Per-row quantities restart at zero with unit '1', whatever the source line held.
            drPriceDiff["pQty"] = 0;
            drPriceDiff["pQtyUnit"] = '1';
            drPriceDiff["pFreeQty"] = 0;
            drPriceDiff["pFreeQtyUnit"] = '1';
            drPriceDiff["AddLT"] = drInvoice["AddLT"];
            drPriceDiff["Remarks"] = drInvoice["Remarks"];
            drPriceDiff["FKLinkedProdID"] = drInvoice["FKLinkedProdID"];
            drPriceDiff["ProdCatgColor"] = drInvoice["ProdCatgColor"];
            drPriceDiff["ShelfID"] = drInvoice["ShelfID"];
        }

        /// <summary>
        /// Return-line counterpart of AssignInvoiceDetails. It fills the FKReturnID, FKReturnSrID
        /// and ReturnSrNo keys that SetReturnDetails matches on. Unlike the invoice path,
        /// ChargedRate comes from the return's own ChargedRate column rather than from Rate, and
        /// the print columns are never set.
        /// </summary>
        private void AssignReturnDetails(DataRow drPriceDiff, DataRow drReturn)
        {
            drPriceDiff["ReturnNo"] = drReturn["ReturnNo"];
            drPriceDiff["FKProdID"] = drReturn["FKProdID"];
            drPriceDiff["InvoiceNo"] = drReturn["InvoiceNo"];
            // Return tables may name the linked invoice keys InvoiceID/InvoiceSrID or
            // FKInvoiceID/FKInvoiceSrID. The schema of the source table decides which pair is
            // read.
            if (drReturn.Table.Columns.Contains("InvoiceID"))
            {
                drPriceDiff["FKInvoiceID"] = drReturn["InvoiceID"];
                drPriceDiff["FKInvoiceSrID"] = drReturn["InvoiceSrID"];
            }
            else
            {
                drPriceDiff["FKInvoiceID"] = drReturn["FKInvoiceID"];
                drPriceDiff["FKInvoiceSrID"] = drReturn["FKInvoiceSrID"];
            }
            drPriceDiff["InvoiceSrNo"] = drReturn["InvoiceSrNo"];
            // The row's InvoiceDate is taken from the return's EntryDate.
            drPriceDiff["InvoiceDate"] = drReturn["EntryDate"];
            drPriceDiff["FKReturnID"] = drReturn["ID"];
            drPriceDiff["FKReturnSrID"] = drReturn["FKSeriesID"];
            drPriceDiff["ReturnSrNo"] = drReturn["SrNo"];
            drPriceDiff["NameToDisplay"] = drReturn["NameToDisplay"];
            drPriceDiff["Alias"] = drReturn["Alias"];
            drPriceDiff["Barcode"] = drReturn["Barcode"];
            drPriceDiff["FKProdCatgID"] = drReturn["FKProdCatgID"];
            drPriceDiff["FKMktGroupID"] = drReturn["FKMktGroupID"];
            drPriceDiff["Batch"] = drReturn["Batch"];
            drPriceDiff["Color"] = drReturn["Color"];
            drPriceDiff["ExpiryDate"] = drReturn["ExpiryDate"];
            drPriceDiff["MfgDate"] = drReturn["MfgDate"];
            drPriceDiff["FKLotID"] = drReturn["FKLotID"];
            drPriceDiff["FKLocationID"] = drReturn["FKLocationID"];
            drPriceDiff["MRP"] = drReturn["MRP"];
            drPriceDiff["ChargedRate"] = drReturn["ChargedRate"];
            drPriceDiff["Rate"] = drReturn["Rate"];
            drPriceDiff["RateUnit"] = drReturn["RateUnit"];
            drPriceDiff["RateUnitDesc"] = drReturn["RateUnitDesc"];
            drPriceDiff["Qty"] = drReturn["Qty"];
            drPriceDiff["QtyUnit"] = drReturn["QtyUnit"];
            drPriceDiff["QtyUnitDesc"] = drReturn["QtyUnitDesc"];
            drPriceDiff["FreeQty"] = drReturn["FreeQty"];
            drPriceDiff["FreeQtyUnit"] = drReturn["FreeQtyUnit"];
            drPriceDiff["FreeQtyUnitDesc"] = drReturn["FreeQtyUnitDesc"];
            drPriceDiff["ProdConv1"] = drReturn["ProdConv1"];
            drPriceDiff["FKTaxID"] = drReturn["FKTaxID"];
            drPriceDiff["Code"] = drReturn["Code"];
            drPriceDiff["TaxableAmt"] = drReturn["TaxableAmt"];
            if (drReturn.Table.Columns.Contains("TaxAmt"))
            {
                drPriceDiff["TaxAmt"] = drReturn["TaxAmt"];
            }
            drPriceDiff["TradeDisc"] = drReturn["TradeDisc"];
            drPriceDiff["IsExpiryApplied"] = SwilConvert.ToBoolean(drReturn["IsExpiryApplied"]);
            drPriceDiff["IsMfgDateApplied"] = SwilConvert.ToBoolean(drReturn["IsMfgDateApplied"]);
            drPriceDiff["IsUniqueIDApplied"] = SwilConvert.ToBoolean(drReturn["IsUniqueIDApplied"]);
            drPriceDiff["IsColorApplied"] = SwilConvert.ToBoolean(drReturn["IsColorApplied"]);
            drPriceDiff["IsBatchApplied"] = SwilConvert.ToBoolean(drReturn["IsBatchApplied"]);
            drPriceDiff["SellLoose"] = drReturn["SellLoose"];
            drPriceDiff["pQty"] = 0;
            drPriceDiff["pQtyUnit"] = '1';
            drPriceDiff["pFreeQty"] = 0;
            drPriceDiff["pFreeQtyUnit"] = '1';
            drPriceDiff["AddLT"] = drReturn["AddLT"];
            drPriceDiff["Remarks"] = drReturn["Remarks"];
            drPriceDiff["FKLinkedProdID"] = drReturn["FKLinkedProdID"];
            drPriceDiff["ProdCatgColor"] = drReturn["ProdCatgColor"];
            drPriceDiff["ShelfID"] = drReturn["ShelfID"];
        }

        /// <summary>
        /// Runs after a cell is committed. A new InvoiceNo or ReturnNo pulls in only the single
        /// chosen line, because false is passed. Then edits are committed and expressions are
        /// recalculated for the current row only, for any column, so an edited Rate is reflected at
        /// once.
        /// </summary>
        private void dgPriceDifference_AfterColumnUpdate(ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "InvoiceNo")
            {
                this.SetInvoiceDetails(false);
            }
            else if (e.Column.DataColumn.DataField == "ReturnNo")
            {
                this.SetReturnDetails(false);
            }
            this.UpdateData();
            UIGeneral.CalculateExpression((DataSet)base.DataSource, base.DataMember, base.Row, this.TranType);
        }

        /// <summary>
        /// Edit gate, skipped while a filter is active. Soft-deleted rows are fully locked.
        /// InvoiceNo is locked on a row whose ModeForm is not 0 and which already shows an invoice
        /// number. Otherwise only ReturnNo, InvoiceNo, Rate, Remarks and InvoiceDate may be edited.
        /// For example, on a row with ModeForm 1 and InvoiceNo filled, Rate and Remarks can be
        /// edited, but InvoiceNo and Qty are cancelled.
        /// </summary>
        private void dgPriceDifference_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
        {
            if (!base.FilterActive)
            {
                DataRow drCurrent = ((DataSet)base.DataSource).Tables[base.DataMember].Rows[base.Row];
                // ModeForm is compared as text here but converted to an integer in the next test.
                // Both forms must be kept consistent if the column's type changes.
                if (drCurrent["ModeForm"].ToString() == "2")
                {
                    e.Cancel = true;
                }
                else if ((e.Column.DataColumn.DataField.ToUpper() == "INVOICENO") && ((SwilConvert.ToInt32(drCurrent["ModeForm"]) != 0) && (SwilConvert.ToString(base.Columns["InvoiceNo"].Value).Trim().Length > 0)))
                {
                    e.Cancel = true;
                }
                else if (((e.Column.DataColumn.DataField != "ReturnNo") && (e.Column.DataColumn.DataField != "InvoiceNo")) && ((e.Column.DataColumn.DataField != "Rate") && (e.Column.DataColumn.DataField != "Remarks")))
                {
                    // InvoiceDate leaves through the early return, so Cancel stays false and the
                    // date remains editable.
                    if (e.Column.DataColumn.DataField == "InvoiceDate")
                    {
                        return;
                    }
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Rejects a document number that is already used on a live row before it is committed. The
        /// check is skipped if another handler has already cancelled the update. Cancelling here
        /// also stops AfterColumnUpdate from pulling in lines.
        /// </summary>
        private void dgPriceDifference_BeforeColumnUpdate(object sender, BeforeColUpdateEventArgs e)
        {
            if (!e.Cancel)
            {
                if (e.Column.DataColumn.DataField == "InvoiceNo")
                {
                    e.Cancel = this.IsInvExist();
                }
                else if (e.Column.DataColumn.DataField == "ReturnNo")
                {
                    e.Cancel = this.IsRetunNoExist();
                }
            }
        }

        /// <summary>
        /// Turns the grid's delete into a soft delete. Pending edits are committed first, the
        /// physical delete is cancelled, and the row gets ModeForm 2 so that later Select filters
        /// skip it. Then UIGeneral.SetVProdDelete is run for the row. The row is hidden unless the
        /// global gblboolDelRowVisible flag is set. A null argument is tolerated, and the row is
        /// still marked.
        /// </summary>
        private void dgPriceDifference_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            this.UpdateData();
            if (e != null)
            {
                e.Cancel = true;
            }
            ((DataSet)base.DataSource).Tables[base.DataMember].Rows[base.Row]["ModeForm"] = 2;
            // Runs after ModeForm is set, so UIGeneral.SetVProdDelete sees the row already marked
            // as deleted.
            UIGeneral.SetVProdDelete((DataSet)base.DataSource, base.DataMember, base.Row, this.TranType);
            if (!General.gblboolDelRowVisible)
            {
                base.Splits[0].Rows[base.Row].Visible = false;
            }
        }

        /// <summary>
        /// Ctrl+Z restores a soft-deleted row. Alt+F9 on the InvoiceNo or ReturnNo column pulls in
        /// every line of the chosen document, and any exception there goes to GlobalError rather
        /// than escaping the key handler.
        /// </summary>
        private void dgPriceDifference_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.Z))
            {
                DataSet dataSource = (DataSet)base.DataSource;
                // Restoring needs an existing row with ModeForm 2 whose PrevModeForm is not 2. A
                // row already marked deleted in its previous state cannot be brought back.
                if (((dataSource != null) && ((dataSource.Tables.Count > 0) && (dataSource.Tables[base.DataMember].Rows.Count > base.Row))) && ((dataSource.Tables[base.DataMember].Rows[base.Row]["ModeForm"].ToString().Trim() == "2") && (dataSource.Tables[base.DataMember].Rows[base.Row]["PrevModeForm"].ToString().Trim() != "2")))
                {
                    // The row's document number must not be in use on any live row, otherwise
                    // restoring it would create a duplicate. Each check shows its own message when
                    // it fails.
                    if (!this.IsInvExist() && !this.IsRetunNoExist())
                    {
                        UIGeneral.RevertProduct(dataSource, base.DataMember, base.Row, this.TranType);
                    }
                }
                else
                {
                    // This local string shadows the char field and holds only the label for the
                    // tooltip.
                    string TranType = this.TranType == 'S' ? "Customer" : "Vendor";
                    BrironexToolTip ToolTip = new BrironexToolTip();
                    ToolTip.Show("Detail Exist for Other " + TranType + "\n,Hence Can Not be Recovered ", this, 15, 15, 0x5dc);
                }
            }
            else if (e.Alt && (e.KeyCode == Keys.F9))
            {
                if (base.Splits[0].DisplayColumns[base.Col].DataColumn.DataField == "InvoiceNo")
                {
                    try
                    {
                        this.SetInvoiceDetails(true);
                    }
                    catch (Exception Ex)
                    {
                        GlobalError.ErrorHandling(100L, Ex, true, Ex.Message, "dgPriceDifference__KeyUp");
                    }
                }
                if (base.Splits[0].DisplayColumns[base.Col].DataColumn.DataField == "ReturnNo")
                {
                    try
                    {
                        this.SetReturnDetails(true);
                    }
                    catch (Exception Ex)
                    {
                        GlobalError.ErrorHandling(100L, Ex, true, Ex.Message, "dgPriceDifference__KeyUp");
                    }
                }
            }
        }

        /// <summary>
        /// Returns true, after warning the user, when any row whose ModeForm is not 2 has an
        /// InvoiceNo equal to the current cell's text. An empty table returns false. Single quotes
        /// are doubled so the Select filter parses, for example A'1 becomes A''1.
        /// </summary>
        private bool IsInvExist()
        {
            DataTable dt = ((DataSet)base.DataSource).Tables[base.DataMember];
            if (dt.Rows.Count <= 0)
            {
                return false;
            }
            if (dt.Select(" ModeForm<>2 And InvoiceNo = '" + base.Columns["InvoiceNo"].Text.Replace("'", "''") + "'").Length > 0)
            {
                this.SwilMsgBox.show("Invoice Already Selected", "Duplicate Selection", SwilMessageBox.SwilMessageBoxButtons.OK);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same check for ReturnNo. A table without a ReturnNo column always returns false, so
        /// grids without returns pass.
        /// </summary>
        private bool IsRetunNoExist()
        {
            DataTable dt = ((DataSet)base.DataSource).Tables[base.DataMember];
            if ((dt.Rows.Count <= 0) || !dt.Columns.Contains("ReturnNo"))
            {
                return false;
            }
            if (dt.Select(" ModeForm<>2 And ReturnNo = '" + base.Columns["ReturnNo"].Text.Replace("'", "''") + "'").Length > 0)
            {
                this.SwilMsgBox.show("Return Already Selected", "Duplicate Selection", SwilMessageBox.SwilMessageBoxButtons.OK);
                return true;
            }
            return false;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Setup for grids without returns. The dropdown is stored before SetInvoiceDropDown binds
        /// it to the column. ddReturn is not assigned here, so grids that also have a ReturnNo
        /// column need the three-argument overload.
        /// </summary>
        public void SetDefaultSettings(ddInvoice ddInvoice, char TranType)
        {
            this.ddInvoice = ddInvoice;
            this.SetDefaultSettings();
            this.SetInvoiceDropDown();
            this.TranType = TranType;
        }

        /// <summary>
        /// Setup for grids with both invoices and returns. Each dropdown is stored before its
        /// column is bound. TranType is assigned last.
        /// </summary>
        public void SetDefaultSettings(ddInvoice ddInvoice, ddReturn ddReturn, char TranType)
        {
            this.ddInvoice = ddInvoice;
            this.ddReturn = ddReturn;
            this.SetDefaultSettings();
            this.SetInvoiceDropDown();
            this.SetReturnDropDown();
            this.TranType = TranType;
        }

        /// <summary>
        /// Does nothing and does not call the base implementation. Calling SetDefaultSettings
        /// applies no base grid defaults, and the overloads add only the dropdown bindings.
        /// </summary>
        public override void SetDefaultSettings()
        {
        }

        private void SetInvoiceDetails(bool IsSetAllInvoice)
        {
            this.UpdateData();
            DataSet PrimaryDS = (DataSet)base.DataSource;
            // A blank InvoiceNo cell, for example after the value is cleared, changes nothing and
            // skips the recalculation.
            if (base.Columns["InvoiceNo"].CellValue(base.Row).ToString() != "")
            {
                DataSet dsInvoice = (DataSet)this.ddInvoice.DataSource;
                DataRow[] drInvoice = dsInvoice.Tables[0].Select("InvoiceNo = '" + SwilConvert.ToString(base.Columns["InvoiceNo"].Value).Replace("'", "''") + "'");
                if (drInvoice.Length > 0)
                {
                    DataRow[] drCurrInvoice;
                    if (IsSetAllInvoice)
                    {
                        drCurrInvoice = dsInvoice.Tables[0].Select("ID = " + SwilConvert.ToInt64(drInvoice[0]["ID"]) + "And FKSeriesID = " + SwilConvert.ToInt64(drInvoice[0]["FKSeriesID"]));
                    }
                    else
                    {
                        drCurrInvoice = dsInvoice.Tables[0].Select("ID = " + SwilConvert.ToInt64(drInvoice[0]["ID"]) + "And FKSeriesID = " + SwilConvert.ToInt64(drInvoice[0]["FKSeriesID"]) + "And SrNo = " + SwilConvert.ToInt64(drInvoice[0]["SrNo"]));
                    }
                    for (int i = 0; i < drCurrInvoice.Length; i++)
                    {
                        // A line is matched on all three keys written by AssignInvoiceDetails, so
                        // each invoice line appears at most once among live rows.
                        DataRow[] drCurr = PrimaryDS.Tables[base.DataMember].Select("ModeForm <> 2 And  FKInvoiceID = " + SwilConvert.ToInt64(drCurrInvoice[i]["ID"]) + "And InvoiceSrNo = " + SwilConvert.ToInt64(drCurrInvoice[i]["SrNo"]) + "And FKInvoiceSrID = " + SwilConvert.ToInt64(drCurrInvoice[i]["FKSeriesID"]));
                        if (drCurr.Length == 0)
                        {
                            DataRow drPriceDiff;
                            // Only the first chosen line reuses the row being edited. If that line
                            // was skipped as already present, the later lines still become new
                            // rows and the current row keeps only its InvoiceNo.
                            if (i == 0)
                            {
                                this.UpdateData();
                                // When the current position has no committed table row yet, the
                                // method stops without adding lines or recalculating.
                                if (PrimaryDS.Tables[base.DataMember].Rows.Count <= base.Row)
                                {
                                    return;
                                }
                                drPriceDiff = PrimaryDS.Tables[base.DataMember].Rows[base.Row];
                                drPriceDiff["InvoiceNo"] = drCurrInvoice[i]["InvoiceNo"];
                            }
                            else
                            {
                                drPriceDiff = PrimaryDS.Tables[base.DataMember].NewRow();
                                drPriceDiff["InvoiceNo"] = drCurrInvoice[i]["InvoiceNo"];
                                // A new row gets the next serial number, one above the table's
                                // current maximum SrNo.
                                drPriceDiff["SrNo"] = SwilConvert.ToInt64(PrimaryDS.Tables[base.DataMember].Compute("Max(SrNo)", "")) + 1L;
                                PrimaryDS.Tables[base.DataMember].Rows.Add(drPriceDiff);
                            }
                            this.AssignInvoiceDetails(drPriceDiff, drCurrInvoice[i]);
                            // A FKLinkedProdID of -1 marks a product whose dependent lines are
                            // listed in table 1 of the dropdown. Those dependent lines are
                            // appended as extra rows flagged with CauseOfVirtual = 1. Before that,
                            // AcceptChanges marks every row in the table Unchanged, including the
                            // ones just filled.
                            if (SwilConvert.ToInt64(drPriceDiff["FKLinkedProdID"]) == -1L)
                            {
                                PrimaryDS.Tables[base.DataMember].AcceptChanges();
                                DataRow[] drVProd = dsInvoice.Tables[1].Select("ID = " + SwilConvert.ToInt64(drPriceDiff["FKInvoiceID"]) + "And FKSeriesID = " + SwilConvert.ToInt64(drPriceDiff["FKInvoiceSrID"]) + " And FKLinkedProdID = " + SwilConvert.ToInt64(drPriceDiff["FKProdID"]));
                                foreach (DataRow drVirtualProd in drVProd)
                                {
                                    DataRow drVNew = PrimaryDS.Tables[base.DataMember].NewRow();
                                    drVNew["InvoiceNo"] = drVirtualProd["InvoiceNo"];
                                    drVNew["SrNo"] = SwilConvert.ToInt64(PrimaryDS.Tables[base.DataMember].Compute("Max(SrNo)", "")) + 1L;
                                    // The row is attached before its columns are filled, so
                                    // Max(SrNo) for the next linked line already counts it.
                                    PrimaryDS.Tables[base.DataMember].Rows.Add(drVNew);
                                    this.AssignInvoiceDetails(drVNew, drVirtualProd);
                                    drVNew["CauseOfVirtual"] = 1;
                                }
                            }
                            this.UpdateData();
                        }
                    }
                    // After all lines are added, expressions are recalculated across the whole
                    // table, the footer totals are refreshed and row visibility is reapplied.
                    UIGeneral.CalculateExpression(PrimaryDS, PrimaryDS.Tables[base.DataMember].ToString(), this.TranType);
                    base.SetFooterText();
                    UIGeneral.SetVisibleRow(this, PrimaryDS, base.DataMember);
                }
            }
        }

        /// <summary>
        /// Makes InvoiceNo a pick-only cell with autocomplete, an auto-opening list and a button,
        /// backed by ddInvoice. The dropdown must already be stored, as both SetDefaultSettings
        /// overloads ensure.
        /// </summary>
        private void SetInvoiceDropDown()
        {
            base.Splits[0].DisplayColumns["InvoiceNo"].DropDownList = true;
            base.Splits[0].DisplayColumns["InvoiceNo"].AutoComplete = true;
            base.Splits[0].DisplayColumns["InvoiceNo"].AutoDropDown = true;
            base.Splits[0].DisplayColumns["InvoiceNo"].Button = true;
            base.Columns["InvoiceNo"].DropDown = this.ddInvoice;
        }

        /// <summary>
        /// Return counterpart of SetInvoiceDetails, with the same steps, matching rules and SrNo
        /// numbering. The lines come from ddReturn, and existing rows are matched on FKReturnID,
        /// ReturnSrNo and FKReturnSrID.
        /// </summary>
        private void SetReturnDetails(bool IsSetAllReturn)
        {
            this.UpdateData();
            DataSet PrimaryDS = (DataSet)base.DataSource;
            if (base.Columns["ReturnNo"].CellValue(base.Row).ToString() != "")
            {
                DataSet dsReturn = (DataSet)this.ddReturn.DataSource;
                DataRow[] drReturn = dsReturn.Tables[0].Select("ReturnNo = '" + SwilConvert.ToString(base.Columns["ReturnNo"].Value).Replace("'", "''") + "'");
                if (drReturn.Length > 0)
                {
                    DataRow[] drCurrReturn;
                    if (IsSetAllReturn)
                    {
                        drCurrReturn = dsReturn.Tables[0].Select("ID = " + SwilConvert.ToInt64(drReturn[0]["ID"]) + "And FKSeriesID = " + SwilConvert.ToInt64(drReturn[0]["FKSeriesID"]));
                    }
                    else
                    {
                        drCurrReturn = dsReturn.Tables[0].Select("ID = " + SwilConvert.ToInt64(drReturn[0]["ID"]) + "And FKSeriesID = " + SwilConvert.ToInt64(drReturn[0]["FKSeriesID"]) + "And SrNo = " + SwilConvert.ToInt64(drReturn[0]["SrNo"]));
                    }
                    for (int i = 0; i < drCurrReturn.Length; i++)
                    {
                        // These three keys are the ones AssignReturnDetails writes, so a return
                        // line already present on a live row is skipped.
                        DataRow[] drCurr = PrimaryDS.Tables[base.DataMember].Select("ModeForm <> 2 And  FKReturnID = " + SwilConvert.ToInt64(drCurrReturn[i]["ID"]) + "And ReturnSrNo = " + SwilConvert.ToInt64(drCurrReturn[i]["SrNo"]) + "And FKReturnSrID = " + SwilConvert.ToInt64(drCurrReturn[i]["FKSeriesID"]));
                        if (drCurr.Length == 0)
                        {
                            DataRow drPriceDiff;
                            // As with invoices, only the first chosen line fills the current row,
                            // and the rest are appended with the next SrNo.
                            if (i == 0)
                            {
                                this.UpdateData();
                                if (PrimaryDS.Tables[base.DataMember].Rows.Count <= base.Row)
                                {
                                    return;
                                }
                                drPriceDiff = PrimaryDS.Tables[base.DataMember].Rows[base.Row];
                                drPriceDiff["ReturnNo"] = drCurrReturn[i]["ReturnNo"];
                            }
                            else
                            {
                                drPriceDiff = PrimaryDS.Tables[base.DataMember].NewRow();
                                drPriceDiff["ReturnNo"] = drCurrReturn[i]["ReturnNo"];
                                drPriceDiff["SrNo"] = SwilConvert.ToInt64(PrimaryDS.Tables[base.DataMember].Compute("Max(SrNo)", "")) + 1L;
                                PrimaryDS.Tables[base.DataMember].Rows.Add(drPriceDiff);
                            }
                            this.AssignReturnDetails(drPriceDiff, drCurrReturn[i]);
                            // Dependent lines of a FKLinkedProdID -1 product come from table 1 of
                            // the return dropdown and are flagged with CauseOfVirtual = 1.
                            if (SwilConvert.ToInt64(drPriceDiff["FKLinkedProdID"]) == -1L)
                            {
                                PrimaryDS.Tables[base.DataMember].AcceptChanges();
                                DataRow[] drVProd = dsReturn.Tables[1].Select("ID = " + SwilConvert.ToInt64(drPriceDiff["FKReturnID"]) + "And FKSeriesID = " + SwilConvert.ToInt64(drPriceDiff["FKReturnSrID"]) + " And FKLinkedProdID = " + SwilConvert.ToInt64(drPriceDiff["FKProdID"]));
                                foreach (DataRow drVirtualProd in drVProd)
                                {
                                    DataRow drVNew = PrimaryDS.Tables[base.DataMember].NewRow();
                                    drVNew["ReturnNo"] = drVirtualProd["ReturnNo"];
                                    drVNew["SrNo"] = SwilConvert.ToInt64(PrimaryDS.Tables[base.DataMember].Compute("Max(SrNo)", "")) + 1L;
                                    PrimaryDS.Tables[base.DataMember].Rows.Add(drVNew);
                                    this.AssignReturnDetails(drVNew, drVirtualProd);
                                    drVNew["CauseOfVirtual"] = 1;
                                }
                            }
                            this.UpdateData();
                        }
                    }
                    // After all lines are added, expressions, footer totals and row visibility are
                    // refreshed for the whole table.
                    UIGeneral.CalculateExpression(PrimaryDS, PrimaryDS.Tables[base.DataMember].ToString(), this.TranType);
                    base.SetFooterText();
                    UIGeneral.SetVisibleRow(this, PrimaryDS, base.DataMember);
                }
            }
        }

        /// <summary>
        /// Makes ReturnNo a pick-only cell bound to ddReturn, with the same behaviour as the
        /// InvoiceNo dropdown. It is only called from the three-argument overload.
        /// </summary>
        private void SetReturnDropDown()
        {
            base.Splits[0].DisplayColumns["ReturnNo"].DropDownList = true;
            base.Splits[0].DisplayColumns["ReturnNo"].AutoComplete = true;
            base.Splits[0].DisplayColumns["ReturnNo"].AutoDropDown = true;
            base.Splits[0].DisplayColumns["ReturnNo"].Button = true;
            base.Columns["ReturnNo"].DropDown = this.ddReturn;
        }
    }
}
