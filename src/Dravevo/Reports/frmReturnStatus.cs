/*
 * Builds a return status report on the shared report base form, filtered by date range, product,
 * customer and return type and by one of three states: Adjusted, Pending or Received.
 * CreateControls places the return-type button and the three radio buttons in the base ribbon
 * groups with Adjusted preselected. Before each run PreViewData checks the date range and turns
 * the chosen radio button into the single-character ReportType. ViewData passes that code with the
 * product, party and return-type filters to the report service; PostViewData then hides row and
 * entry numbers and relabels the series columns, and PostView moves focus to the grid.
 */
#region USING DIRECTIVES

using System;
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
    #region Return Status Report

    public class frmReturnStatus : frmReportbaseNew
    {
        #region CONSTRUCTOR

        private System.ComponentModel.IContainer components;
        private Dravevo.Custom_Controls.btnReturnType btnReturnType;
        private BrironexRadioButtonHost roptAdjusted;
        private BrironexRadioButtonHost roptPending;
        private BrironexRadioButtonHost roptReceived;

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
            this.Text = "ReturnStatus";
        }

        /// <summary>
        /// The two constructors differ only in whether Tag is assigned.
        /// </summary>
        public frmReturnStatus()
        {
            InitializeComponent();
        }

        public frmReturnStatus(object tag)
        {
            InitializeComponent();
            this.Tag = tag;
        }

        #endregion

        #region CREATE CONTROLS

        public override void CreateControls()
        {
            base.CreateControls();
            this.btnReturnType = new Dravevo.Custom_Controls.btnReturnType("btnReturnType", "Return Type", true);
            this.roptAdjusted = new BrironexRadioButtonHost("roptAdjusted", "Adjusted", true);
            this.roptPending = new BrironexRadioButtonHost("roptPending", "Pending", true);
            this.roptReceived = new BrironexRadioButtonHost("roptReceived", "Received", true);

            // Shows the inherited date range, product and customer controls next to the new ones,
            // so this report filters on all of them.
            this.rgbDateRange.Visible = true;
            this.btnProduct.Visible = true;
            this.btnCustomer.Visible = true;
            this.rgbButtons.Items.Add(btnReturnType);
            this.rgb5.Items.Add(roptAdjusted);
            this.rgb5.Items.Add(roptPending);
            this.rgb5.Items.Add(roptReceived);
            this.rgbButtons.Visible = true;
            this.rgb5.Visible = true;

            this.btnReturnType.Width = 90;
            this.btnProduct.Width = 90;
            this.btnCustomer.Width = 90;
            this.roptAdjusted.Width = 75;
            this.roptPending.Width = 75;
            this.roptReceived.Width = 75;

            // Adjusted starts selected, so a first run reports type 'A' unless the user picks
            // another state.
            this.roptAdjusted.Checked = true;

            // Tab order runs through the three states, then product, customer and return type.
            this.roptAdjusted.TabIndex = 2;
            this.roptPending.TabIndex = 3;
            this.roptReceived.TabIndex = 4;
            this.btnProduct.TabIndex = 5;
            this.btnCustomer.TabIndex = 6;
            this.btnReturnType.TabIndex = 7;

            this.ReportName = "Return Status Report";
        }

        #endregion

        #region PREVIEW DATA

        public override void PreViewData()
        {
            // A from date later than the to date marks the run invalid and shows the range error
            // with this caption; RetriveReportType runs afterwards in either case.
            if (this.dtpFromDate.Value > this.dtpToDate.Value)
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("ValRange", "Product Wise Sales Report", MessageBoxButtons.OK);
            }
            RetriveReportType();
        }

        #endregion

        #region VIEW DATA

        public override void ViewData()
        {
            // ReportType must already be set by PreViewData; the return-type filter comes from
            // btnReturnType, the product and party filters from the base form.
            this.dsReport = objRpt.wsReturnStatusRpt(this.dtpFromDate.Value, this.dtpToDate.Value, this.ReportType, this.strFilterProduct, this.strFilterParty, this.btnReturnType.strFilterReturnType);
        }

        #endregion

        #region POST VIEW DATA

        public override void PostViewData()
        {
            this.fdgRpt.Cols["RowNo"].Visible = false;
            // CrEntryNo may be absent from the result, so it is checked first; when present,
            // CrSeriesNo is shown under the CrEntryNo caption. RowNo, EntryNo and SeriesNo are
            // used without a check and so are expected in every result.
            if (this.fdgRpt.Cols.Contains("CrEntryNo"))
            {
                this.fdgRpt.Cols["CrEntryNo"].Visible = false;
                this.fdgRpt.Cols["CrSeriesNo"].Caption = "CrEntryNo";
            }
            // The raw entry number is hidden and the series number is shown under the caption
            // Entry No.
            this.fdgRpt.Cols["EntryNo"].Visible = false;
            this.fdgRpt.Cols["SeriesNo"].Caption = "Entry No.";
        }

        #endregion

        #region POST VIEW

        public override void PostView()
        {
            base.PostView();
            // Focus goes to the grid after the base view finishes, so the user can move through
            // rows right away.
            this.fdgRpt.Focus();
        }

        #endregion

        #region RETRIVE REPORT TYPE

        /// <summary>
        /// Maps the selected radio button to the service code: Adjusted 'A', Pending 'P', otherwise
        /// 'R'; choosing Received gives 'R', and so would a state with no button checked.
        /// </summary>
        private void RetriveReportType()
        {
            if (this.roptAdjusted.Checked == true)
            {
                this.ReportType = 'A';
            }
            else if (this.roptPending.Checked == true)
            {
                this.ReportType = 'P';
            }
            else
            {
                this.ReportType = 'R';
            }
        }

        #endregion
    }

    #endregion

}
