/*
 * Exports or uploads the rows shown in the form's active grid, and drives the form's chart from
 * its ribbon buttons. The three export methods check which control is active and whether it holds
 * data. They then either write the file to Path and open it through the shell, or, when
 * IsFromUpload is set, write it to a generated upload path, send it with UIGeneral.UploadOnWeb and
 * delete the local copy. An IOException on the first write lets the user retry once through
 * dlgSave. Each chart handler forwards to an internal virtual method that changes chtBase in
 * normal mode and olapRpt's chart when IsAnalysis is set, and the chart-type methods use the
 * shared GraphPressed flag to decide whether GraphData rebuilds the chart first.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Dravevo.Base;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using C1.Win.Olap;
using ZenroLor;

namespace Dravevo
{
    public partial class frmReportbaseNew : frmBaseC1Form
    {
        /// <summary>
        /// To Export To RTF
        /// </summary>
        public void ExportUpLoadRTFData()
        {
            // The ".rtf" extension is prepared here, before any control check, so this runs even
            // when the method ends with a message; the non-upload writes below all target Path.
            GetFileNameToExport(".rtf");
            // Types are compared exactly, so any other control class, including a subclass of
            // BrironexFlexGrid, falls through to the OLAP check or the SelectGrid message.
            // ActiveControl must be non-null, since GetType is called on it directly.
            if (ActiveControl.GetType() == typeof(BrironexFlexGrid))
            {
                // The export runs only when the data source is non-null and has rows. Because &&
                // binds tighter than ||, this reads as: (BrironexDataSet, dsPurchase or DataSet, and
                // the table named by DataMember has rows) or (DataTable with rows) or (DataView
                // whose underlying Table has rows). Types are compared exactly, so a subclass of
                // these types takes the no-data branch. A DataView counts every row of its table,
                // not only the rows its filter shows.
                if (((C1FlexGrid)ActiveControl).DataSource!=null &&
                    ((((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(VelveMex.BrironexDataSet) ||
                     ((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(VelveMex.DataSets.dsPurchase) ||
                     ((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(DataSet))
                    &&
                    ((DataSet)((C1FlexGrid)ActiveControl).DataSource).Tables[((C1FlexGrid)ActiveControl).DataMember].Rows.Count >
                    0 || (((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(DataTable) &&
                          ((DataTable)(((C1FlexGrid)ActiveControl).DataSource)).Rows.Count > 0 ||
                          ((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(DataView) &&
                          ((DataView)(((C1FlexGrid)ActiveControl).DataSource)).Table.Rows.Count > 0)))
                {
                    // The grid is prepared before any write and restored by DesetGrid at the end
                    // of this block, which every path reaches unless the upload or the file delete
                    // throws.
                    SetGridForExportToExcel((BrironexFlexGrid)ActiveControl);
                    // IsFromUpload selects between a local export that is opened afterwards and an
                    // upload that leaves no file behind.
                    if (!IsFromUpload)
                    {
                        // Writing and opening share one try, so an IOException from Process.Start
                        // is handled like a failed write and also leads to the save-dialog retry.
                        try
                        {
                            ((BrironexFlexGrid)ActiveControl).ExportToRtf(Path);

                            // Process.Start on a file path opens it with the program registered
                            // for its extension.
                            Process.Start(Path);
                        }
                        catch (System.IO.IOException ex1)
                        {
                            // Retry path: the user is asked for a target once, and choosing Cancel
                            // ends the export with no error shown.
                            try
                            {
                                // After OK the write goes to Path again; this method does not copy
                                // dlgSave's file name into Path itself.
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {
                                    ((BrironexFlexGrid)ActiveControl).ExportToRtf(Path);
                                    System.Diagnostics.Process.Start(Path);
                                }
                            }
                            catch (System.Exception ex3)
                            {
                                // The reported exception is the original IOException, while the
                                // message text comes from the retry failure, so the handler
                                // receives both.
                                SystemClass.GlobalError.ErrorHandling(100, ex1, true, ex3.Message, "Export");
                            }
                        }
                        catch (System.Exception ex2)
                        {
                            // Any failure other than IOException in the first write or open is
                            // reported at once, with no retry.
                            SystemClass.GlobalError.ErrorHandling(100, ex2, true, ex2.Message, "Export");
                        }
                    }
                    else
                    {
                        // The format string is passed to GetFileNameAndPath, which fills the
                        // UploadFileName and UploadPath fields through its out parameters.
                        UploadFormat = "RTF";
                        GetFileNameAndPath(out UploadFileName, out UploadPath, UploadFormat);
                        // saved stays false unless a write completes, and it gates the upload, so
                        // a failed or cancelled export sends nothing.
                        bool saved = false;
                     
                        try
                        {
                            ((BrironexFlexGrid)ActiveControl).ExportToRtf(UploadPath);
                            // Set only after ExportToRtf returns without throwing.
                            saved = true;
                        }
                        catch (System.IO.IOException ex1)
                        {
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {
                                    // The retry writes to Path rather than the generated upload
                                    // path, and UploadPath is repointed so the upload and delete
                                    // below act on the file that was actually written;
                                    // UploadFileName keeps its generated value.
                                    UploadPath = Path;
                                    ((BrironexFlexGrid)ActiveControl).ExportToRtf(UploadPath);
                                    saved = true;
                                }
                            }
                            catch (System.Exception ex3)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, ex1, true, ex3.Message, "Export");
                            }
                        }
                        catch (System.Exception ex2)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, ex2, true, ex2.Message, "Export");
                        }
                        // Runs only when the export wrote the file, and is always followed by
                        // deleting the local copy, so nothing is left on disk after an upload.
                        if (saved)
                        {
                            UIGeneral.UploadOnWeb(UploadFileName, UploadPath);
                            // The local file is deleted right after UploadOnWeb returns; if the
                            // upload throws, neither the delete nor the confirmation message runs.
                            File.Delete(UploadPath);
                            SystemClass.GlobalError.Show("Uploaded", "Reports",MessageBoxButtons.OK);
                        }
                    }
                  
                    // Restores the grid after SetGridForExportToExcel in both the export and
                    // upload branches.
                    DesetGrid((BrironexFlexGrid)ActiveControl);
                }
                else
                {
                    // The message key depends on the mode. The caption is the form's Text cut to
                    // its first 30 characters, so a 45-character title shows characters 0 to 29
                    // and a 12-character title is shown whole.
                    SystemClass.GlobalError.Show((IsFromUpload?"NoDataUpld":"NoDataExp"), (Text.Length > 30)?Text.Substring(0,30):Text, MessageBoxButtons.OK);
                }
            }
            else if (ActiveControl.GetType() == typeof(BrironexOLAPPage))
            {
                // Only the focused part of the OLAP page is exported, with the pivot grid tried
                // before the raw data grid. Unlike the flex-grid branch, a non-null DataSource is
                // enough: no row count is checked and the grid is not prepared or restored.
                if (((C1OlapPage)ActiveControl).OlapGrid.Focused && ((C1OlapPage)ActiveControl).OlapGrid.DataSource != null)
                {
                    if (!IsFromUpload)
                    {
                        // SaveGrid writes tab-separated text that includes the fixed cells, so the
                        // grid's header rows and columns go into the file along with the values.
                        try
                        {
                            ((C1OlapPage)ActiveControl).OlapGrid.SaveGrid(Path, FileFormatEnum.TextTab, FileFlags.IncludeFixedCells);
                            System.Diagnostics.Process.Start(Path);
                        }
                        catch (System.IO.IOException ex1)
                        {
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {
                                    ((C1OlapPage)ActiveControl).OlapGrid.SaveGrid(Path, FileFormatEnum.TextTab, FileFlags.IncludeFixedCells);
                                    System.Diagnostics.Process.Start(Path);
                                }
                            }
                            catch (System.Exception ex3)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, ex1, true, ex3.Message, "Export");
                            }
                        }
                        catch (System.Exception ex2)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, ex2, true, ex2.Message, "Export");
                        }
                    }
                    else
                    {
                        // The upload file name is requested for the "Excel" format, and the
                        // content written below is the tab-separated output of SaveGrid with fixed
                        // cells.
                        UploadFormat = "Excel";
                        GetFileNameAndPath(out UploadFileName, out UploadPath, UploadFormat);
                        bool saved = false;
                        
                        try
                        {
                            ((C1OlapPage)ActiveControl).OlapGrid.SaveGrid(UploadPath, FileFormatEnum.TextTab, FileFlags.IncludeFixedCells);
                            saved = true;
                        }
                        catch (System.IO.IOException ex1)
                        {
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {
                                    // As in the flex-grid upload, the retry writes to Path and
                                    // UploadPath is moved to it so the upload and delete follow
                                    // the written file.
                                    UploadPath = Path;
                                    ((C1OlapPage)ActiveControl).OlapGrid.SaveGrid(UploadPath, FileFormatEnum.TextTab, FileFlags.IncludeFixedCells);
                                    saved = true;
                                }
                            }
                            catch (System.Exception ex3)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, ex1, true, ex3.Message, "Export");
                            }
                        }
                        catch (System.Exception ex2)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, ex2, true, ex2.Message, "Export");
                        }
                        // Same upload-then-delete sequence as the flex-grid branch.
                        if (saved)
                        {
                            UIGeneral.UploadOnWeb(UploadFileName, UploadPath);
                            File.Delete(UploadPath);
                            SystemClass.GlobalError.Show("Uploaded", "Reports",MessageBoxButtons.OK);
                        }
                    }
                }
                else if (((C1OlapPage)ActiveControl).RawDataGrid.Focused && ((C1OlapPage)ActiveControl).RawDataGrid.DataSource != null)
                {
                    // This branch mirrors the pivot-grid branch step for step with RawDataGrid as
                    // the source. It is reached only when the pivot grid lacks focus or has no
                    // data source.
                    if (!IsFromUpload)
                    {
                        try
                        {
                            ((C1OlapPage)ActiveControl).RawDataGrid.SaveGrid(Path, FileFormatEnum.TextTab, FileFlags.IncludeFixedCells);
                            System.Diagnostics.Process.Start(Path);
                        }
                        catch (System.IO.IOException ex1)
                        {
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {
                                    ((C1OlapPage)ActiveControl).RawDataGrid.SaveGrid(Path, FileFormatEnum.TextTab, FileFlags.IncludeFixedCells);
                                    System.Diagnostics.Process.Start(Path);
                                }
                            }
                            catch (System.Exception ex3)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, ex1, true, ex3.Message, "Export");
                            }
                        }
                        catch (System.Exception ex2)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, ex2, true, ex2.Message, "Export");
                        }
                    }
                    else
                    {
                        UploadFormat = "Excel";
                        GetFileNameAndPath(out UploadFileName, out UploadPath, UploadFormat);
                        bool saved = false;
                         
                        try
                        {
                            ((C1OlapPage)ActiveControl).RawDataGrid.SaveGrid(UploadPath, FileFormatEnum.TextTab, FileFlags.IncludeFixedCells);
                            saved = true;
                        }
                        catch (System.IO.IOException ex1)
                        {
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {
                                    UploadPath = Path;
                                    ((C1OlapPage)ActiveControl).RawDataGrid.SaveGrid(UploadPath, FileFormatEnum.TextTab, FileFlags.IncludeFixedCells);
                                    saved = true;
                                }
                            }
                            catch (System.Exception ex3)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, ex1, true, ex3.Message, "Export");
                            }
                        }
                        catch (System.Exception ex2)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, ex2, true, ex2.Message, "Export");
                        }
                        if (saved)
                        {
                            UIGeneral.UploadOnWeb(UploadFileName, UploadPath);
                            File.Delete(UploadPath);
                            SystemClass.GlobalError.Show("Uploaded", "Reports", MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    // Reached when focus is elsewhere on the OLAP page or the focused grid's
                    // DataSource is null.
                    SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"), (Text.Length > 30) ? Text.Substring(0, 30) : Text, MessageBoxButtons.OK);
                }
            }
            else
            {
                // Any active control other than the two exact types gets the SelectGrid prompt,
                // whatever the mode.
                SystemClass.GlobalError.Show("SelectGrid", (Text.Length > 30) ? Text.Substring(0, 30) : Text, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same flow as the RTF export for flex grids, writing through ExportToPdf. When the active
        /// control is of any other type, the method returns without a message.
        /// </summary>
        public void ExportUpLoadPDFData()
        {
            // Holds the format later passed to GetFileNameAndPath in the upload branch.
            string uploadchoice = "PDF";
            // Runs before the control check, as in the RTF export.
            GetFileNameToExport(".pdf");
            if (ActiveControl.GetType() == typeof(BrironexFlexGrid))
            {
                // Same data check as the RTF export: exact type matches, and a DataView is judged
                // by all rows of its table, not by the rows its filter shows.
                if (((C1FlexGrid)ActiveControl).DataSource!=null && ((((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(VelveMex.BrironexDataSet) ||
                                                                       ((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(VelveMex.DataSets.dsPurchase) || ((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(DataSet))
                                                                      && ((DataSet)((C1FlexGrid)ActiveControl).DataSource).Tables[((C1FlexGrid)ActiveControl).DataMember].Rows.Count > 0 ||
                                                                      (((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(DataTable) &&
                                                                        ((DataTable)(((C1FlexGrid)ActiveControl).DataSource)).Rows.Count > 0 ||
                                                                          ((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(DataView) &&
                                                                        ((DataView)(((C1FlexGrid)ActiveControl).DataSource)).Table.Rows.Count > 0)))
                {
                    // SetGridForExportToExcel is applied for PDF as well; DesetGrid at the end of
                    // the block undoes it.
                    SetGridForExportToExcel((BrironexFlexGrid)ActiveControl);
                    if (!IsFromUpload)
                    {
                        try
                        {
                            ((BrironexFlexGrid)ActiveControl).ExportToPdf(Path);
                            System.Diagnostics.Process.Start(Path);
                        }
                        catch (System.IO.IOException ex1)
                        {
                            // Retry on IOException as in the RTF export: one dialog, a second
                            // write to Path, and the original exception reported if that write
                            // fails.
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {
                                    ((BrironexFlexGrid)ActiveControl).ExportToPdf(Path);
                                    System.Diagnostics.Process.Start(Path);
                                }
                            }
                            catch (System.Exception ex3)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, ex1, true, ex3.Message, "Export");
                            }
                        }
                        catch (System.Exception ex2)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, ex2, true, ex2.Message, "Export");
                        }
                    }
                    else
                    {
                        UploadFormat = uploadchoice;
                        GetFileNameAndPath(out UploadFileName, out UploadPath, UploadFormat);
                        bool saved = false;
                        #region PDF
                        try
                        {
                            ((BrironexFlexGrid)ActiveControl).ExportToPdf(UploadPath);
                            saved = true;
                        }
                        catch (System.IO.IOException ex1)
                        {
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {
                                    // Redirects the upload to the file written by the retry, so
                                    // UploadOnWeb and File.Delete use the same path.
                                    UploadPath = Path;
                                    ((BrironexFlexGrid)ActiveControl).ExportToPdf(UploadPath);
                                    saved = true;
                                }
                            }
                            catch (System.Exception ex3)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, ex1, true, ex3.Message, "Export");
                            }
                        }
                        catch (System.Exception ex2)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, ex2, true, ex2.Message, "Export");
                        }
                        #endregion
                        // Only a completed write leads to the upload, the deletion of the local
                        // PDF and the Uploaded message.
                        if (saved)
                        {
                            UIGeneral.UploadOnWeb(UploadFileName, UploadPath);
                            File.Delete(UploadPath);
                            SystemClass.GlobalError.Show("Uploaded", "Reports",MessageBoxButtons.OK);
                        }
                    }

                    // Runs whether the write succeeded or failed, restoring the grid after
                    // SetGridForExportToExcel.
                    DesetGrid((BrironexFlexGrid)ActiveControl);
                }
                else
                {
                    // Mode-specific no-data message, captioned with at most the first 30
                    // characters of Text.
                    SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),
                        (Text.Length > 30) ? Text.Substring(0, 30) : Text, MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// HTML counterpart of the PDF export. It handles flex grids only and shows no message for
        /// other controls.
        /// </summary>
        public void ExportUpLoadHTMLData()
        {            
            string uploadchoice = "HTML";
            // Unlike the RTF and PDF exports, no file name is prepared before this check;
            // GetFileNameToExport is called only in the local-export branch below.
            if (ActiveControl.GetType() == typeof(BrironexFlexGrid))
            {
                if (((C1FlexGrid)ActiveControl).DataSource!=null && ((((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(VelveMex.BrironexDataSet) ||
                                                                       ((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(VelveMex.DataSets.dsPurchase) || ((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(DataSet))
                                                                      && ((DataSet)((C1FlexGrid)ActiveControl).DataSource).Tables[((C1FlexGrid)ActiveControl).DataMember].Rows.Count > 0 ||
                                                                      (((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(DataTable) &&
                                                                        ((DataTable)(((C1FlexGrid)ActiveControl).DataSource)).Rows.Count > 0 ||
                                                                          ((C1FlexGrid)ActiveControl).DataSource.GetType() == typeof(DataView) &&
                                                                        ((DataView)(((C1FlexGrid)ActiveControl).DataSource)).Table.Rows.Count > 0)))
                {
                    SetGridForExportToExcel((BrironexFlexGrid)ActiveControl);
                    if (!IsFromUpload)
                    {
                        // The .htm name is set up just before writing. The upload branch relies on
                        // GetFileNameAndPath instead, so it never reaches this call.
                        GetFileNameToExport(".htm");
                        try
                        {
                            ((BrironexFlexGrid)ActiveControl).ExportToHtml(Path);
                            System.Diagnostics.Process.Start(Path);
                        }
                        catch (System.IO.IOException ex1)
                        {
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {
                                    ((BrironexFlexGrid)ActiveControl).ExportToHtml(Path);
                                    System.Diagnostics.Process.Start(Path);
                                }
                            }
                            catch (System.Exception ex3)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, ex1, true, ex3.Message, "Export");
                            }
                        }
                        catch (System.Exception ex2)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, ex2, true, ex2.Message, "Export");
                        }
                    }
                    else
                    {
                        // The upload file name is built for the HTML format held in uploadchoice.
                        UploadFormat = uploadchoice;
                        GetFileNameAndPath(out UploadFileName, out UploadPath, UploadFormat);
                        bool saved = false;
                        #region HTML
                        try
                        {
                            ((BrironexFlexGrid)ActiveControl).ExportToHtml(UploadPath);
                            saved = true;
                        }
                        catch (System.IO.IOException ex1)
                        {
                            try
                            {
                                if (DialogResult.OK == dlgSave.ShowDialog())
                                {
                                    // The retry moves UploadPath to Path so the later upload and
                                    // delete act on the written file.
                                    UploadPath = Path;
                                    ((BrironexFlexGrid)ActiveControl).ExportToHtml(UploadPath);
                                    saved = true;
                                }
                            }
                            catch (System.Exception ex3)
                            {
                                SystemClass.GlobalError.ErrorHandling(100, ex1, true, ex3.Message, "Export");
                            }
                        }
                        catch (System.Exception ex2)
                        {
                            SystemClass.GlobalError.ErrorHandling(100, ex2, true, ex2.Message, "Export");
                        }
                        #endregion
                        if (saved)
                        {
                            UIGeneral.UploadOnWeb(UploadFileName, UploadPath);
                            File.Delete(UploadPath);
                            SystemClass.GlobalError.Show("Uploaded", "Reports",MessageBoxButtons.OK);
                        }
                    }

                    // Restores the grid in both branches.
                    DesetGrid((BrironexFlexGrid)ActiveControl);
                }
                else
                {
                    SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),
                        (Text.Length > 30) ? Text.Substring(0, 30) : Text, MessageBoxButtons.OK);
                }
            }           
        }

        /// <summary>
        /// Each ribbon click handler here only forwards to an internal virtual method, so a derived
        /// form changes the behaviour by overriding that method, not the handler.
        /// </summary>
        void btnShowTitle_Click(object sender, EventArgs e)
        {
            ShowChartTitle();
        }
        /// <summary>
        /// In normal mode the header text is set to ReportName only when the button is pressed, and
        /// releasing it leaves chtBase's header text unchanged. In analysis mode ShowTitle simply
        /// follows the button state.
        /// </summary>
        internal virtual void ShowChartTitle()
        {
            if (!IsAnalysis)
            {
                if (btnShowTitle.Pressed)
                    chtBase.Header.Text =   ReportName;
            }
            else
                olapRpt.OlapChart.ShowTitle = btnShowTitle.Pressed;
           
        }

        void btnShowGridLines_Click(object sender, EventArgs e)
        {
            ShowChartGridLines();
        }
        /// <summary>
        /// One button state controls the major grid lines of both axes together; in analysis mode
        /// the OLAP chart's own flag is used instead.
        /// </summary>
        internal virtual void ShowChartGridLines()
        {
            if (!IsAnalysis)
            {
                chtBase.ChartArea.AxisX.GridMajor.Visible = btnShowGridLines.Pressed;
                chtBase.ChartArea.AxisY.GridMajor.Visible = btnShowGridLines.Pressed;
            }
            else
                olapRpt.OlapChart.ShowGridLines = btnShowGridLines.Pressed;

        }

        void btnStacked_Click(object sender, EventArgs e)
        {
            StackedChart();
        }
        /// <summary>
        /// Only the first chart group of chtBase is stacked or unstacked; any other group keeps its
        /// setting.
        /// </summary>
        internal virtual void StackedChart()
        {
            if (!IsAnalysis)
                chtBase.ChartGroups[0].Stacked = btnStacked.Pressed;
            else
                olapRpt.OlapChart.Stacked = btnStacked.Pressed;
        }

        void btnTotalOnly_Click(object sender, EventArgs e)
        {
            ChartOnTotalOnly();
        }
        /// <summary>
        /// Works only in analysis mode; in normal mode pressing the button does nothing to the
        /// chart.
        /// </summary>
        internal virtual void ChartOnTotalOnly()
        {
            if (IsAnalysis)
                olapRpt.OlapChart.ChartTotals = btnTotalOnly.Pressed;
        }

        void tsbChart_Click(object sender, EventArgs e)
        {
            ChartClick();
        }
        /// <summary>
        /// Acts on the normal report only. The graph is built when GraphPressed is set or fdgRpt is
        /// visible and closed otherwise; in analysis mode nothing happens.
        /// </summary>
        internal virtual void ChartClick()
        {
            if (!IsAnalysis)
            {
                if (GraphPressed || fdgRpt.Visible)
                {
                    // The CTMSItemGraph item is kept in step with the chart state in both
                    // branches.
                    CTMSItemGraph.Checked = true;
                    // Cleared before GraphData runs, so a later chart-type button calls
                    // SetSeriesforBar instead of rebuilding the data again.
                    GraphPressed = false;
                    GraphData();
                    // If the pie button is pressed, PieChart runs after GraphData so the rebuilt
                    // chart is a pie again.
                    if (btnChartPie.Pressed)
                        PieChart();
                }
                else
                {
                    CTMSItemGraph.Checked = false;
                    CloseGraph();
                }
            }
        }
        void btnChartBar_Click(object sender, EventArgs e)
        {
            BarChart();
        }
        /// <summary>
        /// Bar and column charts both use Chart2DTypeEnum.Bar and differ only in
        /// ChartArea.Inverted, which is false here and true in ColumnChart.
        /// </summary>
        internal virtual void BarChart()
        {
            if (!IsAnalysis)
            {
                // When GraphPressed is set, GraphData rebuilds the chart and the flag is cleared;
                // otherwise the current series go through SetSeriesforBar. The line, area and
                // scatter methods follow the same step.
                if (GraphPressed)
                {
                    GraphPressed = false;
                    GraphData();
                }
                else
                    SetSeriesforBar();

                // The button is pressed in code as well, so calling this method directly marks it
                // the same way a click does before SetOtherButtons receives it with the chart-type
                // group.
                btnChartBar.Pressed = true;
                chtBase.ChartGroups[0].ChartType = Chart2DTypeEnum.Bar;
                // Inverted is set back to false explicitly because ColumnChart leaves it true.
                chtBase.ChartArea.Inverted = false;
                SetOtherButtons(btnChartBar, tsbChartType);
            }
            else
            {
                btnChartBar.Pressed = true;
                // Analysis mode sets the type on olapRpt, and the GraphPressed step is not used
                // there.
                olapRpt.ChartType = ChartType.Bar;
                SetOtherButtons(btnChartBar, tsbChartType);
            }
        }
        void btnChartColumn_Click(object sender, EventArgs e)
        {
            ColumnChart();
        }
        internal virtual void ColumnChart()
        {
            if (!IsAnalysis)
            {
                if (GraphPressed)
                {
                    GraphPressed = false;
                    GraphData();
                }
                else
                    SetSeriesforBar();

                btnChartColumn.Pressed = true;
                chtBase.ChartGroups[0].ChartType = Chart2DTypeEnum.Bar;
                // This flag is the only difference from BarChart.
                chtBase.ChartArea.Inverted = true;
                SetOtherButtons(btnChartColumn, tsbChartType);
            }
            else
            {
                btnChartColumn.Pressed = true;
                olapRpt.ChartType = ChartType.Column;
                SetOtherButtons(btnChartColumn, tsbChartType);
            }
        }
        void btnChartArea_Click(object sender, EventArgs e)
        {
            AreaChart();
        }
        internal virtual void AreaChart()
        {
            if (!IsAnalysis)
            {
                if (GraphPressed)
                {
                    GraphPressed = false;
                    GraphData();
                }
                else
                    SetSeriesforBar();

                btnChartArea.Pressed = true;
                // Area charts use the same series step as bar charts, and Inverted is reset here
                // as well.
                chtBase.ChartGroups[0].ChartType = Chart2DTypeEnum.Area;
                chtBase.ChartArea.Inverted = false;
                SetOtherButtons(btnChartArea, tsbChartType);
            }
            else
            {
                btnChartArea.Pressed = true;
                olapRpt.ChartType = ChartType.Area;
                SetOtherButtons(btnChartArea, tsbChartType);
            }
        }
        void btnChartLine_Click(object sender, EventArgs e)
        {
            LineChart();
        }
        internal virtual void LineChart()
        {
            if (!IsAnalysis)
            {
                if (GraphPressed)
                {
                    GraphPressed = false;
                    GraphData();
                }
                else
                    SetSeriesforBar();
                
                btnChartLine.Pressed = true;
                // Line and scatter both use XYPlot and are told apart by the line pattern of
                // ChartData[0], Solid here and None in ScatterChart. Only the first series is
                // changed, and at least one series must exist.
                chtBase.ChartGroups[0].ChartType = Chart2DTypeEnum.XYPlot;
                chtBase.ChartGroups[0].ChartData[0].LineStyle.Pattern = LinePatternEnum.Solid;
                chtBase.ChartArea.Inverted = false;
                SetOtherButtons(btnChartLine, tsbChartType);
            }
            else
            {
                btnChartLine.Pressed = true;
                olapRpt.ChartType = ChartType.Line;
                SetOtherButtons(btnChartLine, tsbChartType);
            }
        }
        void btnChartScatter_Click(object sender, EventArgs e)
        {
            ScatterChart();
        }
        internal virtual void ScatterChart()
        {
            if (!IsAnalysis)
            {
                if (GraphPressed)
                {
                    GraphPressed = false;
                    GraphData();
                }
                else
                    SetSeriesforBar();

                btnChartScatter.Pressed = true;
                chtBase.ChartGroups[0].ChartType = Chart2DTypeEnum.XYPlot;
                // With no line pattern the first series shows only its points, while other series
                // keep their own pattern.
                chtBase.ChartGroups[0].ChartData[0].LineStyle.Pattern = LinePatternEnum.None;
                chtBase.ChartArea.Inverted = false;
                SetOtherButtons(btnChartScatter, tsbChartType);
            }
            else
            {
                btnChartScatter.Pressed = true;
                olapRpt.ChartType = ChartType.Scatter;
                SetOtherButtons(btnChartScatter, tsbChartType);
            }
        }
        void btnChartPie_Click(object sender, EventArgs e)
        {
            PieChart();
        }
        /// <summary>
        /// Pie differs from the other types: SetSeriesforBar is not called when GraphPressed is
        /// clear, Inverted is left as it was, and analysis mode does nothing.
        /// </summary>
        internal virtual void PieChart()
        {
            if (!IsAnalysis)
            {
                if (GraphPressed)
                {
                    GraphPressed = false;
                    GraphData();
                }

                btnChartPie.Pressed = true;
                chtBase.ChartGroups[0].ChartType = Chart2DTypeEnum.Pie;
                // SetPieChart runs after the group type is set to Pie, so it works on a pie chart
                // group.
                SetPieChart();
                SetOtherButtons(btnChartPie, tsbChartType);
            }
        }     
    }
}
