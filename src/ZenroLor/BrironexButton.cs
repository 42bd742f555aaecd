using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Push button that can be added to a container, placed, sized and captioned in one
    /// constructor.
    /// </summary>
    public class BrironexButton : System.Windows.Forms.Button
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set on buttons built for a screen's dynamic controls: the form the button opens, the
        /// sequence value of the control it belongs to, and that control's type.
        /// </summary>
        public object ButtonFormID;
        public string SeqVal;
        public string ControlType;

        public BrironexButton()
        {
            InitializeComponent();
        }

        public BrironexButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>Tag holds the caption the layouts list the button under.</summary>
        public BrironexButton(System.ComponentModel.IContainer container, int x, int y, int width, int height, int TabIndex, bool TabStop, string Text, string Name, object Tag)
            : this(container, x, y, width, height, TabIndex, TabStop, Text, Name)
        {
            this.Tag = Tag;
        }

        /// <summary>
        /// Registers with the container before layout so the owner disposes it even if later setup
        /// fails.
        /// </summary>
        public BrironexButton(System.ComponentModel.IContainer container, int x, int y, int width, int height, int TabIndex, bool TabStop, string Text, string Name)
        {
            container.Add(this);
            InitializeComponent();
            this.Location = new System.Drawing.Point(x, y);
            this.Size = new System.Drawing.Size(width, height);
            this.TabIndex = TabIndex;
            this.TabStop = TabStop;
            this.Text = Text;
            this.Name = Name;
        }

        /// <summary>
        /// Same layout as the nine-argument constructor, for a button already created.
        /// </summary>
        public void SetButtonProperty(System.ComponentModel.IContainer container, int x, int y, int width, int height, int TabIndex, bool TabStop, string Text, string Name)
        {
            container.Add(this);
            this.Location = new System.Drawing.Point(x, y);
            this.Size = new System.Drawing.Size(width, height);
            this.TabIndex = TabIndex;
            this.TabStop = TabStop;
            this.Text = Text;
            this.Name = Name;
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
            this.SuspendLayout();
            this.UseVisualStyleBackColor = true;
            this.ResumeLayout(false);
        }
    }
}
