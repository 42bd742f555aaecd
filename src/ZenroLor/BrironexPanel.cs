using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Panel that can be sized, placed and named in one constructor call and owns its own component
    /// container.
    /// </summary>
    public class BrironexPanel : System.Windows.Forms.Panel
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
            components = new System.ComponentModel.Container();
        }
        #endregion
        private System.ComponentModel.IContainer components = null;
        public BrironexPanel()
        {
            InitializeComponent();
        }

        public BrironexPanel(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Parameter names shadow the Width, Height, Name and TabIndex properties, so the
        /// assignments below use this. to reach the control's members.
        /// </summary>
        public BrironexPanel(System.ComponentModel.IContainer container, int x, int y, int Width, int Height, string Name, int TabIndex)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();

            this.Location = new System.Drawing.Point(x, y);
            this.Size = new System.Drawing.Size(Width, Height);
            this.Name = Name;
            this.TabIndex = TabIndex;
        }
    }
}
