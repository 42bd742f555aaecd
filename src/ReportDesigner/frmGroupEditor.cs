/*
 * Edits a report's groups in a three-column grid. ShowDialog(report) keeps the report and fills
 * one row per existing group. OK clears the report's groups and adds one back per remaining row,
 * in grid order. OK relies on the report passed to that overload, and Cancel leaves the groups
 * untouched.
 */
using System;
using System.Windows.Forms;
using C1.C1Report;

namespace ReportDesigner
{
    /// <summary>
    /// Sorting and grouping of a report: one row per group (name, the expression it groups by,
    /// its sort order). OK writes the rows back to the report's groups.
    /// </summary>
    public partial class frmGroupEditor : Form
    {
        private C1.C1Report.C1Report report;

        public frmGroupEditor()
        {
            InitializeComponent();
            // The sort column offers every SortEnum value, and ValueType lets its cells hold the
            // enum itself rather than its text.
            this.colSort.DataSource = Enum.GetValues(typeof(SortEnum));
            this.colSort.ValueType = typeof(SortEnum);
        }

        /// <summary>
        /// Shows the report's groups for editing.
        /// </summary>
        public DialogResult ShowDialog(C1.C1Report.C1Report report)
        {
            this.report = report;
            this.dgGroups.Rows.Clear();
            foreach (Group group in report.Groups)
                this.dgGroups.Rows.Add(group.Name, group.GroupBy, group.Sort);
            return this.ShowDialog();
        }

        /// <summary>
        /// Rows without a group-by expression are dropped; a row without a name takes its
        /// expression as name.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so that its typed value is read below.
            this.dgGroups.EndEdit();
            // Groups are rebuilt from scratch, so a row deleted in the grid removes its group.
            report.Groups.Clear();
            foreach (DataGridViewRow row in this.dgGroups.Rows)
            {
                if (row.IsNewRow) continue;
                string groupBy = Convert.ToString(row.Cells[1].Value).Trim();
                if (groupBy == "") continue;
                string name = Convert.ToString(row.Cells[0].Value).Trim();
                // A blank or non-enum sort cell falls back to NoSort.
                SortEnum sort = row.Cells[2].Value is SortEnum ? (SortEnum)row.Cells[2].Value : SortEnum.NoSort;
                report.Groups.Add(name == "" ? groupBy : name, groupBy, sort);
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
            this.dgGroups = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSort = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // dgGroups
            // 
            this.dgGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colName, this.colGroupBy, this.colSort });
            this.dgGroups.Location = new System.Drawing.Point(12, 12);
            this.dgGroups.Name = "dgGroups";
            this.dgGroups.Size = new System.Drawing.Size(460, 200);
            this.dgGroups.TabIndex = 0;
            // 
            // colName
            // 
            this.colName.HeaderText = "Group";
            this.colName.Name = "colName";
            this.colName.Width = 130;
            // 
            // colGroupBy
            // 
            this.colGroupBy.HeaderText = "Group By";
            this.colGroupBy.Name = "colGroupBy";
            this.colGroupBy.Width = 180;
            // 
            // colSort
            // 
            this.colSort.HeaderText = "Sort";
            this.colSort.Name = "colSort";
            this.colSort.Width = 100;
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
            // frmGroupEditor
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 257);
            this.Controls.Add(this.dgGroups);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGroupEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sorting and Grouping";
            ((System.ComponentModel.ISupportInitialize)(this.dgGroups)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgGroups;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupBy;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSort;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
