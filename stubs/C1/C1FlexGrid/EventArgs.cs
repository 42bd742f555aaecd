// Stands in for the event arguments and handlers of ComponentOne C1.Win.C1FlexGrid.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public delegate void BeforeMouseDownEventHandler(object sender, BeforeMouseDownEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);

    public class BeforeMouseDownEventArgs : EventArgs
    {
        public BeforeMouseDownEventArgs(MouseButtons button, int clicks, int x, int y) { Button = button; Clicks = clicks; X = x; Y = y; }
        public MouseButtons Button { get; }
        public int Clicks { get; }
        public int X { get; }
        public int Y { get; }
        public bool Cancel { get; set; }
    }

    public class OwnerDrawCellEventArgs : EventArgs
    {
        public OwnerDrawCellEventArgs(Graphics g, int row, int col, Rectangle bounds, CellStyle style, string text) { Graphics = g; Row = row; Col = col; Bounds = bounds; Style = style; Text = text; }
        public Graphics Graphics { get; }
        public int Row { get; }
        public int Col { get; }
        public Rectangle Bounds { get; }
        public CellStyle Style { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool Handled { get; set; }
        /// <summary>
        /// Draws nothing here. In C1's grid it paints the cell at once from the event's style and
        /// text.
        /// </summary>
        public void DrawCell() { }
    }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }

    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange) { OldRange = oldRange; NewRange = newRange; }
        public CellRange OldRange { get; }
        public CellRange NewRange { get; }
        public bool Cancel { get; set; }
    }

    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col, SortFlags order) { Col = col; Order = order; }
        public int Col { get; }
        public SortFlags Order { get; set; }
        public bool Cancel { get; set; }
        /// <summary>
        /// Never read here, unlike C1's grid, where a handler setting it skips the grid's own sort.
        /// </summary>
        public bool Handled { get; set; }
    }
}
