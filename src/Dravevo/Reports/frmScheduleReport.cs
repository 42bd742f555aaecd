/*
 * Schedule report form whose status filters are the Sent, Pending and Cancelled check boxes.
 * Changing the ReportFor combo sets the contact list's MailFlag to match. When IsAlert and
 * IsOnDoubleClick are both true, SetFormLoad presets Sent and Pending, 'E' and today's date range,
 * then calls base.SetViewData itself. PreViewData blocks a preview with no status checked.
 */
using C1.Win.C1Ribbon;
using GeneralClass;
using Dravevo;
using System;
using Dravevo.Custom_Controls;
using ZenroLor;
namespace Dravevo.Reports
{
    /// <summary>
    /// Summary description for frmScheduleReport.
    /// </summary>
    public class frmScheduleReport : frmReportbaseNew
    {
        #region Designer 

        /// <summary>
        /// Read only inside SetFormLoad, so a caller must set it before the form loads for the
        /// alert preset to take effect.
        /// </summary>
        public bool IsAlert = false;
        public ZenroLor.BrironexCheckBoxHost optSent;
        public ZenroLor.BrironexCheckBoxHost optPending;
        public ZenroLor.BrironexCheckBoxHost optCancel;

        private System.ComponentModel.IContainer components = null;
        #region Web service and controls
        wsTrekkerWinServices.Reports.wsScheduleReport objwsScheduleReport;
        public cboReportForHost cboReportFor;
        private btnContactListHost btnContactList;
        #endregion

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Schedule Report";
        }
        #endregion

        #endregion

        #region Report Code     

        /// <summary>
        /// Parameterless constructor for Schedule Report.
        /// </summary>
        public frmScheduleReport()
        {
            InitializeComponent();
            objRpt = objwsScheduleReport = new wsTrekkerWinServices.Reports.wsScheduleReport();
        }

        /// <summary>
        /// Constructor accepting only Tag as a parameter.
        /// </summary>
        /// <param name="Tag">Tag accepted from the calling form.</param>
        public frmScheduleReport(object Tag)
        {
            InitializeComponent();
            objRpt = objwsScheduleReport = new wsTrekkerWinServices.Reports.wsScheduleReport();
            this.Tag = Tag;
        }

        /// <summary>
        /// For: 
        /// 1. Create Controls Instances
        /// 2. Add any other control 
        /// 3. Set Default Value of Report Name
        /// </summary>
        public override void SetFormLoad()
        {
            // Runs the base load first; the ribbon lookups below then bind this form's own
            // controls.
            base.SetFormLoad();

            ReportName = "Schedule Report";

            btnContactList = ((Dravevo.Custom_Controls.btnContactListHost)this.rbnBase.SelectedTab.Groups["rgb3"].Items["ContactList"]);
            cboReportFor = (cboReportForHost)rbnBase.SelectedTab.Groups["rgb2"].Items["ReportFor"];
            ((Dravevo.Custom_Controls.cboReportFor)((ZenroLor.ComboBoxRibbon)this.cboReportFor.Control).Controls[1]).ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(frmScheduleReport_ValueChange);


            optSent = ((ZenroLor.BrironexCheckBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["Sent"]);
            optPending = ((ZenroLor.BrironexCheckBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["Pending"]);
            optCancel = ((ZenroLor.BrironexCheckBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["Cancelled"]);
            // Both flags are required; an alert opened any other way loads with no preset filters.
            if (IsAlert == true && IsOnDoubleClick == true)
            {
                this.optPending.Checked = true;
                this.optSent.Checked = true;
                // The drop-down is set up before SelectedValue is assigned.
                this.cboReportFor.SetDropDown();
                this.cboReportFor.SelectedValue = 'E';
                this.dtpFromDate.Value = System.DateTime.Today;
                this.dtpToDate.Value = System.DateTime.Today;
                // Requests the view from within load, with the preset filters already applied.
                base.SetViewData();
            }
        }


        /// <summary>
        /// For: 
        /// 1.Initialize controls
        /// </summary>
        public override void SetForm()
        {
            base.SetForm();
            // cboReportFor is assigned in SetFormLoad, so SetForm relies on load having run first;
            // clearing the selection leaves the combo with no default choice.
            this.cboReportFor.SelectedItem = null;
        }
        private void frmScheduleReport_ValueChange(object sender, EventArgs e)
        {
            // Only 'S' gives MailFlag 'M'; any other value, including no selection, gives 'E'.
            if (this.cboReportFor.SelectedValue.ToChar() == 'S')
            {
                ((Dravevo.Custom_Controls.btnContactList)this.btnContactList.Control).objFilter.MailFlag = 'M';
            }
            else
            {
                ((Dravevo.Custom_Controls.btnContactList)this.btnContactList.Control).objFilter.MailFlag = 'E';
            }
        }
        #region Preview validation
        /// <summary>
        /// Function for setting dataset to datagrid and putting validation while preview i.e atleast one check box is checked.
        /// </summary>
        public override void PreViewData()
        {
            // Clearing the dataset first means a preview that fails validation cannot show the
            // previous result.
            dsReport = null;
            if (optSent.Checked == false && optPending.Checked == false && optCancel.Checked == false)
            {
                SystemClass.GlobalError.Show("AtLeastOneOpt");
                // The preview is marked invalid through IsValidDate; base.PreViewData is still
                // called and is left to act on that flag.
                IsValidDate = false;
            }
            base.PreViewData();
        }
        
        #endregion

        #endregion
    }
}
