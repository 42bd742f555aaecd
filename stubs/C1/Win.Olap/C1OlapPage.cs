// Stands in for the ComponentOne OLAP page (C1.Win.Olap, C1.Olap): no pivot engine; the raw data grid shows the data source, the print document prints it as text.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Olap
{
    public enum ShowTotals { None, GrandTotals, Subtotals }
}

namespace C1.Win.Olap
{
    public enum ChartType { Bar, Column, Area, Line, Scatter }

    public class C1OlapFieldList
    {
        public int MaxItems { get; set; }
    }

    public class C1OlapEngine
    {
        public C1OlapFieldList ValueFields { get; } = new C1OlapFieldList();
        public C1.Olap.ShowTotals ShowTotalsRows { get; set; }
        public C1.Olap.ShowTotals ShowTotalsColumns { get; set; }
        public bool ShowZeros { get; set; }
    }

    public class C1OlapChart : Control
    {
        public bool Stacked { get; set; }
        public bool ShowTitle { get; set; }
        public bool ShowGridLines { get; set; }
        public bool ChartTotals { get; set; }
    }

    /// <summary>A FlexGrid; sorting is switched on and off as a whole.</summary>
    public class C1OlapGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
        public new bool AllowSorting { get { return base.AllowSorting != C1.Win.C1FlexGrid.AllowSortingEnum.None; } set { base.AllowSorting = value ? C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn : C1.Win.C1FlexGrid.AllowSortingEnum.None; } }
    }

    /// <summary>The page: a toolbar over tabs for the (empty) pivot grid, the chart and the raw data.</summary>
    public class C1OlapPage : UserControl, ISupportInitialize
    {
        object dataSource;
        public ToolStrip ToolStrip { get; } = new ToolStrip();
        public TabControl TabControl { get; } = new TabControl { Dock = DockStyle.Fill };
        public C1OlapGrid OlapGrid { get; } = new C1OlapGrid { Dock = DockStyle.Fill, ReadOnly = true };
        public C1OlapChart OlapChart { get; } = new C1OlapChart { Dock = DockStyle.Fill };
        public C1OlapGrid RawDataGrid { get; } = new C1OlapGrid { Dock = DockStyle.Fill, ReadOnly = true };
        /// <summary>
        /// The engine's settings are only stored; nothing in this stub reads them, so they change
        /// nothing on screen.
        /// </summary>
        public C1OlapEngine OlapEngine { get; } = new C1OlapEngine();
        public C1.Win.C1Chart.ColorGeneration Palette { get; set; }
        public ChartType ChartType { get; set; }
        /// <summary>
        /// Setting ViewDefinition only stores the text; no view is built from it.
        /// </summary>
        public string ViewDefinition { get; set; }

        public C1OlapPage()
        {
            foreach (var page in new[] { Tuple.Create("Grid", (Control)OlapGrid), Tuple.Create("Chart", (Control)OlapChart), Tuple.Create("Raw Data", (Control)RawDataGrid) })
            {
                TabPage p = new TabPage(page.Item1);
                p.Controls.Add(page.Item2);
                TabControl.TabPages.Add(p);
            }
            Controls.Add(TabControl);
            Controls.Add(ToolStrip);
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; RawDataGrid.DataSource = value; } }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Prints the page's raw data as text lines, with header and footer ("&amp;[Page]" becomes the page number).</summary>
    public class C1OlapPrintDocument : PrintDocument
    {
        readonly C1OlapPage page;
        string[] lines;
        int next, pageNo;
        public string HeaderText { get; set; }
        public string FooterText { get; set; }
        public Font HeaderFont { get; set; }
        public Font FooterFont { get; set; }
        public bool HeaderSeparator { get; set; }

        public C1OlapPrintDocument(C1OlapPage page) { this.page = page; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            DataGridView g = page.RawDataGrid;
            var cols = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            lines = new[] { string.Join("\t", cols.Select(c => c.HeaderText)) }
                .Concat(g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join("\t", cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue))))).ToArray();
            next = 0; pageNo = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            pageNo++;
            Font body = page.Font;
            Rectangle m = e.MarginBounds;
            if (!string.IsNullOrEmpty(HeaderText)) e.Graphics.DrawString(HeaderText, HeaderFont ?? body, Brushes.Black, new RectangleF(m.Left, e.PageBounds.Top + 20, m.Width, m.Top - e.PageBounds.Top - 20));
            float y = m.Top, h = body.GetHeight(e.Graphics);
            while (next < lines.Length && y + h <= m.Bottom) { e.Graphics.DrawString(lines[next++], body, Brushes.Black, m.Left, y); y += h; }
            if (!string.IsNullOrEmpty(FooterText)) e.Graphics.DrawString(FooterText.Replace("&[Page]", pageNo.ToString()), FooterFont ?? body, Brushes.Black, m.Left, m.Bottom + 10);
            e.HasMorePages = next < lines.Length;
        }
    }

    public class C1OlapPrintPreviewDialog : PrintPreviewDialog { }
}
