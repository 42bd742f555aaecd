/*
 * A payment mode combo box with three fixed text entries added as items instead of loaded from a
 * service. The constructor only applies position, size, name and tab settings. SetDropDown fills
 * the items and binds display and value to the same single column, so the selected value is the
 * mode text itself.
 */
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class cboPaymantMode : BrironexComboBox
    {
        public cboPaymantMode(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }
        private void AddItems()
        {
            // AddItem mode lets entries be added directly; ClearItems runs first, so repeated
            // SetDropDown calls do not duplicate them.
            this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.ClearItems();
            this.AddItem("By Cash");
            this.AddItem("By Cheque");
            this.AddItem("By Bank Transfer");
            // The value is the mode text, not an integer key, and column headers are hidden.
            SelectedValueIsInt = false;
            ColumnHeaders = false;
            base.AfterSetDropDown();
        }
        public override void SetDropDown()
        {
            AddItems();
            // Set after AddItems, which creates the single column both members point to.
            this.DisplayMember = this.Splits[0].DisplayColumns[0].Name;
            this.ValueMember = this.Splits[0].DisplayColumns[0].Name;
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;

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
        #endregion
    }
}
