using System;
using System.Data;

namespace Dashboard
{
	public class frmDashBoardAnalysis : Dravevo.frmReportbaseNew
	{
		private long QueryID;
		private int StepID;
		private DateTime FromDate;
		private DateTime ToDate;
		private string RptType;
		private wsTrekkerWinServices.wsReports objwsReports;

		#region "Constructor"
		public frmDashBoardAnalysis(DataSet dsChart, string ChartHeader, long QueryID, int StepID, DateTime FromDate, DateTime ToDate, string RptType)
		{
			objwsReports = new wsTrekkerWinServices.wsReports();

			ViewType = 'A';


			// This call is required by the designer.
			InitializeComponent();

			// Add any initialization after the InitializeComponent() call.
			dsReportData = dsChart;
			// Overrides the title the designer sets, since this assignment runs after
			// InitializeComponent.
			this.Text = ChartHeader + " Analysis";

			this.QueryID = QueryID;
			this.StepID = StepID;
			this.FromDate = FromDate;
			this.ToDate = ToDate;
			this.RptType = RptType;
		}
		#endregion
		private void frmDashBoardAnalysis_Load(System.Object sender, System.EventArgs e)
		{
			SetPostViewdata();
			olapRpt.DataSource = dsReportData.Tables[0];
		}

		#region "View Data"
		public override void ViewData()
		{

			// Names and values are matched by position, so both arrays must keep the same length
			// and order; the empty entry sits in the same slot in each.
			string[] strCol = {
				"@RptType",
				"@FromDate",
				"@ToDate",
				"@FKUserID",
				"",
				"@IsAnalysis"
			};
			object[] strVal = {
				RptType,
				FromDate,
				ToDate,
				SystemClass.General.gblstrUserID,
				"",
				true
			};

			// A QueryID of zero or less skips the service call, so a refresh keeps showing the
			// chart's own data set unchanged.
			if (QueryID > 0) {
				dsReportData = objwsReports.wsGetQuery(strCol, strVal, 4, QueryID, StepID, dsReportData);
			}
		}
		public override void PostViewData()
		{
			olapRpt.DataSource = dsReportData.Tables[0];
			SetPostViewdata();
		}
		private void SetPostViewdata()
		{
			// Called both before the first bind on load and after each refresh, because a
			// refreshed data set can bring the StepID column back; the check keeps the removal
			// from failing when the column is already gone.
			if (dsReportData.Tables[0].Columns.Contains("StepID")) {
				dsReportData.Tables[0].Columns.Remove(dsReportData.Tables[0].Columns["StepID"]);
			}
		}
		#endregion


		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			//
			//frmDashBoardAnalysis
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "frmDashBoardAnalysis";
			this.Load += new System.EventHandler(frmDashBoardAnalysis_Load);
		}

		#endregion
	}
}
