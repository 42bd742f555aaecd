/*
 * Keeps ten messaging settings (send and balance-enquiry addresses, five parameter keywords, user
 * ID, password and sender ID) in SendRalbeto.sys in the executable directory, one value per line.
 * The constructor fills the text boxes from that file after InitializeComponent, and the Save
 * button writes them back in the same fixed order.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using SystemClass;

namespace Dravevo.Utilities
{
    public partial class frmChooseApi : ZenroLor.BrironexForm
    {
        public frmChooseApi()
        {
            InitializeComponent();
            // Lines are read in exactly the order btnSubmit_Click writes them, so reordering
            // either side shifts every value into the wrong box.
            if (File.Exists(General.gblstrExecutableDir + "\\SendRalbeto.sys"))
            {
                TextReader tr = new StreamReader(General.gblstrExecutableDir + "\\SendRalbeto.sys");
                txtSendApi.Text = tr.ReadLine().ToString();
                txtBalanceApi.Text = tr.ReadLine().ToString();
                txtKeyUser.Text = tr.ReadLine().ToString();
                txtKeyPassword.Text = tr.ReadLine().ToString();
                txtKeySender.Text = tr.ReadLine().ToString();
                txtKeyReceipent.Text = tr.ReadLine().ToString();
                txtKeyMessage.Text = tr.ReadLine().ToString();
                txtUserId.Text = tr.ReadLine().ToString();
                txtPassword.Text = tr.ReadLine().ToString();
                txtSenderId.Text = tr.ReadLine().ToString();
                tr.Close();
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The existing file is replaced, so it always holds just the ten current values.
            if (File.Exists(General.gblstrExecutableDir + "\\SendRalbeto.sys"))
            {
                File.Delete(General.gblstrExecutableDir + "\\SendRalbeto.sys");
            }
            StreamWriter sw = File.CreateText(General.gblstrExecutableDir + "\\SendRalbeto.sys");

            sw.WriteLine(txtSendApi.Text);
            sw.WriteLine(txtBalanceApi.Text);
            sw.WriteLine(txtKeyUser.Text );
            sw.WriteLine(txtKeyPassword.Text);
            sw.WriteLine(txtKeySender.Text );
            sw.WriteLine(txtKeyReceipent.Text  );
            sw.WriteLine(txtKeyMessage.Text );
            sw.WriteLine(txtUserId.Text);
            sw.WriteLine(txtPassword.Text);
            sw.WriteLine(txtSenderId.Text);
            sw.Close();
        }

        /// <summary>
        /// Closes without saving, so unsaved edits are discarded.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmChooseApi_Load(object sender, EventArgs e)
        {

        }

    }
}
