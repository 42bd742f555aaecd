using System;
using System.Data;
using System.Drawing;
using Dravevo.VATForms;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon button of the invoice summary that lets the user tick invoices: the invoices of
    /// the period (FromDate to ToDate) that the screen's location, LR number, sales person and
    /// refer-by filters leave are listed (wsReports.wsGetAllInvoice), and the ticked ones are
    /// kept as XML of PKID rows keyed on the list's first column (strFilterInvoice, null when none
    /// is ticked) and as that PKID table (dtFilter).
    /// </summary>
    public class btnInvoiceFilter : ZenroLor.BrironexButtonHost
    {
        public DateTime FromDate = DateTime.Today;
        public DateTime ToDate = DateTime.Today;
        public string strFilterSeries;
        public string strFilterLocation;
        public string LRNo = "";
        public string strFilterSalesMan;
        public string strFilterReferBy;
        /// <summary>
        /// Ticked invoices as XML of PKID rows; null when none is ticked.
        /// </summary>
        public string strFilterInvoice;
        public DataTable dtFilter;

        public btnInvoiceFilter()
            : base()
        {
            this.Click += new EventHandler(btnInvoiceFilter_Click);
        }

        public btnInvoiceFilter(string Name, string Text, bool Visible)
            : base(Name, Text, Visible)
        {
            this.Click += new EventHandler(btnInvoiceFilter_Click);
        }

        void btnInvoiceFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
        }

        /// <summary>
        /// Lists the invoices and keeps the ticked ones; a cancelled list keeps the earlier choice.
        /// </summary>
        public void SetFilter()
        {
            wsTrekkerWinServices.wsReports objwsReports = new wsTrekkerWinServices.wsReports();
            DataSet dsInvoice = objwsReports.wsGetAllInvoice(strFilterSeries, FromDate, ToDate, strFilterLocation, LRNo == "" ? null : LRNo, strFilterSalesMan, strFilterReferBy);
            if (dsInvoice == null || dsInvoice.Tables.Count == 0 || dsInvoice.Tables[0].Rows.Count == 0)
            {
                SystemClass.GlobalError.Show("NoDataShow");
                return;
            }
            DataTable dtInvoice = dsInvoice.Tables[0];
            string KeyColumn = dtInvoice.Columns[0].ColumnName;
            string[,] strColumns = new string[dtInvoice.Columns.Count - 1 > 0 ? dtInvoice.Columns.Count - 1 : 1, 3];
            for (int i = 1; i < dtInvoice.Columns.Count; i++)
            {
                strColumns[i - 1, 0] = dtInvoice.Columns[i].ColumnName;
                strColumns[i - 1, 1] = dtInvoice.Columns[i].Caption;
                strColumns[i - 1, 2] = "120";
            }
            if (dtInvoice.Columns.Count == 1)
            {
                strColumns[0, 0] = strColumns[0, 1] = KeyColumn;
                strColumns[0, 2] = "120";
            }
            dtInvoice.Columns.Add("CheckIt", typeof(bool));
            dtInvoice.Columns["CheckIt"].SetOrdinal(0);
            if (frmMultiSelectionBase.dsList != null && frmMultiSelectionBase.dsList.Tables.Count > 0)
                frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
            frmMultiSelectionBase objSelect = new frmMultiSelectionBase(dsInvoice, strColumns, "Invoice", 400, 300, new Point(115, 130));
            objSelect.ShowDialog();
            if (objSelect.IsCancel || frmMultiSelectionBase.dsList == null || frmMultiSelectionBase.dsList.Tables.Count == 0)
                return;
            strFilterInvoice = null;
            dtFilter = null;
            DataTable dtKey = new DataTable();
            dtKey.Columns.Add("PKID", typeof(long));
            foreach (DataRow dr in frmMultiSelectionBase.dsList.Tables[0].Rows)
            {
                if (GeneralClass.SwilConvert.ToBoolean(dr["CheckIt"]))
                    dtKey.Rows.Add(GeneralClass.SwilConvert.ToInt64(dr[KeyColumn]));
            }
            if (dtKey.Rows.Count > 0)
            {
                DataSet dsKey = new DataSet();
                dsKey.Tables.Add(dtKey);
                strFilterInvoice = dsKey.GetXml();
                dsKey.Tables.Remove(dtKey);
                dtFilter = dtKey;
            }
        }
    }
}
