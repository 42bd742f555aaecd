using System;

namespace Dravevo.Base
{
    public partial class frmBaseTransaction
    {
        private bool bTaxDetail = true;

        /// <summary>
        /// Whether the screen offers the tax detail of its lines (the ribbon's Tax Details, Ctrl+T,
        /// the footer's tax amount). The HMS screens set it false in CreateControls: their
        /// charges carry no tax detail. The ribbon is built at Load, so the buttons are hidden then.
        /// </summary>
        public bool TaxDetail
        {
            get { return bTaxDetail; }
            set
            {
                if (value == bTaxDetail)
                    return;
                bTaxDetail = value;
                if (value)
                    this.Load -= new EventHandler(HideTaxDetail);
                else
                    this.Load += new EventHandler(HideTaxDetail);
            }
        }

        private void HideTaxDetail(object sender, EventArgs e)
        {
            if (rbtnTaxDetails != null)
                rbtnTaxDetails.Visible = false;
            if (ucFooter != null)
            {
                ucFooter.lnkTax.Visible = false;
                ucFooter.lblTax.Visible = false;
            }
        }
    }
}
