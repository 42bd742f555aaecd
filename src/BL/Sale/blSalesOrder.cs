/*
 * Sets up the sales order transaction on top of blTran and can turn an indent from another
 * database into a saved walk-in order. The constructor fills the dataset's extended properties and
 * calls blSetProperties; the overrides set stored procedure names, validation switches and detail
 * captions. blSetOrdFromIndent loads the indent into dsInvoice, rewrites the header for the
 * walk-in customer, refreshes each row, saves, then marks the new order in dsPurOrder.
 */
using VelveMex.DataSets;
using GeneralClass;
using BL.Main;
using SystemClass;
using ErrorClass;

namespace BL.Sale
{
    class blSalesOrder : blTran
    {
        /// <summary>
        /// Filled only by blSetOrdFromIndent, with the walk-in customer's orders.
        /// </summary>
        public dsInvoiceList dsPurOrder;

        public blSalesOrder()
        {
           dsInvoice.ExtendedProperties["TranAlias"] = "SORD";
           dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.SalesOrder;
           dsInvoice.ExtendedProperties["TranType"] = 'S';
           dsInvoice.ExtendedProperties["StockFlag"] = 'N';
           dsInvoice.ExtendedProperties["PostInAc"] = false;

            blSetProperties();
        }

        public override void blSetBaseProperties()
        {
            base.blSetBaseProperties();
            GetDataSP = "uspSalesOrdGet";
            SaveDataSP = "uspSalesOrdAddUpd";
            DeleteDataSP = "uspSalesOrdDelete";
            CancelDataSP = "uspSalesOrdConvertToDraft";
            GetPartyDetailSP = "uspGetCustomerInfo";
            CheckRefrencesSP = "uspSalesOrdIsExist";
            GetPriceListSP = "uspPriceListIDGet";
            GetOrderListSP = "uspSalesInvGetOrd";
            GetDataForListSP = "uspSalesOrdGetList";
            GetIDListSP = "uspSalesOrdGetIDList";
            GetIDByRefNoSP = "uspGetIDByRefNo";
            TranTableName = "tblSalesOrd_Trn";
            UniqueColumn = "PKSalesOrdID";

            ValidateFooter = false;
            ValidateRefrences = false;
            ValidateMargin = false;
            ValidateBatchColor = false;
            ValidateRates = false;
            // The price list is applied only when the global gblboolUsePriceList setting is on.
            ApplyPriceList = gblboolUsePriceList;
        }

        public override void blPostSetProperties()
        {
            base.blPostSetProperties();
            dsInvoice.Detail.UniqueIDColumn.Caption = "UniqueID/N";
            dsInvoice.Detail.ChallanNoColumn.Caption ="ChallanNo/N";
            dsInvoice.Detail.ChallanSrNoColumn.Caption =  "ChallanSrNo/N";
            dsInvoice.Detail.FKLotIDColumn.Caption = "FKLotID/N";
            dsInvoice.Detail.MfgDateColumn.Caption = "Mfg. Date/N";
           
        }
        public void blSetOrdFromIndent(int FKFormID, string IndentNo,long FKOrdSeriesID,long FKLocationID)
        {
            string[] strNames = { "IndentNo" };
            object[] objValues = { IndentNo };
            decimal Qty=0;
            long TempSrNo = 1;
            // Cleared first so the indent data does not merge with a previously loaded
            // transaction.
            dsInvoice.Clear();

            SystemClass.GlobalConnection.GetDataSetFromOtherDB(dsInvoice,(int)FKFormID, strNames, objValues);
            if (dsInvoice.Tables["Transaction"].Rows.Count > 0)
            {
                drTransaction drTran = dsInvoice.Transaction[0];
                // The order is always written for the walk-in customer, posting account and user
                // set globally, in the given order series.
                drTran.FKPartyID = General.gblstrWalkInCustomer;
                drTran.FKPostAccID = General.gblstrWalkInPostinAc;
                drTran.PostingAccount = General.gblstrWalkInAccount;
                drTran.CustomerType = 'W';
                drTran.FKSeriesID = FKOrdSeriesID;
                drTran.FKUserID = General.gblstrUserID;

                foreach (drDetail drIssue in dsInvoice.Detail.Rows)
                {
                    // Qty is read before blGetSetProductDetails and written back after it, so the
                    // row keeps the indent quantity whatever that call sets.
                    Qty = GeneralClass.SwilConvert.ToDecimal(drIssue.Qty);
                    drIssue.FKLocationID = FKLocationID;
                    blGetSetProductDetails(drIssue, false, true);
                    drIssue.Qty = Qty;
                    drIssue.ModeForm = 0;
                    // Rows are renumbered 1, 2, 3… in table order.
                    drIssue["SrNo"] = TempSrNo;
                    TempSrNo += 1;
                    objblGeneral.blCalculateExpression(drIssue, TranType);
                }
                blSetTotalForGrid();
                // Totals are recomputed before saving; the saved order's id is used below to find
                // it again.
                long ID = blSaveData(false);

                dsPurOrder = new dsInvoiceList();
                blGetOrder(dsPurOrder,General.gblstrWalkInCustomer);
                foreach (drDetail dr in dsPurOrder.InvList)
                {
                    // A row is marked only when both the id and the order series match, since ids
                    // alone could repeat across series.
                    if (dr.ID == ID && dr.FKSeriesID == FKOrdSeriesID)
                    {
                        dr["Status"] = true;
                    }
                }
            }

        }


        
    }
}
