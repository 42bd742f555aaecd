// Stands in for ComponentOne C1.Win.C1TrueDBGrid.C1TrueDBGrid: the editing grid, raising its events from the DataGridView's.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid.BaseGrid;

namespace C1.Win.C1TrueDBGrid
{
    public class C1TrueDBGrid : Frame
    {
        int lastRow = -1, lastCol = -1;
        bool dirty, rowDirty;

        public event RowColChangeEventHandler RowColChange;
        public event BeforeColEditEventHandler BeforeColEdit;
        public event ColEventHandler AfterColEdit;
        public event BeforeColUpdateEventHandler BeforeColUpdate;
        public event ColEventHandler AfterColUpdate;
        public event ColEventHandler ButtonClick;
        public event ColEventHandler HeadClick;
        public event ColEventHandler ComboSelect;
        public event CancelEventHandler BeforeDelete;
        public event EventHandler AfterDelete;
        public event CancelEventHandler BeforeInsert;
        public event EventHandler AfterInsert;
        public event EventHandler OnAddNew;
        public event CancelEventHandler BeforeRowColChange;
        public event CancelEventHandler SelChange;
        public event FetchRowStyleEventHandler FetchRowStyle;
        public event FetchCellStyleEventHandler FetchCellStyle;
        public event FetchCellTipsEventHandler FetchCellTips;
        public event ErrorEventHandler Error;
        public event EventHandler Change;
        public event EventHandler AfterUpdate;

        public C1TrueDBGrid()
        {
            base.CurrentCellChanged += (s, e) =>
            {
                // A list read anew (a reset, as DataTable.AcceptChanges gives) takes the current cell away while Mono's grid makes its rows
                // again, then puts it back: C1's current row stays, no RowColChange (a handler that accepts the changes would loop).
                if (CurrentCellAddress.Y < 0 || CurrentCellAddress.Y == lastRow && CurrentCellAddress.X == lastCol) return;
                // C1's grid always has a current column (the first, before any other), so LastCol is never -1.
                var a = new RowColChangeEventArgs(lastRow, Math.Max(lastCol, 0));
                lastRow = CurrentCellAddress.Y; lastCol = CurrentCellAddress.X;
                if (!binding) AfterMove(() => RowColChange?.Invoke(this, a));
            };
            base.CellBeginEdit += (s, e) =>
            {
                var d = DisplayOf(e.ColumnIndex);
                if (d != null && !d.AllowFocus) { e.Cancel = true; return; }
                // C1's AddNew row is a row of the bound list as soon as its editing begins.
                var cm = ListManager;
                if (cm != null && e.RowIndex < cm.Count && (cm.List[e.RowIndex] as System.Data.DataRowView)?.IsNew == true) cm.EndCurrentEdit();
                var a = new BeforeColEditEventArgs(e.ColumnIndex, d, '\0');
                OnBeforeColEdit(a);
                e.Cancel = a.Cancel;
                var dd = Columns[e.ColumnIndex].DropDown;
                if (!e.Cancel && dd != null) { dd.Open(this, e.RowIndex, e.ColumnIndex); e.Cancel = true; }
            };
            // After the edited value is in the cell: AfterColUpdate when it changed, then AfterColEdit.
            base.CellEndEdit += (s, e) =>
            {
                if (dirty)
                {
                    dirty = false;
                    OnAfterColUpdate(new ColEventArgs(e.ColumnIndex, DisplayOf(e.ColumnIndex)));
                }
                AfterColEdit?.Invoke(this, new ColEventArgs(e.ColumnIndex, DisplayOf(e.ColumnIndex)));
            };
            base.CellValidating += (s, e) =>
            {
                var rc = new CancelEventArgs();
                BeforeRowColChange?.Invoke(this, rc);
                if (rc.Cancel) { e.Cancel = true; return; }
                bool changed = IsCurrentCellDirty || IsCurrentCellInEditMode && Convert.ToString(e.FormattedValue) != Convert.ToString(Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue);
                if (!changed) return;
                var a = new BeforeColUpdateEventArgs(e.ColumnIndex, DisplayOf(e.ColumnIndex), Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                OnBeforeColUpdate(a);
                if (a.Cancel) { e.Cancel = true; return; }
                dirty = rowDirty = true;
            };
            base.CellMouseClick += (s, e) =>
            {
                var d = DisplayOf(e.ColumnIndex);
                if (e.RowIndex >= 0 && d != null && d.Button && e.X >= Columns[e.ColumnIndex].col.Width - 18)
                    ButtonClick?.Invoke(this, new ColEventArgs(e.ColumnIndex, d));
            };
            base.CellPainting += (s, e) =>
            {
                var d = DisplayOf(e.ColumnIndex);
                if (e.RowIndex < 0 || d == null || !d.Button || !(d.ButtonAlways || e.RowIndex == CurrentCellAddress.Y)) return;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                var r = new Rectangle(e.CellBounds.Right - 18, e.CellBounds.Top + 1, 17, e.CellBounds.Height - 3);
                ControlPaint.DrawButton(e.Graphics, r, ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, "...", Font, r, ForeColor);
                e.Handled = true;
            };
            base.ColumnHeaderMouseClick += (s, e) => HeadClick?.Invoke(this, new ColEventArgs(e.ColumnIndex, DisplayOf(e.ColumnIndex)));
            base.UserDeletingRow += (s, e) =>
            {
                var a = new CancelEventArgs();
                OnBeforeDelete(a);
                e.Cancel = a.Cancel;
            };
            base.RowValidated += (s, e) =>
            {
                if (!rowDirty) return;
                rowDirty = false;
                AfterUpdate?.Invoke(this, EventArgs.Empty);
            };
            base.UserDeletedRow += (s, e) => AfterDelete?.Invoke(this, EventArgs.Empty);
            base.UserAddedRow += (s, e) => RaiseAddNew();
            // As C1's: when the user selects, not as binding or disposing the grid moves its selection.
            base.SelectionChanged += (s, e) => { if (ContainsFocus) SelChange?.Invoke(this, new CancelEventArgs()); };
            base.CellFormatting += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                var dc = e.ColumnIndex < Columns.Count ? Columns[e.ColumnIndex] : null;
                object shown = dc == null ? null : dc.DropDown != null && dc.DropDown.ValueTranslate ? dc.DropDown.Translate(e.Value) : dc.ValueItems.Translate ? dc.ValueItems.TranslateValue(e.Value) : null;
                if (shown != null) { e.Value = shown; e.FormattingApplied = true; }
                if (DroppedDown?.Typed != null && dc != null && DroppedDown.Owner == dc.col && e.RowIndex == CurrentCellAddress.Y) { e.Value = DroppedDown.Typed; e.FormattingApplied = true; }
                // A handler reading a cell's text (CellText) formats that cell again: as C1's, which raises no FetchRowStyle for it,
                // that formatting fetches no row style (Mono's grid recursed until the stack overflowed: a list's row colours).
                if (FetchRowStyles && FetchRowStyle != null && !fetchingRowStyle)
                {
                    var a = new FetchRowStyleEventArgs(e.RowIndex, new Style());
                    fetchingRowStyle = true;
                    try { FetchRowStyle(this, a); }
                    finally { fetchingRowStyle = false; }
                    a.CellStyle.Apply(e.CellStyle);
                }
                var d = DisplayOf(e.ColumnIndex);
                if (d != null && d.FetchStyle && FetchCellStyle != null)
                {
                    var a = new FetchCellStyleEventArgs(e.RowIndex, e.ColumnIndex, d, new Style());
                    FetchCellStyle(this, a);
                    a.CellStyle.Apply(e.CellStyle);
                }
            };
            base.CellToolTipTextNeeded += (s, e) =>
            {
                if (FetchCellTips == null || e.RowIndex < 0) return;
                var a = new FetchCellTipsEventArgs(e.RowIndex, e.ColumnIndex, DisplayOf(e.ColumnIndex));
                FetchCellTips(this, a);
                if (a.CellTip != null) e.ToolTipText = a.CellTip;
            };
            base.DataError += (s, e) =>
            {
                var a = new ErrorEventArgs(e.Exception);
                Error?.Invoke(this, a);
                if (!a.Handled) MessageBox.Show(e.Exception.Message, Name);
                e.ThrowException = false;
            };
            base.EditingControlShowing += (s, e) =>
            {
                e.Control.TextChanged -= EditorTextChanged;
                e.Control.TextChanged += EditorTextChanged;
            };
        }

        protected virtual void OnBeforeColEdit(BeforeColEditEventArgs e) { BeforeColEdit?.Invoke(this, e); }
        protected virtual void OnBeforeColUpdate(BeforeColUpdateEventArgs e) { BeforeColUpdate?.Invoke(this, e); }
        protected virtual void OnAfterColUpdate(ColEventArgs e) { AfterColUpdate?.Invoke(this, e); }
        protected virtual void OnBeforeDelete(CancelEventArgs e) { BeforeDelete?.Invoke(this, e); }

        void RaiseAddNew()
        {
            BeforeInsert?.Invoke(this, new CancelEventArgs());
            OnAddNew?.Invoke(this, EventArgs.Empty);
            AfterInsert?.Invoke(this, EventArgs.Empty);
        }

        // Mono's grid adds a data row as soon as its current cell reaches the row kept for adding; where the list's position moves
        // it there before the grid has a row for the list's item at that index (a list read anew), no row is added (C1's AddNew row).
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            var cm = ListManager;
            if (cm != null && cm.Count > NewRowIndex) return;
            added = true;
            base.OnUserAddedRow(e);
        }

        // As it adds that row Mono's grid moves to its first column: the current cell keeps the column it was moved to.
        // A handler of the edited cell's AfterColUpdate, or of RowColChange, may read the list anew (DataTable.AcceptChanges), which
        // rebuilds the rows: Mono's move takes the cell it goes to before it ends the edit, and raises CurrentCellChanged midway, then
        // goes on with cells no longer in the grid. As C1's, the edit ends before the move, and RowColChange is raised once it is done.
        bool added; int moving;
        readonly List<Action> afterMove = new List<Action>();
        void AfterMove(Action raise) { if (moving > 0) afterMove.Add(raise); else raise(); }
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (moving == 0 && IsCurrentCellInEditMode && (columnIndex != CurrentCellAddress.X || rowIndex != CurrentCellAddress.Y) && !EndEdit()) return false;
            if (moving++ == 0) added = false;
            bool moved;
            Action[] raise = null;
            try
            {
                moved = base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
                if (moving == 1 && added && rowIndex >= 0 && columnIndex >= 0 && CurrentCellAddress.X != columnIndex)
                {
                    added = false;
                    moved = base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
                }
            }
            finally { if (--moving == 0) { raise = afterMove.ToArray(); afterMove.Clear(); } }
            if (raise != null) foreach (var r in raise) r();
            return moved;
        }

        // As C1's, the Delete key asks BeforeDelete for the selected rows; Mono's grid deletes them without UserDeletingRow.
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && AllowUserToDeleteRows && !IsCurrentCellInEditMode)
                foreach (DataGridViewRow r in ((DataGridView)this).SelectedRows)
                {
                    if (r.IsNewRow) continue;
                    var a = new DataGridViewRowCancelEventArgs(r);
                    OnUserDeletingRow(a);
                    if (a.Cancel) return true;
                }
            return base.ProcessDataGridViewKey(e);
        }

        // A value picked from a column's drop-down: written to the cell (a new data row when picked on the adding row) before BeforeColUpdate, put back when it cancels.
        internal void Pick(int row, int col, object value)
        {
            if (row < 0 || row >= Rows.Count) return;
            if (Rows[row].IsNewRow)
            {
                var cm = ListManager;
                if (cm == null) return;
                cm.AddNew();
                row = cm.Position;
                RaiseAddNew();
            }
            // As C1 has it, the column's Value is the new value while BeforeColUpdate runs (OldValue the old one), the row's data
            // still the old one until the update.
            object old = Rows[row].Cells[col].Value;
            Row = row;
            var a = new BeforeColUpdateEventArgs(col, DisplayOf(col), old);
            pickRow = row; pickCol = col; picked = value ?? DBNull.Value;
            try { OnBeforeColUpdate(a); } finally { pickRow = pickCol = -1; }
            if (a.Cancel) return;
            Rows[row].Cells[col].Value = value ?? DBNull.Value;
            rowDirty = true;
            OnAfterColUpdate(new ColEventArgs(col, DisplayOf(col)));
        }

        // Mono raises Enter again each time the grid's own editing control takes the focus: Enter is raised once, as focus comes in,
        // and focus that goes to a drop-down list the grid opened stays in the grid, as it does in C1's.
        bool entered;
        internal C1TrueDBDropdown DroppedDown;
        bool fetchingRowStyle;
        protected override void OnEnter(EventArgs e) { if (entered) return; entered = true; base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { if (DroppedDown == null) LeaveGrid(); }
        internal void LeaveGrid() { if (!entered || ContainsFocus) return; entered = false; base.OnLeave(EventArgs.Empty); }

        void EditorTextChanged(object sender, EventArgs e) { if (IsCurrentCellInEditMode) Change?.Invoke(this, e); }

        // A key released in a column's open drop-down list is the grid's, as the cell's keys are in C1's (C1TrueDBDropdown.OnKeyUp).
        internal void ListKeyUp(KeyEventArgs e) { OnKeyUp(e); }

        // The character whose key opened a column's drop-down list (which then has the keyboard) is typed in it.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (DroppedDown != null && !e.Handled) DroppedDown.OnKeyPress(e);
        }

        C1DisplayColumn DisplayOf(int index) => index >= 0 && index < Columns.Count ? Columns[index].display : null;

        // Commits the cell being edited to the data row.
        public void UpdateData()
        {
            if (IsCurrentCellInEditMode) EndEdit();
            var cm = ListManager;
            cm?.EndCurrentEdit();
        }

        [System.ComponentModel.Browsable(false)]
        public bool EditActive
        {
            get { return IsCurrentCellInEditMode; }
            set { if (value) BeginEdit(true); else EndEdit(); }
        }
        public Control Editor => EditingControl;

        public new SelectedRowCollection SelectedRows { get; } = new SelectedRowCollection();
        public bool AllowAddNew { get { return AllowUserToAddRows; } set { AllowUserToAddRows = value; } }
        public bool AllowDelete { get { return AllowUserToDeleteRows; } set { AllowUserToDeleteRows = value; } }
        public bool AllowUpdate { get { return !ReadOnly; } set { ReadOnly = !value; } }
        public bool AllowFilter { get; set; } = true;
        public bool AllowDrag { get; set; }
        public bool FilterBar { get; set; }
        public bool FilterActive { get; set; }
        public bool WrapCellPointer { get; set; }
        public TabActionEnum TabAction { get; set; }
        public DirectionAfterEnterEnum DirectionAfterEnter { get; set; }
        public MarqueeEnum MarqueeStyle
        {
            get { return ((DataGridView)this).SelectionMode == DataGridViewSelectionMode.FullRowSelect ? MarqueeEnum.HighlightRow : MarqueeEnum.DottedCellBorder; }
            set { base.SelectionMode = value == MarqueeEnum.HighlightRow || value == MarqueeEnum.HighlightRowRaiseCell ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect; }
        }
        public new MultiSelectEnum MultiSelect { get { return base.MultiSelect ? MultiSelectEnum.Extended : MultiSelectEnum.None; } set { base.MultiSelect = value != MultiSelectEnum.None; } }
        public string GroupByCaption { get; set; }
        public DataViewEnum DataView { get; set; }

        public int RowBookmark(int row) => row;
        public int DestinationRow { get; set; }
        public int VisibleCols { get { int n = 0; foreach (DataGridViewColumn c in BaseColumns) if (c.Visible) n++; return n; } }
        /// <summary>Rows shown (not hidden), the adding row included.</summary>
        public int VisibleRows => Rows.GetRowCount(DataGridViewElementStates.Visible);
        public Split FocusedSplit => Splits[0];
        /// <summary>The DataGridView's selection mode, which the screens set as such and compare with SelectionModeEnum.</summary>
        public new GridSelectionMode SelectionMode { get { return ((DataGridView)this).SelectionMode; } set { ((DataGridView)this).SelectionMode = value.Mode; } }

        /// <summary>Deletes the current row from the bound data (or the grid's own rows).</summary>
        public void Delete() { Delete(Row); }

        /// <summary>Deletes the given row from the bound data (or the grid's own rows).</summary>
        public void Delete(int row)
        {
            if (row < 0 || row >= Rows.Count || Rows[row].IsNewRow) return;
            var cm = ListManager;
            if (cm != null) cm.RemoveAt(row); else Rows.RemoveAt(row);
        }
    }

    /// <summary>A selection mode given either as a DataGridView mode or as a SelectionModeEnum: full-row selection
    /// is RowRange, full-column selection ColumnRange, any other mode Default. Two DataGridView modes compare as such.</summary>
    public struct GridSelectionMode
    {
        readonly DataGridViewSelectionMode? mode;
        readonly SelectionModeEnum kind;
        GridSelectionMode(DataGridViewSelectionMode? m, SelectionModeEnum k) { mode = m; kind = k; }
        internal DataGridViewSelectionMode Mode => mode ?? (kind == SelectionModeEnum.RowRange ? DataGridViewSelectionMode.FullRowSelect : kind == SelectionModeEnum.ColumnRange ? DataGridViewSelectionMode.FullColumnSelect : DataGridViewSelectionMode.CellSelect);
        public static implicit operator GridSelectionMode(DataGridViewSelectionMode m) =>
            new GridSelectionMode(m, m == DataGridViewSelectionMode.FullRowSelect ? SelectionModeEnum.RowRange : m == DataGridViewSelectionMode.FullColumnSelect ? SelectionModeEnum.ColumnRange : SelectionModeEnum.Default);
        public static implicit operator GridSelectionMode(SelectionModeEnum k) => new GridSelectionMode(null, k);
        public static bool operator ==(GridSelectionMode a, GridSelectionMode b) => a.mode.HasValue && b.mode.HasValue ? a.mode == b.mode : a.kind == b.kind;
        public static bool operator !=(GridSelectionMode a, GridSelectionMode b) => !(a == b);
        public override bool Equals(object o) => o is GridSelectionMode && this == (GridSelectionMode)o;
        public override int GetHashCode() => (int)kind;
    }

    // Print settings; printing a grid is not done here.
    public class PrintInfo
    {
        public enum PageBreaksEnum { None, OnSplit, OnColumn, Rows }
        public enum GridLinesEnum { None, Horizontal, Vertical, Both }
        public enum FillEmptyEnum { None, Column, ExtendAll }
        public PageBreaksEnum PageBreak { get; set; }
        public GridLinesEnum GridLines { get; set; }
        public FillEmptyEnum FillAreaWidth { get; set; }
        public System.Drawing.Printing.PageSettings PageSettings { get; set; }
        public double ZoomFactor { get; set; } = 1;
        public Size Size { get; set; }
        public Point Location { get; set; }
        public string Caption { get; set; }
        public int PageHeaderHeight { get; set; }
        public bool UseGridColors { get; set; }
        public bool PrintEmptyGrid { get; set; }
        public void Print() { }
        public string PageHeader { get; set; }
        public string PageFooter { get; set; }
        public bool RepeatColumnHeaders { get; set; }
        public Style PageHeaderStyle { get; } = new Style();
        public Style PageFooterStyle { get; } = new Style();
        public void PrintPreview() { }
    }
}
