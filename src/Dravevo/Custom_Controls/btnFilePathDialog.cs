using System;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Button of the dynamic forms that picks a file, as btnFolderDialog picks a folder: Path
    /// holds the chosen file's full name and the button shows it. A cancelled dialog leaves Path
    /// as it was.
    /// </summary>
    public class btnFilePathDialog : ZenroLor.BrironexButton
    {
        public string Path = "";
        private OpenFileDialog dlgFileDialog = new OpenFileDialog();
        private System.ComponentModel.IContainer components;

        public btnFilePathDialog()
        {
            InitializeComponent();
            this.Text = "..";
            this.Click += new System.EventHandler(this.btnFilePathDialog_Click);
        }

        private void btnFilePathDialog_Click(object sender, System.EventArgs e)
        {
            if (dlgFileDialog.ShowDialog() == DialogResult.OK)
            {
                Path = dlgFileDialog.FileName;
                this.Text = Path;
                this.AutoSize = true;
            }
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
            components = new System.ComponentModel.Container();
        }
    }
}
