using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Help panel that shows the topic of the control in focus.
    /// </summary>
    public class BrironexDynamicHelp : C1.Win.C1DynamicHelp.C1DynamicHelp
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexDynamicHelp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this help panel along with
        /// its other components.
        /// </summary>
        public BrironexDynamicHelp(System.ComponentModel.IContainer container)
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
