/*
 * A TabPage subclass that turns on visual-style background colour; its overloads either register
 * it with a container or set its size, name and caption.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SystemClass;

namespace ZenroLor
{
    /// <summary>
    /// Summary description for BrironexTabPage.
    /// </summary>
    public class BrironexTabPage : System.Windows.Forms.TabPage
    {
        public BrironexTabPage()
        {
            InitializeComponent();
        }

        public BrironexTabPage(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Unlike the container overload, this one does not add the page to any container.
        /// </summary>
        public BrironexTabPage(int width, int height, String Name, String Text)
        {
            InitializeComponent();
            this.Size = new System.Drawing.Size(width, height);
            this.Name = Name;
            this.Text = Text;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.UseVisualStyleBackColor = true;
            this.ResumeLayout(false);
        }
    }

}
