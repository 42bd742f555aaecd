/*
 * Handles the editing events of the detail grid dgInvDtl, whose rows are the line items of a
 * transaction. Before a cell is committed, its value is checked and the edit can be refused. After
 * commit, dropdown selections are copied into key fields and the server object recalculates the
 * row. Button clicks in a cell open the batch, colour, unit or unique-ID pickers, and deleting a
 * row is vetted against stored references. Every handler finds its row as dtDetail[dgInvDtl.Row],
 * so the grid's current row index must line up with the table. RemainSameCol, dsProduct and
 * MoveToNext carry state from the server calls into SetProductBeforeUpdate and on to the rest of
 * the partial class.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1Input;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using VelveMex;
using GeneralClass;
using Dravevo.Custom_Controls;
using System.Data.SqlClient;
using DataSets = VelveMex.DataSets;

namespace Dravevo.User_Controls
{
    public partial class ucDetail : Dravevo.Custom_Controls.BrironexUserControl
    {
        #region Events

        /// <summary>
        /// Validates a cell before the grid commits it; setting e.Cancel to true refuses the edit
        /// and leaves the old value in place. Columns not named in the switch fall through to
        /// wsDetailColumnChanging, so server-side rules still see every other edit. Some cases
        /// return right after cancelling; the others break, and the result is the same because
        /// nothing follows the switch.
        /// </summary>
        private void dgInvDtl_BeforeColumnUpdate(object sender, BeforeColUpdateEventArgs e)
        {
            // Reads the row at the grid's current index, so the grid row must exist in dtDetail
            // when this event fires.
            DataSets.drDetail drInvoice = dtDetail[dgInvDtl.Row];
            switch (e.Column.DataColumn.DataField)
            {
                case "NameToDisplay":
                    // The product name is locked once the row has a nonzero ModeForm or is linked
                    // to a challan, order or invoice. For example, a row with FKChallanID 12
                    // cancels any rename.
                    if (drInvoice.ModeForm > 0 || drInvoice.FKChallanID > 0 || drInvoice.FKOrderID > 0 || drInvoice.FKInvoiceID > 0)
                    {
                        e.Cancel = true; return;
                    }
                    // An empty name skips the lookup, so clearing the cell is accepted without any
                    // product check.
                    if (GeneralClass.SwilConvert.ToString(dgInvDtl.Columns["NameToDisplay"].Value) != string.Empty)
                    {
                        // The server hook runs first because it can set RemainSameCol and fill
                        // dsProduct, and both are read by SetProductBeforeUpdate and by the stock
                        // test below.
                        ParentTran.objwsBase.wsDetailColumnChanging(drInvoice, e.Column.DataColumn.DataField, e.Column.DataColumn.Value, IsReturn, ref RemainSameCol);
                        SetProductBeforeUpdate(e, drInvoice, drInvoice.FKProdID, GeneralClass.SwilConvert.ToString(dgInvDtl.Columns["NameToDisplay"].Value));
                        // For SINV and SPSL, with the already-purchased setting on, a first found
                        // product that has CurrQty 0 and is not virtual refuses the edit and shows
                        // the "NtStkAvail" message. Only Product[0] is tested, even when several
                        // products match.
                        if (((TranAlias == "SINV" || TranAlias == "SPSL")
                            && dsProduct.Product.Count > 0 && SystemClass.General.gblboolShowMsgForAlreadyPurchased
                            && dsProduct.Product[0].CurrQty == 0) && (dsProduct.Product[0].IsVirtual==false))
                        {
                            e.Cancel = true;
                            SystemClass.GlobalError.Show("NtStkAvail");
                        }
                    }
                    break;

                case "Barcode":
                    // Only a barcode that converts to a value above zero starts a lookup; any
                    // other value is accepted without checks.
                    if (GeneralClass.SwilConvert.ToInt64(dgInvDtl.Columns["Barcode"].Value) > 0)
                    {
                        // Incoming rows look up the barcode directly, using the row's location and
                        // the header's entry date. If nothing is found, neither the server hook
                        // nor SetProductBeforeUpdate runs, so no "ValProd" message appears on this
                        // path.
                        if (drInvoice.StockFlag == 'I')
                        {
                            objwsProduct.wsGetProductByBarcode(dsProduct, GeneralClass.SwilConvert.ToString(dgInvDtl.Columns["Barcode"].Value), drInvoice.FKLocationID, 0, 0, true, dsInvoice.Transaction[0].EntryDate);
                            if (dsProduct.Product.Count > 0)
                            {
                                ParentTran.objwsBase.wsDetailColumnChanging(drInvoice, e.Column.DataColumn.DataField, e.Column.DataColumn.Value, IsReturn, ref RemainSameCol);
                                SetProductBeforeUpdate(e, drInvoice, 0, GeneralClass.SwilConvert.ToString(dgInvDtl.Columns["Barcode"].Value));
                            }
                        }
                        else
                        {
                            // Rows that are not incoming skip the local lookup and rely on
                            // wsDetailColumnChanging to fill dsProduct before
                            // SetProductBeforeUpdate tests it.
                            ParentTran.objwsBase.wsDetailColumnChanging(drInvoice, e.Column.DataColumn.DataField, e.Column.DataColumn.Value, IsReturn, ref RemainSameCol);
                            SetProductBeforeUpdate(e, drInvoice, 0, GeneralClass.SwilConvert.ToString(dgInvDtl.Columns["Barcode"].Value));
                        }
                    }
                    break;

                case "Category":
                    // A category can only be typed while no product is set on the row (FKProdID
                    // 0).
                    if (drInvoice.FKProdID > 0)
                    {
                        e.Cancel = true;
                        return;
                    }
                    break;

                case "FreeQty":
                    // Free quantity is locked on rows with ModeForm 0 when the header uses the
                    // multi-quantity editor and the product strength contains a '/'.
                    if (drInvoice.ModeForm == 0 && dsInvoice.Transaction[0].MultiQtyEditor && drInvoice.ProdStrength.Contains("/"))
                        e.Cancel = true;
                    break;

                case "ReturnTypeID":
                    if (drInvoice.ModeForm > 0 || drInvoice.FKChallanID > 0)
                        e.Cancel = true;
                    break;

                case "InvoiceNo":
                    if (drInvoice.ModeForm > 0)
                    {
                        e.Cancel = true; return;
                    }
                    // The result of IsInvExist becomes the cancel flag directly: true refuses the
                    // invoice number, false lets it through.
                    e.Cancel = IsInvExist();
                    break;

                case "ReturnNo":
                    if (drInvoice.ModeForm > 0)
                    {
                        e.Cancel = true; return;
                    }
                    // Same pattern as InvoiceNo, with IsReturnExist deciding whether the return
                    // number is refused.
                    e.Cancel = IsReturnExist();
                    break;

                case "UniqueID":
                    // Duplicate check for single unique IDs on outgoing rows, run only when the
                    // table has more than one row and the cell holds text. The filter takes the
                    // PKProdUniqueID selected in ddUniqueID and ignores rows whose ModeForm is 2.
                    // For example, if another row already holds ID 5001, picking 5001 here shows
                    // "Exist" and cancels.
                    if (dsInvoice.Transaction[0].SingleUniqueID && drInvoice.StockFlag == 'O' && dtDetail.Count > 1 && dgInvDtl.Columns["UniqueID"].Text.Length > 0)
                    {
                        DataSets.drDetail[] rows = this.dtDetail.GetSelectedRows("PKProdUniqueID = " + GeneralClass.SwilConvert.ToInt64(ddUniqueID.Columns["PKProdUniqueID"].Value) + " And ModeForm<>2");
                        if (rows.Length > 0)
                        {
                            SystemClass.GlobalError.Show("Exist", "Duplicate Selection", MessageBoxButtons.OK);
                            e.Cancel = true;
                        }
                    }
                    break;

                case "TradeDisc":
                    // A MaxDiscount of 0 means no cap is enforced. For the sales aliases, with
                    // MaxDiscount 10, an entry of 12.5 is refused while exactly 10 passes, because
                    // the test is strictly greater than.
                    if (drInvoice.MaxDiscount > 0 && (TranAlias == "SINV" || TranAlias == "SORD" || TranAlias == "SPSL" || TranAlias == "SGRN"))
                    {
                        if (GeneralClass.SwilConvert.ToDecimal(e.Column.DataColumn.Value) > drInvoice.MaxDiscount)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    break;

                case "Scheme":

                    // A scheme written as "a+b" is refused when the text after the first '+' is
                    // empty or converts to zero. So "10+" and "10+0" cancel, "10+2" passes, and
                    // "10" with no plus sign is not tested here.
                    if (GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value).Contains("+")
                        && (GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value).Substring(GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value).IndexOf('+') + 1) == ""
                        || GeneralClass.SwilConvert.ToDecimal(GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value).Substring(GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value).IndexOf('+') + 1)) == 0))
                    {
                        e.Cancel = true;
                        return;
                    }
                    break;

                default:
                    // Columns without a local rule still go to the server hook, which may update
                    // RemainSameCol.
                    ParentTran.objwsBase.wsDetailColumnChanging(drInvoice, e.Column.DataColumn.DataField, e.Column.DataColumn.Value, IsReturn, ref RemainSameCol);
                    break;
            }
        }

        /// <summary>
        /// Called once a product lookup has run for a name or barcode edit. When RemainSameCol is
        /// false, it first checks whether the row's Barcode equals one of the three global command
        /// barcodes; if so, the scan goes to ParentTran.BarcodeScan instead of being treated as a
        /// product. Otherwise, an empty dsProduct.Product clears the cell and cancels the edit. On
        /// purchase types with vendor-wise products, it sets the previous trade discount instead.
        /// It then decides whether MoveToNext is set, whatever RemainSameCol was.
        /// </summary>
        private void SetProductBeforeUpdate(BeforeColUpdateEventArgs e, drDetail drInvoice, long FKProdID, string BarcodeText)
        {
            if (RemainSameCol == false)
            {
                long Barcode = drInvoice.Barcode;
                // The comparison uses drInvoice.Barcode as stored on the row, not the BarcodeText
                // argument. For example, if gblstrBarcodeSave converts to 9000 and the row's
                // Barcode is 9000, the scan is routed as a command.
                if (Barcode > 0 && (
                        Barcode == GeneralClass.SwilConvert.ToInt64(SystemClass.General.gblstrBarcodeSave) ||
                        Barcode == GeneralClass.SwilConvert.ToInt64(SystemClass.General.gblstrBarcodePrint) ||
                        Barcode == GeneralClass.SwilConvert.ToInt64(SystemClass.General.gblstrBarcodeCancel)))
                {
                    ParentTran.BarcodeScan(Barcode, dgInvDtl);
                }
                else if (RemainSameCol == false && dsProduct.Product.Count == 0)
                {
                    // No matching product was found, so the message is shown, the typed text is
                    // blanked and the commit is refused.
                    SystemClass.GlobalError.Show("ValProd");
                    e.Column.DataColumn.Value = "";
                    e.Cancel = true;
                }
                else if (TranType == 'P' && SystemClass.General.gblboolProdVendorWise)
                {
                    // The discount comes from the current row of ddProductList's Discount column
                    // and is converted with ToInt64 before it is passed to the server.
                    ParentTran.objwsBase.wsSetPrevTradeDisc(GeneralClass.SwilConvert.ToInt64(ddProductList.Columns["Discount"].Value));
                }
            }
            // MoveToNext is set to true when the product has lots and unique IDs are not applied
            // to the row, or when the global list option is 'A' and the header does not auto-open
            // the batch list. In every other case it is left as it was; nothing here resets it.
            if (dsProduct.Lot.Count > 0 && drInvoice.IsUniqueIDApplied == false)
            {
                MoveToNext = true;
            }
            else if (SystemClass.General.gblcharProdListOptOn == 'A' && dsInvoice.Transaction[0].AutoOpenBatchList == false)
            {
                MoveToNext = true;
            }
        }

        /// <summary>
        /// Runs after a cell value is committed, unless the parent form is disposing. It commits
        /// the grid and copies dropdown selections into key fields before notifying the server, so
        /// wsDetailColumnChanged sees the updated IDs. It then sets up the product, handles batch,
        /// colour and MRP choices, and tidies remarks. Exceptions inside the body are logged, and
        /// the status-bar update at the end still runs afterwards.
        /// </summary>
        private void dgInvDtl_AfterColumnUpdate(ColEventArgs e)
        {
            if (ParentTran.IsDisposing == false)
            {
                //Body
                try
                {
                    // UpdateData pushes the grid's pending value into dtDetail, so drInvoice below
                    // already carries the new cell value.
                    dgInvDtl.UpdateData();
                    drDetail drInvoice = dtDetail[dgInvDtl.Row];

                    //Pre Operations
                    if (e.Column.DataColumn.DataField == "Category")
                        drInvoice.FKProdCatgID = GeneralClass.SwilConvert.ToInt64(ddProductCategory.Columns["PKID"].Value);
                    else if (e.Column.DataColumn.DataField == "Brand" && GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) != "")
                        drInvoice.Brand = GeneralClass.SwilConvert.ToString(ddBrand.Columns["Brand"].Value);
                    else if (e.Column.DataColumn.DataField == "ReturnTypeID")
                        prevReturnType = drInvoice.FKReturnTypeID;
                    else if (e.Column.DataColumn.DataField == "Location")
                        drInvoice.FKLocationID = GeneralClass.SwilConvert.ToInt64(ddLocation.Columns["FKLocationID"].Value);
                    else if (e.Column.DataColumn.DataField == "HdrInvoiceNo")
                    {
                        // Looks up the header invoice number typed on the row. When at least one
                        // row comes back, its first row supplies the invoice date and selects the
                        // party in the header combo. A null result or an empty first table leaves
                        // the row and header unchanged.
                        DataSet ds = ParentTran.objwsBase.wsSetHdrInvoiceDetails(GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value), drInvoice);

                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            drInvoice.InvoiceDate = ds.Tables[0].Rows[0]["EntryDate"];
                            ParentTran.ucHeader.cboParty.SetSelectedValue(GeneralClass.SwilConvert.ToInt64(ds.Tables[0].Rows[0]["FKPartyID"]));
                            // For a walk-in customer (AllowWalkIn on and the returned party equal
                            // to gblstrWalkInCustomer), the combo is cleared and shows the typed
                            // party name instead. FKPartyID is set to 0, and the name and address
                            // are taken from the lookup result.
                            if (dsInvoice.Transaction[0].AllowWalkIn && GeneralClass.SwilConvert.ToInt64(ds.Tables[0].Rows[0]["FKPartyID"]) == SystemClass.General.gblstrWalkInCustomer)
                            {
                                ParentTran.ucHeader.cboParty.SelectedValue = System.DBNull.Value;
                                ParentTran.ucHeader.cboParty.SelectedText = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[0]["Party"]);
                                dsInvoice.Transaction[0].FKPartyID = 0;
                                dsInvoice.Transaction[0].Party = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[0]["Party"]);
                                dsInvoice.Transaction[0].Address = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[0]["Address"]);
                            }
                        }
                    }

                    // Dropdown-to-key copies are done only once a product is set, because each of
                    // these columns describes that product.
                    if (drInvoice.FKProdID > 0)
                    {
                        switch (e.Column.DataColumn.DataField)
                        {
                            case "QtyUnitDesc":
                                // The chosen unit is stored as a single char in QtyUnit;
                                // RateUnitDesc and FreeQtyUnitDesc below follow the same pattern.
                                drInvoice.QtyUnit = GeneralClass.SwilConvert.ToChar(ddUnit.Columns["Unit"].Value);
                                break;
                            case "UniqueID":
                                if (dsInvoice.Transaction[0].SingleUniqueID && drInvoice.StockFlag == 'O')
                                {
                                    // With single unique IDs on an outgoing row, the selected ID,
                                    // its remarks and its lot are taken together from the same
                                    // ddUniqueID row, so the lot always matches the chosen ID.
                                    drInvoice.PKProdUniqueID = GeneralClass.SwilConvert.ToInt64(ddUniqueID.Columns["PKProdUniqueID"].Value);
                                    drInvoice.UniqueIDRemarks = GeneralClass.SwilConvert.ToString(ddUniqueID.Columns["Remarks"].Value);
                                    drInvoice.FKLotID = GeneralClass.SwilConvert.ToInt64(ddUniqueID.Columns["FKLotID"].Value);
                                }
                                break;
                            case "RateUnitDesc":
                                drInvoice.RateUnit = GeneralClass.SwilConvert.ToChar(ddUnit.Columns["Unit"].Value);
                                break;
                            case "FreeQtyUnitDesc":
                                drInvoice.FreeQtyUnit = GeneralClass.SwilConvert.ToChar(ddUnit.Columns["Unit"].Value);
                                break;
                            case "TaxCode":
                                drInvoice.FKTaxID = GeneralClass.SwilConvert.ToInt64(ddTaxCode.Columns["PKTaxID"].Value);


                                // After a tax-code change, the sales tax ID is recalculated only
                                // when the STaxCode column exists, is visible and is not locked;
                                // otherwise FKSaleTaxID keeps its value.
                                if (dgInvDtl.ContainsColumn("STaxCode") && dgInvDtl.Splits[0].DisplayColumns["STaxCode"].Visible && !dgInvDtl.Splits[0].DisplayColumns["STaxCode"].Locked)
                                    ParentTran.objwsBase.wsSetSalesTaxID(drInvoice);
                                break;
                            case "STaxCode":
                                drInvoice.FKSaleTaxID = GeneralClass.SwilConvert.ToInt64(ddSTaxCode.Columns["PKTaxID"].Value);
                                break;
                            case "MfgGroupName":
                                // A manufacturer selection whose PKID is 0 or less is stored as 0
                                // rather than a negative ID.
                                if (GeneralClass.SwilConvert.ToInt64(ddManufacturer.Columns["PKID"].Value) > 0)
                                    drInvoice.FKMfgGroupID = GeneralClass.SwilConvert.ToInt64(ddManufacturer.Columns["PKID"].Value);
                                else
                                    drInvoice.FKMfgGroupID = 0;
                                break;
                            case "TaxCalcMethod":
                                drInvoice.TaxCalcMethodDesc = GeneralClass.SwilConvert.ToString(ddTaxCalcMethod.Columns["TaxMethod"].Value);
                                break;
                            case "FKLotID":
                                // A non-empty lot choice recalculates rates, but only for outgoing
                                // rows or when the parent form's StockFlag is 'A'.
                                if (GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) != "")
                                {
                                    if (drInvoice.StockFlag == 'O' || ParentTran.StockFlag == 'A')
                                        SetRatesAfterMrp(true, e.Column.DataColumn.DataField, e.Column.DataColumn.Value);
                                }
                                break;
                        }
                    }

                    // Every field except "Select" is passed to the server after the local key
                    // copies above, so server rules see the new IDs.
                    if (e.Column.DataColumn.DataField != "Select")
                        ParentTran.objwsBase.wsDetailColumnChanged(drInvoice, e.Column.DataColumn.DataField, e.Column.DataColumn.Value, IsReturn);

                    // Product setup runs after wsDetailColumnChanged, which gives the server step
                    // the chance to fill the row and dsProduct first.
                    if (e.Column.DataColumn.DataField == "NameToDisplay" || e.Column.DataColumn.DataField == "Barcode")
                        SetProductAfterUpdate(e, drInvoice);

                    if (drInvoice.FKProdID > 0)
                    {

                        switch (e.Column.DataColumn.DataField)
                        {

                            case "Batch":
                            case "Color":
                            case "MRP":
                                // When a Batch value is typed that is not in ddLot
                                // (GetCurrentSelIndex returns -1) and new SKUs are allowed, the
                                // frmProdLot dialog opens with the typed batch. If OK is pressed,
                                // the first detail row of the dialog's dataset is copied onto the
                                // row through wsSetNewLotInfo.
                                if (e.Column.DataColumn.DataField == "Batch" && ddLot.AllowNewSKU == true && ddLot.GetCurrentSelIndex() == -1)
                                {
                                    ZenroLor.BrironexForm objSlBatch = null;
                                    objSlBatch = new Inventory.frmProdLot(dtDetail[dgInvDtl.Row].FKProdID, dsInvoice.Transaction[0].FKLocationID,
                                        dsInvoice.Transaction[0].EntryDate, true, dtDetail[dgInvDtl.Row].Batch);
                                    if (objSlBatch != null) { objSlBatch.ShowDialog(); }
                                    if (((Inventory.frmProdLot)objSlBatch).IsOkPressed)
                                    {
                                        ParentTran.objwsBase.wsSetNewLotInfo(dtDetail[dgInvDtl.Row], ((Inventory.frmProdLot)objSlBatch).dsPurInv.Detail[0]);
                                    }
                                }
                                else if (GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) != "")
                                {
                                    { if (drInvoice.StockFlag == 'O' || ParentTran.StockFlag == 'A') SetRatesAfterMrp(true, e.Column.DataColumn.DataField, e.Column.DataColumn.Value); }
                                }
                                break;
                        }

                        // For parent StockFlag 'A' on rows with a nonzero ModeForm, the remarks
                        // are cleared only when they mention "Actual Stock" together with "Product
                        // Stock" or "SKU Stock".
                        if (ParentTran.StockFlag == 'A' && drInvoice.ModeForm != 0)
                        {
                            if (drInvoice.Remarks.Contains("Product Stock") || drInvoice.Remarks.Contains("SKU Stock"))
                            {
                                if (drInvoice.Remarks.Contains("Actual Stock"))
                                {
                                    drInvoice.Remarks = "";
                                }
                            }

                        }
                    }

                }
                catch (Exception ex)
                {
                    // Errors are logged with a handler name and do not stop the status-bar update
                    // that follows.
                    SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmPurchaseInvoice_dgInvDtl_AfterColumnUpdate");
                }
                // Quantity edits show the min/max stock message, wrapped in quotes, when
                // ChkMinMaxStock returns text; otherwise they restore the default status message.
                if (e.Column.DataColumn.DataField == "Qty" || e.Column.DataColumn.DataField == "FreeQty")
                {
                    DataSets.drDetail drcurr = dtDetail[dgInvDtl.Row];

                    if (drcurr.FKProdID > 0)
                    {
                        string str = UIGeneral.ChkMinMaxStock(drcurr, drcurr.StockFlag);
                        if (str.Length > 0)
                            ParentTran.stbarBase.Items[0].Text = @"""" + str + @"""";
                        else
                            ParentTran.stbarBase.Items[0].Text = ParentTran.StatusbarDefaultMsg;

                        // Looks for sale-time promotions for this product that have a nonzero
                        // apply quantity; only the first match, arr[0], is used.
                        DataRow[] arr = dsInvoice.Promotions.Select("PromotionDuring='S' And PromotionApplyQty<>0 and FKProdID=" + drcurr.FKProdID .ToString()+ "");

                        // When the quantity is below the promotion threshold and the setting is
                        // on, the scheme is shown. For example, with apply quantity 10, promotion
                        // quantity 1 and Qty 6, the message reads "Scheme : 10 + 1".
                        if (arr.Length > 0 && SystemClass.General.gblboolShowSchemeOnQty && drcurr.Qty < GeneralClass.SwilConvert.ToDecimal(arr[0]["PromotionApplyQty"]))
                        {
                            string scheme = "Scheme : " + GeneralClass.SwilConvert.ToDecimal(arr[0]["PromotionApplyQty"]) + " + " + GeneralClass.SwilConvert.ToDecimal(arr[0]["PromotionQty"]);
                            SystemClass.GlobalError.Show(scheme, "Scheme");
                            return;
                        }
                    }

                }
                else if(e.Column.DataColumn.DataField == "MRP" || e.Column.DataColumn.DataField == "Rate" || e.Column.DataColumn.DataField == "Qty")
                {
                    DataSets.drDetail drcurr = dtDetail[dgInvDtl.Row];

                    if (drcurr.FKProdID > 0 && drcurr.MRPMargin > 0)
                    {
                        // For MRP and Rate edits on a product with a positive MRPMargin, the
                        // status bar is replaced with the vendor, customer and gross margins.
                        // Otherwise the default message is restored.
                        ParentTran.stbarBase.Items[0].Text = (e.Column.DataColumn.DataField == "Qty" ? ParentTran.stbarBase.Items[0].Text : "") + "Vendor Margin : " + GeneralClass.SwilConvert.ToString(drcurr.VendorMargin) + "Customer Margin : " + GeneralClass.SwilConvert.ToString(drcurr.CustomerMargin) + "Gross Margin : " + GeneralClass.SwilConvert.ToString(drcurr.MRPMargin);
                        
                    }
                    else
                    {
                        ParentTran.stbarBase.Items[0].Text = ParentTran.StatusbarDefaultMsg;
                    }
                }
                else
                    ParentTran.stbarBase.Items[0].Text = ParentTran.StatusbarDefaultMsg;



            }
        }

        /// <summary>
        /// Follow-up once a product has been set by name or barcode. It refreshes the edit controls
        /// and calls SetVisibleRow for virtual-item setups where FKLinkedProdID is -1. On the sales
        /// aliases, it warns when the barcode batches found do not all share the first batch's MRP.
        /// </summary>
        private void SetProductAfterUpdate(ColEventArgs e, drDetail drInvoice)
        {
            SetEditControls();
            if (SystemClass.General.gblboolVirtualItem == true && drInvoice.FKLinkedProdID == -1)
            {
                SetVisibleRow();
            }
            if ((TranAlias == "SINV" || TranAlias == "SPSL" || TranAlias == "SGRN") && dsProduct.Batch.Count > 0)
            {
                // The filter compares against Batch[0].MRP. For example, barcode batches with MRPs
                // 50 and 55 give one differing row, which triggers "MoreOneMRP".
                DataSets.drBatch[] rows = dsProduct.Batch.GetSelectedRows("MRP <> " + dsProduct.Batch[0].MRP + " And ProdBarcode>0");
                if (rows.Length > 0)
                {
                    SystemClass.GlobalError.Show("MoreOneMRP", "Sales Invoice", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Opens a picker for the clicked cell. This happens only when the current row index is
        /// inside dtDetail, the grid is in Default selection mode and the row has a product. Colour
        /// columns use the lot dropdown for outgoing rows or parent flag 'A', and the plain colour
        /// list otherwise. SetBatchDropDown is given mode 1 for batch, 2 for colour, 3 for MRP and
        /// 4 for lot.
        /// </summary>
        private void dgInvDtl_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                // The test is Count greater than Row, so with 3 table rows a grid Row of 3 does
                // nothing.
                if (dtDetail.Count > dgInvDtl.Row && dgInvDtl.SelectionMode == C1.Win.C1TrueDBGrid.SelectionModeEnum.Default)
                {
                    DataSets.drDetail drInvoice = dtDetail[dgInvDtl.Row];
                    bool IsIncoming = (drInvoice.StockFlag == 'I');
                    
                    if (drInvoice.FKProdID > 0)
                    {
                        if (e.Column.DataColumn.DataField == "Color" && drInvoice.IsColorApplied == true)
                        {
                            if (drInvoice.StockFlag == 'O' || ParentTran.StockFlag == 'A')
                            {
                                dgInvDtl.SetDropDown(ddLot, "Color");
                                SetBatchDropDown(drInvoice, 2);
                            }
                            else
                            {
                                dgInvDtl.SetDropDown(ddColor, "Color");
                                ddColor.SetDropDown();
                            }
                        }
                        else if (e.Column.DataColumn.DataField == "Batch" && drInvoice.IsBatchApplied == true)
                        {
                            SetBatchDropDown(drInvoice, 1);
                        }
                        else if (e.Column.DataColumn.DataField == "MRP")
                        {
                            SetBatchDropDown(drInvoice, 3);
                        }
                        else if (e.Column.DataColumn.DataField == "ColorToPrint" && drInvoice.IsColorApplied == true)
                        {
                            if (drInvoice.StockFlag == 'O' || ParentTran.StockFlag == 'A')
                            {
                                dgInvDtl.SetDropDown(ddLot, "ColorToPrint");
                                SetBatchDropDown(drInvoice, 2);
                            }
                            else
                            {
                                dgInvDtl.SetDropDown(ddColor, "ColorToPrint");
                                ddColor.SetDropDown();
                            }
                        }
                        else if (e.Column.DataColumn.DataField == "BatchToPrint" && drInvoice.IsBatchApplied == true)
                        {
                            SetBatchDropDown(drInvoice, 1);
                        }
                        else if (e.Column.DataColumn.DataField == "MRPToPrint")
                        {
                            SetBatchDropDown(drInvoice, 3);
                        }

                        //Batch
                        else if (e.Column.DataColumn.DataField == "FKLotID")
                        {
                            if (drInvoice.StockFlag == 'O' || ParentTran.StockFlag == 'A')
                            {
                                // The lot picker is restricted to list entries before it is
                                // attached to the FKLotID column. It is offered only for outgoing
                                // rows or when the parent flag is 'A'.
                                ddLot.LimitToList = true;
                                dgInvDtl.SetDropDown(ddLot, "FKLotID");
                                SetBatchDropDown(drInvoice, 4);
                            }
                        }
                        else if (e.Column.DataColumn.DataField == "QtyUnitDesc" || e.Column.DataColumn.DataField == "FreeQtyUnitDesc" || e.Column.DataColumn.DataField == "RateUnitDesc")
                        {
                            // The unit list is built from the row's Unit1, Unit2 and CaseLot
                            // values.
                            ddUnit.SetDropDown(drInvoice.Unit1, drInvoice.Unit2, drInvoice.CaseLot, dgInvDtl);
                        }
                        else if (e.Column.DataColumn.DataField.ToUpper() == "UNIQUEID" && !dsInvoice.Transaction[0].SingleUniqueID && drInvoice.FKProdID > 0 && drInvoice.IsUniqueIDApplied == true)
                        {
                            // Multi unique-ID entry, used when SingleUniqueID is off. Return
                            // documents keep their IDs in ProdUniqueMasReturn and other documents
                            // in ProdUniqueMas, and the chosen table receives the results.
                            DataSets.dtProdUnique dtProdUnique;
                            if (IsReturn)
                                dtProdUnique = dsInvoice.ProdUniqueMasReturn;
                            else
                                dtProdUnique = dsInvoice.ProdUniqueMas;
                            // Commits any pending cell edit first, so TotalQty and TotalQtyUnit2
                            // reflect the latest typed quantity.
                            dgInvDtl.UpdateData();
                            // The quantity passed to the dialog is taken as an absolute value, so
                            // a TotalQty of -4 requests 4 IDs. Loose-selling rows count in the
                            // second unit.
                            decimal DeliverQty = drInvoice.SellLoose ? Math.Abs(drInvoice.TotalQtyUnit2) : Math.Abs(drInvoice.TotalQty);
                            ZenroLor.BrironexForm objfrmUniqueMst = new Inventory.frmUniqueMaster();
                            // The source is chosen in a fixed order: challan link, then invoice
                            // link, then return number, then incoming stock, then outgoing stock.
                            // Only the first branch that matches runs. In the challan and invoice
                            // branches, results are written back only when the dialog's Read
                            // method returns true.
                            if (drInvoice.FKChallanID > 0)
                            {
                                objwsProduct.wsGetUniqueIDOfTran(dsUniqueID, drInvoice.FKChallanSrID, drInvoice.FKChallanID, drInvoice.ChallanSrNo, dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID, drInvoice.SrNo, IsIncoming);
                                if (((Inventory.frmUniqueMaster)objfrmUniqueMst).ReadChallanFromInv(TranAlias, drInvoice.NameToDisplay, drInvoice.FKProdID, DeliverQty, ref dsUniqueID, dsInvoice, drInvoice.ChallanSrNo, drInvoice.SrNo, true))
                                    ParentTran.objwsBase.wsSetUniqueIDData(drInvoice, dtProdUnique);
                            }
                            else if (drInvoice.FKInvoiceID > 0)
                            {
                                // For linked invoices, the direction flag is the inverse of
                                // IsIncoming, whereas the challan lookup above passes IsIncoming
                                // as it is.
                                objwsProduct.wsGetUniqueIDOfTran(dsUniqueID, drInvoice.FKInvoiceSrID, drInvoice.FKInvoiceID, drInvoice.InvoiceSrNo, 0, 0, 0, !IsIncoming);
                                if (((Inventory.frmUniqueMaster)objfrmUniqueMst).ReadFromSales(TranAlias, drInvoice.NameToDisplay, drInvoice.FKProdID, DeliverQty, dsUniqueID, dsInvoice, drInvoice.SrNo, dtProdUnique, dtDetail, true))
                                    ParentTran.objwsBase.wsSetUniqueIDData(drInvoice, dtProdUnique);
                            }
                            else if (drInvoice.ReturnNo != "")
                            {
                                objwsProduct.wsGetUniqueIDOfTran(dsUniqueID, drInvoice.FKSeriesID, drInvoice.ID, drInvoice.SrNo, dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID, 0, !IsIncoming);
                                ((Inventory.frmUniqueMaster)objfrmUniqueMst).ReadReturnFromRepl(TranAlias, drInvoice.NameToDisplay, drInvoice.FKProdID, DeliverQty, dsUniqueID);
                            }
                            else if (drInvoice.StockFlag == 'I')
                            {
                                ((Inventory.frmUniqueMaster)objfrmUniqueMst).ReadUniqueMaster(drInvoice.NameToDisplay, drInvoice.FKProdID, drInvoice.FKLotID.ToString(), "", drInvoice.FKLocationID, DeliverQty, drInvoice.SrNo, dsInvoice, true, dtProdUnique, dtDetail);
                                // This branch writes the unique IDs back without testing a result
                                // from ReadUniqueMaster.
                                ParentTran.objwsBase.wsSetUniqueIDData(drInvoice, dtProdUnique);
                            }

                            else if (drInvoice.StockFlag == 'O')
                            {
                                // The lookup is narrowed to the row's lot only when the parent
                                // flag is 'A' and a lot is set; otherwise a lot of 0 is passed.
                                if (ParentTran.StockFlag == 'A' && drInvoice.FKLotID > 0)
                                {
                                    objwsProduct.wsGetUniqueID(dsUniqueID, dsInvoice.Transaction[0].FKSeriesID, drInvoice.FKProdID, drInvoice.FKLotID, drInvoice.FKLocationID, ParentTran.nUID, drInvoice.SrNo);
                                }
                                else
                                {
                                    objwsProduct.wsGetUniqueID(dsUniqueID, dsInvoice.Transaction[0].FKSeriesID, drInvoice.FKProdID, 0, drInvoice.FKLocationID, ParentTran.nUID, drInvoice.SrNo);
                                }
                                // The product name here is read from the grid cell text, not from
                                // drInvoice.NameToDisplay.
                                if (((Inventory.frmUniqueMaster)objfrmUniqueMst).ReadFromSales(TranAlias, dgInvDtl.Columns["NameToDisplay"].Text.ToString(), drInvoice.FKProdID, DeliverQty, dsUniqueID, dsInvoice, drInvoice.SrNo, dtProdUnique, dtDetail, false))
                                    ParentTran.objwsBase.wsSetUniqueIDData(drInvoice, dtProdUnique);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "PurchaseInvoice_dgInvDtl_ButtonClick");
            }
        }

        /// <summary>
        /// Returns false to block deleting the current row. Only rows whose ModeForm is 1 are
        /// checked; all other rows return true at once. Return documents under PGRN or SGRN skip
        /// the reference checks.
        /// </summary>
        private bool dgInvDtl_DeleteCheck(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            drDetail drInvoice = dtDetail[dgInvDtl.Row];
            if (drInvoice.ModeForm == 1)
            {
                string DeleteReference = "";
                if (!(IsReturn && (TranAlias == "PGRN" || TranAlias == "SGRN")))
                {
                    // The server returns any references to this line; a non-empty result blocks
                    // the delete and is shown with "ExDelNt".
                    DeleteReference = GeneralClass.SwilConvert.ToString(ParentTran.objwsBase.wsGeDetailRefrences(drInvoice.FKSeriesID, drInvoice.ID, drInvoice.SrNo));
                    if (DeleteReference == string.Empty)
                    {
                        if (drInvoice.StockFlag == 'I')
                        {
                            string strReference = "";

                            // For incoming rows outside draft mode, the lot quantity is checked. A
                            // non-empty result is shown under a "Negative Stock" caption and
                            // blocks the delete.
                            if (dsInvoice.Transaction[0].DraftMode == false)
                            {
                                strReference = objwsProduct.wsIsProdLotDeletableByQty(drInvoice, false);
                                if (strReference != "")
                                {
                                    SystemClass.GlobalError.Show("StkNeg", strReference, "Negative Stock");
                                    return false;
                                }
                            }

                            if (strReference == "")
                            {
                                DataSets.dtProdUnique dtProdUnique;
                                if (IsReturn)
                                    dtProdUnique = dsInvoice.ProdUniqueMasReturn;
                                else
                                    dtProdUnique = dsInvoice.ProdUniqueMas;

                                // Unique IDs brought in by this line get ModeForm 2, and IDs that
                                // refer back to it get Sold cleared. For ID 77 and SrNo 3, the
                                // first filter is "InTrnID = 77 And InTrnSrNo = 3".
                                DataSets.drProdUnique[] drUnique = dtProdUnique.GetSelectedRows("InTrnID = " + drInvoice.ID + " And InTrnSrNo = " + drInvoice.SrNo);
                                foreach (DataSets.drProdUnique drProdUnique in drUnique)
                                {
                                    drProdUnique.ModeForm = 2;
                                }
                                drUnique = dtProdUnique.GetSelectedRows("RefInTrnID = " + drInvoice.ID + " And RefInTrnSrNo = " + drInvoice.SrNo);
                                foreach (DataSets.drProdUnique drProdUnique in drUnique)
                                {
                                    drProdUnique.Sold = false;
                                }
                                // These run before true is returned; the row itself is removed by
                                // the grid only after this check succeeds.
                                SetVProdDelete();
                                dgInvDtl.SetFooterText();
                            }

                        }

                    }
                    else
                    {
                        SystemClass.GlobalError.Show("ExDelNt", DeleteReference, "Delete/Cancel");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// When focus leaves the grid, rates are recalculated for PINV and PPSL, unless the parent
        /// form is disposing.
        /// </summary>
        private void dgInvDtl_Leave(object sender, EventArgs e)
        {
            if (ParentTran.IsDisposing == false)
            {
                if (TranAlias == "PINV" || TranAlias == "PPSL")
                {
                    ParentTran.objwsBase.wsCalculateRates();
                }
            }
        }

        /// <summary>
        /// The second unit is offered only for loose-selling rows; other rows pass an empty string
        /// in its place.
        /// </summary>
        private void ddUnit_DropDownOpen(object sender, EventArgs e)
        {
            ddUnit.SetDropDown(dtDetail[dgInvDtl.Row].Unit1, dtDetail[dgInvDtl.Row].SellLoose ? dtDetail[dgInvDtl.Row].Unit2 : "", dtDetail[dgInvDtl.Row].CaseLot, dgInvDtl);
        }

        #endregion Events
    }
}
