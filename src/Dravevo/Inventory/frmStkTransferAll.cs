/*
 * Asks whether a stock transfer covers all products or a chosen set. Selected Products opens
 * frmFilterProduct modally and copies its strFilterProduct. All Products sets strFilterProduct to
 * null. Both clear IsCancel and close, while Cancel sets IsCancel and closes.
 */
using System;
using System.Text;using SystemClass;
using ZenroLor;

namespace Dravevo.Inventory
{
    public partial class frmStkTransferAll : BrironexForm
    {

        public string strFilterProduct;
        /// <summary>
        /// True unless the dialog was closed with OK or the product filter; callers should check it
        /// before reading strFilterProduct.
        /// </summary>
        public bool IsCancel = true;
        public frmStkTransferAll()
        {
            InitializeComponent();
        }

        private void frmStkTransferAll_Load(object sender, EventArgs e)
        {

            // The prompt text is looked up by the key TrnsfrAllProd when the form loads.
            this.lblOption.Text = GlobalError.GetMessage("TrnsfrAllProd");
        }

        private void btnProductFilter_Click(object sender, EventArgs e)
        {
            Reports.frmFilterProduct frmFilter = new Reports.frmFilterProduct();
            frmFilter.ShowDialog();

            strFilterProduct = frmFilter.strFilterProduct;
            IsCancel = false;
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A null filter is what the All Products choice leaves for the caller.
            strFilterProduct = null;
            IsCancel = false;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsCancel = true;
            this.Close();
        }

    }
}
