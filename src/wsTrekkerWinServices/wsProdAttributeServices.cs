/*
 * Wraps one blProdAttribute for product attribute lists, attribute category lookup and row import.
 * The field initializer creates the business object before the constructor body runs. The
 * constructor then exposes its two datasets and UniqueColumn and points the inherited objblBase
 * and objblMaster at it. The two void get-all methods return nothing, leaving their output on that
 * shared object.
 */
using System.Data;
using VelveMex;
using VelveMex.DataSets;
using BL.Inventory;

namespace wsTrekkerWinServices
{
    class wsProdAttributeServices : wsMaster
    {
        public dsProdAttribute dsProdAttributeList = null;
        public dsProdAttribute dsProdAttribute = null;
        private blProdAttribute objProdAttr = new blProdAttribute();

        public wsProdAttributeServices()
        {
            dsProdAttributeList = objProdAttr.dsProdAttributeList;
            dsProdAttribute = objProdAttr.dsProdAttribute;            
            UniqueColumn = objProdAttr.UniqueColumn;
            objblBase = objblMaster = objProdAttr;
        }

        public bool wsSetImportRowProdAttrNew(DataSet dsProdAttr)
        {
            return (objProdAttr.blProdAttrImportRowNew(dsProdAttr));
        }

        public DataSet wsAttrCategoryGetAll()
        {
            return (objProdAttr.blAttrCategoryGetAll());
        }

        public void wsProdAttrDtlGetAll()
        {
            objProdAttr.blProdAttrDtlGetAll();
        }

        public void wsProdAttrGetAll(string AttrCatg)
        {
            objProdAttr.blProdAttrGetAll(AttrCatg);
        }
    }
}
