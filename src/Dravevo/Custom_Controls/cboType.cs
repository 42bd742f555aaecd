/*
 * Shows a combo box that, when nothing is bound to it, fills itself with three fixed entries
 * carrying the values 0, 1 and 2. The constructor places the control through SetProperties, and
 * SetDropDown loads the entries, binds the display and value columns and hides the value column.
 */
using System.Windows.Forms;
using ZenroLor;
using wsTrekkerWinServices;
using System.Drawing;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// The icon resource is looked up relative to cboBranch's namespace, not this class.
    /// </summary>
    [ToolboxBitmap(typeof(cboBranch), "combo.ico")]
    public class cboType : BrironexComboBox
    {
        private System.ComponentModel.IContainer components = null;

        public cboType(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
            : base()
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }
        void AddItems()
        {
            // Entries are added only when no data source is bound, so a caller-bound source wins.
            if (this.DataSource == null)
            {
                DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                // Clearing first keeps repeated SetDropDown calls from appending the three entries
                // again.
                ClearItems();
                // Each string holds a display text and a value separated by a semicolon, filling
                // the two columns SetDropDown reads.
                AddItem("InDirectCost;0");
                AddItem("Add;1");
                AddItem("Less;2");
                SelectedValueIsInt = false;
                AfterSetDropDown();
            }
        }
        public override void SetDropDown()
        {
            AddItems();
            // Column 0 is shown and column 1 is the hidden value, so any bound source must have at
            // least two columns.
            DisplayMember = Splits[0].DisplayColumns[0].Name;
            ValueMember = Splits[0].DisplayColumns[1].Name;
            Splits[0].DisplayColumns[1].Visible = false;
            ColumnHeaders = false;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
