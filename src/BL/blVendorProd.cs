/*
 * Loads the vendor–product relation DataSet from a stored procedure; the dsVendor argument is
 * overwritten, so its incoming contents are ignored.
 */
using System.Data;
using Microsoft.Win32;
using VelveMex;
namespace BL
{
    namespace Inventory
    {
        public class blVendorProd : BL.blBase
        {

            public DataSet blGetVendorProd(DataSet dsVendor)
            {
                dsVendor = SystemClass.GlobalConnection.GetDataSet("uspVendorProdRelation");
                return dsVendor;
            }

        }
    }
}
