/*
 * Connects one blProdCategory to the wsMaster base and adds two category calls. One imports a row
 * set and returns the business layer's success flag; the other fetches tax type data for a
 * category at a location.
 */
using System.Data;
using BL.Inventory;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    partial class wsProdCategoryServices:wsMaster
    {
        public dsProdCategory dsProdCategoryList;
        public dsProdCategory dsProdCategory;

         blProdCategory objProdCatg = new blProdCategory();

        public wsProdCategoryServices()
        {
            dsProdCategoryList = objProdCatg.dsProdCategoryList;
            dsProdCategory = objProdCatg.dsProdCategory;
            UniqueColumn=((BL.blBase)objProdCatg).UniqueColumn;
            // The same object serves as both objblBase and objblMaster.
            objblBase = objblMaster = objProdCatg;
       }
       public bool wsSetImportRowProdCatg(DataSet dsProdCatg)   {  return objProdCatg.blProdCatgImportRow(dsProdCatg);  }     
       
        public DataSet wsProdCatgGetTaxType(long catgID, long LocationID) {  return objProdCatg.blGetProdCatgTaxType(catgID, LocationID);  }

  }
}
