// Stands in for the ComponentOne preview HTML export (C1.C1Preview.Export.HtmlExporter): writes the document's text as an HTML page, and its images as numbered PNG files in a folder beside it.
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;

namespace C1.C1Preview.Export
{
    public class HtmlExporter
    {
        public C1PrintDocument Document { get; set; }
        public bool ShowOptions { get; set; }

        /// <summary>The images' folder, relative to the page; set by Export.</summary>
        public string ImageFolder { get; private set; }

        /// <summary>Writes the page; each image goes to the next free N.png of the folder, so an earlier export's images stay.</summary>
        public void Export(string fileName)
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
