using System.Data;

namespace wsTrekkerWinServices
{
    partial class wsProdCategoryServices
    {
        /// <summary>
        /// Every product category, as the master's list query (uspProdCatgGetAll) gives it.
        /// </summary>
        public DataSet wsGetAllProdCatg()
        {
            objProdCatg.blGetData();
            return dsProdCategoryList;
        }

        /// <summary>
        /// One product category by its ID (uspProdCatgUniqueGet).
        /// </summary>
        public DataSet wsProdCatgGetID(long ProdCatgID)
        {
            objProdCatg.blGetUniqueData(ProdCatgID);
            return dsProdCategory;
        }
    }
}
