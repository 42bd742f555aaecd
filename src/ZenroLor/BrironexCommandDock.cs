/*
 * Subclasses the C1 command dock without changing its behaviour. The constructor creates an empty
 * component container, which Dispose releases along with the control, and painting goes straight
 * to the base class.
 */
using System.Windows.Forms;
using C1.Win.C1Command;

namespace ZenroLor
{
    public class BrironexCommandDock : C1.Win.C1Command.C1CommandDock
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexCommandDock()
        {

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
            components = new System.ComponentModel.Container();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
    }
}
