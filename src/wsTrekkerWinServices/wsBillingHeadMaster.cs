/*
 * Adapts the billing-head master business object to the service's inherited master fields. The
 * constructor copies references to its list and edit DataSets and its unique column name.
 * wsGetDataForList passes the prefix and transaction type straight to it.
 */
using BL.CommonUI;
using VelveMex.DataSets;
using VelveMex;


namespace wsTrekkerWinServices
{
    class wsBillingHeadMaster : wsMaster
    {
        public dsBillingHead dsBillingHeadList, dsBillingHead;
        blBillingHeadMaster objBillingHead = new blBillingHeadMaster();

        public wsBillingHeadMaster()
        {
            dsBillingHeadList = objBillingHead.dsBillingHeadList;
            dsBillingHead = objBillingHead.dsBillingHead;
            UniqueColumn = objBillingHead.UniqueColumn;
            // Both base fields point to the same object, so wsSetErrorMessage in wsBase reaches
            // this business object.
            objblBase = objblMaster = objBillingHead;
            // dsMain gets the edit DataSet, not the list one.
            dsMain = objBillingHead.dsBillingHead;
        }

        public void wsGetDataForList(string Prefix, string TransactionType)
        {
            objBillingHead.blGetDataForList(Prefix, TransactionType);
        }
    }
}
