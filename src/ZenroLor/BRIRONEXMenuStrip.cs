/*
 * A menu strip that can be added to a designer container and, through its longest constructor,
 * placed, sized, named and set to hide when the user presses Escape. Every constructor calls
 * InitializeComponent, so the components container exists before Dispose can release it.
 */
#pragma warning disable 1591 // disable warnings on missing comments
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
namespace ZenroLor
{
    public class BrironexMenuStrip : MenuStrip
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexMenuStrip()
        {
            InitializeComponent();
        }

        public BrironexMenuStrip(System.ComponentModel.IContainer container)
        {
            // The container must not be null: calling Add on null throws before
            // InitializeComponent runs.
            container.Add(this);
            InitializeComponent();
        }

        public BrironexMenuStrip(System.ComponentModel.IContainer container, int x, int y, int Width, int Height, string Name, int TabIndex)
        {
            container.Add(this);

            InitializeComponent();

            Location = new System.Drawing.Point(x, y);
            Size = new System.Drawing.Size(Width, Height);
            // The parameters Name and TabIndex hide the inherited properties, which is why these
            // assignments go through this.
            this.Name = Name;
            this.TabIndex = TabIndex;
            this.ShowItemToolTips = true;

            // Keeps the strip a child control so it can sit on a form; this must come
            // after sizing and placement.
            this.SetTopLevel(false);
            // Only this constructor attaches the Escape handler, so strips built with the other
            // two constructors stay visible when Escape is pressed.
            this.KeyUp += new KeyEventHandler(BrironexMenuStrip_KeyUp);

        }

        private void BrironexMenuStrip_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape, on key release, hides a visible strip. A strip that is already hidden is
            // left as it is, and no code here shows it again.
            if (e.KeyCode == Keys.Escape && this.Visible == true)
            {
                this.Visible = false;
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }

}
