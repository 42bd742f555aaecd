using System;
using System.Data;
using GeneralClass;

namespace BL.Inventory
{
    partial class blProduct
    {
        #region Product and Stock by Location

        /// <summary>
        /// The product master of one product at one location (uspProductGet, as blGetProductMain
        /// asks it for location 0).
        /// </summary>
        public DataSet blGetProduct(Int64 ProdId, Int64 LocationID)
        {
            string[] lstrField = { "MainID", "LocationID" };
            object[] lobjValue = { ProdId, LocationID };
            DataSet ds = SystemClass.GlobalConnection.GetDataSet("uspProductGet", lstrField, lobjValue);
            // The stock entry reads its lots (the third table) and binds its unique ids (the fifth) by these names
            // (frmStockEntryDtl.dgLot_OnAddNewRow, SetUniqueIdEditor); its save stores each table under its name.
            ds.Tables[2].TableName = "ProdLot_Dtl";
            ds.Tables[3].TableName = "ProdStock_Dtl";
            ds.Tables[4].TableName = "ProdUnique_Mas";
            return ds;
        }

        /// <summary>
        /// Current stock of a product at the locations given (each location id padded to 12
        /// characters), without a date limit.
        /// </summary>
        public decimal blGetProdStock(Int64 ProdID, string LocationID)
        {
            string[] Param = { "MainID", "LocationID" };
            object[] ParamValue = { ProdID, LocationID };
            return SwilConvert.ToDecimal(SystemClass.GlobalConnection.GetScallerValue("uspProductStockGet", Param, ParamValue));
        }

        /// <summary>
        /// Stock as of the invoice date; purchases read it without a date limit, as
        /// blProductService.blGetProdStock does.
        /// </summary>
        public decimal blGetProdStock(Int64 ProdID, string LocationID, DateTime InvoiceDate, char TranType)
        {
            string[] Param = { "MainID", "LocationID", "InvoiceDate" };
            object[] ParamValue = { ProdID, LocationID, (TranType == 'P') ? null : (object)InvoiceDate };
            return SwilConvert.ToDecimal(SystemClass.GlobalConnection.GetScallerValue("uspProductStockGet", Param, ParamValue));
        }

        /// <summary>
        /// Asks uspLotDelete whether a lot of a product may go; an empty string means it may,
        /// anything else is the reason. trnForm names the calling screen ("PM" for the product master).
        /// </summary>
        public string blIsProdLotDeletable(Int64 ProdId, Int64 LotId, string trnForm)
        {
            string[] param = { "ProdId", "LotId", "trnForm" };
            object[] Value = { ProdId, LotId, trnForm };
            return SystemClass.GlobalConnection.ExecuteSPReturnString("uspLotDelete", param, Value, "outParam");
        }

        #endregion
    }
}
