/*
 * Base wrapper for purchase credit/debit notes. A subclass must call wsSetPurchaseCrProperties
 * first, because blPurchase stays null until then and wsGetPurInv would throw.
 */
using System;
using System.Data;

using BL.Purchase;

namespace wsTrekkerWinServices
{
    class wsPurchaseCrDrNote : wsTran
    {
        blPurchaseCrDrNote blPurchase;               //Object of BL

        public wsPurchaseCrDrNote()                 // Constructor
        {
        }

        // To set properties of objblBase and objblTran.
        public void wsSetPurchaseCrProperties(blPurchaseCrDrNote blPurchaseCrNote)
        {
            // One instance fills all three fields, so base-class code and this class share one
            // business object; wsSetBaseProperties runs after objblBase is set.
            objblBase = objblTran = blPurchase = blPurchaseCrNote;
            wsSetBaseProperties();
        }

        #region ws Methods

        public DataSet wsGetPurInv(long intVendorID, long locationId, long FKSeriesID, long nUID, object InvoiceDate)
        {
            return blPurchase.blGetPurchInv(intVendorID, locationId, FKSeriesID, nUID, InvoiceDate);
        }

        #endregion

    }
}
