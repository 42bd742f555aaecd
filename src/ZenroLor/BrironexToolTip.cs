using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Tool tip owned by the form's component container.
    /// </summary>
    public class BrironexToolTip : System.Windows.Forms.ToolTip
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexToolTip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this tool tip along with
        /// its other components.
        /// </summary>
        public BrironexToolTip(System.ComponentModel.IContainer container)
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
