/*
 * Asks objBLProductList to refill the product list. The method takes no arguments and returns
 * nothing.
 */
namespace wsTrekkerWinServices
{
    internal partial class wsProductList
    {
        /// <summary>
        /// Refills SystemClass.General.gbldsProduct.
        /// </summary>
        public void wsGetAllProductForList()
        {
            objBLProductList.blGetAllProductForList();
        }
    }
}
