/*
 * Lists missing entry numbers per series, for the series chosen through a multi-selection dialog.
 * ViewData sends dsSeriesFilter to wsGetMissingEntryNo; if no selection exists yet, it first fills
 * dsSeriesFilter with every series marked as checked. btnSeriesFilter_Click loads the series,
 * drops hidden ones for non-admin users and replaces dsSeriesFilter with the dialog's selection.
 * The FirstTime flag decides whether the series list is reloaded and the shared selection cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using Dravevo.VATForms;
namespace Dravevo.Reports
{
    public partial class frmMissingNo : frmReportbaseNew
    {
        ZenroLor.BrironexButtonHost btnSeriesFilter;

        wsTrekkerWinServices.wsSeriesMaster objwsSeries = new wsTrekkerWinServices.wsSeriesMaster();

        public frmMissingNo()
        {
            InitializeComponent();
        }
        public frmMissingNo(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        #region BaseMethodRegion
        public override void SetFormLoad()
        {
            this.ISGraphBtn = false;
            this.rgbButtons.Visible = true;
            this.btnView.Visible = true;
            this.rgbButtons.Visible = true;
            this.btnSeriesFilter = new ZenroLor.BrironexButtonHost();
            this.btnSeriesFilter.Text = "Series";
            this.btnSeriesFilter.BackColor = System.Drawing.Color.Transparent;
            this.rgbButtons.Items.Add(btnSeriesFilter);
            this.btnSeriesFilter.Click += new System.EventHandler(this.btnSeriesFilter_Click);
            ReportName = this.Text;
            RptName = this.Text;
            this.btnSeries.TabIndex = 0;
            this.fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
        }
        public override void PreViewData()
        {
            base.PreViewData();
            ReportName = this.Text;
        }
        public override void ViewData()
        {
            // With no selection yet, every series is fetched and the CheckIt expression column
            // sets all rows to True, so the report covers all series.
            if (dsSeriesFilter.Tables.Count == 0 || (dsSeriesFilter.Tables.Count > 0 && dsSeriesFilter.Tables[0].Rows.Count == 0))
            {
                dsSeriesFilter = objwsSeries.wsGetSeriesForMissingNo();
                dsSeriesFilter.Tables[0].Columns.Add("CheckIt", typeof(System.Boolean));
                dsSeriesFilter.Tables[0].Columns["CheckIt"].Expression = "True";
            }
            dsReport = objwsSeries.wsGetMissingEntryNo(dsSeriesFilter);
        }
        public override void PostViewData()
        {
            base.PostViewData();
            fdgRpt.Cols["PKSeriesID"].Visible = false;
            fdgRpt.Cols["TranName"].Caption = "Transaction";
            fdgRpt.Cols["TranAlias"].Caption = "Alias";
            fdgRpt.Cols["EntryNo"].Caption = "Entry No.";
        }

        public void  btnSeriesFilter_Click(object sender, System.EventArgs e)
        {
            if (FirstTime)
            {
                dsSeries = objwsSeries.wsGetSeriesForMissingNo();
            }

            // Non-admin users do not see series whose IsVisible is 0; Select returns a separate
            // array, so removing its rows from the table does not disturb the loop.
            if (SystemClass.General.gblboolIsAdmin == false)
            {
                DataRow[] DR = dsSeries.Tables[0].Select("IsVisible = 0 ");
                for (int i = 0; i < DR.Length; i++)
                {
                    dsSeries.Tables[0].Rows.Remove(DR[i]);
                }
            }

            if (dsSeries.Tables.Count > 0 && dsSeries.Tables[0].Rows.Count > 0)
            {
                string[,] strsearch ={ { "Series", "Series", "50" },
                                        { "TranName", "Transaction", "200" },                                                                         
                                        { "Description", "Description", "200" }        
                                    };
                // On the first opening, the dialog starts from the full series list, which is the
                // same DataSet object as dsSeries, and the shared dsList selection left by an
                // earlier dialog is cleared.
                if (FirstTime)
                {
                    dsSeriesFilter = dsSeries;
                    if (frmMultiSelectionBase.dsList != null && frmMultiSelectionBase.dsList.Tables.Count > 0 && frmMultiSelectionBase.dsList.Tables.Count > 0)
                    {
                        frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                    }
                }
                frmMultiSelectionBase frmselection = new frmMultiSelectionBase(dsSeriesFilter, strsearch, "Series", 350, 300, new System.Drawing.Point(115, 130));
                frmselection.ShowDialog();
                // An empty selection keeps the previous filter instead of clearing it.
                if (frmMultiSelectionBase.dsList.Tables.Count > 0 && frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    dsSeriesFilter = frmMultiSelectionBase.dsList;
                }

            }
            // Cleared even when no series are available, so later clicks reuse dsSeries without
            // fetching it again.
            FirstTime = false;
        }

        public override void PostView()
        {
            base.PostView();
            // Moves focus to the result grid after viewing.
            this.fdgRpt.Focus();
        }

        #endregion
    }
}
