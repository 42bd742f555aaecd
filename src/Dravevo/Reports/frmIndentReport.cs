/*
 * Runs an indent report on frmReportbaseNew, backed by a wsIndentReport object shared with objRpt.
 * After a grid view it gives the grid focus. Double-clicking a data row with a nonzero ID opens
 * the "LTRI" form for that row's series and ID.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dravevo;
using GeneralClass;
using wsTrekkerWinServices.Reports;

namespace Dravevo.Reports
{
    public class frmIndentReport : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The same instance as the base objRpt; both constructors assign it.
        /// </summary>
        private wsIndentReport objwsIndentReport;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Indent Report";
        }

        public frmIndentReport()
        {
            InitializeComponent();
            this.objRpt = this.objwsIndentReport = new wsIndentReport();
        }

        public frmIndentReport(object Tag)
        {
            InitializeComponent();
            this.objRpt = this.objwsIndentReport = new wsIndentReport();
            this.Tag = Tag;
            // Only this overload sets ReportName at construction; the default constructor gets it
            // from SetFormLoad.
            ReportName = "Indent Report";
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ReportName = "Indent Report";

        }

        public override void PostView()
        {
            base.PostView();
            if (ViewType == 'R')
            {
                fdgRpt.Focus();
            }
        }

        public override void OnDoubleClick()
        {
            // Requires a first result table with rows, at least one non-fixed grid row, and a
            // current row below the fixed header rows. For example, with one fixed row, Row must
            // be 1 or more.
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0 && this.fdgRpt.Rows.Count - this.fdgRpt.Rows.Fixed > 0 && this.fdgRpt.Row > fdgRpt.Rows.Fixed - 1)
            {
                DataRow dr = ((DataRowView)(this.fdgRpt.Rows[this.fdgRpt.Row].DataSource)).Row;
                // Rows with ID 0 are left alone.
                if (SwilConvert.ToInt64(dr["ID"]) != 0)
                {
                    try
                    {
                        // Any exception from opening the form is caught here, so the double-click
                        // ends without a message.
                        UIFunctions.OpenFormFromMainPage("LTRI", SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]), 0);
                    }
                    catch
                    {

                    }
                }
            }
        }
    }
}
