/*
 * Shows sales invoice reports for a date range in three tabs, each with its own grid: a product
 * summary, a bill-wise detail list and a print summary. SetFormLoad adds filter and option
 * controls to the ribbon groups. ViewData then fetches up to three tables from objRpt into
 * dsReport, named Summary, Detail and Print. PostViewData binds each non-empty table to its grid
 * and appends totals rows to the detail list. Print, export, find, send and column actions work on
 * the grid of the selected tab. Checked bill-wise rows can become a load voucher, and the Invoices
 * button narrows the report to chosen invoices through strInvoiceID.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;

using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

using ZenroLor;
using GeneralClass;

using SystemClass;
using wsTrekkerWinServices;
using Keys = System.Windows.Forms.Keys;

#endregion

namespace Dravevo.Reports
{
    /// <summary>
    /// Report form built on frmReportbaseNew, which supplies dsReport, objRpt, the date pickers,
    /// the filter buttons and the ribbon groups used here; this class overrides its view, print and
    /// export hooks to work on three tab grids.
    /// </summary>
    public class FrmInvoiceSummry : Dravevo.frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        private TabPage tcpPrintSummary;
        /// <summary>
        /// Grid for the Print table; PrintData can also print it together with the product or
        /// bill-wise grid.
        /// </summary>
        private BrironexFlexGrid fdgPrintSummaryRpt;
        private TabPage tcpBillWise;
        /// <summary>
        /// Grid for the Detail table; when no LR No is typed it becomes editable in its Select
        /// column only, to pick invoices for a load voucher.
        /// </summary>
        private BrironexFlexGrid fdgBillWiseRpt;
        private TabPage tcpProductSummary;
        /// <summary>
        /// Grid for the Summary table, which is the tab shown after every view.
        /// </summary>
        private BrironexFlexGrid fdgProductSummaryRpt;
        private BrironexTabControl tabInvoiceSummary;
        private BrironexCheckBoxHost chkProductSummary;
        private BrironexCheckBoxHost chkPrintSummaryProd;
        private BrironexCheckBoxHost chkBillWise;
        private BrironexCheckBoxHost chkPrintSummaryBillWise;

        private Dravevo.Custom_Controls.cboLRNoHost cboLRNo;
        private Dravevo.Custom_Controls.cboCarrierHost cboCarrier;
        private BrironexButtonHost btnLoadVoucher;
        private BrironexButtonHost btnInvoices;

        /// <summary>
        /// Quoted, comma-separated list of transaction names, each padded to 50 characters; set in
        /// SetFormLoad.
        /// </summary>
        String Transaction = "";
        /// <summary>
        /// Set by fdgBillWiseRpt_BeforeDoubleClick and read by fdgBillWiseRpt_CallDoubleClick, so a
        /// double-click on a header does not open an invoice.
        /// </summary>
        bool HeadClick = false;

        public FrmInvoiceSummry()
        {
            InitializeComponent();            
        }
        /// <summary>
        /// Same as the default constructor, but also stores the caller's value in the form's Tag.
        /// </summary>
        public FrmInvoiceSummry(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Disposes the designer container and its components before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: three tab pages, each holding one read-only grid with node merging and
        /// a tree in column 1, placed in tabInvoiceSummary inside the base group box. Sorting is
        /// off here; SetFormLoad later switches all three grids to single-column sorting. Both
        /// tcpPrintSummary and its grid raise Enter into the same handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInvoiceSummry));
            this.tcpPrintSummary = new System.Windows.Forms.TabPage();
            this.fdgPrintSummaryRpt = new ZenroLor.BrironexFlexGrid();
            this.tcpBillWise = new System.Windows.Forms.TabPage();
            this.fdgBillWiseRpt = new ZenroLor.BrironexFlexGrid();
            this.tcpProductSummary = new System.Windows.Forms.TabPage();
            this.fdgProductSummaryRpt = new ZenroLor.BrironexFlexGrid();
            this.tabInvoiceSummary = new ZenroLor.BrironexTabControl(this.components);
            this.tcpPrintSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fdgPrintSummaryRpt)).BeginInit();
            this.tcpBillWise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fdgBillWiseRpt)).BeginInit();
            this.tcpProductSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fdgProductSummaryRpt)).BeginInit();
            this.tabInvoiceSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcpPrintSummary
            // 
            this.tcpPrintSummary.Controls.Add(this.fdgPrintSummaryRpt);
            this.tcpPrintSummary.Location = new System.Drawing.Point(4, 22);
            this.tcpPrintSummary.Name = "tcpPrintSummary";
            this.tcpPrintSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tcpPrintSummary.Size = new System.Drawing.Size(772, 291);
            this.tcpPrintSummary.TabIndex = 2;
            this.tcpPrintSummary.Text = "Print Summary";
            this.tcpPrintSummary.UseVisualStyleBackColor = true;
            this.tcpPrintSummary.Enter += new System.EventHandler(this.fdgPrintSummaryRpt_Enter);
            // 
            // fdgPrintSummaryRpt
            // 
            this.fdgPrintSummaryRpt.AllowEditing = false;
            this.fdgPrintSummaryRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
            this.fdgPrintSummaryRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.fdgPrintSummaryRpt.ColumnInfo = "1,1,0,0,0,85,Columns:0{Width:21;Visible:False;}\t";
            this.fdgPrintSummaryRpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fdgPrintSummaryRpt.Location = new System.Drawing.Point(1, -1);
            this.fdgPrintSummaryRpt.Name = "fdgPrintSummaryRpt";
            this.fdgPrintSummaryRpt.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.fdgPrintSummaryRpt.Size = new System.Drawing.Size(770, 293);
            this.fdgPrintSummaryRpt.StyleInfo = resources.GetString("fdgPrintSummaryRpt.StyleInfo");
            this.fdgPrintSummaryRpt.Rows.MaxSize = 20;
            this.fdgPrintSummaryRpt.TabIndex = 2;
            this.fdgPrintSummaryRpt.Tree.Column = 1;
            this.fdgPrintSummaryRpt.Enter += new System.EventHandler(this.fdgPrintSummaryRpt_Enter);
            this.fdgPrintSummaryRpt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fdgPrintSummaryRpt_MouseUp);
            // 
            // tcpBillWise
            // 
            this.tcpBillWise.Controls.Add(this.fdgBillWiseRpt);
            this.tcpBillWise.Location = new System.Drawing.Point(4, 22);
            this.tcpBillWise.Name = "tcpBillWise";
            this.tcpBillWise.Padding = new System.Windows.Forms.Padding(3);
            this.tcpBillWise.Size = new System.Drawing.Size(772, 291);
            this.tcpBillWise.TabIndex = 1;
            this.tcpBillWise.Text = "Bill Wise Detail";
            this.tcpBillWise.UseVisualStyleBackColor = true;
            this.tcpBillWise.Enter += new System.EventHandler(this.tcpBillWise_Enter);
            // 
            // fdgBillWiseRpt
            // 
            this.fdgBillWiseRpt.AllowEditing = false;
            this.fdgBillWiseRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
            this.fdgBillWiseRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.fdgBillWiseRpt.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.fdgBillWiseRpt.ColumnInfo = "1,1,0,0,0,85,Columns:0{Width:21;Visible:False;}\t";
            this.fdgBillWiseRpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fdgBillWiseRpt.Location = new System.Drawing.Point(-1, 0);
            this.fdgBillWiseRpt.Name = "fdgBillWiseRpt";
            this.fdgBillWiseRpt.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.fdgBillWiseRpt.Size = new System.Drawing.Size(770, 293);
            this.fdgBillWiseRpt.StyleInfo = resources.GetString("fdgBillWiseRpt.StyleInfo");
            this.fdgBillWiseRpt.Rows.MaxSize = 20;
            this.fdgBillWiseRpt.TabIndex = 0;
            this.fdgBillWiseRpt.Tree.Column = 1;
            this.fdgBillWiseRpt.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.fdgBillWiseRpt_CallDoubleClick);
            this.fdgBillWiseRpt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fdgBillWiseRpt_MouseUp);
            // 
            // tcpProductSummary
            // 
            this.tcpProductSummary.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tcpProductSummary.Controls.Add(this.fdgProductSummaryRpt);
            this.tcpProductSummary.Location = new System.Drawing.Point(4, 29);
            this.tcpProductSummary.Name = "tcpProductSummary";
            this.tcpProductSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tcpProductSummary.Size = new System.Drawing.Size(772, 284);
            this.tcpProductSummary.TabIndex = 0;
            this.tcpProductSummary.Text = "Product Summary";
            this.tcpProductSummary.UseVisualStyleBackColor = true;
            this.tcpProductSummary.Enter += new System.EventHandler(this.tcpProductSummary_Enter);
            // 
            // fdgProductSummaryRpt
            // 
            this.fdgProductSummaryRpt.AllowEditing = false;
            this.fdgProductSummaryRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
            this.fdgProductSummaryRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.fdgProductSummaryRpt.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.fdgProductSummaryRpt.ColumnInfo = "1,1,0,0,0,85,Columns:0{Width:21;Visible:False;}\t";
            this.fdgProductSummaryRpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fdgProductSummaryRpt.Location = new System.Drawing.Point(0, -1);
            this.fdgProductSummaryRpt.Name = "fdgProductSummaryRpt";
            this.fdgProductSummaryRpt.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.fdgProductSummaryRpt.Size = new System.Drawing.Size(770, 293);
            this.fdgProductSummaryRpt.StyleInfo = resources.GetString("fdgProductSummaryRpt.StyleInfo");
            this.fdgProductSummaryRpt.Rows.MaxSize = 20;
            this.fdgProductSummaryRpt.TabIndex = 2;
            this.fdgProductSummaryRpt.Tree.Column = 1;
            this.fdgProductSummaryRpt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fdgProductSummaryRpt_MouseUp);
            // 
            // tabInvoiceSummary
            // 
            this.tabInvoiceSummary.Controls.Add(this.tcpProductSummary);
            this.tabInvoiceSummary.Controls.Add(this.tcpBillWise);
            this.tabInvoiceSummary.Controls.Add(this.tcpPrintSummary);
            this.tabInvoiceSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInvoiceSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabInvoiceSummary.Location = new System.Drawing.Point(3, 134);
            this.tabInvoiceSummary.Name = "tabInvoiceSummary";
            this.tabInvoiceSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInvoiceSummary.SelectedIndex = 0;
            this.tabInvoiceSummary.Size = new System.Drawing.Size(780, 317);
            this.tabInvoiceSummary.TabIndex = 10;
            // 
            // FrmInvoiceSummry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.gbBase.Controls.Add(this.tabInvoiceSummary);
            this.Name = "FrmInvoiceSummry";
            this.Text = "FrmInvoiceSummry";
            this.tcpPrintSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fdgPrintSummaryRpt)).EndInit();
            this.tcpBillWise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fdgBillWiseRpt)).EndInit();
            this.tcpProductSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fdgProductSummaryRpt)).EndInit();
            this.tabInvoiceSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Maps the selected tab to a report title; if none of the three tabs is selected,
        /// ReportName keeps its old value.
        /// </summary>
        private void SetReportName()
        {
            if (tabInvoiceSummary.SelectedTab == tcpProductSummary)
            {
                ReportName = "Product Summary";
            }
            else
                if (tabInvoiceSummary.SelectedTab == tcpBillWise)
                {
                    ReportName = "BillWise Detail";
                }
                else
                    if (tabInvoiceSummary.SelectedTab == tcpPrintSummary)
                    {
                        ReportName = "Print Summary";
                    }
        }

        /// <summary>
        /// Builds the ribbon controls that this report adds to the base form, wires their events
        /// and sets the default filter values. It runs before any view, so later methods can rely
        /// on the checkboxes, the LR No and Carrier combos and the voucher button existing.
        /// </summary>
        public override void SetFormLoad()
        {
            btnInvoices = new BrironexButtonHost("btnInvoices", "Invoices");
            btnInvoices.Width = 70;
            btnInvoices.Click += new System.EventHandler(this.btnInvoices_Click);

            // The four checkboxes choose which result tables ViewData fetches and how PrintData
            // combines grids.
            chkProductSummary = new BrironexCheckBoxHost("chkProductSummary", "Product Summary", 2);
            chkPrintSummaryProd = new BrironexCheckBoxHost("chkPrintSummaryProd", "Product Print Summary", 3);
            chkBillWise = new BrironexCheckBoxHost("chkBillWise", "Bill Wise Detail", 4);
            chkPrintSummaryBillWise = new BrironexCheckBoxHost("chkPrintSummaryBillWise", "Bill Wise Print Summary", 5);

            cboLRNo = new Dravevo.Custom_Controls.cboLRNoHost("cboLRNo", "LR No", 40, 175, true);
            cboCarrier = new Dravevo.Custom_Controls.cboCarrierHost("cboCarrier", "Carrier", 40, 175, true);
            btnLoadVoucher = new BrironexButtonHost("btnLoadVoucher", "Create Load Voucher"); 

            ((BrironexCheckBox)chkProductSummary.Control).CheckedChanged += new System.EventHandler(this.chkProductSummary_CheckedChanged);
            ((BrironexCheckBox)chkPrintSummaryProd.Control).CheckedChanged += new System.EventHandler(this.chkPrintSummaryProd_CheckedChanged);
            ((BrironexCheckBox)chkBillWise.Control).CheckedChanged += new System.EventHandler(this.chkBillWise_CheckedChanged);
            ((BrironexCheckBox)chkPrintSummaryBillWise.Control).CheckedChanged += new System.EventHandler(this.chkPrintSummaryBillWise_CheckedChanged);

            cboLRNo.CheckTextValidation = false;
            cboLRNo.ValueMember = "";

            btnLoadVoucher.Width = 120;
            btnLoadVoucher.Click += new System.EventHandler(this.btnLoadVoucher_Click);

            // rgb1 holds the report options and voucher controls; rgbButtons holds the Invoices
            // button.
            rgb1.Items.Add(chkProductSummary);
            rgb1.Items.Add(chkBillWise);
            rgb1.Items.Add(cboLRNo);

            rgb1.Items.Add(chkPrintSummaryProd);
            rgb1.Items.Add(chkPrintSummaryBillWise);
            rgb1.Items.Add(cboCarrier);
            rgb1.Items.Add(btnLoadVoucher);
            rgb1.Visible = true;

            rgbButtons.Items.Add(btnInvoices);
            rgbButtons.Visible = true;

            rgbDateRange.Visible = true;

            btnSalesPerson.Visible = true;
            btnSeries.Visible = true;
            btnReferBy.Visible = true;
            btnInvoices.Visible = true;

            btnSeries.Width = 100;
            btnReferBy.Width = 100;
            btnSalesPerson.Width = 100;

            fdgPrintSummaryRpt.Dock = DockStyle.Fill;
            fdgBillWiseRpt.Dock = DockStyle.Fill;
            fdgBillWiseRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgBillWiseRpt_BeforeDoubleClick);
            fdgProductSummaryRpt.Dock = DockStyle.Fill;

            ReportName = "Invoice Summary";
            // Product Summary starts checked, so a first view fetches the Summary table.
            chkProductSummary.Checked = true;
            // The start date comes from the global date held in SystemClass.General, parsed with
            // its objGl format; the end date is today.
            dtpFromDate.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);

            dtpToDate.Value = System.DateTime.Today;
            this.Text = ReportName;
            // Limits the series picker to the listed transaction aliases.
            btnSeries.TranAlias = "'SI_R','SINV','SPSL'";

            // Each name is padded to 50 characters before quoting: "Sales Invoice" (13 characters)
            // gets 37 spaces and "Distribution Invoice" (20 characters) gets 30, giving 'Sales
            // Invoice…','Distribution Invoice…'.
            Transaction = "'" + "Sales Invoice".PadRight(50, ' ') + "','" + "Distribution Invoice".PadRight(50, ' ') + "'";
            
            btnView.Visible = true;
            // No voucher can be made until PostViewData has bound a bill-wise list with selectable
            // rows.
            btnLoadVoucher.Enabled = false;
            
            // The base form's own grid is hidden; results appear in the three tab grids instead.
            fdgRpt.Visible = false;
            fdgBillWiseRpt.Visible = true;
            fdgPrintSummaryRpt.Visible = true;
            RptName = this.Text;
            // Flag used by the base report form for this report.
            IsRemoveRow = false;
            fdgProductSummaryRpt.Focus();

            // Tab order continues after the checkboxes, whose hosts were given 2 to 5 at
            // construction.
            cboLRNo.TabIndex = 6;
            cboCarrier.TabIndex = 7;
            btnLoadVoucher.TabIndex = 8;
            btnReferBy.TabIndex = 9;
            btnSeries.TabIndex = 10;
            btnSalesPerson.TabIndex = 11;
            btnInvoices.TabIndex = 12;

            chkProductSummary.Width = 120;
            chkPrintSummaryProd.Width = 150;
            chkBillWise.Width = 120;
            chkPrintSummaryBillWise.Width = 150;
            cboLRNo.LimitToList = false;

            fdgBillWiseRpt.AllowSorting = AllowSortingEnum.SingleColumn;
            fdgProductSummaryRpt.AllowSorting = AllowSortingEnum.SingleColumn;
            fdgPrintSummaryRpt.AllowSorting = AllowSortingEnum.SingleColumn;
        }

        public override void PreViewData()
        {
            base.PreViewData();
        }

        /// <summary>
        /// Rebuilds dsReport so it always holds exactly three tables in the order Summary, Detail,
        /// Print, filling an empty table for any part not requested. PostViewData and SetColumnData
        /// rely on these positions and names. When the from date is after the to date, nothing is
        /// fetched, IsValidDate is cleared and an error message is shown instead.
        /// </summary>
        public override void ViewData()
        { 
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                dsReport = new DataSet();
                DataSet dstemp;
                    if (chkProductSummary.Checked)
                    {
                        // An empty location filter is sent as null, and an LR No of "All" is sent
                        // as null. Any other value is padded to 30 characters, so "A12" goes out
                        // as "A12" followed by 27 spaces.
                        dstemp = objRpt.wsInvoiceSummry(chkProductSummary.Checked, strInvoiceID, btnSeries.strFilterSeries, SwilConvert.ToDateTime(dtpFromDate.Value ), SwilConvert.ToDateTime(dtpToDate.Value), strFilterLocation == "" ? null : strFilterLocation, SwilConvert.ToString(cboLRNo.SelectedValue) == "All" ? null : SwilConvert.ToString(cboLRNo.SelectedValue).PadRight(30, ' '), btnSalesPerson.strFilterSalesMan, strFilterReferBy);
                        // Only the first returned table is copied into dsReport and renamed
                        // Summary.
                        dsReport.Tables.Add(dstemp.Tables[0].Copy());
                        dsReport.Tables[0].TableName = "Summary";
                    }
                    else
                    {
                        dsReport.Tables.Add();
                        dsReport.Tables[0].TableName = "Summary";
                    }

                    // The detail list also feeds both print summaries, so it is fetched when any
                    // of the three options is checked; this call passes false where the summary
                    // call passed the Product Summary state.
                    if (chkBillWise.Checked || chkPrintSummaryProd.Checked || chkPrintSummaryBillWise.Checked)
                    {
                        dstemp = objRpt.wsInvoiceSummry(false, strInvoiceID, btnSeries.strFilterSeries, SwilConvert.ToDateTime(dtpFromDate.Value ), SwilConvert.ToDateTime(dtpToDate.Value), strFilterLocation == "" ? null : strFilterLocation, SwilConvert.ToString(cboLRNo.SelectedValue) == "All" ? null : SwilConvert.ToString(cboLRNo.SelectedValue).PadRight(30, ' '), btnSalesPerson.strFilterSalesMan, strFilterReferBy);
                        dsReport.Tables.Add(dstemp.Tables[0].Copy());
                        dsReport.Tables[1].TableName = "Detail";
                    }
                    else
                    {
                        dsReport.Tables.Add();
                        dsReport.Tables[1].TableName = "Detail";
                    }

                    if (chkPrintSummaryProd.Checked || chkPrintSummaryBillWise.Checked)
                    {
                        // wsReferByWiseSummary works on dsReport's Detail table; a third table, if
                        // it adds one, is renamed Print, otherwise an empty Print table is added
                        // so index 2 still exists.
                        objRpt.wsReferByWiseSummary(dsReport, "Detail");
                        if (dsReport.Tables.Count > 2)
                        {
                            dsReport.Tables[2].TableName = "Print";
                        }
                        else
                        {
                            dsReport.Tables.Add();
                            dsReport.Tables[2].TableName = "Print";
                        }
                    }
                    else
                    {
                        dsReport.Tables.Add();
                        dsReport.Tables[2].TableName = "Print";
                    }

                // Marks the range as valid for the base form's view sequence.
                IsValidDate = true;
            }
            else
            {
                IsValidDate = false;
                GlobalError.Show("ValRange", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Binds each non-empty table in dsReport to its grid and clears the grids whose tables are
        /// empty. It then selects the product tab and reapplies its column settings. On the Detail
        /// table it may add a Select column and always appends six rows: a blank row, a Totals row
        /// and four cash and credit summary rows.
        /// </summary>
        public override void PostViewData()
        {
            if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                fdgProductSummaryRpt.BindData(dsReport, dsReport.Tables[0].TableName);
                // The product ID column is kept in the data but hidden from view.
                if (fdgProductSummaryRpt.Cols.Contains("FKProdID"))
                {
                    fdgProductSummaryRpt.Cols["FKProdID"].Visible=false;
                }
                setGridColProperties(fdgProductSummaryRpt, ReportName);

                // Columns that GroupData totals on the product grid.
                string[] strCompute = { 
                                        "Loose Qty","Qty","Qty(Unit1)","Qty(Unit2)",
                                        "FreeQty","FreeQty(Unit1)","FreeQty(Unit2)",
                                        "Amount","Rate","SchemeDiscAmt"
                                       };
                GroupData(fdgProductSummaryRpt, strCompute);
                fdgProductSummaryRpt.AutoSizeCols();
            }
            else
            {
                fdgProductSummaryRpt.DataSource = null; 
            }

            if (dsReport.Tables.Count > 1 && dsReport.Tables[1].Rows.Count > 0)
            {
                // A fetched Detail table is shown only when Bill Wise Detail is checked; if it was
                // fetched just for a print summary, the grid stays empty and the voucher button is
                // off.
                if (chkBillWise.Checked)
                {
                    fdgBillWiseRpt.BindData(dsReport, dsReport.Tables[1].TableName);
                    Int32 i;

                    // Load vouchers are offered only when no LR No is typed. The Select column is
                    // added once, placed first, and the grid is made editable with every other
                    // column locked. A second view on the same table will not add the column
                    // again.
                    if (cboLRNo.Text.Trim() == string.Empty)
                    {
                        btnLoadVoucher.Enabled = true;

                        if (!dsReport.Tables["Detail"].Columns.Contains("Select"))
                        {
                            dsReport.Tables["Detail"].Columns.Add("Select", typeof(bool));
                            dsReport.Tables["Detail"].Columns["Select"].SetOrdinal(0);
                        }
                        fdgBillWiseRpt.AllowEditing = true;
                        for (i = 0; i < fdgBillWiseRpt.Cols.Count; i++)
                        {
                            fdgBillWiseRpt.Cols[i].AllowEditing = false;
                        }
                        fdgBillWiseRpt.Cols["Select"].AllowEditing = true;
                    }
                    else
                    {
                        btnLoadVoucher.Enabled = false;
                    }

                    // ID columns stay in the rows because the double-click and voucher code read
                    // them, but are hidden from the user.
                    if (fdgBillWiseRpt.Cols.Contains("FKSeriesId"))
                    {
                        fdgBillWiseRpt.Cols["FKSeriesId"].Visible=false;
                    }

                    if (fdgBillWiseRpt.Cols.Contains("PKSalesInvID"))
                    {
                        fdgBillWiseRpt.Cols["PKSalesInvID"].Visible = false;
                    }

                    if (fdgBillWiseRpt.Cols.Contains("FKCustomerID"))
                    {
                        fdgBillWiseRpt.Cols["FKCustomerID"].Visible = false;
                    }

                    if (fdgBillWiseRpt.Cols.Contains("FKSalesPerId"))
                    {
                        fdgBillWiseRpt.Cols["FKSalesPerId"].Visible=false;
                    }

                    // EntryDate and LRDate must exist in Detail; the lookup by name has no
                    // Contains check.
                    fdgBillWiseRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                    fdgBillWiseRpt.Cols["LRDate"].Format = SystemClass.General.gblstrDateFormat;


                    // A blank spacer row separates the invoices from the totals below.
                    DataRow dr1 = dsReport.Tables["Detail"].NewRow();                    
                    dsReport.Tables["Detail"].Rows.Add(dr1);

                    // Sums run before this row is added, so they cover the invoice rows; the blank
                    // row's nulls are ignored by Compute.
                    DataRow dr = dsReport.Tables["Detail"].NewRow();
                    dr["Customer"] = "Totals";
                    dr["Amount"] = dsReport.Tables["Detail"].Compute("Sum(Amount)", "");
                    dr["TotalAmt"] = dsReport.Tables["Detail"].Compute("Sum(TotalAmt)", "");
                    dr["TaxAmt"] = dsReport.Tables["Detail"].Compute("Sum(TaxAmt)", "");
                    dr["SchemeDisc"] = dsReport.Tables["Detail"].Compute("Sum(SchemeDisc)", "");
                    dr["TradeDisc"] = dsReport.Tables["Detail"].Compute("Sum(TradeDisc)", "");
                    dr["LotDisc"] = dsReport.Tables["Detail"].Compute("Sum(LotDisc)", "");
                    dr["CashDiscAmt"] = dsReport.Tables["Detail"].Compute("Sum(CashDiscAmt)", "");
                    dr["AdjAmt"] = dsReport.Tables["Detail"].Compute("Sum(AdjAmt)", "");
                    dr["OtherAdjAmt"] = dsReport.Tables["Detail"].Compute("Sum(OtherAdjAmt)", "");
                    dr["CashAmt"] = dsReport.Tables["Detail"].Compute("Sum(CashAmt)", "");
                    dr["CreditAmt"] = dsReport.Tables["Detail"].Compute("Sum(CreditAmt)", "");
                    dr["ChequeAmt"] = dsReport.Tables["Detail"].Compute("Sum(ChequeAmt)", "");
                    dsReport.Tables["Detail"].Rows.Add(dr);

                    DataRow dr2 = dsReport.Tables["Detail"].NewRow();
                    dr2["Customer"] = "Cash Bills";
                    // The filter PKSalesInvID > 0 keeps the blank and Totals rows out, since their
                    // ID is null. The count and sum results go into the Amount column under labels
                    // in Customer. For example, two invoices with CashAmt 100 and 0 give Cash
                    // Bills 1 and Cash Amt 100.
                    dr2["Amount"] = dsReport.Tables["Detail"].Compute("Count(CashAmt)", "CashAmt > 0 And PKSalesInvID > 0");
                    dsReport.Tables["Detail"].Rows.Add(dr2);
                    DataRow dr3 = dsReport.Tables["Detail"].NewRow();
                    dr3["Customer"] = "Cash Amt";
                    dr3["Amount"] = dsReport.Tables["Detail"].Compute("Sum(CashAmt)", "PKSalesInvID > 0");
                    dsReport.Tables["Detail"].Rows.Add(dr3);
                    DataRow dr4 = dsReport.Tables["Detail"].NewRow();
                    dr4["Customer"] = "Credit Bills";
                    dr4["Amount"] = dsReport.Tables["Detail"].Compute("Count(CreditAmt)", "CreditAmt > 0 And PKSalesInvID > 0");
                    dsReport.Tables["Detail"].Rows.Add(dr4);
                    DataRow dr5 = dsReport.Tables["Detail"].NewRow();
                    dr5["Customer"] = "Credit Amt";
                    dr5["Amount"] = dsReport.Tables["Detail"].Compute("Sum(CreditAmt)", "PKSalesInvID > 0");
                    dsReport.Tables["Detail"].Rows.Add(dr5);

                    fdgBillWiseRpt.AutoSizeCols();
                }
                else
                {
                    fdgBillWiseRpt.DataSource = null;
                    btnLoadVoucher.Enabled = false;
                }
            }
            else
            {
                fdgBillWiseRpt.DataSource = null;
                btnLoadVoucher.Enabled = false;
            }


            // The Print table is grouped with a total on Amount only.
            if (dsReport.Tables.Count > 2 && dsReport.Tables[2].Rows.Count > 0)
            {
                fdgPrintSummaryRpt.BindData(dsReport, dsReport.Tables[2].TableName);
                setGridColProperties(fdgPrintSummaryRpt, ReportName);

                string[] strCompute = { 
                                        "Amount" 
                                       };
                GroupData(fdgPrintSummaryRpt, strCompute);
            }
            else
            {
                fdgPrintSummaryRpt.DataSource = null;
            }

            // Every view ends on the product tab, whatever tab was open before.
            tabInvoiceSummary.SelectTab(tcpProductSummary);
            setGridColProperties(fdgProductSummaryRpt, ReportName);
            ReportbaseSetColumn(fdgProductSummaryRpt);
            SetColumnsAlignment(fdgProductSummaryRpt);
            base.PostViewData();
        }

        /// <summary>
        /// Applies the base column settings to the grid of the selected tab, only after a view has
        /// created dsReport with the matching table.
        /// </summary>
        public override void SetColumnData(Object sender, EventArgs e)
        {
            if (tabInvoiceSummary.SelectedTab == tcpProductSummary)
            {
                if (dsReport != null && dsReport.Tables.Contains("Summary"))
                {
                    SetColumnData(fdgProductSummaryRpt);
                }
            }
            else if (tabInvoiceSummary.SelectedTab == tcpBillWise)
            {
                if (dsReport != null && dsReport.Tables.Contains("Detail"))
                {
                    SetColumnData(fdgBillWiseRpt);
                }
            }
            else if (tabInvoiceSummary.SelectedTab == tcpPrintSummary)
            {
                if (dsReport != null && dsReport.Tables.Contains("Print"))
                {
                    SetColumnData(fdgPrintSummaryRpt);
                }
            }
        }

        /// <summary>
        /// Opens the base find action on the grid of the selected tab.
        /// </summary>
        public override void FindData(Object sender, EventArgs e)
        {
            if (tabInvoiceSummary.SelectedTab == tcpProductSummary)
            {
                FindData(fdgProductSummaryRpt);
            }
            else if (tabInvoiceSummary.SelectedTab == tcpBillWise)
            {
                FindData(fdgBillWiseRpt);
            }
            else if (tabInvoiceSummary.SelectedTab == tcpPrintSummary)
            {
                FindData(fdgPrintSummaryRpt);
            }
        }

        /// <summary>
        /// Prints or previews according to the selected tab. On the product or bill-wise tab, when
        /// that tab's print-summary box is checked, both that grid and the print summary grid must
        /// be bound; they then go out together as one job. Otherwise only the current grid is
        /// printed. An unbound grid shows a message code instead of printing.
        /// </summary>
        public override void PrintData(Boolean IsPreview)
        {
            if (tabInvoiceSummary.SelectedTab == tcpProductSummary)
            {
                
                if (chkPrintSummaryProd.Checked)
                {
                    if (fdgProductSummaryRpt.DataSource != null && fdgPrintSummaryRpt.DataSource != null)
                    {
                        BrironexFlexGrid[] sfg = { fdgProductSummaryRpt, fdgPrintSummaryRpt };

                        if (IsPreview)
                            PrintPreviewMultipleGrid(sfg, ReportName);
                        else
                            PrintMultipleGrid(sfg, ReportName);
                    }
                    else
                    {
                        GlobalError.Show("ProdPrnSumToPrn", ReportName, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
                else
                {
                    if (fdgProductSummaryRpt.DataSource != null)
                        PrintData(fdgProductSummaryRpt, IsPreview);
                    else
                        GlobalError.Show("PrintData", ReportName, System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
            else if (tabInvoiceSummary.SelectedTab == tcpBillWise)
            {
                if (chkPrintSummaryBillWise.Checked)
                {
                    if (fdgBillWiseRpt.DataSource != null && fdgPrintSummaryRpt.DataSource != null)
                    {
                        BrironexFlexGrid[] sfg = { fdgBillWiseRpt, fdgPrintSummaryRpt };

                        if (IsPreview)
                            PrintPreviewMultipleGrid(sfg, ReportName);
                        else
                            PrintMultipleGrid(sfg, ReportName);
                    }
                    else
                    {
                        GlobalError.Show("BilPrnSumToPrn", ReportName, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
                else
                {
                    if (fdgBillWiseRpt.DataSource != null)
                        PrintData(fdgBillWiseRpt, IsPreview);
                    else
                        GlobalError.Show("PrintData", ReportName, System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
            else if (tabInvoiceSummary.SelectedTab == tcpPrintSummary)
            {
                if (fdgPrintSummaryRpt.DataSource != null)
                    PrintData(fdgPrintSummaryRpt, IsPreview);
                else
                    GlobalError.Show("PrintData", ReportName, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Exports the selected tab's grid as PDF; HTML export and sending below choose the grid
        /// the same way.
        /// </summary>
        public override void ExportPdfData(Object sender, EventArgs e)
        {
            if (tabInvoiceSummary.SelectedTab == tcpProductSummary)
            {
                ExportPdfData(fdgProductSummaryRpt);
            }
            else if (tabInvoiceSummary.SelectedTab == tcpBillWise)
            {
                ExportPdfData(fdgBillWiseRpt);
            }
            else if (tabInvoiceSummary.SelectedTab == tcpPrintSummary)
            {
                ExportPdfData(fdgPrintSummaryRpt);
            }
        }

        public override void ExportHtmlData(Object sender, EventArgs e)
        {
            if (tabInvoiceSummary.SelectedTab == tcpProductSummary)
            {
                ExportHtmlData(fdgProductSummaryRpt);
            }
            else if (tabInvoiceSummary.SelectedTab == tcpBillWise)
            {
                ExportHtmlData(fdgBillWiseRpt);
            }
            else if (tabInvoiceSummary.SelectedTab == tcpPrintSummary)
            {
                ExportHtmlData(fdgPrintSummaryRpt);
            }
        }

        public override void AdvancedOptionData(Object sender, EventArgs e)
        {
        }

        public override void SendData(Object sender, EventArgs e)
        {
            if (tabInvoiceSummary.SelectedTab == tcpProductSummary)
            {
                SendData(fdgProductSummaryRpt, "Report");
            }
            else if (tabInvoiceSummary.SelectedTab == tcpBillWise)
            {
                SendData(fdgBillWiseRpt, "Report");
            }
            else if (tabInvoiceSummary.SelectedTab == tcpPrintSummary)
            {
                SendData(fdgPrintSummaryRpt, "Report");
            }
        }

        /// <summary>
        /// After the base post-view steps, focus returns to the product grid.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            fdgProductSummaryRpt.Focus();
        }

        #region Events...............

        /// <summary>
        /// Opens the source invoice form for the double-clicked bill-wise row. Header double-clicks
        /// are skipped through HeadClick. Blank and summary rows are skipped because their series
        /// and invoice IDs are not positive. Errors are passed to GlobalError.ErrorHandling rather
        /// than raised.
        /// </summary>
        private void fdgBillWiseRpt_CallDoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!HeadClick)
                {
                    // The grid row's data source is a DataRowView, which leads back to the Detail
                    // row holding the hidden ID columns and TranName.
                    DataRow dr = ((DataRowView)fdgBillWiseRpt.Rows[fdgBillWiseRpt.Row].DataSource).Row;
                    if (SwilConvert.ToInt64(dr["FKSeriesID"]) > 0 && SwilConvert.ToInt64(dr["PKSalesInvID"]) > 0)
                    {
                        UIGeneral.OpenFormFromMainPage(dr["TranName"].ToString(), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["PKSalesInvID"]), 0, false);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmInvoiceSummary_fdgBillWiseRpt_DoubleClick");
            }
        }

        /// <summary>
        /// Enter can reach this handler when the tab is not the selected one, so column setup runs
        /// only for the current tab; the other two Enter handlers work the same way.
        /// </summary>
        private void tcpProductSummary_Enter(object sender, EventArgs e)
        {
            if (tabInvoiceSummary.SelectedTab == tcpProductSummary)
            {
                ReportbaseSetColumn(fdgProductSummaryRpt);
                setGridColProperties(fdgProductSummaryRpt, ReportName);
            }
        }

        private void tcpBillWise_Enter(object sender, EventArgs e)
        {
            if (tabInvoiceSummary.SelectedTab == tcpBillWise)
            {
                ReportbaseSetColumn(fdgBillWiseRpt);
                setGridColProperties(fdgBillWiseRpt, ReportName);
            }
        }

        private void fdgPrintSummaryRpt_Enter(object sender, EventArgs e)
        {
            if (tabInvoiceSummary.SelectedTab == tcpPrintSummary)
            {
                ReportbaseSetColumn(fdgPrintSummaryRpt);
                setGridColProperties(fdgPrintSummaryRpt, ReportName);
            }
        }

        /// <summary>
        /// Creates a load voucher from the checked bill-wise rows. The checks run in order: no LR
        /// No may be chosen, the grid needs rows, and the Select column must exist. Then at least
        /// one row must be checked, and no checked row may lack an invoice ID (such as the appended
        /// totals rows). Each failure shows its own message code.
        /// </summary>
        private void btnLoadVoucher_Click(object sender, EventArgs e)
        {
            if (SwilConvert.ToString(cboLRNo.SelectedValue).Trim() != string.Empty || fdgBillWiseRpt.Rows.Count == 0 || !dsReport.Tables["Detail"].Columns.Contains("Select"))
            {
                GlobalError.Show("LoadVouch", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
            }
            else
            if (dsReport.Tables["Detail"].Select("Select = true").Length == 0)
            {
                GlobalError.Show("OneValRow", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
            }
            else if (dsReport.Tables["Detail"].Select("Select = true And (PKSalesInvID = 0 Or PKSalesInvID is null) ").Length > 0)
            {
                GlobalError.Show("OnlyValRow", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
            }
            else
            {
                // The whole dsReport is passed along with the chosen LR No item and carrier ID.
                // Afterwards all three grids are cleared and the LR No list is refreshed, so the
                // old results are no longer shown.
                objRpt.wsCreateLoadVoucher(dsReport, cboLRNo.SelectedItem, SwilConvert.ToInt64(cboCarrier.SelectedValue));
                fdgProductSummaryRpt.DataSource = null;
                fdgBillWiseRpt.DataSource = null;
                fdgPrintSummaryRpt.DataSource = null;
                cboLRNo.SetDropDown();
            }
        }

        private void chkProductSummary_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkPrintSummaryProd_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkBillWise_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkPrintSummaryBillWise_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user choose which invoices the report covers. It fetches all invoices that
        /// match the current filters with every row pre-checked and shows them in a multi-select
        /// dialog. The checked rows are then joined into strInvoiceID, which ViewData sends with
        /// each fetch. strInvoiceID is reset first, so if nothing comes back or nothing is checked,
        /// no invoice list is kept.
        /// </summary>
        private void btnInvoices_Click(object sender, EventArgs e)
        {
            int i;
            strInvoiceID = "";
            DataSet ds = objRpt.wsGetAllInvoice(btnSeries.strFilterSeries, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value), strFilterLocation == "" ? null : strFilterLocation, cboLRNo.Text.PadRight(30, ' '), btnSalesPerson.strFilterSalesMan, strFilterReferBy);
            // CheckIt is added last, then moved to position 0, so it shows as the first column in
            // the dialog.
            ds.Tables[0].Columns.Add("CheckIt", typeof(bool));
            ds.Tables[0].Columns[ds.Tables[0].Columns.Count - 1].SetOrdinal(0);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dr["CheckIt"] = true;
            }
            // Each entry lists a data column, its caption and its width for the dialog.
            string[,] strcol = { { "InvoiceNo", "Series", "50" }, { "Customer", "Customer", "200" }, { "EntryDate", "EntryDate", "80" }};
            if (ds.Tables[0].Rows.Count > 0)
            {
                // frmMultiSelectionBase.dsList is static and shared; it is emptied, or seeded with
                // a copy of the fetched data on first use. The dialog's result is read back from
                // it after ShowDialog.
                if (Dravevo.VATForms.frmMultiSelectionBase.dsList != null && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0)
                {
                    Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                }
                else
                {
                    Dravevo.VATForms.frmMultiSelectionBase.dsList = ds.Copy();
                }
                Dravevo.VATForms.frmMultiSelectionBase frmMulti = new Dravevo.VATForms.frmMultiSelectionBase(ds, strcol, "Sales Invoices", 350, 300, new System.Drawing.Point(115, 130));
                frmMulti.ShowDialog();
                if (Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    ds = Dravevo.VATForms.frmMultiSelectionBase.dsList.Copy();

                    for (i = 0; i < Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count; i++)
                    {
                        if (SwilConvert.ToBoolean(Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows[i]["CheckIt"]))
                        {
                            // Each checked invoice adds a comma, then SalesInvoiceID and
                            // FKSeriesID each padded to 12 characters. Invoice 57 in series 3 adds
                            // ",57" plus 10 spaces, then "3" plus 11 spaces.
                            strInvoiceID = strInvoiceID + "," + Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows[i]["SalesInvoiceID"].ToString().PadRight(12, ' ') + Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows[i]["FKSeriesID"].ToString().PadRight(12, ' ');
                        }
                    }
                    if (strInvoiceID.Trim().Length > 0)
                    {
                        // Only the first leading comma is removed, leaving entries separated by
                        // commas.
                        if (strInvoiceID.Trim().Length != 0 && strInvoiceID.Substring(0, 1) == ",")
                        {
                            strInvoiceID = strInvoiceID.Substring(1, strInvoiceID.Length - 1);
                        }
                    }
                }
            }
            // ds is empty only when the dialog was never shown or came back with no rows. The
            // message then depends on whether a series filter is set.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                if (btnSeries.strFilterSeries != null)
                {
                    GlobalError.Show("NoInvEx", dtpFromDate.Text, dtpToDate.Text, "Invoice Selection");
                }
                else
                {
                    GlobalError.Show("SeriesName", "Invoice Selection", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
            ds = null;
        }

        /// <summary>
        /// Runs before the double-click handler and records whether a header was hit. On the Select
        /// column header, every invoice row is set to the opposite of the first data row's value.
        /// </summary>
        private void fdgBillWiseRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            // Sets HeadClick on every double-click, so a header hit is not mistaken for a row by
            // the later handler.
            HitTestInfo hitTest = this.fdgBillWiseRpt.HitTest(e.X,e.Y);
            if (hitTest.Type == HitTestTypeEnum.ColumnHeader || hitTest.Type == HitTestTypeEnum.RowHeader)
            {
                this.HeadClick = true;
                if (fdgBillWiseRpt.Cols[fdgBillWiseRpt.Col].Name == "Select")
                {
                    // Row 1 is read as the first data row, and the loop also starts there; its
                    // current Select value decides the new value for all rows.
                    bool Val = SwilConvert.ToBoolean(fdgBillWiseRpt.Rows[1]["Select"]);

                    for (int i = 1; i < fdgBillWiseRpt.Rows.Count; i++)
                    {
                        // Only rows with a positive invoice ID are toggled, so the blank and
                        // totals rows stay unchecked.
                        if (SwilConvert.ToInt64(fdgBillWiseRpt.Rows[i]["PKSalesInvID"]) > 0)
                        {
                            fdgBillWiseRpt.Rows[i]["Select"] = !Val;
                        }
                    }
                    fdgBillWiseRpt.Update();
                }
            }
            else
            {
                this.HeadClick = false;                
            }
        }

        #endregion

        /// <summary>
        /// All three grids pass mouse-up to the base form's handler.
        /// </summary>
        private void fdgPrintSummaryRpt_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.frmReportbaseNew_MouseUp(sender, e);
        }

        private void fdgProductSummaryRpt_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.frmReportbaseNew_MouseUp(sender, e);
        }

        private void fdgBillWiseRpt_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.frmReportbaseNew_MouseUp(sender, e);
        }
    }
}
