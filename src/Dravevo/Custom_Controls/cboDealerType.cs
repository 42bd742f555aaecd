/*
 * Defines a combo box whose fixed three-entry list is built locally rather than loaded from a
 * service. Its constructor only creates the component container. SetDropDown switches to AddItem
 * mode and adds each entry as label text and a one-letter code, separated by a semicolon, which
 * fills two columns.
 */
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1List;
using C1.Win.C1Input;


namespace Dravevo.Custom_Controls
{
    public class cboDealerType : BrironexComboBox
    {
        #region Initialization

        private System.ComponentModel.IContainer components;

        public cboDealerType()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Call the OnPaint method of the base class.
            base.OnPaint(pe);
        }
        #endregion

        #region Functions
        public override void SetDropDown()
        {
            DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            AddItem("With TIN;T");
            AddItem("Without TIN;W");
            AddItem("With TIN and Without TIN;B");
            // The second column holds the code (T, W or B) and becomes the value, while the first
            // holds the label. For example, choosing "Without TIN" yields the value W.
            ValueMember = Splits[0].DisplayColumns[1].Name;
            DisplayMember = Splits[0].DisplayColumns[0].Name;
            // The code column stays hidden so only labels show, and the single visible column is
            // given a fixed width.
            Splits[0].DisplayColumns[1].Visible = false;
            Splits[0].DisplayColumns[0].Width = 147;
            ColumnHeaders = false;
            HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;// No Scroll Bar
            ExtendRightColumn = true;
            // The values are letters, not numbers, so integer handling of the selected value is
            // turned off.
            SelectedValueIsInt = false;
        
        }
        #endregion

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
            components = new System.ComponentModel.Container();
        }
    }
}
