/*
 * A read-only grid form that either shows a DataSet handed to it or, when built for a transaction
 * form, fetches that form's entries on Load and lets the user pick one to reopen. The transaction
 * constructor stores the entry context: alias, series, current ID, date and type. The caller must
 * set the period flags and strFilterSeries before the form loads, because Load reads them only
 * once. Load binds the first table, sorts it for PartyWise and moves the cursor to the entry the
 * form showed. OpenEntry then hands the picked PKID and series back through ParentTran.SetForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;

namespace Dravevo.Base
{
    /// <summary>
    /// Browse window. With Normal set it lists the DataSet it is given (advance bookings,
    /// feedback, mail schedules). Opened by a transaction form it lists that transaction's
    /// entries of one period, read through wsGeneralService.wsGetIDList: Daily the entry date,
    /// Last7Days the week up to it, Monthly its month, CurrentYear, EntryWise and PartyWise the
    /// financial year (PartyWise sorted by party). The series are the form's own series, or the
    /// ones picked in its series filter (strFilterSeries, the picked series as DataSet XML).
    /// Double-click or Enter on an entry loads it in the transaction form and closes the browse.
    /// </summary>
    public class frmBrowse : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// The period flags are read only when entries are fetched. Daily wins over Last7Days,
        /// which wins over Monthly, and any other flag or no flag at all uses the financial-year
        /// bounds.
        /// </summary>
        public bool Normal;
        public bool Monthly;
        public bool Daily;
        public bool EntryWise;
        public bool CurrentYear;
        public bool PartyWise;
        public bool Last7Days;
        public char DocumentType;
        public char ExtraFlag;
        /// <summary>
        /// Parsed with DataSet.ReadXml, and only the PKSeriesID column of the first table is read.
        /// An empty string, or XML with no such column or no rows, falls back to FKSeriesID.
        /// </summary>
        public string strFilterSeries = "";

        private frmBaseTransaction ParentTran;
        private string TranAlias = "";
        private long FKSeriesID;
        /// <summary>
        /// The ID of the entry the transaction form shows. SelectCurrentEntry puts the cursor on
        /// the row whose PKID equals it.
        /// </summary>
        private long nUID;
        private object EntryDate;
        private char TranType;
        private DataSet dsBrowse;
        private BrironexDataGridView dgBrowse;
        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();

        /// <summary>
        /// With no ParentTran, Load shows dsBrowse as given and OpenEntry does nothing, whatever
        /// Normal holds.
        /// </summary>
        public frmBrowse(string Caption, DataSet dsBrowse)
        {
            InitializeComponent();
            Text = Caption;
            this.dsBrowse = dsBrowse;
        }

        public frmBrowse(Form ParentForm, string Caption, DataSet dsBrowse)
            : this(Caption, dsBrowse)
        {
            Owner = ParentForm;
        }

        /// <param name="IsDialog">Not read: the caller decides with Show or ShowDialog.</param>
        public frmBrowse(frmBaseTransaction ParentTran, bool IsDialog, string TranAlias, long FKSeriesID, long nUID, object EntryDate, char TranType)
        {
            // dsBrowse stays null here, and Load fills it from ReadEntries. If Normal is set on a
            // form built this way, the grid stays empty.
            InitializeComponent();
            this.ParentTran = ParentTran;
            this.TranAlias = TranAlias;
            this.FKSeriesID = FKSeriesID;
            this.nUID = nUID;
            this.EntryDate = EntryDate;
            this.TranType = TranType;
            Text = "Browse " + ParentTran.Text;
        }

        private void InitializeComponent()
        {
            dgBrowse = new BrironexDataGridView();
            ((System.ComponentModel.ISupportInitialize)(dgBrowse)).BeginInit();
            SuspendLayout();
            dgBrowse.Dock = DockStyle.Fill;
            dgBrowse.Name = "dgBrowse";
            dgBrowse.ReadOnly = true;
            dgBrowse.AllowUserToAddRows = false;
            dgBrowse.AllowUserToDeleteRows = false;
            dgBrowse.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgBrowse.MultiSelect = false;
            dgBrowse.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dgBrowse.DoubleClick += new EventHandler(dgBrowse_DoubleClick);
            dgBrowse.KeyDown += new KeyEventHandler(dgBrowse_KeyDown);
            ClientSize = new Size(700, 400);
            Controls.Add(dgBrowse);
            KeyPreview = true;
            Name = "frmBrowse";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(frmBrowse_Load);
            ((System.ComponentModel.ISupportInitialize)(dgBrowse)).EndInit();
            ResumeLayout(false);
        }

        private void frmBrowse_Load(object sender, EventArgs e)
        {
            if (ParentTran != null && !Normal)
            {
                dsBrowse = ReadEntries();
            }
            // A null result, where no series returned a table, leaves the grid unbound and empty.
            if (dsBrowse != null && dsBrowse.Tables.Count > 0)
            {
                dgBrowse.DataSource = dsBrowse.Tables[0];
                // Sorts by the first string column whose name contains "Party", ignoring case.
                // With no such column the rows keep the order they came back in.
                if (PartyWise)
                {
                    foreach (DataColumn dc in dsBrowse.Tables[0].Columns)
                    {
                        if (dc.ColumnName.IndexOf("Party", StringComparison.OrdinalIgnoreCase) >= 0 && dc.DataType == typeof(string))
                        {
                            // The grid binds to the table's DefaultView, so sorting the view
                            // reorders the rows shown without reordering the table.
                            dsBrowse.Tables[0].DefaultView.Sort = dc.ColumnName;
                            break;
                        }
                    }
                }
                SelectCurrentEntry();
            }
        }

        /// <summary>
        /// The entries of the period, one wsGetIDList call per series, in one table.
        /// </summary>
        private DataSet ReadEntries()
        {
            // A null EntryDate means today, and the time part is dropped so every range starts and
            // ends on whole dates.
            DateTime dtEntry = EntryDate == null ? DateTime.Today : SwilConvert.ToDateTime(EntryDate).Date;
            DateTime FromDate = SystemClass.General.gbldtFRDate;
            DateTime ToDate = SystemClass.General.gbldtTODate;
            if (Daily)
            {
                FromDate = ToDate = dtEntry;
            }
            else if (Last7Days)
            {
                // Seven days ending on the entry date: for the 10th, the 4th to the 10th.
                FromDate = dtEntry.AddDays(-6);
                ToDate = dtEntry;
            }
            else if (Monthly)
            {
                // The first to the last day of the entry's month. For the 15th of a 30-day month
                // this gives the 1st to the 30th.
                FromDate = new DateTime(dtEntry.Year, dtEntry.Month, 1);
                ToDate = FromDate.AddMonths(1).AddDays(-1);
            }

            List<long> SeriesIDs = new List<long>();
            if (!string.IsNullOrEmpty(strFilterSeries))
            {
                DataSet dsSeries = new DataSet();
                dsSeries.ReadXml(new StringReader(strFilterSeries));
                if (dsSeries.Tables.Count > 0 && dsSeries.Tables[0].Columns.Contains("PKSeriesID"))
                {
                    foreach (DataRow dr in dsSeries.Tables[0].Rows)
                    {
                        SeriesIDs.Add(SwilConvert.ToInt64(dr["PKSeriesID"]));
                    }
                }
            }
            if (SeriesIDs.Count == 0)
            {
                SeriesIDs.Add(FKSeriesID);
            }

            DataSet dsEntries = null;
            foreach (long SeriesID in SeriesIDs)
            {
                // Each series is fetched separately over the same date range.
                DataSet dsSeriesEntries = objwsGeneral.wsGetIDList(TranAlias, FromDate, ToDate, 0, 0, 0, SeriesID);
                // An alias the general list names no procedure for (monthly salary): the screen's own entry list.
                if (dsSeriesEntries == null && ParentTran.objwsBase != null)
                {
                    // The fallback takes empty parameter arrays, so the period set above is not
                    // passed to it.
                    dsSeriesEntries = ParentTran.objwsBase.wsGetIDList(new string[] { }, new object[] { });
                }
                if (dsSeriesEntries == null || dsSeriesEntries.Tables.Count == 0)
                {
                    continue;
                }
                // The first non-empty result becomes the return value, and the first table of each
                // later result is merged into its first table.
                if (dsEntries == null)
                {
                    dsEntries = dsSeriesEntries;
                }
                else
                {
                    dsEntries.Tables[0].Merge(dsSeriesEntries.Tables[0]);
                }
            }
            // Null when no series returned a table.
            return dsEntries;
        }

        private void SelectCurrentEntry()
        {
            // An ID of zero or less, or a table without PKID, leaves the grid's default cursor in
            // place.
            if (nUID <= 0 || !dsBrowse.Tables[0].Columns.Contains("PKID"))
            {
                return;
            }
            foreach (DataGridViewRow dgr in dgBrowse.Rows)
            {
                DataRowView drv = dgr.DataBoundItem as DataRowView;
                if (drv != null && SwilConvert.ToInt64(drv["PKID"]) == nUID)
                {
                    // Keeps the column the cursor is in, or uses the first column when there is
                    // none, so only the row changes.
                    dgBrowse.CurrentCell = dgr.Cells[dgBrowse.CurrentCell == null ? 0 : dgBrowse.CurrentCell.ColumnIndex];
                    break;
                }
            }
        }

        private void OpenEntry()
        {
            // Nothing opens for a plain listing, for a browse with no transaction form, or when
            // the grid has no current row.
            if (ParentTran == null || Normal || dgBrowse.CurrentRow == null)
            {
                return;
            }
            DataRowView drv = dgBrowse.CurrentRow.DataBoundItem as DataRowView;
            if (drv == null || !drv.Row.Table.Columns.Contains("PKID"))
            {
                return;
            }
            // Rows from a multi-series list carry their own FKSeriesID. Without that column, the
            // browse's own series is used.
            long SeriesID = drv.Row.Table.Columns.Contains("FKSeriesID") ? SwilConvert.ToInt64(drv["FKSeriesID"]) : FKSeriesID;
            ParentTran.SetForm(SwilConvert.ToInt64(drv["PKID"]), SeriesID);
            // OK tells a ShowDialog caller that an entry was loaded.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgBrowse_DoubleClick(object sender, EventArgs e)
        {
            OpenEntry();
        }

        private void dgBrowse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                OpenEntry();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Closing without setting DialogResult makes ShowDialog return Cancel.
                Close();
            }
        }
    }
}
