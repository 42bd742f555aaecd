// Stands in for ComponentOne C1.Win.C1Editor.C1Editor: an XHTML editor on a TextBox that keeps the document as XML text.
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Editor
{
    public class C1Editor : TextBox, ISupportInitialize
    {
        public C1Editor() { Multiline = true; ScrollBars = ScrollBars.Both; }
        public string Xml { get { return Text; } set { Text = value ?? ""; } }
        public void LoadXml(string xml, System.Uri baseUri) { Xml = xml; }
        public void LoadXml(string xml, string path) { Xml = xml; }
        /// <summary>Printing is a renderer's job: kept without effect.</summary>
        public void Print() { }
        public void PrintPreview() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
