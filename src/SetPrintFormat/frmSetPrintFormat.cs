/*
 * Lets a user choose which grid columns go into a printed report, in what order and how wide, then
 * turns that choice into a C1Report layout for preview or saving through the web service. The
 * caller passes the source C1FlexGrid, the report data set, the print options and any saved
 * format. An empty format means a new layout is built; otherwise the saved XML is loaded into
 * ReportFormat. On load, dtList (available columns) and dtSelectedList (chosen columns) share one
 * schema and are each bound to a grid; the buttons and double-clicks move rows between them or
 * reorder the selected side. SetReportFormat rebuilds the page header, detail and page footer
 * sections from dtSelectedList each time Preview or Save runs, keeping widths in characters and
 * multiplying them by CharFactor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using C1.C1Report;
using C1.Win.C1FlexGrid;
using GeneralClass;
using ZenroLor;
using wsTrekkerWinServices;

namespace SetPrintFormat
{
    public partial class frmSetPrintFormat : BrironexForm
    {
        #region Variable declarations

        wsTrekkerWinServices.wsExportImpFormat objWsExportImpFormat = new wsTrekkerWinServices.wsExportImpFormat();
        DataSet dsReport;
        /// <summary>
        /// dtList and dtSelectedList are created in the Load handler with the same columns.
        /// dtPrintOption is replaced by the constructor argument and is read only for a new layout,
        /// through its FieldName and Print columns.
        /// </summary>
        DataTable dtList, dtSelectedList, dtPrintOption = new DataTable();
        string Format = "", ReportName = "", ReportHeader = "", PageFooter = "";
        bool IsPrintPageNo, IsPrintDate, IsPrintDateTime;
        /// <summary>
        /// Report units per character: a Width of 25 characters lays out as 25 * 95 = 2375 units,
        /// and a loaded field 1900 units wide reads back as 20 characters.
        /// </summary>
        int CharFactor = 95;
        /// <summary>
        /// Applied to all four margins only when a new report is built; a loaded format keeps its
        /// own margins.
        /// </summary>
        double Margin = 720;
        /// <summary>
        /// True when no saved format was passed. It decides both how the lists are filled on load
        /// and whether SetReportFormat builds a report from scratch or edits ReportFormat.
        /// </summary>
        bool IsNew = true;

        /// <summary>
        /// Holds the loaded saved layout, or the report most recently built when IsNew is set; in
        /// the saved case SetReportFormat changes it in place on every call.
        /// </summary>
        C1Report ReportFormat;
        /// <summary>
        /// Identifies the stored format that Save overwrites when the format is not new.
        /// </summary>
        long FormatID = 0;

        #endregion

        #region Constructor

        public frmSetPrintFormat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Variant for reports whose footer shows the print date and/or page numbers; PageFooter
        /// stays empty here, so these flags drive the footer.
        /// </summary>
        public frmSetPrintFormat(string Format, string ReportName, string ReportHeader, C1FlexGrid fdgReport, DataSet dsReport, bool IsPrintPageNo, bool IsPrintDate, bool IsPrintDateTime, DataTable dtPrintOption, long FormatID)
        {
            InitializeComponent();
            this.IsPrintDate = IsPrintDate;
            this.IsPrintPageNo = IsPrintPageNo;
            this.IsPrintDateTime = IsPrintDateTime;
            SetProperties(Format, ReportName, fdgReport, ReportHeader, dtPrintOption, dsReport, FormatID);
        }

        /// <summary>
        /// Variant that supplies fixed footer text; the date and page flags stay false, and a
        /// non-blank PageFooter takes precedence over them in SetReportFormat anyway.
        /// </summary>
        public frmSetPrintFormat(string Format, string ReportName, string ReportHeader, C1FlexGrid fdgReport, DataSet dsReport, string PageFooter, DataTable dtPrintOption, long FormatID)
        {
            InitializeComponent();
            this.PageFooter = PageFooter;
            SetProperties(Format, ReportName, fdgReport, ReportHeader, dtPrintOption, dsReport, FormatID);
        }

        private void SetProperties(string Format, string ReportName, C1FlexGrid fdgReport, string ReportHeader, DataTable dtPrintOption, DataSet dsReport, long FormatID)
        {
            this.ReportHeader = ReportHeader;
            this.ReportName = ReportName;
            this.Format = Format;
            // Replaces the designer's hidden grid with the caller's grid, so column lookups in the
            // Load handler read the report's real columns, captions and data types.
            this.fdgReport = fdgReport;
            // An empty format string marks a new layout; any other text is treated as report XML
            // to load.
            IsNew = (SwilConvert.ToString(Format).Length == 0);
            this.dtPrintOption = dtPrintOption;
            this.dsReport = dsReport;
            this.FormatID = FormatID;
        }

        #endregion

        #region Load Events

        private void frmSetPrintFormat_Load(object sender, EventArgs e)
        {
            dtList = new DataTable();
            dtSelectedList = new DataTable();
            dtList.Columns.Add("Caption");
            dtList.Columns.Add("Datafield");
            dtList.Columns.Add("DataType");
            dtList.Columns.Add("Width", typeof(int));
            dtSelectedList = dtList.Clone();
            // New layout: each print option row whose FieldName names a grid column is listed,
            // going to the selected side when its Print flag is true; names with no matching
            // column are skipped.
            if (IsNew)
            {
                int Width = 0;
                foreach (DataRow dr in dtPrintOption.Rows)
                {
                    Column col = fdgReport.Cols[SwilConvert.ToString(dr["FieldName"])];
                    if (col != null)
                    {
                        DataRow dtr = dtList.NewRow();
                        dtr["Caption"] = col.Caption;
                        dtr["Datafield"] = SwilConvert.ToString(dr["FieldName"]);
                        dtr["Datatype"] = col.DataType.FullName;
                        // Width is passed by ref and is not reset per row. Strings give 25; Int32,
                        // Int64 and Decimal give 20; any other type keeps the value left by the
                        // previous column, which starts at 0.
                        SetWidthOfField(col.DataType.FullName, ref Width);
                        dtr["Width"] = Width;
                        if (SwilConvert.ToBoolean(dr["Print"]))
                        {
                            // ItemArray copies the values because a row made by dtList.NewRow
                            // belongs to dtList and cannot be added to another table.
                            dtSelectedList.Rows.Add(dtr.ItemArray);
                        }
                        else
                        {
                            dtList.Rows.Add(dtr.ItemArray);
                        }
                    }
                }
            }             
            else
            {
                // Saved layout: the XML is parsed and the report named ReportName is loaded from
                // it, so the selected list is rebuilt from its detail fields in their existing
                // order.
                XmlDocument xmldoc = new XmlDocument();
                ReportFormat = new C1Report();
                xmldoc.LoadXml(Format);
                ReportFormat.Load(xmldoc, ReportName);

                Section dtl = ReportFormat.Sections[SectionTypeEnum.Detail];
                FieldCollection fields = dtl.Fields;
                List<Field> matched = new List<Field>();

                foreach (Field fld in fields)
                {
                    // A detail field whose text is a grid column name becomes a selected row with
                    // the grid's caption and type and its width converted back to characters.
                    if (SwilConvert.ToString(fld.Text) != "" && fdgReport.Cols.Contains(SwilConvert.ToString(fld.Text)))
                    {
                        Column col = fdgReport.Cols[SwilConvert.ToString(fld.Text)];
                        DataRow dr = dtList.NewRow();
                        dr["Caption"] = col.Caption;
                        dr["Datafield"] = col.Name;
                        dr["Datatype"] = col.DataType.FullName;
                        dr["Width"] = fld.Width / CharFactor;
                        dtSelectedList.Rows.Add(dr.ItemArray);
                        // The matched field is kept aside and removed from the detail section once
                        // the available columns have been listed.
                        matched.Add(fld);
                        
                    }
                    else if (SwilConvert.ToString(fld.Text) != "")
                    {
                        DataRow dr = dtList.NewRow();
                        Section title = ReportFormat.Sections[SectionTypeEnum.PageHeader];
                        FieldCollection fldTitle = title.Fields;
                        // Detail fields without a grid column take their caption from the page header
                        // field at the same index; when the header has fewer fields, the row is
                        // dropped.
                        if (fldTitle.Count > fld.Index)
                        {
                            dr["Caption"] = fldTitle[fld.Index].Text;
                            dr["Datafield"] = fld.Text;
                            // With no grid column to ask, the type is inferred from alignment.
                            // Right-aligned fields count as Int32, so on rebuild they are
                            // right-aligned again and get a Sum in the page footer; all others
                            // count as strings.
                            dr["Datatype"] = (fld.Align == FieldAlignEnum.RightTop) ? "System.Int32" : "System.String";
                            dr["Width"] = fld.Width / CharFactor;
                            dtSelectedList.Rows.Add(dr.ItemArray);
                        }
                    }

                }

                int Width = 0;
                foreach (Column col in fdgReport.Cols)
                {
                    // Columns with a non-blank caption and no detail field named "Fld" plus their
                    // name become available. This check runs before the matched fields are
                    // removed, so selected columns are not listed on both sides; columns with
                    // blank captions are never offered.
                    if (col.Caption.Trim().Length > 0 && !fields.Contains("Fld" + col.Name))
                    {
                        DataRow dr = dtList.NewRow();
                        dr["Caption"] = col.Caption;
                        dr["Datafield"] = col.Name;
                        dr["Datatype"] = col.DataType.FullName;
                        SetWidthOfField(col.DataType.FullName, ref Width);
                        dr["Width"] = Width;
                        dtList.Rows.Add(dr);
                    } 
                }
                foreach (Field fld in matched)
                {
                    fields.Remove(fld);
                }
            }
            // Both grids bind to their tables, so the row moves below change the tables and the
            // grids show the result after Update.
            dgList.SetDataBinding(dtList, dtList.TableName);
            dgSelectedList.SetDataBinding(dtSelectedList, dtSelectedList.TableName);

            // The available list shows only the caption; the data field, type and width travel
            // with the row but stay hidden.
            dgList.Splits[0].DisplayColumns["Caption"].Locked = true;
            dgList.Splits[0].DisplayColumns["Datafield"].Visible =false;
            dgList.Splits[0].DisplayColumns["Datatype"].Visible = false;
            dgList.Splits[0].DisplayColumns["Width"].Visible = false;
            dgList.AllowSort = false;
            dgList.AllowAddNew = false;
            dgList.ExtendRightColumn = true;
            dgList.AllowFilter = false;
            dgList.FilterBar = true;
            dgList.IsFilter = true;

            dgSelectedList.RecordSelectors = true;
            dgSelectedList.AllowSort = false;
            dgSelectedList.AllowAddNew = false;
            dgSelectedList.Splits[0].DisplayColumns["Caption"].Locked = true;
            dgSelectedList.Splits[0].DisplayColumns["Datafield"].Visible = false;
            dgSelectedList.Splits[0].DisplayColumns["Datatype"].Visible = false;
            // The selected list shows Width, the width in characters that SetReportFormat
            // multiplies by CharFactor. Caption is locked, which leaves Width as the editable
            // visible column.
            dgSelectedList.Splits[0].DisplayColumns["Width"].Visible = true;
            dgSelectedList.Splits[0].ColumnCaptionHeight = 34;
            dgSelectedList.Columns["Width"].Caption = "No. Of \n Characters";
            // The caption column is sized to the available grid's width less 110, beside the
            // 85-wide Width column.
            dgSelectedList.Splits[0].DisplayColumns["Caption"].Width = dgList.Width - 110;
            dgSelectedList.Splits[0].DisplayColumns["Width"].Width = 85;
            dgSelectedList.AllowFilter = false;
            dgSelectedList.FilterBar = true;
            dgSelectedList.IsFilter = true; ;
            dgSelectedList.ExtendRightColumn = true;
        }

        #endregion

        #region Button Events

        /// ------------------------------------------------------------------
        /// <summary>
        /// This event will add the selected fields to list and remove from another list.
        /// </summary>
        /// ------------------------------------------------------------------
        private void AddToList(DataTable dtList, DataTable dtSelectedList)
        {
            // The grid's current row index picks the row in dtList. Its values are appended to the
            // end of the target table, then the source row is removed. An empty source table does
            // nothing.
            if (dtList.Rows.Count > 0)
            {
                dtSelectedList.Rows.Add(dtList.Rows[dgList.Row].ItemArray);
                dtList.Rows.Remove(dtList.Rows[dgList.Row]);
                dgList.Update();
                dgSelectedList.Update();
            }
        }

        /// ------------------------------------------------------------------
        /// <summary>
        /// This event will remove the selected fields to list and remove from another list.
        /// </summary>
        /// ------------------------------------------------------------------
        private void RemoveFromList(DataTable dtList, DataTable dtSelectedList)
        {
            if (dtSelectedList.Rows.Count > 0)
            {
                // Mirror of AddToList: the row at the selected grid's current index goes back to
                // the end of dtList and loses its place in the print order.
                dtList.Rows.Add(dtSelectedList.Rows[dgSelectedList.Row].ItemArray);
                dtSelectedList.Rows.Remove(dtSelectedList.Rows[dgSelectedList.Row]);
                dgList.Update();
                dgSelectedList.Update();
            }
        }

        /// ------------------------------------------------------------------
        /// <summary>
        /// This event will move field up and down in second grid.
        /// This will manage the sequence of field as a seletected in print.
        /// </summary>
        /// ------------------------------------------------------------------
        private void MouseUpDown(int Move)
        {
            // Move is -1 or +1, and the target index must stay inside the table. On row 0, moving
            // up gives -1, so nothing happens; on the last of 3 rows, moving down gives 3, which
            // is not below 3, so nothing happens either.
            if (dtSelectedList.Rows.Count > 0 && (dgSelectedList.Row + Move) > -1 && (dgSelectedList.Row) + Move < dtSelectedList.Rows.Count)
            {
                int fromRow = dgSelectedList.Row;
                DataRow dr = dtSelectedList.Rows[dgSelectedList.Row];
                // The values are copied into a fresh row, the original is removed, and the copy is
                // inserted at the target index; for row 1 moving up, the copy lands at 0 and the
                // former row 0 shifts to 1.
                DataRow movedRow = dtSelectedList.NewRow();
                movedRow.ItemArray = dr.ItemArray;
                dtSelectedList.Rows.Remove(dr);
                dtSelectedList.Rows.InsertAt(movedRow, fromRow + Move);
                // The grid cursor follows the moved row, so repeated clicks keep moving the same
                // field.
                dgSelectedList.Row = fromRow + Move;
            }
        }
        private void btnAddToList_Click(object sender, EventArgs e)
        {
            AddToList(dtList, dtSelectedList);
        }

        private void btnRemoveFromList_Click(object sender, EventArgs e)
        {
            RemoveFromList(dtList, dtSelectedList);
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            MouseUpDown(-1);
        }

        private void btnMovDown_Click(object sender, EventArgs e)
        {
            MouseUpDown(+1);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // The layout is rebuilt from the current selection each time, then bound to the
                // first table of the caller's data set for the preview dialog.
                C1Report report = SetReportFormat();
                report.DataSource.Recordset = dsReport.Tables[0];
                frmPrintPreview frm = new frmPrintPreview(report);
                frm.ShowDialog();                 
            }
            catch (Exception ex)
            {
                // Any failure while building or previewing shows the full exception text and
                // leaves the form open.
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                wsExportImpFormat objService = new wsExportImpFormat();
                C1Report r = SetReportFormat();
                Format = r.ReportDefinition;
                // The stored format wraps the report definition in a Reports element, the same
                // text the Load handler parses before loading ReportName from it.
                Format = "<Reports> " + r.ReportDefinition + " </Reports>";
                // A new format is added with type REPT under the report name with every "WIN "
                // removed, so "WIN Stock" is stored as "Stock"; an existing format is updated by
                // FormatID.
                if (IsNew)
                {
                    objService.wsAddFormat(Format, ReportName.Replace("WIN ", ""), "REPT", ReportName.Replace("WIN ", ""), false);
                }
                else
                {
                    objService.wsUpdateFormat(Format, ReportName.Replace("WIN ", ""), FormatID, false);
                }
                SystemClass.GlobalError.Show("Format Is Saved.", this.Text);
                // The form closes only after the service call returns; an exception skips both the
                // message and the close.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            SetReportFormat();
            SaveFileDialog objDialog = new SaveFileDialog();
            if (objDialog.ShowDialog() == DialogResult.OK)
            {
                XmlTextWriter wx = new XmlTextWriter(objDialog.FileName, Encoding.Default);
                wx.Formatting = Formatting.Indented;
                wx.Indentation = 2;
                wx.WriteStartDocument();
                wx.WriteStartElement("Reports");
                wx.Close();
            }
        }
        #region Control Events

        /// <summary>
        /// Double-clicking a grid does the same as its arrow button.
        /// </summary>
        private void dgList_DoubleClick(object sender, EventArgs e)
        {
            AddToList(dtList, dtSelectedList);
        }
        private void dgSelectedList_DoubleClick(object sender, EventArgs e)
        {
            RemoveFromList(dtList, dtSelectedList);
        }

        #endregion

        #region Other Functions
        /// ------------------------------------------------------------------
        /// <summary>
        /// This function will set the report format to be displayed.
        /// </summary>
        /// ------------------------------------------------------------------
        private C1Report SetReportFormat()
        {
            C1Report r;
            Field f;
            if (IsNew)
            {
                // New layout: a fresh C1Report is created on every call and also stored in
                // ReportFormat, so each preview or save starts from empty sections. A report that
                // reports itself busy is returned without any fields.
                r = ReportFormat = new C1Report();
                if (r.IsBusy)
                {
                    return r;
                }
                r.Clear();
                // Base font, portrait orientation, Margin on all four sides and a layout width of
                // 10800 are set only for new reports.
                r.Font.Name = "Times New Roman";
                r.Font.Size = 12;
                r.ReportName = ReportName;
                Layout l = r.Layout;
                l.Orientation = OrientationEnum.Portrait;
                l.MarginTop = Margin;
                l.MarginBottom = Margin;
                l.MarginLeft = Margin;
                l.MarginRight = Margin;

                l.Width = 10800;

                Section h = r.Sections[SectionTypeEnum.Header];
                h.Visible = true;
                h.Height = 0;
                h.CanGrow = true;

                // The report header holds one title field spanning the full layout width; the
                // section and field start at height 0 and can grow to fit ReportHeader.
                f = h.Fields.Add("FldTitle", ReportHeader, 0, 0, l.Width, 0);
                f.Font.Size = 9;
                f.Font.Bold = true;
                f.CanGrow = true;
                f.Align = FieldAlignEnum.CenterTop;

                Section ftr = r.Sections[SectionTypeEnum.Footer];
                ftr.Height = 0;
                ftr.Visible = true;
                ftr.CanGrow = true;

                // A non-blank PageFooter replaces both flag-driven fields. Otherwise the date
                // field spans 0 to 4720 and the page count 4720 to 9440, both as calculated
                // expressions that use Now, Page and Pages.
                if (PageFooter.Trim().Length > 0)
                {
                    f = ftr.Fields.Add("FldFtrLeft", PageFooter, 0, 0, l.Width, 0);
                    f.Calculated = true;
                    f.CanGrow = true;
                }
                else
                {
                    if (IsPrintDate)
                    {
                        f = ftr.Fields.Add("FldFtrLeft", "\"Products: Printed on \" & Now", 0, 0, 4720, 0);
                        f.Calculated = true;
                        f.Align = FieldAlignEnum.LeftTop;
                    }
                    if (IsPrintPageNo)
                    {
                        f = ftr.Fields.Add("FldFtrRight", "\"Page \" & Page & \" of \" & Pages", 4720, 0, 4720, 0);
                        f.Calculated = true;
                        f.Align = FieldAlignEnum.RightTop;
                    }
                }
            }
            else
            {
                // Saved layout: only header and footer fields that already exist get new text and
                // nothing is added, so a saved report without FldFtrRight shows no page number
                // even when IsPrintPageNo is set.
                Section h = ReportFormat.Sections[SectionTypeEnum.Header];
                if (h.Fields.Contains("FldTitle"))
                    h.Fields["FldTitle"].Text= ReportHeader;

                Section ftr = ReportFormat.Sections[SectionTypeEnum.Footer];

                if (PageFooter.Trim().Length > 0)
                {
                    if (ftr.Fields.Contains("FldFtrLeft"))
                    {
                        ftr.Fields["FldFtrLeft"].Text = PageFooter;
                    }
                }
                else
                {
                    if (IsPrintDate)
                    {
                        if (ftr.Fields.Contains("FldFtrLeft"))
                        {
                            ftr.Fields["FldFtrLeft"].Text = "\"Products: Printed on \" & Now";
                        }
                    }
                    if (IsPrintPageNo)
                    {
                        if (ftr.Fields.Contains("FldFtrRight"))
                        {
                            ftr.Fields["FldFtrRight"].Text = "\"Page \" & Page & \" of \" & Pages";
                        }
                    }
                }
                // Existing column captions, detail fields and footer totals are removed so they
                // can be rebuilt from the current selection.
                foreach (SectionTypeEnum st in new SectionTypeEnum[] { SectionTypeEnum.PageHeader, SectionTypeEnum.Detail, SectionTypeEnum.PageFooter })
                {
                    Section dtl = ReportFormat.Sections[st];
                    while (dtl.Fields.Count > 0)
                    {
                        dtl.Fields.Remove(dtl.Fields[0]);
                    }
                }
                r = ReportFormat;
            }
            // From here both paths share the same steps, laying out three sections from
            // dtSelectedList in row order.
            r.Font.Bold = false;

            // dtlR is the page header that holds column captions and title is the detail section
            // that holds values; each starts at height 0 and grows to fit its 300-high fields.
            Section dtlR = r.Sections[SectionTypeEnum.PageHeader];
            dtlR.Height = 0;
            dtlR.Visible = true;
            dtlR.CanGrow = true;

            Section title = r.Sections[SectionTypeEnum.Detail];
            title.Height = 0;
            title.Visible = true;
            title.CanGrow = true;

            Section PageFtr = r.Sections[SectionTypeEnum.PageFooter];
            PageFtr.Height = 0;
            PageFtr.Visible = true;
            PageFtr.CanGrow = true;

            // Left is the running x position. With column dividers, each divider adds a line in
            // the page header and one in the detail, 10 apart: the first column starts at 20, and
            // a 25-character column (2375) moves Left to 20 + 2375 + 20 = 2415 before the next
            // divider pair, which ends at 2435.
            int Left = 0;
            if (chkColumnDivider.Checked)
            {
                AddVerticalLine(dtlR, 0, Left);
                Left += 10;
                AddVerticalLine(title, 0, Left);
                Left += 10;
            }
            foreach (DataRow dr in dtSelectedList.Rows)
            {
                string Caption = SwilConvert.ToString(dr["Caption"]);
                string FieldName = SwilConvert.ToString(dr["DataField"]);
                string dataType = SwilConvert.ToString(dr["DataType"]);
                // Width is stored in characters; multiplying by CharFactor gives layout units,
                // e.g. 20 * 95 = 1900.
                int Width = (Convert.ToInt32(dr["Width"]) * CharFactor);
                f = dtlR.Fields.Add("Lbl" + Caption, Caption, Left, 0, Width, 300);
                SetAlignMentOfField(dataType, ref f);
                f.Font.Bold = true;
                // The detail field's text is the data field name with Calculated set, so each
                // record prints that column's value. The Load handler matches this text against
                // grid columns, and it uses the name "Fld" plus the field name to keep the column
                // out of the available list.
                f = title.Fields.Add("Fld" + FieldName, FieldName, Left, 0, Width, 300);
                f.Calculated = true;
                f.Font.Size = 9;
                SetAlignMentOfField(dataType, ref f);
                // Any type other than System.String gets a Sum total in the page footer at the
                // same position and width as its column.
                if (dataType != "System.String")
                {
                    f = PageFtr.Fields.Add("Fld" + FieldName, "Sum(" + FieldName + ")", Left, 0, Width, 300);
                    f.Calculated = true;
                    f.Font.Size = 9;
                    SetAlignMentOfField(dataType, ref f);
                }
                // Columns are separated by 20 units of space.
                Left = Left + Width + 20;
                if (chkColumnDivider.Checked)
                {
                    AddVerticalLine(dtlR, dtSelectedList.Rows.IndexOf(dr), Left);
                    Left += 10;
                    AddVerticalLine(title, dtSelectedList.Rows.IndexOf(dr), Left);
                    Left += 10;
                }
            }
            if (chkColumnDivider.Checked)
            {
                // After the last column, a closing divider pair is added with index Count + 1.
                AddVerticalLine(dtlR, dtSelectedList.Rows.Count + 1, Left);
                Left += 10;
                AddVerticalLine(title, dtSelectedList.Rows.Count + 1, Left);
                Left += 10;
            }
            // A rule at 310 sits just below the 300-high captions; the detail section gets the
            // same rule only when Divide Rows is checked.
            AddHorizontalLine(dtlR, 1, 310);
            if (chkRowDivider.Checked)
            {
                AddHorizontalLine(title, 1, 310);
            }
            return r;
        }
        /// <summary>
        /// Strings align left and Int32, Int64 and Decimal align right; other types keep the
        /// field's existing alignment.
        /// </summary>
        private void SetAlignMentOfField(string dataType, ref Field fld)
        {
            switch (dataType)
            {
                case "System.String":
                    fld.Align = FieldAlignEnum.LeftTop;
                    break;
                case "System.Int32":
                case "System.Int64":
                case "System.Decimal":
                    fld.Align = FieldAlignEnum.RightTop;
                    break;
                default:
                    return;
            }
        }
        /// <summary>
        /// Default width in characters for a column by type; for other types Width keeps whatever
        /// value it came in with.
        /// </summary>
        private void SetWidthOfField(string dataType, ref int Width)
        {
            switch (dataType)
            {
                case "System.String":
                    Width = 25;
                    break;
                case "System.Int32":
                case "System.Int64":
                case "System.Decimal":
                    Width = 20;
                    break;
                default:
                    return;
            }
        }
        private void AddHorizontalLine(Section s, int i, double Top)
        {
            // The rule is a field 10 high, spanning the full layout width, with a right slant and
            // a solid black border; i only forms the field name, e.g. "Hline1".
            Field fld = s.Fields.Add("Hline" + SwilConvert.ToString(i), "", 0, Top, s.ParentReport.Layout.Width, 10);
            fld.Anchor = AnchorEnum.Top;
            fld.LineSlant = LineSlantEnum.Right;
            fld.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            fld.BorderColor = Color.Black;
        }
        private void AddVerticalLine(Section s, int i, double left)
        {
            // A divider uses the same method: a slanted field 10 wide and 300 high at x = left,
            // matching the height of the caption and detail fields.
            Field fld = s.Fields.Add("Vline" + SwilConvert.ToString(i), "", left, 0, 10, 300);
            fld.Anchor = AnchorEnum.Left;
            fld.LineSlant = LineSlantEnum.Right;
            fld.BorderStyle = C1.C1Report.BorderStyleEnum.Solid;
            fld.BorderColor = Color.Black;
        }
        #endregion
    }
}
