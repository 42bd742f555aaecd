/*
 * Base adapter for purchase-order style services. A subclass hands in a blPurchaseOrd, which
 * becomes the base, transaction and purchase business object, and auto-generation is then
 * forwarded to it.
 */
using System;
using System.Data;
using BL.Purchase;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
   class wsPurchaseOrd:wsTran
    {
       /// <summary>
       /// Stays null until wsSetPurchaseOrdProperties runs, so wsSetAutoGenerate must not be called
       /// before then.
       /// </summary>
       private blPurchaseOrd objblPurchase;
        
        public wsPurchaseOrd()
        {
        }

        public void wsSetPurchaseOrdProperties(blPurchaseOrd objblPurchaseOrd)
        {
          objblBase = objblTran = objblPurchase = objblPurchaseOrd;
          // Runs after all three references are set, so the base sees the new object.
          wsSetBaseProperties();
        }

        public bool wsSetAutoGenerate(dsPurchase dsPurchaseOrder, DataSet dsReportData, DataSet dsTemp, bool IsRoundToPacked, bool IsVendorWise, char VendorOption, Int64 PartyID, string PartyName, string TranAlias, bool IsReorderReport)  {  return objblPurchase.blSetAutoGenerate1(dsPurchaseOrder, dsReportData, dsTemp, IsRoundToPacked, IsVendorWise, VendorOption, PartyID, PartyName, TranAlias, IsReorderReport); }
    
    }
}
