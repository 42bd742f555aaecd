/*
 * A combo listing scheme discount types from UIGeneral.GetSchemeDiscType; it shows the
 * SchemeDiscTypeDesc text and returns the SchemeDiscType value. It can be built empty, or with
 * position, size, name and tab settings. The second form also widens the drop-down to 200.
 */
using ZenroLor;
using C1.Win.C1List;

namespace Dravevo.Custom_Controls
{
    public class cboSchemeDiscType : ZenroLor.BrironexComboBox
    {

        #region "Windows Forms Designer generated code"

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

        //Required by the Designer
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region "Constructor"

        public cboSchemeDiscType()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }

        public cboSchemeDiscType(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            DropDownWidth = 200;
        }
        #endregion
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        public override void SetDropDown()
        {
            this.DataSource = UIGeneral.GetSchemeDiscType();
            this.DisplayMember = "SchemeDiscTypeDesc";
            this.ValueMember = "SchemeDiscType";
            // Hiding goes by position: column 0 stays visible and autosized and column 1 is
            // hidden, whatever names the source gives those columns.
            this.Splits[0].DisplayColumns[1].Visible = false;
            this.Splits[0].DisplayColumns[0].AutoSize();
            this.Splits[0].DisplayColumns[0].ColumnDivider.Style = LineStyleEnum.None;
            // Headers are turned off and selected values are not read as integers before the
            // AfterSetDropDown step runs.
            this.ColumnHeaders = false;
            SelectedValueIsInt = false;
            AfterSetDropDown();
        }
    }
}
