/*
 * A WinForms Label with constructors that place and size it or turn it into a small red asterisk
 * marker. Every constructor runs InitializeComponent to create the components container that
 * Dispose later releases, and the container overloads first register the label with the given
 * container.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SystemClass;

namespace ZenroLor
{
    /// <summary>
    /// Summary description for BrironexLabel.
    /// </summary>
    public class BrironexLabel : System.Windows.Forms.Label
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexLabel()
        {
            InitializeComponent();
        }

        public BrironexLabel(System.ComponentModel.IContainer container)
        {
            // A null container throws NullReferenceException before any setup runs.
            container.Add(this);
            InitializeComponent();
        }

        public BrironexLabel(System.ComponentModel.IContainer container, int x, int y, int width, int height, String Text, String Name)
        {
            container.Add(this);
            InitializeComponent();
            // AutoSize is turned off so the given width and height are kept instead of fitting the
            // text.
            this.AutoSize = false;
            this.Location = new System.Drawing.Point(x, y);
            this.Size = new System.Drawing.Size(width, height);
            this.Text = Text;
            this.Name = Name;
        }
        /// <summary>
        /// Makes a fixed 14×16 red "*" in 9.75-point type at the given position, with no width or
        /// height arguments.
        /// </summary>
        public BrironexLabel(System.ComponentModel.IContainer container, int x, int y, String Name, bool IsMandetoryLabel)
        {
            container.Add(this);
            InitializeComponent();
            this.Location = new System.Drawing.Point(x, y);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Red;
            this.Size = new System.Drawing.Size(14, 16);
            this.Text = "*";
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
            this.components = new System.ComponentModel.Container();
        }
    }

}
