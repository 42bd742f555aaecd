/*
 * Builds an invoice summary report on the shared report base form. Three flex grids sit on the tab
 * pages of a tab control placed inside the base group box, and the base's view cycle fills them
 * from dsReport. ViewData passes the chosen LR number to the base's parameter array before the
 * query runs. PostViewData then decides whether the bill-wise grid becomes a selection list and
 * whether load voucher creation is allowed. CreateControls must run before SetFormLoad, because
 * SetFormLoad parents and fills the tab control that CreateControls creates.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using wsTrekkerWinServices.Reports;
using ZenroLor;

namespace Dravevo.Reports
{
    public class frmInvoiceSummary : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Holds the same service instance as the base's objRpt, which both constructors assign in
        /// one statement.
        /// </summary>
        wsInvoiceSummary objwsInvoiceSummary = null;
        BrironexCheckBoxHost chkProductSummary;
        BrironexCheckBoxHost chkPrintSummaryProd;
        BrironexCheckBoxHost chkBillWise;
        BrironexCheckBoxHost chkPrintSummaryBillWise;
        Custom_Controls.cboLRNoHost cboLRNo;
        Custom_Controls.cboEmployeeHost cboNewEmployee;
        Custom_Controls.cboCarrierHost cboCarrier;
        BrironexButtonHost btnLoadVoucher;
        Custom_Controls.btnInvoiceFilter btnInvoiceFilter;
        Custom_Controls.btnSalesPersonFilterHost btnSalesPerson;
        BrironexFlexGrid fdgPrintSummaryRpt = new BrironexFlexGrid();
        BrironexFlexGrid fdgBillWiseRpt = new BrironexFlexGrid();
        BrironexFlexGrid fdgProductSummaryRpt = new BrironexFlexGrid();
        /// <summary>
        /// Set by the bill-wise grid's before-double-click handler so the double-click handler can
        /// ignore clicks that landed on a header.
        /// </summary>
        bool HeadClick = false;
        public string strFilterReferBy;
        public DataTable dtFilterLocation;
        public DataTable dtFilterSeries;
        public DataTable dtFilterSalesPerson;
        public DataTable dtReferBy;
        private System.ComponentModel.IContainer components;
        private TabPage tcpPrintSummary;
        private TabPage tcpBillWise;
        private TabPage tcpProductSummary;


        #region Constructors
        public frmInvoiceSummary()
        {
            InitializeComponent();
            // The base report works through objRpt, so both references must point at this one
            // invoice summary service.
            objRpt = objwsInvoiceSummary = new wsInvoiceSummary();
            this.IsAnalysisTab = false;
        }

        public frmInvoiceSummary(object Tag)
        {
            InitializeComponent();
            objRpt = objwsInvoiceSummary = new wsInvoiceSummary();
            this.Tag = Tag;
            this.IsAnalysisTab = false;
        }
        #endregion

        #region Dynamic True DBGrid with custom tabs

        private BrironexTabControl tabInvoiceSummary;
        private string Transaction = "";
        public string strInvoiceID = "";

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }

        public override void CreateControls()
        {
            base.CreateControls();
            this.SuspendLayout();
            // Only the tab control is created here; its pages and grids are added later in
            // SetFormLoad, once gbBase exists to parent it.
            this.tabInvoiceSummary = new ZenroLor.BrironexTabControl(this.components);
            this.tabInvoiceSummary.Name = "tabInvoiceSummary";
            this.tabInvoiceSummary.SelectedIndex = 0;
            this.tabInvoiceSummary.SelectedIndexChanged += new EventHandler(tabInvoiceSummary_SelectedIndexChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void SetFormLoad()
        {
            // Set before calling the base so that the base's form load sees this as a multi-tab
            // report.
            IsMultiTabPage = true;
            base.SetFormLoad();

            // Added to the ribbon group "rgb1" of the currently selected ribbon tab, so that group
            // must already exist after base.SetFormLoad.
            cboCarrier = new Custom_Controls.cboCarrierHost("cboCarrier", "Carrier", 40, 175, true);
            rbnBase.SelectedTab.Groups["rgb1"].Items.Add(cboCarrier);

            cboCarrier.TabIndex = 7;

            this.tabInvoiceSummary.Parent = this.gbBase;
            this.tabInvoiceSummary.Dock = DockStyle.Fill;
            this.Text = "Invoice Summary";

            int ControlWidth;
            int ControlHeight;

            // Taken from the tab control's size at this point, 10 pixels narrower and 25 shorter;
            // the grids are also docked to fill their pages.
            ControlWidth = this.tabInvoiceSummary.Size.Width - 10;
            ControlHeight = this.tabInvoiceSummary.Size.Height - 25;
             fdgProductSummaryRpt.Name = "fdgProductSummaryRpt";
            fdgProductSummaryRpt.MouseUp += new MouseEventHandler(this.fdgRpt_MouseUp);
            fdgProductSummaryRpt.Dock = DockStyle.Fill; 
             fdgBillWiseRpt.Name = "fdgBillWiseRpt";
            fdgBillWiseRpt.MouseUp += new MouseEventHandler(this.fdgRpt_MouseUp);
            fdgBillWiseRpt.Dock = DockStyle.Fill; 
            // Only the bill-wise grid gets a double-click hook, which opens the underlying
            // document for the clicked row.
            fdgBillWiseRpt.CallDoubleClick += new BrironexFlexGrid.MyEventHandlerOnDoubliCkick(fdgBillWiseRpt_CallDoubleClick);
           
            fdgPrintSummaryRpt.Name = "fdgPrintSummaryRpt";
            fdgPrintSummaryRpt.MouseUp += new MouseEventHandler(this.fdgRpt_MouseUp);

            fdgPrintSummaryRpt.Dock = DockStyle.Fill;

            this.fdgProductSummaryRpt.Size = new Size(ControlWidth, ControlHeight);
            this.fdgProductSummaryRpt.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.fdgProductSummaryRpt.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Raised;
            this.fdgProductSummaryRpt.Styles.Normal.Border.Color = System.Drawing.SystemColors.ControlLightLight;
            // Pages are added in this order, so Product Summary is index 0, Bill Wise Detail is 1
            // and Print Summary is 2.
            this.tabInvoiceSummary.TabPages.Add("tcpProductSummary", "Product Summary");
            this.tabInvoiceSummary.TabPages["tcpProductSummary"].Controls.Add(this.fdgProductSummaryRpt);

            this.fdgBillWiseRpt.Size = new Size(ControlWidth, ControlHeight);
            this.fdgBillWiseRpt.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.fdgBillWiseRpt.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Raised;
            this.fdgBillWiseRpt.Styles.Normal.Border.Color = System.Drawing.SystemColors.ControlLightLight;
            this.tabInvoiceSummary.TabPages.Add("tcpBillWise", "Bill Wise Detail");
            this.tabInvoiceSummary.TabPages["tcpBillWise"].Controls.Add(this.fdgBillWiseRpt);

            this.fdgPrintSummaryRpt.Size = new Size(ControlWidth, ControlHeight);
            this.fdgPrintSummaryRpt.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.fdgPrintSummaryRpt.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Raised;
            this.fdgPrintSummaryRpt.Styles.Normal.Border.Color = System.Drawing.SystemColors.ControlLightLight;
            this.tabInvoiceSummary.TabPages.Add("tcpPrintSummary", "Print Summary");
            this.tabInvoiceSummary.TabPages["tcpPrintSummary"].Controls.Add(this.fdgPrintSummaryRpt);
            #endregion
        }


        public override void ViewData()
        {
            // "All" sends null as parameter 7. Any other LR value is right-padded with spaces to
            // 30 characters, for example "LR12" becomes "LR12" followed by 26 spaces.
            ValueArray[7] = (SwilConvert.ToString(cboLRNo.SelectedValue) == "All") ? null : SwilConvert.ToString(cboLRNo.SelectedValue).PadRight(30, ' ');
            base.ViewData();
        }
        public override void PostViewData()
        {
            base.PostViewData();
            // Table 1 with at least one row is the only case where the load voucher button can end
            // up enabled; otherwise it is disabled.
            if ((dsReport.Tables.Count > 1) && (dsReport.Tables[1].Rows.Count > 0))
            {
                // When bill-wise is unchecked, the button keeps whatever state it had before.
                if (chkBillWise.Checked == true)
                {
                    // An empty LR box means the invoices are not yet tied to an LR, so they can be
                    // picked for a new load voucher.
                    if (cboLRNo.Text.Trim() == string.Empty)
                    {
                        btnLoadVoucher.Enabled = true;
                        fdgBillWiseRpt.AllowEditing = true;
                        // Every column is locked first, then Select is unlocked, so only the
                        // checkbox column stays editable even though grid-level editing is on.
                        for (int i = 0; i < fdgBillWiseRpt.Cols.Count; i++)
                        {
                            fdgBillWiseRpt.Cols[i].AllowEditing = false;
                        }
                        fdgBillWiseRpt.Cols["Select"].AllowEditing = true;
                    }
                    else
                    {
                        btnLoadVoucher.Enabled = false;
                    }
                }
            }
            else
            {
                btnLoadVoucher.Enabled = false;
            }
        }

        private void btnLoadVoucher_Click(object sender, EventArgs e)
        {
            // The first guard refuses to create a voucher when an LR is already selected, the LR
            // item contains that special character, the grid is empty, or the Detail table has no
            // Select column.
            if (SwilConvert.ToString(cboLRNo.SelectedValue).Trim() != string.Empty || SwilConvert.ToString(cboLRNo.SelectedItem).Contains('Ê') || fdgBillWiseRpt.Rows.Count == 0 || !dsReport.Tables["Detail"].Columns.Contains("Select"))
            {
                SystemClass.GlobalError.Show("LoadVouch", this.Text, MessageBoxButtons.OK);
                return;
            }
            else if (dsReport.Tables["Detail"].Select("Select = true").Length == 0)
            {
                SystemClass.GlobalError.Show("OneValRow", this.Text, MessageBoxButtons.OK);
                return;
            }
            else if (dsReport.Tables["Detail"].Select("Select = true And (ID = 0 Or ID is null) ").Length > 0)
            {
                SystemClass.GlobalError.Show("OnlyValRow", this.Text, MessageBoxButtons.OK);
                return;
            }

            // After creation the three grids are unbound and the LR dropdown is reloaded, so the
            // user must view the report again to see fresh data.
            objRpt.wsCreateLoadVoucher(dsReport, SwilConvert.ToInt64(cboNewEmployee.SelectedValue), cboLRNo.SelectedItem, SwilConvert.ToInt64(cboCarrier.SelectedValue));
            fdgProductSummaryRpt.DataSource = null;
            fdgBillWiseRpt.DataSource = null;
            fdgPrintSummaryRpt.DataSource = null;
            cboLRNo.SetDropDown();
        }

        private void btnInvoiceFilter_Click(object sender, EventArgs e)
        {
            // Copies the form's current date range, location, LR text, sales person and refer-by
            // filters into the filter button before it applies them.
            btnInvoiceFilter.FromDate = dtpFromDate.Value;
            btnInvoiceFilter.ToDate = dtpToDate.Value;
            btnInvoiceFilter.strFilterLocation = strFilterLocation;
            btnInvoiceFilter.LRNo = cboLRNo.Text;
            btnInvoiceFilter.strFilterSalesMan = btnSalesPerson.strFilterSalesMan;
            btnInvoiceFilter.strFilterReferBy = strFilterReferBy;
            btnInvoiceFilter.SetFilter();
        }

        private void fdgBillWiseRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            // The hit type decides whether this double-click is a header click; the Select test
            // below uses the grid's current column, not the hit column.
            C1.Win.C1FlexGrid.HitTestInfo ht = fdgBillWiseRpt.HitTest(e.X, e.Y);
            if (ht.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.ColumnHeader || ht.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.RowHeader)
            {
                HeadClick = true;
                if (fdgBillWiseRpt.Cols[fdgBillWiseRpt.Col].Name == "Select")
                {
                    // Row 0 is the header row, so row 1 is the first data row. Its value is
                    // inverted and written to every row; for example, if row 1 is checked, all
                    // rows become unchecked, whatever their own values were.
                    bool OldVal = SwilConvert.ToBoolean(fdgBillWiseRpt.Rows[1]["Select"]);
                    for (int i = 1; i < fdgBillWiseRpt.Rows.Count; i++)
                    {
                        fdgBillWiseRpt.Rows[i]["Select"] = !OldVal;
                    }
                    fdgBillWiseRpt.Update();
                }
            }
            else
            {
                HeadClick = false;
            }
        }

        private void fdgBillWiseRpt_CallDoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!HeadClick)
                {
                    // Reads the DataRow bound to the current grid row through its DataRowView.
                    DataRow dr = ((DataRowView)fdgBillWiseRpt.Rows[fdgBillWiseRpt.Row].DataSource).Row as DataRow;
                    // A document is opened only when both the series ID and the ID are positive,
                    // using TranAlias to pick the form.
                    if (SwilConvert.ToInt64(dr["FKSeriesID"]) > 0 && SwilConvert.ToInt64(dr["ID"]) > 0)
                    {
                        UIFunctions.OpenFormFromMainPage(SwilConvert.ToString(dr["TranAlias"]), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]), 0, false, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing column or an unbound row, is reported through the
                // global handler instead of being thrown.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmInvoiceSummary_fdgBillWiseRpt_DoubleClick");
            }
        }

        private void tabInvoiceSummary_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabInvoiceSummary.TabPages.Count > 0)
            {
                // Joining the TabPage object with a string uses the page's ToString result rather
                // than its Name, and "0" is then appended to form the report name.
                ReportName = tabInvoiceSummary.TabPages[tabInvoiceSummary.SelectedIndex] + "0";
            }
        }

    }
}
