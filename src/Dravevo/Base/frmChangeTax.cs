/*
 * Popup where the user picks how tax is changed. After it closes, the caller reads IsOk and
 * Taxtype. Ok turns the checked radio button into 'T', 'R' or 'N'. Cancel closes the form and
 * leaves both fields at their defaults.
 */
using System;
using System.Windows.Forms;
using SystemClass;
using GeneralClass;
using VelveMex.DataSets;

namespace Dravevo.Base
{
    public partial class frmChangeTax :frmPopupBase
    {
        public bool IsOk = false;

        public frmChangeTax()
            : base()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.rbClaimTaxAdj.Checked == true)
            {
                Taxtype = 'T';
            }
            else if (this.rbClaimTaxNAdj.Checked == true)
            {
                Taxtype = 'R';
            }
            else
            {
                // Also taken when no radio button is checked.
                Taxtype = 'N';
            }
           
            this.IsOk = true;
            this.Close();
        }
        public char Taxtype = 'T';
    }
}
