/*
 * Shows one table of a data set and turns its visible contents into files. The three hand-written
 * exports (HTML, RTF and PDF) share VisibleCells, so hidden rows and columns are left out in the
 * same way everywhere. ExportTo asks for a file and picks an exporter by the file's extension.
 * Double-click and Enter on a data row both raise CallDoubleClick. InitializeComponent wires those
 * two handlers, so each constructor has to call it exactly once, or the event would be missed or
 * raised twice.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace ZenroLor
{
    /// <summary>
    /// Report grid: bound to one table of a data set, and raising CallDoubleClick when a data row
    /// is double-clicked or Enter is pressed on it, so a screen can open the row's details.
    /// </summary>
    public partial class BrironexFlexGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
        public delegate void MyEventHandlerOnDoubliCkick(object sender, EventArgs e);
        public event MyEventHandlerOnDoubliCkick CallDoubleClick;

        private System.ComponentModel.IContainer components = null;

        public BrironexFlexGrid()
        {
            InitializeComponent();
        }

        public BrironexFlexGrid(int x, int y, int width, int height, string Name, int TabIndex)
        {
            // Handlers are wired first; the layout values only place and name the grid.
            InitializeComponent();
            this.Location = new Point(x, y);
            this.Size = new Size(width, height);
            this.Name = Name;
            this.TabIndex = TabIndex;
        }

        /// <summary>
        /// Shows the table named TableName of the data set.
        /// </summary>
        public void BindData(DataSet DataSource, string TableName)
        {
            // DataMember is set before DataSource, so assigning the data set binds straight to the
            // named table.
            this.DataMember = TableName;
            this.DataSource = DataSource;
        }

        /// <summary>
        /// The text of the visible columns, row by row, headers first.
        /// </summary>
        private string[][] VisibleCells()
        {
            // The fixed header rows are included because r starts at 0. A null display text
            // becomes "" so the encoders never see null. For example, one header row, three data
            // rows (one hidden) and four columns (one hidden) give three lines of three cells.
            System.Collections.Generic.List<string[]> Lines = new System.Collections.Generic.List<string[]>();
            for (int r = 0; r < this.Rows.Count; r++)
            {
                if (!this.Rows[r].Visible)
                    continue;
                System.Collections.Generic.List<string> Cells = new System.Collections.Generic.List<string>();
                for (int c = 0; c < this.Cols.Count; c++)
                {
                    if (this.Cols[c].Visible)
                        Cells.Add(this.GetDataDisplay(r, c) ?? "");
                }
                Lines.Add(Cells.ToArray());
            }
            return Lines.ToArray();
        }

        public void ExportToHtml(string FileName)
        {
            StringBuilder sb = new StringBuilder("<html><body><table border=\"1\">\r\n");
            foreach (string[] Line in VisibleCells())
            {
                sb.Append("<tr>");
                foreach (string Cell in Line)
                    sb.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(Cell)).Append("</td>");
                sb.Append("</tr>\r\n");
            }
            sb.Append("</table></body></html>\r\n");
            File.WriteAllText(FileName, sb.ToString());
        }

        public void ExportToRtf(string FileName)
        {
            StringBuilder sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs18\r\n");
            foreach (string[] Line in VisibleCells())
            {
                sb.Append("\\trowd");
                // Each \cellx gives a cell's right edge in twips, 1800 per column, so three cells
                // end at 1800, 3600 and 5400.
                for (int c = 1; c <= Line.Length; c++)
                    sb.Append("\\cellx").Append(c * 1800);
                foreach (string Cell in Line)
                    sb.Append(" ").Append(Cell.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}")).Append("\\cell");
                sb.Append("\\row\r\n");
            }
            sb.Append("}");
            File.WriteAllText(FileName, sb.ToString());
        }

        /// <summary>
        /// One page per 60 rows, the cells of a row side by side in Courier.
        /// </summary>
        public void ExportToPdf(string FileName)
        {
            string[][] Lines = VisibleCells();
            System.Collections.Generic.List<string> Pages = new System.Collections.Generic.List<string>();
            // Math.Max keeps one page even with no visible rows, which gives an empty page. With
            // 130 lines, First takes 0, 60 and 120, giving three pages, the last with 10 rows.
            for (int First = 0; First < Math.Max(Lines.Length, 1); First += 60)
            {
                // Font F1 at 8 points, starting at (30, 810) with an 11-point leading, so 60 rows
                // take 660 points of the 842-point page.
                StringBuilder Page = new StringBuilder("BT /F1 8 Tf 30 810 Td 11 TL\n");
                for (int r = First; r < Math.Min(First + 60, Lines.Length); r++)
                {
                    // Backslash and both parentheses are escaped because a PDF string literal is
                    // delimited by parentheses.
                    string Text = string.Join("  ", Lines[r]).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
                    Page.Append("(").Append(Text).Append(") Tj T*\n");
                }
                Page.Append("ET");
                Pages.Add(Page.ToString());
            }
            // Objects: 1 catalog, 2 page tree, 3 font, then a page and its content per page.
            System.Collections.Generic.List<string> Objects = new System.Collections.Generic.List<string>();
            StringBuilder Kids = new StringBuilder();
            for (int i = 0; i < Pages.Count; i++)
                Kids.Append(4 + 2 * i).Append(" 0 R ");
            Objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            Objects.Add("<< /Type /Pages /Kids [" + Kids + "] /Count " + Pages.Count + " >>");
            Objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>");
            for (int i = 0; i < Pages.Count; i++)
            {
                Objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                // Length must be the content stream's byte count. ASCII gives one byte per
                // character, since characters outside it become '?'.
                Objects.Add("<< /Length " + Encoding.ASCII.GetByteCount(Pages[i]) + " >>\nstream\n" + Pages[i] + "\nendstream");
            }
            StringBuilder Pdf = new StringBuilder("%PDF-1.4\n");
            System.Collections.Generic.List<int> Offsets = new System.Collections.Generic.List<int>();
            for (int i = 0; i < Objects.Count; i++)
            {
                // The offset is taken before the object is appended, so it points at its "n 0 obj"
                // line, as the xref table needs.
                Offsets.Add(Encoding.ASCII.GetByteCount(Pdf.ToString()));
                Pdf.Append(i + 1).Append(" 0 obj\n").Append(Objects[i]).Append("\nendobj\n");
            }
            int XRef = Encoding.ASCII.GetByteCount(Pdf.ToString());
            // The table starts at object 0, the free entry, hence Objects.Count + 1 entries. Each
            // offset is padded to 10 digits.
            Pdf.Append("xref\n0 ").Append(Objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int Offset in Offsets)
                Pdf.Append(Offset.ToString("0000000000")).Append(" 00000 n \n");
            // startxref gives the byte where "xref" begins, measured before the table was
            // appended.
            Pdf.Append("trailer\n<< /Size ").Append(Objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(XRef).Append("\n%%EOF\n");
            File.WriteAllBytes(FileName, Encoding.ASCII.GetBytes(Pdf.ToString()));
        }

        /// <summary>
        /// Asks for a file and exports to the kind its name ends in: Excel, HTML, RTF or PDF.
        /// </summary>
        public void ExportTo()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel Files (*.xls)|*.xls|HTML Files (*.htm)|*.htm|RTF Files (*.rtf)|*.rtf|PDF Files (*.pdf)|*.pdf";
                if (dlg.ShowDialog(this.FindForm()) != DialogResult.OK)
                    return;
                // Lower-casing lets ".PDF" or ".Htm" match. ".html" is accepted too, although the
                // filter does not offer it.
                string Ext = Path.GetExtension(dlg.FileName).ToLower();
                if (Ext == ".htm" || Ext == ".html")
                    ExportToHtml(dlg.FileName);
                else if (Ext == ".rtf")
                    ExportToRtf(dlg.FileName);
                else if (Ext == ".pdf")
                    ExportToPdf(dlg.FileName);
                else
                    this.SaveExcel(dlg.FileName);
            }
        }

        private void BrironexFlexGrid_DoubleClick(object sender, EventArgs e)
        {
            // A double click on the fixed header rows sorts or sizes; only data rows count (the
            // clicked row is the current row by then).
            if (CallDoubleClick != null && this.Row >= this.Rows.Fixed)
                CallDoubleClick(sender, e);
        }

        private void BrironexFlexGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // This uses the same data-row test as the double click, so Enter on a header row
            // raises nothing.
            if (e.KeyCode == Keys.Enter && CallDoubleClick != null && this.Row >= this.Rows.Fixed)
                CallDoubleClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DoubleClick += new System.EventHandler(this.BrironexFlexGrid_DoubleClick);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BrironexFlexGrid_KeyUp);
        }
    }
}
