using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Tool strip owned by the form's component container.
    /// </summary>
    public class BrironexToolStrip : System.Windows.Forms.ToolStrip
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexToolStrip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this tool strip along with
        /// its other components.
        /// </summary>
        public BrironexToolStrip(System.ComponentModel.IContainer container)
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
