/*
 * Edits the text of a calculated field in a multiline box. The constructor loads the expression
 * only when exactly one calculated field is selected. OK either writes the text into the one
 * selected field or, with no fields or several fields selected, passes non-blank text to the
 * hosting frmReportDesigner to create a new calculated field.
 */
using System;
using System.Windows.Forms;
using C1.C1Report;

namespace ReportDesigner
{
    /// <summary>
    /// Edits a calculated field's VBScript expression: the selected field's, or, with no single
    /// field selected, the expression of a new calculated field placed next on the design surface.
    /// </summary>
    public partial class frmVbScriptEditor : Form
    {
        private C1.Win.C1ReportDesigner.C1ReportDesigner designer;

        public frmVbScriptEditor(C1.Win.C1ReportDesigner.C1ReportDesigner designer)
        {
            InitializeComponent();
            this.designer = designer;
            Field[] fields = designer.SelectedFields;
            if (fields.Length == 1 && fields[0].Calculated)
                this.txtScript.Text = fields[0].Text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Field[] fields = designer.SelectedFields;
            if (fields.Length == 1)
            {
                designer.UndoStack.SaveState();
                fields[0].Text = this.txtScript.Text;
                // Any single selected field, calculated or not, becomes calculated with this text,
                // even if the text is empty.
                fields[0].Calculated = true;
                designer.Refresh();
            }
            else if (this.txtScript.Text.Trim() != "")
            {
                // Outside a frmReportDesigner, or with blank text, OK closes without adding a
                // field.
                frmReportDesigner owner = designer.FindForm() as frmReportDesigner;
                if (owner != null)
                    owner.CreateCalculatedField(this.txtScript.Text);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txtScript = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtScript
            // 
            this.txtScript.AcceptsReturn = true;
            this.txtScript.Font = new System.Drawing.Font("Courier New", 9F);
            this.txtScript.Location = new System.Drawing.Point(12, 12);
            this.txtScript.Multiline = true;
            this.txtScript.Name = "txtScript";
            this.txtScript.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtScript.Size = new System.Drawing.Size(460, 200);
            this.txtScript.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(316, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(397, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmVbScriptEditor
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 257);
            this.Controls.Add(this.txtScript);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVbScriptEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VBScript Editor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtScript;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
