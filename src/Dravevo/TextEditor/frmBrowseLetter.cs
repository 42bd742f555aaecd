/*
 * Fetches the letter log from the wsTextEditor service when built and binds its first table
 * read-only to a grid. On Open or a double-click it passes the current row's PKLetterID and
 * PartyName to the owning frmTextEditor's SetForm, then closes.
 */
namespace Dravevo.TextEditor
{
	using System;
	using System.Data;
	using ZenroLor;

	/// <summary>
	/// Lists the letter log (the letters printed from templates). Open, or a double-click, loads
	/// the picked letter into the editor that opened the list, through its SetForm.
	/// </summary>
	public class frmBrowseLetter : System.Windows.Forms.Form
	{
		private wsTrekkerWinServices.wsTextEditor objwsTextEditor = new wsTrekkerWinServices.wsTextEditor();
		/// <summary>
		/// The editor that receives the picked letter; it is used only when Open is clicked.
		/// </summary>
		private frmTextEditor objEditor;
		private DataSet dsLetter;

		private BrironexTrueDbGridNew dgLetter;
		private BrironexButton btnOpen;
		private BrironexButton btnCacel;
		private System.ComponentModel.Container components = null;

		public frmBrowseLetter(frmTextEditor Editor)
		{
			objEditor = Editor;
			InitializeComponent();
			// The buttons are built with components, which InitializeComponent creates, so this
			// has to run afterwards.
			CreateControls();
		}

		private void CreateControls()
		{
			dgLetter = new BrironexTrueDbGridNew(5, 5, 470, 250, "dgLetter", "", 1, true);
			dgLetter.AllowUpdate = false;
			dgLetter.AllowAddNew = false;
			dgLetter.AllowDelete = false;
			btnOpen = new BrironexButton(components, 350, 262, 55, 20, 2, true, "Open", "btnOpen");
			btnCacel = new BrironexButton(components, 415, 262, 55, 20, 3, true, "Cancel", "btnCacel");
			btnOpen.Click += new EventHandler(btnOpen_Click);
			btnCacel.Click += new EventHandler(btnCacel_Click);
			dgLetter.DoubleClick += new EventHandler(btnOpen_Click);
			this.Controls.Add(dgLetter);
			this.Controls.Add(btnOpen);
			this.Controls.Add(btnCacel);

			dsLetter = objwsTextEditor.wsGetLetterDetail();
			// A result with no tables leaves the grid unbound; btnOpen_Click checks for the same
			// case before reading a row.
			if (dsLetter.Tables.Count > 0)
				dgLetter.SetDataBinding(dsLetter.Tables[0], "");
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			// With nothing to pick the form stays open and SetForm is not called.
			if (dsLetter.Tables.Count == 0 || dgLetter.RowCount == 0)
				return;
			DataRowView row = (DataRowView)dgLetter.Rows[dgLetter.Row].DataBoundItem;
			objEditor.SetForm(GeneralClass.SwilConvert.ToInt64(row["PKLetterID"]), GeneralClass.SwilConvert.ToString(row["PartyName"]));
			Close();
		}

		private void btnCacel_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(480, 290);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmBrowseLetter";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Letters";
		}
	}
}
