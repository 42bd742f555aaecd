/*
 * Ribbon combo box that takes its name, its label and the widths of its label and text area in one
 * constructor, and carries an IsSave flag that this class only stores.
 */
using System.Windows.Forms;
using C1.Win.C1Ribbon;

namespace ZenroLor
{
    /// <summary>
    /// Ribbon combo box that can be named, labelled and sized in one constructor, as
    /// BrironexRibbonTextBox is.
    /// </summary>
    public class BrironexRibbonComboBox : C1.Win.C1Ribbon.RibbonComboBox
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts true, so IsSave reads as set until a caller clears it.
        /// </summary>
        private bool varIsSave = true;

        public BrironexRibbonComboBox()
        {
            InitializeComponent();
        }

        public BrironexRibbonComboBox(string Name, string Label, int LabelWidth, int TextAreaWidth)
        {
            InitializeComponent();
            this.Name = Name;
            this.Label = Label;
            this.LabelWidth = LabelWidth;
            this.TextAreaWidth = TextAreaWidth;
            // Medium sizing is set whatever the arguments are; the parameterless constructor
            // leaves the ribbon default.
            this.SupportedGroupSizing = SupportedGroupSizing.Medium;
        }

        public bool IsSave
        {
            get { return varIsSave; }
            set { varIsSave = value; }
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
        }
    }
}
