using System.Data;
using System.Windows.Forms;

namespace Dravevo.Inventory
{
    public partial class frmUniqueMaster
    {
        /// <summary>
        /// Set when the product query opens the list (ReadForProdQry): the IDs are only shown.
        /// </summary>
        public bool IsFromProdQry;

        /// <summary>
        /// ReadForProdQry shown over the calling query screen.
        /// </summary>
        public void ReadForProdQry(string strProduct, long intProdID, string strLot, decimal intQty, ref DataSet idtUnique, Form owner)
        {
            this.Owner = owner;
            ReadForProdQry(strProduct, intProdID, strLot, intQty, ref idtUnique);
        }
    }
}
