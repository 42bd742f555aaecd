/*
 * Edits the detail lines of a return document in a C1 TrueDBGrid, where each row is a returned
 * product that may be tied to an invoice line, a lot (batch, colour, MRP), quantity units, a
 * return type and unique IDs. The host calls SetDefaultSettings to hand over the shared
 * drop-downs, then SetData to bind the dataset's second table, after which every handler works on
 * the current Row through dsReturn. Grid events wired in InitializeComponent drive the work:
 * BeforeColumnEdit locks cells, BeforeColumnUpdate rejects duplicates and invalid changes, and
 * AfterColumnUpdate fills invoice, product, lot, location, stock and deduction data through
 * UIGeneral helpers and web service calls. Deleting a line only sets ModeForm to 2 and Ctrl+Z
 * reverts it, while ProdUnique_Mas rows are linked to a detail line by its SrNo. The flags
 * MoveToNext, RemainSameCol and IsSetBarcode carry state from barcode handling into the next
 * RowColumnChange.
 */
using System;
using GeneralClass;
using System.Collections.Generic;
using System.Text;
using System.Data;
using C1.Win.C1TrueDBGrid;
using System.Windows.Forms;
using SystemClass;
using ZenroLor;
using VelveMex;

namespace Dravevo.Custom_Controls
{
    public class dgReturnNew : ZenroLor.BrironexTrueDbGridNew
    {
        //Static Controls
        ddInvoice ddInvoice;
        ddReturnType ddReturnType;
        ddProduct ddProduct;
        /// <summary>
        /// One lot list serves the Batch, Color and MRP columns. SetBatchInfo refills it for the
        /// current product and location, and SetLotSrNo and SetLotDetail copy its current row into
        /// the detail row.
        /// </summary>
        ddBatchColorMRP ddLot;
        ddTax ddTax;
        ddNameToDisplay ddNameToDisplay;
        /// <summary>
        /// Unit list. SetData loads its column values from the bound table. After a
        /// unit-description edit its first column supplies the unit code, and when rates are on a
        /// colour basis its rate factor goes into Color.
        /// </summary>
        cboUnit cboUnit;
        /// <summary>
        /// Service proxy used for unique-ID lists, stock at a location and product lookup by
        /// barcode.
        /// </summary>
        wsTrekkerWinServices.wsProduct objWsProduct = new wsTrekkerWinServices.wsProduct();
        /// <summary>
        /// Category service; its first result row supplies the expiry and damage deduction values.
        /// </summary>
        wsTrekkerWinServices.wsProdCategoryServices objWsProdCatg = new wsTrekkerWinServices.wsProdCategoryServices();
        /// <summary>
        /// When false, BeforeDelete still cancels the grid's own delete but leaves the row unmarked
        /// and its unique IDs untouched.
        /// </summary>
        public bool IsRowDelete = true;
        /// <summary>
        /// Passed by reference to UIGeneral.SetBarcodeProduct, which may set it.
        /// </summary>
        Int64 ProductID;
        /// <summary>
        /// Set when a barcode scan appends a new row. The next RowColumnChange reads it, moves to
        /// the last row's product cell and clears it; a failed row validation also clears it.
        /// </summary>
        bool MoveToNext = false;
        /// <summary>
        /// Both are set by reference in UIGeneral.SetBarcodeProduct. IsSetBarcode allows the
        /// barcode lookup in AfterColumnUpdate and is reset once the lookup succeeds. RemainSameCol
        /// sends focus back to the product column on the next row change.
        /// </summary>
        bool IsSetBarcode = false, RemainSameCol = false;
        /// <summary>
        /// Passed to UIGeneral.IsdetailGrid when a finished row is validated on leaving it.
        /// </summary>
        public DateTime EntryDate = DateTime.Today;
        /// <summary>
        /// Replaced by SetData. The code reaches the bound table as Tables[DataMember], Tables[1]
        /// and Tables["Detail"], so all three must name the same table for the row indexes to line
        /// up with Row.
        /// </summary>
        DataSet dsReturn = new DataSet();
        /// <summary>
        /// Stock location used for saleable and short returns. Expiry and damaged returns use the
        /// global non-saleable stock location instead.
        /// </summary>
        public Int64 intSerLocID;
        SwilMessageBox SwilMsgBox = new SwilMessageBox();
        /// <summary>
        /// Series passed to the unique-ID service and to UIGeneral.SetVProdQty.
        /// </summary>
        public Int64 SeriesID;
        /// <summary>
        /// Rate basis passed to UIGeneral.SetVProdQty when invoice lines are loaded.
        /// </summary>
        public string BillingRate;
        /// <summary>
        /// Released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        //Function To Get Form And DropDowns
        public dgReturnNew()
        {
            // Wires every grid event handler below; without this call none of the editing logic
            // runs.
            this.InitializeComponent();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        //Set Default Settings Of DropDwons And DataGridVIew
        public void SetDefaultSettings(ddInvoice ddInvoice, ddReturnType ddReturnType, ddProduct ddProduct, ddBatchColorMRP ddLot, ddTax ddTax, ddNameToDisplay ddNameToDisplay, cboUnit cboUnit)
        {
            //Function To Set Default DropDowns
            //--------------------------------------------
            this.ddInvoice = ddInvoice;
            // These references must be set before SetData, which calls cboUnit, and before any
            // editing, because the handlers use ddLot, ddInvoice, ddNameToDisplay and cboUnit
            // directly without null checks.
            this.ddReturnType = ddReturnType;
            this.ddProduct = ddProduct;
            this.ddLot = ddLot;
            this.ddTax = ddTax;
            this.ddNameToDisplay = ddNameToDisplay;
            this.cboUnit = cboUnit;
            //--------------------------------------------
            CellTips = CellTipEnum.Floating;
            // Floating cell tips show after a delay of 200.
            CellTipsDelay = 200;
            AllowAddNew = true;
            // Deletion is allowed so that BeforeDelete fires; that handler then replaces the real
            // delete with a ModeForm mark.
            AllowDelete = true;
        }

        //Function To Set DataSource To DataGrid
        public void SetData(DataSet dsReturn)
        {
            //Set Data
            this.dsReturn = dsReturn;

            //Set DataSource
            this.cboUnit.SetColumnValues(dsReturn.Tables[1]);
            // Binding by table name makes DataMember equal that name, which the handlers use to
            // index dsReturn. The unit list is loaded first from the same table.
            SetDataBinding(dsReturn, dsReturn.Tables[1].TableName, true);
        }

        /// <summary>
        /// Decides, for each cell about to be edited, whether editing is refused. The checks only
        /// ever set e.Cancel to true, so one matching rule locks the cell. Without a product, Batch
        /// and Color are locked. With a product, the product and invoice cells lock once ModeForm
        /// is not 0, and Batch or Color lock when the row's applied flag is false. When filtering
        /// is active, no rule runs.
        /// </summary>
        private void dgReturn_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            try
            {
                //If Filtering Not Active Then
                if (!FilterActive)
                {
                    // Makes the grid's current record match Row, so the Columns[...].Value reads
                    // below refer to the same line as drReturn.
                    Bookmark = Row;
                    //Declare Datarow For  DataGrid
                    DataRow drReturn;

                    //Set DataRow
                    drReturn = dsReturn.Tables[DataMember].Rows[Row];

                    //If FormMode = View Then Cancel Event
                    if (drReturn["ModeForm"].ToString() == "2")
                    {
                        // BeforeDelete sets ModeForm to 2 on deleted rows, so those rows become
                        // fully read-only.
                        e.Cancel = true;
                    }
                    else
                    {
                        //if Column Is ExciseRate And Excise Type = None Then Cancel Event
                        if (e.Column.DataColumn.DataField == "ExciseRate")
                        {
                            // An excise type of "N" leaves no rate to edit.
                            if (SwilConvert.ToString(drReturn["ExciseType"]) == "N")
                            {
                                e.Cancel = true;
                            }
                        }
                        //if Column Is UniqueID And Is Unique Id Applie Is False Then Cancel Event
                        else if (e.Column.Name == "Unique ID" && (!SwilConvert.ToBoolean(drReturn["IsUniqueIDApplied"])))
                        {
                            e.Cancel = true;
                        }
                        //if Current Return Type IS Saleable Or Short then Cancel
                        else if (e.Column.DataColumn.DataField == "Deduction")
                        {
                            // Deduction is read from the grid column rather than drReturn. It is
                            // editable only for return types other than saleable and
                            // received-short, matching AfterColumnUpdate, which sets it to zero
                            // for those two types.
                            if ((SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == SystemClass.General.gblstrSaleableID) || (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == SystemClass.General.gblstrRecdShortID))
                                e.Cancel = true;
                        }
                        //if Column Is Return Type And current mode Is Not New Then Cancel Event
                        else if (e.Column.DataColumn.DataField == "ReturnTypeID" && drReturn["ModeForm"].ToString() != "0")
                            e.Cancel = true;

                        //If Product ID Not Blank, Then
                        if (Columns["FKProdID"].Value.ToString().Trim() != "")
                        {
                            //if current Coulmn Is Product ID and Current MOde Is Edit Then Cancel Event
                            if (e.Column.DataColumn.DataField.ToUpper() == "FKPRODID" && (SwilConvert.ToInt32(drReturn["ModeForm"]) != 0))
                                e.Cancel = true;
                            //Else If current Coulmn Is Batch And Columns Is Not Batch Applied Then Cancel
                            else if (e.Column.DataColumn.DataField.ToUpper() == "BATCH" && !SwilConvert.ToBoolean(drReturn["IsBatchApplied"]))
                                e.Cancel = true;
                            //Else If current Coulmn Is Color And Columns Is Not Color Applied Then Cancel
                            else if (e.Column.DataColumn.DataField.ToUpper() == "COLOR" && !SwilConvert.ToBoolean(drReturn["IsColorApplied"]))
                                e.Cancel = true;
                            //Else If current Coulmn Is Invoice And Current. MOde Is Edit Then Cancel
                            else if (e.Column.DataColumn.DataField.ToUpper() == "INVOICENO" && (SwilConvert.ToInt32(drReturn["ModeForm"]) != 0))
                                e.Cancel = true;
                        }
                        //Else Cancel Batch And Color Controls
                        else if ((e.Column.DataColumn.DataField.ToUpper() == "BATCH" || e.Column.DataColumn.DataField.ToUpper() == "COLOR"))
                            e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is reported through GlobalError with code 100 and the handler name
                // instead of being rethrown. Editing then proceeds unless e.Cancel was already
                // set.
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "dgReturn_BeforeColumnEdit");
            }
        }

        /// <summary>
        /// Refills the lot list for the grid's current product. InfoSr is 1, 2 or 3 as called from
        /// the Batch, Color and MRP paths. Expiry and damaged returns draw lots from the
        /// non-saleable location, and every other type uses intSerLocID. The current FKLotID is
        /// passed along. The grid's Columns are read, so callers must commit the edit with
        /// UpdateData first when the row has just changed.
        /// </summary>
        public void SetBatchInfo(int InfoSr)
        {
            //If Current Return Type Is Expire Or Damaged Then
            if ((SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == SystemClass.General.gblstrExpiryID)
                || (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == SystemClass.General.gblstrDamagedID))

                //Set Non Salable Drop Down For DropDown Lot
                ddLot.SetDropDown(SwilConvert.ToInt64(Columns["FKProdID"].Value), InfoSr, SystemClass.General.gblstrNonSalableStockLoc, SwilConvert.ToInt64(Columns["FKLotID"].Value), false, false, false);
            else
                //Set  Drop Down For DropDown Lot
                ddLot.SetDropDown(SwilConvert.ToInt64(Columns["FKProdID"].Value), InfoSr, intSerLocID, SwilConvert.ToInt64(Columns["FKLotID"].Value), false, false, false);
            // When no lots are returned, captions and column visibility are left as they were.
            if (ddLot.RowCount > 0)
            {
                //Get DataRow
                DataRow drReturn;
                // Visibility follows the product's applied flags on the bound row, so a product
                // without batches hides the Batch column in the list.
                drReturn = dsReturn.Tables[DataMember].Rows[Row];
                //Set header Of Sale Rate In Drop Down
                ddLot.Columns["Rate"].Caption = "Sales Rate";
                //Set Colour, Batch, Expiry, MfgDate On Drop Down
                ddLot.DisplayColumns["Color"].Visible = SwilConvert.ToBoolean(drReturn["IsColorApplied"]);
                ddLot.DisplayColumns["Batch"].Visible = SwilConvert.ToBoolean(drReturn["IsBatchApplied"]);
                ddLot.DisplayColumns["ExpiryDate"].Visible = SwilConvert.ToBoolean(drReturn["IsExpiryApplied"]);
                ddLot.DisplayColumns["MfgDate"].Visible = SwilConvert.ToBoolean(drReturn["IsMfgDateApplied"]);
            }

        }

        /// <summary>
        /// Attaches a drop-down only when its cell button is clicked, and only after a product is
        /// chosen (FKProdID above 0). Batch and Color get the lot list only when the product uses
        /// them, and otherwise lose both list and button. MRP always gets the list. The Unique ID
        /// button opens the unique-ID picker and merges the user's choices into ProdUnique_Mas.
        /// </summary>
        private void dgReturn_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                // Aligns the grid's current record with Row before the Columns are read.
                Bookmark = Row;
                //If Product ID Is Selected
                if (SwilConvert.ToInt64(Columns["FKProdID"].CellValue(Row)) > 0)
                {
                    //Get DataRow
                    DataRow drReturn;
                    drReturn = dsReturn.Tables[DataMember].Rows[Row];

                    //If current Column Is Batch Then
                    if (e.Column.DataColumn.DataField.ToUpper() == "BATCH")
                    {
                        //Set List Source Of Batch DropDown
                        if (SwilConvert.ToBoolean(drReturn["IsBatchApplied"]))
                        {
                            // The list is refilled before it is attached, so it shows lots of this
                            // product at the location matching the return type.
                            SetBatchInfo(1);
                            Columns["Batch"].DropDown = ddLot;
                            e.Column.Button = true;
                        }
                        else
                        {
                            // Detaching also removes the button, so the cell cannot reopen an
                            // empty list.
                            Columns["Batch"].DropDown = null;
                            e.Column.Button = false;
                        }
                    }
                    //Else If Current Column Is Color Then
                    else if (e.Column.DataColumn.DataField.ToUpper() == "COLOR")
                    {
                        //Set List Source Of Color DropDown
                        if (SwilConvert.ToBoolean(drReturn["IsColorApplied"]))
                        {
                            SetBatchInfo(2);
                            Columns["Color"].DropDown = ddLot;
                            e.Column.Button = true;
                        }
                        else
                        {
                            Columns["Color"].DropDown = null;
                            e.Column.Button = false;
                        }
                    }
                    //Else If Current Column Is MRP Then
                    else if (e.Column.DataColumn.DataField.ToUpper() == "MRP")
                    {
                        //Set List Source Of MRP DropDown
                        SetBatchInfo(3);
                        // Unlike Batch and Color, MRP gets no applied-flag check and its button
                        // state is not changed here.
                        Columns["MRP"].DropDown = ddLot;
                    }
                    else if (e.Column.Name.ToUpper() == "UNIQUE ID")
                    {

                        if (SwilConvert.ToBoolean(drReturn["IsUniqueIDApplied"]))
                        {
                            // Commits the pending cell edit so drReturn holds current values for
                            // TotalQty and the IDs read next.
                            UpdateData();

                            Int64 intProdId = SwilConvert.ToInt64(Columns["FKProdID"].Value);
                            Int64 intLotId = SwilConvert.ToInt64(Columns["FKLotID"].Value);
                            // Uses the same location rule as SetBatchInfo: expiry or damaged
                            // returns use the non-saleable location, and every other type uses
                            // intSerLocID.
                            Int64 intLocId = (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == SwilConvert.ToInt64(SystemClass.General.gblstrDamagedID) || SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == SwilConvert.ToInt64(SystemClass.General.gblstrExpiryID) ? SwilConvert.ToInt64(SystemClass.General.gblstrNonSalableStockLoc) : intSerLocID);
                            Int64 intTrnId = SwilConvert.ToInt64(drReturn["ID"]);
                            Decimal decQty = 0;
                            //Added For Getting Quantity
                            decQty = SwilConvert.ToDecimal(drReturn["TotalQty"]);
                            // The line's SrNo is the link between this detail row and its unique
                            // IDs, stored as OutTrnSrNo.
                            Int32 intSubId = SwilConvert.ToInt32(drReturn["SrNo"]);
                            DataSet dsUnique = new DataSet();
                            // Fetches the unique IDs available for this series, product, lot,
                            // location, transaction and line.
                            dsUnique = objWsProduct.wsGetUniqueID(SeriesID, intProdId, intLotId, intLocId, intTrnId, intSubId);

                            //Show Unique ID Form And Apply The Selection
                            Dravevo.Inventory.frmUniqueMaster frmUnique = new Dravevo.Inventory.frmUniqueMaster();
                            // Changes are merged only when ReadFromSales returns true. It may
                            // rewrite dsUnique through the ref parameter, and it receives decQty,
                            // the line's total quantity.
                            if (frmUnique.ReadFromSales("Purchase Return", Columns["FKProdID"].Text, intProdId, decQty, ref dsUnique, dsReturn, intSubId))
                            {
                                // Each returned ID has a Sold flag for the user's choice. Only
                                // ticked IDs without an OutTrnSrNo create new ProdUnique_Mas rows.
                                // Every other ID only updates an existing row matched by
                                // PKProdUniqueID, so an unmatched ID changes nothing.
                                foreach (DataRow drUnique in dsUnique.Tables[0].Rows)
                                {
                                    if (SwilConvert.ToBoolean(drUnique["Sold"]))
                                    {
                                        //New Selection Then Add Row
                                        if (SwilConvert.ToInt32(drUnique["OutTrnSrNo"]) == 0)
                                        {
                                            DataRow drNewUnique = dsReturn.Tables["ProdUnique_Mas"].NewRow();
                                            drNewUnique["PKProdUniqueID"] = drUnique["PKProdUniqueID"];
                                            drNewUnique["UniqueID"] = drUnique["UniqueID"];
                                            drNewUnique["FKProdID"] = drUnique["FKProdID"];
                                            drNewUnique["FKLotID"] = drUnique["FKLotID"];
                                            drNewUnique["FKLocationID"] = drUnique["FKLocationID"];
                                            drNewUnique["Sold"] = drUnique["Sold"];
                                            drNewUnique["OutTrnID"] = intTrnId;
                                            drNewUnique["OutTrnSrNo"] = drReturn["SrNo"];
                                            dsReturn.Tables["ProdUnique_Mas"].Rows.Add(drNewUnique);
                                        }
                                        else
                                        {
                                            // The ID is interpolated as a number in the filter.
                                            // Only the first match is updated.
                                            DataRow[] drSoldRows = dsReturn.Tables["ProdUnique_Mas"].Select("PKProdUniqueID = " + SwilConvert.ToInt64(drUnique["PKProdUniqueID"]));
                                            if (drSoldRows.Length > 0)
                                                drSoldRows[0]["Sold"] = drUnique["Sold"];
                                        }
                                    }
                                    else
                                    {
                                        // Unticking never removes the row. It only copies Sold =
                                        // false onto the existing entry.
                                        DataRow[] drUnsoldRows = dsReturn.Tables["ProdUnique_Mas"].Select("PKProdUniqueID = " + SwilConvert.ToInt64(drUnique["PKProdUniqueID"]));
                                        if (drUnsoldRows.Length > 0)
                                            drUnsoldRows[0]["Sold"] = drUnique["Sold"];
                                    }
                                }
                                // Committing the row states marks added and changed unique rows as
                                // unchanged in the DataSet.
                                dsReturn.Tables["ProdUnique_Mas"].AcceptChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "dgReturn_ButtonClick");
            }
        }

        /// <summary>
        /// Copies one invoice line into a return row and forces the return type to saleable.
        /// SetProductDetails runs right after FKProdID is set, and the invoice's lot, location,
        /// rate and barcode values are then written over whatever it chose. Quantities are copied
        /// when they fit the invoice's current quantity; otherwise the current quantity is used in
        /// unit '1' with no free quantity.
        /// </summary>
        private void AssignInvoiceDetails(DataRow drReturn, DataRow drInvoice)
        {
            //Set Invoce Detail To Return Datarow
            drReturn["InvoiceNo"] = drInvoice["InvoiceNo"];

            // Every invoice-filled line starts as saleable. The location and deduction rules key
            // off this value.
            drReturn["ReturnTypeID"] = SwilConvert.ToInt64(SystemClass.General.gblstrSaleableID);
            drReturn["FKInvoiceID"] = drInvoice["ID"];
            drReturn["InvoiceSrNo"] = drInvoice["SrNo"];
            drReturn["FKInvoiceSrID"] = drInvoice["FKSeriesID"];
            drReturn["InvoiceDate"] = drInvoice["InvoiceDate"];
            drReturn["FKProdID"] = drInvoice["FKProdID"];
            // Must run after FKProdID is set. Its location, lot and rate choices are then replaced
            // by the invoice values on the following lines.
            SetProductDetails(drReturn);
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
            // Unit '1' is taken as is and any other unit is divided by ProdConv1. For example, Qty
            // 24 in unit '2' with ProdConv1 12 gives 2, and FreeQty 6 in unit '1' gives 6, for a
            // total of 8. A zero ProdConv1 with a unit other than '1' throws a
            // DivideByZeroException.
            Decimal decInvQ = SwilConvert.ToDecimal(drInvoice["Qty"]) / (Convert.ToChar(drInvoice["QtyUnit"]) == '1' ? 1 : Convert.ToDecimal(drInvoice["ProdConv1"]));
            Decimal decInvF = SwilConvert.ToDecimal(drInvoice["FreeQty"]) / (Convert.ToChar(drInvoice["FreeQtyUnit"]) == '1' ? 1 : Convert.ToDecimal(drInvoice["ProdConv1"]));
            // Both sides are rounded to 4 places, away from zero, before comparing. Continuing the
            // example, a total of 8 against CurrQty 10 copies the invoice quantities, while
            // CurrQty 5 takes the else branch.
            if ((Math.Round(decInvQ + decInvF, 4, MidpointRounding.AwayFromZero) <= Math.Round(SwilConvert.ToDecimal(drInvoice["CurrQty"]), 4, MidpointRounding.AwayFromZero)))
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
                // When the invoice total exceeds current stock, the line is set to the stock
                // figure in unit '1'. Free quantity becomes 0, and both unit descriptions come
                // from the row's Unit1.
                drReturn["Qty"] = SwilConvert.ToDecimal(drInvoice["CurrQty"]);
                drReturn["QtyUnit"] = SwilConvert.ToChar('1');
                drReturn["QtyUnitDesc"] = drReturn["Unit1"];
                drReturn["FreeQty"] = SwilConvert.ToDecimal(0);
                drReturn["FreeQtyUnit"] = SwilConvert.ToChar('1');
                drReturn["FreeQtyUnitDesc"] = drReturn["Unit1"];
            }

            drReturn["ProdConv1"] = drInvoice["ProdConv1"];
            drReturn["FKTaxID"] = drInvoice["FKTaxID"];
            // Code receives the tax ID as well, the same value as FKTaxID.
            drReturn["Code"] = drInvoice["FKTaxID"];
            drReturn["TaxableAmt"] = drInvoice["TaxableAmt"];
            // Tax amount starts at zero. SetInvoiceDetails runs UIGeneral.CalculateExpression
            // after all lines are filled.
            drReturn["TaxAmt"] = 0.00;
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
            //Set Refer By For Trade Discount
            UIGeneral.SetReferByTradeDisc(dsReturn, drReturn);
        }

        /// <summary>
        /// Loads invoice lines for the invoice number typed in the current row, matching it against
        /// ddInvoice's data table 0. With IsSetAllInvoice (Alt+F9), every line of that invoice ID
        /// and series is loaded; otherwise only the line matching the first hit's SrNo is loaded.
        /// Lines already present on a row not marked deleted are skipped. The first candidate fills
        /// the current row, later ones become new rows, and pack lines also bring in their child
        /// lines.
        /// </summary>
        private void SetInvoiceDetails(Boolean IsSetAllInvoice)
        {
            // Commits the typed invoice number so CellValue and the bound row see it.
            UpdateData();
            //Check Wheather Invoice ID Is Blank If Blank The Return No Invoice Is Selected
            if ((Columns["InvoiceNo"].CellValue(Row)).ToString() != "")
            {
                //Get DataSet From Invoice DropDown
                DataSet dsDrop = (DataSet)ddInvoice.DataSource;

                //Check For Selected Invoice Exist Within The Datasource
                DataRow[] drInvRows = dsDrop.Tables[0].Select("InvoiceNo = '" + SwilConvert.ToString(Columns["InvoiceNo"].Value).Replace("'", "''") + "'");
                // An invoice number not present in the list changes nothing.
                if (drInvRows.Length > 0)
                {
                    DataRow[] drRows;
                    // The candidate lines are picked by the first match's ID and FKSeriesID, plus
                    // its SrNo when only one line is wanted.
                    if (IsSetAllInvoice)
                        drRows = dsDrop.Tables[0].Select("ID = " + SwilConvert.ToInt64(drInvRows[0]["ID"]) + "And FKSeriesID = " + SwilConvert.ToInt64(drInvRows[0]["FKSeriesID"]));
                    else
                        drRows = dsDrop.Tables[0].Select("ID = " + SwilConvert.ToInt64(drInvRows[0]["ID"]) + "And FKSeriesID = " + SwilConvert.ToInt64(drInvRows[0]["FKSeriesID"]) + "And SrNo = " + SwilConvert.ToInt64(drInvRows[0]["SrNo"]));
                    for (int intCount = 0; intCount < drRows.Length; intCount++)
                    {
                        //Check For Row Exists In Datasource Of Return Mode
                        DataRow[] drReturnRows = dsReturn.Tables["Detail"].Select("ModeForm <> 2 And  FKInvoiceID = " + SwilConvert.ToInt64(drRows[intCount]["ID"]) + "And InvoiceSrNo = " + SwilConvert.ToInt64(drRows[intCount]["SrNo"]) + "And FKInvoiceSrID = " + SwilConvert.ToInt64(drRows[intCount]["FKSeriesID"]));
                        //If Invoice Details Not Exists In The Current Dataset the Set The Details With Invoice Items, Else Skip It
                        if (drReturnRows.Length == 0)
                        {
                            // Holds either the current row or a newly added row.
                            // AssignInvoiceDetails fills it in both cases.
                            DataRow drRtn;
                            if (intCount == 0)
                            {
                                UpdateData();
                                // If Row is past the table's rows, the method returns at once,
                                // skipping the quantity, expression, footer and visibility updates
                                // below.
                                if (dsReturn.Tables["Detail"].Rows.Count > Row)
                                {
                                    drRtn = dsReturn.Tables["Detail"].Rows[Row];
                                    drRtn["InvoiceNo"] = drRows[intCount]["InvoiceNo"];
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                drRtn = dsReturn.Tables["Detail"].NewRow();
                                drRtn["InvoiceNo"] = drRows[intCount]["InvoiceNo"];
                                // The next line number is one above the table's highest; with a
                                // maximum SrNo of 4, the new row gets 5.
                                drRtn["SrNo"] = SwilConvert.ToInt64(dsReturn.Tables["Detail"].Compute("Max(SrNo)", "")) + 1;
                                dsReturn.Tables["Detail"].Rows.Add(drRtn);
                            }
                            AssignInvoiceDetails(drRtn, drRows[intCount]);

                            //If Its Pack Then Set The Pack Childs
                            if (SwilConvert.ToInt64(drRtn["FKLinkedProdID"]) == -1)
                            {
                                // Commits row states across the whole Detail table before the
                                // child rows are added.
                                dsReturn.Tables["Detail"].AcceptChanges();
                                //Set Pack Childs
                                DataRow[] drPackRows = dsDrop.Tables[1].Select("ID = " + SwilConvert.ToInt64(drRtn["FKInvoiceID"]) + "And FKSeriesID = " + SwilConvert.ToInt64(drRtn["FKInvoiceSrID"]) + " And FKLinkedProdID = " + SwilConvert.ToInt64(drRtn["FKProdID"]));
                                foreach (DataRow drInvRow in drPackRows)
                                {

                                    DataRow drRow = dsReturn.Tables["Detail"].NewRow();

                                    drRow["InvoiceNo"] = drInvRow["InvoiceNo"];
                                    // Each child gets the next SrNo at the moment it is added, so
                                    // children number consecutively after the pack line.
                                    drRow["SrNo"] = SwilConvert.ToInt64(dsReturn.Tables["Detail"].Compute("Max(SrNo)", "")) + 1;
                                    dsReturn.Tables["Detail"].Rows.Add(drRow);

                                    AssignInvoiceDetails(drRow, drInvRow);
                                    // Set after AssignInvoiceDetails, which does not write this
                                    // column, to flag each child line.
                                    drRow["CauseOfVirtual"] = SwilConvert.ToInt32(1);

                                }
                            }
                            // Commits the grid's edit buffer after each line is loaded.
                            UpdateData();
                            
                        }
                    }
                    // Runs once per call after the loop, even when every candidate was skipped: it
                    // updates the virtual product quantities, recalculates expressions, refreshes
                    // the footer and re-applies row visibility.
                    UIGeneral.SetVProdQty(this, 'P', intSerLocID, dsReturn, SeriesID, 0, 0, cboUnit, "Detail", true, BillingRate);
                    UIGeneral.CalculateExpression(dsReturn, 'P');
                    SetFooterText();
                    UIGeneral.SetVisibleRow(this, dsReturn, DataMember);

                }
            }
        }

        /// <summary>
        /// Fills a detail row for its chosen product through UIGeneral.SetProductDetails. The trade
        /// discount and scheme type are carried over from the previous table row when set;
        /// otherwise 0 and 'R' are used. For example, a TradeDisc of 5 on the row above is passed
        /// in as 5. Further steps run only when the helper returns true. The grid's Columns are
        /// read inside SetBatchInfo and SetLotSrNo, so callers run UpdateData first.
        /// </summary>
        private void SetProductDetails(DataRow drInv)
        {
            //Discount Calculation
            Decimal decDisc = new Decimal(0);
            Char chrSchemeDiscType = 'R';
            // IndexOf gives -1 for a row not in the table, so such a row inherits nothing and
            // skips SetLotSrNo.
            int idxCurRow = drInv.Table.Rows.IndexOf(drInv);
            if (idxCurRow > 0)
            {
                if (SwilConvert.ToDecimal(drInv.Table.Rows[idxCurRow - 1]["TradeDisc"]) != 0)
                    decDisc = SwilConvert.ToDecimal(drInv.Table.Rows[idxCurRow - 1]["TradeDisc"]);
                if (drInv.Table.Rows[idxCurRow - 1]["SchemeDiscType"].ToString().Trim() != "")
                    chrSchemeDiscType = SwilConvert.ToChar(drInv.Table.Rows[idxCurRow - 1]["SchemeDiscType"]);
            }

            // The location is set from the return type before the helper runs: the non-saleable
            // location for expiry or damaged returns, intSerLocID otherwise.
            drInv["FKLocationID"] = (SwilConvert.ToInt64(drInv["ReturnTypeID"]) == SwilConvert.ToInt64(SystemClass.General.gblstrExpiryID) || SwilConvert.ToInt64(drInv["ReturnTypeID"]) == SwilConvert.ToInt64(SystemClass.General.gblstrDamagedID) ? SwilConvert.ToInt64(SystemClass.General.gblstrNonSalableStockLoc) : SwilConvert.ToInt64(intSerLocID));
            // The 'P' mode, discount, barcode flag and scheme type are all passed through. A false
            // result leaves the row with only the location set here.
            if (UIGeneral.SetProductDetails(drInv, 'P', 0, "", decDisc, 0, IsSetBarcode, chrSchemeDiscType))
            {
                //Do Modification For Edit Mode
                DataRow[] drRows = dsReturn.Tables["ProdUnique_Mas"].Select("OutTrnSrNo = " + SwilConvert.ToString(drInv["SrNo"]));
                // No linked IDs means nothing to release.
                if (drRows.Length > 0)
                {
                    foreach (DataRow dr in drRows)
                    {
                        dr["Sold"] = false;
                        dr["ModeForm"] = 2;
                    }
                }

                //Set Batch Info
                SetBatchInfo(3);

                //Set Lot Serial
                if (idxCurRow >= 0)
                    SetLotSrNo(drInv);

                //Set Edit Controls Visible
                SetEditControls();

                //Set Refer By For Trade Discount
                UIGeneral.SetReferByTradeDisc(dsReturn, drInv);

                //Set Drop Down For Rate Unit
                cboUnit.SetDropDown(SwilConvert.ToInt64(drInv["FKProdID"]), true);
                // The unit list is loaded for the product, then positioned on the row's RateUnit
                // so its description can be copied back.
                cboUnit.SetRow(SwilConvert.ToChar(drInv["RateUnit"]));
                drInv["RateUnitDesc"] = SwilConvert.ToString(cboUnit.Columns["UnitDesc"].Value);

                //Set Rate Unit if SetRate On Colour Basis
                if (SystemClass.General.gblboolRateOnColourBasis)
                    drInv["Color"] = SwilConvert.ToString(cboUnit.Columns["RateFactor"].Value);
            }
        }

        /// <summary>
        /// Takes the lot values from the lot drop-down row whose position is one less than the
        /// number of Detail rows with this product, this row included. For example, if two other
        /// rows already have this product, drop-down row 2 (the third lot) is used.
        /// </summary>
        private void SetLotSrNo(DataRow drRtn)
        {
            // With no lots, the row keeps whatever lot values it had. The product filter also
            // counts rows marked deleted and uses the grid's FKProdID, not drRtn's.
            if (ddLot.RowCount > 0)
            {
                //Get DataRow Corresponding To Current Product ID
                DataRow[] drRows = dsReturn.Tables["Detail"].Select("FKProdID=" + SwilConvert.ToInt64(Columns["FKProdID"].Value));
                //Set The Current Row For Drop Down
                ddLot.Row = Math.Max(drRows.Length - 1, 0);
                drRtn["FKLotID"] = ddLot.Columns["PKLotID"].Value;
                drRtn["ProdConv1"] = ddLot.Columns["ProdConv1"].Value;
                drRtn["MRP"] = ddLot.Columns["MRP"].Value;
                drRtn["Rate"] = ddLot.Columns["PurchaseRate"].Value;
                // The barcode is read from the list's data table 0 at the same index rather than
                // through Columns, so it relies on the list showing that table's rows in stored
                // order.
                drRtn["Barcode"] = SwilConvert.ToInt64(((DataSet)ddLot.DataSource).Tables[0].Rows[ddLot.Row]["Barcode"]);
                drRtn["ExpiryDate"] = ddLot.Columns["ExpiryDate"].Value;
                drRtn["Batch"] = ddLot.Columns["Batch"].Value;
                drRtn["Color"] = ddLot.Columns["Color"].Value;
            }
        }

        //Set Controls On The Grid
        private void SetEditControls()
        {
            //Set Datarow
            DataRow dr = dsReturn.Tables[DataMember].Rows[Row];

            //Set Batch, Color, Mrp Free Qty Unit
            Splits[0].DisplayColumns["MRP"].Locked = false;
            // MRP and free-quantity unit are unlocked with buttons for every product. Only the
            // columns below depend on the product's flags.
            Splits[0].DisplayColumns["MRP"].Button = true;
            Splits[0].DisplayColumns["FreeQtyUnit"].Locked = false;
            Splits[0].DisplayColumns["FreeQtyUnit"].Button = true;


            //Get The Boolen Value of the BAtch, Color, Unique Id And Expiry

            Boolean IsBatchApplied = SwilConvert.ToBoolean(dr["IsBatchApplied"]);
            // All five flags are read from the bound row at Row, not from the grid cells.
            Boolean IsColorApplied = SwilConvert.ToBoolean(dr["IsColorApplied"]);
            Boolean IsUniqueApplied = SwilConvert.ToBoolean(dr["IsUniqueIDApplied"]);
            Boolean IsExpiryApplied = SwilConvert.ToBoolean(dr["IsExpiryApplied"]);
            Boolean IsMfgApplied = SwilConvert.ToBoolean(dr["IsMfgDateApplied"]);

            //Set Enable/DisEnable On The Column According To The Product
            Splits[0].DisplayColumns["Batch"].Locked = !IsBatchApplied;
            // Locking follows each flag, so a product without expiry tracking cannot have its
            // expiry date typed in.
            Splits[0].DisplayColumns["Color"].Locked = !IsColorApplied;
            Splits[0].DisplayColumns["Unique ID"].Locked = !IsUniqueApplied;
            Splits[0].DisplayColumns["ExpiryDate"].Locked = !IsExpiryApplied;
            Splits[0].DisplayColumns["MfgDate"].Locked = !IsMfgApplied;

            //Set Button On Column According To The Product
            Splits[0].DisplayColumns["Batch"].Button = IsBatchApplied;
            // Only Batch and Color buttons follow the flags. The Unique ID button is not changed
            // here.
            Splits[0].DisplayColumns["Color"].Button = IsColorApplied;
        }

        /// <summary>
        /// Reacts to a committed cell by column. Invoice loads invoice lines. Product name or
        /// product sets product details and clears the invoice link. The three unit descriptions
        /// store their unit codes. Return type moves the location, refreshes stock and may assign a
        /// lot. Two shared steps follow: a Batch, Color or MRP change copies the chosen lot, and a
        /// product, name, return-type or invoice change sets Deduction from the product's category.
        /// </summary>
        private void dgReturn_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            //If Column Is Invoice  Then Set Invoice Details
            if (e.Column.DataColumn.DataField == "InvoiceNo")
                SetInvoiceDetails(false);
            else if (e.Column.DataColumn.DataField == "NameToDisplay")
            {
                // The product comes from the name list's current PKProdID, and the invoice link is
                // cleared so the line stands alone.
                dsReturn.Tables["Detail"].Rows[Row]["FKProdID"] = SwilConvert.ToInt64(ddNameToDisplay.Columns["PKProdID"].Value);
                DataRow dr = dsReturn.Tables[DataMember].Rows[Row];
                dr["InvoiceNo"] = "";
                dr["FKInvoiceID"] = 0;
                dr["InvoiceSrNo"] = 0;
                // Commits the grid edit so SetProductDetails and the lot helpers read the new
                // product from the grid.
                UpdateData();
                SetProductDetails(dr);

            }
            //If Column Is Product Id Then SetProduct Details
            else if (e.Column.DataColumn.DataField == "FKProdID")
            {

                //Get Datarow For Return Grid
                DataRow drRtn = dsReturn.Tables[DataMember].Rows[Row];
                // A product typed directly also drops any invoice link.
                drRtn["InvoiceNo"] = "";
                drRtn["FKInvoiceID"] = 0;
                drRtn["InvoiceSrNo"] = 0;

                //Check For Barcode Selected Or Not For Scheme Setting
                if (SwilConvert.ToInt64(drRtn["Barcode"]) == 0)
                {
                    UpdateData();
                    SetProductDetails(drRtn);
                }
                else
                {
                    Int64 intBarcode = SwilConvert.ToInt64(drRtn["Barcode"]);
                    // Barcodes equal to the global print, save or cancel values are not looked up.
                    // A lookup also needs IsSetBarcode, which BeforeColumnUpdate sets through
                    // SetBarcodeProduct.
                    if (intBarcode != SwilConvert.ToInt64(SystemClass.General.gblstrBarcodePrint) && intBarcode != SwilConvert.ToInt64(SystemClass.General.gblstrBarcodeSave) && intBarcode != SwilConvert.ToInt64(SystemClass.General.gblstrBarcodeCancel) && IsSetBarcode == true)
                    {
                        SetProductFromBarcode(SwilConvert.ToInt64(drRtn["Barcode"]));
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "QtyUnitDesc")
            {
                //Get Datarow For Sales Grid
                DataRow drSales;
                // The unit list's first column holds the unit code of the chosen description.
                drSales = dsReturn.Tables[DataMember].Rows[Row];
                //Get Selected Value For Data Column QtyUnit
                drSales["QtyUnit"] = SwilConvert.ToChar(cboUnit.Columns[0].Value);
            }
            else if (e.Column.DataColumn.DataField == "RateUnitDesc")
            {
                //Get Datarow For Sales Grid
                DataRow drSales;
                // Same mapping as the quantity unit. With rates on a colour basis, the list's
                // third column then goes into Color.
                drSales = dsReturn.Tables[DataMember].Rows[Row];
                //Get Selected Value For Data Column RateUnit
                drSales["RateUnit"] = SwilConvert.ToChar(cboUnit.Columns[0].Value);

                //Set Rate Unit if SetRate On Colour Basis
                if (SystemClass.General.gblboolRateOnColourBasis)
                    Columns["Color"].Value = SwilConvert.ToString(cboUnit.Columns[2].Value);
            }
            else if (e.Column.DataColumn.DataField == "FreeQtyUnitDesc")
            {
                //Get Datarow For Sales Grid
                DataRow drSales;
                // Free-quantity unit follows the same mapping from the list's first column.
                drSales = dsReturn.Tables[DataMember].Rows[Row];
                //Get Selected Value For Data Column FreeQtyUnit
                drSales["FreeQtyUnit"] = SwilConvert.ToChar(cboUnit.Columns[0].Value);
            }
            else if (e.Column.DataColumn.DataField == "ReturnTypeID")
            {
                //Set FkLocation According To Return type Changed
                if (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == SystemClass.General.gblstrExpiryID || SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == SystemClass.General.gblstrDamagedID)
                    dsReturn.Tables[DataMember].Rows[Row]["FKLocationID"] = SystemClass.General.gblstrNonSalableStockLoc;
                else
                    dsReturn.Tables[DataMember].Rows[Row]["FKLocationID"] = intSerLocID; 
                
                //Get Stock available And Set Current Qty on Return Table
                decimal stock = 0.0m;
                // The location ID is padded with spaces to 12 characters for the stock service.
                // For example, "7" becomes "7" followed by 11 spaces.
                string strLocation = SwilConvert.ToString(dsReturn.Tables[DataMember].Rows[Row]["FKLocationID"]).PadRight(12, ' ');
                stock = objWsProduct.wsGetProdStock(SwilConvert.ToInt64(Columns["FKProdID"].Value), strLocation);
                // Stock at the location for the new return type is stored on the row as CurrQty.
                dsReturn.Tables[DataMember].Rows[Row]["CurrQty"] = stock;
                //If Product Is Selected And For Lot Not Set Then
                if (Columns["FKProdID"].Value.ToString().Trim() != "" && SwilConvert.ToInt64(Columns["FKLotID"].Value) == 0)
                {
                    //Set Bath Info
                    SetBatchInfo(3);
                    //Update Data
                    UpdateData();
                    //Set Lot Detail
                    SetLotSrNo(dsReturn.Tables["Detail"].Rows[Row]);
                }
            }

            //If Column Is Batch/color/Mrp Then SetLot
            if (Columns["FKProdID"].Value.ToString().Trim() != "")
            {
                // Copies the list's current lot into the row. This only happens once a product is
                // present.
                if (e.Column.DataColumn.DataField == "Batch" || e.Column.DataColumn.DataField == "Color" || e.Column.DataColumn.DataField == "MRP")
                {
                    //Set LOt Detail
                    SetLotDetail();
                }
            }

            //Set Deduction From Category

            if (e.Column.DataColumn.DataField == "FKProdID" || e.Column.DataColumn.DataField == "NameToDisplay" || e.Column.DataColumn.DataField == "ReturnTypeID" || e.Column.DataColumn.DataField == "InvoiceNo")
            {
                //If Product ID Selected Then
                if (SwilConvert.ToInt64(Columns["FKProdID"].Value) > 0 && SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) > 0)
                {
                    //Deduction Of Category
                    DataSet dsCatg = objWsProdCatg.wsProdCatgGetID(SwilConvert.ToInt64(Columns["FKProdCatgID"].Value));
                    // An empty category result leaves Deduction as it was. Return types outside
                    // the four handled also leave it unchanged.
                    if (dsCatg.Tables.Count > 0 && dsCatg.Tables[0].Rows.Count > 0)
                    {
                        //If Current Return Type is Expire Then Set Deduction = Deduction Of Expire OF Catg
                        if (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == SwilConvert.ToInt64(SystemClass.General.gblstrExpiryID))
                            dsReturn.Tables[DataMember].Rows[Row]["Deduction"] = SwilConvert.ToDecimal(dsCatg.Tables[0].Rows[0]["DeductionExpired"]);
                        //If Current Return Type is Damaged Then Set Deduction = Deduction Of Damaged OF Catg
                        else if (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == SwilConvert.ToInt64(SystemClass.General.gblstrDamagedID))
                            dsReturn.Tables[DataMember].Rows[Row]["Deduction"] = SwilConvert.ToDecimal(dsCatg.Tables[0].Rows[0]["DeductionDamaged"]);
                        //If Current Return Type is Saleable Then Set Deduction = Blank
                        else if (SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == SwilConvert.ToInt64(SystemClass.General.gblstrSaleableID) || SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) == SwilConvert.ToInt64(SystemClass.General.gblstrRecdShortID))
                            dsReturn.Tables[DataMember].Rows[Row]["Deduction"] = 0.00;
                    }
                }
            }
        }

        /// <summary>
        /// Looks a barcode up through the product service. A one-column result carries only
        /// PKProdID, so only product details are set. A wider result carries the lot, so its batch,
        /// colour (unless rates are on a colour basis), MRP, purchase rate and AddLT overwrite what
        /// SetProductDetails chose. An unknown barcode clears both the barcode and the product.
        /// </summary>
        public void SetProductFromBarcode(Int64 Barcode)
        {
            DataSet dsBarcode = objWsProduct.wsGetProdByBarcode(Barcode);
            // Table 0 must exist; an empty result takes the clearing branch.
            if (dsBarcode.Tables[0].Rows.Count > 0)
            {
                if (dsBarcode.Tables[0].Columns.Count.Equals(1))
                {
                    Columns["FKProdID"].Value = dsBarcode.Tables[0].Rows[0]["PKProdID"];
                    UpdateData();
                    SetProductDetails(dsReturn.Tables["Detail"].Rows[Row]);
                }
                else
                {
                    Columns["FKProdID"].Value = dsBarcode.Tables[0].Rows[0]["FKProdID"];
                    UpdateData();
                    //Get DataRow
                    DataRow drReturn;
                    drReturn = dsReturn.Tables[DataMember].Rows[Row];
                    SetProductDetails(drReturn);
                    drReturn["Barcode"] = dsBarcode.Tables[0].Rows[0]["Barcode"];
                    drReturn["Batch"] = dsBarcode.Tables[0].Rows[0]["Batch"];
                    if (!SystemClass.General.gblboolRateOnColourBasis)
                        drReturn["Color"] = dsBarcode.Tables[0].Rows[0]["Color"];
                    drReturn["MRP"] = dsBarcode.Tables[0].Rows[0]["MRP"];
                    drReturn["Rate"] = dsBarcode.Tables[0].Rows[0]["PurchaseRate"];
                    drReturn["AddLT"] = dsBarcode.Tables[0].Rows[0]["AddLT"];
                }
                // Reset after a successful lookup, so the next product entry is not treated as a
                // scan unless SetBarcodeProduct sets the flag again.
                IsSetBarcode = false;



                //Add New Row
                if (!SwilConvert.ToBoolean(dsReturn.Tables[DataMember].Rows[Row]["IsUniqueIDApplied"]))
                {
                    // For products without unique IDs, a new row is appended, carrying the current
                    // row's ID, excise type and return type, the grid's invoice date when present,
                    // and the next SrNo. MoveToNext makes the next RowColumnChange jump to the new
                    // row.
                    MoveToNext = true;
                    DataRow dr = dsReturn.Tables[1].NewRow();
                    dr["ID"] = SwilConvert.ToInt64(dsReturn.Tables[DataMember].Rows[Row]["ID"]);
                    // SrNo is one above the current maximum; with a maximum of 6, the new row gets
                    // 7.
                    dr["SrNo"] = SwilConvert.ToInt32(dsReturn.Tables["Detail"].Compute("Max(SrNo)", "")) + 1;
                    if (Columns["InvoiceDate"].Value.ToString().Trim().Length != 0)
                        dr["InvoiceDate"] = SwilConvert.ToDateTime(Columns["InvoiceDate"].Value);
                    dr["ExciseType"] = SwilConvert.ToChar(dsReturn.Tables[DataMember].Rows[Row]["ExciseType"]);
                    dr["ReturnTypeID"] = SwilConvert.ToInt64(Columns["ReturnTypeID"].Value);

                    dsReturn.Tables[1].Rows.Add(dr);
                }
            }
            else
            {
                // An unmatched barcode leaves the row with barcode 0 and no product.
                dsReturn.Tables[DataMember].Rows[Row]["Barcode"] = 0;
                dsReturn.Tables[DataMember].Rows[Row]["FKProdID"] = System.DBNull.Value;
            }
        }

        /// <summary>
        /// Validates a cell before it is committed and cancels the change when it breaks a rule. A
        /// product cannot change once ModeForm is 1. Product entries pass through
        /// UIGeneral.SetBarcodeProduct. An invoice already on another live row is refused. The
        /// return type can change only while ModeForm is 0. A lot already on another line with the
        /// same product and return type is refused.
        /// </summary>
        private void dgReturn_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            // An update already cancelled by an earlier handler is left alone.
            if (!e.Cancel)
            {
                //If Current Column Is Product Id Then
                if (e.Column.DataColumn.DataField == "FKProdID")
                {
                    //If Form Mode = Edit Then Bahaviour Wont Be Same As New Mode, So Display A Message For The Same
                    if (dsReturn.Tables[DataMember].Rows[Row]["ModeForm"].ToString() == "1")
                    {
                        // Unlike the silent cancels elsewhere, this one explains itself with a
                        // message.
                        SwilMsgBox.show("Cannot Change Product In Edit Mode", "Product Change", SwilMessageBox.SwilMessageBoxButtons.OK);
                        e.Cancel = true;
                    }
                    else if (Columns["FKProdID"].Value.ToString() != "")
                    {
                        // The helper receives the previous product and the location. It may set
                        // ProductID, IsSetBarcode and RemainSameCol by reference, and a false
                        // result cancels the entry.
                        Boolean blRtn = UIGeneral.SetBarcodeProduct(this, dsReturn, SwilConvert.ToInt64(e.OldValue), intSerLocID, ref ProductID, ref IsSetBarcode, ref RemainSameCol, ' ');
                        e.Cancel = !blRtn;
                    }
                }
                //Else If Column Is Invoice No Then
                else if (e.Column.DataColumn.DataField == "InvoiceNo")
                {
                    // IsInvExist shows its own message when it returns true.
                    e.Cancel = IsInvExist();
                }
                //Else If Column Is ReturnType Then
                else if (e.Column.DataColumn.DataField == "ReturnTypeID")
                {
                    // This is refused without a message, in line with the lock applied in
                    // BeforeColumnEdit.
                    if (dsReturn.Tables[DataMember].Rows[Row]["ModeForm"].ToString() != "0")
                    {
                        e.Cancel = true;
                    }
                }
                // Runs after the chain above, whatever column matched there. The lot key is the
                // list's current PKLotID, the lot being chosen, so other lines holding it count as
                // duplicates.
                if (e.Column.DataColumn.DataField == "Batch" || e.Column.DataColumn.DataField == "Color" || e.Column.DataColumn.DataField == "MRP")
                {
                    DataRow[] drLot;
                    // The return type joins the key only when the table has that column.
                    if (dsReturn.Tables["Detail"].Columns.Contains("ReturnTypeID"))
                        //If Product Present In Return Grid , Then Select that row
                        drLot = dsReturn.Tables["Detail"].Select("ModeForm <> 2 And ReturnTypeID = " + SwilConvert.ToInt64(Columns["ReturnTypeID"].Value) + " And FKProdID=" + SwilConvert.ToInt64(Columns["FKProdID"].Value) + " And FKLotID=" + SwilConvert.ToInt64(ddLot.Columns["PKLotID"].Value));
                    else
                        drLot = dsReturn.Tables["Detail"].Select("ModeForm <> 2 And FKProdID=" + SwilConvert.ToInt64(Columns["FKProdID"].Value) + " And FKLotID=" + SwilConvert.ToInt64(ddLot.Columns["PKLotID"].Value));

                    // Any match other than the row being edited means the same product, lot and
                    // return type already appear on another line.
                    int intOtherLots = 0;
                    foreach (DataRow drMatch in drLot)
                        if (dsReturn.Tables["Detail"].Rows.IndexOf(drMatch) != Row)
                            intOtherLots++;
                    if (intOtherLots > 0)
                    {
                        SwilMsgBox.show("Already Exist", "Product Existence", SwilMessageBox.SwilMessageBoxButtons.OK);
                        e.Cancel = true;
                    }
                }
            }
        }

        //Function To Disable Edit Controls
        private void DisableEditControls()
        {
            // Detaches every lot and unit drop-down, so ButtonClick must attach them again before
            // use.
            Columns["Batch"].DropDown = null;
            Columns["Color"].DropDown = null;
            Columns["MRP"].DropDown = null;
            Columns["FreeQtyUnit"].DropDown = null;
        }

        //Function To Delete Row
        private void dgReturn_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            //Cancel C1TrueDb Command To Delete Row
            if (e!=null)
            {
                // The grid's own delete is always cancelled when event data is present. The
                // DataRow stays in the table and is only marked.
                e.Cancel = true;
            }
            

            //Restore Product
            if (IsRowDelete)
            {
                //Mark Row As Delete
                dsReturn.Tables[DataMember].Rows[Row]["ModeForm"] = 2;

                //Remove The Product From All Masters Of Purchase
                UIGeneral.SetVProdDelete(dsReturn, DataMember, Row, 'P');

                //Removed Marked As Deleted Row
                if (!SystemClass.General.gblboolDelRowVisible)
                   Splits[0].Rows[Row].Visible = false;

                // Unique IDs linked through OutTrnSrNo to the deleted line's SrNo are unticked.
                // Their rows stay in ProdUnique_Mas.
                foreach (DataRow dr in dsReturn.Tables["ProdUnique_Mas"].Rows)
                {
                    if (SwilConvert.ToInt32(dr["OutTrnSrNo"]) == SwilConvert.ToInt32(dsReturn.Tables[DataMember].Rows[Row]["SrNo"]))
                    {
                        dr["Sold"] = false;
                    }
                }
            }
        }

        private void dgReturn_Error(object sender, C1.Win.C1TrueDBGrid.ErrorEventArgs e)
        {
            // Marking the error as handled suppresses the grid's default error handling. The
            // message names the caption of the current column.
            e.Handled = true;
            SwilMsgBox.show("Please Enter Valid Data For " + Splits[0].DisplayColumns[Col].DataColumn.Caption.ToString(), "Error", SwilMessageBox.SwilMessageBoxButtons.OK);
        }

        /// <summary>
        /// Runs when the current cell moves. A product row is validated only when focus moves down
        /// past it (LastRow below Row); for example, moving from row 2 to 3 validates row 2, while
        /// moving up validates nothing. A failed check returns focus to that row and cancels any
        /// pending MoveToNext. A valid change of row clears the lot drop-downs and resets locks and
        /// buttons for the new row. Then the MoveToNext and RemainSameCol requests are applied.
        /// </summary>
        private void dgReturn_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            if (RowCount > 0)
            {
                bool blValid = true;
                if (e.LastRow < Row && Columns["FKProdID"].CellText(e.LastRow) != "")
                {
                    // Expiry checking is switched off only for this validation and switched back
                    // on right after.
                    UIGeneral.ChkExpiry = false;
                    blValid = UIGeneral.IsdetailGrid(this, dsReturn, DataMember, intSerLocID, e.LastRow, 'O', EntryDate);
                    UIGeneral.ChkExpiry = true;
                    if (!blValid)
                    {
                        MoveToNext = false;
                        Row = e.LastRow;
                    }
                }
                if (blValid)
                {
                    //Check Wether Last Row And Current Row Is  Not Same
                    if (e.LastRow != Row)
                    {
                        // The drop-downs are detached on each row change, so ButtonClick reloads
                        // them for the new row's product.
                        Columns["Batch"].DropDown = null;
                        Columns["Color"].DropDown = null;
                        Columns["MRP"].DropDown = null;

                        //Check For Columns Is Lot
                        if ((Columns["FKProdID"].CellValue(Row)).ToString().Trim() != "")
                        {
                            //Set Edit Controls On Grid
                            SetEditControls();
                        }
                        //ELse Lock The Column For Controls
                        else
                        {
                            // A row without a product gets no Batch or Color buttons.
                            Splits[0].DisplayColumns["Batch"].Button = false;
                            Splits[0].DisplayColumns["Color"].Button = false;
                        }
                    }
                }

                if (MoveToNext)
                {
                    MoveToNext = false;
                    // Jumps to the last row, normally the one appended by SetProductFromBarcode,
                    // and into its product column.
                    Row = RowCount - 1;
                    Col = Splits[0].DisplayColumns.IndexOf(Splits[0].DisplayColumns["FKProdID"]);
                    try
                    {
                        // Editing starts only when the row is not marked deleted. If reading
                        // ModeForm throws, editing is switched on anyway.
                        if (Convert.ToInt64(dsReturn.Tables[DataMember].Rows[Row]["ModeForm"]) != 2)
                            this.EditActive = true;
                        else
                            this.EditActive = false;
                    }
                    catch { this.EditActive = true; }
                }

                if (RemainSameCol)
                {
                    // Keeps the current row but returns focus to the product column. A failure
                    // while reading ModeForm is ignored, and EditActive is then left unchanged.
                    Col = Splits[0].DisplayColumns.IndexOf(Splits[0].DisplayColumns["FKProdID"]);
                    try
                    {
                        if (Convert.ToInt64(dsReturn.Tables[DataMember].Rows[Row]["ModeForm"]) != 2)
                            this.EditActive = true;
                        else
                            this.EditActive = false;
                    }
                    catch
                    {
                    }
                    RemainSameCol = false;
                }


            }
        }

        private void dgReturn_KeyUp(object sender, KeyEventArgs e)
        {
            //If CTRL + Z Is Pressed Then Revert The Deleted Row
            if (e.Control == true && e.KeyCode == Keys.Z)
            {
                // Only rows marked deleted can be restored, and only when their invoice number is
                // not already on another live row. IsInvExist shows a message in that case.
                if (dsReturn != null && dsReturn.Tables.Count > 0 && dsReturn.Tables[DataMember].Rows.Count > Row && dsReturn.Tables[DataMember].Rows[Row]["ModeForm"].ToString().Trim() == "2" && IsInvExist() == false)
                {
                    //Mark Row As Edit Mode
                    UIGeneral.RevertProduct(dsReturn, DataMember, Row, 'P');
                }
            }
            //If ALT + F9 Is Pressed Then select All Invoice On Same invoice No
            else if (e.Alt == true && e.KeyCode == Keys.F9 && Splits[0].DisplayColumns[Col].DataColumn.DataField == "InvoiceNo")
            {
                // Alt+F9 works only in the InvoiceNo column and loads every line of that invoice.
                SetInvoiceDetails(true);
            }
        }

        /// <summary>
        /// Reports whether the grid's invoice number is already on a row not marked deleted, and
        /// shows a message when it is. From BeforeColumnUpdate, the current row's stored value is
        /// still the old one, so a match means another row. From KeyUp, the current row is marked
        /// deleted and is excluded. An empty table or empty invoice text returns false.
        /// </summary>
        private Boolean IsInvExist()
        {
            DataTable dSet = dsReturn.Tables[DataMember];
            if (dSet.Rows.Count > 0 && Columns["InvoiceNo"].Text.Length > 0)
            {
                // Single quotes are doubled so the text stays inside the filter's string literal.
                DataRow[] drInv = dSet.Select("InvoiceNo = '" + Columns["InvoiceNo"].Text.ToString().Replace("'", "''") + "' And ModeForm<>2");
                if (drInv.Length > 0)
                {
                    SwilMsgBox.show("Invoice Already Selected", "Duplicate Selection", SwilMessageBox.SwilMessageBoxButtons.OK);
                    return true;
                }
                else
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Function To Select The Lot From drop Down Batch/Color/MRP
        /// </summary>
        public void SetLotDetail()
        {

            // Copies the list's current lot row into the detail row. Color is skipped when rates
            // are on a colour basis, because Color then holds the rate factor taken from the unit
            // list. Rate and PurchaseRate take the lot's purchase rate, while SaleRate takes the
            // lot's Rate column, which SetBatchInfo captions as Sales Rate.
            DataRow dr = dsReturn.Tables[DataMember].Rows[Row];
            dr["Batch"] = ddLot.Columns["Batch"].Value;
            if (!SystemClass.General.gblboolRateOnColourBasis)
                dr["Color"] = ddLot.Columns["Color"].Value;
            dr["MRP"] = ddLot.Columns["MRP"].Value;
            dr["ExpiryDate"] = ddLot.Columns["ExpiryDate"].Value;
            dr["MfgDate"] = ddLot.Columns["MfgDate"].Value;
            dr["Rate"] = ddLot.Columns["PurchaseRate"].Value;
            dr["FKLotID"] = ddLot.Columns["PKLotID"].Value;
            dr["AddLT"] = ddLot.Columns["AddLT"].Value;
            dr["ProdConv1"] = ddLot.Columns["ProdConv1"].Value;
            dr["SaleRate"] = ddLot.Columns["Rate"].Value;
            dr["TradeRate"] = ddLot.Columns["TradeRate"].Value;
            dr["DistributionRate"] = ddLot.Columns["DistributionRate"].Value;
            dr["PurchaseRate"] = ddLot.Columns["PurchaseRate"].Value;
            dr["CostRate"] = ddLot.Columns["CostRate"].Value;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the component container is released here. The base grid releases its own
            // resources next.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dgReturn));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgReturnNew
            // 
            this.FetchRowStyles = false;
            this.FilterBar = false;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.PreviewInfo.ZoomFactor = 75;
            this.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgReturn.PrintInfo.PageSettings")));
            this.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgReturn_BeforeColumnEdit);
            this.Error += new C1.Win.C1TrueDBGrid.ErrorEventHandler(this.dgReturn_Error);
            this.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgReturn_ButtonClick);
            this.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(this.dgReturn_BeforeColumnUpdate);
            this.RowColumnChange += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnRowColChange(this.dgReturn_RowColumnChange);
            this.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgReturn_BeforeDelete);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgReturn_KeyUp);
            this.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgReturn_AfterColumnUpdate);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
