using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Context menu that can be named and sized in one constructor.
    /// </summary>
    public class BrironexContextMenuStrip : System.Windows.Forms.ContextMenuStrip
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexContextMenuStrip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this menu along with
        /// its other components.
        /// </summary>
        public BrironexContextMenuStrip(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public BrironexContextMenuStrip(string Name, int width, int height)
        {
            InitializeComponent();
            this.Name = Name;
            this.Size = new System.Drawing.Size(width, height);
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
