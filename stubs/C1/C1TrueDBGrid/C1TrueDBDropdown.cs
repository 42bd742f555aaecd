// Stands in for ComponentOne C1.Win.C1TrueDBGrid.C1TrueDBDropdown: a list grid shown under a grid cell whose column names it as DropDown.
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid.BaseGrid;

namespace C1.Win.C1TrueDBGrid
{
    public partial class C1TrueDBDropdown : C1TrueDBGrid
    {
        public event EventHandler DropDownOpen;
        public event EventHandler DropDownClose;

        public C1TrueDBDropdown()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ((DataGridView)this).SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersVisible = false;
            Visible = false;
        }

        public string DisplayMember { get; set; }
        public DropdownWidthEnum DropdownWidth { get; set; }
        public string ValueMember { get; set; }
        public DataGridViewColumn Owner { get; private set; }

        // Shows the list under the cell of the grid; picking a row with Enter or a double-click writes its ValueMember into that cell.
        internal void Open(C1TrueDBGrid grid, int row, int col)
        {
            if (Visible) return;
            Owner = grid.Columns[col].col;
            var host = grid.Parent ?? grid;
            var r = grid.GetCellDisplayRectangle(col, row, false);
            var p = host.PointToClient(grid.PointToScreen(new System.Drawing.Point(r.Left, r.Bottom)));
            if (Parent != host) host.Controls.Add(this);
            Location = p;
            DropDownOpen?.Invoke(this, EventArgs.Empty);
            Visible = true;
            BringToFront();
            this.grid = grid;
            grid.DroppedDown = this;
            Focus();
            pick = () =>
            {
                if (RowCount > 0 && !string.IsNullOrEmpty(ValueMember) && Columns.Contains(ValueMember))
                    grid.Pick(row, col, Columns[ValueMember].CellValue(Row));
                grid.Focus();
                Close();
            };
        }

        Action pick;
        C1TrueDBGrid grid;

        // The DisplayMember text of the list row whose ValueMember equals the value, or null.
        internal object Translate(object value)
        {
            if (value == null || value is DBNull || string.IsNullOrEmpty(DisplayMember) || string.IsNullOrEmpty(ValueMember)) return null;
            var ds = DataSource;
            var t = ds as DataTable ?? (ds as DataView)?.Table ?? (ds is DataSet && ((DataSet)ds).Tables.Count > 0 ? (string.IsNullOrEmpty(DataMember) ? ((DataSet)ds).Tables[0] : ((DataSet)ds).Tables[DataMember]) : null);
            if (t == null || !t.Columns.Contains(ValueMember) || !t.Columns.Contains(DisplayMember)) return null;
            string key = Convert.ToString(value);
            foreach (DataRow r in t.Rows)
                if (r.RowState != DataRowState.Deleted && Convert.ToString(r[ValueMember]) == key) return r[DisplayMember];
            return null;
        }

        void Close()
        {
            if (!Visible) return;
            Visible = false;
            if (grid != null) { grid.DroppedDown = null; if (Typed != null) grid.Invalidate(); grid.LeaveGrid(); }
            Typed = null;
            DropDownClose?.Invoke(this, EventArgs.Empty);
        }

        // The text typed while the list is open (null: none yet), which is the cell's text as in C1's, whose cell keeps the keyboard:
        // the cell shows it, its column's Text gives it, and the key's release is the grid's (its KeyUp handlers may read the list anew);
        // then the first row whose DisplayMember starts with it becomes current (C1's incremental search).
        internal string Typed;
        bool typing;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (grid != null && Visible && (e.KeyChar >= ' ' || e.KeyChar == '\b'))
            {
                Typed = e.KeyChar != '\b' ? Typed + e.KeyChar : string.IsNullOrEmpty(Typed) ? "" : Typed.Substring(0, Typed.Length - 1);
                typing = e.Handled = true;
                grid.InvalidateCell(Owner.Index, grid.CurrentCellAddress.Y);
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (grid == null || !Visible) return;
            grid.ListKeyUp(e);
            bool typed = typing;
            typing = false;
            if (!typed || Typed == null || string.IsNullOrEmpty(DisplayMember) || !Columns.Contains(DisplayMember)) return;
            for (int i = 0; i < RowCount; i++)
                if (Columns[DisplayMember].CellText(i).StartsWith(Typed, StringComparison.OrdinalIgnoreCase)) { Row = i; return; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && pick != null) { e.Handled = true; pick(); return; }
            if (e.KeyCode == Keys.Escape) { e.Handled = true; grid?.Focus(); Close(); return; }
            base.OnKeyDown(e);
        }

        // Enter on the list's last row reaches the grid's own dialog key handling (which ends the edit there) and no KeyDown follows: it picks the row there too.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && pick != null) { pick(); return true; }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0) pick?.Invoke();
        }

        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Close(); }
    }
}
