/*
 * Lets a user pick a day book and a date range, then shows the matching journal entries in a
 * read-only grid. The constructor builds every control in code and wires the Load and Show
 * handlers. Load fills the combo from the day book list service. Show sends both dates and the
 * selected ID to the journal service and binds the first table it returns. Both handlers catch
 * exceptions and pass them to the global error handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.ListReports
{
    /// <summary>
    /// Day Books: the entries of a day book (the day books of the Day Book Master) over a date
    /// range, as the day book journal gives them (uspDayBookJounralDtl: FromDate, ToDate and the
    /// day book's ID).
    /// </summary>
    public class frmDayBookReport : Form
    {
        private Label lblDayBook;
        private ComboBox cboDayBook;
        private Label lblFrom;
        private DateTimePicker dtpFromDate;
        private Label lblTo;
        private DateTimePicker dtpToDate;
        private Button btnShow;
        private DataGridView dgDayBook;

        public frmDayBookReport()
        {
            // Layout is suspended while the controls are created and placed, then resumed once all
            // of them are added.
            this.SuspendLayout();
            this.Name = "frmDayBookReport";
            this.Text = "Day Books";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(760, 480);

            lblDayBook = new Label();
            lblDayBook.Text = "Day Book";
            lblDayBook.Location = new Point(12, 15);
            lblDayBook.AutoSize = true;
            cboDayBook = new ComboBox();
            // DropDownList allows only the loaded day books to be chosen, so typed text can never
            // become the selected value.
            cboDayBook.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDayBook.Location = new Point(70, 12);
            cboDayBook.Size = new Size(180, 21);

            lblFrom = new Label();
            lblFrom.Text = "From";
            lblFrom.Location = new Point(262, 15);
            lblFrom.AutoSize = true;
            dtpFromDate = new DateTimePicker();
            dtpFromDate.Format = DateTimePickerFormat.Short;
            dtpFromDate.Location = new Point(300, 12);
            dtpFromDate.Size = new Size(100, 20);
            // Both pickers start at today, so pressing Show without changes asks for today's
            // entries only.
            dtpFromDate.Value = DateTime.Today;

            lblTo = new Label();
            lblTo.Text = "To";
            lblTo.Location = new Point(410, 15);
            lblTo.AutoSize = true;
            dtpToDate = new DateTimePicker();
            dtpToDate.Format = DateTimePickerFormat.Short;
            dtpToDate.Location = new Point(435, 12);
            dtpToDate.Size = new Size(100, 20);
            dtpToDate.Value = DateTime.Today;

            btnShow = new Button();
            btnShow.Text = "&Show";
            btnShow.Location = new Point(548, 10);
            btnShow.Size = new Size(75, 24);
            btnShow.Click += new EventHandler(btnShow_Click);

            dgDayBook = new DataGridView();
            dgDayBook.Location = new Point(12, 44);
            dgDayBook.Size = new Size(736, 424);
            // With anchors on all four sides, the grid grows with the form while the filter row
            // stays fixed at the top.
            dgDayBook.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgDayBook.ReadOnly = true;
            dgDayBook.AllowUserToAddRows = false;
            dgDayBook.AllowUserToDeleteRows = false;

            this.Controls.AddRange(new Control[] { lblDayBook, cboDayBook, lblFrom, dtpFromDate, lblTo, dtpToDate, btnShow, dgDayBook });
            // AcceptButton makes Enter anywhere on the form run the same query as clicking Show.
            this.AcceptButton = btnShow;
            this.Load += new EventHandler(frmDayBookReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The day books to choose from: the first column of the list is the ID, the second the
        /// name.
        /// </summary>
        private void frmDayBookReport_Load(object sender, EventArgs e)
        {
            try
            {
                wsAccDayBookServices objDayBook = new wsAccDayBookServices();
                DataSet dsList = objDayBook.wsDayBookList();
                // At least two columns are needed because the value comes from column 0 and the
                // display text from column 1; otherwise the combo stays empty.
                if (dsList != null && dsList.Tables.Count > 0 && dsList.Tables[0].Columns.Count > 1)
                {
                    // The display and value members are set before DataSource, so the binding uses
                    // the right columns from the start.
                    cboDayBook.DisplayMember = dsList.Tables[0].Columns[1].ColumnName;
                    cboDayBook.ValueMember = dsList.Tables[0].Columns[0].ColumnName;
                    cboDayBook.DataSource = dsList.Tables[0];
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "frmDayBookReport_Load");
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                wsDayBookJounral objJournal = new wsDayBookJounral();
                // .Date drops any time of day the pickers carry, so whole days are passed for both
                // ends of the range.
                DataSet dsDayBook = objJournal.wsDayBookJounralGetDtl(new object[] { dtpFromDate.Value.Date, dtpToDate.Value.Date, SwilConvert.ToInt64(cboDayBook.SelectedValue) });
                // A null result, or one with no tables, clears the grid rather than leaving the
                // previous result on screen.
                dgDayBook.DataSource = (dsDayBook != null && dsDayBook.Tables.Count > 0) ? dsDayBook.Tables[0] : null;
            }
            catch (Exception ex)
            {
                // This source tag differs from the one in the Load handler, so failures of the two
                // calls can be told apart.
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "frmDayBookReport_Show");
            }
        }
    }
}
