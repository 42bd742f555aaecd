/*
 * Wires one blInputVATCredit into the wsMaster base. The fields and dsMain hold references to its
 * input-VAT DataSets, and objblBase and objblMaster both point at it.
 */
using VelveMex.DataSets;
using BL.VAT_Forms;

namespace wsTrekkerWinServices
{
    class wsInputVATCredit : wsMaster
    {
        public dsInputVAT dsInputVATList;
        public dsInputVAT dsInputVAT;
        private blInputVATCredit objInputVATCredit = new blInputVATCredit();

        public wsInputVATCredit()
        {
            // References are copied once, so if the business object later replaces its DataSets,
            // these fields keep the old ones.
            dsInputVATList = objInputVATCredit.dsInputVATList;
            dsInputVAT = objInputVATCredit.dsInputVAT;
            objblBase = objblMaster = objInputVATCredit;
            UniqueColumn = objInputVATCredit.UniqueColumn;
            
			dsMain = objInputVATCredit.dsInputVAT;
        }
    }
}
