/*
 * Shows a two-row choice, "Add" and "Less", each paired with a one-letter code in a second column.
 * SetDropDown loads the rows and then binds the columns, so the caller must call it before reading
 * a selection.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class cboAddLess : BrironexComboBox
    {
        private IContainer components;

        public cboAddLess(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }

        private void AddItems()
        {
            DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            ClearItems();
            // In AddItem mode the semicolon splits a row into columns, so column 0 holds the
            // caption and column 1 holds the code ("A" or "L").
            AddItem("Add;A");
            AddItem("Less;L");
            // The codes are letters, so the selected value is not treated as an integer.
            SelectedValueIsInt = false;
            AfterSetDropDown();
        }

        public override void SetDropDown()
        {

            AddItems();
            // Column 0 is shown as the text and column 1 is the value; column 1 is then hidden and
            // headers are switched off, so only "Add" or "Less" is visible.
            DisplayMember = Splits[0].DisplayColumns[0].Name;
            ValueMember = Splits[0].DisplayColumns[1].Name;
            Splits[0].DisplayColumns[1].Visible = false;
            ColumnHeaders = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

    }

}
