using System.Data;
using System.Windows.Forms;
using System.Web.Services;
using System.Runtime.Remoting.Contexts;

using BL.Utilities;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Derives from wsBase and sets no objblBase, UniqueColumn or dsMain. It only forwards the two
    /// calls below.
    /// </summary>
    internal class wsChangeVirtualToActual : wsBase
    {
        blChangeVirtualToActual objChangeVirtualToActual;
        
        #region constructor
        public wsChangeVirtualToActual()
        {
            objChangeVirtualToActual = new blChangeVirtualToActual();
        }
        #endregion
        /// <summary>
        /// This method return getting actual product for virtual product-change function
        /// </summary>
        public DataSet wsGetVirtualStockAsOn(long FKProdID)
        {
            return objChangeVirtualToActual.blGetVirtualStockAsOn(FKProdID);
        }
        /// <summary>
        ///This method used to change transaction for given product from virtual to actual.
        /// </summary>
        public long wsVirtualProductStockAddUpd(DataSet dsProduct, long ProdId)
        {
            return objChangeVirtualToActual.blVirtualProductStockAddUpd(dsProduct, ProdId);
        }
    }
}
