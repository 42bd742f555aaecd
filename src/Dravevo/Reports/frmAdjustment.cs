/*
 * Shows an adjustment report on top of frmReportbaseNew, using one wsAdjustment object as both its
 * own service and the base objRpt. Before each preview it reads the ribbon's ReportType combo to
 * choose ReportFlag "S" or "D". It then builds HeaderText from the date pickers and sets the
 * window title and ReportName from the product group text and the selected report type. In grid
 * view ('R') it freezes columns up to NameToDisplay. Double-clicking a product row opens
 * frmProductQry for the same date range.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dravevo;
using SystemClass;

using GeneralClass;
using wsTrekkerWinServices.Reports;
using ZenroLor;

namespace Dravevo.Reports
{
    public class frmAdjustment : frmReportbaseNew
    {
        #region Class Instances
        private wsAdjustment objwsAdjustment;
        #endregion

        private System.ComponentModel.IContainer components;

        #region Constructor
        public frmAdjustment()
        {
            InitializeComponent();
            // The chained assignment makes objRpt and objwsAdjustment point at the same
            // wsAdjustment, so the base report plumbing and this form work on one object.
            this.objRpt = this.objwsAdjustment = new wsAdjustment();
        }

        public frmAdjustment(object Tag)
        {
            InitializeComponent();
            this.objRpt = this.objwsAdjustment  = new wsAdjustment();
            this.Tag = Tag;
        }
        #endregion

        #region FormSetupMethods
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Assigned after base.SetFormLoad, so this name is the one in effect when loading
            // returns.
            ReportName = "Adjustment Report";
        }


        #endregion

        #region PreViewView
        public override void PreViewData()
        {
            // Any combo value that does not convert to 'S' falls to the else branch and yields
            // "D".
            if (SwilConvert.ToChar(((BrironexComboBoxHost)rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["ReportType"]).SelectedValue) == 'S')
            {
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "D";
            }
            // HeaderText has to be set before SetReportHeader, because that method appends it to
            // the title.
            HeaderText = base.SetReportHeader(dtpFromDate, dtpToDate);
            SetReportHeader();
            // The base preview runs last, so it sees the flag, the title and ReportName set above.
            base.PreViewData();
        }

        public override void ViewData()
        {
            base.ViewData();
        }

        public override void PostView()
        {
            base.PostView();
            if (ViewType == 'R')
            {
                // Uses the index of NameToDisplay as the frozen column count, so columns to its
                // left stay in place during horizontal scrolling. This only happens in grid view.
                fdgRpt.Cols.Frozen = fdgRpt.Cols["NameToDisplay"].SafeIndex;
            }
        }

        public override void OnDoubleClick()
        {
            // Rows without bound data (header or subtotal rows) are skipped, as are rows without
            // a product ID.
            DataRowView drv = this.fdgRpt.Rows[this.fdgRpt.Row].DataSource as DataRowView;
            if (drv == null)
                return;
            DataRow dr = drv.Row;

            if (dr["FKProdID"] != null && dr["FKProdID"] != DBNull.Value)
            {
                // In 'S' mode the lot ID passed is 0, otherwise the row's FKLotID. The combo is
                // read again here, so a change made after the preview affects which lot is passed.
                frmProductQry f = new frmProductQry(true, this.dtpFromDate.Value, this.dtpToDate.Value, SwilConvert.ToInt64(dr["FKProdID"]), SwilConvert.ToChar(((BrironexComboBoxHost)rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["ReportType"]).SelectedValue) == 'S' ? 0 : SwilConvert.ToInt64(dr["FKLotID"]));
                f.ShowDialog(this);
                // The dialog is modal, so it is disposed only after the user closes it.
                f.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Reassigned on every SetReportHeader call from the ribbon group "rgbProduct".
        /// </summary>
        public BrironexRibbonGroup rgbProduct;
        private void SetReportHeader()
        {
            rgbProduct = ((BrironexRibbonGroup)rbnBase.Tabs["rtabHome"].Groups["rgbProduct"]);
            // Example: group text "Brand" and selected item "Summary" give "Brand Wise Adjustment
            // Report (Summary) ". ReportName takes this value before HeaderText is appended, so
            // the date range appears only in the window title.
            if (rgbProduct.Text != "")
            {
                this.Text = "";
                this.Text += rgbProduct.Text + " Wise Adjustment Report (" + cboReportType.SelectedItem.ToString() + ") ";
            }
            else
            {
                this.Text = "Adjustment Report (" + cboReportType.SelectedItem.ToString() + ") ";
            }
            this.ReportName = this.Text;
            this.Text += HeaderText;
        }

        #region Dispose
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
        #endregion

        #region Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmAdjustment";
        }
        #endregion
    }
}
