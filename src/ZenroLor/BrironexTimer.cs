/*
 * Subclasses the WinForms timer. The container constructor adds the timer to the owner's container
 * so it is disposed with the owner. Dispose also releases the timer's own empty component
 * container.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    public class BrironexTimer : System.Windows.Forms.Timer
    {        
        private System.ComponentModel.IContainer components = null;
                
        public BrironexTimer()
        {
            InitializeComponent();
        }

        public BrironexTimer(System.ComponentModel.IContainer container)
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
