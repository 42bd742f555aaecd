/*
 * The constructor calls General.GetSystemDefault and copies the server, database, user and
 * password globals into the boxes. Save writes the boxes back and calls GetSystemDefault again, so
 * the globals match the file by the time the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SystemClass;
using ZenroLor;

namespace Dravevo.Utilities
{
    // @section frmDBSys
    // Data Link Properties (login panel): the server, database, user and password the program
    // connects with. They live in db.sys beside the program, one value a line, each line through
    // General.Encrypt, as General.GetSystemDefault reads them; Save rewrites the first four lines
    // and keeps the rest. Test tries the values without saving them.
    // @EndSection
    public class frmDBSys : Dravevo.Custom_Controls.BrironexForm
    {
        private System.ComponentModel.IContainer components = null;
        private BrironexTextBox txtServerName;
        private BrironexTextBox txtDBName;
        private BrironexTextBox txtUserID;
        private BrironexTextBox txtPassword;
        private BrironexButton btnTest;
        private BrironexButton btnSave;
        private BrironexButton btnCancel;
        /// <summary>
        /// A single login client lasts as long as the form, and only Test uses it.
        /// </summary>
        private wsTrekkerWinServices.wsLogin objWsLogin = new wsTrekkerWinServices.wsLogin();

        public frmDBSys()
        {
            InitializeComponent();
            General.GetSystemDefault(Application.StartupPath);
            txtServerName.Text = General.gblstrServerName;
            txtDBName.Text = General.gblstrDBName;
            txtUserID.Text = General.gblstrUID;
            txtPassword.Text = General.gblstrPassword;
        }

        /// <summary>
        /// Each pass of the loop builds one label and text-box row 28 pixels below the previous
        /// one. For example, row 2's box sits at y = 12 + 2*28 = 68. TabIndex equals the row index,
        /// so tabbing goes server, database, user, password.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            string[] strCaptions = { "Server Name", "Database", "User ID", "Password" };
            BrironexTextBox[] txtBoxes = new BrironexTextBox[4];
            for (int i = 0; i < 4; i++)
            {
                this.Controls.Add(new BrironexLabel(this.components, 12, 15 + i * 28, 90, 18, strCaptions[i], "lbl" + i));
                txtBoxes[i] = new BrironexTextBox();
                txtBoxes[i].Location = new Point(105, 12 + i * 28);
                txtBoxes[i].Size = new Size(220, 20);
                txtBoxes[i].TabIndex = i;
                this.Controls.Add(txtBoxes[i]);
            }
            this.txtServerName = txtBoxes[0];
            this.txtServerName.Name = "txtServerName";
            this.txtDBName = txtBoxes[1];
            this.txtDBName.Name = "txtDBName";
            this.txtUserID = txtBoxes[2];
            this.txtUserID.Name = "txtUserID";
            this.txtPassword = txtBoxes[3];
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';

            this.btnTest = new BrironexButton(this.components);
            this.btnTest.Name = "btnTest";
            this.btnTest.Text = "Test";
            this.btnTest.Location = new Point(88, 128);
            this.btnTest.Size = new Size(75, 25);
            this.btnTest.Click += new EventHandler(this.btnTest_Click);
            this.btnSave = new BrironexButton(this.components);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Location = new Point(169, 128);
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel = new BrironexButton(this.components);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Location = new Point(250, 128);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);

            this.ClientSize = new Size(340, 165);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDBSys";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Data Link Properties";
            this.ResumeLayout(false);
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // The values are taken directly from the boxes.
            objWsLogin.wsTestConnection(txtServerName.Text, txtUserID.Text, txtPassword.Text, txtDBName.Text, true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strFile = General.gblstrExecutableDir + "\\db.sys";
            List<string> lstLines = new List<string>();
            if (File.Exists(strFile))
            {
                lstLines.AddRange(File.ReadAllLines(strFile));
            }
            // Padding with encrypted empty strings makes indexes 0 to 3 exist for a missing or
            // short file. A two-line file gets two padding lines, which are then overwritten.
            while (lstLines.Count < 4)
            {
                lstLines.Add(General.Encrypt(""));
            }
            lstLines[0] = General.Encrypt(txtServerName.Text);
            lstLines[1] = General.Encrypt(txtDBName.Text);
            lstLines[2] = General.Encrypt(txtUserID.Text);
            lstLines[3] = General.Encrypt(txtPassword.Text);
            File.WriteAllLines(strFile, lstLines.ToArray());
            // Reloading after the write puts the saved values into the General globals that the
            // rest of the program reads.
            General.GetSystemDefault(Application.StartupPath);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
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
