/*
 * Subclasses the C1 ribbon application menu with no added behaviour. The component field is never
 * assigned here, so Dispose only reaches the base class.
 */
using C1.Win.C1Ribbon;

namespace ZenroLor
{
    public class BrironexRibbonApplicationMenu : C1.Win.C1Ribbon.RibbonApplicationMenu
    {        
        private System.ComponentModel.IContainer components = null;
                
        public BrironexRibbonApplicationMenu()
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
        }
    }
}
