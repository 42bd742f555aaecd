using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Sizer that scales a form's controls and fonts with the form.
    /// </summary>
    public class BrironexSizerLight : C1.Win.C1Sizer.C1SizerLight
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexSizerLight()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this sizer along with
        /// its other components.
        /// </summary>
        public BrironexSizerLight(System.ComponentModel.IContainer container)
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
