/*
 * Builds a ribbon control from a caption label and a BrironexTextBox, both public fields made in
 * InitializeComponent so the host can reach them directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenroLor
{
    /// <summary>
    /// The control a BrironexTextBoxHost puts on the ribbon: a caption label and a
    /// BrironexTextBox; the host lays the two side by side.
    /// </summary>
    public class TextBoxRibbon : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lblTextLabel;
        public BrironexTextBox TextBox;

        public TextBoxRibbon()
        {
            InitializeComponent();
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
        /// The label is 60 wide and the box starts at x 64, leaving a 4-pixel gap; 64 plus the
        /// box's 100 is 164, inside the 165-wide control.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTextLabel = new System.Windows.Forms.Label();
            this.TextBox = new BrironexTextBox();
            this.SuspendLayout();
            this.lblTextLabel.AutoSize = false;
            this.lblTextLabel.Location = new Point(0, 3);
            this.lblTextLabel.Name = "lblTextLabel";
            this.lblTextLabel.Size = new Size(60, 16);
            this.lblTextLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.TextBox.Location = new Point(64, 0);
            this.TextBox.Name = "txtText";
            this.TextBox.Size = new Size(100, 20);
            this.Controls.Add(this.lblTextLabel);
            this.Controls.Add(this.TextBox);
            this.BackColor = Color.Transparent;
            this.Name = "TextBoxRibbon";
            this.Size = new Size(165, 21);
            this.ResumeLayout(false);
        }
    }
}
