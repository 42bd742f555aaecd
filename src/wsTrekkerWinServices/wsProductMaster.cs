/*
 * Product master service that exposes a blProductMaster through the inherited master fields and
 * forwards product, lot, barcode, import, pricing and naming requests to it. The constructor
 * copies the business object's datasets and unique column into this instance once, so the service
 * and blProductMaster start out referring to the same data. Every web method is a one-line call
 * that passes its arguments in order. Apart from return values, only the ref flag in
 * wsSetProductDetails carries a value back.
 */
#region

using System;
using System.Data;
using BL.Inventory;
using VelveMex;
using VelveMex.DataSets;

#endregion

namespace wsTrekkerWinServices
{
    internal class wsProductMaster : wsMaster
    {
        #region Declarations

        /// <summary>
        /// Read from objProductMas once in the constructor, so a later replacement of the business
        /// object's dataset is not reflected here.
        /// </summary>
        public dsProductMaster dsProductList;
        public dsProductMaster dsProduct;

        /// <summary>
        /// The field initializer runs before the constructor body, so the object already exists
        /// when the constructor reads its datasets.
        /// </summary>
        private blProductMaster objProductMas = new blProductMaster();

        #endregion

        #region Constructors

        public wsProductMaster()
        {
            dsProductList = objProductMas.dsProductList;
            dsProduct = objProductMas.dsProduct;
            // One instance serves as both inherited business-object fields, so base and master
            // operations act on the same object.
            objblBase = objblMaster = objProductMas;
            UniqueColumn = objProductMas.UniqueColumn;
            // dsMain and dsProduct are both read from objProductMas.dsProduct.
            dsMain = objProductMas.dsProduct;
        }

        #endregion

        #region WebMethods

        public string wsIsProdLotDeletable(long lotId)
        {
            return objProductMas.blIsProdLotDeletable(lotId);
        }

        public BrironexDataSet wsGetAllProdProperties()
        {
            return objProductMas.blGetAllProdProperties();
        }

        public DataSet wsGetLastProdOfMkt(long FKMktGroupID)
        {
            return objProductMas.blGetLastProdOfMkt(FKMktGroupID);
        }

        public long wsGetProdBarcode()
        {
            return objProductMas.blGetProdBarcode();
        }

        public long wsGetProductPrevAlias(string ProdName, string ProdBrand, long CategoryID, long MarketingID,
                                          long ManufacturingID)
        {
            return objProductMas.blGetProductPrevAlias(ProdName, ProdBrand, CategoryID, MarketingID, ManufacturingID);
        }

        /// <summary>
        /// Takes the same arguments as wsProductImport but returns a DataSet, whereas the import
        /// returns nothing to the caller.
        /// </summary>
        public DataSet wsValidateProductImport(DataSet dsProd, bool ImportLot)
        {
            return objProductMas.blValidateProductImport(dsProd, ImportLot);
        }

        public void wsProductImport(DataSet dsProd, bool ImportLot)
        {
            objProductMas.blProductImport(dsProd, ImportLot);
        }

        public bool wsIsBarcodeExist(long Barcode, long ProdID)
        {
            return objProductMas.blIsBarcodeExist(Barcode, ProdID);
        }

        /// <summary>
        /// Passes the key, product and unique ID through and returns the long from
        /// blProdUniqueCheckDuplicate unchanged.
        /// </summary>
        public long wsProdUniqueCheckDuplicate(long PKUniqueID, long ProdId, String UniqueID)
        {
            return objProductMas.blProdUniqueCheckDuplicate(PKUniqueID, ProdId, UniqueID);
        }

        public DataSet wsGetProdLotDtl(long prodId, long LocationId, bool IsChangeLot)
        {
            return objProductMas.blGetProdLotDtl(prodId, LocationId, IsChangeLot);
        }

        public DataSet wsGetVirtaulProductList()
        {
            return objProductMas.blGetVirtaulProductList();
        }

        /// <summary>
        /// strFilterProduct is passed as is, and how it selects products is up to blSetNameToPrint.
        /// </summary>
        public Boolean wsSetNameToPrint(String strFilterProduct, String NameToPrint)
        {
            return objProductMas.blSetNameToPrint(strFilterProduct, NameToPrint);
        }

        public Boolean wsSetProdBarcode(Int64 ProdID, Int64 Barcode)
        {
            return objProductMas.blSetProdBarcode(ProdID, Barcode);
        }

        public Boolean wsSetProdBarcodeAtProd(Int64 ProdID, Int64 Barcode)
        {
            return objProductMas.blSetProdBarcodeAtProd(ProdID, Barcode);
        }

        public Boolean wsUpdateProdName(long typeFlag)
        {
            return objProductMas.blUpdateProdName(typeFlag);
        }

        public DataSet wsGetAllUniqueID(long MainID, String strLot)
        {
            return objProductMas.blGetAllUniqueID(MainID, strLot);
        }

        /// <summary>
        /// IsQtyByWeighingMachine is a ref parameter, so the caller's variable holds whatever
        /// blSetProductDetails leaves in it after the call.
        /// </summary>
        public bool wsSetProductDetails(DataRow drInv, char TranType, long FKTaxID, String Code, Decimal prevTradeDisc,
                                        Decimal TradeDiscVal, bool IsSetBarcode, char pSchemeDiscType,
                                        ref bool IsQtyByWeighingMachine)
        {
            return objProductMas.blSetProductDetails(drInv, TranType, FKTaxID, Code, prevTradeDisc, TradeDiscVal,
                                                     IsSetBarcode, pSchemeDiscType, ref IsQtyByWeighingMachine);
        }

        /// <summary>
        /// This overload takes InvoiceDate, while the one below omits it and calls the shorter
        /// overload. Both map to blGetProductBatch, which is spelled differently from this method.
        /// </summary>
        public DataSet wsGetProdBatch(long ProdId, Int32 InfoSr, long LocationID, long FKLotID, Boolean ISLTCal,
                                      Boolean ZeroQty, DateTime InvoiceDate)
        {
            return objProductMas.blGetProductBatch(ProdId, InfoSr, LocationID, FKLotID, ISLTCal, ZeroQty, InvoiceDate);
        }

        public DataSet wsGetProdBatch(long ProdId, Int32 InfoSr, long LocationID, long FKLotID, Boolean ISLTCal,
                                      Boolean ZeroQty)
        {
            return objProductMas.blGetProductBatch(ProdId, InfoSr, LocationID, FKLotID, ISLTCal, ZeroQty);
        }

        public String wsGetProdImage(Int64 ProdId, Int64 FKProdCatgID, String Product)
        {
            return objProductMas.blGetProdImage(ProdId, FKProdCatgID, Product);
        }

        public DataSet wsGetProduct(String ProdIds, String LocationIDs)
        {
            return objProductMas.blGetProduct(ProdIds, LocationIDs);
        }

        public Boolean wsProdPriceListUpdate(DataSet dsPriceList, Boolean IsLotUpdate)
        {
            return objProductMas.blProdPriceListUpdate(dsPriceList, IsLotUpdate);
        }

        /// <summary>
        /// The dsProduct parameter hides the dsProduct field, so the caller's DataSet is sent
        /// rather than the field. The business method called is blSetProductData.
        /// </summary>
        public long wsSetProduct(DataSet dsProduct, int nDevMode, Boolean IsImport)
        {
            return objProductMas.blSetProductData(dsProduct, nDevMode, IsImport);
        }

        /// <summary>
        /// This also passes its dsProduct parameter, not the field, to blImportProductDataRow and
        /// returns the int that method gives back.
        /// </summary>
        public int wsImportProductRow(DataSet dsProduct)
        {
            return objProductMas.blImportProductDataRow(dsProduct);
        }

        public String wsGetNameToDisplay(String Product, String Brand, String Strength, Decimal ProdConv1,
                                         Decimal ProdConv2, String Unit1, String Unit2, String Unit3)
        {
            return objProductMas.blGetNameToDisplay(Product, Brand, Strength, ProdConv1, ProdConv2, Unit1, Unit2, Unit3);
        }

        public String wsGetNameToPrint(String DisplayName, String Product, String Brand, String Strength,
                                       Decimal ProdConv1, Decimal ProdConv2, String Unit1, String Unit2, String Unit3)
        {
            return objProductMas.blGetNameToPrint(DisplayName, Product, Brand, Strength, ProdConv1, ProdConv2, Unit1,
                                                  Unit2, Unit3);
        }

        /// <summary>
        /// Here the weighing-machine flag is passed by value. Unlike in wsSetProductDetails, any
        /// change blReadWeight makes to it does not reach the caller.
        /// </summary>
        public bool wsReadWeight(DataRow drInv, bool IsQtyByWeighingMachine, string Product)
        {
            return objProductMas.blReadWeight(drInv, IsQtyByWeighingMachine, Product);
        }

        #endregion
    }
}
