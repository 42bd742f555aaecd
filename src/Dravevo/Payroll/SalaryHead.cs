/*
 * Edits one salary head record through a form built on the shared base view. The constructor runs
 * InitializeComponent, stores the rights tag and nUID, and then calls CreateControls.
 * CreateControls gets the dataset and unique column from a wsSalaryHead service, points the
 * binding source at its SalaryHead table, and builds the labels, text boxes, combos and check
 * boxes inside gbBase. SetFormLoad fills the four combos and then binds every input to a column of
 * bsBase, so it depends on the controls that CreateControls made. The alias button asks the
 * service for a new alias, and two handlers stop a second rounding check box from being ticked
 * while the other is checked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using ZenroLor;
using ErrorClass;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;
using VelveMex;
using VelveMex.DataSets;

namespace Dravevo.Payroll
{
    /// <summary>
    /// Sets Salary Head amoung employees 
    /// </summary>
    public class SalaryHead : Dravevo.Base.frmBaseFormView
    {

        // DataSet of Salary head
        private dsSalaryHead dsSalaryHead;
        private ZenroLor.BrironexLabel lblNameMan;
        private ZenroLor.BrironexLabel lblName;
        private ZenroLor.BrironexTextBox txtName;
        private ZenroLor.BrironexButton btnAutogenerate;
        private ZenroLor.BrironexTextBox txtAlias;
        private ZenroLor.BrironexLabel lblAlias;
        private ZenroLor.BrironexCheckBox chkEditable;
        private Dravevo.Custom_Controls.cboFormula cboFormula;
        private ZenroLor.BrironexLabel lblFormula;
        private ZenroLor.BrironexTextBox txtValue;
        private ZenroLor.BrironexLabel lblSalHeadvalue;
        private ZenroLor.BrironexLabel lblType;
        private Dravevo.Custom_Controls.cboType cboType;
        private ZenroLor.BrironexLabel lblValue;
        private Dravevo.Custom_Controls.cboValue cboValue;
        private ZenroLor.BrironexLabel lblCriteriaType;
        private Dravevo.Custom_Controls.cboCriteria cboCriteriaType;
        private ZenroLor.BrironexLabel lblCriteriaValue;
        private ZenroLor.BrironexTextBox txtCriteriaValue;
        private ZenroLor.BrironexCheckBox chkRFNext;
        private ZenroLor.BrironexCheckBox chkRFPrevious;
        private ZenroLor.BrironexTextBox txtRoundF;
        private ZenroLor.BrironexLabel lblRoundF;
        #region --- Windows Constructors ---
        // Declare a private Container
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent runs first to set the form's size and scaling, and nUID goes into
        /// the inherited field before CreateControls runs, so it is already set by then.
        /// </summary>
        public SalaryHead(object Tag, long nUID)
        {
            InitializeComponent();
            //This Tag variable is used to get the user rights to access the form
            base.Tag = Tag;
            this.nUID = nUID;

            CreateControls();
            
        }
        #endregion

        #region --- Function CreateControls ---

        /// <summary>
        /// This function initializes the Control and the BaseClasses
        /// </summary>
        public override void CreateControls()
        {
            // Initialize the webservice object
            this.objwsBase = new wsSalaryHead();

            // Set the dataset reference
            this.dsBase = dsSalaryHead = ((wsSalaryHead)objwsBase).dsSalaryHead;

            // Set the Unique Column for delete checkings
            this.UniqueColumn = ((wsSalaryHead)objwsBase).UniqueColumn;

            //Bind the binding source with the dataset and datamember
            ((System.Windows.Forms.BindingSource)this.bsBase).DataSource = dsSalaryHead.SalaryHead;

            // InitializeComponent in this class never creates the container, so it is made here
            // before the labels below receive it, and Dispose frees it only when it is not null.
            components = new System.ComponentModel.Container();



            // Index 0 is the front of the form's control collection, so gbBase is moved ahead of
            // the other base controls before its children are added.
            this.Controls.SetChildIndex(this.gbBase, 0);



            
            this.lblNameMan = new ZenroLor.BrironexLabel(this.components, 34, 30, "lblNameMan", true);
            this.lblName = new ZenroLor.BrironexLabel(this.components, 44, 35, 49, 16, "Name", "lblName");
            this.txtName = new ZenroLor.BrironexTextBox(154, 29, 220, 22, "txtName", 1,false);
            this.lblAlias = new ZenroLor.BrironexLabel(this.components, 44, 63, 43, 16, "Alias", "lblAlias");
            this.txtAlias = new ZenroLor.BrironexTextBox(154, 60, 137, 22, "txtAlias", 2,false);
            // The button gets an empty caption and the name btnAlias, and its Click handler, wired
            // further down, is what fills txtAlias.
            this.btnAutogenerate = new ZenroLor.BrironexButton(this.components, 293, 58, 79, 26, 3, true, "", "btnAlias");
            this.lblFormula = new ZenroLor.BrironexLabel(this.components, 44, 96, 64, 16, "Formula", "lblFormula");
            this.cboFormula = new Dravevo.Custom_Controls.cboFormula(154, 90, 220, 24, "cboFormula", 4, true);
            this.lblSalHeadvalue = new ZenroLor.BrironexLabel(this.components, 44, 124, 71, 16, "Value(%)", "lblSalHeadvalue");
            // txtValue, txtCriteriaValue and txtRoundF are built with the same trailing arguments,
            // including the global amount round-off factor, so a change to that setting or to this
            // argument list affects all three numeric boxes alike.
            this.txtValue = new ZenroLor.BrironexTextBox(154, 121, 220, 22, "txtValue", 5, true, true, General.gblintAmountRoundOfFactor, true);
            this.lblType = new ZenroLor.BrironexLabel(this.components, 44, 157, 44, 16, "Type", "lblType");
            this.cboType = new Dravevo.Custom_Controls.cboType(154, 151, 220, 24, "cboType", 6, true);
            this.lblCriteriaType = new ZenroLor.BrironexLabel(this.components, 44, 190, 98, 16, "Criteria Type", "lblCriteriaType");
            this.cboCriteriaType = new Dravevo.Custom_Controls.cboCriteria(154, 182, 220, 24, "cboCriteriaType", 7, true);
            this.lblValue = new ZenroLor.BrironexLabel(this.components, 44, 218, 48, 16, "Value", "lblValue");
            this.cboValue = new Dravevo.Custom_Controls.cboValue(154, 215, 220, 24, "cboValue", 8, true);
            this.lblCriteriaValue = new ZenroLor.BrironexLabel(this.components, 44, 252, 102, 16, "Criteria Value", "lblCriteriaValue");
            this.txtCriteriaValue = new ZenroLor.BrironexTextBox(154, 249, 220, 24, "txtCriteriaValue", 9, true, true, General.gblintAmountRoundOfFactor, true);

            this.txtRoundF = new ZenroLor.BrironexTextBox(154, 281, 220, 22, "txtRoundF", 10, true, true, General.gblintAmountRoundOfFactor, true);
            this.lblRoundF = new ZenroLor.BrironexLabel(this.components, 44, 281, 108, 16, "Round Off Factor", "lblRoundF");
            // Only chkRFNext and chkRFPrevious of these three check boxes get CheckedChanged
            // handlers below, and chkEditable has none.
            this.chkEditable = new ZenroLor.BrironexCheckBox(47, 310, 85, 20, "chkEditable", "Editable", 11, true);
            this.chkRFNext = new ZenroLor.BrironexCheckBox(154, 310, 150, 20, "chkRFNext", "Round Off To Next Value", 12, true);
            this.chkRFPrevious = new ZenroLor.BrironexCheckBox(47, 335, 150, 20, "chkRFPrevious", "Round Off To Previous Value", 13, true);


            // A control built above but not added to gbBase would not appear on the form, so all
            // twenty-three controls are added here.
            this.gbBase.Controls.Add(this.lblCriteriaValue);
            this.gbBase.Controls.Add(this.txtCriteriaValue);
            this.gbBase.Controls.Add(this.lblValue);
            this.gbBase.Controls.Add(this.cboValue);
            this.gbBase.Controls.Add(this.lblCriteriaType);
            this.gbBase.Controls.Add(this.cboCriteriaType);
            this.gbBase.Controls.Add(this.lblType);
            this.gbBase.Controls.Add(this.cboType);
            this.gbBase.Controls.Add(this.txtValue);
            this.gbBase.Controls.Add(this.lblSalHeadvalue);
            this.gbBase.Controls.Add(this.lblFormula);
            this.gbBase.Controls.Add(this.cboFormula);
            this.gbBase.Controls.Add(this.chkEditable);
            this.gbBase.Controls.Add(this.btnAutogenerate);
            this.gbBase.Controls.Add(this.txtAlias);
            this.gbBase.Controls.Add(this.lblAlias);
            this.gbBase.Controls.Add(this.txtName);
            this.gbBase.Controls.Add(this.lblName);
            this.gbBase.Controls.Add(this.lblNameMan);
            this.gbBase.Controls.Add(this.chkRFNext);
            this.gbBase.Controls.Add(this.chkRFPrevious);
            this.gbBase.Controls.Add(this.lblRoundF);
            this.gbBase.Controls.Add(this.txtRoundF);

            // Handlers are attached only after the controls exist, because subscribing earlier
            // would dereference null fields.
            this.btnAutogenerate.Click += new System.EventHandler(this.btnAutogenerate_Click);
            this.chkRFNext.CheckedChanged += new System.EventHandler(this.chkRFNext_CheckedChanged);
            this.chkRFPrevious.CheckedChanged += new System.EventHandler(this.chkRFPrevious_CheckedChanged);
        }

        #endregion

        #region --- Function SetFormLoad ---


        /// <summary>
        /// Each combo's items are loaded with SetDropDown before the bindings are added, so the
        /// SelectedValue bindings have items to match when the current row is pushed into them.
        /// </summary>
        public override void SetFormLoad()
        {
            this.cboCriteriaType.SetDropDown();
            this.cboFormula.SetDropDown();
            this.cboType.SetDropDown();
            this.cboValue.SetDropDown();



            // Data Binding
            this.txtName.DataBindings.Add("Text", bsBase, "SalHeadName", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Every binding uses OnPropertyChanged, so each keystroke or selection is written to
            // the current row of bsBase at once rather than when the control is left, and the last
            // argument shows a DBNull column as an empty string.
            this.txtAlias.DataBindings.Add("Text", bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboFormula.DataBindings.Add("SelectedValue", bsBase, "SalHeadFormula", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtValue.DataBindings.Add("Text", bsBase, "SalHeadValue", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboType.DataBindings.Add("SelectedValue", bsBase, "SalHeadType", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboCriteriaType.DataBindings.Add("SelectedValue", bsBase, "CriteriaType", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboValue.DataBindings.Add("SelectedValue", bsBase, "Criteria", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtCriteriaValue.DataBindings.Add("Text", bsBase, "CriteriaValue", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtRoundF.DataBindings.Add("Text", bsBase, "RoundOfFactor", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.chkEditable.DataBindings.Add("Checked", bsBase, "SalHeadIsEditable", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Because the two rounding flags are bound this way, when a CheckedChanged handler
            // clears one box, false is written to RoundOfToNext or RoundOfToPrev immediately.
            this.chkRFNext.DataBindings.Add("Checked", bsBase, "RoundOfToNext", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.chkRFPrevious.DataBindings.Add("Checked", bsBase, "RoundOfToPrev", false, DataSourceUpdateMode.OnPropertyChanged, "");



            // First Control
            this.FirstControlToFocused = this.txtName;
        }
        #endregion

        /// <summary>
        /// Fills the alias from the service only when the box is blank after trimming, so an alias
        /// of three spaces is replaced while a typed alias such as BAS is left alone.
        /// </summary>
        private void btnAutogenerate_Click(object sender, EventArgs e)
        {
            if (this.txtAlias.Text.Trim() == string.Empty)
            {
                // Setting Text goes through the OnPropertyChanged binding, so the generated alias
                // reaches the Alias column without further steps.
                this.txtAlias.Text = ((wsSalaryHead)objwsBase).wsGetNewAlias();
            }
        }

        /// <summary>
        /// Keeps the rounding box that was checked first. With Next already checked, checking
        /// Previous raises this handler, which clears Previous again, and the second event then
        /// finds Previous already false and changes nothing, so Next has to be unchecked before
        /// Previous can be checked.
        /// </summary>
        private void chkRFPrevious_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkRFNext.Checked)
            {
                this.chkRFPrevious.Checked = false;
            }
        }

        /// <summary>
        /// Works the same way as the Previous handler: if Previous is already checked, a new tick
        /// on Next is cleared at once.
        /// </summary>
        private void chkRFNext_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkRFPrevious.Checked)
            {
                this.chkRFNext.Checked = false;
            }
        }

        #region --- Dispose ---
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is created in CreateControls, which the constructor calls, and it is
            // disposed before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Windows form designer generated code
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 525);
            this.Text = "SalaryHead";
        }
    }
}
