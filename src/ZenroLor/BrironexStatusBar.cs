/*
 * Subclasses the C1 ribbon status bar and adds constructors that register it with a container or
 * set its name. InitializeComponent only suspends and resumes layout and creates no container, so
 * Dispose only calls the base.
 */
using System.Windows.Forms;
using C1.Win.C1Ribbon;

namespace ZenroLor
{
    public class BrironexStatusBar : C1.Win.C1Ribbon.C1StatusBar
    {        
        private System.ComponentModel.IContainer components = null;

        #region "Constructor"

        public BrironexStatusBar()
        {
            InitializeComponent();
        }

        public BrironexStatusBar(System.ComponentModel.IContainer container)
        {           
            container.Add(this);
            InitializeComponent();
        }

        public BrironexStatusBar(string Name)
        {
            InitializeComponent();
            this.Name = Name;
        }
        #endregion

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
            this.SuspendLayout();
            // 
            // BrironexStatusBar
            // 
            this.ResumeLayout(false);

        }
    }
}
