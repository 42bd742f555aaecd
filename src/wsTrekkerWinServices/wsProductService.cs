/*
 * Exposes product lookups for transaction entry through one blProductService, created by a field
 * initializer. The calls fill a product from a barcode or ID into caller-supplied typed datasets
 * and rows, read linked or vendor-wise products, and fetch or check unique IDs for a transaction.
 * Most calls return nothing, because their results land in the datasets the caller passes in.
 */
using System;
using System.Web.Services;
using System.Windows.Forms;
using VelveMex.DataSets;
using VelveMex;

namespace wsTrekkerWinServices
{
    internal partial class wsProductService:wsBase
    {
        /// <summary>
        /// Created at declaration, which is why the constructor below has no body.
        /// </summary>
        BL.Inventory.blProductService objProduct = new BL.Inventory.blProductService();
        #region Constructor

        public wsProductService()
        {
        }
        #endregion
		#region GetWS
        /// <summary>
        /// RemainSameCol is passed by ref, so blSetProductByBarcode can change it for the caller.
        /// dsProduct, dsInvoice and dtDetail are the caller's own objects.
        /// </summary>
        public void wsSetProductByBarcode(dsProduct dsProduct,dsPurchase dsInvoice,int RowNo,string NameToDisplay, long FKProdID,ref bool RemainSameCol,char TranType, bool ZeroQty, dtDetail dtDetail)
        {
            objProduct.blSetProductByBarcode(dsProduct, dsInvoice, RowNo, NameToDisplay, FKProdID, ref RemainSameCol, TranType, ZeroQty, dtDetail);
        }        
       
        /// <summary>
        /// Fills the detail row drInv using tax, trade discount and scheme discount inputs; the
        /// bool result is returned unchanged.
        /// </summary>
        public bool wsSetProductDetails(dsProduct dsProduct,drDetail drInv,char TranType,long FKTaxID,string TaxCode,decimal TradeDisc,char SchemeDiscType)
        {
            return objProduct.blSetProductDetails(dsProduct,drInv,TranType,FKTaxID,TaxCode,TradeDisc,SchemeDiscType);
        }

        public BrironexDataSet wsGetLinkActualProduct( long ProdId)
        {
            return objProduct.blGetLinkActualProduct(ProdId);
        }

        public void wsSetProductByBarcode(dsProduct dsProduct, string NameToDisplay, long FKProdID, bool ZeroQty, long FKLocationID, long FKLotID,object TrnDate)
        {
            objProduct.blSetProductByBarcode(dsProduct, NameToDisplay, FKProdID, ZeroQty, FKLocationID, FKLotID,TrnDate);// 22/07/2016, added Location, Lot,Trndate for Transfer transaction Stock
        }
        // 06/01/2016_Changes for Modify in Product Thru Barcode
        public void wsGetProductByBarcode(VelveMex.DataSets.dsProduct dsProduct, string Barcode, long FKLocationID, long FKProdID, long FKLotID, bool ZeroQty, DateTime InvoiceDate)
        {
            // Looks up by barcode text rather than by product ID alone, and passes the invoice
            // date with location, product and lot.
            objProduct.blGetProductByBarcode(dsProduct, Barcode, FKLocationID, FKProdID, FKLotID, ZeroQty, InvoiceDate);

        }
        /// <summary>
        /// Fills dsUniqueID for a transaction and its referenced transaction; InOutFlag is passed
        /// through unchanged.
        /// </summary>
        public void wsGetUniqueIDOfTran(dsProdUnique dsUniqueID, long FKSeriesID, long TranID, long  TranSrNo, long RefFKSeriesID, long RefTranID, long RefTranSrNo,bool InOutFlag)
        {
            objProduct.blGetUniqueIDOfTran(dsUniqueID, FKSeriesID, TranID, TranSrNo, RefFKSeriesID, RefTranID, RefTranSrNo,InOutFlag);
        }
        /// <summary>
        /// Returns a string rather than a bool; its meaning is set by blIsProdLotDeletableByQty.
        /// </summary>
        public string wsIsProdLotDeletableByQty(drDetail dr, bool IsFromSave)
        {
            return objProduct.blIsProdLotDeletableByQty(dr, IsFromSave);
        }

        /// <summary>
        /// Passes the key and text of a unique ID with its product; the long result comes straight
        /// from blProdUniqueCheckDuplicate.
        /// </summary>
        public long wsProdUniqueCheckDuplicate(long PKUniqueID, long ProdId, string UniqueID)
        {
            return objProduct.blProdUniqueCheckDuplicate( PKUniqueID,  ProdId, UniqueID);
        }
        public void wsGetUniqueID(dsProdUnique dsUniqueID, long FKSeriesID, long FKProdID, long FKLocID, long InvID, long InvSrNo)
        {
            // This overload has no lot argument and passes 0 as FKLotID. For example, (ds, 5, 10,
            // 3, 7, 1) becomes blGetUniqueID(ds, 5, 10, 0, 3, 7, 1).
            objProduct.blGetUniqueID(dsUniqueID, FKSeriesID, FKProdID,0, FKLocID, InvID, InvSrNo);
        }
        public void wsGetUniqueID(dsProdUnique dsUniqueID, long FKSeriesID, long FKProdID, long FKLotID, long FKLocID, long InvID, long InvSrNo)
        {
            objProduct.blGetUniqueID(dsUniqueID, FKSeriesID, FKProdID, FKLotID, FKLocID, InvID, InvSrNo);//05/02/2016--added LocID in the code
        }
        public void wsGetProdVendorWise(dsListProduct dsProduct, long FKVendorID)
        {
            objProduct.blGetProdVendorWise(dsProduct, FKVendorID);
        }
		#endregion
    }
}
