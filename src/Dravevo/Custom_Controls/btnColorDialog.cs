/*
 * A button for picking a color with a standard ColorDialog. Each click opens the dialog on the
 * color held in strColor, if one is set. It then stores the dialog's color both as a string in
 * strColor and as the button's own BackColor.
 */
using System;
using ZenroLor;
using System.Windows.Forms;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class btnColorDialog : BrironexButton
    {
        public string strColor = string.Empty;
        ColorDialog dlgColorDialog = new ColorDialog();
        public btnColorDialog()
        {
            InitializeComponent();
            Text = "Color";
            this.Click += new EventHandler(btnColorDialog_Click);
        }

        void btnColorDialog_Click(object sender, EventArgs e)
        {
            System.Drawing.ColorConverter color = new System.Drawing.ColorConverter();
            // strColor must be text that ColorConverter can parse, such as a value this method
            // stored on an earlier click.
            if (strColor != string.Empty)
            {
                this.dlgColorDialog.Color = (System.Drawing.Color)color.ConvertFromString(strColor);
            }
            this.dlgColorDialog.ShowDialog();
            strColor = color.ConvertToString(dlgColorDialog.Color);
            this.BackColor =  dlgColorDialog.Color;
          
        }
        private System.ComponentModel.IContainer components = null;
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
