/*
 * Adds a ReadForCustQry overload that sets the form's Owner to the calling screen, then passes
 * every other argument unchanged to the eight-argument ReadForCustQry.
 */
using System.Data;
using System.Windows.Forms;

namespace Dravevo.Inventory
{
    public partial class frmUniqueMaster
    {
        /// <summary>
        /// ReadForCustQry shown over the calling query screen.
        /// </summary>
        public void ReadForCustQry(string tranName, string strProduct, long intProdID, string strLot, decimal intQty, ref DataSet dsUnique, long InOutTrnID, long SrNo, Form owner)
        {
            this.Owner = owner;
            ReadForCustQry(tranName, strProduct, intProdID, strLot, intQty, ref dsUnique, InOutTrnID, SrNo);
        }
    }
}
