/*
 * Creates stock records through one blProdStock built in the constructor. One call makes a new lot
 * from a transaction DataSet and stock date and returns its long result. The other creates a stock
 * entry for a given product, location, lot and date.
 */
using System;
using VelveMex.DataSets;
using System.Data;
using VelveMex;
using BL.Inventory;

namespace wsTrekkerWinServices
{
    class wsProdStock : wsBase
    {
        #region objects
        blProdStock objProdStock;
        #endregion
      
        #region Constructor

        public wsProdStock()
        {
            objProdStock = new blProdStock();
        }
        #endregion

        #region wsGenerateNewLot
        public long wsGenerateNewLot(DataSet dsTransaction, DateTime StockDate)
        {
            // Calls GenerateNewLot directly and returns its long result unchanged.
            return objProdStock.GenerateNewLot(dsTransaction, StockDate);
        }
        #endregion

        public void wsGenerateNewStock(long FKProdID, long FKLocationID, long FKLotID, DateTime EntryDate)
        {
            objProdStock.blGenerateNewStock(FKProdID,FKLocationID,FKLotID,EntryDate);
        }
    }
}
