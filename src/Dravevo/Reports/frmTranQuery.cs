/*
 * Lists the transactions entered between two dates in an upper grid and, when a row there becomes
 * current, loads that transaction's product lines into a lower grid. The Show button, also the
 * form's accept button so Enter runs it, sends the two dates to the report service, clears the
 * product grid and binds the first returned table. A change of selection in the transaction grid
 * sends that row's FKSeriesID and ID to a second service call. Both calls pass parallel arrays of
 * parameter names and values, and any exception goes to the shared error handler with its own
 * source tag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wsTrekkerWinServices;

namespace Dravevo.Reports
{
    /// <summary>
    /// Transaction Query: the transactions entered over a date range (uspTranQueryTrnDtl), and
    /// the product lines of the one chosen (uspTranQueryProdDtl, by its series and ID).
    /// </summary>
    public class frmTranQuery : Form
    {
        private Label lblFrom;
        private DateTimePicker dtpFromDate;
        private Label lblTo;
        private DateTimePicker dtpToDate;
        private Button btnShow;
        private DataGridView dgTransaction;
        private DataGridView dgProduct;

        public frmTranQuery()
        {
            this.SuspendLayout();
            this.Name = "frmTranQuery";
            this.Text = "Transaction Query";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(760, 520);

            lblFrom = new Label();
            lblFrom.Text = "From";
            lblFrom.Location = new Point(12, 15);
            lblFrom.AutoSize = true;
            dtpFromDate = new DateTimePicker();
            dtpFromDate.Format = DateTimePickerFormat.Short;
            dtpFromDate.Location = new Point(50, 12);
            dtpFromDate.Size = new Size(100, 20);
            dtpFromDate.Value = DateTime.Today;

            lblTo = new Label();
            lblTo.Text = "To";
            lblTo.Location = new Point(160, 15);
            lblTo.AutoSize = true;
            dtpToDate = new DateTimePicker();
            dtpToDate.Format = DateTimePickerFormat.Short;
            dtpToDate.Location = new Point(185, 12);
            dtpToDate.Size = new Size(100, 20);
            dtpToDate.Value = DateTime.Today;

            btnShow = new Button();
            btnShow.Text = "&Show";
            btnShow.Location = new Point(298, 10);
            btnShow.Size = new Size(75, 24);
            btnShow.Click += new EventHandler(btnShow_Click);

            dgTransaction = NewGrid(44, 260);
            dgTransaction.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgTransaction.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgTransaction.SelectionChanged += new EventHandler(dgTransaction_SelectionChanged);
            dgProduct = NewGrid(312, 196);
            dgProduct.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            this.Controls.AddRange(new Control[] { lblFrom, dtpFromDate, lblTo, dtpToDate, btnShow, dgTransaction, dgProduct });
            this.AcceptButton = btnShow;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Both grids share the left edge, width and read-only settings; only top and height
        /// differ, placing the transaction grid (44 to 304) above the product grid starting at 312.
        /// </summary>
        private DataGridView NewGrid(int Top, int Height)
        {
            DataGridView dg = new DataGridView();
            dg.Location = new Point(12, Top);
            dg.Size = new Size(736, Height);
            dg.ReadOnly = true;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            return dg;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                wsReports objRpt = new wsReports();
                // Only the date part of each picker is sent, so any time of day held in the value
                // does not narrow the range; names and values pair by index.
                DataSet dsTran = objRpt.wsTranQueryTrnDtl(new string[] { "FromDate", "ToDate" },
                                                          new object[] { dtpFromDate.Value.Date, dtpToDate.Value.Date });
                // Clearing the product grid first keeps lines of a transaction from an earlier
                // search from showing beside the new list.
                dgProduct.DataSource = null;
                // A null data set or one with no tables leaves the grid unbound instead of
                // throwing.
                dgTransaction.DataSource = (dsTran != null && dsTran.Tables.Count > 0) ? dsTran.Tables[0] : null;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "frmTranQuery_Show");
            }
        }

        private void dgTransaction_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, and DataBoundItem is a DataRowView
            // only while the grid is bound to a DataTable.
            DataRowView drvTran = dgTransaction.CurrentRow == null ? null : dgTransaction.CurrentRow.DataBoundItem as DataRowView;
            // The lookup needs both key columns; when either is missing, the product grid keeps
            // what it already showed.
            if (drvTran == null || !drvTran.Row.Table.Columns.Contains("FKSeriesID") || !drvTran.Row.Table.Columns.Contains("ID"))
            {
                return;
            }
            try
            {
                wsReports objRpt = new wsReports();
                DataSet dsProd = objRpt.wsTranQueryProdDtl(new string[] { "FKSeriesID", "ID" },
                                                           new object[] { drvTran.Row["FKSeriesID"], drvTran.Row["ID"] });
                dgProduct.DataSource = (dsProd != null && dsProd.Tables.Count > 0) ? dsProd.Tables[0] : null;
            }
            catch (Exception ex)
            {
                // This tag differs from the one in btnShow_Click, so a logged error shows which of
                // the two service calls failed.
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "frmTranQuery_Product");
            }
        }
    }
}
