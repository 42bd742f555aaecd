/*
 * Hosts a rich-text editor under a ribbon built in code, loads XHTML content either passed in or
 * fetched as a letter from a web service, and keeps the ribbon's recent-document list as a
 * per-user report parameter. Every constructor runs InitializeComponent, then CreateControls, then
 * creates dsParameter and hooks KeyDown. On Load the saved recent list is read back into the
 * ribbon before any initial XHTML is shown, and on FormClosing the list is written back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;

namespace Dravevo.TextEditor
{
	public partial class frmTextEditor : C1.Win.C1Ribbon.C1RibbonForm
	{
		public frmTextEditor ()
		{
			InitializeComponent ();
			strXhtml = "";
			this.Text = "Text Editor";
			CreateControls ();
			dsParameter = new VelveMex.DataSets.dsParameter ();
			textEditor1.KeyDown += new KeyEventHandler (textEditor1_KeyDown);
		}

		/// <summary>
		/// Sets path and FkFormId before CreateControls because the ribbon is constructed with
		/// them; the other constructors leave them at "" and 0.
		/// </summary>
		public frmTextEditor (string strXHTML, string FILENAME, string FilePath, long formid)
		{
			InitializeComponent ();
			this.Text = "Text Editor";
			strXhtml = strXHTML;
			filename = FILENAME;
			path = FilePath;
			FkFormId = formid;
			CreateControls ();
			dsParameter = new VelveMex.DataSets.dsParameter ();
			textEditor1.KeyDown += new KeyEventHandler (textEditor1_KeyDown);
		}

		public frmTextEditor (object Tag)
		{
			InitializeComponent ();
			this.Tag = Tag;
			strXhtml = "";
			this.Text = "Text Editor";
			CreateControls ();
			dsParameter = new VelveMex.DataSets.dsParameter ();
			textEditor1.KeyDown += new KeyEventHandler (textEditor1_KeyDown);
		}

		private void CreateControls ()
		{
			// The ribbon is created here rather than in InitializeComponent, so it exists only
			// after a constructor calls CreateControls.
			TextEditorRibbon = new TextEditorRibbon (path, FkFormId);
			TextEditorRibbon.C1Editor = textEditor1;
			TextEditorRibbon.Location = new Point (0, 0);
			TextEditorRibbon.Margin = new Padding (2);
			TextEditorRibbon.Name = "TextEditorRibbon";
			TextEditorRibbon.Size = new Size (1010, 156);
			TextEditorRibbon.ToolTipSettings.MaximumWidth = 240;
			this.Controls.Add (TextEditorRibbon);
		}

		private void frmTextEditor_Load (object sender, EventArgs e)
		{
			OpenRecentDocument ();
			if (strXhtml.Trim () != "") {
				LoadHtml (strXhtml, filename);
			}
		}

		public void LoadHtml (string strXhtml, string filename)
		{
			// The base URI is passed to LoadXml along with the content; the text first goes
			// through the ribbon's ReplaceContent, and the ribbon's FileName is set before the
			// editor loads it.
			Uri baseUri = new Uri ("D:\\");
			strXhtml = TextEditorRibbon.ReplaceContent (strXhtml);
			TextEditorRibbon.FileName = filename;
			textEditor1.LoadXml (strXhtml, baseUri);
		}

		private void textEditor1_KeyDown (object sender, KeyEventArgs e)
		{
			// Each shortcut needs exactly one modifier, so Ctrl+Shift+S does not save. Ctrl+N,
			// Ctrl+S, Ctrl+O, Alt+E, Alt+W and Alt+P map to new, save with 'D', open, save with
			// 'T', the letter browser and print.
			bool ctrlOnly = e.Control && !e.Alt && !e.Shift;
			bool altOnly = e.Alt && !e.Control && !e.Shift;

			if (ctrlOnly && e.KeyCode == Keys.N) {
				TextEditorRibbon.NewDocument ();
			}
			if (ctrlOnly && e.KeyCode == Keys.S) {
				TextEditorRibbon.SaveDocument ('D', 0L, false);
			}
			if (altOnly && e.KeyCode == Keys.E) {
				TextEditorRibbon.SaveDocument ('T', 0L, false);
			}
			if (ctrlOnly && e.KeyCode == Keys.O) {
				TextEditorRibbon.OpenDocument (' ');
			}
			if (altOnly && e.KeyCode == Keys.W) {
				ViewDetail ();
			}
			if (altOnly && e.KeyCode == Keys.P) {
				TextEditorRibbon.PrintDocument (true, false);
			}
		}

		private void frmTextEditor_FormClosing (object sender, FormClosingEventArgs e)
		{
			SaveRecentList ();
		}

		public void SetForm (long Nuid, string LetterName)
		{
			// A Nuid of zero or less leaves the editor unchanged; otherwise the Remarks of the
			// first returned row are loaded with no file name.
			if (Nuid > 0) {
				dsLetterContent = objWsTextEditor.wsGetLetter (Nuid);
				strXhtml = SwilConvert.ToString (dsLetterContent.Tables[0].Rows[0]["Remarks"]);
				LoadHtml (strXhtml, "");
			}
		}

		private void ViewDetail ()
		{
			frmBrowseLetter browse = new frmBrowseLetter (this);
			browse.ShowDialog ();
		}

		/// <summary>
		/// Each name is followed by a comma, so files a.htm and b.htm give "a.htm,b.htm,".
		/// </summary>
		private void SaveRecentList ()
		{
			string recentList = "";
			foreach (string document in TextEditorRibbon._mru.RecentDocuments) {
				recentList = recentList + document + ",";
			}
			((DataSet)dsParameter).Clear ();
			DataRow row = dsParameter.Tables[0].NewRow ();
			row["ReptName"] = "Text Editor";
			row["ParameterName"] = "TextEditorList";
			row["ParameterValue"] = recentList;
			row["FKUserID"] = General.gblstrUserID;
			dsParameter.Tables[0].Rows.Add (row);
			objwsGeneral.wsSetRptParameter (dsParameter);
		}

		public void OpenRecentDocument ()
		{
			// Replaces dsParameter with the service result, which SaveRecentList later clears and
			// refills.
			dsParameter = objwsGeneral.GetRptParameter ("Text Editor");
			if (dsParameter.Tables.Count > 0 && dsParameter.Tables[0].Rows.Count > 0) {
				string recentList = SwilConvert.ToString (dsParameter.Tables[0].Rows[0]["ParameterValue"]);
				string[] documents = recentList.Split (',');
				// Splitting "a.htm,b.htm," gives three parts with an empty last one, so the loop
				// stops one short and assigns only a.htm and b.htm to FileName, in order; FileName
				// is then reset to empty.
				for (int i = 0; i < documents.Length - 1; i++) {
					TextEditorRibbon.FileName = documents[i];
				}
				TextEditorRibbon.FileName = "";
			}
		}
	}
}
