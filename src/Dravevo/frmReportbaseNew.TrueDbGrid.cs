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
    
        // The tool bar of the list screens (FrmListBase) hands its true DB grid to a report base
        // for the same jobs the report screens do on their flex grids.

        public void SetColumnData(BrironexTrueDbGrid dg)
        {
            SetColumnData(dg, false);
        }

        public void FindData(BrironexTrueDbGrid dg)
        {
            Dravevo.Utilities.frmFind objFind = new Dravevo.Utilities.frmFind(dg);
            objFind.ShowDialog();
        }

        public void SendData(BrironexTrueDbGrid dg, string FileName)
        {
            UIGeneral.SendData(dg, FileName);
        }

        /// <summary>
        /// The print options (printer, margins, header ...) used by the next print.
        /// </summary>
        public virtual void PrintSetupData(object sender, System.EventArgs e)
        {
            SetPrintOption();
        }

        public void PrintData(BrironexTrueDbGrid dg, string Header, string Caption)
        {
            Dravevo.Base.PrintData.Print(dg, Header, Caption, true);
        }

        public void PrintPreviewData(BrironexTrueDbGrid dg, string Header, string Caption)
        {
            Dravevo.Base.PrintData.PrintPreview(dg, Header, Caption, true);
        }

        public void ExportExcelData(BrironexTrueDbGrid dg)
        {
            ExportTrueDbGrid(dg, ".xls");
        }

        public void ExportPdfData(BrironexTrueDbGrid dg)
        {
            ExportTrueDbGrid(dg, ".pdf");
        }

        public void ExportHtmlData(BrironexTrueDbGrid dg)
        {
            ExportTrueDbGrid(dg, ".htm");
        }

        public void ExportRtfData(BrironexTrueDbGrid dg)
        {
            ExportTrueDbGrid(dg, ".rtf");
        }

        /// <summary>
        /// Writes the grid under the report's name into BRIRONEXTemp and opens the file, as the
        /// flex grid exports do; a grid without rows shows the no-data message instead.
        /// </summary>
        private void ExportTrueDbGrid(BrironexTrueDbGrid dg, string Extension)
        {
            try
            {
                if (dg.DataSource == null || dg.RowCount == 0)
                {
                    SystemClass.GlobalError.Show("NoDataExp", this.Text.Substring(0, System.Math.Min(this.Text.Length, 30)), System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
                if (ReportName == "")
                {
                    ReportName = this.Text;
                }
                ReportName = ReportName.Replace("/", " ").Replace(":", " ").Replace(".", " ");
                if (!System.IO.Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp"))
                {
                    System.IO.Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp");
                }
                Path = SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp\\" + ReportName + Extension;
                switch (Extension)
                {
                    case ".xls": dg.ExportToExcel(Path); break;
                    case ".pdf": dg.ExportToPDF(Path); break;
                    case ".htm": dg.ExportToHTML(Path); break;
                    default: dg.ExportToRTF(Path); break;
                }
                System.Diagnostics.Process.Start(Path);
            }
            catch (System.Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmReportbase_ExportTrueDbGrid");
            }
        }
    }
}
