using System;
using System.Data;
using System.Drawing;
using GeneralClass;
using ZenroLor;

namespace Dravevo.User_Controls
{
    /// <summary>
    /// The five licences of a party (customer, vendor, branch) or of a ledger account: number,
    /// issue date and valid-till date of "License 1" .. "License 5", kept in the master's
    /// LicDetail table (one row per licence, keyed by FKPartyID, or FKAccountID for a ledger
    /// account).
    /// </summary>
    public class UCLicenceDetail : Custom_Controls.BrironexUserControl
    {
        public const int LicenceCount = 5;
        private System.ComponentModel.IContainer components = null;
        /// <summary>Set by the ledger account: its licence rows are keyed by FKAccountID.</summary>
        public bool IsLedgerAccount = false;
        public BrironexLabel[] lblLicence = new BrironexLabel[LicenceCount];
        public BrironexTextBox[] txtLicNo = new BrironexTextBox[LicenceCount];
        public BrironexDateTimePicker[] dtpIssueDate = new BrironexDateTimePicker[LicenceCount];
        public BrironexDateTimePicker[] dtpValidTill = new BrironexDateTimePicker[LicenceCount];
        private BrironexLabel lblNo;
        private BrironexLabel lblIssueDate;
        private BrironexLabel lblValidTill;

        public UCLicenceDetail()
        {
            components = new System.ComponentModel.Container();
            CreateControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void CreateControls()
        {
            this.SuspendLayout();
            this.Size = new Size(579, 165);
            lblNo = new BrironexLabel(components, 110, 4, 150, 13, "No.", "lblNo");
            lblIssueDate = new BrironexLabel(components, 270, 4, 120, 13, "Issue Date", "lblIssueDate");
            lblValidTill = new BrironexLabel(components, 400, 4, 120, 13, "Valid Till", "lblValidTill");
            this.Controls.Add(lblNo);
            this.Controls.Add(lblIssueDate);
            this.Controls.Add(lblValidTill);
            for (int i = 0; i < LicenceCount; i++)
            {
                int y = 22 + i * 27;
                lblLicence[i] = new BrironexLabel(components, 3, y + 4, 100, 13, Description(i), "lblLicence" + (i + 1));
                txtLicNo[i] = new BrironexTextBox(110, y, 150, 20, "txtLicNo" + (i + 1), i * 3 + 1);
                dtpIssueDate[i] = new BrironexDateTimePicker(270, y, 120, 20, "dtpIssueDate" + (i + 1), i * 3 + 2, true);
                dtpValidTill[i] = new BrironexDateTimePicker(400, y, 120, 20, "dtpValidTill" + (i + 1), i * 3 + 3, true);
                dtpIssueDate[i].Value = DBNull.Value;
                dtpValidTill[i].Value = DBNull.Value;
                this.Controls.Add(lblLicence[i]);
                this.Controls.Add(txtLicNo[i]);
                this.Controls.Add(dtpIssueDate[i]);
                this.Controls.Add(dtpValidTill[i]);
            }
            this.ResumeLayout(false);
        }

        /// <summary>"License 1" .. "License 5": the Description of the licence's row.</summary>
        public static string Description(int Index)
        {
            return "License " + (Index + 1);
        }

        /// <summary>
        /// Writes the five licences into ds's LicDetail table for party (or account) nUID: the
        /// row of each licence is updated (ModeForm 1) or added (ModeForm 0).
        /// </summary>
        public void FillDataTable(DataSet ds, UCLicenceDetail ucLicence, long nUID)
        {
            DataTable dtLic = ds.Tables["LicDetail"];
            string KeyColumn = IsLedgerAccount ? "FKAccountID" : "FKPartyID";
            for (int i = 0; i < LicenceCount; i++)
            {
                DataRow[] drs = dtLic.Select("Description = '" + Description(i) + "'");
                DataRow dr;
                if (drs.Length > 0)
                {
                    dr = drs[0];
                    dr["ModeForm"] = (int)SystemClass.General.DetailMode.Edit;
                }
                else
                {
                    dr = dtLic.NewRow();
                    dr["Description"] = Description(i);
                    dr["ModeForm"] = (int)SystemClass.General.DetailMode.Add;
                    dtLic.Rows.Add(dr);
                }
                if (dtLic.Columns.Contains(KeyColumn))
                {
                    dr[KeyColumn] = nUID;
                }
                dr["No"] = ucLicence.txtLicNo[i].Text;
                dr["IssueDate"] = DateOf(ucLicence.dtpIssueDate[i]);
                dr["ValidTill"] = DateOf(ucLicence.dtpValidTill[i]);
            }
        }

        /// <summary>
        /// Shows the licences of ds's LicDetail table; a licence without a row is shown empty.
        /// </summary>
        public void FillDataInControl(DataSet ds, UCLicenceDetail ucLicence)
        {
            DataTable dtLic = ds.Tables.Contains("LicDetail") ? ds.Tables["LicDetail"] : null;
            for (int i = 0; i < LicenceCount; i++)
            {
                DataRow[] drs = dtLic == null ? new DataRow[0] : dtLic.Select("Description = '" + Description(i) + "'");
                if (drs.Length > 0)
                {
                    ucLicence.txtLicNo[i].Text = SwilConvert.ToString(drs[0]["No"]);
                    ucLicence.dtpIssueDate[i].Value = drs[0]["IssueDate"];
                    ucLicence.dtpValidTill[i].Value = drs[0]["ValidTill"];
                }
                else
                {
                    ucLicence.txtLicNo[i].Text = "";
                    ucLicence.dtpIssueDate[i].Value = DBNull.Value;
                    ucLicence.dtpValidTill[i].Value = DBNull.Value;
                }
            }
        }

        /// <summary>The number of licence 5 (a customer's card number when it mirrors the alias).</summary>
        public void SetLicence5(string LicenceNo)
        {
            txtLicNo[4].Text = LicenceNo;
        }

        private static object DateOf(BrironexDateTimePicker dtp)
        {
            return (dtp.Value == null || dtp.Value is DBNull) ? (object)DBNull.Value : SwilConvert.ToDateTime(dtp.Value);
        }
    }
}
