/*
 * Edits one mail account (address, password, server) kept as a three-line text file named
 * email.sys in the executable folder. The constructor loads the file if it exists, Save checks the
 * fields and writes the file again, and Clear All only empties the boxes.
 */
using System;
using System.Windows.Forms;

namespace Dravevo.Utilities
{
    public partial class frmMailOption : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// The controls are declared here, and the designer's InitializeComponent creates and
        /// places them.
        /// </summary>
        private Label lblOutSer;
        private Label lblPass;
        private Label lblemail;
        private TextBox txtmailSer;
        private TextBox txtPass;
        private TextBox txtemail;
        private Button btnExit;
        private Button btnSave;

        private ZenroLor.BrironexButton btnClear;

        public frmMailOption()
        {
            InitializeComponent();

            // Reads the lines in the order btnSave_Click writes them: address, password, server.
            // The stored password line is passed through SystemClass.General.Encrypt before it is
            // shown.
            if (System.IO.File.Exists(SystemClass.General.gblstrExecutableDir + @"\email.sys"))
            {
                System.IO.TextReader tr = new System.IO.StreamReader(SystemClass.General.gblstrExecutableDir + @"\email.sys");
                this.txtemail.Text = tr.ReadLine().ToString();
                this.txtPass.Text = SystemClass.General.Encrypt(tr.ReadLine().ToString());
                this.txtmailSer.Text = tr.ReadLine().ToString();
                tr.Close();
            }

        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The fields are all-or-nothing. If any is filled, each must be filled, and the first
            // empty one is reported with nothing written. For example, an address alone gives the
            // "Password" message. If all three are empty, the file is still written with blank
            // lines.
            if (txtemail.Text.Trim().Length > 0 || txtPass.Text.Trim().Length > 0 || txtmailSer.Text.Trim().Length > 0)
            {
                if (txtemail.Text.Trim().Length == 0)
                {
                    SystemClass.GlobalError.Show("ValMailID");
                    return;
                }
                if (txtPass.Text.Trim().Length == 0)
                {
                    SystemClass.GlobalError.Show("Password");
                    return;
                }
                if (txtmailSer.Text.Trim().Length == 0)
                {
                    SystemClass.GlobalError.Show("MailServName");
                    return;
                }
            }

            // Any old file is deleted and a new one created, so the saved file always holds
            // exactly these three lines.
            if (System.IO.File.Exists(SystemClass.General.gblstrExecutableDir + @"\email.sys"))
            {
                System.IO.File.Delete(SystemClass.General.gblstrExecutableDir + @"\email.sys");
            }
            System.IO.StreamWriter objSW = System.IO.File.CreateText(SystemClass.General.gblstrExecutableDir + @"\email.sys");
            objSW.WriteLine(txtemail.Text);
            objSW.WriteLine(SystemClass.General.Encrypt(txtPass.Text));
            objSW.WriteLine(txtmailSer.Text);
            objSW.Close();
            SystemClass.GlobalError.Show("Saved", "Mail Account", MessageBoxButtons.OK);
            this.Close();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtemail.Clear();
            txtPass.Clear();
            txtmailSer.Clear();
        }
    }
}
