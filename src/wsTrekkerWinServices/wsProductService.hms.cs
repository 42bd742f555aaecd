using System;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal partial class wsProductService
    {
        /// <summary>
        /// The lookup-only form in the shape the doctor share master calls it: three trailing
        /// values follow, as in wsGetProductByBarcode's ten-argument form. The caller passes 0,
        /// false and "" and nothing in the tree gives them a meaning, so the lookup is the one of
        /// the seven-argument form.
        /// </summary>
        public void wsSetProductByBarcode(dsProduct dsProduct, string NameToDisplay, long FKProdID, bool ZeroQty, long FKLocationID, long FKLotID, object TrnDate, long RefID, bool RefFlag, string RefText)
        {
            wsSetProductByBarcode(dsProduct, NameToDisplay, FKProdID, ZeroQty, FKLocationID, FKLotID, TrnDate);
        }
    }
}
