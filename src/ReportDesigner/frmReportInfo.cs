/*
 * Shows the designer report's name and its document information in six text boxes and, on OK,
 * writes them back to that report. The constructor fills the boxes from the report, so Cancel
 * leaves the report as it was. OK copies the boxes back and refreshes the supplied property grid
 * so it shows the new values.
 */
using System;
using System.Windows.Forms;
using C1.C1Report;

namespace ReportDesigner
{
    /// <summary>
    /// The report's name and document information (title, author, subject, keywords, creator).
    /// OK writes them to the designer's report and refreshes the property grid.
    /// </summary>
    public partial class frmReportInfo : Form
    {
        private C1.Win.C1ReportDesigner.C1ReportDesigner designer;
        private PropertyGrid propertyGrid;

        public frmReportInfo(C1.Win.C1ReportDesigner.C1ReportDesigner designer, PropertyGrid propertyGrid)
        {
            InitializeComponent();
            this.designer = designer;
            this.propertyGrid = propertyGrid;
            C1.C1Report.C1Report report = designer.Report;
            this.txtName.Text = report.ReportName;
            this.txtTitle.Text = report.ReportInfo.Title;
            this.txtAuthor.Text = report.ReportInfo.Author;
            this.txtSubject.Text = report.ReportInfo.Subject;
            this.txtKeywords.Text = report.ReportInfo.Keywords;
            this.txtCreator.Text = report.ReportInfo.Creator;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            C1.C1Report.C1Report report = designer.Report;
            // A blank or whitespace-only name keeps the old name; otherwise the trimmed text is
            // stored, so "  Sales " becomes "Sales". The other properties are stored untrimmed and
            // may be set to empty strings.
            if (this.txtName.Text.Trim() != "") report.ReportName = this.txtName.Text.Trim();
            report.ReportInfo.Title = this.txtTitle.Text;
            report.ReportInfo.Author = this.txtAuthor.Text;
            report.ReportInfo.Subject = this.txtSubject.Text;
            report.ReportInfo.Keywords = this.txtKeywords.Text;
            report.ReportInfo.Creator = this.txtCreator.Text;
            // Redraws the grid with the values just written to the report.
            propertyGrid.Refresh();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Adds a caption label and a text box as one row, 28 pixels below the previous row, and
        /// uses the row number as the box's tab index. Row 5 puts its box at y = 12 + 5 * 28 = 152,
        /// above the buttons at y = 184, which take tab indices 6 and 7.
        /// </summary>
        private TextBox AddField(string caption, int row)
        {
            Label lbl = new Label();
            lbl.Location = new System.Drawing.Point(12, 15 + row * 28);
            lbl.Size = new System.Drawing.Size(80, 20);
            lbl.Text = caption;
            TextBox txt = new TextBox();
            txt.Location = new System.Drawing.Point(96, 12 + row * 28);
            txt.Size = new System.Drawing.Size(276, 20);
            txt.TabIndex = row;
            this.Controls.Add(lbl);
            this.Controls.Add(txt);
            return txt;
        }

        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.txtName = AddField("Report Name", 0);
            this.txtTitle = AddField("Title", 1);
            this.txtAuthor = AddField("Author", 2);
            this.txtSubject = AddField("Subject", 3);
            this.txtKeywords = AddField("Keywords", 4);
            this.txtCreator = AddField("Creator", 5);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 184);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(297, 184);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmReportInfo
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 219);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report Info";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.TextBox txtAuthor;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.TextBox txtKeywords;
        private System.Windows.Forms.TextBox txtCreator;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
