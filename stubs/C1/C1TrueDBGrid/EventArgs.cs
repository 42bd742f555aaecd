// Stands in for the event arguments and handlers of ComponentOne C1.Win.C1TrueDBGrid.
using System;

namespace C1.Win.C1TrueDBGrid
{
    public delegate void ColEventHandler(object sender, ColEventArgs e);
    public delegate void BeforeColEditEventHandler(object sender, BeforeColEditEventArgs e);
    public delegate void BeforeColUpdateEventHandler(object sender, BeforeColUpdateEventArgs e);
    public delegate void RowColChangeEventHandler(object sender, RowColChangeEventArgs e);
    public delegate void FetchRowStyleEventHandler(object sender, FetchRowStyleEventArgs e);
    public delegate void FetchCellStyleEventHandler(object sender, FetchCellStyleEventArgs e);
    public delegate void FetchCellTipsEventHandler(object sender, FetchCellTipsEventArgs e);
    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
    public delegate void CancelEventHandler(object sender, CancelEventArgs e);
    public delegate void FilterEventHandler(object sender, FilterEventArgs e);

    public class ColEventArgs : EventArgs
    {
        public ColEventArgs(int colIndex, C1DisplayColumn column) { ColIndex = colIndex; Column = column; }
        public int ColIndex { get; }
        public C1DisplayColumn Column { get; }
    }

    public class BeforeColEditEventArgs : ColEventArgs
    {
        public BeforeColEditEventArgs(int colIndex, C1DisplayColumn column, char keyChar) : base(colIndex, column) { KeyChar = keyChar; }
        public char KeyChar { get; }
        public bool Cancel { get; set; }
    }

    public class BeforeColUpdateEventArgs : ColEventArgs
    {
        public BeforeColUpdateEventArgs(int colIndex, C1DisplayColumn column, object oldValue) : base(colIndex, column) { OldValue = oldValue; }
        public object OldValue { get; }
        public bool Cancel { get; set; }
    }

    public class RowColChangeEventArgs : EventArgs
    {
        public RowColChangeEventArgs(int lastRow, int lastCol) { LastRow = lastRow; LastCol = lastCol; }
        public int LastRow { get; }
        public int LastCol { get; }
    }

    public class FetchRowStyleEventArgs : EventArgs
    {
        public FetchRowStyleEventArgs(int row, Style style) { Row = row; CellStyle = style; }
        public int Row { get; }
        public Style CellStyle { get; }
        /// <summary>
        /// Always 0 in this stub, unlike C1, where SplitIndex gives the split whose row style is
        /// being fetched, so a handler that branches on the split only ever sees the first.
        /// </summary>
        public int SplitIndex => 0;
    }

    public class FetchCellStyleEventArgs : EventArgs
    {
        public FetchCellStyleEventArgs(int row, int col, C1DisplayColumn column, Style style) { Row = row; Col = col; Column = column; CellStyle = style; }
        public int Row { get; }
        public int Col { get; }
        public C1DisplayColumn Column { get; }
        public Style CellStyle { get; }
        /// <summary>
        /// Fixed at 0 here as well, whereas C1 reports the split of the cell whose style is being
        /// fetched.
        /// </summary>
        public int Split => 0;
    }

    public class FetchCellTipsEventArgs : EventArgs
    {
        public FetchCellTipsEventArgs(int row, int colIndex, C1DisplayColumn column) { Row = row; ColIndex = colIndex; Column = column; }
        public int Row { get; }
        public int ColIndex { get; }
        public C1DisplayColumn Column { get; }
        public string CellTip { get; set; }
        public bool FetchCellTips { get; set; }
        public Style TipStyle { get; } = new Style();
    }

    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(Exception ex) { Exception = ex; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
        public bool Continue { get; set; }
    }

    public class CancelEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public class FilterEventArgs : EventArgs
    {
        public FilterEventArgs(string condition) { Condition = condition; }
        public string Condition { get; set; }
    }
}
