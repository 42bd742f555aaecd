/*
 * Holds one product-and-location stock record in a typed dataset and checks it before saving. The
 * constructor creates the list and record datasets and names the stored procedures, table and key
 * columns. blValidData checks the first detail row for a product, a location and an unused
 * product-location pair, and returns any problems as messages.
 */
using System;
using SystemClass;
using BL.Main;
using VelveMex.DataSets;

namespace BL.Inventory
{
    class blProdLocStockDtl : blMaster
    {      
        public dsProdLocStock dsProdLocStockList;
        public dsProdLocStock dsProdLocStock;
        public blProdLocStockDtl()
        {
            // The chained assignment makes dsMasterList and dsProdLocStockList one object, and
            // dsMaster and dsProdLocStock another, so a change made through either name reaches
            // the same dataset.
            dsMasterList = dsProdLocStockList = new dsProdLocStock();
            dsMaster = dsProdLocStock = new dsProdLocStock();
            GetDataSP = "uspProdLocStockGetAll";
            GetDataForListSP = "uspProdLocStockGetAll";
            SaveDataSP = "uspProdLocStockAddUpd";
            DeleteDataSP = "uspProdLocStockDelete";
            TranTableName = "tblProdLocStock_Dtl";
            UniqueColumn = "FKProdID";
            UniqueColumn1 = "FKLocationID";
            PKIDColumn = "PKProdLocStockID";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspProdLocStockDtlUniqueGet";
        }
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            // OK drops to 0 when either ID is missing, so the duplicate lookup runs only when both
            // IDs are positive.
            int OK = 1;
            try
            {
                // Only row 0 is checked, and an ID of 0 or below counts as not chosen; if the
                // table has no rows, the indexer throws and the catch turns that into a message.
                if (dsProdLocStock.ProdLocStock_Dtl[0].FKProdID <= 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Product Name"), "Product");
                    OK = 0;
                }
                if (dsProdLocStock.ProdLocStock_Dtl[0].FKLocationID <= 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Location Name"), "Location");
                    OK = 0;
                }
                if (OK == 1)
                {
                    // A non-empty CheckDuplicate result adds a message that names the pair as
                    // "Product - StockLocation"; OK is left unchanged here.
                    if (CheckDuplicate().Length != 0)
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("AlreadyExist", "This Combination"), dsProdLocStock.ProdLocStock_Dtl[0].Product + " - " + dsProdLocStock.ProdLocStock_Dtl[0].StockLocation);
                    }
                }
            }
            catch (Exception e)
            {
                // An exception is logged and also returned as a message, so a failure here
                // blocks the save.
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "blProdLocStockDtl_ValidData()");
                blSetErrorMessage(dsMessages, e.Message, "Product");
            }
            return dsMessages;
        }

    }
}
