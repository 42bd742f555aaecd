/*
 * Lays out a row of controls side by side in one user control. The array constructor places the
 * controls left to right in array order and sizes the container to fit them. The two-control
 * constructor forwards its pair to the array constructor.
 */
using System.Windows.Forms;

namespace Dravevo.User_Controls
{
    public class ucAddMultipleControls : UserControl
    {
        private System.ComponentModel.IContainer components;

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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }

        /// <summary>A control with its button beside it (a grid and its ".." detail button).</summary>
        public ucAddMultipleControls(Control control, Control button)
            : this(new Control[] { control, button })
        {
        }

        /// <summary>
        /// Stacks nothing vertically: every child goes at y = 0, so the container's height is the
        /// tallest child's height, and an empty array leaves it 0 by 0.
        /// </summary>
        public ucAddMultipleControls(Control[] controls)
        {
            int Locationnt = 0;
            this.Height = 0;
            foreach(Control c in controls)
            {
                // Each control is placed at the running x offset. For example, widths 100 and 20
                // give positions 0 and 100 and a final width of 120.
                c.Location = new System.Drawing.Point(Locationnt, 0);
                Locationnt = Locationnt + c.Width;
                this.Controls.Add(c);
                if (this.Height < c.Height)
                {
                    this.Height = c.Height;
                }
            }
            this.Width = Locationnt;
        }
    }
}
