/*
 * Runs a form register report on the shared report base form, with a wsFormRegister object as its
 * report source. On load it finds the form-type combo and the form-number filter button on the
 * ribbon's home tab. It then routes the form's Shown event, the combo's selection commit and both
 * date pickers' value changes to one routine. That routine discards the button's loaded form
 * numbers and filter, and copies the current form type and date range into it, so the form-number
 * choices follow the other filters. The host fields are assigned in SetFormLoad, where the
 * handlers that read them are attached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GeneralClass;
using Dravevo;
using wsTrekkerWinServices.Reports;

namespace Dravevo.Reports
{
	/// <summary>
	/// Summary description for frmRegisterReport.
	/// </summary>
	/// 
	public class frmRegisterReport : Dravevo.frmReportbaseNew
	{
		
/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Typed handle to the report service; each constructor stores the same instance in the
        /// base class's objRpt.
        /// </summary>
        wsFormRegister objwsFormRegister;

        /// <summary>
        /// Ribbon host of the form-type combo, assigned in SetFormLoad and read by SetFormNoFilter.
        /// </summary>
        public ZenroLor.BrironexComboBoxHost cboFormTypeHost;
        Dravevo.Custom_Controls.btnFormNoHost btnFormNoHost;
	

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

#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "Form1";
		}
		#endregion

        public frmRegisterReport()
        {
            InitializeComponent();
            // The chained assignment keeps one wsFormRegister in both the typed field and the base
            // report slot.
            objRpt = objwsFormRegister = new wsFormRegister();
        }
        public frmRegisterReport(object tag)
        {
            InitializeComponent();
            objRpt = objwsFormRegister = new wsFormRegister();
            // Keeps whatever the caller passed in the form's Tag.
            this.Tag = tag;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ReportName = "Form Register Report";
            // Both lookups cast ribbon items found by tab, group and item key; an item of another
            // type makes the cast throw.
            cboFormTypeHost = (ZenroLor.BrironexComboBoxHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).Tabs["rtabHome"].Groups["rgb1"].Items["FormType"];
            btnFormNoHost = (Dravevo.Custom_Controls.btnFormNoHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).Tabs["rtabHome"].Groups["rgb2"].Items["FormNoFilter"];
            ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)((C1.Win.C1Ribbon.RibbonControlHost)cboFormTypeHost).Control).Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(ComboBox_SelectionChangeCommit);
            // All four event sources share SetFormNoFilter, so any change of type or dates resets
            // the form-number filter.
            this.Shown += new EventHandler(FormRegisterReport_Shown);
            dtpFromDate.ValueChanged +=new EventHandler(dtpFromDate_ValueChanged);
            dtpToDate.ValueChanged +=new EventHandler(dtpToDate_ValueChanged);
        }

        void FormRegisterReport_Shown(object sender, EventArgs e)
        {
            // Gives the button the starting type and dates once the form is on screen, before the
            // user changes anything.
            SetFormNoFilter();
        }

        void ComboBox_SelectionChangeCommit(object sender, EventArgs e)
        {
            SetFormNoFilter();
        }
        void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
            SetFormNoFilter();
        }

        void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            SetFormNoFilter();
        }
        /// <summary>
        /// Nulling dsFormNo and strFilterFormNo first drops form numbers that were loaded or picked
        /// under the previous type or dates.
        /// </summary>
        void SetFormNoFilter()
        {
            btnFormNoHost.dsFormNo = null;
            btnFormNoHost.strFilterFormNo = null;
            btnFormNoHost.FormType = SwilConvert.ToChar(cboFormTypeHost.SelectedValue);
            btnFormNoHost.FromDate = SwilConvert.ToDateTime(dtpFromDate.Value);
            btnFormNoHost.ToDate = SwilConvert.ToDateTime(dtpToDate.Value);
        }
        public override void PostView()
        {
            // Adds nothing to the base post-view step.
            base.PostView();
        }
	}
}
