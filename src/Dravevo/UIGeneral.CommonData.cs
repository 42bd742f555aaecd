 /*
  * Turns a form's transaction data set into the shared layout used for posting, and separately
  * builds stock-limit warning text. The first AddData overload gets a template data set from the
  * general service, empties it, resolves the table and identity column names for the transaction
  * alias, and hands off to the second overload. That overload copies head rows (table 0) through
  * SetTranDetail and detail rows (table 1) through SetDetail. It then copies any optional tables
  * it finds (billing heads, unique product rows, invoice adjustments, service lines and returns)
  * into fixed target tables, mostly skipping rows whose ModeForm is Deleted. Price difference rows
  * are merged into the Detail table before the detail loop reads table 1.
  */
 using System;
using System.Data;
using System.Windows.Forms;

using Dravevo;
using wsTrekkerWinServices;
using SystemClass;
using GeneralClass;
using ReportDesigner;

namespace Dravevo
{
    public static partial class UIGeneral
    {
        #region Functions

        /// <summary>
        /// Returns a warning only for rows whose ModeForm is Insert: with 'I' when the stock after
        /// the entry reaches or passes MaxStock, with 'O' when it reaches or falls below MinStock.
        /// Any other flag, or a limit of zero, gives an empty string.
        /// </summary>
        public static string ChkMinMaxStock(DataRow dr, char StockFlag)
        {
            string retStr = "";
            if (StockFlag == 'I')
            {
                // Incoming check: CurrQty + Qty + FreeQty >= MaxStock. Example: MaxStock 100,
                // CurrQty 90, Qty 8, FreeQty 2 gives 100 >= 100, so a warning is built. Reaching
                // the limit exactly is enough.
                if ((SwilConvert.ToDecimal(dr["MaxStock"]) != 0) && (SwilConvert.ToInt64(dr["ModeForm"]) == (int)ModeForm.Insert)
                    && ((SwilConvert.ToDecimal(dr["CurrQty"]) + SwilConvert.ToDecimal(dr["Qty"]) + SwilConvert.ToDecimal(dr["FreeQty"])) >= SwilConvert.ToDecimal(dr["MaxStock"])))
                {
                    // Names longer than 62 characters are cut to their first 62 and followed by
                    // "...". The message reports CurrQty as it was before this entry, not the
                    // projected total.
                    if (SwilConvert.ToString(dr["NameToDisplay"]).Length > 62)
                    {
                        retStr = (SwilConvert.ToString(dr["NameToDisplay"]).Substring(0, 62)) + "... Stock is Getting More Than Maximum Stock(Maximum Stock= " + SwilConvert.ToDouble(dr["MaxStock"]) + " and Current Stock= " + SwilConvert.ToDouble(dr["CurrQty"]) + ")";
                    }
                    else
                    {
                        retStr = dr["NameToDisplay"] + " Stock is Getting More Than Maximum Stock(Maximum Stock= " + SwilConvert.ToDouble(dr["MaxStock"]) + " and Current Stock= " + SwilConvert.ToDouble(dr["CurrQty"]) + ")";
                    }
                }
            }
            else if (StockFlag == 'O')
            {
                // Outgoing check: CurrQty - Qty - FreeQty <= MinStock. Example: MinStock 10,
                // CurrQty 25, Qty 12, FreeQty 3 gives 10 <= 10, so a warning is built.
                if ((SwilConvert.ToDecimal(dr["MinStock"]) != 0) && (SwilConvert.ToInt64(dr["ModeForm"]) == (int)ModeForm.Insert)
                    && ((SwilConvert.ToDecimal(dr["CurrQty"]) - SwilConvert.ToDecimal(dr["Qty"]) - SwilConvert.ToDecimal(dr["FreeQty"])) <= SwilConvert.ToDecimal(dr["MinStock"])))
                {
                    if (SwilConvert.ToString(dr["NameToDisplay"]).Length > 62)
                    {
                        retStr = (SwilConvert.ToString(dr["NameToDisplay"]).Substring(0, 62)) + "... Stock is Getting Less Than Minimum Stock(Minimum Stock= " + SwilConvert.ToDouble(dr["MinStock"]) + " and Current Stock= " + SwilConvert.ToDouble(dr["CurrQty"]) + ")";
                    }
                    else
                    {
                        retStr = dr["NameToDisplay"] + " Stock is Getting Less Than Minimum Stock(Minimum Stock= " + SwilConvert.ToDouble(dr["MinStock"]) + " and Current Stock= " + SwilConvert.ToDouble(dr["CurrQty"]) + ")";
                    }
                }
            }
            // An empty result means no warning, so callers can test its length.
            return retStr;
        }

        /// <summary>
        /// TableName and IdentityFieldName are ref parameters, so the caller gets back whatever the
        /// service call leaves in them. The returned data set is the template fetched here, filled
        /// by the second overload.
        /// </summary>
        public static DataSet AddData(string TranAlias, DataSet dsMain, ref string TableName, ref string IdentityFieldName, Int64 FKPostingID, Int64 BranchNo)
        {
            wsGeneralService wsGeneral = new wsGeneralService();
            DataSet dsCommon = wsGeneral.wsGetTrnDtl();
            // DataSet.Clear removes rows but keeps tables and columns. The NewRow calls that
            // follow therefore get the template's schema, and the result holds only rows copied
            // from dsMain.
            dsCommon.Clear();

            wsTaxMaster wsTax = new wsTaxMaster();
            // The names are passed by ref so this call can set them. Their values after the call
            // are what the second overload receives and what the caller sees.
            wsGeneral.wsGetTableNColByTranAlias(TranAlias, ref TableName, ref IdentityFieldName);
            wsTax.wsGetAllTaxForList();
            // Active customer and vendor lists
            wsCustomerService wsCust = new wsCustomerService();
            wsCust.wsActiveCustomerGetAll();
            wsVendorServices wsvendor = new wsVendorServices();
            wsvendor.wsActiveVendorGetAll();

            return AddData(TranAlias, dsMain, TableName, IdentityFieldName, FKPostingID, BranchNo, dsCommon);
        }

        /// <summary>
        /// Appends to the dsCommon it is given and returns that same instance, so rows already in
        /// it are kept. dsMain must have a head table at index 0 and a detail table at index 1.
        /// Every source row read here must have a ModeForm column. When a source table is present,
        /// its target (BillingHead_Dtl, ProdUnique_Mas, InvAdj_Dtl or ServInv_Dtl) must already
        /// exist in dsCommon.
        /// </summary>
        public static DataSet AddData(string TranAlias, DataSet dsMain, string TableName, string IdentityFieldName, Int64 FKPostingID, Int64 BranchNo, DataSet dsCommon)
        {
            wsGeneralService wsGeneral = new wsGeneralService();

            //----Head
            try
            {
                // Every head row is copied, whatever its ModeForm. Each new row is created from
                // the target table so it has that table's columns, and it is added only after
                // SetTranDetail has filled it.
                foreach (DataRow dr in dsMain.Tables[0].Rows)
                {
                    DataRow drNew;
                    drNew = dsCommon.Tables[0].NewRow();
                    // TranAlias must be at least one character long, or Substring throws. Its
                    // first letter is passed on as the transaction kind. An exception here is
                    // logged below and passed on to the caller, so no posting data is returned
                    // without it.
                    SetTranDetail(drNew, dr, IdentityFieldName, FKPostingID, BranchNo, SwilConvert.ToChar(TranAlias.Substring(0, 1)));
                    dsCommon.Tables[0].Rows.Add(drNew);

                    // calc points
                    if (TranAlias == "SINV")
                    {
                        // Called only for the SINV alias, after the new head row has already been
                        // added to dsCommon.
                        SetPoints(dsCommon, dr);
                    }
                }
            }
            catch ( Exception ex)
            {
                // Errors are logged with false passed as the display flag, and then passed on to
                // the caller.
                GlobalError.ErrorHandling("Exception", ex ,false, ex.Message ,"AddDataTrn" );
                // A bare throw keeps the original stack trace. Rows added before the failure stay
                // in dsCommon.
                throw;
            }
            // for Price Difference

            if (dsMain.Tables.Contains("Price Difference"))
            {
                // The filter is built by joining strings, so gblstrPriceDiffID must form a valid
                // Select expression. If Detail lacks ReturnTypeID, or any Detail row already has
                // that ID, nothing is merged and the Price Difference table is emptied instead.
                if (dsMain.Tables["Detail"].Columns.Contains("ReturnTypeID")
                    && dsMain.Tables["Detail"].Select("ReturnTypeID=" + SystemClass.General.gblstrPriceDiffID).Length == 0)
                    dsMain.Tables["Detail"].Merge(dsMain.Tables["Price Difference"]);
                else
                    dsMain.Tables["Price Difference"].Clear();
            }

            // Follows the same rule as the block above, and runs after it. If the earlier merge
            // added Detail rows carrying that ReturnTypeID, this check finds them and Price_Diff
            // is cleared rather than merged.
            if (dsMain.Tables.Contains("Price_Diff"))
            {
                if (dsMain.Tables["Detail"].Columns.Contains("ReturnTypeID")
                    && dsMain.Tables["Detail"].Select("ReturnTypeID=" + SystemClass.General.gblstrPriceDiffID).Length == 0)
                    dsMain.Tables["Detail"].Merge(dsMain.Tables["Price_Diff"]);
                else
                    dsMain.Tables["Price_Diff"].Clear();
            }
            //----Detail
            try
            {
                // Runs after the price-difference merges, so any rows merged into the Detail table
                // are copied here too if that table is at index 1. SetDetail receives the full
                // alias, not just its first letter.
                foreach (DataRow dr in dsMain.Tables[1].Rows)
                {
                    if (SwilConvert.ToInt32(dr["ModeForm"]) != ((int)ModeForm.Deleted))
                    {
                        DataRow drNew;
                        drNew = dsCommon.Tables[1].NewRow();
                        SetDetail(drNew, dr, TranAlias);
                        dsCommon.Tables[1].Rows.Add(drNew);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under a name other than the head loop's, then rethrown. Head rows copied
                // earlier remain in dsCommon, so a caller passing its own data set keeps a partial
                // result.
                GlobalError.ErrorHandling("Exception", ex, false, ex.Message, "AddDataDtl");
                throw;
            }
            ////-BillingHead tempbillingheads
            if (dsMain.Tables.Contains("BillingHead_Dtl"))
            {
                // This block and those after it are not wrapped in try/catch, so their exceptions
                // reach the caller without logging. Only FKBillingHeadID and BillingHead may be
                // missing from the source. Some columns change name: Account becomes AccountName,
                // TaxCode becomes Code, and Remarks becomes EntryRemark.
                foreach (DataRow dr in dsMain.Tables["BillingHead_Dtl"].Rows)
                {
                    if (SwilConvert.ToInt16(dr["ModeForm"]) != (int)ModeForm.Deleted)
                    {
                        DataRow drNew = dsCommon.Tables["BillingHead_Dtl"].NewRow();

                        if (dr.Table.Columns.Contains("FKBillingHeadID"))
                        {
                            drNew["FKBillingHeadID"] = dr["FKBillingHeadID"];
                        }
                        if (dr.Table.Columns.Contains("BillingHead"))
                        {
                            drNew["BillingHead"] = dr["BillingHead"];
                        }
                          
                        drNew["FKSeriesID"] = dr["FKSeriesID"];
                        drNew["FKInvID"] = dr["FKID"];//This is Temp ID
                        drNew["SrNo"] = dr["SrNo"];
                        //-------Billing Head Detail
                        drNew["FKAccountID"] = dr["FKAccountID"];
                        drNew["AccountName"] = dr["Account"];
                        drNew["GrossAmt"] = dr["GrossAmt"];
                        drNew["Amount"] = dr["Amount"];

                        drNew["FKTaxID"] = dr["FKTaxID"];
                        drNew["Code"] = dr["TaxCode"];
                        drNew["TaxCalcMethod"] = dr["TaxCalcMethod"];
                        drNew["TaxCalcMethodDesc"] = dr["TaxCalcMethodDesc"];
                        drNew["TotalAftDisc"] = dr["TotalAftDisc"];
                        drNew["ICRate"] = dr["ICRate"];
                        drNew["ICAmt"] = dr["ICAmt"];
                        drNew["TaxableAmt"] = dr["TaxableAmt"];
                        drNew["TaxAmt"] = dr["TaxAmt"];
                        drNew["FinalAmt"] = dr["FinalAmt"];
                        drNew["AddLess"] = dr["AddLess"];
                        drNew["AddLessDesc"] = dr["AddLessDesc"];
                        drNew["EntryRemark"] = dr["Remarks"];

                        dsCommon.Tables["BillingHead_Dtl"].Rows.Add(drNew);


                    }
                }
            }
            // The source table is named ProdUniqueMas and the target ProdUnique_Mas. Each copied
            // row is stamped as Insert, whatever its source mode apart from Deleted.
            if (dsMain.Tables.Contains("ProdUniqueMas"))
            {
                foreach (DataRow dr in dsMain.Tables["ProdUniqueMas"].Rows)
                {
                    if (SwilConvert.ToInt16(dr["ModeForm"]) != (int)ModeForm.Deleted)
                    {
                        DataRow drNew = dsCommon.Tables["ProdUnique_Mas"].NewRow();
                        drNew["PKProdUniqueID"] = dr["PKProdUniqueID"];
                        drNew["FKProdID"] = dr["FKProdID"];
                        drNew["UniqueID"] = dr["UniqueID"];
                        drNew["FKLotID"] = dr["FKLotID"];
                        drNew["FKLocationID"] = dr["FKLocationID"];
                        drNew["InTrnFKSeriesID"] = dr["InTrnFKSeriesID"];
                        drNew["InTrnID"] = dr["InTrnID"];
                        drNew["InTrnSrNo"] = dr["InTrnSrNo"];
                        drNew["OutTrnFKSeriesID"] = dr["OutTrnFKSeriesID"];
                        drNew["OutTrnID"] = dr["OutTrnID"];
                        drNew["OutTrnSrNo"] = dr["OutTrnSrNo"];
                        drNew["Sold"] = dr["Sold"];
                        drNew["ModeForm"] = (int)ModeForm.Insert;

                        dsCommon.Tables["ProdUnique_Mas"].Rows.Add(drNew);
                    }
                }
            }

            //------Additional
            if (dsMain.Tables.Contains("SalesInvAdj_Dtl"))
            {
                // SI_R selects Sales Return and SINV selects Sales Credit Note. With any other
                // alias AdjTran stays empty, so InvAdjProdDtl is neither created nor filled, but
                // InvAdj_Dtl rows are still copied.
                string AdjTran = "", Fields = "", SRFields = "";
                if (TranAlias == "SI_R")
                {
                    AdjTran = "Sales Return";
                    Fields = "FKSalesRtnID";
                    SRFields = "FKSalesRtnSrID";
                }
                else if (TranAlias == "SINV")
                {
                    AdjTran = "Sales Credit Note";
                    Fields = "FKCreditSlipID";
                    SRFields = "FKCreditSlipSrID";
                }

                // InvAdjProdDtl is created once and seeded from wsGetTrnData(AdjTran, 0, 0).
                // Merging into a table with no columns adds the source columns, which gives it the
                // detail schema, along with any rows that call returns.
                if ((!dsCommon.Tables.Contains("InvAdjProdDtl")) && (AdjTran != ""))
                {
                    dsCommon.Tables.Add("InvAdjProdDtl");
                    dsCommon.Tables["InvAdjProdDtl"].Merge(wsGeneral.wsGetTrnData(AdjTran, 0, 0).Tables["Detail"].Copy());
                }
                foreach (DataRow dr in dsMain.Tables["SalesInvAdj_Dtl"].Rows)
                {
                    if (SwilConvert.ToInt32(dr["ModeForm"]) != ((int)ModeForm.Deleted))
                    {
                        // FKInvID and FKInvSrID are set only when the source has FKSalesInvID.
                        // EntryAdjAmt is set only when pSalesAdjAmt is present.
                        DataRow drNew = dsCommon.Tables["InvAdj_Dtl"].NewRow();
                        if (dr.Table.Columns.Contains("FKSalesInvID"))
                        {
                            drNew["FKInvID"] = dr["FKSalesInvID"];
                            drNew["FKInvSrID"] = dr["FKSalesInvSrID"];
                        }

                        drNew["FKCreditSlipID"] = dr["FKCreditSlipID"];
                        drNew["FKCreditSlipSrID"] = dr["FKCreditSlipSrID"];
                        if (dr.Table.Columns.Contains("EntryNo"))
                        {
                            drNew["EntryNo"] = dr["EntryNo"];
                        }
                        drNew["FKAccountID"] = SwilConvert.ToInt64(dr["FKAccountID"]);
                        drNew["CreditAmt"] = dr["CreditAmt"];
                        drNew["AdjAmt"] = dr["AdjAmt"];
                        drNew["EntryRemark"] = dr["Remark"];
                        drNew["ModeForm"] = (int)ModeForm.Insert;
                        if (dr.Table.Columns.Contains("pSalesAdjAmt"))
                        {
                            drNew["EntryAdjAmt"] = dr["pSalesAdjAmt"];
                        }
                        // Makes one service call per non-deleted row, using the series column
                        // named in SRFields and the ID column named in Fields. Example for SINV:
                        // the row's FKCreditSlipSrID and FKCreditSlipID are passed to
                        // wsGetTrnData("Sales Credit Note", ...), and its Detail rows are merged
                        // in.
                        if ((AdjTran != "") && ((dr.Table.Columns.Contains(Fields))))
                        {
                            dsCommon.Tables["InvAdjProdDtl"].Merge(wsGeneral.wsGetTrnData(AdjTran, SwilConvert.ToInt64(dr[SRFields]), SwilConvert.ToInt64(dr[Fields])).Tables["Detail"].Copy());
                        }
                        dsCommon.Tables["InvAdj_Dtl"].Rows.Add(drNew);
                    }

                }
            }
            // Only PINV sets AdjTran here. The sales block may already have created InvAdjProdDtl,
            // in which case purchase rows land in the same table.
            if (dsMain.Tables.Contains("PurchaseInvAdj_Dtl"))
            {
                string AdjTran = "", Fields = "", SRFields = "";
                if (TranAlias == "PINV")
                {
                    AdjTran = "Purchase Credit Note";
                    Fields = "FKCreditSlipID";
                    SRFields = "FKCreditSlipSrID";
                }
                foreach (DataRow dr in dsMain.Tables["PurchaseInvAdj_Dtl"].Rows)
                {
                    if (SwilConvert.ToInt16(dr["ModeForm"]) != (int)ModeForm.Deleted)
                    {

                        // Unlike the sales block, this check sits inside the loop, so
                        // InvAdjProdDtl is created only when at least one row is not deleted.
                        if ((!dsCommon.Tables.Contains("InvAdjProdDtl")) && (AdjTran != ""))
                        {
                            dsCommon.Tables.Add("InvAdjProdDtl");
                            dsCommon.Tables["InvAdjProdDtl"].Merge(wsGeneral.wsGetTrnData(AdjTran, 0, 0).Tables["Detail"].Copy());
                        }
                        DataRow drNew = dsCommon.Tables["InvAdj_Dtl"].NewRow();
                        // The purchase source names its invoice columns InvoiceID and InvoiceSrID.
                        // No EntryAdjAmt is copied here.
                        if (dr.Table.Columns.Contains("InvoiceID"))
                        {
                            drNew["FKInvID"] = dr["InvoiceID"];
                            drNew["FKInvSrID"] = dr["InvoiceSrID"];
                        }
                        drNew["FKCreditSlipID"] = dr["FKCreditSlipID"];
                        drNew["FKCreditSlipSrID"] = dr["FKCreditSlipSrID"];
                        if (dr.Table.Columns.Contains("EntryNo"))
                        {
                            drNew["EntryNo"] = dr["EntryNo"];
                        }
                        drNew["FKAccountID"] = SwilConvert.ToInt64(dr["FKAccountID"]);
                        drNew["CreditAmt"] = dr["CreditAmt"];
                        drNew["AdjAmt"] = dr["AdjAmt"];
                        drNew["EntryRemark"] = dr["Remark"];
                        drNew["ModeForm"] = (int)ModeForm.Insert;

                        if ((AdjTran != "") && ((dr.Table.Columns.Contains(Fields))))
                        {
                            dsCommon.Tables["InvAdjProdDtl"].Merge(wsGeneral.wsGetTrnData(AdjTran, SwilConvert.ToInt64(dr[SRFields]), SwilConvert.ToInt64(dr[Fields])).Tables["Detail"].Copy());
                        }
                        dsCommon.Tables["InvAdj_Dtl"].Rows.Add(drNew);
                    }
                }
            }

            //------Service invoice detail
            if (dsMain.Tables.Contains("ServSalesInv_Dtl") && SystemClass.General.gblboolIsServInv)
            {
                // Service lines are copied only when gblboolIsServInv is true. Sales and purchase
                // lines share the ServInv_Dtl target, and DiscAmt is stored as ServDisc.
                foreach (DataRow dr in dsMain.Tables["ServSalesInv_Dtl"].Rows)
                {
                    if (SwilConvert.ToInt32(dr["ModeForm"]) != ((int)ModeForm.Deleted))
                    {
                        DataRow drNew = dsCommon.Tables["ServInv_Dtl"].NewRow();
                        drNew["FKServInvID"] = dr["FKServSalesInvID"];
                        drNew["FKServInvSrID"] = dr["FKSeriesID"];
                        drNew["ServSeriesNo"] = dr["ServSalesInvSrNo"];
                        drNew["FKServID"] = dr["FKServID"];
                        drNew["ServName"] = dr["ServName"];
                        drNew["ServCharge"] = dr["ServCharge"];
                        drNew["ServUnit"] = dr["ServUnit"];
                        drNew["ChargePUnit"] = dr["ChargePUnit"];
                        drNew["ConsumedQty"] = dr["ConsumedQty"];
                        drNew["GrossAmt"] = dr["GrossAmt"];
                        drNew["TaxAmt"] = dr["TaxAmt"];
                        drNew["ServTax"] = dr["ServTax"];
                        drNew["ServTaxAmt"] = dr["ServTaxAmt"];
                        drNew["EduTax"] = dr["EduTax"];
                        drNew["EduTaxAmt"] = dr["EduTaxAmt"];
                        drNew["HighEduTax"] = dr["HighEduTax"];
                        drNew["HighEduTaxAmt"] = dr["HighEduTaxAmt"];
                        drNew["TotalAftDisc"] = dr["TotalAftDisc"];
                        drNew["ModeForm"] = (int)ModeForm.Insert;
                        drNew["Remarks"] = dr["Remarks"];
                        drNew["ServType"] = dr["ServType"];
                        drNew["ServFrDate"] = dr["ServFrDate"];
                        drNew["ServToDate"] = dr["ServToDate"];
                        drNew["PostingAccId"] = dr["PostingAccId"];
                        drNew["ServDisc"] = dr["DiscAmt"];
                        drNew["FKServCatgID"] = dr["FKServCatgID"];
                        drNew["ServCatgName"] = dr["ServCatgName"];
                        dsCommon.Tables["ServInv_Dtl"].Rows.Add(drNew);
                    }
                }
            }
            // The purchase source uses FKServPurInvID and ServPurInvSrNo, and ServType is optional
            // here, though the sales block requires it.
            if (dsMain.Tables.Contains("ServPurchaseInv_Dtl") && SystemClass.General.gblboolIsServInv)
            {
                foreach (DataRow dr in dsMain.Tables["ServPurchaseInv_Dtl"].Rows)
                {
                    if (SwilConvert.ToInt32(dr["ModeForm"]) != ((int)ModeForm.Deleted))
                    {
                        DataRow drNew = dsCommon.Tables["ServInv_Dtl"].NewRow();
                        drNew["FKServInvID"] = dr["FKServPurInvID"];
                        drNew["FKServInvSrID"] = dr["FKSeriesID"];
                        drNew["ServSeriesNo"] = dr["ServPurInvSrNo"];
                        drNew["FKServID"] = dr["FKServID"];
                        drNew["ServName"] = dr["ServName"];
                        drNew["ServCharge"] = dr["ServCharge"];
                        drNew["ServUnit"] = dr["ServUnit"];
                        drNew["ChargePUnit"] = dr["ChargePUnit"];
                        drNew["ConsumedQty"] = dr["ConsumedQty"];
                        drNew["GrossAmt"] = dr["GrossAmt"];
                        drNew["TaxAmt"] = dr["TaxAmt"];
                        drNew["ServTax"] = dr["ServTax"];
                        drNew["ServTaxAmt"] = dr["ServTaxAmt"];
                        drNew["EduTax"] = dr["EduTax"];
                        drNew["EduTaxAmt"] = dr["EduTaxAmt"];
                        drNew["HighEduTax"] = dr["HighEduTax"];
                        drNew["HighEduTaxAmt"] = dr["HighEduTaxAmt"];
                        drNew["TotalAftDisc"] = dr["TotalAftDisc"];
                        drNew["ModeForm"] = (int)ModeForm.Insert;
                        drNew["Remarks"] = dr["Remarks"];
                        if (dr.Table.Columns.Contains("ServType"))
                        {
                            drNew["ServType"] = dr["ServType"];
                        }
                        drNew["ServFrDate"] = dr["ServFrDate"];
                        drNew["ServToDate"] = dr["ServToDate"];
                        drNew["PostingAccId"] = dr["PostingAccId"];
                        drNew["ServDisc"] = dr["DiscAmt"];
                        drNew["FKServCatgID"] = dr["FKServCatgID"];
                        drNew["ServCatgName"] = dr["ServCatgName"];
                        dsCommon.Tables["ServInv_Dtl"].Rows.Add(drNew);
                    }
                }
            }
            // Whichever of PurchaseRtn_Dtl, SalesRtn_Dtl and ReturnDtl comes first is copied whole
            // and renamed Rtn_Dtl, and later ones are merged into it. No ModeForm filter applies
            // to these tables.
            if (dsMain.Tables.Contains("PurchaseRtn_Dtl"))
            {
                if (!dsCommon.Tables.Contains("Rtn_Dtl"))
                {
                    // Copy is needed because a DataTable can belong to only one DataSet, and
                    // adding a table that is already in dsMain would throw.
                    dsCommon.Tables.Add(dsMain.Tables["PurchaseRtn_Dtl"].Copy());
                    dsCommon.Tables["PurchaseRtn_Dtl"].TableName = "Rtn_Dtl";
                }
                else
                {
                    dsCommon.Tables["Rtn_Dtl"].Merge(dsMain.Tables["PurchaseRtn_Dtl"]);
                }
            }
            if (dsMain.Tables.Contains("SalesRtn_Dtl"))
            {
                if (!dsCommon.Tables.Contains("Rtn_Dtl"))
                {
                    dsCommon.Tables.Add(dsMain.Tables["SalesRtn_Dtl"].Copy());
                    dsCommon.Tables["SalesRtn_Dtl"].TableName = "Rtn_Dtl";
                }
                else
                {
                    dsCommon.Tables["Rtn_Dtl"].Merge(dsMain.Tables["SalesRtn_Dtl"]);
                }
            }
            if (dsMain.Tables.Contains("ReturnDtl"))
            {
                if (!dsCommon.Tables.Contains("Rtn_Dtl"))
                {
                    dsCommon.Tables.Add(dsMain.Tables["ReturnDtl"].Copy());
                    dsCommon.Tables["ReturnDtl"].TableName = "Rtn_Dtl";
                }
                else
                {
                    dsCommon.Tables["Rtn_Dtl"].Merge(dsMain.Tables["ReturnDtl"]);
                }
            }
            // In the second overload this is the caller's own data set, now holding the appended
            // rows and any tables added above.
            return dsCommon;
        }
        #endregion Function
    }
}
