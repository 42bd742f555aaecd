/*
 * Builds a marketing-group-wise outstanding report from a date range, one chosen marketing group
 * and an optional customer filter. CreateControls shows the base form's date, button, customer and
 * query groups, and adds a marketing group combo to the query group. PreViewData rejects a missing
 * group, a missing date or a reversed range by clearing IsValidDate, and otherwise sets the header
 * and title. ViewData passes the dates, the group ID and strFilterParty to the report service and
 * fills dsReport. PostViewData then groups the grid and totals NetAmt when that column exists.
 */
namespace Dravevo.Reports
{
	using System;
	using System.Drawing;
    using ZenroLor;

    using VelveMex.DataSets;
    using C1.Win.C1Ribbon;
    using C1.Win.C1List;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1Input;
    using Dravevo.Custom_Controls;
    using Dravevo.Sale;
    using Dravevo.Base;
    using Dravevo.User_Controls;
    using Dravevo.Purchase;
    using Dravevo.Utilities;
    using Dravevo.TextEditor;
    using Dravevo.Payroll;
    using wsTrekkerWinServices;
    using GeneralClass;

	public class frmMktgGrpOutstanding : Dravevo.frmReportbaseNew
	{
        private System.ComponentModel.IContainer components;
        private Custom_Controls.cboMktGrpHost cboMktGrpHost;

        protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmMktgGrpReceivables";
        }

        public frmMktgGrpOutstanding()
		{
			InitializeComponent();
		}

        public frmMktgGrpOutstanding(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

		#region Create Controls
		public override void CreateControls()
		{
			base.CreateControls();
			this.rgbDateRange.Visible = true;
			this.dtpFromDate.Visible = true; this.dtpToDate.Visible=true;
			this.rgbButtons.Visible=true;
			this.btnCustomer.Visible = true;
			this.rgbQuery.Visible = true;
			// Built after base.CreateControls so that it can be added to rgbQuery, which the base
			// method prepares.
			cboMktGrpHost = new Custom_Controls.cboMktGrpHost("cboMktGrpHost", "Marketing Group", 120, 200, true);
            this.rgbQuery.Items.Add(cboMktGrpHost);
            // The tab order puts the group combo ahead of the customer filter button.
            this.cboMktGrpHost.TabIndex = 2;
            this.btnCustomer.TabIndex = 3;
		}
		#endregion

		#region Form Events
		public override void SetFormLoad()        
		{
			ReportName = "Marketing Group Wise Outstanding Report";
		}

		public override void PreViewData()
		{			
            base.PreViewData();
            // Any selection that converts to zero or less counts as no group, and the message is
            // shown.
            if (SwilConvert.ToInt64(cboMktGrpHost.SelectedValue) <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Please Select A Marketing Group");
                IsValidDate = false;
            }
            else if (dtpFromDate.ValueIsNull == true || dtpToDate.ValueIsNull == true)
            {
                System.Windows.Forms.MessageBox.Show("Please Select Proper Date");
                IsValidDate = false;
            }
            else
            {
                // Only the Date parts are compared, so a To time earlier on the same day as From
                // still passes.
                DateTime TempDate = SwilConvert.ToDateTime(dtpToDate.Value);
                if (TempDate.Date < SwilConvert.ToDateTime(dtpFromDate.Value).Date)
                {
                    System.Windows.Forms.MessageBox.Show("Date Range Is Not Proper");
                    IsValidDate = false;
                }
            }
            // This method only ever sets the flag to false, so a true value here comes from before
            // these checks. It is true when none of them failed.
            if (IsValidDate == true)
            {
                HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
                this.Text = ReportName;
            }
		}

        public override void ViewData()
        {
            base.ViewData();
            // strFilterParty carries the customer filter string and is passed on unchanged.
            dsReport = objRpt.wsMktGrpOutstanding(this.dtpFromDate.Value, this.dtpToDate.Value, SwilConvert.ToInt64(this.cboMktGrpHost.SelectedValue), strFilterParty);
            
        }

        public override void PostViewData()
        {
            base.PostViewData();
            GroupData();
        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }

        private void GroupData()
        {
            // Grouping is skipped when the result has no NetAmt column, for example when the
            // result table has no such column.
            if (fdgRpt.Cols.Contains("NetAmt"))
            {
                string[] strArraySum = { "NetAmt"};
                this.GroupData(fdgRpt, strArraySum);
            }
        }

		#endregion
	}
}
