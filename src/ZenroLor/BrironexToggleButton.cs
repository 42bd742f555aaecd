using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
    /// <summary>
    /// Button that stays down when clicked and comes up on the next click; Pressed tells which.
    /// </summary>
    public class BrironexToggleButton : System.Windows.Forms.CheckBox
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexToggleButton()
        {
            InitializeComponent();
        }

        public BrironexToggleButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// True while the button is down.
        /// </summary>
        public bool Pressed
        {
            get { return this.Checked; }
            set { this.Checked = value; }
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
            this.components = new System.ComponentModel.Container();
            this.Appearance = System.Windows.Forms.Appearance.Button;
            this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.UseVisualStyleBackColor = true;
        }
    }
}
