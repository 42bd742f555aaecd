// Stands in for ComponentOne C1.Win.C1FlexGrid.C1FlexGrid: a DataGridView addressed the FlexGrid way, with fixed row 0 as the column captions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGridBase : DataGridView
    {
        public event BeforeMouseDownEventHandler BeforeDoubleClick;
        public event BeforeMouseDownEventHandler BeforeMouseDown;
        public event OwnerDrawCellEventHandler OwnerDrawCell;
        public event RowColEventHandler BeforeEdit;
        public event RowColEventHandler AfterEdit;
        public event RowColEventHandler StartEdit;
        public event RowColEventHandler CellButtonClick;
        public event RangeEventHandler BeforeRowColChange;
        public event RangeEventHandler AfterRowColChange;
        public event SortColEventHandler BeforeSort;
        public event SortColEventHandler AfterSort;
        public event EventHandler RowColChange;
        public event EventHandler AfterFilter;
        CellRange last = new CellRange(-1, -1);

        public C1FlexGridBase()
        {
            AutoGenerateColumns = true;
            AllowUserToAddRows = false;
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Styles = new CellStyleCollection();
            Tree = new GridTree(this);
            base.CellBeginEdit += (s, e) =>
            {
                var a = new RowColEventArgs(e.RowIndex + Rows.Fixed, e.ColumnIndex + Cols.Fixed);
                StartEdit?.Invoke(this, a);
                BeforeEdit?.Invoke(this, a);
                e.Cancel = a.Cancel || !AllowEditing || !Cols[e.ColumnIndex + Cols.Fixed].AllowEditing;
            };
            base.CellEndEdit += (s, e) => AfterEdit?.Invoke(this, new RowColEventArgs(e.RowIndex + Rows.Fixed, e.ColumnIndex + Cols.Fixed));
            base.CurrentCellChanged += (s, e) =>
            {
                var now = new CellRange(Row, Col);
                // BeforeRowColChange is raised only after the current cell has already moved, and
                // its Cancel is never read here. In C1's grid it comes before the move, and
                // setting Cancel keeps the cursor where it was.
                BeforeRowColChange?.Invoke(this, new RangeEventArgs(last, now));
                AfterRowColChange?.Invoke(this, new RangeEventArgs(last, now));
                RowColChange?.Invoke(this, EventArgs.Empty);
                last = now;
            };
            base.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Cols[e.ColumnIndex + Cols.Fixed].ComboList == "..." && e.X >= base.Columns[e.ColumnIndex].Width - 18)
                    CellButtonClick?.Invoke(this, new RowColEventArgs(e.RowIndex + Rows.Fixed, e.ColumnIndex + Cols.Fixed));
            };
            base.ColumnHeaderMouseClick += (s, e) =>
            {
                if (AllowSorting == AllowSortingEnum.None) return;
                var col = Cols[e.ColumnIndex + Cols.Fixed];
                var a = new SortColEventArgs(col.Index, col.Sort == SortFlags.Ascending ? SortFlags.Descending : SortFlags.Ascending);
                BeforeSort?.Invoke(this, a);
                if (a.Cancel) return;
                col.Sort = a.Order;
                SortColumn = col;
                AfterSort?.Invoke(this, a);
            };
            base.CellPainting += (s, e) =>
            {
                if (DrawMode != DrawModeEnum.OwnerDraw || OwnerDrawCell == null) return;
                // The cell's style, for the handler to change or replace, as C1's grid hands it.
                var a = new OwnerDrawCellEventArgs(e.Graphics, e.RowIndex + Rows.Fixed, e.ColumnIndex + Cols.Fixed, e.CellBounds, new CellStyle(), Convert.ToString(e.FormattedValue));
                OwnerDrawCell(this, a);
                if (a.Style != null) a.Style.Apply(e.CellStyle);
                if (a.Handled) { e.Paint(e.ClipBounds, DataGridViewPaintParts.All); e.Handled = true; }
            };
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var a = new BeforeMouseDownEventArgs(e.Button, e.Clicks, e.X, e.Y);
            BeforeMouseDown?.Invoke(this, a);
            if (e.Clicks == 2) BeforeDoubleClick?.Invoke(this, a);
            if (!a.Cancel) base.OnMouseDown(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            var a = new BeforeMouseDownEventArgs(e.Button, 2, e.X, e.Y);
            BeforeDoubleClick?.Invoke(this, a);
            if (!a.Cancel) base.OnMouseDoubleClick(e);
        }

        internal DataGridViewColumnCollection BaseColumns => base.Columns;
        internal DataGridViewRowCollection BaseRows => base.Rows;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new RowCollection Rows { get; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ColumnCollection Cols { get; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CellStyleCollection Styles { get; }
        public GridTree Tree { get; }

        // The current cell, in grid indices (fixed row/column counted).
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Row
        {
            get { return CurrentCellAddress.Y < 0 ? -1 : CurrentCellAddress.Y + Rows.Fixed; }
            set { Select(value, Col < Cols.Fixed ? Cols.Fixed : Col); }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Col
        {
            get { return CurrentCellAddress.X < 0 ? -1 : CurrentCellAddress.X + Cols.Fixed; }
            set { Select(Row < Rows.Fixed ? Rows.Fixed : Row, value); }
        }

        public void Select(int row, int col)
        {
            int r = row - Rows.Fixed, c = col - Cols.Fixed;
            if (r < 0 || r >= base.Rows.Count || c < 0 || c >= base.Columns.Count || !base.Columns[c].Visible) return;
            try { CurrentCell = base.Rows[r].Cells[c]; } catch (InvalidOperationException) { }
        }

        public object this[int row, int col]
        {
            get { return GetData(row, col); }
            set { SetData(row, col, value); }
        }
        public object this[int row, string col]
        {
            get { return GetData(row, Cols[col].Index); }
            set { SetData(row, Cols[col].Index, value); }
        }

        // Row below Rows.Fixed: a data cell; row 0: the column's caption.
        public object GetData(int row, int col)
        {
            int r = row - Rows.Fixed, c = col - Cols.Fixed;
            if (c < 0 || c >= base.Columns.Count) return null;
            if (r < 0) return base.Columns[c].HeaderText;
            if (r >= base.Rows.Count) return null;
            return base.Rows[r].Cells[c].Value;
        }
        public object GetData(int row, string col) => GetData(row, Cols[col].Index);

        public bool SetData(int row, int col, object value)
        {
            int r = row - Rows.Fixed, c = col - Cols.Fixed;
            if (c < 0 || c >= base.Columns.Count) return false;
            if (r < 0) { base.Columns[c].HeaderText = Convert.ToString(value); return true; }
            if (r >= base.Rows.Count) return false;
            base.Rows[r].Cells[c].Value = value;
            return true;
        }
        public bool SetData(int row, string col, object value) => SetData(row, Cols[col].Index, value);

        public string GetDataDisplay(int row, int col)
        {
            int r = row - Rows.Fixed, c = col - Cols.Fixed;
            if (r >= 0 && r < base.Rows.Count && c >= 0 && c < base.Columns.Count) return Convert.ToString(base.Rows[r].Cells[c].FormattedValue);
            return Convert.ToString(GetData(row, col));
        }

        public CellRange GetCellRange(int row, int col) => new CellRange(this, row, col, row, col);
        public CellRange GetCellRange(int r1, int c1, int r2, int c2) => new CellRange(this, r1, c1, r2, c2);
        /// <summary>
        /// Always a single cell here, since no cells are merged. C1's grid returns the whole merged
        /// block that holds the cell.
        /// </summary>
        public CellRange GetMergedRange(int row, int col) => new CellRange(this, row, col, row, col);
        public CellRange GetMergedRange(int row, int col, bool clip) => GetMergedRange(row, col);
        /// <summary>
        /// Only the current cell here. C1's grid gives the whole selected block, which can span
        /// many rows and columns.
        /// </summary>
        public CellRange Selection => new CellRange(this, Row, Col, Row, Col);

        public new C1.Win.C1FlexGrid.HitTestInfo HitTest(int x, int y)
        {
            var h = base.HitTest(x, y);
            // Only cells, column headers and row headers are told apart. Resize borders,
            // checkboxes, tree and edit buttons all come back as None, unlike C1's grid, which
            // reports them as ColumnResize, Checkbox and the like.
            var type = h.Type == DataGridViewHitTestType.Cell ? HitTestTypeEnum.Cell
                : h.Type == DataGridViewHitTestType.ColumnHeader ? HitTestTypeEnum.ColumnHeader
                : h.Type == DataGridViewHitTestType.RowHeader ? HitTestTypeEnum.RowHeader : HitTestTypeEnum.None;
            int row = h.RowIndex < 0 ? (h.Type == DataGridViewHitTestType.ColumnHeader ? 0 : -1) : h.RowIndex + Rows.Fixed;
            int col = h.ColumnIndex < 0 ? (h.Type == DataGridViewHitTestType.RowHeader ? 0 : -1) : h.ColumnIndex + Cols.Fixed;
            return new C1.Win.C1FlexGrid.HitTestInfo(type, row, col);
        }
        public C1.Win.C1FlexGrid.HitTestInfo HitTest(Point p) => HitTest(p.X, p.Y);
        public C1.Win.C1FlexGrid.HitTestInfo HitTest() { var p = PointToClient(MousePosition); return HitTest(p.X, p.Y); }

        public void SetDataBinding(object dataSource, string dataMember) { SetDataBinding(dataSource, dataMember, false); }
        public void SetDataBinding(object dataSource, string dataMember, bool holdFields) { base.DataMember = dataMember ?? ""; DataSource = dataSource; }

        /// <summary>The bound source. The table named by DataMember beforehand stays the one shown, as in
        /// C1's grid (Mono's DataGridView drops the member when a source is set after its handle exists).</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                string member = pendingMember ?? base.DataMember;
                pendingMember = null;
                // A new source shows from its first column and row: Mono's grid kept the column it was scrolled to while it bound
                // the new source, and a paint between met fewer columns than that ("Index was out of range": a red cross).
                if (HorizontalScrollBar.Value > 0 || VerticalScrollBar.Value > 0) { HorizontalScrollBar.Value = VerticalScrollBar.Value = 0; OnResize(EventArgs.Empty); }
                base.DataSource = value;
                if (base.DataMember != member && value is System.Data.DataSet && ((System.Data.DataSet)value).Tables.Contains(member)) base.DataMember = member;
                // The source's columns only, as in C1's grid: the nameless column DataGridView made to hold rows set before any column goes.
                if (value != null) for (int i = base.Columns.Count - 1; i >= 0; i--) if (base.Columns[i].DataPropertyName == "" && base.Columns[i].Name == "") base.Columns.RemoveAt(i);
                var ds = value as System.Data.DataSet;
                var table = value as System.Data.DataTable ?? (ds != null && ds.Tables.Contains(base.DataMember) ? ds.Tables[base.DataMember] : null);
                if (table != null && watched.Add(table)) table.Columns.CollectionChanged += ColumnAdded;
                // As in C1's grid, a bound column has a style, which keeps its source column's data type (a screen then sets its font: the queries' financial grids).
                if (table != null) foreach (DataGridViewColumn c in base.Columns) if (table.Columns.Contains(c.DataPropertyName)) Cols[c.Index + Cols.Fixed].StyleNew.DataType = table.Columns[c.DataPropertyName].DataType;
            }
        }
        readonly HashSet<System.Data.DataTable> watched = new HashSet<System.Data.DataTable>();

        // A column added to the bound table joins the grid, as in C1's grid (Mono's DataGridView leaves it out until bound again).
        void ColumnAdded(object sender, CollectionChangeEventArgs e)
        {
            var dc = e.Element as System.Data.DataColumn;
            var ds = base.DataSource as System.Data.DataSet;
            if (e.Action != CollectionChangeAction.Add || dc == null || dc.Table != (base.DataSource as System.Data.DataTable ?? (ds != null && ds.Tables.Contains(base.DataMember) ? ds.Tables[base.DataMember] : null))) return;
            foreach (DataGridViewColumn c in base.Columns) if (c.DataPropertyName == dc.ColumnName) return;
            DataGridViewColumn col = dc.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            col.Name = col.DataPropertyName = col.HeaderText = dc.ColumnName;
            base.Columns.Add(col);
        }

        /// <summary>The bound table's name. A name the present source has no table of (that of a source set next, as
        /// BrironexFlexGrid.BindData sets them) waits for the next source, as in C1's grid, where DataGridView refuses it.</summary>
        public new string DataMember
        {
            get { return pendingMember ?? base.DataMember; }
            set
            {
                var ds = base.DataSource as System.Data.DataSet;
                if (ds != null && !ds.Tables.Contains(value ?? "")) pendingMember = value;
                else { pendingMember = null; base.DataMember = value ?? ""; }
            }
        }
        string pendingMember;

        // Empties an unbound grid; a bound one keeps its data.
        public void Clear() { if (DataSource == null) base.Rows.Clear(); }

        // Writes the grid as delimited text: Excel and TextTab with tabs, TextComma with commas.
        public void SaveGrid(string fileName, FileFormatEnum format, FileFlags flags)
        {
            // Every format other than TextComma, including Xml, Binary and TextCustom, gives
            // tab-separated text here. Only IncludeFixedCells and VisibleOnly are read from the
            // flags. C1's grid writes each format in its own layout and honours the other flags,
            // such as ExcludeEmptyRows.
            string sep = format == FileFormatEnum.TextComma ? "," : "\t";
            bool fixedCells = (flags & FileFlags.IncludeFixedCells) != 0, visibleOnly = (flags & FileFlags.VisibleOnly) != 0;
            var sb = new StringBuilder();
            for (int r = fixedCells ? 0 : Rows.Fixed; r < Rows.Count; r++)
            {
                if (visibleOnly && !Rows[r].Visible) continue;
                var cells = new List<string>();
                for (int c = Cols.Fixed; c < Cols.Count; c++)
                    if (!visibleOnly || Cols[c].Visible) cells.Add(GetDataDisplay(r, c));
                sb.AppendLine(string.Join(sep, cells));
            }
            File.WriteAllText(fileName, sb.ToString());
        }
        public void SaveGrid(string fileName, FileFormatEnum format) { SaveGrid(fileName, format, FileFlags.IncludeFixedCells); }
        public void SaveExcel(string fileName, FileFlags flags) { SaveGrid(fileName, FileFormatEnum.Excel, flags); }
        /// <summary>The sheet name has no place in the tab-separated text written.</summary>
        public void SaveExcel(string fileName, string sheetName, FileFlags flags) { SaveExcel(fileName, flags); }
        public void SaveExcel(string fileName) { SaveGrid(fileName, FileFormatEnum.Excel, FileFlags.IncludeFixedCells); }

        // A picture of the grid as shown.
        public Image CreateImage()
        {
            var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
            return bmp;
        }
        /// <summary>
        /// The range is ignored and the whole control is drawn, unlike C1's grid, which draws only
        /// the given cells.
        /// </summary>
        public Image CreateImage(CellRange range) => CreateImage();
        public Image CreateImage(int top, int left, int bottom, int right) => CreateImage();

        // The grid cell under the mouse (-1 outside the cells).
        public int MouseRow => HitTest().Row;
        public int MouseCol => HitTest().Column;
        public Column SortColumn { get; private set; }
        public GridPrinter PrintParameters { get; } = new GridPrinter();

        public void RemoveItem(int index) { Rows.Remove(index); }
        public void RemoveItem() { Rows.Remove(Rows.Count - 1); }

        public void AutoSizeCols() { AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }
        /// <summary>Sizes the columns from col1 to col2 to their contents; the extra space is not added.</summary>
        public void AutoSizeCols(int col1, int col2, int extraSpace) { for (int c = col1; c <= col2; c++) AutoSizeCol(c); }
        public void AutoSizeCol(int col) { if (col >= Cols.Fixed && col - Cols.Fixed < base.Columns.Count) AutoResizeColumn(col - Cols.Fixed); }
        public void AutoSizeRows() { AutoResizeRows(); }
        /// <summary>
        /// SuspendLayout defers only layout, so the grid still repaints between the two calls. C1's
        /// BeginUpdate stops redrawing until EndUpdate.
        /// </summary>
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); Invalidate(); }

        // Totals rows are not inserted into a bound DataGridView; the call only keeps the grid's data as it is.
        public void Subtotal(AggregateEnum function) { }
        public void Subtotal(AggregateEnum function, int groupOn, int group, int totalOn) { }
        public void Subtotal(AggregateEnum function, int groupOn, int group, int totalOn, string caption) { }
        public void Subtotal(AggregateEnum function, int level, int groupFrom, int groupTo, int totalOn, string caption) { }

        public void Sort(SortFlags order, int col)
        {
            int c = col - Cols.Fixed;
            if (c >= 0 && c < base.Columns.Count && DataSource == null || c >= 0 && c < base.Columns.Count && base.Columns[c].SortMode != DataGridViewColumnSortMode.NotSortable)
                Sort(base.Columns[c], (order & SortFlags.Descending) != 0 ? ListSortDirection.Descending : ListSortDirection.Ascending);
        }

        /// <summary>Sorts on col1 (a DataGridView sorts on one column; col2 is not used).</summary>
        public void Sort(SortFlags order, int col1, int col2) { Sort(order, col1); }

        /// <summary>
        /// Nothing is printed: each overload returns true and ignores the flags, header and footer.
        /// In C1's grid these calls print the grid.
        /// </summary>
        public bool PrintGrid(string docName) => true;
        public bool PrintGrid(string docName, PrintGridFlags flags) => true;
        public bool PrintGrid(string docName, PrintGridFlags flags, string header, string footer) => true;

        public bool AllowEditing { get; set; } = true;
        public AllowSortingEnum AllowSorting { get; set; } = AllowSortingEnum.SingleColumn;
        /// <summary>
        /// AllowMerging, AllowDragging, AllowResizing, AllowFiltering and AllowFreezing are only
        /// stored here. They merge, filter or freeze nothing and neither allow nor block dragging
        /// and resizing, unlike C1's grid.
        /// </summary>
        public AllowMergingEnum AllowMerging { get; set; }
        public AllowDraggingEnum AllowDragging { get; set; }
        public AllowResizingEnum AllowResizing { get; set; }
        public bool AllowAddNew { get { return AllowUserToAddRows; } set { AllowUserToAddRows = value; } }
        public bool AllowDelete { get { return AllowUserToDeleteRows; } set { AllowUserToDeleteRows = value; } }
        public DrawModeEnum DrawMode { get; set; }
        public new SelectionModeEnum SelectionMode
        {
            get { return base.SelectionMode == DataGridViewSelectionMode.FullRowSelect ? SelectionModeEnum.Row : SelectionModeEnum.Cell; }
            set { base.SelectionMode = value == SelectionModeEnum.Row || value == SelectionModeEnum.RowRange || value == SelectionModeEnum.ListBox ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect; }
        }
        public SubtotalPositionEnum SubtotalPosition { get; set; }
        public ShowButtonsEnum ShowButtons { get; set; }
        /// <summary>
        /// Only stored: the last column is not stretched to fill the grid, as it is in C1's grid.
        /// </summary>
        public bool ExtendLastCol { get; set; }
        /// <summary>
        /// Only stored: Tab and Enter keep DataGridView's own moves instead of the action chosen,
        /// unlike C1's grid.
        /// </summary>
        public KeyActionEnum KeyActionTab { get; set; }
        public KeyActionEnum KeyActionEnter { get; set; }
        public VisualStyle VisualStyle { get; set; }
        /// <summary>
        /// ColumnInfo and StyleInfo are kept as plain strings. Setting them changes no column or
        /// style, unlike C1's grid, which applies the layout they describe.
        /// </summary>
        public string ColumnInfo { get; set; }
        public string StyleInfo { get; set; }
        public new BorderStyleEnum BorderStyle { get; set; }
        public bool ShowCursor { get { return RowHeadersVisible; } set { RowHeadersVisible = value; } }
        public int LeftCol { get { return FirstDisplayedScrollingColumnIndex + Cols.Fixed; } set { int c = value - Cols.Fixed; if (c >= 0 && c < base.Columns.Count && base.Columns[c].Visible) FirstDisplayedScrollingColumnIndex = c; } }
        public int TopRow { get { return FirstDisplayedScrollingRowIndex + Rows.Fixed; } set { int r = value - Rows.Fixed; if (r >= 0 && r < base.Rows.Count) FirstDisplayedScrollingRowIndex = r; } }
        public bool AllowFiltering { get; set; }
        public AllowFreezingEnum AllowFreezing { get; set; }
        public bool ShowCellLabels { get; set; }
        public List<Image> Images { get; } = new List<Image>();
        public string PropBag { get; set; }
    }

    public class C1FlexGrid : C1FlexGridBase { }

    // Print settings of the grid; the document is kept for the screens to set up, no pages are drawn.
    public class GridPrinter
    {
        public System.Drawing.Printing.PrintDocument PrintDocument { get; } = new System.Drawing.Printing.PrintDocument();
        public Font HeaderFont { get; set; }
        public Font FooterFont { get; set; }
        public string Header { get; set; }
        public string Footer { get; set; }
    }

    public class GridTree
    {
        readonly C1FlexGridBase grid;
        internal GridTree(C1FlexGridBase g) { grid = g; }
        // The deepest node level among the rows.
        public int MaximumLevel { get { int m = 0; for (int i = grid.Rows.Fixed; i < grid.Rows.Count; i++) if (grid.Rows[i].IsNode) m = Math.Max(m, grid.Rows[i].Node.Level); return m; } }
        public void Clear() { for (int i = grid.Rows.Fixed; i < grid.Rows.Count; i++) grid.Rows[i].IsNode = false; }
        public int Column { get; set; } = -1;
        public TreeStyleFlags Style { get; set; }
        public Color LineColor { get; set; }
        public int Indent { get; set; }
        /// <summary>
        /// Does nothing here. In C1's grid it collapses the outline to the given level.
        /// </summary>
        public void Show(int level) { }
    }

    public class HitTestInfo
    {
        internal HitTestInfo(HitTestTypeEnum type, int row, int col) { Type = type; Row = row; Column = col; }
        public HitTestTypeEnum Type { get; }
        public int Row { get; }
        public int Column { get; }
        public int Col => Column;
    }
}
