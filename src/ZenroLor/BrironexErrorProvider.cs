using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Error provider owned by the form's component container.
    /// </summary>
    public class BrironexErrorProvider : System.Windows.Forms.ErrorProvider
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexErrorProvider()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this error provider along with
        /// its other components.
        /// </summary>
        public BrironexErrorProvider(System.ComponentModel.IContainer container)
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
