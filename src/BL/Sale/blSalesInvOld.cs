/*
 * Loads sales invoices, distribution invoices and challans from stored procedures into datasets,
 * adds working columns, assigns stock lots to detail lines, recomputes header totals and payment
 * splits, builds the accounting voucher and saves the result. The dsSalesInv field is filled by
 * blGetSalesInv and exposed by SalesInvDataset, while most other methods work on a dataset the
 * caller passes in. The usual order is to load, then assign lots through one of the GetLot paths,
 * then run blCalculateTotal, then call blSetSalesInv, which builds the voucher through
 * blPostingAccount before the save. Lot assignment reads the saved-quantity columns (pQty,
 * pFreeQty, pFKLotID and their units) to hand back stock this invoice already holds. Rows with
 * ModeForm 2 are treated as deleted throughout and are left out of every sum and selection.
 */
using System;
using GeneralClass;
using System.Data;
using System.Web.UI;
using System.Windows.Forms;

using VelveMex.DataSets;
using VelveMex;

namespace BL.Sale
{
    /// <summary>
    /// Business layer for sales invoices, distribution invoices and challans. It owns the typed
    /// dsSalesInv dataset and drives loading, lot assignment, totals, voucher posting and saving
    /// through stored procedures.
    /// </summary>
    public class blSalesInvOld : blBase
    {
        /// <summary>
        /// The typed dataset filled by blGetSalesInv and returned by SalesInvDataset. Methods whose
        /// dsSalesInv parameter has the same name hide this field and work on the caller's dataset
        /// instead.
        /// </summary>
        public dsSalesInv dsSalesInv = new dsSalesInv();
        /// <summary>
        /// One helper instance, reused for column setup, virtual-line marking, expression
        /// calculation, entry numbers and billing-rate lookups. Two methods declare a local of the
        /// same name that hides it.
        /// </summary>
        BL.Main.blGeneral objGenreal = new BL.Main.blGeneral();

        /// <summary>
        /// The optional multi-column quantity columns and the unit columns are added once per
        /// instance, before any load, so every later fill of dsSalesInv lands in a table that
        /// already has them.
        /// </summary>
        public blSalesInvOld()
        {
            dsSalesInv.DataSetName = "NewDataSet";

            //Add custom column to dataset
            if (gblboolMultiColumnQtyEditor) objGenreal.AddMultiColumnQtyColumn(dsSalesInv, "Detail");

            // Runs whatever the multi-column setting is, so every instance gets the unit columns.
            objGenreal.AddUnitDefColumn(dsSalesInv);
        }

        /// <summary>
        /// Returns the field itself rather than a copy, so changes through this property are
        /// changes to dsSalesInv.
        /// </summary>
        public DataSet SalesInvDataset
        {
            get { return dsSalesInv; }
        }

        /// <summary>
        /// Loads an invoice with its remarks, sorted detail, unique-ID items of challan lines and
        /// return lines. An nUID of 0 clears the dataset and returns it empty. Errors are reported,
        /// and the partly filled dataset is returned.
        /// </summary>
        public DataSet blGetSalesInv(long FKSeriesID, long nUID, string TranName, long FormID)
        {
            DataSet dsNewData = new DataSet();            
            // The remarks come from their own lookup and are written onto the header row after the
            // main load.
            BL.CommonUI.blRemarks objRemarks = new BL.CommonUI.blRemarks();
            try
            {
                if (nUID == 0)
                {
                    // DataSet.Clear removes the rows of every table but keeps the schema, so a new
                    // invoice starts with empty tables that still carry the columns added in the
                    // constructor.
                    dsSalesInv.Clear();
                    return dsSalesInv;
                }

                string[] paramName = { "FKSeriesID", "PKID" };
                object[] paramValue = { FKSeriesID, nUID };

                // Fills the typed dataset in place from uspSalesInvGet, keyed by series and
                // invoice ID. The last flag is passed as nUID > 0, which is true here because an
                // nUID of 0 has already returned.
                SystemClass.GlobalConnection.GetDataSet(dsSalesInv, "uspSalesInvGet", paramName, paramValue, nUID > 0);
                if (dsSalesInv.Tables["Transaction"].Rows.Count > 0)
                {
                    // Remarks are written only when the procedure returned a header row, because
                    // Rows[0] would fail on an empty table.
                    dsSalesInv.Tables["Transaction"].Rows[0]["Remarks"] = objRemarks.blGetRemark(FKSeriesID, nUID, FormID);
                }

                // Only sorts when there are two or more lines and the sort setting is not 'A'.
                if (dsSalesInv.Tables["Detail"].Rows.Count > 1 && SystemClass.General.gblCharSortGridDetail != 'A')
                {
                    // Sorting reorders the Detail rows, so any later step that reads rows by
                    // position sees the sorted order.
                    objGenreal.SetSortedProdDetailInTransaction(dsSalesInv.Tables["Detail"], 'S', 'O');
                }
                //Assign value for causeofvirtual
                objGenreal.blSetCauseOfVirtual(dsSalesInv, "Detail");

                //Get Data for ProdUnique_Mas table
                if (dsSalesInv.Tables["Transaction"].Rows.Count > 0)
                {
                    // Runs for every detail line, but only lines that came from a challan and
                    // carry unique IDs make a database call, so a challan with N such lines makes
                    // N calls to uspProdUniqueGet.
                    foreach (DataRow dr in dsSalesInv.Tables["Detail"].Rows)
                    {
                        if (SwilConvert.ToInt64(dr["FKChallanID"]) != 0)
                        {
                            if (SwilConvert.ToBoolean(dr["IsUniqueIDApplied"]))
                            {
                                string[] paramNameUnique = { "@MainID", "@FKSeriesID", "@InOutFlag" };
                                // The challan's own ID and series are passed with InOutFlag false,
                                // so the lookup is made for the challan that the line came from,
                                // not for this invoice.
                                object[] paramValueUnique = { SwilConvert.ToInt64(dr["FKChallanID"]), SwilConvert.ToInt64(dr["FKChallanSrID"]), false};
                                DataTable dtUnique = SystemClass.GlobalConnection.GetDataTable("uspProdUniqueGet", paramNameUnique, paramValueUnique);
                                foreach (DataRow drProdUnique in dtUnique.Rows)
                                {
                                    // Each unique ID is added once even if several challan lines
                                    // refer to it. IDs not yet used out are marked unsold.
                                    DataRow[] drFindItem = dsSalesInv.Tables["ProdUnique_Mas"].Select("PKProdUniqueID = " + drProdUnique["PKProdUniqueID"]);
                                    if (drFindItem.Length == 0)
                                    {
                                        DataRow drNewItem = dsSalesInv.Tables["ProdUnique_Mas"].NewRow();
                                        // ItemArray copies values by position, so the procedure's
                                        // result columns have to line up with the ProdUnique_Mas
                                        // columns in the same order.
                                        drNewItem.ItemArray = drProdUnique.ItemArray;
                                        if (SwilConvert.ToInt64(drNewItem["RefOutTrnSrNo"]) == 0) drNewItem["Sold"] = false;
                                        dsSalesInv.Tables["ProdUnique_Mas"].Rows.Add(drNewItem);
                                    }
                                }
                            }
                        }
                    }
                }

                // Recomputes the quantity columns of each return line right after loading, so
                // totals built later see current values.
                foreach (DataRow dr in dsSalesInv.Tables["SalesRtn_Dtl"].Rows)
                {
                    objGenreal.blCalculateQty(dr);
                }

                //Assign value for causeofvirtual
                for (int i = 0; i < dsSalesInv.Tables["SalesRtn_Dtl"].Rows.Count; i++)
                {
                    // A return line whose FKLinkedProdID is -1 acts as a parent. Every later line
                    // whose FKLinkedProdID equals that parent's product ID gets CauseOfVirtual 1.
                    // Only lines after the parent are scanned. For example, a parent at index 2
                    // for product 50 flags linked lines at indexes 3 and up, but not a linked line
                    // at index 1.
                    if (SwilConvert.ToInt64(dsSalesInv.Tables["SalesRtn_Dtl"].Rows[i]["FKLinkedProdID"]) == -1)
                    {
                        long nProdID = SwilConvert.ToInt64(dsSalesInv.Tables["SalesRtn_Dtl"].Rows[i]["FKProdID"]);
                        for (int j = i + 1; j < dsSalesInv.Tables["SalesRtn_Dtl"].Rows.Count; j++)
                        {
                            if (SwilConvert.ToInt64(dsSalesInv.Tables["SalesRtn_Dtl"].Rows[j]["FKLinkedProdID"]) == nProdID)
                            {
                                dsSalesInv.Tables["SalesRtn_Dtl"].Rows[j]["CauseOfVirtual"] = 1;
                            }
                        }
                    }
                }

                // Only the "Sales Invoice" name copies unique IDs back onto detail lines. Other
                // transaction names leave them in ProdUnique_Mas, where blSetSalesInv later
                // applies them through SetUniqueID.
                if (TranName == "Sales Invoice")
                {
                    // Tables 1 and 2 are Detail and ProdUnique_Mas by position. Each unique ID is
                    // copied back onto its detail line by OutTrnSrNo.
                    foreach (DataRow drProdUnique in dsSalesInv.Tables[2].Rows)
                    {
                        // When several detail rows share a SrNo, only the first match receives the
                        // unique ID, its key and its remarks.
                        DataRow[] drItem = dsSalesInv.Tables[1].Select("SrNo=" + SwilConvert.ToInt64(drProdUnique["OutTrnSrNo"]));
                        if (drItem.Length > 0)
                        {
                            drItem[0]["UniqueId"] = drProdUnique["UniqueID"];
                            drItem[0]["PKProdUniqueID"] = drProdUnique["PKProdUniqueID"];
                            drItem[0]["UniqueIDRemarks"] = drProdUnique["Remarks"];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and the method falls through to return dsSalesInv as far
                // as it was filled, so callers get no exception and have to check the tables
                // themselves.
                SystemClass.GlobalError.ErrorHandling(105, ex
                                                       , true, ex.Message, "blSalesInvoice__blGetSalesInv");
            }

            return dsSalesInv;
        }

        /// <summary>
        /// The extra columns are added only when this call created the table, so a reload never
        /// adds them twice.
        /// </summary>
        public void blGetSalesInvTrn(DataSet dsSalesInv, Int64 FKSeriesID, Int64 nUID)
        {
            // Set only when this call creates the Transaction table. It decides whether the extra
            // header columns are added after the fill.
            bool boolAddColumn = false;

            if (!dsSalesInv.Tables.Contains("Transaction"))
            {
                dsSalesInv.Tables.Add("Transaction");
                boolAddColumn = true;
            }

            string[] paramName = { "FKSeriesID", "MainID" };
            object[] paramValue = { FKSeriesID, nUID };

            // Fills the existing or newly created Transaction table in place from
            // uspSalesInvTrnGet for the given series and ID.
            SystemClass.GlobalConnection.GetDataTable(dsSalesInv.Tables["Transaction"], "uspSalesInvTrnGet", paramName, paramValue, true);

            if (boolAddColumn)
            {
                // These three columns are added after the fill, so every loaded row starts with
                // null Points, RedumpPoints and Remarks until a caller sets them.
                dsSalesInv.Tables["Transaction"].Columns.Add("Points", typeof(decimal));
                dsSalesInv.Tables["Transaction"].Columns.Add("RedumpPoints", typeof(decimal));
                dsSalesInv.Tables["Transaction"].Columns.Add("Remarks", typeof(string));
            }
        }

        public void blGetITCDetail(DataSet dsSalesInv, Int64 FKSeriesID, Int64 nUID)
        {
        }

        /// <summary>
        /// Loads detail lines into a Detail table, creating it when it is missing, and sorts them.
        /// On first creation it adds the working quantity and amount columns with their defaults
        /// and expressions. It marks virtual lines on every call.
        /// </summary>
        public void blGetSalesInvDtl(DataSet dsSalesInv, Int64 FKSeriesID, Int64 nUID)
        {
            bool boolAddColumn = false;
            if (!dsSalesInv.Tables.Contains("Detail"))
            {
                dsSalesInv.Tables.Add("Detail");
                boolAddColumn = true;
            }

            string[] paramName = { "FKSeriesID", "MainID" };
            object[] paramValue = { FKSeriesID, nUID };

            // Fills Detail in place for the series and invoice ID. Sorting happens next, before
            // any extra columns are added.
            SystemClass.GlobalConnection.GetDataTable(dsSalesInv.Tables["Detail"], "uspSalesInvDtlGet", paramName, paramValue, true);

            if (dsSalesInv.Tables["Detail"].Rows.Count > 1 && SystemClass.General.gblCharSortGridDetail != 'A')
            {
                // A local helper of the same type is created here and hides the field for this
                // block only.
                BL.Main.blGeneral objGenreal = new BL.Main.blGeneral();
                objGenreal.SetSortedProdDetailInTransaction(dsSalesInv.Tables["Detail"], 'S', 'O');
            }

            if (boolAddColumn)
            {
                // These columns are added after the fill, so loaded rows hold null in them until a
                // calculation writes them. The expression columns compute at once from the loaded
                // values.
                dsSalesInv.Tables["Detail"].Columns.Add("TotalQty", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("pTotalQty", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("TotalQtyUnit2", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("pTotalQtyUnit2", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("CurrQty", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("OrderedQty", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("TradeDiscAmt", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("IsFreeProduct", typeof(bool));
                dsSalesInv.Tables["Detail"].Columns.Add("FinalAmt", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("SchemeDiscAmt", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("TotQty", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("TotFreeQty", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("TotQtyUnit2", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("TotFreeQtyUnit2", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("CostValue", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("MRPAmount", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("PKProdUniqueID", typeof(long));
                dsSalesInv.Tables["Detail"].Columns.Add("NetSalesRate", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("ICAmt", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("ExciseAmt", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("CauseOfVirtual", typeof(bool));
                dsSalesInv.Tables["Detail"].Columns.Add("IsAlreadyPurchased", typeof(bool));
                dsSalesInv.Tables["Detail"].Columns.Add("IsOrderBook", typeof(bool));
                dsSalesInv.Tables["Detail"].Columns.Add("OrderBookQty", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("SchemeAmt", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("Scheme", typeof(string));
                dsSalesInv.Tables["Detail"].Columns.Add("MarginRs", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("MarginPer", typeof(decimal));
                dsSalesInv.Tables["Detail"].Columns.Add("QtyInNos", typeof(decimal));

                //Add custom column to dataset
                if (gblboolMultiColumnQtyEditor) objGenreal.AddMultiColumnQtyColumn(dsSalesInv, "Detail");

                //Add column to dataset
                objGenreal.AddUnitDefColumn(dsSalesInv);

                // These defaults let new rows compute before the user fills them. The expression
                // columns derive scheme text, cost value and margin.
                dsSalesInv.Tables["Detail"].Columns["ModeForm"].DefaultValue = 0;
                // Defaults such as pProdConv1 1 and the quantity units 1 mean that a fresh row
                // reads as zero saved quantity in one unit, so the saved-quantity arithmetic in
                // GetLot divides by 1 rather than by null.
                dsSalesInv.Tables["Detail"].Columns["PrevModeForm"].DefaultValue = 0;
                dsSalesInv.Tables["Detail"].Columns["IsFreeProduct"].DefaultValue = 0;
                dsSalesInv.Tables["Detail"].Columns["pProdConv1"].DefaultValue = 1;
                dsSalesInv.Tables["Detail"].Columns["pQty"].DefaultValue = 0;
                dsSalesInv.Tables["Detail"].Columns["pQtyUnit"].DefaultValue = 1;
                dsSalesInv.Tables["Detail"].Columns["pFreeQty"].DefaultValue = 0;
                dsSalesInv.Tables["Detail"].Columns["pFreeQtyUnit"].DefaultValue = 1;
                // Builds the scheme text from the Charged and Free columns. With Charged "10" and
                // Free "1" as text, Scheme reads "10+1".
                dsSalesInv.Tables["Detail"].Columns["Scheme"].Expression="Charged+'+'+Free";
                // Cost value is quantity times cost rate. For example, a TotQty of 5 at a CostRate
                // of 20 gives 100.
                dsSalesInv.Tables["Detail"].Columns["CostValue"].Expression="TotQty * CostRate";
                // The margin in money is MRP amount less final amount. For example, 120 less 100
                // gives 20.
                dsSalesInv.Tables["Detail"].Columns["MarginRs"].Expression="MRPAmount-FinalAmt";
                // Margin percent is taken on the final amount, with 0 when that is 0. For example,
                // an MRP amount of 120 on 100 gives 20.
                dsSalesInv.Tables["Detail"].Columns["MarginPer"].Expression="IIF (FinalAmt = 0,0, ((MRPAmount-FinalAmt)/FinalAmt)*100)";
                // Zero defaults on the quantity and amount columns keep new rows out of null
                // arithmetic in the totals and in the lot splitting.
                dsSalesInv.Tables["Detail"].Columns["CurrQty"].DefaultValue=0;
                dsSalesInv.Tables["Detail"].Columns["OrderedQty"].DefaultValue=0;
                dsSalesInv.Tables["Detail"].Columns["TradeDiscAmt"].DefaultValue=0;
                dsSalesInv.Tables["Detail"].Columns["IsFreeProduct"].DefaultValue=0;
                dsSalesInv.Tables["Detail"].Columns["FinalAmt"].DefaultValue=0;
                dsSalesInv.Tables["Detail"].Columns["SchemeDiscAmt"].DefaultValue=0;
                dsSalesInv.Tables["Detail"].Columns["TotQty"].DefaultValue=0;
                dsSalesInv.Tables["Detail"].Columns["MRPAmount"].DefaultValue = 0;
                // A line with no unique ID reads PKProdUniqueID 0 rather than null, which is the
                // value the lookups compare against.
                dsSalesInv.Tables["Detail"].Columns["PKProdUniqueID"].DefaultValue = 0;
                dsSalesInv.Tables["Detail"].Columns["NetSalesRate"].DefaultValue = 0;
                dsSalesInv.Tables["Detail"].Columns["ICAmt"].DefaultValue = 0;
                dsSalesInv.Tables["Detail"].Columns["ExciseAmt"].DefaultValue = 0;
                dsSalesInv.Tables["Detail"].Columns["CauseOfVirtual"].DefaultValue = 0;
                // New rows start with SrNo 0 until the caller numbers them. GetLot gives split
                // rows a number one above the current maximum SrNo.
                dsSalesInv.Tables["Detail"].Columns["SrNo"].DefaultValue = 0;
            }

            // Runs on every call, including reloads into a table that already exists, so virtual
            // flags follow the freshly loaded lines.
            objGenreal.blSetCauseOfVirtual(dsSalesInv, "Detail");
        }

        /// <summary>
        /// Loads the return lines recorded against this invoice as its replacement, adds quantity
        /// columns and defaults the first time, and flags virtual child lines. The arguments come
        /// as nUID then SeriesID, the reverse of the sibling loaders.
        /// </summary>
        public void blGetReturn(DataSet dsSalesInv, Int64 nUID, Int64 SeriesID)
        {
            Boolean boolAddColumn = false;
            if (!dsSalesInv.Tables.Contains("SalesRtn_Dtl"))
            {
                boolAddColumn = true;
                dsSalesInv.Tables.Add("SalesRtn_Dtl");
            }

            string[] paramName = { "ReplID", "ReplSrID" };
            object[] paramValue = { nUID, SeriesID };

            // Fills SalesRtn_Dtl for the invoice's ID and series. The last flag is passed as nUID
            // > 0.
            SystemClass.GlobalConnection.GetDataTable(dsSalesInv.Tables["SalesRtn_Dtl"], "uspSalesRtnDtlGetAll", paramName, paramValue, nUID > 0);

            if (boolAddColumn)
            {
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("TotalQty", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("pTotalQty", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("TotalQtyUnit2", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("pTotalQtyUnit2", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("OrderedQty", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("TradeDiscAmt", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("IsFreeProduct", typeof(bool));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("FinalAmt", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("SchemeDiscAmt", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("TotQty", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("TotFreeQty", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("TotQtyUnit2", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("TotFreeQtyUnit2", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("ICAmt", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("ExciseAmt", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("SchemeAmt", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("QtyInNos", typeof(decimal));
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns.Add("CauseOfVirtual", typeof(bool));

                // The conversion and unit columns default to 1 and the quantities to 0, matching
                // the Detail defaults, so return rows go through the same quantity arithmetic.
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["pProdConv1"].DefaultValue=1;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["pQty"].DefaultValue=0;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["pQtyUnit"].DefaultValue=1;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["pFreeQty"].DefaultValue=0;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["pFreeQtyUnit"].DefaultValue=1;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["CauseOfVirtual"].DefaultValue = 0;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["ModeForm"].DefaultValue = 0;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["PrevModeForm"].DefaultValue = 0;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["OrderedQty"].DefaultValue = 0;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["TradeDiscAmt"].DefaultValue = 0;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["IsFreeProduct"].DefaultValue = 0;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["FinalAmt"].DefaultValue = 0;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["SchemeDiscAmt"].DefaultValue = 0;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["TotQty"].DefaultValue = 0;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["ICAmt"].DefaultValue = 0;
                dsSalesInv.Tables["SalesRtn_Dtl"].Columns["ExciseAmt"].DefaultValue = 0;

                // Quantities are recomputed here only when the table was just created. On a reload
                // into an existing table, blGetSalesInv does its own recomputation instead.
                foreach (DataRow dr in dsSalesInv.Tables["SalesRtn_Dtl"].Rows)
                {
                    objGenreal.blCalculateQty(dr);
                }
            }

            //Assign value for causeofvirtual
            for (int i = 0; i < dsSalesInv.Tables["SalesRtn_Dtl"].Rows.Count; i++)
            {
                // The same forward scan as in blGetSalesInv. A parent with FKLinkedProdID -1 flags
                // later lines that link to its product.
                if (SwilConvert.ToInt64(dsSalesInv.Tables["SalesRtn_Dtl"].Rows[i]["FKLinkedProdID"]) == -1)
                {
                    long nProdID = SwilConvert.ToInt64(dsSalesInv.Tables["SalesRtn_Dtl"].Rows[i]["FKProdID"]);
                    for (int j = i + 1; j < dsSalesInv.Tables["SalesRtn_Dtl"].Rows.Count; j++)
                    {
                        if (SwilConvert.ToInt64(dsSalesInv.Tables["SalesRtn_Dtl"].Rows[j]["FKLinkedProdID"]) == nProdID)
                        {
                            dsSalesInv.Tables["SalesRtn_Dtl"].Rows[j]["CauseOfVirtual"] = 1;
                        }
                    }
                }
            }
        }
   
        /// <summary>
        /// Loads service lines into ServSalesInv_Dtl. The first time, it adds the three tax amount
        /// columns and zero defaults.
        /// </summary>
        public void blGetSalesServiceInv(DataSet dsSalesInv, Int64 FKSeriesID, Int64 nUID)
        {
            bool boolAddColumn = false;
            if (!dsSalesInv.Tables.Contains("ServSalesInv_Dtl"))
            {
                boolAddColumn = true;
                dsSalesInv.Tables.Add("ServSalesInv_Dtl");
            }

            string[] paramName = { "FKSeriesID", "MainID" };
            object[] paramValue = { FKSeriesID, nUID };

            // Fills the service table in place for the series and invoice ID.
            SystemClass.GlobalConnection.GetDataTable(dsSalesInv.Tables["ServSalesInv_Dtl"], "uspServSalesInvDtlGet", paramName, paramValue,true);

            if (boolAddColumn)
            {
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns.Add("ServTaxAmt", typeof(decimal));
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns.Add("EduTaxAmt", typeof(decimal));
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns.Add("HighEduTaxAmt", typeof(decimal));
                // The zero defaults make new service rows start at zero gross, discount-adjusted
                // and tax amounts, which blCalculateExpForService and the totals then overwrite.
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns["GrossAmt"].DefaultValue = 0;
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns["TotalAftDisc"].DefaultValue = 0;
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns["TaxAmt"].DefaultValue = 0;
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns["ServTaxAmt"].DefaultValue = 0;
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns["EduTaxAmt"].DefaultValue = 0;
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns["HighEduTaxAmt"].DefaultValue = 0;
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns["ServType"].DefaultValue = 0;
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns["ModeForm"].DefaultValue = 0;
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns["PrevModeForm"].DefaultValue = 0;
                dsSalesInv.Tables["ServSalesInv_Dtl"].Columns["ServSalesInvSrNo"].DefaultValue = 0;
            }
        }

        /// <summary>
        /// Returns pending sales orders for a customer at a location. The first result table is
        /// renamed Detail so the calls below can find it by name.
        /// </summary>
        public DataSet blGetSalesOrd(Int64 intCustID,long LocationID)
        {
            DataSet dtSalesOrder;
            string[] paramName = { "FKPartyID", "FKLocationID" };
            object[] paramValue = { intCustID, LocationID};
            dtSalesOrder = SystemClass.GlobalConnection.GetDataSet("uspSalesInvGetOrd", paramName, paramValue);
            dtSalesOrder.Tables[0].TableName = "Detail";
            // CauseOfVirtual is added before blSetCauseOfVirtual is called, because the procedure
            // result does not carry it.
            dtSalesOrder.Tables["Detail"].Columns.Add("CauseOfVirtual", typeof(bool));
            objGenreal.blSetCauseOfVirtual(dtSalesOrder, "Detail");
            return dtSalesOrder;
        }

        /// <summary>
        /// Returns challan lines for a customer with the same working columns as invoice detail, so
        /// they can be merged into an invoice's Detail table.
        /// </summary>
        public DataSet blGetDistChallan(Int64 intCustomerID)
        {
            DataSet dtSalesOrder = new DataSet();
            string[] paramName = { "PKCustomerID" };
            object[] paramValue = { intCustomerID };
            dtSalesOrder = SystemClass.GlobalConnection.GetDataSet("uspSalesInvGetChallan", paramName, paramValue);
            // The first result table is renamed Detail so that blSetCauseOfVirtual and the column
            // setup below can address it by name.
            dtSalesOrder.Tables[0].TableName = "Detail";
            dtSalesOrder.Tables["Detail"].Columns.Add("CauseOfVirtual", typeof(bool));

            objGenreal.blSetCauseOfVirtual(dtSalesOrder, "Detail");
            DataTable dt = dtSalesOrder.Tables["Detail"];
            dt.Columns.Add("CurrQty", typeof(decimal));
            dt.Columns.Add("OrderedQty", typeof(decimal));
            dt.Columns.Add("TradeDiscAmt", typeof(decimal));
            dt.Columns.Add("IsFreeProduct", typeof(bool));
            dt.Columns.Add("FinalAmt", typeof(decimal));
            dt.Columns.Add("SchemeDiscAmt", typeof(decimal));
            dt.Columns.Add("TotQty", typeof(decimal));
            dt.Columns.Add("TotFreeQty", typeof(decimal));
            dt.Columns.Add("TotQtyUnit2", typeof(decimal));
            dt.Columns.Add("TotFreeQtyUnit2", typeof(decimal));
            dt.Columns.Add("MRPAmount", typeof(decimal));
            dt.Columns.Add("SchemeAmt", typeof(decimal));
            dt.Columns.Add("Scheme", typeof(string));
            // The same scheme text expression as the invoice's Detail table, for example "10+1".
            dt.Columns["Scheme"].Expression = "Charged+'+'+Free";
            dt.Columns["CurrQty"].DefaultValue = 0;
            dt.Columns["OrderedQty"].DefaultValue = 0;
            dt.Columns["TradeDiscAmt"].DefaultValue = 0;
            dt.Columns["IsFreeProduct"].DefaultValue = 0;
            dt.Columns["FinalAmt"].DefaultValue = 0;
            dt.Columns["SchemeDiscAmt"].DefaultValue = 0;
            dt.Columns["TotQty"].DefaultValue = 0;
            dt.Columns["MRPAmount"].DefaultValue = 0;
            return dtSalesOrder;
        }

        /// <summary>
        /// Folds detail rows of the same product and strength into the first of them, spreading
        /// quantities into columns Batch1 to Batch5. Strength parts are split on '/', and
        /// AcceptChanges commits the result.
        /// </summary>
        public void blGetMultiColumnQtyValues(System.Data.DataSet dsSales)
        {
            // The loop below walks Detail by position. The count is taken once, before any rows
            // are changed.
            int RowCount = dsSales.Tables["Detail"].Rows.Count;
            System.Data.DataRow dr;
            decimal Qty;
            decimal TotQty = 0;
            decimal TotschmQty = 0;
            decimal FreeQty;
            
            // Steps past all rows of the group just folded. This relies on a group's rows being
            // next to each other.
            for (int i = 0; i<RowCount;)
            {
                // The first row of each group carries the folded values. The other rows of the
                // group stay in the table.
                dr = dsSales.Tables["Detail"].Rows[i];
                TotQty = 0;
                TotschmQty = 0;
                string ProdStrength = SwilConvert.ToString(dr["ProdStrength"]);
                // Matches on product ID and on ProdStrength written inside single quotes, so the
                // group holds every row with the same product and strength, including the carrier
                // row itself.
                System.Data.DataRow[] drRow = dsSales.Tables["Detail"].Select("FKProdID=" + SwilConvert.ToInt64(dr["FKProdID"]) + " And ProdStrength ='" + ProdStrength+ "'");
                
                string TmpBatch;
                int counter=0;
                int index = 1;
                // Each '/'-separated part of the strength becomes the label of one batch slot. For
                // example, "S/M/L" gives Batch1 "S", Batch2 "M" and Batch3 "L". A part can only
                // end at a '/' after its first character, so "/M" goes into Batch1 whole.
                while (ProdStrength != "")
                {
                    counter = ProdStrength.IndexOf('/');
                    if (counter > 0)
                    {
                        TmpBatch = ProdStrength.Substring(0, counter);
                        ProdStrength = ProdStrength.Substring(counter + 1);
                    }
                    else
                    {
                        TmpBatch = ProdStrength.Substring(0);
                        ProdStrength = "";
                    }
                    dr["Batch" + (index).ToString()] = TmpBatch;
                    index = index + 1;
                }

                // Every row of the group adds to the totals, and its Qty and FreeQty also add into
                // the numbered slot whose label equals its Batch. For example, a row with Batch M
                // and Qty 3 and a row with Batch L and Qty 2 give Qty2 3, Qty3 2 and a total of 5.
                for (int j = 0; j < drRow.Length; j++)
                {
                    Qty = SwilConvert.ToDecimal(drRow[j]["Qty"]);
                    FreeQty = SwilConvert.ToDecimal(drRow[j]["FreeQty"]);

                    TotQty = TotQty + Qty;
                    TotschmQty = TotschmQty + FreeQty;

                    for (int k = 0; k < 5; k++)
                    {
                        // Labels are compared as strings. A row whose Batch matches no slot still
                        // adds to the totals but to no numbered slot.
                        if (SwilConvert.ToString(dr["Batch" + (k + 1).ToString()]) == SwilConvert.ToString(drRow[j]["Batch"]))
                        {
                            dr["Batch" + (k + 1).ToString()] = drRow[j]["Batch"];
                            dr["Qty" + (k + 1).ToString()] = SwilConvert.ToDecimal(dr["Qty" + (k + 1).ToString()]) + SwilConvert.ToDecimal(drRow[j]["Qty"]);
                            dr["FreeQty" + (k + 1).ToString()] = SwilConvert.ToDecimal(dr["FreeQty" + (k + 1).ToString()]) + SwilConvert.ToDecimal(drRow[j]["FreeQty"]);
                            if (j > 0)
                            {
                                // Folded rows after the first get 5 added to their ModeForm to
                                // mark them.
                                drRow[j]["ModeForm"] = SwilConvert.ToInt32(drRow[j]["ModeForm"]) + 5;
                            }
                        }
                    }
                }
                i = i + drRow.Length;
                // The carrier's Qty and FreeQty are overwritten with the group totals after the
                // loop. The carrier's own quantity was already counted, because it is part of
                // drRow.
                dr["Qty"] = TotQty;
                dr["FreeQty"] = TotschmQty;
            }
            // After AcceptChanges every row reads as Unchanged, so the folding leaves no pending
            // changes behind.
            dsSales.AcceptChanges();
        }
        
        /// <summary>
        /// Saves order book quantities and any already-purchased purchase challan first. It saves
        /// the sales invoice only if those steps succeed, and returns 0 on failure.
        /// </summary>
        public long blSetSalesInv(DataSet dsOrderBook,DataSet dsPurChallan, DataSet dsSales, int nDevMode, Boolean GenerateNewLotNo, string TranName, ref long EntryNo)
        {
            // Stays true unless the purchase challan step runs and fails. When that step is
            // skipped, the invoice save below always runs.
            bool boolResult = true;
            // The order book is saved before anything else and stays saved even when a later step
            // returns 0.
            if (dsSales.Tables["Detail"].Select("ISNULL(OrderBookQty,0) > 0  ").Length > 0)
            {
                BL.Purchase.blPurchaseOrdOld objPurOrd = new BL.Purchase.blPurchaseOrdOld();

                objPurOrd.blOrderBookAddUpd(dsOrderBook);
            }

            // Only lines flagged as already purchased and not deleted trigger the purchase save.
            // dsPurChallan then has to hold its header in Tables[0], which is also named
            // Transaction, and its lines in Tables[1].
            if (dsSales.Tables["Detail"].Select("ISNULL(IsAlreadyPurchased,0) = 1 And ModeForm <> 2").Length > 0)
            {
                try
                {
                    // The purchase header's ID and series are read first, so the reload after the
                    // first save can use the series.
                    long nUID = SwilConvert.ToInt64(dsPurChallan.Tables[0].Rows[0]["PKPurchaseInvID"]);
                    long FKSeriesID = SwilConvert.ToInt64(dsPurChallan.Tables[0].Rows[0]["FKSeriesID"]);
                    
                    // Virtual lots are set on the purchase before new lots are generated, so the
                    // generation sees the finished line set.
                    objGenreal.blSetVirtualProdLot(dsPurChallan);

                    BL.Inventory.blProdStock objProdStock = new BL.Inventory.blProdStock();
                    // New lots are created for the purchased lines, and GenerateNewLot is then
                    // turned off so the save does not create them again.
                    objProdStock.GenerateNewLot(dsPurChallan.Tables[1], 'P', true, SwilConvert.ToDateTime(dsPurChallan.Tables[0].Rows[0]["EntryDate"]));
                    if (!dsPurChallan.Tables["Transaction"].Columns.Contains("GenerateNewLot")) dsPurChallan.Tables["Transaction"].Columns.Add("GenerateNewLot", typeof(Boolean));
                    dsPurChallan.Tables["Transaction"].Rows[0]["GenerateNewLot"] = false;

                    // Each purchase line's quantities are recomputed before its lot is copied to
                    // the matching sales lines.
                    foreach (DataRow drProdLot in dsPurChallan.Tables[1].Rows)
                    {
                        objGenreal.blCalculateQty(drProdLot);

                        // Each sales line that was already purchased takes the lot, batch, colour
                        // and MRP of its matching purchase line by SalesSrNo.
                        System.Data.DataRow[] drSales = dsSales.Tables[1].Select("FKProdID = " + SwilConvert.ToInt64(drProdLot["FKProdID"]) + " And ISAlreadyPurchased=1 And SrNo = " + SwilConvert.ToInt32(drProdLot["SalesSrNo"]));
                        if (drSales.Length > 0)
                        {
                            foreach (DataRow dr in drSales)
                            {
                                dr["FKLotID"] = drProdLot["FKLotID"];
                                // The chained assignments set the printed batch, colour and MRP
                                // and the actual values from the purchase lot in one step, so
                                // print and stock agree.
                                dr["BatchToPrint"] = dr["Batch"] = drProdLot["Batch"];
                                dr["ColorToPrint"] = dr["Color"] = drProdLot["Color"];
                                dr["MRPToPrint"] = dr["MRP"] = drProdLot["MRP"];
                            }
                        }
                    }

                    // The first save returns the purchase ID, which the reload below needs.
                    nUID = SystemClass.GlobalConnection.SetAddDataXML("uspPurInvAddUpd", dsPurChallan, nUID, "tblPurchaseInv_Trn");

                    BL.Purchase.blPurchaseChallan objPurChln = new BL.Purchase.blPurchaseChallan();
                    dsPurChallan = new DataSet();
                    // blGetData reloads the saved purchase into the helper's dsInvoice, which
                    // dsPurChallan then refers to. The expression and total calculations that
                    // follow work on that same object.
                    objPurChln.blGetData(FKSeriesID, nUID);
                    dsPurChallan = objPurChln.dsInvoice;

                    //Calculate expression
                    objGenreal.blCalculateExpression(ref dsPurChallan, 'P');
                    objGenreal.blCalculateExpressionAdj(ref dsPurChallan);
                    // Recomputes the purchase header totals on the helper's dataset, which is the
                    // object dsPurChallan now refers to.
                    objPurChln.blSetTotalForGrid();

                    // The purchase is saved a second time with only the recalculated header, so
                    // the stored totals match the calculated ones.
                    DataSet dsPurChallanTemp = new DataSet();
                    // Clone copies only the schema. The header is then merged in as a copy, so the
                    // second save carries the header with no purchase lines.
                    dsPurChallanTemp = dsPurChallan.Clone();
                    dsPurChallanTemp.Tables[0].Merge(dsPurChallan.Tables[0].Copy());
                    // Marks the copied header rows as Unchanged before the second save.
                    dsPurChallanTemp.Tables[0].AcceptChanges();
                    nUID = SystemClass.GlobalConnection.SetAddDataXML("uspPurInvAddUpd", dsPurChallanTemp, nUID, "tblPurchaseInv_Trn");

                    // The purchase step counts as successful only when the second save returns a
                    // positive ID.
                    boolResult = nUID > 0;
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(106, ex, true, ex.Message, "blSalesInvoice__blSetPurchaseChallan");
                    boolResult = false;
                    // Returns at once, so the sales invoice is not saved after a failed purchase
                    // step.
                    return 0;
                }
            }

            if (boolResult == true)
            {
                // Only this path saves the invoice. The second overload handles lot validation,
                // posting and the entry number.
                return blSetSalesInv(dsSales, nDevMode, GenerateNewLotNo, TranName, ref EntryNo);
            }
            
            return 0;
        }

        /// <summary>
        /// Saves the invoice. It refuses a non-draft save while any real line has no lot, posts the
        /// voucher unless the invoice is in draft or has status 'U', and on a fresh number reloads
        /// EntryNo.
        /// </summary>
        public long blSetSalesInv(DataSet dsSales, int nDevMode, Boolean GenerateNewLotNo, string TranName, ref long EntryNo)
        {
            bool boolResult = true;
            
            // The header has to be Tables[0] and also be named Transaction, because the lines
            // below read it both ways.
            long nUID = SwilConvert.ToInt64(dsSales.Tables[0].Rows[0]["PKInvID"]);
            long FKSeriesID = SwilConvert.ToInt64(dsSales.Tables[0].Rows[0]["FKSeriesID"]);
            bool DraftMode = SwilConvert.ToBoolean(dsSales.Tables[0].Rows[0]["DraftMode"]);
            string strConnectionName = SwilConvert.ToString(dsSales.Tables["Transaction"].Rows[0]["Connection"]);
            string strSPName = SwilConvert.ToString(dsSales.Tables["Transaction"].Rows[0]["SPName"]);

            int iTranType = 0;

            // Virtual lots are set first, so lots that this call fills in count in the check
            // below.
            objGenreal.blSetVirtualProdLot(dsSales);
            // The check skips deleted lines and virtual parent lines (-1), because those carry no
            // lot of their own.
            DataRow[] drDetail = dsSales.Tables["Detail"].Select("FKLotID = 0 And ModeForm <> 2 And ISNull(FKLinkedProdID,0)<>-1");
            if (drDetail.Length > 0 && !DraftMode)
            {
                nUID = 0;
                // The message box is shown from this layer, and 0 is returned without saving or
                // posting anything.
                MessageBox.Show("Lots not Assigned Properly, Unable to Save Data");
                return nUID;
            }

            // DBNull.ToString() returns "", so a null status also becomes 'A' here.
            if (dsSales.Tables[0].Rows[0]["TrnStatus"].ToString() == "") dsSales.Tables[0].Rows[0]["TrnStatus"] = 'A';
            // The voucher is built only when the header asks for posting, the invoice is not a
            // draft and the status is not 'U'. Post is passed as false, so blPostingAccount fills
            // Voucher_Trn and Voucher_Dtl inside dsSales without saving them itself. Those tables
            // stay in dsSales, which is what the save below receives.
            if (SwilConvert.ToBoolean(dsSales.Tables[0].Rows[0]["PostinAc"]) && !DraftMode && SwilConvert.ToChar(dsSales.Tables[0].Rows[0]["TrnStatus"]) != 'U')
            {
                boolResult = blPostingAccount(dsSales, nDevMode, FKSeriesID, nUID, TranName, false);
            }

            if (TranName != "Sales Invoice" && dsSales.Tables.Contains("ProdUnique_Mas") && dsSales.Tables["ProdUnique_Mas"].Rows.Count > 0)
            {
                // A local helper hides the field here. It copies unique-ID rows onto the invoice
                // for transaction names other than "Sales Invoice".
                BL.Main.blGeneral objGenreal = new BL.Main.blGeneral();
                objGenreal.SetUniqueID(dsSales);
            }

            // The transaction type codes passed to the save are 324, 383 and 385, one per
            // transaction name.
            if (TranName == "Sales Invoice")
            {
                iTranType = 324;
            }
            else if (TranName == "Distribution Invoice")
            {
                iTranType = 383;
            }
            else if (TranName == "Distribution Challan")
            {
                iTranType = 385;
            }

            if (boolResult == true)
            {
                // The save also receives the transaction type and the connection name and
                // procedure name read from the header row. The returned ID replaces nUID.
                nUID = SystemClass.GlobalConnection.SetAddDataXML("uspSalesInvAddUpd", dsSales, nUID, "tblSalesInv_Trn", iTranType, strConnectionName, strSPName);
            }
            else
                nUID = 0;

            // An edit keeps its existing entry number. Otherwise a new number is read from the
            // database and written back with the new ID.
            if (nDevMode == SwilConvert.ToInt16(SystemClass.General.FormMode.Edit) && SwilConvert.ToInt64(dsSales.Tables[0].Rows[0]["EntryNo"]) > 0)
            {
                // The entry number is handed back through the ref parameter without another
                // database read.
                EntryNo = SwilConvert.ToInt64(dsSales.Tables[0].Rows[0]["EntryNo"]);
            }
            else
            {
                // The number is read for the ID just returned by the save, and both the number and
                // the ID are written onto the header row, so the caller's dataset matches the
                // database.
                EntryNo = objGenreal.blGetEntryNo("tblSalesInv_Trn", "PKSalesInvID", FKSeriesID, nUID);
                dsSales.Tables[0].Rows[0]["EntryNo"] = EntryNo;
                dsSales.Tables[0].Rows[0]["PKSalesInvID"] = nUID;
            }
            return nUID;
        }

        public DataSet blSalesInvGetList(string[] ParamName, object[] ParamValues)
        {
            DataSet dtblSalesInv = new DataSet();
            // A thin wrapper. The caller supplies both the names and the values for
            // uspSalesInvGetList.
            dtblSalesInv = SystemClass.GlobalConnection.GetDataSet("uspSalesInvGetList", ParamName, ParamValues);
            return dtblSalesInv;
        }

        public DataSet blSalesInvGetIDList(string[] ParamName, object[] ParamValues)
        {
            DataSet dtblSalesInv = new DataSet();
            // Returns the IDs and series of the matching invoices. blRePostSalesInvoices uses it
            // to walk a party's invoices.
            dtblSalesInv = SystemClass.GlobalConnection.GetDataSet("uspSalesInvGetIDList", ParamName, ParamValues);
            return dtblSalesInv;
        }

        public DataSet blGetReceiptDtl(long AccountID, long FKCustomerID, bool PostInAc)
        {
            DataSet dtblRcptDtl = new DataSet();

            try
            {
                string[] paramName = { "AccountID", "FKCustomerID", "PostInAc" };
                object[] paramValue = { AccountID, FKCustomerID, PostInAc };
                // On an exception the error is logged and an empty DataSet is returned, so callers
                // see no tables rather than an exception.
                dtblRcptDtl = SystemClass.GlobalConnection.GetDataSet("uspSalesInvGetReceipt", paramName, paramValue);

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(107, ex, true, ex.Message, "blSalesInvoice__blGetReceiptDtl");
            }

            return dtblRcptDtl;
        }
        
        /// <summary>
        /// Lists credit-slip numbers whose remaining balance is less than the amount adjusted
        /// against them. An empty string means every adjustment fits.
        /// </summary>
        public string blSalesCreditCheck(DataSet dsInvoice)
        {
            string ErrorMessage = "";
            string[] ParamName = { "CreditSlipSrID ", "CreditSlipID", "SalesInvID" };
            // The previous result is passed into each call. The value returned replaces it.
            decimal Amt = 0.0M;
            DataTable dtPost = dsInvoice.Tables["SalesInvAdjPost_Dtl"];
            DataTable dtAdj = dsInvoice.Tables["SalesInvAdj_Dtl"];
            try
            {
                foreach (DataRow dr in dtAdj.Rows)
                {
                    // Deleted adjustment rows are skipped. Convert.ToInt32 throws on a null
                    // ModeForm, and the catch below logs the exception and rethrows it.
                    if (Convert.ToInt32(dr["ModeForm"])!=2)
                    {
                        object[] ParamValue = { SwilConvert.ToInt64(dr["FKCreditSlipSrID"]), SwilConvert.ToInt64(dr["FKCreditSlipID"]), SwilConvert.ToInt64(dr["FKSalesInvID"])};
                        Amt = SystemClass.GlobalConnection.ExecuteSPReturn ("uspSalesCreditCheck", ParamName, ParamValue, Amt);
                        // A slip is listed when its balance is below the amount adjusted. For
                        // example, a balance of 300 against an AdjAmt of 500 adds that row's
                        // EntryNo. Entry numbers collect as "12, 15, ".
                        if (Amt < SwilConvert.ToDecimal (dr["AdjAmt"]))
                        {
                            ErrorMessage = ErrorMessage + dr["EntryNo"].ToString() + ", ";
                        }
                    }

                }

                // Posted adjustments are checked in the same way, so one slip can appear twice if
                // it is on both tables.
                foreach (DataRow dr in dtPost.Rows)
                {
                    if (Convert.ToInt32(dr["ModeForm"]) != 2)
                    {
                        object[] ParamValue = { SwilConvert.ToInt64(dr["FKCreditSlipSrID"]), SwilConvert.ToInt64(dr["FKCreditSlipID"]), SwilConvert.ToInt64(dr["FKSalesInvID"]) };
                        Amt = SystemClass.GlobalConnection.ExecuteSPReturn("uspSalesCreditCheck", ParamName, ParamValue, Amt);
                        if (Amt < SwilConvert.ToDecimal(dr["AdjAmt"]))
                        {
                            ErrorMessage = ErrorMessage + dr["EntryNo"].ToString() + ", ";
                        }
                    }

                }
                if (ErrorMessage.Length > 0)
                {
                    // The trailing ", " is removed before the message is built.
                    ErrorMessage = "Adj.Amount not available For Credit Slip No(s) " + ErrorMessage.Substring(0, ErrorMessage.Length - 2);
                }
            }
            catch (Exception ex)
            {
                 SystemClass.GlobalError.ErrorHandling(110, ex, true, ex.Message, "blSalesInvoice__blSalesCreditCheck");
                 // After logging, the exception is rethrown, so the caller still sees it.
                 throw;
            }
            return ErrorMessage;
        }

        /// <summary>
        /// Builds the voucher for an invoice with a positive NetAmt. Payment-mode credits come
        /// first, then tax and billing-head entries, then discount, adjustment, freight, round-off
        /// and service tax. The voucher is saved only when Post is true, and a failure in any step
        /// returns false.
        /// </summary>
        private bool blPostingAccount(DataSet dsSalesInv,int nDevMode, Int64 FKSeriesID, Int64 nUID, string TranName, Boolean Post)
        {
            // Stays true when NetAmt is zero or negative, because no voucher is built then.
            bool boolResult = true;

            try
            {
                if (SwilConvert.ToDecimal(dsSalesInv.Tables["Transaction"].Rows[0]["NetAmt"]) > 0)
                {
                    // Old voucher rows are cleared before blVoucherMasGetById reloads them, so
                    // rows from an earlier build do not pile up.
                    if (dsSalesInv.Tables.Contains("Voucher_Trn")) dsSalesInv.Tables["Voucher_Trn"].Clear();
                    if (dsSalesInv.Tables.Contains("Voucher_Dtl")) dsSalesInv.Tables["Voucher_Dtl"].Clear();

                    BL.Account.blVouchers cls_Vouchers = new BL.Account.blVouchers();
                    DataTable dtMaster = dsSalesInv.Tables["Transaction"];
                    DataTable dtDetail = dsSalesInv.Tables["Detail"];

                    // Sales invoices post under the type "SI_R" and the other transactions under
                    // "SINV".
                    string TrnType = (TranName == "Sales Invoice" ? "SI_R" : "SINV");

                    // Stays "0" when Post is false, so a voucher built during a save carries the
                    // number "0" in EntryNo and GRNo.
                    string VoucherNo = "0";
                    string VouchNarration = "";
                    int Index;

                    // The voucher number is the invoice number minus its last space-separated
                    // word, with spaces removed. For example, "SI 12 A" becomes "SI12".
                    if (Post)
                    {
                        VoucherNo = SwilConvert.ToString(dtMaster.Rows[0]["InvoiceNo"]);
                        Index = VoucherNo.LastIndexOf(' ');
                        // The last word is dropped only when a space occurs after the first
                        // character. A number with no space, such as "SI12", is kept whole.
                        if (Index > 0) VoucherNo = VoucherNo.Substring(0, Index).Trim();
                        VoucherNo = VoucherNo.Replace(" ", "");
                    }

                    // The narration joins TranName, " No. ", the invoice number, " Dated " and the
                    // entry date. The date uses the seventh of the culture's standard date
                    // patterns with hyphens replaced by spaces, so its text depends on the current
                    // culture.
                    VouchNarration = string.Concat(TranName, " No. ", dtMaster.Rows[0]["InvoiceNo"], " Dated ", Convert.ToDateTime(dtMaster.Rows[0]["EntryDate"]).GetDateTimeFormats()[6].ToString().Replace("-", " "));
                    // Cheque invoices add the cheque number and date, formatted in the same way.
                    if (SwilConvert.ToBoolean(dtMaster.Rows[0]["Cheque"]))
                    {
                        VouchNarration = string.Concat(VouchNarration, " Cheque No ", dtMaster.Rows[0]["ChequeNo"].ToString(), " Dated ", Convert.ToDateTime(dtMaster.Rows[0]["ChequeDate"]).GetDateTimeFormats()[6].ToString().Replace("-", " "));
                    }
                    // Only customer type 'W' adds the customer name to the narration.
                    if (SwilConvert.ToChar(dtMaster.Rows[0]["CustomerType"]) == 'W')
                    {
                        VouchNarration = string.Concat(VouchNarration, " For ", dtMaster.Rows[0]["Customer"].ToString());
                    }

                    // Loads any voucher already stored for this invoice into dsSalesInv. The lines
                    // below read Voucher_Trn, so after this call the table has to exist.
                    cls_Vouchers.blVoucherMasGetById(dsSalesInv, FKSeriesID, nUID);

                    DataRow dr;
                    // An existing voucher header is updated in place. Otherwise a new row is
                    // prepared, and it is added only in the new-voucher branch.
                    if (dsSalesInv.Tables["Voucher_Trn"].Rows.Count > 0)
                    {
                        dr = dsSalesInv.Tables["Voucher_Trn"].Rows[0];
                    }
                    else
                    {
                        dr = dsSalesInv.Tables["Voucher_Trn"].NewRow();
                        // When no voucher exists yet, it is built as new, whatever the caller's
                        // mode.
                        nDevMode = 1;
                    }

                    DataSet dsSeriesDtl;
                    // The series gives the location used on every voucher line and the auto-verify
                    // flag that decides the voucher's draft state.
                    dsSeriesDtl = objGenreal.blGetSeriesDtl(FKSeriesID);
                    long SerLocationID = SwilConvert.ToInt64(dsSeriesDtl.Tables[0].Rows[0]["FKLocationID"]);
                    bool SerAutoVerify = SwilConvert.ToBoolean(dsSeriesDtl.Tables[0].Rows[0]["AutoVerify"]);
                    // New voucher lines take the series location by default.
                    dsSalesInv.Tables["Voucher_Dtl"].Columns["FKLocationID"].DefaultValue = SerLocationID;

                    if (nDevMode == 1)
                    {
                        // The header table is emptied before the built row is added, so the
                        // voucher never ends up with two header rows.
                        dsSalesInv.Tables["Voucher_Trn"].Clear();
                        dr["PKInvID"] = nUID;
                        dr["FKSeriesID"] = FKSeriesID;
                        dr["EntryNo"] = VoucherNo;
                        dr["VoucherNarration"] = VouchNarration;
                        // An auto-verified series creates a voucher that is not a draft. Any other
                        // series creates a draft voucher.
                        dr["DraftMode"] = !SerAutoVerify;
                        dr["EntryDate"] = Convert.ToDateTime(dtMaster.Rows[0]["EntryDate"]);
                        dr["FKUserID"] = SwilConvert.ToInt64(dtMaster.Rows[0]["FKUserID"]);
                        dr["GRNo"] = VoucherNo;
                        dr["GRDate"] = Convert.ToDateTime(dtMaster.Rows[0]["EntryDate"]);
                        dsSalesInv.Tables["Voucher_Trn"].Rows.Add(dr);
                    }
                    else
                    {
                        // An existing voucher keeps its ID, series and user. Only the narration,
                        // number, date and draft state are refreshed.
                        dr["VoucherNarration"] = VouchNarration;
                        dr["EntryNo"] = VoucherNo;
                        dr["EntryDate"] = Convert.ToDateTime(dtMaster.Rows[0]["EntryDate"]);
                        dr["DraftMode"] = !SerAutoVerify;
                    }

                    // Cleared so the line entries below carry an empty narration, while the header
                    // keeps the full text.
                    VouchNarration = "";
                    // Existing voucher lines are zeroed and marked deleted, so the entries below
                    // fully replace them.
                    foreach (DataRow drVoucher in dsSalesInv.Tables["Voucher_Dtl"].Rows)
                    {
                        drVoucher["ModeForm"] = 2;
                        drVoucher["VoucherAmt"] = 0;
                    }

                    // All amounts are read from the invoice header, which blCalculateTotal has
                    // already balanced so that the payment modes add up to NetAmt.
                    decimal CreditAmt = 0.0M;
                    decimal ChequeAmt = 0.0M;
                    decimal OtherAdjAmt = 0.0M;
                    decimal CreditCardAmt = 0.0M;
                    decimal ThroughBankAmt = 0.0M;
                    decimal CashAmt = 0.0M;
                    decimal Freight = 0.0M;
                    decimal CashDisc = 0.0M;
                    decimal RoundOff = 0.0M;
                    long PostAccID = 0;

                    CreditAmt = SwilConvert.ToDecimal(dtMaster.Rows[0]["CreditAmt"]);
                    OtherAdjAmt = SwilConvert.ToDecimal(dtMaster.Rows[0]["OtherAdjAmt"]);
                    ChequeAmt = SwilConvert.ToDecimal(dtMaster.Rows[0]["ChequeAmt"]);
                    Freight = SwilConvert.ToDecimal(dtMaster.Rows[0]["FreightAmt"]);
                    CreditCardAmt = SwilConvert.ToDecimal(dtMaster.Rows[0]["CreditCardAmt"]);
                    ThroughBankAmt = SwilConvert.ToDecimal(dtMaster.Rows[0]["ThroughBankAmt"]);
                    CashAmt = SwilConvert.ToDecimal(dtMaster.Rows[0]["CashAmt"]);
                    CashDisc = SwilConvert.ToDecimal(dtMaster.Rows[0]["CashDiscAmt"]);
                    RoundOff = SwilConvert.ToDecimal(dtMaster.Rows[0]["RoundOfDiff"]);
                    PostAccID = SwilConvert.ToInt64(dtMaster.Rows[0]["FKPostAccID"]);

                    // Credit and through-bank money post as one credit line. For example, credit
                    // 700 and bank 300 post -1000 to the party account.
                    if (CreditAmt > 0 || ThroughBankAmt > 0)
                    {
                        // Credit and through-bank amounts post to the party account, or to cash in
                        // hand when no party account is set.
                        if (PostAccID != 0)
                            cls_Vouchers.VoucherEntry(ref dsSalesInv, PostAccID, (-1) * (CreditAmt + ThroughBankAmt), VouchNarration, SerLocationID);
                        else
                            cls_Vouchers.VoucherEntry(ref dsSalesInv, gblstrAccCashInHand, (-1) * (CreditAmt + ThroughBankAmt), VouchNarration, SerLocationID);
                    }

                    if (ChequeAmt > 0)
                    {
                        // Cheque money posts as a credit to the same party account as credit
                        // sales, with no cash fallback.
                        cls_Vouchers.VoucherEntry(ref dsSalesInv, PostAccID, (-1) * ChequeAmt, VouchNarration, SerLocationID);
                    }

                    if (CreditCardAmt > 0)
                    {
                        BL.CommonUI.blCrCardTypeMaster cls_BLCrCardTypeMaster = new BL.CommonUI.blCrCardTypeMaster();
                        // The card's posting account comes from its card type. When no card type
                        // row is found, the card amount is not posted.
                        cls_BLCrCardTypeMaster.blGetUniqueData(SwilConvert.ToInt64(dtMaster.Rows[0]["FKBankCreditCardID"]));
                        if (cls_BLCrCardTypeMaster.dsCreditCardType.CreditCardType_Mas.Rows.Count > 0)
                        {
                            long FKAccID = cls_BLCrCardTypeMaster.dsCreditCardType.CreditCardType_Mas[0].FKPostingID;
                            cls_Vouchers.VoucherEntry(ref dsSalesInv, FKAccID, (-1) * CreditCardAmt, VouchNarration, SerLocationID);
                        }
                    }

                    if (CashAmt > 0)
                    {
                        // Cash receipts post as a credit to cash in hand.
                        cls_Vouchers.VoucherEntry(ref dsSalesInv, gblstrAccCashInHand, (-1) * CashAmt, VouchNarration, SerLocationID);
                    }

                    // Tax lines are built by category with type 'S' and the invoice's TrnType.
                    cls_Vouchers.CategoryTaxEntries(dsSalesInv, SerLocationID, 'S', TrnType);

                    // Billing-head amounts are posted under the same TrnType.
                    cls_Vouchers.BillingHeadPosting(dsSalesInv, SerLocationID, TrnType);

                    if (CashDisc > 0)
                    {
                        // Cash discount posts as a negative line to the cash discount account.
                        cls_Vouchers.VoucherEntry(ref dsSalesInv, gblstrAccCashDisc, (-1) * CashDisc, VouchNarration, SerLocationID);
                    }

                    if (OtherAdjAmt != 0)
                    {
                        // Other adjustment posts with its own sign, so it can be positive or
                        // negative.
                        cls_Vouchers.VoucherEntry(ref dsSalesInv, gblstrAccOtherAdjSale, OtherAdjAmt, VouchNarration, SerLocationID);
                    }

                    if (Freight > 0)
                    {
                        // Credit freight is posted as negative and debit freight as positive.
                        // FreightType is matched with Contains, so a value holding both names
                        // posts both.
                        if (dtMaster.Rows[0]["FreightType"].ToString().Contains(SystemClass.General.FreightType.Credit.ToString()))
                        {
                            cls_Vouchers.VoucherEntry(ref dsSalesInv, gblstrAccFreightOutward, (-1) * Freight, VouchNarration + " Freight Outward (" + SystemClass.General.FreightType.Credit.ToString() + ")", SerLocationID);
                        }
                        if (dtMaster.Rows[0]["FreightType"].ToString().Contains(SystemClass.General.FreightType.Debit.ToString()))
                        {
                            cls_Vouchers.VoucherEntry(ref dsSalesInv, gblstrAccFreightOutward, Freight, VouchNarration + " Freight Outward (" + SystemClass.General.FreightType.Debit.ToString() + ")", SerLocationID);
                        }
                    }

                    // Both branches make the same call. A round-off of 0.44 posts +0.44, -0.40
                    // posts -0.40, and zero posts nothing.
                    if (RoundOff > 0)
                    {
                        cls_Vouchers.VoucherEntry(ref dsSalesInv, gblstrRoundOfAccId, RoundOff, VouchNarration, SerLocationID);
                    }
                    else if (RoundOff < 0)
                    {
                        cls_Vouchers.VoucherEntry(ref dsSalesInv, gblstrRoundOfAccId, RoundOff, VouchNarration, SerLocationID);
                    }

                    // Service lines are posted only when service invoicing is enabled. A false
                    // result returns at once, before CheckVoucherAmt and the net total run.
                    if (gblboolIsServInv && dsSalesInv.Tables["ServSalesInv_Dtl"].Rows.Count > 0)
                        if (ServiceTaxEntries(ref dsSalesInv, dsSalesInv.Tables["ServSalesInv_Dtl"], SerLocationID) == false) return false;

                    // Runs after every entry is in place and before the voucher net amount is
                    // computed.
                    cls_Vouchers.CheckVoucherAmt(dsSalesInv);

                    // The voucher net is the sum of its positive (debit) lines only.
                    dsSalesInv.Tables["Voucher_Trn"].Rows[0]["NetAmt"] = SwilConvert.ToDecimal(dsSalesInv.Tables["Voucher_Dtl"].Compute("Sum(VoucherAmt)", " ModeForm <> 2 And VoucherAmt>0"));

                    // Within this class only blRePostSalesInvoices passes true. The save from
                    // blSetSalesInv passes false and leaves the voucher in the dataset.
                    if (Post)
                    {
                        BL.Account.blVouchers cls_Voucher = new BL.Account.blVouchers();
                        cls_Voucher.blVoucherMasAddUpd(dsSalesInv);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the build is logged, and false is returned, which stops
                // blSetSalesInv from saving.
                SystemClass.GlobalError.ErrorHandling(111, ex, true, ex.Message, "blSalesInvoice__blPostingAccount");
                boolResult = false;
            }

            return boolResult;
        }

        /// <summary>
        /// Posts each service line's net-of-discount amount, then the totals of service tax,
        /// education tax and higher education tax. A missing tax account stops posting with a
        /// message and returns false.
        /// </summary>
        public bool ServiceTaxEntries(ref DataSet dsVoucher, DataTable dtServiceTax, long SerLocationID)
        {
            bool boolRetVal = true;

            BL.Account.blVouchers cls_Vouchers = new BL.Account.blVouchers();

            try
            {
                foreach (DataRow dr in dtServiceTax.Rows)
                {
                    // Deleted lines and lines whose gross less discount is not positive are
                    // skipped. For example, gross 1000 with discount 100 posts +900 to the line's
                    // posting account.
                    if (SwilConvert.ToInt32(dr["ModeForm"]) != 2)
                        if ((SwilConvert.ToDecimal(dr["GrossAmt"]) - SwilConvert.ToDecimal(dr["DiscAmt"]) > 0))
                            cls_Vouchers.VoucherEntry(ref dsVoucher, SwilConvert.ToInt64(dr["PostingAccId"]), 
                            SwilConvert.ToDecimal(dr["GrossAmt"]) - SwilConvert.ToDecimal(dr["DiscAmt"]),
                            dsVoucher.Tables["Voucher_Trn"].Rows[0]["VoucherNarration"].ToString(), SerLocationID);
                }

                // Tax accounts are held as strings and counted as set only when their number is
                // above 0.
                if (SwilConvert.ToDecimal(dtServiceTax.Compute("Sum(ServTaxAmt)", "ModeForm <> 2")) > 0)
                {
                    if (SwilConvert.ToInt64(gblstrAccServTaxin) > 0)
                    {
                        cls_Vouchers.VoucherEntry(ref dsVoucher, gblstrAccServTaxin,
                            SwilConvert.ToDecimal(dtServiceTax.Compute("Sum(ServTaxAmt)", "ModeForm <> 2")),
                            dsVoucher.Tables["Voucher_Trn"].Rows[0]["VoucherNarration"].ToString(), SerLocationID);
                    }
                    else
                    {
                        // A missing account sets false but the other tax totals are still checked,
                        // so more than one message can appear.
                        boolRetVal = false;
                        MessageBox.Show("Service Tax Accounts are not declared in System Default.Posting not done.");
                    }
                }


                if (SwilConvert.ToDecimal(dtServiceTax.Compute("Sum(EduTaxAmt)", "ModeForm <> 2")) > 0)
                {
                    if (SwilConvert.ToInt64(gblstrAccEduTaxin) > 0)
                    {
                        cls_Vouchers.VoucherEntry(ref dsVoucher, gblstrAccEduTaxin,
                            SwilConvert.ToDecimal(dtServiceTax.Compute("Sum(EduTaxAmt)", "ModeForm <> 2")),
                            dsVoucher.Tables["Voucher_Trn"].Rows[0]["VoucherNarration"].ToString(), SerLocationID);
                    }
                    else
                    {
                        boolRetVal = false;
                        MessageBox.Show("Education Tax Accounts are not declared in System Default.Posting not done.");
                    }
                }

                if (SwilConvert.ToDecimal(dtServiceTax.Compute("Sum(HighEduTaxAmt)", "ModeForm <> 2")) > 0)
                {
                    if (SwilConvert.ToInt64(gblstrAccHigherEduTaxin) > 0)
                    {
                        cls_Vouchers.VoucherEntry(ref dsVoucher, gblstrAccHigherEduTaxin,
                            SwilConvert.ToDecimal(dtServiceTax.Compute("Sum(HighEduTaxAmt)", "ModeForm <> 2")),
                            dsVoucher.Tables["Voucher_Trn"].Rows[0]["VoucherNarration"].ToString(), SerLocationID);
                    }
                    else
                    {
                        boolRetVal = false;
                        MessageBox.Show("Higher Education Tax Accounts are not declared in System Default.Posting not done.");
                    }
                }


            }
            catch (Exception ex)
            {
                // After a logged exception the method returns whatever boolRetVal held, which is
                // true unless a missing account was met first.
                SystemClass.GlobalError.ErrorHandling(106, ex, true,
                    ex.Message, "blSalesInvoice__ServiceTaxEntries");
            }
            return boolRetVal;
        }

        public string blSalesInvIsExist(Int64 nUID, Int64 FKSeriesID)
        {
            // A SrNo of 0 asks about the invoice as a whole rather than one line.
            return SalesInvIsExist( nUID, FKSeriesID, 0);
        }

        public string blSalesInvIsExistForDetail(Int64 nUID, Int64 FKSeriesID, Int64 SrNo)
        {
            // Passes the line's SrNo so the check covers just that detail line.
            return SalesInvIsExist(nUID, FKSeriesID, SrNo);
        }

        private string SalesInvIsExist(Int64 nUID, Int64 FKSeriesID , Int64 SrNo)
        {
            string[] paramName = { "PKID", "FKSeriesID", "SrNo", "CheckHeaderLevel" };
            // CheckHeaderLevel is always 0 from here. The only thing that changes between the two
            // public callers is SrNo.
            object[] paramValue = { nUID, FKSeriesID, SrNo, 0 };

            string strResult = "";

            // The procedure returns text describing usages. CheckReferences appends it to its list
            // of reasons.
            strResult = SystemClass.GlobalConnection.ExecuteSPReturnString("uspSalesInvIsExist", paramName, paramValue, strResult);
            return strResult;
        }

        /// <summary>
        /// Overloads that route to GetLot. This one never issues only the available stock and
        /// applies no rate uplift.
        /// </summary>
        public bool blSalesInvGetLot(System.Data.DataSet dsSales, string TableName, int RowNo, ref string AvailableQty, DateTime InvoiceDate, ref decimal ProdCurStock, ref Boolean IsCauseofStockDate)
        {
            
            return GetLot(dsSales, TableName, RowNo, false, ref AvailableQty, InvoiceDate, ref ProdCurStock,0,"", ref IsCauseofStockDate);
        }
        public System.Data.DataSet blSalesInvGetLot(System.Data.DataSet dsSales, string TableName, DateTime InvoiceDate, decimal RateHike, string BillingRate, bool MergeLots, bool IsOrderBook,char TranType)
        {
            // The bulk GetLot returns its shortage table, which is wrapped in a new DataSet for
            // the caller.
            DataTable dt= GetLot(dsSales, TableName, InvoiceDate, RateHike,BillingRate, MergeLots, IsOrderBook, TranType);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds ;
        }
        
        public bool blSalesInvGetLot(System.Data.DataSet dsSales, string TableName, int RowNo, bool IsIssueAvailable, ref string AvailableQty, DateTime InvoiceDate, ref decimal ProdCurStock,decimal RateHike,string BillingRate, ref Boolean IsCauseofStockDate)
        {
            // The full overload. The caller chooses issue-available mode, the rate uplift and the
            // billing rate.
            return GetLot(dsSales, TableName, RowNo, IsIssueAvailable, ref AvailableQty, InvoiceDate, ref ProdCurStock, RateHike, BillingRate, ref IsCauseofStockDate);
        }
  
        /// <summary>
        /// Loads the rates and attributes of the best matching lot into the row at RowNo. A TranQty
        /// of 0.0001 asks only for lots with any stock, and the row's lot ID changes only when
        /// AssignLot is set.
        /// </summary>
        public void blGetFirstLot(DataSet dsSales, int RowNo, DateTime InvoiceDate,bool AssignLot)
        {
            BL.Inventory.blProduct objProdcut = new BL.Inventory.blProduct();
            DataRow drSalesInv;

            // A RowNo past the end of the table does nothing and raises no error.
            if (dsSales.Tables["Detail"].Rows.Count > RowNo)
            {
                drSalesInv = dsSales.Tables["Detail"].Rows[RowNo];

                System.Data.DataRow[] dr = dsSales.Tables["Detail"].Select("FKProdID=" + SwilConvert.ToInt64(drSalesInv["FKProdID"]) +
                                    " And IsNull(FKLotID,0)=" + SwilConvert.ToInt64(drSalesInv["FKLotID"]));

                try
                {
                    DataSet dsLot = new DataSet();
                    string ExcludeLots = "";

                    // Lots already taken by other lines of the same product are excluded, so two
                    // lines are not pointed at the same lot.
                    System.Data.DataRow[] dtProdLots = dsSales.Tables["Detail"]
                        .Select("FKProdID = " + SwilConvert.ToInt64(drSalesInv["FKProdID"]) + " And IsNull(FKLotID,0) <> " + SwilConvert.ToInt64(drSalesInv["FKLotID"]));
                    foreach (DataRow dr1 in dtProdLots)
                    {
                        if (SwilConvert.ToInt64(dr1["FKLotID"]) != 0)
                        {
                            // Each ID is padded to 15 characters and followed by a comma. For
                            // example, lot 42 becomes "42" plus 13 spaces and a comma. The
                            // trailing comma is cut below.
                            ExcludeLots = ExcludeLots + dr1["FKLotID"].ToString().PadRight(15, ' ') + ",";
                        }
                    }

                    if (ExcludeLots.Length > 0) ExcludeLots = ExcludeLots.Substring(0, ExcludeLots.Length - 1);

                    string[] paramName = { "ProdID", "Batch", "Color", "MRP", "TranQty", "LocationID", "PKLotID", "InvoiceDate", "ExcludeLots" };
                    // When rates follow colour, the colour is passed as an empty string so the
                    // lookup is not narrowed by colour.
                    object[] paramValue = { SwilConvert.ToInt64(drSalesInv["FKProdID"]), SwilConvert.ToString(drSalesInv["Batch"]),
                                            gblboolRateOnColourBasis ? "" : SwilConvert.ToString(drSalesInv["Color"]),
                                            SwilConvert.ToDecimal(drSalesInv["MRP"]), 0.0001, SwilConvert.ToInt64(drSalesInv["FKLocationID"]),
                                            SwilConvert.ToInt64(drSalesInv["FKLotID"]),InvoiceDate, ExcludeLots};

                    // The procedure's first row is taken as the lot to use, so its row order
                    // decides the choice.
                    dsLot.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspDistInvGetLot", paramName, paramValue));

                    if (dsLot.Tables[0].Rows.Count > 0)
                    {
                        DataRow drLot = dsLot.Tables[0].Rows[0];
                        drSalesInv["MRPToPrint"]=drSalesInv["MRP"] = drLot["MRP"];
                        drSalesInv["SaleRate"] = drLot["SaleRate"];
                        drSalesInv["TradeRate"] = drLot["TradeRate"];
                        drSalesInv["DistributionRate"] = drLot["DistributionRate"];
                        drSalesInv["CostRate"] = drLot["CostRate"];
                        drSalesInv["PurchaseRate"] = drLot["PurchaseRate"];
                        drSalesInv["SuggestedRate"] = drLot["SuggestedRate"];
                        drSalesInv["ExpiryDate"] = drLot["LotExpDate"];
                        drSalesInv["Barcode"] = drLot["Barcode"];
                        drSalesInv["RateUnit"] = drLot["MRPSaleRateUnit"];
                        drSalesInv["ProdConv1"] = drLot["ProdConv1"];
                        if(AssignLot)drSalesInv["FKLotID"] = drLot["FKLotID"];
                    }
                }
                catch (Exception ex)
                {
                    // An exception is logged. The row keeps whatever values were already copied
                    // into it.
                    SystemClass.GlobalError.ErrorHandling(105, ex, true,
                        ex.Message, "blSalesInvoice__blSalesInvGetLot");
                }
            }
        }

        /// <summary>
        /// Assigns stock lots to one line of TableName at RowNo. It splits the requested quantity
        /// across the available lots and returns false if stock is short, the invoice date is
        /// before the lot stock date, or the issued total differs from the requested total.
        /// </summary>
        private bool GetLot(DataSet dsSales, string TableName, int RowNo, bool IsIssueAvailable, ref string AvailableQty, DateTime InvoiceDate, ref decimal ProdCurQty, decimal RateHike,string BillingRate, ref Boolean IsCauseofStockDate)
        {
            BL.Inventory.blProduct objProdcut = new BL.Inventory.blProduct();
            decimal TmpLotCurStock = 0.0M;
            DataRow drSalesInv;
            DataRow[] dr;
            DataSet dsLot;
            // A RowNo past the end skips everything and returns true at the end, so the caller
            // sees success with no lot assigned.
            if (dsSales.Tables[TableName].Rows.Count > RowNo)
            {
                drSalesInv = dsSales.Tables[TableName].Rows[RowNo];
                // Product stock at the user's location is passed back by ref for the message the
                // caller shows.
                ProdCurQty = objProdcut.blGetProdStock(SwilConvert.ToInt64(drSalesInv["FKProdID"]), gblstrUserLocationID);
                 // Sibling lines of the same product and current lot, in SrNo order. They are
                 // re-split together, so one row's change cannot be judged alone.
                 dr = dsSales.Tables[TableName].Select("ModeForm<>2 And FKProdID=" + SwilConvert.ToInt64(drSalesInv["FKProdID"]) +
                                    " And IsNull(FKLotID,0)=" + SwilConvert.ToInt64(drSalesInv["FKLotID"]), "SrNo");
                try
                {
                    dsLot = new DataSet();
                    decimal ProdSoldQty = 0.0M;
                    decimal ProdFreeQty = 0.0M;
                    decimal Challanqty = 0.0M;
                    decimal LotSoldQty = 0.0M;
                    decimal LotSoldQtyUnit2 = 0.0M;
                    decimal LotFreeQty = 0.0M;
                    decimal LotFreeQtyUnit2 = 0.0M;
                    decimal Amount = 0m;
                    decimal IssuedQty = 0M;

                    decimal ReqQty = 0M;
                    decimal ReqFreeQty = 0M;
                    decimal ReqQtyUnit2 = 0M;
                    decimal ReqFreeQtyUnit2 = 0M;
                    decimal ReqCompQty = 0M;
                    decimal Discount = 0;


                    ProdSoldQty = SwilConvert.ToDecimal(dsSales.Tables[TableName].Compute("Sum(GrossAmt)", "ModeForm<>2 And FKProdID=" + SwilConvert.ToInt64(drSalesInv["FKProdID"]) + " And FKLotID=" + SwilConvert.ToInt64(drSalesInv["FKLotID"])));
                    // Replaces the GrossAmt sum of the line above, so only the TotQty sum is used
                    // as the sold quantity.
                    ProdSoldQty = SwilConvert.ToDecimal(dsSales.Tables[TableName].Compute("Sum(TotQty)", "ModeForm<>2 And FKProdID=" + SwilConvert.ToInt64(drSalesInv["FKProdID"]) + " And FKLotID=" + SwilConvert.ToInt64(drSalesInv["FKLotID"])));
                    ProdFreeQty = SwilConvert.ToDecimal(dsSales.Tables[TableName].Compute("Sum(TotFreeQty)", "ModeForm<>2 And FKProdID=" + SwilConvert.ToInt64(drSalesInv["FKProdID"]) + " And FKLotID=" + SwilConvert.ToInt64(drSalesInv["FKLotID"])));
                    LotSoldQtyUnit2 = SwilConvert.ToDecimal(dsSales.Tables[TableName].Compute("Sum(TotQtyUnit2)", "ModeForm<>2 And FKProdID=" + SwilConvert.ToInt64(drSalesInv["FKProdID"]) + " And FKLotID=" + SwilConvert.ToInt64(drSalesInv["FKLotID"])));
                    LotFreeQtyUnit2 = SwilConvert.ToDecimal(dsSales.Tables[TableName].Compute("Sum(TotFreeQtyUnit2)", "ModeForm<>2 And FKProdID=" + SwilConvert.ToInt64(drSalesInv["FKProdID"]) + " And FKLotID=" + SwilConvert.ToInt64(drSalesInv["FKLotID"])));
                    // The group's full need in stock units is charged plus free. For example, a
                    // TotQty of 10 and a TotFreeQty of 2 give 12.
                    Challanqty = ProdSoldQty + ProdFreeQty;
                    Amount = LotSoldQtyUnit2 + LotFreeQtyUnit2;

                    if (dsSales.Tables[TableName].Columns.Contains("LotDisc"))
                    {
                        Discount = SwilConvert.ToDecimal(dsSales.Tables[TableName].Compute("Sum(LotDisc)", "ModeForm<>2 And FKProdID=" + SwilConvert.ToInt64(drSalesInv["FKProdID"]) + " And FKLotID=" + SwilConvert.ToInt64(drSalesInv["FKLotID"])));
                    }

                    // In draft mode the quantities held from the last save are not handed back, so
                    // the full requirement must come from fresh stock.
                    if (dsSales.Tables[0].Rows.Count > 0 && SwilConvert.ToBoolean(dsSales.Tables[0].Rows[0]["DraftMode"]))
                    {
                        ReqQty = 0;
                        ReqFreeQty = 0;
                        ReqCompQty = 0;
                    }
                    else
                    {
                        foreach (DataRow dr1 in dr)
                        {
                            // Only rows still on the lot and location they were saved with get
                            // their saved quantity back, because that stock is already counted out
                            // of the lot.
                            if (SwilConvert.ToInt64(dr1["pFKLotID"]) == SwilConvert.ToInt64(dr1["FKLotID"]))
                            {
                                // When the table has no pFKLocationID column, only the lot match
                                // is needed.
                                if (!dsSales.Tables[TableName].Columns.Contains("pFKLocationID") || SwilConvert.ToInt64(dr1["pFKLocationID"])==SwilConvert.ToInt64(dr1["FKLocationID"]))
                                {
                                    // Saved quantities are normalised to stock units. For example,
                                    // pQty 24 in unit2 with ProdConv1 12 counts as 2 stock units.
                                    ReqQty += (SwilConvert.ToChar(dr1["pQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Stock
                                        ? SwilConvert.ToDecimal(dr1["pQty"])
                                        : SwilConvert.ToDecimal(dr1["pQty"]) / SwilConvert.ToDecimal(dr1["ProdConv1"]));
                                    LotSoldQty += (SwilConvert.ToChar(dr1["pQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                        ? SwilConvert.ToDecimal(dr1["pQty"])
                                        : SwilConvert.ToDecimal(dr1["pQty"]) * SwilConvert.ToDecimal(dr1["ProdConv1"]));

                                    ReqFreeQty += (SwilConvert.ToChar(dr1["pFreeQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Stock
                                        ? SwilConvert.ToDecimal(dr1["pFreeQty"])
                                        : SwilConvert.ToDecimal(dr1["pFreeQty"]) / SwilConvert.ToDecimal(dr1["ProdConv1"]));
                                    LotFreeQty += (SwilConvert.ToChar(dr1["pFreeQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                        ? SwilConvert.ToDecimal(dr1["pFreeQty"])
                                        : SwilConvert.ToDecimal(dr1["pFreeQty"]) * SwilConvert.ToDecimal(dr1["ProdConv1"]));
                                }
                            }
                        }

                        // ReqCompQty is the stock-unit quantity this invoice already holds on the
                        // current lot. The unit2 figure is kept alongside it.
                        ReqCompQty = ReqQty + ReqFreeQty;
                        ReqQtyUnit2 = LotSoldQty + LotFreeQty;
                    }


                   
                    // Other lots already used by the product's lines are collected for exclusion,
                    // in the same padded format as in GetLotDetail.
                    DataRow[] drDetail = dsSales.Tables[TableName].Select("ModeForm<>2 And FKProdID = " + SwilConvert.ToInt64(drSalesInv["FKProdID"]) + " And FKLotID <> " + SwilConvert.ToInt64(drSalesInv["FKLotID"]));
                    string ExcludeLots = "";
                    foreach (DataRow dr1 in drDetail)
                    {
                        if (SwilConvert.ToInt64(dr1["FKLotID"])!=0)
                        ExcludeLots = ExcludeLots + dr1["FKLotID"].ToString().PadRight(15, ' ') + ",";
                    }

                    if (ExcludeLots.Length > 0) ExcludeLots = ExcludeLots.Substring(0, ExcludeLots.Length - 1);
                    // Nothing beyond the quantity already held is needed, so the lot fetch and
                    // re-split are skipped.
                    if (Challanqty - ReqCompQty > 0)
                    {
                        // Issue-available mode fetches any lot of the product, with no batch,
                        // colour or MRP filter and PKLotID 0, then reorders them through SortLots.
                        if (IsIssueAvailable)
                        {
                            string[] paramNames1 = { "ProdID", "Batch", "Color", "MRP", "TranQty", "LocationID", "PKLotID", "InvoiceDate", "ExcludeLots" };
                            // TranQty is the extra quantity needed for new rows (ModeForm 0) and 0
                            // for others. For example, a need of 12 with 8 already held asks for
                            // 4.
                            object[] paramValues1 = {
                                                        SwilConvert.ToInt64(drSalesInv["FKProdID"]),
                                                        null,
                                                        null,
                                                        null,
                                                        ((SwilConvert.ToInt32(drSalesInv["ModeForm"]) == 0) ? (Challanqty - ReqCompQty) : 0), 
                                                        SwilConvert.ToInt64(drSalesInv["FKLocationID"]), 
                                                        0,
                                                        InvoiceDate, ExcludeLots
                                                    };

                            dsLot.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspDistInvGetLot", paramNames1, paramValues1));
                            System.Data.DataTable dtTemp = dsLot.Tables[0];
                            // The fetched lots are emptied and refilled in priority order by
                            // SortLots, which keeps the table schema.
                            dsLot.Tables.Clear();
                            dsLot.Tables.Add(dtTemp.Clone());
                            SortLots(dtTemp, dsLot, drSalesInv);
                        }
                        else
                        {
                            string[] paramNames = { "ProdID", "Batch", "Color", "MRP", "TranQty", "LocationID", "PKLotID", "InvoiceDate", "ExcludeLots" };
                            // The normal fetch narrows by batch, by colour unless rates follow
                            // colour, by MRP and by the line's current lot.
                            object[] paramValues = { SwilConvert.ToInt64(drSalesInv["FKProdID"]), SwilConvert.ToString(drSalesInv["Batch"]),
                                                        gblboolRateOnColourBasis ? null : SwilConvert.ToString(drSalesInv["Color"]),
                                                        SwilConvert.ToDecimal(drSalesInv["MRP"]),
                                                        ((SwilConvert.ToInt32(drSalesInv["ModeForm"]) == 0) ? (Challanqty - ReqCompQty) : 0), 
                                        SwilConvert.ToInt64(drSalesInv["FKLocationID"]), 
                                        SwilConvert.ToInt64(drSalesInv["FKLotID"]),
                                        InvoiceDate, ExcludeLots
                                    };

                            dsLot.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspDistInvGetLot", paramNames, paramValues));
                        }
                    }
                    else
                    {
                        // The rows keep their current lot and quantities, and success is returned.
                        return true;  
                    }

                    // When no lot is found, control goes to the restore branch at the end, which
                    // fails the line.
                    if (dsLot.Tables[0].Rows.Count > 0)
                    {
                        decimal TotalCurStock  = 0, TotalCurStockUnit2=0;
                       
                        DataRow[] drLot = dsLot.Tables[0].Select("PKLotID=" + SwilConvert.ToInt64(drSalesInv["FKLotID"]));
                        if (drLot.Length>0)
                        {
                            // The current lot's saved quantity is added back, so this invoice's
                            // own reservation counts as available when the line is split again.
                            drLot[0]["CurStock"] = SwilConvert.ToDecimal(drLot[0]["CurStock"]) + ReqQty + ReqFreeQty;
                            drLot[0]["CurStockUnit2"] = SwilConvert.ToDecimal(drLot[0]["CurStockUnit2"]) + ReqQtyUnit2 + ReqFreeQtyUnit2;
                        }
                        // The totals cover every fetched lot, including the stock handed back
                        // above.
                        TotalCurStock = SwilConvert.ToDecimal(dsLot.Tables[0].Compute("Sum(CurStock)", ""));
                        TotalCurStockUnit2 = SwilConvert.ToDecimal(dsLot.Tables[0].Compute("Sum(CurStockUnit2)", ""));
                        TmpLotCurStock = TotalCurStock;
                        
                        int i = 0, j = 0;

                        // Every sibling row is re-split against the same lot list, so stock used
                        // by one row is no longer there for the next.
                        foreach (System.Data.DataRow dr1 in dr)
                        {
                            bool boolChanged = true;
                            decimal RateDynamic = 0;
                            string RateFlag = "";
                            // DetailIn tables skip the billing-rate lookup, so RateDynamic stays 0
                            // and any nonzero Rate reads as user-set.
                            if (TableName != "DetailIn")
                            {
                                RateFlag = GetRateFlag(SwilConvert.ToChar(dr1["RateUnit"]));
                                if (RateFlag == "")
                                    RateFlag = BillingRate;
                                RateDynamic = objGenreal.GetBillingRate(dr1, BillingRate);
                            }
                            else
                            {
                                RateFlag = BillingRate;
                            }
                            // A stored Rate that differs from the computed billing rate marks the
                            // row as manually rated, which the rate logic below keeps.
                            if (RateDynamic != SwilConvert.ToDecimal(dr1["Rate"]))
                            {
                                boolChanged = false;
                            }
                            // Only the first lot's StockDate is checked, with time removed. An
                            // invoice dated before it stops assignment and sets
                            // IsCauseofStockDate.
                            if (InvoiceDate < SwilConvert.ToDateTime(SwilConvert.ToDateTime(dsLot.Tables[0].Rows[0]["StockDate"]).ToShortDateString()))
                            {
                                IsCauseofStockDate = true;
                                return false;
                            }
                            // Rebuilt for each row, so on failure it describes the row being
                            // processed when the method stopped.
                            AvailableQty = 
                                                    "Required Qty = " + SwilConvert.ToDecimal(dr1["TotalQty"]) + "\r\n" +
                                                    "Product Stock = " + ProdCurQty.ToString() + "\r\n" +
                                                    "Lot Stock = " + SwilConvert.ToString(TmpLotCurStock) + "\r\n";
                            decimal ReqQtyn = SwilConvert.ToDecimal(dr1["TotQty"]);
                            // Free quantity is normalised to stock units in the same way as the
                            // saved quantities. For example, 24 in unit2 with ProdConv1 12 gives
                            // 2.
                            decimal ReqFreeQty1 = SwilConvert.ToChar(dr1["FreeQtyUnit"])
                                == (char)SystemClass.General.ProdQtyUnit.Stock ? SwilConvert.ToDecimal(dr1["FreeQty"]) : SwilConvert.ToDecimal(dr1["FreeQty"]) / SwilConvert.ToDecimal(dr1["ProdConv1"]);
                            decimal ReqQty1Unit2 = SwilConvert.ToDecimal(dr1["TotQtyUnit2"]);
                            decimal ReqFreeQty1Unit2 = SwilConvert.ToDecimal(dr1["TotFreeQtyUnit2"]);
                            // The requirement is taken in the row's entry unit: stock units when
                            // QtyUnit is stock, otherwise unit2. It is rounded to 4 places away
                            // from zero.
                            decimal TotReqQty =Math.Round(
                                                        SwilConvert.ToChar(dr1["QtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Stock
                                                        ? ReqQtyn + ReqFreeQty1 : ReqQty1Unit2 + ReqFreeQty1Unit2,4,MidpointRounding.AwayFromZero);

                            // The total lot stock in the same unit as TotReqQty, so the two can be
                            // compared directly.
                            decimal LotStock = Math.Round(
                                                SwilConvert.ToChar(dr1["QtyUnit"]) ==
                                                        (char)SystemClass.General.ProdQtyUnit.Stock ? TotalCurStock : TotalCurStockUnit2,4,MidpointRounding.AwayFromZero);
                            // The row's stock-unit total before splitting. It is the base for
                            // prorating the lot discount.
                            decimal TempReqQty = Math.Round(ReqQtyn + ReqFreeQty1,4,MidpointRounding.AwayFromZero);
                            if (dsSales.Tables[TableName].Columns.Contains("LotDisc"))
                            {
                                Discount = SwilConvert.ToDecimal(dr1["LotDisc"]);
                            }
                            // Qty and FreeQty are rebuilt from zero below, lot by lot.
                            dr1["Qty"] = 0;
                            dr1["FreeQty"] = 0;

                            j = 0;
                            bool DataAdded = false;

                            // Lots are taken in the order of the fetched table, which SortLots set
                            // in issue-available mode.
                            foreach (DataRow dr2 in dsLot.Tables[0].Rows)
                            {
                                decimal TmpCurStock = Math.Round(SwilConvert.ToChar(dr1["QtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Stock ? SwilConvert.ToDecimal(dr2["CurStock"]) : SwilConvert.ToDecimal(dr2["CurStockUnit2"]),4,MidpointRounding.AwayFromZero);
                                decimal TotReqQtyn = Math.Round(TotReqQty,4,MidpointRounding.AwayFromZero);
                                decimal TmpReqQty1 = Math.Round( ReqQtyn + ReqFreeQty1,4,MidpointRounding.AwayFromZero);
                                decimal TmpReqQty1Unit2 = Math.Round( ReqQty1Unit2 + ReqFreeQty1Unit2,4,MidpointRounding.AwayFromZero);
                                // Lots with no stock in the row's unit are passed over.
                                if (TmpCurStock > 0)
                                {
                                    
                                    // Without issue-available mode, any shortfall in total lot
                                    // stock fails the whole line, and no partial allocation is
                                    // made.
                                    if ( (!IsIssueAvailable && (LotStock < TotReqQtyn)))
                                    {
                                        return false;
                                    }
                                    string TmpOrderSrNo="";
                                    // When order columns exist, a merge target also has to come
                                    // from the same order line, so lines from different orders
                                    // stay apart.
                                    if (dsSales.Tables[TableName].Columns.Contains("FKSalesOrdID") && dsSales.Tables[TableName].Columns.Contains("OrderSrNo"))
                                    {
                                        TmpOrderSrNo = " And FKSalesOrdID = " + SwilConvert.ToInt64(dr1["FKSalesOrdID"]) + " And OrderSrNo = " + SwilConvert.ToInt64(dr1["OrderSrNo"]);
                                    }
                                    DataRow[] drRow = dsSales.Tables[TableName].Select("ModeForm<>2 And FKProdID=" + SwilConvert.ToInt64(dr1["FKProdID"]) +
                                        " And FKLotID=" + SwilConvert.ToInt64(dr2["FKLotID"]) + TmpOrderSrNo, "SrNo");
                                    // A row for this product and lot already exists, so quantity
                                    // is merged into it. The current row is marked deleted
                                    // (ModeForm 2), and its unique-ID rows move to the surviving
                                    // SrNo.
                                    if (drRow.Length > 0)
                                    {
                                        drSalesInv = drRow[0];
                                        if (!drRow[0].Equals(dr1))
                                        {
                                            System.Data.DataRow[] drRowProduni = dsSales.Tables["ProdUnique_Mas"].Select("OutTrnSrNo=" + SwilConvert.ToInt64(dr1["SrNo"]));
                                            foreach (DataRow dr3 in drRowProduni)
                                            {
                                                dr3["OutTrnSrNo"] = drRow[0]["SrNo"];
                                            }
                                            dr1["ModeForm"] = 2;
                                        }
                                        DataAdded = false;
                                    }
                                    else if (SwilConvert.ToInt64(dr1["FKLotID"]) == 0)
                                    {
                                        // A row with no lot yet takes the first lot itself, with
                                        // its quantities cleared before they are rebuilt.
                                        drSalesInv = dr1;
                                        drSalesInv["Qty"] = 0;
                                        drSalesInv["FreeQty"] = 0;
                                        DataAdded = false;
                                    }
                                    else if (j > 0)
                                    {
                                        // A second or later lot for the same row gets a copy of
                                        // the row with a new SrNo, one above the current maximum,
                                        // and zeroed saved values. Otherwise the copy would look
                                        // as if it already held stock.
                                        drSalesInv = dsSales.Tables[TableName].NewRow();
                                        drSalesInv.ItemArray = dr1.ItemArray;
                                        DataRow[] drdel = dsSales.Tables[TableName].Select("SrNo=Max(SrNo)");
                                        if (drdel.Length>0) drSalesInv["SrNo"] = SwilConvert.ToInt64(drdel[0]["SrNo"])+1;
                                        else
                                        drSalesInv["SrNo"] = 1;

                                        drSalesInv["ModeForm"] = 0;
                                        if (drSalesInv.Table.Columns.Contains("OrderBookQty")) drSalesInv["OrderBookQty"] = 0;
                                        if(drSalesInv.Table.Columns.Contains("LotDisc"))drSalesInv["LotDisc"] = 0;
                                        drSalesInv["Qty"] = 0;
                                        drSalesInv["FreeQty"] = 0;
                                        drSalesInv["pTotalQty"] = 0;
                                        drSalesInv["pQty"] = 0;
                                        drSalesInv["pFreeQty"] = 0;
                                        drSalesInv["pFKLotID"] = 0;
                                        drSalesInv["PrevModeForm"] = 0;
                                        DataAdded = true;
                                    }
                                    else
                                    {
                                        // The first lot for a row that already had a lot reuses
                                        // that row.
                                        drSalesInv = dr1;
                                        DataAdded = false;
                                    }
                                    // The lot ID, barcode and expiry are always taken from the
                                    // lot. The other attributes follow only in issue-available
                                    // mode.
                                    drSalesInv["FKLotID"] = dr2["PKLotID"];
                                    drSalesInv["Barcode"] = dr2["Barcode"];
                                    drSalesInv["ExpiryDate"] = dr2["LotExpDate"];
                                    if (IsIssueAvailable)
                                    {
                                        if (drSalesInv.Table.Columns.Contains("MRPToPrint"))
                                        {
                                            if (!SystemClass.General.gblboolEditMRP || SwilConvert.ToDecimal(drSalesInv["MRP"])==0)
                                            {
                                                drSalesInv["MRPToPrint"] = dr2["MRP"];
                                            }
                                            else
                                            {
                                                // When MRP is editable, the printed MRP is scaled by
                                                // the ratio of the lot MRP to the line MRP. For
                                                // example, a lot MRP of 120, line MRP of 100 and
                                                // printed MRP of 90 give 108.
                                                drSalesInv["MRPToPrint"] = SwilConvert.ToDecimal(dr2["MRP"]) / SwilConvert.ToDecimal(drSalesInv["MRP"])*SwilConvert.ToDecimal(drSalesInv["MRPToPrint"]);
                                            }
                                        }
                                        if(drSalesInv.Table.Columns.Contains("BatchToPrint") && !SystemClass.General.gblboolEditableBatch)
                                        {
                                            drSalesInv["BatchToPrint"] = dr2["Batch"];
                                        }

                                        if (drSalesInv.Table.Columns.Contains("ColorToPrint") && !SystemClass.General.gblboolEditableColour)
                                        {
                                            drSalesInv["ColorToPrint"] = dr2["Color"];
                                        }

                                        // The old MRP, rate and rate unit are captured before the
                                        // lot's values overwrite them, for the manual-rate logic
                                        // below.
                                        decimal MRP = SwilConvert.ToDecimal(drSalesInv["MRP"]);
                                        decimal Rate = SwilConvert.ToDecimal(drSalesInv["Rate"]);
                                        char RateUnit = SwilConvert.ToChar(drSalesInv["RateUnit"]);
                                        
                                        drSalesInv["MRP"] = dr2["MRP"];
                                        drSalesInv["Batch"] = dr2["Batch"];
                                        drSalesInv["Color"] = dr2["Color"];
                                        drSalesInv["ProdConv1"] = dr2["ProdConv1"];

                                        if (drSalesInv.Table.Columns.Contains("SaleRate")) drSalesInv["SaleRate"] = dr2["SaleRate"];
                                        if (drSalesInv.Table.Columns.Contains("TradeRate")) drSalesInv["TradeRate"] = dr2["TradeRate"];
                                        if (drSalesInv.Table.Columns.Contains("DistributionRate")) drSalesInv["DistributionRate"] = dr2["DistributionRate"];
                                        if (drSalesInv.Table.Columns.Contains("CostRate")) drSalesInv["CostRate"] = dr2["CostRate"];
                                        if (drSalesInv.Table.Columns.Contains("PurchaseRate")) drSalesInv["PurchaseRate"] = dr2["PurchaseRate"];
                                        if (drSalesInv.Table.Columns.Contains("SuggestedRate")) drSalesInv["SuggestedRate"] = dr2["SuggestedRate"];
                                        // The rate unit comes from the lot, so the rate flag and
                                        // billing rate below are worked out in the lot's unit.
                                        drSalesInv["RateUnit"] = dr2["MRPSaleRateUnit"];
                                        decimal TmpRate = 0;

                                        RateFlag = GetRateFlag(SwilConvert.ToChar(drSalesInv["RateUnit"]));
                                        if (RateFlag == "")
                                            RateFlag = BillingRate;
                                        // The rate is recalculated only for lines not linked to
                                        // another invoice. RateHike is a percentage uplift, so a
                                        // rate of 100 with RateHike 5 becomes 105.
                                        if (!drSalesInv.Table.Columns.Contains("FKInvoiceID") || SwilConvert.ToInt64(drSalesInv["FKInvoiceID"]) == 0)
                                        {
                                            TmpRate = objGenreal.GetBillingRate(drSalesInv, BillingRate);
                                            TmpRate = TmpRate + ((TmpRate * RateHike) / 100);
                                            drSalesInv["Rate"] = TmpRate;
                                        }
                                        // If the user had overridden the rate, it is kept. When
                                        // the new lot has a higher MRP, the rate is scaled up in
                                        // proportion, rounded to 2 places.
                                        if (!boolChanged)
                                        {
                                            drSalesInv["RateUnit"] = RateUnit;
                                            drSalesInv["Rate"] = Rate;
                                            if (MRP > 0 && SwilConvert.ToDecimal(drSalesInv["MRP"]) > 0)
                                            {
                                                if (MRP < SwilConvert.ToDecimal(drSalesInv["MRP"]))
                                                {
                                                    drSalesInv["Rate"] = Math.Round(SwilConvert.ToDecimal(drSalesInv["Rate"]) / MRP * SwilConvert.ToDecimal(drSalesInv["MRP"]), 2);
                                                }
                                            }
                                        }
                                    }
                                       
                                    if (IsIssueAvailable && LotStock < TotReqQtyn)
                                    {

                                        // If this lot covers no more than the charged quantity, or
                                        // there is no free quantity, the whole lot goes to Qty.
                                        // Otherwise Qty is filled first and the lot's remainder
                                        // becomes FreeQty.
                                        if (SwilConvert.ToDecimal(dr2["CurStock"]) <= ReqQtyn || ReqFreeQty1 == 0)
                                        {
                                            // The whole lot goes into Qty, in the row's unit, and
                                            // the remaining charged need drops by the lot's stock.
                                            drSalesInv["Qty"] = (SwilConvert.ToDecimal(drSalesInv["Qty"]) + (SwilConvert.ToChar(drSalesInv["QtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                         ? SwilConvert.ToDecimal(dr2["CurStockUnit2"]) : SwilConvert.ToDecimal(dr2["CurStock"])));
                                            drSalesInv["FreeQty"] = 0;
                                            ReqQtyn = ReqQtyn - SwilConvert.ToDecimal(dr2["CurStock"]);
                                            ReqQty1Unit2 =  ReqQty1Unit2-SwilConvert.ToDecimal(dr2["CurStockUnit2"]);

                                        }
                                        else
                                        {
                                            // The charged remainder goes into Qty. Any stock left
                                            // in the lot becomes FreeQty, and both remaining needs
                                            // are then cleared.
                                            drSalesInv["Qty"] = (SwilConvert.ToDecimal(drSalesInv["Qty"]) + (SwilConvert.ToChar(drSalesInv["QtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                         ? ReqQty1Unit2 : ReqQtyn));
                                            if (ReqFreeQty1 > 0)
                                            {
                                                drSalesInv["FreeQty"] = (SwilConvert.ToDecimal(drSalesInv["FreeQty"]) + (SwilConvert.ToChar(drSalesInv["FreeQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Stock
                                            ? SwilConvert.ToDecimal(dr2["CurStock"]) - ReqQtyn : SwilConvert.ToDecimal(dr2["CurStockUnit2"]) - ReqQty1Unit2));
                                                ReqFreeQty1 = 0;
                                                ReqFreeQty1Unit2 = 0;
                                            }
                                            ReqQtyn = 0;
                                            ReqQty1Unit2 = 0;
                                        }
                                        // A copied row is added to the table only after its
                                        // quantities are set.
                                        if (DataAdded)
                                            dsSales.Tables[TableName].Rows.Add(drSalesInv);
                                        // The requirement in the row's unit shrinks by this lot's
                                        // stock.
                                        TotReqQty -= TmpCurStock;

                                    }
                                    else
                                    {
                                        // When the lot does not exceed the need, it is used up.
                                        // For example, a need of 10 against lots of 6 and 8 gives
                                        // Qty 6 from the first lot, then a copied row with Qty 4
                                        // from the second, which ends the loop.
                                        if (TmpCurStock <= TotReqQtyn)
                                        {
                                            if (SwilConvert.ToDecimal(dr2["CurStock"]) <= ReqQtyn)
                                            {
                                                drSalesInv["Qty"] = (SwilConvert.ToDecimal(drSalesInv["Qty"]) + (SwilConvert.ToChar(drSalesInv["QtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                         ? SwilConvert.ToDecimal(dr2["CurStockUnit2"]) : SwilConvert.ToDecimal(dr2["CurStock"])));
                                                drSalesInv["FreeQty"] = 0;

                                                ReqQtyn = ReqQtyn - SwilConvert.ToDecimal(dr2["CurStock"]);
                                                ReqQty1Unit2 = ReqQty1Unit2 - SwilConvert.ToDecimal(dr2["CurStockUnit2"]);
                                            }
                                            else
                                            {
                                                // When a lot covers the charged remainder with stock
                                                // to spare, that spare stock becomes free quantity.
                                                // For example, charged 4 and free 2 on a lot of 5
                                                // give Qty 4 and FreeQty 1, leaving 1 free to find.
                                                drSalesInv["Qty"] = (SwilConvert.ToDecimal(drSalesInv["Qty"]) + (SwilConvert.ToChar(drSalesInv["QtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                         ? ReqQty1Unit2 : ReqQtyn));

                                                if (ReqFreeQty1 > 0)
                                                {
                                                    drSalesInv["FreeQty"] = (SwilConvert.ToDecimal(drSalesInv["FreeQty"]) + (SwilConvert.ToChar(drSalesInv["FreeQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Stock
                                                    ? SwilConvert.ToDecimal(dr2["CurStock"]) - ReqQtyn : SwilConvert.ToDecimal(dr2["CurStockUnit2"]) - ReqQty1Unit2));
                                                    ReqFreeQty1 -= SwilConvert.ToDecimal(drSalesInv["FreeQty"]);
                                                    ReqFreeQty1Unit2 -= SwilConvert.ToDecimal(dr2["CurStockUnit2"])-ReqQty1Unit2;
                                                }
                                                ReqQtyn = 0;
                                                ReqQty1Unit2 = 0;
                                            }
                                            TotReqQty -= TmpCurStock;
                                        }
                                        else
                                        {
                                            // This lot covers the whole remainder, so the leftover
                                            // charged and free needs are written and the
                                            // requirement ends at 0.
                                            drSalesInv["Qty"] = (SwilConvert.ToDecimal(drSalesInv["Qty"]) + (SwilConvert.ToChar(drSalesInv["QtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                         ? ReqQty1Unit2 : ReqQtyn));

                                            drSalesInv["FreeQty"] = (SwilConvert.ToDecimal(drSalesInv["FreeQty"]) + (SwilConvert.ToChar(drSalesInv["FreeQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                         ? ReqFreeQty1Unit2 : ReqFreeQty1));
                                            TotReqQty = 0;
                                        }
                                        if (DataAdded)
                                            dsSales.Tables[TableName].Rows.Add(drSalesInv);
                                    }
                                    // Counts the lots used for this row, so the next lot creates a
                                    // new row rather than overwriting this one.
                                    j++;
                                    if (TableName != "DetailIn")
                                    {
                                        // The row's computed columns are recalculated with type
                                        // 'S' before the discount share reads TotalQty.
                                        objGenreal.blCalculateExpression(drSalesInv, 'S');
                                        // When a line is split, the lot discount is prorated by
                                        // its share of the original quantity. For example, 4 of 10
                                        // units with a discount of 50 gives 20.
                                        if (Math.Round(TempReqQty, 4, MidpointRounding.AwayFromZero) != SwilConvert.ToDecimal(drSalesInv["TotalQty"]) && Discount > 0 && drSalesInv.Table.Columns.Contains("LotDisc"))
                                        {
                                            drSalesInv["LotDisc"] = Math.Round(SwilConvert.ToDecimal(drSalesInv["TotalQty"]) / TempReqQty * Discount, 2, MidpointRounding.AwayFromZero); 
                                        }
                                    }
                                    // The lot's stock is reduced by what was taken from it, so
                                    // later sibling rows in the same pass see the reduced stock.
                                    if (TotReqQtyn <= TmpCurStock)
                                    {
                                        // Stock is taken off both the running totals and the lot
                                        // row itself.
                                        TotalCurStock = TotalCurStock - TmpReqQty1;
                                        TotalCurStockUnit2 = TotalCurStockUnit2 - TmpReqQty1Unit2;
                                        dr2["CurStock"] = SwilConvert.ToDecimal(dr2["CurStock"]) - TmpReqQty1;
                                        dr2["CurStockUnit2"] = SwilConvert.ToDecimal(dr2["CurStockUnit2"]) - TmpReqQty1Unit2;
                                        // Issued quantity is counted in the row's unit when the
                                        // lot covers the need, and by the lot's stock-unit
                                        // CurStock when it is used up.
                                        IssuedQty += TotReqQtyn;
                                    }
                                    else
                                    {
                                        IssuedQty += SwilConvert.ToDecimal(dr2["CurStock"]);
                                        TotalCurStock = TotalCurStock - SwilConvert.ToDecimal(dr2["CurStock"]);
                                        TotalCurStockUnit2 = TotalCurStockUnit2 - SwilConvert.ToDecimal(dr2["CurStockUnit2"]);
                                        dr2["CurStock"] = 0.0M;
                                        dr2["CurStockUnit2"] = 0.0M;
                                    }

                                    // Stops trying further lots once the row is fully covered.
                                    if (TotReqQty.Equals(0))
                                        break;
                                    i++;
                                }
                            }
                        }
                        // Any mismatch between the issued quantity and the requested quantity
                        // reports failure to the caller.
                        if (IssuedQty != Challanqty)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // When no lot is found for an edited row, its saved quantities and units
                        // are restored before failing.
                        if (SwilConvert.ToInt32(drSalesInv["ModeForm"]) == 1)
                        {
                            drSalesInv["Qty"] = drSalesInv["pQty"];
                            drSalesInv["QtyUnit"] = drSalesInv["pQtyUnit"];
                            drSalesInv["FreeQty"] = drSalesInv["pFreeQty"];
                            drSalesInv["FreeQtyUnit"] = drSalesInv["pFreeQtyUnit"];
                        }
                        // Fails the line without touching the lots.
                        return false;
                    }
                    
                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling(105, ex, true,
                        ex.Message, "blSalesInvoice__blSalesInvGetLot");
                    // An exception is logged and reported as failure.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Assigns lots for every open line of TableName in one pass. It returns one row per
        /// product that could not be fully covered, holding the required, available and product
        /// stock and the row index for the caller to resolve.
        /// </summary>
        private DataTable GetLot(DataSet dsSales, string TableName, DateTime InvoiceDate, decimal RateHike, string BillingRate, bool MergeLots, bool IsOrderBook, char TranType)
        {
            // Product stock is looked up once per processed line.
            BL.Inventory.blProduct objProdcut = new BL.Inventory.blProduct();
            decimal TmpLotCurStock = 0.0M;
            decimal ProdCurQty = 0.0M;
            DataTable dtNegStockProd = new DataTable();

            dtNegStockProd.Columns.Add("NameToDisplay", typeof(string));
            dtNegStockProd.Columns.Add("RequiredQty", typeof(decimal));
            dtNegStockProd.Columns.Add("AvailableQty", typeof(decimal));
            dtNegStockProd.Columns.Add("ProductStock", typeof(decimal));
            dtNegStockProd.Columns.Add("RowIndex",typeof(int));
            dtNegStockProd.Columns.Add("Continue",typeof(bool));
            dtNegStockProd.Columns.Add("Discard",typeof(bool));
            dtNegStockProd.Columns.Add("IssueAvailable",typeof(bool));
            dtNegStockProd.Columns.Add("AlreadyPurchased", typeof(bool));
            // The four flag columns start false. Nothing here sets them, so they are left for the
            // caller's shortage dialog.
            dtNegStockProd.Columns["Continue"].DefaultValue = false;
            dtNegStockProd.Columns["Discard"].DefaultValue = false;
            dtNegStockProd.Columns["IssueAvailable"].DefaultValue = false;
            dtNegStockProd.Columns["AlreadyPurchased"].DefaultValue = false;


            // New split rows get SrNo values counting up from the current maximum plus one, so
            // rows added in this pass never collide.
            DataRow[] drNewRow = dsSales.Tables[TableName].Select("SrNo=Max(SrNo)");
            int NewSrNo = 1;
            // With an empty table no row matches Max(SrNo), and numbering starts at 1.
            if (drNewRow.Length > 0) NewSrNo =SwilConvert.ToInt32(drNewRow[0]["SrNo"])+1;
            
           
            try
            {
                DataRow[] dr;
                // Lines that come from a return or a challan, linked virtual lines (-1) and lines
                // with unique IDs keep their lots and are skipped.
                if (dsSales.Tables[TableName].Columns.Contains("FKReturnID"))
                {
                    dr = dsSales.Tables[TableName].Select("ModeForm<>2 And IsNull(FKLinkedProdID,0) <> -1 And IsNull(FKReturnID,0)=0 And ISNULL(IsUniqueIDApplied,0) = 0");                    
                }
                else if(dsSales.Tables[TableName].Columns.Contains("FKChallanID"))
                {
                    dr = dsSales.Tables[TableName].Select("ModeForm<>2 And IsNull(FKLinkedProdID,0) <> -1 And IsNull(FKChallanID,0)=0 And ISNULL(IsUniqueIDApplied,0) = 0");  
                }
                else
                {
                    dr = dsSales.Tables[TableName].Select("ModeForm<>2 And IsNull(FKLinkedProdID,0) <> -1 And ISNULL(IsUniqueIDApplied,0) = 0");
                }
                foreach (DataRow dr0 in dr)
                {
                    // Stock is read at the line's own location, padded to 12 characters, as of the
                    // invoice date and for the given transaction type.
                    ProdCurQty = objProdcut.blGetProdStock(SwilConvert.ToInt64(dr0["FKProdID"]), SwilConvert.ToInt64(dr0["FKLocationID"]).ToString().PadRight(12), InvoiceDate, TranType);
                    // The siblings share the product and the current lot, ordered by SrNo, and are
                    // split together.
                    DataRow[] drProdRows = dsSales.Tables[TableName].Select("ModeForm<>2 And FKProdID=" + SwilConvert.ToInt64(dr0["FKProdID"]) +
                                    " And IsNull(FKLotID,0)=" + SwilConvert.ToInt64(dr0["FKLotID"]), "SrNo");

                    DataSet dsLot = new DataSet();
                    decimal ProdSoldQty = 0.0M;
                    decimal ProdFreeQty = 0.0M;
                    decimal Challanqty = 0.0M;
                    decimal LotSoldQty = 0.0M;
                    decimal LotSoldQtyUnit2 = 0.0M;
                    decimal LotFreeQty = 0.0M;
                    decimal LotFreeQtyUnit2 = 0.0M;
                    decimal Amount = 0m;
                    decimal IssuedQty = 0M;

                    decimal ReqQty = 0M;
                    decimal ReqFreeQty = 0M;
                    decimal ReqQtyUnit2 = 0M;
                    decimal ReqFreeQtyUnit2 = 0M;
                    decimal ReqCompQty = 0M;
                    decimal Discount = 0;


                    ProdSoldQty = SwilConvert.ToDecimal(dsSales.Tables[TableName].Compute("Sum(GrossAmt)", "ModeForm<>2 And FKProdID=" 
                        + SwilConvert.ToInt64(dr0["FKProdID"]) + " And IsNull(FKLotID,0)=" + SwilConvert.ToInt64(dr0["FKLotID"])));

                    if (dsSales.Tables[TableName].Columns.Contains("LotDisc"))
                    {
                        Discount =
                        SwilConvert.ToDecimal(dsSales.Tables[TableName]
                           .Compute("Sum(LotDisc)", "ModeForm<>2 And FKProdID=" + SwilConvert.ToInt64(dr0["FKProdID"]) + " And IsNull(FKLotID,0)=" + SwilConvert.ToInt64(dr0["FKLotID"])));
                    }

                    ProdSoldQty = SwilConvert.ToDecimal(dsSales.Tables[TableName].Compute("Sum(TotQty)", "ModeForm<>2 And FKProdID=" 
                        + SwilConvert.ToInt64(dr0["FKProdID"]) + " And IsNull(FKLotID,0)=" + SwilConvert.ToInt64(dr0["FKLotID"])));
                   
                    ProdFreeQty = SwilConvert.ToDecimal(dsSales.Tables[TableName].Compute("Sum(TotFreeQty)", "ModeForm<>2 And FKProdID=" 
                        + SwilConvert.ToInt64(dr0["FKProdID"]) + " And IsNull(FKLotID,0)=" + SwilConvert.ToInt64(dr0["FKLotID"])));
                    
                    LotSoldQtyUnit2 = SwilConvert.ToDecimal(dsSales.Tables[TableName].Compute("Sum(TotQtyUnit2)", "ModeForm<>2 And FKProdID=" 
                        + SwilConvert.ToInt64(dr0["FKProdID"]) + " And IsNull(FKLotID,0)=" + SwilConvert.ToInt64(dr0["FKLotID"])));

                    LotFreeQtyUnit2 = SwilConvert.ToDecimal(dsSales.Tables[TableName].Compute("Sum(TotFreeQtyUnit2)", "ModeForm<>2 And FKProdID=" 
                        + SwilConvert.ToInt64(dr0["FKProdID"]) + " And IsNull(FKLotID,0)=" + SwilConvert.ToInt64(dr0["FKLotID"])));

                    // Rounded to 4 places so the comparison with ReqCompQty is not upset by
                    // conversion fractions.
                    Challanqty = Math.Round(ProdSoldQty + ProdFreeQty, 4);
                    // Kept at 4 places, like Challanqty.
                    Amount = Math.Round(LotSoldQtyUnit2 + LotFreeQtyUnit2, 4);

                    if (dsSales.Tables[0].Rows.Count > 0 && SwilConvert.ToBoolean(dsSales.Tables[0].Rows[0]["DraftMode"]))
                    {
                        ReqQty = 0;
                        ReqFreeQty = 0;
                        ReqCompQty = 0;
                    }
                    else
                    {
                        foreach (DataRow dr1 in drProdRows)
                        {
                            if (SwilConvert.ToInt64(dr1["pFKLotID"]) == SwilConvert.ToInt64(dr1["FKLotID"]))
                            {
                                if (!dsSales.Tables[TableName].Columns.Contains("pFKLocationID") || SwilConvert.ToInt64(dr1["pFKLocationID"]) == SwilConvert.ToInt64(dr1["FKLocationID"]))
                                {
                                    ReqQty += (SwilConvert.ToChar(dr1["pQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Stock
                                        ? SwilConvert.ToDecimal(dr1["pQty"])
                                        : SwilConvert.ToDecimal(dr1["pQty"]) / SwilConvert.ToDecimal(dr1["ProdConv1"]));
                                    LotSoldQty += (SwilConvert.ToChar(dr1["pQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                        ? SwilConvert.ToDecimal(dr1["pQty"])
                                        : SwilConvert.ToDecimal(dr1["pQty"]) * SwilConvert.ToDecimal(dr1["ProdConv1"]));

                                    ReqFreeQty += (SwilConvert.ToChar(dr1["pFreeQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Stock
                                        ? SwilConvert.ToDecimal(dr1["pFreeQty"])
                                        : SwilConvert.ToDecimal(dr1["pFreeQty"]) / SwilConvert.ToDecimal(dr1["ProdConv1"]));
                                    LotFreeQty += (SwilConvert.ToChar(dr1["pFreeQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                        ? SwilConvert.ToDecimal(dr1["pFreeQty"])
                                        : SwilConvert.ToDecimal(dr1["pFreeQty"]) * SwilConvert.ToDecimal(dr1["ProdConv1"]));
                                }
                            }
                        }

                        // Rounded to 4 places to match Challanqty before the two are compared.
                        ReqCompQty = Math.Round(ReqQty + ReqFreeQty, 4);
                        ReqQtyUnit2 = LotSoldQty + LotFreeQty;
                    }

                    // Allocation runs only when the lines need more than this invoice already
                    // holds on the lot.
                    if ((Challanqty - ReqCompQty) > 0)
                    {
                        // With zero product stock and the already-purchased prompt enabled, the
                        // rows are not allocated here. New rows are marked deleted, optionally
                        // moving their quantity to OrderBookQty. Saved non-draft rows go back to
                        // their saved quantity and lot.
                        if (ProdCurQty == 0 && SystemClass.General.gblboolShowMsgForAlreadyPurchased)
                        {
                            foreach (DataRow drProd in drProdRows)
                            {
                                if (IsOrderBook && drProd.Table.Columns.Contains("OrderBookQty"))
                                {
                                    decimal OrderQty = SwilConvert.ToDecimal(drProd["TotalQty"]);
                                    // With order booking on, each row's full TotalQty is moved to
                                    // OrderBookQty before the row is dropped or restored.
                                    if (OrderQty > 0) drProd["OrderBookQty"] = SwilConvert.ToDecimal(drProd["TotalQty"]);
                                }
                                if (SwilConvert.ToInt32(drProd["ModeForm"]) == 0)
                                {
                                    drProd["ModeForm"] = 2;
                                }
                                else if (dsSales.Tables.Count > 0 && dsSales.Tables[0].Rows.Count > 0 && !SwilConvert.ToBoolean(dsSales.Tables[0].Rows[0]["DraftMode"]))
                                {
                                    drProd["Qty"] = drProd["pQty"];
                                    drProd["QtyUnit"] = drProd["pQtyUnit"];
                                    drProd["FreeQty"] = drProd["pFreeQty"];
                                    drProd["FreeQtyUnit"] = drProd["pFreeQtyUnit"];
                                    drProd["FKLotID"] = SwilConvert.ToInt64(drProd["pFKLotID"]);
                                }
                                else
                                {
                                    drProd["ModeForm"] = 2;
                                }
                            }
                            // Goes on to the next line without adding a shortage row for this
                            // product.
                            continue;
                        }

                        // Lots are fetched only when there is stock, or when an edited row may
                        // need to reuse its saved lot.
                        if (ProdCurQty > 0 || SwilConvert.ToInt32(dr0["ModeForm"]) == 1)
                        {
                            // Fetches the lots for the extra quantity only. For example, a need of
                            // 12 with 8 held asks for 4.
                            GetLotDetail(dsSales, TableName, dr0, dsLot, false, Challanqty - ReqCompQty, InvoiceDate, TranType);
                        }
                    }

                    // When no fetch happened, dsLot has no tables, and the else branch decides
                    // whether a shortage row is needed.
                    if (dsLot != null && dsLot.Tables.Count > 0 && dsLot.Tables[0].Rows.Count > 0)
                    {
                        decimal TotalCurStock = 0, TotalCurStockUnit2 = 0;

                        DataRow[] dr1 = dsLot.Tables[0].Select("PKLotID=" + SwilConvert.ToInt64(dr0["FKLotID"]));
                        if (dr1.Length > 0)
                        {
                            // The current lot's held quantity is added back, rounded to 4 places,
                            // so re-splitting can reuse it.
                            dr1[0]["CurStock"] = SwilConvert.ToDecimal(dr1[0]["CurStock"]) + Math.Round(ReqQty + ReqFreeQty, 4);
                            dr1[0]["CurStockUnit2"] = SwilConvert.ToDecimal(dr1[0]["CurStockUnit2"]) + Math.Round(ReqQtyUnit2 + ReqFreeQtyUnit2, 4);
                        }

                        TotalCurStock = SwilConvert.ToDecimal(dsLot.Tables[0].Compute("Sum(CurStock)", ""));
                        TotalCurStockUnit2 = SwilConvert.ToDecimal(dsLot.Tables[0].Compute("Sum(CurStockUnit2)", ""));
                        TmpLotCurStock = TotalCurStock;

                        int i = 0, j = 0;

                        // Each sibling is split against the shared lot list, and stock taken by
                        // one sibling is gone for the next.
                        foreach (DataRow dr2 in drProdRows)
                        {
                            bool boolChanged = true;
                            decimal RateDynamic = 0;
                            string RateFlag = "";
                            if (TableName != "DetailIn")
                            {
                                RateFlag = GetRateFlag(SwilConvert.ToChar(dr2["RateUnit"]));
                                if (RateFlag == "")
                                    RateFlag = BillingRate;

                                RateDynamic = objGenreal.GetBillingRate(dr2, BillingRate);
                            }
                            else
                            {
                                RateFlag = BillingRate;
                            }
                            // A stored rate that differs from the billing rate marks the row as
                            // manually rated.
                            if (RateDynamic != SwilConvert.ToDecimal(dr2["Rate"]))
                            {
                                boolChanged = false;
                            }
                            decimal TmpReqQty1 = SwilConvert.ToDecimal(dr2["TotQty"]);
                            decimal TmpReqFreeQty = SwilConvert.ToDecimal(dr2["TotFreeQty"]);
                            decimal TmpReqQty1Unit2 = SwilConvert.ToDecimal(dr2["TotQtyUnit2"]);
                            decimal TmpReqFreeQty1Unit2 = SwilConvert.ToDecimal(dr2["TotFreeQtyUnit2"]);
                            // The requirement is taken in the row's entry unit: stock units when
                            // QtyUnit is stock, otherwise unit2.
                            decimal TotReqQty =
                                SwilConvert.ToChar(dr2["QtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Stock
                                ? TmpReqQty1 + TmpReqFreeQty : TmpReqQty1Unit2 + TmpReqFreeQty1Unit2;
                            decimal LotStock =
                                SwilConvert.ToChar(dr2["QtyUnit"]) ==
                                        (char)SystemClass.General.ProdQtyUnit.Stock ? TotalCurStock : TotalCurStockUnit2;
                            // The stock-unit total before splitting, used below to prorate the lot
                            // discount.
                            decimal TempReqQty = TmpReqQty1 + TmpReqFreeQty;

                            if (dsSales.Tables[TableName].Columns.Contains("LotDisc"))
                            {
                                Discount = SwilConvert.ToDecimal(dr2["LotDisc"]);
                            }
                            j = 0;

                            // Lots are tried in the order they are in the table. GetLotDetail puts
                            // the matched lots first.
                            foreach (DataRow dr3 in dsLot.Tables[0].Rows)
                            {
                                decimal TmpCurStock = SwilConvert.ToChar(dr2["QtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Stock 
                                    ? SwilConvert.ToDecimal(dr3["CurStock"]) 
                                    : SwilConvert.ToDecimal(dr3["CurStockUnit2"]);

                                decimal TotReqQtyn = TotReqQty;
                                decimal TmpReqQty = TmpReqQty1 + TmpReqFreeQty;
                                decimal TmpRecQtyUnit2 = TmpReqQty1Unit2 + TmpReqFreeQty1Unit2;
                                // A lot counts as having stock by its stock-unit CurStock,
                                // whatever unit the row uses.
                                if (SwilConvert.ToDecimal(dr3["CurStock"]) > 0)
                                {
                                    // A shortfall is only reported, never partially filled, unless
                                    // auto-issue-available stock is enabled.
                                    if ((LotStock < TotReqQtyn && !SystemClass.General.gblboolAutoIssueAvaliableStk))
                                    {
                                        // The shortage row records the lot total before this
                                        // product was allocated, the product stock and the row's
                                        // index. The loop then stops, so the row is not split
                                        // across lots.
                                        DataRow drNew = dtNegStockProd.NewRow();
                                        drNew["NameToDisplay"] = dr2["NameToDisplay"];
                                        drNew["RequiredQty"] = dr2["TotalQty"];
                                        drNew["AvailableQty"] = TmpLotCurStock;
                                        drNew["ProductStock"] = ProdCurQty;
                                        drNew["RowIndex"] = dsSales.Tables[TableName].Rows.IndexOf(dr2);
                                        dtNegStockProd.Rows.Add(drNew);
                                        break;
                                    }
                                    string TmpOrderSrNo = "";
                                    if (dsSales.Tables[TableName].Columns.Contains("FKSalesOrdID") && dsSales.Tables[TableName].Columns.Contains("OrderSrNo"))
                                    {
                                        TmpOrderSrNo = " And FKSalesOrdID = " + SwilConvert.ToInt64(dr2["FKSalesOrdID"])
                                        + " And OrderSrNo = " + SwilConvert.ToInt64(dr2["OrderSrNo"]);
                                    }
                                    DataRow[] drRow = dsSales.Tables[TableName].Select("ModeForm<>2 And FKProdID=" + SwilConvert.ToInt64(dr2["FKProdID"]) +
                                        " And FKLotID=" + SwilConvert.ToInt64(dr3["PKLotID"]) + TmpOrderSrNo, "SrNo");

                                    // The row that receives this lot's quantity. It can be an
                                    // existing row for the lot, the row itself or a new copy.
                                    DataRow drSalesInv;
                                    if (drRow.Length > 0)
                                    {
                                        drSalesInv = drRow[0];
                                        if (!drRow[0].Equals(dr2))
                                        {
                                            // Merging into an existing row for the same lot moves
                                            // unique-ID links when MergeLots is set. A row with
                                            // unique IDs and no merge keeps its own line.
                                            if (MergeLots && SwilConvert.ToBoolean(dr2["IsUniqueIDApplied"]))
                                            {
                                                DataRow[] drRowProduni = dsSales.Tables["ProdUnique_Mas"].Select("OutTrnSrNo=" + SwilConvert.ToInt64(dr2["SrNo"]));
                                                foreach (DataRow drUnique in drRowProduni)
                                                {
                                                    drUnique["OutTrnSrNo"] = drRow[0]["SrNo"];
                                                }  
                                            }
                                            else if (MergeLots || !SwilConvert.ToBoolean(dr2["IsUniqueIDApplied"]))
                                            {
                                                // A row without unique IDs, or any row when merging,
                                                // is marked deleted once its quantity goes to the
                                                // existing row.
                                                dr2["ModeForm"] = 2;
                                            }                                            
                                        }
                                    }
                                    else if (SwilConvert.ToInt64(dr2["FKLotID"]) == 0)
                                    {
                                        // A row with no lot yet takes the first lot itself.
                                        drSalesInv = dr2;
                                    }
                                    else if (j > 0)
                                    {
                                        // A copy for the second or later lot is numbered from
                                        // NewSrNo and added to the table at once, with its saved
                                        // values zeroed.
                                        drSalesInv = dsSales.Tables[TableName].NewRow();
                                        drSalesInv.ItemArray = dr2.ItemArray;
                                        drSalesInv["SrNo"] = NewSrNo;
                                         NewSrNo++;
                                        drSalesInv["ModeForm"] = 0;
                                        if (drSalesInv.Table.Columns.Contains("LotDisc")) drSalesInv["LotDisc"] = 0;
                                        drSalesInv["Qty"] = 0;
                                        drSalesInv["FreeQty"] = 0;
                                        drSalesInv["pFKLotID"] = 0;
                                        drSalesInv["pQty"] = 0;
                                        drSalesInv["pFreeQty"] = 0;
                                        drSalesInv["pTotalQty"] = 0;
                                        drSalesInv["PrevModeForm"] = 0;
                                        dsSales.Tables[TableName].Rows.Add(drSalesInv);
                                    }
                                    else
                                    {
                                        // The first lot for a row that already had a lot reuses
                                        // that row.
                                        drSalesInv = dr2;
                                    }
                                    drSalesInv["FKLotID"] = dr3["PKLotID"];
                                    drSalesInv["Barcode"] = dr3["Barcode"];
                                    drSalesInv["ExpiryDate"] = dr3["LotExpDate"];

                                    // Unlike the single-row path, the printed MRP is updated here
                                    // in every mode, and the scaled value is rounded to 2 places.
                                    if (drSalesInv.Table.Columns.Contains("MRPToPrint"))
                                    {
                                        if (!SystemClass.General.gblboolEditMRP || SwilConvert.ToDecimal(drSalesInv["MRP"])==0)
                                        {
                                            drSalesInv["MRPToPrint"] = dr3["MRP"];
                                        }
                                        else
                                        {
                                            drSalesInv["MRPToPrint"] = Math.Round(SwilConvert.ToDecimal(dr3["MRP"]) / SwilConvert.ToDecimal(drSalesInv["MRP"]) * SwilConvert.ToDecimal(drSalesInv["MRPToPrint"]),2);
                                        }
                                    }
                                    if (drSalesInv.Table.Columns.Contains("BatchToPrint") && !SystemClass.General.gblboolEditableBatch)
                                    {
                                        drSalesInv["BatchToPrint"] = dr3["Batch"];
                                    }

                                    if (drSalesInv.Table.Columns.Contains("ColorToPrint") && !SystemClass.General.gblboolEditableColour)
                                    {
                                        drSalesInv["ColorToPrint"] = dr3["Color"];
                                    }

                                    // The old MRP, rate and unit are kept so a manual rate can be
                                    // restored after the lot's values are copied in.
                                    decimal MRP = SwilConvert.ToDecimal(drSalesInv["MRP"]);
                                    decimal Rate = SwilConvert.ToDecimal(drSalesInv["Rate"]);
                                    char RateUnit = SwilConvert.ToChar(drSalesInv["RateUnit"]);
                                    
                                    drSalesInv["MRP"] = dr3["MRP"];
                                    drSalesInv["Batch"] = dr3["Batch"];
                                    drSalesInv["Color"] = dr3["Color"];
                                    drSalesInv["ProdConv1"] = dr3["ProdConv1"];

                                    if (drSalesInv.Table.Columns.Contains("SaleRate")) drSalesInv["SaleRate"] = dr3["SaleRate"];
                                    if (drSalesInv.Table.Columns.Contains("TradeRate")) drSalesInv["TradeRate"] = dr3["TradeRate"];
                                    if (drSalesInv.Table.Columns.Contains("DistributionRate")) drSalesInv["DistributionRate"] = dr3["DistributionRate"];
                                    if (drSalesInv.Table.Columns.Contains("CostRate")) drSalesInv["CostRate"] = dr3["CostRate"];
                                    if (drSalesInv.Table.Columns.Contains("PurchaseRate")) drSalesInv["PurchaseRate"] = dr3["PurchaseRate"];
                                    if (drSalesInv.Table.Columns.Contains("SuggestedRate")) drSalesInv["SuggestedRate"] = dr3["SuggestedRate"];
                                    drSalesInv["RateUnit"] = dr3["MRPSaleRateUnit"];

                                    decimal TmpRate = 0;

                                    RateFlag = GetRateFlag(SwilConvert.ToChar(drSalesInv["RateUnit"]));
                                    if (RateFlag == "")
                                        RateFlag = BillingRate;
                                    // Lines linked to another invoice keep their rate. Others get
                                    // the billing rate plus the percentage uplift, so 100 with
                                    // RateHike 5 becomes 105.
                                    if (!drSalesInv.Table.Columns.Contains("FKInvoiceID") || SwilConvert.ToInt64(drSalesInv["FKInvoiceID"]) == 0)
                                    {
                                        TmpRate = objGenreal.GetBillingRate(drSalesInv, BillingRate);
                                        TmpRate = TmpRate + ((TmpRate * RateHike) / 100);
                                        drSalesInv["Rate"] = TmpRate;
                                    }
                                    // A manual rate is restored and, when the lot's MRP is higher,
                                    // scaled up in proportion. For example, a rate of 90 on an MRP
                                    // of 100 becomes 99 on an MRP of 110.
                                    if (!boolChanged)
                                    {
                                        drSalesInv["RateUnit"] = RateUnit;
                                        drSalesInv["Rate"] = Rate;
                                        if (MRP > 0 && SwilConvert.ToDecimal(drSalesInv["MRP"]) > 0)
                                        {
                                            if (MRP < SwilConvert.ToDecimal(drSalesInv["MRP"]))
                                            {
                                                drSalesInv["Rate"] = Math.Round(SwilConvert.ToDecimal(drSalesInv["Rate"]) / MRP * SwilConvert.ToDecimal(drSalesInv["MRP"]), 2);
                                            }
                                        }
                                    }
                                    // When the lot does not exceed the remaining need, the whole
                                    // lot is used and the need shrinks by its stock.
                                    if (TmpCurStock <= TotReqQty)
                                    {
                                        decimal QtyT = 0;
                                        decimal QtyTUnit2 = 0;
                                        // When filling a row other than the one being processed,
                                        // the row's existing quantities are kept and added to, not
                                        // overwritten.
                                        if ((object)drSalesInv != (object)dr2 || drRow.Length> 0 && (object)drRow[0] != (object)dr2)
                                        {
                                            QtyT = SwilConvert.ToDecimal(drSalesInv["Qty"]);
                                            QtyTUnit2 = SwilConvert.ToDecimal(drSalesInv["FreeQty"]);
                                        }
                                        // The lot's unit2 stock is compared with the row's
                                        // remaining unit2 charged need to choose between a
                                        // charged-only fill and a charged-plus-free fill.
                                        if (SwilConvert.ToDecimal(dr3["CurStockUnit2"]) <= TmpReqQty1Unit2)
                                        {
                                            drSalesInv["Qty"] = (QtyT + (SwilConvert.ToChar(drSalesInv["QtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                                 ? SwilConvert.ToDecimal(dr3["CurStockUnit2"]) : SwilConvert.ToDecimal(dr3["CurStock"])));
                                            drSalesInv["FreeQty"] = QtyTUnit2;

                                            TmpReqQty1 = TmpReqQty1 - SwilConvert.ToDecimal(dr3["CurStock"]);
                                            TmpReqQty1Unit2 = TmpReqQty1Unit2 - SwilConvert.ToDecimal(dr3["CurStockUnit2"]);
                                        }
                                        else
                                        {
                                            drSalesInv["Qty"] = (QtyT + (SwilConvert.ToChar(drSalesInv["QtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                                 ? TmpReqQty1Unit2 : TmpReqQty1));

                                            // When the row has free quantity, the lot's stock left
                                            // after the charged part becomes FreeQty. Otherwise 0
                                            // is added.
                                            drSalesInv["FreeQty"] = (QtyTUnit2 + (TmpReqFreeQty > 0 ? SwilConvert.ToChar(drSalesInv["FreeQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                            ? SwilConvert.ToDecimal(dr3["CurStockUnit2"]) - TmpReqQty1Unit2 : SwilConvert.ToDecimal(dr3["CurStock"]) - TmpReqQty1 : 0));
                                            TmpReqFreeQty -= SwilConvert.ToDecimal(dr3["CurStock"]) - TmpReqQty1;
                                            TmpReqFreeQty1Unit2 -= SwilConvert.ToDecimal(dr3["CurStockUnit2"]) - TmpReqQty1Unit2;
                                            TmpReqQty1 = 0;
                                            TmpReqQty1Unit2 = 0;
                                        }
                                        TotReqQty -= TmpCurStock;
                                    }
                                    else
                                    {
                                        // The lot covers the whole remaining need, so the rest of
                                        // the charged and free quantity is written and every
                                        // remaining count is set to 0.
                                        decimal QtyT = 0;
                                        decimal QtyTUnit2 = 0;
                                        if ((object)drSalesInv != (object)dr2 || drRow.Length > 0 && (object)drRow[0] != (object)dr2)
                                        {
                                            QtyT = SwilConvert.ToDecimal(drSalesInv["Qty"]);
                                            QtyTUnit2 = SwilConvert.ToDecimal(drSalesInv["FreeQty"]);
                                        }
                                        drSalesInv["Qty"] = (QtyT + (SwilConvert.ToChar(drSalesInv["QtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                     ? TmpReqQty1Unit2 : TmpReqQty1));
                                        drSalesInv["FreeQty"] = (QtyTUnit2+ (SwilConvert.ToChar(drSalesInv["FreeQtyUnit"]) == (char)SystemClass.General.ProdQtyUnit.Unit2
                                     ? TmpReqFreeQty1Unit2 : TmpReqFreeQty));
                                        TotReqQty = 0;
                                        TmpReqQty1 = 0;
                                        TmpReqFreeQty = 0;
                                        TmpReqQty1Unit2 = 0;
                                        TmpReqFreeQty1Unit2 = 0;
                                    }
                                    j++;
                                    if (TableName != "DetailIn")
                                    {
                                        // The row's computed columns are recalculated with the
                                        // caller's transaction type before the discount share is
                                        // taken.
                                        objGenreal.blCalculateExpression(drSalesInv, TranType);
                                        // For example, 4 of 10 units with a lot discount of 50
                                        // gives a LotDisc of 20.
                                        if (TempReqQty != SwilConvert.ToDecimal(drSalesInv["TotalQty"]) && Discount > 0 && drSalesInv.Table.Columns.Contains("LotDisc"))
                                        {

                                            drSalesInv["LotDisc"] = Math.Round(SwilConvert.ToDecimal(drSalesInv["TotalQty"]) / TempReqQty * Discount, 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    // When the lot covers the need, only what was taken comes off
                                    // the lot and the running totals. Otherwise the lot is
                                    // emptied.
                                    if (TotReqQtyn <= TmpCurStock)
                                    {
                                        TotalCurStock = TotalCurStock - TmpReqQty;
                                        TotalCurStockUnit2 = TotalCurStockUnit2 - TmpRecQtyUnit2;
                                        LotStock = LotStock - TotReqQtyn;
                                        dr3["CurStock"] = SwilConvert.ToDecimal(dr3["CurStock"]) - TmpReqQty;
                                        dr3["CurStockUnit2"] = SwilConvert.ToDecimal(dr3["CurStockUnit2"]) - TmpRecQtyUnit2;
                                        // Counts the issued quantity in the row's unit. It is
                                        // compared with Challanqty after the lot loop.
                                        IssuedQty += TotReqQtyn;
                                    }
                                    else
                                    {
                                        IssuedQty += SwilConvert.ToDecimal(dr3["CurStock"]);
                                        TotalCurStock = TotalCurStock - SwilConvert.ToDecimal(dr3["CurStock"]);
                                        TotalCurStockUnit2 = TotalCurStockUnit2 - SwilConvert.ToDecimal(dr3["CurStockUnit2"]);
                                        // The literal '1' is compared here for the quantity unit,
                                        // while other checks use the ProdQtyUnit enum.
                                        LotStock = LotStock - (SwilConvert.ToChar(dr2["QtyUnit"]) == '1' ? SwilConvert.ToDecimal(dr3["CurStock"]) : SwilConvert.ToDecimal(dr3["CurStockUnit2"]));

                                        dr3["CurStock"] = 0.0M;
                                        dr3["CurStockUnit2"] = 0.0M;
                                    }

                                    // Stops once the row is fully covered.
                                    if (TotReqQty.Equals(0))
                                        break;

                                    i++;
                                }
                            }
                            // With order booking on, a shortfall is recorded as OrderBookQty,
                            // computed as required quantity minus product stock. For example, 10
                            // required with 6 in stock gives 4.
                            if (IssuedQty != Challanqty)
                            {
                                if (IsOrderBook)
                                {
                                    // For example, a TotalQty of 10 with 6 in stock records an
                                    // OrderBookQty of 4. Nothing is recorded when stock covers the
                                    // row.
                                    decimal TmpMinStock = SwilConvert.ToDecimal(dr2["TotalQty"]) - ProdCurQty;
                                    if (TmpMinStock > 0)
                                    {
                                        if (dr2.Table.Columns.Contains("OrderBookQty")) dr2["OrderBookQty"] = TmpMinStock;
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        // With no lots and more needed than is held, a shortage row is added with
                        // an AvailableQty of 0.
                        if (Challanqty - ReqCompQty > 0)
                        {
                            DataRow dr1 = dtNegStockProd.NewRow();
                            dr1["NameToDisplay"] = dr0["NameToDisplay"];
                            dr1["RequiredQty"] = dr0["TotalQty"];
                            dr1["AvailableQty"] = 0;
                            dr1["ProductStock"] = ProdCurQty;
                            dr1["RowIndex"] = dsSales.Tables[TableName].Rows.IndexOf(dr0);
                            dtNegStockProd.Rows.Add(dr1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(105, ex, true,
                    ex.Message, "blSalesInvoice__blSalesInvGetLot");
                // After a logged exception the shortage rows gathered so far are still returned.
                return dtNegStockProd;
            }
            return dtNegStockProd;
        }

        /// <summary>
        /// Fills dsLot with candidate lots for one line, excluding lots already used by the
        /// product's other lines. The 'P' type passes no invoice date.
        /// </summary>
        private void GetLotDetail(DataSet dsSales, string TableName, DataRow drSalesInv, DataSet dsLot, bool IsIssueAvailable, decimal TotQty, DateTime InvoiceDate, char TranType)
        {
            string ExcludeLots = "";

            // Each excluded lot ID is padded to 15 characters and joined with commas. The format
            // has to match what uspDistInvGetLot parses.
            DataRow[] dtProdLots = dsSales.Tables[TableName]
                .Select("ModeForm<>2 And FKProdID = " + SwilConvert.ToInt64(drSalesInv["FKProdID"]) + " And FKLotID <> " + SwilConvert.ToInt64(drSalesInv["FKLotID"]));
            // Only live rows of the product on other lots are excluded. Rows with no lot yet add
            // nothing.
            foreach (DataRow dr1 in dtProdLots) {
                if (SwilConvert.ToInt64(dr1["FKLotID"]) != 0)
                {
                    ExcludeLots = ExcludeLots + dr1["FKLotID"].ToString().PadRight(15, ' ') + ",";
                }
            }

            if (ExcludeLots.Length > 0) ExcludeLots = ExcludeLots.Substring(0, ExcludeLots.Length - 1);
            // Within this class GetLotDetail is called only with false, so the broad fetch in this
            // branch is reached only through other callers.
            if (IsIssueAvailable)
            {
                string[] paramNames = { "ProdID", "Batch", "Color", "MRP", "TranQty", "LocationID", "PKLotID", "InvoiceDate", "ExcludeLots" };
                object[] paramValues;
                // Type 'P' passes no invoice date to the lot procedure. Other types pass the
                // invoice date.
                if (TranType == 'P')
                {
                    paramValues = new object[] { SwilConvert.ToInt64(drSalesInv["FKProdID"]),
                                            null,
                                            null,
                                            null,
                                            ((SwilConvert.ToInt32(drSalesInv["ModeForm"]) == 0) ? (TotQty) : 0), 
                                          SwilConvert.ToInt64(drSalesInv["FKLocationID"]), 
                                        0,    
                                        null,
                                        ExcludeLots
                                    };
                }
                else
                {
                    paramValues = new object[] { SwilConvert.ToInt64(drSalesInv["FKProdID"]),
                                            null,
                                            null,
                                            null,
                                            ((SwilConvert.ToInt32(drSalesInv["ModeForm"]) == 0) ? (TotQty) : 0), 
                                          SwilConvert.ToInt64(drSalesInv["FKLocationID"]), 
                                        0,    
                                        InvoiceDate, ExcludeLots
                                    };
                }
                DataTable dt = SystemClass.GlobalConnection.GetDataTable("uspDistInvGetLot", paramNames, paramValues);
                // An empty copy of the schema is added first, so SortLots can fill Tables[0] in
                // priority order.
                dsLot.Tables.Add(dt.Clone());
                SortLots(dt, dsLot, drSalesInv);
                // Returns early, so the auto-issue fetch below is skipped in this mode.
                return;
            }
            else
            {
                // The matched fetch narrows by batch, by colour unless rates follow colour, by MRP
                // and by the line's current lot.
                string[] paramNames = { "ProdID", "Batch", "Color", "MRP", "TranQty", "LocationID", "PKLotID", "InvoiceDate", "ExcludeLots" };
                object[] paramValues;
                if (TranType == 'P')
                {
                    paramValues = new object[] { SwilConvert.ToInt64(drSalesInv["FKProdID"]),
                                                SwilConvert.ToString(drSalesInv["Batch"]),
                                                gblboolRateOnColourBasis ? null : SwilConvert.ToString(drSalesInv["Color"]),
                                                SwilConvert.ToDecimal(drSalesInv["MRP"]),
                                            ((SwilConvert.ToInt32(drSalesInv["ModeForm"]) == 0) ? (TotQty) : 0), 
                                          SwilConvert.ToInt64(drSalesInv["FKLocationID"]), 
                                          SwilConvert.ToInt64(drSalesInv["FKLotID"]),
                                        null,
                                        ExcludeLots
                                    };
                }
                else
                {
                    paramValues = new object[] { SwilConvert.ToInt64(drSalesInv["FKProdID"]),
                                                    SwilConvert.ToString(drSalesInv["Batch"]),
                                                    gblboolRateOnColourBasis ? null : SwilConvert.ToString(drSalesInv["Color"]),
                                            SwilConvert.ToDecimal(drSalesInv["MRP"]),
                                            ((SwilConvert.ToInt32(drSalesInv["ModeForm"]) == 0) ? (TotQty) : 0), 
                                          SwilConvert.ToInt64(drSalesInv["FKLocationID"]), 
                                           SwilConvert.ToInt64(drSalesInv["FKLotID"]),
                                        InvoiceDate, ExcludeLots
                                    };
                }

                // The matched lots become Tables[0]. The auto-issue block below appends to this
                // table.
                dsLot.Tables.Add(SystemClass.GlobalConnection.GetDataTable("uspDistInvGetLot", paramNames, paramValues));
            }
            // With auto-issue-available on, other lots of the product are also fetched, excluding
            // the ones already loaded, and appended behind them.
            if (SystemClass.General.gblboolAutoIssueAvaliableStk)
            {
                if (dsLot != null && dsLot.Tables.Count > 0)
                {

                    // A comma is added so the lot IDs appended below join the existing list. The
                    // trailing comma is cut after the loop.
                    if (ExcludeLots != "") ExcludeLots = ExcludeLots + ",";

                    foreach (DataRow dr in dsLot.Tables[0].Rows)
                    {
                        if (SwilConvert.ToInt64(dr["PKLotID"]) != 0)
                        {
                            ExcludeLots = ExcludeLots + dr["PKLotID"].ToString().PadRight(15, ' ') + ",";
                        }
                    }

                    if (ExcludeLots.Length > 0) ExcludeLots = ExcludeLots.Substring(0, ExcludeLots.Length - 1);
                }
                // The broad fetch passes the full need whatever the row's ModeForm is, with no
                // batch, colour or MRP filter.
                string[] paramNames = { "ProdID", "Batch", "Color", "MRP", "TranQty", "LocationID", "PKLotID", "InvoiceDate", "ExcludeLots" };
                object[] paramValues;
                if (TranType == 'P')
                {
                    paramValues = new object[] { SwilConvert.ToInt64(drSalesInv["FKProdID"]),
                                            null,
                                            null,
                                            null,
                                            (TotQty), 
                                          SwilConvert.ToInt64(drSalesInv["FKLocationID"]), 
                                        0,    
                                        null,
                                        ExcludeLots
                                    };
                }
                else
                {
                    paramValues = new object[] { SwilConvert.ToInt64(drSalesInv["FKProdID"]),
                                            null,
                                            null,
                                            null,
                                            (TotQty), 
                                          SwilConvert.ToInt64(drSalesInv["FKLocationID"]), 
                                        0,    
                                        InvoiceDate, ExcludeLots
                                    };
                }
                DataTable dt = SystemClass.GlobalConnection.GetDataTable("uspDistInvGetLot", paramNames, paramValues);
                // SortLots appends only lots not already in Tables[0], so the broader lots come
                // after the matched ones.
                SortLots(dt, dsLot, drSalesInv);
            }
        }

        /// <summary>
        /// Copies lots from dtTemp into dsLot in priority order: the saved lot, the current lot,
        /// the same MRP, batch and colour, the same MRP only, then everything else. No lot is added
        /// twice.
        /// </summary>
        private void SortLots(DataTable dtTemp, DataSet dsLot, DataRow drSalesInv)
        {
            DataRow[] dr;
            // The lot the row was saved with is placed first.
            dr = dtTemp.Select("PKLotID = " + SwilConvert.ToDecimal(drSalesInv["pFKLotID"]));
            if (dr.Length > 0)
            {
                foreach (DataRow dr1 in dr)
                {
                    if (dsLot.Tables[0].Select("PKLotID=" + SwilConvert.ToInt64(dr1["PKLotID"])).Length == 0)
                    {
                        // Rows.Add with an ItemArray copies values by position, so dsLot.Tables[0]
                        // needs the same column order as dtTemp. The callers build it with Clone.
                        dsLot.Tables[0].Rows.Add(dr1.ItemArray);
                    }
                }
            }
            // The row's current lot comes next, if it is not already in the list.
            dr = dtTemp.Select("PKLotID = " + SwilConvert.ToDecimal(drSalesInv["FKLotID"]));
            if (dr.Length > 0)
            {
                foreach (DataRow dr1 in dr)
                {
                    if (dsLot.Tables[0].Select("PKLotID=" + SwilConvert.ToInt64(dr1["PKLotID"])).Length == 0)
                    {
                        dsLot.Tables[0].Rows.Add(dr1.ItemArray);
                    }
                }
            }
            // The lots that match MRP, batch and colour exactly come next. Batch and colour are
            // quoted as strings in the filter.
            dr = dtTemp.Select("MRP = " + SwilConvert.ToDecimal(drSalesInv["MRP"])
                        + " And Batch = '" + SwilConvert.ToString(drSalesInv["Batch"])
                        + "' And Color = '" + SwilConvert.ToString(drSalesInv["Color"])  + "'");

                if (dr.Length > 0)
                {
                    foreach (DataRow dr1 in dr)
                    {
                        if (dsLot.Tables[0].Select("PKLotID=" + SwilConvert.ToInt64(dr1["PKLotID"])).Length == 0)
                        {
                            dsLot.Tables[0].Rows.Add(dr1.ItemArray);
                        }
                    }
                }
                // Then the lots that match only on MRP.
                dr = dtTemp.Select("MRP = " + SwilConvert.ToDecimal(drSalesInv["MRP"]));

                if (dr.Length > 0)
                {
                    foreach (DataRow dr1 in dr)
                    {
                        if (dsLot.Tables[0].Select("PKLotID=" + SwilConvert.ToInt64(dr1["PKLotID"])).Length == 0)
                        {
                            dsLot.Tables[0].Rows.Add(dr1.ItemArray);
                        }
                    }
                }
                // The remaining lots with a different MRP come last. A lot with a null MRP matches
                // none of these filters and is never copied.
                dr = dtTemp.Select("MRP <> " + SwilConvert.ToDecimal(drSalesInv["MRP"]));
                if (dr.Length > 0)
                {
                    foreach (DataRow dr1 in dr)
                    {
                        if (dsLot.Tables[0].Select("PKLotID=" + SwilConvert.ToInt64(dr1["PKLotID"])).Length == 0)
                        {
                            dsLot.Tables[0].Rows.Add(dr1.ItemArray);
                        }
                    }
                }
        }
        
        /// <summary>
        /// Reposts vouchers for every invoice of TranName for the party in edit mode. Each invoice
        /// is reloaded first so its totals are current.
        /// </summary>
        public Boolean blRePostSalesInvoices(string TranName,Int64 PartyID)
        {
            try
            {
                DataSet dsSalesInv = new DataSet();
                DataSet dsSalesInv1 = new DataSet();
                Int64 nUID = 0;
                string[] paramName = { "TranName", "FromDate", "ToDate", "PartyName", "PartyID" };
                // Only the transaction name and the party narrow the list. The dates and the party
                // name are passed as null.
                object[] paramValue = { TranName, null, null, null, PartyID};
                
                dsSalesInv = blSalesInvGetIDList(paramName, paramValue);
                foreach (DataRow dr in dsSalesInv.Tables[0].Rows)
                {
                    nUID = SwilConvert.ToInt64(dr["ID"]);
                    Int64 FKSeriesID = SwilConvert.ToInt64(dr["FKSeriesID"]);
                    // Each reload goes through blGetSalesInv, which refills this instance's
                    // dsSalesInv, so the loop reuses one dataset.
                    dsSalesInv1 = blGetSalesInv(FKSeriesID, nUID, TranName, 0);
                    if (dsSalesInv1.Tables.Count > 0 && dsSalesInv1.Tables[0].Rows.Count > 0)
                    {
                        // Edit mode 2 with Post true makes blPostingAccount save the voucher. Its
                        // boolean result does not stop the loop.
                        blPostingAccount(dsSalesInv1, 2, FKSeriesID, nUID, TranName, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop, and false is returned even when some invoices were
                // already reposted.
                SystemClass.GlobalError.ErrorHandling(122, ex, true, ex.Message, "blSalesInvoice__blRePostSalesInvoices");

                return false;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds header totals from the detail tables, ignoring rows marked deleted (ModeForm
        /// 2). Tables 1, 5 and 8 are read by index, so the dataset's table order has to stay fixed.
        /// </summary>
        public void blCalculateTotal(DataSet dsInvoice)
        {
            decimal CashDiscAmt = 0;
            decimal ServAmt = 0.0M,GrossAmount = 0.00M,ServTaxAmt, EduTaxAmt, HighEduTaxAmt, RoffDiff = 0.00M;
            // Service figures are added only when service invoicing is enabled. Otherwise
            // GrossAmount and RoffDiff stay 0.
            if (gblboolIsServInv)
            {
                GrossAmount = SwilConvert.ToDecimal(dsInvoice.Tables[5].Compute("Sum(GrossAmt)",
                                                                " ModeForm <> 2").ToString());
                ServTaxAmt = SwilConvert.ToDecimal(dsInvoice.Tables[5].Compute("Sum(ServTaxAmt)",
                                                                " ModeForm <> 2").ToString());
                EduTaxAmt = SwilConvert.ToDecimal(dsInvoice.Tables[5].Compute("Sum(EduTaxAmt)",
                                                                " ModeForm <> 2").ToString());
                HighEduTaxAmt = SwilConvert.ToDecimal(dsInvoice.Tables[5].Compute("Sum(HighEduTaxAmt)",
                                                                " ModeForm <> 2").ToString());
                RoffDiff = SwilConvert.ToDecimal(dsInvoice.Tables[5].Compute("Sum(TotalAftDisc)",
                                                                " ModeForm <> 2").ToString());
                ServAmt = ServTaxAmt + EduTaxAmt + HighEduTaxAmt;
            }

            //Calculate CashDiscAmt
            if (SwilConvert.ToString(dsInvoice.Tables[0].Rows[0]["CashDiscType"]) == "U")
            {
                // Type "U" is a flat amount. Type "I" is a percentage of the lines' amount after
                // discount. Any other type takes the percentage of that amount plus tax. For
                // example, lines of 1000 with tax 180 at 2% give 20 for "I" and 23.60 otherwise.
                CashDiscAmt = SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CashDisc"]);
            }
            else if (SwilConvert.ToString(dsInvoice.Tables[0].Rows[0]["CashDiscType"]) == "I")
            {
                CashDiscAmt = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(TotalAftDisc)", "ModeForm<>2")) *
                    SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CashDisc"]) / 100;
            }
            else
            {
                CashDiscAmt = (SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(TotalAftDisc)", "ModeForm<>2"))
                   + SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(TaxAmt)", "ModeForm<>2"))) * SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CashDisc"]) / 100;
            }
            dsInvoice.Tables[0].Rows[0]["CashDiscAmt"] = CashDiscAmt;
            // Virtual lines (CauseOfVirtual) are left out of the gross amount so linked products
            // are not counted twice.
            dsInvoice.Tables[0].Rows[0]["GrossAmt"] = SwilConvert.ToString(SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(GrossAmt)", 
                " ModeForm <> 2  And  Isnull(CauseOfVirtual,0) =0"))
                + SwilConvert.ToDecimal(dsInvoice.Tables[8].Compute("Sum(GrossAmt)", " ModeForm <> 2").ToString()) + GrossAmount);
            
            // The scheme, trade and lot discounts are straight sums over the live detail lines.
            dsInvoice.Tables[0].Rows[0]["SchemeDisc"] = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(SchemeDiscAmt)", "ModeForm<>2"));
            dsInvoice.Tables[0].Rows[0]["TradeDisc"] = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(TradeDiscAmt)", "ModeForm<>2"));
            dsInvoice.Tables[0].Rows[0]["LotDisc"] = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(LotDisc)", "ModeForm<>2"));

            // Tax is the sum over the detail lines plus the sum over table 8.
            dsInvoice.Tables[0].Rows[0]["TaxAmt"] = SwilConvert.ToString(SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(TaxAmt)", " ModeForm <> 2").ToString()) 
                + SwilConvert.ToDecimal(dsInvoice.Tables[8].Compute("Sum(TaxAmt)", " ModeForm <> 2")));
            // RoffDiff here carries the service lines' TotalAftDisc sum, which is added into
            // TotalAmt.
            dsInvoice.Tables[0].Rows[0]["TotalAmt"] = SwilConvert.ToString(SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(FinalAmt)", " ModeForm <> 2").ToString())
                    + SwilConvert.ToDecimal(dsInvoice.Tables[8].Compute("Sum(FinalAmt)", " ModeForm <> 2").ToString()) + RoffDiff);
            dsInvoice.Tables[0].Rows[0]["ICAmt"] = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(ICAmt)", "ModeForm<>2"));
            dsInvoice.Tables[0].Rows[0]["ExciseAmt"] = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(ExciseAmt)", "ModeForm<>2"));

            // The header's AdjAmt is subtracted along with the cash discount.
            decimal OtherDiscAmt = SwilConvert.ToDecimal(dsInvoice.Tables["Transaction"].Rows[0]["AdjAmt"]);
            // For example, a TotalAmt of 1180 with no other adjustment, a cash discount of 20 and
            // an AdjAmt of 10 gives 1150.
            decimal Netamt = SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["TotalAmt"]) + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["OtherAdjAmt"])
                - (CashDiscAmt + OtherDiscAmt);

            // An exact match of FreightType is used here. Debit freight adds to the net and credit
            // freight subtracts from it.
            if (SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["FreightAmt"]) > 0)
            {
                if (dsInvoice.Tables[0].Rows[0]["FreightType"].ToString() == SystemClass.General.FreightType.Debit.ToString())
                {
                    Netamt = Netamt + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["FreightAmt"]);
                }
                if (dsInvoice.Tables[0].Rows[0]["FreightType"].ToString() == SystemClass.General.FreightType.Credit.ToString())
                {
                    Netamt = Netamt - SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["FreightAmt"]);
                }

            }
            // NetAmt is rounded to a whole number, and the difference is kept for posting. For
            // example, 1234.56 becomes 1235 with RoundOfDiff 0.44.
            if (gblboolRoundOfInv)
            {
                // The difference can be negative. For example, 1234.40 becomes 1234 with a
                // RoundOfDiff of -0.40. Without rounding, RoundOfDiff keeps whatever it held.
                decimal lAmount = Math.Round(Netamt, 0, MidpointRounding.AwayFromZero) - Netamt;
                dsInvoice.Tables[0].Rows[0]["RoundOfDiff"] = lAmount;
                Netamt = Math.Round(Netamt, 0, MidpointRounding.AwayFromZero);
            }

            dsInvoice.Tables[0].Rows[0]["NetAmt"] = Netamt;

            // Whatever remains unpaid after all the payment modes is added to the first active
            // mode, checked in this order: cash, credit, cheque, then card. The modes then sum to
            // NetAmt.
            if (SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CashAmt"]) > 0)
            {
                // For example, a NetAmt of 1150 with cash 500 and credit 600 raises cash to 500 +
                // (1150 - 1100) = 550. A negative difference lowers the mode instead.
                dsInvoice.Tables[0].Rows[0]["CashAmt"] = SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CashAmt"])
                    + (SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["NetAmt"]) - (SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CashAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CreditAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["ChequeAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CreditCardAmt"])));
            }
            else if (SwilConvert.ToBoolean(dsInvoice.Tables[0].Rows[0]["Credit"]))
            {
                // When no cash was entered but the credit flag is set, credit takes up the
                // difference.
                dsInvoice.Tables[0].Rows[0]["CreditAmt"] = SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CreditAmt"])
                    + (SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["NetAmt"]) - (SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CashAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CreditAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["ChequeAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CreditCardAmt"])));
            }
            else if (SwilConvert.ToBoolean(dsInvoice.Tables[0].Rows[0]["Cheque"]))
            {
                // When the cheque flag is set and no earlier mode applied, the cheque amount takes
                // up the difference.
                dsInvoice.Tables[0].Rows[0]["ChequeAmt"] = SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["ChequeAmt"])
                    + (SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["NetAmt"]) - (SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CashAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CreditAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["ChequeAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CreditCardAmt"])));
           }
            else if (SwilConvert.ToBoolean(dsInvoice.Tables[0].Rows[0]["CreditCard"]))
            {
                // When the card flag is set and no earlier mode applied, the card amount takes up
                // the difference.
                dsInvoice.Tables[0].Rows[0]["CreditCardAmt"] = SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CreditCardAmt"])
                    + (SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["NetAmt"]) - (SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CashAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CreditAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["ChequeAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CreditCardAmt"])));
           }
            else
            {
                // When no mode is active, cash takes the whole net. For example, a NetAmt of 1150
                // with nothing entered gives cash 1150.
                dsInvoice.Tables[0].Rows[0]["CashAmt"] = SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CashAmt"])
                    + (SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["NetAmt"]) - (SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CashAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CreditAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["ChequeAmt"])
                    + SwilConvert.ToDecimal(dsInvoice.Tables[0].Rows[0]["CreditCardAmt"])));
            }
        }

        public DataSet blGetServDtlByID(Int64 PKServID)
        {
            DataSet dsServ = new DataSet();
            string[] paramName = { "@ServID" };
            object[] paramValue = { PKServID };
            
            // Returns service details by service ID through a single procedure call.
            dsServ = SystemClass.GlobalConnection.GetDataSet("uspGMSGetServDtlByID", paramName, paramValue);

            return dsServ;
        }

        /// <summary>
        /// Lists new receipt adjustments whose available amount is less than the receipt amount
        /// plus interest. An empty string means all fit.
        /// </summary>
        public string blAdvanceAdjCheck(DataSet dsInvoice)
        {
            string ErrorMessage = "";
            string[] ParamName = { "FKSeriesID", "RcptID" };
            decimal Amt = 0.0M;
            DataTable dtPost = dsInvoice.Tables["Rcpt_Trn"];
            DataTable dtAdj = new DataTable() ;

            try
            {
                foreach (DataRow dr in dtPost.Rows)
                {
                    // Only new receipt rows (ModeForm 0) are checked, unlike the credit-slip
                    // check, which covers every row that is not deleted.
                    if (Convert.ToInt32(dr["ModeForm"]) == 0)
                    {
                        object[] ParamValue = { SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["FKRcptID"]) };
                        Amt = SystemClass.GlobalConnection.ExecuteSPReturn("uspSalesAdvanceAdjCheck", ParamName, ParamValue, Amt);
                        // A receipt is listed when its available amount is below the receipt
                        // amount plus interest. For example, 1000 available against 950 plus 100
                        // interest is listed.
                        if (Amt < SwilConvert.ToDecimal(dr["RcptAmt"]) + SwilConvert.ToDecimal(dr["Interest"]))
                        {
                            ErrorMessage = ErrorMessage + dr["EntryNo"].ToString() + ", ";
                        }
                    }
                }

               
                if (ErrorMessage.Length > 0)
                {
                    ErrorMessage = "Amount not available For Receipt Adjustment " + ErrorMessage.Substring(0, ErrorMessage.Length - 2);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(110, ex, true, ex.Message, "blSalesInvoice_blAdvanceAdjCheck");
                // The exception is rethrown after logging, so the caller sees it.
                throw;
            }

            return ErrorMessage;
        }

        /// <summary>
        /// Runs the delete procedure. The credit-note and return lookups before it do not change
        /// the outcome.
        /// </summary>
        public bool blSalesInvDelete(Int64 FKSeriesID, Int64 nUID, string TransName)
        {
            bool boolChkExist = false;
            try
            {
                Int64 SalesCrNoteID = 0;
                DateTime SalesCrNoteDt;
                DateTime SalesEntryDate;
                DataTable dtReplacement;
                DataTable dtCrNote;
                string[] paramName = { "FKSeriesID", "SalesId" };
                object[] paramValue = { FKSeriesID, nUID };

                dtCrNote = SystemClass.GlobalConnection.GetDataTable("uspDistCrNoteIDGetByInv", paramName, paramValue);
                if (dtCrNote != null && dtCrNote.Rows.Count>0)
                {
                    SalesCrNoteID = SwilConvert.ToInt64(dtCrNote.Rows[0]["FKSalesCrNoteID"]);
                    Int64 SalesCrNoteSrId = SwilConvert.ToInt64(dtCrNote.Rows[0]["FKSalesCrNoteSrID"]);
                    SalesCrNoteDt = SwilConvert.ToDateTime(dtCrNote.Rows[0]["EntryDate"]);
                }
                if (SalesCrNoteID > 0)
                {
                    dtReplacement = SystemClass.GlobalConnection.GetDataTable("uspSalesRtnIDGetByInv", paramName, paramValue);
                    if(dtReplacement != null && dtReplacement.Rows.Count > 0)
                    {
                        Int64 SalesReturnID = SwilConvert.ToInt64(dtReplacement.Rows[0]["FKSalesRtnID"]);
                        Int64 RetSeries = SwilConvert.ToInt64(dtReplacement.Rows[0]["FKSeriesID"]);
                        DateTime RetDate = SwilConvert.ToDateTime(dtReplacement.Rows[0]["EntryDate"]);
                    }
                }

                // The delete procedure's result is the method's result.
                boolChkExist = SystemClass.GlobalConnection.ExecuteSPReturn("uspSalesInvDelete", "tblSalesInv_Trn", paramName, paramValue);

                return boolChkExist;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(107, ex, true, ex.Message, "blSalesInvoice__blSalesInvDelete");
            }

            // Reached only after a logged exception, and it returns false.
            return boolChkExist;
        }

        public bool blSalesInvListConvertToDraft(Int64 FKSeriesID, Int64 nUID, string TranName, bool IsCancel)
        {
            bool boolRetVal = false;

            try
            {
                string[] paramName = { "FKSeriesID", "SalesId" };
                object[] paramValue = { FKSeriesID, nUID };

                DataTable dtRcpt = SystemClass.GlobalConnection.GetDataTable("uspRcptIDGetBySalesInv", paramName, paramValue);

                string[] paramName1 = { "FKSeriesID", "PKSalesInvID", "TranName", "IsCancel" };
                object[] paramValue1 = { FKSeriesID, nUID, TranName, IsCancel };

                // The IsCancel flag is passed through, so the same procedure handles both
                // converting to draft and cancelling.
                boolRetVal = SystemClass.GlobalConnection.ExecuteSPReturn("uspSalesInvConvertToDraft", paramName1, paramValue1);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(110, ex, true, ex.Message, "blSalesInvoice__blSalesInvListConvertToDraft");
            }
            // False after a logged exception, otherwise the procedure's result.
            return boolRetVal;
        }

        public short blGetCustPoints(Int64 FKCustomerID)
        {
            short retVal = 0;
            // The first column of the first row is read as the points. It is 0 when the procedure
            // returns no rows.
            DataSet prtDS = SystemClass.GlobalConnection.GetDataSet("uspGetPoints", "FKCustomerID", FKCustomerID);
            if (prtDS.Tables.Count > 0 && prtDS.Tables[0].Rows.Count > 0)
                retVal = SwilConvert.ToInt16(prtDS.Tables[0].Rows[0][0]);
            return retVal;
        }

        public DataSet blGetServHistory(Int64 FKServID, Int64 FKCustomerID)
        {
            string[] ParamNames = { "ServiceId", "CustomerID" };
            Object[] ParamValues = { FKServID, FKCustomerID };

            // Returns the service history for a service and a customer.
            return SystemClass.GlobalConnection.GetDataSet("uspGetServHistory", ParamNames, ParamValues);
        }

        public decimal blGetDueAmtCustWise(Int64 FKCustomerID)
        {
            DataSet prtDS = SystemClass.GlobalConnection.GetDataSet("uspGetDueCustWise", "FKCustID", FKCustomerID);

            // The due amount is read from the first row's dueAmt. It is 0 when there are no rows.
            if (prtDS.Tables.Count > 0 && prtDS.Tables[0].Rows.Count > 0)
                return SwilConvert.ToDecimal(prtDS.Tables[0].Rows[0]["dueAmt"]);
            else
                return 0;
        }

        public DataSet blGetRightToSaleOverLomit(Int64 FKUserID)
        {
            // Returns the user's detail rows. The caller reads the right to sell over the limit
            // from them.
            return SystemClass.GlobalConnection.GetDataSet("uspGetUserDtl", "FKUserID", FKUserID);
        }

        public decimal blGetChallanDueQty(Int64 FKSeriesID, Int64 nUID, int SrNo)
        {
            string[] ParamNames = { "FKSeriesID", "FKSalesInvID", "SrNo" };
            object[] ParamValues = { FKSeriesID, nUID ,SrNo};

            // The single scalar result is the quantity still due on the given challan line.
            return SwilConvert.ToDecimal( SystemClass.GlobalConnection.GetScallerValue("uspGetDueQtyforDistChln", ParamNames, ParamValues));
        }

        /// <summary>
        /// Recomputes each service line. Service tax is charged on charge times quantity less
        /// discount, and the education taxes are charged on the service tax. For example, 2 × 500 −
        /// 100 at 10% gives 90 tax, and 2% of that is 1.80.
        /// </summary>
        public void blCalculateExpForService(DataSet dsInvoice)
        {
            int QtyCons = 0;
            decimal Rate = 0M;
            decimal GAmt = 0M;
            decimal ServTax = 0M;
            decimal Disc = 0M;
            decimal ServTaxAmt = 0M;
            decimal EduTax = 0M;
            decimal EduTaxAmt = 0M;
            decimal HighEduTax = 0M;
            decimal HighEduTaxAmt = 0M;
            decimal TaxAmt = 0M; decimal NetAmt = 0M;

            foreach (DataRow dr in dsInvoice.Tables["ServSalesInv_Dtl"].Rows)
            {
                // Only the rounded rate columns feed the calculation below. GrossAmt, TotalAftDisc
                // and TaxAmt are overwritten at the end of the loop.
                dr["GrossAmt"] = Math.Round(SwilConvert.ToDecimal(dr["GrossAmt"]), 4, MidpointRounding.AwayFromZero);
                dr["ServTax"] = Math.Round(SwilConvert.ToDecimal(dr["ServTax"]), 2, MidpointRounding.AwayFromZero);
                dr["EduTax"] = Math.Round(SwilConvert.ToDecimal(dr["EduTax"]), 2, MidpointRounding.AwayFromZero);
                dr["HighEduTax"] = Math.Round(SwilConvert.ToDecimal(dr["HighEduTax"]), 2, MidpointRounding.AwayFromZero);
                dr["TotalAftDisc"] = Math.Round(SwilConvert.ToDecimal(dr["TotalAftDisc"]), 2, MidpointRounding.AwayFromZero);
                dr["TaxAmt"] = Math.Round(SwilConvert.ToDecimal(dr["TaxAmt"]), 2, MidpointRounding.AwayFromZero);

                // ConsumedQty is truncated to an integer here.
                QtyCons = SwilConvert.ToInt32(dr["ConsumedQty"]);
                Rate = SwilConvert.ToDecimal(dr["ServCharge"]);
                // Gross is charge times the whole-number consumed quantity. For example, 500 × 2 =
                // 1000.
                GAmt = Rate * QtyCons;

                ServTax = SwilConvert.ToDecimal(dr["ServTax"]);
                Disc = SwilConvert.ToDecimal(dr["DiscAmt"]);
                // Tax is charged on gross less discount. For example, (1000 - 100) at 10% gives
                // 90.
                ServTaxAmt = Math.Round(((Rate * QtyCons) - Disc) * (ServTax / 100), 2, MidpointRounding.AwayFromZero);

                EduTax = SwilConvert.ToDecimal(dr["EduTax"]);
                // The education tax is a percentage of the service tax. For example, 2% of 90
                // gives 1.80.
                EduTaxAmt = Math.Round(ServTaxAmt * (EduTax / 100), 2, MidpointRounding.AwayFromZero);

                HighEduTax = SwilConvert.ToDecimal(dr["HighEduTax"]);
                HighEduTaxAmt = Math.Round(ServTaxAmt * (HighEduTax / 100), 2, MidpointRounding.AwayFromZero);

                // The line total is gross plus all three taxes less discount. For example, 1000 +
                // 90 + 1.80 + 0.90 - 100 = 992.70 with a higher education tax of 1%.
                NetAmt = GAmt + ServTaxAmt + EduTaxAmt + HighEduTaxAmt - Disc;
                TaxAmt = ServTaxAmt + EduTaxAmt + HighEduTaxAmt; 

                dr["TotalAftDisc"] = NetAmt;
                dr["GrossAmt"] = GAmt;
                dr["TaxAmt"] = TaxAmt;
                dr["EduTaxAmt"] = EduTaxAmt;
                dr["HighEduTaxAmt"] = HighEduTaxAmt;
                dr["ServTaxAmt"] = ServTaxAmt;

            }
        }

        public DataSet blSalesOrdNoGet(Int64 CustomerID)
        {
            DataSet dsSalesOrdNoGetList;
            string[] paramName = { "CustomerID" };
            object[] paramValue = { CustomerID };

            // Returns the customer's sales order numbers through a single procedure call.
            dsSalesOrdNoGetList = SystemClass.GlobalConnection.GetDataSet("uspSalesOrdNoGet", paramName, paramValue);
            return dsSalesOrdNoGetList;
        }

        /// <summary>
        /// Returns the configured rate flag for an extra rate unit, or "" when none is set, in
        /// which case callers use the billing rate.
        /// </summary>
        public string GetRateFlag(char RateUnit)
        {
            string retVal = "";
            // The units are checked in a fixed order. A unit missing from the list, or one whose
            // configured flag is empty, returns "".
            if (RateUnit == (char)SystemClass.General.RateUnit.CaseLot && SystemClass.General.gblstrRateFlagRateUnitCaseLot != "")
            {
                retVal = SystemClass.General.gblstrRateFlagRateUnitCaseLot;
            }
            else if (RateUnit == (char)SystemClass.General.RateUnit.Others4 && SystemClass.General.gblstrRateFlagRateUnit4 != "")
            {
                retVal = SystemClass.General.gblstrRateFlagRateUnit4;
            }
            else if (RateUnit == (char)SystemClass.General.RateUnit.Others5 && SystemClass.General.gblstrRateFlagRateUnit5 != "")
            {
                retVal = SystemClass.General.gblstrRateFlagRateUnit5;
            }
            else if (RateUnit == (char)SystemClass.General.RateUnit.Others6 && SystemClass.General.gblstrRateFlagRateUnit6 != "")
            {
                retVal = SystemClass.General.gblstrRateFlagRateUnit6;
            }
            else if (RateUnit == (char)SystemClass.General.RateUnit.Others7 && SystemClass.General.gblstrRateFlagRateUnit7 != "")
            {
                retVal = SystemClass.General.gblstrRateFlagRateUnit7;
            }
            else if (RateUnit == (char)SystemClass.General.RateUnit.Others8 && SystemClass.General.gblstrRateFlagRateUnit8 != "")
            {
                retVal = SystemClass.General.gblstrRateFlagRateUnit8;
            }

            else if (RateUnit == (char)SystemClass.General.RateUnit.Others9 && SystemClass.General.gblstrRateFlagRateUnit9 != "")
            {
                retVal = SystemClass.General.gblstrRateFlagRateUnit9;
            }

            return retVal;
            
        }

        /// <summary>
        /// Builds the reasons an invoice cannot be changed: a verified voucher when the series
        /// posts to accounts, plus the usages reported by the database.
        /// </summary>
        public string CheckReferences(DataSet dsInvoice,string TranName)
        {
            BL.Inventory.blSeriesMaster objBLSeriesMaster = new BL.Inventory.blSeriesMaster();
            BL.Account.blVouchers clsVouchers = new BL.Account.blVouchers();
            // The first Transaction row supplies the invoice ID and series, so the header has to
            // be loaded first.
            DataRow dr = dsInvoice.Tables["Transaction"].Rows[0];

            Int64 nUID = SwilConvert.ToInt64(dr["PKSalesInvID"]);
            Int64 FKSeriesID = SwilConvert.ToInt64(dr["FKSeriesID"]);
            DataSet dsSeries = objGenreal.blGetSeriesDtl(FKSeriesID);
            DataRow drSeries = dsSeries.Tables[0].Rows[0];
            string TranAlias = SwilConvert.ToString(drSeries["TranAlias"]);
            bool PostInAc = SwilConvert.ToBoolean(drSeries["PostInAc"]);
            bool AutoVerify = SwilConvert.ToBoolean(drSeries["AutoVerify"]);

            string ErrorMessage = "";
            if (PostInAc)
            {
                bool DraftMode = true;
                // An auto-verifying series treats its voucher as a draft, so it adds no reason.
                // For other series the stored draft flag decides.
                DraftMode = AutoVerify ? true : clsVouchers.blVouchGetDraftMode(FKSeriesID, nUID);
                DraftMode = DraftMode && (AutoVerify ? true : clsVouchers.blVouchGetDraftMode(FKSeriesID, nUID));
                if (!DraftMode)
                {
                    // A verified voucher blocks changes, and its reason is listed first.
                    ErrorMessage = ErrorMessage + "Voucher \r\n";
                }
            }
            // Usages reported by the database are appended at header level, after the voucher
            // reason.
            ErrorMessage = ErrorMessage + blSalesInvIsExist(nUID, FKSeriesID);
            
            return ErrorMessage;
        }

        public DataSet blCounterSalesNavigation(Int64 PKSalesInvID, Int64 FKSeriesID, DateTime EntryDate, Int64 mType)
        {
            string[] paramName = { "PKSalesInvID", "FKSeriesID", "EntryDate","mType" };
            object[] paramValue = { PKSalesInvID, FKSeriesID, EntryDate,mType };

            // The caller chooses the direction of navigation through mType.
            return SystemClass.GlobalConnection.GetDataSet("uspCounterSalesNavigation", paramName, paramValue);
        }

        public void blGetSalesInvDtl(DataSet dsInvoice, Int64 FKSeriesID, Int64 nUID, DateTime EntryDate)
        {

            string[] paramName = { "FKSeriesID", "MainID", "EntryDate" };
            object[] paramValue = { FKSeriesID, nUID, EntryDate };

            // Unlike the other detail loader, this overload fills an existing Detail table and
            // also passes the entry date. The table has to exist beforehand.
            SystemClass.GlobalConnection.GetDataTable(dsInvoice.Tables["Detail"], "uspSalesInvDtlGet", paramName, paramValue, true);
        }
        
        /// <summary>
        /// Both tables come from one procedure: mType 1 returns the headers and mType 2 returns the
        /// details.
        /// </summary>
        public void blGetCounterSalesTrnDtl(DataSet dsInvoice, DateTime EntryDate, Int64 FKSeriesID)
        {
            if (!dsInvoice.Tables.Contains("Transaction"))
                dsInvoice.Tables.Add("Transaction");
            if (!dsInvoice.Tables.Contains("Detail"))
                dsInvoice.Tables.Add("Detail");

            Int64 mType = 1;
            string[] paramName = {"EntryDate", "mType", "FKSeriesID" };
            object[] paramValue = {  EntryDate, mType, FKSeriesID };

            SystemClass.GlobalConnection.GetDataTable(dsInvoice.Tables["Transaction"], "uspGetCounterSalesTrnDtl", paramName, paramValue, true);
            mType = 2;
            // A new array is needed because mType was copied into the first array as a boxed
            // value, so changing the variable alone would not change the parameter.
            paramValue = new object[] {  EntryDate, mType, FKSeriesID };
            SystemClass.GlobalConnection.GetDataTable(dsInvoice.Tables["Detail"], "uspGetCounterSalesTrnDtl", paramName, paramValue, true);
        }

        public void blCounterSalesToInv(DataSet dsInvoice, Int64 NewFKSeriesID, DateTime NewDate, Int64 FKUserID, Int64 OldFKSeriesID)
        {
            try
            {
                string[] paramName = { "AddData","NewFKSeriesID", "NewDate", "FKUserID", "OldFKSeriesID" };
                // The whole dataset is sent as XML together with the new series, the date and the
                // user. The procedure does the conversion.
                object[] paramValue = {dsInvoice.GetXml(),NewFKSeriesID, NewDate, FKUserID, OldFKSeriesID };
                SystemClass.GlobalConnection.ExecuteSPReturn("uspCounterSalesToInv", paramName, paramValue);

            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller gets no sign that the
                // conversion failed.
                SystemClass.GlobalError.ErrorHandling(106, ex, true, ex.Message, "blCounterSales__blCounterSalesToInv");
            }
        }

        public DataSet blGetChallanList(DateTime FromDate, DateTime ToDate, string PartyFilter, long mSerieID)
        {
            string[] paramName = {"FromDate", "ToDate","PartyFilter", "mSeriesID" };
            object[] paramValue = { FromDate,ToDate, PartyFilter,mSerieID };
            // Returns the challans within the date range, narrowed by the party filter text and
            // the series.
            return SystemClass.GlobalConnection.GetDataSet("uspGetChallanList", paramName, paramValue);
        }

        public void blConvertChallanList(string FilterInvoice,string FilterCrNote,DateTime InvDate,long FKUserID,decimal InvoiceNetAmt)
        {
            string[] paramName = { "FilterInvoice", "FilterCrNote", "InvDate", "FKUserID", "InvoiceNetAmt" };
            object[] paramValue = { FilterInvoice, FilterCrNote, InvDate, FKUserID, InvoiceNetAmt };

            // The invoice and credit-note filters are passed as text, together with the invoice
            // date, the user and the net amount.
            SystemClass.GlobalConnection.ExecuteSPReturn("uspConvertChallanList", paramName, paramValue);
        }

        public DataSet blGetAllUnClearBills(long SalesPersonID)
        {
            string[] paramName = { "SalesPersonID" };
            object[] paramValue = { SalesPersonID };
            DataSet dsUnClearBillsGet = SystemClass.GlobalConnection.GetDataSet("uspGetUnclearBills", paramName, paramValue);
            // The first table is renamed Transaction so callers can address it by that name.
            dsUnClearBillsGet.Tables[0].TableName = "Transaction";
            return dsUnClearBillsGet;
        }

        public DataSet blGetPaymentCounter()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetPaymentCounter");
        }
        public bool blSetPaymentCounter(DataSet dsPaymentCounter)
        {
            // Saves the payment counter dataset as XML and returns the result of the save.
            return SystemClass.GlobalConnection.SetAddDataXML("uspPaymentCounterAddUpd", dsPaymentCounter);
        }

        public bool blSetOtherPayments(string Remarks, decimal ReceivedAmt, char EditMode, long FKID, long FKUserID)
        {
            string[] paramName = { "Remarks", "ReceivedAmt", "EditMode", "TranID", "FKUserID" };
            // The FKID argument is passed as TranID. EditMode is a character code.
            object[] paramValue = {Remarks, ReceivedAmt, EditMode, FKID, FKUserID };
            return SystemClass.GlobalConnection.SetAddData("uspOtherPaymentsAddUpd", paramName, paramValue);
        }

        public DataSet blGetAllSavedOtherTran(long FKUserID)
        {
            string[] paramName = { "FKUserID" };
            object[] paramValue = { FKUserID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetSavedOtherTran", paramName, paramValue);
        }
        public bool blDeleteOtherTran(long FKID)
        {
            string[] paramName = { "FKID" };
            object[] paramValue = { FKID };
            // Deletes the saved other transaction by its ID and returns the procedure's result.
            return SystemClass.GlobalConnection.SetAddData("uspDeleteOtherTran", paramName, paramValue);
        }

        public DataSet blGetPaymentCounterHistory(DateTime Date, long FKUserID)
        {
            string[] paramName = { "Date", "FKUserID" };
            object[] paramValue = { Date, FKUserID };
            // Returns the payment counter history for one date and one user.
            return SystemClass.GlobalConnection.GetDataSet("uspGetPaymentCounterHistory", paramName, paramValue);
        }

        public bool blUndoPayment(long FKID, long FKSeriesID)
        { 

            string[] paramName = { "FKID", "FKSeriesID" };
            object[] paramValue = { FKID, FKSeriesID };
            // Cancels a payment counter entry by its ID and series.
            return SystemClass.GlobalConnection.SetAddData("uspPaymentCounterCancel", paramName, paramValue);
        }

        public DataSet blGetAllPendingSalesOrdChaln(long FKCustomerID, char Trn)
        {
            string[] paramName = { "FKCustomerID", "Trn" };
            object[] paramValue = { FKCustomerID, Trn };
            // The Trn character is passed to the procedure to select which pending documents are
            // returned.
            return SystemClass.GlobalConnection.GetDataSet("uspGetPendingSalesOrdChall", paramName, paramValue);
        }
        public DataSet blGetAllPendingDistOrd(long FKCustomerID)
        {
            string[] paramName = { "FKCustomerID" };
            object[] paramValue = { FKCustomerID };
            // Returns the customer's pending distribution orders through a single procedure call.
            return SystemClass.GlobalConnection.GetDataSet("uspGetDistPendingOrderForMessage", paramName, paramValue);
        }
    }
}
