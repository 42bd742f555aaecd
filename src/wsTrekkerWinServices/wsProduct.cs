/*
 * Exposes product queries. One blProduct is created per instance, and each public method forwards
 * its arguments to a matching method on it and returns the result unchanged. The class derives
 * from wsBase rather than wsMaster, so it sets no base references, DataSets or UniqueColumn, and
 * objProduct is its only state.
 */
using System.Data;
using BL.Inventory;
using VelveMex;

namespace wsTrekkerWinServices
{
    partial class wsProduct : wsBase
    {
        /// <summary>
        /// Assigned only in the constructor, and every method dereferences it.
        /// </summary>
        private blProduct objProduct;
        public wsProduct()
        {
            objProduct = new blProduct();
        }

        public DataSet wsGetAllBrand(string ColName)
        {
            return objProduct.blGetAllBrand(ColName);
        }

        /// <summary>
        /// This overload passes a prefix, record count and category ID along with the column name,
        /// while the one above passes only the column name.
        /// </summary>
        public DataSet wsGetAllBrand(string ColName, string Prefix, int RecordCount, long FKProdCatgID)
        {
            return objProduct.blGetAllBrand(ColName, Prefix, RecordCount, FKProdCatgID);
        }

        public DataSet wsProdBatchNo(long lProdID)
        {
            return objProduct.blProdBatchNo(lProdID);
        }

        public DataSet wsGetProductByLot(long ProdId, long LotID)
        {
            return objProduct.blGetProductByLot(ProdId, LotID);
        }

        //------------------------------ Link Query For Product Barcode
        #region wsGetProductBarcode
		
		public long wsGetProdBarcode()
		{
			return objProduct.blGetProdBarcode();
		}

		#endregion

		#region wsGetUniqueID

        public DataSet wsGetUniqueID(long FKSeriesID, long FKProdID, long FKLotID, long FKLocID, long InvID, long InvSrNo)
        {
            // All six IDs go to blGetUniqueID in the order received.
            return objProduct.blGetUniqueID(FKSeriesID, FKProdID, FKLotID, FKLocID, InvID, InvSrNo);
        }

		#endregion

		#region wsGetUniqueIDOfTran

		public DataSet wsGetUniqueIDOfTran(long FKSeriesID, long TranID,long RefFKSeriesID, long RefTranID, bool InOutFlag)
		{
			// InOutFlag is passed through with the two series and transaction ID pairs.
			return objProduct.blGetUniqueIDOfTran(FKSeriesID, TranID, RefFKSeriesID, RefTranID, InOutFlag);
		}

		#endregion

        #region Take inventory
		//-----------------------------------------Take Inventory

        public DataSet wsGetProdByBarcode(long Barcode)
        { 
            // The long Barcode is handed to blGetProdbyBarcode as is.
            return  objProduct.blGetProdbyBarcode(Barcode);
        
        }
        #endregion

		/// <summary>
		/// blGetProductExcel
		/// </summary>
		public BrironexDataSet wsGetProductExcel(string strColumns,string ProductFilter)
		{
			// Returns a BrironexDataSet rather than a plain DataSet.
			return objProduct.blGetProductExcel(strColumns, ProductFilter);
		}

		/// <summary>
		/// For MaxArray Size Needed
		/// </summary>
		/// <returns></returns>
		public long wsGetMaxNoOfAttribute()
		{
			return objProduct.blGetMaxNoOfAttribute();
		}

		public DataSet wsProdExpiry(object[] valueArray)
		{
			// The object array reaches blProdExpiry unchanged, so its layout is whatever that
			// method expects.
			return objProduct.blProdExpiry(valueArray);
		}
        // To get Product Details
        //------------------------
        public DataSet wsGetProductMain(long ProdID)
        {
            return objProduct.blGetProductMain(ProdID);
        }

        public DataSet wsGetLinkActualProduct(long ProdId)
        {
            // Returns what blGetLinkVirtualProduct gives for ProdId.
            return objProduct.blGetLinkVirtualProduct(ProdId);
        }
        
		//------------------------------ Link Query For Product 
		#region wsGetAllProductByLocation
		
		/// <summary>
        /// Get all product by Location
		/// </summary>
		public DataSet wsGetAllProductByLocation(long FKLocationID, string ProductFilter)
		{
			// ProductFilter is a string passed through together with the location ID.
			return objProduct.blGetAllProductByLocation(FKLocationID, ProductFilter);
		}

		#endregion
		
		#region wsGetProdCatgDtl

		public DataSet wsGetProdCatgDtl(long ProdID)
		{
			// Returns blGetProdCatgDtl's DataSet for the product ID.
			return objProduct.blGetProdCatgDtl(ProdID);
		}

		#endregion
    }
}
