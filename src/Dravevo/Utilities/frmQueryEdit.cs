/*
 * A Windows form that edits one query: a header row of Query_Mas and its list of steps in the
 * detail grid. The header row holds the name, the parameter form and six required-parameter flags.
 * The constructor runs InitializeComponent, stores Tag and nUID, then calls CreateControls, which
 * builds the controls and gets the dataset from the query-step web service object. SetFormLoad
 * then binds the header controls through bsBase and the grid to the dataset's second table. Grid
 * deletes only mark and hide a step row, and the drop-down choices are copied into the row's ID
 * columns after each edit.
 */
using System;
using System.Windows.Forms;
using SystemClass;
using C1.Win.C1TrueDBGrid;
using ZenroLor;


namespace Dravevo.Utilities {
    public class frmQueryEdit : Base.frmBaseFormView {
        #region Variables
        /// <summary>
        /// Holds the same dataset object as dsBase, taken from the web service object in
        /// CreateControls.
        /// </summary>
        private VelveMex.DataSets.dsQueryMas dsQuery;
        private ZenroLor.BrironexGroupBox gbQueryHead;
        private ZenroLor.BrironexLabel brironexLabel1;
        private ZenroLor.BrironexLabel lblName;
        private ZenroLor.BrironexTextBox txtQueryName;
        private ZenroLor.BrironexTrueDbGridNew dgQueryDesigner;
        private ZenroLor.BrironexGroupBox gbReqParameter;
        private ZenroLor.BrironexCheckBox chkProductFilter;
        private ZenroLor.BrironexCheckBox chkDateUpTo;
        private ZenroLor.BrironexCheckBox chkDateForm;
        private ZenroLor.BrironexCheckBox chkCustomerFilter;
        private ZenroLor.BrironexCheckBox chkAccountFilter;
        private ZenroLor.BrironexCheckBox chkVendorFilter;
        private Custom_Controls.ddSelectQueryName ddSelectQueryName;
        private Custom_Controls.cboParameterForm cboParameterForm;
        private ZenroLor.BrironexLabel lblParameter;
        private Custom_Controls.ddParameterForm ddForm;
        /// <summary>
        /// Created by InitializeComponent and passed to most controls built in CreateControls, then
        /// disposed with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenroLor.BrironexGroupBox gbdgGrid;

        #endregion Variables

        /// <summary>
        /// InitializeComponent must run before CreateControls, because CreateControls passes the
        /// components container to the new controls.
        /// </summary>
        public frmQueryEdit(object Tag, long nUID) {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        #region Create Controls

        public override void CreateControls() {
            // Positions are relative to the parent group box each control is added to below.
            gbQueryHead = new BrironexGroupBox(components, 10, 15, 972, 170, "", "gbQueryHead", 0, false);
            brironexLabel1 = new BrironexLabel(components, 8, 40, 12, 13, "*", "brironexLabel1");
            lblName = new BrironexLabel(components, 17, 40, 60, 22, "Query", "lblName");
            txtQueryName = new BrironexTextBox(160, 37, 300, 22, "txtQueryName", 0, false);
            lblParameter = new BrironexLabel(components, 15, 95, 150, 22, "Parameter Form", "lblParameter");
            cboParameterForm = new Custom_Controls.cboParameterForm(160, 94, 300, 22, "cboParameterForm", 1, true);

            gbReqParameter = new BrironexGroupBox(components, 480, 25, 482, 125, "Required Parameter", "gbReqParameter", 1, false);
            chkDateForm = new BrironexCheckBox(components, 10, 35, 75, 17, "chkDateForm", "Date From", 0, true);
            chkProductFilter = new BrironexCheckBox(components, 150, 35, 88, 17, "chkProductFilter", "Product Filter", 1, true);
            chkCustomerFilter = new BrironexCheckBox(components, 300, 35, 95, 17, "chkCustomerFilter", "Customer Filter", 2, true);
            chkDateUpTo = new BrironexCheckBox(components, 10, 80, 76, 17, "chkDateUpTo", "Date UpTo", 3, true);
            chkVendorFilter = new BrironexCheckBox(components, 150, 80, 85, 17, "chkVendorFilter", "Vendor Filter", 4, true);
            chkAccountFilter = new BrironexCheckBox(components, 300, 80, 91, 17, "chkAccountFilter", "Account Filter", 5, true);

            gbdgGrid = new BrironexGroupBox(components, 13, 200, 970, 318, "", "gbdgGrid", 2, false);

            ddSelectQueryName = new Custom_Controls.ddSelectQueryName();
            ddForm = new Custom_Controls.ddParameterForm();

            this.gbQueryHead.Controls.Add(this.cboParameterForm);
            this.gbQueryHead.Controls.Add(this.lblParameter);
            this.gbQueryHead.Controls.Add(this.gbReqParameter);
            this.gbQueryHead.Controls.Add(this.brironexLabel1);
            this.gbQueryHead.Controls.Add(this.lblName);
            this.gbQueryHead.Controls.Add(this.txtQueryName);

            this.gbReqParameter.Controls.Add(this.chkAccountFilter);
            this.gbReqParameter.Controls.Add(this.chkVendorFilter);
            this.gbReqParameter.Controls.Add(this.chkCustomerFilter);
            this.gbReqParameter.Controls.Add(this.chkProductFilter);
            this.gbReqParameter.Controls.Add(this.chkDateUpTo);
            this.gbReqParameter.Controls.Add(this.chkDateForm);

            this.brironexLabel1.ForeColor = System.Drawing.Color.Red;

            // The grid is not given the components container, unlike the group boxes and labels.
            dgQueryDesigner = new BrironexTrueDbGridNew(25, 225, 947, 280, "dgQueryDesigner", "", 1, true);
            this.dgQueryDesigner.AllowAddNew = true;
            this.dgQueryDesigner.AllowDelete = true;
            // With filtering and sorting off, grid row positions stay in table order, which the
            // handlers below rely on when they index Query_Dtl by dgQueryDesigner.Row.
            this.dgQueryDesigner.AllowFilter = false;
            this.dgQueryDesigner.AllowSort = false;
            this.dgQueryDesigner.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgQueryDesigner_AfterColumnUpdate);
            // Routes grid deletes to a handler that cancels the real delete.
            this.dgQueryDesigner.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgQueryDesigner_BeforeDelete);


            this.gbdgGrid.Controls.Add(this.dgQueryDesigner);

            this.gbBase.Controls.Add(this.ddForm);
            this.gbBase.Controls.Add(ddSelectQueryName);
            // A WinForms control has one parent, so this moves the grid from gbdgGrid into gbBase,
            // and its location is then taken relative to gbBase.
            this.gbBase.Controls.Add(this.dgQueryDesigner);
            this.gbBase.Controls.Add(this.gbQueryHead);
            this.gbBase.Controls.Add(this.gbdgGrid);
            // Index 0 puts gbBase at the front of the form's z-order.
            this.Controls.SetChildIndex(this.gbBase, 0);

            objwsBase = new wsTrekkerWinServices.wsQueryStepDesigner();
            dsBase = dsQuery = ((wsTrekkerWinServices.wsQueryStepDesigner)objwsBase).dsQuery;
            // The service object is also read as a wsMaster to get the key column name.
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)objwsBase).UniqueColumn;

            // The header controls bound in SetFormLoad follow the current Query_Mas row through
            // bsBase.
            bsBase.DataSource = dsQuery.Query_Mas;
        }

        /// <summary>
        /// Turns a delete into a soft delete: the grid delete is cancelled, the row is marked with
        /// ModeForm 2 and hidden, and it stays in Query_Dtl.
        /// </summary>
        private void dgQueryDesigner_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e) {
            try {
                if (e != null) {
                    // The null check lets the handler be called with no event arguments; the row
                    // is still marked and hidden.
                    e.Cancel = true;
                }
                // The grid row number is used directly as the index into Query_Dtl.
                dsQuery.Query_Dtl[dgQueryDesigner.Row].ModeForm = 2;
                dgQueryDesigner.Splits[0].Rows[dgQueryDesigner.Row].Visible = false;

            } catch (Exception ex) {
                // Any failure, such as a row index outside Query_Dtl, is passed to the global
                // error handler instead of being thrown.
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "dgQueryDesigner_BeforeDelete");
            }
        }

        /// <summary>
        /// After a drop-down column is edited, stores the key of the chosen drop-down row in the
        /// matching ID column. For example, picking a step whose PKID is 12 sets QueryStepID to 12,
        /// and clearing the cell sets it to 0.
        /// </summary>
        private void dgQueryDesigner_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e) {
            if (e.Column.DataColumn.DataField == "QueryStepName") {
                if (GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) != "") {
                    // Reads the drop-down's current PKID, the row just picked, not the cell text.
                    dsQuery.Query_Dtl[dgQueryDesigner.Row].QueryStepID = GeneralClass.SwilConvert.ToInt64(ddSelectQueryName.Columns["PKID"].Value);
                } else {
                    dsQuery.Query_Dtl[dgQueryDesigner.Row].QueryStepID = 0;
                }
            } else if (e.Column.DataColumn.DataField == "AttrFormName") {
                if (GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) != "") {
                    // Same pattern for the parameter form, keyed by PKFormID.
                    dsQuery.Query_Dtl[dgQueryDesigner.Row].FKFormID = GeneralClass.SwilConvert.ToInt64(ddForm.Columns["PKFormID"].Value);
                } else {
                    dsQuery.Query_Dtl[dgQueryDesigner.Row].FKFormID = 0;
                }
            }
        }
        #endregion

        #region Load Events

        public override void SetFormLoad() {
            // The saved grid layout is loaded before the grid is bound.
            UIGeneral.LoadLayout(dgQueryDesigner, "frmQueryEdit");

            // Binds the grid to the dataset's second table by its name.
            dgQueryDesigner.SetBinding(dsQuery, dsQuery.Tables[1].TableName, true);
            // Attaching the drop-downs here is what lets the AfterColumnUpdate handler read their
            // selected row.
            dgQueryDesigner.SetDropDown(ddSelectQueryName, "QueryStepName");
            dgQueryDesigner.SetDropDown(ddForm, "AttrFormName");

            // OnPropertyChanged writes each change to the current header row at once, without
            // waiting for the control to lose focus.
            this.cboParameterForm.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FormParamID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

            this.txtQueryName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "QueryName", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            // The Date From check box is bound to the DateFrom column; the other flags follow the
            // same pattern.
            this.chkDateForm.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase, "DateFrom", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.chkDateUpTo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase, "DateUpto", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.chkProductFilter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase, "ProductFilter", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.chkCustomerFilter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase, "CustomerFilter", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.chkVendorFilter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase, "VendorFilter", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.chkAccountFilter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsBase, "AccountFilter", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

        }

        #endregion Load Events

        /// <summary>
        /// The base class reads the data first; only in Add mode is the parameter-form list then
        /// filled.
        /// </summary>
        public override void ReadData(General.FormMode nMode) {
            base.ReadData(nMode);

            if (nMode == General.FormMode.Add) {
                cboParameterForm.SetDropDown();

            }
        }

        /// <summary>
        /// Disposes the components container and the controls created with it before the base form
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container and sets a fixed 995 by 580 client size with no auto
        /// scaling, so the hard-coded control positions keep their layout.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(995, 580);
            this.Name = "frmQueryEdit";
            this.Text = "Edit Query";

        }

    }
}
