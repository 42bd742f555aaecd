// Stands in for ComponentOne C1.Win.C1TrueDBGrid.BaseGrid.Frame, the base of the grid and the drop-down: a DataGridView bound to the screens' DataSet/DataTable.
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid.BaseGrid
{
    public class Frame : DataGridView
    {
        internal readonly List<C1DataColumn> dataColumns = new List<C1DataColumn>();
        internal C1DataColumn pending;
        // The cell a drop-down's pick is going to, and its value, while BeforeColUpdate runs (C1TrueDBGrid.Pick).
        internal int pickRow = -1, pickCol = -1; internal object picked;
        readonly Dictionary<string, C1DataColumn> retired = new Dictionary<string, C1DataColumn>(StringComparer.OrdinalIgnoreCase);
        Style style = new Style(), headingStyle = new Style(), evenRowStyle = new Style(), oddRowStyle = new Style(), highLightRowStyle = new Style();

        public Frame()
        {
            AutoGenerateColumns = true;
            Columns = new C1DataColumnCollection(this);
            Splits = new SplitCollection(this);
            base.ColumnAdded += (s, e) =>
            {
                if (e.Column.CellTemplate?.GetType() == typeof(DataGridViewTextBoxCell)) e.Column.CellTemplate = new FormatCell();
                C1DataColumn c;
                if (pending != null && pending.col == e.Column) c = pending;
                else if (retired.TryGetValue(e.Column.DataPropertyName ?? "", out c)) c.Rebind(e.Column);
                else c = new C1DataColumn(this, e.Column);
                pending = null;
                retired.Remove(e.Column.DataPropertyName ?? "");
                c.grid = this;
                c.display = c.display ?? new C1DisplayColumn(c);
                if (string.IsNullOrEmpty(c.Caption)) c.Caption = c.DataField;
                dataColumns.Insert(Math.Min(e.Column.Index, dataColumns.Count), c);
            };
            // A column the DataGridView drops when it binds again comes back under the same data field with the settings it had.
            base.ColumnRemoved += (s, e) =>
            {
                foreach (var c in dataColumns.FindAll(x => x.col == e.Column)) if (!string.IsNullOrEmpty(c.DataField)) retired[c.DataField] = c;
                dataColumns.RemoveAll(c => c.col == e.Column);
            };
        }

        // As C1's, a date typed in a column shown in a date format (its NumberFormat, the program's date format that the screens'
        // date editors take) is read in that format; Mono's cell read it in the culture's only ("not a valid value for DateTime").
        class FormatCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                DateTime d;
                if ((DataGridView as Frame)?.Find(OwningColumn.DataPropertyName)?.DataType == typeof(DateTime) && !string.IsNullOrEmpty(cellStyle.Format) && DateTime.TryParseExact(formattedValue as string, cellStyle.Format, cellStyle.FormatProvider, System.Globalization.DateTimeStyles.None, out d)) return d;
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
            // As C1's, a row lower than the font's line (the designers' RowHeight 15) shows its text, centred and cut at the cell's edges:
            // Mono's cell lays its text out only in whole lines, 4 px inside the row, and drew none there. Its text is laid out in a
            // band of a whole line about the row, kept to the cell, between the cell's background and its border.
            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                int lack = cellStyle.Font.Height + 6 - cellBounds.Height;
                var back = lack > 0 ? DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground : DataGridViewPaintParts.All;
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & back);
                if (lack <= 0) return;
                var clip = graphics.Clip;
                graphics.SetClip(cellBounds, System.Drawing.Drawing2D.CombineMode.Intersect);
                base.Paint(graphics, clipBounds, Rectangle.Inflate(cellBounds, 0, (lack + 1) / 2), rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & DataGridViewPaintParts.ContentForeground);
                graphics.Clip = clip;
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~back & ~DataGridViewPaintParts.ContentForeground);
            }
        }

        internal DataGridViewColumnCollection BaseColumns => base.Columns;

        // A column by data field, caption or name, ignoring case.
        internal C1DataColumn Find(string name)
        {
            foreach (var c in dataColumns) if (string.Equals(c.DataField, name, StringComparison.OrdinalIgnoreCase)) return c;
            foreach (var c in dataColumns) if (string.Equals(c.Caption, name, StringComparison.OrdinalIgnoreCase)) return c;
            foreach (var c in dataColumns) if (string.Equals(c.col.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new C1DataColumnCollection Columns { get; }
        [Browsable(false)]
        public SplitCollection Splits { get; }
        public C1DisplayColumnCollection DisplayColumns => Splits[0].DisplayColumns;

        // A DataMember naming the DataTable that is the DataSource names the table itself (the screens' drop-downs set both).
        public new string DataMember
        {
            get { return base.DataMember; }
            set { base.DataMember = DataSource is System.Data.DataTable && ((System.Data.DataTable)DataSource).TableName == value ? "" : value; }
        }

        public void SetDataBinding(object dataSource, string dataMember) { SetDataBinding(dataSource, dataMember, false); }
        // While the grid binds, its first current cell is no move of the user's (no RowColChange).
        internal bool binding;
        public void SetDataBinding(object dataSource, string dataMember, bool holdFields)
        {
            binding = true;
            try
            {
                // The source first, then the member: Mono's grid, once shown, makes no columns for a member set before its source.
                // A new source leaves no current cell of the rows bound before (Mono's grid left it, and the next click, leaving
                // that cell, ended the program: the bank reconciliation's View, then a click on its grid).
                if (base.DataSource != dataSource) { CurrentCell = null; base.DataMember = ""; base.DataSource = dataSource; }
                base.DataMember = dataMember ?? "";
            }
            finally { binding = false; }
        }
        // A table has no members: its DataMember is dropped as it becomes the source (as C1 takes it).
        public new object DataSource { get { return base.DataSource; } set { if (value is DataTable || value is DataView) base.DataMember = ""; base.DataSource = value; } }
        public void SetDataBinding() { var d = DataSource; base.DataSource = null; base.DataSource = d; }
        // The bound list's manager (none while the grid is unbound).
        internal CurrencyManager ListManager => DataSource == null || BindingContext == null ? null : BindingContext[DataSource, DataMember] as CurrencyManager;
        public void Rebind() { SetDataBinding(); }
        public void Rebind(bool holdFields) { SetDataBinding(); }

        // Rows of the data, without the empty row kept for adding.
        public new int RowCount => Rows.Count - (AllowUserToAddRows && Rows.Count > 0 && Rows[Rows.Count - 1].IsNewRow ? 1 : 0);

        // Index of the current row; setting it moves the current cell.
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Row
        {
            get { return CurrentCellAddress.Y < 0 ? 0 : CurrentCellAddress.Y; }
            set { MoveTo(value, Col); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Col
        {
            get { return CurrentCellAddress.X < 0 ? 0 : CurrentCellAddress.X; }
            set { MoveTo(Row, value); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Bookmark { get { return Row; } set { Row = value; } }

        void MoveTo(int row, int col)
        {
            // The row kept for adding becomes a data row only as the user types in it (C1's AddNew row), so code moves no cell onto it.
            if (row < 0 || row >= Rows.Count || base.Columns.Count == 0 || Rows[row].IsNewRow && CurrentCellAddress.Y != row) return;
            if (col < 0 || col >= base.Columns.Count || !base.Columns[col].Visible)
            {
                var first = base.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                if (first == null) return;
                col = first.Index;
            }
            // Mono's grid, scrolling to the row a list shown with no whole row visible (a drop-down read anew while open), reads a row
            // before the first: the cell is current all the same.
            try { CurrentCell = Rows[row].Cells[col]; } catch (InvalidOperationException) { } catch (ArgumentOutOfRangeException) { }
        }

        public void MoveFirst() { Row = 0; }
        public void MoveLast() { Row = RowCount - 1; }
        public void MoveNext() { Row = Row + 1; }
        public void MovePrevious() { Row = Row - 1; }

        /// <summary>The data item (a DataRowView) a row shows.</summary>
        public object this[int row] => row >= 0 && row < Rows.Count ? Rows[row].DataBoundItem : null;

        public object this[int row, int col]
        {
            get { return Columns[col].CellValue(row); }
            set { Rows[row].Cells[Columns[col].col.Index].Value = value; }
        }
        public object this[int row, string col]
        {
            get { return Columns[col].CellValue(row); }
            set { Rows[row].Cells[Columns[col].col.Index].Value = value; }
        }

        // The displayed text of a cell.
        public string GetDataDisplay(int row, int col) => Columns[col].CellText(row);

        public Style Style { get { return style; } set { style = value ?? new Style(); style.Apply(DefaultCellStyle); } }
        public Style HeadingStyle { get { return headingStyle; } set { headingStyle = value ?? new Style(); headingStyle.Apply(ColumnHeadersDefaultCellStyle); } }
        public Style EvenRowStyle { get { return evenRowStyle; } set { evenRowStyle = value ?? new Style(); } }
        public Style OddRowStyle { get { return oddRowStyle; } set { oddRowStyle = value ?? new Style(); if (AlternatingRows) oddRowStyle.Apply(AlternatingRowsDefaultCellStyle); } }
        public Style HighLightRowStyle { get { return highLightRowStyle; } set { highLightRowStyle = value ?? new Style(); } }
        public Style CaptionStyle { get; set; } = new Style();
        public Style FooterStyle { get; set; } = new Style();
        public Style RecordSelectorStyle { get; set; } = new Style();
        public Style SelectedStyle { get; set; } = new Style();
        public Style InactiveStyle { get; set; } = new Style();
        public Style EditorStyle { get; set; } = new Style();
        public Style FilterBarStyle { get; set; } = new Style();
        public Style GroupStyle { get; set; } = new Style();

        public bool AlternatingRows { get; set; }
        // C1's caption: a bar across the top of the grid, above the column headers, which are made as much taller, their texts below it.
        string caption;
        public string Caption
        {
            get { return caption; }
            set { int band = CaptionBand; caption = value; ColumnHeadersHeight = Math.Max(4, ColumnHeadersHeight + CaptionBand - band); Invalidate(); }
        }
        int CaptionBand => string.IsNullOrEmpty(caption) ? 0 : Font.Height + 4;
        public int CaptionHeight { get; set; }
        public int ColumnCaptionHeight { get { return ColumnHeadersHeight - CaptionBand; } set { if (value > 0) ColumnHeadersHeight = Math.Max(4, value) + CaptionBand; } }
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex != -1 || CaptionBand == 0) return;
            e.PaintBackground(e.CellBounds, false);
            var r = Rectangle.FromLTRB(e.CellBounds.Left + 2, e.CellBounds.Top + CaptionBand, e.CellBounds.Right - 2, e.CellBounds.Bottom);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, r, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            e.Handled = true;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (CaptionBand == 0 || !ColumnHeadersVisible) return;
            var r = new Rectangle(0, 0, ClientSize.Width, CaptionBand);
            e.Graphics.FillRectangle(SystemBrushes.InactiveCaption, r);
            using (var bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, caption, bold, r, SystemColors.InactiveCaptionText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
        }
        public int ColumnFooterHeight { get; set; }
        public bool ColumnFooters { get; set; }
        public bool ColumnHeaders { get { return ColumnHeadersVisible; } set { ColumnHeadersVisible = value; } }
        public int RowHeight { get { return RowTemplate.Height; } set { if (value > 0) RowTemplate.Height = value; } }
        public bool RecordSelectors { get { return RowHeadersVisible; } set { RowHeadersVisible = value; } }
        public int RecordSelectorWidth { get { return RowHeadersWidth; } set { if (value >= 4) RowHeadersWidth = value; } }
        public bool AllowColMove { get { return AllowUserToOrderColumns; } set { AllowUserToOrderColumns = value; } }
        public bool AllowColSelect { get; set; }
        public RowSizingEnum AllowRowSizing { get { return AllowUserToResizeRows ? RowSizingEnum.AllRows : RowSizingEnum.None; } set { AllowUserToResizeRows = value == RowSizingEnum.AllRows || value == RowSizingEnum.IndividualRows; } }
        public bool AllowSort { get; set; } = true;
        public bool ExtendRightColumn { get; set; }
        public bool EmptyRows { get; set; }
        public bool FetchRowStyles { get; set; }
        public bool ValueTranslate { get; set; }
        public CellTipEnum CellTips { get; set; }
        public int CellTipsDelay { get; set; }
        public int CellTipsWidth { get; set; }
        public bool ScrollTips { get; set; }
        public bool ScrollTrack { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public FlatModeEnum FlatStyle { get; set; }
        // The design-time layout: a drop-down's columns before it is bound (the layout XML LoadLayout reads).
        string propBag;
        public string PropBag
        {
            get { return propBag; }
            set { propBag = value; if (value != null && value.TrimStart().StartsWith("<Layout")) LoadLayout(System.Xml.Linq.XElement.Parse(value)); }
        }
        public List<Image> Images { get; } = new List<Image>();
        public GridLines RowDivider { get; } = new GridLines();
        public Color RowSubDividerColor { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public GridScrollBar HScrollBar { get; } = new GridScrollBar();
        public GridScrollBar VScrollBar { get; } = new GridScrollBar();
        public int DefColWidth { get; set; }
        public int LayoutInfo { get; set; }
        public bool IsDisposing => Disposing;
        public PrintInfo PrintInfo { get; } = new PrintInfo();
        public PrintInfo PreviewInfo { get; } = new PrintInfo();
        public event EventHandler FilterChange;

        protected virtual void OnFilter(FilterEventArgs e) { }
        protected virtual void OnFilterChange(EventArgs e) { FilterChange?.Invoke(this, e); }

        public void BeginInit() { ((ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((ISupportInitialize)this).EndInit(); }

        // Writes the visible columns' captions and the rows' shown texts, split by the separator.
        public void ExportToDelimitedFile(string path, string separator = "\t")
        {
            var sb = new StringBuilder();
            var cols = new List<C1DataColumn>();
            foreach (C1DisplayColumn d in DisplayColumns) if (d.Visible) cols.Add(d.DataColumn);
            sb.AppendLine(string.Join(separator, cols.ConvertAll(c => c.Caption)));
            for (int r = 0; r < RowCount; r++) sb.AppendLine(string.Join(separator, cols.ConvertAll(c => c.CellText(r))));
            File.WriteAllText(path, sb.ToString());
        }
        public void ExportToExcel(string path) { ExportToDelimitedFile(path); }

        // Writes the visible columns and rows as an HTML table.
        public void ExportToHTML(string path)
        {
            var sb = new StringBuilder("<html><body><table border=\"1\">\n<tr>");
            var cols = new List<C1DataColumn>();
            foreach (C1DisplayColumn d in DisplayColumns) if (d.Visible) cols.Add(d.DataColumn);
            foreach (var c in cols) sb.Append("<th>").Append(System.Net.WebUtility.HtmlEncode(c.Caption)).Append("</th>");
            sb.Append("</tr>\n");
            for (int r = 0; r < RowCount; r++)
            {
                sb.Append("<tr>");
                foreach (var c in cols) sb.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(c.CellText(r))).Append("</td>");
                sb.Append("</tr>\n");
            }
            File.WriteAllText(path, sb.Append("</table></body></html>").ToString());
        }
        // PDF and RTF are renderers' formats: nothing is written.
        public void ExportToPDF(string path) { }
        public void ExportToRTF(string path) { }
        // The export dialog: asks for a file and writes the grid as tab-delimited text.
        public void ExportTo()
        {
            using (var d = new SaveFileDialog { Filter = "Text (*.txt)|*.txt|HTML (*.htm)|*.htm" })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) { if (d.FilterIndex == 2) ExportToHTML(d.FileName); else ExportToDelimitedFile(d.FileName); }
        }
        // The layout: whether the grid shows column footers, each column's field, caption, visibility, width and place, as XML.
        public void SaveLayout(Stream stream)
        {
            var x = new System.Xml.Linq.XElement("Layout", new System.Xml.Linq.XAttribute("ColumnFooters", ColumnFooters));
            foreach (var c in dataColumns)
                x.Add(new System.Xml.Linq.XElement("Column", new System.Xml.Linq.XAttribute("DataField", c.DataField ?? ""), new System.Xml.Linq.XAttribute("Caption", c.Caption ?? ""),
                    new System.Xml.Linq.XAttribute("Visible", c.col.Visible), new System.Xml.Linq.XAttribute("Width", c.col.Width), new System.Xml.Linq.XAttribute("DisplayIndex", c.col.DisplayIndex)));
            x.Save(stream);
        }
        public void SaveLayout(string path) { using (var f = File.Create(path)) SaveLayout(f); }
        // Puts back a saved layout on the columns of the same fields, adding the layout's columns the grid lacks; other columns stay as they are.
        public void LoadLayout(string path)
        {
            System.Xml.Linq.XElement x;
            try { x = System.Xml.Linq.XElement.Load(path); } catch (System.Xml.XmlException) { return; }
            LoadLayout(x);
        }
        void LoadLayout(System.Xml.Linq.XElement x)
        {
            ColumnFooters = (bool?)x.Attribute("ColumnFooters") ?? ColumnFooters;
            foreach (var e in x.Elements("Column"))
            {
                var c = dataColumns.Find(d => string.Equals(d.DataField, (string)e.Attribute("DataField"), StringComparison.OrdinalIgnoreCase));
                if (c == null) Columns.Add(c = new C1DataColumn((string)e.Attribute("Caption") ?? "", (string)e.Attribute("DataField") ?? ""));
                c.Caption = (string)e.Attribute("Caption") ?? c.Caption;
                c.col.Visible = (bool?)e.Attribute("Visible") ?? c.col.Visible;
                if ((int?)e.Attribute("Width") > 0) c.col.Width = (int)e.Attribute("Width");
                int? at = (int?)e.Attribute("DisplayIndex");
                if (at >= 0 && at < BaseColumns.Count) c.col.DisplayIndex = at.Value;
            }
        }
        public int LeftCol { get { return Splits[0].LeftCol; } set { Splits[0].LeftCol = value; } }
    }
}
