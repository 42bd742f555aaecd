using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using ZenroLor;

namespace Dravevo.Utilities
{
    // @section frmRecoverData
    // Offered after login when the backup folder holds files: entries that were being typed when
    // the program stopped (frmBaseTransaction writes them on its timer). A file is named after the
    // form's title, padded to 30 characters, then the time. Recover opens that form again through
    // the main page with the file name, so the form reads the entry back; Delete drops the file.
    // @EndSection
    public class frmRecoverData : Dravevo.Custom_Controls.BrironexForm
    {
        private System.ComponentModel.IContainer components = null;
        private ListBox lstFiles;
        private BrironexButton btnRecover;
        private BrironexButton btnDelete;
        private BrironexButton btnClose;

        public frmRecoverData()
        {
            InitializeComponent();
            FillFiles();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstFiles = new ListBox();
            this.btnRecover = new BrironexButton(this.components);
            this.btnDelete = new BrironexButton(this.components);
            this.btnClose = new BrironexButton(this.components);
            this.SuspendLayout();

            this.lstFiles.Name = "lstFiles";
            this.lstFiles.Location = new Point(12, 12);
            this.lstFiles.Size = new Size(400, 200);

            this.btnRecover.Name = "btnRecover";
            this.btnRecover.Text = "Recover";
            this.btnRecover.Location = new Point(175, 220);
            this.btnRecover.Size = new Size(75, 25);
            this.btnRecover.Click += new EventHandler(this.btnRecover_Click);

            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Location = new Point(256, 220);
            this.btnDelete.Size = new Size(75, 25);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);

            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Location = new Point(337, 220);
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            this.ClientSize = new Size(424, 257);
            this.Controls.Add(this.lstFiles);
            this.Controls.Add(this.btnRecover);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecoverData";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Recover Data";
            this.ResumeLayout(false);
        }

        private void FillFiles()
        {
            lstFiles.Items.Clear();
            foreach (FileInfo fBackup in new DirectoryInfo(General.Backupdir).GetFiles())
            {
                lstFiles.Items.Add(fBackup.Name);
            }
            if (lstFiles.Items.Count > 0)
            {
                lstFiles.SelectedIndex = 0;
            }
        }

        private void btnRecover_Click(object sender, EventArgs e)
        {
            if (lstFiles.SelectedItem == null)
            {
                return;
            }
            string strFile = SwilConvert.ToString(lstFiles.SelectedItem);
            string strTitle = strFile.Substring(0, Math.Min(30, strFile.Length)).Trim();
            DataRow[] drRights = General.gbldsRights.Tables[0].Select("RightDesc = '" + strTitle.Replace("'", "''") + "'");
            Dravevo.Base.frmMainPage frmMain = Application.OpenForms["frmMainPage"] as Dravevo.Base.frmMainPage;
            if (drRights.Length > 0 && frmMain != null)
            {
                this.Close();
                frmMain.FormInfo(SwilConvert.ToString(drRights[0]["FKFormID"]), 0, 0, strFile, strTitle);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstFiles.SelectedItem != null)
            {
                File.Delete(Path.Combine(General.Backupdir, SwilConvert.ToString(lstFiles.SelectedItem)));
                FillFiles();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
