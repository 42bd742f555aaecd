using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Background worker owned by the form's component container.
    /// </summary>
    public class BrironexBackGroundWorker : System.ComponentModel.BackgroundWorker
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexBackGroundWorker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this worker along with
        /// its other components.
        /// </summary>
        public BrironexBackGroundWorker(System.ComponentModel.IContainer container)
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
