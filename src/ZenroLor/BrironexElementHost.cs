/*
 * Hosts WPF content inside a Windows Forms layout. Docking, background transparency, tag, position
 * and tab stop are all set in its one constructor, and painting passes straight to the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace ZenroLor
{
    public class BrironexElementHost:ElementHost
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// No container is taken, so this host is never added to one here, and no size is set. When
        /// the DocStyle value is anything but None, docking layout overrides the Location given.
        /// </summary>
        public BrironexElementHost(DockStyle DocStyle,bool BackColorTransparent,string tag,
                                      int x,int y,bool TabStop)
        {
            InitializeComponent();
            Dock = DocStyle;
            this.BackColorTransparent = BackColorTransparent;
            Tag = tag;
            Location = new Point(x, y);
            this.TabStop = TabStop;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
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
