using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Checked list box owned by the form's component container.
    /// </summary>
    public class BrironexCheckedListBox : System.Windows.Forms.CheckedListBox
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexCheckedListBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this list along with
        /// its other components.
        /// </summary>
        public BrironexCheckedListBox(System.ComponentModel.IContainer container)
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
