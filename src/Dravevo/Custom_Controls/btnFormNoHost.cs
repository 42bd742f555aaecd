/*
 * A button that lets the user pick form numbers. On click it loads the form-number list through
 * the web service for FromDate, ToDate and FormType, adds a leading bool CheckIt column, and shows
 * the list in frmMultiSelectionBase as a modal dialog. After a pick that is not cancelled, it
 * copies the dialog's static dsList back into dsFormNo and builds strFilterFormNo as XML of the
 * checked FormNo values. Later clicks reuse the cached rows, so callers set the date range and
 * type before the first click.
 */
using System;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class btnFormNoHost : ZenroLor.BrironexButtonHost
    {
        private System.ComponentModel.IContainer components;
        wsTrekkerWinServices.wsIssueForm objwsIssue = new wsTrekkerWinServices.wsIssueForm();
        /// <summary>
        /// Cache of the form-number list; a null or empty value makes the next SetFilter fetch the
        /// list again.
        /// </summary>
        public System.Data.DataSet dsFormNo = new System.Data.DataSet();
        public DateTime FromDate;
        public DateTime ToDate;
        public char FormType;
        /// <summary>
        /// Assigned only after a pick that is not cancelled and returns rows; null when that pick
        /// checked nothing.
        /// </summary>
        public string strFilterFormNo;

        public btnFormNoHost()
        {
            InitializeComponent();
            this.Click += new EventHandler(btnFormNo_Click);
        }
        public btnFormNoHost(string Name, string Text, bool Visible)
        {
            InitializeComponent();
            this.SetProperties(Name, Text, Visible);
            this.Click += new EventHandler(btnFormNo_Click);
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void btnFormNo_Click(object sender, System.EventArgs e)
        {
            SetFilter();
        }

        public void SetFilter()
        {
            // Marks a fresh fetch, so the shared dialog list is cleared only then and not when a
            // cached list is reopened.
            bool isNew = false;
            if (dsFormNo == null || dsFormNo.Tables.Count == 0 || dsFormNo.Tables[0].Rows.Count == 0)
            {
                dsFormNo = objwsIssue.wsGetFormNoList(FromDate, ToDate, FormType);
                // The appended CheckIt column is moved to ordinal 0 so it comes first, in the same
                // place as the first GridList entry.
                dsFormNo.Tables[0].Columns.Add("CheckIt", typeof(bool));
                dsFormNo.Tables[0].Columns[dsFormNo.Tables[0].Columns.Count - 1].SetOrdinal(0);
                isNew = true;
            }

            if (dsFormNo.Tables[0].Rows.Count > 0)
            {
                // Each entry gives a column name, its header text and a third value passed to the
                // dialog with it.
                string[,] GridList = { { "CheckIt", "Check", "55" }, { "FormNo", "Form No", "120" }, { "FormType", "Form Type", "110" } };
                // dsList is static on the dialog class; clearing its rows after a new fetch keeps
                // rows from an earlier list from being read back below.
                if (isNew) if (Dravevo.VATForms.frmMultiSelectionBase.dsList != null && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0) Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                Dravevo.VATForms.frmMultiSelectionBase objMsf = new Dravevo.VATForms.frmMultiSelectionBase(dsFormNo, GridList, "Form", 320, 300, new System.Drawing.Point(165, 130));
                // The cast throws if OwnerControl's parent is not a Form.
                objMsf.Owner = (System.Windows.Forms.Form)this.OwnerControl.Parent;
                objMsf.ShowDialog();
                if (!objMsf.IsCancel)
                {
                    // A copy is taken so later changes to the static dsList don't alter this
                    // control's cache.
                    if (Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                    {
                        dsFormNo = Dravevo.VATForms.frmMultiSelectionBase.dsList.Copy();
                        GetXMLFromFilter();
                    }
                }
            }
        }

        private void GetXMLFromFilter()
        {
            // Reset first so a pick with no checked rows leaves null rather than the previous XML.
            strFilterFormNo = null;
            // Commits pending edits, dropping rows marked deleted, before the checked rows are
            // queried.
            dsFormNo.AcceptChanges();

            System.Data.DataSet dsNew = new System.Data.DataSet();
            dsNew.Tables.Add();
            dsNew.Tables[0].Columns.Add("FormNo", typeof(string));
            System.Data.DataRow dr;

            // Rows whose CheckIt is DBNull don't match, so untouched rows are left out along with
            // unchecked ones.
            System.Data.DataRow[] drCheckedRows = dsFormNo.Tables[0].Select("CheckIt=True");
            if (drCheckedRows.Length > 0)
            {
                foreach (System.Data.DataRow r in drCheckedRows)
                {
                    dr = dsNew.Tables[0].NewRow();
                    dr["FormNo"] = r["FormNo"];
                    dsNew.Tables[0].Rows.Add(dr);
                }
                // Example: two checked rows give a one-column table with two FormNo rows, which
                // GetXml serializes.
                strFilterFormNo = dsNew.GetXml();
            }
        }
        #region Destructor
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Name = "btnFormNoHost";
        }
        #endregion
    }
}
