/*
 * A link label that can join a designer container. Its fullest constructor applies a fixed bold,
 * italic, underlined font, the system hot-track link colour, and the given bounds, text and tab
 * settings. A click shows the wait cursor on the parent control while the click is handled, then
 * sets the default cursor back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenroLor
{
    public class BrironexLinkLabel:LinkLabel
    {
        private System.ComponentModel.IContainer components = null;

        public BrironexLinkLabel()
        {
            InitializeComponent();
        }
        public BrironexLinkLabel(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        
        /// <summary>
        /// The container must not be null. The parameters Text, Name and TabIndex hide the
        /// inherited properties, so the assignments below use this to reach the label's own
        /// members.
        /// </summary>
        public BrironexLinkLabel(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Text,
          string Name, int TabIndex, bool TabStop)
        {
            container.Add(this);
            InitializeComponent();
            this.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, ((System.Drawing.FontStyle)((((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline)))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.Location = new System.Drawing.Point(x, y);
            this.Name = Name;
            this.Size = new System.Drawing.Size(width, height);
            this.TabIndex = TabIndex;
            this.TabStop = TabStop;
            this.Text = Text;

        }

        /// <summary>
        /// base.OnClick raises the Click event, and its handlers run on this thread before it
        /// returns, so the wait cursor stays up for as long as they take.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (this.Parent != null)
                this.Parent.Cursor = Cursors.WaitCursor;
            base.OnClick(e);
            // Parent is read again here because click handlers have run since the first check and
            // may have changed it.
            if (this.Parent != null)
                this.Parent.Cursor = Cursors.Default;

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
            components = new Container();
        }
    }

}
