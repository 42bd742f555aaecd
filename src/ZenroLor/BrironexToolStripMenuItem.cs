/*
 * Menu item that shows a wait cursor on its owning tool strip while its click handlers run. It
 * also offers a constructor that sets name, caption and size in one call.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZenroLor
{
    public class BrironexToolStripMenuItem : System.Windows.Forms.ToolStripMenuItem
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        System.ComponentModel.IContainer components = null;

        public BrironexToolStripMenuItem()
        {
            InitializeComponent();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public BrironexToolStripMenuItem(string Name, string Text, int width, int height)
        {
            InitializeComponent();
            this.Name = Name;
            this.Size = new System.Drawing.Size(width, height);
            this.Text = Text;
        }

        protected override void OnClick(EventArgs e)
        {
            // Handlers run synchronously inside base.OnClick, so the cursor stays busy until they
            // return. Both cursor changes are skipped when the item has no parent.
            if (this.Parent != null) this.Parent.Cursor = Cursors.WaitCursor;
            base.OnClick(e);
            if (this.Parent != null) this.Parent.Cursor = Cursors.Default;
        }
    }
}
