/*
 * Handles purchase order booking. It loads an order with its details, remarks and sort order,
 * checks detail rows before save, fetches ordered products and vendor data, and cancels selected
 * order lines. blSetBaseProperties points the blPurchaseOrd base at the order-book procedures and
 * switches off most invoice checks. blPostSetProperties adds grid captions and the default
 * location. IsNecessaryVendor, set through blSetParameterValue, decides whether blValidData also
 * demands a vendor for selected rows and a nonzero quantity.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VelveMex.DataSets;
using ErrorClass;
using GeneralClass;
using SystemClass;

namespace BL.Purchase
{
    partial class blPurchaseOrderBook : blPurchaseOrd
    {
        /// <summary>
        /// Off by default, so the vendor and quantity checks in blValidData run only after
        /// blSetParameterValue(true).
        /// </summary>
        bool IsNecessaryVendor = false;
        BL.Main.blGeneral objGenreal = new BL.Main.blGeneral();

        #region FUNCTION

        public blPurchaseOrderBook()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "POBK";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.OrderBook;
            dsInvoice.ExtendedProperties["TranType"] = 'P';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }

        public override void blSetBaseProperties()
        {
            GetDataSP = "uspPurchaseOrderBookGet";
            SaveDataSP = "uspOrderBookAddUpd";
            TranTableName = "tblPurchaseOrd_Trn";
            UniqueColumn = "PKPurchaseOrdID";
            ValidateFooter = false;
            ValidateRefrences = false;
            ValidateMargin = false;
            ValidateBatchColor = false;
            ValidateRates = false;
            // Price lists follow the global setting rather than being fixed here.
            ApplyPriceList = gblboolUsePriceList;
            CheckZeroQtyNRate = false;
        }
        public override void blPostSetProperties()
        {
            // Base captions and defaults are applied first, so the settings below win wherever
            // both touch a column.
            base.blPostSetProperties();
            dsInvoice.Detail.EntryDateColumn.Caption = "Date/L";
            dsInvoice.Detail.MRPColumn.Caption = "MRP/L";
            dsInvoice.Detail.CurrQtyColumn.Caption = "Current Qty/L";
            dsInvoice.Detail.PartyNameColumn.Caption = "Vendor";
            dsInvoice.Detail.SelectColumn.Caption = "Select";
            dsInvoice.Detail.LocationColumn.Caption = "Location";
            // New detail rows default to the user's own location ID and name.
            dsInvoice.Detail.FKLocationIDColumn.DefaultValue = gblIntUserDefLocationID;
            dsInvoice.Detail.LocationColumn.DefaultValue = gblstrUserDefLocation;
         }
        public override void blGetData(long FKSeriesID, long nUID)
        {
            try
            {
                // The lookup and list data sets are cleared on each load, so nothing from the
                // previous order survives.
                prevTradeDisc = 0;
                this.dsUniqueID.Clear();
                this.dsParty.Clear();
                this.dsProduct.Clear();
                this.dsInvoiceList.Clear();
                this.dsReturnList.Clear();
                // A zero ID means a new order: the invoice data set is only cleared and nothing is
                // read.
                if (nUID == 0)
                {
                    this.dsInvoice.Clear();
                }
                else
                {
                    string[] FieldNames = new string[] {"FKSeriesID","PKID","FKLocationID"};
                    object[] FieldValues = new object[] { FKSeriesID, nUID, gblstrUserLocationID };

                    SystemClass.GlobalConnection.GetDataSet(dsInvoice, GetDataSP, FieldNames, FieldValues, (nUID > 0)); 
                    // Detail rows added later default to this order's ID.
                    dsInvoice.Detail.IDColumn.DefaultValue = nUID;
                    if (dsInvoice.Transaction.Count > 0)
                    {
                        // The Tag set in the constructor, the OrderBook transaction value, serves
                        // as the form ID for the remark lookup.
                        dsInvoice.Transaction[0].Remarks = this.objblRemarks.blGetRemark(FKSeriesID, nUID, SwilConvert.ToInt32((object)dsInvoice.ExtendedProperties["Tag"]));
                        blSetDetails(dsInvoice, "Detail", TranType, false);
                        blSetDetails(dsInvoice, "ReturnDtl", TranType, true);
                        blSetTotalForGrid();
                        // Sorting is skipped for a single row and when the sort setting is 'A';
                        // otherwise both detail and return rows are sorted.
                        if (dsInvoice.Detail.Count > 1 && gblCharSortPurchGridDetail != 'A')
                        {
                            this.objblGeneral.SetSortedProdDetailInTransaction(this.dsInvoice.Detail, TranType, StockFlag);
                            this.objblGeneral.SetSortedProdDetailInTransaction(this.dsInvoice.Return, TranType, StockFlag);
                        }
                    }
                }
                Narration = "";
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blPurchaseInvoice__blGetData");
            }
        }
        public override dsMessage blValidData() 
        {
            dsMessages = new dsMessage();
            // Numbering continues from the highest serial number already stored for this order:
            // with a maximum of 5, three new rows get 6, 7 and 8.
            int MaxSrno = blGetOrderBookMaxSrNo(dsInvoice.Transaction[0].FKSeriesID, dsInvoice.Transaction[0].PKInvID);

            foreach (drDetail dr in dsInvoice.Detail.Rows)
            {
                if (dr.ModeForm == 0)
                {
                    dr.SrNo = ++MaxSrno;
                }
                // A new row without a product still takes a serial number before it is marked mode
                // 2, and mode-2 rows skip every check below.
                if (dr.FKProdID <= 0)
                {
                    dr.ModeForm = 2;
                }
                if (dr.ModeForm != 2)
                {
                    if (dr.FKProdID <= 0)
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("SelProd"), "Detail");
                    }
                    if (IsNecessaryVendor)
                    {
                        if (dr.Select)
                        {
                            if (dr.FKPartyID <= 0)
                            {
                                blSetErrorMessage(dsMessages, GlobalError.GetMessage("VendFor", dr.NameToDisplay), "Detail");
                            }
                        }
                    }
                    if (IsNecessaryVendor)
                    {
                        if (dr.Qty <= 0.0M && dr.FreeQty <= 0.0M)
                        {
                            blSetErrorMessage(dsMessages, GlobalError.GetMessage("QtyInVal", dr.NameToDisplay), "Detail");
                        }
                    }
                    // For loose-sold products with a conversion of 1 or less, quantities must be
                    // whole: 2.5 cannot equal any long, so it is reported.
                    if (dr.SellLoose)
                    {
                        if (dr.ProdConv1 <= 1)
                        {
                            long QtyIn = SwilConvert.ToInt64(dr.Qty), FreeQtyIn = SwilConvert.ToInt64(dr.FreeQty);
                            decimal Qty = dr.Qty, FreeQty = dr.FreeQty;
                            if (QtyIn != Qty || FreeQtyIn != FreeQty)
                            {
                                blSetErrorMessage(dsMessages, GlobalError.GetMessage("ValDeciQty", dr.NameToDisplay), "Detail");
                            }
                        }
                    }
                    // With unit '2' on both quantities, their sum must be whole: 1.5 plus 0.5
                    // gives 2 and passes here.
                    if (dr.QtyUnit == '2' && dr.FreeQtyUnit == '2')
                    {
                        decimal QtyOrgs = dr.Qty + dr.FreeQty;
                        // The Int32 cast drops the fraction toward zero, so a negative fractional
                        // amount gives a negative difference and passes. Amounts outside the Int32
                        // range make the cast throw, and this method has no catch.
                        if ((QtyOrgs - (decimal)((Int32)QtyOrgs)) > 0.0M)
                        {
                            blSetErrorMessage(dsMessages, GlobalError.GetMessage("QtyInVal", dr.NameToDisplay), "Detail");

                        }
                    }
                    else if (dr.QtyUnit != dr.FreeQtyUnit && dr.QtyUnit == '2')
                    {
                        decimal QtyOrg = dr.Qty;
                        if ((QtyOrg - (decimal)((Int32)QtyOrg)) > 0.0M)
                        {
                            blSetErrorMessage(dsMessages, GlobalError.GetMessage("QtyInVal", dr.NameToDisplay), "Detail");
                        }
                    }
                    // This check runs even when both units are '2', so in the 1.5 plus 0.5 case
                    // the free quantity of 0.5 is still reported here.
                    if (dr.FreeQtyUnit == '2')
                    {
                        decimal QtyOrg = dr.FreeQty;
                        if ((QtyOrg - (decimal)((Int32)QtyOrg)) > 0.0M)
                        {
                            blSetErrorMessage(dsMessages, GlobalError.GetMessage("ValFreeQty", dr.NameToDisplay), "Detail");
                        }
                    }
                }
            }

            return dsMessages; 
        }
        public void blGetOrderdProducts()
        {
            string[] FieldNames = new string[] { "Status", "FKLocationID" };
            // The status 'O' and the user's location are sent to the procedure, and the rows load
            // into the Return table.
            object[] FieldValues = new object[] { 'O', this.gblstrUserLocationID };

            SystemClass.GlobalConnection.GetDataTable(dsInvoice.Return, "uspPurOrdDtlGet", FieldNames, FieldValues);
        }
        public DataSet blGetProdLastPurDtl(long ProdID)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = SystemClass.GlobalConnection.GetDataSet("uspProdLastPurDtlGet", "ProdID", ProdID);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blPurchaseOrderBok _blGetProdLastPurDtl");
            }
            return ds;
        }
        /// <summary>
        /// Returns whatever text uspPurOrdIsExist gives for the order line, starting from "".
        /// blCancelOrder treats any nonempty result as a line already received.
        /// </summary>
        public string blPurOrdIsExist(long FKSeriesID, long nUID, long SrNo)
        {
            string[] FieldNames = { "FKSeriesID", "PKID", "SrNo" };
            object[] FieldValues = { FKSeriesID, nUID, SrNo };
            string ansStr = "";
            ansStr = SystemClass.GlobalConnection.ExecuteSPReturnString("uspPurOrdIsExist", FieldNames, FieldValues, ansStr);
            return ansStr;
        }
        #endregion

        #region OPERATION

        #region Detail

        public DataSet blGetBestVendors(long FKProdID)
        {
            string[] FieldNames = new string[] { "FKProdID" };
            object[] FieldValues = new object[] { FKProdID };

            return SystemClass.GlobalConnection.GetDataSet("uspGetBestVendors", FieldNames, FieldValues);
        }


        #endregion Detail

        #region Return

        public void blSetParameterValue( bool IsNecessaryVendor)
        { 
            this.IsNecessaryVendor = IsNecessaryVendor;
        }
        public void blCancelOrder(dsPurchase dsPurchaseOrder)
        { 
            string lblmsg = "";
            string strFlag = "";
            // Only selected return rows are checked; a row the procedure reports is deselected and
            // its name added to the message list.
            foreach (VelveMex.DataSets.drDetail drRetun in dsPurchaseOrder.Return.Rows)
            {
                if (drRetun.Select)
                {
                    strFlag = this.blPurOrdIsExist(drRetun.FKSeriesID, drRetun.ID, drRetun.SrNo);
                    if (strFlag.Length > 0)
                    {
                        lblmsg = lblmsg + drRetun.NameToDisplay + ",";
                        drRetun.Select = false;
                    }
                }
            }
            // A trailing comma shows that at least one row was found; the comma is removed and the
            // names are shown in one message.
            if (lblmsg.EndsWith(","))
            {
                General.RemoveLastComma(ref lblmsg);
                lblmsg = "Received Purchase for Following Products :" +"\r\n" + lblmsg ;
                GlobalError.ErrorHandling("Exception", null, true, lblmsg, "blPurchaseOrderBook_blCancelOrder", true);
            }

            // The whole data set goes to uspCancelOrder after the message, including the rows just
            // deselected with Select false.
            SystemClass.GlobalConnection.SetAddDataXML("uspCancelOrder", dsPurchaseOrder);
        }
        #endregion Return

        public DataSet blGetVendorProd()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspVendorProdRelation");
        }

        #endregion OPERATION
    }
}
