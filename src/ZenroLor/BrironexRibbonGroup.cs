/*
 * Derives a C1 ribbon group whose constructors each run the empty InitializeComponent and then set
 * progressively more: the name alone, the name and caption, or those plus the launcher-button
 * flag.
 */
using System.Windows.Forms;

namespace ZenroLor
{
    /// <summary>
    /// Ribbon group that can be named, captioned and given its launcher button at construction.
    /// </summary>
    public class BrironexRibbonGroup : C1.Win.C1Ribbon.RibbonGroup
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexRibbonGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only Name is set; the caption stays at the base ribbon group's default.
        /// </summary>
        public BrironexRibbonGroup(string Name)
        {
            InitializeComponent();
            this.Name = Name;
        }

        public BrironexRibbonGroup(string Name, string Text)
        {
            InitializeComponent();
            this.Name = Name;
            this.Text = Text;
        }

        public BrironexRibbonGroup(string Name, string Text, bool HasLauncherButton)
        {
            InitializeComponent();
            this.Name = Name;
            this.Text = Text;
            this.HasLauncherButton = HasLauncherButton;
        }

        /// <summary>
        /// Disposes the component container only when disposing is true and a container exists,
        /// then lets the base group release its own resources.
        /// </summary>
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
