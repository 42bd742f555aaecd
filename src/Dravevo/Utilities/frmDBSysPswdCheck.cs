/*
 * Asks for a password, checks it with wsLogin.wsDateLockPassword together with a one-character
 * Prefix, and on success opens a form chosen by the Tag value inside the main MDI window before
 * closing. Accepted holds the outcome for the caller to read after the dialog closes. The
 * parameterless constructor leaves Prefix at the char default '\0'.
 */
using System;
using System.Windows.Forms;
using SystemClass;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.Utilities
{
    public partial class frmDBSysPswdCheck : Dravevo.Custom_Controls.BrironexForm
    {
        public frmDBSysPswdCheck()
        {
            InitializeComponent();
            txtPassword.Focus();
        }

        public frmDBSysPswdCheck(string Prefix)
        {
            InitializeComponent();
            // The string prefix is reduced to a single char by SwilConvert.ToChar before it is
            // sent with the password.
            this.Prefix = GeneralClass.SwilConvert.ToChar(Prefix);
            txtPassword.Focus();
        }

        public frmDBSysPswdCheck(Object Tag, string Prefix)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.Prefix = GeneralClass.SwilConvert.ToChar(Prefix);
            txtPassword.Focus();
        }


        wsLogin objWsLogin = new wsLogin();
        public bool Accepted;
        char Prefix;

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A cancelled dialog always reports Accepted as false, so a caller never sees a result
            // left over from an earlier check.
            Accepted = false;
            this.Close();
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            Accepted = objWsLogin.wsDateLockPassword(txtPassword.Text, Prefix);
            if (Accepted == true)
            {
                if (Tag != null)
                {
                    // Tag is compared through ToString, so a Tag given as a number or as a string
                    // with the same digits picks the same branch; an unmatched Tag opens nothing
                    // but still closes the dialog.
                    if (Tag.ToString() == "659")
                    {

                        frmQuery fmQr = new frmQuery(Tag, false);
                        fmQr.MdiParent = SystemClass.General.gblMainForm;
                        fmQr.Show();
                    }
                    else if (Tag.ToString() == "801")
                    {
                        Dravevo.Utilities.frmExportImpFormat frm = new Dravevo.Utilities.frmExportImpFormat();
                        // The form is placed 75 pixels in from the right of the working area, with
                        // its top at the working area's height; e.g. width 1920 and form width 400
                        // give Left 1445.
                        frm.Left = Screen.PrimaryScreen.WorkingArea.Width - frm.Width - 75;
                        frm.Top = Screen.PrimaryScreen.WorkingArea.Height;
                        frm.MdiParent = SystemClass.General.gblMainForm;
                        frm.Show();
                    }
                    else if (Tag.ToString() == "711")
                    {
                        Dravevo.Reports.frmRptDesigner rp = new Dravevo.Reports.frmRptDesigner();
                        rp.MdiParent = SystemClass.General.gblMainForm;
                        rp.Show();
                    }
                    else if (Tag.ToString() == "622")
                    {
                        SystemDef sysDef = new SystemDef();
                        // The cast throws InvalidCastException if the main form is not a
                        // frmMainPage.
                        Base.frmMainPage mainpage = (Base.frmMainPage)SystemClass.General.gblMainForm;
                        mainpage.ShowForm(sysDef, 0, 0);
                    }
                }
                this.Close();
            }
            else
            {
                // On a wrong password the dialog stays open, so the user can try again.
                SystemClass.GlobalError.Show("PassInCorr");
            }
        }

        private void frmDBSysPswdCheck_Shown(object sender, EventArgs e)
        {
            // Focus only takes effect on a visible control, so it is set again once the form is on
            // screen.
            txtPassword.Focus();
        }
    }
}
