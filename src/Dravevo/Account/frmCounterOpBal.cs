/*
 * Records the opening balance of a counter session through the login web service. On load it reads
 * the latest counter balance record. With no record, the user types an opening balance. With a
 * record that has a LogOffTime, the previous closing balance is shown read-only. With a record
 * lacking one, the form shows cash collected and a computed closing balance, and OK saves that
 * record before opening a new one from its closing balance. IsOK tells the caller whether the save
 * succeeded.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dravevo.Account
{
    public partial class frmCounterOpBal : Dravevo.Custom_Controls.BrironexForm
    {
        wsTrekkerWinServices.wsLogin objwsLogin = new wsTrekkerWinServices.wsLogin();
        /// <summary>
        /// Becomes true only after the web service returns a positive value; Cancel or a failed
        /// save leaves it false.
        /// </summary>
        public bool IsOK = false;
        /// <summary>
        /// Cleared on load when the latest record has no LogOffTime; it chooses the OK path and
        /// whether the submit and closing fields are shown.
        /// </summary>
        bool IsNormal = true;
        DataSet dsCounterOpBal = new DataSet();
        /// <summary>
        /// Opening balance plus the service's CashAmt; txtSubmitAmt_TextChanged subtracts from it,
        /// so it only has a value on the non-normal path.
        /// </summary>
        decimal ClBal = 0.0M;

        public frmCounterOpBal()
        {
            InitializeComponent();
        }
        public frmCounterOpBal(DataSet dsCounter)
        {
            InitializeComponent();
        }

        private void frmCounterOpBal_Load(object sender, EventArgs e)
        {
           // btnOK_Click edits the global copy on the non-normal path, and SetOpBal later replaces
           // it.
           dsCounterOpBal = objwsLogin.wsCounterBalGetDtl();
            SystemClass.General.gbldsCounterBal = dsCounterOpBal.Copy();

            // Row 0 is taken as the latest session, and a null LogOffTime means it was never
            // closed. Example: OpeningBal 500 and CashAmt 1200 give ClBal 1700.
            if ((dsCounterOpBal.Tables[0].Rows.Count > 0) && dsCounterOpBal.Tables[0].Rows[0]["LogOffTime"] == DBNull.Value)
            {
                DataSet dsClBalAmt = objwsLogin.wsCounterClBalGet();
                DataRow dr = dsClBalAmt.Tables[0].Rows[0];
                SystemClass.General.gbldecPaymentCounterbal = GeneralClass.SwilConvert.ToDecimal(dsCounterOpBal.Tables[0].Rows[0]["OpeningBal"]);
                txtOpBal.Text = GeneralClass.SwilConvert.ToString(SystemClass.General.gbldecPaymentCounterbal);
                ClBal = GeneralClass.SwilConvert.ToDecimal(txtOpBal.Text) + GeneralClass.SwilConvert.ToDecimal(dr["CashAmt"]);
                txtClosingBal.Text = GeneralClass.SwilConvert.ToString(ClBal);
                IsNormal = false;
            }
            else if ((dsCounterOpBal.Tables[0].Rows.Count == 0))
            {
                lblMsg.Text = "Enter Opening Balance Amount :";
                txtOpBal.Text = "0.00";
            }
            else
            {
                lblMsg.Text = "Your Opening Balance Amount Is";
                if (IsNormal == true)
                {
                    txtOpBal.Text = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(dsCounterOpBal.Tables[0].Rows[0]["ClosingBal"]));
                }
            }
            // The opening balance is editable only when no record exists; otherwise it comes from
            // the stored data.
            txtOpBal.Enabled = (dsCounterOpBal.Tables[0].Rows.Count == 0);
            lblSubmitAmt.Visible = txtSubmitAmt.Visible = lblClosingBal.Visible = txtClosingBal.Visible = lblAbNormal.Visible = !IsNormal;

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            long retValue = 0;
            if (IsNormal == true)
            {
                retValue = SetOpBal(GeneralClass.SwilConvert.ToDecimal(txtOpBal.Text));
            }
            else
            {
                // The closing and collected amounts go into the old session row, which is sent
                // back first. A new session opening at the closing balance is created only if that
                // save returns a positive value.
                DataRow dr = SystemClass.General.gbldsCounterBal.Tables[0].Rows[0];
                dr["ClosingBal"] = GeneralClass.SwilConvert.ToDecimal(txtClosingBal.Text);
                dr["CollectedAmt"] = GeneralClass.SwilConvert.ToDecimal(txtSubmitAmt.Text);
                SystemClass.General.gbldsCounterBal.AcceptChanges();
                retValue = objwsLogin.wsSetCounterBalDtl(SystemClass.General.gbldsCounterBal);
                if (retValue > 0)
                {
                    retValue = SetOpBal(GeneralClass.SwilConvert.ToDecimal(txtClosingBal.Text));
                }
            }
            // A zero or negative return keeps the form open with IsOK still false.
            if (retValue > 0)
            {
                IsOK = true;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsOK = false;
            this.Close();
        }

        private void txtSubmitAmt_TextChanged(object sender, EventArgs e)
        {
            // Example: ClBal 1700 and a submit amount of 1000 show 700, which OK then uses as the
            // next opening balance.
            txtClosingBal.Text = GeneralClass.SwilConvert.ToString(ClBal - GeneralClass.SwilConvert.ToDecimal(txtSubmitAmt.Text));
        }
        /// <summary>
        /// Replaces every row of dsCounterOpBal with one new session row for this machine, user and
        /// time, refreshes the global copy, then saves it. A positive return is stored as the key
        /// in the global copy only, not in dsCounterOpBal.
        /// </summary>
        private long SetOpBal(decimal OpBal)
        {
            dsCounterOpBal.Tables[0].Rows.Clear();
            dsCounterOpBal.AcceptChanges();
            DataRow dr = dsCounterOpBal.Tables[0].NewRow();
            // 0 marks the row as new; the service's return value supplies the stored key.
            dr["PKCounterBalID"] = 0;
            dr["MachineID"] = Environment.MachineName;
            dr["LoginTime"] = DateTime.Now;
            dr["OpeningBal"] = OpBal;
            dr["FKUserID"] = SystemClass.General.gblstrUserID;
            dsCounterOpBal.Tables[0].Rows.Add(dr);
            dsCounterOpBal.AcceptChanges();
            if (SystemClass.General.gbldsCounterBal != null)
            {
                SystemClass.General.gbldsCounterBal.Clear();
            }
            SystemClass.General.gbldsCounterBal = dsCounterOpBal.Copy();
            long retValue = objwsLogin.wsSetCounterBalDtl(dsCounterOpBal);
            if (retValue > 0)
            {
                SystemClass.General.gbldsCounterBal.Tables[0].Rows[0]["PKCounterBalID"] = retValue;
            }
            return retValue;
        }
    }
}
