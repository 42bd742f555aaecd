/*
 * Event handlers for the promotion form. The lot dropdown is scoped to the first detail row's
 * product, the filter dialog rebuilds the dataset's second table from the products ticked in it,
 * and the qualifying amount and quantity boxes zero each other so that only one stays positive.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Windows.Forms;
using Dravevo;
using Dravevo.Custom_Controls;
using ErrorClass;
using GeneralClass;
using Dravevo.Base;
using ZenroLor;
using WebSocketServer;

#endregion

namespace Dravevo.Sale
{
    public partial class frmPromotion : frmBaseFormView
    {
        private void cboLot_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the first detail row's PKID is used; with no rows, FKProdID keeps whatever
            // value it had before.
            if (this.dsPromotion.Promotion_Dtl.Count > 0)
                this.cboLot.FKProdID = SwilConvert.ToInt64(this.dsPromotion.Promotion_Dtl[0]["PKID"]);
            this.cboLot.SetDropDown("", 0);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The table is cleared before the dialog opens, so if nothing is returned or selected
            // it stays empty.
            this.dsPromotion.Tables[1].Clear();
            frmFilterProduct frmProduct = new frmFilterProduct();
            frmProduct.ShowDialog(this);
            if (frmProduct.dsProduct != null && frmProduct.dsProduct.Tables.Count > 0)
            {
                System.Data.DataTable dtProduct = frmProduct.dsProduct.Tables[0];
                System.Data.DataRow dr;
                foreach (DataRow drProd in dtProduct.Rows)
                {
                    if (SwilConvert.ToBoolean(drProd["Selected"]))
                    {
                        // Each ticked product maps PKProdID to PKID and NameToDisplay to Value.
                        dr = this.dsPromotion.Tables[1].NewRow();
                        dr["PKID"] = drProd["PKProdID"];
                        dr["Value"] = drProd["NameToDisplay"];
                        this.dsPromotion.Tables[1].Rows.Add(dr);
                    }
                }
            }
        }

        private void txtQualyfingAmt_TextChanged(object sender, EventArgs e)
        {
            if (SwilConvert.ToDecimal(txtQualyfingAmt.Text) > 0
                && txtQualyfingQty.Enabled
                && SwilConvert.ToDecimal(txtQualyfingQty.Text) > 0)
            {
                // Writes a zero with the box's decimal places, e.g. DecimalPlace 2 gives "0.00".
                // That text change fires the quantity handler, but its positive check fails, so
                // the two handlers never loop.
                txtQualyfingQty.Text = "0" + (this.txtQualyfingQty.DecimalPlace > 0 ? "." + "0".PadRight(this.txtQualyfingQty.DecimalPlace, '0') : "");
            }
        }

        private void txtQualyfingQty_TextChanged(object sender, EventArgs e)
        {
            if (SwilConvert.ToDecimal(txtQualyfingQty.Text) > 0
                && txtQualyfingAmt.Enabled
                && SwilConvert.ToDecimal(txtQualyfingAmt.Text) > 0)
            {
                // Mirrors the amount handler, e.g. DecimalPlace 0 writes just "0".
                txtQualyfingAmt.Text = "0" + (this.txtQualyfingAmt.DecimalPlace > 0 ? "." + "0".PadRight(this.txtQualyfingAmt.DecimalPlace, '0') : "");
            }
        }

    }
}
