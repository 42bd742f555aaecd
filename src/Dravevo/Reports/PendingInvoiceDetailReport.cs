/*
 * Report form showing pending invoice details for a date range, either for sales or for purchases,
 * optionally filtered by party. Two radio buttons choose the side, with sales checked by default.
 * The Shown and radio click handlers keep only the matching party button enabled: customer for
 * sales, vendor for purchase. ViewData maps the choice to 'S' or 'P' and calls the report service.
 */
namespace Dravevo.Reports
{
    #region USE NAMESPACE
    using System;
    using System.Windows.Forms;
    using ZenroLor;
    #endregion

    public class PendingInvoiceDetailReport : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Radio buttons on rgb2 that choose whether sales or purchase invoices are reported.
        /// </summary>
        private BrironexRadioButtonHost roptSales;
        private BrironexRadioButtonHost roptPurchase;

        public PendingInvoiceDetailReport()
        {
            InitializeComponent();

        }

        public PendingInvoiceDetailReport(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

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
            this.Name = "PendingInvoiceDetailReport";
            this.Text = "Pending Invoice Detail";
        }

        public override void CreateControls()
        {
            base.CreateControls();
            roptSales = new BrironexRadioButtonHost("roptSales", "Sales", true);
            // Sales starts checked, so the Shown handler first enables the customer button.
            roptSales.Checked = true;
            roptPurchase = new BrironexRadioButtonHost("roptPurchase", "Purchase", true);
            rgb2.Text = "Transaction Type";
            rgb2.Items.Add(roptSales);
            rgb2.Items.Add(roptPurchase);
            this.Shown += new EventHandler(PendingInvoiceDetailReport_Shown);
            roptSales.Click += new EventHandler(roptSales_Click);
            roptPurchase.Click += new EventHandler(roptPurchase_Click);
        }
        public override void SetFormLoad()
        {
            ReportName = this.Name;
            rgbDateRange.Visible = true;
            rgb2.Visible = true;
            btnVendor.Visible = true;
            btnCustomer.Visible = true;
            rgbButtons.Visible = true;
            // The vendor and customer party buttons are placed on rgbButtons; which one is enabled
            // follows the chosen transaction type.
            rgbButtons.Items.Add(btnVendor);
            rgbButtons.Items.Add(btnCustomer);

        }

        public override void ViewData()
        {
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                // Sales maps to 'S' and purchase to 'P'; strFilterParty carries whatever party
                // selection the enabled button produced.
                dsReport = objRpt.wsPendingInvoiceDtlGet(dtpFromDate.Value, dtpToDate.Value, roptSales.Checked == true ? 'S' : 'P', strFilterParty);
                IsValidDate = true;
            }
            else
            {
                // Same guard as the other reports: a reversed date range shows "ValDt" and sets
                // IsValidDate false.
                SystemClass.GlobalError.Show("ValDt");
                IsValidDate = false;
            }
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

        /// <summary>
        /// Sets the initial button state from the radio choice, because the click handlers only run
        /// when the user clicks.
        /// </summary>
        private void PendingInvoiceDetailReport_Shown(object sender, EventArgs e)
        {
            if (roptSales.Checked == true)
            {
                btnCustomer.Enabled = true;
                btnVendor.Enabled = false;
            }
            else
            {
                btnVendor.Enabled = true;
                btnCustomer.Enabled = false;
            }
        }

        /// <summary>
        /// Purchase enables only the vendor picker.
        /// </summary>
        private void roptPurchase_Click(object sender, EventArgs e)
        {
            btnVendor.Enabled = true;
            btnCustomer.Enabled = false;
        }

        /// <summary>
        /// Sales enables only the customer picker.
        /// </summary>
        private void roptSales_Click(object sender, EventArgs e)
        {
            btnVendor.Enabled = false;
            btnCustomer.Enabled = true;
        }

    }
}
