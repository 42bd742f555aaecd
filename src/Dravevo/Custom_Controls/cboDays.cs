/*
 * Fixed picker of period units with no service behind it. The constructors only lay out the
 * control, and the items exist only after SetDropDown runs.
 */
using System.ComponentModel;
using C1.Win.C1List;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Units of a period: days (D), months (M) and years (Y).
    /// </summary>
    public class cboDays : BrironexComboBox
    {
        private System.ComponentModel.IContainer components;

        public cboDays()
        {
            InitializeComponent();
        }

        public cboDays(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }

        public cboDays(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop, object Tag)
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
            // Clearing first stops repeated calls from piling up rows: two calls still give three
            // items, not six.
            this.ClearItems();
            this.AddItem("Days;D");
            this.AddItem("Months;M");
            this.AddItem("Years;Y");
            // The codes are the strings D, M and Y, so the value is not treated as an integer.
            this.SelectedValueIsInt = false;
            this.DisplayMember = this.Splits[0].DisplayColumns[0].Name;
            // Column 0 holds the text before the semicolon and column 1 the code after it, so
            // "Months;M" shows Months and yields M.
            this.ValueMember = this.Splits[0].DisplayColumns[1].Name;
            this.Splits[0].DisplayColumns[1].Visible = false;
            this.ColumnHeaders = false;
            // Called last, after the items and members are in place.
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
