using System;
using System.Data;
using GeneralClass;

namespace BL.Inventory
{
    partial class blProdStock
    {
        /// <summary>
        /// A new lot for each live line (ModeForm other than 2) of a transaction's detail table,
        /// made one line at a time as frmProdLot makes one (GenerateNewLot over a data set holding
        /// that line as its Detail); with AssignLot the line takes the new lot in FKLotID. TrnType
        /// is the transaction the lines belong to ('P' for the purchase lines the old sales invoice
        /// saves for already-purchased goods). Returns false when a lot could not be made.
        /// </summary>
        public bool GenerateNewLot(DataTable dtDetail, char TrnType, bool AssignLot, DateTime StockDate)
        {
            bool boolResult = true;
            foreach (DataRow dr in dtDetail.Select("ModeForm <> 2"))
            {
                DataSet dsLine = new DataSet();
                DataTable dtLine = dtDetail.Clone();
                dtLine.TableName = "Detail";
                dtLine.ImportRow(dr);
                dsLine.Tables.Add(dtLine);

                long LotID = GenerateNewLot(dsLine, StockDate);
                if (LotID <= 0)
                {
                    boolResult = false;
                }
                else if (AssignLot)
                {
                    dr["FKLotID"] = LotID;
                }
            }
            return boolResult;
        }
    }
}
