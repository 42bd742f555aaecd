/*
 * Records an advance paid to an employee. The constructor runs InitializeComponent, which creates
 * the components container, and then CreateControls, which takes the dataset and unique column
 * from a wsAdvanceEntry service, binds bsBase to the AdvEntry_Dtl table and builds the employee,
 * date, amount and remarks inputs inside gbBase. SetFormLoad then fills the employee list and
 * binds each input to its column. Tag and nUID are stored only after CreateControls has finished.
 */
using System.ComponentModel;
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
    /// The inputs are created in code in CreateControls, while InitializeComponent only sets the
    /// container, names, scaling and sizes.
    /// </summary>
    public class frmAdvanceEntry : Dravevo.Base.frmBaseFormView
    {
        #region --- windows constructors

        /// <summary>
        /// This container is created in InitializeComponent rather than in CreateControls, so the
        /// labels built in CreateControls receive a live container only because the constructor
        /// calls InitializeComponent first.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion


        // Datasets
        private dsAdvEntry dsAdvEntry;
        private ZenroLor.BrironexLabel lblEmployee;
        private ZenroLor.BrironexLabel lblAdvDate;
        private ZenroLor.BrironexLabel lblAdvDateMan;
        private ZenroLor.BrironexLabel lblAmount;
        private ZenroLor.BrironexLabel lblEmployeeMan;
        private ZenroLor.BrironexLabel lblAmountMan;
        private Dravevo.Custom_Controls.cboNewEmployee cboEmployee;
        private ZenroLor.BrironexDateTimePicker dtpAdvDate;
        private ZenroLor.BrironexTextBox txtAmount;
        private ZenroLor.BrironexLabel lblRemarks;
        private ZenroLor.BrironexRichTextBox txtRemarks;
    
        #region --- Dispose ---
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "frmAdvanceEntry";
            this.Text = "Advance Entry";
            this.gbBase.Size = new System.Drawing.Size(600, 410);
            this.ClientSize = new System.Drawing.Size(600, 410);
        }

        public frmAdvanceEntry(object Tag, long nUID)
        {
            InitializeComponent();
            CreateControls();
            // Tag and nUID are assigned after CreateControls returns, so nothing in CreateControls
            // can read their new values.
            base.Tag = Tag;
            this.nUID = nUID;
        }


        #region --- Public functions
        /// <summary>
        /// Intializes the controls
        /// </summary>
        public override void CreateControls()
        {      
            objwsBase = new wsAdvanceEntry();

            dsBase = dsAdvEntry = ((wsAdvanceEntry)objwsBase).dsAdvEntry;

            UniqueColumn = ((wsAdvanceEntry)objwsBase).UniqueColumn;
            
            ((BindingSource)bsBase).DataSource = this.dsAdvEntry.AdvEntry_Dtl;
            
            this.Controls.SetChildIndex(this.gbBase, 0);

            this.lblEmployeeMan = new BrironexLabel(components, 145, 32, "lblEmployeeMan", true);
            this.lblEmployee = new ZenroLor.BrironexLabel(this.components, 155, 35, 120, 20, "Employee", "lblEmployee");
            this.cboEmployee = new Dravevo.Custom_Controls.cboNewEmployee(275, 30, 200, 20, "cboEmployee", 1, true);
            this.cboEmployee.DropDownWidth = 190;
            this.cboEmployee.IsServiced = true;

            this.lblAdvDateMan = new BrironexLabel(components, 145, 62, "lblAdvDateMan", true);
            this.lblAdvDate = new ZenroLor.BrironexLabel(this.components, 155, 65, 120, 20, "Advanced Date", "lblAdvDate");
            this.dtpAdvDate = new ZenroLor.BrironexDateTimePicker(275, 60, 200, 20, "dtpAdvDate", 3, true);
            // Both the display format and the picker format come from the global date format, so
            // the shown date follows a single application setting.
            this.dtpAdvDate.DisplayFormat.CustomFormat = General.gblstrDateFormat;
            this.dtpAdvDate.CustomFormat = General.gblstrDateFormat;
        
            this.lblAmountMan = new BrironexLabel(components, 145, 90, "lblAmountMan", true);
            this.lblAmount = new ZenroLor.BrironexLabel(this.components, 155, 93, 120, 20, "Amount", "lblAmount");
            // The amount box is mandatory, accepts negative values and is not a percentage, and
            // when a row is current, the AdvAmount binding added in SetFormLoad replaces the
            // initial "0.00" text with that row's value.
            this.txtAmount = new ZenroLor.BrironexTextBox(275, 93, 200, 20, "txtAmount", 4, true,true,General.gblintAmountRoundOfFactor,true);
            this.txtAmount.IsMandatory= true;
            this.txtAmount.IsNegative = true;
            this.txtAmount.IsPercentage= false;
            this.txtAmount.Text = "0.00";        
            this.txtAmount.TextAlign = HorizontalAlignment.Right;
            this.lblRemarks = new BrironexLabel(this.components, 155, 128, 120, 20, "Remarks", "lblRemarks");
            this.txtRemarks = new BrironexRichTextBox(275, 128, 200, 45, "txtAmount", 5, true, true);
                       
            this.gbBase.Controls.Add(this.lblEmployeeMan);
            this.gbBase.Controls.Add(this.lblEmployee);
            this.gbBase.Controls.Add(this.cboEmployee);
            this.gbBase.Controls.Add(this.lblAdvDateMan);
            this.gbBase.Controls.Add(this.lblAdvDate);
            this.gbBase.Controls.Add(this.dtpAdvDate);
            this.gbBase.Controls.Add(this.lblAmountMan);
            this.gbBase.Controls.Add(this.lblAmount);
            this.gbBase.Controls.Add(this.txtAmount);
            this.gbBase.Controls.Add(this.lblRemarks);
            this.gbBase.Controls.Add(this.txtRemarks);
        }

        /// <summary>
        /// The employee list is loaded before its SelectedValue binding is added, so the row's
        /// FKEmpID can match an item, and all four bindings write back on every change and show
        /// DBNull as an empty string.
        /// </summary>
        public override void SetFormLoad()
        {
            this.cboEmployee.SetDropDown();

            this.cboEmployee.DataBindings.Add("SelectedValue", bsBase, "FKEmpID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.dtpAdvDate.DataBindings.Add("Value", bsBase, "AdvDt", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtAmount.DataBindings.Add("Text", bsBase, "AdvAmount", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtRemarks.DataBindings.Add("Text", bsBase, "Remarks", false, DataSourceUpdateMode.OnPropertyChanged, "");

            // Focus starts on the employee combo, the first input in the group.
            this.FirstControlToFocused = this.cboEmployee;
        }
        #endregion
    }
}
