using System;
using ZenroLor;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    // The controls of the reorder report that SetFormLoad shows and ViewData reads: the vendor
    // whose products the report covers, the nil-quantity option and, in order-book mode, the
    // button that hands the ticked rows back to the order book (frmOrderBook reads
    // IsUpdateToOrder and ReportData() once the form closes).
    public partial class frmLSaleBasReorderRpt
    {
        private cboVendorHost cboVendor;
        private BrironexCheckBoxHost chkDisplayProduct;
        private BrironexButtonHost btnUpdateToOrder;

        public override void CreateControls()
        {
            base.CreateControls();
            this.cboVendor = new cboVendorHost("cboVendor", "Vendor", 70, 150, false);
            this.chkDisplayProduct = new BrironexCheckBoxHost("chkDisplayProduct", "Display Product", false);
            this.btnUpdateToOrder = new BrironexButtonHost("btnUpdateToOrder", "Update To Order", false);
            this.btnUpdateToOrder.Width = 100;
            this.btnUpdateToOrder.Click += new EventHandler(this.btnUpdateToOrder_Click);
            this.rgbQuery.Items.Add(this.cboVendor);
            this.rgbQuery.Items.Add(this.chkDisplayProduct);
            this.rgbButtons.Items.Add(this.btnUpdateToOrder);
        }

        private void btnUpdateToOrder_Click(object sender, EventArgs e)
        {
            if (dsSalesRpt != null && dsSalesRpt.Tables.Count > 0 && dsSalesRpt.Tables[0].Rows.Count > 0)
            {
                IsUpdateToOrder = true;
            }
            this.Close();
        }
    }
}
