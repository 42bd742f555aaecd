/*
 * Writes product and lot rate changes and status updates through stored procedures, one call per
 * method, and reads lot rates for a product. The write methods catch and log exceptions and then
 * return false. blGetLotratesDtl has no catch, so its errors reach the caller.
 */
using System;
using System.Data;

namespace BL.Utilities
{
    internal partial class blUpdRateAtBranch : blBase
    {
        /// <summary>
        /// ValArr is paired with the seven names by position, so it must hold ProdID, ApplyOn,
        /// OldMRP, OldSaleRate, PurchaseRate, NewMRP and NewSaleRate in that order.
        /// </summary>
        public bool SetProdRate(object[] ValArr)
        {
            bool flag;
            try
            {
                string[] strPar ={ "ProdID", "ApplyOn", "OldMRP", "OldSaleRate", "PurchaseRate", "NewMRP", "NewSaleRate" };
                flag = SystemClass.GlobalConnection.ExecuteSPReturn("uspProdRateUpdate", strPar, ValArr);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blUpdRateAtBranch__SetProdRate");
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Returns true only when the XML insert reports more than zero rows. On an exception,
        /// false is returned after logging.
        /// </summary>
        public bool blSetBranchRateUpdDtl(DataSet dsBranch, long ExpImp)
        {
            // Starting at false means an exception leaves the result false without a separate
            // assignment.
            bool flag = false;
            try
            {
                // ExpImp is passed straight to the insert call. A reported count of 0 gives false,
                // and 3 gives true.
                flag = SystemClass.GlobalConnection.SetAddDataXML("uspInsertBranchRate", dsBranch, ExpImp) > 0;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blUpdRateAtBranch__blSetBranchRateUpdDtl");
            }
            return flag;
        }
        /// <summary>
        /// Unlike the write methods, this has no try block, so a failing query throws to the
        /// caller.
        /// </summary>
        public DataSet blGetLotratesDtl(Int64 FKProdID, Boolean IsStock)
        {
            string[] specialChar = { "ProdID", "IsStock" };
            object[] value = { FKProdID, IsStock };
            DataSet tempGet = new DataSet();
            tempGet = SystemClass.GlobalConnection.GetDataSet("uspGetLotRates", specialChar, value);
            return tempGet;
        }
        /// <summary>
        /// The flag starts true and is set to false if an exception is logged, so a failed call
        /// returns false.
        /// </summary>
        public bool blUpdateStatus(DataSet dsUpdate)
        {
            Boolean boolUpd = true;
            try
            {
                // The result of the XML update is returned unchanged when no exception occurs.
                boolUpd = SystemClass.GlobalConnection.SetAddDataXML("uspUpdateStatus", dsUpdate);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DataNtUpd", ex, true, ex.Message, "blUpdRateAtBranch__blUpdateStatus");
                boolUpd = false;
            }
            return boolUpd;
        }
        /// <summary>
        /// Like blUpdateStatus, this returns false after a logged exception.
        /// </summary>
        public bool blUpdateLotRateAtBranch(DataSet dsUpdate)
        {
             Boolean boolUpd = true;
            try
            {
               // The lot-rate update goes through the same XML call as blUpdateStatus, only with a
               // different procedure.
               boolUpd = SystemClass.GlobalConnection.SetAddDataXML("uspUpdateLotRates", dsUpdate);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DataNtUpd", ex, true, ex.Message, "blUpdRateAtBranch__blUpdateLotRateAtBranch");
                boolUpd = false;
            }
            return boolUpd;
        }
    }
}
