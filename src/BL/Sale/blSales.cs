/*
 * Sales invoice business logic built on the shared transaction base class, with a replacement
 * variant that reuses it. blSetBaseProperties maps the invoice operations to their stored
 * procedures and validation switches, and blPostSetProperties then adjusts captions and defaults
 * on the dsInvoice tables. blValidData and blSaveData wrap the base validation and save, adding a
 * zero-rate check, customer-order handling and an optional follow-up save of a sales order through
 * objblSalesOrder. Bulk helpers (order-to-invoice conversion, reposting, counter-sales loading)
 * all reuse the same sequence: load with blGetData, recalculate expressions and totals, then call
 * blSaveData(false). All of them share the single dsInvoice held by this instance, so each load
 * replaces the previous invoice.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;

using System.Data;
using GeneralClass;
using SystemClass;
using ErrorClass;
using System.Windows.Forms;

#endregion

namespace BL.Sale
{
    /// <summary>
    /// Sales invoice logic layered on blTran; behaviour switches on TranAlias values such as
    /// "SINV", "SPSL" and "SGRN".
    /// </summary>
    class blSales : BL.Main.blTran 
    {
        /// <summary>
        /// Creates the helper logic objects up front; objblSalesOrder is the one blSaveData uses to
        /// save the sales order tied to an invoice.
        /// </summary>
        public blSales()
        {
            objPurchaseOrder = new BL.Purchase.blPurchaseOrderBook();
            objPurchase = new Purchase.blPurchaseChallan();
            objblSalesOrder = new blSalesOrder();  
        }

        #region BLSETBASEPROPERTIES

        /// <summary>
        /// Calls the base first so that the sales-specific procedure names, table name and flags
        /// below replace whatever the base assigned.
        /// </summary>
        public override void blSetBaseProperties()
        {
            base.blSetBaseProperties();
            GetDataSP = "uspSalesInvGet";
            SaveDataSP = "uspSalesInvAddUpd";
            DeleteDataSP = "uspSalesInvDelete";
            CancelDataSP = "uspSalesInvConvertToDraft";

            GetPartyDetailSP = "uspGetCustomerInfo";
            GetOrderListSP = "uspSalesInvGetOrd";
            GetChallanListSP = "uspSalesInvGetChallan";
            CheckRefrencesSP = "uspSalesInvIsExist";
            GetReturnListSP = "uspSalesInvGetReturn";
            GetPriceListSP = "uspPriceListIDGet";
            GetAdvanceListSP = "uspSalesInvGetReceipt";
            GetInvoiceListSP = "uspSalesCrNoteGetInv";
            GetDueQtySP = "uspGetDueQtyforDistChln";
            GetDataForListSP = "uspSalesInvGetList";
            GetIDListSP = "uspSalesInvGetIDList";
            GetReturnDueQtySP = "uspGetDueQtyforSalesRtn";

            TranTableName = "tblSalesInv_Trn";
            UniqueColumn = "PKSalesInvID";
            ValidateFooter = true;
            ValidateRefrences = false;
            ValidateMargin = false;
            ValidateBatchColor = true;
            ValidateRates = true;
            // Price lists apply only when the global price-list setting is on.
            ApplyPriceList = gblboolUsePriceList;
            CheckEntryDate = true;
        }

        #endregion

        #region BLPOSTSETPROPERTIES

        /// <summary>
        /// Runs the base setup first, then sets captions and default values on the Return and
        /// Detail tables according to the transaction alias.
        /// </summary>
        public override void blPostSetProperties()
        {
            base.blPostSetProperties();

            dsInvoice.Return.InvoiceNoColumn.Caption = "Invoice No";
            dsInvoice.Return.InvoiceDateColumn.Caption = "Invoice Date";
            dsInvoice.Detail.OrderNoColumn.Caption = "Order No/L";
            dsInvoice.Detail.OrderSrNoColumn.Caption = "Order SrNo/L";
            
            dsInvoice.Return.SrNoColumn.DefaultValue = 1000000;
            dsInvoice.Return.FKReturnTypeIDColumn.DefaultValue = gblstrSaleableID;

            // In the replacement branch, footer validation is switched off, new detail rows
            // default to the replacement return type with tax method 'N', and lots are not set for
            // returns.
            if (TranAlias == "SGRN")//SGRN = Sales Goods Received Note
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
                // For ordinary invoices the return grid gets its own captions, and new detail rows
                // default to the saleable return type.
                dsInvoice.Return.ChallanNoColumn.Caption = "Return No/L";
                dsInvoice.Return.ChallanSrNoColumn.Caption = "Return SrNo/L";
                dsInvoice.Return.TaxCalcMethodColumn.Caption = "Tax Calc. Method";
                dsInvoice.Return.DeductionColumn.Caption = "Deduction";
                dsInvoice.Return.MfgGroupNameColumn.Caption = "Mfg.Group Name";
                dsInvoice.Detail.FKReturnTypeIDColumn.DefaultValue = gblstrSaleableID;
                SetLotsForReturn = true;
            }

        }

        #endregion

        #region USER METHODS

        #region BLVALIDATA

        /// <summary>
        /// Validation splits on the registration password global: when it is empty only the
        /// entry-date check runs and the base validation is skipped entirely.
        /// </summary>
        public override VelveMex.DataSets.dsMessage blValidData()
        {
            dsMessages = new VelveMex.DataSets.dsMessage();
            if (SystemClass.General.gblstrRegPassword == "")//This is a Demo Verion
            {
                // A true result from blValidateSalesInvDate is what adds the date message here, so
                // true means the date failed the check.
                if (blValidateSalesInvDate(dsInvoice.Transaction[0].EntryDate))
                {
                    VelveMex.DataSets.drMessage drMsg = dsMessages.Messages.GetNewRow();
                    drMsg.MessageCenter = "Demo Company";
                    drMsg.Message = "Difference Between Invoice Date And Minimum Invoice Date Is Greater Than 45 days";
                    dsMessages.Messages.AddRow(drMsg);
                }
            }
            else
            {
                //TO ADD REFER BY
                if (TranAlias == "SINV")
                {
                    // A refer-by name typed on a SINV without a matching ID is first saved as a
                    // new refer-by record of kind 'C', and the new ID is written back to the
                    // invoice before base validation runs; this happens even if base validation
                    // later fails.
                    if (dsInvoice.Transaction[0].ReferBy2 != "" && dsInvoice.Transaction[0].FKReferByID2 == 0)
                    {
                        // The refer-by dataset is cleared so the save holds only this one row.
                        objblReferBy.dsRefferBy.Clear();
                        VelveMex.DataSets.drReferTrn drReferBy = objblReferBy.dsRefferBy.Transaction.GetNewRow();
                        drReferBy.ReferBy = dsInvoice.Transaction[0].ReferBy2;
                        drReferBy.ReferByFor = 'C';
                        drReferBy.FKUserID = gblstrUserID;
                        objblReferBy.dsRefferBy.Transaction.AddRow(drReferBy);
                        long FKReferById2 = objblReferBy.blSaveData();
                        dsInvoice.Transaction[0].FKReferByID2 = FKReferById2;
                    }
                }
                
                dsMessages = base.blValidData();
            }
            return dsMessages;
        }
        #endregion


        #region SALES INVOICE METHODS

        #region blValidateSalesInvDate
        /// <summary>
        /// This function validate Date of Sales Invoice Date.
        /// Demo Version has numbers of days lock ,Which is configured in BL
        /// Sql Function is used to check generic nbumber of days validity also. Used by Date Checkng, Backup
        /// </summary>
        /// <param name="TrnDate"></param>
        /// <returns></returns>
        public bool blValidateSalesInvDate(DateTime TrnDate)
        {
            // Passes the entry date and the global lock-day count to uspValidateDate; the output
            // value starts at 0, and any value above 0 makes the method return true.
            string[] strParam = { "TrnDate", "LockDays" };
            object[] objValueParam = { TrnDate, SystemClass.General.gblintLockDays };
            object objID = new object();
            objID = 0;
            objID = SystemClass.GlobalConnection.ExecuteSPReturnId("uspValidateDate", strParam, objValueParam, objID);
            return SwilConvert.ToInt64(objID) > 0;

        }

        #endregion

        #region blSaveData
        /// <summary>
        /// Saves the invoice through the base save, then keeps the linked sales order in step: it
        /// either builds one from the invoice (auto-feed on) or saves the order already held in
        /// objblSalesOrder. It returns the base save's ID, or 0 when the zero-rate check stops the
        /// save.
        /// </summary>
        public override long blSaveData(bool GenerateNewLotNo)
        {
            bool DataValid = true;

            if (TranAlias == "SINV" || TranAlias == "SPSL")
            {
                // Unless the invoice allows zero rates, any line with a quantity but no positive
                // rate blocks the save; rows marked ModeForm 2 are left out, which is the same
                // value this method gives unselected order rows further down.
                if (dsInvoice.Transaction[0].AllowZeroRate==false)
                {
                    VelveMex.DataSets.drDetail[] drDetails = dsInvoice.Detail.GetSelectedRows("Rate <= 0  And Qty > 0 And ModeForm<>2");
                    if (drDetails.Length > 0)//not Allowed
                    {
                        GlobalError.Show("ZeroRate");
                        return 0;
                    }
                }
            }


            if (DataValid)
            {
                if(TranAlias=="SINV" || TranAlias=="SPSL")
                {
                    // Pending orders are matched only for a real customer; the walk-in customer is
                    // skipped even when pending orders are loaded.
                    if (SwilConvert.ToInt64(dsInvoice.Transaction[0].FKPartyID) != gblstrWalkInCustomer && dsParty.PendingOrd.Count>0)
                    {
                      this.SetAutoOrder();   
                    }
                }

                long PKID = base.blSaveData(GenerateNewLotNo);

                // With auto-feed on, only lines that are not already purchased and have an
                // order-book quantity start a sales order built from this invoice.
                if (gblstrAutoFeedInPendingSalesOrder == "Y")
                {
                    if (dsInvoice.Detail.GetSelectedRows("ISNULL(IsAlreadyPurchased,0) <> 1 And OrderBookQty > 0").Length > 0)
                    {
                        objblSalesOrder.blSetSalesOrderByInvoice(dsInvoice);
                        if (PKID > 0)
                        {
                            // The order's reference is set to the invoice series and entry number
                            // joined by a space, but only when the invoice itself saved with a
                            // positive ID.
                            objblSalesOrder.dsInvoice.Transaction[0].RefNo = dsInvoice.Transaction[0].Series + ' ' + SwilConvert.ToString(dsInvoice.Transaction[0].EntryNo);

                        }
                        // The order is saved only when its validation returns no message rows;
                        // otherwise every message is joined with commas into one error report, and
                        // the invoice stays saved.
                        if (objblSalesOrder.blValidData().Tables[0].Rows.Count == 0)
                        {
                            objblSalesOrder.blSaveData(GenerateNewLotNo);
                            objblSalesOrder.dsInvoice.Clear();
                        }
                        else
                        {
                            string strErrorMsg = "";
                            foreach (VelveMex.DataSets.drMessage dr in objblSalesOrder.dsMessages.Messages.Rows)
                            {
                                if (strErrorMsg == "")
                                {
                                    strErrorMsg = dr.Message;
                                }
                                else
                                {
                                    strErrorMsg += "," + dr.Message;
                                }
                            }
                            SystemClass.GlobalError.ErrorHandling("Exception", null, true, "Data Not Valid For Sales Order,Save can not possible :" + strErrorMsg, "Sales Order", true);
                        }
                    }
                }
                else if (PKID > 0 && objblSalesOrder.dsInvoice.Detail.Rows.Count > 0)
                {
                    if (PKID > 0)
                    {
                        objblSalesOrder.dsInvoice.Transaction[0].RefNo = dsInvoice.Transaction[0].Series + ' ' + SwilConvert.ToString(dsInvoice.Transaction[0].EntryNo);
                    }
                    
                    // Order lines left unselected on the invoice are marked ModeForm 2, and the
                    // order's expressions, tax and grid totals are recalculated so its saved
                    // totals match the remaining lines.
                    if (objblSalesOrder.dsInvoice.Detail.GetSelectedRows("Select=0").Length > 0)//Unselected Row Exist,So any Changes will made to the Order
                    {
                        foreach (VelveMex.DataSets.drDetail drDetail in objblSalesOrder.dsInvoice.Detail.GetSelectedRows("Select=0"))
                        {
                            drDetail.ModeForm = 2;
                        }
                        
                        objblGeneral.blCalculateExpression(objblSalesOrder.dsInvoice, 'S');
                        //in Challan version Tax called when Challan is selected,in Invoice Version Order is no Selected
                        this.blGetTaxDetail(objblSalesOrder.dsInvoice, false);
                        blSetTotalForGrid(objblSalesOrder.dsInvoice);
                    }
                    
                    objblSalesOrder.blSaveData(GenerateNewLotNo);
                    objblSalesOrder.dsInvoice.Clear();
                }
                
                return PKID;
            }
            else
                return 0;

        }
        #endregion

        #region CalculateITC
        /// <summary>
        /// Builds the input-tax-credit row from detail lines whose product category has a purchase
        /// tax type in the VAT groups. For each line it works out the taxable base from the
        /// cost-rate gross amount and sums the tax results. The ITC table is rebuilt only when the
        /// summed amount is positive.
        /// </summary>
        public void CalculateITC()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            Int64 VAT_ID;
            int LatestVATID = 1;
            decimal MRPInTaxID = 0, BAmt = 0, VAT = 0, TaxableAmt = 0, TaxBasedOn1 = 0;
            decimal NetAmt = 0, SurCharge = 0, SurChargeOnCT = 0, SurType = 0, CT = 0;
            decimal ExtraAmt1 = 0, ExtraAmt2 = 0, ExtraAmt3 = 0;
            bool ConsiderCT = false, ConsiderSurcharge = false;
            string ConsiderSurchargeFormula = "";
            decimal dVAT = 0;
            decimal dTaxableAmt = 0;
            foreach (VelveMex.DataSets.drDetail dr in dsInvoice.Detail.GetSelectedRows("ModeForm<>2"))
            {
                ds = objblProdCatg.blGetProdCatgTaxType(dr.FKProdCatgID, dsInvoice.Transaction[0].FKLocationID);
                // Only the first three characters of the category's purchase tax name are tested,
                // against the three VAT group strings joined into one.
                if (ds.Tables[0].Rows.Count > 0 && (SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_IS_VAT).Contains(ds.Tables[0].Rows[0]["Purchase Tax"].ToString().Substring(0, 3)))
                {
                    VAT_ID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PTaxID"]);
                    MRPInTaxID = dr.MRPToPrint;
                    char MRPUnit = dr.MRPUnit;
                    BAmt = objblGeneral.blGetGrossAmt(dr.RateUnit, dr.QtyUnit, dr.Qty, dr.CostRate, dr.ProdConv1, LatestVATID);
                    // When rates include tax, the discounted base is brought back to its pre-tax
                    // value; for example a base of 118 at a TaxRate of 18 gives 118 × 100 / 118 =
                    // 100.
                    if (gblboolRateInclusiveTax == false)
                        TaxBasedOn1 = BAmt - dr.SchemeDiscAmt - dr.TradeDiscAmt - dr.LotDisc;
                    else
                        TaxBasedOn1 = (BAmt - dr.SchemeDiscAmt - dr.TradeDiscAmt - dr.LotDisc) * (100 / (100 + SwilConvert.ToDecimal(dr["TaxRate"])));

                    // Input-credit amount is taken off the base, and excise is added back unless
                    // its type is 'I'.
                    TaxBasedOn1 -= dr.ICAmt;
                    if (dr.ExciseType != 'I')
                        TaxBasedOn1 += dr.ExciseAmt;

                    // The tax call is made with 'P' and its return value is added to dVAT, while
                    // the VAT value it leaves through its ref argument is added to dTaxableAmt.
                    dVAT += objblTax.blCalculateTaxAmt(VAT_ID, (dr.FKProdID), dr.AddLT, MRPInTaxID, MRPUnit, dr.Rate, dr.RateUnit,
                        dr.Qty, dr.QtyUnit, dr.FreeQty, dr.FreeQtyUnit, dr.ProdConv1, BAmt, TaxBasedOn1, ref TaxableAmt, ref dVAT, ref VAT, ref NetAmt, 
                        ref SurCharge, ref SurChargeOnCT, ref SurType, 
                        ref ConsiderCT, ref ConsiderSurcharge, ref ConsiderSurchargeFormula,'P',
                        ref CT, ref ExtraAmt1, ref ExtraAmt2, ref ExtraAmt3);
                    dTaxableAmt += VAT;
                }
            }
            if (dTaxableAmt > 0)
            {
                // Any earlier ITC row is dropped so the table holds a single summary row.
                dsInvoice.ITC.Clear();
                VelveMex.DataSets.drITC drITC = dsInvoice.ITC.GetNewRow();
                dsInvoice.ITC.AddRow(drITC);
                drITC.TaxableAmt = dTaxableAmt;
                drITC.InputTaxCrAmt = dVAT;
                drITC.FKUserID = gblstrUserID;
            }
        }
        #endregion
        #region blGetCustPoints
        /// <summary>
        /// Returns the first column of the first row from uspGetPoints as a short, or 0 when the
        /// procedure returns no table or no rows.
        /// </summary>
        public Int16 blGetCustPoints(long FKCustomerID)
        {
            Int16 intPoints = 0;
            System.Data.DataSet ds = SystemClass.GlobalConnection.GetDataSet("uspGetPoints", "FKCustomerID", FKCustomerID);
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    intPoints = SwilConvert.ToInt16(ds.Tables[0].Rows[0][0]);
                }
            return intPoints;
        }
        #endregion

        #region blCovertSalesOrdToInv
        /// <summary>
        /// Converts sales orders to invoices on the server, then reloads each created invoice,
        /// applies the optional customer details, recalculates and saves it. It returns true only
        /// when the last ID parsed from the procedure's output is positive, and false on any
        /// exception.
        /// </summary>
        public bool blConvertSalesOrdToInv(string SalesOrdID, Int64 FKSeriesID, DateTime InvoiceDate, Int64 CustomerID, bool AllowNearExpiredProd, Int64 NoOfProdInInv,string TranName,string CustomerName,string RegNo,string Address,string IndentNo,string Remarks)
        {
            BL.CommonUI.blRemarks objblRemarks;
            try
            {
                objblRemarks = new BL.CommonUI.blRemarks();
                string[] strParam = { "SalesOrd", "SeriesID", "InvoiceDate", "CustomerID", "AllowNearExpiredProd", "NoOfProdInInv" };
                object[] objValueParam = { SalesOrdID, FKSeriesID, InvoiceDate, CustomerID, AllowNearExpiredProd, NoOfProdInInv };

                string PKID = "";
                Int64 TransTagID = 0;
                TransTagID = 383;

                // The procedure hands back the new invoice IDs as one string through "OutParam".
                PKID = SystemClass.GlobalConnection.ExecuteSPReturnString("uspSalesOrdToInv", strParam, objValueParam, "OutParam", true);

                string strPKID = PKID;
                Int64 InvoicePKID = 0;

                // Each ID must be followed by a comma: for "12,15," the loop takes 12, then 15,
                // and stops when the remaining text is empty.
                while (SwilConvert.ToString(strPKID).Length > 0)
                {
                    string strTranPKID = "";
                    int SycIndex = strPKID.IndexOf(',');
                    strTranPKID = strPKID.Substring(0, SycIndex);
                    strPKID = strPKID.Remove(0, SycIndex + 1);
                    InvoicePKID = SwilConvert.ToInt64(strTranPKID);

                    if (InvoicePKID > 0)
                    {
                        blGetData(FKSeriesID, InvoicePKID);

                        if (dsInvoice.Transaction.Count > 0)
                        {
                            // The customer name, registration number, address, indent number, date
                            // and remarks override the loaded header only when a customer name is
                            // passed, and the remark is also stored under tag 383.
                            if (CustomerName != string.Empty)
                            {
                                dsInvoice.Tables[0].Rows[0]["Customer"] = CustomerName;
                                dsInvoice.Tables[0].Rows[0]["CustomerRegNo"] = RegNo;
                                dsInvoice.Tables[0].Rows[0]["CustomerAdd"] = Address;
                                dsInvoice.Tables[0].Rows[0]["GRNo"] = IndentNo;
                                dsInvoice.Tables[0].Rows[0]["GRDate"] = InvoiceDate;
                                dsInvoice.Tables[0].Rows[0]["Remarks"] = Remarks;
                                objblRemarks.blInsertRemark(FKSeriesID, InvoicePKID, TransTagID, Remarks);
                            }

                            // Recalculation runs in this order: expressions, adjustment
                            // expressions, grid totals, billing heads, totals again after the
                            // billing heads, then payment options, and only then the save.
                            objblGeneral.blCalculateExpression(dsInvoice, TranType);
                            blCalculateExpressionAdj();
                            blSetTotalForGrid();
                            blCalcBillingHead();
                            blSetTotalForGrid();
                            blSetPaymentOptions();
                            blSaveData(false);
                        }
                    }
                }

                if (InvoicePKID > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                SystemClass.GlobalError.ErrorHandling("ProbRepost", e, true, e.Message, "blSales__blConvertSalesOrdToInv");
                return false;
            }
        }
        #endregion

        #region blSalesOrdNoGet
        public System.Data.DataSet blSalesOrdNoGet(long CustomerID)
        {
            string[] strParam = { "CustomerID" };
            object[] objValueParam ={ CustomerID};
            return SystemClass.GlobalConnection.GetDataSet("uspSalesOrdNoGet", strParam, objValueParam);
        }
        #endregion

        #region blGetChallanList
        /// <summary>
        /// Lists challans for the date range, party filter and series through uspGetChallanList.
        /// </summary>
        public DataSet blGetChallanList(DateTime FromDate,DateTime ToDate,string PartyFilter,Int64 mSerieID)
        {
            string[] strParam = {"FromDate","ToDate","PartyFilter","mSeriesID"};
            object[] objValueParam = {FromDate,ToDate,PartyFilter,mSerieID};
            return SystemClass.GlobalConnection.GetDataSet("uspGetChallanList", strParam, objValueParam);
        }
        #endregion

        #region blConvertChallanList

        /// <summary>
        /// Convert the filtered Invoices and CRNotes into the Respective table
        /// </summary>
        /// <param name="FilterInvoice" type="string"></param>
        /// <param name="FilterCrNote" type="string"></param>
        ///  <param name="InvDate" type="DateTime"></param>
        /// <param name="FKUserID" type="Int64"></param>
        /// <param name="InvoiceNetAmt" type="decimal"></param>
        /// <returns>void</returns>

        public void blConvertChallanList(string FilterInvoice,string FilterCrNote,DateTime InvDate,Int64 FKUserID,decimal InvoiceNetAmt)
        {
            // The conversion is done entirely by uspConvertChallanList; nothing is read back.
            string[] strParam = { "FilterInvoice", "FilterCrNote",  "InvDate", "FKUserID", "InvoiceNetAmt"  };
            object[] objValueParam = { FilterInvoice, FilterCrNote, InvDate, FKUserID,InvoiceNetAmt };
            SystemClass.GlobalConnection.ExecuteSPReturn("uspConvertChallanList", strParam, objValueParam);
        }
        #endregion

        #region blRePostSalesInvoices

        /// <summary>
        /// Reloads and resaves every invoice of the current alias between the two dates for the
        /// current user, so stored totals are recalculated. The loop stops at the first exception,
        /// which is reported, and the method returns false.
        /// </summary>
        public bool blRePostSalesInvoices(DateTime FromDate, DateTime ToDate)
        {
            try
            {
                DataSet ds;
                Int64 PKSalesInvID = 0;
                string[] strParam;
                object[] objValueParam;
                Int64 FKSeriesID;
                PKSalesInvID = 0;
                strParam=new string[]{ "TranName", "FromDate", "ToDate","FKUserID"};
                // Only the date part of each bound is passed, so times on the DateTime arguments
                // are ignored.
                objValueParam =new object[]{TranAlias , FromDate.Date, ToDate.Date, gblstrUserID};
                ds = SystemClass.GlobalConnection.GetDataSet("uspSalesInvGetIDList", strParam, objValueParam);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    PKSalesInvID = SwilConvert.ToInt64(dr["ID"]);
                    FKSeriesID = SwilConvert.ToInt64(dr["FKSeriesID"]);
                    blGetData(FKSeriesID, PKSalesInvID);
                    // Advance adjustments are cleared before recalculating the Detail and Return
                    // tables, so the resaved invoice carries none.
                    dsInvoice.AdvanceAdj.Clear();
                    objblGeneral.blCalculateExpression(dsInvoice, dsInvoice.Detail.TableName, TranType);
                    objblGeneral.blCalculateExpression(dsInvoice, dsInvoice.Return.TableName, TranType);

                    blCalculateExpressionAdj();
                    blSetTotalForGrid();
                    blSaveData(false);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("ProbRepost", ex, true, ex.Message, "blSalesInvoice__blRePostSalesInvoices");
                return false;
            }
            return true;
        }

        #endregion
        #region Counter Sales
        /// <summary>
        /// Fills the Transaction and Detail tables of the passed dataset from the same procedure,
        /// telling them apart by mType 1 and 2 with the same parameter names.
        /// </summary>
        public void blGetCounterSalesTrnDtl(VelveMex.DataSets.dsPurchase dsInvoice, DateTime EntryDate, long FKSeriesID)
        {
            string[] strParam = {"EntryDate", "mType", "FKSeriesID" };
            object[] objValueParam = { EntryDate, 1, FKSeriesID };
            SystemClass.GlobalConnection.GetDataTable(dsInvoice.Transaction, "uspGetCounterSalesTrnDtl", strParam, objValueParam, true);
            objValueParam = new object[] { EntryDate, 2, FKSeriesID };
            SystemClass.GlobalConnection.GetDataTable(dsInvoice.Detail, "uspGetCounterSalesTrnDtl", strParam, objValueParam, true);
        }
        /// <summary>
        /// Sends the whole dataset as XML to uspCounterSalesToInv along with the new series, date
        /// and user; errors are reported but not rethrown, so the caller gets no failure signal.
        /// </summary>
        public void blCounterSalesToInv(System.Data.DataSet dsInvoice, long NewFKSeriesID, DateTime NewDate, long FKUserID, long OldFKSeriesID)
        {
            try
            {
                string[] strParam = { "AddData", "NewFKSeriesID", "NewDate", "FKUserID", "OldFKSeriesID" };
                object[] objValueParam = { dsInvoice.GetXml(), NewFKSeriesID, NewDate, FKUserID, OldFKSeriesID };
                SystemClass.GlobalConnection.ExecuteSPReturn("uspCounterSalesToInv", strParam, objValueParam);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blSales__blCounterSalesToInv");
            }
        }
        #endregion

        #endregion

        #endregion

    }

    /// <summary>
    /// Sales replacement entry: the same sales logic configured as an "SGRN" transaction.
    /// </summary>
    class blSalesReplacement : blSales
    {
        #region Constructor
        public blSalesReplacement()
        {
            // The extended properties are written before blSetProperties runs, and the alias set
            // here is the same "SGRN" value that blPostSetProperties tests.
            dsInvoice.ExtendedProperties["TranAlias"] = "SGRN";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.SalesReplacement;
            dsInvoice.ExtendedProperties["TranType"] = 'S';
            dsInvoice.ExtendedProperties["StockFlag"] = 'O';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }
        #endregion
    }


}
