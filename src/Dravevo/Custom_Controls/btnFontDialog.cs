/*
 * Provides a button that opens a font picker and keeps the chosen font both as a string in SetFont
 * and as the button's own Font. Each click seeds the dialog from SetFont, shows it, then writes
 * the dialog's font back to both.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Dravevo.Custom_Controls
{
    public class btnFontDialog : ZenroLor.BrironexButton
    {
        private IContainer components;
        public string SetFont = "";
        private FontDialog dlgFntDialog = new FontDialog();
 
        public btnFontDialog()
        {
            InitializeComponent();
            this.Text = "Font";
            this.Click += new EventHandler(btnFontDialog_Click);
        }

        private void btnFontDialog_Click(object sender, EventArgs e)
        {
            FontConverter fc = new FontConverter();

            // An empty SetFont leaves the dialog's current font in place, so the first click
            // starts from the dialog's default font.
            if (SetFont != string.Empty)
            { 
                dlgFntDialog.Font = (Font)fc.ConvertFromString(SetFont);
            }

            dlgFntDialog.ShowDialog();
            SetFont = fc.ConvertToString(dlgFntDialog.Font);
            this.Font = dlgFntDialog.Font;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
