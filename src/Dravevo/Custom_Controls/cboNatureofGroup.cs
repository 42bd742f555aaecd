/*
 * A combo box of the four group natures, each stored as a one-letter code (A, L, I, E) in a hidden
 * first column with its name shown in the second. SetDropDown clears and refills the items on
 * every call and then sets the value and display columns. Neither constructor calls
 * InitializeComponent, so components stays null and Dispose only calls the base.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public class cboNatureofGroup : BrironexComboBox
    {
        #region Declaration
        private System.ComponentModel.IContainer components;
        #endregion
        // EVENT HANDLERS
        #region LOCAL EVENTS
        #endregion

        #region LOCAL METHODS
        public cboNatureofGroup()
        {
            this.Name = "cboNatureofGroup";
        }
        public cboNatureofGroup(int x, int y, int width, int height, string Name, int TabIndex,bool TabStop)
        {
            // The parameter Name shadows the property, so this literal is set first and
            // SetProperties then receives the caller's name.
            this.Name="cboNatureofGroup";
            this.SetProperties(x, y, width, height, Name, TabIndex,TabStop);
        }
        private void AddItems()
        {
            this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // Clearing first keeps repeated SetDropDown calls from duplicating the four items.
            this.ClearItems();
            this.AddItem("A;Assests");
            this.AddItem("L;Liabilities");
            this.AddItem("I;Income");
            this.AddItem("E;Expenses");
            this.SelectedValueIsInt = false;
            ColumnHeaders = false;
            this.AfterSetDropDown();
        }
        public override void SetDropDown()
        {
            AddItems();
            // The code column is the value and the name column the display, the reverse of the
            // label-first layout in cboCriteria; choosing Income yields "I".
            this.ValueMember = Splits[0].DisplayColumns[0].Name;
            this.DisplayMember = Splits[0].DisplayColumns[1].Name;
            this.Splits[0].DisplayColumns[0].Visible = false;
            this.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.Splits[0].DisplayColumns[1].AutoSize();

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
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        #region Control Variables
        #endregion
        #region Variable Initialize Function
        #endregion


    }
}
