/*
 * Provides a button that lets the user pick an image file, shows the file name as its caption and
 * stores the file's bytes, passed through SwilConvert.ToBase64String, in PictureDefination. The
 * file is read in the dialog's FileOk handler, which runs before ShowDialog returns. If the dialog
 * is cancelled, the click handler clears PictureDefination and Path afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using GeneralClass;


namespace Dravevo.Custom_Controls
{
    public class btnPictureDialog : ZenroLor.BrironexButton
    {
        private IContainer components;
        public string PictureDefination = "";
        private OpenFileDialog dlgPictureDialog = new OpenFileDialog();
        private string Path = "";

        public btnPictureDialog()
        {
            InitializeComponent();
            this.Text = "..";
            this.Click += new EventHandler(btnPictureDialog_Click);
            // Reading happens here rather than in the click handler, so PictureDefination changes
            // only when a file is accepted.
            dlgPictureDialog.FileOk+=new CancelEventHandler(PictureDialog_FileOk);
        }

        private void btnPictureDialog_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Cancel == dlgPictureDialog.ShowDialog())
            {
                this.PictureDefination = "";
                Path = "";
            }
        }

        private void PictureDialog_FileOk(object sender, CancelEventArgs e)
        {
            Path = dlgPictureDialog.FileName;
            this.AutoSize = true;           
            // Keeps the text after the last backslash, so C:\Pics\logo.png becomes logo.png. With
            // no backslash, LastIndexOf gives -1 and the whole path is kept.
            this.Text = Path.Substring(Path.LastIndexOf("\\") + 1);
            GetImageInByte(Path);
        }

        private void GetImageInByte(string Path)
        {
            if (Path != "" && System.IO.File.Exists(Path))
            {
                FileStream fs = new FileStream(Path, FileMode.Open, FileAccess.Read);
                // The buffer is sized to the full file length, and the cast to int in Read assumes
                // that length fits in an int.
                byte[] bytes = new byte[fs.Length];
                fs.Read(bytes, 0, (int)fs.Length);
                fs.Close();
                fs = null;
                this.PictureDefination = SwilConvert.ToBase64String(bytes);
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
            components = new Container();
        }
    }
}
