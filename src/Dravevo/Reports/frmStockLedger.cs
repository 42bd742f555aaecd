/*
 * Builds the stock ledger report on the frmReportbaseNew base form. SetFormLoad prepares the date
 * pickers, the product and manufacturer buttons and a page-break checkbox. PreViewData turns on
 * owner drawing and copies the picker dates into purchFrmDate and purchToDate. ViewData checks the
 * range and loads dsReport from wsStockLedgerRpt using those copied fields, so it sees only the
 * dates stored by the last PreViewData call. PostViewData then formats and hides columns and
 * groups the rows by product. OwnerDrawCell fills any empty balance cell with inward minus outward
 * quantity.
 */
using System;
using System.Data;
using System.Drawing;
using ZenroLor;
using C1.Win.C1Ribbon;
using C1.Win.C1Report;
using C1.Win.C1FlexGrid;
using System.Windows.Forms.Integration;
using SystemClass;
using GeneralClass;
using System.Management;
using FolderBrowserDll;
using wsTrekkerWinServices;

namespace Dravevo.Reports
{
    public class frmStockLedger : frmReportbaseNew
    {
        #region Variables & Methods******

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Date-only copies of the pickers. Only SetDuration writes them, and only ViewData reads
        /// them. Until SetDuration first runs they hold DateTime's default value.
        /// </summary>
        private DateTime purchFrmDate = new DateTime();
        private DateTime purchToDate = new DateTime();
        /// <summary>
        /// This stays null until SetFormLoad creates it, and PrintData reads its Checked state, so
        /// printing relies on SetFormLoad having run.
        /// </summary>
        public BrironexCheckBoxHost chkPageBreak;

        public frmStockLedger()
        {
            InitializeComponent();
            this.IsLblVisible = true;
            this.ReportName = "Stock Ledger";
        }

        public frmStockLedger(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.IsLblVisible = true;
            this.ReportName = "Stock Ledger";
        }

        /// <summary>
        /// Time parts are stripped here. SetFormLoad later loads these dates into the pickers
        /// because FromDate is then no longer MinValue.
        /// </summary>
        public frmStockLedger(System.DateTime FromDate, System.DateTime AsOnDate)
        {
            InitializeComponent();
            this.IsLblVisible = true;
            this.FromDate = FromDate.Date;
            this.ToDate = AsOnDate.Date;
            this.ReportName = "Stock Ledger";
        }

        public override void SetFormLoad()
        {
            chkPageBreak = new ZenroLor.BrironexCheckBoxHost("chkPageBreak", "Page Break After Each Product", 4);
            //Date Range
            if (this.FromDate != System.DateTime.MinValue)
            {
                dtpFromDate.Value = this.FromDate;
                dtpToDate.Value = this.ToDate;
            }
            else
            {
                dtpFromDate.Value = DateTime.Today;
                dtpToDate.Value = DateTime.Today;
            }

            this.rgbDateRange.Visible = true;
            this.rgbDateRange.Text = "Duration";
            this.rgbButtons.Visible = true;
            this.btnProduct.Width = 90;
            this.btnProduct.Visible = true;
            this.btnManufacturer.Visible = true;
            this.rgb4.Visible = true;
            // The checkbox joins the rgb4 ribbon group. PrintData uses its state to choose between
            // plain and per-product grouped printing.
            this.rgb4.Items.Add(chkPageBreak);
            this.lblFooter.Text = "                                        ";
            this.fdgRpt.Visible = true;
            RptName = this.Text;
            btnProduct.TabIndex = 2;
            btnManufacturer.TabIndex = 3;
            chkPageBreak.Width = 180;
        }

        /// <summary>
        /// When the checkbox is unchecked, the base printing runs. When it is checked, the grouped
        /// preview or print path runs, chosen by IsPreview.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {
            if (this.chkPageBreak.Checked == false)
            {
                base.PrintData(IsPreview);
            }
            else
            {
                if (IsPreview)
                {
                    PrintPreviewDataGroupWs();
                }
                else
                {
                    PrintDataGroupWs();
                }
            }
        }

        public override void PreViewData()
        {
            base.PreViewData();
            // Owner drawing must be on for OwnerDrawCell to run and fill blank balance cells.
            fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;
            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
            // This step is what feeds ViewData: it stores the picker dates in the fields passed to
            // wsStockLedgerRpt.
            SetDuration(this.dtpFromDate, this.dtpToDate);
        }

        public override void ViewData()
        {
            // ValidData reads the pickers directly, while the query uses purchFrmDate and
            // purchToDate. The two agree only when the pickers have not changed since PreViewData.
            if (ValidData())
            {
                this.dsReport = objRpt.wsStockLedgerRpt(this.purchFrmDate, this.purchToDate, true, this.strFilterProduct, this.strFilterLocation, this.strFilterManufacturer);
                this.IsValidDate = true;
            }
            else
            {
                this.IsValidDate = false;
            }
        }

        public override void PostViewData()
        {
            base.PostViewData();
            fdgRpt.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;
            fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            // '''Product''' with quotes in its name and Product without quotes are separate
            // columns, and both are hidden.
            fdgRpt.Cols["'Product'"].Visible = false;
            fdgRpt.Cols["TranAlias"].Visible = false;
            fdgRpt.Cols["TranName"].Visible = true;
            fdgRpt.Cols["ID"].Visible = false;
            fdgRpt.Cols["TranName"].Caption = "Transaction";
            fdgRpt.Cols["InvoiceNo"].Caption = "Entry No.";
            fdgRpt.Cols["MarketingCo"].Visible = false;
            fdgRpt.Cols["ManufacturingCo"].Visible = false;
            fdgRpt.Cols["Brand"].Visible = false;
            fdgRpt.Cols["FKSeriesID"].Visible = false;
            fdgRpt.Cols["Strength"].Visible = false;

            // The per-unit inward and outward columns are hidden, but they still hold data.
            // OwnerDrawCell reads them to work out the Unit1 and Unit2 balances.
            fdgRpt.Cols["OutQty(Unit1)"].Visible = false;
            fdgRpt.Cols["OutQty(Unit2)"].Visible = false;
            fdgRpt.Cols["InQty(Unit1)"].Visible = false;
            fdgRpt.Cols["InQty(Unit2)"].Visible = false;

            fdgRpt.Cols["Unit1"].Visible = true;
            fdgRpt.Cols["Unit2"].Visible = true;
            fdgRpt.Cols["SeqID"].Visible = false;
            fdgRpt.Cols["Product"].Visible = false;
            fdgRpt.Cols["Balance"].Visible = true;
            fdgRpt.Cols["Balance(Unit1)"].Visible = true;
            fdgRpt.Cols["Balance(Unit2)"].Visible = true;

            // This groups the rows on Product and passes the six inward and outward quantity
            // columns in both arrays. RemoveRow repeats this exact call, so any change here must
            // be made there as well.
            base.GroupData(this.fdgRpt, new string[] {"Product"}, "TranName", new string[] { "OutQty", "OutQty(Unit1)", "OutQty(Unit2)", "InQty", "InQty(Unit1)", "InQty(Unit2)"}, new string[] { "OutQty", "OutQty(Unit1)", "OutQty(Unit2)", "InQty", "InQty(Unit1)", "InQty(Unit2)" }, true);
        }

        public override void OnDoubleClick()
        {
            // Opening Balance rows are skipped. Every other row opens a form chosen by its
            // TranName, using the hidden FKSeriesID and ID columns.
            if (SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["TranName"]) != "Opening Balance")
            {
                UIGeneral.OpenFormFromMainPage(SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["TranName"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]), 0, false);
            }
        }

        public override void OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if (fdgRpt.DataSource != null)
            {
                // Contains("Balance") also matches Balance(Unit1) and Balance(Unit2). For those
                // columns this block runs first and the block for that unit then overwrites
                // e.Text. For example, a blank Balance(Unit1) cell with InQty 10, OutQty 4,
                // InQty(Unit1) 2 and OutQty(Unit1) 1 is first set to "6" and then to "1". Keep the
                // blocks in this order.
                if (fdgRpt.Cols[e.Col].Name.Contains("Balance"))
                {
                    // Row 0 is skipped, and only blank cells get a value. Only the drawn text
                    // changes; the grid data stays as it was.
                    if (e.Row != 0 && SwilConvert.ToString(fdgRpt[e.Row, e.Col]) == "")
                    {
                        // For example, InQty 25 and OutQty 10 draw "15".
                        decimal BalQty = (SwilConvert.ToDecimal(fdgRpt.GetData(e.Row, "InQty")) - SwilConvert.ToDecimal(fdgRpt.GetData(e.Row, "OutQty")));
                        e.Text = BalQty.ToString();
                    }
                }

                if (fdgRpt.Cols[e.Col].Name.Contains("Balance(Unit1)"))
                {
                    if (e.Row != 0 && SwilConvert.ToString(fdgRpt[e.Row, e.Col]) == "")
                    {
                        decimal BalQty = (SwilConvert.ToDecimal(fdgRpt.GetData(e.Row, "InQty(Unit1)")) - SwilConvert.ToDecimal(fdgRpt.GetData(e.Row, "OutQty(Unit1)")));
                        e.Text = BalQty.ToString();
                    }
                }

                if (fdgRpt.Cols[e.Col].Name.Contains("Balance(Unit2)"))
                {
                    if (e.Row != 0 && SwilConvert.ToString(fdgRpt[e.Row, e.Col]) == "")
                    {
                        decimal BalQty = (SwilConvert.ToDecimal(fdgRpt.GetData(e.Row, "InQty(Unit2)")) - SwilConvert.ToDecimal(fdgRpt.GetData(e.Row, "OutQty(Unit2)")));
                        e.Text = BalQty.ToString();
                    }
                }
            }

        }

        public override void PostView()
        {
            base.PostView();
            this.fdgRpt.Focus();
        }

        public override bool RemoveRow()
        {
            // The rows are regrouped only when the base actually removed a row, so the product
            // groups match the remaining rows.
            bool result = base.RemoveRow();
            if (result)
            {
                base.GroupData(this.fdgRpt, new string[] { "Product" }, "TranName", new string[] { "OutQty", "OutQty(Unit1)", "OutQty(Unit2)", "InQty", "InQty(Unit1)", "InQty(Unit2)" }, new string[] { "OutQty", "OutQty(Unit1)", "OutQty(Unit2)", "InQty", "InQty(Unit1)", "InQty(Unit2)" }, true);
            }
            return result;
        }

        private void SetDuration(C1.Win.C1Ribbon.RibbonDatePicker dtpItemFromDate, C1.Win.C1Ribbon.RibbonDatePicker dtpItemToDate)
        {
            // The picker value goes through a string before conversion, and only its date part is
            // kept.
            purchFrmDate = SwilConvert.ToDateTime(dtpItemFromDate.Value.ToString()).Date;
            purchToDate = SwilConvert.ToDateTime(dtpItemToDate.Value.ToString()).Date;
        }

        private bool ValidData()
        {
            DateTime fromDate = SwilConvert.ToDateTime(this.dtpFromDate.Value);
            DateTime toDate = SwilConvert.ToDateTime(this.dtpToDate.Value);
            // Equal dates pass, which gives a one-day ledger.
            if (fromDate.Date <= toDate.Date)
            {
                return true;
            }
            else
            {
                // A From Date later than the To Date shows an error naming both fields and returns
                // false. ViewData then clears IsValidDate and skips the query.
                SystemClass.GlobalError.Show(
                                            "NtGrethen"
                                            , "From Date"
                                            , "To Date"
                                            , "Error"
                                            );
                return false;
            }

        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, and the base form
            // is always disposed after them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmStockLedger
            // 
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmStockLedger";
            this.Text = "Stock Ledger";
            this.ResumeLayout(false);

        }

        #endregion
    }

}
