/*
 * Holds two types. The first is a radio button that closes its form when Escape is pressed and
 * moves focus to the next control when Enter is released. The second is a ribbon host that wraps a
 * new button of that kind and passes Checked and TabIndex through to it. The key handlers are
 * wired in InitializeComponent, so every constructor of the button gets them, including the
 * parameterless one the host uses. IsSave is a stored flag that starts as true.
 */
#pragma warning disable 1591 // disable warnings on missing comments
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using C1.Win.C1Input;

namespace ZenroLor
{
    public class BrironexRadioButton : RadioButton
    {
        /// <summary>
        /// InitializeComponent here never assigns this field, so it stays null and Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public BrironexRadioButton()
        {
            InitializeComponent();
        }
        public BrironexRadioButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>A tab stop, not checked.</summary>
        public BrironexRadioButton(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Text, string Name, int TabIndex)
            : this(container, x, y, width, height, Text, Name, TabIndex, true, false)
        {
        }
        /// <summary>
        /// This is the full constructor, and the shorter overload forwards TabStop true and
        /// IsChecked false to it. The container must not be null, and the parameters Text, Name,
        /// TabIndex and TabStop hide the inherited properties, hence the use of this.
        /// </summary>
        public BrironexRadioButton(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Text,
          string Name, int TabIndex, bool TabStop,bool IsChecked)
        {
            container.Add(this);
            InitializeComponent();
            Location = new System.Drawing.Point(x, y);
            Size = new System.Drawing.Size(width, height);
            this.Text = Text;
            this.Name = Name;
            this.TabIndex = TabIndex;
            this.TabStop = TabStop;
            this.Checked = IsChecked;
        }
        /// <summary>
        /// Escape, on key down, closes the containing form. FindForm returns null when the button
        /// is not on a form, and then nothing happens.
        /// </summary>
        private void BrironexRadioButton_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Form frm = this.FindForm();
                if (frm != null)
                    frm.Close();
            }
        }
        /// <summary>
        /// Enter, on key up, moves focus forward. The arguments are forward true, tabStopOnly true,
        /// nested true and wrap true, so focus skips controls with no tab stop, enters child
        /// containers, and wraps from the last control back to the first.
        /// </summary>
        private void BrironexRadioButton_KeyUp(object sender, KeyEventArgs e)
        {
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
        /// Layout is suspended while the handlers are attached and resumed with false, so no layout
        /// pass is forced.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BrironexRadioButton_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BrironexRadioButton_KeyUp);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Ribbon wrapper whose hosted control is always a BrironexRadioButton, so the casts below
    /// cannot fail unless Control is replaced.
    /// </summary>
    public class BrironexRadioButtonHost : C1.Win.C1Ribbon.RibbonControlHost
    {
        public bool IsSave
        {
            get
            {
                return varIsSave;
            }
            set
            {
                varIsSave = value;
            }
        }
        /// <summary>
        /// The flag starts as true, and the property above only stores and returns it.
        /// </summary>
        bool varIsSave = true;

        /// <summary>
        /// This constructor sets only the transparent background; the other constructors get it
        /// through SetProperties.
        /// </summary>
        public BrironexRadioButtonHost()
            : base(new BrironexRadioButton())
        {
            this.BackColor = System.Drawing.Color.Transparent;
        }

        public BrironexRadioButtonHost(string Name, string Text, bool Visible)
            : base(new BrironexRadioButton())
        {
            this.SetProperties(Name, Text, Visible);
        }

        public BrironexRadioButtonHost(string Name, string Text, int Width, bool Visible)
            : base(new BrironexRadioButton())
        {
            this.SetProperties(Name, Text, Visible);
            // Width is applied after SetProperties, which leaves the size alone.
            this.Width = Width;
        }

        public BrironexRadioButtonHost(string Name, string Text)
            : base(new BrironexRadioButton())
        {
            this.SetProperties(Name, Text, true);
        }

        /// <summary>
        /// The parameter names hide the host's own properties, hence the use of this.
        /// </summary>
        public void SetProperties(string Name, string Text, bool Visible)
        {
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = Name;
            this.Text = Text;
            this.Visible = Visible;

        }
        /// <summary>
        /// Reads and writes the hosted button directly, so the ribbon item and the button share one
        /// checked state with no copy to keep in sync.
        /// </summary>
        public bool Checked
        {
            get
            {
                return ((BrironexRadioButton)(this.Control)).Checked;
            }
            set
            {
                ((BrironexRadioButton)(this.Control)).Checked = value;
            }
        }
        /// <summary>
        /// Forwards to the hosted button in the same way as Checked.
        /// </summary>
        public int TabIndex
        {
            get
            {
                return ((BrironexRadioButton)(this.Control)).TabIndex;
            }
            set
            {
                ((BrironexRadioButton)(this.Control)).TabIndex= value;
            }
        }
    }
}
