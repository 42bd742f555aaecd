/*
 * Provides a tree view that closes its form on Escape. One constructor registers it with a
 * container, places it and names it in a single call.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ZenroLor
{
    public class BrironexTreeView : System.Windows.Forms.TreeView
    {
        private System.ComponentModel.IContainer components = null;
                
        public BrironexTreeView()
        {
            InitializeComponent();
        }

        public BrironexTreeView(System.ComponentModel.IContainer container)
        {           
            container.Add(this);
            InitializeComponent();
        }

        public BrironexTreeView(System.ComponentModel.IContainer container,int x,int y,int Width,int Height, string Name)
        {
            container.Add(this);
            InitializeComponent();
            this.Location = new Point(x, y);
            this.Size = new Size ( Width, Height);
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
            this.SuspendLayout();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BrironexTreeView_KeyDown);
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Marks Escape handled and closes the containing form unless that form is an MDI
        /// container. So a tree in a child form closes the child, while a tree placed directly on
        /// the MDI parent ignores Escape.
        /// </summary>
        private void BrironexTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            Form f;
            if(e.KeyCode==Keys.Escape)
            {
                e.Handled = true;
                f= this.FindForm();
                if (f != null && !f.IsMdiContainer)
                {
                    f.Close();
                }
            }
        }
    }
}
