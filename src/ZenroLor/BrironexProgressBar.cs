using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Progress bar owned by the form's component container.
    /// </summary>
    public class BrironexProgressBar : System.Windows.Forms.ProgressBar
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexProgressBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this progress bar along with
        /// its other components.
        /// </summary>
        public BrironexProgressBar(System.ComponentModel.IContainer container)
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
