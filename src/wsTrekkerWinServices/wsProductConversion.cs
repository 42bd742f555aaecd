/*
 * Product-conversion transaction service. A field initializer builds one blProductConversion,
 * which serves as both inherited base and transaction objects. The class adds pass-throughs for
 * cost calculation, loading from a recipe and quantity recalculation.
 */
#region

using BL.Inventory;
using VelveMex;
using VelveMex.DataSets;

#endregion

namespace wsTrekkerWinServices
{
    internal class wsProductConversion : wsTran
    {
        #region Declarations

        private blProductConversion objProdConv = new blProductConversion();

        #endregion

        #region Constructors

        public wsProductConversion()
        {
            objblBase = objblTran = objProdConv;

            wsSetBaseProperties();
        }

        #endregion

        /// <summary>
        /// SaleCost, PurchCost and MRPCost are ref parameters, so the caller's variables receive
        /// whatever CalculateCostRate writes to them.
        /// </summary>
        public void wsCalculateCostRate(dsPurchase dsProdConv, bool UpdateLot, ref decimal SaleCost, ref decimal PurchCost, ref decimal MRPCost)
        {
            objProdConv.CalculateCostRate(dsProdConv, UpdateLot, ref SaleCost, ref PurchCost, ref MRPCost);
        }

        public void wsGetSetDataFromRecipe(long RecipeID)
        {
            objProdConv.blGetSetDataFromRecipe(RecipeID);
        }

        public void wsReCalculateQty()
        {
            objProdConv.blReCalculateQty();
        }
    }
}
