/*
 * Connects carrier data to the wsMaster base through one blCarrierMaster, created with the
 * instance. The constructor shares its DataSets, UniqueColumn and itself with the base. Two
 * pass-through calls are added: a carrier ID lookup and a row import.
 */
using System.Data;
using VelveMex.DataSets;
using BL.CommonUI;

namespace wsTrekkerWinServices
{
    class wsCarrierServices : wsMaster
    {
        public dsCarrier dsCarrierList;
        public dsCarrier dsCarrier;
        private blCarrierMaster objCarrier = new blCarrierMaster();
        public wsCarrierServices()
        {
            dsCarrierList = objCarrier.dsCarrierList;
            dsCarrier = objCarrier.dsCarrier;
            objblBase = objblMaster = objCarrier;
            UniqueColumn = objCarrier.UniqueColumn;
            // dsMain is the dsCarrier instance, not dsCarrierList.
            dsMain = objCarrier.dsCarrier;
        }
        public long wsGetCarrierID(string TableName, long CustVendID)
        {
            // TableName is passed through as given, together with CustVendID.
            return objCarrier.blGetCarrierID(TableName, CustVendID);
        }

        //------------------------------ Link Query For ImportRowCarrier
        #region wsSetImportRowCarrierNew
		
		public bool wsSetImportRowCarrierNew(DataSet Carrier)
		{
			// Returns blCarrierImportRowNew's result for the given DataSet.
			return objCarrier.blCarrierImportRowNew(Carrier);
		}

		#endregion

    }

}
