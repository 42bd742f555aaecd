// Stands in for the ComponentOne preview exporters (C1.C1Preview.Export): HTML writes the document's text as a page and its images as numbered PNG files beside it; RTF and Excel write the text; PDF is a renderer's format and writes nothing.
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;

namespace C1.C1Preview.Export
{
    public abstract class Exporter
    {
        public C1PrintDocument Document { get; set; }
        public bool ShowOptions { get; set; }
        public abstract void Export(string fileName);
    }

    /// <summary>The text as RTF paragraphs.</summary>
    public class RtfExporter : Exporter
    {
        public override void Export(string fileName)
        {
            var sb = new StringBuilder(@"{\rtf1\ansi ");
            foreach (string line in Document.GetText().Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.None))
            {
                foreach (char c in line)
                    sb.Append(c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? @"\u" + (int)c + "?" : c == '\f' ? @"\page " : c.ToString());
                sb.Append(@"\par ");
            }
            File.WriteAllText(fileName, sb.Append("}").ToString());
        }
    }

    /// <summary>The text, a table's cells split by tabs, as the Excel stand-in writes a sheet.</summary>
    public class XlsExporter : Exporter
    {
        public override void Export(string fileName) { File.WriteAllText(fileName, Document.GetText().Replace(" | ", "\t")); }
    }

    public class PdfExporter : Exporter
    {
        public override void Export(string fileName) { }
    }

    public class HtmlExporter : Exporter
    {
        /// <summary>The images' folder, relative to the page; set by Export.</summary>
        public string ImageFolder { get; private set; }

        /// <summary>Writes the page; each image goes to the next free N.png of the folder, so an earlier export's images stay.</summary>
        public override void Export(string fileName)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            ImageFolder = Path.GetFileNameWithoutExtension(fileName) + "_files";
            string folder = Path.Combine(dir, ImageFolder);
            var sb = new StringBuilder("<html><body>\n");
            foreach (RenderObject o in Document.Body.Children)
            {
                RenderImage ri = o as RenderImage;
                if (ri != null && ri.Image != null)
                {
                    Directory.CreateDirectory(folder);
                    int n = 0;
                    while (File.Exists(Path.Combine(folder, n + ".png"))) n++;
                    ri.Image.Save(Path.Combine(folder, n + ".png"), ImageFormat.Png);
                    sb.Append("<img src=\"").Append(ImageFolder).Append('/').Append(n).Append(".png\"/>\n");
                }
                else sb.Append("<pre>").Append(WebUtility.HtmlEncode(o.GetText())).Append("</pre>\n");
            }
            File.WriteAllText(fileName, sb.Append("</body></html>").ToString());
        }
    }
}
