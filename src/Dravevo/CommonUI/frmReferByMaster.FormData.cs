/*
 * Drives a master-entry form whose single header row sits in the Transaction table of a shared
 * dataset, with three grids showing its Detail, Target_Dtl and ProdCatgFilter tables. The
 * constructors call CreateControls after InitializeComponent. CreateControls builds the runtime
 * controls and the binding source, and SetFormLoad then binds controls and grids to that source,
 * so CreateControls must run first. ReadData either restores a viewed record (saved report
 * parameters and the linked party) or adds a blank row. FillDataInControls and FillDataTable move
 * the 'C'/'V' party type between the radio buttons and that row. The grid handlers cancel deletes
 * and mark the row's ModeForm column with 2, and edits on such rows are then refused.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using GeneralClass;
using SystemClass;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using Dravevo.Base;


namespace Dravevo.CommonUI
{
    /// <summary>
    /// Summary description for frmReferByMaster.
    /// </summary>
    public partial class frmReferByMaster : Dravevo.Base.frmBaseFormView
    {
        private VelveMex.DataSets.dsReferBy dsRefferBy = new VelveMex.DataSets.dsReferBy();
        DataTable dtRates = new DataTable();
        DataSet dsCategory = new DataSet();

        public frmReferByMaster()
        {
            InitializeComponent();
            CreateControls();
        }
        /// <summary>
        /// Tag and nUID are stored before CreateControls runs; nUID is later appended to the form
        /// caption to look up saved parameters in ReadData.
        /// </summary>
        public frmReferByMaster(object Tag, long nUID)
        {
            InitializeComponent();
			//Assign Tag from Main Form that will be used for Edit/Delete/Authorize/Preview/Print Action
            //Tag is a Collection of (ParentMenuID,AttributeID,Parent,UserID,Database1.0Version,FormBehavior)
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }
        public override void CreateControls()
        {
			//Web Service is being Assigned for Remote Purpose
            objReferBy = new wsReferBy();
            objwsGeneral=new wsGeneralService();
            
			// The group box and radio buttons are created in code with explicit position, size,
			// caption, name and tab values, then parented into the referral tab below.
			gbReferByFor = new ZenroLor.BrironexGroupBox(this.components, 6, 0, 365, 35, "Refer By For", "gbReferByFor", (short)204, false);

            this.rbCustomer = new ZenroLor.BrironexRadioButton(this.components, 80, 13, 100, 18, "Customer", "rbCustomer", (short)1, true, false);
            this.rbCustomer.CheckedChanged += new System.EventHandler(this.rbCustomer_CheckedChanged);
            this.rbVendor = new ZenroLor.BrironexRadioButton(this.components, 190, 13, 80, 18, "Vendor", "rbCustomer", (short)2, true, false);
            this.rbVendor.CheckedChanged += new System.EventHandler(this.rbVendor_CheckedChanged);
                        
            // Both pickers are not placed on the form; SetFormLoad assigns them as in-cell editors
            // for the target grid's from/to date columns.
            this.dtpFromDate = new ZenroLor.BrironexDateTimePicker();
            this.dtpToDate = new ZenroLor.BrironexDateTimePicker();

            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpToDate.Name = "dtpToDate";
           
            this.tpReferral.Controls.Add(gbReferByFor);
            this.gbReferByFor.Controls.Add(this.rbCustomer);
            this.gbReferByFor.Controls.Add(this.rbVendor);

            // Both party combos get identical bounds so they occupy the same spot; only the
            // customer combo is visible at start.
            this.cboCust = new Dravevo.Custom_Controls.cboCustomer(448, 194, 282, 23, "cboCustomer", 10, true);
            this.cboVend = new Dravevo.Custom_Controls.cboVendor(448, 194, 282, 23, "cboVendor", 10, true);
            this.cboVend.Visible = false;
            this.tpReferral.Controls.Add(this.cboCust);
            this.tpReferral.Controls.Add(this.cboVend);
			
			//Initialize all the Objects of Base Class
            this.objwsBase = new wsReferBy();
            // After this assignment dsBase and dsRefferBy refer to the same dataset exposed by the
            // service object, so base-class load/save and this form's handlers work on the same
            // rows.
            this.dsBase = this.dsRefferBy = ((wsReferBy)this.objwsBase).dsRefferBy;
            this.UniqueColumn = ((wsReferBy)this.objwsBase).UniqueColumn;
            this.UniqueColumn = ((wsReferBy)this.objwsBase).UniqueColumn;
            this.bsBase = new ZenroLor.BrironexBindingSource();
            // The binding source points at the Transaction table, so every simple control bound to
            // bsBase in SetFormLoad edits the current header row.
            this.bsBase.DataSource = this.dsRefferBy.Transaction;
		}
        //That Method is used to Fill the Combo
        public override void SetFormLoad()
        {
            //Calling Function To Set Combobox Records As per requirement
            cboStation.SetDropDown();
            cboUnit.SetDropDown();
            cboLocality.SetDropDown();
            this.SetBasisDropDown();
            this.SetValueDropDown();
            this.SetMktDropDown();
            this.SetTargetValueBasisCombo();
            this.ddRestrictedProdCatg.SetDropDown();
            this.ddProductCatg.SetDropDown();
            this.cboReferByPD.SetDropDown();

			//Data Binding On Controls
            this.txtName.DataBindings.Add("Text", this.bsBase, "ReferBy", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtAlias.DataBindings.Add("Text", this.bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtRegNo.DataBindings.Add("Text", this.bsBase, "RegNo", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtAdd.DataBindings.Add("Text", this.bsBase, "Address", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtPhone1.DataBindings.Add("Text", this.bsBase, "Phone1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtPhone2.DataBindings.Add("Text", this.bsBase, "Phone2", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtPincode.DataBindings.Add("Text", this.bsBase, "Pincode", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtCategory.DataBindings.Add("Text", this.bsBase, "Category", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtRateHike.DataBindings.Add("Text", this.bsBase, "RateHikeBy", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtFax.DataBindings.Add("Text", this.bsBase, "Fax", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtEmail.DataBindings.Add("Text", this.bsBase, "Email", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtWebsite.DataBindings.Add("Text", this.bsBase, "Website", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboStation.DataBindings.Add("SelectedValue", this.bsBase, "FKStationID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboLocality.DataBindings.Add("SelectedValue", this.bsBase, "FKLocalityID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboReferByPD.DataBindings.Add("SelectedValue", this.bsBase, "FKMasterReferByID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Both combos write the same FKPartyID column; which one applies is decided by
            // ReferByFor ('C' for customer, otherwise vendor) in ReadData and FillDataInControls.
            cboCust.DataBindings.Add("SelectedValue", this.bsBase, "FKPartyID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboVend.DataBindings.Add("SelectedValue", this.bsBase, "FKPartyID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.dtpDOB.DataBindings.Add("Value", this.bsBase,"DOB", false,DataSourceUpdateMode.OnPropertyChanged, "");
            this.dtpWedDate.DataBindings.Add("Value", this.bsBase,"DOw", false,DataSourceUpdateMode.OnPropertyChanged, "");

			//Set Control's Column with Data into Grid
            dgReferBy.SetBinding(dsRefferBy, this.dsRefferBy.Detail.TableName, true);
            dgTarget.SetBinding(dsRefferBy, this.dsRefferBy.Target_Dtl.TableName, true);

            // The column keeps its key "Rs./Qty" but shows the home currency name; with a currency
            // named "USD" the caption becomes "USD/Qty".
            dgTarget.Columns["Rs./Qty"].Caption = SystemClass.General.gblstrHomeCurrencyName + "/Qty";
            dgTarget.Columns["Rs./Qty"].Caption = SystemClass.General.gblstrHomeCurrencyName + "/Qty";

            // One shared unit combo serves as the drop-down for all five quantity-unit columns of
            // the target grid.
            dgTarget.Columns["TargetQtyUnitDesc"].DropDown = cboUnit;
            dgTarget.Columns["QualQtyUnitDesc"].DropDown = cboUnit;
            dgTarget.Columns["IncentiveQtyUnitDesc"].DropDown = cboUnit;
            dgTarget.Columns["ATQtyUnitDesc"].DropDown = cboUnit;
            dgTarget.Columns["ActualQtyUnitDesc"].DropDown = cboUnit;

            dgTarget.Columns["TargetFromDate"].Editor = this.dtpFromDate;
            dgTarget.Columns["TargetToDate"].Editor = this.dtpToDate;

            // Dates in the target grid use the same global date format as the DOB and wedding date
            // pickers set below.
            dgTarget.Columns["TargetFromDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgTarget.Columns["TargetToDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            

            dgReferBy.IsSaveLayout = false;
            dgTarget.IsSaveLayout = false;        
            this.optSalesInvoice.Checked = true;
            this.ddTarget.ExtendRightColumn = true;
            this.ddBasis.ExtendRightColumn = true;

            // Both pickers start as DBNull rather than a date, so an empty birth or wedding date
            // is kept as null in the bound row.
            this.dtpDOB.ValueIsDbNull = true;
            this.dtpWedDate.ValueIsDbNull = true;
            this.dtpDOB.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            this.dtpDOB.CustomFormat = SystemClass.General.gblstrDateFormat;
            this.dtpWedDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            this.dtpWedDate.CustomFormat = SystemClass.General.gblstrDateFormat;

			//Set DropDown for Grid-Control
            dgReferBy.SetDropDown(ddProduct, "NameToDisplay");
            dgReferBy.SetDropDown(ddProductCatg, "FKProdCatgID");
            dgReferBy.SetDropDown(ddMktGroup, "FKMktGroupID");

            // ddValueType serves both the incentive and AT value-type columns, so both show the
            // currency name or "%" for their stored code.
            dgTarget.SetDropDown(ddBasis, "Basis");
            dgTarget.SetDropDown(ddTarget, "Description");
            dgTarget.SetDropDown(ddValueType, "IncentiveValueType");
            dgTarget.SetDropDown(ddValueType, "ATValueType");

            //Load Layout for grid
            UIGeneral.LoadLayout(dgProdCatg, this.Name);
            dgProdCatg.SetBinding(dsRefferBy, this.dsRefferBy.ProdCatgFilter.TableName, true);
            dgProdCatg.SetDropDown(this.ddRestrictedProdCatg, "Description");
            this.ddRestrictedProdCatg.Width = 250;
            this.FirstControlToFocused = txtName;
			//Set Maximum length underlying control
			
            this.txtName.MaxLength = 50;
            this.txtPhone1.MaxLength = 20;
            this.txtPhone2.MaxLength = 20;
            this.txtPincode.MaxLength = 20;
            this.txtFax.MaxLength = 20;
            this.txtEmail.MaxLength = 100;
            this.txtCategory.MaxLength = 50;
            this.txtAdd.MaxLength = 200;
            this.txtAlias.MaxLength = 25;
            this.txtRegNo.MaxLength = 20;
            this.txtWebsite.MaxLength = 50;
        }
        //Fills the data in Combobox
        public override void ReadData(General.FormMode nMode)
        {
            // Reset on every read, so a previous record's value in this extended property does not
            // carry over.
            this.dsRefferBy.ExtendedProperties["PostInAc"] = false;
            this.tabReferByHeader.SelectedTab = tpReferral;
            UIGeneral.SetGridColProperties(dgTarget);
            this.optAreaAllocation.Checked = true;
            // Index 0 is the "BillingRate" row inserted first by SetTargetValueBasisCombo, so that
            // is the default until a saved parameter overrides it.
            this.cboTargetValueBasis.SelectedIndex = 0;

            if (nMode == General.FormMode.View)
            {
                ddProduct.SetDropDown();

                DataSet dsParameter = new DataSet();
                // Parameters are keyed by form caption plus nUID; a caption "Refer By" with nUID 7
                // looks up "Refer By7".
                dsParameter = this.objwsGeneral.GetRptParameter(this.Text + SwilConvert.ToString(this.nUID));

                if (dsParameter.Tables[0].Rows.Count > 0)
                {
                    // Each row is a name/value pair; only "ReferByType" and "TargetValueType" are
                    // acted on and other names are ignored. For example ReferByType "C" checks
                    // optCustomer, and TargetValueType "D" selects "Distribution Rate". An
                    // unrecognised code leaves the defaults set above.
                    for (int nLoop = 0; nLoop < dsParameter.Tables[0].Rows.Count; nLoop++)
                    {
                        if ((dsParameter.Tables[0].Rows[nLoop]["ParameterName"]).ToString() == "ReferByType")
                        {
                            string strReferBy = SwilConvert.ToString(dsParameter.Tables[0].Rows[nLoop]["ParameterValue"]);
                            if (strReferBy == "A")
                                this.optAreaAllocation.Checked = true;
                            else if (strReferBy == "C")
                                this.optCustomer.Checked = true;
                            else if (strReferBy == "S")
                                this.optSalesInvoice.Checked = true;
                        }

                        if ((dsParameter.Tables[0].Rows[nLoop]["ParameterName"]).ToString() == "TargetValueType")
                        {
                            string strTargetValueType = SwilConvert.ToString(dsParameter.Tables[0].Rows[nLoop]["ParameterValue"]);
                            if (strTargetValueType == "M")
                                this.cboTargetValueBasis.SelectedItem = "MRP";
                            else if (strTargetValueType == "S")
                                this.cboTargetValueBasis.SelectedItem = "Sales Rate";
                            else if (strTargetValueType == "T")
                                this.cboTargetValueBasis.SelectedItem = "Trade Rate";
                            else if (strTargetValueType == "D")
                                this.cboTargetValueBasis.SelectedItem = "Distribution Rate";
                            else if (strTargetValueType == "P")
                                this.cboTargetValueBasis.SelectedItem = "Purchase Rate";
                            else if (strTargetValueType == "C")
                                this.cboTargetValueBasis.SelectedItem = "Cost Rate";
                        }
                    }
                }
                // View mode expects the header row to be loaded already, since Transaction[0] is
                // read without a row check.
                long nPartyID = dsRefferBy.Transaction[0].FKPartyID;
                // A party ID of 0 or less leaves both combos untouched; otherwise 'C' fills the
                // customer combo and any other type fills the vendor combo.
                if (dsRefferBy.Transaction[0].ReferByFor == 'C' && nPartyID>0L)
                    cboCust.SetDropDownByID(nPartyID);
                else if (nPartyID > 0L)
                    cboVend.SetDropDownByID(nPartyID);
            }
            else
            {
                // The new row gives the bindings and FillDataTable a Transaction[0] to work on
                // when adding a record.
                drReferTrn drRefer = this.dsRefferBy.Transaction.GetNewRow();
                this.dsRefferBy.Transaction.AddRow(drRefer);
            } 

            //For Autocomplete
            DataSet dsReferByCatg = new DataSet();
            dsReferByCatg = objReferBy.wsGetReferByAllCatg();

            this.txtCategory.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtCategory.AutoCompleteSource = AutoCompleteSource.CustomSource;
            System.Windows.Forms.AutoCompleteStringCollection collectrefercat = new System.Windows.Forms.AutoCompleteStringCollection();

            // Only the first column of the first returned table supplies the suggestion strings.
            for (int i = 0; i < dsReferByCatg.Tables[0].Rows.Count; i++)
            {
                collectrefercat.Add(dsReferByCatg.Tables[0].Rows[i][0].ToString());
            }

            this.txtCategory.AutoCompleteCustomSource = collectrefercat;
        }

        /// <summary>
        /// Runs the base fill first, then sets the party-type radio from ReferByFor; any value
        /// other than 'C' selects Vendor, and nothing changes when the table is empty.
        /// </summary>
        public override void FillDataInControls()
        {
            base.FillDataInControls();

            if (this.dsRefferBy.Transaction.Rows.Count > 0)
            {
                if (this.dsRefferBy.Transaction[0].ReferByFor == 'C')
                    this.rbCustomer.Checked = true;
                else
                    this.rbVendor.Checked = true;
            }
        }
        /// <summary>
        /// Writes the radio choice back after the base step: 'C' when Customer is checked, 'V' in
        /// every other case. Transaction[0] must exist.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();
            if (this.rbCustomer.Checked)
                this.dsRefferBy.Transaction[0].ReferByFor = 'C';
            else
                this.dsRefferBy.Transaction[0].ReferByFor = 'V';
        }

        /// <summary>
        /// The grid delete is always cancelled when arguments are given; the row stays and is
        /// marked with ModeForm 2. dgReferBy_BeforeColumnEdit then refuses any further edits to
        /// that row.
        /// </summary>
        private void dgReferBy_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (e != null)
                e.Cancel = true;
            this.dgReferBy.Columns["ModeForm"].Value = 2;
        }

        /// <summary>
        /// Choosing a product takes its PKProdID from the product drop-down's current row and
        /// clears market group, category ID and category text, so a row targets either one product
        /// or a group/category. Clearing the product name resets FKProdID to 0.
        /// </summary>
        private void dgReferBy_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "NameToDisplay")
            {
                if (dgReferBy.Columns["NameToDisplay"].Value.ToString() != "")
                {
                    this.dsRefferBy.Detail[dgReferBy.Row].FKProdID = SwilConvert.ToInt64(this.ddProduct.Columns["PKProdID"].Value);
                    this.dsRefferBy.Detail[dgReferBy.Row].FKMktGroupID = 0;
                    this.dsRefferBy.Detail[dgReferBy.Row].FKProdCatgID = 0;
                    this.dsRefferBy.Detail[dgReferBy.Row].Category = "";
                }
                else
                    this.dsRefferBy.Detail[dgReferBy.Row].FKProdID = 0;
            }
        }
        /// <summary>
        /// Blocks editing of rows marked deleted (ModeForm "2"). It also locks the market-group and
        /// category cells while a product name is set, matching the clearing in
        /// dgReferBy_AfterColumnUpdate.
        /// </summary>
        private void dgReferBy_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (dgReferBy.Columns["ModeForm"].Value.ToString() == "2")
            {
                e.Cancel = true;
                return;
            }

            if (e.Column.DataColumn.DataField == "FKMktGroupID" || e.Column.DataColumn.DataField == "FKProdCatgID")
            {
                if (dgReferBy.Columns["NameToDisplay"].Value.ToString() != "")
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Rejects a category already in ProdCatgFilter: the picked PKID, e.g. 12, becomes the
        /// filter "PKID=12", and any match shows the AlreadyExist message and cancels the update.
        /// </summary>
        private void dgProdGatg_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Description")
            {
                if (this.dgProdCatg.Columns["Description"].Value.ToString() != "")
                {
                    DataRow[] drCatg = this.dsRefferBy.ProdCatgFilter.Select("PKID=" + SwilConvert.ToInt64(this.ddRestrictedProdCatg.Columns["PKID"].Value));
                    if (drCatg.Length > 0)
                    {
                        SystemClass.GlobalError.Show("AlreadyExist", "Category ", "Category");
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the picked category's PKID into the current filter row only when it is positive,
        /// so an empty pick leaves the stored ID as it was.
        /// </summary>
        private void dgProdGatg_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Description")
            {
                if (this.dgProdCatg.Columns["Description"].Value.ToString() != "")
                {
                    if (SwilConvert.ToInt64(this.ddRestrictedProdCatg.Columns["PKID"].Value) > 0)
                        this.dsRefferBy.ProdCatgFilter[dgProdCatg.Row].PKID = SwilConvert.ToInt64(this.ddRestrictedProdCatg.Columns["PKID"].Value);
                }
            }
        }
        private void dgProdGatg_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            // The delete is only turned into a ModeForm mark when the grid row index falls inside
            // the table; with 3 rows, row indexes 0 to 2 are marked, while index 3 (past the last
            // row) is not handled here.
            if (this.dsRefferBy.ProdCatgFilter.Rows.Count > dgProdCatg.Row)
            {
                if (e != null)
                    e.Cancel = true;
                this.dgProdCatg.Columns["ModeForm"].Value = 2;
            }
        }
        private void dgProdGatg_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (dgProdCatg.Columns["ModeForm"].Value.ToString() == "2")
                e.Cancel = true;
        }

        /// <summary>
        /// A new alias is fetched from the service only when the alias box is blank or whitespace,
        /// so a typed alias is never overwritten.
        /// </summary>
        private void btnAutoGenerate_Click(object sender, EventArgs e)
        {
            if (this.txtAlias.Text.Trim() == "")
            {
                this.txtAlias.Text = this.objwsBase.wsGetNewAlias();
            }
        }

        /// <summary>
        /// Method to prepare a datatable for rates(BR,TR,SR,DR,MR,PR)
        /// </summary>
        private void SetTargetValueBasisCombo()
        {
            // Takes the rate list from UIGeneral.FillRateCombo and puts a "BillingRate" entry with
            // flag "B" at position 0 ahead of those rates; AcceptChanges leaves the inserted row
            // unmarked as added.
            DataTable currDt = UIGeneral.FillRateCombo();
            DataRow sentDr = currDt.NewRow();
            sentDr["Rate"] = "BillingRate";
            sentDr["RateFlag"] = "B";
            currDt.Rows.InsertAt(sentDr, 0);
            currDt.AcceptChanges();
            cboTargetValueBasis.DataSource = currDt;
            cboTargetValueBasis.DisplayMember = "Rate";
            cboTargetValueBasis.ValueMember = "RateFlag";
            // The first column (RateFlag) is hidden, so only Rate shows, without a divider.
            cboTargetValueBasis.Splits[0].DisplayColumns[0].Visible = false;
            cboTargetValueBasis.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
        }

        /// <summary>
        /// Builds an in-memory code/description table for the target grid's Basis column.
        /// ValueTranslate makes the grid store the one-character code (N, M, C, B or P) and show
        /// its description, and the hidden code column leaves only the description visible in the
        /// list.
        /// </summary>
        private void SetBasisDropDown()
        {
            DataSet dsShipmode = new DataSet();
            DataTable dtShipmode = new DataTable();
            dsShipmode.Tables.Add(dtShipmode);
            dtShipmode.Columns.Add("Basis", typeof(char));
            dtShipmode.Columns.Add("BasisDesc", typeof(string));

            DataRow drShipmode = dtShipmode.NewRow();
            drShipmode["Basis"] = 'N';
            drShipmode["BasisDesc"] = "Product";
            dtShipmode.Rows.Add(drShipmode);

            drShipmode = dtShipmode.NewRow();
            drShipmode["Basis"] = 'M';
            drShipmode["BasisDesc"] = "Marketing Company";
            dtShipmode.Rows.Add(drShipmode);

            drShipmode = dtShipmode.NewRow();
            drShipmode["Basis"] = 'C';
            drShipmode["BasisDesc"] = "Category";
            dtShipmode.Rows.Add(drShipmode);

            drShipmode = dtShipmode.NewRow();
            drShipmode["Basis"] = 'B';
            drShipmode["BasisDesc"] = "Brand";
            dtShipmode.Rows.Add(drShipmode);

            drShipmode = dtShipmode.NewRow();
            drShipmode["Basis"] = 'P';
            drShipmode["BasisDesc"] = "'Product'";
            dtShipmode.Rows.Add(drShipmode);
           
            dsShipmode.Tables[0].AcceptChanges();
            ddBasis.SetDataBinding(dsShipmode, dsShipmode.Tables[0].TableName, false);
            ddBasis.DisplayMember = "BasisDesc";
            ddBasis.ValueMember = "Basis";
            ddBasis.ValueTranslate = true;
            ddBasis.DisplayColumns["Basis"].Visible = false;
        }

        /// <summary>
        /// Builds the two-entry value-type list: 'R' shown as the home currency name and 'P' shown
        /// as "%". The code column is hidden and headers are turned off, so the drop-down shows
        /// only those two labels.
        /// </summary>
        private void SetValueDropDown()
        {
            DataSet dsShipmode = new DataSet();
            DataTable dtShipmode = new DataTable();
            dsShipmode.Tables.Add(dtShipmode);
            dtShipmode.Columns.Add("ValueType", typeof(char));
            dtShipmode.Columns.Add("ValueTypeDesc", typeof(string));

            DataRow drShipmode = dtShipmode.NewRow();
            drShipmode["ValueType"] = 'R';
            drShipmode["ValueTypeDesc"] = SystemClass.General.gblstrHomeCurrencyName;
            dtShipmode.Rows.Add(drShipmode);

            drShipmode = dtShipmode.NewRow();
            drShipmode["ValueType"] = 'P';
            drShipmode["ValueTypeDesc"] = "%";
            dtShipmode.Rows.Add(drShipmode);

            dsShipmode.Tables[0].AcceptChanges();
            ddValueType.SetDataBinding(dsShipmode, dsShipmode.Tables[0].TableName, false);
            ddValueType.DisplayMember = "ValueTypeDesc";
            ddValueType.ValueMember = "ValueType";
            ddValueType.ValueTranslate = true;
            ddValueType.DisplayColumns["ValueType"].Visible = false;
            ddValueType.ColumnHeaders = false;
        }
        
    }
}
