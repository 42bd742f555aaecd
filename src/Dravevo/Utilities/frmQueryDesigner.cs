/*
 * Loads, edits and saves one query record: a header with a name, six required-parameter flags and
 * a parameter form, plus a grid of steps that each pick a query step and a form. ReadData binds
 * the form list from objDynamic to both the parameter combo and the grid's FKFormID drop-down,
 * binds the query-step list, then fetches the record for nUID into dsQueryDesigner and binds the
 * grid to its second table. In view mode the header is then copied into the controls. ValidData
 * commits grid edits and checks the name and steps, and SaveData and DeleteData copy the controls
 * back into the header row through FillDataTable before calling the service. Deleting a grid row
 * only marks it with ModeForm 2 and hides it, and the validation checks skip such rows.
 */
using System;
using GeneralClass;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1TrueDBGrid;
using VelveMex;

namespace Dravevo.Utilities
{
    /// <summary>
    /// Form to design queries and their steps
    /// </summary>
    public class frmQueryDesigner : FrmBase
    {
        #region variable declaration
        ///<summary>
        /// Required Variable(s)
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexGroupBox gbQueryHead;
        private ZenroLor.BrironexLabel brironexLabel1;
        private ZenroLor.BrironexLabel lblName;
        private ZenroLor.BrironexTextBox txtQueryName;
        private ZenroLor.BrironexTrueDbGridNew dgQueryDesigner;
        private ZenroLor.BrironexGroupBox gbReqParameter;
        private ZenroLor.BrironexCheckBox chkProductFilter;
        private ZenroLor.BrironexCheckBox chkDateUpTo;
        private ZenroLor.BrironexCheckBox chkDateForm;
        /// <summary>
        /// Service object used to load the record, save, delete, list all queries for browsing and
        /// supply the query-step names.
        /// </summary>
        private wsTrekkerWinServices.wsQueryDesigner objWsQueryDesigner = new wsTrekkerWinServices.wsQueryDesigner();
        /// <summary>
        /// The header is read by index 0 in FillDataInControls and by name Query_Mas in
        /// FillDataTable and SaveData. The grid is bound to Tables[1], and validation reads the
        /// steps from Query_Dtl.
        /// </summary>
        public DataSet dsQueryDesigner;
        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        private ZenroLor.BrironexCheckBox chkCustomerFilter;
        private ZenroLor.BrironexCheckBox chkAccountFilter;
        private ZenroLor.BrironexCheckBox chkVendorFilter;
        /// <summary>
        /// Grid drop-down for the QueryStepID column, filled by SetQueryDropDown. Its close handler
        /// treats the id -1 as a request to open frmQuriesDesigner.
        /// </summary>
        private ZenroLor.BrironexDropDown ddSelectQueryName;
        private ZenroLor.BrironexComboBox cboParameterForm;
        private ZenroLor.BrironexLabel LblParameter;
        /// <summary>
        /// Supplies the form list: after wsDynamicFrmGet(0), Tables[0] of dsFrmDef holds PKFormID
        /// and AttrFormName.
        /// </summary>
        private wsTrekkerWinServices.wsDynamic objDynamic = new wsTrekkerWinServices.wsDynamic();
        /// <summary>
        /// Grid drop-down for the FKFormID column, filled by SetFormDropDown from a copy of the
        /// form list.
        /// </summary>
        private ZenroLor.BrironexDropDown ddForm;
        #endregion
        #region Default Constructor

        ///<summary>
        /// Constructor
        /// </summary>
        public frmQueryDesigner()
        {
            InitializeComponent();
        }
        #endregion

        #region Dispose Method
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion
        
        #region SetFormLoad Method
        /// <summary>
        /// Define parameters for grids and form
        /// </summary>
        public override void SetFormLoad()
        {
            // SaveBeforePrint is kept on even though print, preview, print options and find are
            // all hidden.
            SaveBeforePrint = true;
            IsPrintButton = false;
            IsPrintPreviewButton = false;
            IsPrintOptionButton = false;
            IsFindButton = false;
        }
        #endregion

        #region ReadData Method
        /// <summary>
        /// Read data or fill the form
        /// </summary>
        /// <param name="nMode">
        /// Addnew or View
        /// </param>
        /// <param name="IsError">
        /// Error flag
        /// </param>
        public override void ReadData(SystemClass.General.FormMode nMode, ref int IsError)
        {
            // Any exception during loading goes to the shared error handler, and the form stays
            // open with whatever was bound before the failure.
            try
            {
                // The reference to dsFrmDef is taken before wsDynamicFrmGet(0) is called.
                DataSet dsDynamic = objDynamic.dsFrmDef;
                // The reference taken above is read only after this call, so the code relies on
                // the call filling that same DataSet rather than replacing it.
                objDynamic.wsDynamicFrmGet(0);
                // The combo's value is PKFormID, so FillDataInControls can select an entry by
                // assigning the stored FormParamID.
                cboParameterForm.SetData(dsDynamic.Tables[0], "PKFormID", "AttrFormName");
                // A copy is passed so the grid drop-down and the parameter combo are bound to
                // separate tables.
                SetFormDropDown(dsDynamic.Copy());
                // The query list must be bound before SetGridDropDown, which hides its QueryStepID
                // column.
                SetQueryDropDown();
                // Attaches both drop-downs to their grid columns. The same call is repeated after
                // the step dialog closes.
                SetGridDropDown();

                // Draft, cancel and recall buttons are turned off after every load.
                IsSaveAsDraftButton = IsConvertToDraftButton = IsCancelButton = IsRecallButton = false;
                // The dataset is fetched in both modes. If it comes back with no header row,
                // FillDataTable adds one before saving.
                dsQueryDesigner = objWsQueryDesigner.wsUniqueGet(nUID);
                // The grid shows the second table. FillDataInControls reads the header from the
                // first.
                dgQueryDesigner.SetDataBinding(dsQueryDesigner, dsQueryDesigner.Tables[1].TableName, true);
               // Controls are filled only in view mode. In add mode they keep their designer
               // defaults.
               if (nMode == SystemClass.General.FormMode.ViewMode)
                   FillDataInControls();
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling(100, exp, true, exp.Message, "frmQueryDesigner_ReadData");
            }
        }

        #endregion

        #region " Set Form Drop Down "
        /// <summary>
        /// Setting up the form drop down of the grid and the parameter form combo
        /// </summary>
        private void SetFormDropDown(DataSet dsDynamic)
        {
            ddForm.DataSource = dsDynamic.Tables[0];
            ddForm.DisplayMember = "AttrFormName";
            ddForm.ValueMember="PKFormID";

            // This binds ddForm to FKFormID before its columns are hidden. SetGridDropDown binds
            // the same pair again later.
            dgQueryDesigner.SetDropDown(ddForm, "FKFormID");
            foreach (DataColumn Col in dsDynamic.Tables[0].Columns)
            {
                // Only AttrFormName stays visible in both the grid drop-down and the combo. The
                // combo has the same columns because it uses the same form list.
                if (Col.ColumnName != "AttrFormName")
                {
                    ddForm.DisplayColumns[Col.ColumnName].Visible = false;
                    cboParameterForm.Splits[0].DisplayColumns[Col.ColumnName].Visible = false;
                }
            }
        }
        #endregion

        #region FillDataInControls Method

        /// <summary>
        /// Display data in form controls
        /// </summary>
        public override void FillDataInControls()
        {
            try
            {
                // Only the first header row is read. An empty table throws, and the handler below
                // reports the error.
                txtQueryName.Text = GeneralClass.SwilConvert.ToString(dsQueryDesigner.Tables[0].Rows[0]["QueryName"].ToString());
                // Each flag column read here has a matching write in FillDataTable, so a new flag
                // needs both a read and a write.
                chkDateForm.Checked = GeneralClass.SwilConvert.ToBoolean(dsQueryDesigner.Tables[0].Rows[0]["DateFrom"]);
                chkDateUpTo.Checked = GeneralClass.SwilConvert.ToBoolean(dsQueryDesigner.Tables[0].Rows[0]["DateUpto"]);
                chkProductFilter.Checked = GeneralClass.SwilConvert.ToBoolean(dsQueryDesigner.Tables[0].Rows[0]["ProductFilter"]);
                chkCustomerFilter.Checked = GeneralClass.SwilConvert.ToBoolean(dsQueryDesigner.Tables[0].Rows[0]["CustomerFilter"]);
                chkVendorFilter.Checked = GeneralClass.SwilConvert.ToBoolean(dsQueryDesigner.Tables[0].Rows[0]["VendorFilter"]);
                chkAccountFilter.Checked = GeneralClass.SwilConvert.ToBoolean(dsQueryDesigner.Tables[0].Rows[0]["AccountFilter"]);
                // A stored id with no matching PKFormID in the combo's list does not select a form
                // entry.
                cboParameterForm.SelectedValue = GeneralClass.SwilConvert.ToInt64(dsQueryDesigner.Tables[0].Rows[0]["FormParamID"]);

                
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling(100, exp, true, exp.Message, "frmQueryDesigner_FillDataInControls()");
            }
        }

        #endregion

        #region ValidData Method
        /// <summary>
        /// check validation
        /// </summary>
        /// <returns>
        /// Returns true if the data is valid
        /// </returns>

        public override bool ValidData()
        {
            // Any exception here, such as a missing Query_Dtl table, makes the method return false
            // without a message.
            try
            {
                // UpdateData commits the cell being edited so the checks below see it. After
                // AcceptChanges every row reads as Unchanged, so from here a removed step is
                // marked only by ModeForm 2.
                dgQueryDesigner.UpdateData();
                dsQueryDesigner.AcceptChanges();
                // Only an exactly empty name is rejected. A name made only of spaces passes this
                // check.
                if (txtQueryName.Text == "")
                {
                    MessageBox.Show("Please Select A Query Name to Save Query");
                    return false;
                }
                // Steps with ModeForm 2 are removed rows and do not count as steps.
                if (dsQueryDesigner.Tables["Query_Dtl"].Select("ModeForm<>2").Length == 0)
                {
                    MessageBox.Show("Please Select At Least One Step To Execute Query");
                    return false;
                }
                // IsNull treats a missing StepID the same as zero. Either one blocks the save.
                if (dsQueryDesigner.Tables["Query_Dtl"].Select("ModeForm<>2 And IsNull(StepID,0)=0").Length > 0)
                {
                    MessageBox.Show("Please Provide StepID For The Query");
                    return false;
                }
                return true;
            }
            catch { return false; }
        }
        #endregion

        #region SaveData Method
    /// <summary>
    /// Save Data
    /// </summary>
    /// <returns>
    /// Returns true if the record was saved
    /// </returns>
    public override bool SaveData()
        {
            // The header row is refreshed from the controls before the service call.
            FillDataTable();
            // The service result becomes the form's current id, so a later undo or browse uses it.
            nUID = objWsQueryDesigner.wsSetAddUpd();
            // A result of 0 means the save failed. The id is then restored from QueryStepID on the
            // header row. Any negative result also returns false, but nUID keeps that value.
            if (nUID == 0)
            {
                // Row 0 is expected here because FillDataTable adds a header row when the table is
                // empty, unless that method failed and reported an error.
                nUID = SwilConvert.ToInt64(dsQueryDesigner.Tables["Query_Mas"].Rows[0]["QueryStepID"]);
                return false;
            }
            // Example: a result of 15 leaves nUID at 15 and returns true.
            return (nUID > 0);
        }
        #endregion

        /// <summary>
        /// Get data from form controls
        /// </summary>

        #region FillDataTable Method
        public override void FillDataTable()
        {
            // Errors are reported through the shared handler and not rethrown, so SaveData and
            // DeleteData still go on to call the service.
            try
            {
                // A new query has no header row yet, so one is added before the controls are
                // copied into it.
                if (dsQueryDesigner.Tables["Query_Mas"].Rows.Count == 0)
                {
                    DataRow dr = dsQueryDesigner.Tables["Query_Mas"].NewRow();
                    dsQueryDesigner.Tables["Query_Mas"].Rows.Add(dr);
                }
                // Every header row gets the same control values. Normally there is exactly one.
                foreach (DataRow dr in dsQueryDesigner.Tables["Query_Mas"].Rows)
                {

                    dr["QueryName"] = SwilConvert.ToString(txtQueryName.Text);
                    // The header is stamped with the user who saves it.
                    dr["FKUserID"] = SystemClass.General.gblstrUserID;
                    // The flags are stored as the checkbox booleans, and FillDataInControls reads
                    // them back with ToBoolean.
                    dr["DateFrom"] = chkDateForm.Checked;
                    dr["DateUpto"] =chkDateUpTo.Checked;
                    dr["ProductFilter"] = chkProductFilter.Checked;
                    dr["CustomerFilter"] = chkCustomerFilter.Checked;
                    dr["VendorFilter"] = chkVendorFilter.Checked;
                    dr["AccountFilter"] = chkAccountFilter.Checked;
                    // The parameter form id is the PKFormID value of the selected combo entry.
                    dr["FormParamID"] = SwilConvert.ToInt64(cboParameterForm.SelectedValue);
                }


            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling(100, exp, true, exp.Message, "frmQueryDesigner_FillDataTable()");
            }
        }
        #endregion

        #region UndoData Method
        /// <summary>
        /// Reject changes made
        /// </summary>
        public override void UndoData(object sender, EventArgs e)
        {
            // Because the form reloads through SetForm, unsaved grid deletions that are only
            // marked with ModeForm 2 also disappear.
            try
            {
                // Undo reloads the record through SetForm with the current id and series. It does
                // not reject changes on the dataset.
                SetForm(nUID, FKSeriesID);
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling(100, exp, true, exp.Message, "frmQueryDesigner_CancelData(()");
            }
        }
        #endregion

        #region DeleteData Method
        /// <summary>
        /// Delete the record
        /// </summary>
        public override bool DeleteData(object sender, EventArgs e)
        {
            bool blnReSult = false;
            try
            {
                // The header row is refreshed from the controls before wsDelete is called.
                FillDataTable();
                // The service result is returned as the result of the delete. An exception in the
                // call returns false after the error is reported.
                blnReSult = objWsQueryDesigner.wsDelete();
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling(100, exp, true, exp.Message, "frmQueryDesigner_DeleteData()");
                blnReSult = false;
            }
            return blnReSult;
        }
        #endregion DeleteData Method

        #region BrowseData Method
        /// <summary>
        /// Show all records
        /// </summary>
        public override void BrowseData()
        {
            DataSet dsBrowse = new DataSet();
            // The full list is fetched from the service each time the user browses.
            dsBrowse = objWsQueryDesigner.wsGetQueryDesignerAll();

            // Each entry holds a field name, a column caption and a width.
            string[,] strAryField_Name_Caption ={
													{"QueryName","Query Name","50"},
													{"UserName","User Name","50"},
                                                    {"DATE_MODIFIED","DATE MODIFIED","100"},	
                                                    {"DateFrom","Date From","20"},
                                                    {"DateUpto","Date Upto","20"},
                                                     {"ProductFilter","Product Filter","40"},
                                                     {"CustomerFilter","Customer Filter","40"},
                                                     {"VendorFilter","Vendor Filter","40"},
                                                     {"AccountFilter","Account Filter","40"},
                                                };

            // A fresh designer instance is handed to the list. This form closes before the list is
            // shown.
            frmQueryDesigner obj = new frmQueryDesigner();
            // The list form receives the browse data, the column spec, a new designer instance and
            // the current nUID.
            FrmListBase lst = new FrmListBase(dsBrowse, strAryField_Name_Caption, obj, false, "Query Designer", 0, nUID);
            lst.IsPrevNextButton = false;
            this.Close();
            lst.Show();
        }
        #endregion

      
        #region Design Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQueryDesigner));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style9 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style10 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style11 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style12 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style13 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style14 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style15 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style16 = new C1.Win.C1TrueDBGrid.Style();
            this.gbQueryHead = new ZenroLor.BrironexGroupBox(this.components);
            this.cboParameterForm = new ZenroLor.BrironexComboBox(this.components);
            this.LblParameter = new ZenroLor.BrironexLabel(this.components);
            this.gbReqParameter = new ZenroLor.BrironexGroupBox(this.components);
            this.chkAccountFilter = new ZenroLor.BrironexCheckBox(this.components);
            this.chkVendorFilter = new ZenroLor.BrironexCheckBox(this.components);
            this.chkCustomerFilter = new ZenroLor.BrironexCheckBox(this.components);
            this.chkProductFilter = new ZenroLor.BrironexCheckBox(this.components);
            this.chkDateUpTo = new ZenroLor.BrironexCheckBox(this.components);
            this.chkDateForm = new ZenroLor.BrironexCheckBox(this.components);
            this.brironexLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.lblName = new ZenroLor.BrironexLabel(this.components);
            this.txtQueryName = new ZenroLor.BrironexTextBox();
            this.dgQueryDesigner = new ZenroLor.BrironexTrueDbGridNew();
            this.ddSelectQueryName = new ZenroLor.BrironexDropDown();
            this.ddForm = new ZenroLor.BrironexDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCopy)).BeginInit();
            this.gbQueryHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboParameterForm)).BeginInit();
            this.gbReqParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueryDesigner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSelectQueryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddForm)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // dispHelp
            // 
            this.dispHelp.SetHelpTopic(this.timer1, null);
            this.timer1.Interval = 60000;

            // 
            // errRemark
            // 
            this.dispHelp.SetHelpTopic(this.errRemark, null);
            // 
            // dispHelp
            // 
            this.dispHelp.Location = new System.Drawing.Point(680, 25);
            this.dispHelp.Size = new System.Drawing.Size(1, 361);
            // 
            // gbQueryHead
            // 
            this.gbQueryHead.Controls.Add(this.cboParameterForm);
            this.gbQueryHead.Controls.Add(this.LblParameter);
            this.gbQueryHead.Controls.Add(this.gbReqParameter);
            this.gbQueryHead.Controls.Add(this.brironexLabel1);
            this.gbQueryHead.Controls.Add(this.lblName);
            this.gbQueryHead.Controls.Add(this.txtQueryName);
            this.dispHelp.SetHelpTopic(this.gbQueryHead, null);
            this.gbQueryHead.Location = new System.Drawing.Point(10, 28);
            this.gbQueryHead.Name = "gbQueryHead";
            this.gbQueryHead.Size = new System.Drawing.Size(665, 80);
            this.gbQueryHead.TabIndex = 0;
            this.gbQueryHead.TabStop = false;
            // 
            // cboParameterForm
            // 
            this.cboParameterForm.AddItemSeparator = ';';
            this.cboParameterForm.AutoCompletion = true;
            this.cboParameterForm.AutoDropDown = true;
            this.cboParameterForm.Caption = "";
            this.cboParameterForm.CaptionHeight = 17;
            this.cboParameterForm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboParameterForm.CheckTextValidation = true;
            this.cboParameterForm.ColumnCaptionHeight = 17;
            this.cboParameterForm.ColumnFooterHeight = 17;
            this.cboParameterForm.ContentHeight = 15;
            this.cboParameterForm.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboParameterForm.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboParameterForm.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboParameterForm.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParameterForm.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboParameterForm.EditorHeight = 15;
            this.cboParameterForm.FormattingEnabled = true;
            this.dispHelp.SetHelpTopic(this.cboParameterForm, null);
            this.cboParameterForm.Images.Add(((System.Drawing.Image)(resources.GetObject("cboParameterForm.Images"))));
            this.cboParameterForm.IsAlias = false;
            this.cboParameterForm.ItemHeight = 15;
            this.cboParameterForm.LimitToList = true;
            this.cboParameterForm.Location = new System.Drawing.Point(107, 51);
            this.cboParameterForm.MatchEntryTimeout = ((long)(2000));
            this.cboParameterForm.MaxDropDownItems = ((short)(5));
            this.cboParameterForm.MaxLength = 32767;
            this.cboParameterForm.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboParameterForm.Name = "cboParameterForm";
            this.cboParameterForm.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboParameterForm.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboParameterForm.SelectedItem = "";
            this.cboParameterForm.Size = new System.Drawing.Size(263, 21);
            this.cboParameterForm.SuperBack = true;
            this.cboParameterForm.TabIndex = 15;
            this.cboParameterForm.PropBag = resources.GetString("cboParameterForm.PropBag");
            // 
            // LblParameter
            // 
            this.LblParameter.AutoSize = true;
            this.dispHelp.SetHelpTopic(this.LblParameter, null);
            this.LblParameter.Location = new System.Drawing.Point(6, 52);
            this.LblParameter.Name = "LblParameter";
            this.LblParameter.Size = new System.Drawing.Size(81, 13);
            this.LblParameter.TabIndex = 14;
            this.LblParameter.Text = "Parameter Form";
            // 
            // gbReqParameter
            // 
            this.gbReqParameter.Controls.Add(this.chkAccountFilter);
            this.gbReqParameter.Controls.Add(this.chkVendorFilter);
            this.gbReqParameter.Controls.Add(this.chkCustomerFilter);
            this.gbReqParameter.Controls.Add(this.chkProductFilter);
            this.gbReqParameter.Controls.Add(this.chkDateUpTo);
            this.gbReqParameter.Controls.Add(this.chkDateForm);
            this.dispHelp.SetHelpTopic(this.gbReqParameter, null);
            this.gbReqParameter.Location = new System.Drawing.Point(378, 8);
            this.gbReqParameter.Name = "gbReqParameter";
            this.gbReqParameter.Size = new System.Drawing.Size(280, 66);
            this.gbReqParameter.TabIndex = 1;
            this.gbReqParameter.TabStop = false;
            this.gbReqParameter.Text = "Required Parameter";
            // 
            // chkAccountFilter
            // 
            this.chkAccountFilter.AutoSize = true;
            this.dispHelp.SetHelpTopic(this.chkAccountFilter, null);
            this.chkAccountFilter.Location = new System.Drawing.Point(184, 43);
            this.chkAccountFilter.Name = "chkAccountFilter";
            this.chkAccountFilter.Size = new System.Drawing.Size(91, 17);
            this.chkAccountFilter.TabIndex = 7;
            this.chkAccountFilter.Text = "Account Filter";
            this.chkAccountFilter.UseVisualStyleBackColor = true;
            // 
            // chkVendorFilter
            // 
            this.chkVendorFilter.AutoSize = true;
            this.dispHelp.SetHelpTopic(this.chkVendorFilter, null);
            this.chkVendorFilter.Location = new System.Drawing.Point(93, 43);
            this.chkVendorFilter.Name = "chkVendorFilter";
            this.chkVendorFilter.Size = new System.Drawing.Size(85, 17);
            this.chkVendorFilter.TabIndex = 6;
            this.chkVendorFilter.Text = "Vendor Filter";
            this.chkVendorFilter.UseVisualStyleBackColor = true;
            // 
            // chkCustomerFilter
            // 
            this.chkCustomerFilter.AutoSize = true;
            this.dispHelp.SetHelpTopic(this.chkCustomerFilter, null);
            this.chkCustomerFilter.Location = new System.Drawing.Point(184, 18);
            this.chkCustomerFilter.Name = "chkCustomerFilter";
            this.chkCustomerFilter.Size = new System.Drawing.Size(95, 17);
            this.chkCustomerFilter.TabIndex = 5;
            this.chkCustomerFilter.Text = "Customer Filter";
            this.chkCustomerFilter.UseVisualStyleBackColor = true;
            // 
            // chkProductFilter
            // 
            this.chkProductFilter.AutoSize = true;
            this.dispHelp.SetHelpTopic(this.chkProductFilter, null);
            this.chkProductFilter.Location = new System.Drawing.Point(93, 18);
            this.chkProductFilter.Name = "chkProductFilter";
            this.chkProductFilter.Size = new System.Drawing.Size(88, 17);
            this.chkProductFilter.TabIndex = 4;
            this.chkProductFilter.Text = "Product Filter";
            this.chkProductFilter.UseVisualStyleBackColor = true;
            // 
            // chkDateUpTo
            // 
            this.chkDateUpTo.AutoSize = true;
            this.dispHelp.SetHelpTopic(this.chkDateUpTo, null);
            this.chkDateUpTo.Location = new System.Drawing.Point(6, 43);
            this.chkDateUpTo.Name = "chkDateUpTo";
            this.chkDateUpTo.Size = new System.Drawing.Size(76, 17);
            this.chkDateUpTo.TabIndex = 1;
            this.chkDateUpTo.Text = "DateUpTo";
            this.chkDateUpTo.UseVisualStyleBackColor = true;
            // 
            // chkDateForm
            // 
            this.chkDateForm.AutoSize = true;
            this.dispHelp.SetHelpTopic(this.chkDateForm, null);
            this.chkDateForm.Location = new System.Drawing.Point(6, 18);
            this.chkDateForm.Name = "chkDateForm";
            this.chkDateForm.Size = new System.Drawing.Size(75, 17);
            this.chkDateForm.TabIndex = 0;
            this.chkDateForm.Text = "Date Form";
            this.chkDateForm.UseVisualStyleBackColor = true;
            // 
            // brironexLabel1
            // 
            this.brironexLabel1.AutoSize = true;
            this.brironexLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brironexLabel1.ForeColor = System.Drawing.Color.Red;
            this.dispHelp.SetHelpTopic(this.brironexLabel1, null);
            this.brironexLabel1.Location = new System.Drawing.Point(-3, 18);
            this.brironexLabel1.Name = "brironexLabel1";
            this.brironexLabel1.Size = new System.Drawing.Size(12, 13);
            this.brironexLabel1.TabIndex = 2;
            this.brironexLabel1.Text = "*";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.dispHelp.SetHelpTopic(this.lblName, null);
            this.lblName.Location = new System.Drawing.Point(6, 22);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 13;
            this.lblName.Text = "Query";
            // 
            // txtQueryName
            // 
            this.txtQueryName.DecimalPlace = 2;
            this.dispHelp.SetHelpTopic(this.txtQueryName, null);
            this.txtQueryName.IsInteger = false;
            this.txtQueryName.IsMandatory = false;
            this.txtQueryName.IsNegative = true;
            this.txtQueryName.IsNumeric = false;
            this.txtQueryName.IsPercentage = false;
            this.txtQueryName.Location = new System.Drawing.Point(107, 19);
            this.txtQueryName.MaxLength = 50;
            this.txtQueryName.Name = "txtQueryName";
            this.txtQueryName.Size = new System.Drawing.Size(263, 20);
            this.txtQueryName.TabIndex = 0;
            // 
            // dgQueryDesigner
            // 
            this.dgQueryDesigner.AllowAddNew = true;
            this.dgQueryDesigner.AllowDelete = true;
            this.dgQueryDesigner.AllowFilter = false;
            this.dgQueryDesigner.AllowSort = false;
            this.dgQueryDesigner.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgQueryDesigner.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgQueryDesigner.CellTipsDelay = 200;
            this.dgQueryDesigner.ColumnFooters = true;
            this.dispHelp.SetHelpTopic(this.dgQueryDesigner, null);
            this.dgQueryDesigner.Images.Add(((System.Drawing.Image)(resources.GetObject("dgQueryDesigner.Images"))));
            this.dgQueryDesigner.Location = new System.Drawing.Point(10, 114);
            this.dgQueryDesigner.Name = "dgQueryDesigner";
            this.dgQueryDesigner.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgQueryDesigner.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgQueryDesigner.PreviewInfo.ZoomFactor = 75;
            this.dgQueryDesigner.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgQueryDesigner.PrintInfo.PageSettings")));
            this.dgQueryDesigner.Size = new System.Drawing.Size(665, 270);
            this.dgQueryDesigner.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgQueryDesigner.TabIndex = 1;
            this.dgQueryDesigner.WrapCellPointer = true;
            this.dgQueryDesigner.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgQueryDesigner_AfterColumnUpdate);
            this.dgQueryDesigner.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgQueryDesigner_BeforeDelete);
            this.dgQueryDesigner.PropBag = resources.GetString("dgQueryDesigner.PropBag");
            // 
            // ddSelectQueryName
            // 
            this.ddSelectQueryName.AllowColMove = true;
            this.ddSelectQueryName.AllowColSelect = true;
            this.ddSelectQueryName.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddSelectQueryName.AlternatingRows = false;
            this.ddSelectQueryName.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddSelectQueryName.CaptionStyle = style1;
            this.ddSelectQueryName.ColumnCaptionHeight = 17;
            this.ddSelectQueryName.ColumnFooterHeight = 17;
            this.ddSelectQueryName.EvenRowStyle = style2;
            this.ddSelectQueryName.FetchRowStyles = false;
            this.ddSelectQueryName.FooterStyle = style3;
            this.ddSelectQueryName.HeadingStyle = style4;
            this.dispHelp.SetHelpTopic(this.ddSelectQueryName, null);
            this.ddSelectQueryName.HighLightRowStyle = style5;
            this.ddSelectQueryName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSelectQueryName.Images"))));
            this.ddSelectQueryName.LimitToList = true;
            this.ddSelectQueryName.Location = new System.Drawing.Point(130, 134);
            this.ddSelectQueryName.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddSelectQueryName.Name = "ddSelectQueryName";
            this.ddSelectQueryName.OddRowStyle = style6;
            this.ddSelectQueryName.RecordSelectorStyle = style7;
            this.ddSelectQueryName.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddSelectQueryName.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddSelectQueryName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddSelectQueryName.ScrollTips = false;
            this.ddSelectQueryName.Size = new System.Drawing.Size(545, 150);
            this.ddSelectQueryName.Style = style8;
            this.ddSelectQueryName.TabIndex = 100001;
            this.ddSelectQueryName.TabStop = false;
            this.ddSelectQueryName.Text = "brironexDropDown1";
            this.ddSelectQueryName.ValueTranslate = true;
            this.ddSelectQueryName.Visible = false;
            this.ddSelectQueryName.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddSelectQueryName.DropDownOpen += new System.EventHandler(this.ddSelectQueryName_DropDownOpen);
            this.ddSelectQueryName.DropDownClose += new System.EventHandler(this.ddSelectQueryName_DropDownClose);
            this.ddSelectQueryName.PropBag = resources.GetString("ddSelectQueryName.PropBag");
            // 
            // ddForm
            // 
            this.ddForm.AllowColMove = true;
            this.ddForm.AllowColSelect = true;
            this.ddForm.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddForm.AlternatingRows = false;
            this.ddForm.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddForm.CaptionStyle = style9;
            this.ddForm.ColumnCaptionHeight = 17;
            this.ddForm.ColumnFooterHeight = 17;
            this.ddForm.EvenRowStyle = style10;
            this.ddForm.FetchRowStyles = false;
            this.ddForm.FooterStyle = style11;
            this.ddForm.HeadingStyle = style12;
            this.dispHelp.SetHelpTopic(this.ddForm, null);
            this.ddForm.HighLightRowStyle = style13;
            this.ddForm.Images.Add(((System.Drawing.Image)(resources.GetObject("ddForm.Images"))));
            this.ddForm.LimitToList = true;
            this.ddForm.Location = new System.Drawing.Point(379, 202);
            this.ddForm.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddForm.Name = "ddForm";
            this.ddForm.OddRowStyle = style14;
            this.ddForm.RecordSelectorStyle = style15;
            this.ddForm.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddForm.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddForm.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddForm.ScrollTips = false;
            this.ddForm.Size = new System.Drawing.Size(223, 150);
            this.ddForm.Style = style16;
            this.ddForm.TabIndex = 100002;
            this.ddForm.Text = "brironexDropDown1";
            this.ddForm.ValueTranslate = true;
            this.ddForm.Visible = false;
            this.ddForm.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddForm.PropBag = resources.GetString("ddForm.PropBag");
            // 
            // frmQueryDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 386);
            this.Controls.Add(this.ddForm);
            this.Controls.Add(this.ddSelectQueryName);
            this.Controls.Add(this.dgQueryDesigner);
            this.Controls.Add(this.gbQueryHead);
            this.dispHelp.SetHelpTopic(this, null);
            this.IsCancelButton = false;
            this.IsConvertToDraftButton = false;
            this.IsDeleteButton = false;
            this.IsOpenVoucher = false;
            this.IsRecallButton = false;
            this.Name = "frmQueryDesigner";
            this.Tag = "659";
            this.Text = "Query Designer";
            this.Controls.SetChildIndex(this.gbQueryHead, 0);
            this.Controls.SetChildIndex(this.dgQueryDesigner, 0);
            this.Controls.SetChildIndex(this.ddSelectQueryName, 0);
            this.Controls.SetChildIndex(this.ddForm, 0);
            this.Controls.SetChildIndex(this.dispHelp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCopy)).EndInit();
            this.gbQueryHead.ResumeLayout(false);
            this.gbQueryHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboParameterForm)).EndInit();
            this.gbReqParameter.ResumeLayout(false);
            this.gbReqParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQueryDesigner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSelectQueryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddForm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region delete logic
        /// <summary>
        /// The grid delete is cancelled, so the row stays in the dataset. It is marked with
        /// ModeForm 2 and hidden instead, and ValidData skips any row with ModeForm 2.
        /// </summary>
        private void dgQueryDesigner_BeforeDelete(object sender, CancelEventArgs e)
        {
            // Errors are reported and not rethrown. If one happens after e.Cancel is set, the row
            // stays in place unmarked.
            try
            {
                // The check allows this handler to be called directly with a null argument.
                if (e != null)
                    e.Cancel = true;
                // This writes to the grid's current row, so the hidden row in the next step is the
                // same row that gets marked.
                dgQueryDesigner.Columns["ModeForm"].Value = 2;
                // Only split 0 is hidden. The row stays in the bound table.
                dgQueryDesigner.Splits[0].Rows[dgQueryDesigner.Row].Visible = false;
            }
            catch (Exception exp)
            {
                // The handler name is passed as the source label for the shared error report.
                SystemClass.GlobalError.ErrorHandling(100, exp, true, exp.Message, "dgQueryDesigner_BeforeDelete");
            }
        }
        #endregion

        #region " Set Drop Down "

        /// <summary>
        /// Fetches the query-step list from the service on every call and binds it, showing
        /// QueryStepName and storing QueryStepID. ReadData calls it at load, and the drop-down
        /// close handler calls it after the dialog.
        /// </summary>
        private void SetQueryDropDown()
        {
            DataSet DsUnique = new DataSet();
            // This replaces the empty DataSet created on the line above.
            DsUnique = objWsQueryDesigner.wsGetAllQueryName();
            ddSelectQueryName.DataSource = DsUnique.Tables[0];
            ddSelectQueryName.DisplayMember = "QueryStepName";
            ddSelectQueryName.ValueMember = "QueryStepID";
        }

        /// <summary>
        /// Attaches the query-step and form drop-downs to the QueryStepID and FKFormID grid
        /// columns. It must run after SetQueryDropDown so that the QueryStepID display column
        /// exists to be hidden.
        /// </summary>
        private void SetGridDropDown()
        {
            try
            {
                dgQueryDesigner.SetDropDown(ddSelectQueryName, "QueryStepID");
                dgQueryDesigner.SetDropDown(ddForm, "FKFormID");
                // Only the name column shows in the list. Any error while binding is ignored.
                ddSelectQueryName.DisplayColumns["QueryStepID"].Visible = false;
            }
            catch { }
        }

        private void dgQueryDesigner_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
        }

        private void ddSelectQueryName_DropDownOpen(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A QueryStepID of -1 in the drop-down opens frmQuriesDesigner as a dialog.
        /// </summary>
        private void ddSelectQueryName_DropDownClose(object sender, EventArgs e)
        {
            // This reads the id of the row chosen in the list when it closes. Example: choosing an
            // entry with id 7 leaves 7 in the cell, while -1 opens the dialog.
            if (SwilConvert.ToInt64(ddSelectQueryName.Columns["QueryStepID"].Value) == -1)
            {
                frmQuriesDesigner obj = new frmQuriesDesigner();
                // ShowDialog blocks until the dialog closes, so nUID is read only after the user
                // has finished with it.
                obj.ShowDialog();
                // The id from the dialog is written into the cell before the lists are reloaded
                // and rebound.
                dgQueryDesigner.Columns["QueryStepID"].Value = obj.nUID;
                // With ValueTranslate on, the cell shows a name only if its id is in the list, so
                // the list is fetched again after the dialog to include the id just written.
                SetQueryDropDown();
                SetGridDropDown();
            }
        }
        #endregion
    }
}
