/*
 * Handles the product form's UI events. It acquires the product picture from a WIA device, handles
 * shortcut keys, and enforces the editing rules of four grids: lots (dgLot), the per-location
 * stock of the selected lot (dgLoc), attributes, and product locations. Lot and stock rows are
 * linked by SrNo, and rows with ModeForm 2 are left out of every filter and locked against
 * editing. The OpQty field carries a stock row's old opening quantity from dgLoc_BeforeColumnEdit
 * to dgLoc_AfterColumnUpdate, so the two must run in that order for the current-quantity delta to
 * be right. dgLot's LotOpQty update also writes OpQty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using System.Runtime.InteropServices;
using ErrorClass;
using C1.Win.C1TrueDBGrid;
using System.IO;
using VelveMex.DataSets;
using System.Reflection;

namespace Dravevo.Inventory
{
    /// <summary>
    /// Product DataEntry Form
    /// </summary>
    public partial class ProductMaster : Dravevo.Base.frmBaseFormView
    {
        #region "GetImage"

        /// <summary>
        /// Creates the WIA manager and lets the user pick a device through Create. It then shows
        /// the acquisition UI for one colour image, transfers the first returned item to a temp
        /// file and shows it in pctProduct. Every COM object obtained here is released in the
        /// finally block, whether the method returns early, succeeds or throws.
        /// </summary>
        private void btnGetImage_Click(object sender, EventArgs e)
        {
            //Device class instance for multiple devices
            WIALib.Wia deviceManager = null;
            WIALib.Collection deviceList = null;
            WIALib.Item imageFile = null;
            WIALib.Collection imageList = null;
            WIALib.Item aa = null;

            try
            {
                //Get instance of the device
                deviceManager = new WIALib.Wia();
                //Returns a list of all compatible devices
                deviceList = deviceManager.Devices;
                // A null or empty device list shows an error and returns. The finally block still
                // releases deviceManager.
                if (deviceList == null || deviceList.Count == 0)
                {
                    MessageBox.Show(this, "No WIA Devices Found!", "Product Master", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Passing Missing.Value by ref lets the COM Create call use its optional
                // parameter's default. A null result ends the click without a message.
                object CLSID_CommonDialog = Missing.Value;
                imageFile = deviceManager.Create(ref CLSID_CommonDialog);
                if (imageFile == null)
                {
                    return;
                }

                //Show user interface to get one image
                imageList = imageFile.GetItemsFromUI(WIALib.WiaFlag.SingleImage, WIALib.WiaIntent.ImageTypeColor);
                // A null item list also ends the click silently. The temp file and current picture
                // stay untouched.
                if (imageList == null)
                {
                    return;
                }
                // The UI is asked for a single image, but only the first enumerated item is used
                // either way. Each enumerated object is released after the loop body, used or not.
                bool bFirst = true;
                foreach (object o in imageList)
                {
                    if (bFirst)
                    {
                        //Remove previous image 
                        DisposeImage();
                        //Retrieve new image 
                        aa = (WIALib.Item)Marshal.CreateWrapperOfType(o, typeof(WIALib.Item));
                        //Save as temporary file 
                        imageFileName = Path.GetTempFileName();
                        // The wait cursor and the Refresh repaint happen before the blocking
                        // Transfer call. The finally block restores the default cursor even if
                        // Transfer throws.
                        Cursor.Current = Cursors.WaitCursor;
                        Refresh();
                        aa.Transfer(imageFileName, false);
                        // Image.FromFile keeps the temp file locked for as long as the Image
                        // object lives.
                        pctProduct.Image = Image.FromFile(imageFileName);
                        bFirst = false;
                    }
                    //Release reference of previous image     
                    Marshal.ReleaseComObject(o);
                }
            }
            catch (System.Exception exp)
            {
                // Any failure from WIA, the temp file or loading the image lands here. The picture
                // may already have been cleared by DisposeImage by then.
                MessageBox.Show(this, "Acquire From WIA Imaging Failed\r\n" + exp.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Releases run in reverse order of acquisition, and each is guarded because an
                // early return or exception can leave later objects null.
                if (aa != null)
                {
                    Marshal.ReleaseComObject(aa);
                }
                if (imageList != null)
                {
                    Marshal.ReleaseComObject(imageList);
                }
                if (imageFile != null)
                {
                    Marshal.ReleaseComObject(imageFile);
                }
                if (deviceList != null)
                {
                    Marshal.ReleaseComObject(deviceList);
                }
                if (deviceManager != null)
                {
                    Marshal.ReleaseComObject(deviceManager);
                }
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Removing the picture goes through DisposeImage, the same step used before a new WIA
        /// image is loaded.
        /// </summary>
        private void btnRemoveImage_Click(object sender, EventArgs e)
        {
            DisposeImage();
        }
        /// <summary>
        /// Runs only after the user confirms the file dialog. The chosen path is shown in txtPath,
        /// then loaded synchronously, so an unreadable file raises from this handler.
        /// </summary>
        private void dlgImage_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtPath.Text = dlgImage.FileName;
            pctProduct.Load(txtPath.Text);
        }
        #endregion

        #region "Control Events/Functions"

        private void ProductMaster_KeyUp(object sender, KeyEventArgs e)
        {
            // Shortcuts fire only with Control alone held. Ctrl+P switches to the product tab and
            // Ctrl+B runs SetPrintBarcode.
            if (!e.Shift && !e.Alt && e.Control && e.KeyCode == Keys.P)
            {
                //Control + P
                tabProduct.SelectedTab = tcpProduct;
            }
            else if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.B)//Control + B
            {
                SetPrintBarcode();
            }
        }
        private void cboProdMfgGroup_ValueChange(object sender, EventArgs e)
        {
            // The name is copied only when the selected value converts to a positive ID. A zero or
            // empty selection leaves the previous MfgGroupName in place.
            if (GeneralClass.SwilConvert.ToInt64(cboProdMfgGroup.SelectedValue) > 0)
            {
                dsProduct.Product[0].MfgGroupName = GeneralClass.SwilConvert.ToString(cboProdMfgGroup.SelectedItem);
            }
        }
        private void btnSKUDefinition_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current SKU definition, and its SKUDefinition property
            // is copied back after ShowDialog whatever the dialog result.
            Dravevo.CommonUI.frmSKUDefinition oSKUDefinition = new Dravevo.CommonUI.frmSKUDefinition(dsProduct.Product[0].SKUDefinition);
            oSKUDefinition.ShowDialog();            
            dsProduct.Product[0].SKUDefinition = oSKUDefinition.SKUDefinition;
        }
        #endregion

        #region "dgLoc Grid Events/Functions"
        /// <summary>
        /// The grid's own delete is always cancelled when e is supplied. The stock row is read
        /// first so its location and SrNo can drive DeleteUniqueGridRows and the lot's
        /// opening-quantity recount.
        /// </summary>
        private void dgLoc_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            VelveMex.DataSets.drProductStock drStock = (VelveMex.DataSets.drProductStock)((System.Data.DataRowView)dgLoc[dgLoc.Row]).Row;
            if (e != null)
            {
                e.Cancel = true;
            }

            Int64 nLocID = drStock.FKLocationID;
            Int64 nSrNo = drStock.SrNo;
            DeleteUniqueGridRows(nLocID, nSrNo);
            // UpdateData commits pending grid edits before CountOpeningQty recounts the lot total
            // for the same SrNo.
            dgLoc.UpdateData();
            //For Update Opening Qty in Lot
            dsProduct.ProductLot[dgLot.Row].LotOpQty = CountOpeningQty(nSrNo);
            dgLot.UpdateData();
        }
        private void dgLoc_RowColumnChange(object sender, RowColChangeEventArgs e)
        {
            try
            {
                // When Row equals RowCount the cursor is on the grid's new-row position, which has
                // no data row behind it, so SetUniqueGrid is skipped.
                if (dgLoc.RowCount > dgLoc.Row)
                {
                    VelveMex.DataSets.drProductStock drStock = (VelveMex.DataSets.drProductStock)((System.Data.DataRowView)dgLoc[dgLoc.Row]).Row;
                    Int64 nLocID = drStock.FKLocationID;
                    Int64 nSrNo = drStock.SrNo;
                    SetUniqueGrid(nLocID, nSrNo);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_dgLoc_RowColumnChange");
            }
        }

        /// <summary>
        /// Reads the lot's SrNo, then commits the edit with UpdateData so drStock holds the new
        /// value. A quantity or unit change shifts the current quantity by the opening delta. With
        /// LocCurQty 50, old OpQty 10 and new LocOpQty 15, the result is 50 - 10 + 15 = 55.
        /// </summary>
        private void dgLoc_AfterColumnUpdate(ColEventArgs e)
        {
            try
            {
                Int64 lSrNo = dsProduct.ProductLot[dgLot.Row].SrNo;
                dgLoc.UpdateData();
                VelveMex.DataSets.drProductStock drStock = (VelveMex.DataSets.drProductStock)((System.Data.DataRowView)dgLoc[dgLoc.Row]).Row;
                if (e.Column.DataColumn.DataField == "LocOpQty" || e.Column.DataColumn.DataField == "Unit")
                {
                    drStock.tmpOpQty = drStock.LocOpQty;
                    dsProduct.ProductLot[dgLot.Row].LotOpQty = CountOpeningQty(lSrNo);
                    drStock.LocCurQty = drStock.LocCurQty - OpQty + drStock.tmpOpQty;
                }
                else if (e.Column.DataColumn.DataField == "StockLocation")
                {
                    // Picking a location from the dropdown copies that entry's PKID into
                    // FKLocationID.
                    drStock.FKLocationID = GeneralClass.SwilConvert.ToInt64(ddLocation.Columns["PKID"].Value);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_dgLoc_AfterColumnUpdate");
            }
        }

        /// <summary>
        /// Checks run in order, and each cancel returns at once. Marked rows are locked, quantity
        /// or unit edits record OpQty, the location ID can change only while ModeForm is 0, and the
        /// remaining columns depend on the lot.
        /// </summary>
        private void dgLoc_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            VelveMex.DataSets.drProductStock drStock = (VelveMex.DataSets.drProductStock)((System.Data.DataRowView)dgLoc[dgLoc.Row]).Row;
            if (drStock.ModeForm == 2)
            {
                e.Cancel = true;
                return;
            }

            if (e.Column.DataColumn.DataField == "LocOpQty" || e.Column.DataColumn.DataField == "Unit")
            {
                // The opening quantity before the edit is saved to OpQty for the after-update
                // delta. For an existing positive one, the early return also skips the lot checks
                // below, so such a quantity stays editable.
                OpQty = drStock.LocOpQty;
                if (drStock.LocOpQty > 0)
                {
                    return;
                }
            }

            // Only rows with ModeForm 0 may change FKLocationID. Every other mode cancels the
            // edit.
            if (e.Column.DataColumn.DataField == "FKLocationID" && drStock.ModeForm != 0)
            {
                e.Cancel = true;
                return;
            }

            // Cancels when no real lot row is selected, or when this stock row has no opening
            // quantity and the lot has a positive InTrnFKSeriesID. Quantity or unit edits with a
            // zero LocOpQty also reach this check.
            if (dsProduct.ProductLot.Count <= dgLot.Row || ((drStock.LocOpQty == 0) && (dsProduct.ProductLot[dgLot.Row].InTrnFKSeriesID > 0)))
            {
                e.Cancel = true;
            }
        }

        private void dgLoc_BeforeInsert(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            // A location row needs a selected lot with a non-negative SrNo. A negative SrNo shows
            // "LotForAddLoc" and moves focus back to dgLot, and no lot row at all cancels
            // silently.
            if (dsProduct.ProductLot.Rows.Count > dgLot.Row)
            {
                if (dsProduct.ProductLot[dgLot.Row].SrNo < 0)
                {
                    e.Cancel = true;
                    SystemClass.GlobalError.Show("LotForAddLoc");
                    dgLot.Focus();
                    return;
                }
            }
            else
            {
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Links the new stock row to the product (nUID) and the selected lot's SrNo, and defaults
        /// its unit to Unit1. An index error, such as no lot row, is caught and reported.
        /// </summary>
        private void dgLoc_OnAddNewRow(object sender, EventArgs e)
        {
            try
            {
                VelveMex.DataSets.drProductStock drStock = (VelveMex.DataSets.drProductStock)((System.Data.DataRowView)dgLoc[dgLoc.Row]).Row;
                drStock.FKProdID = nUID;
                drStock.SrNo = dsProduct.ProductLot[dgLot.Row].SrNo;
                drStock.Unit = dsProduct.Product[0].Unit1;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_dgLoc_OnAddNewRow");
            }
        }
        #endregion

        #region "dgProdAttribute Grid Events/Functions"
        private void dgProdAttribute_AfterColumnUpdate(ColEventArgs e)
        {
            // The chosen attribute's PKID from ddAttribute is stored on the row, so the row key
            // follows the dropdown selection.
            if (e.Column.DataColumn.DataField == "Attribute")
            {
                dsProduct.ProductAttribute[dgProdAttribute.Row].PKID = GeneralClass.SwilConvert.ToInt64(ddAttribute.Columns["PKID"].Value);
            }
        }
        /// <summary>
        /// Returns true, and shows "Exist", when a non-deleted attribute row already has the ID
        /// being checked. That ID is the current row's PKID when the call stack contains "_KeyUp",
        /// and the dropdown's selection otherwise.
        /// </summary>
        private bool dgProdAttribute_CheckRefrence()
        {
            Int64 AttrID = 0;
            if (System.Environment.StackTrace.Contains("_KeyUp"))
            {
                AttrID = dsProduct.ProductAttribute[dgProdAttribute.Row].PKID;
            }
            else
            {
                AttrID = GeneralClass.SwilConvert.ToInt64(ddAttribute.Columns["PKID"].Value);
            }
            // AttrID is an Int64, so the filter expression is always a plain number comparison.
            DataRow[] dr = dsProduct.ProductAttribute.GetSelectedRows("Modeform <> 2 And PKID = " + AttrID);
            if (dr.Length > 0)
            {
                // Math.Min keeps Substring from throwing when the form caption is shorter than 30
                // characters.
                SystemClass.GlobalError.Show("Exist", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                return true;
            }
            return false;
        }

        private void dgProdAttribute_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Attribute")
            {
                // Limits the attribute dropdown to the row's AttrCategory before it opens.
                ddAttribute.AttrCatg = dsProduct.ProductAttribute[dgProdAttribute.Row].AttrCategory;
                ddAttribute.SetDropDown();
            }
        }
        #endregion

        #region "dgLot Grid Events/Functions"
        private void tabProduct_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Opening the lot tab refreshes grid visibility and captions. A virtual product
                // disables the lot, stock and unique-ID grids and both buttons. Otherwise the
                // unique-ID grid is enabled only when IsUniqueIDApplied.
                if (tabProduct.SelectedTab == this.tcpLotWiseDetail)
                {
                    SetGridVisibility();
                    SetGridCaptions();
                    if (dsProduct.Product.Count > 0)
                    {
                        if (dsProduct.Product[0].IsVirtual == true)
                        {
                            dgLoc.Enabled = false;
                            dgLot.Enabled = false;
                            dgUniqueID.Enabled = false;
                            btnAutoGenerateUniqueID.Enabled = false;
                            btnPrintBarcode.Enabled = false;
                        }
                        else
                        {
                            dgLoc.Enabled = true;
                            dgLot.Enabled = true;
                            dgUniqueID.Enabled = dsProduct.Product[0].IsUniqueIDApplied;
                            btnPrintBarcode.Enabled = true;
                        }
                        // The lot grid's barcode-print flag follows the button's enabled and
                        // visible state. The auto-generate button's Enabled is only changed in the
                        // virtual branch.
                        dgLot.IsPrintBarcode = (btnPrintBarcode.Enabled && btnPrintBarcode.Visible);
                        btnAutoGenerateUniqueID.Visible = dsProduct.Product[0].IsUniqueIDApplied;
                    }
                   
                }
                else if (tabProduct.SelectedTab == this.tcpProduct)
                {
                    cboProdMktGroup.Focus();
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_tabProduct_SelectedIndexChanged");
            }
        }
        /// <summary>
        /// Fills a new lot row from the product's rates, creates a matching stock row at the user's
        /// location, and, if unique IDs apply, a unique-ID row. All three share the new SrNo.
        /// </summary>
        private void dgLot_OnAddNewRow(object sender, EventArgs e)
        {
            try
            {
                if (dsProduct.Product.Count > 0)
                {

                    objWsProdCatg.wsProdCatgGetTaxType(dsProduct.Product[0].FKProdCatgID, 0);

                    VelveMex.DataSets.drLot drLot = dsProduct.ProductLot[dgLot.Row];
                    VelveMex.DataSets.drProduct drProd = dsProduct.Product[0];

                    Int64 nMaxSrNo = SwilConvert.ToInt64(dsProduct.ProductLot.ComputeMax("SrNo", ""));
                    // The next SrNo is the largest existing SrNo plus one, for example 1, 2, 5
                    // gives 6. When that maximum is not positive, numbering starts at 1.
                    if (nMaxSrNo > 0)
                    {
                        drLot.SrNo = nMaxSrNo + 1;
                    }
                    else
                    {
                        drLot.SrNo = 1;
                    }
                    drLot.FKProdID = nUID;
                    drLot.MRP = drProd.MRP;
                    drLot.SaleRate = drProd.SaleRate;
                    // With no product sale rate, the sale rate comes from MRP. In the
                    // tax-exclusive branch with a SalesTaxID and a found tax row, the tax is taken
                    // out: with a decimal TaxRate of 18, an MRP of 118 gives 118 × 100 / 118 = 100
                    // before rounding.
                    if (drLot.SaleRate == 0 && drLot.MRP > 0)
                    {
                        if (SystemClass.General.gblboolRateInclusiveTax)
                        {
                            drLot.SaleRate = drLot.MRP;
                        }
                        else
                        {
                            drLot.SaleRate = drLot.MRP;
                            if (SalesTaxID > 0)
                            {
                                ((wsTrekkerWinServices.wsMaster)objwsTax).wsGetUniqueData(SalesTaxID);
                                VelveMex.DataSets.dsTaxMaster dstax = (VelveMex.DataSets.dsTaxMaster)objwsTax.dsTax;
                                if (dstax.Tax_Mas.Count > 0)
                                {
                                    drLot.SaleRate = SwilConvert.Round((SwilConvert.ToDecimal(drLot.MRP) * (100 / (100 + dstax.Tax_Mas[0].TaxRate))));
                                }
                            }
                        }
                    }
                    drLot.PurchaseRate = drProd.PurchaseRate;
                    drLot.TradeRate = drProd.TradeRate;
                    drLot.DistributionRate = drProd.DistributionRate;
                    drLot.CostRate = drProd.PurchaseRate;
                    drLot.SuggestedRate = drProd.SaleRate;
                    drLot.Manufacturer = drProd.MfgGroupName;
                    drLot.FKMfgGroupID = drProd.FKMfgGroupID;
                    drLot.Barcode = SwilConvert.ToInt64(drProd.Barcode);

                    // The stock row is added to the table before its fields are set. Its SrNo ties
                    // it to this lot.
                    VelveMex.DataSets.drProductStock drStock = dsProduct.ProductStock.GetNewRow();
                    dsProduct.ProductStock.AddRow(drStock);
                    drStock.FKProdID = nUID;
                    drStock.SrNo = drLot.SrNo;
                    // The location ID is read from the first 11 characters of
                    // gblstrUserLocationID, so a shorter string throws and is caught below. The
                    // name is the text before the first comma, for example "Main, North" gives
                    // "Main". A comma at position 0 or no comma keeps the whole string.
                    drStock.FKLocationID = GeneralClass.SwilConvert.ToInt64(SystemClass.General.gblstrUserLocationID.Substring(0, 11).Trim());
                    drStock.StockLocation = SystemClass.General.gblstrUserLocation.IndexOf(',') > 0 ? SystemClass.General.gblstrUserLocation.Substring(0, SystemClass.General.gblstrUserLocation.IndexOf(',')) : SystemClass.General.gblstrUserLocation;
                    // The stock date is today, converted with the objGl format provider.
                    drStock.StockDate = Convert.ToDateTime(System.DateTime.Today, SystemClass.General.objGl);
                    drStock.Unit = drProd.Unit1;

                    drLot.MRPSaleRateUnit = drProd.MRPSaleRateUnit;
                    drLot.PurchaseRateUnit = drProd.PurchaseRateUnit;
                    // The unit code '1' selects Unit1, and any other code selects Unit2.
                    drLot.MRPSaleRateUnitDesc = drProd.MRPSaleRateUnit == '1' ? drProd.Unit1 : drProd.Unit2;
                    drLot.PurRateUnitDesc = drProd.PurchaseRateUnit == '1' ? drProd.Unit1 : drProd.Unit2;

                    // The unique-ID row starts at the same user location and SrNo as the new stock
                    // row.
                    if (dsProduct.Product[0].IsUniqueIDApplied)
                    {
                        VelveMex.DataSets.drProdUnique drUnique = dsProduct.ProductUnique.GetNewRow();
                        dsProduct.ProductUnique.AddRow(drUnique);
                        drUnique.FKProdID = nUID;
                        drUnique.FKLocationID = SwilConvert.ToInt64(SystemClass.General.gblstrUserLocationID.Substring(0, 11).Trim());
                        drUnique.SrNo = drLot.SrNo;
                    }

                    SetGridVisibility();
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_dgLot_OnAddNewRow");
            }

        }

        /// <summary>
        /// Always cancels the grid's own delete and asks the service first. An empty reply means
        /// the lot may go. All stock rows with the lot's SrNo are then marked ModeForm 2, their
        /// unique-ID rows are removed when unique IDs apply, and true is returned. Any other reply
        /// is shown as the reason and false is returned.
        /// </summary>
        private bool dgLot_DeleteCheck(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (e != null)
            {
                e.Cancel = true;
            }
            string RetVal = "";
            RetVal = objwsProductMaster.wsIsProdLotDeletable(dsProduct.ProductLot[dgLot.Row].SrNo);

            if (RetVal == "") //Delete Condition Found
            {
                Int64 nLocID = 0;
                Int64 nSrNo = 0;
                //Deleting Corrosponding Stock Rows
                foreach (VelveMex.DataSets.drProductStock dr in dsProduct.ProductStock.Rows)
                {
                    if (dr.SrNo == dsProduct.ProductLot[dgLot.Row].SrNo)
                    {
                        dr.ModeForm = 2;
                        nLocID = dr.FKLocationID;
                        nSrNo = dr.SrNo;
                        if (dsProduct.Product[0].IsUniqueIDApplied)
                        {
                            DeleteUniqueGridRows(nLocID, nSrNo);
                        }
                    }
                }
                SetGridVisibility();
                return true;
            }
            else
            {
                SystemClass.GlobalError.Show("CurLotRefEx", RetVal, "Product Master");
                return false;
            }
        }

        private void dgLot_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            // Grid visibility is refreshed only when the selected lot changes, not on column moves
            // within the same lot.
            if (e.LastRow != dgLot.Row)
            {
                SetGridVisibility();
            }
        }

        private void dgLot_AfterColumnUpdate(ColEventArgs e)
        {
            // Applies per-column derivations for the edited column. After that, any SKU-relevant
            // edit is checked against the lot's barcode.
            VelveMex.DataSets.drLot drlot = dsProduct.ProductLot[dgLot.Row];
            if (e.Column.DataColumn.DataField == "PurchaseRate")
            {
                // The cost rate follows the purchase rate on every purchase-rate edit.
                drlot.CostRate = drlot.PurchaseRate;
            }
            else if (e.Column.DataColumn.DataField == "Manufacturer")
            {
                // Clearing the manufacturer text resets FKMfgGroupID to 0. Otherwise the ID comes
                // from the dropdown's current PKID.
                if (GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) == string.Empty)
                {
                    drlot.FKMfgGroupID = 0;
                }
                else
                {
                    drlot.FKMfgGroupID = GeneralClass.SwilConvert.ToInt64(ddManufacture.Columns["PKID"].Value);
                }
            }
            else if (e.Column.DataColumn.DataField == "MRP")
            {
                // Uses the same MRP-to-sale-rate rule as a new lot, but only while the lot's sale
                // rate is still zero.
                if (drlot.SaleRate == 0 && drlot.MRP > 0)
                {
                    if (SystemClass.General.gblboolRateInclusiveTax)
                    {
                        drlot.SaleRate = drlot.MRP;
                    }
                    else
                    {
                        drlot.SaleRate = drlot.MRP;
                        if (SalesTaxID > 0)
                        {
                            ((wsTrekkerWinServices.wsMaster)objwsTax).wsGetUniqueData(SalesTaxID);
                            VelveMex.DataSets.dsTaxMaster dstax = (VelveMex.DataSets.dsTaxMaster)objwsTax.dsTax;
                            if (dstax.Tax_Mas.Count > 0)
                            {
                                drlot.SaleRate = SwilConvert.Round((drlot.MRP * (100 / (100 + dstax.Tax_Mas[0].TaxRate))));
                            }
                        }
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "LotOpQty")
            {
                // Pushes the lot's opening quantity into its non-deleted stock row at TopLocation
                // and shifts that row's current quantity. With current 40, old opening 10 and new
                // lot opening 25, the result is 40 - 10 + 25 = 55. Without such a row nothing
                // changes.
                VelveMex.DataSets.drProductStock[] drstock = dsProduct.ProductStock.GetSelectedRows("ModeForm <> 2 And FKLocationID = " + TopLocation + " And SrNo = " + dsProduct.ProductLot[dgLot.Row].SrNo);
                if (drstock.Length > 0)
                {
                    decimal locCurQty = drstock[0].LocCurQty;
                    decimal locOpQty = drstock[0].LocOpQty;
                    drstock[0].tmpOpQty = drstock[0].LocOpQty = OpQty = dsProduct.ProductLot[dgLot.Row].LotOpQty;
                    drstock[0].LocCurQty = locCurQty - locOpQty + OpQty;
                }
            }
            else if (e.Column.DataColumn.DataField == "MfgDate")
            {
                // In "MM/yy" mode the manufacturing date is moved to the 1st of its month, for
                // example the 17th plus (1 - 17) days gives the 1st. The expiry date is then
                // derived from BestBefore in years, months or days.
                if (!Convert.IsDBNull(dsProduct.ProductLot[dgLot.Row].MfgDate))
                {
                    if (SystemClass.General.gblstrDateFormatMfgExp == "MM/yy")
                    {
                        if (GeneralClass.SwilConvert.ToDateTime(dsProduct.ProductLot[dgLot.Row].MfgDate).Day != 1)
                        {
                            int nos = 1 - SwilConvert.ToDateTime(dsProduct.ProductLot[dgLot.Row].MfgDate).Day;
                            dsProduct.ProductLot[dgLot.Row].MfgDate = SwilConvert.ToDateTime(dsProduct.ProductLot[dgLot.Row].MfgDate).AddDays(nos);
                        }
                    }

                    if (dsProduct.Product[0].BestBefore != 0 && dsProduct.Product[0].IsExpiryApplied)
                    {
                        DateTime dtMfg = SwilConvert.ToDateTime(dsProduct.ProductLot[dgLot.Row].MfgDate);

                        if (dsProduct.Product[0].BestBeforeUnit == 'Y')
                        {
                            dsProduct.ProductLot[dgLot.Row].ExpiryDate = dtMfg.AddYears(dsProduct.Product[0].BestBefore);
                        }
                        else if (dsProduct.Product[0].BestBeforeUnit == 'M')
                        {
                            // For example, a manufacturing date of 1 March with a BestBefore of 18
                            // and unit 'M' gives an expiry of 1 September of the next year. Unit
                            // codes other than Y, M and D leave the expiry unchanged.
                            dsProduct.ProductLot[dgLot.Row].ExpiryDate = dtMfg.AddMonths(dsProduct.Product[0].BestBefore);
                        }
                        else if (dsProduct.Product[0].BestBeforeUnit == 'D')
                        {
                            dsProduct.ProductLot[dgLot.Row].ExpiryDate = dtMfg.AddDays(dsProduct.Product[0].BestBefore);
                        }
                    }                    
                }
            }
            else if (e.Column.DataColumn.DataField == "ExpiryDate")
            {
                // A typed expiry date is adjusted only in "MM/yy" mode with expiry applied and
                // when it is not derived, meaning BestBefore is 0 or there is no MfgDate.
                if (SystemClass.General.gblstrDateFormatMfgExp == "MM/yy" && dsProduct.Product[0].IsExpiryApplied)
                {
                    if (dsProduct.Product[0].BestBefore == 0 || dsProduct.ProductLot[dgLot.Row].MfgDate == DBNull.Value)
                    {
                        if (!Convert.IsDBNull(dsProduct.ProductLot[dgLot.Row].ExpiryDate))
                        {
                            // The date is first moved to the 1st. The "15th" setting then adds 14
                            // days, and "Last" adds a month and subtracts a day. So 1 February
                            // becomes 28 or 29 February.
                            if (SwilConvert.ToDateTime(dsProduct.ProductLot[dgLot.Row].ExpiryDate).Day != 1)
                            {
                                int nos = 1 - SwilConvert.ToDateTime(dsProduct.ProductLot[dgLot.Row].ExpiryDate).Day;
                                dsProduct.ProductLot[dgLot.Row].ExpiryDate = SwilConvert.ToDateTime(dsProduct.ProductLot[dgLot.Row].ExpiryDate).AddDays(nos);
                            }

                            if (SystemClass.General.gblstrExpiryDay == "15th")
                            {
                                dsProduct.ProductLot[dgLot.Row].ExpiryDate = SwilConvert.ToDateTime(dsProduct.ProductLot[dgLot.Row].ExpiryDate).AddDays(14);
                            }
                            else if (SystemClass.General.gblstrExpiryDay == "Last")
                            {
                                dsProduct.ProductLot[dgLot.Row].ExpiryDate = SwilConvert.ToDateTime(dsProduct.ProductLot[dgLot.Row].ExpiryDate).AddMonths(1).AddDays(-1);
                            }
                        }
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "PTaxCode")
            {
                // The tax IDs are read from the dropdowns' PKTaxID column, not PKID.
                dsProduct.ProductLot[dgLot.Row].FKPurchaseTaxID = GeneralClass.SwilConvert.ToInt64(ddPTaxCode.Columns["PKTaxID"].Value);
            }
            else if (e.Column.DataColumn.DataField == "STaxCode")
            {
                dsProduct.ProductLot[dgLot.Row].FKSaleTaxID = GeneralClass.SwilConvert.ToInt64(ddSTaxCode.Columns["PKTaxID"].Value);
            }
            // For a ModeForm 1 lot that has a barcode, editing a column listed in SKUDefinition as
            // "/" plus the column name asks the service whether the barcode changes. If it does,
            // the barcode is cleared to 0 and the message shown depends on whether a print log
            // exists for the lot.
            if (drlot.ModeForm == 1 && drlot.Barcode > 0 && dsProduct.Product[0].SKUDefinition.Contains("/" + e.Column.DataColumn.DataField))
            {
                bool bChanged = objwsGeneral.wsIsBarcodeChanged(drlot.FKProdID, drlot.Barcode, drlot.SrNo, drlot.Batch, drlot.Color, drlot.MRP, drlot.ExpiryDate,
                    drlot.MfgDate, drlot.FKMfgGroupID, drlot.SaleRate, drlot.StockDate);
                if (bChanged)
                {
                    drlot.Barcode = 0;
                    if (objwsGeneral.wsPrintBarcodeLogCountGet(drlot.FKProdID,drlot.SrNo))
                    {
                        SystemClass.GlobalError.Show("SKUChangedPrint");
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("SKUChanged");
                    }
                }
            }
        }

        private void dgLot_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Marked lots are cancelled without returning. The later check can only cancel again,
            // so the edit stays cancelled.
            if (dsProduct.ProductLot[dgLot.Row].ModeForm == 2)
            {
                e.Cancel = true;
            }

            if (e.Column.DataColumn.DataField == "LotOpQty")
            {
                // The lot's opening quantity is editable only while all of its non-deleted stock
                // sits at TopLocation. This matches the single row updated after a LotOpQty edit.
                if (dsProduct.ProductStock.Select("ModeForm <> 2 And FKLocationID <> " + TopLocation + " And SrNo = " + dsProduct.ProductLot[dgLot.Row].SrNo).Length >0)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region Location Detail Grid
        private void dgLocation_OnAddNewRow(object sender, EventArgs e)
        {
            try
            {
                // Links the new product-location row to the product (nUID). Errors are reported
                // rather than thrown.
                dsProduct.ProductLoc[dgLocation.Row].FKProdID = nUID;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_dgLocation_OnAddNewRow");
            }
        }

        private void dgLocation_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Rows marked ModeForm 2 cannot be edited.
            if (dsProduct.ProductLoc[dgLocation.Row].ModeForm == 2)
            {
                e.Cancel = true;
            }
        }

        private void dgLocation_AfterColumnUpdate(ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "StockLocation")
            {
                // Picking a location copies the dropdown's PKID into the row's FKLocationID.
                dsProduct.ProductLoc[dgLocation.Row].FKLocationID = GeneralClass.SwilConvert.ToInt64(ddLoc.Columns["PKID"].Value);
            }
        }
        #endregion
    }
}
