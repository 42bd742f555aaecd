using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Tool strip button that can be sized, named and captioned in one constructor.
    /// </summary>
    public class BrironexToolStripButton : System.Windows.Forms.ToolStripButton
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexToolStripButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this button along with
        /// its other components.
        /// </summary>
        public BrironexToolStripButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// The image key names the entry of the strip's image list that the button shows.
        /// </summary>
        public BrironexToolStripButton(System.ComponentModel.IContainer container, int width, int height, string ImageKey, string Text, string Name)
        {
            container.Add(this);
            InitializeComponent();
            this.Size = new System.Drawing.Size(width, height);
            this.ImageKey = ImageKey;
            this.Text = Text;
            this.Name = Name;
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
