/*
 * Runs a return status report on frmReportbaseNew with a wsReturnStatusRpt object shared with
 * objRpt. On load it binds the Adjusted and Pending radios and checks Adjusted. Before each
 * preview the radios choose ReportFlag "A", "P" or "R". After a grid view it renames the SeriesNo
 * column headers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GeneralClass;
using Dravevo;
using ZenroLor;
using wsTrekkerWinServices;
using EDE2;
using wsTrekkerWinServices.Reports;
using SystemClass;

namespace Dravevo.Reports
{
    public class frmReturnStatusRpt : frmReportbaseNew
    {
        #region Class Instances
        private wsReturnStatusRpt objwsReturnStatusRpt;
        #endregion

        #region Variable Declaration
        /// <summary>
        /// Bound from the ribbon in SetFormLoad; PreViewData reads both, so load must come first.
        /// </summary>
        private BrironexRadioButtonHost Adjusted;
        private BrironexRadioButtonHost Pending;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructor
        public frmReturnStatusRpt()
        {
            InitializeComponent();
            this.objRpt = this.objwsReturnStatusRpt = new wsReturnStatusRpt();
        }

        public frmReturnStatusRpt(object Tag)
        {
            InitializeComponent();
            this.objRpt = this.objwsReturnStatusRpt = new wsReturnStatusRpt();
            this.Tag = Tag;
        }

        #endregion
        
        #region SetFormLoad
        public override void SetFormLoad()
        {
            // The radios are bound and Adjusted is checked before base.SetFormLoad runs, so the
            // base load already sees Adjusted selected.
            ReportName = "Return Status Report";
            Adjusted = ((BrironexRadioButtonHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["OptAdjusted"]);
            Pending = ((BrironexRadioButtonHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["OptPending"]);
            Adjusted.Checked = true;
            base.SetFormLoad();
        }
        #endregion
        
        #region PreView
        public override void PreViewData()
        {
            if (Adjusted.Checked)
            {
                // Adjusted is tested first, so it wins if both radios report checked.
                ReportFlag = "A";
            }
            else if (Pending.Checked)
            {
                ReportFlag = "P";
            }
            else
            {
                // "R" is used when neither of the two bound radios is checked.
                ReportFlag = "R";
            }
            base.PreViewData();
        }
        #endregion
        
        #region PostViewData
        public override void PostViewData()
        {
            base.PostViewData();
            // Caption changes apply only in grid view.
            if (ViewType == 'R')
            {
                // The CrSeriesNo caption is changed only when a CrEntryNo column is present.
                if (fdgRpt.Cols.Contains("CrEntryNo"))
                {
                    fdgRpt.Cols["CrSeriesNo"].Caption = "CrEntryNo";
                }
                // The SeriesNo column header is shown as "Entry No.".
                fdgRpt.Cols["SeriesNo"].Caption = "Entry No.";
            }
        }
        #endregion
        
        #region Dispose
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

        #region Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "frmReturnStatusRpt";
		}
		#endregion
    }
}
