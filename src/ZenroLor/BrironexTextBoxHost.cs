/*
 * Ribbon item that hosts a TextBoxRibbon, a label next to a text box. It exposes the label's text
 * and width, the text box's width and text, and the tab order as its own properties. The base
 * constructor receives the inner control before any constructor body runs, so InitializeComponent
 * can attach a Layout handler that resizes the inner control whenever its layout changes.
 * IsNumeric, IsInteger and IsPercentage each store a flag and reset the shared text box's initial
 * text, maximum length and alignment for that kind of entry.
 */
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Security;



namespace ZenroLor
{
    public partial class BrironexTextBoxHost : C1.Win.C1Ribbon.RibbonControlHost
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Stored only; no code in this class reads it.
        /// </summary>
        bool varIsSave = true;
        public bool IsSave
        {
            get { return (varIsSave); }
            set { varIsSave = value; }
        }

        /// <summary>
        /// Three independent flags backing the format properties below; setting one does not clear
        /// the others.
        /// </summary>
        bool varIsNumeric = false;
        bool varIsInterger = false;
        bool varIsPercentage = false;
        System.ComponentModel.IContainer components = null;

        public BrironexTextBoxHost()
            : base(new TextBoxRibbon())
        {
            InitializeComponent();
            BackColor = System.Drawing.Color.Transparent;
        }

        public BrironexTextBoxHost(string Name, string Label, int LabelWidth, int TextBoxWidth, bool Visible, int TabIndex)
            : base(new TextBoxRibbon())
        {
            InitializeComponent();
            SetProperties(Name, Label, LabelWidth, TextBoxWidth, Visible, TabIndex);
        }

        /// <summary>
        /// Label width and text box width feed the Layout handler, which derives the inner
        /// control's overall size from them.
        /// </summary>
        public void SetProperties(string Name, string Label, int LabelWidth, int TextBoxWidth, bool Visible, int TabIndex)
        {
            base.Name = Name;
            this.Label = Label;
            this.LabelWidth = LabelWidth;
            this.TextBoxWidth = TextBoxWidth;
            this.Visible = Visible;
            this.TabIndex = TabIndex;
        }

        public string Label
        {
            get
            {
                return ((TextBoxRibbon)Control).lblTextLabel.Text;
            }
            set
            {

                ((TextBoxRibbon)Control).lblTextLabel.Text = value;
            }
        }

        public int LabelWidth
        {
            get
            {
                return ((TextBoxRibbon)Control).lblTextLabel.Width;
            }
            set
            {

                ((TextBoxRibbon)Control).lblTextLabel.Width = value;
            }
        }

        public int TextBoxWidth
        {
            get
            {
                return ((TextBoxRibbon)Control).TextBox.Width;
            }
            set
            {

                ((TextBoxRibbon)Control).TextBox.Width = value;
            }
        }

        public int TabIndex
        {
            get
            {
                return ((TextBoxRibbon)Control).TabIndex;
            }
            set
            {
                ((TextBoxRibbon)Control).TabIndex = value;
            }
        }

        public bool IsNumeric
        {
            get
            {
                return varIsNumeric;
            }
            set
            {
                // Turning the flag on seeds 0.00 with a 12-character limit and right alignment.
                // Turning it off clears the text and restores 32767, the text box's default
                // maximum length. As a result, the last format setter applied decides the text
                // box's state even if another flag is still true.
                varIsNumeric = value;
                if (varIsNumeric)
                {
                    ((TextBoxRibbon)Control).TextBox.Text = "0.00";
                    ((TextBoxRibbon)Control).TextBox.MaxLength = 12;
                    ((TextBoxRibbon)Control).TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                }
                else
                {
                    ((TextBoxRibbon)Control).TextBox.Text = "";
                    ((TextBoxRibbon)Control).TextBox.MaxLength = 32767;
                    ((TextBoxRibbon)Control).TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                }
            }
        }

        public bool IsInteger
        {
            get
            {
                return varIsInterger;
            }
            set
            {
                varIsInterger = value;
                if (varIsInterger)
                {
                    ((TextBoxRibbon)Control).TextBox.Text = "0";
                    ((TextBoxRibbon)Control).TextBox.MaxLength = 12;
                    ((TextBoxRibbon)Control).TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                }
                else
                {
                    // Clears the text through this host's Text property, which writes the same
                    // inner text box the other setters write directly.
                    Text = "";
                    ((TextBoxRibbon)Control).TextBox.MaxLength = 32767;
                    ((TextBoxRibbon)Control).TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

                }
            }
        }

        public bool IsPercentage
        {
            get
            {
                return varIsPercentage;
            }
            set
            {
                varIsPercentage = value;
                // Percentages get a 6-character limit, enough for values such as 100.00.
                if (varIsPercentage)
                {
                    ((TextBoxRibbon)Control).TextBox.Text = "0.00";
                    ((TextBoxRibbon)Control).TextBox.MaxLength = 6;
                    ((TextBoxRibbon)Control).TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                }
                else
                {
                    ((TextBoxRibbon)Control).TextBox.Text = "";
                    ((TextBoxRibbon)Control).TextBox.MaxLength = 32767;
                    ((TextBoxRibbon)Control).TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

                }
            }
        }

        /// <summary>
        /// Must run in every constructor after the base constructor, since it subscribes to the
        /// Layout event of the control passed to base.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.Control.Layout += new System.Windows.Forms.LayoutEventHandler(this.BrironexTextBoxHost_Layout);
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
        }


        private void BrironexTextBoxHost_Layout(object sender, LayoutEventArgs e)
        {
            if (Control != null)
            {
              // Width is label width plus text box width plus 5, height is fixed at 21, and the
              // text box starts 4 pixels after the label. Example: a label of 60 and a text box of
              // 100 give a 165 by 21 control with the text box at x 64. The label font is also
              // reset to 8-point on each layout.
              Control.Size = new System.Drawing.Size(((TextBoxRibbon)Control).lblTextLabel.Width + ((TextBoxRibbon)Control).TextBox.Width + 5, 21);
              ((TextBoxRibbon)Control).TextBox.Location = new System.Drawing.Point(((TextBoxRibbon)Control).lblTextLabel.Width + 4, 0);
              ((TextBoxRibbon)Control).lblTextLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }
        }

        /// <summary>
        /// Reads and writes the inner text box, not the ribbon item's own text.
        /// </summary>
        public string Text
        {
            get
            {
                return ((TextBoxRibbon)Control).TextBox.Text;
            }
            set
            {

                ((TextBoxRibbon)Control).TextBox.Text = value;
            }
        }

    }

}
