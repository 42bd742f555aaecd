/*
 * Computes purchase-line cost rates, and from them the sale rate, MRP, trade and distribution
 * rates and margins, for the purchase transaction held in the inherited dsInvoice dataset. It also
 * wraps stored-procedure calls for saving, lookups, duplicate checks and cost and sale rate
 * updates. A recalculation runs in a fixed order: blCalculateFreeProductAmt fills the free-goods
 * amounts, then blCalculateNetPurRate reads them and writes CostRate, then blCalculateSalesRate
 * reads CostRate. blSetMargin recomputes the MRP-based sale rate and margins on rows that are
 * already loaded or reported, without changing their SaleRate. blUpdateNetCostRate loads each
 * purchase in a date range and sends the recomputed cost rate of every line to the database.
 */
using System;
using System.Data;
using System.Linq;
using VelveMex;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;
using System.Windows.Forms;
using BL;
namespace BL.Purchase
{
    /// <summary>
    /// Purchase-side transaction logic built on BL.Main.blTran. Most state, such as dsInvoice,
    /// dsParty, TranAlias and the gbl configuration flags, is inherited and shared by every method
    /// here.
    /// </summary>
    class blPurchase : BL.Main.blTran
    {
        #region "PROCEDURES/FUNCTIONS REGION"
        blPayment objPay = new blPayment();

        public blPurchase()
        {

        }

        /// <summary>
        /// Calls the base first, so the purchase-specific stored-procedure names and validation
        /// flags set below replace any the base assigns. ApplyPriceList follows the global
        /// price-list setting.
        /// </summary>
        public override void blSetBaseProperties()
        {
            base.blSetBaseProperties();
            GetDataSP = "uspPurInvGet";
            SaveDataSP = "uspPurInvAddUpd";
            DeleteDataSP = "uspPurInvDelete";
            CancelDataSP = "uspPurInvConvertToDraft";
            GetPartyDetailSP = "uspGetVendorInfo";
            GetIDByRefNoSP = "uspGetIDByRefNo";
            GetPriceListSP = "uspVendorPriceListIDGet";
            GetOrderListSP = "uspPurInvGetOrd";
            GetChallanListSP = "uspPurInvGetChallan";
            GetReturnListSP = "uspPurInvGetReturn";
            GetAdvanceListSP = "uspPurInvGetPayment";
            CheckRefrencesSP = "uspPurchaseInvIsExist";
            GetInvoiceListSP = "uspPurCrNoteGetInv";
            GetDueQtySP = "uspGetDueQtyforPurChln";
            GetDataForListSP = "uspPurInvGetList";
            GetIDListSP = "uspPurInvGetIDList";
            GetReturnDueQtySP = "uspGetDueQtyforPurchaseRtn";
            // TranTableName and UniqueColumn name the header table and its key column for the
            // inherited save, get and delete logic.
            TranTableName = "tblPurchaseInv_Trn";
            UniqueColumn = "PKPurchaseInvID";
            ValidateFooter = true;
            ValidateRefrences = true;
            ValidateMargin = true;
            ValidateBatchColor = true;
            ValidateRates = true;
            // The value is copied when this method runs, so a later change to gblboolUsePriceList
            // takes effect only when the properties are set again.
            ApplyPriceList = gblboolUsePriceList;
        }

        /// <summary>
        /// Runs after the base post-setup and sets column captions and default values on the
        /// dsInvoice tables. Some of these depend on whether TranAlias is "PGRN".
        /// </summary>
        public override void blPostSetProperties()
        {
            base.blPostSetProperties();
            dsInvoice.Return.InvoiceNoColumn.Caption = "Invoice No";
            dsInvoice.Return.InvoiceDateColumn.Caption = "Invoice Date";
            dsInvoice.Detail.OrderNoColumn.Caption = "Order No/L";
            dsInvoice.Detail.OrderSrNoColumn.Caption = "Order SrNo/L";
            dsInvoice.Detail.MRPMarginColumn.Caption = "Gross Margin/L";
            dsInvoice.Detail.VendorMarginColumn.Caption = "Vendor Margin/L";
            dsInvoice.Detail.CustomerMarginColumn.Caption = "Customer Margin/L";
            dsInvoice.Detail.FutureSchemeColumn.Caption = "Future Scheme";
            dsInvoice.Detail.STaxCodeColumn.Caption = "Sale Tax";

            // New Return rows get this SrNo and the saleable return type unless the caller sets
            // other values.
            dsInvoice.Return.SrNoColumn.DefaultValue = 1000000;
            dsInvoice.Return.FKReturnTypeIDColumn.DefaultValue = gblstrSaleableID;
            dsInvoice.Detail.TradeRateColumn.Caption = "Trade Rate";
            dsInvoice.Detail.DistributionRateColumn.Caption = "Distribution Rate";
            dsInvoice.Detail.MfgGroupNameColumn.Caption = "Mfg.Group Name";
            // For "PGRN", footer validation is turned off, new detail rows default to the
            // gblstrReplID return type, both tables default TaxCalcMethod to 'N', and
            // SetLotsForReturn is false. Every other alias keeps footer validation, defaults
            // detail rows to the saleable type and sets SetLotsForReturn to true.
            if (TranAlias == "PGRN")
            {
                ValidateFooter = false;
                dsInvoice.Return.ReturnNoColumn.Caption = "Return No";
                dsInvoice.Detail.DeductionColumn.Caption = "Deduction";
                dsInvoice.Detail.FKReturnTypeIDColumn.DefaultValue = gblstrReplID;
                dsInvoice.Detail.TaxCalcMethodColumn.DefaultValue = 'N';
                dsInvoice.Return.TaxCalcMethodColumn.DefaultValue = 'N';
                SetLotsForReturn = false;
            }
            else
            {
                dsInvoice.Return.ChallanNoColumn.Caption = "Return No/L";
                dsInvoice.Return.ChallanSrNoColumn.Caption = "Return SrNo/L";
                dsInvoice.Return.TaxCalcMethodColumn.Caption = "Tax Calc. Method";
                dsInvoice.Return.DeductionColumn.Caption = "Deduction";
                dsInvoice.Detail.FKReturnTypeIDColumn.DefaultValue = gblstrSaleableID;
                SetLotsForReturn = true;
            }
            dsInvoice.Detail.BestBeforeColumn.Caption = "BestBefore";
            dsInvoice.Detail.BestBeforeUnitColumn.Caption = "BestBefore Unit";
        }

        /// <summary>
        /// Get data of the specified FKSeriesId and nUID
        /// </summary>
        /// <param name="FKSeriesID">FKSeriesId</param>
        /// <param name="nUID">MainID</param>
        public override void blGetData(long FKSeriesID, long nUID)
        {
            // After the base load fills dsInvoice, blSetMargin recomputes SaleRateOnMRP,
            // NetSalesRate and the three margin columns on every detail row from the stored rates.
            base.blGetData(FKSeriesID, nUID);
            blSetMargin(dsInvoice);
        }

        /// <summary>
        /// Recomputes cost and sale rates for the whole invoice. Free-product amounts are filled
        /// for every row first, because blCalculateNetPurRate sums LessFreeProdAmt over the entire
        /// Detail table and would see stale values otherwise.
        /// </summary>
        public override void blCalculateRates()
        {            
            decimal CashDisc = 0;
            decimal FreightAmt = 0;

            blCalculateFreeProductAmt();

            CashDisc = dsInvoice.Transaction[0].CashDiscAmt;
            // Freight is spread into line costs only for the "FOB_To_Pay" and "FOB_Paid(Add)"
            // freight types. For any other type, zero is passed on.
            FreightAmt = (dsInvoice.Transaction[0].FreightType == "FOB_To_Pay" || dsInvoice.Transaction[0].FreightType == "FOB_Paid(Add)") ? dsInvoice.Transaction[0].FreightAmt : 0.00M;
            foreach (drDetail dr in dsInvoice.Detail.Rows)
            {
                // Rows with ModeForm 2 and rows with no product (FKProdID 0) are skipped. The
                // table sums in blCalculateNetPurRate also leave out ModeForm 2 rows, so the rows
                // being spread over and the totals match.
                if (dr.ModeForm != 2)
                {
                    if (dr.FKProdID != 0)
                    {
                        blCalculateNetPurRate(dr, CashDisc, FreightAmt);
                        blCalculateSalesRate(dr, false);
                    }
                }
            }
        }

        /// <summary>
        /// Same pass as blCalculateRates, but it only refreshes CostRate and leaves the sale rate,
        /// MRP and margins as they are.
        /// </summary>
        public void blCalculateCostRate()
        {
            decimal CashDisc = 0;
            decimal FreightAmt = 0;

            blCalculateFreeProductAmt();

            CashDisc = dsInvoice.Transaction[0].CashDiscAmt;
            FreightAmt = (dsInvoice.Transaction[0].FreightType == "FOB_To_Pay" || dsInvoice.Transaction[0].FreightType == "FOB_Paid(Add)") ? dsInvoice.Transaction[0].FreightAmt : 0.00M;
            foreach (drDetail dr in dsInvoice.Detail.Rows)
            {
                if (dr.ModeForm != 2)
                {
                    if (dr.FKProdID != 0)
                    {
                        blCalculateNetPurRate(dr, CashDisc, FreightAmt);
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates one edited row. When the edit came from the SaleRate or NetSaleRate column,
        /// the cost side has not changed, so only the sale side is redone. Otherwise this row's
        /// free amount and cost are refreshed first. Other rows keep their stored LessFreeProdAmt,
        /// and those values still feed the table sums.
        /// </summary>
        public override void blCalculateRate(drDetail drInvoice, decimal CashDisc, decimal FreightAmt, string CallingColumn = "")
        {
            if (CallingColumn != "SaleRate" && CallingColumn != "NetSaleRate")
            {
                blCalculateFreeProductAmt(drInvoice);
                blCalculateNetPurRate(drInvoice, CashDisc, FreightAmt);
            }
            blCalculateSalesRate(drInvoice, false, CallingColumn);
        }

        /// <summary>
        /// Fills the free-product amounts for every detail row. Each row is handled by the
        /// single-row overload, which catches its own errors, so one failing row does not stop the
        /// others.
        /// </summary>
        public void blCalculateFreeProductAmt()
        {
            try
            {
                foreach (drDetail dr in dsInvoice.Detail.Rows)
                {
                    blCalculateFreeProductAmt(dr);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__ blCalculateExpressionForFreeProduct");
            }
        }

        /// <summary>
        /// Fills GrossAmtOfFreeProd and LessFreeProdAmt for a row that carries only free goods.
        /// Every other row has both values reset to zero, so a row that gains a paid quantity loses
        /// its old free amount. Example with the same units: FreeQty 10, Rate 5 gives gross 50;
        /// SchemeDisc 1 per unit gives 10; TradeDisc 10% of (50-10) gives 4; LotDisc 2; final
        /// amount 50-(10+4+2)=34.
        /// </summary>
        public void blCalculateFreeProductAmt(drDetail dr)
        {
            try
            {
                if (dr.ModeForm != 2 && dr.Qty == 0 && dr.FreeQty > 0 && dr.Rate > 0)
                {
                    decimal GrossAmt;
                    // When the free quantity is in a different unit from the rate, it is converted
                    // with ProdConv1: multiplied if FreeQtyUnit is '1', otherwise divided.
                    // Example: FreeQty 2, Rate 3, ProdConv1 12, FreeQtyUnit '1' gives 72. A zero
                    // ProdConv1 in the divide branch throws DivideByZeroException, which the catch
                    // below reports.
                    if (dr.RateUnit != dr.FreeQtyUnit)
                        GrossAmt = GeneralClass.SwilConvert.Round((dr.FreeQtyUnit == '1' ? (dr.FreeQty * dr.Rate * dr.ProdConv1) : (dr.FreeQty * dr.Rate / dr.ProdConv1)));
                    else
                        GrossAmt = GeneralClass.SwilConvert.Round(dr.FreeQty * dr.Rate);

                    decimal SchemeDiscAmt = GeneralClass.SwilConvert.Round(dr.FreeQty * dr.SchemeDisc);
                    decimal TradeDiscAmt = GeneralClass.SwilConvert.Round((GrossAmt - SchemeDiscAmt) * (dr.TradeDisc / 100));
                    // A zero gross amount gives zero, not a negative amount made only of
                    // discounts.
                    decimal FinalAmt = (GrossAmt == 0 ? 0 : GrossAmt - (SchemeDiscAmt + TradeDiscAmt + dr.LotDisc));
                    dr.GrossAmtOfFreeProd = GrossAmt;
                    dr.LessFreeProdAmt = FinalAmt;
                }
                else
                {
                    dr.GrossAmtOfFreeProd = 0;
                    dr.LessFreeProdAmt = 0;
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blGeneral__ CalculateExpressionForFreeProduct");
            }
        }

        /// <summary>
        /// Builds the landed line amount (RealNetRate) from the row's gross amount. Excise, freight
        /// and tax may be added, and scheme, trade, lot, cash, free-product and future-scheme
        /// deductions may be taken off, each switched by a global flag. The amount is then divided
        /// by the quantity that applies and converted to the rate unit. The result is written to
        /// the row's CostRate and returned. It reads LessFreeProdAmt and GrossAmtOfFreeProd, so
        /// blCalculateFreeProductAmt must run first.
        /// </summary>
        public decimal blCalculateNetPurRate(drDetail drInvDtl, decimal cashDisc, decimal freightAmt)
        {
            decimal RealNetRate = 0;
            decimal cashDiscAmt = 0.00M;
            decimal freightAmtPerInv = 0.00M;
            decimal indenterFreightAmt = 0.00M;
            decimal lessFinalIndTaxAmt = 0.00M;
            bool forVat = false;

            int RateFactor = 1;
            decimal Rate = drInvDtl.Rate;
            char RateUnit = drInvDtl.RateUnit;
            decimal Qty = drInvDtl.Qty;
            char QtyUnit = drInvDtl.QtyUnit;
            decimal FreeQty = drInvDtl.FreeQty;
            char FreeQtyUnit = drInvDtl.FreeQtyUnit;
            decimal ProdConv1 = drInvDtl.ProdConv1;
            decimal SchemeDiscAmt = drInvDtl.SchemeDiscAmt;
            decimal TradeDiscAmt = drInvDtl.TradeDiscAmt;
            decimal LotDisc = drInvDtl.LotDisc;
            decimal TotalAftDisc = drInvDtl.TotalAftDisc;
            decimal FinalAmt = drInvDtl.FinalAmt;
            decimal GrossAmt = drInvDtl.GrossAmt;
            decimal TaxAmt = drInvDtl.TaxAmt;
            decimal ExciseAmt = drInvDtl.ExciseAmt;
            char ExciseType = drInvDtl.ExciseType;
            decimal LessFreeProdAmt = drInvDtl.LessFreeProdAmt;
            decimal FutureScheme = drInvDtl.FutureScheme;
            decimal GrossAmtOfFreeProd = drInvDtl.GrossAmtOfFreeProd;
            long FKTaxID = drInvDtl.FKTaxID;
            // Invoice-wide totals over rows whose ModeForm is not 2. They are the base for sharing
            // out the header cash discount, the freight and the free-product amount across lines.
            decimal totalFinalAmt = GeneralClass.SwilConvert.ToDecimal(drInvDtl.Table.Compute("Sum(FinalAmt)", " ModeForm <> 2"));
            decimal TotalTaxAmt = GeneralClass.SwilConvert.ToDecimal(drInvDtl.Table.Compute("Sum(TaxAmt)", " ModeForm <> 2"));
            decimal TotalLessFreeProdAmt = GeneralClass.SwilConvert.ToDecimal(drInvDtl.Table.Compute("Sum(LessFreeProdAmt)", " ModeForm <> 2"));

            // Color may carry a "RateFactor:" prefix. Up to nine characters after it are parsed as
            // the integer RateFactor, and it stays 1 when the prefix is absent. Example:
            // "RateFactor:12" gives 12.
            if (drInvDtl.Color.Length > 11 && drInvDtl.Color.Substring(0, 11) == "RateFactor:")
            {
                RateFactor = GeneralClass.SwilConvert.ToInt32(drInvDtl.Color.Substring(11, Math.Min(drInvDtl.Color.Length - 11, 9)));
            }

            // Refreshes the global tax list and then looks up the row's tax by key in its first
            // table. TaxForVat is written back for later use by the sale-rate, trade/distribution
            // and margin methods. When the tax is not found, forVat stays false and the row's
            // stored TaxForVat is left unchanged.
            objblTax.blGetAllTaxForList();
            DataRow VatCheckRow = SystemClass.General.gbldsTax.Tables[0].Rows.Find(FKTaxID);
            if (VatCheckRow != null)
            {
                forVat = GeneralClass.SwilConvert.ToBoolean(VatCheckRow["ForVAT"]);
                drInvDtl.TaxForVat = forVat;
            }
            // Puts FreeQty in QtyUnit, so it can be added to Qty below, and rounds it to four
            // places, midpoint away from zero. It multiplies by ProdConv1 when FreeQtyUnit is '1'
            // and divides otherwise.
            FreeQty = Math.Round(QtyUnit != FreeQtyUnit ? (FreeQtyUnit == '1' ? (FreeQty * ProdConv1) : (FreeQty / ProdConv1)) : FreeQty, 4, MidpointRounding.AwayFromZero);

            // Shares the header cash discount and freight by this row's part of the total
            // FinalAmt. Example: cash discount 100, freight 40, total 1000, row FinalAmt 250 give
            // 25 and 10. When the total is zero or negative, both stay zero.
            if (totalFinalAmt > 0)
            {
                cashDiscAmt = GeneralClass.SwilConvert.Round(cashDisc == 0.00M ? 0.00M : (cashDisc / totalFinalAmt) * FinalAmt);
                freightAmtPerInv = GeneralClass.SwilConvert.Round((freightAmt == 0.00M ? 0.00M : (freightAmt / totalFinalAmt) * FinalAmt));
            }

            // A free-goods-only row has no TotalAftDisc, so its own free amount is used as its
            // weight for the free-product share below.
            if (LessFreeProdAmt > 0 && TotalAftDisc == 0)
            {
                TotalAftDisc = LessFreeProdAmt;
            }

            // Spreads the invoice's total free-product amount by TotalAftDisc over a pre-tax base.
            // Example: free total 50, final total 1100, tax total 150 give a ratio of 50/1000; a
            // row with TotalAftDisc 200 receives 10.
            lessFinalIndTaxAmt = GeneralClass.SwilConvert.Round(TotalLessFreeProdAmt == 0.00M ? 0.00M : (TotalLessFreeProdAmt / (totalFinalAmt + TotalLessFreeProdAmt - TotalTaxAmt)) * TotalAftDisc);

            // For a free-goods-only row, the gross comes from the free-product gross computed
            // earlier, not from the stored GrossAmt.
            if (Qty == 0 && FreeQty > 0 && Rate > 0)
                GrossAmt = GrossAmtOfFreeProd;

            // Excise is added unless ExciseType is 'I' or 'P'. Tax is added only when taxes go
            // into the purchase rate and the tax is not marked ForVAT. Every deduction in the
            // subtracted group is included only when its own global flag is on.
            RealNetRate = GrossAmt + (ExciseType != 'I' && ExciseType != 'P' ? ExciseAmt : 0.00M)
                    + (gblboolAddFreightInPurRate ? freightAmtPerInv : 0.00M)
                    + ((gblboolAddTaxInPurRate && !forVat) ? TaxAmt : 0.00M)
                    - ((gblboolAddSchemeDiscInPurRate ? SchemeDiscAmt : 0.00M)
                    + (gblboolAddTradeDiscInPurRate ? TradeDiscAmt : 0.00M)
                    + (gblboolAddLotDiscInPurRate ? LotDisc : 0.00M)
                    + (gblboolAddCashDiscInPurRate ? cashDiscAmt : 0.00M)
                    + (gblboolAddFreeProdInPurRate ? lessFinalIndTaxAmt : 0.00M)
                    + (gblboolAddFutureSchemeInPurRate ? FutureScheme : 0.00M));

            decimal PurchaseRate = 0.00M;
            // For a free-goods-only row, when free quantity is not counted into the rate, the
            // whole amount is divided by the converted FreeQty with no unit conversion and no
            // rounding.
            if (Qty == 0 && FreeQty > 0 && !gblboolAddFreeQtyInPurRate)
                PurchaseRate = RealNetRate / FreeQty;
            else
            {
                // Free quantity joins the divisor only when gblboolAddFreeQtyInPurRate is set.
                // With a zero or negative total, PurchaseRate stays 0.
                decimal TotalQty = Qty + (gblboolAddFreeQtyInPurRate ? FreeQty : 0);
                if (TotalQty > 0)
                {
                    // Converts the per-quantity amount into the rate unit. Example: RealNetRate
                    // 1200, TotalQty 10, ProdConv1 12. RateUnit '1' with QtyUnit '2' gives 1440,
                    // and RateUnit '2' with QtyUnit '1' gives 10. Rate units '3', '4', '6' and '8'
                    // also multiply by RateFactor, while '5', '7' and '9' divide by
                    // ProdConv1/RateFactor. Any other pairing leaves 0.
                    if (RateUnit == QtyUnit)
                    {
                        PurchaseRate = GeneralClass.SwilConvert.Round(RealNetRate / TotalQty);
                    }
                    else if (RateUnit == '1' && QtyUnit == '2')
                    {
                        PurchaseRate = GeneralClass.SwilConvert.Round(RealNetRate / TotalQty * ProdConv1);
                    }
                    else if (RateUnit == '2' && QtyUnit == '1')
                    {
                        PurchaseRate = GeneralClass.SwilConvert.Round(RealNetRate / TotalQty / ProdConv1);
                    }
                    else if ((RateUnit == '3' || RateUnit == '4' || RateUnit == '6' || RateUnit == '8') && QtyUnit == '1')
                    {
                        PurchaseRate = GeneralClass.SwilConvert.Round(RealNetRate / TotalQty * RateFactor);
                    }
                    else if ((RateUnit == '3' || RateUnit == '4' || RateUnit == '6' || RateUnit == '8') && QtyUnit == '2')
                    {
                        PurchaseRate = GeneralClass.SwilConvert.Round(RealNetRate / TotalQty * ProdConv1 * RateFactor);
                    }
                    else if ((RateUnit == '5' || RateUnit == '7' || RateUnit == '9') && QtyUnit == '1')
                    {
                        PurchaseRate = GeneralClass.SwilConvert.Round(RealNetRate / TotalQty / (ProdConv1 / RateFactor));
                    }
                    else if ((RateUnit == '5' || RateUnit == '7' || RateUnit == '9') && QtyUnit == '2')
                    {
                        PurchaseRate = GeneralClass.SwilConvert.Round(RealNetRate / TotalQty * ProdConv1 / (ProdConv1 / RateFactor));
                    }
                }
            }
            // Written through the column indexer. blCalculateSalesRate and
            // blCalculateTradeDistRate read this CostRate, so this method must run before them for
            // the same row.
            drInvDtl["CostRate"] = PurchaseRate;
            return PurchaseRate;
        }

        /// <summary>
        /// Derives the sale rate from the row's SaleRateCalcMethod ("P", "I", "D", "M" or "V") and
        /// from CallingColumn, which names the edited column. The steps are: update the MRP for
        /// "M"/"V", compute the tax-stripped SaleRateOnMRP, choose and round the sale rate, and cap
        /// it by the MRP. It then writes back the rate fields and NetSalesRate, updates the MRP for
        /// the other methods, refreshes the trade and distribution rates, and stores the margins.
        /// </summary>
        public void blCalculateSalesRate(drDetail drInvoice, bool PurRateFlag, string CallingColumn = "")
        {
            string SaleRateCalcMethod = drInvoice.SaleRateCalcMethod;
            decimal DiscountPer = drInvoice.DiscountPer;
            string DiscountOn = drInvoice.DiscountOn;
            decimal MarginPer = drInvoice.MarginPer;
            string MarginOn = drInvoice.MarginOn;
            long FKSaleTaxID = drInvoice.FKSaleTaxID;
            decimal SaleTaxRate = drInvoice.SaleTaxRate;
            decimal MRP = drInvoice.MRP;
            char MRPUnit = drInvoice.MRPUnit;
            decimal Qty = drInvoice.Qty;
            char QtyUnit = drInvoice.QtyUnit;
            decimal FreeQty = drInvoice.FreeQty;
            char FreeQtyUnit = drInvoice.FreeQtyUnit;
            decimal ProdConv1 = drInvoice.ProdConv1;
            decimal TaxAmt = drInvoice.TaxAmt;
            decimal CostRate = drInvoice.CostRate;

            decimal SaleRateOnMRP = 0.00M, VendorMarginCalc = 0.00M, CustomerMarginCalc = 0.00M, MRPMarginCalc = 0.00M;
            decimal MarginAmt = 0.00M, DiscountOnAmt = 0.00M, DiscountAmt = 0.00M;
            decimal VATAmt = 0.00M, ICAmt = 0.00M;
            decimal SCRate = 0.00M;
            decimal AdSCRate = 0.00M;
            decimal SCAmt = 0.00M;
            decimal AdSCAmt = 0.00M;
            decimal SCOnAmt = 0.00M;
            decimal AdSCOnAmt = 0.00M;
            decimal TaxPer = 0.00M;
            decimal ICRate = 0.00M;
            #region Tax Amts.
            decimal TaxableAmt = 0.00M;
            bool TaxOnMRP = false;
            bool TaxOnFG = false;
            string TaxCode = "";
            decimal SalesTaxAmt = 0.00M;
            #endregion Tax Amt.


            decimal TempSaleRate = 0.00M, VATRate = 0.00M;
            int RateFactor = 1;
            int MRPFactor = 1;
            char RateUnit = '1';
            bool forVat = drInvoice.TaxForVat;
            // Removes the per-unit tax from the cost when tax was added into the purchase rate.
            // Example: CostRate 110, TaxAmt 100, TotalQty 10 give 100. When the quantity is zero,
            // the cost is used as it is.
            decimal TotalQty = gblboolAddFreeQtyInPurRate ? drInvoice.TotalQty : drInvoice.TotQty;
            decimal CostWithoutTaxAmt = CostRate - ((gblboolAddTaxInPurRate && !forVat && TotalQty > 0) ? TaxAmt / TotalQty : 0);

            // Same Color prefix parsing as in blCalculateNetPurRate. In addition, when Color is
            // longer than 31 characters, the text from position 32 onward is parsed as MRPFactor.
            if (drInvoice.Color.Length > 11 && drInvoice.Color.Substring(0, 11) == "RateFactor:")
            {
                RateFactor = GeneralClass.SwilConvert.ToInt32(drInvoice.Color.Substring(11, Math.Min(drInvoice.Color.Length - 11, 9)));
                if (drInvoice.Color.Length > 31)
                    MRPFactor = GeneralClass.SwilConvert.ToInt32(drInvoice.Color.Substring(32));
            }

            // When PurRateFlag is true, the row's PurchaseRate and its unit are the base.
            // Otherwise the entered Rate and RateUnit are used, which is what every caller here
            // passes.
            if (PurRateFlag)
            {
                TempSaleRate = drInvoice.PurchaseRate;
                RateUnit = drInvoice.PurchaseRateUnit;
            }
            else
            {
                TempSaleRate = drInvoice.Rate;
                RateUnit = drInvoice.RateUnit;
            }

            // For "M"/"V" the MRP is recalculated before the MRP-based figures, so SaleRateOnMRP
            // uses the new MRP. This is skipped when the user just edited the MRP.
            if (CallingColumn != "MRP")
            {
                if (SaleRateCalcMethod == "M" || SaleRateCalcMethod == "V")
                {
                    drInvoice.MRP
                        = blCalculateMRP(drInvoice,
                                            MRPFactor,
                                            CostWithoutTaxAmt,
                                            TempSaleRate,
                                            RateUnit,
                                            MRPUnit,
                                            ProdConv1,
                                            RateFactor);
                    MRP = drInvoice.MRP;
                }
            }

            // Fills SaleRateOnMRP and VATAmt and reuses the local tax outputs. VATAmt is used
            // later in the inclusive-tax cap and in the trade/distribution rates.
            blCalculateSaleRateOnMRP(drInvoice,
                                        FKSaleTaxID, 
                                        SaleTaxRate, 
                                        MRP, 
                                        MRPUnit,
                                        ref SaleRateOnMRP,
                                        ref VATAmt,
                                        ref ICAmt,
                                        ref SCRate,
                                        ref AdSCRate,
                                        ref SCAmt,
                                        ref AdSCAmt,
                                        ref SCOnAmt,
                                        ref AdSCOnAmt,
                                        ref TaxableAmt,
                                        ref TaxPer,
                                        ref ICRate,
                                        ref TaxOnMRP,
                                        ref TaxOnFG,
                                        ref TaxCode,
                                        ref SalesTaxAmt);

            decimal temPSaleRate = 0;
            // Editing NetSaleRate under "I" works back to SaleRate. The rate is kept as it is when
            // rates include tax, the tax on the MRP is subtracted when the sale tax is on MRP, and
            // otherwise the tax is divided out. Example: 118 at 18% gives 100.
            if (CallingColumn == "NetSaleRate" && SaleRateCalcMethod == "I")
            {
                if (gblboolRateInclusiveTax)
                    drInvoice.SaleRate = drInvoice.NetSalesRate;
                else if (drInvoice.SaleTaxOnMRP)
                    drInvoice.SaleRate = GeneralClass.SwilConvert.Round(drInvoice.NetSalesRate - MRP * SaleTaxRate / 100);
                else
                    drInvoice.SaleRate = GeneralClass.SwilConvert.Round((100 / (100 + SaleTaxRate)) * drInvoice.NetSalesRate);
            }
            else if (CallingColumn == "SaleRate")
                temPSaleRate = drInvoice.SaleRate;
            else if (SaleRateCalcMethod == "P" || SaleRateCalcMethod == "I")
            {
                // For "P"/"I" after an MRP edit, the product's sale rate is scaled to the new MRP.
                // Example: ProdSaleRate 80, ProdMRP 100, MRP 120 give 96.
                if (drInvoice.ProdMRP > 0 && CallingColumn == "MRP")
                    drInvoice.SaleRate = drInvoice.ProdSaleRate / drInvoice.ProdMRP * drInvoice.MRP;
                // Under "I", a row with an MRP but no sale rate defaults to the MRP. The tax is
                // stripped unless rates include tax. Example: MRP 118 at 18% gives 100.
                if (SaleRateCalcMethod == "I" && drInvoice.MRP > 0 && drInvoice.SaleRate == 0)
                    drInvoice.SaleRate
                        = gblboolRateInclusiveTax
                        ? drInvoice.MRP
                        : (GeneralClass.SwilConvert.Round(drInvoice.MRP * (100 / (100 + SaleTaxRate))));
            }
            else if (SaleRateCalcMethod == "D")
            {
                // Picks the base for the margin. "S" takes the margin out of the cost as a
                // markdown, "M" uses the MRP, and "N" or any other value uses the tax-free cost.
                // Example with cost 100 and 25%: "N" gives 100+25=125, and "S" gives a base of 80,
                // a margin of 20 and a rate of 120.
                if (MarginOn == "N")
                    VATRate = CostWithoutTaxAmt;
                else if (MarginOn == "S")
                    VATRate = 100 / (100 + MarginPer) * CostWithoutTaxAmt;
                else if (MarginOn == "M")
                    VATRate = MRP;
                else
                    VATRate = CostWithoutTaxAmt;
                    
                MarginAmt = GeneralClass.SwilConvert.Round(VATRate * MarginPer / 100);
                temPSaleRate = CostWithoutTaxAmt + MarginAmt;
                // The marked-up cost is in the purchase rate unit. It is adjusted in place by
                // objblGeneral.ConvertRate with the rate and MRP units, ProdConv1 and both
                // factors, and it is then taxed on the sale tax when rates include tax.
                objblGeneral.ConvertRate(RateUnit, MRPUnit, ProdConv1, RateFactor, MRPFactor, ref temPSaleRate);
                if (gblboolRateInclusiveTax)
                    temPSaleRate +=
                        objblTax.blCalculateTaxAmt(
                            drInvoice.FKSaleTaxID,
                            drInvoice.FKProdID,
                            drInvoice.AddLT,
                            MRP,
                            MRPUnit,
                            temPSaleRate,
                            MRPUnit,
                            1,
                            MRPUnit,
                            0,
                            MRPUnit,
                            ProdConv1,
                            temPSaleRate,
                            temPSaleRate,
                            ref ICAmt,
                            ref SalesTaxAmt,
                            ref TaxableAmt,
                            ref TaxPer,
                            ref ICRate,
                            ref SCRate,
                            ref AdSCRate,
                            ref TaxOnMRP,
                            ref TaxOnFG,
                            ref TaxCode,
                            'S',
                            ref SCAmt,
                            ref AdSCAmt,
                            ref SCOnAmt,
                            ref AdSCOnAmt);
            }
            else if (SaleRateCalcMethod == "M" || SaleRateCalcMethod == "V")
            {
                // When there is no MRP, the product's sale rate is scaled by how this purchase
                // rate compares with the product's purchase rate. Example: ProdSaleRate 150,
                // ProdPurchaseRate 100, rate 120 give 180.
                if (MRP == 0.00M && drInvoice.ProdPurchaseRate > 0)
                {
                    temPSaleRate = drInvoice.ProdSaleRate / drInvoice.ProdPurchaseRate * TempSaleRate;
                }
                else
                {
                    // Starts from the full MRP when rates include tax or the method is "V", and
                    // otherwise from the tax-stripped SaleRateOnMRP.
                    if (gblboolRateInclusiveTax || SaleRateCalcMethod == "V")
                        temPSaleRate = MRP;
                    else
                        temPSaleRate = SaleRateOnMRP;
                    // Sets the base for the discount. "D" takes the discount out of the rate as a
                    // markdown, "S" uses the rate, "M" uses MRP minus cost, and any other value
                    // leaves 0, so no discount applies. Example with "D", rate 110 and 10%: base
                    // 100, discount 10, rate 100.
                    if (DiscountOn == "D")
                        DiscountOnAmt = GeneralClass.SwilConvert.Round((100 / (100 + DiscountPer)) * temPSaleRate);
                    else if (DiscountOn == "S")
                        DiscountOnAmt = temPSaleRate;
                    else if (DiscountOn == "M")
                        DiscountOnAmt = MRP - CostRate;
                        
                    DiscountAmt = GeneralClass.SwilConvert.Round(DiscountOnAmt * DiscountPer / 100);
                    if(DiscountAmt>0)
                        temPSaleRate -= DiscountAmt;
                }
            }
            // Computed methods are rounded with the row's SaleRateCalcRound setting. For "P"/"I"
            // the result is whatever SaleRate now holds, so values set in the branches above carry
            // through.
            if(SaleRateCalcMethod=="D" || SaleRateCalcMethod == "M" || SaleRateCalcMethod == "V")
                temPSaleRate = objblGeneral.RoundAmount(temPSaleRate, drInvoice.SaleRateCalcRound);
            else
                temPSaleRate = drInvoice.SaleRate;

            // Except under "V", the sale rate never exceeds the MRP-based rate, with tax added on
            // when rates include tax. Example: SaleRateOnMRP 84.75 and VATAmt 15.25 cap an
            // inclusive rate at 100.
            if (SaleRateCalcMethod != "V" && SaleRateOnMRP > 0)
            {
                if (!gblboolRateInclusiveTax && temPSaleRate > SaleRateOnMRP)
                    temPSaleRate = SaleRateOnMRP;
                else if (gblboolRateInclusiveTax && temPSaleRate > SaleRateOnMRP + VATAmt)
                    temPSaleRate = SaleRateOnMRP + VATAmt;
            }

            // Locals that the chosen branch did not set are still 0 here. For example, MarginAmt
            // stays 0 unless the method is "D", so the stored margin and discount fields are
            // cleared rather than left stale.
            drInvoice.SaleTaxRate = SaleTaxRate;
            drInvoice.SaleRateOnMRP = SaleRateOnMRP;
            drInvoice.MarginOn = MarginOn;
            drInvoice.MarginPer = MarginPer;
            drInvoice.MarginOnAmt = VATRate;
            drInvoice.MarginAmt = MarginAmt;
            drInvoice.DiscountOn = DiscountOn;
            drInvoice.DiscountPer = DiscountPer;
            drInvoice.DiscountOnAmt = DiscountOnAmt;
            drInvoice.DiscountAmt = DiscountAmt;
            drInvoice.SaleRate = GeneralClass.SwilConvert.Round(temPSaleRate);
            drInvoice.SuggestedRate = GeneralClass.SwilConvert.Round(temPSaleRate);
            // When rates include tax, NetSalesRate equals the sale rate. Otherwise the tax on the
            // final SaleRate is added.
            if (gblboolRateInclusiveTax)
                drInvoice.NetSalesRate = GeneralClass.SwilConvert.Round(temPSaleRate);
            else
            {
                decimal VAT = objblTax.blCalculateTaxAmt(
                            FKSaleTaxID, 
                            drInvoice.FKProdID,
                            drInvoice.AddLT,  
                            MRP, 
                            MRPUnit, 
                            drInvoice.SaleRate, 
                            MRPUnit,
                            1, 
                            MRPUnit, 
                            0,
                            MRPUnit,
                            drInvoice.ProdConv1,
                            drInvoice.SaleRate,
                            drInvoice.SaleRate,
                            ref ICAmt,
                            ref SalesTaxAmt,
                            ref TaxableAmt,
                            ref TaxPer,
                            ref ICRate,
                            ref SCRate,
                            ref AdSCRate,
                            ref TaxOnMRP,
                            ref TaxOnFG,
                            ref TaxCode,
                            'S',
                            ref SCAmt,
                            ref AdSCAmt,
                            ref SCOnAmt,
                            ref AdSCOnAmt);
                drInvoice.NetSalesRate = GeneralClass.SwilConvert.Round(temPSaleRate + VAT);
            }

            // Methods other than "M"/"V" get their MRP refreshed only now, after the sale rate is
            // settled. This is not done when the MRP itself was edited.
            if (CallingColumn != "MRP" && SaleRateCalcMethod != "M" && SaleRateCalcMethod != "V")
            {
                drInvoice.MRP
                    = blCalculateMRP(drInvoice, 
                                        MRPFactor, 
                                        CostWithoutTaxAmt, 
                                        TempSaleRate, 
                                        RateUnit, 
                                        MRPUnit,
                                        ProdConv1,
                                        RateFactor);
            }
            // The trade rate is recomputed when the product was just chosen or the rate is
            // cost-based. It is also recomputed when the edited column, or the "D" method, touches
            // the base the trade rate is set on.
            if (gblboolTradeRate)
            {
                if (CallingColumn == "NameToDisplay"
                        || drInvoice.TradeRateOn == "C"
                        || (
                            (drInvoice.TradeRateOn == "P" && CallingColumn == "Rate")
                            || (drInvoice.TradeRateOn == "M" && CallingColumn == "MRP")
                            || (drInvoice.TradeRateOn == "S" && CallingColumn == "SaleRate")
                            || (drInvoice.TradeRateOn == "S" && drInvoice.SaleRateCalcMethod == "D")
                            || ((drInvoice.TradeRateOn == "S" && (drInvoice.SaleRateCalcMethod == "M" || SaleRateCalcMethod == "V")) && CallingColumn == "MRP")
                            )
                    )
                {
                    blCalculateTradeDistRate(drInvoice,
                                            true,
                                            MRPFactor,
                                            CostRate,
                                            TaxAmt,
                                            TempSaleRate,
                                            MRP,
                                            VATAmt,
                                            RateUnit,
                                            MRPUnit,
                                            ProdConv1,
                                            RateFactor);
                }
            }
            // The distribution rate is recomputed under the same conditions as the trade rate,
            // using the DistRateOn setting.
            if (gblboolDistributionRate)
            {
                if (CallingColumn == "NameToDisplay"
                        || drInvoice.DistRateOn == "C"
                        || (
                            (drInvoice.DistRateOn == "P" && CallingColumn == "Rate")
                            || (drInvoice.DistRateOn == "M" && CallingColumn == "MRP")
                            || (drInvoice.DistRateOn == "S" && CallingColumn == "SaleRate")
                            || (drInvoice.DistRateOn == "S" && drInvoice.SaleRateCalcMethod == "D")
                            || ((drInvoice.DistRateOn == "S" && (drInvoice.SaleRateCalcMethod == "M" || SaleRateCalcMethod == "V")) && CallingColumn == "MRP")
                            )
                    )
                {
                    blCalculateTradeDistRate(drInvoice,
                                            false,
                                            MRPFactor,
                                            CostRate,
                                            TaxAmt,
                                            TempSaleRate,
                                            MRP,
                                            VATAmt,
                                            RateUnit,
                                            MRPUnit,
                                            ProdConv1,
                                            RateFactor);
                }
            }
            // The selling rate passed in has the tax removed when rates include it. Example: 118
            // at 18% has 118×18/118 = 18 removed, giving 100. The cost side is the tax-free cost.
            blMarginCalculation(
                temPSaleRate - (gblboolRateInclusiveTax ? temPSaleRate * (SaleTaxRate / (100 + SaleTaxRate)) : 0),
                MRPUnit, RateUnit, ProdConv1, CostWithoutTaxAmt, SaleRateOnMRP, ref VendorMarginCalc, ref CustomerMarginCalc,
                                    MRPFactor, RateFactor, drInvoice.MRP, ref MRPMarginCalc);
            drInvoice.VendorMargin = VendorMarginCalc;
            drInvoice.CustomerMargin = CustomerMarginCalc;
            drInvoice.MRPMargin = MRPMarginCalc;
        }

        /// <summary>
        /// Treats the MRP as tax-inclusive. The tax-exclusive base MRP×100/(100+rate) is passed to
        /// blCalculateTaxAmt as the rate and amounts, and the returned tax is taken off the MRP.
        /// Example: MRP 118 at 18% gives a base of 100; if the tax returned is 18, SaleRateOnMRP is
        /// 100. All the ref tax outputs are overwritten.
        /// </summary>
        public void blCalculateSaleRateOnMRP(drDetail drInvoice, 
                                    long TaxID,
                                    decimal SalesTaxRate, 
                                    decimal MRP, 
                                    char MRPUnit,
                                    ref decimal SaleRateOnMRP,
                                    ref decimal VATAmt,
                                    ref decimal ICAmt,
                                    ref decimal SCRate,
                                    ref decimal AdSCRate,
                                    ref decimal SCAmt,
                                    ref decimal AdSCAmt,
                                    ref decimal SCOnAmt,
                                    ref decimal AdSCOnAmt,
                                    ref decimal TaxableAmt,
                                    ref decimal TaxPer,
                                    ref decimal ICRate,
                                    ref bool TaxOnMRP,
                                    ref bool TaxOnFG,
                                    ref string TaxCode,
                                    ref decimal SalesTaxAmt)
        {
            VATAmt = objblTax.blCalculateTaxAmt(
                                                    TaxID,
                                                    drInvoice.FKProdID,
                                                    drInvoice.AddLT,  
                                                    MRP, 
                                                    MRPUnit,
                                                    GeneralClass.SwilConvert.Round((100 / (100 + SalesTaxRate)) * MRP), 
                                                    MRPUnit,
                                                    1, 
                                                    MRPUnit, 
                                                    0,
                                                    MRPUnit, 
                                                    drInvoice.ProdConv1,
                                                    GeneralClass.SwilConvert.Round((100 / (100 + SalesTaxRate)) * MRP), 
                                                    GeneralClass.SwilConvert.Round((100 / (100 + SalesTaxRate)) * MRP), 
                                                    ref ICAmt, 
                                                    ref SalesTaxAmt, 
                                                    ref TaxableAmt, 
                                                    ref TaxPer, 
                                                    ref ICRate, 
                                                    ref SCRate, 
                                                    ref AdSCRate,
                                                    ref TaxOnMRP,
                                                    ref TaxOnFG,
                                                    ref TaxCode,
                                                    'S',
                                                    ref SCAmt,
                                                    ref AdSCAmt,
                                                    ref SCOnAmt,
                                                    ref AdSCOnAmt);

            SaleRateOnMRP = MRP - VATAmt;
        }

        /// <summary>
        /// Shared by the trade rate (IsTradeRate true) and the distribution rate. The method reads
        /// that rate's base, margin and round-off from the row, applies the margin, converts and
        /// taxes cost- or purchase-based values, rounds, and stores the result. When RateOn is
        /// empty, nothing changes.
        /// </summary>
        private void blCalculateTradeDistRate(drDetail drInvDtl,
                                            bool IsTradeRate,
                                            int MRPFactor,
                                            decimal CostRate,
                                            decimal TaxAmt,
                                            decimal PurchaseRate,
                                            decimal MRP,
                                            decimal VATAmt,
                                            char RateUnit,
                                            char MRPUnit,
                                            decimal ProdConv1,
                                            int RateFactor)
        {
            bool forVat = false;

            #region Tax Amts.
            decimal ICAmt = 0;
            decimal SCRate = 0;
            decimal AdSCRate = 0;
            decimal SCAmt = 0;
            decimal AdSCAmt = 0;
            decimal SCOnAmt = 0;
            decimal AdSCOnAmt = 0;
            decimal SalesTaxAmt = 0;
            decimal TaxableAmt = 0; decimal ICRate = 0;
            decimal TaxPer = 0.00M;
            bool TaxOnMRP = false;
            bool TaxOnFG = false;
            string TaxCode = "";
            #endregion Tax Amt.

            string RateOn;
            decimal TradeDistMargin, TradeDistRoundoff, TradeDistRate;

            // Same choice of quantity as in blCalculateSalesRate, so the tax removed from the cost
            // per unit matches.
            decimal TotalQty = gblboolAddFreeQtyInPurRate ? drInvDtl.TotalQty : drInvDtl.TotQty;

            if (IsTradeRate)
            {
                RateOn = drInvDtl.TradeRateOn;
                TradeDistMargin = drInvDtl.TradeRateMargin;
                TradeDistRoundoff = drInvDtl.TradeRateRoundoff;
                TradeDistRate = drInvDtl.TradeRate;
            }
            else
            {
                RateOn = drInvDtl.DistRateOn;
                TradeDistMargin = drInvDtl.DistRateMargin;
                TradeDistRoundoff = drInvDtl.DistRateRoundOff;
                TradeDistRate = drInvDtl.DistributionRate;
            }

            if (RateOn != string.Empty)
            {
                forVat = drInvDtl.TaxForVat;
                // The base is set by RateOn: "C" is the tax-free cost, "P" is the purchase rate
                // passed in (the row's Rate here), "M" is the MRP minus its tax unless rates
                // include tax, and "S" is the current SaleRate. Any other value keeps the stored
                // rate as the base.
                if (RateOn == "C")
                {
                    TradeDistRate = CostRate - ((gblboolAddTaxInPurRate && !forVat && TotalQty > 0) ? TaxAmt / TotalQty : 0);
                }
                else if (RateOn == "P")
                {
                    TradeDistRate = PurchaseRate;
                }
                else if (RateOn == "M")
                {
                    TradeDistRate = MRP - (gblboolRateInclusiveTax ? 0 : VATAmt);
                }
                else if (RateOn == "S")
                    TradeDistRate = drInvDtl.SaleRate;


                // Adds the margin percentage. Example: base 100 with margin 10 gives 110.
                TradeDistRate += ((TradeDistRate * TradeDistMargin) / 100);

                // Only cost- and purchase-based values are in the purchase rate unit, so only they
                // are unit-converted and given sale tax when rates include tax.
                if (RateOn == "P" || RateOn == "C")
                {
                    objblGeneral.ConvertRate(RateUnit, MRPUnit, ProdConv1, RateFactor, MRPFactor, ref TradeDistRate);
                    if (gblboolRateInclusiveTax)
                        TradeDistRate +=
                            objblTax.blCalculateTaxAmt(
                                drInvDtl.FKSaleTaxID,
                                drInvDtl.FKProdID,
                                drInvDtl.AddLT,
                                MRP,
                                MRPUnit,
                                TradeDistRate,
                                MRPUnit,
                                1,
                                MRPUnit,
                                0,
                                MRPUnit,
                                ProdConv1,
                                TradeDistRate,
                                TradeDistRate,
                                ref ICAmt,
                                ref SalesTaxAmt,
                                ref TaxableAmt,
                                ref TaxPer,
                                ref ICRate,
                                ref SCRate,
                                ref AdSCRate,
                                ref TaxOnMRP,
                                ref TaxOnFG,
                                ref TaxCode,
                                'S',
                                ref SCAmt,
                                ref AdSCAmt,
                                ref SCOnAmt,
                                ref AdSCOnAmt);
                }

                // Rounded with the row's own round-off. Each rate is written only when its global
                // feature flag is on.
                TradeDistRate = objblGeneral.RoundAmount(TradeDistRate, TradeDistRoundoff);
                if (IsTradeRate && gblboolTradeRate)
                    drInvDtl.TradeRate = GeneralClass.SwilConvert.Round(TradeDistRate);
                else if (gblboolDistributionRate)
                    drInvDtl.DistributionRate = GeneralClass.SwilConvert.Round(TradeDistRate);
            }
        }

        /// <summary>
        /// Works out three percentages from a tax-free selling rate and a net purchase rate. The
        /// purchase rate is adjusted by objblGeneral.ConvertRate into the selling unit. Example:
        /// selling 100, net 80, MRP 125 and SaleRateOnMRP 110 give a vendor margin of 20.00, an MRP
        /// margin of 36.00 and a customer margin of 9.09. Each result is rounded to two places,
        /// midpoint away from zero.
        /// </summary>
        public void blMarginCalculation(decimal netSellingRate, char MRPUnit, char RateUnit, decimal ProdConv1,
                                        decimal netPurRate, decimal SaleRateOnMRP,
                                        ref decimal vendorMarginCalc,
                                        ref decimal customerMarginCalc, int MRPFactor, int RateFactor, decimal MRP,
                                        ref decimal mrpMarginCalc)
        {
            decimal temp;
            temp = GeneralClass.SwilConvert.Round(netSellingRate);
            decimal net = GeneralClass.SwilConvert.Round(netPurRate);
            // When there is no positive selling rate, all three margins are zero. The same holds
            // for each denominator that is zero or negative.
            if (netSellingRate > 0)
            {
                objblGeneral.ConvertRate(RateUnit, MRPUnit, ProdConv1, RateFactor, MRPFactor, ref net);
                if (temp > 0)
                    vendorMarginCalc = Math.Round(((temp - net) / (temp)) * 100, 2, MidpointRounding.AwayFromZero);
                else
                    vendorMarginCalc = 0;

                if (MRP > 0)
                    mrpMarginCalc = Math.Round(((MRP - net) / (MRP)) * 100, 2, MidpointRounding.AwayFromZero);
                else
                    mrpMarginCalc = 0;
                
                // The customer margin compares the MRP-based rate with the selling rate rounded to
                // the global amount precision, not with the purchase cost.
                if (SaleRateOnMRP > 0)
                    customerMarginCalc = Math.Round(((SaleRateOnMRP - Math.Round(netSellingRate, gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero)) / SaleRateOnMRP) * 100, 2, MidpointRounding.AwayFromZero);
                else
                    customerMarginCalc = 0;
            }
            else
            {
                vendorMarginCalc = 0;
                customerMarginCalc = 0;
                mrpMarginCalc = 0;
            }
        }

        /// <summary>
        /// Loads every "PINV" and then every "PGRN" transaction in the date range through blGetData
        /// and recomputes each line's cost with that transaction's cash discount and freight. It
        /// collects product, lot and cost into a LotDtl table and sends it as XML to
        /// uspUpdateCostRate. Unlike blCalculateRates, no row is filtered out, so rows with
        /// ModeForm 2 or no product are sent too.
        /// </summary>
        public void blUpdateNetCostRate(DateTime FromDate, DateTime ToDate)
        {
            DataSet dsReturn = blGetIDList(
                                new string[] { "TranAlias", "FromDate", "ToDate", "PartyName", "PartyID", "SeriesID", "FromNo", "ToNo", "FKUserID" },
                                new object[] { "PINV", FromDate, ToDate, "", null, null, null, null, gblstrUserID });

            DataSet dsLotDtl = new DataSet();
            // The table is named "LotDtl" and belongs to a dataset, so GetXml below wraps the rows
            // in elements with that name.
            DataTable dtCostRate = new DataTable("LotDtl");
            dtCostRate.Columns.Add("FKProdID", typeof(long));
            dtCostRate.Columns.Add("FKLotID", typeof(long));
            dtCostRate.Columns.Add("CostRate", typeof(decimal));
            dsLotDtl.Tables.Add(dtCostRate);

            // With no result table, the pass is skipped, and the "PGRN" pass still runs.
            if (dsReturn.Tables.Count > 0)
            {
                foreach (DataRow dr in dsReturn.Tables[0].Rows)
                {
                    // Each load goes into dsInvoice, and blCalculateNetPurRate also writes
                    // CostRate into the loaded rows while computing the value collected here.
                    blGetData(GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["ID"]));
                    decimal FreightAmt = (dsInvoice.Transaction[0].FreightType == "FOB_To_Pay" || dsInvoice.Transaction[0].FreightType == "FOB_Paid(Add)") ? dsInvoice.Transaction[0].FreightAmt : 0.00M;
                    foreach (drDetail Row in dsInvoice.Detail.Rows)
                    {
                        blCalculateFreeProductAmt(Row);
                        decimal RealNetRate = blCalculateNetPurRate(Row, dsInvoice.Transaction[0].CashDiscAmt, FreightAmt);
                        DataRow drNew = dtCostRate.NewRow();
                        drNew["FKProdID"] = Row.FKProdID;
                        drNew["FKLotID"] = Row.FKLotID;
                        drNew["CostRate"] = RealNetRate;
                        dtCostRate.Rows.Add(drNew);
                    }
                }
            }

            // Second pass, with the same filters and handling, for "PGRN" transactions.
            dsReturn = blGetIDList(
                                new string[] { "TranAlias", "FromDate", "ToDate", "PartyName", "PartyID", "SeriesID", "FromNo", "ToNo", "FKUserID" },
                                new object[] { "PGRN", FromDate, ToDate, "", null, null, null, null, gblstrUserID });
            
            if (dsReturn.Tables.Count > 0)
            {
                foreach (DataRow dr in dsReturn.Tables[0].Rows)
                {
                    blGetData(GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["ID"]));
                    decimal FreightAmt = (dsInvoice.Transaction[0].FreightType == "FOB_To_Pay" || dsInvoice.Transaction[0].FreightType == "FOB_Paid(Add)") ? dsInvoice.Transaction[0].FreightAmt : 0.00M;
                    foreach (drDetail Row in dsInvoice.Detail.Rows)
                    {
                        blCalculateFreeProductAmt(Row);
                        // The GRN pass reads CashDiscAmt, as the invoice pass does.
                        decimal RealNetRate = blCalculateNetPurRate(Row, dsInvoice.Transaction[0].CashDiscAmt, FreightAmt);
                        DataRow drNew = dtCostRate.NewRow();
                        drNew["FKProdID"] = Row.FKProdID;
                        drNew["FKLotID"] = Row.FKLotID;
                        drNew["CostRate"] = RealNetRate;
                        dtCostRate.Rows.Add(drNew);
                    }
                }
            }
            // The procedure is called only when at least one line was collected, so an empty range
            // makes no database call.
            if (dtCostRate.Rows.Count > 0)
                SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdateCostRate"
                                                            , new string[] { "AddData" }
                                                            , new object[] { dsLotDtl.GetXml() });
        }
        #endregion "PROCEDURES/FUNCTIONS REGION"

        #region "Common Procedures/Functions Region"
        /// <summary>
        /// Save the data.
        /// </summary>
        /// <returns>True on sucess otherwise false.</returns>
        public override long blSaveData(bool GenerateNewLotNo)
        {
            // Prepares the header before the inherited save. For "PINV"/"PPSL" with pending
            // orders, SetAutoOrder runs first. When no new lot number is wanted, a GenerateNewLot
            // column is added if missing and set false. It returns the base save result, or 0
            // after the error is reported.
            long FKMemoID;
            long lngReturn, lngRetval;

            try
            {
                bool DraftMode = dsInvoice.Transaction[0].DraftMode;

                FKMemoID = 0;

                if (TranAlias == "PINV" || TranAlias == "PPSL")
                {
                    if (this.dsParty.PendingOrd.Count > 0)
                        SetAutoOrder();
                }
                if (GenerateNewLotNo == false)
                {
                    // The column is added only once, so repeated saves on the same dataset do not
                    // fail on a duplicate column name.
                    if (!dsInvoice.Tables["Transaction"].Columns.Contains("GenerateNewLot"))
                        dsInvoice.Tables["Transaction"].Columns.Add("GenerateNewLot", typeof(bool));
                    dsInvoice.Tables["Transaction"].Rows[0]["GenerateNewLot"] = false;
                }
                // Narration combines the trimmed RefNo with the seventh entry of
                // RefDate.GetDateTimeFormats(). That list depends on the current culture, and
                // hyphens in the entry are replaced by spaces.
                Narration = "Bill No. " + dsInvoice.Transaction[0].RefNo.Trim() + " Dated " + dsInvoice.Transaction[0].RefDate.GetDateTimeFormats()[6].ToString().Replace('-', ' ');
                lngReturn = base.blSaveData(GenerateNewLotNo);
                lngRetval = lngReturn;
                return lngRetval;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blPurchaseInvoice__blSetPurchase");
                return 0;
            }
        }

        /// <summary>
        /// Passes the product, the old and new lot and the location to uspAlreadyPurLotUpdate and
        /// does not check what the procedure returns.
        /// </summary>
        public void blAlreadyPurchasedLotUpdate(long FKProdID, long FKLotIDOld, long FKLocationID, long FKLotIDNew)
        {
            SystemClass.GlobalConnection.ExecuteSPReturn("uspAlreadyPurLotUpdate"
                                                        , new string[] { "FKProdID", "FKLotIDOld", "FKLocationID", "FKLotIDNew" }
                                                        , new object[] { FKProdID, FKLotIDOld, FKLocationID, FKLotIDNew });

        }

        /// <summary>
        /// Returns the procedure's result for the product, batch, colour and MRP. On failure it
        /// reports the error and returns an empty DataSet instead of null.
        /// </summary>
        public DataSet blBatchLastLotDtlGet(long FKProdID, string Batch, string Color, decimal MRP)
        {
            DataSet dsLot = new DataSet();            
            try
            {
                dsLot
                    = SystemClass.GlobalConnection.GetDataSet(
                                                                "uspBatchLastLotDtlGet",
                                                                new string[] { "FKProdID", "Batch", "Color", "MRP" },
                                                                new object[] { FKProdID, Batch, Color, MRP }
                                                              );
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blPurchaseInvoice__blBatchLastInvDtlGet");
            }

            return dsLot;
        }
        /// <summary>
        /// Fetches the pending Order(s) of the specified Vendor
        /// </summary>
        /// <param name="FKVendorID">FKVendorID</param>
        /// <returns>DataSet containing the pending Order(s)</returns>
        public DataSet blGetPendingOrderForMessage(long FKVendorID)
        {
            // Returns the procedure's DataSet for the vendor as it is, with no error handling
            // here.
            return SystemClass.GlobalConnection.GetDataSet("uspGetPurPendingOrderForMessage",
                                                           new string[] { "FKVendorID" },
                                                           new object[] { FKVendorID });
        }
        /// <summary>
        /// True when the procedure returns at least one row in its first table. MainID and
        /// FKSeriesID identify the current invoice for the check. On failure it reports the error
        /// and returns false, the same answer as no duplicate.
        /// </summary>
        public bool blCheckDuplicateVendorInvoice(string VendorInvNo, long VendorID, long FKSeriesID, long InvoiceID, string TranName)
        {
            try
            {
                DataSet dsCheckDup = SystemClass.GlobalConnection.GetDataSet("uspCheckDuplicateVendorInvoice",
                                                                             new string[] { "VendorInvNo", "VendorID", "FKSeriesID", "MainID", "TranName", "FKUserID" },
                                                                             new object[] { VendorInvNo, VendorID, FKSeriesID, InvoiceID, TranName, General.gblstrUserID });

                return dsCheckDup.Tables[0].Rows.Count > 0;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("ProbInDupChk", ex, true, ex.Message, "blPurchaseInvoice__blCheckDuplicateVendorInvoice");
                return false;
            }
        }
        public DataSet blGetCrNote(long intVendorID, long FKSeriesID, long nUID, bool PostInAc)
        {
            // The single table from uspPurInvAdjTrnGet is placed in a new DataSet, so callers get
            // the usual DataSet shape.
            DataSet dsInv = new DataSet();
            dsInv.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspPurInvAdjTrnGet",
                                                       new string[] { "VendorID", "FKSeriesID", "InvoiceID", "PostInAc" },
                                                       new object[] { intVendorID, FKSeriesID, nUID, PostInAc }));

            return dsInv;
        }

        public void blGetAlreadyPurchaseDtl(long FKSeriesID, long nUID)
        {
            // Fills dsInvoice.Detail directly from uspPurInvDtlGet, so the loaded rows go into the
            // shared detail table instead of a separate dataset.
            SystemClass.GlobalConnection.GetDataTable(dsInvoice.Detail,
                                                        "uspPurInvDtlGet",
                                                        new string[] { "FKSeriesID", "MainID" },
                                                        new object[] { FKSeriesID, nUID },
                                                        true);
        }

        public bool blTransferAlPurToOpStock(DataSet dsPurChallan)
        {
            // Returns the result of SetAddDataXML for the dataset passed in.
            return SystemClass.GlobalConnection.SetAddDataXML("uspTransferAlPurToOpStock", dsPurChallan);
        }
        #endregion "COMMON PROCEDURES/FUNCTIONS REGION"

        #region "Sales Rate Update"
        public DataSet blSaleRateUpdGetDtl(DateTime FromDate, DateTime ToDate, string FilterProduct, string FilterLocation)
        {
            // A fresh dsPurchase is used, so the result does not touch the shared dsInvoice.
            dsPurchase dsSalesRateUpd = new dsPurchase();
            
            // Zero for both FKSeriesID and MainID, together with the date range and the product
            // and location filter strings, asks uspPurInvDtlGet for lines across purchases. The
            // rows then go through blSetDetails and blSetMargin, which fills the margin columns.
            SystemClass.GlobalConnection.GetDataTable(dsSalesRateUpd.Detail, "uspPurInvDtlGet",
                                                      new string[] { "FKSeriesID", "MainID", "FromDate", "ToDate"
                                                                    , "ProductFilter","LocationFilter"},
                                                      new object[] { 0, 0, FromDate, ToDate
                                                                    , FilterProduct, FilterLocation}, true);
            blSetDetails(dsSalesRateUpd, "Detail", TranType, false);
            blSetMargin(dsSalesRateUpd);
            return dsSalesRateUpd;            
        }

        public bool blUpdateSaleRate(long ProdId, long LotId, decimal SaleRate, decimal MRP, string Batch, string Color, Int64 Barcode)
        {
		    // Sends the product, lot, new sale rate, MRP, batch, colour and barcode to
		    // uspUpdateSaleRate and returns the result of ExecuteSPReturn.
		    return SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdateSaleRate"
                                                        , new string[] {"ProdId", "LotId", "SaleRate", "MRP", "Batch", "Color", "Barcode" }
                                                        , new object[] { ProdId, LotId,  SaleRate, MRP, Batch, Color, Barcode});
        }
        #endregion

        #region "PURCHASE REPORTING"
        public DataSet blGetPurInvDtl(object FromDate, object ToDate)
        {
            dsPurchase dsSalesRateUpd = new dsPurchase();
            // Same detail procedure, with only the date range passed, and the same setup and
            // margin steps as blSaleRateUpdGetDtl.
            SystemClass.GlobalConnection.GetDataTable(dsSalesRateUpd.Detail, "uspPurInvDtlGet",
                                                        new string[] { "FromDate","ToDate" },
                                                        new object[] { FromDate, ToDate }, true);
            blSetDetails(dsSalesRateUpd, "Detail", TranType, false);
            blSetMargin(dsSalesRateUpd);
            return dsSalesRateUpd;
        }

        /// <summary>
        /// Calculate the Vendor and Customer Margin for Purchase Rate report.
        /// </summary>
        private void blSetMargin(dsPurchase dsSalesRateUpd)
        {
            // These locals are only ref outputs. Each call below overwrites them, so nothing
            // carries from one row to the next.
            decimal mrpMarginCalc = 0;
            decimal vendorMarginCalc = 0;
            decimal customerMarginCalc = 0;
            int RateFactor = 1, MRPFactor = 1;
            decimal SaleRateOnMRP = 0;
            decimal VATAmt = 0;
            decimal ICAmt = 0;
            decimal SCRate = 0;
            decimal AdSCRate = 0;
            decimal SCAmt = 0;
            decimal ExciseOn = 0;
            decimal AdSCAmt = 0;
            decimal AdSCOn = 0;
            decimal TaxableAmt = 0; decimal TaxPer = 0; decimal ICRate = 0;
            bool TaxOnMRP = false;
            bool TaxOnFG = false;
            string TaxCode = "";
            decimal SalesTaxAmt = 0;
            decimal CostWithoutTaxAmt = 0;
            decimal TotalQty = 0;
            // RateFactor and MRPFactor are reset for each row, so a row without a factor
            // prefix uses 1 for both.
            foreach (drDetail dr in dsSalesRateUpd.Detail.Rows)
            {
                RateFactor = 1;
                MRPFactor = 1;
                if (dr.Color.Length > 11 && dr.Color.Substring(0, 11) == "RateFactor:")
                {
                    RateFactor = GeneralClass.SwilConvert.ToInt32(dr.Color.Substring(11, Math.Min(dr.Color.Length - 11, 9)));
                    if (dr.Color.Length > 31)
                        MRPFactor = GeneralClass.SwilConvert.ToInt32(dr.Color.Substring(32));
                }

                // Recomputes SaleRateOnMRP from the row's stored MRP and sale tax. ExciseOn and
                // AdSCOn take the two surcharge base outputs.
                blCalculateSaleRateOnMRP(
                                            dr, 
                                            dr.FKSaleTaxID, 
                                            dr.SaleTaxRate, 
                                            dr.MRP, 
                                            dr.MRPUnit, 
                                            ref SaleRateOnMRP, 
                                            ref VATAmt, 
                                            ref ICAmt, 
                                            ref SCRate, 
                                            ref AdSCRate,
                                            ref SCAmt,
                                            ref AdSCAmt,
                                            ref ExciseOn,
                                            ref AdSCOn,
                                            ref TaxableAmt,
                                            ref TaxPer,
                                            ref ICRate,
                                            ref TaxOnMRP,
                                            ref TaxOnFG,
                                            ref TaxCode,
                                            ref SalesTaxAmt
                                        );
                dr.SaleRateOnMRP = SaleRateOnMRP;
                
                TotalQty = gblboolAddFreeQtyInPurRate ? dr.TotalQty : dr.TotQty;
                // Same tax-free cost and quantity choice as blCalculateSalesRate, so the stored
                // margins match those from a live recalculation.
                CostWithoutTaxAmt = dr.CostRate - ((gblboolAddTaxInPurRate && !dr.TaxForVat && TotalQty > 0) ? dr.TaxAmt / TotalQty : 0);
                // When rates exclude tax, NetSalesRate adds SalesTaxAmt, which is the ref output
                // of the MRP-based tax call above, not a tax computed on SaleRate.
                dr.NetSalesRate = gblboolRateInclusiveTax ? dr.SaleRate : dr.SaleRate + SalesTaxAmt;
                // Passes the stored SaleRate, with its tax removed when rates include tax, so
                // SaleRate itself is never changed here.
                blMarginCalculation(dr.SaleRate - (gblboolRateInclusiveTax ? dr.SaleRate * (dr.SaleTaxRate / (100 + dr.SaleTaxRate)) : 0), 
                                    dr.MRPUnit, 
                                    dr.RateUnit, 
                                    dr.ProdConv1,
                                    CostWithoutTaxAmt, 
                                    SaleRateOnMRP,ref vendorMarginCalc, 
                                    ref customerMarginCalc,
                                    MRPFactor, RateFactor, dr.MRP, ref mrpMarginCalc);
                dr.VendorMargin = vendorMarginCalc;
                dr.CustomerMargin = customerMarginCalc;
                dr.MRPMargin = mrpMarginCalc;
            }
        }
        #endregion
    }
}
