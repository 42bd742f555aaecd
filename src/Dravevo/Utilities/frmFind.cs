/*
 * Searches a grid's displayed cell text for the typed string and moves the current cell to the
 * first match. Each constructor stores one grid, and FindNext picks its path by whether the flex
 * grid field is null. The Find Next button, also fired by Enter through AcceptButton, calls
 * FindNext and reports a miss in a message box; Escape closes through CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.Utilities
{
    /// <summary>
    /// Find in a grid: looks for the typed text in the grid's cells as shown, from the cell after
    /// the current one, row by row, and makes the first cell that holds it current. The report
    /// screens open it on their flex grid, the list and entry screens on their true DB grids.
    /// </summary>
    public class frmFind : Form
    {
        private ZenroLor.BrironexFlexGrid fdg;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid tdg;
        private TextBox txtFind;
        private CheckBox chkMatchCase;
        private Button btnFindNext;
        private Button btnClose;
        private Label lblFind;

        public frmFind(ZenroLor.BrironexFlexGrid dg)
        {
            InitializeComponent();
            fdg = dg;
        }

        public frmFind(C1.Win.C1TrueDBGrid.C1TrueDBGrid dg)
        {
            InitializeComponent();
            tdg = dg;
        }

        private void btnFindNext_Click(object sender, EventArgs e)
        {
            // An empty search box does nothing and shows no message, since every string contains
            // the empty string.
            if (txtFind.Text.Length == 0)
            {
                return;
            }
            if (!FindNext(txtFind.Text, chkMatchCase.Checked))
            {
                MessageBox.Show(this, "\"" + txtFind.Text + "\" not found.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Searches from the cell after the current one to the end of the grid, then from its
        /// start up to the current cell; false when no cell holds the text.
        /// </summary>
        public bool FindNext(string text, bool matchCase)
        {
            StringComparison comparison = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int firstRow, rowCount, firstCol, colCount, row, col;
            if (fdg != null)
            {
                // The flex grid's fixed header rows and columns are left out by starting at their
                // counts; the true DB grid path starts at zero.
                firstRow = fdg.Rows.Fixed; rowCount = fdg.Rows.Count;
                firstCol = fdg.Cols.Fixed; colCount = fdg.Cols.Count;
                row = fdg.Row; col = fdg.Col;
            }
            else
            {
                firstRow = 0; rowCount = tdg.RowCount;
                firstCol = 0; colCount = tdg.Columns.Count;
                row = tdg.Row; col = tdg.Col;
            }
            int rows = rowCount - firstRow, cols = colCount - firstCol;
            if (rows <= 0 || cols <= 0)
            {
                return false;
            }
            // Cells are numbered row by row over the data area only, so with 3 data columns, data
            // row 2 and column 1 give start 7. Max keeps a current row or column that lies in the
            // fixed area on the first data cell.
            int start = (Math.Max(row, firstRow) - firstRow) * cols + (Math.Max(col, firstCol) - firstCol);
            for (int step = 1; step <= rows * cols; step++)
            {
                // The modulo wraps from the last cell to the first, and the final step lands on
                // start itself, so the current cell is checked last; with 6 cells and start 5,
                // step 1 gives cell 0.
                int cell = (start + step) % (rows * cols);
                int r = firstRow + cell / cols, c = firstCol + cell % cols;
                // Hidden flex grid columns give null and never match; true DB grid columns are
                // searched whether shown or not.
                string shown = fdg != null ? (fdg.Cols[c].Visible ? fdg.GetDataDisplay(r, c) : null) : tdg.Columns[c].CellText(r);
                if (shown != null && shown.IndexOf(text, comparison) >= 0)
                {
                    if (fdg != null)
                    {
                        fdg.Select(r, c);
                    }
                    else
                    {
                        tdg.Row = r;
                        tdg.Col = c;
                    }
                    return true;
                }
            }
            return false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblFind = new Label();
            this.txtFind = new TextBox();
            this.chkMatchCase = new CheckBox();
            this.btnFindNext = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblFind.AutoSize = true;
            this.lblFind.Location = new Point(12, 15);
            this.lblFind.Text = "Find what:";
            this.txtFind.Location = new Point(80, 12);
            this.txtFind.Size = new Size(200, 20);
            this.txtFind.TabIndex = 0;
            this.chkMatchCase.AutoSize = true;
            this.chkMatchCase.Location = new Point(80, 40);
            this.chkMatchCase.Text = "Match case";
            this.chkMatchCase.TabIndex = 1;
            this.btnFindNext.Location = new Point(290, 10);
            this.btnFindNext.Size = new Size(80, 23);
            this.btnFindNext.Text = "&Find Next";
            this.btnFindNext.TabIndex = 2;
            this.btnFindNext.Click += new EventHandler(this.btnFindNext_Click);
            this.btnClose.Location = new Point(290, 38);
            this.btnClose.Size = new Size(80, 23);
            this.btnClose.Text = "&Close";
            this.btnClose.TabIndex = 3;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.AcceptButton = this.btnFindNext;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(382, 72);
            this.Controls.Add(this.lblFind);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.chkMatchCase);
            this.Controls.Add(this.btnFindNext);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Find";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
