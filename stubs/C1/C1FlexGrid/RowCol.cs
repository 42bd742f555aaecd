// Stands in for ComponentOne C1.Win.C1FlexGrid rows, columns, styles and cell ranges, kept on the DataGridView's own rows and columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public abstract class RowCol
    {
        internal readonly C1FlexGridBase grid;
        internal RowCol(C1FlexGridBase g, int index) { grid = g; index0 = index; }
        internal int index0;
        public abstract int Index { get; }
        public abstract bool Visible { get; set; }
        /// <summary>
        /// A plain flag here: setting it selects nothing in the DataGridView, and the
        /// DataGridView's selection does not change it, unlike C1's grid.
        /// </summary>
        public bool Selected { get; set; }
        public int SafeIndex => Index;
        public object UserData { get; set; }
        public CellStyle Style { get; set; }
        public CellStyle StyleNew => Style ?? (Style = new CellStyle());
        public CellStyle StyleDisplay => Style ?? grid.Styles.Normal;
        public CellStyle StyleFixed { get; set; }
        public CellStyle StyleFixedNew => StyleFixed ?? (StyleFixed = new CellStyle());
        public bool AllowMerging { get; set; }
        public bool AllowEditing { get; set; } = true;
        public bool AllowDragging { get; set; } = true;
        public bool AllowResizing { get; set; } = true;
        public string Format { get; set; }
        /// <summary>
        /// ComboList, EditMask, Editor and DataMap are only kept. No drop-down, mask, custom editor
        /// or mapped display appears, unlike C1's grid, and a ComboList of "..." only raises
        /// CellButtonClick.
        /// </summary>
        public string ComboList { get; set; }
        public string EditMask { get; set; }
        public Type DataType { get; set; }
        public TextAlignEnum TextAlign { get; set; }
        public TextAlignEnum TextAlignFixed { get; set; }
        public Control Editor { get; set; }
        public object DataMap { get; set; }
    }

    // A column; Cols[0] with Cols.Fixed = 1 is the row-header column.
    public class Column : RowCol
    {
        internal readonly DataGridViewColumn col;
        internal Column(C1FlexGridBase g, DataGridViewColumn c, int index) : base(g, index) { col = c; }
        public override int Index => col == null ? index0 : col.Index + grid.Cols.Fixed;
        public string Name { get { return col == null ? "" : col.DataPropertyName != "" ? col.DataPropertyName : col.Name; } set { if (col != null) col.Name = value; } }
        public string Caption { get { return col?.HeaderText ?? ""; } set { if (col != null) col.HeaderText = value; } }
        public int Width { get { return col == null ? grid.RowHeadersWidth : col.Width; } set { if (col == null) { if (value >= 4) grid.RowHeadersWidth = value; } else if (value > 0) col.Width = value; else if (value == 0) col.Visible = false; } }
        public int WidthDisplay { get { return Width; } set { Width = value; } }
        public override bool Visible { get { return col == null ? grid.RowHeadersVisible : col.Visible; } set { if (col == null) grid.RowHeadersVisible = value; else col.Visible = value; } }
        public new string Format { get { return col?.DefaultCellStyle.Format; } set { if (col != null) col.DefaultCellStyle.Format = value; } }
        public new TextAlignEnum TextAlign { get { return base.TextAlign; } set { base.TextAlign = value; if (col != null) col.DefaultCellStyle.Alignment = CellStyle.ToAlignment(value); } }
        public new bool AllowEditing { get { return base.AllowEditing; } set { base.AllowEditing = value; if (col != null) col.ReadOnly = !value; } }
        // As C1's grid, a column's data type is kept in its style, which setting it makes (a screen then sets the style's border).
        public new Type DataType { get { return base.DataType ?? col?.ValueType; } set { base.DataType = value; if (col != null) col.ValueType = value; StyleNew.DataType = value; } }
        public SortFlags Sort { get; set; }
        /// <summary>The column's value in a row.</summary>
        public object this[int row] { get { return grid.GetData(row, Index); } set { grid.SetData(row, Index, value); } }
        public bool AllowSorting { get; set; } = true;
        public bool IsCollapsed => false;
        // Moves the column to the given grid index.
        public void Move(int index) { if (col != null) col.DisplayIndex = Math.Max(0, Math.Min(index - grid.Cols.Fixed, grid.BaseColumns.Count - 1)); }
        public override string ToString() => Name;
    }

    // A row; rows below Rows.Fixed are data rows, row 0 is the caption row.
    public class Row : RowCol
    {
        internal readonly DataGridViewRow row;
        internal Row(C1FlexGridBase g, DataGridViewRow r, int index) : base(g, index) { row = r; }
        public override int Index => row == null ? index0 : row.Index + grid.Rows.Fixed;
        /// <summary>
        /// Zero or a negative height is ignored, so -1 leaves the height as it is. In C1's grid, -1
        /// restores the default height.
        /// </summary>
        public int Height { get { return row == null ? grid.ColumnHeadersHeight : row.Height; } set { if (value <= 0) return; if (row == null) grid.ColumnHeadersHeight = Math.Max(4, value); else row.Height = value; } }
        public int HeightDisplay { get { return Height; } set { Height = value; } }
        public bool IsVisible => Visible;
        public override bool Visible { get { return row == null ? grid.ColumnHeadersVisible : row.Visible; } set { if (row == null) grid.ColumnHeadersVisible = value; else if (!(value == false && row.Index == grid.NewRowIndex)) { try { row.Visible = value; } catch (InvalidOperationException) { } } } }
        // The bound DataRowView of the row.
        public object DataSource => row?.DataBoundItem;
        public int DataIndex => row == null ? -1 : row.Index;
        public bool IsNode { get; set; }
        internal int level;
        public Node Node => new Node(this);
        public DataRowState RowState => (row?.DataBoundItem as DataRowView)?.Row.RowState ?? DataRowState.Detached;
        public object this[int col] { get { return grid.GetData(Index, col); } set { grid.SetData(Index, col, value); } }
        public object this[string col] { get { return grid[Index, col]; } set { grid[Index, col] = value; } }
        public DataGridViewCellCollection Cells => row?.Cells;
        public object[] ItemArray => (row?.DataBoundItem as DataRowView)?.Row.ItemArray;
        public void Delete() { if (row != null && !row.IsNewRow) grid.BaseRows.Remove(row); }
    }

    // A tree node: the row at a level; its parent is the nearest node row above it with a lower level.
    public class Node
    {
        readonly Row row;
        internal Node(Row r) { row = r; }
        public int Level { get { return row.level; } set { row.level = value; } }
        public Row Row => row;
        public object Data { get { return row.grid.GetData(row.Index, Math.Max(row.grid.Tree.Column, row.grid.Cols.Fixed)); } set { row.grid.SetData(row.Index, Math.Max(row.grid.Tree.Column, row.grid.Cols.Fixed), value); } }
        public Node Parent
        {
            get
            {
                for (int i = row.Index - 1; i >= row.grid.Rows.Fixed; i--)
                {
                    var r = row.grid.Rows[i];
                    if (r.IsNode && r.level < row.level) return r.Node;
                }
                return null;
            }
        }
        /// <summary>
        /// Only a flag here: collapsing hides no child rows, unlike C1's grid.
        /// </summary>
        public bool Collapsed { get; set; }
        public bool Expanded { get { return !Collapsed; } set { Collapsed = !value; } }
    }

    public abstract class RowColCollection : IEnumerable
    {
        internal readonly C1FlexGridBase grid;
        internal RowColCollection(C1FlexGridBase g) { grid = g; }
        public int Fixed { get; set; } = 1;
        /// <summary>
        /// Frozen, DefaultSize, MaxSize and MinSize are only stored. No rows or columns freeze and
        /// no sizes are applied, unlike C1's grid.
        /// </summary>
        public int Frozen { get; set; }
        public int DefaultSize { get; set; }
        public int MaxSize { get; set; }
        public int MinSize { get; set; }
        public abstract int Count { get; set; }
        public abstract IEnumerator GetEnumerator();
    }

    public class ColumnCollection : RowColCollection
    {
        readonly Column header;
        internal ColumnCollection(C1FlexGridBase g) : base(g) { header = new Column(g, null, 0); }
        Column Wrap(DataGridViewColumn c) => c.Tag as Column ?? (Column)(c.Tag = new Column(grid, c, 0));

        public override int Count
        {
            get { return grid.BaseColumns.Count + Fixed; }
            set { if (grid.DataSource == null) grid.ColumnCount = Math.Max(0, value - Fixed); }
        }
        public Column this[int i] => i < Fixed ? header : Wrap(grid.BaseColumns[i - Fixed]);
        // As C1's, whose search starts at the fixed column, which has no name: the empty name is that column.
        public Column this[string name]
        {
            get
            {
                if (Fixed > 0 && string.IsNullOrEmpty(name)) return header;
                foreach (DataGridViewColumn c in grid.BaseColumns) if (string.Equals(Wrap(c).Name, name, StringComparison.OrdinalIgnoreCase)) return Wrap(c);
                foreach (DataGridViewColumn c in grid.BaseColumns) if (string.Equals(c.HeaderText, name, StringComparison.OrdinalIgnoreCase)) return Wrap(c);
                throw new ArgumentException("Column not found: " + name);
            }
        }
        public bool Contains(string name) { foreach (DataGridViewColumn c in grid.BaseColumns) if (string.Equals(Wrap(c).Name, name, StringComparison.OrdinalIgnoreCase)) return true; return false; }
        public int IndexOf(string name) => Contains(name) ? this[name].Index : -1;
        public Column Add() { var c = new DataGridViewTextBoxColumn(); grid.BaseColumns.Add(c); return Wrap(c); }
        public Column Insert(int index) { var c = new DataGridViewTextBoxColumn(); grid.BaseColumns.Insert(Math.Max(0, index - Fixed), c); return Wrap(c); }
        public void Remove(int index) { if (index >= Fixed) grid.BaseColumns.RemoveAt(index - Fixed); }
        public void RemoveRange(int index, int count) { for (int i = 0; i < count; i++) Remove(index); }
        public void Move(int from, int to) { this[from].Move(to); }
        public override IEnumerator GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
    }

    public class RowCollection : RowColCollection
    {
        readonly Row header;
        internal RowCollection(C1FlexGridBase g) : base(g) { header = new Row(g, null, 0); }
        Row Wrap(DataGridViewRow r) => r.Tag as Row ?? (Row)(r.Tag = new Row(grid, r, 0));

        public override int Count
        {
            get { return grid.BaseRows.Count + Fixed; }
            set { if (grid.DataSource == null) grid.RowCount = Math.Max(0, value - Fixed); }
        }
        public Row this[int i] => i < Fixed ? header : Wrap(grid.BaseRows[i - Fixed]);
        public Row Add() { int i = grid.BaseRows.Add(); return Wrap(grid.BaseRows[i]); }
        public Row Insert(int index) { grid.BaseRows.Insert(Math.Max(0, index - Fixed), 1); return Wrap(grid.BaseRows[Math.Max(0, index - Fixed)]); }
        public Row InsertNode(int index, int level) { var r = Insert(index); r.IsNode = true; r.Node.Level = level; return r; }
        public void Remove(int index) { if (index >= Fixed) grid.BaseRows.RemoveAt(index - Fixed); }
        public void RemoveRange(int index, int count) { for (int i = 0; i < count; i++) Remove(index); }
        public int IndexOf(Row r) => r.Index;
        public override IEnumerator GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
    }

    public class CellStyle
    {
        public CellStyle() { }
        internal CellStyle(string name) { Name = name; }
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public TextAlignEnum TextAlign { get; set; } = TextAlignEnum.GeneralCenter;
        public string Format { get; set; }
        public Type DataType { get; set; }
        public bool WordWrap { get; set; }
        public string ComboList { get; set; }
        public Image BackgroundImage { get; set; }
        public CellBorder Border { get; } = new CellBorder();

        internal static DataGridViewContentAlignment ToAlignment(TextAlignEnum a)
        {
            switch (a)
            {
                case TextAlignEnum.LeftTop: return DataGridViewContentAlignment.TopLeft;
                case TextAlignEnum.LeftBottom: return DataGridViewContentAlignment.BottomLeft;
                case TextAlignEnum.CenterTop: return DataGridViewContentAlignment.TopCenter;
                case TextAlignEnum.CenterCenter: return DataGridViewContentAlignment.MiddleCenter;
                case TextAlignEnum.CenterBottom: return DataGridViewContentAlignment.BottomCenter;
                case TextAlignEnum.RightTop: return DataGridViewContentAlignment.TopRight;
                case TextAlignEnum.RightCenter: return DataGridViewContentAlignment.MiddleRight;
                case TextAlignEnum.RightBottom: return DataGridViewContentAlignment.BottomRight;
                // The General alignments land here as middle-left, while C1's grid aligns numbers
                // right and text left under them. Apply skips GeneralCenter altogether, so the
                // cell keeps its own alignment.
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        /// <summary>
        /// Carries only colours, font, format and alignment. Word wrap, background image, border,
        /// combo list and data type stay on this object and are not drawn, unlike C1's styles.
        /// </summary>
        internal void Apply(DataGridViewCellStyle s)
        {
            if (!BackColor.IsEmpty) s.BackColor = BackColor;
            if (!ForeColor.IsEmpty) s.ForeColor = ForeColor;
            if (Font != null) s.Font = Font;
            if (!string.IsNullOrEmpty(Format)) s.Format = Format;
            if (TextAlign != TextAlignEnum.GeneralCenter) s.Alignment = ToAlignment(TextAlign);
        }
    }

    public class CellBorder
    {
        public BorderStyleEnum Style { get; set; }
        public Color Color { get; set; }
        public int Width { get; set; }
    }

    public class CellStyleCollection : IEnumerable
    {
        readonly Dictionary<string, CellStyle> styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);
        public CellStyle this[string name] { get { CellStyle s; return styles.TryGetValue(name, out s) ? s : Add(name); } }
        public CellStyle this[CellStyleEnum style] => this[style.ToString()];
        // As C1's, the Normal style draws in the window's text colour (the daily reports tell their data rows by it).
        public CellStyle Add(string name) { var s = new CellStyle(name); if (name == "Normal") s.ForeColor = SystemColors.WindowText; styles[name] = s; return s; }
        /// <summary>
        /// basedOn is ignored, so the new style starts empty. C1's grid copies the base style's
        /// settings into it.
        /// </summary>
        public CellStyle Add(string name, CellStyle basedOn) => Add(name);
        public bool Contains(string name) => styles.ContainsKey(name);
        public void Remove(string name) { styles.Remove(name); }
        public int Count => styles.Count;
        public CellStyle Normal => this["Normal"];
        public CellStyle Alternate => this["Alternate"];
        public CellStyle Fixed => this["Fixed"];
        public CellStyle Highlight => this["Highlight"];
        public CellStyle Focus => this["Focus"];
        public CellStyle Editor => this["Editor"];
        public CellStyle Search => this["Search"];
        public CellStyle Frozen => this["Frozen"];
        public CellStyle EmptyArea => this["EmptyArea"];
        public CellStyle GrandTotal => this["GrandTotal"];
        public CellStyle Subtotal0 => this["Subtotal0"];
        public CellStyle Subtotal1 => this["Subtotal1"];
        public CellStyle Subtotal2 => this["Subtotal2"];
        public CellStyle Subtotal3 => this["Subtotal3"];
        public CellStyle Subtotal4 => this["Subtotal4"];
        public CellStyle Subtotal5 => this["Subtotal5"];
        public IEnumerator GetEnumerator() => styles.Values.GetEnumerator();
    }

    // A block of cells: reading or setting its data, style or text reaches each cell.
    public struct CellRange
    {
        readonly C1FlexGridBase grid;
        public int r1, c1, r2, c2;
        internal CellRange(int row, int col) : this(null, row, col, row, col) { }
        internal CellRange(C1FlexGridBase g, int row1, int col1, int row2, int col2) : this() { grid = g; r1 = row1; c1 = col1; r2 = row2; c2 = col2; }
        public int TopRow => Math.Min(r1, r2);
        public int BottomRow => Math.Max(r1, r2);
        public int LeftCol => Math.Min(c1, c2);
        public int RightCol => Math.Max(c1, c2);
        public bool IsSingleCell => r1 == r2 && c1 == c2;
        public object Data
        {
            get { return grid?.GetData(r1, c1); }
            set { if (grid == null) return; for (int r = TopRow; r <= BottomRow; r++) for (int c = LeftCol; c <= RightCol; c++) grid.SetData(r, c, value); }
        }
        public string DataDisplay => grid?.GetDataDisplay(r1, c1);
        public string Clip { get { return Convert.ToString(Data); } set { Data = value; } }
        public CellStyle Style
        {
            get { return grid == null ? null : Cell(r1, c1)?.Tag as CellStyle; }
            set
            {
                if (grid == null) return;
                for (int r = TopRow; r <= BottomRow; r++)
                    for (int c = LeftCol; c <= RightCol; c++)
                    {
                        var cell = Cell(r, c);
                        if (cell == null) continue;
                        cell.Tag = value;
                        if (value != null) value.Apply(cell.Style);
                    }
            }
        }
        public CellStyle StyleNew { get { var s = Style; if (s == null) Style = s = new CellStyle(); return s; } }
        /// <summary>
        /// Image and UserData stay on this struct and never reach the cells, so a later range over
        /// the same cells does not see them. C1's grid keeps them with the cells.
        /// </summary>
        public Image Image { get; set; }
        public object UserData { get; set; }
        DataGridViewCell Cell(int row, int col)
        {
            int r = row - grid.Rows.Fixed, c = col - grid.Cols.Fixed;
            return r >= 0 && c >= 0 && r < grid.BaseRows.Count && c < grid.BaseColumns.Count ? grid.BaseRows[r].Cells[c] : null;
        }
    }
}
