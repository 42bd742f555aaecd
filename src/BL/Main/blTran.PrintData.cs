/*
 * Builds the print-ready DataSet for a transaction and hosts several invoice helpers on the shared
 * dsInvoice. CreatePrintDataset merges the invoice into a fresh dsPurchase and adds report header
 * columns plus computed print columns. It then strips rows in Delete mode, fills totals,
 * reference-number lists and party data, and finally checks the bill amount. The other members set
 * return-type location and deduction, fill discounts and promotions, add a product to the order
 * book, and load, validate and save a transaction from XML. Most of them read or write dsInvoice,
 * dsParty and the series fields held by the class.
 */
using System;
using System.Linq;
using GeneralClass;
using SystemClass;
using System.Data;
using BL.Purchase;
using VelveMex.DataSets;
using System.IO;
using System.Xml;
namespace BL.Main
{
    partial class blTran : blBase
    {


        /// <summary>
        /// Chooses stock location and deduction for a line after its return type changes. The four
        /// expiry and damaged types, including the MRP variants, go to the invoice's
        /// FKNonSaleableID when it is positive, else to gblstrNonSalableStockLoc; every other type
        /// takes the invoice location. Deduction follows a separate rule: expiry and shelf expiry
        /// are computed by blSetExpiryDeduction, damaged copies DeductionDamaged, and every other
        /// type, MRP expiry and MRP damaged included, gets zero.
        /// </summary>
        public void SetAfterChangeRtnType(drDetail drInvoice, bool IsReturn)
        {
            if (drInvoice.FKReturnTypeID == gblstrExpiryID || drInvoice.FKReturnTypeID == gblstrDamagedID || drInvoice.FKReturnTypeID == gblstrMRPExpiryID || drInvoice.FKReturnTypeID == gblstrMRPDamagedID)
            {
                drInvoice.FKLocationID = dsInvoice.Transaction[0].FKNonSaleableID > 0 ? dsInvoice.Transaction[0].FKNonSaleableID : gblstrNonSalableStockLoc;
            }
            else
            {
                drInvoice.FKLocationID = dsInvoice.Transaction[0].FKLocationID;
            }
            if (drInvoice.FKReturnTypeID == gblstrExpiryID || drInvoice.FKReturnTypeID == gblstrShelfExpiryID)
            {
                objblGeneral.blSetExpiryDeduction(drInvoice, dsInvoice);
            }
            else if (drInvoice.FKReturnTypeID == gblstrDamagedID)
            {
                drInvoice.Deduction = drInvoice.DeductionDamaged;
            }
            else
            {
                drInvoice.Deduction = 0;
            }
            // Runs last, after location and deduction are set on the row.
            SetStockFlag(drInvoice, IsReturn);
        }
        /// <summary>
        /// Overload that prints the class's own dsInvoice.
        /// </summary>
        public DataSet CreatePrintDataset(string TranAlias, bool CheckAmt, ref bool IsValidDataSet)
        {
            return CreatePrintDataset(dsInvoice, TranAlias, CheckAmt, ref IsValidDataSet);

        }

        /// <summary>
        /// IsValidDataSet receives the bill-amount check, and the DataSet is returned whether that
        /// check passes or not. Step order matters: columns are added before they are filled, and
        /// rows in Delete mode are removed before any Compute, so totals count only live rows.
        /// </summary>
        public DataSet CreatePrintDataset(DataSet dsCommon, string TranAlias, bool CheckAmt, ref bool IsValidDataSet)
        {
            string strOrderNo = "";
            string strChallanNo = "";
            string strInvoiceNo = "";
            string strReturnNo = "";
            long lngDetailSerial = 1;
            dsPurchase dsPrintData = new dsPurchase();
            // Merging into a new dsPurchase leaves dsCommon unchanged by the print-only columns
            // and deletions that follow.
            dsPrintData.Merge(dsCommon);

            DataSet dsHeader = objblGeneral.blGetReportsHeader(dsPrintData.Transaction[0].FKLocationID);
            // Copies each header column missing from the first table, with its value from header
            // row 0, into the first table's row 0. That row must already exist. Header columns
            // whose names the table already has are not copied.
            foreach (DataColumn dc in dsHeader.Tables[0].Columns)
            {
                if (!dsPrintData.Tables[0].Columns.Contains(dc.ColumnName))
                {
                    dsPrintData.Tables[0].Columns.Add(dc.ColumnName, dc.DataType);
                    dsPrintData.Tables[0].Rows[0][dc.ColumnName] = dsHeader.Tables[0].Rows[0][dc.ColumnName];
                }
            }
            // A copy is needed because a DataTable can belong to only one DataSet; it is renamed
            // ReportHeader so reports can bind to it by name.
            dsPrintData.Tables.Add(dsHeader.Tables[0].Copy());
            dsPrintData.Tables[dsPrintData.Tables.Count - 1].TableName = "ReportHeader";

            // Columns.Add throws on a duplicate name, so none of these names may already exist,
            // including names just copied from the report header.
            AddExtraColumnToDataTable(dsPrintData);
            SetDeleteRow(dsPrintData);


            // Loyalty points are attached only for sale invoices.
            if (TranAlias == "SINV")
            {
                SetPoints(dsPrintData);
            }
            {

                // Rows with a non-zero CauseOfVirtual are left out of the quantity, item and MRP
                // totals. Serial numbering below still covers every Detail row.
                string strFilterExpression = " Isnull(CauseOfVirtual,0) = 0";




                drTransaction drTransPrint = dsPrintData.Transaction[0];

                drTransPrint["ID"] = drTransPrint.PKInvID;
                // Series and EntryNo are concatenated as strings, for example series "SI" and
                // entry 45 give "SI45".
                drTransPrint["DocumentNo"] = drTransPrint.Series + drTransPrint.EntryNo;
                drTransPrint["TotalQty"] = SwilConvert.ToInt64(dsPrintData.Detail.Compute("Sum(TotalQty)", strFilterExpression));
                drTransPrint["TotalItem"] = SwilConvert.ToInt64(dsPrintData.Detail.Compute("Count(SrNo)", strFilterExpression));
                drTransPrint["TotalMRP"] = SwilConvert.ToDecimal(dsPrintData.Detail.Compute("Sum(MRPAmount)", strFilterExpression));
                drTransPrint["DATE_MODIFIED"] = DateTime.Now;
                drTransPrint["TradeDiscAmt"] = drTransPrint.TradeDisc;
                drTransPrint["SchemeDiscAmt"] = drTransPrint.SchemeDisc;
                drTransPrint["LotDiscAmt"] = drTransPrint.LotDisc;
                drTransPrint["DefaultRemark"] = gblstrDefaultRemark;
                // Numbers detail rows from 1 in table order and gathers distinct challan, invoice
                // and order numbers as comma-terminated lists. A value is appended only when the
                // list does not already contain it followed by a comma. For example, challans C5,
                // C7, C5 build "C5,C7,".
                foreach (DataRow dr in dsPrintData.Tables["Detail"].Rows)
                {
                    dr["ID"] = drTransPrint.PKInvID;
                    dr["SerialNo"] = lngDetailSerial;
                    lngDetailSerial++;
                    dr["Code"] = dr["TaxCode"];
                    if (SwilConvert.ToString(dr["ChallanNo"]).Length > 0 && !strChallanNo.Contains(dr["ChallanNo"].ToString().Trim() + ","))
                    {
                        strChallanNo += dr["ChallanNo"].ToString().Trim() + ",";
                    }
                    if (SwilConvert.ToString(dr["InvoiceNo"]).Length > 0 && !strInvoiceNo.Contains(dr["InvoiceNo"].ToString().Trim() + ","))
                    {
                        strInvoiceNo += dr["InvoiceNo"].ToString().Trim() + ",";
                    }
                    if (SwilConvert.ToString(dr["OrderNo"]).Length > 0 && !strOrderNo.Contains(dr["OrderNo"].ToString().Trim() + ","))
                    {
                        strOrderNo += dr["OrderNo"].ToString().Trim() + ",";
                    }
                }
                lngDetailSerial = 1;
                // Return lines only contribute their challan numbers, collected into the separate
                // return list.
                foreach (DataRow dr in dsPrintData.Tables["ReturnDtl"].Rows)
                {
                    dr["ID"] = drTransPrint.PKInvID;
                    if (SwilConvert.ToString(dr["ChallanNo"]).Length > 0 && !strReturnNo.Contains(dr["ChallanNo"].ToString().Trim() + ","))
                    {
                        strReturnNo += dr["ChallanNo"].ToString().Trim() + ",";
                    }
                }
                // The trailing comma left by the loops is passed through RemoveLastComma before
                // each list is stored on the header row.
                SystemClass.General.RemoveLastComma(ref strOrderNo);
                SystemClass.General.RemoveLastComma(ref strChallanNo);
                SystemClass.General.RemoveLastComma(ref strInvoiceNo);
                SystemClass.General.RemoveLastComma(ref strReturnNo);
                drTransPrint["PrintOrderNo"] = strOrderNo;
                drTransPrint["PrintChallanNo"] = strChallanNo;
                drTransPrint["PrintInvoiceNo"] = strInvoiceNo;
                drTransPrint["PrintReturnNo"] = strReturnNo;
                // Party details are fetched only when a party-detail procedure name is configured
                // and the invoice has a party. The code then reads row 0 of Party and license rows
                // 0 to 4 of dsParty, so it expects five license rows to be present.
                if (GetPartyDetailSP != null && GetPartyDetailSP != "" && drTransPrint.FKPartyID > 0)
                {
                    blGetPartyDtl(dsParty, drTransPrint.FKPartyID, drTransPrint.FKLocationID);
                    drTransPrint["PartyAddress"] = dsParty.Party[0].Address;
                    drTransPrint["Contact"] = dsParty.Party[0].Contact;
                    drTransPrint["Fax"] = dsParty.Party[0].Fax;
                    drTransPrint["PartyLic1Date"] = dsParty.LicDtl[0].IssueDate;
                    drTransPrint["PartyLic2Date"] = dsParty.LicDtl[1].IssueDate;
                    drTransPrint["PartyLic3Date"] = dsParty.LicDtl[2].IssueDate;
                    drTransPrint["PartyLic4Date"] = dsParty.LicDtl[3].IssueDate;
                    drTransPrint["PartyLic5Date"] = dsParty.LicDtl[4].IssueDate;
                    drTransPrint["PartyLic1VDate"] = dsParty.LicDtl[0].ValidTill;
                    drTransPrint["PartyLic2VDate"] = dsParty.LicDtl[1].ValidTill;
                    drTransPrint["PartyLic3VDate"] = dsParty.LicDtl[2].ValidTill;
                    drTransPrint["PartyLic4VDate"] = dsParty.LicDtl[3].ValidTill;
                    drTransPrint["PartyLic5VDate"] = dsParty.LicDtl[4].ValidTill;
                }
                // Tax details are filled into the print set before the amount check runs.
                blGetTaxDetail(dsPrintData, false);

                IsValidDataSet = CheckIsRightBillAmt(TranAlias, CheckAmt, dsPrintData);
                return dsPrintData;
            }
        }
        /// <summary>
        /// Removes every row whose ModeForm equals the Delete detail mode, in each table that has
        /// rows and a ModeForm column. AcceptChanges commits the deletions, so the rows leave the
        /// collection. Later Compute calls and row loops then never see them.
        /// </summary>
        public void SetDeleteRow(DataSet dsPrint)
        {
            DataRow[] drDelRows;
            foreach (DataTable dt in dsPrint.Tables)
            {
                if (dt.Rows.Count > 0)
                {
                    if (dt.Columns.Contains("ModeForm"))
                    {
                        drDelRows = dt.Select("ModeForm=" + (int)SystemClass.General.DetailMode.Delete);
                        foreach (DataRow dr in drDelRows)
                        {
                            dt.Rows[dt.Rows.IndexOf(dr)].Delete();
                        }
                        dt.AcceptChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Adds columns that the typed schema lacks but the report needs: header totals, joined
        /// reference numbers, discount amounts, party address and five license issue and validity
        /// dates. Two detail columns are added as well. The caller fills them, except CopyNo, which
        /// is only added here.
        /// </summary>
        private void AddExtraColumnToDataTable(DataSet dsPrintData)
        {
            dsPrintData.Tables["Transaction"].Columns.Add("ID", typeof(long));
            dsPrintData.Tables["Transaction"].Columns.Add("DocumentNo", typeof(string));
            dsPrintData.Tables["Transaction"].Columns.Add("TotalQty", typeof(long));
            dsPrintData.Tables["Transaction"].Columns.Add("TotalItem", typeof(long));
            dsPrintData.Tables["Transaction"].Columns.Add("TotalMRP", typeof(decimal));
            dsPrintData.Tables["Transaction"].Columns.Add("PrintOrderNo", typeof(string));
            dsPrintData.Tables["Transaction"].Columns.Add("PrintChallanNo", typeof(string));
            dsPrintData.Tables["Transaction"].Columns.Add("PrintInvoiceNo", typeof(string));
            dsPrintData.Tables["Transaction"].Columns.Add("PrintReturnNo", typeof(string));
            dsPrintData.Tables["Transaction"].Columns.Add("TradeDiscAmt", typeof(decimal));
            dsPrintData.Tables["Transaction"].Columns.Add("SchemeDiscAmt", typeof(decimal));
            dsPrintData.Tables["Transaction"].Columns.Add("LotDiscAmt", typeof(decimal));
            dsPrintData.Tables["Transaction"].Columns.Add("PartyAddress", typeof(string));
            dsPrintData.Tables["Transaction"].Columns.Add("Contact", typeof(string));
            dsPrintData.Tables["Transaction"].Columns.Add("PartyLic1Date", typeof(DateTime));
            dsPrintData.Tables["Transaction"].Columns.Add("PartyLic2Date", typeof(DateTime));
            dsPrintData.Tables["Transaction"].Columns.Add("PartyLic3Date", typeof(DateTime));
            dsPrintData.Tables["Transaction"].Columns.Add("PartyLic4Date", typeof(DateTime));
            dsPrintData.Tables["Transaction"].Columns.Add("PartyLic5Date", typeof(DateTime));
            dsPrintData.Tables["Transaction"].Columns.Add("PartyLic1VDate", typeof(DateTime));
            dsPrintData.Tables["Transaction"].Columns.Add("PartyLic2VDate", typeof(DateTime));
            dsPrintData.Tables["Transaction"].Columns.Add("PartyLic3VDate", typeof(DateTime));
            dsPrintData.Tables["Transaction"].Columns.Add("PartyLic4VDate", typeof(DateTime));
            dsPrintData.Tables["Transaction"].Columns.Add("PartyLic5VDate", typeof(DateTime));
            dsPrintData.Tables["Transaction"].Columns.Add("CopyNo", typeof(int));
            dsPrintData.Tables["Transaction"].Columns.Add("DefaultRemark", typeof(string));

            dsPrintData.Tables["Detail"].Columns.Add("SerialNo", typeof(long));
            dsPrintData.Tables["Detail"].Columns.Add("Code", typeof(string));
        }
        /// <summary>
        /// Returns true when CheckAmt is false or the alias's second character is not "I". For
        /// example "SINV" and "PINV" are checked, but "SRTN" is not. Any exception during the check
        /// returns false.
        /// </summary>
        private bool CheckIsRightBillAmt(string TranAlias, bool CheckAmt, dsPurchase dsPrintData)
        {

            decimal dclsTransactionAmt = 0.00M;
            decimal dclsTotalSaleableAmt = 0.00M;
            decimal dclsInwordAmt = 0.00M;
            decimal dclsNonSaleReturnAmt = 0.00M;
            decimal dclsNonSaleReplAmt = 0.00M;
            try
            {
                if (CheckAmt)
                {
                    if (TranAlias.Substring(1, 1) == "I")
                    {
                        dclsTransactionAmt = 0.00M;
                        dclsTotalSaleableAmt = 0.00M;
                        dclsInwordAmt = 0.00M;
                        dclsNonSaleReturnAmt = 0.00M;
                        dclsNonSaleReplAmt = 0.00M;
                        dclsTransactionAmt = SwilConvert.ToDecimal(dsPrintData.Transaction[0].GrossAmt);
                        // Saleable amount sums GrossAmt of detail lines that are neither deleted
                        // nor virtual.
                        dclsTotalSaleableAmt = SwilConvert.ToDecimal(dsPrintData.Detail.Compute("Sum(GrossAmt)", "ModeForm<>" + (long)dtDetail.RowState.Delete + "  And  Isnull(CauseOfVirtual,0) =0"));

                        dclsNonSaleReplAmt = SwilConvert.ToDecimal(dsPrintData.BillingHeadDtl.Compute("Sum(GrossAmt)", "Isnull(ModeForm,0)<>" + (long)dtDetail.RowState.Delete));
                        // Return adjustment is the sum over expiry, shelf expiry, damaged,
                        // saleable, received-short and price-difference returns minus the sum over
                        // replacement returns. For example, returns of 200 and a replacement of 30
                        // give 170.
                        dclsNonSaleReturnAmt = SwilConvert.ToDecimal(dsPrintData.Return.Compute("Sum(GrossAmt)", " ModeForm <> " + (long)dtDetail.RowState.Delete + " And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID in(" + gblstrExpiryID + "," + gblstrShelfExpiryID + "," + gblstrDamagedID + "," + gblstrSaleableID + "," + gblstrRecdShortID + "," + gblstrPriceDiffID + ")")) - SwilConvert.ToDecimal(dsPrintData.Return.Compute("Sum(GrossAmt)", " ModeForm <> " + (long)dtDetail.RowState.Delete + " And  Isnull(CauseOfVirtual,0) =0 And ReturnTypeID = " + gblstrReplID));
                        // Expected total is saleable plus billing heads minus returns, for example
                        // 1000 + 50 - 170 = 880. It is rounded and compared with the rounded
                        // header GrossAmt; any difference shows "WrongBilChk" and fails.
                        dclsInwordAmt = SwilConvert.Round(dclsTotalSaleableAmt + dclsNonSaleReplAmt - dclsNonSaleReturnAmt);
                        dclsTransactionAmt = SwilConvert.Round(SwilConvert.ToDecimal(dclsTransactionAmt));
                        if (dclsTransactionAmt != dclsInwordAmt)
                        {
                            GlobalError.Show("WrongBilChk");
                            return false;
                        }
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// Looks up points by invoice, series and party from the header row. When the result has
        /// any table, its first table is merged into a PointsLedger table, which is created if
        /// absent. With no tables returned, nothing changes.
        /// </summary>
        public void SetPoints(DataSet dsPurchase)
        {
            DataRow dr = dsPurchase.Tables["Transaction"].Rows[0];
            DataSet dsPoints = objblGeneral.blGetPoints(SwilConvert.ToInt64(dr["PKInvID"]), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["FKPartyID"]));
            if (dsPoints.Tables.Count > 0)
            {
                if (!dsPurchase.Tables.Contains("PointsLedger"))
                {
                    dsPurchase.Tables.Add("PointsLedger");

                }
                dsPurchase.Tables["PointsLedger"].Merge(dsPoints.Tables[0]);
            }
        }

        /// <summary>
        /// Sends the entered customer text as the Alias parameter of uspGetWalkInDetailByAlias and
        /// returns the resulting DataSet.
        /// </summary>
        public DataSet blGetWalkInDetailByAlias(string CustomerText)
        {
            string[] strParaName = { "Alias" };
            object[] objParaValue = { CustomerText };
            return SystemClass.GlobalConnection.GetDataSet("uspGetWalkInDetailByAlias", strParaName, objParaValue);

        }

        /// <summary>
        /// Stores the port name, expression and length array in class fields for later display
        /// output. Nothing is sent here.
        /// </summary>
        public void blSetDisplayPort(string PortName, string Expression, string[] LengthArr)
        {
            DisplayPort = PortName;
            DisplayExpression = Expression;
            DisplayLengthArr = LengthArr;
        }


        /// <summary>
        /// Sets the flag to true; nothing in this file resets it.
        /// </summary>
        public void blSetCalculateRateOnMRP()
        {
            CalculateRateOnMRP = true;
        }

        /// <summary>
        /// Product promotions are applied only for the twelve listed sale, purchase, order, return,
        /// credit-note and debit-note aliases; any other alias leaves the row unchanged.
        /// </summary>
        public void ApplyPromotions(drDetail drDetail)
        {
            if (TranAlias == "SINV" || TranAlias == "SPSL" || TranAlias == "PINV" || TranAlias == "PPSL" || TranAlias == "SORD" || TranAlias == "PORD" || TranAlias == "SRTN" || TranAlias == "PRTN" || TranAlias == "SCRN" || TranAlias == "PCRN" || TranAlias == "SDRN" || TranAlias == "PDRN")
            {
                blApplyProductPromotion(drDetail, true);
            }
        }
        /// <summary>
        /// Asks uspGetDiscounts for discounts matching the invoice party, refer-by party and entry
        /// date, and the line's market group, product category and product. TranType is passed as
        /// SalePur.
        /// </summary>
        public DataTable blGetDiscounts(drDetail drDetail)
        {
            string[] strParaName = { "FKPartyID", "FKReferByID", "FKMktGroupID", "FKProdCatgID", "FKProdID", "SalePur", "InvDate" };
            object[] objParaValue = { dsInvoice.Transaction[0].FKPartyID, dsInvoice.Transaction[0].FKReferByID1, drDetail.FKMktGroupID, drDetail.FKProdCatgID, drDetail.FKProdID, this.TranType, dsInvoice.Transaction[0].EntryDate };
            return SystemClass.GlobalConnection.GetDataTable("uspGetDiscounts", strParaName, objParaValue);
        }
        /// <summary>
        /// Fills trade, scheme and lot discounts from the first row of blGetDiscounts. It acts only
        /// for the twelve listed aliases and a line with FKProdID above zero. With no matching row,
        /// the line keeps its current discounts.
        /// </summary>
        public void blSetDiscount(drDetail drDetail)
        {
            if (TranAlias == "SINV" || TranAlias == "SPSL" || TranAlias == "PINV" || TranAlias == "PPSL" || TranAlias == "SORD" || TranAlias == "PORD" || TranAlias == "SRTN" || TranAlias == "PRTN" || TranAlias == "SCRN" || TranAlias == "PCRN" || TranAlias == "SDRN" || TranAlias == "PDRN")
            {

                if (drDetail.FKProdID > 0)
                {
                    DataTable dtDiscount = blGetDiscounts(drDetail);
                    if (dtDiscount.Rows.Count > 0)
                    {
                        string discMarkers = "";
                        drDetail.TradeDisc = SwilConvert.ToDecimal(dtDiscount.Rows[0]["TradeDisc"]);
                        // A rupee scheme discount takes precedence and sets type "R". Otherwise a
                        // positive percent value sets type "P". If neither is positive, the amount
                        // becomes 0 and the type is left unchanged.
                        if (SwilConvert.ToDecimal(dtDiscount.Rows[0]["SchemeDiscRs"]) > 0)
                        {
                            drDetail.SchemeDisc = SwilConvert.ToDecimal(dtDiscount.Rows[0]["SchemeDiscRs"]);
                            drDetail.SchemeDiscType = "R";
                            // Each marker pads the value to 9 characters between tags. For
                            // example, 5 gives "SD5        ~SD".
                            discMarkers = discMarkers + "SD" + SwilConvert.ToString(dtDiscount.Rows[0]["SchemeDiscRs"]).PadRight(9, ' ') + "~SD";
                        }
                        else
                            if (SwilConvert.ToDecimal(dtDiscount.Rows[0]["SchemeDisc"]) > 0)
                            {
                                drDetail.SchemeDisc = SwilConvert.ToDecimal(dtDiscount.Rows[0]["SchemeDisc"]);
                                drDetail.SchemeDiscType = "P";
                                discMarkers = discMarkers + "SD" + SwilConvert.ToString(dtDiscount.Rows[0]["SchemeDisc"]).PadRight(9, ' ') + "~SD";
                            }
                            else
                            {
                                drDetail.SchemeDisc = 0;
                                discMarkers = discMarkers + "SD" + "0".PadRight(9, ' ') + "~SD";
                            }
                        // Lot discount follows the same rupee-over-percent rule, but no type is
                        // recorded for it.
                        if (SwilConvert.ToDecimal(dtDiscount.Rows[0]["LotDiscRs"]) > 0)
                        {
                            drDetail.LotDisc = SwilConvert.ToDecimal(dtDiscount.Rows[0]["LotDiscRs"]);
                            discMarkers = discMarkers + "LD" + SwilConvert.ToString(dtDiscount.Rows[0]["LotDiscRs"]).PadRight(9, ' ') + "~LD";
                        }
                        else
                            if (SwilConvert.ToDecimal(dtDiscount.Rows[0]["LotDisc"]) > 0)
                            {
                                drDetail.LotDisc = SwilConvert.ToDecimal(dtDiscount.Rows[0]["LotDisc"]);
                                discMarkers = discMarkers + "LD" + SwilConvert.ToString(dtDiscount.Rows[0]["LotDisc"]).PadRight(9, ' ') + "~LD";
                            }

                            else
                            {
                                drDetail.LotDisc = 0;
                                discMarkers = discMarkers + "LD" + "0".PadRight(9, ' ') + "~LD";
                            }
                        // DiscDtl records the discount row ID and ApplyAmt, each padded to 20
                        // characters, then trade discount padded to 9, then the scheme and lot
                        // markers. For example, it begins "ID12" plus 18 spaces, then "~IDQA".
                        drDetail.DiscDtl = "ID" + SwilConvert.ToString(dtDiscount.Rows[0]["ID"]).PadRight(20, ' ') + "~IDQA" + SwilConvert.ToString(dtDiscount.Rows[0]["ApplyAmt"]).PadRight(20, ' ') + "~QATD" + SwilConvert.ToString(dtDiscount.Rows[0]["TradeDisc"]).PadRight(9, ' ') + "~TD" + discMarkers;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a product at a location to the order book of the first POBK series, on a
        /// transaction whose ID is the fixed value below. No live line for the product and location
        /// adds one with quantity 1, calculates, saves and returns null. An existing line with
        /// IsDuplicate true gets its quantity raised by one, is saved, and null is returned.
        /// Otherwise the existing row is returned unsaved, so the caller decides.
        /// </summary>
        public DataRow blSaveProductInOrderBook(long FKProdID, long FKLocationID, bool IsDuplicate)
        {
            drDetail[] drRow;
            long lPKSeriesID = 99999999999999999;
            DataSet ds = objblGeneral.blGetSeriesList("POBK", "", null);
            long lngFKSeriesID = SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKSeriesID"]);
            // The next serial number is the series' current maximum plus one. It is used only when
            // a new line is added.
            long lngSrNo = SwilConvert.ToInt64(blGetOrderBookMaxSrNo(lngFKSeriesID, lPKSeriesID)) + 1;
            blPurchaseOrderBook objBLInvBook = new blPurchaseOrderBook();
            objBLInvBook.blGetData(SwilConvert.ToInt64(ds.Tables[0].Rows[0]["PKSeriesID"]), lPKSeriesID);

            // New detail rows default their ID to the same value as the transaction's PKInvID, so
            // they link to it.
            objBLInvBook.dsInvoice.Detail.IDColumn.DefaultValue = lPKSeriesID;
            drTransaction dr1 = objBLInvBook.dsInvoice.Transaction.GetNewRow();
            objBLInvBook.dsInvoice.Transaction.AddRow(dr1);
            objBLInvBook.dsInvoice.Transaction[0].FKSeriesID = lngFKSeriesID;
            objBLInvBook.dsInvoice.Transaction[0].EntryDate = DateTime.Now;
            objBLInvBook.dsInvoice.Transaction[0].PKInvID = lPKSeriesID;
            // Lines in Delete mode are ignored when looking for an existing entry.
            drRow = objBLInvBook.dsInvoice.Detail.GetSelectedRows("FKProdID = " + FKProdID + " And FKLocationID = " + FKLocationID + " And ModeForm <> " + (long)dtDetail.RowState.Delete);
            if (drRow.Length == 0)
            {
                drDetail dr = objBLInvBook.dsInvoice.Detail.GetNewRow();
                dr.FKProdID = FKProdID;
                dr.FKLocationID = FKLocationID;
                // Product details are filled before SrNo and Qty are set, so those two values are
                // always 1-based serial and 1.
                blGetSetProductDetails(dr, false, true);
                dr.SrNo = lngSrNo;
                dr.Qty = 1;
                objBLInvBook.dsInvoice.Detail.AddRow(dr);
                objblGeneral.blCalculateExpression(objBLInvBook.dsInvoice, "Detail", 'P');
                objBLInvBook.blSaveData(true);
                return null;
            }
            else if (IsDuplicate)
            {
                drRow[0].Qty++;
                objBLInvBook.blSaveData(true);
                return null;
            }
            else
            {
                return drRow[0];
            }

        }
        /// <summary>
        /// Rebuilds dsInvoice from transaction XML, with DTD processing prohibited. Table 0
        /// supplies the header from row 0, and table 1 supplies one detail line per row. Nothing
        /// happens unless table 0 has a row with FKSeriesID above zero. The method returns
        /// dsMessages; when the input is skipped, that is whatever the field already held.
        /// </summary>
        public DataSet blSetData(string TranXML, ref decimal NetAmt)
        {
            DataSet dsPoints = new DataSet();
            System.IO.StringReader xmlStream = new System.IO.StringReader(TranXML);
            dsPoints.ReadXml(XmlReader.Create(xmlStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));
            if (dsPoints != null && dsPoints.Tables.Count > 0 && dsPoints.Tables[0].Rows.Count > 0 && SwilConvert.ToInt64(dsPoints.Tables[0].Rows[0]["FKSeriesID"]) > 0)
            {
                // Clears any previous invoice so only the XML content is saved.
                dsInvoice.Clear();
                drTransaction drInvoice = dsInvoice.Transaction.GetNewRow();
                dsInvoice.Transaction.AddRow(drInvoice);
                drInvoice.FKSeriesID = SwilConvert.ToInt64(dsPoints.Tables[0].Rows[0]["FKSeriesID"]);
                drInvoice.FKPartyID = SwilConvert.ToInt64(dsPoints.Tables[0].Rows[0]["FKPartyID"]);
                drInvoice.EntryDate = SwilConvert.ToDateTime(dsPoints.Tables[0].Rows[0]["EntryDate"]);
                drInvoice.FKUserID = SwilConvert.ToInt64(dsPoints.Tables[0].Rows[0]["FKUserID"]);
                // Series info is loaded before party details. Party details use FKLocationID as it
                // stands after that step, since the XML gives no location.
                blGetSetSeriesInfo(drInvoice.FKSeriesID);
                blSetPartyDtl(dsParty, drInvoice.FKPartyID, drInvoice.FKLocationID);
                foreach (DataRow dr in dsPoints.Tables[1].Rows)
                {
                    drDetail drDetail = dsInvoice.Detail.GetNewRow();
                    dsInvoice.Detail.AddRow(drDetail);
                    drDetail.FKProdID = SwilConvert.ToInt64(dr["FKProdID"]);
                    // Product details are filled first; the quantity, rate, SKU and discounts from
                    // the XML are assigned afterwards and overwrite whatever that call set. The
                    // lot is always cleared to 0.
                    blGetSetProductDetails(drDetail, false);
                    drDetail.Qty = SwilConvert.ToDecimal(dr["Qty"]);
                    drDetail.Rate = SwilConvert.ToDecimal(dr["Rate"]);
                    drDetail.Barcode = SwilConvert.ToInt64(dr["SKU"]);
                    drDetail.SchemeDisc = SwilConvert.ToDecimal(dr["SchemeDisc"]);
                    drDetail.SchemeDiscType = SwilConvert.ToString(dr["SchemeDiscType"]);
                    drDetail.TradeDisc = SwilConvert.ToDecimal(dr["TradeDisc"]);
                    drDetail.LotDisc = SwilConvert.ToDecimal(dr["LotDisc"]);
                    drDetail.FKLotID = 0;
                }
                // Line expressions are calculated first, then grid totals, then validation. NetAmt
                // is therefore read from totals that include every line.
                objblGeneral.blCalculateExpression(dsInvoice, this.TranType);
                this.blSetTotalForGrid();
                dsMessages = this.blValidData();
                // Saves only when validation returns no messages; otherwise NetAmt is set to 0 and
                // nothing is saved.
                if (dsMessages.Messages.Count == 0)
                {
                    NetAmt = dsInvoice.Transaction[0].NetAmt;
                    this.blSaveData(true);
                }
                else
                {
                    NetAmt = 0;
                }
            }

            return dsMessages;
        }


    }
}
