/*
 * Base for wsTran wrappers built on a blShortSurp. A subclass passes its object to
 * wsSetShrtSurpProperties, which stores it and then runs wsSetBaseProperties. Until then
 * objShrtSurp is null, so both public methods throw NullReferenceException if called first.
 */
using System.Data;
using BL.Inventory;
using VelveMex;

namespace wsTrekkerWinServices
{
    class wsShortSurp: wsTran
    {
		#region Class Variables

		private blShortSurp objShrtSurp;

		#endregion

		#region Constructor

		public wsShortSurp()
        {
        }

        public void wsSetShrtSurpProperties(blShortSurp objShortSurp)
        {
            // The chain assigns right to left, so all three references end up naming objShortSurp.
            objblBase = objblTran = objShrtSurp = objShortSurp;
            wsSetBaseProperties();
        }

		#endregion

		#region Public Methods

		public void wsShrtSurpProdDtl(DataSet dsShrtSurpProdDtl, string TranName, long FKProdID, long FKLotID, long FKLocationID)
		{
			// The DataSet and the IDs are passed through, and nothing is returned.
			objShrtSurp.blShrtSurpProdDtl(dsShrtSurpProdDtl, TranName, FKProdID, FKLotID, FKLocationID);
		}


		public DataSet wsGetExtraProduct(DataSet ds, string Onbasis)
		{
			return objShrtSurp.blGetExtraProduct(ds, Onbasis);
		}

		#endregion

    }
}
