/*
 * Runs a single web-service query and shows its first table in a grid, with the ID, product and
 * series columns hidden. Loading the form and pressing Refresh both go through SetDataforgrid, so
 * each one replaces the data with a fresh result. A double-click reads the hidden keys of the
 * current row and asks UIGeneral to open that transaction from the main page. The grid is made
 * read-only at load, overriding the designer settings.
 */
using System;
using GeneralClass;
using System.Data;
using Dravevo;
using ZenroLor;
using VelveMex;
using C1.Win.C1TrueDBGrid;
using wsTrekkerWinServices;

namespace Dravevo.Reports
{
    /// <summary>
    /// Read-only report of transactions whose unique item IDs disagree; double-clicking a row opens
    /// that transaction.
    /// </summary>
    public class frmGetUniqueIDDiff : Custom_Controls.BrironexForm
    {
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexTrueDbGrid dgReport;
        private ZenroLor.BrironexButton btnRefresh;

        /// <summary>
        /// One service client is kept for the life of the form and reused by every refresh.
        /// </summary>
        wsUniqueIDQry objIniqueId = new wsUniqueIDQry();
        /// <summary>
        /// Replaced as a whole on each query rather than merged, so rows from an earlier load never
        /// linger.
        /// </summary>
        DataSet dsReport = new DataSet();
        SwilMessageBox SwilMsgBox = new SwilMessageBox();


        #region Constructor
        public frmGetUniqueIDDiff()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the default constructor, but afterwards stores the given object in the form's
        /// Tag.
        /// </summary>
        public frmGetUniqueIDDiff(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region DoubleCLick Event
        private void dgReport_DoubleClick(object sender, EventArgs e)
        {
            // Without rows the grid columns have no current values to read, so a message is shown
            // instead.
            if (dgReport.RowCount > 0)
            {
                // Cells are read from the grid's current row, so the row under the cell pointer
                // decides which transaction opens.
                string trName = (dgReport.Columns["Transaction"].Value).ToString();
                long ID = SwilConvert.ToInt64(dgReport.Columns["ID"].Value);
                long FKProdID = SwilConvert.ToInt64(dgReport.Columns["FKProdID"].Value);
                long pKSeriesid = SwilConvert.ToInt64(dgReport.Columns["FKSeriesID"].Value);
                // The hidden ID, product and series columns of the selected row tell the main page
                // which transaction to open.
                UIGeneral.OpenFormFromMainPage(trName, pKSeriesid, ID, FKProdID, true);
            }
            else
            {
                // The form's own caption is used as the message title.
                SwilMsgBox.show("There Is No Data To Display", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
            }

        }
        #endregion

        #region frmGetUniqueIDDiff_Load
        private void frmGetUniqueIDDiff_Load(object sender, EventArgs e)
        {
            // These settings turn off the add and delete allowed by the designer, making the
            // report read-only.
            dgReport.AllowAddNew = false;
            dgReport.AllowUpdate = false;
            dgReport.AllowDelete = false;
            SetDataforgrid();
        }
        #endregion
        #region SetDataforgrid
        private void SetDataforgrid()
        {
            // Each call replaces the data set with a fresh query, so Refresh shows the current
            // state.
            dsReport = objIniqueId.wsGetUniqueIDDifference();
            // Only the first table of the result is bound; any further tables are ignored.
            dgReport.DataSource = dsReport.Tables[0];
            // The key columns are hidden again after every rebind, yet stay readable for the
            // double-click handler.
            dgReport.Splits[0].DisplayColumns["ID"].Visible = false;
            dgReport.Splits[0].DisplayColumns["FKProdID"].Visible = false;
            dgReport.Splits[0].DisplayColumns["FKSeriesID"].Visible = false;
        }
        #endregion
        #region btnRefresh_Click
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            SetDataforgrid();
        }
        #endregion

        /// <summary>
        /// components is the container that was passed to btnRefresh's constructor, so disposing it
        /// is tied to that button.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGetUniqueIDDiff));
            this.dgReport = new ZenroLor.BrironexTrueDbGrid();
            this.btnRefresh = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dgReport
            // 
            this.dgReport.AllowAddNew = true;
            this.dgReport.AllowDelete = true;
            this.dgReport.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgReport.GroupByCaption = "Drag a column header here to group by that column";
            this.dgReport.Images.Add(((System.Drawing.Image)(resources.GetObject("dgReport.Images"))));
            this.dgReport.Location = new System.Drawing.Point(1, 31);
            this.dgReport.Name = "dgReport";
            this.dgReport.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgReport.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgReport.PreviewInfo.ZoomFactor = 75;
            this.dgReport.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgReport.PrintInfo.PageSettings")));
            this.dgReport.Size = new System.Drawing.Size(690, 433);
            this.dgReport.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgReport.TabIndex = 0;
            this.dgReport.Text = "swilTrueDbGrid1";
            this.dgReport.WrapCellPointer = true;
            this.dgReport.DoubleClick += new System.EventHandler(this.dgReport_DoubleClick);
            this.dgReport.PropBag = resources.GetString("dgReport.PropBag");
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(1, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmGetUniqueIDDiff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(692, 466);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dgReport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGetUniqueIDDiff";
            this.Text = "Unique Id Integrity - (Transaction wise)";
            this.Load += new System.EventHandler(this.frmGetUniqueIDDiff_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
