using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Binding source that owns a private component container, created in every constructor and
    /// disposed with the source.
    /// </summary>
    public class BrironexBindingSource : System.Windows.Forms.BindingSource
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexBindingSource()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The container takes ownership of this source, so disposing the container disposes it
        /// too.
        /// </summary>
        public BrironexBindingSource(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is only released on an explicit Dispose, not from the finalizer path.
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
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
