/*
 * Configures the purchase-order transaction on top of blTran and turns selected rows into new
 * documents. blSetBaseProperties names the stored procedures and switches off most validations,
 * and blPostSetProperties relabels detail columns. blOrderBookAddUpd walks the selected detail
 * rows grouped by location and party, and saves one order per group through a separate
 * blPurchaseOrder. blSetAutoGenerate1 takes the selected reorder-report rows from ReportData and
 * fills dsInvoice with them. It saves one order per vendor or a single order book, and
 * DataToTransactionTable gives dsInvoice a fresh draft header between vendors.
 */
using System;
using System.Data;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;
using BL.Main;
using VelveMex;
using System.Configuration;
using System.Windows.Forms;

namespace BL.Purchase
{
    class blPurchaseOrd : blTran
    {       
        public blPurchaseOrd()
        {
        }

        /// <summary>
        /// Setting base class properties
        /// </summary>
        public override void blSetBaseProperties()
        {
            // The base call runs first, so the assignments below replace anything it assigns to
            // the same properties.
            base.blSetBaseProperties();
            GetDataSP               = "uspPurOrdGet";
            SaveDataSP              = "uspPurOrdAddUpd";
            DeleteDataSP            = "uspPurOrdDelete";
            CancelDataSP            = "uspPurOrdConvertToDraft";
            GetPartyDetailSP        = "uspGetVendorInfo";
            GetPriceListSP          = "uspVendorPriceListIDGet";
            CheckRefrencesSP        = "uspPurOrdIsExist";
            GetDataForListSP        = "uspPurOrdGetList";
            GetIDListSP             = "uspPurOrdGetIDList";
            
            TranTableName   = "tblPurchaseOrd_Trn";
            UniqueColumn    = "PKPurchaseOrdID";
            // Footer, reference, margin, batch/colour and rate checks are all off for purchase
            // orders, while ApplyPriceList follows the global price-list switch.
            ValidateFooter  = false;
            ValidateRefrences = false;
            ValidateMargin = false;
            ValidateBatchColor = false;
            ValidateRates = false;
            ApplyPriceList = gblboolUsePriceList;
        }

        public override void blPostSetProperties()
        {
            base.blPostSetProperties();
            // These captions are set after the base call, so they replace any caption it assigned;
            // the "/N" suffix is part of the caption text.
            dsInvoice.Detail.UniqueIDColumn.Caption = "UniqueID/N";
            dsInvoice.Detail.ChallanNoColumn.Caption = "ChallanNo/N";
            dsInvoice.Detail.ChallanSrNoColumn.Caption = "ChallanSrNo/N";
            dsInvoice.Detail.FKLotIDColumn.Caption = "FKLotID/N";
            dsInvoice.Detail.MfgDateColumn.Caption = "Mfg. Date/N";
            dsInvoice.Detail.MfgGroupAliasColumn.Caption = "Mfg.Group Alias/N";
            dsInvoice.Detail.MfgGroupNameColumn.Caption = "Mfg.Group Name/N";
        }

        /// <summary>
        /// Splits the selected detail rows of dsInvoice that are not yet processed into purchase
        /// orders, one per run of equal location and party. Returns the ID from the last save, or 0
        /// when nothing was saved.
        /// </summary>
        public long blOrderBookAddUpd()
        {
            // nPartyID and nLocationID hold the key of the group being built. Starting them at 0
            // means the first row with nonzero keys opens a group without saving anything first.
            long nOrderBookID = 0;
            long nPartyID = 0;
            long nLocationID = 0;

            // A separate blPurchaseOrder builds and saves the new documents; dsCreateOB is its
            // dataset, refilled and saved once per group.
            blPurchaseOrder obj = new blPurchaseOrder();
            dsPurchase dsCreateOB = obj.dsInvoice;

            try
            {
                // Needs at least two tables and one detail row; otherwise nothing is saved and 0
                // is returned.
                if (((BrironexDataSet)dsInvoice).Tables.Count > 1
                    && ((DataTable)dsInvoice.Detail).Rows.Count > 0)
                {
                    objblGeneral.blSetVirtualProdLot(dsInvoice);

                    // ModeForm 2 marks rows already turned into orders. Sorting by location and
                    // then party keeps each group's rows together, and the change checks below
                    // depend on that.
                    drDetail[] drPurDtl = dsInvoice.Detail.GetSelectedRows("ModeForm <> 2 And Select = 1",
                                                                                "FKLocationID, FKPartyID");
                    DataRow drSrs = null;

                    if (drPurDtl.Length > 0)
                    {
                        foreach (drDetail drD in drPurDtl)
                        {
                            // The series is looked up only when the location differs from the
                            // current one, with the location ID padded to 12 characters. If no
                            // series row comes back, drSrs is null and the row is skipped.
                            if (nLocationID != drD.FKLocationID)
                            {
                                DataSet dsS = objblGeneral.blGetSeriesList(obj.TranAlias, SwilConvert.ToString(drD.FKLocationID).PadRight(12, ' '), DBNull.Value);
                                
                                if (dsS.Tables.Count > 0 && dsS.Tables[0].Rows.Count > 0)
                                {
                                    drSrs = dsS.Tables[0].Rows[0];
                                }
                                else
                                {
                                    drSrs = null;
                                }
                            }
                            // A row without a series keeps its ModeForm. Because nLocationID only
                            // advances inside this block, the next row of that location repeats
                            // the lookup.
                            if (drSrs != null)
                            {
                                // A change of party or location closes the current group. Its
                                // lines are totalled and saved, but only when a party was already
                                // set, before dsCreateOB is cleared and given a new header.
                                if (nPartyID != drD.FKPartyID || nLocationID != drD.FKLocationID)
                                {
                                    if (nLocationID != drD.FKLocationID)
                                    {
                                        nLocationID = drD.FKLocationID;
                                    }
                                    if (nPartyID > 0)
                                    {
                                        objblGeneral.blCalculateExpression(dsCreateOB, 'P');
                                        obj.blSetTotalForGrid();

                                        // Each save overwrites nOrderBookID, so only the last ID
                                        // survives.
                                        nOrderBookID = obj.blSaveData(true);
                                    }

                                    dsCreateOB.Clear();

                                    drTransaction drOB  = dsCreateOB.Transaction.GetNewRow();

                                    drOB.PKInvID        = 0;
                                    drOB.FKSeriesID     = SwilConvert.ToInt64(drSrs["PKSeriesID"]);
                                    drOB.FKPartyID      = drD.FKPartyID;
                                    drOB.EntryNo        = 0;
                                    drOB.EntryDate      = dsInvoice.Transaction[0].EntryDate;
                                    // Year, month and day are joined without padding or
                                    // separators, so month 3 and day 15 append "315" to the year.
                                    drOB.RefNo          = drOB.EntryDate.Year.ToString() + drOB.EntryDate.Month.ToString() + drOB.EntryDate.Day.ToString();
                                    drOB.RefDate        = drOB.EntryDate;
                                    drOB.DeliveryDate   = drOB.EntryDate;
                                    drOB.DraftMode      = false;
                                    drOB.FKUserID       = gblstrUserID;
                                    dsCreateOB.Transaction.AddRow(drOB);
                                    nPartyID            = drD.FKPartyID;
                                }

                                // The line is added before blGetSetProductDetails fills its
                                // product data. Batch, colour and quantities then come from the
                                // source row, while the location comes from the series row.
                                drDetail drOBDtl = dsCreateOB.Detail.GetNewRow();
                                dsCreateOB.Detail.AddRow(drOBDtl);

                                drOBDtl.FKProdID        = drD.FKProdID;
                                obj.blGetSetProductDetails(drOBDtl, false, true);
                                drOBDtl.Batch           = drD.Batch;
                                drOBDtl.Color           = drD.Color;
                                drOBDtl.FKLocationID    = SwilConvert.ToInt64(drSrs["FKLocationID"]);
                                drOBDtl.Qty             = drD.Qty;
                                drOBDtl.QtyUnit         = drD.QtyUnit;
                                drOBDtl.FreeQty         = drD.FreeQty;
                                drOBDtl.FreeQtyUnit     = drD.FreeQtyUnit;
                                // Marks the source row as processed, so the "ModeForm <> 2" filter
                                // skips it on a later call.
                                drD.ModeForm            = 2;
                            }
                        }
                        // Saves the last group, which no later change of key closes.
                        if (((DataTable)dsCreateOB.Detail).Rows.Count > 0)
                        {
                            objblGeneral.blCalculateExpression(dsCreateOB, 'P');
                            obj.blSetTotalForGrid();

                            nOrderBookID = obj.blSaveData(true);
                        }

                        dsCreateOB.Clear();

                        // dsInvoice, now carrying the ModeForm updates, is sent to
                        // "uspOrderBookAddUpd".
                        SystemClass.GlobalConnection.SetAddDataXML("uspOrderBookAddUpd", dsInvoice);
                    }
                }
            }
            catch (Exception Ex)
            {
                // Errors are reported and not rethrown; the last saved ID is still returned.
                GlobalError.ErrorHandling("NtSaveProper", Ex, true, Ex.Message, "blPurchaseOrd__blOrderBookAddUpd");
            }

            return nOrderBookID;

        }

        /// <summary>
        /// Builds orders from the selected rows of a reorder report. In vendor-wise mode it saves a
        /// draft order each time the vendor changes. For "POBK" with IsReorderReport it loads the
        /// order book and saves all lines through uspOrderBookAddUpd. Returns true once anything
        /// was saved.
        /// </summary>
        public bool blSetAutoGenerate1(dsPurchase dsPurchaseOrder, DataSet dsReport, DataSet dsTemp, bool IsRoundPacked, bool IsVandorWise, char VendorOption, long PartyID, string PartyName, string TranAlias, bool IsReorderReport)
        {
            bool blnNewInv = false;
            try
            {
                long lngOldVendor = 0;
                long lngFKSeriesID = 0;
                long lngCount = 0;
                drDetail[] drPurDtl;
                drDetail drInvDtl;
                // This fixed ID is the order-book ID loaded and saved in the "POBK" reorder case,
                // and also the key for its maximum SrNo.
                long lngReOrderID = 99999999999999999;                
                long FKLocationID = gblIntUserDefLocationID;
                // With an FKLocationID column in the report, each line takes that row's location;
                // otherwise every line uses the user's default location.
                bool EnableMultiLoc = (dsReport.Tables[0].Columns.Contains("FKLocationID"));

                // Rows come back sorted by vendor for options 'B' and 'L', and the vendor-change
                // check below relies on that order.
                DataRow[] drCurrency = ReportData(dsReport,VendorOption);

                // The first series row is used; an empty result throws, which the catch reports,
                // and false is returned.
                DataSet dsLocationRate = objblGeneral.blGetSeriesList(TranAlias, "", null, 0);
                lngFKSeriesID = SwilConvert.ToInt64(dsLocationRate.Tables[0].Rows[0]["PKSeriesID"]);

                // Numbering continues after the highest existing SrNo: from the order book for
                // "POBK", otherwise from dsInvoice's detail before it is replaced below. A maximum
                // of 7 starts at 8.
                long lngSrNo = TranAlias == "POBK" ? SwilConvert.ToInt64(blGetOrderBookMaxSrNo(0,lngReOrderID)) + 1 :
                SwilConvert.ToInt64(((BrironexDataTable)dsInvoice.Detail).ComputeMax("SrNo")) + 1;

                // dsOB and dsInvoice now both refer to the caller's dataset, so added lines change
                // the caller's data. dsOB is switched to the order book only in the block below.
                dsPurchase dsOB = dsPurchaseOrder;
                dsInvoice = dsPurchaseOrder;
                DataToTransactionTable(IsVandorWise, lngFKSeriesID);

                // Loads the existing order book for lookups, makes the fixed ID the detail ID
                // default, and adds a header with that ID, the series and the current time.
                if (IsReorderReport && TranAlias == "POBK")
                {
                    blPurchaseOrderBook objOB      = new blPurchaseOrderBook();
                    dsOB                           = objOB.dsInvoice;
                    objOB.blGetData(SwilConvert.ToInt64(dsLocationRate.Tables[0].Rows[0]["PKSeriesID"]), lngReOrderID);
                    dsInvoice.Detail.IDColumn.DefaultValue = lngReOrderID;

                    drTransaction drInv = dsInvoice.Transaction.GetNewRow();
                    dsInvoice.Transaction.AddRow(drInv);
                    dsInvoice.Transaction[0].FKSeriesID   = lngFKSeriesID;
                    dsInvoice.Transaction[0].EntryDate    = System.DateTime.Now;
                    dsInvoice.Transaction[0].PKInvID      = lngReOrderID;

                }
                
                foreach (DataRow dr in drCurrency)
                {
                    string strremarks = "Max level= " + SwilConvert.ToString(dr["Max Qty"])
                                        + "/Min Level= " + SwilConvert.ToString(dr["Min Qty"])
                                        + "/ Current Qty =" + SwilConvert.ToString(dr["Stock"]);

                    // 'B' reads the vendor from FKVendorID0/Vendor0 and 'L' from
                    // FKVendorID/Vendor; any other option keeps the PartyID and PartyName passed
                    // in for every row.
                    if (VendorOption == 'B')
                    {
                        PartyID = SwilConvert.ToInt64(dr["FKVendorID0"]);
                        PartyName = SwilConvert.ToString(dr["Vendor0"]);
                    }
                    else if (VendorOption == 'L')
                    {
                        PartyID = SwilConvert.ToInt64(dr["FKVendorID"]);
                        PartyName = SwilConvert.ToString(dr["Vendor"]);
                    }

                    //when vendor was changed and qty in report is greater than 0 then 
                    //Enable save and clear invoice for another vendor
                    if (IsVandorWise && (lngOldVendor > 0 && lngOldVendor != PartyID))
                    {
                        // Saves the previous vendor's lines and starts a fresh draft header;
                        // blnNewInv records that an order was saved.
                        if (((DataTable)dsInvoice.Detail).Rows.Count > 0)
                        {
                            objblGeneral.blCalculateExpression(dsInvoice, "Detail",'P');
                            blSaveData(true);
                            DataToTransactionTable(IsVandorWise, lngFKSeriesID);
                            blnNewInv = true;
                        }

                        // Resetting the counter lets the block below take the new vendor.
                        lngCount = 0;

                    }

                    // In vendor-wise mode, the first row of each vendor restarts numbering at 1
                    // and writes the vendor onto the header.
                    if (lngCount == 0)
                    {
                        if (IsVandorWise)
                        {
                            lngSrNo = 1;
                            lngOldVendor = PartyID;
                            dsInvoice.Transaction[0].FKPartyID = lngOldVendor;
                        }
                    }

                    lngCount = lngCount + 1;
                    // Checking for multiple rows because of location wise case
                    drPurDtl = dsOB.Detail.GetSelectedRows("FKProdID = " + SwilConvert.ToInt64(dr["FKProdID"])
                       + " And FKLocationID = " + (EnableMultiLoc ? SwilConvert.ToInt64(dr["FKLocationID"]) : FKLocationID)
                       + " And ModeForm <> 2");
                    
                    // Outside vendor-wise mode an existing line for the product and location is
                    // not duplicated. For an order-book reorder, its qty, date, remarks and vendor
                    // are set and a copy is appended to dsInvoice with changes accepted. Otherwise
                    // the report row goes to dsTemp.
                    if (drPurDtl.Length > 0 && IsVandorWise == false)
                    {
                        if (TranAlias == "POBK" && IsReorderReport == true)
                        {
                            drInvDtl                    = drPurDtl[0];
                            drInvDtl.Qty                = SwilConvert.ToDecimal(dr["Qty"]);
                            drInvDtl.EntryDate          = dsInvoice.Transaction[0].EntryDate;
                            drInvDtl.Remarks            = strremarks;
                            drInvDtl.FKPartyID          = PartyID;
                            drInvDtl.PartyName          = PartyName;
                            ((DataTable)dsInvoice.Detail).Rows.Add(drInvDtl.ItemArray);
                            ((DataSet)dsInvoice).AcceptChanges();

                        }
                        else
                        {
                            dsTemp.Tables[0].Rows.Add(dr.ItemArray);
                        }
                    }
                    else if ((lngOldVendor > 0 && IsVandorWise == true) || (IsVandorWise == false))
                    {
                        // Reached when not vendor-wise, or vendor-wise once a vendor is set, so in
                        // vendor-wise mode a PartyID of 0 adds no line.
                        drInvDtl                = dsInvoice.Detail.GetNewRow();
                        drInvDtl.SrNo           = lngSrNo;
                        drInvDtl.FKProdID       = SwilConvert.ToInt64(dr["FKProdID"]);
                        drInvDtl.FKLocationID   = EnableMultiLoc ? SwilConvert.ToInt64(dr["FKLocationID"]) : FKLocationID;
                        drInvDtl.Remarks        = strremarks;
                        dsInvoice.Detail.AddRow(drInvDtl);
                        // Product details are loaded after the row is added, and the Unit1 value
                        // read below depends on them.
                        blGetSetProductDetails(drInvDtl, false, true);

                        // A positive quantity is kept, or rounded up when IsRoundPacked (2.3
                        // becomes 3). Zero or less gives 0, or 1 in vendor-wise mode.
                        if (SwilConvert.ToDecimal(dr["Qty"]) > 0)
                        {
                            drInvDtl.Qty        = IsRoundPacked == false ? SwilConvert.ToDecimal(dr["Qty"]) : Math.Ceiling(SwilConvert.ToDecimal(dr["Qty"]));
                        }
                        else
                        {
                            if (!IsVandorWise)
                            {
                                drInvDtl.Qty = new decimal(0.00);
                            }
                            else
                            {
                                drInvDtl.Qty = new decimal(1.00);
                            }
                        }
                        
                        drInvDtl.QtyUnit        = '1';
                        drInvDtl.QtyUnitDesc    = SwilConvert.ToString(drInvDtl["Unit1"]);
                        drInvDtl.FKPartyID      = PartyID;
                        drInvDtl.PartyName      = PartyName;

                        objblGeneral.blCalculateExpression(drInvDtl, 'P');
                    }
                    // SrNo advances for every report row, including rows sent to dsTemp or
                    // updated, so numbers can skip.
                    lngSrNo = lngSrNo + 1;
                    // lngCount takes the current vendor ID, which is nonzero once a vendor is set.
                    // The vendor block above then runs again only after a vendor change resets the
                    // counter; outside vendor-wise mode lngOldVendor stays 0.
                    lngCount = lngOldVendor;                    
                }

                // Saves the last vendor's lines, since no later vendor change closes them.
                if (((DataTable)dsInvoice.Detail).Rows.Count > 0 && (IsVandorWise == true) && lngOldVendor > 0)
                {
                    objblGeneral.blCalculateExpression(dsInvoice, "Detail",'P');
                    blSaveData(true);
                    blnNewInv = true;                    
                }
                else if (IsReorderReport && TranAlias == "POBK")
                {
                    // The procedure name changes on this instance, so later saves through it also
                    // use uspOrderBookAddUpd.
                    SaveDataSP = "uspOrderBookAddUpd";
                    objblGeneral.blCalculateExpression(dsInvoice, "Detail", 'P');
                    blSaveData(true);
                    blnNewInv = true;
                }

            }
            catch (Exception ex)
            {
                // Errors are reported and not rethrown; the return value reflects saves made
                // before the failure.
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blPurchaseOrd_SetAutoGenerate");
            }
            return blnNewInv;
        }

        /// <summary>
        /// Get data from report table
        /// </summary>
        /// <param name="dsReport"></param>
        /// <param name="VendorOption"></param>
        /// <returns></returns>
        public DataRow[] ReportData(DataSet dsReport, char VendorOption)
        {
            // Without a dataset or tables, an empty array is returned.
            DataRow[] drCurrency = new DataRow[0];
            
            if (dsReport != null && dsReport.Tables.Count > 0)
            {
                string strSort = "";

                foreach (DataRow drBlank in dsReport.Tables[0].Rows)
                {
                    // A row with no vendor copies PurchaseDtl from the first row of the same
                    // MarketingCo that has a vendor. Quotes are doubled so the filter stays valid,
                    // and deleted rows are skipped because their fields cannot be read.
                    if (drBlank.RowState != DataRowState.Deleted && SwilConvert.ToInt64(drBlank["FKVendorID"]) == 0)
                    {
                        DataRow[] drRow = dsReport.Tables[0].Select("MarketingCo = '" + SwilConvert.ToString(drBlank["MarketingCo"]).Replace("'", "''") + "' And FKVendorID<>0");
                        if (drRow.Length > 0)
                        {
                            drBlank["PurchaseDtl"] = drRow[0]["PurchaseDtl"];
                        }
                    }
                }

                // Any other option leaves the sort empty, so rows keep table order.
                if (VendorOption == 'B')
                {
                    strSort = "FKVendorID0 Asc ";
                }
                else if (VendorOption == 'L')
                {
                    strSort = "FKVendorID Asc ";
                }

                // Returns only rows whose Select column is true; a null Select counts as false.
                drCurrency = dsReport.Tables[0].Select("Isnull(Select,'False')=True", strSort);
            }

            return drCurrency;
        }

        /// <summary>
        /// Set transaction data
        /// </summary>
        /// <param name="IsVandorWise"></param>
        /// <param name="PKSeriesID"></param>
        private void DataToTransactionTable(bool IsVandorWise, long PKSeriesID)
        {
            // Only in vendor-wise mode: clears every table of dsInvoice, detail lines included. It
            // then adds one draft header with the series, the current time, the user, fixed
            // remarks and the purchase-order tag. Otherwise dsInvoice is left unchanged.
            if (IsVandorWise)
            {
                ((DataSet)dsInvoice).Clear();
                drTransaction drInv                   = dsInvoice.Transaction.GetNewRow();
                dsInvoice.Transaction.AddRow(drInv);
                dsInvoice.Transaction[0].FKSeriesID   = PKSeriesID;
                dsInvoice.Transaction[0].EntryDate    = System.DateTime.Now;
                dsInvoice.Transaction[0].DeliveryDate = System.DateTime.Now;
                dsInvoice.Transaction[0].Remarks      = "Reorder Report";
                dsInvoice.Transaction[0].DraftMode    = true;
                dsInvoice.Transaction[0].FKUserID     = gblstrUserID;
                dsInvoice.ExtendedProperties["Tag"]   = (int)SystemClass.General.Transactions.PurchOrder;                  
            }
        }

    }
}
