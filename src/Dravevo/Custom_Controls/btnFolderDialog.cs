/*
 * A button for picking a folder: each click opens a folder browser, then stores the chosen path in
 * the public Path field and shows it as the button's caption. The button starts with the caption
 * ".." and an empty Path, and it widens itself to fit the path after the first click.
 */
using System;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    public class btnFolderDialog : ZenroLor.BrironexButton
    {
        #region "Member Variables"

        public string Path = "";
        /// <summary>
        /// One dialog instance is kept for the button's lifetime, so its SelectedPath carries over
        /// from one click to the next.
        /// </summary>
        private FolderBrowserDialog dlgFolderDialog = new FolderBrowserDialog();
        #endregion

        #region "Constructor"

        public btnFolderDialog()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

            this.Text = "..";
            this.Click += new System.EventHandler(this.btnFolderDialog_Click);
        }
        #endregion

        private void btnFolderDialog_Click(object sender, System.EventArgs e)
        {
            dlgFolderDialog.ShowDialog();
            Path = dlgFolderDialog.SelectedPath;
            this.Text = Path;
            this.AutoSize = true;
        }

        #region "Windows Forms Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Designer
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
