// Stand-in for Microsoft.Office.Interop.Excel (automation of the Excel host program, which no
// package registry serves). A plain workbook kept in memory with the members the program calls:
// cells take values and formats, and SaveAs writes the cell values as tab-separated text.
// Workbooks.Open reads the sheet names only (its file name gives the first sheet's name).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143, xlExcel8 = 56, xlOpenXMLWorkbook = 51, xlCSV = 6 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public interface _Application
    {
        bool Visible { get; set; }
        int SheetsInNewWorkbook { get; set; }
        Workbooks Workbooks { get; }
        Application Application { get; }
        Window ActiveWindow { get; }
        void Quit();
    }

    /// <summary>As in the interop assembly, Application is an interface that "new" creates as its
    /// co-class (ApplicationClass).</summary>
    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
        private readonly Workbooks workbooks;
        private readonly Window activeWindow = new Window();
        public ApplicationClass() { workbooks = new Workbooks(this); }
        public bool Visible { get; set; }
        public int SheetsInNewWorkbook { get; set; } = 1;
        public Workbooks Workbooks { get { return workbooks; } }
        public Application Application { get { return this; } }
        public Window ActiveWindow { get { return activeWindow; } }
        public void Quit() { workbooks.Close(); }
    }

    public class Window
    {
        public bool FreezePanes { get; set; }
    }

    public class Workbooks
    {
        private readonly Application application;
        private readonly List<Workbook> books = new List<Workbook>();
        internal Workbooks(Application application) { this.application = application; }
        public int Count { get { return books.Count; } }

        public Workbook Add(object Template)
        {
            Workbook book = new Workbook(application, Math.Max(1, application.SheetsInNewWorkbook));
            books.Add(book);
            return book;
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            // The file itself is never read, so the workbook holds one sheet with no cells,
            // whatever the file contains, unlike Excel.
            Workbook book = new Workbook(application, 1);
            ((Worksheet)book.Worksheets[1]).Name = Path.GetFileNameWithoutExtension(Filename);
            books.Add(book);
            return book;
        }

        public void Close() { books.Clear(); }
    }

    public interface _Workbook
    {
        Sheets Worksheets { get; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout);
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public class Workbook : _Workbook
    {
        private readonly Sheets sheets = new Sheets();
        internal Workbook(Application application, int count)
        {
            for (int i = 1; i <= count; i++)
            {
                sheets.Add(new Worksheet(application, "Sheet" + i));
            }
        }
        public Sheets Worksheets { get { return sheets; } }

        /// <summary>Writes every sheet's values, a sheet after another, as tab-separated lines.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 1; i <= sheets.Count; i++)
            {
                ((Worksheet)sheets[i]).WriteText(text);
            }
            // FileFormat and every argument but Filename are ignored, so even xlOpenXMLWorkbook or
            // xlExcel8 gives tab-separated text. Number formats, fonts, colours and widths are not
            // written.
            File.WriteAllText(Convert.ToString(Filename), text.ToString());
        }

        /// <summary>
        /// SaveChanges is ignored, so closing never saves, whereas Excel saves when it is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class Sheets
    {
        private readonly List<Worksheet> list = new List<Worksheet>();
        internal void Add(Worksheet sheet) { list.Add(sheet); }
        public int Count { get { return list.Count; } }
        /// <summary>Sheets are numbered from 1, as in Excel.</summary>
        public object this[object Index] { get { return list[Convert.ToInt32(Index) - 1]; } }
    }

    public interface _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        Range Rows { get; }
        Range Columns { get; }
    }

    public class Worksheet : _Worksheet
    {
        internal readonly Application application;
        internal readonly SortedDictionary<long, Range> cells = new SortedDictionary<long, Range>();
        internal Worksheet(Application application, string name) { this.application = application; Name = name; }
        public string Name { get; set; }
        public Range Cells { get { return new Range(this, 1, 1, RangeKind.Cells); } }
        public Range Rows { get { return new Range(this, 1, 1, RangeKind.Rows); } }
        public Range Columns { get { return new Range(this, 1, 1, RangeKind.Columns); } }

        internal Range Cell(int row, int column)
        {
            long key = ((long)row << 20) + column;
            Range cell;
            if (!cells.TryGetValue(key, out cell))
            {
                cell = new Range(this, row, column, RangeKind.Cell);
                cells.Add(key, cell);
            }
            return cell;
        }

        internal void WriteText(StringBuilder text)
        {
            int row = 1, column = 1;
            foreach (Range cell in cells.Values)
            {
                if (cell.Value2 == null)
                {
                    continue;
                }
                for (; row < cell.Row; row++, column = 1)
                {
                    text.AppendLine();
                }
                for (; column < cell.Column; column++)
                {
                    text.Append('\t');
                }
                text.Append(Convert.ToString(cell.Value2));
            }
            text.AppendLine();
        }
    }

    internal enum RangeKind { Cell, Cells, Rows, Columns }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly RangeKind kind;
        internal Range(Worksheet sheet, int row, int column, RangeKind kind)
        {
            this.sheet = sheet;
            this.kind = kind;
            Row = row;
            Column = column;
            Font = new Font();
            Interior = new Interior();
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
        public object Value2 { get; set; }
        public object NumberFormat { get; set; }
        public object ColumnWidth { get; set; }
        public Font Font { get; private set; }
        public Interior Interior { get; private set; }
        public Application Application { get { return sheet.application; } }
        public Range EntireRow { get { return new Range(sheet, Row, 1, RangeKind.Rows); } }
        /// <summary>Offset[rows, columns]: the cell that many rows and columns away.</summary>
        public Offsets Offset { get { return new Offsets(this); } }

        /// <summary>Cells[row, column] and Rows[row]: numbered from 1, relative to this range.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return sheet.Cell(Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1); }
            set { sheet.Cell(Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1).Value2 = value; }
        }

        public Range this[object Index]
        {
            // Rows[i] and Columns[i] give a new range tied to no cell, so fonts, colours, widths
            // or values set on it reach no cell, unlike Excel.
            get { return kind == RangeKind.Columns ? new Range(sheet, 1, Convert.ToInt32(Index), RangeKind.Columns) : new Range(sheet, Convert.ToInt32(Index), 1, RangeKind.Rows); }
        }

        /// <summary>
        /// AutoFit and Select do nothing here.
        /// </summary>
        public object AutoFit() { return true; }
        public object Select() { return true; }

        public class Offsets
        {
            private readonly Range range;
            internal Offsets(Range range) { this.range = range; }
            public Range this[object RowOffset, object ColumnOffset]
            {
                get { return range.sheet.Cell(range.Row + Convert.ToInt32(RowOffset), range.Column + Convert.ToInt32(ColumnOffset)); }
            }
        }
    }

    public class Font
    {
        public object Bold { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
    }
}
