/*
 * Provides a group box that can be created, placed, named and ordered in one call. The
 * constructors that take a container add the box to it first, and Dispose releases the box's own
 * empty component container.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ZenroLor
{
    public class BrironexGroupBox : System.Windows.Forms.GroupBox
    {        
        private System.ComponentModel.IContainer components = null;
                
        /// <summary>
        /// This form leaves position, size and naming to the caller.
        /// </summary>
        public BrironexGroupBox()
        {
            InitializeComponent();
        }

        public BrironexGroupBox(System.ComponentModel.IContainer container)
        {           
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the container before layout so the owner disposes it even if later setup
        /// fails.
        /// </summary>
        /// <summary>A group box out of the tab order.</summary>
        public BrironexGroupBox(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Text, string Name, int TabIndex)
            : this(container, x, y, width, height, Text, Name, TabIndex, false)
        {
        }

        /// <summary>
        /// Position, size, name, caption and tab settings are applied after registration. The
        /// shorter overload passes false for TabStop.
        /// </summary>
        public BrironexGroupBox(System.ComponentModel.IContainer container, int x, int y, int width, int height, string Text, string Name, int TabIndex, bool TabStop)
        {
            container.Add(this);
            InitializeComponent();
            this.Location = new Point(x, y);
            this.Size = new Size ( width, height);
            this.Name = Name;
            this.Text = Text;
            this.TabIndex = TabIndex;
            this.TabStop = TabStop;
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
            components = new System.ComponentModel.Container();
        }
        
    }
}
