/*
 * Lets a user pick one of thirteen views and a date range, then fills a read-only grid with the
 * first table of the chosen query. The constructor builds every control in code and seeds the
 * dates. The Show button, which Enter also triggers through AcceptButton, runs btnShow_Click. That
 * handler maps the list index to one wsMISViews call. The order of Views must therefore match the
 * case numbers in the switch.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wsTrekkerWinServices;

namespace Dravevo.Reports
{
    /// <summary>
    /// MIS Views (menu 401): the management views of purchases, sales, returns, items and
    /// vouchers over a date range, each from its own query of wsMISViews, shown in a grid. Every
    /// view is taken for all products, locations and series.
    /// </summary>
    public class MISView : Form
    {
        private Label lblView;
        private ComboBox cboView;
        private Label lblFrom;
        private DateTimePicker dtpFromDate;
        private Label lblTo;
        private DateTimePicker dtpToDate;
        private Button btnShow;
        private DataGridView dgView;

        /// <summary>
        /// The position in this array is what picks the query, because btnShow_Click switches on
        /// SelectedIndex. Inserting or reordering an entry changes which query runs unless the
        /// cases move with it. For example, "Item Not Sold" is index 11, which calls wsItemNotSold.
        /// </summary>
        private static readonly string[] Views =
        {
            "Purchase Vendor Wise", "Purchase Date Wise", "Purchase Category Wise", "Purchase Brand Wise",
            "Purchase Tax Wise", "Sales Person Wise", "Sales Tax Wise", "Sales Bills",
            "Sales Return Date Wise", "Purchase Return Date Wise", "Item Category Wise", "Item Not Sold",
            "Voucher Detail"
        };

        public MISView()
        {
            this.SuspendLayout();
            this.Name = "MISView";
            this.Text = "MIS Views";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(760, 480);

            lblView = new Label();
            lblView.Text = "View";
            lblView.Location = new Point(12, 15);
            lblView.AutoSize = true;
            cboView = new ComboBox();
            cboView.DropDownStyle = ComboBoxStyle.DropDownList;
            cboView.Location = new Point(50, 12);
            cboView.Size = new Size(200, 21);
            cboView.Items.AddRange(Views);
            // Starting at index 0 with a DropDownList means one of the 13 entries is always
            // selected, so each click reaches a case from 0 to 12.
            cboView.SelectedIndex = 0;

            lblFrom = new Label();
            lblFrom.Text = "From";
            lblFrom.Location = new Point(262, 15);
            lblFrom.AutoSize = true;
            dtpFromDate = new DateTimePicker();
            dtpFromDate.Format = DateTimePickerFormat.Short;
            dtpFromDate.Location = new Point(300, 12);
            dtpFromDate.Size = new Size(100, 20);
            // The stored date is used only when it is later than the picker's minimum. A value at
            // or below that minimum, such as default(DateTime), would throw when assigned to
            // Value, so the picker falls back to today instead.
            dtpFromDate.Value = SystemClass.General.gbldtCurrFRDate > DateTimePicker.MinimumDateTime ? SystemClass.General.gbldtCurrFRDate : DateTime.Today;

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

            dgView = new DataGridView();
            dgView.Location = new Point(12, 44);
            dgView.Size = new Size(736, 424);
            dgView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgView.ReadOnly = true;
            dgView.AllowUserToAddRows = false;
            dgView.AllowUserToDeleteRows = false;

            this.Controls.AddRange(new Control[] { lblView, cboView, lblFrom, dtpFromDate, lblTo, dtpToDate, btnShow, dgView });
            this.AcceptButton = btnShow;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                wsMISViews objMIS = new wsMISViews();
                // Taking .Date drops any time of day the pickers hold, so each query gets
                // midnight-based bounds.
                DateTime FromDate = dtpFromDate.Value.Date;
                DateTime ToDate = dtpToDate.Value.Date;
                DataSet dsView = null;
                switch (cboView.SelectedIndex)
                {
                    // The number of trailing empty-string filters differs per query: two or three
                    // here, and none for the voucher view in case 12.
                    case 0: dsView = objMIS.wsPurchVendWise(FromDate, ToDate, "", ""); break;
                    case 1: dsView = objMIS.wsPurchDateWise(FromDate, ToDate, "", ""); break;
                    case 2: dsView = objMIS.wsPurchCategWise(FromDate, ToDate, "", "", ""); break;
                    case 3: dsView = objMIS.wsPurchBrandWise(FromDate, ToDate, "", "", ""); break;
                    case 4: dsView = objMIS.wsPurchTaxWise(FromDate, ToDate, "", "", ""); break;
                    case 5: dsView = objMIS.wsSalesSalesPerWise(FromDate, ToDate, "", ""); break;
                    case 6: dsView = objMIS.wsSalesTaxWise(FromDate, ToDate, "", "", ""); break;
                    case 7: dsView = objMIS.wsMisSalesBillRpt(FromDate, ToDate, "", ""); break;
                    case 8: dsView = objMIS.wsSalesRtnDateWise(FromDate, ToDate, "", ""); break;
                    case 9: dsView = objMIS.wsPurchRtnDateWise(FromDate, ToDate, "", ""); break;
                    case 10: dsView = objMIS.wsItemCatgWise(FromDate, ToDate, "", ""); break;
                    case 11: dsView = objMIS.wsItemNotSold(FromDate, ToDate, "", ""); break;
                    case 12: dsView = objMIS.wsAccVoucherDtl(FromDate, ToDate); break;
                }
                // Only the first table is shown. A null result or one with no tables clears the
                // grid instead of failing on Tables[0].
                dgView.DataSource = (dsView != null && dsView.Tables.Count > 0) ? dsView.Tables[0] : null;
            }
            catch (Exception ex)
            {
                // A failed call is reported here and does not propagate. Because the assignment
                // above is skipped, the grid keeps whatever it showed before.
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "MISView_Show");
            }
        }
    }
}
