/*
 * Serves product searches and lot detail queries from one blProductList, created by its field
 * initializer; the constructor adds nothing. Search overloads differ in return type and in which
 * optional filters the caller supplies, with values filled in here for the ones it leaves out.
 */
using System.Data;

using BL;
using BL.Inventory;
using VelveMex;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal partial class wsProductList : wsBase
    {
        #region Declaration Part
        private blProductList objBLProductList = new blProductList();
        #endregion

        #region Constructor And Properties

        public wsProductList()
            : base()
        {
        }

        public DataSet wsGetAllProduct(string strFilterProduct)
        {
            return objBLProductList.blGetAllProduct(strFilterProduct);
        }
        #endregion

        /// <summary>
        /// Returns a plain DataSet, whereas the wsGetProdList overloads return the typed
        /// dsListProduct.
        /// </summary>
        public DataSet wsGetProductList(string Prefix, long FKProdCatgID, long SerLocationID, object TrnDate, bool ExcludeVirtualProd, long FKVendorID, int ProductCount)
        {
            return objBLProductList.blGetProductList(Prefix, FKProdCatgID, SerLocationID, TrnDate, ExcludeVirtualProd, FKVendorID, ProductCount);
        }

        /// <summary>
        /// Passes false for OnlyUniqueIDProducts, and the caller's ProdCatgFilter as the last
        /// argument.
        /// </summary>
        public dsListProduct wsGetProdList(string Prefix, long FKProdCatgID, long SerLocationID, object TrnDate, bool ExcludeVirtualProd, long FKVendorID, int ProductCount, string Brand, string ProdCatgFilter)
        {
            return objBLProductList.blGetProdList(Prefix, FKProdCatgID, SerLocationID, TrnDate, ExcludeVirtualProd, FKVendorID, ProductCount, Brand, false, ProdCatgFilter);
        }

        public dsListProduct wsGetProdList(long PKID)
        {
            return objBLProductList.blGetProdList(PKID);
        }

        /// <summary>
        /// Takes the same eight leading arguments as the string overload; a bool last argument
        /// selects this one, which passes an empty string for the category filter.
        /// </summary>
        public dsListProduct wsGetProdList(string Prefix, long FKProdCatgID, long SerLocationID, object TrnDate, bool ExcludeVirtualProd, long FKVendorID, int ProductCount, string Brand, bool OnlyUniqueIDProducts)
        {
            return objBLProductList.blGetProdList(Prefix, FKProdCatgID, SerLocationID, TrnDate, ExcludeVirtualProd, FKVendorID, ProductCount, Brand, OnlyUniqueIDProducts, "");
        }

        public DataTable wsGetAllProdLotDtl(string GrpByField, string strFilterProduct, string strFilterLocation, bool NilStockLots)
        {
            return objBLProductList.blGetAllProdLotDtl(GrpByField, strFilterProduct, strFilterLocation, NilStockLots);
        }
    }
}
