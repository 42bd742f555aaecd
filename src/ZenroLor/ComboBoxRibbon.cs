using System.Drawing;
using System.Windows.Forms;

namespace ZenroLor
{
    /// <summary>
    /// The control a BrironexComboBoxHost puts on the ribbon: a caption label (Controls[0]) and
    /// the combo (Controls[1]). The combo is added by the host, either a project combo or, through
    /// CreateComboControl, a plain BrironexComboBox; the host lays the two side by side.
    /// </summary>
    public class ComboBoxRibbon : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lblComboLabel;

        public ComboBoxRibbon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a plain BrironexComboBox after the label, for hosts that bring no combo of their
        /// own.
        /// </summary>
        public void CreateComboControl()
        {
            BrironexComboBox cboCombo = new BrironexComboBox();
            cboCombo.Name = "cboCombo";
            cboCombo.Location = new Point(lblComboLabel.Width + 4, 0);
            this.Controls.Add(cboCombo);
        }

        /// <summary>
        /// The hosted combo, or null while only the label is there.
        /// </summary>
        public BrironexComboBox ComboBox
        {
            get { return this.Controls.Count > 1 ? (BrironexComboBox)this.Controls[1] : null; }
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
            this.lblComboLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lblComboLabel.AutoSize = false;
            this.lblComboLabel.Location = new Point(0, 3);
            this.lblComboLabel.Name = "lblComboLabel";
            this.lblComboLabel.Size = new Size(60, 16);
            this.lblComboLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.Controls.Add(this.lblComboLabel);
            this.BackColor = Color.Transparent;
            this.Name = "ComboBoxRibbon";
            this.Size = new Size(185, 21);
            this.ResumeLayout(false);
        }
    }
}
