/*
 * Sets up a wsTran whose dsInvoice and both base references come from one blChequeDishonoured,
 * with wsSetBaseProperties run after they are assigned.
 */
using BL.Sale;
using VelveMex;

namespace wsTrekkerWinServices
{
    class wsChequeDishonoured : wsTran
    {
		private blChequeDishonoured objblChequeDishonoured;

		public wsChequeDishonoured()
        {
			objblChequeDishonoured = new blChequeDishonoured();
			dsInvoice = objblChequeDishonoured.dsInvoice;
			objblBase = objblTran = objblChequeDishonoured;
			wsSetBaseProperties();
		}
   }
}
