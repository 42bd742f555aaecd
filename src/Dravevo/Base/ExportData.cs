/*
 * Copies data out of grids, DataTables and DataSets into Excel workbooks, into PDF, HTML, RTF or
 * XML files, or into a shared XML string. It also merges rows back into a true DB grid from an
 * Excel file or from that string. The Excel overloads start a new Excel application, size its new
 * workbook to one sheet per source, and write bold captions above the values, either through
 * SetDataToWorkSheet or through inline loops. File exports first call ShowFileDialog, which leaves
 * the chosen path in the static Path field for the caller to read next. ExportToClipboard writes
 * SystemClass.General.gblstrExportXML and ImportFromClipboard reads it, so the export must come
 * first. Failures inside the export and import bodies go to SystemClass.GlobalError.ErrorHandling
 * instead of propagating.
 */
using System;
using GeneralClass;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using Excel = Microsoft.Office.Interop.Excel;
using C1.Win.C1FlexGrid;
using C1.Win.C1TrueDBGrid;
using System.Data.OleDb;
using System.Drawing;
namespace Dravevo.Base
{
    public static class ExportData
    {
        /// <summary>
        /// Holds the last path taken from the save dialog. It is read only right after
        /// ShowFileDialog returns OK, so each new dialog call replaces it before anything else uses
        /// it.
        /// </summary>
        private static string Path;

        /// <summary>
        /// To Set FileName and Type To Export
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="Filter"></param>
        /// <returns></returns>
        private static DialogResult ShowFileDialog(string FileName, string Filter)
        {
            SaveFileDialog dlg = new SaveFileDialog();

            // Slashes, colons and dots in the suggested name become spaces before it is offered as
            // the default, so "Stock/Report: v1.2" is shown as "Stock Report  v1 2".
            FileName = FileName.Replace("/", " ").Replace(":", " ").Replace(".", " ");
            dlg.Filter = Filter;
            dlg.FileName = FileName;
            DialogResult dlgr = dlg.ShowDialog();
            // Path is assigned whatever button was pressed, and every caller checks the result for
            // OK before reading it.
            Path = dlg.FileName.ToString();
            if (Path == null)
            {
                dlgr = DialogResult.Cancel;
            }
            return dlgr;
        }

        /// <summary>
        /// To Set Data To WorkSheet By Using True Db Grid
        /// </summary>
        /// <param name="strHeader"></param>
        /// <param name="dgsToExport"></param>
        /// <param name="worksheet"></param>
        private static void SetDataToWorkSheet(string strHeader, C1.Win.C1TrueDBGrid.C1TrueDBGrid dgsToExport, Excel._Worksheet worksheet)
        {
            //Making Name Of Sheet
            worksheet.Name = dgsToExport.Name.Replace("dg", "");

            //First Write The Column Name
            int colID = 0;
            // Only Splits[0] is read. Hidden columns are skipped and colID counts only the visible
            // ones, so the Excel columns stay packed: visible grid columns 1, 3 and 4 land in A, B
            // and C.
            foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn col in dgsToExport.Splits[0].DisplayColumns)
            {
                if (col.Visible)
                {
                    // A non-empty strHeader means row 1 holds the title written by
                    // SetHeaderDataToWorkSheet, so the captions move down to row 2. The same test
                    // further down makes the data start at row 3.
                    if (strHeader != "")
                    {
                        worksheet.Cells[2, colID + 1] = col.DataColumn.Caption;
                        ((Excel.Range)worksheet.Cells[2, colID + 1]).Font.Bold = true;
                    }
                    else
                    {
                        worksheet.Cells[1, colID + 1] = col.DataColumn.Caption;
                        ((Excel.Range)worksheet.Cells[1, colID + 1]).Font.Bold = true;
                    }

                    colID++;
                }
            }

            //Now Write The Each Column
            for (int i = 0; i < dgsToExport.Splits[0].Rows.Count; i++)
            {
                // j restarts at 0 for each row and, like colID, advances only on visible columns,
                // so each value lands under its own caption.
                int j = 0;
                foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn col in dgsToExport.Splits[0].DisplayColumns)
                {
                    if (col.Visible)
                    {
                        if (strHeader != "")
                        {
                            // Each cell is looked up by the column's DataField and filled with
                            // CellText for row i, the grid's display text, so the sheet holds the
                            // values as shown in the grid. With a header, grid row 0 goes to sheet
                            // row 3.
                            worksheet.Cells[i + 3, j + 1] = dgsToExport.Columns[col.DataColumn.DataField].CellText(i);
                        }
                        else
                        {
                            worksheet.Cells[i + 2, j + 1] = dgsToExport.Columns[col.DataColumn.DataField].CellText(i);
                        }
                        j++;
                    }
                }
            }
            // AutoFit runs once, after all rows are written, so the column widths fit every cell
            // written above.
            worksheet.Columns.AutoFit();
        }

        /// <summary>
        /// To Set Data To WorkSheet By Using Flex Grid
        /// </summary>
        /// <param name="dgsToExport"></param>
        /// <param name="worksheet"></param>
        private static void SetDataToWorkSheet(C1.Win.C1FlexGrid.C1FlexGrid dgsToExport, Excel._Worksheet worksheet)
        {
            // The sheet name is the grid's Name with every "dg" removed, so a grid named dgStock
            // gives a sheet named Stock.
            worksheet.Name = dgsToExport.Name.Replace("dg", "");

            //First Write The Column Name
            int colID = 0;
            foreach (Column col in dgsToExport.Cols)
            {
                // Visible is read through the RowCol base type. Hidden columns are skipped and
                // colID counts only the visible ones, so the captions sit in consecutive Excel
                // columns.
                if (((RowCol)col).Visible)
                {
                    worksheet.Cells[1, colID + 1] = col.Caption;

                    ((Excel.Range)worksheet.Cells[1, colID + 1]).Font.Bold = true;
                    colID++;
                }
            }

            //Now Write The Each Column
            for (int i = 0; i < dgsToExport.Rows.Count; i++)
            {
                int j = 0;
                foreach (Column col in dgsToExport.Cols)
                {
                    if (((RowCol)col).Visible)
                    {
                        // The raw cell content is read by column Name, not the formatted display
                        // text used by the true DB grid version. j matches the caption column
                        // because it also advances only on visible columns.
                        worksheet.Cells[i + 2, j + 1] = dgsToExport.Rows[i][col.Name];
                        j++;
                    }
                }
            }
            worksheet.Columns.AutoFit();
        }

        /// <summary>
        /// To Export To Excel From Dataset
        /// </summary>
        /// <param name="dsExport"></param>
        /// <returns></returns>
        public static bool ExportToExcel(DataSet dsExport)
        {
            bool isExcepted = false;
            try
            {
                // Each call starts its own Excel instance and makes it visible, so the user is
                // left with an open, unsaved workbook.
                Excel._Application excel = new Excel.Application();
                excel.Visible = true;
                // This is set before Workbooks.Add so that the new workbook is created with one
                // sheet per table, which the loop then fills by index.
                excel.SheetsInNewWorkbook = dsExport.Tables.Count;
                Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
                try
                {
                    for (int s = 0; s < dsExport.Tables.Count; s++)
                    {
                        // Excel sheet indexes start at 1, hence s + 1.
                        Excel._Worksheet worksheet = (Excel._Worksheet)workbook.Worksheets[s + 1];

                        // The table's TableName becomes the sheet name. A name Excel refuses
                        // raises an exception that is handled by the inner catch.
                        worksheet.Name = dsExport.Tables[s].TableName;
                        //First Write The Column Name
                        for (int i = 0; i < dsExport.Tables[s].Columns.Count; i++)
                        {
                            worksheet.Cells[1, i + 1] = dsExport.Tables[s].Columns[i].ColumnName;
                            ((Excel.Range)worksheet.Cells[1, i + 1]).Font.Bold = true;
                        }

                        //Now Write The Each Column
                        for (int i = 0; i < dsExport.Tables[s].Rows.Count; i++)
                        {
                            for (int j = 0; j < dsExport.Tables[s].Columns.Count; j++)
                            {
                                // Values are passed as they are, unlike in the DataTable overload,
                                // which turns each one into a string. Table row i goes to sheet
                                // row i + 2, below the captions.
                                worksheet.Cells[i + 2, j + 1] = dsExport.Tables[s].Rows[i][j];
                            }
                        }
                        worksheet.Columns.AutoFit();
                    }
                    // The flag is set only after every table is written, so an exception in any
                    // sheet leaves it false.
                    isExcepted = true;
                }
                catch (Exception excex)
                {
                    // The inner catch covers failures while writing into a workbook that already
                    // exists. Both catches log with the same source label and return the flag.
                    SystemClass.GlobalError.ErrorHandling("Exception", excex, true, excex.Message,
                        "ExportData.ExportToExcel()");
                    return isExcepted;
                }
                return isExcepted;
            }
            catch (Exception ex)
            {
                // This is reached if creating the Excel application or adding the workbook fails,
                // before any sheet is written, so the flag is still false.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message,
                    "ExportData.ExportToExcel()");
                return isExcepted;
            }
        }

        /// <summary>
        /// To Export To Excel From Flex Grid
        /// </summary>
        /// <param name="dgToExport"></param>
        /// <returns></returns>
        public static bool ExportToExcel(BrironexFlexGrid dgToExport)
        {
            // Update is called before the try, so an exception here reaches the caller rather than
            // the error handler.
            dgToExport.Update();
            bool isExcepted = false;
            try
            {
                Excel._Application excel = new Excel.Application();
                excel.Visible = true;
                // There is one source grid, so the workbook gets one sheet.
                excel.SheetsInNewWorkbook = 1;
                Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
                try
                {
                    Excel._Worksheet worksheet = (Excel._Worksheet)workbook.Worksheets[1];
                    //Set Data To WorkSheet
                    SetDataToWorkSheet(dgToExport, worksheet);
                    isExcepted = true;
                }
                catch (Exception excex)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", excex, true, excex.Message,
                        "ExportData.ExportToExcel()");
                    return isExcepted;
                }
                return isExcepted;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message,
                    "ExportData.ExportToExcel()");
                return isExcepted;
            }
        }

        /// <summary>
        /// To Export To Excel From Flex Grids
        /// </summary>
        /// <param name="dgsToExport"></param>
        /// <returns></returns>
        public static bool ExportToExcel(BrironexFlexGrid[] dgsToExport)
        {
            bool isExcepted = false;
            try
            {
                Excel._Application excel = new Excel.Application();
                excel.Visible = true;
                // One sheet per grid; Worksheets[i + 1] pairs grid i with sheet i + 1 because
                // sheet indexes start at 1.
                excel.SheetsInNewWorkbook = dgsToExport.Length;
                Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
                try
                {
                    for (int i = 0; i < dgsToExport.Length; i++)
                    {
                        Excel._Worksheet worksheet = (Excel._Worksheet)workbook.Worksheets[i + 1];
                        // Each grid's Update runs just before that grid's sheet is written.
                        dgsToExport[i].Update();
                        //Set Data To WorkSheet
                        SetDataToWorkSheet(dgsToExport[i], worksheet);
                        isExcepted = true;
                    }
                }
                catch (Exception excex)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", excex, true, excex.Message,
                        "ExportData.ExportToExcel()");
                    return isExcepted;
                }
                return isExcepted;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message,
                    "ExportData.ExportToExcel()");
                return isExcepted;
            }
        }

        /// <summary>
        /// To Export To Excel File From Flex Grids
        /// </summary>
        /// <param name="dgsToExport"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static bool ExportToExcel(BrironexFlexGrid[] dgsToExport, string FileName)
        {
            bool isExcepted = false;


            // The dialog comes first and sits outside any try, so Excel is started only after the
            // user has picked a file.
            var dlgr = ShowFileDialog(FileName, "Excel Files (*.xls)|*.xls");
            if (dlgr.ToString() == "OK")
            {
                try
                {
                    Excel._Application excel = new Excel.Application();
                    // Excel stays hidden here because the workbook is saved straight to Path
                    // instead of being handed to the user.
                    excel.Visible = false;
                    excel.SheetsInNewWorkbook = dgsToExport.Length;
                    Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
                    try
                    {
                        for (int i = 0; i < dgsToExport.Length; i++)
                        {
                            Excel._Worksheet worksheet = (Excel._Worksheet)workbook.Worksheets[i + 1];
                            dgsToExport[i].Update();
                            //Set Data To WorkSheet
                            SetDataToWorkSheet(dgsToExport[i], worksheet);
                        }

                        // xlWorkbookNormal matches the .xls filter offered in the dialog, and the
                        // target is the Path chosen in ShowFileDialog.
                        workbook.SaveAs(Path, Excel.XlFileFormat.xlWorkbookNormal, Type.Missing,
                        Type.Missing, false, false,
                        Excel.XlSaveAsAccessMode.xlShared,
                        ConflictOption.OverwriteChanges,
                        Type.Missing, Type.Missing, Type.Missing);
                        isExcepted = true;
                    }
                    catch (Exception excex)
                    {
                        SystemClass.GlobalError.ErrorHandling("Exception", excex, true, excex.Message,
                            "ExportData.ExportToExcel()");
                        return isExcepted;
                    }
                    return isExcepted;
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message,
                        "ExportData.ExportToExcel()");
                    return isExcepted;
                }
            }
            else
            {
                // A cancelled dialog returns true without starting Excel, so a caller cannot tell
                // a cancel from a completed save by the result alone.
                return true;
            }
        }

        /// <summary>
        /// To Export To Excel From True Db Grid
        /// </summary>
        /// <param name="dgToExport"></param>
        /// <param name="strHeader"></param>
        /// <returns></returns>
        public static bool ExportToExcel(BrironexTrueDbGridNew dgToExport, string strHeader)
        {
            // UpdateData runs first so that any pending edit in the grid is committed before its
            // cells are read.
            dgToExport.UpdateData();
            bool isExcepted = false;
            try
            {
                Excel._Application excel = new Excel.Application();
                excel.Visible = true;
                excel.SheetsInNewWorkbook = 1;
                Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
                try
                {
                    Excel._Worksheet worksheet = (Excel._Worksheet)workbook.Worksheets[1];

                    // The title goes in before the data so that row 1 is taken. SetDataToWorkSheet
                    // receives the same strHeader and, through the same non-empty test, shifts the
                    // captions to row 2 and the data to row 3.
                    if (strHeader != "")
                    {
                        SetHeaderDataToWorkSheet(strHeader, worksheet);
                    }

                    //Set Data To WorkSheet
                    SetDataToWorkSheet(strHeader, dgToExport, worksheet);

                    isExcepted = true;
                }
                catch (Exception excex)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", excex, true, excex.Message,
                        "ExportData.ExportToExcel()");
                    return isExcepted;
                }
                return isExcepted;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message,
                    "ExportData.ExportToExcel()");
                return isExcepted;
            }
        }

        /// <summary>
        /// Writes strHeader into A1 on a bold, light grey first row and freezes the panes so that
        /// the title and the caption row below it stay in view while scrolling. It relies on
        /// SetDataToWorkSheet putting the captions in row 2 when a header is given.
        /// </summary>
        private static void SetHeaderDataToWorkSheet(string strHeader, Microsoft.Office.Interop.Excel._Worksheet worksheet)
        {
            // Colouring Rows[1] shades the whole first row, not only the title cell.
            worksheet.Rows[1].Interior.Color = Color.LightGray;
            dynamic titleCell = worksheet.Cells[1, 1];
            titleCell.Font.Bold = true;
            // Setting ColumnWidth on a single cell sets the width of column A; the AutoFit at the
            // end of SetDataToWorkSheet recalculates it later.
            titleCell.ColumnWidth = 100;

            worksheet.Cells[1, 1] = strHeader;

            dynamic lastRow = titleCell.Offset[2, 1]; //<---- This loc is Row 3
            // Selecting the entire row before setting FreezePanes makes Excel freeze everything
            // above that row, here rows 1 and 2.
            lastRow.EntireRow.Select();
            lastRow.Application.ActiveWindow.FreezePanes = true;
        }

        /// <summary>
        /// To Export Grid Data To Clipboard
        /// </summary>
        /// <param name="dgToExport"></param>
        /// <returns></returns>
        public static bool ExportToClipboard(BrironexTrueDbGridNew dgToExport)
        {
            // Pending grid edits are committed first so that the copied table includes them.
            dgToExport.UpdateData();
            bool isExcepted = false;
            DataSet dsExport = new DataSet();
            try
            {
                // Both plain and derived (typed) DataSets take this branch. Any other source is
                // cast to DataTable.
                if (dgToExport.DataSource is DataSet)
                {
                    // Tables[DataMember] picks the table the grid is bound to. Copy takes both
                    // schema and rows, because a DataTable can belong to only one DataSet, and the
                    // grid's own table is left untouched when dsExport is disposed.
                    dsExport.Tables.Add(((DataSet)dgToExport.DataSource).Tables[dgToExport.DataMember].Copy());
                }
                else
                {
                    dsExport.Tables.Add(((DataTable)dgToExport.DataSource).Copy());
                }

                // GetXml gives the rows without a schema. ImportFromClipboard supplies the schema
                // by cloning the target table before it reads this string back.
                SystemClass.General.gblstrExportXML = dsExport.GetXml();
                isExcepted = true;
            }
            catch (Exception excex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", excex, true, excex.Message,
                    "ExportData.ExportToClipboard()");
                isExcepted = false;
            }
            // Dispose runs after both the success path and the error path, since neither returns
            // early.
            dsExport.Dispose();
            return isExcepted;
        }

        /// <summary>
        /// To Export To Excel From True Db Grids
        /// </summary>
        /// <param name="dgsToExport"></param>
        /// <returns></returns>
        public static bool ExportToExcel(BrironexTrueDbGridNew[] dgsToExport)
        {
            bool isExcepted = false;
            try
            {
                Excel._Application excel = new Excel.Application();
                excel.Visible = true;
                excel.SheetsInNewWorkbook = dgsToExport.Length;
                Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
                try
                {
                    for (int i = 0; i < dgsToExport.Length; i++)
                    {
                        Excel._Worksheet worksheet = (Excel._Worksheet)workbook.Worksheets[i + 1];
                        // An empty header is passed, so each sheet gets its captions on row 1 and
                        // its data from row 2, with no title row.
                        dgsToExport[i].UpdateData();
                        //Set Data To WorkSheet
                        SetDataToWorkSheet("", dgsToExport[i], worksheet);
                        isExcepted = true;
                    }
                }
                catch (Exception excex)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", excex, true, excex.Message,
                        "ExportData.ExportToExcel()");
                    return isExcepted;
                }
                return isExcepted;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message,
                    "ExportData.ExportToExcel()");
                return isExcepted;
            }
        }

        /// <summary>
        /// To Set FileName And Export To Excel With File Name By Using Flex Grid
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="FileName"></param>
        public static void ExportToExcel(BrironexFlexGrid dg, string FileName)
        {
            try
            {
                // An unbound grid, or one with no rows, gets the "NoDataExp" message and no dialog
                // is shown.
                if (dg.DataSource != null && dg.Rows.Count > 0)
                {
                    DialogResult dlgr = ShowFileDialog(FileName, "Excel Files (*.xls)|*.xls");
                    if (dlgr.ToString() == "OK")
                    {
                        // The grid writes the file itself. IncludeFixedCells keeps the fixed rows
                        // and columns in the output.
                        dg.SaveGrid(Path, FileFormatEnum.Excel, FileFlags.IncludeFixedCells);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataExp", "Export To Excel", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmReportbase_ExportExcelData");
            }
        }

        /// <summary>
        /// To Set FileName And Export To PDF With File Name By Using True Db Grid
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="FileName"></param>
        public static void ExportToPDF(BrironexTrueDbGridNew dg, string FileName)
        {
            try
            {
                // RowCount is the true DB grid's row count; the flex grid overloads test
                // Rows.Count instead.
                if (dg.DataSource != null && dg.RowCount > 0)
                {
                    DialogResult dlgr = ShowFileDialog(FileName, "PDF Files (*.PDF)|*.PDF");
                    if (dlgr.ToString() == "OK")
                    {
                        // The grid writes the PDF itself to the chosen path; this method only
                        // checks for data and picks the path.
                        dg.ExportToPDF(Path);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataExp", "Export To PDF", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmReportbase_ExportPdfData");
            }
        }

        /// <summary>
        /// To Set FileName And Export To PDF With File Name By Using Flex Grid
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="FileName"></param>
        public static void ExportToPDF(BrironexFlexGrid dg, string FileName)
        {
            try
            {
                if (dg.DataSource != null && dg.Rows.Count > 0)
                {
                    DialogResult dlgr = ShowFileDialog(FileName, "PDF Files (*.PDF)|*.PDF");
                    if (dlgr.ToString() == "OK")
                    {
                        dg.ExportToPdf(Path);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataExp", "Export To PDF", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmReportbase_ExportPdfData");
            }
        }

        /// <summary>
        /// To Set FileName And Export To XML With File Name From Dataset
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="FileName"></param>
        public static void ExportToXML(DataSet ds, string FileName)
        {
            try
            {
                // ds is checked for null first. Only the first table's rows are tested, so a
                // DataSet whose first table is empty gets the message even if later tables hold
                // rows.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DialogResult dlgr = ShowFileDialog(FileName, "XML Files (*.xml)|*.xml");
                    if (dlgr.ToString() == "OK")
                    {
                        // WriteSchema stores the schema inline with the data, so the file carries
                        // the column types along with the rows.
                        ds.WriteXml(Path, XmlWriteMode.WriteSchema);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataExp", "Export To XML", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmReportbase_ExportXmlData");
            }
        }

        /// <summary>
        /// To Set FileName And Export To HTML With File Name By Using True Db Grid
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="FileName"></param>
        public static void ExportToHTML(BrironexTrueDbGridNew dg, string FileName)
        {
            try
            {
                if (dg.DataSource != null && dg.RowCount > 0)
                {
                    DialogResult dlgr = ShowFileDialog(FileName, "HTML Files (*.htm)|*.htm");
                    if (dlgr.ToString() == "OK")
                    {
                        // The HTML is written by the grid; the guard and the dialog above are the
                        // same as in the PDF overloads.
                        dg.ExportToHTML(Path);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataExp", "Export To HTML", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmReportbase_ExportXmlData");
            }
        }

        /// <summary>
        /// To Set FileName And Export To HTML With File Name By Using Flex Grid
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="FileName"></param>
        public static void ExportToHTML(BrironexFlexGrid dg, string FileName)
        {
            try
            {
                if (dg.DataSource != null && dg.Rows.Count > 0)
                {
                    DialogResult dlgr = ShowFileDialog(FileName, "HTML Files (*.htm)|*.htm");
                    if (dlgr.ToString() == "OK")
                    {
                        dg.ExportToHtml(Path);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataExp", "Export To HTML", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmReportbase_ExportXmlData");
            }
        }

        /// <summary>
        /// To Set FileName And Export To RTF With File Name By Using True Db Grid
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="FileName"></param>
        public static void ExportToRTF(BrironexTrueDbGridNew dg, string FileName)
        {
            try
            {
                if (dg.DataSource != null && dg.RowCount > 0)
                {
                    DialogResult dlgr = ShowFileDialog(FileName, "Rich Text Files (*.RTF)|*.RTF");
                    if (dlgr.ToString() == "OK")
                    {
                        dg.ExportToRTF(Path);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataExp", "Export To RTF", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmReportbase_ExportRtfData");
            }
        }

        /// <summary>
        /// To Set FileName And Export To RTF With File Name By Using Flex Grid
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="FileName"></param>
        public static void ExportToRTF(BrironexFlexGrid dg, string FileName)
        {
            try
            {
                if (dg.DataSource != null && dg.Rows.Count > 0)
                {
                    DialogResult dlgr = ShowFileDialog(FileName, "Rich Text Files (*.RTF)|*.RTF");
                    if (dlgr.ToString() == "OK")
                    {
                        dg.ExportToRtf(Path);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataExp", "Export To RTF", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "frmReportbase_ExportRtfData");
            }
        }

        /// <summary>
        /// To Export To Advanced Option By Using True Db Grid
        /// </summary>
        /// <param name="dg"></param>
        public static void ExportAdvanced(BrironexTrueDbGridNew dg)
        {
            try
            {
                if (dg.DataSource != null && dg.RowCount > 0)
                {
                    // ExportTo is the grid's own export routine; no file dialog or Path is used
                    // here.
                    dg.ExportTo();
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataExp", "Export", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                // On failure the user first sees "ReloadFrmTry", and then the error is logged with
                // the third argument false, where the other handlers in this class pass true.
                SystemClass.GlobalError.Show("ReloadFrmTry", "Export", MessageBoxButtons.OK);
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, false, ex.Message, "frmReportbase_AdvancedOptionData");
            }
        }

        /// <summary>
        /// To Export To Advanced Option By Using Flex Grid
        /// </summary>
        /// <param name="dg"></param>
        public static void ExportAdvanced(BrironexFlexGrid dg)
        {
            try
            {
                if (dg.DataSource != null && dg.Rows.Count > 0)
                {
                    // This is the same check as in the true DB grid overload, using Rows.Count for
                    // the flex grid.
                    dg.ExportTo();
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataExp", "Export", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.Show("ReloadFrmTry", "Export", MessageBoxButtons.OK);
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, false, ex.Message, "frmReportbase_AdvancedOptionData");
            }
        }

        /// <summary>
        /// To Export To Excel From Datatable
        /// </summary>
        /// <param name="dtExport"></param>
        /// <returns></returns>
        public static bool ExportToExcel(DataTable dtExport)
        {
            bool isExcepted = false;
            try
            {
                Excel._Application excel = new Excel.Application();
                excel.Visible = true;
                // One DataTable, so the workbook gets one sheet, named after the table's TableName
                // below.
                excel.SheetsInNewWorkbook = 1;
                Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
                try
                {
                    Excel._Worksheet worksheet = (Excel._Worksheet)workbook.Worksheets[1];

                    worksheet.Name = dtExport.TableName;
                    //First Write The Column Name
                    for (int i = 0; i < dtExport.Columns.Count; i++)
                    {
                        worksheet.Cells[1, i + 1] = dtExport.Columns[i].ColumnName;
                        ((Excel.Range)worksheet.Cells[1, i + 1]).Font.Bold = true;
                        // The column's CLR type name, such as "Int32" or "DateTime", picks the
                        // format, which is applied to the caption cell in row 1.
                        string Format = GetFormatOfDataType(GeneralClass.SwilConvert.ToString(dtExport.Columns[i].DataType.Name));
                        ((Excel.Range)worksheet.Cells[1, i + 1]).NumberFormat = Format;
                    }

                    //Now Write The Each Column
                    for (int i = 0; i < dtExport.Rows.Count; i++)
                    {
                        for (int j = 0; j < dtExport.Columns.Count; j++)
                        {
                            // Each value is written as a string, so Excel gets text and not
                            // numbers or dates. DBNull and null become whatever
                            // SwilConvert.ToString returns for them.
                            worksheet.Cells[i + 2, j + 1] = GeneralClass.SwilConvert.ToString(dtExport.Rows[i][j]);
                        }
                    }
                    worksheet.Columns.AutoFit();
                    isExcepted = true;
                }
                catch (Exception excex)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", excex, true, excex.Message,
                        "ExportData.ExportToExcel()");
                    return isExcepted;
                }
                return isExcepted;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message,
                    "ExportData.ExportToExcel()");
                return isExcepted;
            }
        }

        /// <summary>
        /// Maps a CLR type name, as given by Type.Name, to an Excel NumberFormat string. Names are
        /// matched exactly and case-sensitively, so "Int32" is mapped but "int" is not.
        /// </summary>
        private static string GetFormatOfDataType(string DataType)
        {
            // "@" is Excel's text format. It is the result for every name not given another format
            // below, "String" included.
            string Format = "@";
            switch (DataType)
            {
                case "Boolean":
                case "Byte":
                case "Char":
                case "SByte":
                case "Single":
                case "TimeSpan":
                case "UInt16":
                case "UInt32":
                case "UInt64":
                // These names, the empty string among them, break without any change, so they also
                // get "@".
                case "":
                    break;

                case "DateTime":
                    // Day, month, year order; in an Excel format code, "mm" placed between the day
                    // and the year is read as the month.
                    Format = "dd/mm/yyyy";
                    break;

                case "Decimal":
                case "Double":
                    // Two decimals, thousands separators and a currency sign, with negatives shown
                    // in red and a minus sign; 1234.5 shows as 1,234.50 after the sign.
                    Format = "$* #,##0.00;[Red]-$* #,##0.00";
                    break;

                case "Int16":
                case "Int32":
                    // Whole numbers with no separators, so 12345 shows as 12345.
                    Format = "0";
                    break;

                case "Int64":
                    Format = "0";
                    break;

            }
            return Format;
        }

        /// <summary>
        /// To Import From Excel To True Db Grid
        /// </summary>
        /// <param name="dgToImport"></param>
        /// <returns></returns>
        public static bool ImportFromExcel(BrironexTrueDbGridNew dgToImport)
        {
            bool isExcepted = false;
            System.Windows.Forms.OpenFileDialog fil = new System.Windows.Forms.OpenFileDialog();
            String strText;
            DataSet dsTemp = new DataSet();
            try
            {
                // The first filter entry accepts both .xlsx and .xls files; the other two narrow
                // the choice to one extension.
                fil.Filter = "Excel Files(*.xlsx,*.xls)|*.xlsx;*.xls|Excel Files(*.xlsx)|*.xlsx|Excel Files(*.xls)|*.xls";
                fil.Title = "Select an Excel File";
                if (fil.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // A blank name after OK is reported with the "File" message, and nothing is
                    // imported.
                    if (fil.FileName == "")
                    {
                        SystemClass.GlobalError.Show("File");
                    }
                    else
                    {
                        strText = fil.FileName;

                        // The same DataSet test as the export, so plain and typed DataSet sources
                        // both take the DataSet branch.
                        if (dgToImport.DataSource is DataSet)
                        {
                            // Clone copies the bound table's columns and constraints but no rows,
                            // giving the import an empty table with the same schema to fill.
                            dsTemp.Tables.Add(((DataSet)dgToImport.DataSource).Tables[dgToImport.DataMember].Clone());
                        }
                        else
                        {
                            dsTemp.Tables.Add(((DataTable)dgToImport.DataSource).Clone());
                        }

                        // The empty clone and the chosen path are handed to
                        // UIGeneral.ImportFromExcelNew; whatever it leaves in dsTemp.Tables[0] is
                        // what gets merged.
                        UIGeneral.ImportFromExcelNew(dsTemp, strText);
                        if (dsTemp != null && dsTemp.Tables.Count > 0)
                        {
                            // Merge adds the imported rows to the grid's own table. A row whose
                            // primary key matches an existing row updates that row instead of
                            // adding a new one.
                            if (dgToImport.DataSource is DataSet)
                            {
                                ((DataSet)dgToImport.DataSource).Tables[dgToImport.DataMember].Merge(dsTemp.Tables[0]);
                            }
                            else
                            {
                                ((DataTable)dgToImport.DataSource).Merge(dsTemp.Tables[0]);
                            }
                            isExcepted = true;
                        }
                    }
                }
            }
            catch (Exception excex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", excex, true, excex.Message,
                    "ExportData.ImportFromExcel()");
                isExcepted = false;
            }
            // dsTemp is disposed on every path, including cancel and errors, because nothing above
            // returns early.
            dsTemp.Dispose();
            return isExcepted;
        }

        /// <summary>
        /// To Import Data From Clipboard To True Db Grid
        /// </summary>
        /// <param name="dgToImport"></param>
        /// <returns></returns>
        public static bool ImportFromClipboard(BrironexTrueDbGridNew dgToImport)
        {
            bool isExcepted = false;
            // Without an earlier ExportToClipboard the string is null. The user is then told
            // through "NoExorpted", and the method still returns true.
            if (SystemClass.General.gblstrExportXML != null)
            {
                DataSet dsTemp = new DataSet();
                try
                {
                    if (dgToImport.DataSource is DataSet)
                    {
                        // The empty clone gives ReadXml the target table's schema, so the
                        // schema-less XML from GetXml is read into columns with the target's
                        // types.
                        dsTemp.Tables.Add(((DataSet)dgToImport.DataSource).Tables[dgToImport.DataMember].Clone());
                    }
                    else
                    {
                        dsTemp.Tables.Add(((DataTable)dgToImport.DataSource).Clone());
                    }

                    // The XML string is turned into UTF-8 bytes so that ReadXml can parse it from
                    // a stream.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(SystemClass.General.gblstrExportXML));
                    stream.Position = 0;
                    dsTemp.ReadXml(stream, System.Data.XmlReadMode.Auto);
                    // Merged as in ImportFromExcel: rows with a matching primary key update the
                    // existing rows, and all others are added.
                    if (dgToImport.DataSource is DataSet)
                    {
                        ((DataSet)dgToImport.DataSource).Tables[dgToImport.DataMember].Merge(dsTemp.Tables[0]);
                    }
                    else
                    {
                        ((DataTable)dgToImport.DataSource).Merge(dsTemp.Tables[0]);
                    }
                    isExcepted = true;
                }
                catch (Exception excex)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", excex, true, excex.Message,
                        "ExportData.ImportFromClipboard()");
                    isExcepted = false;
                }
                // Dispose follows both the success path and the catch path.
                dsTemp.Dispose();
            }
            else
            {
                SystemClass.GlobalError.Show("NoExorpted", "Import From Clipboard", MessageBoxButtons.OK);
                isExcepted = true;
            }
            return isExcepted;
        }
    }
}
