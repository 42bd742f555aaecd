// Stands in for ComponentOne C1.Win.C1TrueDBGrid columns, splits and value items: views over the DataGridView's columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid.BaseGrid;

namespace C1.Win.C1TrueDBGrid
{
    // A data column: caption, bound field and the current row's value.
    public class C1DataColumn
    {
        internal Frame grid;
        internal DataGridViewColumn col;
        internal C1DisplayColumn display;

        public C1DataColumn() : this("", "", typeof(string)) { }
        public C1DataColumn(string caption, string dataField) : this(caption, dataField, typeof(string)) { }
        public C1DataColumn(string caption, string dataField, Type dataType)
        {
            col = dataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            col.HeaderText = caption; col.DataPropertyName = dataField; col.Name = dataField;
            DataType = dataType;
        }
        internal C1DataColumn(Frame g, DataGridViewColumn c) { grid = g; col = c; DataType = c.ValueType ?? typeof(string); }

        // Takes over a new DataGridView column for the same field, keeping caption, visibility, width, lock and format.
        internal void Rebind(DataGridViewColumn c)
        {
            c.HeaderText = col.HeaderText;
            c.Visible = col.Visible;
            c.Width = col.Width;
            c.ReadOnly = col.ReadOnly;
            c.DefaultCellStyle = col.DefaultCellStyle;
            col = c;
        }

        public string Caption { get { return col.HeaderText; } set { col.HeaderText = value; } }
        public string DataField { get { return col.DataPropertyName; } set { col.DataPropertyName = value; if (string.IsNullOrEmpty(col.Name)) col.Name = value; } }
        // Bound, the column's type is its field's in the list, as C1's takes it from the data source.
        Type dataType;
        public Type DataType
        {
            get
            {
                var cm = grid == null || string.IsNullOrEmpty(DataField) ? null : grid.ListManager;
                return cm?.GetItemProperties().Find(DataField, true)?.PropertyType ?? dataType;
            }
            set { dataType = value; }
        }
        /// <summary>
        /// "Edit Mask" becomes an empty format here, so the cell shows its value without
        /// formatting; C1's uses that setting to format the column by its EditMask.
        /// </summary>
        public string NumberFormat { get { return col.DefaultCellStyle.Format; } set { col.DefaultCellStyle.Format = value == "Edit Mask" ? "" : value; } }
        public object DefaultValue { get; set; }
        public int DataWidth { get; set; }
        public string EditMask { get; set; }
        public string FooterText { get; set; }
        public string FilterText { get; set; }
        public bool FilterDropdown { get; set; }
        public object Tag { get; set; }
        // As C1's, a drop-down a column names shows only as it opens under the column's cell (one made visible stayed over the form).
        C1TrueDBDropdown dropDown;
        public C1TrueDBDropdown DropDown { get { return dropDown; } set { dropDown = value; if (value != null) value.Visible = false; } }
        public Control Editor { get; set; }
        public ValueItems ValueItems { get; } = new ValueItems();
        public int Level { get; set; }

        int RowOf() => grid == null ? -1 : grid.Row;

        // The value of this column in the current row; setting it writes the cell (the adding row of a bound grid has no data row to write to
        // until the user's typing adds it: Mono's grid counts that row as its adding row while it raises UserAddedRow, C1's OnAddNew).
        // As C1's, an empty text empties a column of another type. The current cell, while edited, holds the editor's value (so BeforeColUpdate reads the typed one).
        public object Value
        {
            get { var c = Edited(); if (c == null) return CellValue(RowOf()); try { return c.ParseFormattedValue(grid.EditingControl.Text, c.InheritedStyle, null, null) ?? DBNull.Value; } catch (FormatException) { return grid.EditingControl.Text; } }
            set { if (Edited() != null) grid.EditingControl.Text = Convert.ToString(value); int r = RowOf(); if (grid != null && r >= 0 && r < grid.Rows.Count && !(grid.Rows[r].IsNewRow && grid.DataSource != null && grid.Rows[r].DataBoundItem == null)) grid.Rows[r].Cells[col.Index].Value = value == null || value as string == "" && col.ValueType != null && col.ValueType != typeof(string) ? DBNull.Value : value; }
        }

        DataGridViewCell Edited() => grid != null && grid.IsCurrentCellInEditMode && grid.CurrentCell != null && grid.CurrentCell.ColumnIndex == col.Index && grid.EditingControl != null ? grid.CurrentCell : null;

        // The text shown for the current row (the editor's text while the cell is edited, the text typed while its drop-down is open).
        public string Text
        {
            get
            {
                var dd = (grid as C1TrueDBGrid)?.DroppedDown;
                if (dd != null && dd.Owner == col && dd.Typed != null)
                    return dd.Typed;
                if (Edited() != null)
                    return grid.EditingControl.Text;
                return CellText(RowOf());
            }
            set { Value = value; }
        }

        public object CellValue(int row)
        {
            if (grid == null || col.Index < 0 || row < 0 || row >= grid.Rows.Count) return DBNull.Value;
            if (grid.pickCol == col.Index && grid.pickRow == row) return grid.picked;
            return ItemValue(row) ?? grid.Rows[row].Cells[col.Index].Value ?? DBNull.Value;
        }

        public string CellText(int row)
        {
            if (grid == null || col.Index < 0 || row < 0 || row >= grid.Rows.Count) return "";
            object item = grid.pickCol == col.Index && grid.pickRow == row ? grid.picked : ItemValue(row);
            object v = item == null ? grid.Rows[row].Cells[col.Index].FormattedValue : item is IFormattable ? ((IFormattable)item).ToString(col.DefaultCellStyle.Format, null) : item;
            return v == null ? "" : v.ToString();
        }

        // Mono's grid shows its adding row's defaults while that row is already the list's new item (as it raises UserAddedRow, C1's
        // OnAddNew): the row's values are read from the item.
        object ItemValue(int row)
        {
            var r = grid.Rows[row];
            if (!r.IsNewRow || r.DataBoundItem == null || string.IsNullOrEmpty(col.DataPropertyName)) return null;
            var p = System.ComponentModel.TypeDescriptor.GetProperties(r.DataBoundItem)[col.DataPropertyName];
            return p == null ? null : p.GetValue(r.DataBoundItem) ?? DBNull.Value;
        }

        public override string ToString() => Caption;
    }

    // A displayed column: visibility, width, lock and looks of one data column.
    public class C1DisplayColumn
    {
        internal readonly C1DataColumn data;
        internal C1DisplayColumn(C1DataColumn d) { data = d; }
        DataGridViewColumn col => data.col;

        public C1DataColumn DataColumn => data;
        public string Name { get { return data.Caption; } set { data.Caption = value; } }
        public bool Visible { get { return col.Visible; } set { col.Visible = value; } }
        public int Width { get { return col.Width; } set { if (value > 0) col.Width = value; else col.Visible = false; } }
        public int MinWidth { get { return col.MinimumWidth; } set { col.MinimumWidth = Math.Max(2, value); } }
        public bool Locked { get { return col.ReadOnly; } set { col.ReadOnly = value; } }
        public bool Frozen { get { return col.Frozen; } set { col.Frozen = value; } }
        public bool AllowSizing { get { return col.Resizable != DataGridViewTriState.False; } set { col.Resizable = value ? DataGridViewTriState.True : DataGridViewTriState.False; } }
        public bool AllowFocus { get; set; } = true;
        public bool Button { get; set; }
        public bool ButtonAlways { get; set; }
        public bool ButtonText { get; set; }
        public bool DropDownList { get; set; }
        public bool AutoDropDown { get; set; }
        public bool AutoComplete { get; set; }
        public bool FilterButton { get; set; }
        public bool FetchStyle { get; set; }
        public ColumnMergeEnum Merge { get; set; }
        public GridLines ColumnDivider { get; } = new GridLines();
        public bool HeaderDivider { get; set; } = true;
        public Style Style { get; } = new Style();
        public Style HeadingStyle { get; } = new Style();
        public Style FooterStyle { get; } = new Style();
        public string DataField => data.DataField;
        public string Caption => data.Caption;

        /// <summary>
        /// The condition and style are ignored here, so no cell changes its look; C1's applies the
        /// style to the cells that meet the condition.
        /// </summary>
        public void AddCellStyle(CellStyleFlag condition, Style style) { }
        public void AutoSize() { col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells; int w = col.Width; col.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet; col.Width = w; }
        public override string ToString() => Name;
    }

    public class C1DataColumnCollection : IEnumerable
    {
        readonly Frame grid;
        internal C1DataColumnCollection(Frame g) { grid = g; }

        public int Count => grid.dataColumns.Count;
        public C1DataColumn this[int i] => grid.dataColumns[i];
        public C1DataColumn this[string name] => grid.Find(name) ?? throw new ArgumentException("Column not found: " + name);

        public int Add(C1DataColumn c) { Insert(grid.dataColumns.Count, c); return grid.dataColumns.Count - 1; }
        public void Insert(int index, C1DataColumn c) { grid.pending = c; grid.BaseColumns.Insert(Math.Min(index, grid.BaseColumns.Count), c.col); }
        public void Remove(C1DataColumn c) { grid.BaseColumns.Remove(c.col); }
        public void RemoveAt(int index) { grid.BaseColumns.RemoveAt(index); }
        public void Clear() { grid.BaseColumns.Clear(); }
        public int IndexOf(C1DataColumn c) => grid.dataColumns.IndexOf(c);
        public int IndexOf(string name) => grid.dataColumns.IndexOf(grid.Find(name));
        public bool Contains(string name) => grid.Find(name) != null;
        public IEnumerator GetEnumerator() => grid.dataColumns.ToArray().GetEnumerator();
    }

    // Display columns in the order they are shown.
    public class C1DisplayColumnCollection : IEnumerable
    {
        readonly Frame grid;
        internal C1DisplayColumnCollection(Frame g) { grid = g; }
        List<C1DisplayColumn> Ordered()
        {
            var l = new List<C1DataColumn>(grid.dataColumns);
            l.Sort((a, b) => a.col.DisplayIndex.CompareTo(b.col.DisplayIndex));
            return l.ConvertAll(c => c.display);
        }

        public int Count => grid.dataColumns.Count;
        public C1DisplayColumn this[int i] => Ordered()[i];
        public C1DisplayColumn this[string name] => grid.Columns[name].display;
        public C1DisplayColumn this[C1DataColumn c] => c.display;
        public int IndexOf(C1DisplayColumn c) => Ordered().IndexOf(c);
        public int IndexOf(C1DataColumn c) => Ordered().IndexOf(c.display);
        public void RemoveAt(int i) { this[i].Visible = false; }
        public void Insert(int i, C1DisplayColumn c) { c.Visible = true; c.DataColumn.col.DisplayIndex = Math.Min(i, Count - 1); }
        public IEnumerator GetEnumerator() => Ordered().GetEnumerator();
    }

    public class Split
    {
        readonly Frame grid;
        internal Split(Frame g) { grid = g; DisplayColumns = new C1DisplayColumnCollection(g); }
        public C1DisplayColumnCollection DisplayColumns { get; }
        public SplitRowCollection Rows => new SplitRowCollection(grid);
        public Style Style => grid.Style;
        public Style CaptionStyle { get; } = new Style();
        public string Caption { get; set; }
        public int CaptionHeight { get; set; }
        public int ColumnCaptionHeight { get { return grid.ColumnHeadersHeight; } set { if (value > 0) grid.ColumnHeadersHeight = value; } }
        public bool RecordSelectors { get { return grid.RowHeadersVisible; } set { grid.RowHeadersVisible = value; } }
        public bool AllowColSelect { get; set; }
        public bool AllowColMove { get { return grid.AllowUserToOrderColumns; } set { grid.AllowUserToOrderColumns = value; } }
        public GridScrollBar HScrollBar { get; } = new GridScrollBar();
        public GridScrollBar VScrollBar { get; } = new GridScrollBar();
        public int LeftCol { get { return grid.FirstDisplayedScrollingColumnIndex; } set { if (value >= 0 && value < grid.BaseColumns.Count) grid.FirstDisplayedScrollingColumnIndex = value; } }
        public Rectangle GetCellBounds(int row, int col) => grid.GetCellDisplayRectangle(col, row, false);
    }

    public class SplitRowCollection
    {
        readonly Frame grid;
        internal SplitRowCollection(Frame g) { grid = g; }
        public int Count => grid.RowCount;
        public SplitRow this[int row] => new SplitRow(grid, grid.Rows[row]);
        public void Clear() { }
    }

    // A row of a split. C1's split rows can be hidden, the current one too; a bound DataGridView refuses to hide the row at its
    // list's position (Mono's even with the binding suspended), so that row is hidden as DataGridViewBand hides a band.
    public class SplitRow
    {
        static readonly Action<DataGridViewBand, bool> setBandVisible = BandVisibleSetter();
        readonly Frame grid;
        readonly DataGridViewRow row;
        internal SplitRow(Frame g, DataGridViewRow r) { grid = g; row = r; }

        public bool Visible
        {
            get { return row.Visible; }
            set
            {
                var cm = value ? null : grid.ListManager;
                if (cm == null || cm.Position != row.Index) { row.Visible = value; return; }
                setBandVisible(row, false);
                grid.Invalidate();
            }
        }

        // DataGridViewBand's own Visible setter, called past DataGridViewRow's override.
        static Action<DataGridViewBand, bool> BandVisibleSetter()
        {
            var m = new System.Reflection.Emit.DynamicMethod("SetBandVisible", null, new[] { typeof(DataGridViewBand), typeof(bool) }, typeof(SplitRow), true);
            var il = m.GetILGenerator();
            il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
            il.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
            il.Emit(System.Reflection.Emit.OpCodes.Call, typeof(DataGridViewBand).GetProperty("Visible").GetSetMethod());
            il.Emit(System.Reflection.Emit.OpCodes.Ret);
            return (Action<DataGridViewBand, bool>)m.CreateDelegate(typeof(Action<DataGridViewBand, bool>));
        }
    }

    public class SplitCollection : IEnumerable
    {
        readonly Split split;
        internal SplitCollection(Frame g) { split = new Split(g); }
        /// <summary>
        /// Exactly one split is kept, and every index gives it back; C1's grid can hold several
        /// splits, each its own view of the columns.
        /// </summary>
        public int Count => 1;
        public Split this[int i] => split;
        public Split this[int row, int col] => split;
        public IEnumerator GetEnumerator() { yield return split; }
    }

    public class ValueItem
    {
        public ValueItem() { }
        public ValueItem(string value, object displayValue) { Value = value; DisplayValue = displayValue; }
        public object Value { get; set; }
        public object DisplayValue { get; set; }
    }

    public class ValueItemCollection : CollectionBase
    {
        public ValueItem this[int i] => (ValueItem)List[i];
        public int Add(ValueItem v) => List.Add(v);
    }

    public class ValueItems
    {
        public object DefaultItem { get; set; }
        public PresentationEnum Presentation { get; set; }
        public bool Translate { get; set; }
        public bool Validate { get; set; }
        public bool AnnotatePicture { get; set; }
        public ValueItemCollection Values { get; set; } = new ValueItemCollection();

        // The DisplayValue of the item whose Value matches, or null.
        internal object TranslateValue(object value)
        {
            foreach (ValueItem v in Values) if (Convert.ToString(v.Value) == Convert.ToString(value)) return v.DisplayValue;
            return null;
        }
    }

    public class SelectedRowCollection : CollectionBase
    {
        public int this[int i] => (int)List[i];
        public int Add(int row) => List.Contains(row) ? List.IndexOf(row) : List.Add(row);
        public new void Clear() => List.Clear();
        public bool Contains(int row) => List.Contains(row);
    }
}
