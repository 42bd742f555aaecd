/*
 * Runs the vendor master screen, built on frmBaseFormView. Each constructor calls CreateControls,
 * which ties the vendor service, its typed dataset and a binding source together and adds a Price
 * List tab when the user's rights allow it. SetFormLoad then fills the dropdowns and binds the
 * header controls to the single Transaction row and the product grid to the ProdDtl table.
 * ReadData prepares that row for New or Edit mode, and most handlers read it as Transaction[0]. On
 * the Approved Products tab, a filter dialog fills dsFilter, Add copies its Selected products into
 * ProdDtl with a discount, and Delete marks them with ModeForm 2.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;
using C1.Win.C1Ribbon;
using GeneralClass;
using SystemClass;
using Dravevo.Base;

namespace Dravevo.Inventory
{
    public partial class frmVendorMaster : frmBaseFormView
    {
        #region "Variables"
        /// <summary>
        /// Set only by the constructor that takes a Boolean. ReadData reads it once to decide
        /// whether to switch tabs.
        /// </summary>
        private Boolean OtherFlag = false;
        /// <summary>
        /// Holds the three tables this form uses: Transaction (the vendor header row), ProdDtl (the
        /// approved product grid) and PriceList (the source for the Excel export).
        /// </summary>
        private VelveMex.DataSets.dsCustVend dsVendor;
        /// <summary>
        /// Starts as a DataSet with no tables, so Add and Delete show "FilterProd" until a filter
        /// dialog has run. After that each dialog replaces it.
        /// </summary>
        DataSet dsFilter = new DataSet();
        /// <summary>
        /// Used only by AfterColumnUpdate, to look up a product by barcode.
        /// </summary>
        wsTrekkerWinServices.wsProduct objWsProduct = new wsTrekkerWinServices.wsProduct();
        /// <summary>
        /// Used only for the Update / Update All prompt in btnAdd_Click.
        /// </summary>
        SwilMessageBox objMsgbox = new SwilMessageBox();
        /// <summary>
        /// Set through the ref parameter of UIGeneral.ValidateProduct in BeforeColumnUpdate and
        /// read in AfterColumnUpdate. It carries the result from one grid event to the next and
        /// keeps its value until the next non-empty entry is validated.
        /// </summary>
        long Barcode;
        /// <summary>
        /// Product id that ValidateProduct returns in BeforeColumnUpdate. AfterColumnUpdate writes
        /// it to FKProdID when Barcode is 0.
        /// </summary>
        long ProdID;
        /// <summary>
        /// Both are created together in CreateControls and only when the rights check passes.
        /// Otherwise they stay null.
        /// </summary>
        public System.Windows.Forms.TabPage tcpPriceList;
        private Dravevo.User_Controls.ucPriceList ucPriceList;
        #endregion

        #region "Procedures"

        #region "Constructor"
        /// <summary>
        /// The designer's Tag "204" stays in place, and nUID keeps the base class value.
        /// </summary>
        public frmVendorMaster()
        {
            InitializeComponent();
            CreateControls();
        }
        /// <summary>
        /// Tag and nUID are set before CreateControls runs. Tag replaces the designer's value and
        /// later becomes FormID in ReadData. nUID is the vendor id that the filter, opening-balance
        /// and licence code use.
        /// </summary>
        public frmVendorMaster(object Tag, Int64 nUID)
        {
            InitializeComponent();
            base.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }
        /// <summary>
        /// Tag stays at the designer's "204". Only the tab behaviour in ReadData changes.
        /// </summary>
        public frmVendorMaster(Boolean OtherFlag)
        {
            InitializeComponent();
            this.OtherFlag = OtherFlag;
            CreateControls();
        }
        #endregion

        #region "Create Controls"
        /// <summary>
        /// Runs from every constructor right after InitializeComponent. The service, dataset and
        /// binding source therefore exist before SetFormLoad adds any binding. UniqueColumn also
        /// comes from the service.
        /// </summary>
        public override void CreateControls()
        {
            // The service object is created first because dsBase, UniqueColumn and the price list
            // control are all taken from it.
            objwsBase = new wsTrekkerWinServices.wsVendorServices();
            // dsBase and dsVendor point to the same typed dataset that the service exposes. The
            // base class and this form therefore work on the same rows.
            dsBase = dsVendor = ((wsTrekkerWinServices.wsVendorServices)objwsBase).dsParty;
            UniqueColumn = ((wsTrekkerWinServices.wsVendorServices)objwsBase).UniqueColumn;

            bsBase = new ZenroLor.BrironexBindingSource();
            // With the Transaction table as the data source, every header binding added in
            // SetFormLoad edits that table's current row.
            this.bsBase.DataSource = dsVendor.Transaction;

            // The Price List tab and its control are built only when the user's rights table has a
            // row for form 9021 with RightNoAccess = 0. Otherwise ucPriceList stays null, and
            // every later use of it checks for null first.
            DataRow[] drPrice = SystemClass.General.gbldsRights.Tables[0].Select("RightNoAccess = 0 And FKFormID = 9021");
            if (drPrice.Length > 0)
            {
                this.tcpPriceList = new System.Windows.Forms.TabPage();
                this.hlpBase.SetHelpTopic(this.tcpPriceList, null);
                this.tcpPriceList.Name = "tcpPriceList";
                this.tcpPriceList.Padding = new System.Windows.Forms.Padding(0);
                // TabIndex 3 follows the designer's pages, Official Details (0) and Approved
                // Products (2).
                this.tcpPriceList.TabIndex = 3;
                this.tcpPriceList.Text = "Price List";
                this.tabVendor.Controls.Add(this.tcpPriceList);

                // The control receives the form's own service object, cast to wsParty, and the
                // letter 'V', which is the same letter SetFormLoad gives the Refer By lists.
                ucPriceList = new Dravevo.User_Controls.ucPriceList(1, 1, ((wsTrekkerWinServices.wsParty)objwsBase), 'V');
                this.ucPriceList.Size = new System.Drawing.Size(900, 310);
                // Dock Fill sizes the control to the tab page, so the fixed Size only matters
                // until layout runs.
                this.ucPriceList.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tcpPriceList.Controls.Add(this.ucPriceList);
            }

            // These ValueChange handlers are hooked up in code. The designer wires up only
            // cboStation.
            cboReferBy.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboReferBy_ValueChange);
            cboPriceDiscRef.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboPriceDiscRef_ValueChange);
        }
        #endregion

        #region "Set Form Load"
        /// <summary>
        /// Loads every dropdown first. It then binds the header controls and the product grid,
        /// applies the global date format, and sets focus, text limits and the Options ribbon.
        /// </summary>
        public override void SetFormLoad()
        {
            cboVendorStatus.SetDropDown();
            cboStation.SetDropDown();
            cboLocality.SetDropDown();
            cboTransport.SetDropDown();
            cboBank.SetDropDown();
            // The posting account list is loaded unfiltered here. In Edit mode ReadData loads it
            // again for the saved account.
            cboVendorPostingAc.SetDropDown("");

            // ReferByFor is set before SetDropDown so that both lists are loaded with vendor ("V")
            // entries.
            cboReferBy.ReferByFor = "V";
            cboPriceDiscRef.ReferByFor = "V";
            cboReferBy.SetDropDown();
            cboPriceDiscRef.SetDropDown();

            ddProdDtl.SetDropDown();
            // Loads a grid layout for dgProdDtl under this form's Name.
            UIGeneral.LoadLayout(this.dgProdDtl, this.Name);

            if (ucPriceList != null)
            {
                // Called only when the rights check in CreateControls built the control.
                ucPriceList.SetFormLoad();
            }
            #region "Set Data Binding"
            // Each binding uses OnPropertyChanged, so the Transaction row changes with every
            // keystroke or selection instead of when focus leaves the control. A DBNull value is
            // shown as an empty string.
            txtVendorName.DataBindings.Add("Text", this.bsBase, "Party", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtVendorAlias.DataBindings.Add("Text", this.bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtVendorAdd.DataBindings.Add("Text", this.bsBase, "Address", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtVendorPincode.DataBindings.Add("Text", this.bsBase, "Pincode", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtVendorFax.DataBindings.Add("Text", this.bsBase, "Fax", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtVendorPhone1.DataBindings.Add("Text", this.bsBase, "Phone1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtVendorPhone2.DataBindings.Add("Text", this.bsBase, "Phone2", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtVendorEmail.DataBindings.Add("Text", this.bsBase, "Email", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtVendorWebsite.DataBindings.Add("Text", this.bsBase, "Website", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtVendorContact.DataBindings.Add("Text", this.bsBase, "Contact", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Credit Days is a text binding. The designer limits the box to 3 characters, so the
            // largest value that can be typed is 999.
            txtVendorCreditDays.DataBindings.Add("Text", this.bsBase, "CreditDays", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Combos bind SelectedValue to the row's foreign key columns. For the station, the
            // name is stored separately by cboStation_ValueChange.
            cboStation.DataBindings.Add("SelectedValue", this.bsBase, "FKStationID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboLocality.DataBindings.Add("SelectedValue", this.bsBase, "FKLocalityID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboBank.DataBindings.Add("SelectedValue", this.bsBase, "FKBankID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboTransport.DataBindings.Add("SelectedValue", this.bsBase, "FKCarrierID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboVendorPostingAc.DataBindings.Add("SelectedValue", this.bsBase, "FKPostingID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Status drives the discontinue date. cboVendorStatus_TextChanged enables dtpDiscDate
            // only for "I".
            cboVendorStatus.DataBindings.Add("SelectedValue", this.bsBase, "Status", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboReferBy.DataBindings.Add("SelectedValue", this.bsBase, "FKReferByID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboPriceDiscRef.DataBindings.Add("SelectedValue", this.bsBase, "FKReferByIDPD", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // The three date pickers have EmptyAsNull set in the designer, so clearing one leaves
            // its bound column null instead of a date.
            dtpDiscDate.DataBindings.Add("Value", this.bsBase, "DiscDate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpVendDOB.DataBindings.Add("Value", this.bsBase, "DOB", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpVendWeddingDate.DataBindings.Add("Value", this.bsBase, "DOW", false, DataSourceUpdateMode.OnPropertyChanged, "");
            #endregion

            #region "Set Grid Binding"
            // The grid is bound to ProdDtl through dsVendor, the same table that btnAdd_Click,
            // btnDelete_Click and the column update handlers change directly.
            dgProdDtl.SetBinding(dsVendor, dsVendor.ProdDtl.TableName, true);
            // The NameToDisplay column uses ddProdDtl as its dropdown. Its ValueMember is
            // PKProdID, which the grid handlers read back from ddProdDtl.Columns.
            dgProdDtl.SetDropDown(ddProdDtl, "NameToDisplay");
            #endregion

            // The filter bar and row styles are turned on after the grid is bound.
            dgProdDtl.FilterBar = true;
            dgProdDtl.FetchRowStyles = true;
            dgProdDtl.RefField = "NameToDisplay";

            // The global date format replaces the designer's "dd/MM/yyyy" for both display and
            // editing. DOB and DOW are set here, and the discontinue date is set after
            // SetControls.
            dtpVendDOB.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpVendDOB.CustomFormat = SystemClass.General.gblstrDateFormat;

            dtpVendWeddingDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpVendWeddingDate.CustomFormat = SystemClass.General.gblstrDateFormat;

            SetControls();

            dtpDiscDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDiscDate.CustomFormat = SystemClass.General.gblstrDateFormat;

            // This control gets focus when the form opens.
            FirstControlToFocused = this.txtVendorName;

            dgProdDtl.ExtendRightColumn = true;

            // Most of these limits repeat the designer values. The address box has no limit in the
            // designer, so 200 is set only here.
            txtVendorName.MaxLength = 50;
            txtVendorAlias.MaxLength = 25;
            txtVendorAdd.MaxLength = 200;
            txtVendorEmail.MaxLength = 100;
            txtVendorWebsite.MaxLength = 50;
            txtVendorFax.MaxLength = 20;
            txtVendorPincode.MaxLength = 20;
            txtVendorPhone1.MaxLength = 20;
            txtVendorPhone2.MaxLength = 20;
            txtVendorContact.MaxLength = 50;

            #region "Options Tab"
            // Only the first option button is left visible on the Options tab. It triggers
            // BaseOptions1Click, which exports the price list.
            RibbonTab tabOption = this.rtabOptions;
            tabOption.Visible = true;
            RibbonItem itemOption = this.rbtnOption2;
            itemOption.Visible = false;
            itemOption = this.rbtnOption3;
            itemOption.Visible = false;
            itemOption = this.rbtnOption4;
            itemOption.Visible = false;
            itemOption = this.rbtnOption5;
            itemOption.Visible = false;
            #endregion

        }
        #endregion

        #region "Read Data"
        /// <summary>
        /// New mode adds a blank Transaction row, and Edit mode expects the vendor's row to be
        /// loaded already at index 0. Any exception is passed to GlobalError and not rethrown. When
        /// an early step fails, FillDataInControls and the FormID assignment are skipped.
        /// </summary>
        public override void ReadData(General.FormMode nMode)
        {
            try
            {
                // When the form is opened with OtherFlag set, the tab the caller picked is kept
                // instead of switching to Official Details.
                if (!OtherFlag)
                {
                    tabVendor.SelectedTab = tcpOfficial;
                }
                if (nMode == General.FormMode.Edit)
                {
                    // In Edit mode the posting account is locked and the list is reloaded for the
                    // vendor's saved account.
                    cboVendorPostingAc.Enabled = false;
                    // Reads Account from Transaction[0], so Edit mode fails without a loaded row.
                    // The error lands in the catch below.
                    cboVendorPostingAc.SetDropDown(dsVendor.Transaction[0].Account);
                }
                else
                {
                    // New mode adds a blank Transaction row. Handlers that read Transaction[0]
                    // then have a row to read.
                    VelveMex.DataSets.drCustVend drTransaction = dsVendor.Transaction.GetNewRow();
                    dsVendor.Transaction.AddRow(drTransaction);
                    // The default posting account is applied only when the list has items.
                    if (cboVendorPostingAc.ListCount > 0)
                    {
                        cboVendorPostingAc.SelectedValue = SystemClass.General.gblstrAccCustomer;
                    }

                    cboVendorPostingAc.Enabled = true;
                }
                // Runs after the row is in place. It fills the licence control and resets the
                // discount box.
                FillDataInControls();

                // FormID is taken from the form's Tag. The designer sets the Tag to "204", and the
                // constructor that takes a Tag can replace it.
                FormID = GeneralClass.SwilConvert.ToInt64(this.Tag);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmVendorMaster_ReadData()");
            }
        }
        #endregion

        /// <summary>
        /// Bound to the first Options ribbon button, the only one SetFormLoad leaves visible.
        /// Without the Price List tab the click does nothing and shows no message.
        /// </summary>
        public override void BaseOptions1Click()
        {
            if (ucPriceList != null)
            {
                // Export runs only when the Price List tab exists, which depends on the user's
                // rights.
                ExportToExcel(ucPriceList.dgPriceList);
            }
        }

        #endregion

        #region "Export To Excel"
        /// <summary>
        /// The grid passed in is used only for its row count. The sheet is built from a copy of the
        /// PriceList table.
        /// </summary>
        private void ExportToExcel(ZenroLor.BrironexTrueDbGridNew dgDtl)
        {
            bool IsExport = false;
            // The check uses the grid's row count, but the exported data comes from
            // dsVendor.PriceList.
            if (dgDtl.RowCount > 0)
            {
                DataTable dtExcel = new DataTable();
                // Constraints are turned off and the primary key is dropped before the copy. This
                // lets the export table lose columns and have its key values overwritten.
                dsVendor.EnforceConstraints = false;
                dsVendor.PriceList.PrimaryKey = null;
                dtExcel.PrimaryKey = null;
                // The copy takes the schema and rows of PriceList, so removing columns and
                // changing ids below does not touch the original table.
                dtExcel = dsVendor.PriceList.Copy();

                // Internal and link columns are removed so they do not appear in the Excel sheet.
                dtExcel.Columns.Remove("FKUserID");
                dtExcel.Columns.Remove("Party");
                dtExcel.Columns.Remove("FKPartyID");
                dtExcel.Columns.Remove("ModeForm");
                dtExcel.Columns.Remove("PrevModeForm");
                dtExcel.Columns.Remove("FKReferByID");
                dtExcel.Columns.Remove("DATE_MODIFIED");

                dtExcel.Columns.Remove("IsBatchApplied");
                dtExcel.Columns.Remove("IsColorApplied");

                foreach (DataRow dr in dtExcel.Rows)
                {
                    // Every PKPriceListID in the exported sheet is set to 0. The rows are copies,
                    // so the price list shown on screen keeps its ids.
                    dr["PKPriceListID"] = 0;
                }

                // ExportData.ExportToExcel reports success as a bool. False shows the "ProdExp"
                // message, and true shows nothing here.
                IsExport = Dravevo.Base.ExportData.ExportToExcel(dtExcel);
                if (IsExport == false)
                {
                    SystemClass.GlobalError.Show("ProdExp", "Export Failed", MessageBoxButtons.OK);
                }
            }
            else
            {
                // The form title is cut to at most 30 characters for the message caption. For
                // example, "Vendor Master" is 13 characters and is kept whole.
                SystemClass.GlobalError.Show("NoDataExp", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// Public entry point for the export. It also checks that the price list grid is not null
        /// before calling the private overload.
        /// </summary>
        public override void ExportToExcel()
        {
            if (ucPriceList != null && ucPriceList.dgPriceList != null)
            {
                ExportToExcel(ucPriceList.dgPriceList);
            }
        }
        #endregion

        #region "Fill_Header_Data"
        /// <summary>
        /// Called from ReadData after the Transaction row exists. The licence control reads its
        /// data from dsVendor.
        /// </summary>
        public override void FillDataInControls()
        {
            ucLicenceDetail1.FillDataInControl(dsVendor, ucLicenceDetail1);
            // Each load resets the discount entry, so old input is not applied to the next Add.
            txtDiscount.Text = "0.00";
        }
        #endregion

        #region "Fill Data Table"
        /// <summary>
        /// Commits the grid first, then the base class's copy, then the licence details, which are
        /// written against nUID.
        /// </summary>
        public override void FillDataTable()
        {
            // Pending edits in the grid cell are committed before the base class copies the bound
            // data.
            dgProdDtl.UpdateData();
            base.FillDataTable();

            ucLicenceDetail1.FillDataTable(dsVendor, ucLicenceDetail1, nUID);
        }
        #endregion

        /// <summary>
        /// Wired to TextChanged in the designer. It reads Transaction[0], so it needs the row that
        /// ReadData provides.
        /// </summary>
        private void cboVendorStatus_TextChanged(object sender, EventArgs e)
        {
            // Only status "I" enables the discontinue date.
            if (SwilConvert.ToString(cboVendorStatus.SelectedValue) == "I")
            {
                dtpDiscDate.Enabled = true;

                // An empty DiscDate is found by its string form. When there is none, the picker
                // defaults to today.
                if (dsVendor.Transaction[0].DiscDate.ToString() == string.Empty)
                {
                    dtpDiscDate.Value = DateTime.Today;
                }
                else
                {
                    dtpDiscDate.Value = dsVendor.Transaction[0].DiscDate;
                }
            }
            else
            {
                dtpDiscDate.Enabled = false;
                // Any status other than "I" clears the discontinue date to DB null, so the row
                // stores no date.
                dtpDiscDate.ValueIsDbNull = true;
            }
        }

        /// <summary>
        /// Wired in the designer. A null SelectedValue copies nothing, and Station keeps its
        /// earlier name.
        /// </summary>
        private void cboStation_ValueChange(object sender, EventArgs e)
        {
            if (cboStation.SelectedValue != null)
            {
                // The station name is copied into the row next to its id, from the selected row of
                // the combo.
                dsVendor.Transaction[0].Station = SwilConvert.ToString(cboStation.Columns["Station"].Value);
            }
        }

        /// <summary>
        /// Example: FKReferByID is 15 and the user picks 15 here. The "DiffRef" message appears and
        /// this combo is set back to 0. Picking 16 passes.
        /// </summary>
        private void cboPriceDiscRef_ValueChange(object sender, EventArgs e)
        {
            if (cboPriceDiscRef.SelectedValue != null)
            {
                // Refer By and Price/Disc. Ref. must name different parties. A match resets this
                // combo to 0 and leaves the other field as it is.
                if (dsVendor.Transaction[0].FKReferByID == SwilConvert.ToInt64(cboPriceDiscRef.SelectedValue))
                {
                    SystemClass.GlobalError.Show("DiffRef", "Refer By", MessageBoxButtons.OK);
                    cboPriceDiscRef.SelectedValue = 0;
                }
            }
        }

        /// <summary>
        /// Example: FKReferByIDPD is 8 and the user picks 8 here. The message appears and Refer By
        /// is set back to 0, while Price/Disc. Ref. keeps 8.
        /// </summary>
        private void cboReferBy_ValueChange(object sender, EventArgs e)
        {
            if (cboReferBy.SelectedValue != null)
            {
                // This is the mirror of the check in cboPriceDiscRef_ValueChange. Each handler
                // compares its own choice against the value already stored for the other field.
                if (dsVendor.Transaction[0].FKReferByIDPD == SwilConvert.ToInt64(cboReferBy.SelectedValue))
                {
                    SystemClass.GlobalError.Show("DiffRef", "Refer By", MessageBoxButtons.OK);
                    cboReferBy.SelectedValue = 0;
                }
            }
        }

        /// <summary>
        /// The new alias comes from the vendor service through wsGetNewAlias.
        /// </summary>
        private void btnAutoGenerate_Click(object sender, EventArgs e)
        {
            if (txtVendorAlias.Text.Trim() == string.Empty)
            {
                // A new alias is requested only when the field is blank, so an alias the user
                // typed is kept.
                txtVendorAlias.Text = objwsBase.wsGetNewAlias();
            }
        }

        /// <summary>
        /// The dialog's result is not checked. Whatever dsProduct holds after the dialog closes
        /// becomes dsFilter.
        /// </summary>
        private void btnFilterProduct_Click(object sender, EventArgs e)
        {
            Dravevo.Reports.frmFilterProduct dlgProd = new Dravevo.Reports.frmFilterProduct();
            dlgProd.ShowDialog();
            // The filter dialog's result replaces any earlier selection. btnAdd and btnDelete then
            // act on the rows marked Selected.
            dsFilter = dlgProd.dsProduct;
        }

        /// <summary>
        /// This button and btnFilterProduct both write the same dsFilter, so the filter that ran
        /// last decides what Add or Delete acts on.
        /// </summary>
        private void btnFilterToDelete_Click(object sender, EventArgs e)
        {
            Dravevo.Reports.frmFilterProduct dlgProd = new Dravevo.Reports.frmFilterProduct();
            // The filter dialog gets the vendor id only when the vendor already exists (nUID > 0)
            // and has approved product rows.
            if (nUID > 0 && dsVendor.ProdDtl != null && dsVendor.ProdDtl.Rows.Count > 0)
            {
                dlgProd.VendorID = nUID;
            }
            dlgProd.ShowDialog();
            dsFilter = dlgProd.dsProduct;
        }

        #region "Approve Products"
        /// <summary>
        /// Works only on the first table of dsFilter, and only on rows whose Selected column
        /// converts to true. Each selected product is either added to ProdDtl with the discount
        /// from txtDiscount or, when a row for it already exists, updated after a prompt.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Add and Delete both require a filter to have been run first.
            if (dsFilter == null || dsFilter.Tables.Count == 0)
            {
                SystemClass.GlobalError.Show("FilterProd");
                return;
            }
            // Stays true until the user picks Update All. From then on it suppresses the prompt
            // for the rest of this click.
            bool AddUpdate = true;

            foreach (DataRow drProduct in dsFilter.Tables[0].Rows)
            {
                if (SwilConvert.ToBoolean(drProduct["Selected"]))
                {
                    // Clears out blank grid rows before the duplicate check. A blank row has empty
                    // FKProdID, NameToDisplay and Discount.
                    for (int i = 0; i < dsVendor.ProdDtl.Rows.Count; i++)
                    {
                        if (dsVendor.ProdDtl.Rows[i]["FKProdID"].ToString() == "" && dsVendor.ProdDtl.Rows[i]["NameToDisplay"].ToString() == ""
                            && dsVendor.ProdDtl.Rows[i]["Discount"].ToString() == "")
                        {
                            dsVendor.ProdDtl.Rows[i].Delete();
                            // AcceptChanges takes the deleted row out of Rows at once. The next
                            // row then moves into index i, so i is stepped back to check it too.
                            // Example: with rows 0 and 1 both blank, row 0 is removed, i goes back
                            // to 0, and the old row 1 is checked at index 0.
                            dsVendor.ProdDtl.AcceptChanges();
                            i--;
                        }
                    }
                    // Only rows that are not marked for deletion (ModeForm 2) count as already
                    // approved. A product marked for deletion is added again as a new row instead
                    // of being updated.
                    DataRow[] drCheck = dsVendor.ProdDtl.Select("ModeForm <>2 And FKProdID  = " + SwilConvert.ToInt64(drProduct["PKProdID"]));
                    if (drCheck.Length == 0)
                    {
                        // Example: txtDiscount "5.00" and product 42 with no active row. A new row
                        // is added with FKProdID 42, its NameToDisplay and Discount 5.
                        DataRow drProd = dsVendor.ProdDtl.NewRow();
                        drProd["FKProdID"] = drProduct["PKProdID"];
                        drProd["NameToDisplay"] = drProduct["NameToDisplay"];
                        // A new row takes the discount from txtDiscount. Text that does not parse
                        // as a number goes through SwilConvert.ToDecimal like any other value.
                        drProd["Discount"] = SwilConvert.ToDecimal(txtDiscount.Text);
                        dsVendor.ProdDtl.Rows.Add(drProd);
                        // After AcceptChanges the new row's RowState is Unchanged, the same as the
                        // rows already loaded.
                        dsVendor.ProdDtl.AcceptChanges();
                        dgProdDtl.UpdateData();
                    }
                    else
                    {
                        SwilMessageBox.SwilDialogResult res;

                        // Once the user picks Update All, AddUpdate becomes false. Every later
                        // duplicate in the same run then has its discount overwritten without
                        // asking.
                        if (AddUpdate == true)
                        {
                            res = objMsgbox.show(SwilConvert.ToString(drProduct["NameToDisplay"]) + "Already Exist In Approved List. Do You Want To Update It."
                            , this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.UpdateUpdateAll);
                        }
                        else
                        {
                            res = SwilMessageBox.SwilDialogResult.Update;
                        }

                        // Any result other than Update or UpdateAll leaves the existing discount
                        // as it is.
                        if (SwilMessageBox.SwilDialogResult.Update == res)
                        {
                            drCheck[0]["Discount"] = SwilConvert.ToDecimal(txtDiscount.Text);
                        }
                        else if (SwilMessageBox.SwilDialogResult.UpdateAll == res)
                        {
                            drCheck[0]["Discount"] = SwilConvert.ToDecimal(txtDiscount.Text);
                            AddUpdate = false;
                        }

                        dgProdDtl.UpdateData();
                    }
                }
            }
        }
        #endregion

        #region "Delete Approved Products"
        /// <summary>
        /// Needs a filter run first and a Yes on the "DelApprovProd" confirmation. No changes
        /// nothing.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dsFilter == null || dsFilter.Tables.Count == 0)
            {
                SystemClass.GlobalError.Show("FilterProd");
                return;
            }
            if (DialogResult.Yes == SystemClass.GlobalError.Show("DelApprovProd", "Vendor Master", MessageBoxButtons.YesNo))
            {
                foreach (DataRow drProduct in dsFilter.Tables[0].Rows)
                {
                    if (SwilConvert.ToBoolean(drProduct["Selected"]))
                    {
                        // This lookup does not filter on ModeForm, so rows already marked are
                        // marked again. Every row for the product is marked, not just the first.
                        DataRow[] drCheck = dsVendor.ProdDtl.Select("FKProdID  = " + SwilConvert.ToInt64(drProduct["PKProdID"]));
                        foreach (DataRow dr in drCheck)
                        {
                            // Approved products are not removed from the table here. They are
                            // marked with ModeForm 2, so the row stays until the data is saved,
                            // and the duplicate checks skip it.
                            dr["ModeForm"] = 2;
                        }
                    }
                }
            }
        }

        #endregion

        #region ddProductDetails

        /// <summary>
        /// Runs after BeforeColumnUpdate has accepted the entry. It uses dgProdDtl.Row as the index
        /// into ProdDtl. It first copies the dropdown's PKProdID and NameToDisplay into that row,
        /// then replaces FKProdID with the barcode result or with ProdID. Example: Barcode 0 and
        /// ProdID 42 give FKProdID 42.
        /// </summary>
        private void dgProdDtl_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "NameToDisplay")
            {
                dsVendor.ProdDtl[dgProdDtl.Row].FKProdID = SwilConvert.ToInt64(ddProdDtl.Columns["PKProdID"].Value);
                dsVendor.ProdDtl[dgProdDtl.Row].NameToDisplay = SwilConvert.ToString(ddProdDtl.Columns["NameToDisplay"].Value);
                // A nonzero Barcode, set during BeforeColumnUpdate, means the text was a barcode.
                // In that case the product id comes from a barcode lookup instead of ProdID.
                if (this.Barcode != 0)
                {
                    // The lookup sends the stored Barcode to the product service and reads only
                    // the first table of the result.
                    System.Data.DataSet ds = objWsProduct.wsGetProdByBarcode(this.Barcode);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // A one-column result carries PKProdID. A wider result carries FKProdID.
                        if (ds.Tables[0].Columns.Count.Equals(1))
                        {
                            dsVendor.ProdDtl[dgProdDtl.Row].FKProdID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKProdID"]);
                            return;
                        }
                        else
                        {
                            dsVendor.ProdDtl[dgProdDtl.Row].FKProdID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["FKProdID"]);
                            return;
                        }
                    }
                    else
                    {
                        // A barcode that finds no product leaves the row with FKProdID 0.
                        dsVendor.ProdDtl[dgProdDtl.Row].FKProdID = 0;
                        return;
                    }
                }
                else
                {
                    dsVendor.ProdDtl[dgProdDtl.Row].FKProdID = this.ProdID;
                    if (dsVendor.ProdDtl[dgProdDtl.Row].ModeForm == 0)
                    {
                        dsVendor.ProdDtl[dgProdDtl.Row].ModeForm = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Checks only the NameToDisplay column. An empty entry is not validated, so ProdID and
        /// Barcode keep the values from the last validated entry.
        /// </summary>
        private void dgProdDtl_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            // If an earlier handler already cancelled the update, validation is skipped.
            if (e.Cancel)
                return;
            if (e.Column.DataColumn.DataField == "NameToDisplay")
            {
                if (SwilConvert.ToString(e.Column.DataColumn.Value) != "")
                {
                    // The dropdown's PKProdID and the typed text are both passed as strings.
                    // ValidateProduct resolves them to a product id or a barcode.
                    this.ProdID = UIGeneral.ValidateProduct(SwilConvert.ToString(ddProdDtl.Columns["PKProdID"].Value), SwilConvert.ToString(e.Column.DataColumn.Value), ref this.Barcode);
                    // ValidateProduct returns the product id and also sets Barcode through the ref
                    // parameter. The entry is rejected only when both come back as 0.
                    if (this.ProdID == 0 && Barcode == 0)
                    {
                        SystemClass.GlobalError.Show("ValProd");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Wired to the grid's CheckRefrence event in the designer. Returns true, after the "Exist"
        /// message, when the product already has an active row, and false otherwise.
        /// </summary>
        private bool dgProdDtl_CheckRefrence()
        {
            // Commits the current cell first, so the current row's FKProdID is up to date when the
            // _KeyUp path reads it.
            dgProdDtl.UpdateData();
            Int64 nProdID = 0;
            // Chooses where the product id comes from by looking at the call stack. When a method
            // whose name contains "_KeyUp" triggered this call, the id is read from the current
            // grid row. Otherwise it is read from the dropdown's selected PKProdID.
            if (Environment.StackTrace.Contains("_KeyUp"))
            {
                nProdID = dsVendor.ProdDtl[dgProdDtl.Row].FKProdID;
            }
            else
            {
                nProdID = SwilConvert.ToInt64(ddProdDtl.Columns["PKProdID"].Value);
            }

            // Rows with ModeForm 2 are marked for deletion, so they do not count as duplicates. A
            // product that was just removed can be added again.
            DataRow[] drprod = dsVendor.ProdDtl.Select("Modeform <> 2 And FKProdID = " + nProdID);
            if (drprod.Length > 0)
            {
                SystemClass.GlobalError.Show("Exist");
                return true;
            }
            return false;

        }
        #endregion
        /// <summary>
        /// Opens the pending purchase bills form as a sibling in the same MDI parent. It passes the
        /// number 394 and this vendor's nUID, which is 0 for an unsaved vendor.
        /// </summary>
        private void btnOpBal_Click(object sender, EventArgs e)
        {
            Dravevo.Receivable.frmPendingPurBill frmVendOpBal = new Dravevo.Receivable.frmPendingPurBill(394, nUID);
            frmVendOpBal.MdiParent = this.MdiParent;
            frmVendOpBal.Show();
        }

        #region "Validation"
        /// <summary>
        /// The result of the base validation is returned unchanged. This override only adds the
        /// tooltip.
        /// </summary>
        public override bool ValidData()
        {
            bool FlagValid = base.ValidData();
            // The "New Posting Account" warning is shown as a three-second tooltip. It is then
            // removed so it does not appear again on the next validation.
            DataRow[] draFocus = dsMessages.Warnings.Select("MessageCenter='New Posting Account'");
            if (draFocus.Length > 0)
            {
                ZenroLor.BrironexSuperToolTip SST = new ZenroLor.BrironexSuperToolTip();
                SST.Show(dsMessages.Warnings[0].Message.ToString(), (frmMainPage)SystemClass.General.gblMainForm, 600, 130, 3000);
                dsMessages.Warnings.Rows.Remove(draFocus[0]);
            }
            return FlagValid;
        }
        #endregion

        #region Dispose()
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not on finalization.
            // The base class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "Initialize Component"
        /// <summary>
        /// Builds the header fields, the Official Details and Approved Products tabs, the status
        /// box and the product grid. It wires the designer event handlers: cboStation ValueChange,
        /// cboVendorStatus TextChanged, the three grid events and the button clicks. The form Tag
        /// is set to "204", IsDeleteButton is set to false, and dtpDiscDate starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVendorMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.dtpVendDOB = new ZenroLor.BrironexDateTimePicker();
            this.lblEmpDOB = new ZenroLor.BrironexLabel(this.components);
            this.tabVendor = new ZenroLor.BrironexTabControl(this.components);
            this.tcpOfficial = new System.Windows.Forms.TabPage();
            this.lblReferBy = new ZenroLor.BrironexLabel(this.components);
            this.lblPriceDiscRef = new ZenroLor.BrironexLabel(this.components);
            this.cboReferBy = new Dravevo.Custom_Controls.cboReferBy();
            this.cboPriceDiscRef = new Dravevo.Custom_Controls.cboReferBy();
            this.btnOpBal = new ZenroLor.BrironexButton(this.components);
            this.ucLicenceDetail1 = new Dravevo.User_Controls.UCLicenceDetail();
            this.cboTransport = new Dravevo.Custom_Controls.cboCarrier();
            this.cboBank = new Dravevo.Custom_Controls.cboBank();
            this.cboLocality = new Dravevo.Custom_Controls.cboLocality();
            this.cboStation = new Dravevo.Custom_Controls.cboStation();
            this.txtVendorAdd = new ZenroLor.BrironexRichTextBox();
            this.lblLocality = new ZenroLor.BrironexLabel(this.components);
            this.dtpVendWeddingDate = new ZenroLor.BrironexDateTimePicker();
            this.lblEmpWeddingDate = new ZenroLor.BrironexLabel(this.components);
            this.lblTransport = new ZenroLor.BrironexLabel(this.components);
            this.lblBank = new ZenroLor.BrironexLabel(this.components);
            this.txtVendorWebsite = new ZenroLor.BrironexTextBox();
            this.lblWebsite = new ZenroLor.BrironexLabel(this.components);
            this.txtVendorCreditDays = new ZenroLor.BrironexTextBox();
            this.lblCreditDays = new ZenroLor.BrironexLabel(this.components);
            this.lblFax = new ZenroLor.BrironexLabel(this.components);
            this.txtVendorPhone1 = new ZenroLor.BrironexTextBox();
            this.lblPincode = new ZenroLor.BrironexLabel(this.components);
            this.lstWordList = new ZenroLor.BrironexListBox(this.components);
            this.txtVendorFax = new ZenroLor.BrironexTextBox();
            this.lblMobile = new ZenroLor.BrironexLabel(this.components);
            this.lblPhone1 = new ZenroLor.BrironexLabel(this.components);
            this.cboVendorPostingAc = new Dravevo.Custom_Controls.cboAccount();
            this.lblPostingAc = new ZenroLor.BrironexLabel(this.components);
            this.txtVendorContact = new ZenroLor.BrironexTextBox();
            this.txtVendorPincode = new ZenroLor.BrironexTextBox();
            this.txtVendorEmail = new ZenroLor.BrironexRichTextBox();
            this.txtVendorPhone2 = new ZenroLor.BrironexTextBox();
            this.lblContact = new ZenroLor.BrironexLabel(this.components);
            this.lblStation = new ZenroLor.BrironexLabel(this.components);
            this.lblEmail = new ZenroLor.BrironexLabel(this.components);
            this.lblAdd1 = new ZenroLor.BrironexLabel(this.components);
            this.tcpProduct = new System.Windows.Forms.TabPage();
            this.gbDeleteApprovedProd = new ZenroLor.BrironexGroupBox(this.components);
            this.btnFilterToDelete = new ZenroLor.BrironexButton(this.components);
            this.btnDelete = new ZenroLor.BrironexButton(this.components);
            this.gbUpdate = new ZenroLor.BrironexGroupBox(this.components);
            this.btnFilterProduct = new ZenroLor.BrironexButton(this.components);
            this.txtDiscount = new ZenroLor.BrironexTextBox();
            this.lblDiscount = new ZenroLor.BrironexLabel(this.components);
            this.btnAdd = new ZenroLor.BrironexButton(this.components);
            this.ddProdDtl = new Dravevo.Custom_Controls.ddProductList();
            this.dgProdDtl = new ZenroLor.BrironexTrueDbGridNew();
            this.txtVendorAlias = new ZenroLor.BrironexTextBox();
            this.lblAlias = new ZenroLor.BrironexLabel(this.components);
            this.gbStatus = new ZenroLor.BrironexGroupBox(this.components);
            this.cboVendorStatus = new Dravevo.Custom_Controls.cboUserStatus();
            this.dtpDiscDate = new ZenroLor.BrironexDateTimePicker();
            this.lbNameValid = new ZenroLor.BrironexLabel(this.components);
            this.txtVendorName = new ZenroLor.BrironexTextBox();
            this.lblName = new ZenroLor.BrironexLabel(this.components);
            this.btnAutoGenerate = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVendDOB)).BeginInit();
            this.tabVendor.SuspendLayout();
            this.tcpOfficial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceDiscRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVendWeddingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendorPostingAc)).BeginInit();
            this.tcpProduct.SuspendLayout();
            this.gbDeleteApprovedProd.SuspendLayout();
            this.gbUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProdDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProdDtl)).BeginInit();
            this.gbStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendorStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDiscDate)).BeginInit();
            this.SuspendLayout();
            // 
            // bsBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            // 
            // errRemark
            // 
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // rbnBase
            // 
            this.rbnBase.Size = new System.Drawing.Size(998, 156);
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.gbStatus);
            this.gbBase.Controls.Add(this.btnAutoGenerate);
            this.gbBase.Controls.Add(this.tabVendor);
            this.gbBase.Controls.Add(this.txtVendorAlias);
            this.gbBase.Controls.Add(this.lblAlias);
            this.gbBase.Controls.Add(this.txtVendorName);
            this.gbBase.Controls.Add(this.lbNameValid);
            this.gbBase.Controls.Add(this.lblName);
            this.gbBase.Size = new System.Drawing.Size(998, 548);
            // 
            // dtpVendDOB
            // 
            this.dtpVendDOB.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpVendDOB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpVendDOB.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpVendDOB.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpVendDOB.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpVendDOB.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpVendDOB.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpVendDOB.CustomFormat = "dd/MM/yyyy";
            this.dtpVendDOB.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpVendDOB.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpVendDOB.EmptyAsNull = true;
            this.dtpVendDOB.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.hlpBase.SetHelpTopic(this.dtpVendDOB, null);
            this.dtpVendDOB.Location = new System.Drawing.Point(115, 197);
            this.dtpVendDOB.Margin = new System.Windows.Forms.Padding(4);
            this.dtpVendDOB.Name = "dtpVendDOB";
            this.dtpVendDOB.Size = new System.Drawing.Size(121, 18);
            this.dtpVendDOB.TabIndex = 9;
            this.dtpVendDOB.Tag = null;
            this.dtpVendDOB.Value = new System.DateTime(2009, 1, 12, 11, 26, 4, 653);
            this.dtpVendDOB.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblEmpDOB
            // 
            this.lblEmpDOB.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblEmpDOB, null);
            this.lblEmpDOB.Location = new System.Drawing.Point(3, 201);
            this.lblEmpDOB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEmpDOB.Name = "lblEmpDOB";
            this.lblEmpDOB.Size = new System.Drawing.Size(37, 16);
            this.lblEmpDOB.TabIndex = 20;
            this.lblEmpDOB.Text = "DOB";
            // 
            // tabVendor
            // 
            this.tabVendor.Controls.Add(this.tcpOfficial);
            this.tabVendor.Controls.Add(this.tcpProduct);
            this.hlpBase.SetHelpTopic(this.tabVendor, null);
            this.tabVendor.Location = new System.Drawing.Point(0, 205);
            this.tabVendor.Margin = new System.Windows.Forms.Padding(4);
            this.tabVendor.Name = "tabVendor";
            this.tabVendor.SelectedIndex = 0;
            this.tabVendor.Size = new System.Drawing.Size(998, 418);
            this.tabVendor.TabIndex = 4;
            // 
            // tcpOfficial
            // 
            this.tcpOfficial.Controls.Add(this.lblReferBy);
            this.tcpOfficial.Controls.Add(this.lblPriceDiscRef);
            this.tcpOfficial.Controls.Add(this.cboReferBy);
            this.tcpOfficial.Controls.Add(this.cboPriceDiscRef);
            this.tcpOfficial.Controls.Add(this.btnOpBal);
            this.tcpOfficial.Controls.Add(this.ucLicenceDetail1);
            this.tcpOfficial.Controls.Add(this.cboTransport);
            this.tcpOfficial.Controls.Add(this.cboBank);
            this.tcpOfficial.Controls.Add(this.cboLocality);
            this.tcpOfficial.Controls.Add(this.cboStation);
            this.tcpOfficial.Controls.Add(this.txtVendorAdd);
            this.tcpOfficial.Controls.Add(this.lblLocality);
            this.tcpOfficial.Controls.Add(this.dtpVendWeddingDate);
            this.tcpOfficial.Controls.Add(this.lblEmpWeddingDate);
            this.tcpOfficial.Controls.Add(this.dtpVendDOB);
            this.tcpOfficial.Controls.Add(this.lblEmpDOB);
            this.tcpOfficial.Controls.Add(this.lblTransport);
            this.tcpOfficial.Controls.Add(this.lblBank);
            this.tcpOfficial.Controls.Add(this.txtVendorWebsite);
            this.tcpOfficial.Controls.Add(this.lblWebsite);
            this.tcpOfficial.Controls.Add(this.txtVendorCreditDays);
            this.tcpOfficial.Controls.Add(this.lblCreditDays);
            this.tcpOfficial.Controls.Add(this.lblFax);
            this.tcpOfficial.Controls.Add(this.txtVendorPhone1);
            this.tcpOfficial.Controls.Add(this.lblPincode);
            this.tcpOfficial.Controls.Add(this.lstWordList);
            this.tcpOfficial.Controls.Add(this.txtVendorFax);
            this.tcpOfficial.Controls.Add(this.lblMobile);
            this.tcpOfficial.Controls.Add(this.lblPhone1);
            this.tcpOfficial.Controls.Add(this.cboVendorPostingAc);
            this.tcpOfficial.Controls.Add(this.lblPostingAc);
            this.tcpOfficial.Controls.Add(this.txtVendorContact);
            this.tcpOfficial.Controls.Add(this.txtVendorPincode);
            this.tcpOfficial.Controls.Add(this.txtVendorEmail);
            this.tcpOfficial.Controls.Add(this.txtVendorPhone2);
            this.tcpOfficial.Controls.Add(this.lblContact);
            this.tcpOfficial.Controls.Add(this.lblStation);
            this.tcpOfficial.Controls.Add(this.lblEmail);
            this.tcpOfficial.Controls.Add(this.lblAdd1);
            this.hlpBase.SetHelpTopic(this.tcpOfficial, null);
            this.tcpOfficial.Location = new System.Drawing.Point(4, 25);
            this.tcpOfficial.Margin = new System.Windows.Forms.Padding(4);
            this.tcpOfficial.Name = "tcpOfficial";
            this.tcpOfficial.Padding = new System.Windows.Forms.Padding(4);
            this.tcpOfficial.Size = new System.Drawing.Size(990, 389);
            this.tcpOfficial.TabIndex = 0;
            this.tcpOfficial.Text = "Official Details";
            // 
            // lblReferBy
            // 
            this.lblReferBy.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblReferBy, null);
            this.lblReferBy.Location = new System.Drawing.Point(426, 226);
            this.lblReferBy.Name = "lblReferBy";
            this.lblReferBy.Size = new System.Drawing.Size(60, 16);
            this.lblReferBy.TabIndex = 48;
            this.lblReferBy.Text = "Refer By";
            // 
            // lblPriceDiscRef
            // 
            this.lblPriceDiscRef.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPriceDiscRef, null);
            this.lblPriceDiscRef.Location = new System.Drawing.Point(426, 200);
            this.lblPriceDiscRef.Name = "lblPriceDiscRef";
            this.lblPriceDiscRef.Size = new System.Drawing.Size(100, 16);
            this.lblPriceDiscRef.TabIndex = 47;
            this.lblPriceDiscRef.Text = "Price/Disc. Ref.";
            // 
            // cboReferBy
            // 
            this.cboReferBy.AddItemSeparator = ';';
            this.cboReferBy.AutoCompletion = true;
            this.cboReferBy.AutoDropDown = true;
            this.cboReferBy.Caption = "";
            this.cboReferBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboReferBy.CheckTextValidation = true;
            this.cboReferBy.ColumnWidth = 100;
            this.cboReferBy.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboReferBy.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboReferBy.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboReferBy.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReferBy.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboReferBy.ExtendRightColumn = true;
            this.cboReferBy.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboReferBy, null);
            this.cboReferBy.Images.Add(((System.Drawing.Image)(resources.GetObject("cboReferBy.Images"))));
            this.cboReferBy.IsAlias = false;
            this.cboReferBy.LimitToList = true;
            this.cboReferBy.Location = new System.Drawing.Point(528, 223);
            this.cboReferBy.MatchEntryTimeout = ((long)(2000));
            this.cboReferBy.MaxDropDownItems = ((short)(5));
            this.cboReferBy.MaxLength = 32767;
            this.cboReferBy.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboReferBy.Name = "cboReferBy";
            this.cboReferBy.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboReferBy.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboReferBy.SelectedItem = "";
            this.cboReferBy.Size = new System.Drawing.Size(237, 23);
            this.cboReferBy.SuperBack = true;
            this.cboReferBy.TabIndex = 17;
            this.cboReferBy.PropBag = resources.GetString("cboReferBy.PropBag");
            // 
            // cboPriceDiscRef
            // 
            this.cboPriceDiscRef.AddItemSeparator = ';';
            this.cboPriceDiscRef.AutoCompletion = true;
            this.cboPriceDiscRef.AutoDropDown = true;
            this.cboPriceDiscRef.Caption = "";
            this.cboPriceDiscRef.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPriceDiscRef.CheckTextValidation = true;
            this.cboPriceDiscRef.ColumnWidth = 100;
            this.cboPriceDiscRef.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPriceDiscRef.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboPriceDiscRef.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPriceDiscRef.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPriceDiscRef.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPriceDiscRef.ExtendRightColumn = true;
            this.cboPriceDiscRef.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboPriceDiscRef, null);
            this.cboPriceDiscRef.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPriceDiscRef.Images"))));
            this.cboPriceDiscRef.IsAlias = false;
            this.cboPriceDiscRef.LimitToList = true;
            this.cboPriceDiscRef.Location = new System.Drawing.Point(528, 195);
            this.cboPriceDiscRef.MatchEntryTimeout = ((long)(2000));
            this.cboPriceDiscRef.MaxDropDownItems = ((short)(5));
            this.cboPriceDiscRef.MaxLength = 32767;
            this.cboPriceDiscRef.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPriceDiscRef.Name = "cboPriceDiscRef";
            this.cboPriceDiscRef.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboPriceDiscRef.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPriceDiscRef.SelectedItem = "";
            this.cboPriceDiscRef.Size = new System.Drawing.Size(237, 23);
            this.cboPriceDiscRef.SuperBack = true;
            this.cboPriceDiscRef.TabIndex = 16;
            this.cboPriceDiscRef.PropBag = resources.GetString("cboPriceDiscRef.PropBag");
            // 
            // btnOpBal
            // 
            this.hlpBase.SetHelpTopic(this.btnOpBal, null);
            this.btnOpBal.Location = new System.Drawing.Point(634, 250);
            this.btnOpBal.Name = "btnOpBal";
            this.btnOpBal.Size = new System.Drawing.Size(133, 42);
            this.btnOpBal.TabIndex = 19;
            this.btnOpBal.Text = "Pending Bills\r\n(Opening Balance)";
            this.btnOpBal.UseVisualStyleBackColor = true;
            this.btnOpBal.Click += new System.EventHandler(this.btnOpBal_Click);
            // 
            // ucLicenceDetail1
            // 
            this.ucLicenceDetail1.BackColor = System.Drawing.Color.Transparent;
            this.hlpBase.SetHelpTopic(this.ucLicenceDetail1, null);
            this.ucLicenceDetail1.Location = new System.Drawing.Point(423, 7);
            this.ucLicenceDetail1.Margin = new System.Windows.Forms.Padding(4);
            this.ucLicenceDetail1.Name = "ucLicenceDetail1";
            this.ucLicenceDetail1.Size = new System.Drawing.Size(580, 163);
            this.ucLicenceDetail1.TabIndex = 15;
            // 
            // cboTransport
            // 
            this.cboTransport.AddItemSeparator = ';';
            this.cboTransport.AutoCompletion = true;
            this.cboTransport.AutoDropDown = true;
            this.cboTransport.Caption = "";
            this.cboTransport.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTransport.CheckTextValidation = true;
            this.cboTransport.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTransport.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboTransport.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTransport.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransport.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTransport.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboTransport, null);
            this.cboTransport.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTransport.Images"))));
            this.cboTransport.IsAlias = false;
            this.cboTransport.LimitToList = true;
            this.cboTransport.Location = new System.Drawing.Point(302, 222);
            this.cboTransport.MatchEntryTimeout = ((long)(2000));
            this.cboTransport.MaxDropDownItems = ((short)(5));
            this.cboTransport.MaxLength = 32767;
            this.cboTransport.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTransport.Name = "cboTransport";
            this.cboTransport.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTransport.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTransport.SelectedItem = "";
            this.cboTransport.Size = new System.Drawing.Size(117, 23);
            this.cboTransport.SuperBack = true;
            this.cboTransport.TabIndex = 12;
            this.cboTransport.Tag = 203;
            this.cboTransport.PropBag = resources.GetString("cboTransport.PropBag");
            // 
            // cboBank
            // 
            this.cboBank.AddItemSeparator = ';';
            this.cboBank.AutoCompletion = true;
            this.cboBank.AutoDropDown = true;
            this.cboBank.Caption = "";
            this.cboBank.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboBank.CheckTextValidation = true;
            this.cboBank.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboBank.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboBank.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboBank.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBank.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBank.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboBank, null);
            this.cboBank.Images.Add(((System.Drawing.Image)(resources.GetObject("cboBank.Images"))));
            this.cboBank.IsAlias = false;
            this.cboBank.LimitToList = true;
            this.cboBank.Location = new System.Drawing.Point(116, 224);
            this.cboBank.MatchEntryTimeout = ((long)(2000));
            this.cboBank.MaxDropDownItems = ((short)(5));
            this.cboBank.MaxLength = 32767;
            this.cboBank.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboBank.Name = "cboBank";
            this.cboBank.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboBank.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboBank.SelectedItem = "";
            this.cboBank.Size = new System.Drawing.Size(121, 23);
            this.cboBank.SuperBack = true;
            this.cboBank.TabIndex = 11;
            this.cboBank.Tag = 201;
            this.cboBank.PropBag = resources.GetString("cboBank.PropBag");
            // 
            // cboLocality
            // 
            this.cboLocality.AddItemSeparator = ';';
            this.cboLocality.AutoCompletion = true;
            this.cboLocality.AutoDropDown = true;
            this.cboLocality.Caption = "";
            this.cboLocality.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLocality.CheckTextValidation = true;
            this.cboLocality.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLocality.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboLocality.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLocality.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocality.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLocality.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboLocality, null);
            this.cboLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLocality.Images"))));
            this.cboLocality.IsAlias = false;
            this.cboLocality.LimitToList = true;
            this.cboLocality.Location = new System.Drawing.Point(302, 63);
            this.cboLocality.MatchEntryTimeout = ((long)(2000));
            this.cboLocality.MaxDropDownItems = ((short)(5));
            this.cboLocality.MaxLength = 32767;
            this.cboLocality.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLocality.Name = "cboLocality";
            this.cboLocality.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLocality.SelectedItem = "";
            this.cboLocality.Size = new System.Drawing.Size(116, 23);
            this.cboLocality.SuperBack = true;
            this.cboLocality.TabIndex = 2;
            this.cboLocality.Tag = 108;
            this.cboLocality.PropBag = resources.GetString("cboLocality.PropBag");
            // 
            // cboStation
            // 
            this.cboStation.AddItemSeparator = ';';
            this.cboStation.AutoCompletion = true;
            this.cboStation.AutoDropDown = true;
            this.cboStation.Caption = "";
            this.cboStation.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboStation.CheckTextValidation = true;
            this.cboStation.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboStation.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboStation.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboStation.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStation.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboStation.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboStation, null);
            this.cboStation.Images.Add(((System.Drawing.Image)(resources.GetObject("cboStation.Images"))));
            this.cboStation.IsAlias = false;
            this.cboStation.LimitToList = true;
            this.cboStation.Location = new System.Drawing.Point(116, 63);
            this.cboStation.MatchEntryTimeout = ((long)(2000));
            this.cboStation.MaxDropDownItems = ((short)(5));
            this.cboStation.MaxLength = 32767;
            this.cboStation.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboStation.Name = "cboStation";
            this.cboStation.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboStation.SelectedItem = "";
            this.cboStation.Size = new System.Drawing.Size(121, 23);
            this.cboStation.SuperBack = true;
            this.cboStation.TabIndex = 1;
            this.cboStation.Tag = 107;
            this.cboStation.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboStation_ValueChange);
            this.cboStation.PropBag = resources.GetString("cboStation.PropBag");
            // 
            // txtVendorAdd
            // 
            this.hlpBase.SetHelpTopic(this.txtVendorAdd, null);
            this.txtVendorAdd.Location = new System.Drawing.Point(115, 4);
            this.txtVendorAdd.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorAdd.Name = "txtVendorAdd";
            this.txtVendorAdd.Size = new System.Drawing.Size(304, 54);
            this.txtVendorAdd.TabIndex = 0;
            this.txtVendorAdd.Text = "";
            // 
            // lblLocality
            // 
            this.lblLocality.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblLocality, null);
            this.lblLocality.Location = new System.Drawing.Point(236, 69);
            this.lblLocality.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLocality.Name = "lblLocality";
            this.lblLocality.Size = new System.Drawing.Size(54, 16);
            this.lblLocality.TabIndex = 4;
            this.lblLocality.Text = "Locality";
            // 
            // dtpVendWeddingDate
            // 
            this.dtpVendWeddingDate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpVendWeddingDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpVendWeddingDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpVendWeddingDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpVendWeddingDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpVendWeddingDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpVendWeddingDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpVendWeddingDate.CustomFormat = "dd/MM/yyyy";
            this.dtpVendWeddingDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpVendWeddingDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpVendWeddingDate.EmptyAsNull = true;
            this.dtpVendWeddingDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.hlpBase.SetHelpTopic(this.dtpVendWeddingDate, null);
            this.dtpVendWeddingDate.Location = new System.Drawing.Point(302, 197);
            this.dtpVendWeddingDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpVendWeddingDate.Name = "dtpVendWeddingDate";
            this.dtpVendWeddingDate.Size = new System.Drawing.Size(117, 18);
            this.dtpVendWeddingDate.TabIndex = 10;
            this.dtpVendWeddingDate.Tag = null;
            this.dtpVendWeddingDate.Value = new System.DateTime(2009, 1, 12, 11, 26, 4, 418);
            this.dtpVendWeddingDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblEmpWeddingDate
            // 
            this.lblEmpWeddingDate.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblEmpWeddingDate, null);
            this.lblEmpWeddingDate.Location = new System.Drawing.Point(236, 198);
            this.lblEmpWeddingDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEmpWeddingDate.Name = "lblEmpWeddingDate";
            this.lblEmpWeddingDate.Size = new System.Drawing.Size(41, 16);
            this.lblEmpWeddingDate.TabIndex = 22;
            this.lblEmpWeddingDate.Text = "DOW";
            // 
            // lblTransport
            // 
            this.lblTransport.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblTransport, null);
            this.lblTransport.Location = new System.Drawing.Point(236, 227);
            this.lblTransport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTransport.Name = "lblTransport";
            this.lblTransport.Size = new System.Drawing.Size(48, 16);
            this.lblTransport.TabIndex = 24;
            this.lblTransport.Text = "Carrier";
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblBank, null);
            this.lblBank.Location = new System.Drawing.Point(4, 227);
            this.lblBank.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(39, 16);
            this.lblBank.TabIndex = 26;
            this.lblBank.Text = "Bank";
            // 
            // txtVendorWebsite
            // 
            this.txtVendorWebsite.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtVendorWebsite, null);
            this.txtVendorWebsite.IsInteger = false;
            this.txtVendorWebsite.IsMandatory = false;
            this.txtVendorWebsite.IsNegative = true;
            this.txtVendorWebsite.IsNumeric = false;
            this.txtVendorWebsite.IsPercentage = false;
            this.txtVendorWebsite.Location = new System.Drawing.Point(115, 172);
            this.txtVendorWebsite.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorWebsite.MaxLength = 50;
            this.txtVendorWebsite.Name = "txtVendorWebsite";
            this.txtVendorWebsite.Size = new System.Drawing.Size(304, 22);
            this.txtVendorWebsite.TabIndex = 8;
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblWebsite, null);
            this.lblWebsite.Location = new System.Drawing.Point(3, 175);
            this.lblWebsite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(58, 16);
            this.lblWebsite.TabIndex = 16;
            this.lblWebsite.Text = "Website";
            // 
            // txtVendorCreditDays
            // 
            this.txtVendorCreditDays.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtVendorCreditDays, null);
            this.txtVendorCreditDays.IsInteger = true;
            this.txtVendorCreditDays.IsMandatory = false;
            this.txtVendorCreditDays.IsNegative = false;
            this.txtVendorCreditDays.IsNumeric = false;
            this.txtVendorCreditDays.IsPercentage = false;
            this.txtVendorCreditDays.Location = new System.Drawing.Point(527, 253);
            this.txtVendorCreditDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorCreditDays.MaxLength = 3;
            this.txtVendorCreditDays.Name = "txtVendorCreditDays";
            this.txtVendorCreditDays.Size = new System.Drawing.Size(99, 22);
            this.txtVendorCreditDays.TabIndex = 18;
            this.txtVendorCreditDays.Text = "0";
            this.txtVendorCreditDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCreditDays
            // 
            this.lblCreditDays.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCreditDays, null);
            this.lblCreditDays.Location = new System.Drawing.Point(426, 255);
            this.lblCreditDays.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCreditDays.Name = "lblCreditDays";
            this.lblCreditDays.Size = new System.Drawing.Size(78, 16);
            this.lblCreditDays.TabIndex = 30;
            this.lblCreditDays.Text = "Credit Days";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblFax, null);
            this.lblFax.Location = new System.Drawing.Point(236, 94);
            this.lblFax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(30, 16);
            this.lblFax.TabIndex = 12;
            this.lblFax.Text = "Fax";
            // 
            // txtVendorPhone1
            // 
            this.txtVendorPhone1.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtVendorPhone1, null);
            this.txtVendorPhone1.IsInteger = false;
            this.txtVendorPhone1.IsMandatory = false;
            this.txtVendorPhone1.IsNegative = true;
            this.txtVendorPhone1.IsNumeric = false;
            this.txtVendorPhone1.IsPercentage = false;
            this.txtVendorPhone1.Location = new System.Drawing.Point(116, 118);
            this.txtVendorPhone1.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorPhone1.MaxLength = 20;
            this.txtVendorPhone1.Name = "txtVendorPhone1";
            this.txtVendorPhone1.Size = new System.Drawing.Size(121, 22);
            this.txtVendorPhone1.TabIndex = 5;
            // 
            // lblPincode
            // 
            this.lblPincode.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPincode, null);
            this.lblPincode.Location = new System.Drawing.Point(3, 94);
            this.lblPincode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPincode.Name = "lblPincode";
            this.lblPincode.Size = new System.Drawing.Size(58, 16);
            this.lblPincode.TabIndex = 6;
            this.lblPincode.Text = "Pincode";
            // 
            // lstWordList
            // 
            this.hlpBase.SetHelpTopic(this.lstWordList, null);
            this.lstWordList.ItemHeight = 16;
            this.lstWordList.Location = new System.Drawing.Point(118, 174);
            this.lstWordList.Name = "lstWordList";
            this.lstWordList.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstWordList.Size = new System.Drawing.Size(292, 52);
            this.lstWordList.TabIndex = 46;
            this.lstWordList.Visible = false;
            // 
            // txtVendorFax
            // 
            this.txtVendorFax.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtVendorFax, null);
            this.txtVendorFax.IsInteger = false;
            this.txtVendorFax.IsMandatory = false;
            this.txtVendorFax.IsNegative = true;
            this.txtVendorFax.IsNumeric = false;
            this.txtVendorFax.IsPercentage = false;
            this.txtVendorFax.Location = new System.Drawing.Point(302, 91);
            this.txtVendorFax.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorFax.MaxLength = 20;
            this.txtVendorFax.Name = "txtVendorFax";
            this.txtVendorFax.Size = new System.Drawing.Size(117, 22);
            this.txtVendorFax.TabIndex = 4;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblMobile, null);
            this.lblMobile.Location = new System.Drawing.Point(236, 121);
            this.lblMobile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(49, 16);
            this.lblMobile.TabIndex = 10;
            this.lblMobile.Text = "Mobile";
            // 
            // lblPhone1
            // 
            this.lblPhone1.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPhone1, null);
            this.lblPhone1.Location = new System.Drawing.Point(3, 124);
            this.lblPhone1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.Size = new System.Drawing.Size(50, 16);
            this.lblPhone1.TabIndex = 8;
            this.lblPhone1.Text = "Phone ";
            // 
            // cboVendorPostingAc
            // 
            this.cboVendorPostingAc.AddItemSeparator = ';';
            this.cboVendorPostingAc.AutoCompletion = true;
            this.cboVendorPostingAc.AutoDropDown = true;
            this.cboVendorPostingAc.AutoSize = false;
            this.cboVendorPostingAc.Caption = "";
            this.cboVendorPostingAc.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboVendorPostingAc.CheckTextValidation = true;
            this.cboVendorPostingAc.ContentHeight = 19;
            this.cboVendorPostingAc.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboVendorPostingAc.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboVendorPostingAc.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboVendorPostingAc.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVendorPostingAc.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboVendorPostingAc.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboVendorPostingAc, null);
            this.cboVendorPostingAc.Images.Add(((System.Drawing.Image)(resources.GetObject("cboVendorPostingAc.Images"))));
            this.cboVendorPostingAc.IsAlias = false;
            this.cboVendorPostingAc.Location = new System.Drawing.Point(115, 254);
            this.cboVendorPostingAc.Margin = new System.Windows.Forms.Padding(4);
            this.cboVendorPostingAc.MatchEntryTimeout = ((long)(2000));
            this.cboVendorPostingAc.MaxDropDownItems = ((short)(5));
            this.cboVendorPostingAc.MaxLength = 32767;
            this.cboVendorPostingAc.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboVendorPostingAc.Name = "cboVendorPostingAc";
            this.cboVendorPostingAc.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboVendorPostingAc.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboVendorPostingAc.SelectedItem = "";
            this.cboVendorPostingAc.Size = new System.Drawing.Size(304, 25);
            this.cboVendorPostingAc.SuperBack = true;
            this.cboVendorPostingAc.TabIndex = 13;
            this.cboVendorPostingAc.Tag = 143;
            this.cboVendorPostingAc.PropBag = resources.GetString("cboVendorPostingAc.PropBag");
            // 
            // lblPostingAc
            // 
            this.lblPostingAc.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPostingAc, null);
            this.lblPostingAc.Location = new System.Drawing.Point(3, 261);
            this.lblPostingAc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPostingAc.Name = "lblPostingAc";
            this.lblPostingAc.Size = new System.Drawing.Size(76, 16);
            this.lblPostingAc.TabIndex = 28;
            this.lblPostingAc.Text = "Posting A/c";
            // 
            // txtVendorContact
            // 
            this.txtVendorContact.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtVendorContact, null);
            this.txtVendorContact.IsInteger = false;
            this.txtVendorContact.IsMandatory = false;
            this.txtVendorContact.IsNegative = true;
            this.txtVendorContact.IsNumeric = false;
            this.txtVendorContact.IsPercentage = false;
            this.txtVendorContact.Location = new System.Drawing.Point(115, 286);
            this.txtVendorContact.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorContact.MaxLength = 50;
            this.txtVendorContact.Name = "txtVendorContact";
            this.txtVendorContact.Size = new System.Drawing.Size(304, 22);
            this.txtVendorContact.TabIndex = 14;
            // 
            // txtVendorPincode
            // 
            this.txtVendorPincode.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtVendorPincode, null);
            this.txtVendorPincode.IsInteger = false;
            this.txtVendorPincode.IsMandatory = false;
            this.txtVendorPincode.IsNegative = false;
            this.txtVendorPincode.IsNumeric = false;
            this.txtVendorPincode.IsPercentage = false;
            this.txtVendorPincode.Location = new System.Drawing.Point(116, 91);
            this.txtVendorPincode.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorPincode.MaxLength = 20;
            this.txtVendorPincode.Name = "txtVendorPincode";
            this.txtVendorPincode.Size = new System.Drawing.Size(120, 22);
            this.txtVendorPincode.TabIndex = 3;
            this.txtVendorPincode.Text = "0";
            this.txtVendorPincode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVendorEmail
            // 
            this.hlpBase.SetHelpTopic(this.txtVendorEmail, null);
            this.txtVendorEmail.Location = new System.Drawing.Point(115, 145);
            this.txtVendorEmail.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorEmail.MaxLength = 100;
            this.txtVendorEmail.Multiline = false;
            this.txtVendorEmail.Name = "txtVendorEmail";
            this.txtVendorEmail.Size = new System.Drawing.Size(304, 22);
            this.txtVendorEmail.TabIndex = 7;
            this.txtVendorEmail.Text = "";
            // 
            // txtVendorPhone2
            // 
            this.txtVendorPhone2.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtVendorPhone2, null);
            this.txtVendorPhone2.IsInteger = false;
            this.txtVendorPhone2.IsMandatory = false;
            this.txtVendorPhone2.IsNegative = true;
            this.txtVendorPhone2.IsNumeric = false;
            this.txtVendorPhone2.IsPercentage = false;
            this.txtVendorPhone2.Location = new System.Drawing.Point(302, 118);
            this.txtVendorPhone2.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorPhone2.MaxLength = 20;
            this.txtVendorPhone2.Name = "txtVendorPhone2";
            this.txtVendorPhone2.Size = new System.Drawing.Size(117, 22);
            this.txtVendorPhone2.TabIndex = 6;
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblContact, null);
            this.lblContact.Location = new System.Drawing.Point(3, 292);
            this.lblContact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(99, 16);
            this.lblContact.TabIndex = 18;
            this.lblContact.Text = "Contact Person";
            // 
            // lblStation
            // 
            this.lblStation.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblStation, null);
            this.lblStation.Location = new System.Drawing.Point(4, 69);
            this.lblStation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(49, 16);
            this.lblStation.TabIndex = 2;
            this.lblStation.Text = "Station";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblEmail, null);
            this.lblEmail.Location = new System.Drawing.Point(3, 151);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(42, 16);
            this.lblEmail.TabIndex = 14;
            this.lblEmail.Text = "Email";
            // 
            // lblAdd1
            // 
            this.lblAdd1.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblAdd1, null);
            this.lblAdd1.Location = new System.Drawing.Point(3, 4);
            this.lblAdd1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAdd1.Name = "lblAdd1";
            this.lblAdd1.Size = new System.Drawing.Size(59, 16);
            this.lblAdd1.TabIndex = 0;
            this.lblAdd1.Text = "Address";
            // 
            // tcpProduct
            // 
            this.tcpProduct.Controls.Add(this.gbDeleteApprovedProd);
            this.tcpProduct.Controls.Add(this.gbUpdate);
            this.tcpProduct.Controls.Add(this.ddProdDtl);
            this.tcpProduct.Controls.Add(this.dgProdDtl);
            this.hlpBase.SetHelpTopic(this.tcpProduct, null);
            this.tcpProduct.Location = new System.Drawing.Point(4, 25);
            this.tcpProduct.Margin = new System.Windows.Forms.Padding(4);
            this.tcpProduct.Name = "tcpProduct";
            this.tcpProduct.Padding = new System.Windows.Forms.Padding(4);
            this.tcpProduct.Size = new System.Drawing.Size(990, 389);
            this.tcpProduct.TabIndex = 2;
            this.tcpProduct.Text = "Approved Products";
            // 
            // gbDeleteApprovedProd
            // 
            this.gbDeleteApprovedProd.Controls.Add(this.btnFilterToDelete);
            this.gbDeleteApprovedProd.Controls.Add(this.btnDelete);
            this.hlpBase.SetHelpTopic(this.gbDeleteApprovedProd, null);
            this.gbDeleteApprovedProd.Location = new System.Drawing.Point(584, 79);
            this.gbDeleteApprovedProd.Margin = new System.Windows.Forms.Padding(4);
            this.gbDeleteApprovedProd.Name = "gbDeleteApprovedProd";
            this.gbDeleteApprovedProd.Padding = new System.Windows.Forms.Padding(4);
            this.gbDeleteApprovedProd.Size = new System.Drawing.Size(284, 63);
            this.gbDeleteApprovedProd.TabIndex = 8;
            this.gbDeleteApprovedProd.TabStop = false;
            this.gbDeleteApprovedProd.Text = "Delete Approved Products List";
            // 
            // btnFilterToDelete
            // 
            this.hlpBase.SetHelpTopic(this.btnFilterToDelete, null);
            this.btnFilterToDelete.Location = new System.Drawing.Point(9, 25);
            this.btnFilterToDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnFilterToDelete.Name = "btnFilterToDelete";
            this.btnFilterToDelete.Size = new System.Drawing.Size(132, 28);
            this.btnFilterToDelete.TabIndex = 2;
            this.btnFilterToDelete.Text = "Product Filter";
            this.btnFilterToDelete.UseVisualStyleBackColor = true;
            this.btnFilterToDelete.Click += new System.EventHandler(this.btnFilterToDelete_Click);
            // 
            // btnDelete
            // 
            this.hlpBase.SetHelpTopic(this.btnDelete, null);
            this.btnDelete.Location = new System.Drawing.Point(156, 23);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(112, 28);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gbUpdate
            // 
            this.gbUpdate.Controls.Add(this.btnFilterProduct);
            this.gbUpdate.Controls.Add(this.txtDiscount);
            this.gbUpdate.Controls.Add(this.lblDiscount);
            this.gbUpdate.Controls.Add(this.btnAdd);
            this.hlpBase.SetHelpTopic(this.gbUpdate, null);
            this.gbUpdate.Location = new System.Drawing.Point(584, 8);
            this.gbUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.gbUpdate.Name = "gbUpdate";
            this.gbUpdate.Padding = new System.Windows.Forms.Padding(4);
            this.gbUpdate.Size = new System.Drawing.Size(424, 63);
            this.gbUpdate.TabIndex = 6;
            this.gbUpdate.TabStop = false;
            this.gbUpdate.Text = "Update Approved Products List";
            // 
            // btnFilterProduct
            // 
            this.hlpBase.SetHelpTopic(this.btnFilterProduct, null);
            this.btnFilterProduct.Location = new System.Drawing.Point(4, 25);
            this.btnFilterProduct.Margin = new System.Windows.Forms.Padding(4);
            this.btnFilterProduct.Name = "btnFilterProduct";
            this.btnFilterProduct.Size = new System.Drawing.Size(132, 28);
            this.btnFilterProduct.TabIndex = 2;
            this.btnFilterProduct.Text = "Product Filter";
            this.btnFilterProduct.UseVisualStyleBackColor = true;
            this.btnFilterProduct.Click += new System.EventHandler(this.btnFilterProduct_Click);
            // 
            // txtDiscount
            // 
            this.txtDiscount.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtDiscount, null);
            this.txtDiscount.IsInteger = false;
            this.txtDiscount.IsMandatory = false;
            this.txtDiscount.IsNegative = true;
            this.txtDiscount.IsNumeric = false;
            this.txtDiscount.IsPercentage = false;
            this.txtDiscount.Location = new System.Drawing.Point(240, 26);
            this.txtDiscount.Margin = new System.Windows.Forms.Padding(4);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(62, 22);
            this.txtDiscount.TabIndex = 3;
            this.txtDiscount.Text = "0.00";
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblDiscount, null);
            this.lblDiscount.Location = new System.Drawing.Point(142, 31);
            this.lblDiscount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(80, 16);
            this.lblDiscount.TabIndex = 4;
            this.lblDiscount.Text = "Discount(%)";
            // 
            // btnAdd
            // 
            this.hlpBase.SetHelpTopic(this.btnAdd, null);
            this.btnAdd.Location = new System.Drawing.Point(307, 21);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(112, 28);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ddProdDtl
            // 
            this.ddProdDtl.AllowColMove = true;
            this.ddProdDtl.AllowColSelect = true;
            this.ddProdDtl.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddProdDtl.AlternatingRows = false;
            this.ddProdDtl.CaptionHeight = 17;
            this.ddProdDtl.CaptionStyle = style1;
            this.ddProdDtl.ColumnCaptionHeight = 17;
            this.ddProdDtl.ColumnFooterHeight = 17;
            this.ddProdDtl.DisplayMember = "NameToDisplay";
            this.ddProdDtl.EvenRowStyle = style2;
            this.ddProdDtl.FetchRowStyles = false;
            this.ddProdDtl.FooterStyle = style3;
            this.ddProdDtl.HeadingStyle = style4;
            this.hlpBase.SetHelpTopic(this.ddProdDtl, null);
            this.ddProdDtl.HighLightRowStyle = style5;
            this.ddProdDtl.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProdDtl.Images"))));
            this.ddProdDtl.LimitToList = true;
            this.ddProdDtl.Location = new System.Drawing.Point(22, 19);
            this.ddProdDtl.Margin = new System.Windows.Forms.Padding(4);
            this.ddProdDtl.MinimumSize = new System.Drawing.Size(2, 123);
            this.ddProdDtl.Name = "ddProdDtl";
            this.ddProdDtl.OddRowStyle = style6;
            this.ddProdDtl.RecordSelectorStyle = style7;
            this.ddProdDtl.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProdDtl.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProdDtl.RowHeight = 15;
            this.ddProdDtl.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProdDtl.ScrollTips = false;
            this.ddProdDtl.Size = new System.Drawing.Size(407, 151);
            this.ddProdDtl.Style = style8;
            this.ddProdDtl.TabIndex = 1;
            this.ddProdDtl.TabStop = false;
            this.ddProdDtl.Tag = 127;
            this.ddProdDtl.ValueMember = "PKProdID";
            this.ddProdDtl.ValueTranslate = true;
            this.ddProdDtl.Visible = false;
            this.ddProdDtl.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddProdDtl.PropBag = resources.GetString("ddProdDtl.PropBag");
            // 
            // dgProdDtl
            // 
            this.dgProdDtl.AllowAddNew = true;
            this.dgProdDtl.AllowDelete = true;
            this.dgProdDtl.AllowFilter = false;
            this.dgProdDtl.AllowSort = false;
            this.dgProdDtl.BackColor = System.Drawing.Color.White;
            this.dgProdDtl.CaptionHeight = 17;
            this.dgProdDtl.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgProdDtl.CellTipsDelay = 200;
            this.dgProdDtl.ColumnFooters = true;
            this.dgProdDtl.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.FieldExit;
            this.hlpBase.SetHelpTopic(this.dgProdDtl, null);
            this.dgProdDtl.Images.Add(((System.Drawing.Image)(resources.GetObject("dgProdDtl.Images"))));
            this.dgProdDtl.Location = new System.Drawing.Point(4, 0);
            this.dgProdDtl.Margin = new System.Windows.Forms.Padding(4);
            this.dgProdDtl.Name = "dgProdDtl";
            this.dgProdDtl.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgProdDtl.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgProdDtl.PreviewInfo.ZoomFactor = 75D;
            this.dgProdDtl.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgProdDtl.PrintInfo.PageSettings")));
            this.dgProdDtl.RowHeight = 15;
            this.dgProdDtl.RowSubDividerColor = System.Drawing.Color.Gray;
            this.dgProdDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgProdDtl.Size = new System.Drawing.Size(545, 347);
            this.dgProdDtl.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgProdDtl.TabIndex = 0;
            this.dgProdDtl.WrapCellPointer = true;
            this.dgProdDtl.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgProdDtl_AfterColumnUpdate);
            this.dgProdDtl.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(this.dgProdDtl_BeforeColumnUpdate);
            this.dgProdDtl.CheckRefrence += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnCheckRefrence(this.dgProdDtl_CheckRefrence);
            this.dgProdDtl.PropBag = resources.GetString("dgProdDtl.PropBag");
            // 
            // txtVendorAlias
            // 
            this.txtVendorAlias.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtVendorAlias, null);
            this.txtVendorAlias.IsInteger = false;
            this.txtVendorAlias.IsMandatory = false;
            this.txtVendorAlias.IsNegative = true;
            this.txtVendorAlias.IsNumeric = false;
            this.txtVendorAlias.IsPercentage = false;
            this.txtVendorAlias.Location = new System.Drawing.Point(464, 172);
            this.txtVendorAlias.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorAlias.MaxLength = 25;
            this.txtVendorAlias.Name = "txtVendorAlias";
            this.txtVendorAlias.Size = new System.Drawing.Size(134, 22);
            this.txtVendorAlias.TabIndex = 1;
            // 
            // lblAlias
            // 
            this.lblAlias.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblAlias, null);
            this.lblAlias.Location = new System.Drawing.Point(424, 175);
            this.lblAlias.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Size = new System.Drawing.Size(38, 16);
            this.lblAlias.TabIndex = 3;
            this.lblAlias.Text = "Alias";
            // 
            // gbStatus
            // 
            this.gbStatus.Controls.Add(this.cboVendorStatus);
            this.gbStatus.Controls.Add(this.dtpDiscDate);
            this.hlpBase.SetHelpTopic(this.gbStatus, null);
            this.gbStatus.Location = new System.Drawing.Point(724, 158);
            this.gbStatus.Margin = new System.Windows.Forms.Padding(4);
            this.gbStatus.Name = "gbStatus";
            this.gbStatus.Padding = new System.Windows.Forms.Padding(4);
            this.gbStatus.Size = new System.Drawing.Size(270, 43);
            this.gbStatus.TabIndex = 3;
            this.gbStatus.TabStop = false;
            this.gbStatus.Text = "Status";
            // 
            // cboVendorStatus
            // 
            this.cboVendorStatus.AddItemSeparator = ';';
            this.cboVendorStatus.AutoCompletion = true;
            this.cboVendorStatus.AutoDropDown = true;
            this.cboVendorStatus.Caption = "";
            this.cboVendorStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboVendorStatus.CheckTextValidation = true;
            this.cboVendorStatus.ColumnHeaders = false;
            this.cboVendorStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboVendorStatus.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboVendorStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboVendorStatus.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVendorStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboVendorStatus.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboVendorStatus, null);
            this.cboVendorStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("cboVendorStatus.Images"))));
            this.cboVendorStatus.IsAlias = false;
            this.cboVendorStatus.LimitToList = true;
            this.cboVendorStatus.Location = new System.Drawing.Point(6, 15);
            this.cboVendorStatus.MatchEntryTimeout = ((long)(2000));
            this.cboVendorStatus.MaxDropDownItems = ((short)(5));
            this.cboVendorStatus.MaxLength = 32767;
            this.cboVendorStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboVendorStatus.Name = "cboVendorStatus";
            this.cboVendorStatus.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboVendorStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboVendorStatus.SelectedItem = "";
            this.cboVendorStatus.Size = new System.Drawing.Size(118, 23);
            this.cboVendorStatus.SuperBack = true;
            this.cboVendorStatus.TabIndex = 3;
            this.cboVendorStatus.TextChanged += new System.EventHandler(this.cboVendorStatus_TextChanged);
            this.cboVendorStatus.PropBag = resources.GetString("cboVendorStatus.PropBag");
            // 
            // dtpDiscDate
            // 
            this.dtpDiscDate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpDiscDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpDiscDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDiscDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDiscDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDiscDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpDiscDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.dtpDiscDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDiscDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDiscDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpDiscDate.EmptyAsNull = true;
            this.dtpDiscDate.Enabled = false;
            this.dtpDiscDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.hlpBase.SetHelpTopic(this.dtpDiscDate, null);
            this.dtpDiscDate.Location = new System.Drawing.Point(131, 15);
            this.dtpDiscDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpDiscDate.Name = "dtpDiscDate";
            this.dtpDiscDate.Size = new System.Drawing.Size(128, 20);
            this.dtpDiscDate.TabIndex = 4;
            this.dtpDiscDate.Tag = null;
            this.dtpDiscDate.Value = new System.DateTime(2009, 1, 12, 11, 26, 4, 418);
            this.dtpDiscDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lbNameValid
            // 
            this.lbNameValid.AutoSize = true;
            this.lbNameValid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.lbNameValid.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lbNameValid, null);
            this.lbNameValid.Location = new System.Drawing.Point(1, 171);
            this.lbNameValid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNameValid.Name = "lbNameValid";
            this.lbNameValid.Size = new System.Drawing.Size(14, 17);
            this.lbNameValid.TabIndex = 0;
            this.lbNameValid.Text = "*";
            // 
            // txtVendorName
            // 
            this.txtVendorName.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtVendorName, null);
            this.txtVendorName.IsInteger = false;
            this.txtVendorName.IsMandatory = false;
            this.txtVendorName.IsNegative = true;
            this.txtVendorName.IsNumeric = false;
            this.txtVendorName.IsPercentage = false;
            this.txtVendorName.Location = new System.Drawing.Point(59, 173);
            this.txtVendorName.Margin = new System.Windows.Forms.Padding(4);
            this.txtVendorName.MaxLength = 50;
            this.txtVendorName.Name = "txtVendorName";
            this.txtVendorName.Size = new System.Drawing.Size(364, 22);
            this.txtVendorName.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblName, null);
            this.lblName.Location = new System.Drawing.Point(12, 176);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(45, 16);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name";
            // 
            // btnAutoGenerate
            // 
            this.hlpBase.SetHelpTopic(this.btnAutoGenerate, null);
            this.btnAutoGenerate.Location = new System.Drawing.Point(601, 168);
            this.btnAutoGenerate.Margin = new System.Windows.Forms.Padding(4);
            this.btnAutoGenerate.Name = "btnAutoGenerate";
            this.btnAutoGenerate.Size = new System.Drawing.Size(115, 31);
            this.btnAutoGenerate.TabIndex = 2;
            this.btnAutoGenerate.Text = "Auto Generate";
            this.btnAutoGenerate.UseVisualStyleBackColor = true;
            this.btnAutoGenerate.Click += new System.EventHandler(this.btnAutoGenerate_Click);
            // 
            // frmVendorMaster
            // 
            this.slBase.SetAutoResize(this, false);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(998, 548);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.hlpBase.SetHelpTopic(this, null);
            this.IsDeleteButton = false;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "frmVendorMaster";
            this.Tag = "204";
            this.Text = "Vendor Master";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVendDOB)).EndInit();
            this.tabVendor.ResumeLayout(false);
            this.tcpOfficial.ResumeLayout(false);
            this.tcpOfficial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceDiscRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVendWeddingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendorPostingAc)).EndInit();
            this.tcpProduct.ResumeLayout(false);
            this.gbDeleteApprovedProd.ResumeLayout(false);
            this.gbUpdate.ResumeLayout(false);
            this.gbUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProdDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProdDtl)).EndInit();
            this.gbStatus.ResumeLayout(false);
            this.gbStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendorStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDiscDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region "Controls"
        /// <summary>
        /// Holds the components created with this.components, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage tcpOfficial;
        private ZenroLor.BrironexLabel lbNameValid;
        private Dravevo.Custom_Controls.cboAccount cboVendorPostingAc;
        private ZenroLor.BrironexLabel lblPostingAc;
        private ZenroLor.BrironexTextBox txtVendorPhone2;
        private ZenroLor.BrironexTextBox txtVendorFax;
        private ZenroLor.BrironexTextBox txtVendorPincode;
        private ZenroLor.BrironexTextBox txtVendorCreditDays;
        private ZenroLor.BrironexTextBox txtVendorContact;
        private ZenroLor.BrironexRichTextBox txtVendorEmail;
        private ZenroLor.BrironexTextBox txtVendorName;
        private ZenroLor.BrironexLabel lblCreditDays;
        private ZenroLor.BrironexLabel lblContact;
        private ZenroLor.BrironexLabel lblFax;
        private ZenroLor.BrironexLabel lblPincode;
        private ZenroLor.BrironexLabel lblMobile;
        private ZenroLor.BrironexLabel lblStation;
        private ZenroLor.BrironexLabel lblEmail;
        private ZenroLor.BrironexLabel lblAdd1;
        private ZenroLor.BrironexLabel lblName;
        private ZenroLor.BrironexTextBox txtVendorPhone1;
        private ZenroLor.BrironexLabel lblPhone1;
        private ZenroLor.BrironexTextBox txtVendorWebsite;
        private ZenroLor.BrironexLabel lblWebsite;
        private ZenroLor.BrironexGroupBox gbStatus;
        private ZenroLor.BrironexTextBox txtVendorAlias;
        private ZenroLor.BrironexLabel lblAlias;
        private ZenroLor.BrironexLabel lblBank;
        private ZenroLor.BrironexLabel lblTransport;
        private System.Windows.Forms.TabPage tcpProduct;
        /// <summary>
        /// Bound to ProdDtl in SetFormLoad. Its designer settings allow adding and deleting rows
        /// from the grid itself.
        /// </summary>
        private ZenroLor.BrironexTrueDbGridNew dgProdDtl;
        /// <summary>
        /// Hidden dropdown list for the grid's NameToDisplay column. It displays NameToDisplay and
        /// returns PKProdID.
        /// </summary>
        private Dravevo.Custom_Controls.ddProductList ddProdDtl;
        private ZenroLor.BrironexDateTimePicker dtpVendWeddingDate;
        private ZenroLor.BrironexLabel lblEmpWeddingDate;
        private ZenroLor.BrironexDateTimePicker dtpVendDOB;
        private ZenroLor.BrironexLabel lblEmpDOB;
        private ZenroLor.BrironexButton btnAutoGenerate;
        private ZenroLor.BrironexLabel lblLocality;
        private ZenroLor.BrironexLabel lblDiscount;
        /// <summary>
        /// The value in this box goes into every row that one Add click creates or updates.
        /// FillDataInControls resets it to "0.00".
        /// </summary>
        private ZenroLor.BrironexTextBox txtDiscount;
        private ZenroLor.BrironexButton btnFilterProduct;
        private ZenroLor.BrironexGroupBox gbUpdate;
        private ZenroLor.BrironexButton btnAdd;
        /// <summary>
        /// Public, so code outside this form can pick a tab. ReadData leaves that choice alone only
        /// when OtherFlag is set.
        /// </summary>
        public ZenroLor.BrironexTabControl tabVendor;
        private ZenroLor.BrironexRichTextBox txtVendorAdd;
        /// <summary>
        /// Starts disabled. It is enabled only while the status value is "I".
        /// </summary>
        private ZenroLor.BrironexDateTimePicker dtpDiscDate;
        private ZenroLor.BrironexButton btnDelete;
        private ZenroLor.BrironexGroupBox gbDeleteApprovedProd;
        private ZenroLor.BrironexButton btnFilterToDelete;
        private Dravevo.Custom_Controls.cboStation cboStation;
        private Dravevo.Custom_Controls.cboLocality cboLocality;
        private Dravevo.Custom_Controls.cboBank cboBank;
        private Dravevo.Custom_Controls.cboCarrier cboTransport;
        private Dravevo.Custom_Controls.cboUserStatus cboVendorStatus;
        /// <summary>
        /// Fills itself from dsVendor in FillDataInControls and writes back in FillDataTable under
        /// nUID.
        /// </summary>
        private Dravevo.User_Controls.UCLicenceDetail ucLicenceDetail1;
        private ZenroLor.BrironexButton btnOpBal;
        private ZenroLor.BrironexListBox lstWordList;
        private ZenroLor.BrironexLabel lblReferBy;
        private ZenroLor.BrironexLabel lblPriceDiscRef;
        /// <summary>
        /// Both reference combos are the same control type. SetFormLoad gives each ReferByFor "V",
        /// and each one's ValueChange handler rejects the id already stored for the other.
        /// </summary>
        private Dravevo.Custom_Controls.cboReferBy cboPriceDiscRef;
        private Dravevo.Custom_Controls.cboReferBy cboReferBy;
        #endregion
    }
}
