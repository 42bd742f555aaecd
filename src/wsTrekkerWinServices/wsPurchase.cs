/*
 * Forwards purchase operations to a blPurchase object supplied from outside: MRP, margin,
 * sale-rate and tax calculation, lot and sale-rate updates, duplicate vendor-invoice checks and
 * lookups. The constructor does nothing, so wsSetPurchaseInvProperties must run before any other
 * member, or objblPurchase is still null. Several calculations return their results only through
 * ref arguments.
 */
using System;
using System.Data;
using BL.Main;
using BL.Purchase;
using VelveMex.DataSets;

namespace wsTrekkerWinServices {
    partial class wsPurchase:wsTran {
        /// <summary>
        /// Stays null until wsSetPurchaseInvProperties assigns it; every forwarding method
        /// dereferences it.
        /// </summary>
        blPurchase objblPurchase;
        public wsPurchase() {
        }

        public void wsSetPurchaseInvProperties(blPurchase objPurchase) {
            // Points the base, transaction and purchase fields at one object so inherited and
            // local members share its state; wsSetBaseProperties runs only after all three are
            // set.
            this.objblBase = this.objblTran = this.objblPurchase = objPurchase;
            wsSetBaseProperties();
        }

        public decimal wsCalculateMRP(drDetail drInvDtl, int MRPFactor, decimal CostRate, decimal PurchaseRate,
            char RateUnit, char MRPUnit, decimal ProdConv1, int RateFactor) {

            // Returns the business object's MRP as is; no conversion happens here.
            return objblPurchase.blCalculateMRP(drInvDtl, MRPFactor, CostRate, PurchaseRate,
                RateUnit, MRPUnit, ProdConv1, RateFactor);
        }

        public decimal wsGetChallanDueQty(Int64 FKSeriesID, Int64 FKPurInvID, Int64 SrNo) {
            // The challan line is identified by series, invoice ID and serial number together.
            return objblPurchase.blGetChallanDueQty(FKSeriesID, FKPurInvID, SrNo);
        }

        public void wsAlreadyPurchasedLotUpdate(Int64 FKProdID, Int64 FKLotIDOld, 
            Int64 FKLocationID, Int64 FKLotIDNew) {
            objblPurchase.blAlreadyPurchasedLotUpdate(FKProdID,FKLotIDOld,FKLocationID,FKLotIDNew);
        }

        public DataSet wsBatchLastLotDtlGet(Int64 FKProdID, string Batch, string Color, decimal MRP) {
            return objblPurchase.blBatchLastLotDtlGet(FKProdID, Batch, Color, MRP);
        }

        public Boolean wsCheckDuplicateVendorInvoice(string VendorInvNo, Int64 VendorID, Int64 FKSeriesID, Int64 nUID, string TranName) {
            return objblPurchase.blCheckDuplicateVendorInvoice(VendorInvNo, VendorID, FKSeriesID, nUID, TranName);
        }

        public DataSet wsGetCrNote(Int64 intVendorID, Int64 FKSeriesID, Int64 nUID, Boolean IsPostAcc) {
            return objblPurchase.blGetCrNote(intVendorID, FKSeriesID, nUID, IsPostAcc);
        }

        public void wsCalculateFreeProductAmt(drDetail dr) {
            objblPurchase.blCalculateFreeProductAmt(dr);
        }

        public void wsMarginCalculation(decimal netSellingRate, char MRPUnit, char RateUnit, decimal ProdConv1,
            decimal netPurRate, decimal SaleRateOnMRP, ref decimal vendorMarginCalc, 
            ref decimal customerMarginCalc, int MRPFactor, int RateFactor, decimal MRP, ref decimal mrpMarginCalc) {
            // Vendor, customer and MRP margins reach the caller only through the three ref
            // arguments.
            objblPurchase.blMarginCalculation(netSellingRate, MRPUnit, RateUnit, ProdConv1,
            netPurRate, SaleRateOnMRP, ref vendorMarginCalc,
            ref customerMarginCalc, MRPFactor, RateFactor, MRP, ref mrpMarginCalc);
        }

        public bool wsTransferAlPurToOpStock(DataSet dsPurChallan) {
            return objblPurchase.blTransferAlPurToOpStock(dsPurChallan);
        }

        public bool wsUpdateSaleRate(long ProdId, long LotId, decimal SaleRate, decimal MRP,
               string Batch, string Color, Int64 Barcode) {
            return objblPurchase.blUpdateSaleRate(ProdId, LotId, SaleRate, MRP, Batch, Color, Barcode);
        }
    
        /// <summary>
        /// Overrides the inherited rate hook so that rate recalculation on a detail row goes to the
        /// purchase business object.
        /// </summary>
        public override void wsCalculateRate(drDetail drInvoice, decimal CashDisc, decimal FreightAmt, string CallingColumn) {
            objblPurchase.blCalculateRate(drInvoice, CashDisc, FreightAmt, CallingColumn);
        }

        public DataSet wsSaleRateUpdGetDtl(DateTime FromDate, DateTime ToDate,string FilterProduct,
            string FilterLocation) {
            return objblPurchase.blSaleRateUpdGetDtl(FromDate, ToDate, FilterProduct, FilterLocation);
        }

        /// <summary>
        /// This overload calls blGetPurInvDtl, not blSaleRateUpdGetDtl, so it takes only the date
        /// range and no product or location filter.
        /// </summary>
        public DataSet wsSaleRateUpdGetDtl(DateTime FromDate, DateTime ToDate) {
            return objblPurchase.blGetPurInvDtl(FromDate, ToDate);
        }

        public void wsCalculateSaleRateOnMRP(drDetail drInvoice, Int64 TaxID, decimal SalesTaxRate,
            decimal MRP, char MRPUnit, ref decimal SaleRateOnMRP, ref decimal VATAmt, ref decimal ICAmt,
            ref decimal SCRate, ref decimal AdSCRate, ref decimal SCAmt, ref decimal AdSCAmt,
            ref decimal SCOnAmt, ref decimal AdSCOnAmt, ref decimal TaxableAmt, ref decimal TaxPer,
            ref decimal ICRate, ref bool TaxOnMRP, ref bool TaxOnFG, ref string TaxCode, ref decimal SalesTaxAmt) {

            // The method returns void, so rates, amounts, flags and the tax code come back only
            // through the sixteen ref arguments, which callers read after the call.
            objblPurchase.blCalculateSaleRateOnMRP(drInvoice, TaxID, SalesTaxRate, MRP, MRPUnit, ref SaleRateOnMRP,
                ref VATAmt, ref ICAmt, ref SCRate, ref AdSCRate, ref SCAmt, ref AdSCAmt, ref SCOnAmt, ref AdSCOnAmt,
                ref TaxableAmt, ref TaxPer, ref ICRate, ref TaxOnMRP, ref TaxOnFG, ref TaxCode, ref SalesTaxAmt);
        }

        public void wsCalculateCostRate() {
            // Passes nothing, so any inputs must come from the business object itself.
            this.objblPurchase.blCalculateCostRate();
        }
    }
}
