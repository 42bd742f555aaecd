/*
 * Builds and runs a schedule report of Email or RALBETO messages on the shared report base form,
 * filtered by date range, by Sent, Pending and Cancelled status and by contacts picked in a
 * contact-list dialog. CreateControls adds the status check boxes, the For combo and the Contact
 * List button to the base ribbon groups. SetFormLoad fills the combo and, for an alert opened by
 * double-click, presets today's range and starts a view at once. Each run goes through
 * PreViewData, which clears the previous dataset and rejects an empty status set, then ViewData,
 * which queries the report service, then PostViewData, which hides internal columns.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Management;
using System.Security.Principal;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using VelveMex;
using System.Data.SqlTypes;
using ZenroLor;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using SystemClass;

#endregion

namespace Dravevo.Reports
{
    #region SCHEDULE

    public class frmMailRALBETOScheduleRpt : frmReportbaseNew
    {
        #region CONSTRUCTOR

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read only in SetFormLoad; when true and the form is opened by double-click, the form
        /// presets its filters and shows data straight away instead of waiting for the user.
        /// </summary>
        public bool IsAlert = false;
        private BrironexCheckBoxHost roptSent;
        private BrironexCheckBoxHost roptPending;
        private BrironexComboBoxHost cboReportFor;
        private BrironexButtonHost btnContactList;
        /// <summary>
        /// Created once with the form, so contact selections made in the dialog persist between
        /// views until changed; ViewData reads its five filter strings on every run.
        /// </summary>
        private frmContactList objfilter = new frmContactList();
        private BrironexCheckBoxHost roptCancel;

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "frmMailRALBETOScheduleRpt";
            this.Text = "Schedule Report";
        }

        public frmMailRALBETOScheduleRpt(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        #endregion

        #region CRETE CONTROLS

        public override void CreateControls()
        {
            base.CreateControls();
            // All three status boxes start checked, so a first run includes every status.
            this.roptSent = new BrironexCheckBoxHost("roptSent", "Sent", 3);
            this.roptSent.Width = 80;
            this.roptSent.Checked = true;
            this.roptPending = new BrironexCheckBoxHost("roptPending", "Pending", 4);
            this.roptPending.Width = 80;
            this.roptPending.Checked = true;
            this.cboReportFor = new BrironexComboBoxHost("cboReportFor", "For", 35, 100, true);
            this.btnContactList = new BrironexButtonHost("btnContactList", "Contact List");
            this.btnContactList.Width = 100;
            this.btnContactList.Click += new EventHandler(btnContactList_Click);
            this.roptCancel = new BrironexCheckBoxHost("roptCancel", "Cancelled", 5);
            this.roptCancel.Checked = true;

            // Status boxes share rgb1, the combo goes in rgb2 and the button in rgbButtons;
            // SetFormLoad makes these groups visible.
            this.rgb1.Items.Add(roptSent);
            this.rgb1.Items.Add(roptPending);
            this.rgb1.Items.Add(roptCancel);
            this.rgb2.Items.Add(cboReportFor);
            this.rgbButtons.Items.Add(btnContactList);
        }

        #endregion

        #region SET FORM PROPERTIES

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.ReportName = "Schedule Report";
            this.rgbDateRange.Visible = true;
            this.rgbButtons.Visible = true;
            this.rgb1.Visible = true;
            this.rgb2.Visible = true;
            // The inherited chart button is removed from the view group, so it is not offered on
            // this report.
            this.rgbView.Items.Remove(this.tsbChart);
            // Must run before the alert branch below, which sets SelectedValue on the combo and
            // needs the combo already bound to its rows.
            SetReportForCombo();
            // Example: an alert opened by double-click shows today's Sent and Pending Email
            // schedules without the user pressing view; Cancelled keeps its current state, checked
            // by default.
            if (IsAlert && IsOnDoubleClick)
            {
                this.roptPending.Checked = true;
                this.roptSent.Checked = true;
                this.cboReportFor.SelectedValue = 'E';
                this.dtpFromDate.Value = System.DateTime.Today;
                this.dtpToDate.Value = System.DateTime.Today;
                SetViewData();
            }
            this.cboReportFor.TabIndex = 6;
            this.btnContactList.TabIndex = 7;
            this.fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
        }

        #endregion

        #region PREVIEW DATA

        public override void PreViewData()
        {
            // Cleared first so a rejected run leaves no earlier result behind.
            this.dsReport = null;
            // With all three boxes unchecked no status could match, so the error is shown and
            // IsValidDate is set false to mark the run invalid.
            if (!this.roptSent.Checked && !this.roptPending.Checked && !this.roptCancel.Checked)
            {
                SystemClass.GlobalError.Show("AtLeastOneOpt");
                IsValidDate = false;
            }
        }

        #endregion

        #region VIEW DATA

        public override void ViewData()
        {
            // Passes the two dates, the five contact filters from objfilter, the three status
            // flags and the For value as a char: Email gives 'E', RALBETO 'S', and no selection a
            // space.
            this.dsReport = objRpt.wsScheduleRpt(this.dtpFromDate.Value, this.dtpToDate.Value, this.objfilter.strFilterCustomer, this.objfilter.strFilterVendor, this.objfilter.strFilterReferBy, this.objfilter.strFilterAccount, this.objfilter.strFilterAddressBook, this.roptSent.Checked, this.roptPending.Checked, roptCancel.Checked, (this.cboReportFor.SelectedValue == null)? ' ' : GeneralClass.SwilConvert.ToChar(this.cboReportFor.SelectedValue));
        }

        #endregion

        #region POST VIEW DATA

        public override void PostViewData()
        {
            base.PostViewData();
            // Columns are only touched when the service returned at least one table; the five
            // hidden column names are expected in that result.
            if (this.dsReport.Tables.Count > 0)
            {
                this.fdgRpt.Cols["PKMailRALBETOScheduleID"].Visible = false;
                this.fdgRpt.Cols["Message"].Visible = false;
                this.fdgRpt.Cols["PKSMSID"].Visible = false;
                this.fdgRpt.Cols["PKMailID"].Visible = false;
                this.fdgRpt.Cols["SentDate"].Visible = false;
            }
        }

        #endregion

        #region EVENTS

        private void btnContactList_Click(object sender, System.EventArgs e)
        {
            // The dialog flag is 'M' for RALBETO and 'E' for anything else, including no selection.
            if(GeneralClass.SwilConvert.ToChar(this.cboReportFor.SelectedValue) == 'S')
            {
                this.objfilter.MailFlag = 'M';
            }
            else
            {
                this.objfilter.MailFlag = 'E';
            }
            // Modal; whatever filter strings the dialog leaves on objfilter are used by the next
            // ViewData call.
            this.objfilter.ShowDialog();
        }

        #endregion

        #region REPORT FOR

        /// <summary>
        /// Builds a two-row source for the For combo: display text Email/RALBETO with hidden values
        /// 'E'/'S', which ViewData and the contact-list click read back as chars.
        /// </summary>
        private void SetReportForCombo()
        {
            BrironexDataSet DsFor = new BrironexDataSet();
            BrironexDataTable dtblFor = new BrironexDataTable();
            dtblFor.TableName = "For";
            dtblFor.Columns.Add("For");
            dtblFor.Columns.Add("Value");
            System.Data.DataRow dr = dtblFor.NewRow();
            dr["For"] = "Email";
            dr["Value"] = 'E';
            dtblFor.Rows.Add(dr);
            dr = dtblFor.NewRow();
            dr["For"] = "RALBETO";
            dr["Value"] = 'S';
            dtblFor.Rows.Add(dr);
            DsFor.Tables.Add(dtblFor);
            this.cboReportFor.Datasource = DsFor.Tables[0];
            // Hides the Value column so only Email and RALBETO are listed, while ValueMember still
            // returns the hidden code.
            this.cboReportFor.Splits[0].DisplayColumns["Value"].Visible = false;
            this.cboReportFor.DisplayMember = "For";
            this.cboReportFor.ValueMember = "Value";
        }

        #endregion
    }

    #endregion
}
