/*
 * Builds a label for a required field: a red asterisk followed by the given caption text, with the
 * control sized to fit both. It has no state after construction.
 */
using System.Windows.Forms;
using System.Drawing;

using GeneralClass;

namespace Dravevo.User_Controls
{
    public class ucMandatoryLabel : UserControl
    {
        private System.ComponentModel.IContainer components;

        public ucMandatoryLabel(string Text)
            : base()
        {
            InitializeComponent();

            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Text = "*";
            lbl.ForeColor = Color.Red;
            // The asterisk sits at the origin and the caption starts 11 pixels to its right, so
            // the asterisk has that 11-pixel slot to itself.
            lbl.Location = new Point(0, 0);

            Label lbl1 = new Label();
            lbl1.AutoSize = true;
            lbl1.Text = Text;
            lbl1.Location = new Point(11, 0);

            this.Controls.Add(lbl);
            this.Controls.Add(lbl1);

            // The width is the caption's auto-sized width plus the 11-pixel offset, and the height
            // follows the caption alone. For example, a 60-pixel caption gives a 71-pixel control.
            this.Width = lbl1.Width + 11;
            this.Height = lbl1.Height;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }
        #endregion
    }
}
