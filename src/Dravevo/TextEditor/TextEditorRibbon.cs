using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using C1.Win.C1Ribbon;
using Dravevo.TextEditor.Dialogs;
using Dravevo.TextEditor.Tabs;
using GeneralClass;
using VelveMex.DataSets;

namespace Dravevo.TextEditor
{
    /// <summary>
    /// The text editor's ribbon: the Templates tab (and the Mailings tab), the document commands on
    /// the editor it serves (new, open, save, print), and the recent documents, listed in its
    /// application menu. Documents are kept through wsTextEditor: type 'D' a document, 'T' a
    /// template. A template names its fill-in fields as $Name$ (as the reports' $Grid$).
    /// </summary>
    public partial class TextEditorRibbon : C1Ribbon
    {
        internal RecentDocumentList _mru;
        private wsTrekkerWinServices.wsTextEditor objWsTextEditor = new wsTrekkerWinServices.wsTextEditor();
        private string path = "";
        private long FkFormId;
        private string fileName = "";
        private long PkDocumentID;
        private char DocumentType = 'D';

        public TextEditorRibbon() : this("", 0)
        {
        }

        /// <summary>
        /// path is the picture file a report put in the template, FkFormId the form the template
        /// belongs to; a template saved from this ribbon keeps that form.
        /// </summary>
        public TextEditorRibbon(string path, long FkFormId)
        {
            this.path = path;
            this.FkFormId = FkFormId;
            ApplicationMenuHolder = new RibbonApplicationMenu();
            _mru = new RecentDocumentList(ApplicationMenuHolder.RightPaneItems, OpenRecentDocument);
            Tabs.Add(new ReferencesTab());
            AddMailingsTab();
        }

        public C1.Win.C1Editor.C1Editor C1Editor { get; set; }

        /// <summary>
        /// The open document's name; each name set is added to the recent documents.
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set
            {
                fileName = value ?? "";
                if (fileName != "")
                    _mru.Add(fileName);
            }
        }

        /// <summary>
        /// Makes the HTML a template holds loadable as XHTML: a bare attribute value (the reports'
        /// border=0) is quoted and &amp;nbsp; becomes &amp;#160;.
        /// </summary>
        public string ReplaceContent(string strXhtml)
        {
            strXhtml = Regex.Replace(strXhtml ?? "", "(<[^>]*?\\s[\\w-]+=)([^\"'\\s>/]+)", "$1\"$2\"");
            return strXhtml.Replace("&nbsp;", "&#160;");
        }

        public void NewDocument()
        {
            C1Editor.Xml = "";
            PkDocumentID = 0;
            DocumentType = 'D';
            fileName = "";
        }

        /// <summary>
        /// Lists the saved documents of the type (' ' for all) and opens the one picked.
        /// </summary>
        public void OpenDocument(char DocType)
        {
            using (OpenDialog objOpen = new OpenDialog(DocType))
            {
                objOpen.ShowDialog();
                if (objOpen.varOpen)
                    LoadDocument(SwilConvert.ToString(objOpen.cboFileName.Columns["FileName"].Value), SwilConvert.ToChar(objOpen.cboFileName.Columns["DocumentType"].Value));
            }
        }

        void OpenRecentDocument(string name)
        {
            LoadDocument(name, ' ');
        }

        void LoadDocument(string name, char DocType)
        {
            objWsTextEditor.wsGetText(name, DocType);
            dsTextEditor dsText = objWsTextEditor.dsText;
            if (dsText.TextEditor_Mas.Rows.Count == 0)
                return;
            PkDocumentID = dsText.TextEditor_Mas[0].PkDocumentID;
            DocumentType = dsText.TextEditor_Mas[0].DocumentType;
            C1Editor.LoadXml(ReplaceContent(dsText.TextEditor_Mas[0].DocContent), new Uri("D:\\"));
            FileName = dsText.TextEditor_Mas[0].FileName;
        }

        /// <summary>
        /// Saves the editor's content as a document of the type. The name is asked when the
        /// document has none, when it is saved as another type, or when SaveAs is set; FormID 0
        /// keeps the ribbon's form. Saving under the open document's name and type replaces it.
        /// </summary>
        public void SaveDocument(char DocType, long FormID, bool SaveAs)
        {
            string name = fileName;
            long formId = FormID != 0 ? FormID : FkFormId;
            if (name == "" || SaveAs || DocType != DocumentType)
            {
                bool ok = false;
                AskSaveName(DocType, ref name, ref formId, ref ok);
                if (!ok)
                    return;
            }
            dsTextEditor dsText = objWsTextEditor.dsText;
            dsText.Clear();
            drTextEditor row = dsText.TextEditor_Mas.GetNewRow();
            row.PkDocumentID = (name == fileName && DocType == DocumentType) ? PkDocumentID : 0;
            row.DocumentType = DocType;
            row.FileName = name;
            row.DocContent = C1Editor.Xml;
            row.FKUserID = SystemClass.General.gblstrUserID;
            row.DATE_MODIFIED = DateTime.Now;
            row.FKFormID = formId;
            dsText.TextEditor_Mas.Rows.Add(row);
            objWsTextEditor.wsTextEditorAddUpdate();
            PkDocumentID = dsText.TextEditor_Mas[0].PkDocumentID;
            DocumentType = DocType;
            FileName = name;
        }

        /// <summary>
        /// Prints the document. With AskValues, each $Name$ field is asked in the print dialog
        /// (Cancel prints nothing) and the printed letter, its fields filled, is kept in the letter
        /// log; the editor keeps the template.
        /// </summary>
        public void PrintDocument(bool AskValues, bool Preview)
        {
            string content = C1Editor.Xml;
            string partyName = "";
            bool print = true;
            if (AskValues)
                FillFields(ref content, ref partyName, ref print);
            if (!print)
                return;
            string template = C1Editor.Xml;
            C1Editor.Xml = content;
            if (Preview)
                C1Editor.PrintPreview();
            else
                C1Editor.Print();
            C1Editor.Xml = template;
            if (AskValues)
                AddLetterLog(partyName, content);
        }

        void AddLetterLog(string partyName, string content)
        {
            dsLetterLog dsLetter = objWsTextEditor.dsLetter;
            dsLetter.Clear();
            DataRow row = dsLetter.LetterLog_dtl.NewRow();
            row["PKLetterID"] = 0;
            row["FKDocumentID"] = PkDocumentID;
            row["LetterDate"] = DateTime.Now;
            row["PartyName"] = partyName;
            row["FKUserID"] = SystemClass.General.gblstrUserID;
            row["Remarks"] = content;
            dsLetter.LetterLog_dtl.Rows.Add(row);
            objWsTextEditor.wsLetterDtlAdd();
        }

        // The parts that need the other dialogs and forms, each in its own piece:
        // TextEditorRibbon.Mailings.cs adds the Mailings tab (its Email button opens frmMail),
        partial void AddMailingsTab();
        // TextEditorRibbon.Save.cs asks the name (and a template's form) to save under in
        // SaveDocumentDialogs; ok stays false when cancelled,
        partial void AskSaveName(char DocType, ref string name, ref long formId, ref bool ok);
        // TextEditorRibbon.Print.cs asks the $Name$ fields' values in PrintDialogs and fills them
        // in; print turns false when cancelled.
        partial void FillFields(ref string content, ref string partyName, ref bool print);
    }

    /// <summary>
    /// The recent documents, in the order they were first opened; a name already listed keeps its
    /// place. Clicking one opens it.
    /// </summary>
    internal class RecentDocumentList
    {
        private readonly RibbonItemCollection items;
        private readonly Action<string> open;

        public RecentDocumentList(RibbonItemCollection items, Action<string> open)
        {
            this.items = items;
            this.open = open;
        }

        public IEnumerable<string> RecentDocuments
        {
            get { return items.OfType<RecentDocumentItem>().Select(i => i.FileName).ToList(); }
        }

        public void Add(string fileName)
        {
            if (items.OfType<RecentDocumentItem>().Any(i => i.FileName == fileName))
                return;
            RecentDocumentItem item = new RecentDocumentItem(fileName, false);
            item.Click += delegate { open(fileName); };
            items.Add(item);
        }
    }
}
