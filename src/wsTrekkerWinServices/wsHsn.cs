using BL.Inventory;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// The HSN master's service, handing on to blHsn as the other master services do.
    /// </summary>
    class wsHsn : wsMaster
    {
        private blHsn objHsn;
        public dsHSN dsHSNList;
        public dsHSN dsHSN;

        public wsHsn()
        {
            objHsn = new blHsn();
            dsHSNList = objHsn.dsHSNList;
            dsHSN = objHsn.dsHSN;
            objblBase = objblMaster = objHsn;
            UniqueColumn = objHsn.UniqueColumn;
            dsMain = objHsn.dsHSN;
        }
    }
}
