namespace wsTrekkerWinServices
{
    partial class wsProduct
    {
        /// <summary>
        /// The last lot number given (uspProductLastLotNo, as blGeneral reads it). Lot keys run
        /// over all products, so the product and the flag frmStockEntryDtl passes do not narrow
        /// it: its next lot is this number plus one.
        /// </summary>
        public long wsGetLotNo(long FKProdID, bool IsNewLot)
        {
            return new BL.Main.blGeneral().blGetLotNo();
        }
    }
}
