/*
 * Ribbon check box that takes its name and caption in one constructor, offers its caption colour
 * again as ForeColorInner, and carries an IsSave flag that this class only stores.
 */
using System.Windows.Forms;
using C1.Win.C1Ribbon;

namespace ZenroLor
{
    /// <summary>
    /// Ribbon check box that can be named and captioned at construction.
    /// </summary>
    public class BrironexRibbonCheckBox : C1.Win.C1Ribbon.RibbonCheckBox
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts true, so a box from either constructor reports IsSave as set until a caller
        /// clears it.
        /// </summary>
        private bool varIsSave = true;

        public BrironexRibbonCheckBox()
        {
            InitializeComponent();
        }

        public BrironexRibbonCheckBox(string Name, string Text)
        {
            InitializeComponent();
            this.Name = Name;
            this.Text = Text;
        }

        /// <summary>The colour of the check box's caption.</summary>
        public System.Drawing.Color ForeColorInner
        {
            // Reads and writes ForeColor itself, so both names always agree.
            get { return this.ForeColor; }
            set { this.ForeColor = value; }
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
