/*
 * Offers a fixed choice of what a schedule report covers, with nothing fetched from a service.
 * SetDropDown clears the combo and fills it in AddItem mode, with each item split into a shown
 * text column and a hidden code column, then calls AfterSetDropDown. The three constructors differ
 * only in placement: none, position and tab settings, or those plus a Tag.
 */
using System.ComponentModel;
using C1.Win.C1List;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// What a schedule report covers: e-mail (E) or RALBETO messages (S).
    /// </summary>
    public class cboReportFor : BrironexComboBox
    {
        private System.ComponentModel.IContainer components;

        public cboReportFor()
        {
            InitializeComponent();
        }

        public cboReportFor(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }

        /// <summary>
        /// The Tag goes to the eight-argument SetProperties along with the placement.
        /// </summary>
        public cboReportFor(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop, object Tag)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop, Tag);
        }

        /// <summary>
        /// Items are "text;code" pairs: the text is shown, the code is the value.
        /// </summary>
        public override void SetDropDown()
        {
            this.DataMode = DataModeEnum.AddItem;
            // Clearing first means a repeated call leaves two items, not duplicates.
            this.ClearItems();
            this.AddItem("Email;E");
            this.AddItem("RALBETO;S");
            // The codes are letters, so the selected value is marked as not an integer.
            this.SelectedValueIsInt = false;
            // Column 0 holds the text and column 1 the code; e.g. "Email;E" shows Email and gives
            // E as the value.
            this.DisplayMember = this.Splits[0].DisplayColumns[0].Name;
            this.ValueMember = this.Splits[0].DisplayColumns[1].Name;
            // Hiding column 1 keeps the code out of the drop-down while it remains the value.
            this.Splits[0].DisplayColumns[1].Visible = false;
            this.ColumnHeaders = false;
            AfterSetDropDown();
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
