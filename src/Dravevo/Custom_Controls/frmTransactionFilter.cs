/*
 * Provides a button that lets the user tick transaction types and turns the ticked rows into two
 * comma-separated strings, one of names and one of aliases. The list is kept in the shared
 * General.gbldsFilterTransaction and is loaded from the web service only when that set is missing
 * or empty. A click shows VATForms.frmMultiSelectionBase over the list, copies the form's static
 * dsList back into the shared set, and rebuilds the strings. The constructor also builds the
 * strings from whatever the shared set already holds.
 */
using System;
using System.Windows.Forms;
using SystemClass;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class 
    btnTransactionFilter : ZenroLor.BrironexButton
    {
        private IContainer components;
        string strFilterTransaction = "";
        string strFilterTranAlias = "";
        public btnTransactionFilter()
        {
            InitializeComponent();
            SetTransactionFilter();
        }

        private void btnTransactionFilter_Click(object sender, EventArgs e)
        {
            if (General.gbldsFilterTransaction == null ||
                General.gbldsFilterTransaction.Tables.Count == 0 ||
                General.gbldsFilterTransaction.Tables[0].Rows.Count == 0)
            {
                wsTrekkerWinServices.wsGeneralService ser = new wsTrekkerWinServices.wsGeneralService();
                General.gbldsFilterTransaction = ser.wsGetList("tblTran_mas", "TranAlias", "TranName", "IsVisible", "IsVisible = 1", false);
                // Adds a boolean CheckIt column and moves it to position 0. SetTransactionFilter
                // reads this column to find the ticked rows.
                General.gbldsFilterTransaction.Tables[0].Columns.Add("CheckIt", typeof(bool));
                General.gbldsFilterTransaction.Tables[0].Columns[General.gbldsFilterTransaction.Tables[0].Columns.Count - 1].SetOrdinal(0);
            }

            if (General.gbldsFilterTransaction.Tables.Count > 0 && General.gbldsFilterTransaction.Tables[0].Rows.Count > 0)
            {
                string[,] strAliases = { { "TranName", "TranName", "200" } };

                if (VATForms.frmMultiSelectionBase.dsList != null && VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0)
                {
                    // dsList is static on the form class, so rows left from an earlier showing are
                    // cleared before a new form is built.
                    VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                }

                VATForms.frmMultiSelectionBase frm = new VATForms.frmMultiSelectionBase(General.gbldsFilterTransaction, strAliases, "Transactions", 270, 300, new System.Drawing.Point(115, 130));
                frm.ShowDialog();

                // Copy gives the shared set its own data, so clearing dsList on the next click
                // does not empty it.
                General.gbldsFilterTransaction = VATForms.frmMultiSelectionBase.dsList.Copy();
                SetTransactionFilter();
            }
        }

        public void SetTransactionFilter()
        {
            if (General.gbldsFilterTransaction != null && General.gbldsFilterTransaction.Tables.Count > 0)
            {
                this.strFilterTransaction = "";
                this.strFilterTranAlias = "";

                for (int i = 0; i < General.gbldsFilterTransaction.Tables[0].Rows.Count; i++)
                {
                    if (GeneralClass.SwilConvert.ToBoolean(General.gbldsFilterTransaction.Tables[0].Rows[i]["CheckIt"]))
                    {
                        // Names are padded to 50 characters and aliases are not. Each entry is
                        // prefixed with a comma, which the step below removes.
                        this.strFilterTransaction = this.strFilterTransaction + "," + General.gbldsFilterTransaction.Tables[0].Rows[i]["TranName"].ToString().PadRight(50, ' ');
                        this.strFilterTranAlias = this.strFilterTranAlias + "," + General.gbldsFilterTransaction.Tables[0].Rows[i]["TranAlias"].ToString();
                    }
                }
            }

            // Both strings gain entries together, so checking the name string is enough. For
            // example, ",S1,P1" becomes "S1,P1".
            if (this.strFilterTransaction != "")
            {
                this.strFilterTransaction = this.strFilterTransaction.Substring(1, this.strFilterTransaction.Length - 1);
                this.strFilterTranAlias = this.strFilterTranAlias.Substring(1, this.strFilterTranAlias.Length - 1);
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
            this.SuspendLayout();
            this.Click += new EventHandler(btnTransactionFilter_Click);
            this.ResumeLayout(false);
        }
    }
}
