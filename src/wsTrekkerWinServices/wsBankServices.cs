/*
 * Wires one blBankMaster into the wsMaster base and exposes its bank DataSets, with dsMain sharing
 * the dsBank instance.
 */
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsBankServices : wsMaster
    {
        public dsBank dsBankList;
        public dsBank dsBank;
        private blBankMaster objBank = new blBankMaster();

        public wsBankServices()
        {
            dsBankList = objBank.dsBankList;
            dsBank = objBank.dsBank;
            // Both base references point to the one objBank instance.
            objblBase = objblMaster = objBank;
            UniqueColumn = objBank.UniqueColumn;
            dsMain = objBank.dsBank;
        }
    }
}
