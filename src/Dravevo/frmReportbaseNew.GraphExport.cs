/*
 * Builds a chart from the report grid and exports grid data to files. SetGraphData picks an X
 * column and a Y column, then copies the matching grid rows into dtGraph. It then calls BarGraph,
 * and LineChart for large sets, and SetSeriesforBar to attach a label to each point. CloseGraph
 * reverses what SetGraphData shows and hides, using the GraphPressed and IsfdgRptVisible fields
 * they share. The Excel, PDF, XML, HTML and RTF exports each write a file named from ReportName
 * into a BRIRONEXTemp folder under the executable directory. The remaining members are the find
 * dialog, row removal, overridable hooks and the background worker.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GeneralClass;
using ZenroLor;
using VelveMex.DataSets;
using Dravevo.Base;
using Dravevo.Utilities;

namespace Dravevo
{
    public partial class frmReportbaseNew : frmBaseC1Form
    {





        #region Graph methods

        /// <summary>
        /// Charts only when the grid exists, is bound, has at least one non-fixed row and has a
        /// data row selected; Row &gt; Fixed - 1 is the same as Row &gt;= Fixed. For example, with
        /// one fixed row and Row = 0, the "GraphAvail" message is shown instead. A non-null Tag
        /// selects tree mode, where sibling group rows are charted; otherwise detail rows are
        /// charted.
        /// </summary>
        protected void SetGraphData(BrironexFlexGrid fdgRpt)
        {
            if (fdgRpt != null && fdgRpt.DataSource != null && fdgRpt.Rows.Count - fdgRpt.Rows.Fixed > 0 &&
                fdgRpt.Row > fdgRpt.Rows.Fixed - 1)
            {
                // Rows and columns are both cleared because the axis columns can differ on every
                // call, and stale columns from an earlier chart would stay in the table.
                dtGraph.Clear();
                dtGraph.Columns.Clear();

                // Restores tick labels on each call, because an earlier chart with more than 65
                // points turned them off.
                chtBase.ChartArea.AxisX.TickLabels = C1.Win.C1Chart.TickLabelsEnum.NextToAxis;

                // In tree mode the Tag holds a string array of group column names, indexed by node
                // level below.
                if (fdgRpt.Tag != null)
                {
                    // If the selected row has no node, the method does nothing more: no chart, no
                    // message, and GraphPressed is not touched.
                    if (fdgRpt.Rows[fdgRpt.Row].Node != null)
                    {
                        // Level and IsNode together decide which rows are charted: only rows at
                        // the same level and of the same node/non-node kind as the selected row.
                        int fdgLevel = fdgRpt.Rows[fdgRpt.Row].Node.Level;
                        bool toggleState = fdgRpt.Rows[fdgRpt.Row].IsNode;
                        string parent = "";

                        // Siblings are matched by the display string of the parent's Data. At
                        // level 0 there is no parent, so parent stays empty and the parent test is
                        // skipped.
                        if (fdgLevel > 0 && fdgRpt.Rows[fdgRpt.Row].Node.Parent != null)
                        {
                            parent = SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row].Node.Parent.Data);
                        }

                        string[] groupValue = (string[])fdgRpt.Tag;

                        // Levels 0 and 1 both map to groupValue[0]; deeper levels map to the
                        // previous entry, so level 3 uses groupValue[2].
                        if (fdgRpt.Rows[fdgRpt.Row].Node.Level == 0)
                        {
                            XAxisColumn = groupValue[fdgRpt.Rows[fdgRpt.Row].Node.Level];
                        }
                        else
                        {
                            XAxisColumn = groupValue[fdgRpt.Rows[fdgRpt.Row].Node.Level - 1];
                        }

                        // The Y axis is the first visible decimal column at or to the right of the
                        // current column. If none is found, YAxisColumn is left empty.
                        YAxisColumn = "";
                        for (int i = fdgRpt.Col; i < fdgRpt.Cols.Count; i++)
                        {
                            if (fdgRpt.Cols[i].DataType == typeof(decimal) && fdgRpt.Cols[i].Visible)
                            {
                                YAxisColumn = fdgRpt.Cols[i].Name;
                                break;
                            }
                        }

                        // Both axis columns must be non-null and non-empty.
                        if (XAxisColumn != null && XAxisColumn != "" && !string.IsNullOrEmpty(YAxisColumn))
                        {
                            // The X column is added without a type, so DataTable makes it a
                            // string; Y is typed decimal so the chart can scale it.
                            dtGraph.Columns.Add(XAxisColumn);
                            dtGraph.Columns.Add(YAxisColumn, typeof(decimal));

                            // Walks every data row but keeps only siblings of the selected row.
                            // For example, selecting a level-2 subtotal charts all level-2
                            // subtotals under the same level-1 parent.
                            for (int i = fdgRpt.Rows.Fixed; i < fdgRpt.Rows.Count; i++)
                            {
                                if (fdgRpt.Rows[i].IsNode == toggleState && fdgRpt.Rows[i].Node.Level == fdgLevel)
                                {
                                    if (fdgLevel == 0 ||
                                        (fdgRpt.Rows[i].Node.Parent != null &&
                                         SwilConvert.ToString(fdgRpt.Rows[i].Node.Parent.Data) == parent))
                                    {
                                        System.Data.DataRow newRow = dtGraph.NewRow();
                                        // The X value is the tree column's displayed text.
                                        // XAxisColumn only names the table column and supplies the
                                        // axis caption.
                                        newRow[XAxisColumn] = fdgRpt.GetDataDisplay(i, fdgRpt.Tree.Column);
                                        // Y is parsed back from the displayed, formatted text, so
                                        // SwilConvert.ToDecimal must understand the grid's display
                                        // format.
                                        newRow[YAxisColumn] =
                                            SwilConvert.ToDecimal(fdgRpt.GetDataDisplay(i, YAxisColumn));
                                        dtGraph.Rows.Add(newRow);
                                    }
                                }
                            }

                            // Binding happens before BarGraph sets the series DataField names,
                            // which refer to columns of this table.
                            chtBase.DataSource = dtGraph;
                            // The chart type and axes are set for the columns just chosen on every
                            // successful chart; GraphPressed, set by CloseGraph or a failed attempt,
                            // is cleared now that the chart is shown.
                            if (GraphPressed)
                            {
                                GraphPressed = false;
                            }
                            if (!GraphPressed)
                            {
                                BarGraph(dtGraph, XAxisColumn, YAxisColumn, fdgRpt);
                                // From 66 points upward the chart is switched with LineChart after
                                // BarGraph and the X tick labels are hidden; exactly 65 rows stays
                                // a bar chart.
                                if (dtGraph.Rows.Count > 65)
                                {
                                    LineChart();
                                    chtBase.ChartArea.AxisX.TickLabels = C1.Win.C1Chart.TickLabelsEnum.None;
                                }
                            }
                            // Records that the grid was hidden here so CloseGraph knows to show it
                            // again.
                            if (fdgRpt.Visible)
                            {
                                fdgRpt.Visible = false;
                                IsfdgRptVisible = true;
                            }

                            chtBase.Visible = true;
                            chtBase.Focus();

                            // Labels are built last, from the final dtGraph rows, so each label
                            // index matches its point index.
                            SetSeriesforBar();
                            return;
                        }
                        else
                        {
                            // The form title passed to the message is cut to at most 30
                            // characters; a 42-character title passes its first 30.
                            SystemClass.GlobalError.Show("GraphAvail",this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);

                            // Unchecking the menu item and setting GraphPressed leaves the form in
                            // the same state as CloseGraph, so the next successful chart clears
                            // the flag again.
                            CTMSItemGraph.Checked = false;
                            GraphPressed = true;
                            return;
                        }
                    }
                }
                else
                {
                    // Grid without a Tag: the X axis starts as the current column. If that column
                    // is decimal, the loop scans left for the nearest visible string or DateTime
                    // column. The loop stops before index 0, so column 0 is never chosen; if
                    // nothing matches, X stays the current column.
                    XAxisColumn = fdgRpt.Cols[fdgRpt.Col].Name;
                    if (fdgRpt.Cols[XAxisColumn].DataType == typeof(decimal))
                    {
                        for (int i = fdgRpt.Col; i > 0; i--)
                        {
                            if (fdgRpt.Cols[i].DataType == typeof(string) ||
                                fdgRpt.Cols[i].DataType == typeof(DateTime))
                            {
                                if (fdgRpt.Cols[i].Visible)
                                {
                                    XAxisColumn = fdgRpt.Cols[i].Name;
                                    break;
                                }
                            }
                        }
                    }

                    // Same Y search as in tree mode: the first visible decimal column from the
                    // current column rightward.
                    YAxisColumn = "";
                    for (int i = fdgRpt.Col; i < fdgRpt.Cols.Count; i++)
                    {
                        if (fdgRpt.Cols[i].DataType == typeof(decimal) && fdgRpt.Cols[i].Visible)
                        {
                            YAxisColumn = fdgRpt.Cols[i].Name;
                            break;
                        }
                    }
                    if (XAxisColumn != null && XAxisColumn != "" && !string.IsNullOrEmpty(YAxisColumn))
                    {
                        dtGraph.Columns.Add(XAxisColumn);
                        dtGraph.Columns.Add(YAxisColumn, typeof(decimal));

                        // Only rows that are not tree nodes are charted, so subtotal rows added by
                        // grouping are left out.
                        for (int i = fdgRpt.Rows.Fixed; i < fdgRpt.Rows.Count; i++)
                        {
                            if (!fdgRpt.Rows[i].IsNode)
                            {
                                System.Data.DataRow newRow = dtGraph.NewRow();

                                // Unlike tree mode, X comes from the chosen X column's own
                                // displayed text.
                                newRow[XAxisColumn] = fdgRpt.GetDataDisplay(i, XAxisColumn);
                                newRow[YAxisColumn] = SwilConvert.ToDecimal(fdgRpt.GetDataDisplay(i, YAxisColumn));
                                dtGraph.Rows.Add(newRow);
                            }
                        }

                        chtBase.DataSource = dtGraph;
                        if (GraphPressed)
                        {
                            GraphPressed = false;
                        }
                        if (!GraphPressed)
                        {
                            BarGraph(dtGraph, XAxisColumn, YAxisColumn, fdgRpt);
                            if (dtGraph.Rows.Count > 65)
                            {
                                LineChart();
                                chtBase.ChartArea.AxisX.TickLabels = C1.Win.C1Chart.TickLabelsEnum.None;
                            }
                        }
                        if (fdgRpt.Visible)
                        {
                            fdgRpt.Visible = false;
                            IsfdgRptVisible = true;
                        }

                        chtBase.Visible = true;
                        chtBase.Focus();

                        SetSeriesforBar();

                        return;
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("GraphAvail",this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);
                        
                        CTMSItemGraph.Checked = false;
                        GraphPressed = true;
                        return;
                    }
                }
            }
            else
            {
                SystemClass.GlobalError.Show("GraphAvail",this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);

                CTMSItemGraph.Checked = false;
                GraphPressed = true;
            }
        }

        /// <summary>
        /// Replaces the chart group's series with the seriesForBar field and rebuilds one label per
        /// dtGraph row. chtBase_ShowTooltip depends on this method creating the labels in point
        /// order, so that label index equals point index.
        /// </summary>
        private void SetSeriesforBar()
        {
            chtBase.ChartGroups[0].ChartData.SeriesList.Clear();
            chtBase.ChartGroups[0].ChartData.SeriesList.Add(seriesForBar);

            chtBase.ChartLabels.LabelsCollection.Clear();
            for (int i = 0; i < dtGraph.Rows.Count; i++)
            {
                C1.Win.C1Chart.Label xLabel = chtBase.ChartLabels.LabelsCollection.AddNewLabel();

                // Label text for a row with X "North" and Y 12.5 is "x = North", a CRLF, then "y =
                // 12.5"; the tooltip text is the same.
                xLabel.Text = "x = " + dtGraph.Rows[i][XAxisColumn] + "\r\ny = "
                              + dtGraph.Rows[i][YAxisColumn];
                xLabel.TooltipText = xLabel.Text;
                xLabel.Compass = C1.Win.C1Chart.LabelCompassEnum.West;
                xLabel.Offset = 20;
                xLabel.Connected = true;
                xLabel.Visible = true;
                // Attaching by data index ties label i to point i of group 0 through PointIndex,
                // so each label follows its bar as the chart rescales.
                xLabel.AttachMethod = C1.Win.C1Chart.AttachMethodEnum.DataIndex;
                C1.Win.C1Chart.AttachMethodData amd = xLabel.AttachMethodData;
                amd.GroupIndex = 0;
                amd.SeriesIndex = 1;
                amd.PointIndex = i;
            }
        }

        /// <summary>
        /// Sets up group 0 as a bar chart. Axis titles come from the grid column captions, so both
        /// names must exist in fdgRpt.Cols. Series 0 is bound by column name to the table already
        /// set as DataSource. The parameters shadow the fields of the same names.
        /// </summary>
        private void BarGraph(System.Data.DataTable dtGraph, string XAxisColumn, string YAxisColumn,
                              BrironexFlexGrid fdgRpt)
        {
            chtBase.ToolTip.Enabled = true;

            chtBase.ChartGroups[0].ChartType = C1.Win.C1Chart.Chart2DTypeEnum.Bar;

            chtBase.ChartArea.AxisX.Text = fdgRpt.Cols[XAxisColumn].Caption;
            chtBase.ChartArea.AxisY.Text = fdgRpt.Cols[YAxisColumn].Caption;

            chtBase.ChartGroups[0].ChartData.SeriesList[0].X.DataField = XAxisColumn;
            chtBase.ChartGroups[0].ChartData.SeriesList[0].Y.DataField = YAxisColumn;

            chtBase.ChartArea.AxisY.TickMinor = C1.Win.C1Chart.TickMarksEnum.None;

            // Vertical X annotations keep long category texts from overlapping.
            chtBase.ChartArea.AxisX.AnnoVerticalText = true;
        }

        /// <summary>
        /// For series 0 the tooltip is replaced with the text of the label at the same point index;
        /// other series keep the chart's default tooltip.
        /// </summary>
        private void chtBase_ShowTooltip(object sender, C1.Win.C1Chart.ShowTooltipEventArgs e)
        {
            if (e.SeriesIndex == 0)
                e.TooltipText = chtBase.ChartLabels.LabelsCollection[e.PointIndex].Text;
        }

        /// <summary>
        /// Reverses SetGraphData. It restores the fdgRpt field, which is not necessarily the grid
        /// that was charted, and only does so when SetGraphData recorded that it hid that grid.
        /// </summary>
        public virtual void CloseGraph()
        {
            GraphPressed = true;
            CTMSItemGraph.Checked = false;
            chtBase.Visible = false;

            if (IsfdgRptVisible)
            {
                fdgRpt.Visible = true;
            }
        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Empty hook; derived report forms override it to react to a double-click.
        /// </summary>
        public virtual void OnDoubleClick()
        {
        }

        /// <summary>
        /// Empty hook for custom cell drawing in derived forms.
        /// </summary>
        public virtual void OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
        }

        /// <summary>
        /// Event-handler overload that opens the find dialog on the form's main report grid.
        /// </summary>
        public virtual void FindData(System.Object sender, EventArgs e)
        {
            FindData(fdgRpt);
        }

        /// <summary>
        /// dsParameter is disposed before Close, so it must not be used by close-time handlers
        /// afterwards.
        /// </summary>
        public virtual void ExitData(System.Object sender, EventArgs e)
        {
            dsParameter.Dispose();
            Close();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Walks the control tree recursively and opens the find dialog for each focused flex grid
        /// it reaches. Grids are found directly on the form, inside group boxes and inside tab
        /// pages. A BrironexTabControl is descended into through its Controls, which are its tab
        /// pages. Other containers, such as panels, are not searched.
        /// </summary>
        public virtual void GetFocusedControl(Control.ControlCollection conCollection)
        {
            foreach (Control c in conCollection)
            {
                if (c is BrironexGroupBox)
                {
                    foreach (Control cin in ((System.Windows.Forms.GroupBox)c).Controls)
                    {
                        if (cin is ZenroLor.BrironexFlexGrid)
                        {
                            ZenroLor.BrironexFlexGrid fg = (ZenroLor.BrironexFlexGrid) cin;
                            if (fg.Focused)
                            {
                                FindData(fg);
                            }
                        }
                        else if (cin is ZenroLor.BrironexTabControl)
                        {
                            GetFocusedControl(cin.Controls);
                        }
                        else if (cin is System.Windows.Forms.TabPage)
                        {
                            GetFocusedControl(cin.Controls);
                        }
                    }
                }
                else if (c is System.Windows.Forms.TabPage)
                {
                    GetFocusedControl(c.Controls);
                }
                else if (c is ZenroLor.BrironexFlexGrid)
                {
                    ZenroLor.BrironexFlexGrid fg = (ZenroLor.BrironexFlexGrid) c;
                    if (fg.Focused)
                    {
                        FindData(fg);
                    }
                }
            }
        }

        /// <summary>
        /// ShowDialog is modal, so the caller waits until the find form is closed.
        /// </summary>
        public virtual void FindData(ZenroLor.BrironexFlexGrid dg)
        {
            frmFind objFind = new frmFind(dg);
            objFind.ShowDialog();
        }

        /// <summary>
        /// Exports only when there is data. The source type must be exactly BrironexDataSet or
        /// DataSet with rows in table 0, a DataTable with rows, or a DataView whose underlying
        /// table has rows. Any other source type gets the no-data message.
        /// </summary>
        public virtual void ExportExcelData(BrironexFlexGrid dg, string SheetName, bool OpenExcel)
        {
            try
            {
                if ((dg.DataSource != null))
                {
                    if (((dg.DataSource.GetType() == typeof(VelveMex.BrironexDataSet) ||
                          dg.DataSource.GetType() == typeof(System.Data.DataSet)) &&
                         ((System.Data.DataSet) dg.DataSource).Tables[0].Rows.Count > 0) ||
                        (dg.DataSource.GetType() == typeof(System.Data.DataTable) &&
                         ((System.Data.DataTable) dg.DataSource).Rows.Count > 0) ||
                        (dg.DataSource.GetType() == typeof(System.Data.DataView) &&
                         ((System.Data.DataView) dg.DataSource).Table.Rows.Count > 0))
                    {
                        // The grid is prepared for export here and restored by DesetGrid after
                        // saving. If an exception occurs, the catch restores it too.
                        SetGridForExportToExcel(dg);
                        // ReportName is a field, so once it is filled from the title and cleaned
                        // it is reused by later exports from this form.
                        if (ReportName == "")
                        {
                            ReportName = this.Text;
                        }
                        // Characters that are not allowed or misleading in file names are replaced.
                        ReportName = ReportName.Replace("/", " ").Replace(":", " ").Replace(".", " ");
                        if (!(Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp")))
                        {
                            Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp");
                        }
                        // The result goes into the Path field, which here hides the System.IO.Path
                        // class name within this class. A report with the same name uses the same
                        // file path on every export.
                        Path = SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp\\" + ReportName + ".xls";
                        // Header (fixed) rows are written, and hidden rows and columns are left
                        // out.
                        dg.SaveExcel(Path, SheetName, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                        if (OpenExcel)
                        {
                            // Starting a file path opens it in the program associated with its
                            // extension.
                            System.Diagnostics.Process.Start(Path);
                        }
                        DesetGrid(dg);
                    }
                    else
                    {
                        // IsFromUpload chooses between the upload and export wording of the
                        // no-data message.
                        SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);                
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // A failure in DesetGrid is swallowed so that the original export error is
                    // still reported below.
                    DesetGrid(dg);
                }
                catch
                {
                }
                // Errors go to the shared handler with the "NtValid" key and a tag naming this
                // method.
                SystemClass.GlobalError.ErrorHandling(
                    "NtValid", ex, true, ex.Message, "frmReportbase_ExportExcelData");
            }
        }

        /// <summary>
        /// Uses the same data test as the Excel export, but with no grid preparation, and always
        /// opens the written PDF.
        /// </summary>
        public virtual void ExportPdfData(BrironexFlexGrid dg)
        {
            try
            {
                if ((dg.DataSource != null))
                {
                    if (((dg.DataSource.GetType() == typeof(VelveMex.BrironexDataSet) ||
                          dg.DataSource.GetType() == typeof(System.Data.DataSet)) &&
                         ((System.Data.DataSet) dg.DataSource).Tables[0].Rows.Count > 0) ||
                        (dg.DataSource.GetType() == typeof(System.Data.DataTable) &&
                         ((System.Data.DataTable) dg.DataSource).Rows.Count > 0) ||
                        (dg.DataSource.GetType() == typeof(System.Data.DataView) &&
                         ((System.Data.DataView) dg.DataSource).Table.Rows.Count > 0))
                    {
                        if (ReportName == "")
                        {
                            ReportName = this.Text;
                        }
                        // Characters that are not allowed or misleading in file names are replaced.
                        ReportName = ReportName.Replace("/", " ").Replace(":", " ").Replace(".", " ");
                        if (!(Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp")))
                        {
                            Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp");
                        }
                        Path = SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp\\" + ReportName + ".pdf";
                        dg.ExportToPdf(Path);
                        System.Diagnostics.Process.Start(Path);
                    }
                    else
                    {
                        SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);

                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(
                    "NtValid", ex, true, ex.Message, "frmReportbase_ExportPdfData");
            }
        }

        /// <summary>
        /// Takes a DataSet instead of a grid and exports when table 0 or table 1 has rows. For
        /// example, an empty table 0 and three rows in table 1 still export. WriteSchema puts the
        /// schema in the file, so column types survive a reload.
        /// </summary>
        public void ExportXmlData(System.Data.DataSet ds)
        {
            try
            {
                if ((ds != null))
                {
                    if ((ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) ||
                        (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0))
                    {
                        if (ReportName == "")
                        {
                            ReportName = this.Text;
                        }
                        // Characters that are not allowed or misleading in file names are replaced.
                        ReportName = ReportName.Replace("/", " ").Replace(":", " ").Replace(".", " ");
                        if (!(Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp")))
                        {
                            Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp");
                        }
                        Path = SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp\\" + ReportName + ".xml";
                        ds.WriteXml(Path, System.Data.XmlWriteMode.WriteSchema);
                        System.Diagnostics.Process.Start(Path);
                    }
                    else
                    {
                        SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(
                    "NtValid", ex, true, ex.Message, "frmReportbase_ExportXmlData");
            }

        }

        /// <summary>
        /// Same flow as the PDF export, written as an .htm file and opened afterwards.
        /// </summary>
        public void ExportHtmlData(BrironexFlexGrid dg)
        {
            try
            {
                if ((dg.DataSource != null))
                {
                    if (((dg.DataSource.GetType() == typeof(VelveMex.BrironexDataSet) ||
                          dg.DataSource.GetType() == typeof(System.Data.DataSet)) &&
                         ((System.Data.DataSet) dg.DataSource).Tables[0].Rows.Count > 0) ||
                        (dg.DataSource.GetType() == typeof(System.Data.DataTable) &&
                         ((System.Data.DataTable) dg.DataSource).Rows.Count > 0) ||
                        (dg.DataSource.GetType() == typeof(System.Data.DataView) &&
                         ((System.Data.DataView) dg.DataSource).Table.Rows.Count > 0))
                    {
                        if (ReportName == "")
                        {
                            ReportName = this.Text;
                        }
                        // Characters that are not allowed or misleading in file names are replaced.
                        ReportName = ReportName.Replace("/", " ").Replace(":", " ").Replace(".", " ");
                        if (!(Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp")))
                        {
                            Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp");
                        }
                        Path = SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp\\" + ReportName + ".htm";
                        dg.ExportToHtml(Path);
                        System.Diagnostics.Process.Start(Path);
                    }
                    else
                    {
                        SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);
                    }
                }
                else
                { 
                    SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(
                    "NtValid", ex, true, ex.Message, "frmReportbase_ExportXmlData");
            }
        }

        /// <summary>
        /// Same flow as the Excel export: the grid is prepared before writing the .rtf file and
        /// restored after it is opened.
        /// </summary>
        public void ExportRtfData(BrironexFlexGrid dg)
        {
            try
            {
                if ((dg.DataSource != null))
                {
                    if (((dg.DataSource.GetType() == typeof(VelveMex.BrironexDataSet) ||
                          dg.DataSource.GetType() == typeof(System.Data.DataSet)) &&
                         ((System.Data.DataSet) dg.DataSource).Tables[0].Rows.Count > 0) ||
                        (dg.DataSource.GetType() == typeof(System.Data.DataTable) &&
                         ((System.Data.DataTable) dg.DataSource).Rows.Count > 0) ||
                        (dg.DataSource.GetType() == typeof(System.Data.DataView) &&
                         ((System.Data.DataView) dg.DataSource).Table.Rows.Count > 0))
                    {
                        SetGridForExportToExcel(dg);
                        if (ReportName == "")
                        {
                            ReportName = this.Text;
                        }
                        // Characters that are not allowed or misleading in file names are replaced.
                        ReportName = ReportName.Replace("/", " ").Replace(":", " ").Replace(".", " ");
                        if (!(Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp")))
                        {
                            Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp");
                        }
                        Path = SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp\\" + ReportName + ".rtf";
                        dg.ExportToRtf(Path);
                        System.Diagnostics.Process.Start(Path);

                        DesetGrid(dg);

                    }
                    else
                    {
                        SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(
                    "NtValid", ex, true, ex.Message, "frmReportbase_ExportRtfData");
            }
        }

        /// <summary>
        /// Checks the form's active grid but exports through dg. For DataSet sources it counts rows
        /// in the table named by DataMember, not table 0, and it also accepts dsPurchase. After a
        /// successful ExportTo, message 229 is shown under "Reports".
        /// </summary>
        public void AdvancedOptionData(BrironexFlexGrid dg)
        {
            try
            {
                // The check uses the form's active control, not the dg argument; nothing happens
                // if the active control is not exactly a BrironexFlexGrid.
                if (((this.ActiveControl.GetType() == typeof(BrironexFlexGrid))))
                {
                    if ((((BrironexFlexGrid) this.ActiveControl).DataSource != null))
                    {
                        if (((((BrironexFlexGrid) this.ActiveControl).DataSource.GetType() == typeof(VelveMex.BrironexDataSet) ||
                              ((BrironexFlexGrid) this.ActiveControl).DataSource.GetType() == typeof(dsPurchase) ||
                              ((BrironexFlexGrid) this.ActiveControl).DataSource.GetType() == typeof(System.Data.DataSet)) &&
                             ((System.Data.DataSet) ((BrironexFlexGrid) this.ActiveControl).DataSource).Tables[
                                 ((BrironexFlexGrid) this.ActiveControl).DataMember].Rows.Count > 0) ||
                            (((BrironexFlexGrid) this.ActiveControl).DataSource.GetType() == typeof(System.Data.DataTable) &&
                             ((System.Data.DataTable) ((BrironexFlexGrid) this.ActiveControl).DataSource).Rows.Count > 0) ||
                            (((BrironexFlexGrid) this.ActiveControl).DataSource.GetType() == typeof(System.Data.DataView) &&
                             ((System.Data.DataView) ((BrironexFlexGrid) this.ActiveControl).DataSource).Table.Rows.Count > 0))
                        {
                            dg.ExportTo();
                            BrironexMessageBox.Show(229, "Reports");
                        }
                        else
                        {
                            SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        SystemClass.GlobalError.Show((IsFromUpload ? "NoDataUpld" : "NoDataExp"),this.Text.Substring(0,this.Text.Length > 30 ? 30 : this.Text.Length),MessageBoxButtons.OK);

                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(
                    "NtValid", ex, true, ex.Message, "frmReportbase_AdvancedOptionData");
            }
        }

        public virtual void ResetData(object sender, EventArgs e)
        {
        }

        public virtual void SearchData(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true only when a row was removed: the grid must be visible, which it is not
        /// while a chart replaces it, and the current row must not be a fixed row. For example,
        /// with Fixed = 1 and Row = 0 it returns false.
        /// </summary>
        public virtual bool RemoveRow()
        {
            bool IsRemoved = false;
            // Any data row, from index Rows.Fixed onward, can be removed; header rows are kept.
            if (fdgRpt.Visible && fdgRpt.Row >= fdgRpt.Rows.Fixed && fdgRpt.Rows.Count >= fdgRpt.Row)
            {
                IsRemoved = true;
                fdgRpt.RemoveItem(fdgRpt.Row);
            }
            return IsRemoved;
        }

        #endregion

        /// <summary>
        /// DoWork runs on a BackgroundWorker thread, so ViewData runs off the UI thread, and only
        /// when IsValidDate is true; otherwise the work completes with nothing loaded.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (IsValidDate)
            {
                ViewData();
            }
        }
    }
}
