/*
 * Runs a tax-wise stock valuation report on the shared report base form, with a wsTaxWiseSTK
 * object as its source. On load it sets the title, finds a series combo and a report-type combo on
 * the selected ribbon tab, and gives the series control the alias "CSTK". SetForm then fills the
 * series list and selects its first entry. Before data is viewed, the report type sets ReportFlag.
 * After data is viewed, it sets the grouping columns. Both steps test the same combo for 'S', so
 * the flag and the grouping always agree.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GeneralClass;
using Dravevo;
using wsTrekkerWinServices.Reports;

namespace Dravevo.Reports
{	/// <summary>
	/// Summary description for frmTaxWiseSTK.
	/// </summary>
	/// 
	public class frmTaxWiseSTK : Dravevo.frmReportbaseNew
	{
        wsTaxWiseSTK objwsTaxWiseSTK;
        public Dravevo.Custom_Controls.cboSeriesHost Series;
        private ZenroLor.BrironexComboBoxHost RptType;
        private System.ComponentModel.IContainer components = null;

        public frmTaxWiseSTK()
        {
            InitializeComponent();
            objRpt = objwsTaxWiseSTK = new wsTaxWiseSTK();
        }
        public frmTaxWiseSTK(object Tag)
        {
            InitializeComponent();
            objRpt = objwsTaxWiseSTK = new wsTaxWiseSTK();

            this.Tag = Tag;
        }
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.Text = ReportName = "Tax Wise Stock Valuation";
            RptName = this.Text;
            // Reads from SelectedTab rather than a named tab, so the items must be on whichever
            // tab is selected when the form loads.
            Series = (Dravevo.Custom_Controls.cboSeriesHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb2"].Items["SeriesID"];
            // Set during load, before SetForm calls SetDropDown on this control.
            Series.TranAlias = "CSTK";
            RptType = (ZenroLor.BrironexComboBoxHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb1"].Items["ReportType"];
        }
        public override void SetForm()
        {
            base.SetForm();
            Series.SetDropDown();
            // Picks the first series so the report starts with a series chosen.
            Series.SelectedIndex = 0;
        }
        public override void PreViewData()
        {
            // Only 'S' gives "S"; any other value falls through to "L".
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "L";
            }
            // The flag is set before the base step runs, so the base data step sees the current
            // choice.
            base.PreViewData();
        }
        public override void PostViewData()
        {
            base.PostViewData();
            // For example, 'S' groups by EntryNo alone, and any other type groups by EntryNo and
            // then Description.
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                GroupOn = new[] { "EntryNo" };
            }
            else
            {
                GroupOn = new[] { "EntryNo","Description" };
            }
        }
	
	#region Dispose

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

		#endregion


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "frmTaxWiseSTK";
		}
		#endregion
    }
}
