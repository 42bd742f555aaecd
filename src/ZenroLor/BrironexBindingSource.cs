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

        /// <summary>
        /// A change of the current item is given to the shown bound controls, as .NET's CurrencyManager gives it (Mono's gives it
        /// only while it edits the item itself, never to a row added after the binding, as an entry's header whose amounts the
        /// BL sets); the control's own change is not pulled back as it is given, and the one being typed in keeps its text.
        /// </summary>
        protected override void OnListChanged(System.ComponentModel.ListChangedEventArgs e)
        {
            base.OnListChanged(e);
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged && e.NewIndex == Position)
                foreach (System.Windows.Forms.Binding b in CurrencyManager.Bindings)
                    if (b.Control.Visible && !b.Control.ContainsFocus) { var m = b.DataSourceUpdateMode; b.DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never; b.ReadValue(); b.DataSourceUpdateMode = m; }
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
