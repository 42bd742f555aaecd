using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Tab control that can be added to a container, placed, sized and named in one constructor.
    /// </summary>
    public class BrironexTabControl : System.Windows.Forms.TabControl
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexTabControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this tab control along with
        /// its other components.
        /// </summary>
        public BrironexTabControl(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public BrironexTabControl(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Name, int TabIndex)
        {
            container.Add(this);
            InitializeComponent();
            this.Location = new System.Drawing.Point(x, y);
            this.Size = new System.Drawing.Size(width, height);
            this.Name = Name;
            this.TabIndex = TabIndex;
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
