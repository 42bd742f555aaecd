/*
 * Sets up a product-attribute business object on top of blMaster by creating two typed datasets
 * and assigning the inherited stored-procedure, table, unique-column and key-column names.
 * blValidData checks the first attribute row for an empty name and, only if that passes, for a
 * duplicate through CheckDuplicate, and collects the results in dsMessages. The other methods fill
 * the list dataset or return datasets from stored procedures, and one passes a whole DataSet to an
 * import procedure.
 */
using System;
using System.Collections.Generic;//needed for datatype (list)
using VelveMex.DataSets;
using System.Data;
using GeneralClass;
using SystemClass;

namespace BL.Inventory
{
    class blProdAttribute : BL.Main.blMaster
    {
        private long nUID = 0;

        public dsProdAttribute dsProdAttributeList;
        public dsProdAttribute dsProdAttribute;
        public blProdAttribute()
        {
            // The list and edit datasets are separate instances, each also assigned to the
            // matching inherited field so the base members and this class work on the same
            // objects.
            dsMasterList = dsProdAttributeList = new dsProdAttribute();
            dsMaster = dsProdAttribute = new dsProdAttribute();

            GetDataSP = "uspProdAttrGetAll";
            GetDataForListSP = "uspProdAttrGetAll";
            SaveDataSP = "uspProdAttrAddUpd";
            DeleteDataSP = "uspProdAttrDelete";
            TranTableName = "tblProdAttr_Mas";
            UniqueColumn = "Attribute";
            PKIDColumn = "PKProdAttrID";

            CheckRefrencesSP = "uspProdAttrDeleteChk";
            GetUniqueDataSP = "uspProdAttrUniqueGet";
        }
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int result = 1;

            try
            {
                // Only the first row is checked, and the name is trimmed first, so a name of only
                // spaces counts as empty.
                if (dsProdAttribute.ProdAttribute_Mas[0].Attribute.Trim().Length == 0)
                {
                    //Error Message "EmptyField"
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Attribute"), "Attribute");
                    result = 0;
                }
                // The duplicate lookup runs only when the name is present, so an empty name yields
                // one message, not two.
                if (result == 1 && CheckDuplicate().Length != 0)
                {
                    //Error Message "DuplicateField"
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Attribute Name"),
                    dsProdAttribute.ProdAttribute_Mas[0].Attribute);
                    result = 0;
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and also turned into a message, so the caller always gets
                // dsMessages back rather than an exception.
                SystemClass.GlobalError.ErrorHandling("Exception", e, true, e.Message, "blProdAttribute_ValidData()");
                blSetErrorMessage(dsMessages, e.Message, "Attribute");
            }
            return dsMessages;
        }
        /// <summary>
        /// Import product attributes from XML, all rows are in XML
        /// </summary>
        /// <param name="dsProdAttr">XML form</param>
        public bool blProdAttrImportRowNew(DataSet dsProdAttr)
        {
            // Returns true whenever the call itself does not throw, whatever ID comes back.
            nUID = GlobalConnection.SetAddDataXML("uspProdAttrImport", dsProdAttr, 0);
            return true;
        }
        public void blProdAttrDtlGetAll()
        {
            GlobalConnection.GetDataSet(dsProdAttributeList, "uspProdAttrDtlGetAll");
        }
        public void blProdAttrGetAll(string AttrCatg)
        {
            string[] aParamList = { "AttrCatg" };
            Object[] aValueList = { AttrCatg };
            // Filters the attribute list by category and fills dsProdAttributeList in place,
            // replacing what the caller reads from that field.
            GlobalConnection.GetDataSet(dsProdAttributeList, "uspProdAttrGetAll", aParamList, aValueList);
        }
        public DataSet blAttrCategoryGetAll()
        {
            return GlobalConnection.GetDataSet("uspGetAllAttrCategory");
        }

    }
}
