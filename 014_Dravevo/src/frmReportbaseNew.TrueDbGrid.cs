using System.Data;
using GeneralClass;
using ZenroLor;

namespace Dravevo
{
    // The grid-layout window of the list and entry screens (FrmBase.SetGridLayout): the report
    // base lists the columns of a true DB grid in dtColList as it does those of its flex grids,
    // opens the column option window on them, and reports in IsSave / IsRestore what the user did.
    public partial class frmReportbaseNew
    {
        /// <summary>
        /// Lists the grid's columns in display order: field, caption, width, alignment, visible,
        /// allow focus, position, locked.
        /// </summary>
        public void ReportbaseSetColumn(BrironexTrueDbGrid dg)
        {
            dtColList.Rows.Clear();
            if (dtColList.Columns.Count == 0)
            {
                dtColList.Columns.Add("FieldName");
                dtColList.Columns.Add("Caption");
                dtColList.Columns.Add("FieldWidth");
                dtColList.Columns.Add("Alignment");
                dtColList.Columns.Add("Visible");
                dtColList.Columns.Add("AllowFocus");
                dtColList.Columns.Add("ColumnPosition");
                dtColList.Columns.Add("Locked");
            }
            for (int i = 0; i < dg.Splits[0].DisplayColumns.Count; i++)
            {
                C1.Win.C1TrueDBGrid.C1DisplayColumn col = dg.Splits[0].DisplayColumns[i];
                string field = col.DataColumn.DataField;
                dtColList.Rows.Add(new object[] { field, col.DataColumn.Caption == "" ? field : col.DataColumn.Caption, col.Width.ToString(), "",
                    col.Visible, col.AllowFocus, i.ToString(), col.Locked.ToString() });
            }
        }

        /// <summary>
        /// The grid's stored layout is the one it shows (it is loaded with the form), so its
        /// columns are listed as they stand.
        /// </summary>
        public void SetDataToPrintOption(BrironexTrueDbGrid dg)
        {
            ReportbaseSetColumn(dg);
        }

        /// <summary>
        /// Opens the column option window on dtColList; IsAllowFocusColumn shows its AllowFocus
        /// and Locked columns. A save leaves the edited list in dtColList.
        /// </summary>
        public void SetColumnDataPrintOption(BrironexTrueDbGrid dg, bool IsAllowFocusColumn)
        {
            IsSave = false;
            IsRestore = false;
            if (dtColList.Rows.Count > 1)
            {
                dtColList.DefaultView.RowFilter = "";
                Dravevo.Purchase.frmPrintOptionWindow fPoWindow = new Dravevo.Purchase.frmPrintOptionWindow(dtColList, IsAllowFocusColumn, false, false);
                fPoWindow.ShowDialog(this);
                IsSave = fPoWindow.IsSave;
                IsRestore = fPoWindow.IsRestore;
                if (IsSave)
                {
                    dtColList = fPoWindow.GetMyTable();
                }
            }
        }

        /// <summary>
        /// As SetColumnDataPrintOption, and a save is put on the grid's columns at once.
        /// </summary>
        public void SetColumnData(BrironexTrueDbGrid dg, bool IsAllowFocusColumn)
        {
            SetColumnDataPrintOption(dg, IsAllowFocusColumn);
            if (IsSave)
            {
                foreach (DataRow dr in dtColList.Rows)
                {
                    string field = dr["FieldName"].ToString();
                    if (dg.ContainsColumn(field))
                    {
                        dg.Splits[0].DisplayColumns[field].Visible = SwilConvert.ToBoolean(dr["Visible"]);
                        dg.Splits[0].DisplayColumns[field].AllowFocus = SwilConvert.ToBoolean(dr["AllowFocus"]);
                    }
                }
            }
        }
    }
}
