/*
 * Subclasses the C1 ribbon tab and adds a constructor that sets Name and Text in one call.
 * InitializeComponent is empty and creates no component container, so Dispose only calls the base.
 */
using System.Windows.Forms;

namespace ZenroLor
{
    public class BrironexRibbonTab : C1.Win.C1Ribbon.RibbonTab
    {        
        private System.ComponentModel.IContainer components = null;

        public BrironexRibbonTab()
        {
            InitializeComponent();
        }

        public BrironexRibbonTab(string Name,string Text)
        {
            InitializeComponent();
            this.Name = Name;
            this.Text = Text;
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
            
        }
    }
}
