using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Numeric up-down box owned by the form's component container.
    /// </summary>
    public class BrironexNumericUpDown : System.Windows.Forms.NumericUpDown
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexNumericUpDown()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this spin box along with
        /// its other components.
        /// </summary>
        public BrironexNumericUpDown(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
        }
    }
}
