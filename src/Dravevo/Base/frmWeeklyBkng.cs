/*
 * Shows a grid of seven-day ranges, starting today and reaching the latest advance booking end
 * date, and opens a browse dialog of that range's bookings when a row is double-clicked. The
 * constructor builds the form and then the grid. Loading the form calls ViewDataWeekly to fill the
 * grid from the booking service. A double-click parses the selected row's text back into two dates
 * and queries the service again. The dsgrid field first holds the week list and is replaced by the
 * booking result after a double-click.
 */
namespace Dravevo.Base
{
    using C1.Win.C1TrueDBGrid;
    using GeneralClass;
    using ZenroLor;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Dravevo.Custom_Controls;
    using wsTrekkerWinServices;

    public class frmWeeklyBkng : Dravevo.Custom_Controls.BrironexForm
    {
        private IContainer components;
        private BrironexTrueDbGridNew dgBaseList;
        /// <summary>
        /// One service object serves both the full booking list and the date-range lookup.
        /// </summary>
        private wsAdvanceBooking objwsAdvbooking = new wsAdvanceBooking();
        public DataSet dsgrid = new DataSet();
        /// <summary>
        /// Holds the start and end text of the selected week, in that order.
        /// </summary>
        private object[] valArr = new object[2];

        public frmWeeklyBkng()
        {
            this.InitializeComponent();
            this.CreateControls();
        }

        public void CreateControls()
        {
            this.dgBaseList = new BrironexTrueDbGridNew(6, 3, 0, 0, "dgBaseList", "", 1, true);
            this.dgBaseList.Dock = DockStyle.Fill;
            this.dgBaseList.AllowAddNew = false;
            this.dgBaseList.AllowDelete = false;
            this.dgBaseList.FilterBar = false;
            this.dgBaseList.IsSaveLayout = false;
            this.dgBaseList.MarqueeStyle = MarqueeEnum.HighlightCell;
            this.dgBaseList.DoubleClick += new EventHandler(this.dgBaseList_DoubleClick);
            // Load is wired after the grid is created, so ViewDataWeekly always has a grid to bind
            // to.
            this.Load += new EventHandler(this.frmfrmWeeklyBuking_Load);
            this.dgBaseList.ColumnFooters = false;
            this.dgBaseList.RecordSelectorStyle.BackColor = Color.FromArgb(0xff, 0xd7, 230, 0xff);
            this.dgBaseList.HeadingStyle.BackColor = Color.FromArgb(0xff, 0xd7, 230, 0xff);
            base.Controls.Add(this.dgBaseList);
        }

        private void dgBaseList_DoubleClick(object sender, EventArgs e)
        {
            // An empty first cell skips the lookup and the dialog.
            if (GeneralClass.SwilConvert.ToString(this.dgBaseList.Columns[0].CellText(this.dgBaseList.Row)) != "")
            {
                // The week text is split on '-'; element 0 becomes the start and element 1 the
                // end, both later parsed by SwilConvert.ToDateTime.
                this.valArr[0] = this.dgBaseList.Columns[0].CellText(this.dgBaseList.Row).ToString().Split(new char[] { '-' })[0];
                this.valArr[1] = this.dgBaseList.Columns[0].CellText(this.dgBaseList.Row).ToString().Split(new char[] { '-' })[1];
                this.dsgrid = this.objwsAdvbooking.wsDataGet(GeneralClass.SwilConvert.ToDateTime(this.valArr[0]), GeneralClass.SwilConvert.ToDateTime(this.valArr[1]));
                // The dialog is modal and owned by this form, so the grid waits until it closes.
                new frmBrowse("Advance Bookings", this.dsgrid) { 
                    Normal = true,
                    Owner = this,
                    Size = new Size(0x3e8, 400)
                }.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmfrmWeeklyBuking_Load(object sender, EventArgs e)
        {
            try
            {
                this.ViewDataWeekly();
                // The grid is made read-only only after a successful load; if ViewDataWeekly
                // throws, the error is reported and AllowUpdate is left unchanged.
                this.dgBaseList.AllowUpdate = false;
            }
            catch (Exception exception)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", exception, true, exception.Message, "frmWindow_Load()");
            }
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x162, 300);
            this.Cursor = Cursors.Default;
            base.Name = "frmWeeklyBuking";
            this.Text = "Weekly Booking";
            base.ResumeLayout(false);
        }

        public void ViewDataWeekly()
        {
            this.dsgrid = new DataSet();
            DataTable table = new DataTable();
            this.objwsAdvbooking.wsGetData();
            DataSet dsAdvBookingList = this.objwsAdvbooking.dsAdvBookingList;
            // Sorting descending puts the latest ToDate in row 0 of the sorted copy; with no
            // booking rows, Rows[0] throws and the Load handler reports it.
            dsAdvBookingList.Tables[0].DefaultView.Sort = "ToDate Desc";
            DateTime date = GeneralClass.SwilConvert.ToDateTime(dsAdvBookingList.Tables[0].DefaultView.ToTable().Rows[0]["ToDate"]).Date;
            // Starting one day before today makes the first week begin today.
            DateTime time = DateTime.Today.AddDays(-1.0);
            DateTime time2 = DateTime.Today;
            table.Columns.Add("AdvanceBooking", typeof(string));
            // Example: a latest date of today+10 gives the weeks today..today+6 and
            // today+7..today+13, then stops because today+10 is not after today+13; a latest date
            // before today gives no rows.
            while (date > time)
            {
                time2 = time;
                time2 = time2.AddDays(1.0);
                time = time2.AddDays(6.0);
                DataRow row = table.NewRow();
                // Both dates use the format at the same fixed index of GetDateTimeFormats, joined
                // by '-', which the double-click handler splits apart again.
                row["AdvanceBooking"] = time2.GetDateTimeFormats()[0x63] + "-" + time.GetDateTimeFormats()[0x63];
                table.Rows.Add(row);
            }
            this.dsgrid.Tables.Add(table);
            // Each call binds the grid to a newly built dataset.
            this.dgBaseList.SetDataBinding(this.dsgrid, this.dsgrid.Tables[0].TableName, false);
            this.Text = "Weekly List";
        }
    }
}
