/*
 * A button that lets the user pick transaction types in a multi-select dialog and turns the
 * checked rows into two comma-joined filter strings. The selection is kept in the shared data set
 * SystemClass.General.gbldsFilterTransaction, so every instance reads and writes the same rows. A
 * click runs SetClick. On the first use it loads visible rows from tblTran_mas and adds a CheckIt
 * column, then shows frmMultiSelectionBase over that set. Unless the dialog is cancelled, it
 * copies the dialog's static dsList back into the shared set, and SetTransactionFilter rebuilds
 * strFilterTransaction and strFilterTranAlias from the checked rows.
 */
using System;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    public class btnTransactionFilterNew :ZenroLor.BrironexButtonHost
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Checked TranName values, each right-padded to 50 characters and joined by commas; empty
        /// when no row is checked.
        /// </summary>
        public string strFilterTransaction = "";
        /// <summary>
        /// Checked TranAlias values, joined by commas in the same row order as
        /// strFilterTransaction.
        /// </summary>
        public string strFilterTranAlias = "";
        public btnTransactionFilterNew()
        {
            // Building the strings at construction lets a new button show a selection already held
            // in the shared set.
            SetTransactionFilter();
            this.Click += new EventHandler(btnTransactionFilterNew_Click);
        }
        public btnTransactionFilterNew(string Name, string Text, bool Visible)
        {
            SetTransactionFilter();
            this.SetProperties(Name, Text, Visible);
            this.Click += new EventHandler(btnTransactionFilterNew_Click);
        }

        void btnTransactionFilterNew_Click(object sender, EventArgs e)
        {
            SetClick();
        }
        public void SetClick()
        {
            // The list is fetched only when the shared set is missing or has no rows, so later
            // clicks keep the user's earlier CheckIt choices.
            if (SystemClass.General.gbldsFilterTransaction == null || SystemClass.General.gbldsFilterTransaction.Tables.Count == 0 || SystemClass.General.gbldsFilterTransaction.Tables[0].Rows.Count == 0)
            {
                wsTrekkerWinServices.wsGeneralService objwsgeneral = new wsTrekkerWinServices.wsGeneralService();
                SystemClass.General.gbldsFilterTransaction = objwsgeneral.wsGetList("tblTran_mas", "TranAlias", "TranName", "IsVisible", "IsVisible = 1", false);
                // The new CheckIt column is moved to position 0, ahead of the fetched TranAlias
                // and TranName columns.
                SystemClass.General.gbldsFilterTransaction.Tables[0].Columns.Add("CheckIt", typeof(Boolean));
                SystemClass.General.gbldsFilterTransaction.Tables[0].Columns[SystemClass.General.gbldsFilterTransaction.Tables[0].Columns.Count - 1].SetOrdinal(0);
            }
            if (SystemClass.General.gbldsFilterTransaction.Tables.Count > 0 && SystemClass.General.gbldsFilterTransaction.Tables[0].Rows.Count > 0)
            {
                string[,] strLstColumnHeader;
                string[,] strColHeader = new string[1, 3]{{"TranName","TranName",
                                                               "200"}};
                strLstColumnHeader = strColHeader;
                // dsList is static and shared, so its old rows are cleared first; otherwise a
                // result left over from an earlier dialog could pass the row check after this one
                // closes.
                if (Dravevo.VATForms.frmMultiSelectionBase.dsList != null && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0)
                {
                    Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                }
                Dravevo.VATForms.frmMultiSelectionBase objXmlMSelect = new Dravevo.VATForms.frmMultiSelectionBase(SystemClass.General.gbldsFilterTransaction, strLstColumnHeader, "Transactions", 270, 300, new System.Drawing.Point(115, 130));
                objXmlMSelect.ShowDialog();
                // Only an accepted dialog that returns rows replaces the shared set; a cancel or
                // an empty result keeps the earlier selection and strings.
                if (!objXmlMSelect.IsCancel && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    // DataSet.Copy gives the shared set its own tables, so the next Rows.Clear on
                    // dsList does not empty it.
                    SystemClass.General.gbldsFilterTransaction = Dravevo.VATForms.frmMultiSelectionBase.dsList.Copy();
                    SetTransactionFilter();
                }
            }
        }

        public void SetTransactionFilter()
        {
            if (SystemClass.General.gbldsFilterTransaction != null && SystemClass.General.gbldsFilterTransaction.Tables.Count > 0)
            {
                // Both strings are reset before the loop, so repeated calls rebuild them instead
                // of appending.
                strFilterTransaction = "";
                strFilterTranAlias = "";
                for (int i = 0; i < SystemClass.General.gbldsFilterTransaction.Tables[0].Rows.Count; i++)
                {
                    if (GeneralClass.SwilConvert.ToBoolean(SystemClass.General.gbldsFilterTransaction.Tables[0].Rows[i]["CheckIt"]))
                    {
                        // Each entry gets a leading comma; checked rows "Sale" and "Purchase" give
                        // ",Sale" plus 46 spaces, then ",Purchase" plus 42 spaces.
                        strFilterTransaction = strFilterTransaction + "," + SystemClass.General.gbldsFilterTransaction.Tables[0].Rows[i]["TranName"].ToString().PadRight(50, ' ');
                        strFilterTranAlias = strFilterTranAlias + "," + SystemClass.General.gbldsFilterTransaction.Tables[0].Rows[i]["TranAlias"].ToString();
                    }
                }
                if (strFilterTransaction != "")
                {
                    // Substring(1, Length - 1) drops only the first comma, so ",S,P" becomes
                    // "S,P"; with nothing checked both strings stay empty.
                    strFilterTransaction = strFilterTransaction.Substring(1, strFilterTransaction.Length - 1);
                    strFilterTranAlias = strFilterTranAlias.Substring(1, strFilterTranAlias.Length - 1);
                }
            }
        }
    }
}
