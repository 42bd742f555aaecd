/*
 * Sets up the missing-entry report on the report base form, with a wsMissingEntry service as its
 * data source, and adds a handler for the series filter button. The first click fetches the series
 * list from the service. For users who are not admins, rows with IsVisible 0 are removed. A
 * multi-selection dialog then opens over the list, and a non-empty selection is kept in
 * dsSeriesFilter. After the first click FirstTime is false, so later clicks reuse the cached list
 * and the previous selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using wsTrekkerWinServices.Reports;

namespace Dravevo.Reports
{
    public class frmMissingEntry : Dravevo.frmReportbaseNew
    {
        #region Declaration Section

        wsMissingEntry objwsMissingEntry;

        private Dravevo.Custom_Controls.btnSeriesFilterHost btnSeriesFilter;
        /// <summary>
        /// The dataset shown in the selection dialog; after a click with a non-empty selection it
        /// holds that selection.
        /// </summary>
        public DataSet dsSeriesFilter = new DataSet();
        /// <summary>
        /// Series list fetched from the service on the first click only.
        /// </summary>
        public DataSet dsSeries = new DataSet();
        /// <summary>
        /// Stays true until the first click finishes, even when no series were found.
        /// </summary>
        public bool FirstTime = true;

        #endregion

        #region Constructor

        public frmMissingEntry()
        {
            InitializeComponent();

            objRpt = objwsMissingEntry = new wsMissingEntry();
            IsAnalysisTab = false;
        }

        public frmMissingEntry(object Tag)
        {
            InitializeComponent();

            objRpt = objwsMissingEntry = new wsMissingEntry();
            this.Tag = Tag;
            IsAnalysisTab = false;
        }

        #endregion

        #region SetFormLoad

        public override void SetFormLoad()
        {
            ISGraphBtn = false;
            base.SetFormLoad();

            ReportName = "Missing Entry";

            btnSeriesFilter = (Dravevo.Custom_Controls.btnSeriesFilterHost)(object)rbnBase.SelectedTab.Groups["rgb1"].Items["Series"];
            btnSeriesFilter.Click += new EventHandler(btnSeriesFilter_Click);

            if (ViewType == 'R')
            {
                fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            }

        }

        #endregion

        #region ViewData

        public override void ViewData()
        {
            base.ViewData();
        }

        #endregion

        #region PostViewData

        public override void PostViewData()
        {
            base.PostViewData();
        }

        #endregion

        #region btnSeriesFilter_Click

        public void btnSeriesFilter_Click(object sender, EventArgs e)
        {
            if (FirstTime)
            {
                dsSeries = objwsMissingEntry.wsGetSeriesForMissingNo();
            }
            // Runs on every click; on later clicks the hidden rows are already gone, so it finds
            // nothing to remove. Select returns an array, so rows can be removed while it is being
            // looped over.
            if (SystemClass.General.gblboolIsAdmin == false)
            {
                DataRow[] dr = dsSeries.Tables[0].Select("IsVisible = 0 ");
                for (int i = 0; i < dr.Length; i++)
                {
                    dsSeries.Tables[0].Rows.Remove(dr[i]);
                }
            }
            // If there are no tables or no rows, no dialog is shown.
            if (dsSeries.Tables.Count > 0 && dsSeries.Tables[0].Rows.Count > 0)
            {
                // Each entry gives the field name, the column caption and the width.
                string[,] myStringArray = 
                        { { "Series", "Series","50" }, 
                          { "TranName", "Transaction","200"}, 
                          { "Description", "Description","200"}};
                // On the first click the whole series list becomes the selection source, and rows
                // left in the dialog's static dsList are cleared so an earlier selection is not
                // read back.
                if (FirstTime)
                {
                    dsSeriesFilter = dsSeries;
                    if (Dravevo.VATForms.frmMultiSelectionBase.dsList != null && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0)
                    {
                        Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                    }
                }
                // The result is read afterwards from the dialog's static dsList, not from the new
                // instance.
                new Dravevo.VATForms.frmMultiSelectionBase(dsSeriesFilter, myStringArray, "Series", 350, 300, new Point(115, 130));
                // An empty selection leaves the previous dsSeriesFilter in place.
                if (Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    dsSeriesFilter = Dravevo.VATForms.frmMultiSelectionBase.dsList;
                }
            }
            FirstTime = false;

        }
        #endregion

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Missing Entry";
        }
        #endregion
    }
}
