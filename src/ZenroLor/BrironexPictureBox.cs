using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Picture box owned by the form's component container.
    /// </summary>
    public class BrironexPictureBox : System.Windows.Forms.PictureBox
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexPictureBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this picture box along with
        /// its other components.
        /// </summary>
        public BrironexPictureBox(System.ComponentModel.IContainer container)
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
