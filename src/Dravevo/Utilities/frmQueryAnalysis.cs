/*
 * Shows the first table of a supplied DataSet in an OLAP page that fills the form, with a grid tab
 * and a chart tab. The constructor lays out the form, configures the page, adds it to the form,
 * and binds the data last.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Utilities
{
    public class frmQueryAnalysis : BrironexForm
    {
        private IContainer components = null;
        protected BrironexOLAPPage olapRpt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmQueryAnalysis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(994, 612);
            this.MaximizeBox = true;
            this.Name = "frmQueryAnalysis";
            this.Text = "Query Analysis";
            this.Load += new EventHandler(this.frmQueryAnalysis_Load);
            this.ResumeLayout(false);

        }

        public frmQueryAnalysis(DataSet dsAnalysis)
        {
            this.InitializeComponent();
            olapRpt = new BrironexOLAPPage();
            this.olapRpt.OlapEngine.ValueFields.MaxItems = -1;
            // Renaming by index assumes the page already has at least two tab pages.
            this.olapRpt.TabControl.TabPages[0].Text = "Analysis Grid";
            this.olapRpt.TabControl.TabPages[1].Text = "Chart";
            this.olapRpt.Dock = DockStyle.Fill;
            this.olapRpt.OlapGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Columns;
            this.olapRpt.OlapGrid.AllowSorting = true;
            Controls.Add(this.olapRpt);
            // A null DataSet, or one with no tables, makes this throw before any data is shown.
            this.olapRpt.DataSource = dsAnalysis.Tables[0];
        }

        private void frmQueryAnalysis_Load(object sender, EventArgs e)
        {

        }
    }
}
