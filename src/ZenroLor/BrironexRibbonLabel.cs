/*
 * Derives a C1 ribbon label whose constructors set the caption alone, or the name and caption,
 * after the empty InitializeComponent runs.
 */
using System.Windows.Forms;

namespace ZenroLor
{
    /// <summary>
    /// Ribbon label that can be named and captioned at construction.
    /// </summary>
    public class BrironexRibbonLabel : C1.Win.C1Ribbon.RibbonLabel
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexRibbonLabel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the caption only; Name keeps the base label's default.
        /// </summary>
        public BrironexRibbonLabel(string Text)
        {
            InitializeComponent();
            this.Text = Text;
        }

        public BrironexRibbonLabel(string Name, string Text)
        {
            InitializeComponent();
            this.Name = Name;
            this.Text = Text;
        }

        /// <summary>
        /// Disposes the component container only when disposing is true and a container exists,
        /// then lets the base label release its own resources.
        /// </summary>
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
