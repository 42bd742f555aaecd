/*
 * Shows a counter's cash, cheque and card totals, takes the amounts handed over, and keeps each
 * closing balance equal to actual minus submitted. Load fills the actual and closing boxes from a
 * login-service result and the shared global counter-balance dataset. Each submitted box's
 * TextChanged handler recomputes its closing box. OK writes the cash figures into row 0 of that
 * global dataset and sends it back through the same service.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;
using System.Data;
using Dravevo.Custom_Controls;
using BrironexForm = Dravevo.Custom_Controls.BrironexForm;
using wsTrekkerWinServices;

namespace Dravevo.Account
{
    public partial class frmCounterClBal : BrironexForm
    {
        /// <summary>
        /// Set by OK to whether the save succeeded and to false by Cancel, so the caller can tell
        /// whether the closing balance was submitted.
        /// </summary>
        public bool IsOK;
        wsLogin objwsLogin = new wsLogin();
        /// <summary>
        /// Replaced in Load, and only row 0 of its first table is read.
        /// </summary>
        DataSet dsCounterClBal = new DataSet();
        public frmCounterClBal()
        {
            InitializeComponent();
        }

       
        private void frmCounterClBal_Load(object sender, EventArgs e)
        {
            // The result's first table needs at least one row, because the reads below index
            // Rows[0] directly.
            dsCounterClBal = objwsLogin.wsCounterClBalGet();
           
            // When this flag is set, the cash figure comes from a global balance instead of
            // opening balance plus collected cash.
            if (SystemClass.General.gblboolCashAtPaymentCounter)
            {
                txtClCash.Text = txtActCash.Text = SwilConvert.ToString(SystemClass.General.gbldecPaymentCounterbal);
            }
            else
            {
                // Example: OpeningBal 1000 and CashAmt 250 put 1250 in both the actual and closing
                // cash boxes.
                txtClCash.Text = txtActCash.Text = SwilConvert.ToString(SwilConvert.ToDecimal(SystemClass.General.gbldsCounterBal.Tables[0].Rows[0]["OpeningBal"]) + SwilConvert.ToDecimal(dsCounterClBal.Tables[0].Rows[0]["CashAmt"]));
            }
            txtClCheque.Text = txtActCheque.Text = SwilConvert.ToString(SwilConvert.ToDecimal(dsCounterClBal.Tables[0].Rows[0]["ChequeAmt"]));
            txtClCreditCard.Text = txtActCreditCard.Text = SwilConvert.ToString(SwilConvert.ToDecimal(dsCounterClBal.Tables[0].Rows[0]["CreditCardAmt"]));

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the cash closing and submitted values are written; the cheque and card figures
            // stay on screen.
            SystemClass.General.gbldsCounterBal.Tables[0].Rows[0]["ClosingBal"] = SwilConvert.ToDecimal(txtClCash.Text);
            SystemClass.General.gbldsCounterBal.Tables[0].Rows[0]["CollectedAmt"] = SwilConvert.ToDecimal(txtSubCash.Text);
            SystemClass.General.gbldsCounterBal.AcceptChanges();
            // The form stays open when the service returns zero or less, and IsOK is then false.
            Int64 intRes = objwsLogin.wsSetCounterBalDtl(SystemClass.General.gbldsCounterBal);
            IsOK = intRes > 0;
            if (intRes > 0)
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsOK = false;
            Close();
        }

        private void txtSubCash_TextChanged(object sender, EventArgs e)
        {
            // Example: actual 500.00 and submitted 200.00 show 300.00. The closing boxes have no
            // TextChanged handler, so this assignment triggers no further recalculation.
            txtClCash.Text = SwilConvert.ToString(SwilConvert.ToDecimal(txtActCash.Text) - SwilConvert.ToDecimal(txtSubCash.Text));
        }

        private void txtSubCheque_TextChanged(object sender, EventArgs e)
        {
            txtClCheque.Text = SwilConvert.ToString(SwilConvert.ToDecimal(txtActCheque.Text) - SwilConvert.ToDecimal(txtSubCheque.Text));
        }

        private void txtSubCreditCard_TextChanged(object sender, EventArgs e)
        {
            txtClCreditCard.Text = SwilConvert.ToString(SwilConvert.ToDecimal(txtActCreditCard.Text) - SwilConvert.ToDecimal(txtSubCreditCard.Text));
        }
    }
}
