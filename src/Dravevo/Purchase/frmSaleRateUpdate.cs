/*
 * Shows purchase detail rows for a chosen start date through today in a report grid, and opens a
 * sales rate calculation dialog for a double-clicked row. SetFormLoad sets up the dates and the
 * grid. ViewData fetches a DataSet from the purchase invoice service into dsReport and strips some
 * rows from its "Detail" table. PostViewData then binds the grid to the second table of that
 * DataSet and applies column visibility, captions and formats, so it relies on ViewData having
 * filled dsReport first. FromDate and ToDate are shared with the report base and are kept in step
 * by the ValueChanged handler on dtpFromDate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1FlexGrid;
using ZenroLor;
using GeneralClass;
using System.ComponentModel;
namespace Dravevo.Purchase
{
    public class frmSaleRateUpdate : frmReportbaseNew
    {
        /// <summary>
        /// Holds the designer components that take this container, and is disposed together with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenroLor.BrironexLabel lblDate;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        private ZenroLor.BrironexGroupBox gbsalesRateUpd;
        private System.Windows.Forms.PrintDialog dlgPrint;
        private ZenroLor.BrironexButton btnViewData;

        /// <summary>
        /// Disposes the component container only on an explicit dispose (disposing true), and
        /// always passes the call on to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleRateUpdate));
            this.lblDate = new ZenroLor.BrironexLabel(this.components);
            this.dtpDate = new ZenroLor.BrironexDateTimePicker();
            this.gbsalesRateUpd = new ZenroLor.BrironexGroupBox(this.components);
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.btnViewData = new ZenroLor.BrironexButton(this.components);
            this.gbsalesRateUpd.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(7, 23);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpDate.EmptyAsNull = true;
            this.dtpDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.Location = new System.Drawing.Point(60, 19);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(114, 20);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.Tag = "License 1";
            this.dtpDate.Value = new System.DateTime(2008, 12, 31, 13, 13, 18, 875);
            this.dtpDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // gbsalesRateUpd
            // 
            this.gbsalesRateUpd.Controls.Add(this.dtpDate);
            this.gbsalesRateUpd.Controls.Add(this.lblDate);
            this.gbsalesRateUpd.Location = new System.Drawing.Point(7, 26);
            this.gbsalesRateUpd.Name = "gbsalesRateUpd";
            this.gbsalesRateUpd.Size = new System.Drawing.Size(194, 54);
            this.gbsalesRateUpd.TabIndex = 0;
            this.gbsalesRateUpd.TabStop = false;
            // 
            // dlgPrint
            // 
            this.dlgPrint.UseEXDialog = true;
            // 
            // btnViewData
            // 
            this.btnViewData.Location = new System.Drawing.Point(236, 39);
            this.btnViewData.Name = "btnView";
            this.btnViewData.Size = new System.Drawing.Size(80, 28);
            this.btnViewData.TabIndex = 1;
            this.btnViewData.Text = "Vie&w";
            this.btnViewData.UseVisualStyleBackColor = true;
            // 
            // frmSaleRateUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Controls.Add(this.btnViewData);
            this.Controls.Add(this.gbsalesRateUpd);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSaleRateUpdate";
            this.Tag = "312";
            this.Text = "Calculate Sales Rate ";
            this.gbsalesRateUpd.ResumeLayout(false);
            this.gbsalesRateUpd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Service proxy created with each form instance; ViewData uses it to fetch the report
        /// data.
        /// </summary>
        private  wsTrekkerWinServices.wsPurchaseInvoice objPurInv = new wsTrekkerWinServices.wsPurchaseInvoice();
        #endregion

        public frmSaleRateUpdate()
        {
            InitializeComponent();
            IsPrintOption = false;
        }

        /// <summary>
        /// Same as the default constructor, but replaces the designer Tag "312" with the value the
        /// caller passes.
        /// </summary>
        public frmSaleRateUpdate(object Tag)
        {
            InitializeComponent();
            IsPrintOption = false;
            this.Tag = Tag;
        }

        /// <summary>
        /// Uses only the date part of the picked value and resets ToDate to today on every change,
        /// so the range always runs from the picked day to today; for example, picking the 10th
        /// when today is the 15th gives the 10th to the 15th.
        /// </summary>
        void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            FromDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date;
            ToDate = System.DateTime.Today;
        }
        public override void SetFormLoad()
        {

            this.fdgRpt.Visible = true;
            FromDate = SwilConvert.ToDateTime(dtpFromDate.Value).Date;
            ToDate = System.DateTime.Today;
            // Subscribed before the Value assignment below, so that assignment can go through the
            // handler and reset FromDate and ToDate.
            this.dtpFromDate.ValueChanged += new EventHandler(dtpFromDate_ValueChanged);
            dtpFromDate.Value = System.DateTime.Now;
            rgbDateRange.Visible = true;
            // Only the start date is shown; the end date always comes from the handler as today.
            dtpToDate.Visible = false;
            dtpFromDate.Visible = true;
            ReportName = "Calculate Sale Rate";
            dtpDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpDate.Value = System.DateTime.Now;
            IsAutoSizeColumn = false;
            fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            setGridColProperties(fdgRpt, ReportName);
            ReportbaseSetColumn(fdgRpt);
        }

        /// <summary>
        /// Replaces dsReport with a fresh result for the current FromDate and ToDate on each call.
        /// </summary>
        public override void ViewData()
        {
            dsReport = objPurInv.wsSaleRateUpdGetDtl(FromDate, ToDate);
            // Drops rows whose TranAlias matches 'PPSL' and whose DueQty is zero or less; 'like'
            // without wildcards matches the exact value. Select returns a separate array, so rows
            // can be removed from the table while looping over it.
            DataRow[] result = dsReport.Tables["Detail"].Select("TranAlias like 'PPSL' And DueQty <= 0");
            if (result.Length > 0)
            {
                foreach (DataRow dr in result)
                {
                    dsReport.Tables["Detail"].Rows.Remove(dr);
                }

            }
        }
        public override void PostViewData()
        {
            base.PostViewData();
            if (dsReport.Tables.Count > 0)
            {
                // Binds to the second table by its name, so the grid shows that table and not the
                // first.
                fdgRpt.BindData(dsReport, dsReport.Tables[1].TableName);        
                SetVisibleColumn();
                SetColumnCaption();
                fdgRpt.Cols["PurchaseRate"].Format = "0.00";
                fdgRpt.Cols["NetSalesRate"].Format = "0.00";
                fdgRpt.Cols["TranDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["SrNo"].WidthDisplay = 50;
                fdgRpt.Cols["NameToDisplay"].WidthDisplay = 250;
           }
        }
        public override void PostView()
        {
            base.PostView();
            this.fdgRpt.Focus();
        }
        public override void OnDoubleClick()
        {
            base.OnDoubleClick();
            // Acts only when the current row is a data row below the fixed header rows and is
            // backed by a DataRowView, so header clicks and empty grids do nothing.
            if (dsReport != null && dsReport.Tables.Count > 1 && fdgRpt.Row >= fdgRpt.Rows.Fixed && fdgRpt.Row < fdgRpt.Rows.Count && fdgRpt.Rows[fdgRpt.Row].DataSource is DataRowView)
            {
                DataRow Dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                // Passes the row's series ID, record ID and SrNo to the calculation dialog, which
                // is shown modally.
                frmSalesRateCalc OBJ = new frmSalesRateCalc(GeneralClass.SwilConvert.ToInt64(Dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(Dr["ID"]), GeneralClass.SwilConvert.ToInt64(Dr["SrNo"]));
                OBJ.ShowDialog();
            }
        }
        /// <summary>
        /// Hides every column from index 1 onward, then shows only the listed columns; column 0
        /// keeps its visibility.
        /// </summary>
        private void SetVisibleColumn()
        {
            for (int i = 1; i < this.fdgRpt.Cols.Count; i++)
            {
                fdgRpt.Cols[i].Visible = false;
            }
            fdgRpt.Cols["SrNo"].Visible = true;
            fdgRpt.Cols["PartyDocNo"].Visible = true;
            fdgRpt.Cols["FreightAmt"].Visible = true;
            fdgRpt.Cols["InvoiceAmount"].Visible = true;
            fdgRpt.Cols["PurchaseRate"].Visible = true;
            fdgRpt.Cols["PartyName"].Visible = true;
            fdgRpt.Cols["TranName"].Visible = true;
            fdgRpt.Cols["TranDate"].Visible = true;
            fdgRpt.Cols["NameToDisplay"].Visible = true;
            fdgRpt.Cols["MRP"].Visible = true;
            fdgRpt.Cols["SaleRate"].Visible = true;
            fdgRpt.Cols["NetSalesRate"].Visible = true;
            fdgRpt.Cols["CustomerMargin"].Visible = true;
            fdgRpt.Cols["VendorMargin"].Visible = true;
            fdgRpt.Cols["Qty"].Visible = true;
            fdgRpt.Cols["QtyUnit"].Visible = true;
            fdgRpt.Cols["FreeQty"].Visible = true;
            fdgRpt.Cols["FreeQtyUnit"].Visible = true;
            fdgRpt.Cols["SchemeDisc"].Visible = true;
            fdgRpt.Cols["LotDisc"].Visible = true;
            fdgRpt.Cols["CashDisc"].Visible = true;
            fdgRpt.Cols["TradeDisc"].Visible = true;
            fdgRpt.Cols["TaxCode"].Visible = true;
            fdgRpt.Cols["TaxRate"].Visible = true;
        }
        private void SetColumnCaption()
        {
            fdgRpt.Cols["PartyDocNo"].Caption = "VendorInvoiceNo.";
            fdgRpt.Cols["FreightAmt"].Caption = "Freight";
            fdgRpt.Cols["InvoiceAmount"].Caption = "Amount";
            fdgRpt.Cols["PartyName"].Caption = "Vendor";
            fdgRpt.Cols["TranName"].Caption = "Transaction";
            fdgRpt.Cols["TranDate"].Caption = "InvoiceDate";
            fdgRpt.Cols["ProdProduct"].Caption = "'Product'";
            
        }
    }
}
