/*
 * Builds a check box that can be placed, sized, named and captioned in one call. Each layout
 * constructor either calls InitializeComponent and then SetProperties, or chains to one that does
 * and then sets Tag or Checked. Constructors that take a container add the box to it before
 * anything else, so the owner disposes it with its other components. Escape is handled on key down
 * and Enter on key up.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Check box that closes its form on Escape and moves focus to the next tab stop on Enter, as
    /// BrironexRadioButton does; the key handlers are wired in InitializeComponent, so every
    /// constructor calls it.
    /// </summary>
    public class BrironexCheckBox : System.Windows.Forms.CheckBox
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexCheckBox()
        {
            InitializeComponent();
        }

        public BrironexCheckBox(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public BrironexCheckBox(int x, int y, int width, int height, string Name, string Text, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, Text, TabIndex, TabStop);
        }

        /// <summary>A tab stop.</summary>
        public BrironexCheckBox(int x, int y, int width, int height, string Name, string Text, int TabIndex)
            : this(x, y, width, height, Name, Text, TabIndex, true)
        {
        }

        /// <summary>Tag holds the caption the header layout lists the box under.</summary>
        public BrironexCheckBox(int x, int y, int width, int height, string Name, string Text, int TabIndex, bool TabStop, object Tag)
            : this(x, y, width, height, Name, Text, TabIndex, TabStop)
        {
            this.Tag = Tag;
        }

        /// <summary>Tag holds the caption the header layout lists the box under.</summary>
        public BrironexCheckBox(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Name, string Text, int TabIndex, bool TabStop, object Tag)
            : this(container, x, y, width, height, Name, Text, TabIndex, TabStop)
        {
            this.Tag = Tag;
        }

        public BrironexCheckBox(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Name, string Text, int TabIndex, bool TabStop, bool Checked, object Tag)
            : this(container, x, y, width, height, Name, Text, TabIndex, TabStop)
        {
            // Set after the chained constructor returns, so it overrides the CheckBox default of
            // unchecked.
            this.Checked = Checked;
            this.Tag = Tag;
        }

        public BrironexCheckBox(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Name, string Text, int TabIndex)
        {
            container.Add(this);
            InitializeComponent();
            // TabStop is true here, as in the seven-argument overload without a container.
            SetProperties(x, y, width, height, Name, Text, TabIndex, true);
        }

        public BrironexCheckBox(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Name, string Text, int TabIndex, bool TabStop)
        {
            container.Add(this);
            InitializeComponent();
            SetProperties(x, y, width, height, Name, Text, TabIndex, TabStop);
        }

        /// <summary>
        /// Shared by the layout constructors; it is private, so unlike
        /// BrironexButton.SetButtonProperty it cannot lay out a box that already exists.
        /// </summary>
        private void SetProperties(int x, int y, int width, int height, string Name, string Text, int TabIndex, bool TabStop)
        {
            this.Location = new System.Drawing.Point(x, y);
            this.Size = new System.Drawing.Size(width, height);
            this.Name = Name;
            this.Text = Text;
            this.TabIndex = TabIndex;
            this.TabStop = TabStop;
        }

        private void BrironexCheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // FindForm returns null while the box is not on a form, and the key then does
                // nothing.
                Form frm = this.FindForm();
                if (frm != null)
                    frm.Close();
            }
        }

        private void BrironexCheckBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter is read on key up, not key down.
            if (e.KeyCode == Keys.Enter)
            {
                Form frm = this.FindForm();
                if (frm != null)
                    frm.SelectNextControl(this, true, true, true, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout(false) bracket the wiring without forcing a layout pass.
        /// Each constructor runs this exactly once, so each key handler is attached once.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BrironexCheckBox_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BrironexCheckBox_KeyUp);
            this.ResumeLayout(false);
        }
    }
}
