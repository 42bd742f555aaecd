/*
 * Provides a rich text box that closes its containing form when Escape is pressed. Its sized
 * constructors set position, size, name, tab order, enabled state and tab stop in one call.
 * InitializeComponent hooks the Escape handler, so every constructor gets it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ZenroLor
{
    public class BrironexRichTextBox : System.Windows.Forms.RichTextBox
    {        
        private System.ComponentModel.IContainer components = null;
                
        public BrironexRichTextBox()
        {
            InitializeComponent();
        }

        /// <summary>Enabled and a tab stop.</summary>
        public BrironexRichTextBox(int x, int y, int width, int height, string Name, int TabIndex)
            : this(x, y, width, height, Name, TabIndex, true, true)
        {
        }

        public BrironexRichTextBox(int x, int y, int width, int height, string Name, int TabIndex,bool Enabled, bool TabStop)
        {
            InitializeComponent();
            SetBaseProperties(x, y, width, height, Name, TabIndex, Enabled, TabStop);
        }

        /// <summary>
        /// Same as the eight-argument form, but also stores a caller-supplied object in Tag.
        /// </summary>
        public BrironexRichTextBox(int x, int y, int width, int height, string Name, int TabIndex, bool Enabled, bool TabStop,object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            SetBaseProperties(x, y, width, height, Name, TabIndex, Enabled, TabStop);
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
            this.KeyDown+=new KeyEventHandler(BrironexRichTextBox_KeyDown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Also clears Text, so calling it on a filled box erases the content.
        /// </summary>
        public void SetBaseProperties(int x, int y, int width, int height, string Name, int TabIndex, bool Enabled, bool TabStop)
        {
            this.Location=new Point( x, y);
            this.Size=new Size ( width, height);
            this.Name=Name;
            this.TabIndex=TabIndex;
            this.Enabled=Enabled;
            this.TabStop=TabStop;
            this.Text="";
        }

         protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

         /// <summary>
         /// With no containing form, FindForm returns null and nothing happens; the key is not
         /// marked handled.
         /// </summary>
         private void BrironexRichTextBox_KeyDown(object sender, KeyEventArgs e)
         {
             Form f;
             if(e.KeyCode==Keys.Escape)
             {
                 f = this.FindForm();
                 if (f != null)
                     f.Close();
             }
         }
    }
}
