/*
 * Report form listing form-register entries for a date range, a form type and optional form
 * numbers. CreateControls adds a form-type combo and a form-number picker to the ribbon. It also
 * routes the Shown, combo-commit and both date-change events into SetFormNoFilter, which resets
 * the picker's cached form numbers and passes it the current criteria. ViewData sends the dates,
 * the selected form type and the picked form-number filter to the report service once the date
 * range checks out.
 */
namespace Dravevo.Reports
{
    #region USE NAMESPACE
    using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
    using System;
    using System.Windows.Forms;
    using Custom_Controls;
    using GeneralClass;
    using ZenroLor;
    #endregion
    public class FormRegisterReport : frmReportbaseNew
    {
        #region DECLARATION
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Form-type selector and form-number picker hosted on ribbon groups rgb2 and rgb3.
        /// </summary>
        private BrironexComboBoxHost cboFormTypeHost;
        private Dravevo.Custom_Controls.btnFormNoHost btnFormNoHost;
        #endregion

        #region CONSTRUCTORS
        public FormRegisterReport()
        {
            InitializeComponent();
        }

        public FormRegisterReport(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region INITIALIZE COMPONENT
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FormRegisterReport";
            this.Text = "Form Register Report";
        }
        #endregion

        #region ADD ITEMS ON RIBBON
        public override void CreateControls()
        {
            base.CreateControls();
            // The form-type combo's commit event is wired right after the host is created, so
            // changing the type also resets the form-number picker.
            cboFormTypeHost = new BrironexComboBoxHost("cboFormTypeHost", "Form Type", 80, 120, true);
            btnFormNoHost = new Dravevo.Custom_Controls.btnFormNoHost("btnFormNoHost", "Form No", true);
            ((ComboBoxRibbon)cboFormTypeHost.Control).ComboBox.SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(ComboBox_SelectionChangeCommit);

            this.rgb2.Text = "Form Type";
            this.rgb2.Items.Add(cboFormTypeHost);
            this.rgb3.Items.Add(btnFormNoHost);
            // Every trigger here calls SetFormNoFilter, so the picker always holds the type and
            // dates currently shown.
            this.Shown += new EventHandler(FormRegisterReport_Shown);
            dtpFromDate.ValueChanged += new EventHandler(dtpFromDate_ValueChanged);
            dtpToDate.ValueChanged += new EventHandler(dtpToDate_ValueChanged);
        }
        #endregion

        #region INITIIZAL REPORT DATE
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // The combo is filled after base.SetFormLoad has run.
            SetFormNoCombo();
            ReportName = this.Name;
            rgbDateRange.Visible = true;
            rgb2.Visible = true;
            rgb3.Visible = true;
        }
        #endregion

        #region VIEW AND PROCESS
        public override void ViewData()
        {
            // A from-date later than the to-date shows the "ValDt" error and sets IsValidDate
            // false without calling the service.
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                // The combo value is converted to a single char; strFilterFormNo is null if
                // nothing was picked since the last reset.
                dsReport = objRpt.wsFormRegisterReport(dtpFromDate.Value, dtpToDate.Value, GeneralClass.SwilConvert.ToChar(cboFormTypeHost.SelectedValue), btnFormNoHost.strFilterFormNo);
                IsValidDate = true;
            }
            else
            {
                SystemClass.GlobalError.Show("ValDt");
                IsValidDate = false;
            }
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // These two columns are hidden only when rows came back.
            if (dsReport.Tables[0].Rows.Count > 0)
            {
                fdgRpt.Cols["Transaction Type"].Visible = false;
                fdgRpt.Cols["SrNo"].Visible = false;
            }
            // Base column setup runs first, and then the saved column properties stored under
            // ReportName are applied.
            base.ReportbaseSetColumn(fdgRpt);
            setGridColProperties(fdgRpt, ReportName);
        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }

        public override bool RemoveRow()
        {
            return base.RemoveRow();
        }
        #endregion

        #region EVENTS
        private void FormRegisterReport_Shown(object sender, EventArgs e)
        {
            SetFormNoFilter();
        }

        private void ComboBox_SelectionChangeCommit(object sender, EventArgs e)
        {
            SetFormNoFilter();
        }

        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
            SetFormNoFilter();
        }

        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            SetFormNoFilter();
        }
        #endregion

        #region USER DEFINE METHODS
        /// <summary>
        /// Fills the combo in AddItem mode with five fixed single-letter form types.
        /// </summary>
        private void SetFormNoCombo()
        {
            cboFormTypeHost.ClearItems();
            ((ComboBoxRibbon)cboFormTypeHost.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboFormTypeHost.AddItem("C");
            cboFormTypeHost.AddItem("E");
            cboFormTypeHost.AddItem("F");
            cboFormTypeHost.AddItem("A");
            cboFormTypeHost.AddItem("B");
            // Value and display members are bound to the first display column only when items were
            // added.
            if (((ComboBoxRibbon)cboFormTypeHost.Control).ComboBox.ListCount > 0)
            {
                cboFormTypeHost.ValueMember = cboFormTypeHost.Splits[0].DisplayColumns[0].Name;
                cboFormTypeHost.DisplayMember = cboFormTypeHost.Splits[0].DisplayColumns[0].Name;
            }
            cboFormTypeHost.ColumnHeaders = false;
            cboFormTypeHost.ExtendRightColumn = true;

        }

        private void SetFormNoFilter()
        {
            // Clearing both the cached form numbers and the chosen filter means a selection made
            // under an earlier type or date range is never sent by ViewData.
            btnFormNoHost.dsFormNo = null;
            btnFormNoHost.strFilterFormNo = null;
            btnFormNoHost.FormType = GeneralClass.SwilConvert.ToChar(cboFormTypeHost.SelectedValue);
            btnFormNoHost.FromDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
            btnFormNoHost.ToDate = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value);
        }
        #endregion
    }
}
