using System.Data;
using System.Windows.Forms;

namespace Dravevo.Inventory
{
    public partial class frmUniqueMaster
    {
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
