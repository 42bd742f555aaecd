/*
 * Purchase order book service. It builds one blPurchaseOrderBook, registers it with the
 * wsPurchaseOrd base, and forwards product, vendor, order-existence and cancel calls to that same
 * object.
 */
using System;
using System.Data;
using BL.Purchase;


namespace wsTrekkerWinServices
{
  partial class wsPurchaseOrderBook:wsPurchaseOrd
    {
      blPurchaseOrderBook objPurchaseOrderBook;

      public wsPurchaseOrderBook()
      {
        objPurchaseOrderBook=new blPurchaseOrderBook(); 
        // The base constructor already ran with no business object. This call is what makes the
        // inherited wsSetAutoGenerate usable.
        wsSetPurchaseOrdProperties(objPurchaseOrderBook);
      }

      public DataSet wsGetProdLastPurDtl(Int64 ProdID)  {  return objPurchaseOrderBook.blGetProdLastPurDtl(ProdID); }

      /// <summary>
      /// Calls through the blPurchaseOrd type rather than the subclass type.
      /// </summary>
      public long wsOrderBookAddUpd()  {  return ((blPurchaseOrd)objPurchaseOrderBook).blOrderBookAddUpd();  }

      public string wsPurOrdIsExist(Int64 FKSeriesID, Int64 nUID, Int64 SrNo)  {  return objPurchaseOrderBook.blPurOrdIsExist(FKSeriesID, nUID, SrNo); }

      public DataSet wsGetBestVendors(Int64 FKProdID)  {  return objPurchaseOrderBook.blGetBestVendors(FKProdID);  }

      public void wsSetParameterValue(bool IsNecessaryVendor)  {  objPurchaseOrderBook.blSetParameterValue(IsNecessaryVendor); }

      /// <summary>
      /// The type is fully qualified because this file does not import VelveMex.DataSets.
      /// </summary>
      public void wsCancelOrder(VelveMex.DataSets.dsPurchase dsPurchaseOrder) {  objPurchaseOrderBook.blCancelOrder(dsPurchaseOrder);  }

      public void wsGetOrderdProducts() {   objPurchaseOrderBook.blGetOrderdProducts(); }

      public DataSet wsGetVendorProd() {  return objPurchaseOrderBook.blGetVendorProd(); }
    }
}
