using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// List box that can be added to a container, placed, sized and named in one constructor.
    /// </summary>
    public class BrironexListBox : System.Windows.Forms.ListBox
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexListBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this list along with
        /// its other components.
        /// </summary>
        public BrironexListBox(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public BrironexListBox(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Name, int TabIndex)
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
