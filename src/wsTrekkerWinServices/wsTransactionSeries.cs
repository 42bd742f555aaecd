/*
 * Ties the transaction series master to one blTransactionSeries, exposing its datasets and
 * installing it and its unique column in the inherited wsMaster members.
 */
using System;
using BL.Inventory;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal class wsTransactionSeries : wsMaster
    {
        public dsTransactionSeries dsTranSeriesList;
        public dsTransactionSeries dsTranSeries;
        private blTransactionSeries objTranSerMas = new blTransactionSeries();

        public wsTransactionSeries()
            : base()
        {
            dsTranSeriesList = objTranSerMas.dsTranSeriesList;
            dsTranSeries = objTranSerMas.dsTranSeries;
            UniqueColumn = objTranSerMas.UniqueColumn;
            objblBase = objblMaster = objTranSerMas;
        }

        /// <summary>
        /// Returns nothing; any billing location it loads stays in objTranSerMas.
        /// </summary>
        public void wsGetBillingLoc(Int64 FKSeriesID)
        {
            objTranSerMas.blGetBillingLoc(FKSeriesID);
        }
    }
}
