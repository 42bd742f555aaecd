// Stands in for ComponentOne C1.Win.C1List.C1Combo: a multi-column list on a ComboBox, filled from a DataTable or by AddItem.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1List
{
    // The combo itself; the list's rows are a DataTable (the given one, or one filled by AddItem).
    public class ComboBoxContainer : ComboBox
    {
        DataTable items;
        DataModeEnum dataMode;
        string displayMember = "", valueMember = "";

        public event System.ComponentModel.CancelEventHandler BeforeOpen;
        public event OpenEventHandler Open;
        public event CloseEventHandler Close;
        public event FetchRowStyleEventHandler FetchRowStyle;

        public ComboBoxContainer()
        {
            Columns = new C1DataColumnCollection(this);
            Splits = new SplitCollection(Columns);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public C1DataColumnCollection Columns { get; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SplitCollection Splits { get; }
        public C1DisplayColumnCollection DisplayColumns => Splits[0].DisplayColumns;

        // The table behind the list, whatever was given (DataTable, DataView, DataSet with DataMember).
        internal DataTable Table
        {
            get
            {
                var ds = base.DataSource;
                if (ds is DataTable) return (DataTable)ds;
                if (ds is DataView) return ((DataView)ds).Table;
                if (ds is DataSet && ((DataSet)ds).Tables.Count > 0) return string.IsNullOrEmpty(DataMember) ? ((DataSet)ds).Tables[0] : ((DataSet)ds).Tables[DataMember];
                return null;
            }
        }

        internal object CellValue(int row, string field)
        {
            if (row < 0 || row >= Items.Count) return DBNull.Value;
            var v = Items[row] as DataRowView;
            return v != null && v.Row.Table.Columns.Contains(field) ? v[field] : DBNull.Value;
        }

        internal void SetCellValue(int row, string field, object value)
        {
            var v = row >= 0 && row < Items.Count ? Items[row] as DataRowView : null;
            if (v != null && v.Row.Table.Columns.Contains(field)) v[field] = value ?? DBNull.Value;
        }

        internal void ColumnAdded(ListDataColumn c)
        {
            if (items != null && !items.Columns.Contains(c.DataField)) items.Columns.Add(c.DataField);
        }

        void Rebuild()
        {
            Columns.list.RemoveAll(c => Table != null && !Table.Columns.Contains(c.DataField));
            if (Table != null) foreach (DataColumn dc in Table.Columns) if (!Columns.Contains(dc.ColumnName)) Columns.list.Add(new ListDataColumn(this, dc.ColumnName) { Caption = dc.Caption });
            string dm = displayMember != "" ? displayMember : Columns.Count > 0 ? Columns[0].DataField : "";
            string vm = valueMember != "" ? valueMember : dm;
            if (Table != null && dm != "" && !Table.Columns.Contains(dm)) dm = "";
            if (Table != null && vm != "" && !Table.Columns.Contains(vm)) vm = dm;
            base.DisplayMember = dm;
            base.ValueMember = vm;
        }

        public new object DataSource
        {
            get { return dataMode == DataModeEnum.AddItem ? null : base.DataSource; }
            set { base.DataSource = value; Rebuild(); }
        }
        public string DataMember { get; set; } = "";
        public new string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; if (base.DataSource != null) Rebuild(); } }
        public new string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; if (base.DataSource != null) Rebuild(); } }
        // As .NET's ListControl (a DataView's Find): a value column of text finds a value by its text, so a bound char 'B' picks the item "B" (Mono's compares by Equals alone).
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set { base.SelectedValue = value != null && !(value is DBNull) && Table != null && Table.Columns.Contains(base.ValueMember) && Table.Columns[base.ValueMember].DataType == typeof(string) ? value.ToString() : value; }
        }

        public DataModeEnum DataMode
        {
            get { return dataMode; }
            set
            {
                dataMode = value;
                if (value != DataModeEnum.AddItem || items != null) return;
                items = new DataTable("Items");
                foreach (ListDataColumn c in Columns) items.Columns.Add(c.DataField);
                base.DataSource = items;
                Rebuild();
            }
        }

        public char AddItemSeparator { get; set; } = ';';
        // The column count AddItem rows are given; AddItem adds the columns its text needs anyway.
        public int AddItemCols { get; set; }

        // Adds one list row; the text holds the columns' values split by AddItemSeparator.
        public void AddItem(string text)
        {
            if (items == null) DataMode = DataModeEnum.AddItem;
            var parts = (text ?? "").Split(AddItemSeparator);
            while (items.Columns.Count < parts.Length) Columns.Add("Column" + (items.Columns.Count + 1));
            var r = items.NewRow();
            for (int i = 0; i < parts.Length; i++) r[i] = parts[i];
            items.Rows.Add(r);
            if (base.DisplayMember == "") Rebuild();
        }
        public void AddItemTitles(string titles)
        {
            if (items == null) DataMode = DataModeEnum.AddItem;
            var parts = (titles ?? "").Split(AddItemSeparator);
            for (int i = 0; i < parts.Length; i++) if (i < Columns.Count) Columns[i].Caption = parts[i]; else Columns.Add(parts[i]);
            Rebuild();
        }
        public void RemoveItem(int index) { if (items != null && index >= 0 && index < items.Rows.Count) items.Rows.RemoveAt(index); }
        public void ClearItems() { items?.Rows.Clear(); }
        public void ClearFields() { Columns.Clear(); items?.Columns.Clear(); }
        public int ListCount => Items.Count;
        // As C1's, whose editor shows the selected row: a text that is no row's leaves no row selected (Mono's ComboBox keeps its
        // row, so a list refilled and given back its empty text kept the row it had bound to, which the text no longer showed).
        public override string Text { get { return base.Text; } set { if (SelectedIndex >= 0 && FindStringExact(value ?? "") < 0) SelectedIndex = -1; base.Text = value; } }

        // Sorts the list on a field.
        public void Sort(string field, SortDirEnum dir)
        {
            var t = Table;
            if (t == null || !t.Columns.Contains(field)) return;
            var sel = SelectedValue;
            base.DataSource = new DataView(t, "", field + (dir == SortDirEnum.Descending ? " DESC" : ""), DataViewRowState.CurrentRows);
            Rebuild();
            if (sel != null) SelectedValue = sel;
        }

        public new ComboStyleEnum DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? ComboStyleEnum.DropdownList : base.DropDownStyle == ComboBoxStyle.Simple ? ComboStyleEnum.SimpleCombo : ComboStyleEnum.DropdownCombo; }
            set { base.DropDownStyle = value == ComboStyleEnum.DropdownList ? ComboBoxStyle.DropDownList : value == ComboStyleEnum.SimpleCombo ? ComboBoxStyle.Simple : ComboBoxStyle.DropDown; }
        }
        public new short MaxDropDownItems { get { return (short)base.MaxDropDownItems; } set { if (value > 0) base.MaxDropDownItems = Math.Min((int)value, 100); } }
        // No row (-1) stays so, as in .NET, whose list leaves its data's position alone for it: Mono's moves the position to -1,
        // which the data keeps at row 0, and follows it back there.
        bool none;
        public override int SelectedIndex { get { return base.SelectedIndex; } set { if (none) return; none = value == -1; try { base.SelectedIndex = value; } finally { none = false; } } }
        // A list read anew (not one filled by AddItem, which shows no row until one is picked) keeps the row the combo had at its
        // data's position, as .NET's and C1's (which follow that position):
        // Mono's refills its items with no row, saying nothing and keeping the row's text, so a caller's SelectedIndex = -1
        // after it changed nothing and the text stayed (a new entry's party box showed the first party).
        protected override void SetItemsCore(System.Collections.IList value) { int row = SelectedIndex; base.SetItemsCore(value); if (row >= 0 && SelectedIndex < 0 && DataManager != null && dataMode != DataModeEnum.AddItem) SelectedIndex = DataManager.Position; }
        public int Row { get { return SelectedIndex; } set { if (value >= -1 && value < Items.Count) SelectedIndex = value; } }
        public int Bookmark { get { return SelectedIndex; } set { Row = value; } }
        public int ListIndex => SelectedIndex;
        public bool IsDroppedDown => DroppedDown;
        public void OpenCombo() { DroppedDown = true; }
        public void CloseCombo() { DroppedDown = false; }

        // As C1's: the button and F4 (or Alt+Down) open the list, raising BeforeOpen first, even while it is empty (Mono's
        // ComboBox opens none on F4, and for an empty one's button raises DropDown only).
        bool opening;
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if ((e.KeyCode == Keys.F4 || e.KeyData == (Keys.Alt | Keys.Down)) && !DroppedDown) DroppedDown = true; }
        protected override void OnDropDown(EventArgs e)
        {
            if (Items.Count == 0 && !opening) { opening = true; DroppedDown = true; opening = false; return; }
            var a = new System.ComponentModel.CancelEventArgs();
            BeforeOpen?.Invoke(this, a);
            base.OnDropDown(e);
            Open?.Invoke(this, e);
        }
        protected override void OnDropDownClosed(EventArgs e) { base.OnDropDownClosed(e); Close?.Invoke(this, e); }
        // As C1's (and .NET's ListControl): a new row is a new SelectedValue, which a binding of it writes to its source (Mono's ComboBox does not say so);
        // and its text a new Text, said before the row's own handlers run (Mono's, having said "" for a cleared row without keeping it, says nothing when
        // the row it last kept is picked again, so a binding of Text kept "" and gave it back to the combo at the row's next change).
        string textSaid = "";
        protected override void OnTextChanged(EventArgs e) { textSaid = Text; base.OnTextChanged(e); }
        protected override void OnSelectedIndexChanged(EventArgs e) { if (Text != textSaid) OnTextChanged(e); base.OnSelectedIndexChanged(e); OnSelectedValueChanged(e); }

        public bool AutoCompletion { get; set; }
        // As C1's with AutoCompletion: a character typed makes the text before the caret the start of the first row whose
        // display text starts with it; that row is selected and its text shown, the rest selected (typed over by the next key),
        // so Tab or Enter keeps it.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!AutoCompletion || e.Handled || char.IsControl(e.KeyChar) || base.DropDownStyle == ComboBoxStyle.DropDownList) return;
            string typed = Text.Substring(0, SelectionStart) + e.KeyChar;
            int row = FindString(typed);
            if (row < 0) return;
            SelectedIndex = row;
            base.Text = GetItemText(Items[row]);
            Select(typed.Length, base.Text.Length - typed.Length);
            e.Handled = true;
        }
        public bool AutoDropDown { get; set; }
        public bool AutoSelect { get; set; }
        public string Caption { get; set; }
        public int CaptionHeight { get; set; }
        public int ColumnCaptionHeight { get; set; }
        public int ColumnFooterHeight { get; set; }
        public bool ColumnHeaders { get; set; }
        public bool ColumnFooters { get; set; }
        public int ColumnWidth { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public bool CheckTextValidation { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public DropdownPositionEnum DropdownPosition { get; set; }
        public Color EditorBackColor { get { return BackColor; } set { BackColor = value; } }
        public Color EditorForeColor { get { return ForeColor; } set { ForeColor = value; } }
        public Font EditorFont { get { return Font; } set { Font = value; } }
        public int EditorHeight { get; set; }
        public bool ExtendRightColumn { get; set; }
        public bool FetchRowStyles { get; set; }
        public bool AlternatingRows { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowColMove { get; set; }
        public bool AllowColSelect { get; set; }
        public bool AllowRowSizing { get; set; }
        public int ContentHeight { get; set; }
        public bool LimitToList { get; set; }
        public bool ReadOnly { get; set; }
        public long MatchEntryTimeout { get; set; }
        public MatchEntryEnum MatchEntry { get; set; }
        public MatchColEnum MatchCol { get; set; }
        public Cursor MouseCursor { get; set; }
        public GridLines RowDivider { get; } = new GridLines();
        public Color RowSubDividerColor { get; set; }
        public bool ScrollTips { get; set; }
        public bool SuperBack { get; set; }
        public bool ValueTranslate { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public List<Image> Images { get; } = new List<Image>();
        public string PropBag { get; set; }
        public ListScrollBar HScrollBar => Splits[0].HScrollBar;
        public ListScrollBar VScrollBar => Splits[0].VScrollBar;
        public Style Style { get; set; } = new Style();
        public Style HeadingStyle { get; set; } = new Style();
        public Style CaptionStyle { get; set; } = new Style();
        public Style EvenRowStyle { get; set; } = new Style();
        public Style OddRowStyle { get; set; } = new Style();
        public Style FooterStyle { get; set; } = new Style();
        public Style HighLightRowStyle { get; set; } = new Style();
        public Style RecordSelectorStyle { get; set; } = new Style();
        public Style SelectedStyle { get; set; } = new Style();
        public Style InactiveStyle { get; set; } = new Style();
    }

    public class C1Combo : ComboBoxContainer, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        // The designer code of the project's combos styles the list part through this field; in
        // the stand-in the list is the combo itself.
        protected internal C1Combo _dropDownList { get { return this; } }

        public ComboStyleEnum ComboStyle { get { return DropDownStyle; } set { DropDownStyle = value; } }
    }

    // The text editor of the combo (named by screens that check the active control's type).
    public class EditorCtrl : TextBox { }
}

namespace C1.Win.C1List.ListBase
{
    // Home of the list's base types; the screens name this namespace only in a using.
    internal class ListBaseMarker { }
}
