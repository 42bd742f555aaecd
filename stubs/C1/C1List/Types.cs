// Stands in for the enums, styles, columns and event types of ComponentOne C1.Win.C1List that the combo boxes use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace C1.Win.C1List
{
    public enum LineStyleEnum { None, Single, Double, Raised, Inset }
    public enum ComboStyleEnum { DropdownCombo, SimpleCombo, DropdownList, DropDownList = DropdownList, DropDown = DropdownCombo }
    public enum DataModeEnum { Normal, AddItem, Storage, DataSource = Normal }
    public enum ScrollBarStyleEnum { None, Always, Automatic }
    public enum SortDirEnum { Ascending, Descending }
    public enum DropdownPositionEnum { AutomaticPositioning, UseMaxSize, BelowLeft, BelowRight, AboveLeft, AboveRight, RightDown, LeftDown }
    public enum MatchEntryEnum { None, Standard, Extended }
    public enum MatchColEnum { DisplayMember, LeftVisibleCol, RightVisibleCol, AllCols, CurrentSelectedCol, SpecifiedCol }
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }

    public delegate void OpenEventHandler(object sender, EventArgs e);
    public delegate void CloseEventHandler(object sender, EventArgs e);
    public delegate void FetchRowStyleEventHandler(object sender, FetchRowStyleEventArgs e);

    public class FetchRowStyleEventArgs : EventArgs
    {
        public FetchRowStyleEventArgs(int row, Style style) { Row = row; CellStyle = style; }
        public int Row { get; }
        public Style CellStyle { get; }
    }

    public class Style
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public bool WrapText { get; set; }
    }

    public class GridLines
    {
        public Color Color { get; set; }
        public LineStyleEnum Style { get; set; }
    }

    public class ListScrollBar
    {
        public ScrollBarStyleEnum Style { get; set; } = ScrollBarStyleEnum.Automatic;
    }

    // A list column: caption, field and the selected row's value.
    public class ListDataColumn
    {
        internal readonly ComboBoxContainer owner;
        internal ListDataColumn(ComboBoxContainer o, string field) { owner = o; DataField = field; Caption = field; Display = new C1DisplayColumn(this); }
        public string Caption { get; set; }
        public string DataField { get; set; }
        public string NumberFormat { get; set; }
        public object Value { get { return owner.CellValue(owner.SelectedIndex, DataField); } set { owner.SetCellValue(owner.SelectedIndex, DataField, value); } }
        public string Text { get { return Convert.ToString(Value); } set { Value = value; } }
        public object CellValue(int row) => owner.CellValue(row, DataField);
        public string CellText(int row) => Convert.ToString(owner.CellValue(row, DataField));
        internal C1DisplayColumn Display;
        public override string ToString() => Caption;
    }

    public class C1DisplayColumn
    {
        internal C1DisplayColumn(ListDataColumn d) { DataColumn = d; }
        public ListDataColumn DataColumn { get; }
        public string Name => DataColumn.Caption;
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public int MinWidth { get; set; }
        public bool AllowSizing { get; set; } = true;
        public Style Style { get; } = new Style();
        public Style HeadingStyle { get; } = new Style();
        public GridLines ColumnDivider { get; } = new GridLines();
        /// <summary>
        /// Does nothing in this stub, unlike C1's, which sizes the column to fit its content.
        /// </summary>
        public void AutoSize() { }
    }

    public class C1DataColumnCollection : IEnumerable
    {
        internal readonly List<ListDataColumn> list = new List<ListDataColumn>();
        readonly ComboBoxContainer owner;
        internal C1DataColumnCollection(ComboBoxContainer o) { owner = o; }
        public int Count => list.Count;
        public ListDataColumn this[int i] => list[i];
        public ListDataColumn this[string name] => Find(name) ?? throw new ArgumentException("Column not found: " + name);
        internal ListDataColumn Find(string name) => list.Find(c => string.Equals(c.DataField, name, StringComparison.OrdinalIgnoreCase)) ?? list.Find(c => string.Equals(c.Caption, name, StringComparison.OrdinalIgnoreCase));
        public ListDataColumn Add(string field) { var c = new ListDataColumn(owner, field); list.Add(c); owner.ColumnAdded(c); return c; }
        public int Add(ListDataColumn c) { list.Add(c); owner.ColumnAdded(c); return list.Count - 1; }
        public void Clear() { list.Clear(); }
        public void RemoveAt(int i) { list.RemoveAt(i); }
        public bool Contains(string name) => Find(name) != null;
        public int IndexOf(ListDataColumn c) => list.IndexOf(c);
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class C1DisplayColumnCollection : IEnumerable
    {
        readonly C1DataColumnCollection cols;
        internal C1DisplayColumnCollection(C1DataColumnCollection c) { cols = c; }
        public int Count => cols.Count;
        public C1DisplayColumn this[int i] => cols[i].Display;
        public C1DisplayColumn this[string name] => cols[name].Display;
        public IEnumerator GetEnumerator() { foreach (ListDataColumn c in cols) yield return c.Display; }
    }

    public class Split
    {
        internal Split(C1DataColumnCollection c) { DisplayColumns = new C1DisplayColumnCollection(c); }
        public C1DisplayColumnCollection DisplayColumns { get; }
        public ListScrollBar HScrollBar { get; } = new ListScrollBar();
        public ListScrollBar VScrollBar { get; } = new ListScrollBar();
        public bool AllowColMove { get; set; }
        public bool AllowColSelect { get; set; }
        public bool ExtendRightColumn { get; set; }
        public Style Style { get; } = new Style();
    }

    public class SplitCollection : IEnumerable
    {
        readonly Split split;
        internal SplitCollection(C1DataColumnCollection c) { split = new Split(c); }
        /// <summary>
        /// This stub always has one split, which the indexer returns for any index, while a C1 list
        /// can be divided into several splits.
        /// </summary>
        public int Count => 1;
        public Split this[int i] => split;
        public IEnumerator GetEnumerator() { yield return split; }
    }
}
