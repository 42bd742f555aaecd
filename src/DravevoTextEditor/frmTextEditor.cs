/*
 * Hosts a C1Editor in a ribbon form whose TextEditorRibbon, built in code, carries out the new,
 * open, save and print actions. Content comes either as XHTML passed to a constructor and loaded
 * on Load, or as a letter fetched by id through SetForm, and both routes pass through LoadHtml so
 * the ribbon can rewrite the markup first. The ribbon's recent-document list is read from a stored
 * report parameter on load and written back as a comma-joined string on closing, with dsParameter
 * shared between the two steps. Editor key shortcuts call the same ribbon actions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Editor;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;


namespace Dravevo.TextEditor
{
    public partial class frmTextEditor : C1.Win.C1Ribbon.C1RibbonForm
    {
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        private TextEditorRibbon TextEditorRibbon;
        /// <summary>
        /// Starts as an empty DataSet in each constructor and is replaced by the service result in
        /// OpenRecentDocument; SaveRecentList later reuses that result's first table as the row
        /// template.
        /// </summary>
        private DataSet dsParameter;
        private string strXhtml = "";
        private string filename = "";
        private DataSet dsLetterContent = new DataSet();
        private wsTrekkerWinServices.wsTextEditor objWsTextEditor = new wsTrekkerWinServices.wsTextEditor();
        /// <summary>
        /// Together with FkFormId, handed to the ribbon in CreateControls, so both must be set
        /// before that call, as the XHTML constructor does.
        /// </summary>
        private string path = "";
        private long FkFormId = 0;

        public frmTextEditor()
        {
            InitializeComponent();
            this.Text = "Text Editor";
            CreateControls();
            dsParameter = new DataSet();
            textEditor1.KeyDown += new KeyEventHandler(this.textEditor1_KeyDown);
        }

        public frmTextEditor(string strXHTML, string FILENAME, string FilePath, long formid)
        {
            InitializeComponent();
            this.Text = "Text Editor";
            strXhtml = strXHTML;
            filename = FILENAME;
            path = FilePath;
            FkFormId = formid;
            CreateControls();
            dsParameter = new DataSet();
            textEditor1.KeyDown += new KeyEventHandler(this.textEditor1_KeyDown);
        }
        public frmTextEditor(object Tag)
        {
            InitializeComponent();
            base.Tag = Tag;
            strXhtml = "";
            this.Text = "Text Editor";
            CreateControls();
            dsParameter = new DataSet();
            textEditor1.KeyDown += new KeyEventHandler(this.textEditor1_KeyDown);
        }

        private void CreateControls()
        {
            // The other constructors leave path as "" and FkFormId as 0, so their ribbon gets
            // those defaults.
            TextEditorRibbon = new TextEditorRibbon(path, FkFormId);
            TextEditorRibbon.C1Editor = this.textEditor1;
            TextEditorRibbon.Location = new System.Drawing.Point(0, 0);
            TextEditorRibbon.Margin = new System.Windows.Forms.Padding(2);
            TextEditorRibbon.Name = "TextEditorRibbon";
            TextEditorRibbon.Size = new System.Drawing.Size(1010, 156);
            TextEditorRibbon.ToolTipSettings.MaximumWidth = 240;
            this.Controls.Add(this.TextEditorRibbon);
        }

        private void frmTextEditor_Load(object sender, EventArgs e)
        {
            OpenRecentDocument();
            // A blank or whitespace-only string skips loading; this runs after the recent list is
            // restored.
            if (strXhtml.Trim() != "")
                LoadHtml(strXhtml, filename);
        }

        public void LoadHtml(string strXhtml, string filename)
        {
            // Fixed base URI passed to LoadXml with the markup.
            Uri path = new Uri("D:\\");
            // The ribbon may alter the markup before it reaches the editor, and it records the
            // file name for later saves.
            strXhtml = TextEditorRibbon.ReplaceContent(strXhtml);
            TextEditorRibbon.FileName = filename;
            textEditor1.LoadXml(strXhtml, path);
        }


        private void textEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             // Matches only when Control is held without Alt or Shift; the Alt shortcuts below
             // require Alt without Control or Shift.
             if ((!(e.Alt || e.Shift || !e.Control) & (e.KeyCode == System.Windows.Forms.Keys.N)))
             {
                 TextEditorRibbon.NewDocument();
             }

             if ((!(e.Alt || e.Shift || !e.Control) & (e.KeyCode == System.Windows.Forms.Keys.S)))
             {
                 // 'D' and 'T' select two different save modes in the ribbon; Ctrl+S uses 'D' and
                 // Alt+E uses 'T'.
                 TextEditorRibbon.SaveDocument('D',0,false);
             }
             if ((!(e.Control || e.Shift || !e.Alt) & (e.KeyCode == System.Windows.Forms.Keys.E)))
             {
                 TextEditorRibbon.SaveDocument('T', 0, false);

             }

             if ((!(e.Alt || e.Shift || !e.Control) & (e.KeyCode == System.Windows.Forms.Keys.O)))
             {
                 TextEditorRibbon.OpenDocument(' ');
             }
             if ((!(e.Control || e.Shift || !e.Alt) & (e.KeyCode == System.Windows.Forms.Keys.W)))
             {
                 this.ViewDetail();
             }
             if ((!(e.Control || e.Shift || !e.Alt) & (e.KeyCode == System.Windows.Forms.Keys.P)))
             {
                 TextEditorRibbon.PrintDocument(true, false);
             }
        }

        private void frmTextEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveRecentList();
        }

        public void SetForm(Int64 Nuid, string LetterName)
        {
            if (Nuid > 0)
            {
               // Ids of zero or less do nothing; a positive id expects at least one row whose
               // Remarks column holds the letter markup.
               dsLetterContent = objWsTextEditor.wsGetLetter(Nuid);
               strXhtml = GeneralClass.SwilConvert.ToString(dsLetterContent.Tables[0].Rows[0]["Remarks"]);
               LoadHtml(strXhtml, "");
            }
        }

        private void ViewDetail()
        {
            frmBrowseLetter objbrowse = new frmBrowseLetter(this);
            // Opens modally with this form as owner, and the browse form receives this form in its
            // constructor.
            objbrowse.ShowDialog(this);
        }

        private void SaveRecentList()
        {
            string RecentList = "";
            // Every name gets a trailing comma, e.g. a.txt and b.txt give "a.txt,b.txt,".
            foreach (string filename in TextEditorRibbon._mru.RecentDocuments)
            {
                RecentList = RecentList + filename + ",";
            }
            // Clear removes rows but keeps the table schema, so Tables[0] must already exist from
            // the DataSet loaded in OpenRecentDocument.
            this.dsParameter.Clear();
            DataRow objSTngRow = this.dsParameter.Tables[0].NewRow();
            objSTngRow["ReptName"] = "Text Editor";
            objSTngRow["ParameterName"] = "TextEditorList";
            objSTngRow["ParameterValue"] = RecentList;
            objSTngRow["FKUserID"] = SystemClass.General.gblstrUserID;
            dsParameter.Tables[0].Rows.Add(objSTngRow);
            objwsGeneral.wsSetRptParameter(dsParameter);
        }

        public void OpenRecentDocument()
        {

            dsParameter = objwsGeneral.GetRptParameter("Text Editor");
            if (dsParameter.Tables.Count > 0 && dsParameter.Tables[0].Rows.Count > 0)
            {
                
                string strParameter = GeneralClass.SwilConvert.ToString(dsParameter.Tables[0].Rows[0]["ParameterValue"]);
                string[] mystrs = strParameter.Split(',');

                // Stopping at Length - 2 skips the empty last piece left by the trailing comma:
                // "a.txt,b.txt," splits into three pieces and the loop handles indexes 0 and 1.
                for (int i = 0; i <= mystrs.Length -2; i++)
                {
                       TextEditorRibbon.FileName = mystrs[i];
                }
                // Leaves FileName empty once every stored name has been assigned.
                TextEditorRibbon.FileName = "";
            }
      
        }
    }
}
