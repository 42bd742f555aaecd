using System;
using System.Data;
using GeneralClass;
using SystemClass;

namespace BL.Inventory
{
    partial class blProductList
    {
        /// <summary>
        /// Refills the shared product list (General.gbldsProduct) that the product drop-downs copy,
        /// stamped with the LastUpdate property of tblProd_Mas, which they compare to refetch it
        /// only after the table changes. The stamp is read first, so a change made during the fetch
        /// still shows as newer next time.
        /// </summary>
        public void blGetAllProductForList()
        {
            string[] stParaName = { "TableName", "PropertyName" };
            object[] stParaValue = { "tblProd_Mas", "LastUpdate" };
            long LastUpdate = SwilConvert.ToInt64(GlobalConnection.GetScallerValue("uspGetExtendedProperty", stParaName, stParaValue));
            DataSet dsProduct = blGetAllProduct("");
            dsProduct.ExtendedProperties["LastUpdate"] = LastUpdate;
            General.gbldsProduct = dsProduct;
        }
    }
}
