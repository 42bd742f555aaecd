using System.ComponentModel;
using System.Windows.Forms;

namespace ZenroLor
{
    /// <summary>
    /// Tooltip component that owns its own component container; the container is released only on
    /// an explicit Dispose.
    /// </summary>
    public class BrironexSuperToolTip : C1.Win.C1SuperTooltip.C1SuperTooltip
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrironexSuperToolTip));
        }
        #endregion
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent here only creates a resource manager, so the tooltip starts with the
        /// base defaults.
        /// </summary>
        public BrironexSuperToolTip()
        {
            InitializeComponent();
        }

    }
}
