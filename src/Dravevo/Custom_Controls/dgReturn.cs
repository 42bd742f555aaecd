/*
 * Extends a TrueDBGrid to edit return detail lines held in a DataSet, filling them from invoices,
 * products, barcodes and lots through dropdowns and web service calls. The host calls
 * SetDefaultSettings to attach the invoice, return-type, product, lot, tax and unit dropdowns,
 * then SetData to bind the DataSet's second table. Handlers index dsReturn.Tables[DataMember] and
 * dsReturn.Tables["Detail"] with the grid's Row, so they expect the bound table to be the Detail
 * table and grid rows to line up with table rows. Choosing an invoice copies its lines, choosing a
 * product or barcode fills product and lot data, and choosing a batch, color or MRP copies the
 * selected lot. Deleting only marks a line with ModeForm 2 and releases its unique IDs in
 * ProdUnique_Mas, which Ctrl+Z can undo.
 */
using System;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using wsTrekkerWinServices;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using System.ComponentModel;
using System.Drawing;
using Dravevo.Inventory;
using SystemClass;


namespace Dravevo.Custom_Controls
{
    public partial class dgReturn : ZenroLor.BrironexTrueDbGrid
    {
        /// <summary>
        /// Product service client, used for unique-ID lists, stock on hand for a location and
        /// lookups by barcode.
        /// </summary>
        wsProduct objWsProduct = new wsProduct();
        /// <summary>
        /// Category service client, used only to read the per-category DeductionExpired and
        /// DeductionDamaged values when a product or return type changes.
        /// </summary>
        wsProdCategoryServices objWsProdCatg = new wsProdCategoryServices();
        /// <summary>
        /// Invoice dropdown whose DataSource is read as a DataSet by SetInvoiceDetails: table 0
        /// holds invoice lines and table 1 holds the lines linked to another product.
        /// </summary>
        private ddInvoice ddInvoice;
        /// <summary>
        /// When false, BeforeDelete still cancels the grid's delete but leaves the row untouched,
        /// so no line can be removed.
        /// </summary>
        public bool IsRowDelete = true;
        /// <summary>
        /// Filled by reference through UIGeneral.SetBarcodeProduct when a product cell is
        /// committed.
        /// </summary>
        private long ProductID;
        /// <summary>
        /// Set after a barcode adds a new blank line; the next RowColumnChange moves to the last
        /// row's product column and clears it.
        /// </summary>
        private bool MoveToNext;
        /// <summary>
        /// Set by reference in UIGeneral.SetBarcodeProduct; it gates SetProductFromBarcode, is
        /// passed to UIGeneral.SetProductDetails, and is cleared once a barcode has filled a line.
        /// </summary>
        private bool IsSetBarcode;
        /// <summary>
        /// Passed to UIGeneral.IsdetailGrid when a finished line is checked on leaving it.
        /// </summary>
        public DateTime EntryDate = DateTime.Today;
        /// <summary>
        /// Stock location used for lines whose return type is neither expiry nor damaged; those two
        /// types use General.gblstrNonSalableStockLoc instead.
        /// </summary>
        public long intSerLocID;
        /// <summary>
        /// Series passed to the unique-ID lookup and to UIGeneral.SetVProdQty.
        /// </summary>
        public long SeriesID;
        /// <summary>
        /// Forwarded unchanged to UIGeneral.SetVProdQty after invoice lines are loaded.
        /// </summary>
        public string BillingRate;
        /// <summary>
        /// Replaced by SetData; until then this empty DataSet has no tables and every handler
        /// indexing it would fail.
        /// </summary>
        private DataSet dsReturn = new DataSet();
        /// <summary>
        /// Set by reference through UIGeneral.SetBarcodeProduct; RowColumnChange uses it once to
        /// put the cursor back on the product column, then clears it.
        /// </summary>
        private bool RemainSameCol;
        ddReturnType ddReturnType;
        ddProduct ddProduct;
        ddBatchColorMRP ddLot;
        ddTax ddTax;
        cboUnit cboUnit;
        /// <summary>
        /// One message box shared by every prompt in this grid.
        /// </summary>
        SwilMessageBox BrironexMsgBox = new SwilMessageBox();

        /// <summary>
        /// Only builds the designer layout; the dropdown fields stay null until SetDefaultSettings
        /// runs.
        /// </summary>
        public dgReturn()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Must run before SetData, which uses cboUnit, and before any edit, because the column
        /// dropdowns and handler lookups rely on the fields set here.
        /// </summary>
        public void SetDefaultSettings(ddInvoice ddInvoice, ddReturnType ddReturnType, ddProduct ddProduct,
            ddBatchColorMRP ddLot, ddTax ddTax, cboUnit cboUnit)
        {
            this.ddInvoice = ddInvoice;
            this.ddReturnType = ddReturnType;
            this.ddProduct = ddProduct;
            this.ddLot = ddLot;
            this.ddTax = ddTax;
            this.cboUnit = cboUnit;

            // Cell contents show as floating tips after a 200 ms hover.
            CellTips = CellTipEnum.Floating;
            CellTipsDelay = 200;

            this.AllowAddNew = true;
            this.AllowDelete = true;


            // Invoice numbers may only come from the list; committing one triggers
            // SetInvoiceDetails through AfterColumnUpdate.
            Splits[0].DisplayColumns["InvoiceNo"].DropDownList = true;
            Splits[0].DisplayColumns["InvoiceNo"].AutoComplete = true;
            Splits[0].DisplayColumns["InvoiceNo"].AutoDropDown = true;
            this.Columns["InvoiceNo"].DropDown = this.ddInvoice;

            // DropDownList is false here, so the product cell also accepts typed values that are
            // not in the list; BeforeColumnUpdate passes them to UIGeneral.SetBarcodeProduct.
            Splits[0].DisplayColumns["FKProdID"].AutoComplete = true;
            Splits[0].DisplayColumns["FKProdID"].AutoDropDown = true;
            Splits[0].DisplayColumns["FKProdID"].DropDownList = false;
            Splits[0].DisplayColumns["FKProdID"].FilterButton = true;
            this.Columns["FKProdID"].DropDown = this.ddProduct;
            
            Splits[0].DisplayColumns["Batch"].DropDownList = true;
            Splits[0].DisplayColumns["Color"].DropDownList = true;
            Splits[0].DisplayColumns["MRP"].DropDownList = true;

            // One lot dropdown serves Batch, Color and MRP; SetBatchInfo refills it, and
            // RowColumnChange detaches it on each row move until a cell button reattaches it.
            Columns["Batch"].DropDown = ddLot;
            Columns["Color"].DropDown = ddLot;
            Columns["MRP"].DropDown = ddLot;

            Splits[0].DisplayColumns["ReturnTypeID"].DropDownList = true;
            this.Columns["ReturnTypeID"].DropDown = this.ddReturnType;

            Splits[0].DisplayColumns["FKTaxID"].DropDownList = true;
            this.Columns["FKTaxID"].DropDown = this.ddTax;

            // One unit combo serves all three unit description columns; AfterColumnUpdate copies
            // its first column into the matching unit code field.
            this.Columns["QtyUnitDesc"].DropDown = this.cboUnit;
	        this.Columns["FreeQtyUnitDesc"].DropDown = this.cboUnit;
	        this.Columns["RateUnitDesc"].DropDown = this.cboUnit;
        }
        /// <summary>
        /// Keeps a reference to the caller's DataSet, so every change the handlers make lands in
        /// that same object; the unit combo gets table 1 before binding.
        /// </summary>
        public void SetData(DataSet dsReturn)
        {
            this.dsReturn = dsReturn;
            this.cboUnit.SetColumnValues(dsReturn.Tables[1]);
            this.SetDataBinding(dsReturn, dsReturn.Tables[1].TableName, true);
        }
        /// <summary>
        /// Cancels edits the current line may not receive; it reads ModeForm, where 2 marks a
        /// deleted line and any value other than 0 blocks changing product, invoice or return type.
        /// </summary>
        private void dgReturn_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            try
            {
                // With a filter active no rule is checked and every cell can be edited.
                if (!this.FilterActive)
                {
                    this.Bookmark = this.Row;
                    DataRow drRtn = dsReturn.Tables[DataMember].Rows[Row];
                    // A line deleted with ModeForm 2 cannot be edited in any column.
                    if (drRtn["ModeForm"].ToString() == "2")
                        e.Cancel = true;
                    else
                    {
                        // The excise rate stays fixed for lines whose ExciseType is N.
                        if (e.Column.DataColumn.DataField == "ExciseRate")
                        {
                            if (SwilConvert.ToString(drRtn["ExciseType"]) == "N")
                                e.Cancel = true;
                        }
                        else if (e.Column.Name == "Unique ID" && !SwilConvert.ToBoolean(drRtn["IsUniqueIDApplied"]))
                            e.Cancel = true;
                        else if (e.Column.DataColumn.DataField == "Deduction")
                        {
                            // Deduction is locked for saleable and received-short returns;
                            // AfterColumnUpdate forces it to 0 for those types.
                            if (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == General.gblstrSaleableID || SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == General.gblstrRecdShortID)
                                e.Cancel = true;
                        }
                        else if (e.Column.DataColumn.DataField == "ReturnTypeID" && drRtn["ModeForm"].ToString() != "0")
                            e.Cancel = true;
                        
                        // With a product chosen, Batch and Color open only when the product
                        // applies them; with no product, both stay closed because the lot list
                        // needs a product.
                        if (this.Columns["FKProdID"].Value.ToString().Trim() != "")
                        {

                            if (e.Column.DataColumn.DataField.ToUpper() == "FKPRODID" && SwilConvert.ToInt32(drRtn["ModeForm"]) != 0)
                                e.Cancel = true;
                            else if (e.Column.DataColumn.DataField.ToUpper() == "BATCH" && !SwilConvert.ToBoolean(drRtn["IsBatchApplied"]))
                                e.Cancel = true;
                            else if (e.Column.DataColumn.DataField.ToUpper() == "COLOR" && !SwilConvert.ToBoolean(drRtn["IsColorApplied"]))
                                e.Cancel = true;
                            else if (e.Column.DataColumn.DataField.ToUpper() == "INVOICENO" && SwilConvert.ToInt32(drRtn["ModeForm"]) != 0)
                                e.Cancel = true;
                        }
                        else
                        {
                            if (e.Column.DataColumn.DataField.ToUpper() == "BATCH" || e.Column.DataColumn.DataField.ToUpper() == "COLOR")
                                e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported through GlobalError under code 100 with the handler's
                // name, and the edit is then not cancelled.
                GlobalError.ErrorHandling(100L, ex, true, ex.Message, "dgReturn_BeforeColumnEdit");
            }
        }

        /// <summary>
        /// Refills the lot dropdown for the current row's product and lot; InfoSr is 1 from the
        /// batch button, 2 from the color button and 3 otherwise.
        /// </summary>
        public void SetBatchInfo(int InfoSr)
        {
            // Expiry and damaged returns list lots from the non-salable stock location; all other
            // types use intSerLocID.
            if (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value)==General.gblstrExpiryID || SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == General.gblstrDamagedID)
                this.ddLot.SetDropDown(SwilConvert.ToInt64(Columns["FKProdID"].Value), InfoSr, General.gblstrNonSalableStockLoc, SwilConvert.ToInt64(Columns["FKLotID"].Value), false, false, false);
            else
                this.ddLot.SetDropDown(SwilConvert.ToInt64(Columns["FKProdID"].Value), InfoSr, this.intSerLocID, SwilConvert.ToInt64(Columns["FKLotID"].Value), false, false, false);
            // Column captions and visibility change only when at least one lot came back.
            if (this.ddLot.RowCount > 0) 
            {
                DataRow drRtn = dsReturn.Tables[DataMember].Rows[Row];
                // The lot's own Rate column is shown as Sales Rate, since PurchaseRate is what
                // fills the return line's Rate in SetLotSrNo and SetLotDetail.
                this.ddLot.Columns["Rate"].Caption = "Sales Rate";
                this.ddLot.DisplayColumns["Color"].Visible = SwilConvert.ToBoolean(drRtn["IsColorApplied"]);
                this.ddLot.DisplayColumns["Batch"].Visible = SwilConvert.ToBoolean(drRtn["IsBatchApplied"]);
                this.ddLot.DisplayColumns["ExpiryDate"].Visible = SwilConvert.ToBoolean(drRtn["IsExpiryApplied"]);
                this.ddLot.DisplayColumns["MfgDate"].Visible = SwilConvert.ToBoolean(drRtn["IsMfgDateApplied"]);
            }
        }
        /// <summary>
        /// Cell buttons act only when the current row already has a product ID above zero.
        /// </summary>
        private void dgReturn_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                Bookmark = Row;
                if (SwilConvert.ToInt64(this.Columns["FKProdID"].CellValue(Row)) > 0)
                {
                    DataRow drRtn = dsReturn.Tables[DataMember].Rows[Row];
                    if (e.Column.DataColumn.DataField.ToUpper() == "BATCH")
                    {
                        // A batch button refills and attaches the lot list only for batch
                        // products; otherwise the dropdown is removed and the button hidden.
                        if (SwilConvert.ToBoolean(drRtn["IsBatchApplied"]))
                        {
                            this.SetBatchInfo(1);
                            Columns["Batch"].DropDown = ddLot;
                            e.Column.Button = true;
                        }
                        else
                        {
                            Columns["Batch"].DropDown = null;
                            e.Column.Button = false;
                        }
                    }
                    else if (e.Column.DataColumn.DataField.ToUpper() == "COLOR")
                    {
                        if (SwilConvert.ToBoolean(drRtn["IsColorApplied"]))
                        {
                            this.SetBatchInfo(2);
                            Columns["Color"].DropDown = ddLot;
                            e.Column.Button = true;
                        }
                        else
                        {
                            Columns["Color"].DropDown = null;
                            e.Column.Button = false;
                        }
                    }
                    else if (e.Column.DataColumn.DataField.ToUpper() == "MRP")
                    {
                        // MRP always gets the lot list, since every product has an MRP.
                        this.SetBatchInfo(3);
                        Columns["MRP"].DropDown = ddLot;
                    }
                    else if (e.Column.Name.ToUpper() == "UNIQUE ID" && SwilConvert.ToBoolean(drRtn["IsUniqueIDApplied"]))
                    {
                        // Commits the cell being edited so the Value reads below see it.
                        UpdateData();
                        long FKProdID, LotID, LocID, RtnID, RtnDetailID;
                        int SrNo;
                        decimal Qty;
                        FKProdID = SwilConvert.ToInt64(Columns["FKProdID"].Value);
                        LotID = SwilConvert.ToInt64(Columns["FKLotID"].Value);
                        RtnID = SwilConvert.ToInt64(Columns["ReturnTypeID"].Value);
                        // Same location choice as SetBatchInfo: non-salable stock for damaged or
                        // expiry returns, intSerLocID otherwise.
                        LocID = ((RtnID == SwilConvert.ToInt64(General.gblstrDamagedID)) || (RtnID == SwilConvert.ToInt64(General.gblstrExpiryID))) ?
                            SwilConvert.ToInt64(General.gblstrNonSalableStockLoc) : intSerLocID;
                        RtnDetailID = SwilConvert.ToInt64(drRtn["ID"]);
                        Qty = SwilConvert.ToDecimal(drRtn["TotalQty"]);
                        SrNo = SwilConvert.ToInt32(drRtn["SrNo"]);

                        DataSet dsUniques = new DataSet();
                        // Fetches the product's unique IDs for this lot and location, also passing
                        // this line's ID and SrNo.
                        dsUniques = objWsProduct.wsGetUniqueID(SeriesID, FKProdID, LotID, LocID, RtnDetailID, SrNo);

                        frmUniqueMaster frmUniqueID = new frmUniqueMaster();
                        // The dialog is labelled Purchase Return and may replace dsUniques through
                        // the ref argument; the merge below runs only when it returns true.
                        if (frmUniqueID.ReadFromSales("Purchase Return", Columns["FKProdID"].Text, FKProdID, Qty, ref dsUniques, dsReturn, SrNo))
                        {
                            foreach (DataRow drPUnique in dsUniques.Tables[0].Rows)
                            {
                                // A sold ID with OutTrnSrNo 0 is newly chosen and gets a new
                                // ProdUnique_Mas row tied to this line by OutTrnID and OutTrnSrNo.
                                if (SwilConvert.ToBoolean(drPUnique["Sold"]))
                                {
                                    if (SwilConvert.ToInt32(drPUnique["OutTrnSrNo"]) == 0)
                                    {
                                        DataRow dr = dsReturn.Tables["ProdUnique_Mas"].NewRow();
                                        dr["PKProdUniqueID"] = drPUnique["PKProdUniqueID"];
                                        dr["UniqueID"] = drPUnique["UniqueID"];
                                        dr["FKProdID"] = drPUnique["FKProdID"];
                                        dr["FKLotID"] = drPUnique["FKLotID"];
                                        dr["FKLocationID"] = drPUnique["FKLocationID"];
                                        dr["Sold"] = drPUnique["Sold"];
                                        dr["OutTrnID"] = RtnDetailID;
                                        dr["OutTrnSrNo"] = drRtn["SrNo"];
                                        dsReturn.Tables["ProdUnique_Mas"].Rows.Add(dr);
                                    }
                                    else
                                    {
                                        // IDs already tied to a line only have their Sold flag
                                        // refreshed; an ID not found in ProdUnique_Mas is skipped.
                                        DataRow[] drUnique = dsReturn.Tables["ProdUnique_Mas"].Select("PKProdUniqueID = " + SwilConvert.ToInt64(drPUnique["PKProdUniqueID"]));
                                        if (drUnique.Length > 0)
                                            drUnique[0]["Sold"] = drPUnique["Sold"];
                                    }
                                }
                                else
                                {
                                    // An ID left unselected has Sold copied as false to its
                                    // existing row, which releases it from this line.
                                    DataRow[] drUnique = dsReturn.Tables["ProdUnique_Mas"].Select("PKProdUniqueID = " + SwilConvert.ToInt64(drPUnique["PKProdUniqueID"]));
                                    if (drUnique.Length > 0)
                                        drUnique[0]["Sold"] = drPUnique["Sold"];
                                }
                            }
                            // Commits the merge so the added and updated rows are marked Unchanged
                            // in the table's row state.
                            dsReturn.Tables["ProdUnique_Mas"].AcceptChanges();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100L, ex, true, ex.Message, "dgReturn_ButtonClick");
            }
        }
        /// <summary>
        /// Copies one invoice line into a return line and sets its return type to saleable.
        /// </summary>
        private void AssignInvoiceDetails(DataRow drReturn, DataRow drInvoice)
        {
            drReturn["InvoiceNo"] = drInvoice["InvoiceNo"];
            drReturn["ReturnTypeID"] = General.gblstrSaleableID;
            drReturn["FKInvoiceID"] = drInvoice["ID"];
            drReturn["InvoiceSrNo"] = drInvoice["SrNo"];
            drReturn["FKInvoiceSrID"] = drInvoice["FKSeriesID"];
            drReturn["InvoiceDate"] = drInvoice["InvoiceDate"];
            drReturn["FKProdID"] = drInvoice["FKProdID"];
            // Runs after FKProdID is set but before the lot fields are copied, so the invoice's
            // location, barcode, batch, color, MRP and rate overwrite what SetProductDetails and
            // SetLotSrNo wrote.
            this.SetProductDetails(drReturn);
            drReturn["Barcode"] = drInvoice["Barcode"];
            drReturn["FKProdCatgID"] = SwilConvert.ToInt64(drInvoice["FKProdCatgID"]);
            drReturn["FKMktGroupID"] = drInvoice["FKMktGroupID"];
            drReturn["Batch"] = drInvoice["Batch"];
            drReturn["Color"] = drInvoice["Color"];
            drReturn["ExpiryDate"] = drInvoice["ExpiryDate"];
            drReturn["MfgDate"] = drInvoice["MfgDate"];
            drReturn["FKLotID"] = drInvoice["FKLotID"];
            drReturn["FKLocationID"] = drInvoice["FKLocationID"];
            drReturn["MRP"] = SwilConvert.ToDecimal(drInvoice["MRP"]);
            drReturn["Rate"] = drInvoice["Rate"];
            drReturn["RateUnit"] = drInvoice["RateUnit"];
            drReturn["RateUnitDesc"] = drInvoice["RateUnitDesc"];

            decimal Qty = SwilConvert.ToDecimal(drInvoice["Qty"]);
            decimal FreeQty = SwilConvert.ToDecimal(drInvoice["FreeQty"]);
            // Converts quantities to the product's larger unit: a unit other than 1 is divided by
            // ProdConv1, so 24 pieces with ProdConv1 12 give 2, while unit 1 keeps the value.
            decimal InvQty = Qty / (Convert.ToChar(drInvoice["QtyUnit"]) == '1' ? 1 : Convert.ToDecimal(drInvoice["ProdConv1"]));
            decimal InvFreeQty = FreeQty / (Convert.ToChar(drInvoice["FreeQtyUnit"]) == '1' ? 1 : Convert.ToDecimal(drInvoice["ProdConv1"]));

            // Both sides are rounded to 4 places so tiny division remainders don't flip the test;
            // e.g. 2 invoiced against CurrQty 5 keeps the invoice quantities.
            if (Math.Round(InvQty + InvFreeQty, 4, MidpointRounding.AwayFromZero) 
                <= Math.Round(SwilConvert.ToDecimal(drInvoice["CurrQty"]), 4, MidpointRounding.AwayFromZero))
            {
                drReturn["Qty"] = SwilConvert.ToDecimal(drInvoice["Qty"]);
                drReturn["QtyUnit"] = drInvoice["QtyUnit"];
                drReturn["QtyUnitDesc"] = drInvoice["QtyUnitDesc"];
                drReturn["FreeQty"] = drInvoice["FreeQty"];
                drReturn["FreeQtyUnit"] = drInvoice["FreeQtyUnit"];
                drReturn["FreeQtyUnitDesc"] = drInvoice["FreeQtyUnitDesc"];
            }
            else
            {
                // When the invoice holds more than is in stock, the line returns the CurrQty
                // amount in unit 1 with no free quantity; e.g. CurrQty 1 gives Qty 1.
                drReturn["Qty"] = SwilConvert.ToDecimal(drInvoice["CurrQty"]);
                drReturn["QtyUnit"] = '1';
                drReturn["QtyUnitDesc"] = drReturn["Unit1"];
                drReturn["FreeQty"] = 0;
                drReturn["FreeQtyUnit"] = '1';
                drReturn["FreeQtyUnitDesc"] = drReturn["Unit1"];
            }

            drReturn["ProdConv1"] = drInvoice["ProdConv1"];
            drReturn["FKTaxID"] = drInvoice["FKTaxID"];
            drReturn["Code"] = drInvoice["FKTaxID"];
            drReturn["TaxableAmt"] = drInvoice["TaxableAmt"];
            // Tax amount starts at zero and is not taken from the invoice.
            drReturn["TaxAmt"] = 0d;
            drReturn["TradeDisc"] = drInvoice["TradeDisc"];
            drReturn["SchemeDisc"] = drInvoice["SchemeDisc"];
            drReturn["SchemeDiscType"] = drInvoice["SchemeDiscType"];
            drReturn["LotDisc"] = drInvoice["LotDisc"];
            drReturn["AddLT"] = drInvoice["AddLT"];
            drReturn["Remarks"] = drInvoice["Remarks"];
            drReturn["FKLinkedProdID"] = drInvoice["FKLinkedProdID"];
            drReturn["Charged"] = drInvoice["Charged"];
            drReturn["Free"] = drInvoice["Free"];
            drReturn["ProdCatgColor"] = drInvoice["ProdCatgColor"];
            drReturn["ShelfID"] = drInvoice["ShelfID"];
        }
        /// <summary>
        /// Loads invoice lines into the return; false loads only the line matching the chosen
        /// invoice number (after a cell update), true loads every line of that invoice (Alt+F9).
        /// </summary>
        private void SetInvoiceDetails(bool IsSetAllInvoice)
        {
            UpdateData();
            // A blank invoice number does nothing.
            if (Columns["InvoiceNo"].CellValue(Row).ToString() != "")
            {
                DataSet dsInvoice = (DataSet)this.ddInvoice.DataSource;
                // Single quotes are doubled so the number is a valid literal in the Select filter.
                DataRow[] drInv = dsInvoice.Tables[0].Select("InvoiceNo = '" + SwilConvert.ToString(Columns["InvoiceNo"].Value).Replace("'", "''") + "'");
                if (drInv.Length > 0)
                {
                    DataRow[] drInvoice;
                    // The first matching line supplies the invoice ID and series; adding its SrNo
                    // limits the load to that one line.
                    if (IsSetAllInvoice)
                        drInvoice = dsInvoice.Tables[0].Select("ID = " + SwilConvert.ToInt64(drInv[0]["ID"]) + "And FKSeriesID = " + SwilConvert.ToInt64(drInv[0]["FKSeriesID"]));
                    else
                        drInvoice = dsInvoice.Tables[0].Select("ID = " + SwilConvert.ToInt64(drInv[0]["ID"]) + "And FKSeriesID = " + SwilConvert.ToInt64(drInv[0]["FKSeriesID"]) + "And SrNo = " + SwilConvert.ToInt64(drInv[0]["SrNo"]));
                    for (int i = 0; i < drInvoice.Length; i++)
                    {
                        // A line already on a return row that is not deleted is skipped, so
                        // pressing Alt+F9 again adds only lines still missing.
                        DataRow[] drReturn = dsReturn.Tables["Detail"].Select
                            ("ModeForm <> 2 And " + " FKInvoiceID = " + SwilConvert.ToInt64(drInvoice[i]["ID"]) + "And InvoiceSrNo = " + SwilConvert.ToInt64(drInvoice[i]["SrNo"]) + "And FKInvoiceSrID = " + SwilConvert.ToInt64(drInvoice[i]["FKSeriesID"]));
                        if (drReturn.Length == 0)
                        {
                            //* Loading the First Products *//
                            DataRow dr;
                            // The first invoice line fills the current grid row; if that row is
                            // not yet in the table, the method returns without changing anything.
                            if (i == 0)
                            {
                                UpdateData();
                                if (dsReturn.Tables["Detail"].Rows.Count > Row)
                                {
                                    dr = dsReturn.Tables["Detail"].Rows[Row];
                                    dr["InvoiceNo"] = drInvoice[i]["InvoiceNo"];
                                }
                                else
                                    return;
                            }
                            else
                            {
                                // Later lines are appended with SrNo one above the table's
                                // maximum, counting deleted rows too; e.g. SrNo 1 to 3 give 4.
                                dr = dsReturn.Tables["Detail"].NewRow();
                                dr["InvoiceNo"] = drInvoice[i]["InvoiceNo"];
                                dr["SrNo"] = SwilConvert.ToInt64(dsReturn.Tables["Detail"].Compute("Max(SrNo)", "")) + 1;
                                dsReturn.Tables["Detail"].Rows.Add(dr);
                            }

                            this.AssignInvoiceDetails(dr, drInvoice[i]);

                            #region Set Associate Products
                            // FKLinkedProdID -1 marks a line with linked products; invoice table 1
                            // lines linked to this product are added after it with CauseOfVirtual
                            // set to 1.
                            if (SwilConvert.ToInt64(dr["FKLinkedProdID"]) == -1)
                            {
                                dsReturn.Tables["Detail"].AcceptChanges();
                                DataRow[] drInv2;
                                drInv2 = dsInvoice.Tables[1].Select("ID = " + SwilConvert.ToInt64(dr["FKInvoiceID"]) + "And FKSeriesID = " + SwilConvert.ToInt64(dr["FKInvoiceSrID"]) + " And FKLinkedProdID = " + SwilConvert.ToInt64(dr["FKProdID"]));
                                foreach (DataRow drInv1 in drInv2)
                                {
                                    DataRow drRtn = dsReturn.Tables["Detail"].NewRow();
                                    drRtn["InvoiceNo"] = drInv1["InvoiceNo"];
                                    drRtn["SrNo"] = SwilConvert.ToInt64(dsReturn.Tables["Detail"].Compute("Max(SrNo)", "")) + 1;
                                    dsReturn.Tables["Detail"].Rows.Add(drRtn);

                                    this.AssignInvoiceDetails(drRtn, drInv1);
                                    drRtn["CauseOfVirtual"] = 1;
                                }
                            }
                            #endregion Set Associate Products
                            this.UpdateData();

                        }
                    }
                    // Quantities, grid rows, totals, footer and row visibility are recomputed with
                    // mode P once per call, even when every line was skipped.
                    UIGeneral.SetVProdQty(this, 'P', intSerLocID, dsReturn, SeriesID, 0, 0, cboUnit, "Detail", true,BillingRate);
                    UIGeneral.SetGridRows(this);
                    UIGeneral.CalculateExpression(dsReturn, 'P');
                    SetFooterText();
                    UIGeneral.SetVisibleRow(this, dsReturn, DataMember);
                }
            }
        }
        /// <summary>
        /// Fills product-dependent fields of a return line; trade discount and scheme discount type
        /// come from the row just above when set there, else 0 and R.
        /// </summary>
        private void SetProductDetails(DataRow drInv)
        {
            decimal TradeDisc = 0;
            char SchemeDiscType = 'R';
            // A row not in its table gives -1, which keeps the defaults above and skips SetLotSrNo
            // below.
            int Index = drInv.Table.Rows.IndexOf(drInv);
            if (Index > 0 && SwilConvert.ToDecimal(drInv.Table.Rows[Index - 1]["TradeDisc"]) != 0)
                TradeDisc = SwilConvert.ToDecimal(drInv.Table.Rows[Index - 1]["TradeDisc"]);
            if (Index > 0 && drInv.Table.Rows[Index - 1]["SchemeDiscType"].ToString().Trim() != "")
                SchemeDiscType = SwilConvert.ToChar(drInv.Table.Rows[Index - 1]["SchemeDiscType"]);

            // Location follows the return type: non-salable stock for expiry or damaged,
            // intSerLocID otherwise.
            drInv["FKLocationID"] = (SwilConvert.ToInt64(drInv["ReturnTypeID"]) == General.gblstrExpiryID || SwilConvert.ToInt64(drInv["ReturnTypeID"]) == General.gblstrDamagedID) ? General.gblstrNonSalableStockLoc : intSerLocID;

            if (UIGeneral.SetProductDetails(drInv, 'P', 0, "", TradeDisc, 0, this.IsSetBarcode, SchemeDiscType))
            {
                // Unique IDs tied to this line's SrNo are released, because a new product
                // invalidates them.
                DataRow[] drUnique = dsReturn.Tables["ProdUnique_Mas"].Select("OutTrnSrNo = " + SwilConvert.ToString(drInv["SrNo"]));
                if (drUnique.Length > 0)
                {
                    foreach (DataRow dr in drUnique)
                    {
                        dr["Sold"] = false;
                        dr["ModeForm"] = 2;
                    }
                }
                // SetBatchInfo and SetEditControls read the grid's current row, not drInv, so lot
                // and lock settings follow the row under the cursor.
                this.SetBatchInfo(3);
                if (Index >= 0)
                    this.SetLotSrNo(drInv);
                SetEditControls();
                UIGeneral.SetReferByTradeDisc(dsReturn, drInv);
                // The unit combo is loaded for the product and set to RateUnit; with
                // rate-on-colour on, Color holds the unit's RateFactor.
                this.cboUnit.SetDropDown(SwilConvert.ToInt64(drInv["FKProdID"]), true);
                this.cboUnit.SetRow(SwilConvert.ToChar(drInv["RateUnit"]));
                drInv["RateUnitDesc"] = SwilConvert.ToString(this.cboUnit.Columns["UnitDesc"].Value);
                if (SystemClass.General.gblboolRateOnColourBasis)
                    drInv["Color"] = SwilConvert.ToString(this.cboUnit.Columns["RateFactor"].Value);
            }
        }
        private void SetLotSrNo(DataRow drRtn)
        {
            if (this.ddLot.RowCount > 0)
            {
                // Counts every Detail row with this product, including deleted ones and this line
                // itself.
                DataRow[] DataRows = dsReturn.Tables["Detail"].Select("FKProdID=" + SwilConvert.ToInt64(Columns["FKProdID"].Value));
                // The lot dropdown is positioned at the index one less than the count of lines
                // with this product, so each repeated line of a product takes the next lot. For
                // example, the third line of a product gets lot row 2 when counting includes this
                // one.
                this.ddLot.Row = Math.Max(DataRows.Length - 1, 0);// Find Next Row
                drRtn["FKLotID"] = this.ddLot.Columns["PKLotID"].Value;
                drRtn["ProdConv1"] = this.ddLot.Columns["ProdConv1"].Value;
                drRtn["MRP"] = this.ddLot.Columns["MRP"].Value;
                drRtn["Rate"] = this.ddLot.Columns["PurchaseRate"].Value;
                // Barcode is read from the lot DataSet's first table at the dropdown's row index
                // rather than through a dropdown column.
                drRtn["Barcode"] = SwilConvert.ToInt64(((DataSet)this.ddLot.DataSource).Tables[0].Rows[this.ddLot.Row]["Barcode"]);
                drRtn["ExpiryDate"] = this.ddLot.Columns["ExpiryDate"].Value;
                drRtn["Batch"] = this.ddLot.Columns["Batch"].Value;
                drRtn["Color"] = this.ddLot.Columns["Color"].Value;
            }
        }
        /// <summary>
        /// Sets locks and cell buttons for the current row: MRP and FreeQtyUnit always stay open
        /// with a button, the rest follow the product's flags.
        /// </summary>
        private void SetEditControls()
        {
            DataRow drRtn = dsReturn.Tables[DataMember].Rows[Row];
            Splits[0].DisplayColumns["MRP"].Locked = false;
            Splits[0].DisplayColumns["MRP"].Button = true;
            Splits[0].DisplayColumns["FreeQtyUnit"].Locked = false;
            Splits[0].DisplayColumns["FreeQtyUnit"].Button = true;

            bool blnIsBatchApplied = SwilConvert.ToBoolean(drRtn["IsBatchApplied"]);
            bool blnIsColorApplied = SwilConvert.ToBoolean(drRtn["IsColorApplied"]);
            bool blnIsUniqueIDApplied = SwilConvert.ToBoolean(drRtn["IsUniqueIDApplied"]);
            bool blnIsExpiryApplied = SwilConvert.ToBoolean(drRtn["IsExpiryApplied"]);
            bool blnIsMfgDateApplied = SwilConvert.ToBoolean(drRtn["IsMfgDateApplied"]);

            Splits[0].DisplayColumns["Batch"].Locked = !blnIsBatchApplied;
            Splits[0].DisplayColumns["Color"].Locked = !blnIsColorApplied;
            Splits[0].DisplayColumns["Unique ID"].Locked = !blnIsUniqueIDApplied;
            Splits[0].DisplayColumns["ExpiryDate"].Locked = !blnIsExpiryApplied;
            Splits[0].DisplayColumns["MfgDate"].Locked = !blnIsMfgDateApplied;

            Splits[0].DisplayColumns["Batch"].Button = blnIsBatchApplied;
            Splits[0].DisplayColumns["Color"].Button = blnIsColorApplied;
        }
        /// <summary>
        /// Takes follow-up actions after a committed cell, chosen by the column's data field.
        /// </summary>
        private void dgReturn_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "InvoiceNo")
                this.SetInvoiceDetails(false);
            else if (e.Column.DataColumn.DataField == "FKProdID")
            {
                // A product picked in the cell breaks any link to an invoice line.
                DataRow drRtn = dsReturn.Tables[DataMember].Rows[Row];
                drRtn["InvoiceNo"] = "";
                drRtn["FKInvoiceID"] = 0;
                drRtn["InvoiceSrNo"] = 0;
                // Barcode 0 means the product was chosen from the list, so details are filled
                // directly; otherwise a barcode other than the print, save and cancel values fills
                // the line.
                if (SwilConvert.ToInt64(drRtn["Barcode"]) == 0)  //*** IF PRODUCT IS SELECTED MANUALLY WITHOUT BARCODE/INVOICE ***//
                {
                    UpdateData();
                    SetProductDetails(drRtn);
                }
                else
                {
                    long Barcode;
                    Barcode = SwilConvert.ToInt64(drRtn["Barcode"]);
                    if (Barcode != SwilConvert.ToInt64(General.gblstrBarcodePrint) &&
                        Barcode != SwilConvert.ToInt64(General.gblstrBarcodeSave) &&
                        Barcode != SwilConvert.ToInt64(General.gblstrBarcodeCancel) &&
                        this.IsSetBarcode)
                        this.SetProductFromBarcode(SwilConvert.ToInt64(drRtn["Barcode"]));
                }
            }
            else if (e.Column.DataColumn.DataField == "QtyUnitDesc")
            {
                // The unit combo's first column holds the unit code character stored next to the
                // description.
                dsReturn.Tables[DataMember].Rows[Row]["QtyUnit"] = SwilConvert.ToChar(cboUnit.Columns[0].Value);
            }
            else if (e.Column.DataColumn.DataField == "RateUnitDesc")
            {
                dsReturn.Tables[DataMember].Rows[Row]["RateUnit"] = SwilConvert.ToChar(cboUnit.Columns[0].Value);
                if (SystemClass.General.gblboolRateOnColourBasis)
                    Columns["Color"].Value = SwilConvert.ToString(cboUnit.Columns[2].Value);
            }
            else if (e.Column.DataColumn.DataField == "FreeQtyUnitDesc")
            {
                dsReturn.Tables[DataMember].Rows[Row]["FreeQtyUnit"] = SwilConvert.ToChar(cboUnit.Columns[0].Value);
            }
            else if (e.Column.DataColumn.DataField == "ReturnTypeID")
            {
                // Changing the return type moves the line between the non-salable location and
                // intSerLocID.
                if (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == General.gblstrExpiryID || SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == General.gblstrDamagedID)
                    dsReturn.Tables[DataMember].Rows[Row]["FKLocationID"] = General.gblstrNonSalableStockLoc;
                else
                    dsReturn.Tables[DataMember].Rows[Row]["FKLocationID"] = this.intSerLocID;

                decimal Qty = 0;
                // The location ID is padded right to 12 characters before the stock query.
                string strLocationIds = SwilConvert.ToString(dsReturn.Tables[DataMember].Rows[Row]["FKLocationID"]).PadRight(12, ' ');
                Qty = objWsProduct.wsGetProdStock(SwilConvert.ToInt64(Columns["FKProdID"].Value), strLocationIds);

                // CurrQty caps how much AssignInvoiceDetails will put on a line.
                dsReturn.Tables[DataMember].Rows[Row]["CurrQty"] = Qty;
                // A product with no lot yet gets one picked through SetBatchInfo and SetLotSrNo.
                if (this.Columns["FKProdID"].Value.ToString().Trim() != "" && SwilConvert.ToInt64(Columns["FKLotID"].Value) == 0)
                {
                    SetBatchInfo(3);
                    UpdateData();
                    SetLotSrNo(dsReturn.Tables["Detail"].Rows[Row]);
                }
            }
            #region "Purchase Return Deduction Settings"
            // A committed batch, color or MRP on a line with a product copies the selected lot's
            // values.
            if (this.Columns["FKProdID"].Value.ToString().Trim() != "")
            {
                if (e.Column.DataColumn.DataField == "Batch" || e.Column.DataColumn.DataField == "Color" || e.Column.DataColumn.DataField == "MRP")
                {
                    SetLotDetail();
                }
            }
            #endregion
            // Deduction is set from the product category when product or return type changes:
            // expired or damaged rates for those types, 0 for saleable or received-short,
            // unchanged for any other type.
            if (e.Column.DataColumn.DataField == "FKProdID" || e.Column.DataColumn.DataField == "ReturnTypeID" || e.Column.DataColumn.DataField == "InvoiceNo")
            {
                if (SwilConvert.ToInt64(this.Columns["FKProdID"].Value) > 0 && SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) > 0)
                {
                    DataSet ds = objWsProdCatg.wsProdCatgGetID(SwilConvert.ToInt64(Columns["FKProdCatgID"].Value));
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        if (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == General.gblstrExpiryID)
                            dsReturn.Tables[DataMember].Rows[Row]["Deduction"] = SwilConvert.ToDecimal(ds.Tables[0].Rows[0]["DeductionExpired"]);
                        else if (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == General.gblstrDamagedID)
                            dsReturn.Tables[DataMember].Rows[Row]["Deduction"] = SwilConvert.ToDecimal(ds.Tables[0].Rows[0]["DeductionDamaged"]);
                        else if (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == General.gblstrSaleableID || SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == General.gblstrRecdShortID)
                            dsReturn.Tables[DataMember].Rows[Row]["Deduction"] = SwilConvert.ToDecimal(0);
                    }
                }
            }

        }
        /// <summary>
        /// Fills the current line from a barcode; a one-column result holds only PKProdID, while a
        /// wider result also carries lot data copied onto the line.
        /// </summary>
        public void SetProductFromBarcode(long Barcode)
        {
            DataSet ds = objWsProduct.wsGetProdByBarcode(Barcode);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Columns.Count.Equals(1))
                {
                    this.Columns["FKProdID"].Value = ds.Tables[0].Rows[0]["PKProdID"];
                    this.UpdateData();
                    this.SetProductDetails(dsReturn.Tables["Detail"].Rows[Row]);
                }
                else
                {
                    this.Columns["FKProdID"].Value = ds.Tables[0].Rows[0]["FKProdID"];
                    this.UpdateData();
                    DataRow dr;
                    dr = dsReturn.Tables[DataMember].Rows[Row];

                    // Product details are filled first so the barcode's batch, color, MRP, rate
                    // and AddLT overwrite the lot SetProductDetails chose.
                    this.SetProductDetails(dr);
                    dr["Barcode"] = ds.Tables[0].Rows[0]["Barcode"];
                    dr["Batch"] = ds.Tables[0].Rows[0]["Batch"];
                    if (!SystemClass.General.gblboolRateOnColourBasis)
                        dr["Color"] = ds.Tables[0].Rows[0]["Color"];
                    dr["MRP"] = ds.Tables[0].Rows[0]["MRP"];
                    dr["Rate"] = ds.Tables[0].Rows[0]["PurchaseRate"];
                    dr["AddLT"] = ds.Tables[0].Rows[0]["AddLT"];
                }
                // Clears the flag so the same barcode is not applied again by a later update.
                this.IsSetBarcode = false;
                // For products without unique IDs a blank line is appended and MoveToNext sends
                // the cursor there; unique-ID products stay so IDs can be picked.
                if (!SwilConvert.ToBoolean(dsReturn.Tables[DataMember].Rows[Row]["IsUniqueIDApplied"]))
                {
                    MoveToNext = true;
                    DataRow dr = dsReturn.Tables[1].NewRow();
                    dr["ID"] = SwilConvert.ToInt64(dsReturn.Tables[DataMember].Rows[Row]["ID"]);
                    // The new line takes the next SrNo and copies ID, invoice date, excise type
                    // and return type from the current line.
                    dr["SrNo"] = SwilConvert.ToInt32(dsReturn.Tables["Detail"].Compute("Max(SrNo)", "")) + 1;
                    if (this.Columns["InvoiceDate"].Value.ToString().Trim().Length != 0)
                        dr["InvoiceDate"] = SwilConvert.ToDateTime(this.Columns["InvoiceDate"].Value);
                    dr["ExciseType"] = SwilConvert.ToChar(dsReturn.Tables[DataMember].Rows[Row]["ExciseType"]);
                    dr["ReturnTypeID"] = SwilConvert.ToInt64(this.Columns["ReturnTypeID"].Value);
                    dsReturn.Tables[1].Rows.Add(dr);
                }
            }
            else
            {
                // An unknown barcode clears both the barcode and the product on the current line.
                dsReturn.Tables[DataMember].Rows[Row]["Barcode"] = 0;
                dsReturn.Tables[DataMember].Rows[Row]["FKProdID"] = DBNull.Value;
            }
        }
        /// <summary>
        /// Vetoes cell commits; a cancel already set by the grid is left alone.
        /// </summary>
        private void dgReturn_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            if (!e.Cancel)
            {
                if (e.Column.DataColumn.DataField == "FKProdID")
                {
                    // ModeForm 1, called edit mode in the message, blocks product changes.
                    if (dsReturn.Tables[DataMember].Rows[Row]["ModeForm"].ToString() == "1")
                    {
                        BrironexMsgBox.show("Cannot Change Product In Edit Mode", "Product Change", SwilMessageBox.SwilMessageBoxButtons.OK);
                        e.Cancel = true;
                    }
                    else if (Columns["FKProdID"].Value.ToString() != "")
                    {
                        bool Cancel;
                        // Returns true when the typed product or barcode is accepted; it also sets
                        // ProductID, IsSetBarcode and RemainSameCol by reference.
                        Cancel = UIGeneral.SetBarcodeProduct(this, dsReturn, SwilConvert.ToInt64(e.OldValue), intSerLocID, ref ProductID, ref IsSetBarcode, ref RemainSameCol, ' ');
                        e.Cancel = !Cancel;
                    }
                }
                else if (e.Column.DataColumn.DataField == "InvoiceNo")
                {
                    // An invoice number already used on another active line is refused.
                    e.Cancel = this.IsInvExist();
                }
                else if (e.Column.DataColumn.DataField == "ReturnTypeID" && dsReturn.Tables[DataMember].Rows[Row]["ModeForm"].ToString() != "0")
                    e.Cancel = true;
                // The lot checked is the one selected in the lot dropdown; return type is added to
                // the filter only when the Detail table has that column.
                if (e.Column.DataColumn.DataField == "Batch" || e.Column.DataColumn.DataField == "Color" || e.Column.DataColumn.DataField == "MRP")
                {
                    DataRow[] drTemp1;
                    if (dsReturn.Tables["Detail"].Columns.Contains("ReturnTypeID")==true)
                        drTemp1 = dsReturn.Tables["Detail"].Select("ModeForm <> 2 And ReturnTypeID = " + SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) + " And FKProdID=" + SwilConvert.ToInt64(Columns["FKProdID"].Value) + " And FKLotID=" + SwilConvert.ToInt64(this.ddLot.Columns["PKLotID"].Value));
                    else
                        drTemp1 = dsReturn.Tables["Detail"].Select("ModeForm <> 2 And FKProdID=" + SwilConvert.ToInt64(Columns["FKProdID"].Value) + " And FKLotID=" + SwilConvert.ToInt64(this.ddLot.Columns["PKLotID"].Value));
                    // This row itself is not counted, so any remaining match means another
                    // active line already has the same return type, product and lot.
                    if (drTemp1.Length - (Array.IndexOf(drTemp1, dsReturn.Tables["Detail"].Rows[Row]) >= 0 ? 1 : 0) > 0)
                    {
                        // Another active line with the same product and lot refuses the commit.
                        BrironexMsgBox.show("Already Exist", "Product Existence", SwilMessageBox.SwilMessageBoxButtons.OK);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the dropdowns from the lot and free-unit columns.
        /// </summary>
        private void DisableEditControls()
        {
            Columns["Batch"].DropDown = null;
            Columns["Color"].DropDown = null;
            Columns["MRP"].DropDown = null;
            Columns["FreeQtyUnit"].DropDown = null;
        }
        /// <summary>
        /// Always cancels the grid's own delete; when IsRowDelete allows it, the line is only
        /// marked with ModeForm 2, so it stays in the table for SrNo numbering and Ctrl+Z.
        /// </summary>
        private void dgReturn_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (e != null)
                e.Cancel = true;
            if (IsRowDelete)
            {   
                dsReturn.Tables[DataMember].Rows[Row]["ModeForm"] = 2;
                UIGeneral.SetVProdDelete(dsReturn, this.DataMember, Row, 'P');
                // Deleted lines are hidden unless gblboolDelRowVisible asks to show them.
                if (!SystemClass.General.gblboolDelRowVisible)
                    Splits[0].Rows[Row].Visible = false;

                // Unique IDs tied to the deleted line's SrNo become unsold.
                foreach (DataRow dr in dsReturn.Tables["ProdUnique_Mas"].Rows)
                {
                    if (SwilConvert.ToInt32(dr["OutTrnSrNo"]) == SwilConvert.ToInt32(dsReturn.Tables[DataMember].Rows[Row]["SrNo"]))
                        dr["Sold"] = false;
                }
            }
        }
        /// <summary>
        /// Swallows the grid's data error and names the current column's caption in the message.
        /// </summary>
        private void dgReturn_Error(object sender, C1.Win.C1TrueDBGrid.ErrorEventArgs e)
        {
            e.Handled = true;
            BrironexMsgBox.show("Please Enter Valid Data For " + Splits[0].DisplayColumns[this.Col].DataColumn.Caption.ToString(), "Error", SwilMessageBox.SwilMessageBoxButtons.OK);
        }
        /// <summary>
        /// Checks a finished line when the cursor moves down from it and resets dropdowns and locks
        /// for the new row.
        /// </summary>
        private void dgReturn_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            if (this.RowCount > 0)
            {
                bool CanMoveNext = true;
                // Only moving to a later row from a line with a product triggers IsdetailGrid, run
                // with ChkExpiry off and then set back to true.
                if (e.LastRow < this.Row && Columns["FKProdID"].CellText(e.LastRow) != "")
                {
                    UIGeneral.ChkExpiry = false;
                    CanMoveNext = UIGeneral.IsdetailGrid(this, dsReturn, DataMember, intSerLocID, e.LastRow, 'O', EntryDate);
                    UIGeneral.ChkExpiry = true;
                    if (!CanMoveNext)
                    {
                        MoveToNext = false;
                        // A line that fails the check pulls the cursor back to it.
                        this.Row = e.LastRow;
                    }
                }
                if (CanMoveNext && e.LastRow != this.Row)
                {
                    // Lot dropdowns are detached on each row move; ButtonClick reattaches them for
                    // the new row.
                    Columns["Batch"].DropDown = null;
                    Columns["Color"].DropDown = null;
                    Columns["MRP"].DropDown = null;
                    if (this.Columns["FKProdID"].CellValue(this.Row).ToString().Trim() != "")
                    {
                        this.SetEditControls();
                    }
                    else
                    {
                        Splits[0].DisplayColumns["Batch"].Button = false;
                        Splits[0].DisplayColumns["Color"].Button = false;
                    }
                }
                // After a barcode added a line, the cursor goes to the last row's product column;
                // editing starts unless that row is deleted, and starts anyway if ModeForm can't
                // be read.
                if (MoveToNext)
                {
                    MoveToNext = false;
                    this.Row = this.RowCount - 1;
                    this.Col = Splits[0].DisplayColumns.IndexOf(Splits[0].DisplayColumns["FKProdID"]);
                    try
                    {
                        if (Convert.ToInt64(dsReturn.Tables[DataMember].Rows[Row]["ModeForm"]) != 2)
                            EditActive = true;
                        else
                            EditActive = false;
                    }
                    catch
                    {
                        this.EditActive = true;
                    }
                }
                // Keeps the cursor on the product column of the current row once; a failure
                // reading ModeForm leaves EditActive as it was.
                if (RemainSameCol)
                {
                    this.Col = Splits[0].DisplayColumns.IndexOf(Splits[0].DisplayColumns["FKProdID"]);
                    try
                    {
                        if (Convert.ToInt64(dsReturn.Tables[DataMember].Rows[Row]["ModeForm"]) != 2)
                            EditActive = true;
                        else
                            EditActive = false;
                    }
                    catch
                    {
                    }
                    RemainSameCol = false;
                }
            }
        }
        /// <summary>
        /// Ctrl+Z restores a deleted line and Alt+F9 in the invoice column loads every line of that
        /// invoice.
        /// </summary>
        private void dgReturn_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z)
            {
                // Restore needs the current row to be deleted now but not already deleted before,
                // as PrevModeForm records; any other case only shows the tooltip.
                if (dsReturn != null && dsReturn.Tables.Count > 0 &&  
                    dsReturn.Tables[DataMember].Rows.Count > Row && 
                    dsReturn.Tables[DataMember].Rows[Row]["ModeForm"].ToString().Trim() == "2" && 
                    dsReturn.Tables[DataMember].Rows[Row]["PrevModeForm"].ToString().Trim() != "2")
                {
                    // A line whose invoice number is now on another active line is not restored;
                    // IsInvExist shows its own message.
                    if (!IsInvExist())
                        UIGeneral.RevertProduct(dsReturn, DataMember, Row, 'P');
                }
                else
                {
                    BrironexToolTip sst = new BrironexToolTip();
                    sst.Show("Detail Exist for Other Vendor \n,Hence Can Not be Recovered ", this, 15, 15, 1500);
                }
            }
            else if (e.Alt && e.KeyCode == Keys.F9 && Splits[0].DisplayColumns[this.Col].DataColumn.DataField == "InvoiceNo") 
                SetInvoiceDetails(true);
        }
        /// <summary>
        /// True, after a message, when a non-deleted line already carries the invoice number shown
        /// in the cell; an empty table or blank cell gives false.
        /// </summary>
        private bool IsInvExist()
        {
            DataTable drt = dsReturn.Tables[DataMember];
            if (drt.Rows.Count > 0 && Columns["InvoiceNo"].Text.Length > 0)
            {
                DataRow[] drTemp1 = drt.Select("InvoiceNo = '" + Columns["InvoiceNo"].Text.Replace("'", "''") + "' And ModeForm<>2");
                if (drTemp1.Length > 0)
                {
                    BrironexMsgBox.show("Invoice Already Selected", "Duplicate Selection", SwilMessageBox.SwilMessageBoxButtons.OK);
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }
        /// <summary>
        /// Copies the lot selected in the lot dropdown onto the current line; unique IDs tied to
        /// the line's previous product and lot are released first.
        /// </summary>
        public void SetLotDetail()
        {
            DataRow drLot = dsReturn.Tables[DataMember].Rows[Row];
            if (SwilConvert.ToInt64(drLot["FKLotID"]) > 0)
            {
                DataRow[] UnqDr = dsReturn.Tables["ProdUnique_Mas"].Select("FKProdID=" + SwilConvert.ToInt64(Columns["FKProdID"].Value) + " And FKLotID = " + SwilConvert.ToInt64(drLot["FKLotID"]));
                if (UnqDr.Length > 0)
                {
                    foreach (DataRow dr in UnqDr)
                    {
                        dr["Sold"] = false;
                        dr["ModeForm"] = 2;
                    }
                }
            }
            drLot["Batch"] = this.ddLot.Columns["Batch"].Value;
            // With rate-on-colour on, Color holds a rate factor, so the lot's color is not copied.
            if (!SystemClass.General.gblboolRateOnColourBasis)
                drLot["Color"] = this.ddLot.Columns["Color"].Value;
            drLot["MRP"] = this.ddLot.Columns["MRP"].Value;
            drLot["ExpiryDate"] = this.ddLot.Columns["ExpiryDate"].Value;
            drLot["MfgDate"] = this.ddLot.Columns["MfgDate"].Value;
            // The line's Rate comes from the lot's purchase rate, while SaleRate takes the lot's
            // Rate column.
            drLot["Rate"] = this.ddLot.Columns["PurchaseRate"].Value;
            drLot["FKLotID"] = this.ddLot.Columns["PKLotID"].Value;
            drLot["AddLT"] = this.ddLot.Columns["AddLT"].Value;
            drLot["ProdConv1"] = this.ddLot.Columns["ProdConv1"].Value;
            drLot["SaleRate"] = this.ddLot.Columns["Rate"].Value;
            drLot["TradeRate"] = this.ddLot.Columns["TradeRate"].Value;
            drLot["DistributionRate"] = this.ddLot.Columns["DistributionRate"].Value;
            drLot["PurchaseRate"] = this.ddLot.Columns["PurchaseRate"].Value;
            drLot["CostRate"] = this.ddLot.Columns["CostRate"].Value;
        }
    }
}
