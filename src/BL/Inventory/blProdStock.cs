/*
 * Covers the lot and stock side of the product stock class: it creates a lot from a transaction
 * data set, tests whether a product has a given lot, and creates a stock entry for a product,
 * location and lot.
 */
using System;
using SystemClass;
using System.Windows.Forms;
using System.Data;
using GeneralClass;
using VelveMex;
using VelveMex.DataSets;

namespace BL.Inventory
{
    partial class blProdStock : blBase
    {
        public long GenerateNewLot(DataSet dsTransaction, DateTime StockDate)
        {
            long LotID = 0;
            try
            {
                LotID = GlobalConnection.SetAddDataXML(SystemClass.EnumSPNames.uspPurLotUpdate, dsTransaction, LotID, new string[] { "StockDate" }, new object[] { StockDate });
            }
            catch (Exception exp)
            {
                // A failure is logged and 0 is returned, so callers must read 0 as no lot created.
                GlobalError.ErrorHandling(EnumMessages.ProbInGenNwLot, exp, true, exp.Message, "blProdStock__GenerateNewLot");
                LotID = 0;
            }
            return LotID;
        }

        private bool IsLotNotExist(long prodId, long lotId)
        {
            BL.Inventory.blProduct BLProd = new BL.Inventory.blProduct();
            DataSet dsProd = BLProd.blGetProductByLot(prodId, lotId);
            // True when the lookup for that product and lot returns no rows in its first table.
            return dsProd.Tables[0].Rows.Count == 0;
        }

        public void blGenerateNewStock(long FKProdID, long FKLocationID, long FKLotID, DateTime EntryDate)
        {
            GlobalConnection.ExecuteSPReturn(EnumSPNames.uspGenerateNewStock, new string[] { "FKProdID", "FKLocationID", "FKLotID", "EntryDate" }, new object[] { FKProdID, FKLocationID, FKLotID, EntryDate });
        }
    }
}
