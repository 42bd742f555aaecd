using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Month calendar of the appointment screens.
    /// </summary>
    public class BrironexCalander : C1.Win.C1Schedule.C1Calendar
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexCalander()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container first so the owner disposes this calendar along with
        /// its other components.
        /// </summary>
        public BrironexCalander(System.ComponentModel.IContainer container)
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
