using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpreedSheet
{
    // @section frmSheet
    // The spreadsheet the Start list opens (node 507) and the desktop window offers: a grid of
    // cells with lettered columns and numbered rows, typed into directly.
    // @EndSection
    public class frmSheet : Form
    {
        private DataGridView dgSheet;

        public frmSheet()
        {
            dgSheet = new DataGridView();
            dgSheet.Name = "dgSheet";
            dgSheet.Dock = DockStyle.Fill;
            dgSheet.AllowUserToAddRows = false;
            dgSheet.RowHeadersWidth = 50;
            for (int iCol = 0; iCol < 26; iCol++)
            {
                string strCol = ((char)('A' + iCol)).ToString();
                dgSheet.Columns.Add(strCol, strCol);
                dgSheet.Columns[iCol].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dgSheet.Rows.Add(100);
            for (int iRow = 0; iRow < dgSheet.Rows.Count; iRow++)
            {
                dgSheet.Rows[iRow].HeaderCell.Value = (iRow + 1).ToString();
            }
            this.Controls.Add(dgSheet);
            this.ClientSize = new Size(800, 500);
            this.Name = "frmSheet";
            this.Text = "Spread Sheet";
        }
    }
}
