/*
 * Purchase credit and debit note entity on blTran. It supplies the procedure names, table,
 * validation switches and detail column captions the base transaction logic uses, plus a direct
 * lookup of invoices a note can be raised against.
 */
using System;
using System.Data;
using VelveMex;
using VelveMex.DataSets;

using GeneralClass;

namespace BL.Purchase
{
    class blPurchaseCrDrNote:BL.Main.blTran
    {
        public blPurchaseCrDrNote()
        {
            
        }
       
        /// <summary>
        /// The base runs first, so the assignments below replace its defaults. Footer, reference
        /// and batch-colour checks are on, margin and rate checks are off, and price lists follow
        /// the global gblboolUsePriceList setting.
        /// </summary>
        public override void blSetBaseProperties()
        {
            base.blSetBaseProperties();

            GetDataSP = "uspPurCrNoteGet";
            SaveDataSP = "uspPurCrNoteAddUpd";
            DeleteDataSP = "uspPurCrNoteDelete";
            CancelDataSP = "uspPurCrNoteConvertToDraft";
            GetPartyDetailSP = "uspGetVendorInfo";
            GetIDByRefNoSP = "uspGetIDByRefNo";
            GetPriceListSP = "uspVendorPriceListIDGet";
            GetReturnListSP = "uspPurInvGetReturn";
            GetInvoiceListSP = "uspPurCrNoteGetInv";
            CheckRefrencesSP = "uspPurCrNoteIsExist";
            GetAdvanceListSP = "uspPurInvGetPayment";
            GetDueQtySP = "uspGetDueQtyforPurchaseRtn";
            
            GetDataForListSP = "uspPurCrNoteGetList";
            GetIDListSP = "uspPurCrNoteGetIDList";

            TranTableName = "tblPurCrNote_Trn";
            UniqueColumn = "PKPurCrNoteID";

            ValidateFooter = true;
            ValidateRefrences = true;
            ValidateMargin = false;
            ValidateBatchColor = true;
            ValidateRates = false;

            ApplyPriceList = gblboolUsePriceList;
        }

        /// <summary>
        /// Base post-setup runs before the relabelling. Alias PRTN switches reference validation
        /// back off. PCRN renames the rate column and defaults the return type to the
        /// price-difference ID. Every other alias, PRTN included, defaults to the saleable ID.
        /// </summary>
        public override void blPostSetProperties()
        {
            base.blPostSetProperties();

            dsInvoice.Detail.ChargedRateColumn.Caption = "Charged Rate/L";
            dsInvoice.Detail.ReturnTypeColumn.Caption = "Return Type";
            dsInvoice.Detail.InvoiceNoColumn.Caption = "Invoice No";
            dsInvoice.Detail.HdrInvoiceNoColumn.Caption = "Header Invoice No";  
            dsInvoice.Detail.InvoiceDateColumn.Caption = "Invoice Date";
            dsInvoice.Detail.ChallanNoColumn.Caption = "Return No/L";
            dsInvoice.Detail.ChallanSrNoColumn.Caption = "Return SrNo/L";
            dsInvoice.Detail.DeductionColumn.Caption = "Deduction";
            dsInvoice.Detail.TaxCalcMethodColumn.Caption = "Tax Calc. Method";
            if (TranAlias == "PRTN")
            {
                ValidateRefrences = false;
            }
            if (TranAlias == "PCRN")
            {
                dsInvoice.Detail.RateColumn.Caption = "Current Rate";
                dsInvoice.Detail.FKReturnTypeIDColumn.DefaultValue = gblstrPriceDiffID;
            }
            else
            {
                dsInvoice.Detail.FKReturnTypeIDColumn.DefaultValue = gblstrSaleableID;
            }
        }
        /// <summary>
        /// Calls the same procedure as GetInvoiceListSP, but directly, with names and values paired
        /// by position; nUID goes out as PurCrNoteId. The procedure's DataSet is returned
        /// unchanged.
        /// </summary>
        public DataSet blGetPurchInv(Int64 intVendorID, Int64 locationId, Int64 FKSeriesID, Int64 nUID,object InvoiceDate)
        {
            string[] strFld = new string[] { "PKVendorID", "LocationId", "FKSeriesID", "PurCrNoteId", "InvoiceDate"};
            object[] objVal = new object[] { intVendorID, locationId, FKSeriesID, nUID, InvoiceDate };
            return SystemClass.GlobalConnection.GetDataSet("uspPurCrNoteGetInv", strFld, objVal);
        }
    }
}
