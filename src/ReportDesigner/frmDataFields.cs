/*
 * Shows the given field names as a checked list in a fixed dialog. OK gathers the checked names in
 * list order and passes them to the designer in parentT, and Cancel only closes. parentT should be
 * assigned before the dialog is shown, or the title stays plain and OK creates nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ReportDesigner
{
    /// <summary>
    /// Picks the data fields of the chosen table (frmReportDesigner.btnName) to place on the
    /// report: the next placement on the design surface creates one field per checked name.
    /// </summary>
    public partial class frmDataFields : Form
    {
        /// <summary>
        /// The designer that receives the chosen fields.
        /// </summary>
        public frmReportDesigner parentT;

        public frmDataFields(string[] fieldNames)
        {
            InitializeComponent();
            // Names appear in the order given, all unchecked.
            this.lstFields.Items.AddRange(fieldNames);
        }

        private void frmDataFields_Load(object sender, EventArgs e)
        {
            if (parentT != null && !string.IsNullOrEmpty(parentT.btnName))
                this.Text = "Data Fields - " + parentT.btnName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> names = new List<string>();
            foreach (object item in this.lstFields.CheckedItems)
                names.Add(item.ToString());
            // When no name is checked or no designer is set, nothing is created, but the dialog
            // still closes with OK.
            if (names.Count > 0 && parentT != null)
                parentT.CreateFields(names.ToArray());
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
            this.lstFields = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstFields
            // 
            this.lstFields.CheckOnClick = true;
            this.lstFields.FormattingEnabled = true;
            this.lstFields.Location = new System.Drawing.Point(12, 12);
            this.lstFields.Name = "lstFields";
            this.lstFields.Size = new System.Drawing.Size(260, 274);
            this.lstFields.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 296);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 296);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDataFields
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 331);
            this.Controls.Add(this.lstFields);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataFields";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Fields";
            this.Load += new System.EventHandler(this.frmDataFields_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckedListBox lstFields;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
