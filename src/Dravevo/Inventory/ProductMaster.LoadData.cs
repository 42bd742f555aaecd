/*
 * Handles the setup, loading and saving of the product master form. SetFormLoad runs once to bind
 * controls and grids to bsBase and dsProduct and to start a BackgroundWorker that fills the
 * autocomplete collections. ReadData then shows a record, seeding a new one from the Prev* fields.
 * FillDataTable commits grid edits and copies the image and other derived values back into
 * dsProduct.Product[0], saving the Prev* values for the next Add. Each step depends on whether Tag
 * reads "127": that case gets the full editor, and any other value gets a reduced view of lots,
 * stock locations and unique IDs.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1List;
using C1.Win.C1Input;
using GeneralClass;
using VelveMex;
using ZenroLor;
using SystemClass;
#endregion
namespace Dravevo.Inventory
{
    public partial class ProductMaster : Dravevo.Base.frmBaseFormView
    {
        #region Form Methods
        /// <summary>
        /// Wires everything once, before any record is read. The collections are created before the
        /// worker can start, so FillStringCollection always has targets. If any step throws, the
        /// catch reports it and the steps after it never run.
        /// </summary>
        public override void SetFormLoad()
        {
            try
            {
                //*** Starts Here - For Fill String Collection
                bgWorker = new System.ComponentModel.BackgroundWorker();
                // DoWork runs FillStringCollection off the UI thread, and RunWorkerCompleted then
                // hands the filled collections to the text boxes.
                bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(bgWorker_DoWork);
                bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
                objBrand = new AutoCompleteStringCollection();
                objUnit = new AutoCompleteStringCollection();
                objProduct = new AutoCompleteStringCollection();
                objStrength = new AutoCompleteStringCollection();
                objShelfID = new AutoCompleteStringCollection();
                // The saved layout is loaded first, so the ContainsColumn checks below see the
                // columns that layout actually has. A tax-code dropdown is attached only if its
                // column exists.
                UIGeneral.LoadLayout(dgLot, this.Name);
                if (dgLot.ContainsColumn("PTaxCode"))
                { dgLot.SetDropDown(ddPTaxCode, "PTaxCode"); }
                if (dgLot.ContainsColumn("STaxCode"))
                { dgLot.SetDropDown(ddSTaxCode, "STaxCode"); }
                // The lot, stock and unique-ID grids are bound in both modes. Only the lot grid
                // binds through the dataset and a table name; the other two take the table
                // directly.
                dgLot.SetDataBinding(dsProduct, dsProduct.ProductLot.TableName, true);
                dgLot.IsExtraFeature = false;
                dgLoc.DataSource = dsProduct.ProductStock;
                UIGeneral.LoadLayout(dgLoc, this.Name);
                dgLoc.IsExtraFeature = false;
                dgUniqueID.DataSource = dsProduct.ProductUnique;
                UIGeneral.LoadLayout(dgUniqueID, this.Name);
                dgUniqueID.IsExtraFeature = false;
                // Shelf, minimum and maximum stock bind in both modes. OnPropertyChanged writes
                // each keystroke into the bsBase row at once, not only on validation.
                txtProdShelfNo.DataBindings.Add("Text", bsBase, "ShelfID", false, DataSourceUpdateMode.OnPropertyChanged, "");
                txtProdMinStock.DataBindings.Add("Text", bsBase, "MinStock", false, DataSourceUpdateMode.OnPropertyChanged, "");
                txtProdMaxStock.DataBindings.Add("Text", bsBase, "MaxStock", false, DataSourceUpdateMode.OnPropertyChanged, "");
                ddColor.SetDropDown();
                ddLocation.SetDropDown();
                // The rest of the full editor is wired only when Tag reads "127". Any other Tag
                // value gets just the dropdowns and focus set in the else branch.
                if (SwilConvert.ToString(Tag) == "127")
                {

                    //*** Starts Here - Background Worker : to fill string collection to use Auto complete on New Brand, product, Unit.
                    if (!bgWorker.IsBusy)
                    {
                        // The IsBusy check stops RunWorkerAsync from throwing if a run is still in
                        // progress.
                        bgWorker.RunWorkerAsync();
                    }

                    ddAttribute.SetDropDown();
                    ddAttributeCatg.SetDropDown();
                    FillHeightUnitCombo();
                    FillWeightUnitCombo();
                    cboCategory.SetDropDown();
                    cboProdMktGroup.SetDropDown();
                    cboProdMfgGroup.SetDropDown("");

                    //for best before
                    nudBestBefore.DataBindings.Add("Text", bsBase, "BestBefore", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    cboBestBeforeUnit.DataBindings.Add("SelectedValue", bsBase, "BestBeforeUnit", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    cboBestBeforeUnit.SetDropDown();

                    UIGeneral.LoadLayout(dgProdAttribute, this.Name);
                    UIGeneral.LoadLayout(dgLocation, this.Name);
                    this.txtProdBrand.DataBindings.Add("Text", bsBase, "Brand", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdName.DataBindings.Add("Text", bsBase, "Product", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdStrength.DataBindings.Add("Text", bsBase, "Strength", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdAlias.DataBindings.Add("Text", bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtUnit1.DataBindings.Add("Text", bsBase, "Unit1", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdConv1.DataBindings.Add("Text", bsBase, "ProdConv1", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdConv2.DataBindings.Add("Text", bsBase, "ProdConv2", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtUnit2.DataBindings.Add("Text", bsBase, "Unit2", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtUnit3.DataBindings.Add("Text", bsBase, "Unit3", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdCaseLot.DataBindings.Add("Text", bsBase, "CaseLot", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdDesc.DataBindings.Add("Text", bsBase, "Description", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdSaleRt.DataBindings.Add("Text", bsBase, "SaleRate", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdPurRt.DataBindings.Add("Text", bsBase, "PurchaseRate", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdMRP.DataBindings.Add("Text", bsBase, "MRP", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdBarcode.DataBindings.Add("Text", bsBase, "Barcode", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdWeight.DataBindings.Add("Text", bsBase, "Weight", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdHeight.DataBindings.Add("Text", bsBase, "Height", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdLength.DataBindings.Add("Text", bsBase, "Length", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtProdWidth.DataBindings.Add("Text", bsBase, "Width", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtNameToPrint.DataBindings.Add("Text", bsBase, "NameToPrint", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtIncreaseSaleRt.DataBindings.Add("Text", bsBase, "IncreaseSaleRateBy", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtTradeRate.DataBindings.Add("Text", bsBase, "TradeRate", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.txtDistributionRate.DataBindings.Add("Text", bsBase, "DistributionRate", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.lblNameDisplay.DataBindings.Add("Text", bsBase, "NameToDisplay", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.lblCatgGroupName.DataBindings.Add("Text", bsBase, "CategoryGroup", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.lblLastModifiedByDisplay.DataBindings.Add("Text", bsBase, "UserName", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.lblTax1Display.DataBindings.Add("Text", bsBase, "SalesTax", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.lblTax2Display.DataBindings.Add("Text", bsBase, "PurchaseTax", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.cboProdMktGroup.DataBindings.Add("SelectedValue", bsBase, "FKMktGroupID", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.cboProdMfgGroup.DataBindings.Add("SelectedValue", bsBase, "FKMfgGroupID", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.cboCategory.DataBindings.Add("SelectedValue", bsBase, "FKProdCatgID", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.cboProdMRPSaleRtUnit.DataBindings.Add("SelectedValue", bsBase, "MRPSaleRateUnit", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.cboProdPurRtUnit.DataBindings.Add("SelectedValue", bsBase, "PurchaseRateUnit", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.cboWeightUnit.DataBindings.Add("Text", bsBase, "WeightUnit", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.cboHeightUnit.DataBindings.Add("Text", bsBase, "HeightUnit", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.chkSellLoose.DataBindings.Add("Checked", bsBase, "SellLoose", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.chkProdBatch.DataBindings.Add("Checked", bsBase, "IsBatchApplied", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.chkProdColor.DataBindings.Add("Checked", bsBase, "IsColorApplied", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.chkProdMfgDate.DataBindings.Add("Checked", bsBase, "IsMfgDateApplied", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.chkProdExpiry.DataBindings.Add("Checked", bsBase, "IsExpiryApplied", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.chkProdUniqueID.DataBindings.Add("Checked", bsBase, "IsUniqueIDApplied", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.chkKeepStock.DataBindings.Add("Checked", bsBase, "KeepStock", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.ChkIsVirtual.DataBindings.Add("Checked", bsBase, "IsVirtual", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.chkPrintBarcode.DataBindings.Add("Checked", bsBase, "IsBarCodeApplied", false, DataSourceUpdateMode.OnPropertyChanged, "");
                    this.dtpDiscDate.DataBindings.Add("Value", bsBase, "DiscDate", false, DataSourceUpdateMode.OnPropertyChanged, "");


                    // The attribute and location grids exist only in the full editor.
                    // FillDataTable likewise commits them only in this branch.
                    dgProdAttribute.SetBinding(dsProduct, this.dsProduct.ProductAttribute.TableName, true);
                    dgProdAttribute.IsExtraFeature = false;
                    dgLocation.SetDataBinding(dsProduct, dsProduct.ProductLoc.TableName, true);
                    this.dgLocation.IsExtraFeature = false;
                    dgLocation.SetDropDown(ddLoc, "StockLocation");

                    dgLot.SetDropDown(ddColor, "Color");
                    dgLoc.SetDropDown(ddLocation, "StockLocation");
                    dgLot.SetDropDown(ddManufacture, "Manufacturer");
                    dgProdAttribute.SetDropDown(ddAttribute, "Attribute");
                    dgProdAttribute.SetDropDown(ddAttributeCatg, "AttrCategory");

                    this.dgLocation.ColumnFooters = false;
                    this.dgProdAttribute.ColumnFooters = false;
                    // These are the display defaults for a new record. In View mode, ReadData
                    // overwrites the modified date with the stored DATE_MODIFIED.
                    lblLastModifiedByDisplay.Text = SystemClass.General.gblstrUserName;
                    lblProdLastModifiedDt.Text = DateTime.Today.ToShortDateString();
                    lblTax1Display.Text = lblTax2Display.Text = "0%";
                    ApplySysDefSettings();
                    this.lstWordList.Visible = false;
                    string strCaption = "Batch";
                    if (SystemClass.General.gbldsCaptions != null) { UIGeneral.GetLangCaptions(strCaption); }
                    // The label combines the home currency name with the caption. For example, a
                    // currency named "Rs" gives "Rs/Batch".
                    lblByRs.Text = SystemClass.General.gblstrHomeCurrencyName + "/" + strCaption;
                    this.dtpDiscDate.DisplayFormat.CustomFormat = this.dtpDiscDate.CustomFormat = SystemClass.General.gblstrDateFormat;
                    // chkPrintBarcode is bound to IsBarCodeApplied, so this global default reaches
                    // the current row through the binding.
                    this.chkPrintBarcode.Checked = SystemClass.General.gblboolProdBarcode;
                    // Suggest mode draws from CustomSource, but the sources are only assigned in
                    // bgWorker_RunWorkerCompleted. Until the worker finishes, these boxes offer no
                    // suggestions.
                    this.txtUnit1.AutoCompleteMode = AutoCompleteMode.Suggest;
                    this.txtUnit1.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    this.txtUnit2.AutoCompleteMode = AutoCompleteMode.Suggest;
                    this.txtUnit2.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    this.txtUnit3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    this.txtUnit3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    this.txtProdName.AutoCompleteMode = AutoCompleteMode.Suggest;
                    this.txtProdName.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    this.txtProdStrength.AutoCompleteMode = AutoCompleteMode.Suggest;
                    this.txtProdStrength.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    this.txtProdShelfNo.AutoCompleteMode = AutoCompleteMode.Suggest;
                    this.txtProdBrand.AutoCompleteMode = AutoCompleteMode.Suggest;
                    this.txtProdBrand.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    this.txtProdShelfNo.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    this.dgLocation.RefField = "StockLocation";
                    this.dgProdAttribute.RefField = "Attribute";
                    FirstControlToFocused = cboProdMktGroup;
                }
                else
                {
                    // In the reduced view, focus starts on the product picker, and only the lot
                    // and stock dropdowns are attached.
                    FirstControlToFocused = cboProduct;
                    dgLot.SetDropDown(ddColor, "Color");
                    dgLot.SetDropDown(ddManufacture, "Manufacturer");
                    dgLoc.SetDropDown(ddLocation, "StockLocation");
                }

                C1DataColumn col_e = this.dgLot.Columns["ExpiryDate"];
                C1DataColumn col_m = this.dgLot.Columns["MfgDate"];
                BrironexDateTimePicker mdp = dtpExpMfgDate;
                // One hidden date picker serves as the editor for both the manufacture and expiry
                // columns of the lot grid.
                col_m.Editor = col_e.Editor = (Control)mdp;
                dtpExpMfgDate.Visible = false;
                // The auto-generate button and the unique-ID grid follow the global unique-ID flag
                // in both modes.
                btnAutoGenerateUniqueID.Visible = SystemClass.General.gblboolProdUniqueID;
                this.dgLot.Columns["MfgDate"].NumberFormat = this.dgLot.Columns["ExpiryDate"].NumberFormat = SystemClass.General.gblstrDateFormatMfgExp;
                dgUniqueID.Visible = SystemClass.General.gblboolProdUniqueID;
                // Takes the first 11 characters of the user location ID, trims them and converts
                // the result to Int64. The ID must be at least 11 characters long, or Substring
                // throws and the catch reports it.
                TopLocation = SwilConvert.ToInt64(SystemClass.General.gblstrUserLocationID.Substring(0, 11).Trim());
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_SetFormLoad()");
            }
        }

        /// <summary>
        /// Raised when FillStringCollection finishes. Brand, product name, strength and shelf each
        /// get their own collection; the three unit boxes share objUnit.
        /// </summary>
        void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            txtProdBrand.AutoCompleteCustomSource = objBrand;
            txtUnit1.AutoCompleteCustomSource = objUnit;
            txtUnit2.AutoCompleteCustomSource = objUnit;
            txtUnit3.AutoCompleteCustomSource = objUnit;
            txtProdName.AutoCompleteCustomSource = objProduct;
            txtProdStrength.AutoCompleteCustomSource = objStrength;
            txtProdShelfNo.AutoCompleteCustomSource = objShelfID;
        }

        /// <summary>
        /// Runs on a worker thread and only fills the collections. Assigning them to controls is
        /// left to RunWorkerCompleted.
        /// </summary>
        void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            FillStringCollection();
        }

        /// <summary>
        /// Called per mode after the base class loads the row; it reads DevMode and
        /// dsProduct.Product[0] after base.ReadData. In Add mode it seeds the new row from the
        /// Prev* values that FillDataTable saved on the last save. It then sets visibility, enabled
        /// states and the picture before the shared SetControl and grid setup calls at the end.
        /// </summary>
        public override void ReadData(General.FormMode nMode)
        {
            try
            {
                base.ReadData(nMode);
                // Barcode printing is offered only in View mode, when the record already exists.
                btnPrintBarcode.Visible = (DevMode == SystemClass.General.FormMode.View);
                if (DevMode == General.FormMode.Add)
                {
                    // These write to the row directly rather than through the controls. On the
                    // first Add after load, the Prev* values are whatever they held before
                    // FillDataTable first ran.
                    dsProduct.Product[0].FKMktGroupID = PrevMktId;
                    dsProduct.Product[0].FKMfgGroupID = PrevMfg;
                    dsProduct.Product[0].Brand = PrevBrand;
                    dsProduct.Product[0].FKProdCatgID = PrevCatg;
                    // When a category or manufacturer group carried over from the last save, focus
                    // skips the group fields and goes to the product name.
                    if (PrevCatg > 0 || PrevMfg > 0) { FirstControlToFocused = txtProdName; }
                }
                if (SwilConvert.ToString(Tag) == "127")
                {
                    dtpDiscDate.ValueIsDbNull = true;
                    // The old picture is disposed before the Base64 image or file below may load a
                    // new one.
                    DisposeImage();
                    if (DevMode == General.FormMode.View)
                    {
                        // A leading space is prepended to the formatted DATE_MODIFIED.
                        // NameToDisplay is kept so FillDataTable can spot an unchanged print name.
                        lblProdLastModifiedDt.Text = " " + SystemClass.General.SetDate(dsProduct.Product[0].DATE_MODIFIED);
                        NameToDisplay = dsProduct.Product[0].NameToDisplay;
                    }
                    else
                    {
                        lblCatgGroupName.Visible = lblCatgGroup.Visible = false;
                        tabProduct.SelectTab(tcpProduct);
                        lblNameDisplay.Text = "New Product";
                        lblProdUnit2Display.Text = "Unit2";
                        // Clearing the path makes the File.Exists branch below skip loading, so a
                        // new record starts with no file picture.
                        txtPath.Text = "";
                    }
                    SetProdCatgTaxValues(false);
                    SetMRPSaleRateUnit();
                    SetPurchaseRateUnit();
                    // The second conversion and third unit are enabled only once Unit1 has text.
                    // For example, an empty Unit1 disables both.
                    txtProdConv2.Enabled = txtUnit3.Enabled = dsProduct.Product[0].Unit1.Length > 0;
                    // A first conversion of 0 or 1 clears and disables selling loose. Because
                    // Checked is bound with OnPropertyChanged, the cleared value is also written
                    // to SellLoose.
                    if (dsProduct.Product[0].ProdConv1 == 0 || dsProduct.Product[0].ProdConv1 == 1)
                    {
                        chkSellLoose.Checked = chkSellLoose.Enabled = false;
                    }
                    // The last-modified labels show only in View mode, where stored values were
                    // loaded into them.
                    lblLastModifiedByDisplay.Visible = lblModifiedDate.Visible = lblProdLastModifiedBy.Visible = lblProdLastModifiedDt.Visible = (DevMode == General.FormMode.View);

                    #region Image
                    // The stored image is a Base64 string. If the bytes are not a valid image,
                    // Image.FromStream throws, the empty catch swallows it, and pctProduct.Image
                    // stays as it was.
                    if (dsProduct.Product[0].Image != null && dsProduct.Product[0].Image != string.Empty)
                    {
                        byte[] tmpImageBytes = new byte[dsProduct.Product[0].Image.Length];
                        tmpImageBytes = SwilConvert.FromBase64String(dsProduct.Product[0].Image);
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(tmpImageBytes);
                        try
                        {
                            pctProduct.Image = Image.FromStream(ms);
                        }
                        catch (Exception)
                        {
                        }
                        ms.Close();
                        ms = null;
                    }
                    #endregion
                    if (SystemClass.General.gblboolVirtualItem)
                    {
                        // CheckReference returns a string whose emptiness drives the lock and
                        // delete state for virtual products.
                        prodReferences = CheckReference();
                        if (dsProduct.Product[0].IsVirtual)
                        {
                            // An empty reference string leaves the lock disabled and allows
                            // Delete. A non-empty one enables the lock and shows the references as
                            // its tooltip.
                            rbtnLock.Enabled = prodReferences != string.Empty;
                            rbtnLock.ToolTip = prodReferences;
                            IsDeleteButton = (prodReferences == string.Empty);
                        }
                    }
                    try
                    {
                        if (txtPath.Text != "" && System.IO.File.Exists(txtPath.Text))
                        {
                            // A picture file that fails to load is reported without stopping
                            // ReadData, so the grid setup below still runs.
                            pctProduct.Load(txtPath.Text);
                        }
                    }
                    catch (Exception ex)
                    {
                        SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_ReadData()");
                    }
                    CheckMultiQtyEditor();
                    // KeepStock stays enabled only if it already was and the virtual box is
                    // checked. For example, a virtual box that is not checked disables KeepStock
                    // whatever its earlier state.
                    chkKeepStock.Enabled = chkKeepStock.Enabled && ChkIsVirtual.Checked;
                }
                else
                {
                    // The reduced view never offers New, Delete or Lock.
                    IsNewButton = IsDeleteButton = rbtnLock.Visible = false;
                    if (DevMode == General.FormMode.Add)
                    {
                        // In Add mode, Save and Cancel stay disabled, and the product picker is
                        // cleared to DBNull.
                        rbtnCancelChanges.Enabled = rbtnSave.Enabled = false;
                        cboProduct.SelectedValue = DBNull.Value;
                    }
                    else
                    {
                        rbtnCancelChanges.Enabled = true;
                    }
                    SetGridVisibility();
                }
                // These shared setup calls run for both Tag cases, after all the mode-specific
                // state above is set.
                SetControl();
                SetUniqueIdEditor();
                SetGridControl();
                SetGridCaptions();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_ReadData()");
            }
        }

        /// <summary>
        /// Called to move form state into dsProduct before a save. It commits pending grid edits,
        /// remembers the group, brand and category for the next Add, derives cost rate and print
        /// name, and turns a chosen picture file into Base64 text. The attribute and location grids
        /// and the image are handled only when Tag reads "127".
        /// </summary>
        public override void FillDataTable()
        {
            try
            {
                base.FillDataTable();
                // UpdateData commits the grid's pending cell edit to its table, so the unique-ID
                // rows are current before ChangeBarcodeinLot runs.
                dgUniqueID.UpdateData();
                ChangeBarcodeinLot();
                if (SwilConvert.ToString(Tag) == "127")
                {
                    VelveMex.DataSets.drProduct r = dsProduct.Product[0];
                    // The Prev* values are taken before the -1 manufacturer check below. PrevMfg
                    // therefore keeps -1 while the row gets 0.
                    PrevMktId = r.FKMktGroupID; PrevMfg = r.FKMfgGroupID;
                    PrevBrand = r.Brand; PrevCatg = r.FKProdCatgID;
                    if (r.FKMfgGroupID == -1)
                    { r.FKMfgGroupID = 0; }
                    DisplayName();
                    // The cost rate is always overwritten with the purchase rate on save.
                    r.CostRate = r.PurchaseRate;
                    // An empty print name is filled from printName. In View mode, a print name
                    // still equal (after trimming) to the NameToDisplay captured in ReadData is
                    // also replaced.
                    if (r.NameToPrint == string.Empty)
                        r.NameToPrint = printName;
                    else if (DevMode == General.FormMode.View && NameToDisplay.Trim() == r.NameToPrint.Trim())
                        r.NameToPrint = printName;
                    #region ImageSave
                    // A picture file that exists wins: its bytes are read whole and stored as
                    // Base64 text in Image. With no file and an empty picture box, Image is
                    // cleared; otherwise the stored image is left as loaded.
                    if (txtPath.Text != "" && System.IO.File.Exists(txtPath.Text))
                    {
                        System.IO.FileStream fStream = new System.IO.FileStream(txtPath.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        Byte[] bytImage = new Byte[fStream.Length];
                        // The array is sized to the file length and filled by a single Read call
                        // starting at offset 0.
                        fStream.Read(bytImage, 0, (int)fStream.Length);
                        fStream.Close();
                        fStream = null;
                        string strImageData = SwilConvert.ToBase64String(bytImage);
                        r.Image = strImageData;
                    }
                    else if (pctProduct.Image == null)
                    {
                        r.Image = null;
                    }
                    #endregion
                    dgLocation.UpdateData();
                    dgProdAttribute.UpdateData();
                }
                // The lot and stock grids are committed in both modes, last, after the derived row
                // values are set.
                dgLot.UpdateData();
                dgLoc.UpdateData();
                dgUniqueID.UpdateData();
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "ProductMaster_FillDataTable()");
            }
        }
        #endregion

    }

}
