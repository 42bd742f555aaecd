// Stands in for the ComponentOne preview render objects (C1.C1Preview: RenderObject, RenderText, RenderTable, RenderInput*): they keep their content and give it back as text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Text;

namespace C1.C1Preview
{
    /// <summary>
    /// Render objects keep their content and give it back as plain text: a parent joins its visible
    /// children's text line by line, and a table writes one line per visible row, its visible cells
    /// joined by " | ". Styles, widths and spans are kept but never shape that text. A table's rows
    /// and columns grow when read past their end, as a cell read does. Cells are keyed by row and
    /// column packed into one long. Deleting a row or column drops its cells and renumbers the
    /// cells after it, through a callback the table sets on each collection.
    /// </summary>
    public class RenderObject
    {
        public Style Style = new Style();
        public BreakEnum BreakBefore { get; set; }
        public BreakEnum BreakAfter { get; set; }
        public VisibilityEnum Visibility { get; set; }
        public Unit Width { get; set; }
        public RenderObjectCollection Children = new RenderObjectCollection();

        /// <summary>A copy of the object (its styles and children shared).</summary>
        public RenderObject Clone() { return (RenderObject)MemberwiseClone(); }

        /// <summary>The object as plain text, the way the preview shows it.</summary>
        public virtual string GetText()
        {
            return string.Join(Environment.NewLine, Children.Where(c => c.Visibility == VisibilityEnum.Visible).Select(c => c.GetText()));
        }
    }

    public class RenderObjectCollection : Collection<RenderObject> { }

    public class RenderEmpty : RenderObject
    {
        public override string GetText() { return ""; }
    }

    public class RenderText : RenderObject
    {
        public string Text { get; set; }
        public RenderText() : this("") { }
        public RenderText(string text) { Text = text; }
        public RenderText(string text, Font font) : this(text) { Style.Font = font; }
        public RenderText(string text, AlignHorzEnum align) : this(text) { Style.TextAlignHorz = align; }
        public RenderText(string text, Font font, AlignHorzEnum align) : this(text) { Style.Font = font; Style.TextAlignHorz = align; }
        public override string GetText() { return (Text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", Environment.NewLine); }
    }

    /// <summary>A horizontal rule, shown as a line of dashes.</summary>
    public class RenderLine : RenderObject
    {
        public override string GetText() { return new string('-', 80); }
    }

    /// <summary>A picture; the text view shows a placeholder.</summary>
    public class RenderImage : RenderObject
    {
        public Image Image { get; set; }
        public RenderImage() { }
        public RenderImage(Image image) { Image = image; }
        public override string GetText() { return "[image]"; }
    }

    public class RenderInputCheckBox : RenderObject
    {
        public string Text { get; set; }
        public bool Checked { get; set; }
        public RenderInputCheckBox() : this("") { }
        public RenderInputCheckBox(string text) { Text = text; }
        public ContentAlignment CheckAlign { get; set; }
        public override string GetText() { return (Checked ? "[x]" : "[ ]") + Text; }
    }

    public class RenderInputRadioButton : RenderObject
    {
        public string Text { get; set; }
        public bool Checked { get; set; }
        public RenderInputRadioButton() : this("") { }
        public RenderInputRadioButton(string text) { Text = text; }
        public ContentAlignment CheckAlign { get; set; }
        public override string GetText() { return (Checked ? "(o)" : "( )") + Text; }
    }

    public class TableCell
    {
        public Style Style = new Style();
        public Style CellStyle = new Style();
        public string Text { get; set; }
        public RenderObject RenderObject { get; set; }
        public int SpanCols { get; set; } = 1;
        public int SpanRows { get; set; } = 1;
        internal string GetText() { return RenderObject != null ? RenderObject.GetText() : (Text ?? ""); }
    }

    /// <summary>A row or a column of a table.</summary>
    public class TableVector
    {
        public Style Style = new Style();
        public Unit Width { get; set; }
        public Unit Height { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class TableRow : TableVector { }
    public class TableCol : TableVector { }

    /// <summary>Rows or columns; reading past the end adds the missing ones, as cells do.</summary>
    public class TableVectorCollection
    {
        internal readonly List<TableVector> items = new List<TableVector>();
        readonly Func<TableVector> make;
        internal Action<int> deleted;
        internal TableVectorCollection(Func<TableVector> make) { this.make = make; }
        public int Count { get { return items.Count; } set { while (items.Count < value) items.Add(make()); while (items.Count > value) Delete(items.Count - 1); } }
        internal TableVector Get(int index) { if (Count <= index) Count = index + 1; return items[index]; }
        public void Delete(int index) { items.RemoveAt(index); deleted(index); }
        /// <summary>Deletes count rows or columns from index on.</summary>
        public void Delete(int index, int count) { for (int i = 0; i < count && index < items.Count; i++) Delete(index); }
    }

    public class TableRowCollection : TableVectorCollection
    {
        internal TableRowCollection() : base(() => new TableRow()) { }
        public TableRow this[int index] { get { return (TableRow)Get(index); } }
    }

    public class TableColCollection : TableVectorCollection
    {
        internal TableColCollection() : base(() => new TableCol()) { }
        public TableCol this[int index] { get { return (TableCol)Get(index); } }
    }

    public class TableCellCollection
    {
        readonly RenderTable table;
        internal readonly Dictionary<long, TableCell> cells = new Dictionary<long, TableCell>();
        internal TableCellCollection(RenderTable table) { this.table = table; }
        public TableCell this[int row, int col]
        {
            get
            {
                table.Rows.Get(row); table.Cols.Get(col);
                TableCell cell;
                if (!cells.TryGetValue(Key(row, col), out cell)) cells[Key(row, col)] = cell = new TableCell();
                return cell;
            }
        }
        internal static long Key(int row, int col) { return ((long)row << 32) | (uint)col; }
        internal TableCell Find(int row, int col) { TableCell cell; cells.TryGetValue(Key(row, col), out cell); return cell; }
        internal void Shift(bool rows, int index)
        {
            var moved = new Dictionary<long, TableCell>();
            foreach (var kv in cells)
            {
                int r = (int)(kv.Key >> 32), c = (int)(uint)kv.Key;
                int at = rows ? r : c;
                if (at == index) continue;
                if (at > index) { if (rows) r--; else c--; }
                moved[Key(r, c)] = kv.Value;
            }
            cells.Clear();
            foreach (var kv in moved) cells[kv.Key] = kv.Value;
        }
    }

    public class RenderTable : RenderObject
    {
        public TableRowCollection Rows = new TableRowCollection();
        public TableColCollection Cols = new TableColCollection();
        public TableCellCollection Cells;
        public Style CellStyle = new Style();
        public RenderTable()
        {
            Cells = new TableCellCollection(this);
            Rows.deleted = i => Cells.Shift(true, i);
            Cols.deleted = i => Cells.Shift(false, i);
        }

        /// <summary>One line per visible row, its visible cells' text joined by " | ".</summary>
        public override string GetText()
        {
            var sb = new StringBuilder();
            for (int r = 0; r < Rows.Count; r++)
            {
                if (!Rows.items[r].Visible) continue;
                var texts = new List<string>();
                for (int c = 0; c < Cols.Count; c++)
                {
                    if (!Cols.items[c].Visible) continue;
                    TableCell cell = Cells.Find(r, c);
                    texts.Add(cell == null ? "" : cell.GetText().Replace(Environment.NewLine, " "));
                }
                if (sb.Length > 0) sb.Append(Environment.NewLine);
                sb.Append(string.Join(" | ", texts).TrimEnd());
            }
            return sb.ToString();
        }
    }
}
