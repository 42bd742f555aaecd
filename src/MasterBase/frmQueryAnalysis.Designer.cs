using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenroLor;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.Olap;

namespace MasterBase
{
	/// <summary>
	/// Summary description for frmQueryAnalysis.
	/// </summary>
	public class frmQueryAnalysis : ZenroLor.BrironexForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected BrironexOLAPPage olapRpt;

		public frmQueryAnalysis(DataSet dsAnalysis)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			olapRpt = new BrironexOLAPPage();
			
			this.olapRpt.OlapEngine.ValueFields.MaxItems = -1;
			
			this.olapRpt.TabControl.TabPages[0].Text = "Analysis Grid";
			this.olapRpt.TabControl.TabPages[1].Text = "Chart";

			this.olapRpt.Dock = DockStyle.Fill;
			this.olapRpt.OlapGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Columns;
			this.olapRpt.OlapGrid.AllowSorting = true;
			
			this.Controls.Add(this.olapRpt);
			this.olapRpt.DataSource = dsAnalysis.Tables[0]; 
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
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
			this.Load += new System.EventHandler(this.frmQueryAnalysis_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmQueryAnalysis_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
