/*
 * Exports and mails the VAT form's print document rather than the report grid. The base report's
 * button handlers are overridden to pass c1PrintDocument1 to overloads that call ExportDocument
 * with a fixed extension. ExportDocument builds a file name in a temp folder beside the program,
 * and ExportTo picks the C1 exporter from that name's extension. AdvancedOptionData lets the user
 * choose the path, and SendData exports a PDF without opening it and hands the path to the mail
 * form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using C1.C1Preview;
using C1.C1Preview.Export;

namespace Dravevo.VATForms
{
    /// <summary>
    /// Export and mail of a VAT form: the report base's buttons act on the printed form
    /// (c1PrintDocument1) instead of the report grid, which these forms leave empty.
    /// </summary>
    public partial class BaseVATFormNew
    {
        public override void SendData(object sender, EventArgs e)
        {
            // The caption is passed so that the not-found message can name the form.
            SendData(c1PrintDocument1, this.Text);
        }

        public override void ExportExcelData(object sender, EventArgs e)
        {
            ExportExcelData(c1PrintDocument1);
        }

        public override void ExportPdfData(object sender, EventArgs e)
        {
            ExportPdfData(c1PrintDocument1);
        }

        public override void ExportHtmlData(object sender, EventArgs e)
        {
            ExportHtmlData(c1PrintDocument1);
        }

        public override void ExportRtfData(object sender, EventArgs e)
        {
            ExportRtfData(c1PrintDocument1);
        }

        public override void AdvancedOptionData(object sender, EventArgs e)
        {
            AdvancedOptionData(c1PrintDocument1);
        }

        public void ExportExcelData(C1PrintDocument doc)
        {
            // True opens the written file with its associated program.
            ExportDocument(doc, ".xls", true);
        }

        public void ExportPdfData(C1PrintDocument doc)
        {
            ExportDocument(doc, ".pdf", true);
        }

        public void ExportHtmlData(C1PrintDocument doc)
        {
            ExportDocument(doc, ".htm", true);
        }

        public void ExportRtfData(C1PrintDocument doc)
        {
            ExportDocument(doc, ".rtf", true);
        }

        /// <summary>
        /// The user picks the file and, by its extension, the format.
        /// </summary>
        public void AdvancedOptionData(C1PrintDocument doc)
        {
            // This path skips ExportDocument, so the empty-document check is repeated here.
            if (doc.Body.Children.Count == 0)
            {
                SystemClass.GlobalError.Show("NoDataExp", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                return;
            }
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "PDF (*.pdf)|*.pdf|Excel (*.xls)|*.xls|HTML (*.htm)|*.htm|RTF (*.rtf)|*.rtf";
            // ExportTo later chooses the exporter from whatever extension the chosen name ends
            // with.
            dlg.FileName = ExportName();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Exporter errors are reported through the error handler rather than rethrown
                    // to the button click.
                    ExportTo(doc, dlg.FileName);
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "BaseVATFormNew_AdvancedOptionData");
                }
            }
        }

        /// <summary>
        /// Mails the printed form as a PDF attachment.
        /// </summary>
        public void SendData(C1PrintDocument doc, string Caption)
        {
            // False writes the PDF without opening it, because it is attached to a mail instead.
            string pdfPath = ExportDocument(doc, ".pdf", false);
            // An empty result means there was nothing to export or the export failed, and both
            // cases have already shown a message.
            if (pdfPath != "")
            {
                Dravevo.Utilities.frmMail Mail = new Dravevo.Utilities.frmMail(pdfPath);
                if (Mail.PathExist == true)
                {
                    Mail.ShowDialog();
                    Mail.Close();
                }
                else
                {
                    // The caption is cut to 30 characters for the message, so a shorter caption
                    // passes through whole.
                    SystemClass.GlobalError.Show("DataNtFound", Caption.Substring(0, Math.Min(Caption.Length, 30)), MessageBoxButtons.OK);
                }
            }
        }

        private string ExportName()
        {
            // The derived form's RptName wins when set, for example "VAT Form LP - 3(Haryana)".
            // Replacing "/", ":" and "." with spaces keeps the name a single file name and stops
            // it from carrying an extension of its own.
            string Name = RptName != "" ? RptName : this.Text;
            return Name.Replace("/", " ").Replace(":", " ").Replace(".", " ");
        }

        /// <summary>
        /// Writes the document to BRIRONEXTemp under the report's name and, when Open, opens the
        /// file with its program. Returns the file, or "" when there was nothing to export.
        /// </summary>
        private string ExportDocument(C1PrintDocument doc, string Extension, bool Open)
        {
            if (doc.Body.Children.Count == 0)
            {
                SystemClass.GlobalError.Show("NoDataExp", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                return "";
            }
            try
            {
                // The folder is created on first use, so later exports write into the existing
                // folder.
                if (!Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp"))
                {
                    Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp");
                }
                // For example, the LP-3 form with ".pdf" gives the executable folder plus
                // "\BRIRONEXTemp\VAT Form LP - 3(Haryana).pdf".
                string FileName = SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp\\" + ExportName() + Extension;
                ExportTo(doc, FileName);
                if (Open)
                {
                    // Starting a document path opens it in the program registered for its
                    // extension.
                    System.Diagnostics.Process.Start(FileName);
                }
                return FileName;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", ex, true, ex.Message, "BaseVATFormNew_ExportDocument");
                return "";
            }
        }

        private static void ExportTo(C1PrintDocument doc, string FileName)
        {
            // The extension is lower-cased, so ".XLS" matches too. Any other extension, including
            // ".pdf" or none at all, falls to the PDF exporter.
            switch (System.IO.Path.GetExtension(FileName).ToLower())
            {
                case ".xls":
                    XlsExporter exl = new XlsExporter();
                    exl.Document = doc;
                    // Turning off ShowOptions exports with default settings and shows no options
                    // dialog.
                    exl.ShowOptions = false;
                    exl.Export(FileName);
                    break;
                case ".htm":
                    HtmlExporter exh = new HtmlExporter();
                    exh.Document = doc;
                    exh.ShowOptions = false;
                    exh.Export(FileName);
                    break;
                case ".rtf":
                    RtfExporter exr = new RtfExporter();
                    exr.Document = doc;
                    exr.ShowOptions = false;
                    exr.Export(FileName);
                    break;
                default:
                    PdfExporter exp = new PdfExporter();
                    exp.Document = doc;
                    exp.ShowOptions = false;
                    exp.Export(FileName);
                    break;
            }
        }
    }
}
