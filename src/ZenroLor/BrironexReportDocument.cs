/*
 * Empty component shell whose only work is lifetime management. It creates its own components
 * container and, when built with an outside container, registers itself there so that container
 * disposes it along with its other members.
 */
using System.Windows.Forms;

namespace ZenroLor
{
    public class BrironexReportDocument : System.ComponentModel.Component
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public BrironexReportDocument()
        {
            InitializeComponent();
        }

        public BrironexReportDocument(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
    }


}
