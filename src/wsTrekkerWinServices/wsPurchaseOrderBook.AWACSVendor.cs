/*
 * Returns the order-book business object's DataSet for one supplier ID, unchanged.
 */
using System.Data;

namespace wsTrekkerWinServices
{
  partial class wsPurchaseOrderBook
  {
      public DataSet wsAWACSVendor(string SupplierID)  {  return objPurchaseOrderBook.blAWACSVendor(SupplierID);  }
  }
}
