using System.Data;

namespace BL.Purchase
{
    partial class blPurchaseOrderBook
    {
        /// <summary>
        /// The local vendor (Vendor, ...) that stands for an AWACS supplier ID.
        /// </summary>
        public DataSet blAWACSVendor(string SupplierID)
        {
            string[] FieldNames = new string[] { "SupplierID" };
            object[] FieldValues = new object[] { SupplierID };
            return SystemClass.GlobalConnection.GetDataSet("uspAWACSVendorGet", FieldNames, FieldValues);
        }
    }
}
