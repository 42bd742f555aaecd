/*
 * Builds a report form that lists records filtered by an issue-date range, an expiry-date range
 * and a party filter, and shows the rows in a grid. CreateControls adds four date pickers to two
 * ribbon groups, and SetFormLoad then formats them, so the pickers must exist before SetFormLoad
 * runs. PreViewData checks that each range runs forward. ViewData passes all four dates and
 * strFilterParty to objRpt.wsIssueExipryCard and keeps the result in dsReport, and PostViewData
 * formats the grid columns by name. Double-clicking a row opens the customer master for that row's
 * customer.
 */
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.Reports 
{
    public class frmIssueExpiryCard : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The four pickers are created in CreateControls, not InitializeComponent, so they stay
        /// null until that override runs.
        /// </summary>
        public C1.Win.C1Ribbon.RibbonDatePicker dtpIssueFrom;
        public C1.Win.C1Ribbon.RibbonDatePicker dtpIssueUpTo;
        public C1.Win.C1Ribbon.RibbonDatePicker dtpExpiryFrom;
        public C1.Win.C1Ribbon.RibbonDatePicker dtpExpiryUpTo;

        /// <summary>
        /// The designer container is released only when disposing is true, meaning the call came
        /// from Dispose rather than a finalizer; the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmIssueExpiryCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmIssueExpiryCard";
            this.Text = "Issue Expiry Card";
            this.ResumeLayout(false);

        }

        public frmIssueExpiryCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller's object is kept in Tag after the designer setup, which does not set Tag, so
        /// the value stays as passed.
        /// </summary>
        public frmIssueExpiryCard(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// The expiry pickers go in rgb1 and the issue pickers in rgb2, so the two ranges show as
        /// separate ribbon groups.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            this.dtpExpiryFrom = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.dtpExpiryUpTo = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.dtpIssueFrom = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.dtpIssueUpTo = new C1.Win.C1Ribbon.RibbonDatePicker();
            this.rgb1.Items.Add(this.dtpExpiryFrom);
            this.rgb1.Items.Add(this.dtpExpiryUpTo);
            this.rgb1.Visible = true;
            //
            this.rgb2.Items.Add(this.dtpIssueFrom);
            this.rgb2.Items.Add(this.dtpIssueUpTo);
            this.rgb2.Visible = true;
            //
            this.dtpExpiryFrom.Label = "From";
            this.dtpExpiryFrom.LabelWidth = 40;
            this.dtpExpiryFrom.Name = "dtpExpiryFrom";
            this.dtpExpiryFrom.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.TextAlwaysVisible;
            this.dtpExpiryFrom.TextAreaWidth = 80;
            //
            this.dtpExpiryUpTo.Label = "Upto ";
            this.dtpExpiryUpTo.LabelWidth = 40;
            this.dtpExpiryUpTo.Name = "dtpExpiryUpTo";
            this.dtpExpiryUpTo.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.TextAlwaysVisible;
            this.dtpExpiryUpTo.TextAreaWidth = 80;
            // 
            this.dtpIssueFrom.Label = "From";
            this.dtpIssueFrom.LabelWidth = 40;
            this.dtpIssueFrom.Name = "dtpIssueFrom";
            this.dtpIssueFrom.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.TextAlwaysVisible;
            this.dtpIssueFrom.TextAreaWidth = 80;
            //
            this.dtpIssueUpTo.Label = "Upto ";
            this.dtpIssueUpTo.LabelWidth = 40;
            this.dtpIssueUpTo.Name = "dtpIssueUpTo";
            this.dtpIssueUpTo.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.TextAlwaysVisible;
            this.dtpIssueUpTo.TextAreaWidth = 80;
           
        }

        #region Custom Events

        public override void OnDoubleClick()
        {
            // Grid rows are bound to DataRowView items, so the underlying DataRow still holds
            // PKCustomerID even though PostViewData hides that column.
            DataRow drw = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

            // The customer master opens modally with nUID set to this row's customer ID.
            new Sale.frmCustomerMaster(true) { nUID = GeneralClass.SwilConvert.ToInt64(drw["PKCustomerID"]) }.ShowDialog();

        }

        #endregion

        #region Base Functions

        public override void SetFormLoad()
        {
            // All four pickers use the same global date format that PostViewData applies to the
            // Issue Date and Expiry Date columns, so filters and results read alike.
            dtpExpiryFrom.Format = SystemClass.General.gblstrDateFormat ;
            dtpExpiryUpTo.Format = SystemClass.General.gblstrDateFormat; ;
            dtpIssueFrom.Format = SystemClass.General.gblstrDateFormat; ;
            dtpIssueUpTo.Format = SystemClass.General.gblstrDateFormat; ;
            this.rgbButtons.Visible = true;
            btnCustomer.Visible = true;
            btnCustomer.Width = 100;
            RptName = this.Text;

            btnCustomer.TabIndex = 4;
            fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            ISGraphBtn = false;
        }

       #endregion
        #region Reports Function

        public override void PreViewData()
        {
            base.PreViewData();
            
            ReportName = "Issue Expiry Card Detail";
            // A range is rejected only when its start is after its end, so equal dates pass as a
            // one-day range; either reversed range sets IsValidDate false and shows the ValDt
            // message.
            if (this.dtpIssueFrom.Value > this.dtpIssueUpTo.Value || this.dtpExpiryFrom.Value > this.dtpExpiryUpTo.Value)
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("ValDt");
            }

        }

        public override void ViewData()
        {

            // The dates are passed in the order issue from, issue up to, expiry from, expiry up
            // to, followed by the party filter; swapping them would filter the wrong range.
            dsReport = objRpt.wsIssueExipryCard(dtpIssueFrom.Value, dtpIssueUpTo.Value, dtpExpiryFrom.Value, dtpExpiryUpTo.Value,strFilterParty);
        }

        public override void PostViewData()
        {
            base.PostViewData();
        
            fdgRpt.Cols["Issue Date"].Format = SystemClass.General.gblstrDateFormat  ;
            fdgRpt.Cols["Expiry Date"].Format = SystemClass.General.gblstrDateFormat;

            // PKCustomerID stays in the data for OnDoubleClick but is hidden from view.
            fdgRpt.Cols["PKCustomerID"].Visible = false;

            // Sizing runs after the formats are set, so the column widths fit the formatted dates.
            fdgRpt.AutoSizeCols();

            SetPartyInfoVisibility(fdgRpt);

            ReportbaseSetColumn(fdgRpt);

            fdgRpt.Focus();
        }

        public override void PostView()
        {
            base.PostView();
            // Focus returns to the grid after the base view step finishes.
            fdgRpt.Focus();
        }
        #endregion
    }
}
