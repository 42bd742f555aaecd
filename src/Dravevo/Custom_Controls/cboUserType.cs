/*
 * A combo box offering two user types, Employee and Others, stored by one-letter code in a hidden
 * first column with the name shown in the second. SetDropDown fills and configures the list only
 * while it is empty, so later calls leave the items and column setup untouched.
 */
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public class cboUserType : BrironexComboBox
    {
        #region Declaration
        private System.ComponentModel.IContainer components;
        #endregion
        // EVENT HANDLERS
        #region LOCAL EVENTS
        #endregion

        #region LOCAL METHODS
        public cboUserType()
        {
            // InitializeComponent loads the saved PropBag from the resources.
            InitializeComponent();

        }
        public cboUserType(int x, int y, int width, int height, string Name, int TabIndex,bool TabStop)
        {
            InitializeComponent();

            this.SetProperties(x, y, width, height, Name, TabIndex,TabStop);
        }
        public override void SetDropDown()
        {
            // The ListCount guard stands in for clearing: items are added once, and repeated calls
            // neither duplicate them nor redo the column setup.
            if (ListCount == 0)
            {
                this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                this.AddItem("E;Employee");
                this.AddItem("O;Others");
                this.SelectedValueIsInt = false;
                // The code column is the value and the name column the display, so choosing Others
                // yields "O".
                this.ValueMember = Splits[0].DisplayColumns[0].Name;
                this.DisplayMember = Splits[0].DisplayColumns[1].Name;
                this.Splits[0].DisplayColumns[0].Visible = false;
                this.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                // Auto-sizes the only visible column to its widest label.
                this.Splits[0].DisplayColumns[1].AutoSize();
                ColumnHeaders = false;
                SelectedValueIsInt = false;
                this.AfterSetDropDown();
            }
        }

        #endregion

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
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboUserType));
            this._dropDownList.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // cboUserType
            // 
            this.PropBag = resources.GetString("$this.PropBag");
            this._dropDownList.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region Control Variables
        #endregion
        #region Variable Initialize Function
        #endregion
    }
}
