/*
 * Shows a cost center report for a chosen date range in a grid and colours each row by its Level
 * value. SetFormLoad creates the web-service client and turns on owner drawing. ViewData fills
 * dsReport from the from and to dates. PostViewData hides the Level column, and OwnerDrawCell
 * still reads that hidden column to choose each row's text colour.
 */
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using GeneralClass;
using SystemClass;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1List;
using C1.C1Preview;
using Microsoft.Win32;
using System.Management;
using SpreedSheet;
using C1.C1Zip;

namespace Dravevo.Reports
{
    public class frmCostCenterRpt : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in SetFormLoad and used by ViewData, so it is null until SetFormLoad has run.
        /// </summary>
        wsTrekkerWinServices.wsAccReports objwsAccReports;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmCostCenterRpt";
        }

        public frmCostCenterRpt()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the caller's object in Tag, which is the only difference from the parameterless
        /// constructor.
        /// </summary>
        public frmCostCenterRpt(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        public override void SetFormLoad()
        {
            objwsAccReports = new wsTrekkerWinServices.wsAccReports();
            rgbDateRange.Visible = true;
            // Owner-draw mode makes the grid raise OwnerDrawCell for its cells, which is where the
            // level colours are applied.
            fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;
        }
        public override void ViewData()
        {
            dsReport = objwsAccReports.wsCostCenterRpt(dtpFromDate.Value, dtpToDate.Value);
        }
        public override void PostViewData()
        {
            base.PostViewData();
            // Hiding the column only changes what is displayed; OwnerDrawCell still reads its
            // values for every row.
            fdgRpt.Cols["Level"].Visible = false;
        }
        public override void OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // With no bound source there is no Level column to read, so cells keep their default
            // styling.
            if (fdgRpt.DataSource != null)
            {
                // Levels 0 to 6 each get their own colour; for example, a row with Level 3 is
                // drawn BlueViolet, and any value outside 0 to 6 falls through to black.
                if (SwilConvert.ToInt32(fdgRpt[e.Row, "Level"]) == 0)
                {
                    e.Style.ForeColor = Color.DarkBlue;
                }
                else if (SwilConvert.ToInt32(fdgRpt[e.Row, "Level"]) == 1)
                {
                    e.Style.ForeColor = Color.Blue;
                }
                else if (SwilConvert.ToInt32(fdgRpt[e.Row, "Level"]) == 2)
                {
                    e.Style.ForeColor = Color.SlateBlue;
                }
                else if (SwilConvert.ToInt32(fdgRpt[e.Row, "Level"]) == 3)
                {
                    e.Style.ForeColor = Color.BlueViolet;
                }
                else if (SwilConvert.ToInt32(fdgRpt[e.Row, "Level"]) == 4)
                {
                    e.Style.ForeColor = Color.SkyBlue;
                }
                else if (SwilConvert.ToInt32(fdgRpt[e.Row, "Level"]) == 5)
                {
                    e.Style.ForeColor = Color.LightBlue;
                }
                else if (SwilConvert.ToInt32(fdgRpt[e.Row, "Level"]) == 6)
                {
                    e.Style.ForeColor = Color.Green;
                }
                else
                {
                    e.Style.ForeColor = Color.Black;
                }
                // Every cell of a bound grid is drawn in bold at 10 points, whatever its level.
                e.Style.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);

            }
        }
    }
}
