using System;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal partial class wsProductService
    {
        /// <summary>
        /// The barcode lookup in the form the product query and the promotion screen call it: the
        /// date may be null (no date), and three trailing values follow. Every caller passes 0,
        /// false and "" for them and nothing in the tree gives them a meaning, so the lookup is
        /// the one of the seven-argument form.
        /// </summary>
        public void wsGetProductByBarcode(dsProduct dsProduct, string Barcode, long FKLocationID, long FKProdID, long FKLotID, bool ZeroQty, object InvoiceDate, long RefID, bool RefFlag, string RefText)
        {
            objProduct.blGetProductByBarcode(dsProduct, Barcode, FKLocationID, FKProdID, FKLotID, ZeroQty, InvoiceDate ?? DBNull.Value);
        }

        /// <summary>
        /// As above, also matching on the name to display and limited to the product categories
        /// of ProdCatgFilter.
        /// </summary>
        public void wsGetProductByBarcode(dsProduct dsProduct, string Barcode, long FKLocationID, long FKProdID, long FKLotID, bool ZeroQty, object InvoiceDate, string NameToDisplay, string ProdCatgFilter, long RefID, bool RefFlag, string RefText)
        {
            objProduct.blGetProductByBarcode(dsProduct, Barcode, FKLocationID, FKProdID, FKLotID, ZeroQty, InvoiceDate ?? DBNull.Value, NameToDisplay, ProdCatgFilter);
        }
    }
}
